using System;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;
using GL_PublicClass.SetForms;

namespace GL_SetSB.SetForms
{
    /// <summary>
    /// 一键ROOT：开启或关闭模拟器的ROOT权限
    /// </summary>
    public class Root : PublicSetForm
    {
        private Label label7;
        private CheckBox checkBoxRoot;
        private Button bu_save;
        RegeditClass regedit = new RegeditClass();
        const string key = @"SOFTWARE\BlueStacks\Guests\Android\Config";

        public Root()
        {
            InitializeComponent();
        }

        private void Root_Load(object sender, EventArgs e)
        {
            checkBoxRoot.Checked = regedit.Get_regedit(key, "RootAccess") == "1";
        }

        private void bu_save_Click(object sender, EventArgs e)
        {
            if (!PublicMethod.NO_OKinstall()) return;
            if (checkBoxRoot.Checked)
            {
                regedit.Modify_regedit(key, "RootAccess", 1, "", "ROOT权限已开启，重启模拟器后生效");
            }
            else
            {
                regedit.Modify_regedit(key, "RootAccess", 0, "", "ROOT权限已关闭，重启模拟器后生效");
            }
        }

        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxRoot = new System.Windows.Forms.CheckBox();
            this.bu_save = new System.Windows.Forms.Button();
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
            this.label7.Text = "一键ROOT模拟器";
            // 
            // checkBoxRoot
            // 
            this.checkBoxRoot.AutoSize = true;
            this.checkBoxRoot.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxRoot.ForeColor = System.Drawing.Color.White;
            this.checkBoxRoot.Location = new System.Drawing.Point(259, 125);
            this.checkBoxRoot.Name = "checkBoxRoot";
            this.checkBoxRoot.Text = "开启ROOT权限";
            // 
            // bu_save
            // 
            this.bu_save.Location = new System.Drawing.Point(259, 160);
            this.bu_save.Name = "bu_save";
            this.bu_save.Size = new System.Drawing.Size(160, 28);
            this.bu_save.Text = "保存";
            this.bu_save.Click += new System.EventHandler(this.bu_save_Click);
            // 
            // Root
            // 
            this.BackgroundImage = global::GL_SetSB.Properties.Resources.cl_bg;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.checkBoxRoot);
            this.Controls.Add(this.bu_save);
            this.Name = "Root";
            this.Text = "一键ROOT";
            this.Load += new System.EventHandler(this.Root_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
