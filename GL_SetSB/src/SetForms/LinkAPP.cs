using System;
using System.Drawing;
using System.Windows.Forms;
using GL_PublicClass.SetForms;

namespace GL_SetSB.SetForms
{
    public partial class LinkAPP : PublicSetForm
    {
        public LinkAPP()
        {
            InitializeComponent();
        }
        string path = "";
        /// <summary>
        /// 关联APK按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_LinkApp_Click(object sender, EventArgs e)
        {
            if (!GL_PublicClass.ItemClass.PublicMethod.NO_OKinstall()) return;
            try
            {
                lab_status.Text = "开始关联";
                GL_PublicClass.ItemClass.PublicMethod.SetLink(".apk", ".apk", path + "BlueStacks.ico", path + "HD-ApkHandler.exe");
                lab_status.Text = "文件关联成功，你现在可以双击apk文件来安装到模拟器里。";
            }
            catch
            {
                GL_PublicClass.ItemClass.PublicMethod.Mess("", "", "文件关联异常");
            }
        }
        /// <summary>
        /// 加载界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LinkAPP_Load(object sender, EventArgs e)
        {
            if (Environment.Is64BitOperatingSystem)
            {
                path = "C:\\Program Files (x86)\\BlueStacks\\";
            }
            else
            {
                path = "C:\\Program Files\\BlueStacks\\";
            }
        }
    }
}
