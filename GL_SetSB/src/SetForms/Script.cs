using System;
using System.IO;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;
using GL_PublicClass.SetForms;

namespace GL_SetSB.SetForms
{
    /// <summary>
    /// 导入重力脚本：把.cfg文件复制到模拟器的按键映射目录
    /// </summary>
    public class Script : PublicSetForm
    {
        private Label label7;
        private Label lab_status;
        private Button bu_import;

        public Script()
        {
            InitializeComponent();
        }

        private void bu_import_Click(object sender, EventArgs e)
        {
            if (!PublicMethod.NO_OKinstall()) return;
            using (OpenFileDialog cfg = new OpenFileDialog())
            {
                cfg.Filter = "重力脚本|*.cfg";
                if (cfg.ShowDialog() == DialogResult.OK)
                {
                    ImportScript(cfg.FileName);
                }
            }
        }

        private void ImportScript(string cfgFile)
        {
            try
            {
                File.Copy(cfgFile, PublicMethod.GetDataPath() + "UserData/InputMapper/" + Path.GetFileName(cfgFile), true);
                lab_status.Text = "导入成功：" + Path.GetFileName(cfgFile) + "，重启模拟器后生效";
            }
            catch
            {
                PublicMethod.Mess("", "", "导入重力脚本出错");
            }
        }

        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.lab_status = new System.Windows.Forms.Label();
            this.bu_import = new System.Windows.Forms.Button();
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
            this.label7.Text = "导入重力感应脚本";
            // 
            // lab_status
            // 
            this.lab_status.AutoSize = true;
            this.lab_status.BackColor = System.Drawing.Color.Transparent;
            this.lab_status.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_status.ForeColor = System.Drawing.Color.White;
            this.lab_status.Location = new System.Drawing.Point(196, 175);
            this.lab_status.Name = "lab_status";
            // 
            // bu_import
            // 
            this.bu_import.Location = new System.Drawing.Point(259, 125);
            this.bu_import.Name = "bu_import";
            this.bu_import.Size = new System.Drawing.Size(160, 28);
            this.bu_import.Text = "选择脚本文件(.cfg)";
            this.bu_import.Click += new System.EventHandler(this.bu_import_Click);
            // 
            // Script
            // 
            this.BackgroundImage = global::GL_SetSB.Properties.Resources.cl_bg;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.bu_import);
            this.Controls.Add(this.lab_status);
            this.Name = "Script";
            this.Text = "导入重力脚本";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
