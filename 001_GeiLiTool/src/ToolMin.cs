using System;
using System.Drawing;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;

namespace GeiLiTool
{
    /// <summary>
    /// 迷你窗口：返回主窗口、启动和退出模拟器；关闭它就关闭给力助手
    /// </summary>
    public class ToolMin : Form
    {
        private ToolMain toolMain;
        private Button bu_ret;
        private Button bu_start;
        private Button bu_close;

        public ToolMin(ToolMain main)
        {
            toolMain = main;
            InitializeComponent();
        }

        /// <summary>
        /// 返回主窗口
        /// </summary>
        private void bu_ret_Click(object sender, EventArgs e)
        {
            toolMain.Visible = true;
            toolMain.ShowInTaskbar = true;
            toolMain.WindowState = FormWindowState.Normal;
            this.Hide();
        }

        private void bu_start_Click(object sender, EventArgs e)
        {
            PublicMethod.StartBS();
        }

        private void bu_close_Click(object sender, EventArgs e)
        {
            PublicMethod.Kill_Process();
        }

        private void InitializeComponent()
        {
            this.bu_ret = new Button();
            this.bu_start = new Button();
            this.bu_close = new Button();
            this.SuspendLayout();
            foreach (Button button in new Button[] { bu_ret, bu_start, bu_close })
            {
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                button.Font = new Font("微软雅黑", 9F);
                button.ForeColor = Color.White;
                button.ImageAlign = ContentAlignment.TopCenter;
                button.TextAlign = ContentAlignment.BottomCenter;
                button.Size = new Size(70, 60);
                this.Controls.Add(button);
            }
            this.bu_ret.Image = GeiLiTool.Properties.Resources.bu_gb_ret;
            this.bu_ret.Location = new Point(5, 5);
            this.bu_ret.Name = "bu_ret";
            this.bu_ret.Text = "主窗口";
            this.bu_ret.Click += new EventHandler(this.bu_ret_Click);
            this.bu_start.Image = GeiLiTool.Properties.Resources.bu_gb_start;
            this.bu_start.Location = new Point(80, 5);
            this.bu_start.Name = "bu_start";
            this.bu_start.Text = "启动模拟器";
            this.bu_start.Click += new EventHandler(this.bu_start_Click);
            this.bu_close.Image = GeiLiTool.Properties.Resources.bu_gb_Close;
            this.bu_close.Location = new Point(155, 5);
            this.bu_close.Name = "bu_close";
            this.bu_close.Text = "退出模拟器";
            this.bu_close.Click += new EventHandler(this.bu_close_Click);
            this.BackgroundImage = GeiLiTool.Properties.Resources.butt_bg;
            this.BackColor = Color.SteelBlue;
            this.ClientSize = new Size(230, 70);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "ToolMin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "给力助手";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
