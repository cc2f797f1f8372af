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
            // Cleared before the connection check, so the list is empty while not connected.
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
                    // Substring(8) drops the 8-character "package:" prefix and Trim removes any
                    // '\r' left by splitting on '\n', e.g. "package:com.foo\r" gives "com.foo".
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
            // Set after ShowAppList, which overwrites lab_status with the count.
            lab_status.Text = package + (rstr.IndexOf("Success") >= 0 ? " 卸载成功" : " 卸载失败");
        }

        private void InitializeComponent()
        {
            this.lst_app = new System.Windows.Forms.ListBox();
            this.lab_status = new System.Windows.Forms.Label();
            this.bu_uninstall = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lst_app
            // 
            this.lst_app.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lst_app.Location = new System.Drawing.Point(30, 55);
            this.lst_app.Name = "lst_app";
            this.lst_app.Size = new System.Drawing.Size(600, 400);
            // 
            // lab_status
            // 
            this.lab_status.AutoSize = true;
            this.lab_status.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_status.Location = new System.Drawing.Point(30, 20);
            this.lab_status.Name = "lab_status";
            // 
            // bu_uninstall
            // 
            this.bu_uninstall.Location = new System.Drawing.Point(660, 55);
            this.bu_uninstall.Name = "bu_uninstall";
            this.bu_uninstall.Size = new System.Drawing.Size(120, 32);
            this.bu_uninstall.Text = "卸载应用";
            this.bu_uninstall.Click += new System.EventHandler(this.bu_uninstall_Click);
            // 
            // ManageAppForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(910, 504);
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
