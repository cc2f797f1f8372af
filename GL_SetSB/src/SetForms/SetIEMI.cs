using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;
using GL_PublicClass.SetForms;

namespace GL_SetSB.SetForms
{
    /// <summary>
    /// 修改IEMI（15位数字）
    /// </summary>
    public class SetIEMI : PublicSetForm
    {
        private Label label7;
        private TextBox text_IMEI;
        private Button bu_save;
        RegeditClass regedit = new RegeditClass();
        const string key = @"SOFTWARE\BlueStacks\Guests\Android\Config";

        public SetIEMI()
        {
            InitializeComponent();
        }

        private void SetIEMI_Load(object sender, EventArgs e)
        {
            text_IMEI.Text = regedit.Get_regedit(key, "IMEI");
        }

        private void bu_save_Click(object sender, EventArgs e)
        {
            if (!PublicMethod.NO_OKinstall()) return;
            if (!Regex.IsMatch(text_IMEI.Text, @"^[0-9]{15}$"))
            {
                PublicMethod.Mess("", "", "IMEI为15位数字，请重新填写");
                return;
            }
            regedit.Modify_regedit(key, "IMEI", 0, text_IMEI.Text, "IMEI已修改，重启模拟器后生效");
        }

        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.text_IMEI = new System.Windows.Forms.TextBox();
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
            this.label7.Text = "修改模拟器的IMEI";
            // 
            // text_IMEI
            // 
            this.text_IMEI.Location = new System.Drawing.Point(259, 122);
            this.text_IMEI.MaxLength = 15;
            this.text_IMEI.Name = "text_IMEI";
            this.text_IMEI.Size = new System.Drawing.Size(160, 21);
            // 
            // bu_save
            // 
            this.bu_save.Location = new System.Drawing.Point(259, 160);
            this.bu_save.Name = "bu_save";
            this.bu_save.Size = new System.Drawing.Size(160, 28);
            this.bu_save.Text = "保存IMEI";
            this.bu_save.Click += new System.EventHandler(this.bu_save_Click);
            // 
            // SetIEMI
            // 
            this.BackgroundImage = global::GL_SetSB.Properties.Resources.cl_bg;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.text_IMEI);
            this.Controls.Add(this.bu_save);
            this.Name = "SetIEMI";
            this.Text = "修改IEMI";
            this.Load += new System.EventHandler(this.SetIEMI_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
