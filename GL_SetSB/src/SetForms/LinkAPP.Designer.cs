namespace GL_SetSB.SetForms
{
    partial class LinkAPP
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.lab_status = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.bu_LinkApp = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lab_status
            // 
            this.lab_status.AutoSize = true;
            this.lab_status.BackColor = System.Drawing.Color.Transparent;
            this.lab_status.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_status.ForeColor = System.Drawing.Color.White;
            this.lab_status.Location = new System.Drawing.Point(196, 217);
            this.lab_status.Name = "lab_status";
            this.lab_status.Size = new System.Drawing.Size(0, 20);
            this.lab_status.TabIndex = 37;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(258, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(188, 22);
            this.label7.TabIndex = 36;
            this.label7.Text = "设置APK文件关联模拟器";
            // 
            // bu_LinkApp
            // 
            this.bu_LinkApp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_LinkApp.Location = new System.Drawing.Point(259, 141);
            this.bu_LinkApp.Name = "bu_LinkApp";
            this.bu_LinkApp.Size = new System.Drawing.Size(201, 31);
            this.bu_LinkApp.TabIndex = 35;
            this.bu_LinkApp.Text = "设置用模拟器打开APK文件";
            this.bu_LinkApp.UseVisualStyleBackColor = true;
            this.bu_LinkApp.Click += new System.EventHandler(this.bu_LinkApp_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(200, 455);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(457, 20);
            this.label1.TabIndex = 37;
            this.label1.Text = "注：在设置过程中安全卫士或杀毒软件会有警告提示，请点击允许操作。";
            // 
            // LinkAPP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::GL_SetSB.Properties.Resources.cl_bg;
            this.ClientSize = new System.Drawing.Size(690, 495);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lab_status);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.bu_LinkApp);
            this.Name = "LinkAPP";
            this.Text = "关联APK";
            this.Load += new System.EventHandler(this.LinkAPP_Load);
            this.Controls.SetChildIndex(this.bu_LinkApp, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.lab_status, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lab_status;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button bu_LinkApp;
        private System.Windows.Forms.Label label1;
    }
}
