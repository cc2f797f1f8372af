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
            // Opens the thread in the program registered for http URLs; see OpenURL for what
            // happens when none is registered.
            PublicMethod.OpenURL("http://www.community.example/thread-44353-1-1.html");
        }

        private void InitializeComponent()
        {
            this.lab_mess = new System.Windows.Forms.Label();
            this.bu_community = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_mess
            // 
            this.lab_mess.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_mess.Location = new System.Drawing.Point(20, 20);
            this.lab_mess.Name = "lab_mess";
            this.lab_mess.Size = new System.Drawing.Size(320, 60);
            this.lab_mess.Text = "问题反馈请发邮件到 admin@vendor.example，或到蓝手指社区发帖。";
            // 
            // bu_community
            // 
            this.bu_community.Location = new System.Drawing.Point(240, 90);
            this.bu_community.Name = "bu_community";
            this.bu_community.Size = new System.Drawing.Size(100, 28);
            this.bu_community.Text = "到社区反馈";
            this.bu_community.Click += new System.EventHandler(this.bu_community_Click);
            // 
            // CommentsForm
            // 
            this.ClientSize = new System.Drawing.Size(360, 130);
            this.Controls.Add(this.lab_mess);
            this.Controls.Add(this.bu_community);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommentsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "反馈意见";
            this.ResumeLayout(false);
        }
    }
}
