using System;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;
using GL_PublicClass.SetForms;

namespace GL_SetSB.SetForms
{
    /// <summary>
    /// 添加更多功能：选择模拟器设置里显示的工具，保存到配置Function/Show
    /// </summary>
    public class SetFunction : PublicSetForm
    {
        private Label label7;
        private Button bu_save;
        /// <summary>
        /// 与SetBSForm的按钮顺序相同，最后的“添加更多功能”总是显示
        /// </summary>
        private CheckBox[] checkBoxs;
        private static readonly string[] tools = { "共享电脑文件", "修改分辨率", "设置内存大小", "一键关联APK", "一键ROOT", "导入重力脚本", "查看安装日志", "修改IEMI", "一键卸载", "扩充SD储存卡", "移动SD卡" };
        ConfigIniClass config = new ConfigIniClass();

        public SetFunction()
        {
            // 复选框先于设计器的控件加入，Tab顺序与原来相同
            this.checkBoxs = new CheckBox[tools.Length];
            for (int i = 0; i < tools.Length; i++)
            {
                this.checkBoxs[i] = new CheckBox();
                this.checkBoxs[i].AutoSize = true;
                this.checkBoxs[i].BackColor = System.Drawing.Color.Transparent;
                this.checkBoxs[i].ForeColor = System.Drawing.Color.White;
                this.checkBoxs[i].Location = new System.Drawing.Point(160 + i % 3 * 130, 115 + i / 3 * 35);
                this.checkBoxs[i].Name = "checkBox" + i;
                this.checkBoxs[i].Text = tools[i];
                this.Controls.Add(this.checkBoxs[i]);
            }
            InitializeComponent();
        }

        private void SetFunction_Load(object sender, EventArgs e)
        {
            string[] show = PublicMethod.DecryptDES(config.ReadValue("Function", "Show")).Split(',');
            for (int i = 0; i < checkBoxs.Length; i++)
            {
                checkBoxs[i].Checked = i < show.Length && show[i] == "1";
            }
        }

        private void bu_save_Click(object sender, EventArgs e)
        {
            string show = "";
            foreach (CheckBox check in checkBoxs)
            {
                show += (check.Checked ? "1" : "0") + ",";
            }
            config.Write("Function", "Show", PublicMethod.EncryptDES(show + "1"));
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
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
            this.label7.Text = "选择要显示的功能";
            // 
            // bu_save
            // 
            this.bu_save.Location = new System.Drawing.Point(259, 270);
            this.bu_save.Name = "bu_save";
            this.bu_save.Size = new System.Drawing.Size(160, 28);
            this.bu_save.Text = "保存";
            this.bu_save.Click += new System.EventHandler(this.bu_save_Click);
            // 
            // SetFunction
            // 
            this.BackgroundImage = global::GL_SetSB.Properties.Resources.cl_bg;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.bu_save);
            this.Name = "SetFunction";
            this.Text = "添加更多功能";
            this.Load += new System.EventHandler(this.SetFunction_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
