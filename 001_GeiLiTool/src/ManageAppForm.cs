using System;
using System.Drawing;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;

namespace GL_ManageApp
{
    /// <summary>
    /// 管理应用：列出模拟器里安装的应用，卸载选中的应用
    /// </summary>
    public class ManageAppForm : Form
    {
        private ListBox lst_app;
        private Label lab_status;
        private Button bu_uninstall;

        public ManageAppForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 列出模拟器里安装的应用
        /// </summary>
        public void ShowAppList()
        {
            lst_app.Items.Clear();
            if (!PropertyClass.AdbServerNo_OK)
            {
                lab_status.Text = "没有链接到模拟器，请先链接模拟器";
                return;
            }
            AdbRun adbR = new AdbRun();
            foreach (string line in adbR.AdbCommand("shell pm list packages -3").Split('\n'))
            {
                if (line.StartsWith("package:"))
                {
                    lst_app.Items.Add(line.Substring(8).Trim());
                }
            }
            lab_status.Text = "模拟器里安装了" + lst_app.Items.Count + "个应用";
        }

        private void bu_uninstall_Click(object sender, EventArgs e)
        {
            if (lst_app.SelectedItem == null) return;
            string package = lst_app.SelectedItem.ToString();
            AdbRun adbR = new AdbRun();
            string rstr = adbR.AdbCommand("uninstall " + package);
            ShowAppList();
            lab_status.Text = package + (rstr.IndexOf("Success") >= 0 ? " 卸载成功" : " 卸载失败");
        }

        private void InitializeComponent()
        {
            this.lst_app = new ListBox();
            this.lab_status = new Label();
            this.bu_uninstall = new Button();
            this.SuspendLayout();
            this.lab_status.AutoSize = true;
            this.lab_status.Font = new Font("微软雅黑", 10F);
            this.lab_status.Location = new Point(30, 20);
            this.lab_status.Name = "lab_status";
            this.lst_app.Font = new Font("微软雅黑", 10F);
            this.lst_app.Location = new Point(30, 55);
            this.lst_app.Name = "lst_app";
            this.lst_app.Size = new Size(600, 400);
            this.bu_uninstall.Location = new Point(660, 55);
            this.bu_uninstall.Name = "bu_uninstall";
            this.bu_uninstall.Size = new Size(120, 32);
            this.bu_uninstall.Text = "卸载应用";
            this.bu_uninstall.Click += new EventHandler(this.bu_uninstall_Click);
            this.BackColor = Color.White;
            this.ClientSize = new Size(910, 504);
            this.Controls.Add(this.lab_status);
            this.Controls.Add(this.lst_app);
            this.Controls.Add(this.bu_uninstall);
            this.Name = "ManageAppForm";
            this.Text = "管理应用";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
