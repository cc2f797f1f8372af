namespace 给力助手升级程序
{
    partial class Upgrade
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Upgrade));
            this.progressBar_down = new System.Windows.Forms.ProgressBar();
            this.labNewVer = new System.Windows.Forms.Label();
            this.butNow = new System.Windows.Forms.Button();
            this.butNext = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.lab_prog = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar_down
            // 
            this.progressBar_down.Location = new System.Drawing.Point(78, 46);
            this.progressBar_down.Name = "progressBar_down";
            this.progressBar_down.Size = new System.Drawing.Size(271, 13);
            this.progressBar_down.TabIndex = 0;
            // 
            // labNewVer
            // 
            this.labNewVer.AutoSize = true;
            this.labNewVer.Location = new System.Drawing.Point(12, 282);
            this.labNewVer.Name = "labNewVer";
            this.labNewVer.Size = new System.Drawing.Size(101, 12);
            this.labNewVer.TabIndex = 1;
            this.labNewVer.Text = "最新版给力助手：";
            // 
            // butNow
            // 
            this.butNow.Location = new System.Drawing.Point(242, 271);
            this.butNow.Name = "butNow";
            this.butNow.Size = new System.Drawing.Size(75, 23);
            this.butNow.TabIndex = 2;
            this.butNow.Text = "立即更新";
            this.butNow.UseVisualStyleBackColor = true;
            this.butNow.Click += new System.EventHandler(this.butNow_Click);
            // 
            // butNext
            // 
            this.butNext.Location = new System.Drawing.Point(337, 271);
            this.butNext.Name = "butNext";
            this.butNext.Size = new System.Drawing.Size(75, 23);
            this.butNext.TabIndex = 2;
            this.butNext.Text = "下次更新";
            this.butNext.UseVisualStyleBackColor = true;
            this.butNext.Click += new System.EventHandler(this.butNext_Click_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(78, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "更新内容：";
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.Location = new System.Drawing.Point(78, 96);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.ReadOnly = true;
            this.textBoxInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxInfo.Size = new System.Drawing.Size(271, 134);
            this.textBoxInfo.TabIndex = 4;
            // 
            // lab_prog
            // 
            this.lab_prog.AutoSize = true;
            this.lab_prog.Location = new System.Drawing.Point(78, 31);
            this.lab_prog.Name = "lab_prog";
            this.lab_prog.Size = new System.Drawing.Size(53, 12);
            this.lab_prog.TabIndex = 3;
            this.lab_prog.Text = "已下载：";
            // 
            // Upgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 307);
            this.Controls.Add(this.textBoxInfo);
            this.Controls.Add(this.lab_prog);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.butNext);
            this.Controls.Add(this.butNow);
            this.Controls.Add(this.labNewVer);
            this.Controls.Add(this.progressBar_down);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Upgrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "给力助手升级程序";
            this.Load += new System.EventHandler(this.Upgrade_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ProgressBar progressBar_down;
        private System.Windows.Forms.Label labNewVer;
        private System.Windows.Forms.Button butNow;
        private System.Windows.Forms.Button butNext;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxInfo;
        private System.Windows.Forms.Label lab_prog;
    }
}
