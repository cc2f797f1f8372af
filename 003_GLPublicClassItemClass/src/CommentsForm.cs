using System;
using System.Drawing;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;

namespace GL_PublicClass
{
    /// <summary>
    /// 反馈意见
    /// </summary>
    public class CommentsForm : Form
    {
        private Label lab_mess;
        private Button bu_community;

        public CommentsForm()
        {
            InitializeComponent();
        }

        private void bu_community_Click(object sender, EventArgs e)
        {
            PublicMethod.OpenURL("http://www.community.example/thread-44353-1-1.html");
        }

        private void InitializeComponent()
        {
            this.lab_mess = new Label();
            this.bu_community = new Button();
            this.SuspendLayout();
            this.lab_mess.Font = new Font("微软雅黑", 10F);
            this.lab_mess.Location = new Point(20, 20);
            this.lab_mess.Name = "lab_mess";
            this.lab_mess.Size = new Size(320, 60);
            this.lab_mess.Text = "问题反馈请发邮件到 admin@vendor.example，或到蓝手指社区发帖。";
            this.bu_community.Location = new Point(240, 90);
            this.bu_community.Name = "bu_community";
            this.bu_community.Size = new Size(100, 28);
            this.bu_community.Text = "到社区反馈";
            this.bu_community.Click += new EventHandler(this.bu_community_Click);
            this.ClientSize = new Size(360, 130);
            this.Controls.Add(this.lab_mess);
            this.Controls.Add(this.bu_community);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommentsForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "反馈意见";
            this.ResumeLayout(false);
        }
    }
}
