using System;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;
using GL_PublicClass.SetForms;

namespace GL_SetSB.SetForms
{
    /// <summary>
    /// 共享电脑文件
    /// </summary>
    public class ShareFile : PublicSetForm
    {
        private Label label7;
        private Label lab_path;
        private Button bu_choose;
        RegeditClass regedit = new RegeditClass();
        /// <summary>
        /// ShareFile_Load and SaveFolder read the same "Path" value under this key, so the label
        /// shows what is stored rather than what was picked.
        /// </summary>
        const string key = @"SOFTWARE\BlueStacks\Guests\Android\SharedFolder\0";

        public ShareFile()
        {
            InitializeComponent();
        }

        private void ShareFile_Load(object sender, EventArgs e)
        {
            lab_path.Text = "当前共享文件夹：" + regedit.Get_regedit(key, "Path");
        }

        private void bu_choose_Click(object sender, EventArgs e)
        {
            // When this returns false, the dialog never opens and nothing is written.
            if (!PublicMethod.NO_OKinstall()) return;
            using (FolderBrowserDialog folder = new FolderBrowserDialog())
            {
                folder.Description = "选择要共享到模拟器的文件夹";
                // Cancelling the dialog leaves the stored path unchanged.
                if (folder.ShowDialog() == DialogResult.OK)
                {
                    SaveFolder(folder.SelectedPath);
                }
            }
        }

        private void SaveFolder(string path)
        {
            regedit.Modify_regedit(key, "Path", 0, path, "共享文件夹已设置为" + path + "，重启模拟器后生效");
            lab_path.Text = "当前共享文件夹：" + regedit.Get_regedit(key, "Path");
        }

        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.lab_path = new System.Windows.Forms.Label();
            this.bu_choose = new System.Windows.Forms.Button();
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
            this.label7.Text = "共享电脑文件到模拟器";
            // 
            // lab_path
            // 
            this.lab_path.AutoSize = true;
            this.lab_path.BackColor = System.Drawing.Color.Transparent;
            this.lab_path.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_path.ForeColor = System.Drawing.Color.White;
            this.lab_path.Location = new System.Drawing.Point(196, 125);
            this.lab_path.Name = "lab_path";
            // 
            // bu_choose
            // 
            this.bu_choose.Location = new System.Drawing.Point(259, 165);
            this.bu_choose.Name = "bu_choose";
            this.bu_choose.Size = new System.Drawing.Size(160, 28);
            this.bu_choose.Text = "选择共享文件夹";
            this.bu_choose.Click += new System.EventHandler(this.bu_choose_Click);
            // 
            // ShareFile
            // 
            this.BackgroundImage = global::GL_SetSB.Properties.Resources.cl_bg;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lab_path);
            this.Controls.Add(this.bu_choose);
            this.Name = "ShareFile";
            this.Text = "共享电脑文件";
            this.Load += new System.EventHandler(this.ShareFile_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
