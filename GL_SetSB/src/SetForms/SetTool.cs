/*
 * A settings form that reads two values through a shared ConfigIniClass instance when it loads,
 * lets the user change them, and writes them back when Save is clicked. The "Form" key holds a
 * digit from 1 to 5 chosen by five radio buttons, and the "AppHelp" key under "Show" holds "true"
 * or "false" from a check box. Other handlers open fixed web pages or fetch version text into a
 * label.
 */
#region

using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;
using GL_PublicClass.SetForms;

#endregion

namespace GL_SetSB.SetForms
{
    public class SetTool : PublicSetForm
    {
        private RadioButton radioBu1;
        private RadioButton radioBu2;
        private Label lab_about;
        private Button bu_newTool;
        private Button bu_newBS;
        private Label lab_new;
        private Button bu_save;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label1;
        private Label lab_weibo;
        private Label lab_guanwang;
        private Label lab_2;
        private Label lab_1;
        private Label lab_5;
        private RadioButton radioBu5;
        private Label lab_3;
        private Label lab_4;
        private RadioButton radioBu3;
        private RadioButton radioBu4;
        private GroupBox groupBox3;
        private CheckBox checkBoxOpen;
        /// <summary>
        /// The one instance read in SetTool_Load and written in bu_save_Click, so both use the same
        /// section and key names and the same value formats.
        /// </summary>
        ConfigIniClass config = new ConfigIniClass();
        private System.ComponentModel.IContainer components = null;
        public SetTool()
        {
            InitializeComponent();
        }

        private void SetTool_Load(object sender, EventArgs e)
        {
            // Only "1" through "5" select a button; any other value, including a missing or empty
            // one, leaves all five unchecked and raises the message in the default branch.
            string radio = config.ReadValue("Form", "Form");
            switch (radio)
            {
                case "1":
                    radioBu1.Checked = true;
                    break;
                case "2":
                    radioBu2.Checked = true;
                    break;
                case "3":
                    radioBu3.Checked = true;
                    break;
                case "4":
                    radioBu4.Checked = true;
                    break;
                case "5":
                    radioBu5.Checked = true;
                    break;
                default:
                    GL_PublicClass.ItemClass.PublicMethod.Mess("", "", "你的配置文件出现问题");
                    break;
            }
            // Only the exact string "true" checks the box, so "True" or a missing key reads as
            // false.
            if (config.ReadValue("Show", "AppHelp") == "true")
            {
                checkBoxOpen.Checked = true;
            }
            else
            {
                checkBoxOpen.Checked = false;
            }
        }

        private void lab_about_Click(object sender, EventArgs e)
        {
            PublicMethod.OpenURL("http://www.vendor.example/about/201308/102.html");
        }

        private void lab_weibo_Click(object sender, EventArgs e)
        {
            PublicMethod.OpenURL("http://weibo.com/vendorexample");
        }

        private void lab_guanwang_Click(object sender, EventArgs e)
        {
            PublicMethod.OpenURL("http://www.vendor.example");
        }

        private void bu_newTool_Click(object sender, EventArgs e)
        {
            // Both version buttons fetch the same remote file and differ only in the start and end
            // tag strings they pass, which select the version text that is shown.
            string ToolVer = GL_PublicClass.ItemClass.PublicMethod.GetPage("http://www.vendor.example/geili/ver1.1.0.txt", Encoding.UTF8, "<GeiLiVer>", "</GeiLiVer>");
            lab_new.Text = "最新版给力助手为：V " + ToolVer;
        }

        private void bu_newBS_Click(object sender, EventArgs e)
        {
            string BSVer = GL_PublicClass.ItemClass.PublicMethod.GetPage("http://www.vendor.example/geili/ver1.1.0.txt", Encoding.UTF8, "<BlueStacksVer>", "</BlueStacksVer>");
            lab_new.Text = "最新版蓝手指模拟器为：V " + BSVer;
        }

        private void bu_save_Click(object sender, EventArgs e)
        {
            // The five radio buttons share groupBox1, so checking one clears the others and at
            // most one branch writes. If Load left none checked, the "Form" key is not written at
            // all.
            if (radioBu1.Checked == true)
            {
                config.Write("Form", "Form","1");
            }
            if (radioBu2.Checked == true)
            {
                config.Write("Form", "Form", "2");
            }
            if (radioBu3.Checked == true)
            {
                config.Write("Form", "Form", "3");
            }
            if (radioBu4.Checked == true)
            {
                config.Write("Form", "Form", "4");
            }
            if (radioBu5.Checked == true)
            {
                config.Write("Form", "Form", "5");
            }
            // The check box is always written back as "true" or "false", the exact strings
            // SetTool_Load compares against.
            if (checkBoxOpen.Checked == true)
            {
                config.Write("Show", "AppHelp", "true");
            }
            else
            {
                config.Write("Show", "AppHelp", "false");
            }
            GL_PublicClass.ItemClass.PublicMethod.Mess("OK", "", "保存成功，下次启动时生效");
        }

        /// <summary>
        /// The radio buttons have no text of their own, so each numbered label acts as a clickable
        /// caption that checks its matching button.
        /// </summary>
        private void lab_1_Click(object sender, EventArgs e)
        {
            radioBu1.Checked = true;
        }

        private void lab_2_Click(object sender, EventArgs e)
        {
            radioBu2.Checked = true;
        }

        private void lab_3_Click(object sender, EventArgs e)
        {
            this.radioBu3.Checked = true;
        }

        private void lab_4_Click(object sender, EventArgs e)
        {
            this.radioBu4.Checked = true;
        }

        private void lab_5_Click(object sender, EventArgs e)
        {
            radioBu5.Checked = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex call moves a control to index 0, so the control set last ends up in
        /// front. Together they place these controls above any controls already on the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioBu1 = new System.Windows.Forms.RadioButton();
            this.radioBu2 = new System.Windows.Forms.RadioButton();
            this.lab_about = new System.Windows.Forms.Label();
            this.bu_newTool = new System.Windows.Forms.Button();
            this.bu_newBS = new System.Windows.Forms.Button();
            this.lab_new = new System.Windows.Forms.Label();
            this.bu_save = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lab_5 = new System.Windows.Forms.Label();
            this.radioBu5 = new System.Windows.Forms.RadioButton();
            this.lab_3 = new System.Windows.Forms.Label();
            this.lab_4 = new System.Windows.Forms.Label();
            this.radioBu3 = new System.Windows.Forms.RadioButton();
            this.radioBu4 = new System.Windows.Forms.RadioButton();
            this.lab_2 = new System.Windows.Forms.Label();
            this.lab_1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lab_weibo = new System.Windows.Forms.Label();
            this.lab_guanwang = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxOpen = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioBu1
            // 
            this.radioBu1.AutoSize = true;
            this.radioBu1.BackColor = System.Drawing.Color.Transparent;
            this.radioBu1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.radioBu1.ForeColor = System.Drawing.Color.Black;
            this.radioBu1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioBu1.Location = new System.Drawing.Point(35, 29);
            this.radioBu1.Name = "radioBu1";
            this.radioBu1.Size = new System.Drawing.Size(13, 12);
            this.radioBu1.TabIndex = 39;
            this.radioBu1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioBu1.UseVisualStyleBackColor = false;
            // 
            // radioBu2
            // 
            this.radioBu2.AutoSize = true;
            this.radioBu2.BackColor = System.Drawing.Color.Transparent;
            this.radioBu2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioBu2.ForeColor = System.Drawing.Color.Black;
            this.radioBu2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioBu2.Location = new System.Drawing.Point(35, 55);
            this.radioBu2.Name = "radioBu2";
            this.radioBu2.Size = new System.Drawing.Size(13, 12);
            this.radioBu2.TabIndex = 39;
            this.radioBu2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioBu2.UseVisualStyleBackColor = false;
            // 
            // lab_about
            // 
            this.lab_about.AutoSize = true;
            this.lab_about.BackColor = System.Drawing.Color.Transparent;
            this.lab_about.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_about.ForeColor = System.Drawing.Color.White;
            this.lab_about.Location = new System.Drawing.Point(12, 461);
            this.lab_about.Name = "lab_about";
            this.lab_about.Size = new System.Drawing.Size(65, 20);
            this.lab_about.TabIndex = 38;
            this.lab_about.Text = "关于我们";
            this.lab_about.Click += new System.EventHandler(this.lab_about_Click);
            // 
            // bu_newTool
            // 
            this.bu_newTool.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_newTool.ForeColor = System.Drawing.Color.Black;
            this.bu_newTool.Location = new System.Drawing.Point(53, 31);
            this.bu_newTool.Name = "bu_newTool";
            this.bu_newTool.Size = new System.Drawing.Size(148, 30);
            this.bu_newTool.TabIndex = 40;
            this.bu_newTool.Text = "检查最新版给力助手";
            this.bu_newTool.UseVisualStyleBackColor = true;
            this.bu_newTool.Click += new System.EventHandler(this.bu_newTool_Click);
            // 
            // bu_newBS
            // 
            this.bu_newBS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_newBS.ForeColor = System.Drawing.Color.Black;
            this.bu_newBS.Location = new System.Drawing.Point(227, 31);
            this.bu_newBS.Name = "bu_newBS";
            this.bu_newBS.Size = new System.Drawing.Size(148, 30);
            this.bu_newBS.TabIndex = 40;
            this.bu_newBS.Text = "检查最新版模拟器";
            this.bu_newBS.UseVisualStyleBackColor = true;
            this.bu_newBS.Click += new System.EventHandler(this.bu_newBS_Click);
            // 
            // lab_new
            // 
            this.lab_new.AutoSize = true;
            this.lab_new.BackColor = System.Drawing.Color.Transparent;
            this.lab_new.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_new.ForeColor = System.Drawing.Color.White;
            this.lab_new.Location = new System.Drawing.Point(104, 78);
            this.lab_new.Name = "lab_new";
            this.lab_new.Size = new System.Drawing.Size(0, 20);
            this.lab_new.TabIndex = 38;
            // 
            // bu_save
            // 
            this.bu_save.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_save.ForeColor = System.Drawing.Color.Black;
            this.bu_save.Location = new System.Drawing.Point(571, 223);
            this.bu_save.Name = "bu_save";
            this.bu_save.Size = new System.Drawing.Size(85, 30);
            this.bu_save.TabIndex = 40;
            this.bu_save.Text = "保存";
            this.bu_save.UseVisualStyleBackColor = true;
            this.bu_save.Click += new System.EventHandler(this.bu_save_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lab_5);
            this.groupBox1.Controls.Add(this.radioBu5);
            this.groupBox1.Controls.Add(this.lab_3);
            this.groupBox1.Controls.Add(this.lab_4);
            this.groupBox1.Controls.Add(this.radioBu3);
            this.groupBox1.Controls.Add(this.radioBu4);
            this.groupBox1.Controls.Add(this.lab_2);
            this.groupBox1.Controls.Add(this.radioBu2);
            this.groupBox1.Controls.Add(this.radioBu1);
            this.groupBox1.Controls.Add(this.lab_1);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(137, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(416, 159);
            this.groupBox1.TabIndex = 45;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "下次打开时显示窗口设置";
            // 
            // lab_5
            // 
            this.lab_5.AutoSize = true;
            this.lab_5.Location = new System.Drawing.Point(51, 130);
            this.lab_5.Name = "lab_5";
            this.lab_5.Size = new System.Drawing.Size(89, 12);
            this.lab_5.TabIndex = 41;
            this.lab_5.Text = "模拟器设置窗口";
            this.lab_5.Click += new System.EventHandler(this.lab_5_Click);
            // 
            // radioBu5
            // 
            this.radioBu5.AutoSize = true;
            this.radioBu5.BackColor = System.Drawing.Color.Transparent;
            this.radioBu5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioBu5.ForeColor = System.Drawing.Color.Black;
            this.radioBu5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioBu5.Location = new System.Drawing.Point(35, 130);
            this.radioBu5.Name = "radioBu5";
            this.radioBu5.Size = new System.Drawing.Size(13, 12);
            this.radioBu5.TabIndex = 39;
            this.radioBu5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioBu5.UseVisualStyleBackColor = false;
            // 
            // lab_3
            // 
            this.lab_3.AutoSize = true;
            this.lab_3.Location = new System.Drawing.Point(51, 80);
            this.lab_3.Name = "lab_3";
            this.lab_3.Size = new System.Drawing.Size(77, 12);
            this.lab_3.TabIndex = 41;
            this.lab_3.Text = "应用管理窗口";
            this.lab_3.Click += new System.EventHandler(this.lab_3_Click);
            // 
            // lab_4
            // 
            this.lab_4.AutoSize = true;
            this.lab_4.Location = new System.Drawing.Point(51, 105);
            this.lab_4.Name = "lab_4";
            this.lab_4.Size = new System.Drawing.Size(77, 12);
            this.lab_4.TabIndex = 41;
            this.lab_4.Text = "应用下载窗口";
            this.lab_4.Click += new System.EventHandler(this.lab_4_Click);
            // 
            // radioBu3
            // 
            this.radioBu3.AutoSize = true;
            this.radioBu3.BackColor = System.Drawing.Color.Transparent;
            this.radioBu3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioBu3.ForeColor = System.Drawing.Color.Black;
            this.radioBu3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioBu3.Location = new System.Drawing.Point(35, 80);
            this.radioBu3.Name = "radioBu3";
            this.radioBu3.Size = new System.Drawing.Size(13, 12);
            this.radioBu3.TabIndex = 39;
            this.radioBu3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioBu3.UseVisualStyleBackColor = false;
            // 
            // radioBu4
            // 
            this.radioBu4.AutoSize = true;
            this.radioBu4.BackColor = System.Drawing.Color.Transparent;
            this.radioBu4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioBu4.ForeColor = System.Drawing.Color.Black;
            this.radioBu4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioBu4.Location = new System.Drawing.Point(35, 105);
            this.radioBu4.Name = "radioBu4";
            this.radioBu4.Size = new System.Drawing.Size(13, 12);
            this.radioBu4.TabIndex = 39;
            this.radioBu4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioBu4.UseVisualStyleBackColor = false;
            // 
            // lab_2
            // 
            this.lab_2.AutoSize = true;
            this.lab_2.Location = new System.Drawing.Point(51, 55);
            this.lab_2.Name = "lab_2";
            this.lab_2.Size = new System.Drawing.Size(53, 12);
            this.lab_2.TabIndex = 41;
            this.lab_2.Text = "迷你窗口";
            this.lab_2.Click += new System.EventHandler(this.lab_2_Click);
            // 
            // lab_1
            // 
            this.lab_1.AutoSize = true;
            this.lab_1.BackColor = System.Drawing.Color.Transparent;
            this.lab_1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_1.ForeColor = System.Drawing.Color.White;
            this.lab_1.Location = new System.Drawing.Point(51, 29);
            this.lab_1.Name = "lab_1";
            this.lab_1.Size = new System.Drawing.Size(85, 13);
            this.lab_1.TabIndex = 38;
            this.lab_1.Text = "检测安装窗口";
            this.lab_1.Click += new System.EventHandler(this.lab_1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.bu_newTool);
            this.groupBox2.Controls.Add(this.bu_newBS);
            this.groupBox2.Controls.Add(this.lab_new);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(137, 341);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(416, 109);
            this.groupBox2.TabIndex = 46;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "检查新版本";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(76, 461);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(239, 20);
            this.label1.TabIndex = 38;
            this.label1.Text = "| 问题反馈 admin@vendor.example |";
            this.label1.Click += new System.EventHandler(this.lab_about_Click);
            // 
            // lab_weibo
            // 
            this.lab_weibo.AutoSize = true;
            this.lab_weibo.BackColor = System.Drawing.Color.Transparent;
            this.lab_weibo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_weibo.ForeColor = System.Drawing.Color.White;
            this.lab_weibo.Location = new System.Drawing.Point(316, 461);
            this.lab_weibo.Name = "lab_weibo";
            this.lab_weibo.Size = new System.Drawing.Size(79, 20);
            this.lab_weibo.TabIndex = 38;
            this.lab_weibo.Text = "蓝手指微博";
            this.lab_weibo.Click += new System.EventHandler(this.lab_weibo_Click);
            // 
            // lab_guanwang
            // 
            this.lab_guanwang.AutoSize = true;
            this.lab_guanwang.BackColor = System.Drawing.Color.Transparent;
            this.lab_guanwang.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_guanwang.ForeColor = System.Drawing.Color.White;
            this.lab_guanwang.Location = new System.Drawing.Point(401, 461);
            this.lab_guanwang.Name = "lab_guanwang";
            this.lab_guanwang.Size = new System.Drawing.Size(65, 20);
            this.lab_guanwang.TabIndex = 38;
            this.lab_guanwang.Text = "进入官网";
            this.lab_guanwang.Click += new System.EventHandler(this.lab_guanwang_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.checkBoxOpen);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(137, 243);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(416, 80);
            this.groupBox3.TabIndex = 47;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "安装应用时是否提示应用说明";
            // 
            // checkBoxOpen
            // 
            this.checkBoxOpen.AutoSize = true;
            this.checkBoxOpen.Location = new System.Drawing.Point(33, 36);
            this.checkBoxOpen.Name = "checkBoxOpen";
            this.checkBoxOpen.Size = new System.Drawing.Size(216, 16);
            this.checkBoxOpen.TabIndex = 0;
            this.checkBoxOpen.Text = "安装应用时自动打开应用的帮助文档";
            this.checkBoxOpen.UseVisualStyleBackColor = true;
            // 
            // SetTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::GL_SetSB.Properties.Resources.cl_bg;
            this.ClientSize = new System.Drawing.Size(690, 495);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lab_guanwang);
            this.Controls.Add(this.lab_weibo);
            this.Controls.Add(this.lab_about);
            this.Controls.Add(this.bu_save);
            this.Name = "SetTool";
            this.Text = "SetTool";
            this.Load += new System.EventHandler(this.SetTool_Load);
            this.Controls.SetChildIndex(this.bu_save, 0);
            this.Controls.SetChildIndex(this.lab_about, 0);
            this.Controls.SetChildIndex(this.lab_weibo, 0);
            this.Controls.SetChildIndex(this.lab_guanwang, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
