namespace GL_SetSB.SetForms
{
    partial class ExpandSD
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
            this.label7 = new System.Windows.Forms.Label();
            this.bu_4G = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.bu_16G = new System.Windows.Forms.Button();
            this.bu_Restore = new System.Windows.Forms.Button();
            this.prBar = new System.Windows.Forms.ProgressBar();
            this.bu_64G = new System.Windows.Forms.Button();
            this.bu_32G = new System.Windows.Forms.Button();
            this.bu_8G = new System.Windows.Forms.Button();
            this.lab_down = new System.Windows.Forms.Label();
            this.lab_num = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(298, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 22);
            this.label7.TabIndex = 37;
            this.label7.Text = "扩展你的SD卡";
            // 
            // bu_4G
            // 
            this.bu_4G.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_4G.Location = new System.Drawing.Point(191, 122);
            this.bu_4G.Name = "bu_4G";
            this.bu_4G.Size = new System.Drawing.Size(103, 25);
            this.bu_4G.TabIndex = 36;
            this.bu_4G.Text = "扩充到4G";
            this.bu_4G.UseVisualStyleBackColor = true;
            this.bu_4G.Click += new System.EventHandler(this.bu_4G_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(310, 460);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(294, 20);
            this.label1.TabIndex = 38;
            this.label1.Text = "注：扩充SD卡后你原来安装的应用都会被清空";
            // 
            // bu_16G
            // 
            this.bu_16G.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_16G.Location = new System.Drawing.Point(417, 122);
            this.bu_16G.Name = "bu_16G";
            this.bu_16G.Size = new System.Drawing.Size(103, 25);
            this.bu_16G.TabIndex = 36;
            this.bu_16G.Text = "扩充到16G";
            this.bu_16G.UseVisualStyleBackColor = true;
            this.bu_16G.Click += new System.EventHandler(this.bu_16G_Click);
            // 
            // bu_Restore
            // 
            this.bu_Restore.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_Restore.Location = new System.Drawing.Point(417, 153);
            this.bu_Restore.Name = "bu_Restore";
            this.bu_Restore.Size = new System.Drawing.Size(103, 25);
            this.bu_Restore.TabIndex = 36;
            this.bu_Restore.Text = "还原SD卡";
            this.bu_Restore.UseVisualStyleBackColor = true;
            this.bu_Restore.Click += new System.EventHandler(this.bu_Restore_Click);
            // 
            // prBar
            // 
            this.prBar.Location = new System.Drawing.Point(204, 222);
            this.prBar.Name = "prBar";
            this.prBar.Size = new System.Drawing.Size(293, 13);
            this.prBar.TabIndex = 39;
            this.prBar.Visible = false;
            // 
            // bu_64G
            // 
            this.bu_64G.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_64G.Location = new System.Drawing.Point(304, 153);
            this.bu_64G.Name = "bu_64G";
            this.bu_64G.Size = new System.Drawing.Size(103, 25);
            this.bu_64G.TabIndex = 36;
            this.bu_64G.Text = "扩充到64G";
            this.bu_64G.UseVisualStyleBackColor = true;
            this.bu_64G.Click += new System.EventHandler(this.bu_64G_Click);
            // 
            // bu_32G
            // 
            this.bu_32G.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_32G.Location = new System.Drawing.Point(191, 154);
            this.bu_32G.Name = "bu_32G";
            this.bu_32G.Size = new System.Drawing.Size(103, 25);
            this.bu_32G.TabIndex = 36;
            this.bu_32G.Text = "扩充到32G";
            this.bu_32G.UseVisualStyleBackColor = true;
            this.bu_32G.Click += new System.EventHandler(this.bu_32G_Click);
            // 
            // bu_8G
            // 
            this.bu_8G.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_8G.Location = new System.Drawing.Point(304, 122);
            this.bu_8G.Name = "bu_8G";
            this.bu_8G.Size = new System.Drawing.Size(103, 25);
            this.bu_8G.TabIndex = 36;
            this.bu_8G.Text = "扩充到8G";
            this.bu_8G.UseVisualStyleBackColor = true;
            this.bu_8G.Click += new System.EventHandler(this.bu_8G_Click);
            // 
            // lab_down
            // 
            this.lab_down.AutoSize = true;
            this.lab_down.BackColor = System.Drawing.Color.Transparent;
            this.lab_down.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_down.ForeColor = System.Drawing.Color.White;
            this.lab_down.Location = new System.Drawing.Point(294, 251);
            this.lab_down.Name = "lab_down";
            this.lab_down.Size = new System.Drawing.Size(13, 20);
            this.lab_down.TabIndex = 38;
            this.lab_down.Text = " ";
            // 
            // lab_num
            // 
            this.lab_num.AutoSize = true;
            this.lab_num.BackColor = System.Drawing.Color.Transparent;
            this.lab_num.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_num.ForeColor = System.Drawing.Color.White;
            this.lab_num.Location = new System.Drawing.Point(217, 251);
            this.lab_num.Name = "lab_num";
            this.lab_num.Size = new System.Drawing.Size(13, 20);
            this.lab_num.TabIndex = 38;
            this.lab_num.Text = " ";
            // 
            // ExpandSD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::GL_SetSB.Properties.Resources.cl_bg;
            this.ClientSize = new System.Drawing.Size(690, 495);
            this.Controls.Add(this.prBar);
            this.Controls.Add(this.lab_num);
            this.Controls.Add(this.lab_down);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.bu_Restore);
            this.Controls.Add(this.bu_32G);
            this.Controls.Add(this.bu_64G);
            this.Controls.Add(this.bu_8G);
            this.Controls.Add(this.bu_16G);
            this.Controls.Add(this.bu_4G);
            this.Name = "ExpandSD";
            this.Text = "扩展SD卡";
            this.Controls.SetChildIndex(this.bu_4G, 0);
            this.Controls.SetChildIndex(this.bu_16G, 0);
            this.Controls.SetChildIndex(this.bu_8G, 0);
            this.Controls.SetChildIndex(this.bu_64G, 0);
            this.Controls.SetChildIndex(this.bu_32G, 0);
            this.Controls.SetChildIndex(this.bu_Restore, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lab_down, 0);
            this.Controls.SetChildIndex(this.lab_num, 0);
            this.Controls.SetChildIndex(this.prBar, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button bu_4G;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bu_16G;
        private System.Windows.Forms.Button bu_Restore;
        private System.Windows.Forms.ProgressBar prBar;
        private System.Windows.Forms.Button bu_64G;
        private System.Windows.Forms.Button bu_32G;
        private System.Windows.Forms.Button bu_8G;
        private System.Windows.Forms.Label lab_down;
        private System.Windows.Forms.Label lab_num;
    }
}
