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
            this.ClientSize = new System.Drawing.Size(690, 495);
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
