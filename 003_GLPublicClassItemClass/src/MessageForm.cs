using System.Drawing;
using System.Windows.Forms;

namespace GL_PublicClass.ItemClass
{
    /// <summary>
    /// 提示窗口：按钮1返回OK，按钮2返回Cancel，文字为空的按钮不显示
    /// </summary>
    public class MessageForm : Form
    {
        private Label lab_mess;
        private Button bu_1;
        private Button bu_2;

        public MessageForm(string bu1txt, string bu2txt, string messtxt)
        {
            InitializeComponent();
            lab_mess.Text = messtxt;
            bu_1.Text = bu1txt;
            bu_1.Visible = bu1txt != "";
            bu_2.Text = bu2txt;
            bu_2.Visible = bu2txt != "";
        }

        private void InitializeComponent()
        {
            this.lab_mess = new Label();
            this.bu_1 = new Button();
            this.bu_2 = new Button();
            this.SuspendLayout();
            this.lab_mess.Font = new Font("微软雅黑", 10F);
            this.lab_mess.Location = new Point(20, 20);
            this.lab_mess.Name = "lab_mess";
            this.lab_mess.Size = new Size(320, 80);
            this.bu_1.DialogResult = DialogResult.OK;
            this.bu_1.Location = new Point(170, 110);
            this.bu_1.Name = "bu_1";
            this.bu_1.Size = new Size(80, 28);
            this.bu_2.DialogResult = DialogResult.Cancel;
            this.bu_2.Location = new Point(260, 110);
            this.bu_2.Name = "bu_2";
            this.bu_2.Size = new Size(80, 28);
            this.ClientSize = new Size(360, 150);
            this.Controls.Add(this.lab_mess);
            this.Controls.Add(this.bu_1);
            this.Controls.Add(this.bu_2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "给力助手";
            this.ResumeLayout(false);
        }
    }
}
