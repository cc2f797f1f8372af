using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GeiLiTool
{
    /// <summary>
    /// Main window. It hosts one of four child forms at a time in panel4, polls the emulator status
    /// every second, shows tray balloons and can hide itself to the tray in favour of the mini
    /// window.
    /// </summary>
    public class ToolMain : Form
    {
        /// <summary>
        /// The four child forms are created once per ToolMain and reused on every switch, so each
        /// keeps its state between views.
        /// </summary>
        private GL_PublicClass.ItemClass.RegeditClass regeditC = new GL_PublicClass.ItemClass.RegeditClass();
        GL_Detection.DetectionForm DeteForm = new GL_Detection.DetectionForm();
        GL_SetSB.SetBSForm SetForm = new GL_SetSB.SetBSForm();
        GL_DownApp.DownAppForm DownForm = new GL_DownApp.DownAppForm();
        GL_ManageApp.ManageAppForm ManageForm = new GL_ManageApp.ManageAppForm();

        public ToolMain()
        {
            InitializeComponent();
        }

        #region 拖拽安装
        /// <summary>
        /// 拖放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolMain_DragDrop(object sender, DragEventArgs e)
        {
            Array AyFileName = (System.Array)e.Data.GetData(DataFormats.FileDrop);
            foreach (string path in AyFileName)
            {
                MessageBox.Show(path);
            }
        }
        /// <summary>
        /// 拖拽进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolMain_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted. Any other data gets None, so DragDrop is not raised
            // for it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }
        #endregion

        #region 最小窗口

        /// <summary>
        /// The ini value Form/Form picks the start view: 1 detection, 2 mini window with the main
        /// form hidden, 3 app management, 4 download, 5 emulator settings. An empty or unknown
        /// value falls back to detection.
        /// </summary>
        private void ToolMain_Load(object sender, EventArgs e)
        {
            GL_PublicClass.ItemClass.ConfigIniClass ini = new GL_PublicClass.ItemClass.ConfigIniClass();
            string key = ini.ReadValue("Form", "Form");
            switch (key)
            {
                case "1":
                    buJianCe_Click(new object(), new EventArgs());
                    break;
                case "2":
                    ToolMin form=  new ToolMin(this);
                    form.Show();
                    // Closing the mini window closes this form too, so the mini window never
                    // outlives the main one.
                    form.FormClosing += new FormClosingEventHandler(FormMin_FormClosing);
                    // Hidden once Load has returned: Mono hangs recreating the window for
                    // ShowInTaskbar while it is still being shown.
                    this.BeginInvoke(new MethodInvoker(closeform));
                    break;
                case "3":
                    buManageApp_Click(new object(), new EventArgs());
                    break;
                case "4":
                    buDown_Click(new object(), new EventArgs());
                    break;
                case "5":
                    buSheZhi_Click(new object(), new EventArgs());
                    break;
                default:
                    buJianCe_Click(new object(), new EventArgs());
                    break;
            }
            labBSVer.Text="BlueStacks版本："+regeditC.Get_regedit(@"SOFTWARE\BlueStacks", "Version");
            toolStripLabel1.Text = "给力助手：1.1.3";
            // Status polling starts only after a view has been chosen, so the first tick runs
            // against a populated panel.
            timer_Status.Enabled = true;
            //检测更新
            Upgrade();
        }
        /// <summary>
        /// 检测更新
        /// </summary>
        private void Upgrade()
        {
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
            // The updater is looked up in the current working directory, so it is found only when
            // the program is started from its own folder.
            info.FileName = System.Environment.CurrentDirectory + "/updata.exe";//启动的应用程序名
            info.Arguments = " ";
            info.WorkingDirectory = "";//启动应用程序的初始目录
            info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;//窗口状态
            System.Diagnostics.Process.Start(info);
        }
        /// <summary>
        /// Text of the last balloon shown by timerTip, kept so the same message is not shown twice.
        /// </summary>
        string tipmess = "";
        private void FormMin_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 切换Panel

        /// <summary>
        /// 给MainForm增加panel，并显示
        /// </summary>
        /// <param name="deteform">模拟器检测窗体</param>
        private void changeTag(Object deteform)
        {
            this.DeteForm.Visible = false;
            SetForm.Visible = false;
            DownForm.Visible = false;
            ManageForm.Visible = false;
            Form _set = (Form)deteform;
            _set.TopLevel = false;
            _set.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            _set.Dock = DockStyle.Fill;
            panel4.Controls.Add(_set);
            _set.Show();
        }
        /// <summary>
        /// 应用管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buManageApp_Click(object sender, EventArgs e)
        {
            this.changeTag(ManageForm);
            ManageForm.ShowAppList();
        }
        private void buDown_Click(object sender, EventArgs e)
        {
            this.changeTag(DownForm);
        }
        private void buJianCe_Click(object sender, EventArgs e)
        {
            this.changeTag(DeteForm);
        }
        private void buSheZhi_Click(object sender, EventArgs e)
        {
            this.changeTag(SetForm);
        }
        private void buManageApp_MouseEnter(object sender, EventArgs e)
        {
            this.buManageApp.Image = GeiLiTool.Properties.Resources.ManageApped;
        }

        private void buManageApp_MouseLeave(object sender, EventArgs e)
        {
            this.buManageApp.Image = GeiLiTool.Properties.Resources.faq;
        }

        private void buDown_MouseEnter(object sender, EventArgs e)
        {
            this.buDown.Image = GeiLiTool.Properties.Resources.down_bu_img_hover;
        }

        private void buDown_MouseLeave(object sender, EventArgs e)
        {
            this.buDown.Image = GeiLiTool.Properties.Resources.down;
        }

        private void buJianCe_MouseEnter(object sender, EventArgs e)
        {
            this.buJianCe.Image = GeiLiTool.Properties.Resources.JianCe_bu_img_hover;
        }

        private void buJianCe_MouseLeave(object sender, EventArgs e)
        {
            this.buJianCe.Image = GeiLiTool.Properties.Resources.JianCe_bu_img;
        }

        private void buSheZhi_MouseEnter(object sender, EventArgs e)
        {
            this.buSheZhi.Image = GeiLiTool.Properties.Resources.set_bu_img_hover;
        }

        private void buSheZhi_MouseLeave(object sender, EventArgs e)
        {
            this.buSheZhi.Image = GeiLiTool.Properties.Resources.set1;
        }    
        #endregion


        #region 窗体最小化 最大化 关闭

        private void bu_help_MouseEnter(object sender, EventArgs e)
        {
            bu_help.BackgroundImage = GeiLiTool.Properties.Resources.min_ed;
        }
        private void bu_help_MouseLeave(object sender, EventArgs e)
        {
            bu_help.BackgroundImage = null;
            bu_help.BackColor = Color.Transparent;
        }
        private void bu_closeForm_MouseEnter(object sender, EventArgs e)
        {
            bu_closeForm.BackgroundImage = GeiLiTool.Properties.Resources.min_ed;
        }

        private void bu_closeForm_MouseLeave(object sender, EventArgs e)
        {
            bu_closeForm.BackgroundImage = null;
            bu_closeForm.BackColor = Color.Transparent;
        }


        private void buSet_MouseEnter(object sender, EventArgs e)
        {
            this.buSet.BackgroundImage = GeiLiTool.Properties.Resources.min_ed;
        }

        private void buSet_MouseLeave(object sender, EventArgs e)
        {
            this.buSet.BackgroundImage = null;
            this.buSet.BackColor = Color.Transparent;
        }

        private void buMin_MouseEnter(object sender, EventArgs e)
        {
            this.buMin.BackgroundImage = GeiLiTool.Properties.Resources.min_ed;
        }

        private void buMin_MouseLeave(object sender, EventArgs e)
        {
            this.buMin.BackgroundImage = null;
            this.buMin.BackColor = Color.Transparent;

        }

        private void buClose_MouseEnter(object sender, EventArgs e)
        {
            this.buClose.BackgroundImage = GeiLiTool.Properties.Resources.close_ed;
        }

        private void buClose_MouseLeave(object sender, EventArgs e)
        {
            this.buClose.BackgroundImage = null;
            this.buClose.BackColor = Color.Transparent;
        }
        /// <summary>
        /// 切换弹出窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_closeForm_Click(object sender, EventArgs e)
        {
            ToolMin form = new ToolMin(this);
            form.Show();
            form.FormClosing += new FormClosingEventHandler(FormMin_FormClosing);
            closeform();

        }
        /// <summary>
        /// 软件设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buSet_Click(object sender, EventArgs e)
        {
            new GL_SetSB.SetForms.SetTool().ShowDialog();
        }
        /// <summary>
        /// 最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buClose_Click(object sender, EventArgs e)
        {
            // Environment.Exit ends the process at once, without raising FormClosing. The tray
            // menu's exit (CloseToolStripMenuItem_Click) goes through the normal Close path instead.
            notifyIcon.Dispose();
            Environment.Exit(0);
        }
        #endregion

        #region 刷新模拟器运行状态信息
        private void bu_Start_Click(object sender, EventArgs e)
        {
            GL_PublicClass.ItemClass.PublicMethod.StartBS();
        }

        bool restart = false;
        /// <summary>
        /// process_status returns true for both "running" (1) and "background" (2). The status
        /// timer therefore starts the emulator again once the status reads 0 or an unknown code.
        /// </summary>
        private void bu_Restart_Click(object sender, EventArgs e)
        {
           this.bu_Quit_Click(new object(), new EventArgs());
           restart = true;
        }

        private void bu_Quit_Click(object sender, EventArgs e)
        {
            GL_PublicClass.ItemClass.PublicMethod.Kill_Process();
        }
        /// <summary>
        /// Maps the code from NO_OKrun_int to the status light and label, and returns true while
        /// the emulator is up. Codes 0 and 2 also clear AdbServerNo_OK and reset the connection
        /// label. Code 1 leaves them as they are. Any other code changes nothing and returns false.
        /// </summary>
        private bool process_status()
        {
            switch (GL_PublicClass.ItemClass.PublicMethod.NO_OKrun_int())
            {
                case 1: //模拟器正在运行中
                    img_Status.Image = GeiLiTool.Properties.Resources.deng_yes_24;
                    lab_Status.Text = "正在运行";
                    lab_Status.ForeColor = Color.Green;
                    return true;
                case 2:     //模拟器在后台运行
                    img_Status.Image = GeiLiTool.Properties.Resources.deng_24;
                    lab_Status.Text = "后台运行";
                    lab_Status.ForeColor = Color.Green;
                    this.toolStripBuConn.Text = "未链接模拟器";
                    this.toolStripBuConn.Font = new Font("Microsoft YaHei", 9f);
                    GL_PublicClass.ItemClass.PropertyClass.AdbServerNo_OK = false;
                    return true;
                case 0:     //模拟器没有启动
                    img_Status.Image = GeiLiTool.Properties.Resources.deng_no_24;
                    lab_Status.Text = "尚未启动";
                    lab_Status.ForeColor = Color.Black;
                    this.toolStripBuConn.Text = "未链接模拟器";
                    this.toolStripBuConn.Font = new Font("Microsoft YaHei", 9f);
                    GL_PublicClass.ItemClass.PropertyClass.AdbServerNo_OK = false;
                    return false;
                default:
                    return false;
            }
        }
        private void timer_Status_Tick(object sender, EventArgs e)
        {
           
            if (!process_status() && restart)
            {
                restart = false;
                this.bu_Start_Click(new object(), new EventArgs());
            }
            // process_status may already have cleared the flag, so "connected" is shown only when
            // the flag is still true after it, which is the case for code 1 or an unknown code.
            if (GL_PublicClass.ItemClass.PropertyClass.AdbServerNo_OK)
            {
                //连接上模拟器
                this.toolStripBuConn.Text = "已连接模拟器";
                this.toolStripBuConn.Font = new Font("Microsoft YaHei UI", 9f);
            }
        }
        #endregion

        #region 底部工具栏

        private void toolStripBuComments_Click(object sender, EventArgs e)
        {
            GL_PublicClass.CommentsForm Comments = new GL_PublicClass.CommentsForm();
            Comments.ShowDialog();
        }

        /// <summary>
        /// Multiselect is off, so FileNames[0] and FileName name the same file.
        /// </summary>
        private void toolBuIn_Click(object sender, EventArgs e)
        {
            //安装本地APK
            using (OpenFileDialog apk = new OpenFileDialog())
            {
                apk.Filter="安卓程序|*.apk";
                if (DialogResult.OK == apk.ShowDialog())
                {
                    try
                    {
                        //提示正在安装，请稍等...
                        notifyIcon.ShowBalloonTip(3000, "给力助手", ("开始安装" + apk.FileNames[0]), ToolTipIcon.Info);
                        System.Threading.Thread thread = new System.Threading.Thread(ThInstall);
                        // The install runs off the UI thread so the window stays responsive. As a
                        // background thread it does not keep the process alive after exit.
                        thread.IsBackground = true;
                        thread.Start(apk.FileName);
                    }
                    catch (Exception eer)
                    {
                        throw eer;
                    }
                }
            }
        }
        /// <summary>
        /// An AdbInstallAppCommand result of exactly "false" counts as failure. The APK path is
        /// then handed to HD-ApkHandler.exe in the emulator's setup folder. Any other result is
        /// reported as success.
        /// </summary>
        public void ThInstall(object path)
        {
            GL_PublicClass.ItemClass.AdbRun adbR = new GL_PublicClass.ItemClass.AdbRun();
            if (adbR.AdbInstallAppCommand((string)path) == "false")
            {
                System.Diagnostics.Process.Start(GL_PublicClass.ItemClass.PublicMethod.GetSetupPath() + "HD-ApkHandler.exe", "\"" + (string)path + "\"");
            }
            else
            {
                notifyIcon.ShowBalloonTip(3000, "给力助手", "成功安装", ToolTipIcon.Info);
                
            }
        }

        #endregion

        #region 任务中心
        private void toolBuTask_Click(object sender, EventArgs e)
        {
            // The download view has to be shown first, because the task center is opened inside
            // DownForm.
            this.buDown_Click(new object(), new EventArgs());//打开下载app窗口
            this.DownForm.setOpenCloseTask();//打开任务中心
        }
        #endregion

        #region 快速移动
        /// <summary>
        /// formPoint and mousePoint are captured at MouseDown, in screen coordinates. The new
        /// location is the start location plus the mouse movement. Example: form at (100,100),
        /// press at (300,200), mouse now at (350,180), so the form moves to (150,80). The form has
        /// no border, so this is the only way to drag it.
        /// </summary>
        Point formPoint;
        Point mousePoint; 
        private void ToolMain_MouseDown(object sender, MouseEventArgs e)
        {
            formPoint = this.Location;
            mousePoint = Control.MousePosition;
        }

        private void ToolMain_MouseMove(object sender, MouseEventArgs e)
        {
            // The static Control.MouseButtons is read here, so the move follows whichever button
            // is held at the time of the event.
            if (Control.MouseButtons == MouseButtons.Left)
            {
                Point pt = Control.MousePosition;

                this.Location = formPoint + (Size)pt - (Size)mousePoint;
            }  
        }
        #endregion

        #region  消息提示
        
        /// <summary>
        /// Ticks every 1000 ms. A balloon appears only for a non-empty TipMess that differs from
        /// the last one shown. An empty or null TipMess does not reset tipmess, so the same text
        /// after an empty gap stays silent.
        /// </summary>
        private void timerTip_Tick(object sender, EventArgs e)
        {
            
            if (GL_PublicClass.ItemClass.PropertyClass.TipMess != tipmess && (GL_PublicClass.ItemClass.PropertyClass.TipMess != "" && GL_PublicClass.ItemClass.PropertyClass.TipMess != null))
            {
                notifyIcon.ShowBalloonTip(2000, "给力助手", GL_PublicClass.ItemClass.PropertyClass.TipMess, ToolTipIcon.Info);
                tipmess = GL_PublicClass.ItemClass.PropertyClass.TipMess;
            }
        }
        #endregion

        #region 托盘菜单

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openform();
        }

        private void OpenBSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.bu_Start_Click(new object(), new EventArgs());
        }

        private void CloseBSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GL_PublicClass.ItemClass.PublicMethod.Kill_Process();
        }

        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 显示底部窗口

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            openform();
        }
        /// <summary>
        /// Acts only when the form is minimized, which is the state closeform leaves it in. A form
        /// that is hidden but not minimized stays hidden.
        /// </summary>
        private void openform()
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Visible = true;
                this.ShowInTaskbar = true ;
                this.WindowState = FormWindowState.Normal;
            }
        }
        /// <summary>
        /// The tray icon is kept visible so the window can still be brought back by a double-click
        /// or the tray menu.
        /// </summary>
        private void closeform()
        {
            this.WindowState = FormWindowState.Minimized;
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.ShowInTaskbar = false;
                this.Visible = false;
                notifyIcon.Visible = true;
            }
        }
        #endregion


        #region 链接模拟器
        /// <summary>
        /// 链接模拟器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBuConn_Click(object sender, EventArgs e)
        {
            // Opens the connection window only while not connected. Each click creates a new
            // ConnectDevices window.
            if (!(GL_PublicClass.ItemClass.PropertyClass.AdbServerNo_OK))
            {
                GL_PublicClass.ConnectDevices conn = new GL_PublicClass.ConnectDevices();
                conn.Show();
            }
        }
        #endregion

        /// <summary>
        /// 打开使用教程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_help_Click(object sender, EventArgs e)
        {
            GL_PublicClass.ItemClass.PublicMethod.OpenURL("http://www.help-site.example/art_help3/");
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The timers, tray icon and context menu were created with components, so they are
        /// released here. The four hosted forms are not part of components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolMain));
            this.main_panel = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.img_Status = new System.Windows.Forms.PictureBox();
            this.bu_Quit = new System.Windows.Forms.Button();
            this.bu_Restart = new System.Windows.Forms.Button();
            this.bu_Start = new System.Windows.Forms.Button();
            this.lab_Status = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.toolStripTask = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.labBSVer = new System.Windows.Forms.ToolStripLabel();
            this.toolStripBuConn = new System.Windows.Forms.ToolStripButton();
            this.toolBuTask = new System.Windows.Forms.ToolStripButton();
            this.toolBuIn = new System.Windows.Forms.ToolStripButton();
            this.toolStripBuComments = new System.Windows.Forms.ToolStripButton();
            this.buDown = new System.Windows.Forms.Button();
            this.buManageApp = new System.Windows.Forms.Button();
            this.buSheZhi = new System.Windows.Forms.Button();
            this.buJianCe = new System.Windows.Forms.Button();
            this.buClose = new System.Windows.Forms.Button();
            this.bu_closeForm = new System.Windows.Forms.Button();
            this.buSet = new System.Windows.Forms.Button();
            this.buMin = new System.Windows.Forms.Button();
            this.timerTip = new System.Windows.Forms.Timer(this.components);
            this.timer_Status = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenBSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseBSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bu_help = new System.Windows.Forms.Button();
            this.main_panel.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_Status)).BeginInit();
            this.toolStripTask.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // main_panel
            // 
            this.main_panel.BackColor = System.Drawing.Color.White;
            this.main_panel.Controls.Add(this.panel4);
            this.main_panel.Controls.Add(this.panel2);
            this.main_panel.Location = new System.Drawing.Point(0, 106);
            this.main_panel.Name = "main_panel";
            this.main_panel.Size = new System.Drawing.Size(910, 566);
            this.main_panel.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(910, 504);
            this.panel4.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.img_Status);
            this.panel2.Controls.Add(this.bu_Quit);
            this.panel2.Controls.Add(this.bu_Restart);
            this.panel2.Controls.Add(this.bu_Start);
            this.panel2.Controls.Add(this.lab_Status);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 504);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(910, 62);
            this.panel2.TabIndex = 2;
            // 
            // img_Status
            // 
            this.img_Status.BackColor = System.Drawing.Color.Transparent;
            this.img_Status.Image = GeiLiTool.Properties.Resources.deng_no_24;
            this.img_Status.Location = new System.Drawing.Point(129, 25);
            this.img_Status.Name = "img_Status";
            this.img_Status.Size = new System.Drawing.Size(22, 22);
            this.img_Status.TabIndex = 2;
            this.img_Status.TabStop = false;
            // 
            // bu_Quit
            // 
            this.bu_Quit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bu_Quit.FlatAppearance.BorderSize = 0;
            this.bu_Quit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bu_Quit.Image = GeiLiTool.Properties.Resources.bu_gb_Close;
            this.bu_Quit.Location = new System.Drawing.Point(640, 5);
            this.bu_Quit.Name = "bu_Quit";
            this.bu_Quit.Size = new System.Drawing.Size(127, 52);
            this.bu_Quit.TabIndex = 1;
            this.bu_Quit.UseVisualStyleBackColor = true;
            this.bu_Quit.Click += new System.EventHandler(this.bu_Quit_Click);
            // 
            // bu_Restart
            // 
            this.bu_Restart.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bu_Restart.FlatAppearance.BorderSize = 0;
            this.bu_Restart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bu_Restart.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_Restart.ForeColor = System.Drawing.Color.White;
            this.bu_Restart.Image = GeiLiTool.Properties.Resources.bu_gb_ret;
            this.bu_Restart.Location = new System.Drawing.Point(501, 5);
            this.bu_Restart.Name = "bu_Restart";
            this.bu_Restart.Size = new System.Drawing.Size(127, 52);
            this.bu_Restart.TabIndex = 1;
            this.bu_Restart.Text = " ";
            this.bu_Restart.UseVisualStyleBackColor = true;
            this.bu_Restart.Click += new System.EventHandler(this.bu_Restart_Click);
            // 
            // bu_Start
            // 
            this.bu_Start.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bu_Start.FlatAppearance.BorderSize = 0;
            this.bu_Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bu_Start.Image = GeiLiTool.Properties.Resources.bu_gb_start;
            this.bu_Start.Location = new System.Drawing.Point(362, 5);
            this.bu_Start.Name = "bu_Start";
            this.bu_Start.Size = new System.Drawing.Size(127, 52);
            this.bu_Start.TabIndex = 1;
            this.bu_Start.UseVisualStyleBackColor = true;
            this.bu_Start.Click += new System.EventHandler(this.bu_Start_Click);
            // 
            // lab_Status
            // 
            this.lab_Status.AutoSize = true;
            this.lab_Status.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_Status.Location = new System.Drawing.Point(157, 25);
            this.lab_Status.Name = "lab_Status";
            this.lab_Status.Size = new System.Drawing.Size(56, 17);
            this.lab_Status.TabIndex = 0;
            this.lab_Status.Text = "尚未启动";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(24, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "模拟器运行状态：";
            // 
            // toolStripTask
            // 
            this.toolStripTask.AutoSize = false;
            this.toolStripTask.BackgroundImage = GeiLiTool.Properties.Resources.butt_bg;
            this.toolStripTask.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripTask.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTask.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.labBSVer,
            this.toolStripBuConn,
            this.toolBuTask,
            this.toolBuIn,
            this.toolStripBuComments});
            this.toolStripTask.Location = new System.Drawing.Point(0, 675);
            this.toolStripTask.Name = "toolStripTask";
            this.toolStripTask.Size = new System.Drawing.Size(910, 25);
            this.toolStripTask.TabIndex = 5;
            this.toolStripTask.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(101, 22);
            this.toolStripLabel1.Text = "    给力助手:1.1.2";
            // 
            // labBSVer
            // 
            this.labBSVer.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.labBSVer.ForeColor = System.Drawing.Color.White;
            this.labBSVer.Name = "labBSVer";
            this.labBSVer.Size = new System.Drawing.Size(107, 22);
            this.labBSVer.Text = "  未检测到模拟器  ";
            // 
            // toolStripBuConn
            // 
            this.toolStripBuConn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripBuConn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBuConn.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Underline);
            this.toolStripBuConn.ForeColor = System.Drawing.Color.White;
            this.toolStripBuConn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBuConn.Image")));
            this.toolStripBuConn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBuConn.Name = "toolStripBuConn";
            this.toolStripBuConn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripBuConn.Size = new System.Drawing.Size(83, 22);
            this.toolStripBuConn.Text = "未链接模拟器";
            this.toolStripBuConn.Click += new System.EventHandler(this.toolStripBuConn_Click);
            // 
            // toolBuTask
            // 
            this.toolBuTask.AutoSize = false;
            this.toolBuTask.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolBuTask.ForeColor = System.Drawing.Color.MediumBlue;
            this.toolBuTask.Image = GeiLiTool.Properties.Resources.task;
            this.toolBuTask.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBuTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBuTask.Margin = new System.Windows.Forms.Padding(0);
            this.toolBuTask.Name = "toolBuTask";
            this.toolBuTask.Size = new System.Drawing.Size(105, 29);
            this.toolBuTask.Text = "                  ";
            this.toolBuTask.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolBuTask.ToolTipText = "打开任务中心";
            this.toolBuTask.Click += new System.EventHandler(this.toolBuTask_Click);
            // 
            // toolBuIn
            // 
            this.toolBuIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBuIn.Image = GeiLiTool.Properties.Resources.install_24;
            this.toolBuIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBuIn.Name = "toolBuIn";
            this.toolBuIn.Size = new System.Drawing.Size(23, 22);
            this.toolBuIn.Text = "安装本地APK";
            this.toolBuIn.Click += new System.EventHandler(this.toolBuIn_Click);
            // 
            // toolStripBuComments
            // 
            this.toolStripBuComments.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripBuComments.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBuComments.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Underline);
            this.toolStripBuComments.ForeColor = System.Drawing.Color.White;
            this.toolStripBuComments.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBuComments.Image")));
            this.toolStripBuComments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBuComments.Name = "toolStripBuComments";
            this.toolStripBuComments.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripBuComments.Size = new System.Drawing.Size(59, 22);
            this.toolStripBuComments.Text = "反馈意见";
            this.toolStripBuComments.Click += new System.EventHandler(this.toolStripBuComments_Click);
            // 
            // buDown
            // 
            this.buDown.BackColor = System.Drawing.Color.Transparent;
            this.buDown.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.buDown.FlatAppearance.BorderSize = 0;
            this.buDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buDown.ForeColor = System.Drawing.Color.White;
            this.buDown.Image = GeiLiTool.Properties.Resources.down;
            this.buDown.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buDown.Location = new System.Drawing.Point(249, 12);
            this.buDown.Name = "buDown";
            this.buDown.Size = new System.Drawing.Size(87, 88);
            this.buDown.TabIndex = 6;
            this.buDown.Text = "下载应用";
            this.buDown.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buDown.UseVisualStyleBackColor = false;
            this.buDown.Click += new System.EventHandler(this.buDown_Click);
            this.buDown.MouseEnter += new System.EventHandler(this.buDown_MouseEnter);
            this.buDown.MouseLeave += new System.EventHandler(this.buDown_MouseLeave);
            // 
            // buManageApp
            // 
            this.buManageApp.BackColor = System.Drawing.Color.Transparent;
            this.buManageApp.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.buManageApp.FlatAppearance.BorderSize = 0;
            this.buManageApp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buManageApp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buManageApp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buManageApp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buManageApp.ForeColor = System.Drawing.Color.White;
            this.buManageApp.Image = GeiLiTool.Properties.Resources.faq;
            this.buManageApp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buManageApp.Location = new System.Drawing.Point(139, 12);
            this.buManageApp.Name = "buManageApp";
            this.buManageApp.Size = new System.Drawing.Size(87, 88);
            this.buManageApp.TabIndex = 7;
            this.buManageApp.Text = "管理应用";
            this.buManageApp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buManageApp.UseVisualStyleBackColor = false;
            this.buManageApp.Click += new System.EventHandler(this.buManageApp_Click);
            this.buManageApp.MouseEnter += new System.EventHandler(this.buManageApp_MouseEnter);
            this.buManageApp.MouseLeave += new System.EventHandler(this.buManageApp_MouseLeave);
            // 
            // buSheZhi
            // 
            this.buSheZhi.BackColor = System.Drawing.Color.Transparent;
            this.buSheZhi.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.buSheZhi.FlatAppearance.BorderSize = 0;
            this.buSheZhi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buSheZhi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buSheZhi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buSheZhi.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buSheZhi.ForeColor = System.Drawing.Color.White;
            this.buSheZhi.Image = GeiLiTool.Properties.Resources.set1;
            this.buSheZhi.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buSheZhi.Location = new System.Drawing.Point(469, 12);
            this.buSheZhi.Name = "buSheZhi";
            this.buSheZhi.Size = new System.Drawing.Size(87, 88);
            this.buSheZhi.TabIndex = 8;
            this.buSheZhi.Text = "模拟器设置";
            this.buSheZhi.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buSheZhi.UseVisualStyleBackColor = false;
            this.buSheZhi.Click += new System.EventHandler(this.buSheZhi_Click);
            this.buSheZhi.MouseEnter += new System.EventHandler(this.buSheZhi_MouseEnter);
            this.buSheZhi.MouseLeave += new System.EventHandler(this.buSheZhi_MouseLeave);
            // 
            // buJianCe
            // 
            this.buJianCe.BackColor = System.Drawing.Color.Transparent;
            this.buJianCe.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.buJianCe.FlatAppearance.BorderSize = 0;
            this.buJianCe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buJianCe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buJianCe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buJianCe.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buJianCe.ForeColor = System.Drawing.Color.White;
            this.buJianCe.Image = GeiLiTool.Properties.Resources.JianCe_bu_img;
            this.buJianCe.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buJianCe.Location = new System.Drawing.Point(359, 12);
            this.buJianCe.Name = "buJianCe";
            this.buJianCe.Size = new System.Drawing.Size(87, 88);
            this.buJianCe.TabIndex = 9;
            this.buJianCe.Text = "检测安装";
            this.buJianCe.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buJianCe.UseVisualStyleBackColor = false;
            this.buJianCe.Click += new System.EventHandler(this.buJianCe_Click);
            this.buJianCe.MouseEnter += new System.EventHandler(this.buJianCe_MouseEnter);
            this.buJianCe.MouseLeave += new System.EventHandler(this.buJianCe_MouseLeave);
            // 
            // buClose
            // 
            this.buClose.BackColor = System.Drawing.Color.Transparent;
            this.buClose.FlatAppearance.BorderSize = 0;
            this.buClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buClose.Image = GeiLiTool.Properties.Resources.close;
            this.buClose.Location = new System.Drawing.Point(887, 0);
            this.buClose.Name = "buClose";
            this.buClose.Padding = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.buClose.Size = new System.Drawing.Size(22, 22);
            this.buClose.TabIndex = 10;
            this.buClose.UseVisualStyleBackColor = false;
            this.buClose.Click += new System.EventHandler(this.buClose_Click);
            this.buClose.MouseEnter += new System.EventHandler(this.buClose_MouseEnter);
            this.buClose.MouseLeave += new System.EventHandler(this.buClose_MouseLeave);
            // 
            // bu_closeForm
            // 
            this.bu_closeForm.BackColor = System.Drawing.Color.Transparent;
            this.bu_closeForm.FlatAppearance.BorderSize = 0;
            this.bu_closeForm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bu_closeForm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bu_closeForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bu_closeForm.Image = GeiLiTool.Properties.Resources.closeForm;
            this.bu_closeForm.Location = new System.Drawing.Point(783, 0);
            this.bu_closeForm.Name = "bu_closeForm";
            this.bu_closeForm.Padding = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.bu_closeForm.Size = new System.Drawing.Size(22, 22);
            this.bu_closeForm.TabIndex = 11;
            this.bu_closeForm.UseVisualStyleBackColor = false;
            this.bu_closeForm.Click += new System.EventHandler(this.bu_closeForm_Click);
            this.bu_closeForm.MouseEnter += new System.EventHandler(this.bu_closeForm_MouseEnter);
            this.bu_closeForm.MouseLeave += new System.EventHandler(this.bu_closeForm_MouseLeave);
            // 
            // buSet
            // 
            this.buSet.BackColor = System.Drawing.Color.Transparent;
            this.buSet.FlatAppearance.BorderSize = 0;
            this.buSet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buSet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buSet.Image = GeiLiTool.Properties.Resources.@set;
            this.buSet.Location = new System.Drawing.Point(835, 0);
            this.buSet.Name = "buSet";
            this.buSet.Padding = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.buSet.Size = new System.Drawing.Size(22, 22);
            this.buSet.TabIndex = 12;
            this.buSet.UseVisualStyleBackColor = false;
            this.buSet.Click += new System.EventHandler(this.buSet_Click);
            this.buSet.MouseEnter += new System.EventHandler(this.buSet_MouseEnter);
            this.buSet.MouseLeave += new System.EventHandler(this.buSet_MouseLeave);
            // 
            // buMin
            // 
            this.buMin.BackColor = System.Drawing.Color.Transparent;
            this.buMin.FlatAppearance.BorderSize = 0;
            this.buMin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buMin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buMin.Image = GeiLiTool.Properties.Resources.min;
            this.buMin.Location = new System.Drawing.Point(861, 0);
            this.buMin.Name = "buMin";
            this.buMin.Padding = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.buMin.Size = new System.Drawing.Size(22, 22);
            this.buMin.TabIndex = 13;
            this.buMin.UseVisualStyleBackColor = false;
            this.buMin.Click += new System.EventHandler(this.buMin_Click);
            this.buMin.MouseEnter += new System.EventHandler(this.buMin_MouseEnter);
            this.buMin.MouseLeave += new System.EventHandler(this.buMin_MouseLeave);
            // 
            // timerTip
            // 
            this.timerTip.Enabled = true;
            this.timerTip.Interval = 1000;
            this.timerTip.Tick += new System.EventHandler(this.timerTip_Tick);
            // 
            // timer_Status
            // 
            this.timer_Status.Interval = 1000;
            this.timer_Status.Tick += new System.EventHandler(this.timer_Status_Tick);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "双击打开给力助手";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenToolStripMenuItem,
            this.OpenBSToolStripMenuItem,
            this.CloseBSToolStripMenuItem,
            this.CloseToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(147, 92);
            // 
            // OpenToolStripMenuItem
            // 
            this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            this.OpenToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.OpenToolStripMenuItem.Text = "打开给力助手";
            this.OpenToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // OpenBSToolStripMenuItem
            // 
            this.OpenBSToolStripMenuItem.Name = "OpenBSToolStripMenuItem";
            this.OpenBSToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.OpenBSToolStripMenuItem.Text = "打开模拟器";
            this.OpenBSToolStripMenuItem.Click += new System.EventHandler(this.OpenBSToolStripMenuItem_Click);
            // 
            // CloseBSToolStripMenuItem
            // 
            this.CloseBSToolStripMenuItem.Name = "CloseBSToolStripMenuItem";
            this.CloseBSToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.CloseBSToolStripMenuItem.Text = "退出模拟器";
            this.CloseBSToolStripMenuItem.Click += new System.EventHandler(this.CloseBSToolStripMenuItem_Click);
            // 
            // CloseToolStripMenuItem
            // 
            this.CloseToolStripMenuItem.Name = "CloseToolStripMenuItem";
            this.CloseToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.CloseToolStripMenuItem.Text = "退出给力助手";
            this.CloseToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
            // 
            // bu_help
            // 
            this.bu_help.BackColor = System.Drawing.Color.Transparent;
            this.bu_help.FlatAppearance.BorderSize = 0;
            this.bu_help.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bu_help.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bu_help.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bu_help.Image = GeiLiTool.Properties.Resources.help;
            this.bu_help.Location = new System.Drawing.Point(809, 0);
            this.bu_help.Name = "bu_help";
            this.bu_help.Padding = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.bu_help.Size = new System.Drawing.Size(22, 22);
            this.bu_help.TabIndex = 11;
            this.bu_help.UseVisualStyleBackColor = false;
            this.bu_help.Click += new System.EventHandler(this.bu_help_Click);
            this.bu_help.MouseEnter += new System.EventHandler(this.bu_help_MouseEnter);
            this.bu_help.MouseLeave += new System.EventHandler(this.bu_help_MouseLeave);
            // 
            // ToolMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = GeiLiTool.Properties.Resources.main_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(910, 700);
            this.Controls.Add(this.buClose);
            this.Controls.Add(this.bu_help);
            this.Controls.Add(this.bu_closeForm);
            this.Controls.Add(this.buSet);
            this.Controls.Add(this.buMin);
            this.Controls.Add(this.buDown);
            this.Controls.Add(this.buManageApp);
            this.Controls.Add(this.buSheZhi);
            this.Controls.Add(this.buJianCe);
            this.Controls.Add(this.toolStripTask);
            this.Controls.Add(this.main_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ToolMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " 给力助手";
            this.Load += new System.EventHandler(this.ToolMain_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ToolMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ToolMain_DragEnter);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToolMain_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ToolMain_MouseMove);
            this.main_panel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_Status)).EndInit();
            this.toolStripTask.ResumeLayout(false);
            this.toolStripTask.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel main_panel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox img_Status;
        private System.Windows.Forms.Button bu_Quit;
        private System.Windows.Forms.Button bu_Restart;
        private System.Windows.Forms.Button bu_Start;
        private System.Windows.Forms.Label lab_Status;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolStrip toolStripTask;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel labBSVer;
        private System.Windows.Forms.ToolStripButton toolBuTask;
        private System.Windows.Forms.ToolStripButton toolBuIn;
        private System.Windows.Forms.ToolStripButton toolStripBuComments;
        private System.Windows.Forms.Button buDown;
        private System.Windows.Forms.Button buManageApp;
        private System.Windows.Forms.Button buSheZhi;
        private System.Windows.Forms.Button buJianCe;
        private System.Windows.Forms.Button buClose;
        private System.Windows.Forms.Button bu_closeForm;
        private System.Windows.Forms.Button buSet;
        private System.Windows.Forms.Button buMin;
        private System.Windows.Forms.Timer timerTip;
        private System.Windows.Forms.Timer timer_Status;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem OpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenBSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CloseBSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripBuConn;
        private System.Windows.Forms.Button bu_help;
    }
}
