using System;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;
using GL_PublicClass.SetForms;

namespace GL_SetSB.SetForms
{
    /// <summary>
    /// 修改分辨率
    /// </summary>
    public class Resolution : PublicSetForm
    {
        private Label label7;
        private Label lab_width;
        private Label lab_height;
        private TextBox text_width;
        private TextBox text_height;
        private Button bu_save;
        RegeditClass regedit = new RegeditClass();
        const string key = @"SOFTWARE\BlueStacks\Guests\Android\FrameBuffer\0";

        public Resolution()
        {
            InitializeComponent();
        }

        private void Resolution_Load(object sender, EventArgs e)
        {
            text_width.Text = regedit.Get_regedit(key, "WindowWidth");
            text_height.Text = regedit.Get_regedit(key, "WindowHeight");
        }

        private void bu_save_Click(object sender, EventArgs e)
        {
            if (!PublicMethod.NO_OKinstall()) return;
            int width, height;
            if (!int.TryParse(text_width.Text, out width) || !int.TryParse(text_height.Text, out height))
            {
                PublicMethod.Mess("", "", "请填写数字的宽度和高度");
                return;
            }
            regedit.Modify_regedit(key, "WindowWidth", width, "", "");
            regedit.Modify_regedit(key, "WindowHeight", height, "", "分辨率已修改为" + width + "x" + height + "，重启模拟器后生效");
        }

        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.lab_width = new System.Windows.Forms.Label();
            this.lab_height = new System.Windows.Forms.Label();
            this.text_width = new System.Windows.Forms.TextBox();
            this.text_height = new System.Windows.Forms.TextBox();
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
            this.label7.Text = "修改模拟器分辨率";
            // 
            // lab_width
            // 
            this.lab_width.AutoSize = true;
            this.lab_width.BackColor = System.Drawing.Color.Transparent;
            this.lab_width.ForeColor = System.Drawing.Color.White;
            this.lab_width.Location = new System.Drawing.Point(220, 125);
            this.lab_width.Name = "lab_width";
            this.lab_width.Text = "宽度";
            // 
            // lab_height
            // 
            this.lab_height.AutoSize = true;
            this.lab_height.BackColor = System.Drawing.Color.Transparent;
            this.lab_height.ForeColor = System.Drawing.Color.White;
            this.lab_height.Location = new System.Drawing.Point(220, 160);
            this.lab_height.Name = "lab_height";
            this.lab_height.Text = "高度";
            // 
            // text_width
            // 
            this.text_width.Location = new System.Drawing.Point(270, 122);
            this.text_width.Name = "text_width";
            // 
            // text_height
            // 
            this.text_height.Location = new System.Drawing.Point(270, 157);
            this.text_height.Name = "text_height";
            // 
            // bu_save
            // 
            this.bu_save.Location = new System.Drawing.Point(270, 200);
            this.bu_save.Name = "bu_save";
            this.bu_save.Size = new System.Drawing.Size(120, 28);
            this.bu_save.Text = "保存分辨率";
            this.bu_save.Click += new System.EventHandler(this.bu_save_Click);
            // 
            // Resolution
            // 
            this.BackgroundImage = global::GL_SetSB.Properties.Resources.cl_bg;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lab_width);
            this.Controls.Add(this.text_width);
            this.Controls.Add(this.lab_height);
            this.Controls.Add(this.text_height);
            this.Controls.Add(this.bu_save);
            this.Name = "Resolution";
            this.Text = "修改分辨率";
            this.Load += new System.EventHandler(this.Resolution_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
