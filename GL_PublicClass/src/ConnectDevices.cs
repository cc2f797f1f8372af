using System;
using System.Drawing;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;

namespace GL_PublicClass
{
    /// <summary>
    /// 链接模拟器：结束冲突的adb助手，用模拟器的adb查找设备，链接上就关闭
    /// </summary>
    public class ConnectDevices : Form
    {
        private Label lab_status;
        private Button bu_retry;

        public ConnectDevices()
        {
            InitializeComponent();
        }

        private void ConnectDevices_Shown(object sender, EventArgs e)
        {
            Connect();
        }

        private void bu_retry_Click(object sender, EventArgs e)
        {
            Connect();
        }

        private void Connect()
        {
            bu_retry.Visible = false;
            lab_status.Text = "正在链接模拟器...";
            // Lets the status text and the hidden retry button repaint before the blocking adb
            // calls below.
            Application.DoEvents();
            if (PublicMethod.NO_KO_Other_Adb())
            {
                PublicMethod.Kill_Other_Adb();
            }
            AdbRun adbR = new AdbRun();
            // Each line of "devices" output is serial, tab, state; only the state "device" counts
            // as connected. A "false" result from AdbCommand matches no line.
            foreach (string line in adbR.AdbCommand("devices").Split('\n'))
            {
                string[] device = line.Split('\t');
                if (device.Length == 2 && device[1].Trim() == "device")
                {
                    PropertyClass.AdbServerNo_OK = true;
                    this.Close();
                    // Returning here keeps the failure text from being written to the form just
                    // closed.
                    return;
                }
            }
            lab_status.Text = "没有链接到模拟器，请确认模拟器已经启动后重试";
            bu_retry.Visible = true;
        }

        private void InitializeComponent()
        {
            this.lab_status = new System.Windows.Forms.Label();
            this.bu_retry = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_status
            // 
            this.lab_status.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_status.Location = new System.Drawing.Point(20, 20);
            this.lab_status.Name = "lab_status";
            this.lab_status.Size = new System.Drawing.Size(320, 60);
            // 
            // bu_retry
            // 
            this.bu_retry.Location = new System.Drawing.Point(260, 90);
            this.bu_retry.Name = "bu_retry";
            this.bu_retry.Size = new System.Drawing.Size(80, 28);
            this.bu_retry.Text = "重试";
            this.bu_retry.Visible = false;
            this.bu_retry.Click += new System.EventHandler(this.bu_retry_Click);
            // 
            // ConnectDevices
            // 
            this.ClientSize = new System.Drawing.Size(360, 130);
            this.Controls.Add(this.lab_status);
            this.Controls.Add(this.bu_retry);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectDevices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "链接模拟器";
            this.Shown += new System.EventHandler(this.ConnectDevices_Shown);
            this.ResumeLayout(false);
        }
    }
}
