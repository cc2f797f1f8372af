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
            // bu_ret_Click uses toolMain without a null check, so main must not be null.
            toolMain = main;
            InitializeComponent();
        }

        /// <summary>
        /// 返回主窗口
        /// </summary>
        private void bu_ret_Click(object sender, EventArgs e)
        {
            // Restores the main window to the taskbar and to its normal state before this window
            // hides, so one of the two always stays reachable.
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
            this.bu_ret = new System.Windows.Forms.Button();
            this.bu_start = new System.Windows.Forms.Button();
            this.bu_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bu_ret
            // 
            this.bu_ret.FlatAppearance.BorderSize = 0;
            this.bu_ret.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bu_ret.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_ret.ForeColor = System.Drawing.Color.White;
            this.bu_ret.Image = GeiLiTool.Properties.Resources.bu_gb_ret;
            this.bu_ret.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bu_ret.Location = new System.Drawing.Point(5, 5);
            this.bu_ret.Name = "bu_ret";
            this.bu_ret.Size = new System.Drawing.Size(70, 60);
            this.bu_ret.Text = "主窗口";
            this.bu_ret.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bu_ret.Click += new System.EventHandler(this.bu_ret_Click);
            // 
            // bu_start
            // 
            this.bu_start.FlatAppearance.BorderSize = 0;
            this.bu_start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bu_start.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_start.ForeColor = System.Drawing.Color.White;
            this.bu_start.Image = GeiLiTool.Properties.Resources.bu_gb_start;
            this.bu_start.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bu_start.Location = new System.Drawing.Point(80, 5);
            this.bu_start.Name = "bu_start";
            this.bu_start.Size = new System.Drawing.Size(70, 60);
            this.bu_start.Text = "启动模拟器";
            this.bu_start.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bu_start.Click += new System.EventHandler(this.bu_start_Click);
            // 
            // bu_close
            // 
            this.bu_close.FlatAppearance.BorderSize = 0;
            this.bu_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bu_close.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_close.ForeColor = System.Drawing.Color.White;
            this.bu_close.Image = GeiLiTool.Properties.Resources.bu_gb_Close;
            this.bu_close.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bu_close.Location = new System.Drawing.Point(155, 5);
            this.bu_close.Name = "bu_close";
            this.bu_close.Size = new System.Drawing.Size(70, 60);
            this.bu_close.Text = "退出模拟器";
            this.bu_close.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bu_close.Click += new System.EventHandler(this.bu_close_Click);
            // 
            // ToolMin
            // 
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.BackgroundImage = GeiLiTool.Properties.Resources.butt_bg;
            this.ClientSize = new System.Drawing.Size(230, 70);
            this.Controls.Add(this.bu_ret);
            this.Controls.Add(this.bu_start);
            this.Controls.Add(this.bu_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ToolMin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "给力助手";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
