using System.Windows.Forms;

namespace GL_PublicClass.SetForms
{
    /// <summary>
    /// 模拟器设置工具窗口的公共窗体
    /// </summary>
    public class PublicSetForm : Form
    {
        public PublicSetForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every tool window deriving from this opens centered at 690x495.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PublicSetForm
            // 
            this.ClientSize = new System.Drawing.Size(690, 495);
            this.Name = "PublicSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
