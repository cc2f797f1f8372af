using System;
using System.Drawing;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;

namespace GL_Detection
{
    /// <summary>
    /// 检测安装：系统、模拟器是否安装及版本、运行状态、冲突的adb进程
    /// </summary>
    public class DetectionForm : Form
    {
        private Label lab_system;
        private Label lab_install;
        private Label lab_run;
        private Label lab_adb;
        private Button bu_killAdb;
        private Button bu_check;

        public DetectionForm()
        {
            InitializeComponent();
        }

        private void DetectionForm_Load(object sender, EventArgs e)
        {
            Check();
        }

        private void bu_check_Click(object sender, EventArgs e)
        {
            Check();
        }

        private void bu_killAdb_Click(object sender, EventArgs e)
        {
            PublicMethod.Kill_Other_Adb();
            Check();
        }

        /// <summary>
        /// Rebuilds every line from the current state. It runs on load, on re-check and after
        /// killing adb, so the kill button hides once no conflict remains.
        /// </summary>
        private void Check()
        {
            lab_system.Text = "操作系统：" + PublicMethod.getSystem();
            if (PublicMethod.NO_OKinstall())
            {
                RegeditClass regedit = new RegeditClass();
                // Reads the same registry value that ToolMain shows in labBSVer.
                lab_install.Text = "模拟器：已安装，版本 " + regedit.Get_regedit(@"SOFTWARE\BlueStacks", "Version");
            }
            else
            {
                lab_install.Text = "模拟器：没有安装";
            }
            switch (PublicMethod.NO_OKrun_int())
            {
                case 1:
                    lab_run.Text = "运行状态：正在运行";
                    break;
                case 2:
                    lab_run.Text = "运行状态：后台运行";
                    break;
                // Codes other than 1 and 2 all read as not started.
                default:
                    lab_run.Text = "运行状态：尚未启动";
                    break;
            }
            bool other = PublicMethod.NO_KO_Other_Adb();
            lab_adb.Text = other ? "发现其它手机助手的adb进程，会影响链接模拟器" : "没有冲突的adb进程";
            bu_killAdb.Visible = other;
        }

        private void InitializeComponent()
        {
            this.lab_system = new System.Windows.Forms.Label();
            this.lab_install = new System.Windows.Forms.Label();
            this.lab_run = new System.Windows.Forms.Label();
            this.lab_adb = new System.Windows.Forms.Label();
            this.bu_killAdb = new System.Windows.Forms.Button();
            this.bu_check = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_system
            // 
            this.lab_system.AutoSize = true;
            this.lab_system.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_system.Location = new System.Drawing.Point(200, 80);
            this.lab_system.Name = "lab_system";
            // 
            // lab_install
            // 
            this.lab_install.AutoSize = true;
            this.lab_install.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_install.Location = new System.Drawing.Point(200, 130);
            this.lab_install.Name = "lab_install";
            // 
            // lab_run
            // 
            this.lab_run.AutoSize = true;
            this.lab_run.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_run.Location = new System.Drawing.Point(200, 180);
            this.lab_run.Name = "lab_run";
            // 
            // lab_adb
            // 
            this.lab_adb.AutoSize = true;
            this.lab_adb.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_adb.Location = new System.Drawing.Point(200, 230);
            this.lab_adb.Name = "lab_adb";
            // 
            // bu_killAdb
            // 
            this.bu_killAdb.Location = new System.Drawing.Point(560, 226);
            this.bu_killAdb.Name = "bu_killAdb";
            this.bu_killAdb.Size = new System.Drawing.Size(120, 28);
            this.bu_killAdb.Text = "结束冲突进程";
            this.bu_killAdb.Visible = false;
            this.bu_killAdb.Click += new System.EventHandler(this.bu_killAdb_Click);
            // 
            // bu_check
            // 
            this.bu_check.Location = new System.Drawing.Point(200, 300);
            this.bu_check.Name = "bu_check";
            this.bu_check.Size = new System.Drawing.Size(120, 32);
            this.bu_check.Text = "重新检测";
            this.bu_check.Click += new System.EventHandler(this.bu_check_Click);
            // 
            // DetectionForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(910, 504);
            this.Controls.Add(this.lab_system);
            this.Controls.Add(this.lab_install);
            this.Controls.Add(this.lab_run);
            this.Controls.Add(this.lab_adb);
            this.Controls.Add(this.bu_killAdb);
            this.Controls.Add(this.bu_check);
            this.Name = "DetectionForm";
            this.Text = "检测安装";
            this.Load += new System.EventHandler(this.DetectionForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
