using System;
using System.Diagnostics;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;
using GL_PublicClass.SetForms;

namespace GL_SetSB.SetForms
{
    /// <summary>
    /// 一键卸载模拟器：结束模拟器，运行它的卸载程序，再清理注册表残余
    /// </summary>
    public class Uninstall : PublicSetForm
    {
        private Label label7;
        private Label lab_status;
        private Button bu_uninstall;

        public Uninstall()
        {
            InitializeComponent();
        }

        private void bu_uninstall_Click(object sender, EventArgs e)
        {
            if (!PublicMethod.NO_OKinstall()) return;
            if (PublicMethod.Mess("卸载", "取消", "确定要卸载模拟器吗？模拟器里的应用和数据都会被删除"))
            {
                lab_status.Text = "正在卸载...";
                PublicMethod.Kill_Process();
                // The code is wrapped in braces to build the /x argument. For example, a code of
                // ABC gives "/x {ABC}".
                string code = PublicMethod.GetProductCode("BlueStacks App Player");
                // WaitForExit blocks this handler until msiexec exits, so the registry cleanup
                // below runs only after the uninstaller finishes.
                Process.Start("msiexec.exe", "/x {" + code + "}").WaitForExit();
                RegeditClass regedit = new RegeditClass();
                regedit.Del_regedit(@"SOFTWARE\BlueStacks", "");
                lab_status.Text = "模拟器已卸载";
            }
        }

        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.lab_status = new System.Windows.Forms.Label();
            this.bu_uninstall = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(258, 70);
            this.label7.Name = "label7";
            this.label7.Text = "一键卸载模拟器";
            // 
            // lab_status
            // 
            this.lab_status.AutoSize = true;
            this.lab_status.BackColor = System.Drawing.Color.Transparent;
            this.lab_status.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_status.ForeColor = System.Drawing.Color.White;
            this.lab_status.Location = new System.Drawing.Point(259, 175);
            this.lab_status.Name = "lab_status";
            // 
            // bu_uninstall
            // 
            this.bu_uninstall.Location = new System.Drawing.Point(259, 125);
            this.bu_uninstall.Name = "bu_uninstall";
            this.bu_uninstall.Size = new System.Drawing.Size(160, 28);
            this.bu_uninstall.Text = "卸载模拟器";
            this.bu_uninstall.Click += new System.EventHandler(this.bu_uninstall_Click);
            // 
            // Uninstall
            // 
            this.BackgroundImage = global::GL_SetSB.Properties.Resources.cl_bg;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.bu_uninstall);
            this.Controls.Add(this.lab_status);
            this.Name = "Uninstall";
            this.Text = "一键卸载";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
