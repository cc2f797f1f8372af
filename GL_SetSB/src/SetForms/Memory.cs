using System;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;
using GL_PublicClass.SetForms;

namespace GL_SetSB.SetForms
{
    /// <summary>
    /// 设置内存大小
    /// </summary>
    public class Memory : PublicSetForm
    {
        private Label label7;
        private Label lab_mb;
        private TextBox text_memory;
        private Button bu_save;
        RegeditClass regedit = new RegeditClass();
        const string key = @"SOFTWARE\BlueStacks\Guests\Android";

        public Memory()
        {
            InitializeComponent();
        }

        private void Memory_Load(object sender, EventArgs e)
        {
            text_memory.Text = regedit.Get_regedit(key, "Memory");
        }

        private void bu_save_Click(object sender, EventArgs e)
        {
            if (!PublicMethod.NO_OKinstall()) return;
            int memory;
            if (!int.TryParse(text_memory.Text, out memory))
            {
                PublicMethod.Mess("", "", "请填写数字的内存大小");
                return;
            }
            regedit.Modify_regedit(key, "Memory", memory, "", "内存已设置为" + memory + "MB，重启模拟器后生效");
        }

        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.lab_mb = new System.Windows.Forms.Label();
            this.text_memory = new System.Windows.Forms.TextBox();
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
            this.label7.Text = "设置模拟器内存大小";
            // 
            // lab_mb
            // 
            this.lab_mb.AutoSize = true;
            this.lab_mb.BackColor = System.Drawing.Color.Transparent;
            this.lab_mb.ForeColor = System.Drawing.Color.White;
            this.lab_mb.Location = new System.Drawing.Point(400, 125);
            this.lab_mb.Name = "lab_mb";
            this.lab_mb.Text = "MB";
            // 
            // text_memory
            // 
            this.text_memory.Location = new System.Drawing.Point(270, 122);
            this.text_memory.Name = "text_memory";
            // 
            // bu_save
            // 
            this.bu_save.Location = new System.Drawing.Point(270, 165);
            this.bu_save.Name = "bu_save";
            this.bu_save.Size = new System.Drawing.Size(120, 28);
            this.bu_save.Text = "保存内存大小";
            this.bu_save.Click += new System.EventHandler(this.bu_save_Click);
            // 
            // Memory
            // 
            this.BackgroundImage = global::GL_SetSB.Properties.Resources.cl_bg;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.text_memory);
            this.Controls.Add(this.lab_mb);
            this.Controls.Add(this.bu_save);
            this.Name = "Memory";
            this.Text = "设置内存大小";
            this.Load += new System.EventHandler(this.Memory_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
