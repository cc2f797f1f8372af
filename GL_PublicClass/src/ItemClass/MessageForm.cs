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

        /// <summary>
        /// Buttons 1 and 2 close the dialog with OK and Cancel through their DialogResult; closing
        /// the window any other way also gives Cancel.
        /// </summary>
        public MessageForm(string bu1txt, string bu2txt, string messtxt)
        {
            InitializeComponent();
            lab_mess.Text = messtxt;
            bu_1.Text = bu1txt;
            // Only an empty string hides a button; null is not equal to "" and leaves it visible.
            bu_1.Visible = bu1txt != "";
            bu_2.Text = bu2txt;
            bu_2.Visible = bu2txt != "";
        }

        private void InitializeComponent()
        {
            this.lab_mess = new System.Windows.Forms.Label();
            this.bu_1 = new System.Windows.Forms.Button();
            this.bu_2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_mess
            // 
            this.lab_mess.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_mess.Location = new System.Drawing.Point(20, 20);
            this.lab_mess.Name = "lab_mess";
            this.lab_mess.Size = new System.Drawing.Size(320, 80);
            // 
            // bu_1
            // 
            this.bu_1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bu_1.Location = new System.Drawing.Point(170, 110);
            this.bu_1.Name = "bu_1";
            this.bu_1.Size = new System.Drawing.Size(80, 28);
            // 
            // bu_2
            // 
            this.bu_2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bu_2.Location = new System.Drawing.Point(260, 110);
            this.bu_2.Name = "bu_2";
            this.bu_2.Size = new System.Drawing.Size(80, 28);
            // 
            // MessageForm
            // 
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Controls.Add(this.lab_mess);
            this.Controls.Add(this.bu_1);
            this.Controls.Add(this.bu_2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "给力助手";
            this.ResumeLayout(false);
        }
    }
}
