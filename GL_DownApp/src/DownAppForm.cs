/*
 * Hosts an embedded web catalogue beside a download task list, and turns clicks on links ending in
 * apk or zip into queued download and install jobs. Document_MouseUp reads the clicked element,
 * and AddXmlNode saves the task to the XML cache and downloads its icon. AddTaskList then adds a
 * list row holding a progress bar and a status label, and starts one background thread for each
 * new row. The download threads run one at a time by sharing the thre flag, and the install
 * threads share threInstall in the same way. Pause keeps those flags from being released, and
 * Continue clears them. Worker threads update the status labels through BeginInvoke.
 */
using EXControls;
using System.Net;
using System;
using System.Threading;
using System.IO;
using GL_PublicClass.ItemClass;
using System.Xml;
using System.Diagnostics;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace GL_DownApp
{
    public class DownAppForm : Form
    {
        /// <summary>
        /// Delegate passed to Label.BeginInvoke so that worker threads change status text on the UI
        /// thread through ChangeTextMethod.
        /// </summary>
        private delegate void del_do_changetxt(Label l, string text);
        private delegate void del_do_update(ProgressBar pb);
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DownAppForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AddTaskList overwrites these for each new row and copies them into the thread's argument
        /// array, so each worker keeps its own values. PubImgPath is set after an icon download.
        /// </summary>
        private string PubDownUrl = "";
        private string PubAppFileName = "";
        private string PubAppName = "";
        private string PubImgPath = "";
        /// <summary>
        /// Relative path, so it resolves against the process working directory; DownAppForm_Load
        /// creates the file when it is missing.
        /// </summary>
        private string xmlPath = @"UserData/Task/Cache.xml";
        /// <summary>
        /// True while one download thread holds the single download slot; other download threads
        /// poll it every 500 ms.
        /// </summary>
        private bool thre = false;
        /// <summary>
        /// Same single-slot rule as thre, but for install threads.
        /// </summary>
        private bool threInstall = false;
        /// <summary>
        /// Set by Pause and cleared by Continue; while it is true, finishing threads leave thre and
        /// threInstall set, so queued threads keep waiting.
        /// </summary>
        private bool threPause = false;
        private object threLock = new object();
        private object threInstallLock = new object();
        /// <summary>
        /// Last url handled by Document_MouseUp, so repeated mouse-ups on the same element are
        /// ignored; AddTaskList clears it when no device is connected.
        /// </summary>
        private string oldUrl = "";


        /// <summary>
        /// Rejects null or empty names, names with any invalid file-name character (this includes
        /// path separators), and names made only of dots and spaces. For example, ".." trims to ""
        /// and returns false, while "apk" returns true. The app name and the extensions pass
        /// through it because they are concatenated into file paths.
        /// </summary>
        private static bool IsPlainFileName(string name)
        {
            return !string.IsNullOrEmpty(name)
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && name.Trim('.', ' ').Length > 0;
        }

        /// <summary>
        /// Removes every Task child whose AppName attribute matches and saves the file. If the file
        /// lacks a Task root, SelectSingleNode returns null and the next access throws.
        /// </summary>
        private void DelXmlNode(string strAppName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xmlPath);
            XmlNodeList nodeList = xmlDoc.SelectSingleNode("Task").ChildNodes;

            foreach (XmlNode xn in nodeList)//遍历节点
            {
                XmlElement xe = (XmlElement)xn; // 此时当前节点为 xn

                if (xe.GetAttribute("AppName") == strAppName)
                {
                    xe.ParentNode.RemoveChild(xe);//将此节点进行删除
                }
            }
            xmlDoc.Save(xmlPath);
        }

        /// <summary>
        /// Checks run in this order: an existing list row, then the cache file, then the name
        /// checks, then the icon download; only after all of these is a Task2 element appended and
        /// AddTaskList called. An entry that is already cached but not yet shown as a row is just
        /// passed to AddTaskList.
        /// </summary>
        private void AddXmlNode(string imgUrl, string Url, string AppName)
        {
            // Tells a failure to load the cache apart from later failures, so that only a failed
            // load rebuilds the file in the catch block.
            bool taskFileRead = false;
            try
            {
                if (lstv.Items.Count > 0)
                {
                    foreach (ListViewItem lv in lstv.Items)
                    {
                        if (Convert.ToString(lv.SubItems[0].Text) == AppName)
                        {
                            GL_PublicClass.ItemClass.PublicMethod.Mess("确定", "", "已添加到任务中");
                            return;
                        }
                    }

                }


                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(xmlPath);
                XmlNodeList nodeList = xmlDoc.SelectSingleNode("Task").ChildNodes;
                taskFileRead = true;

                foreach (XmlNode xn in nodeList)//遍历节点
                {
                    XmlElement xe = (XmlElement)xn; // 此时当前节点为 xn

                    if (xe.GetAttribute("AppName") == AppName)
                    {
                        GL_PublicClass.ItemClass.PublicMethod.Mess("确定", "", "已添加到任务中");
                        AddTaskList(false);
                        return;
                    }

                }

                // The extension is the text after the last '.'. With no '.', LastIndexOf returns
                // -1, so the whole URL is checked, and its '/' or ':' makes it fail.
                if (!IsPlainFileName(AppName)
                    || !IsPlainFileName(imgUrl.Substring(imgUrl.LastIndexOf('.') + 1))
                    || !IsPlainFileName(Url.Substring(Url.LastIndexOf('.') + 1)))
                {
                    return;
                }

                // For example, AppName "Foo" and an icon URL ending in "logo.png" give
                // "UserData/My App/Foo.png".
                string imgPath = @"UserData/My App/" + AppName + "." + imgUrl.Substring(imgUrl.LastIndexOf('.') + 1);

                try
                {
                    // Any failure to download the icon abandons the task silently, before the
                    // cache is modified.
                    using(WebClient wbc = new WebClient())
                    {
                        wbc.Headers.Add("User-Agent","Chrome");
                        wbc.DownloadFile(imgUrl, imgPath);
                        PubImgPath = imgPath;
                        // The animation runs on the UI thread and blocks for about one second.
                        pic(imgPath);
                    }
                   
                }
                catch
                {
                    return;
                }

                XmlNode root = xmlDoc.SelectSingleNode("Task");

                XmlElement xe0 = xmlDoc.CreateElement("Task2");
                xe0.SetAttribute("AppName", AppName);

                XmlElement xe1 = xmlDoc.CreateElement("URL");
                xe1.InnerText = Url;
                xe0.AppendChild(xe1);

                XmlElement xe2 = xmlDoc.CreateElement("imgPath");
                xe2.InnerText = imgPath;
                xe0.AppendChild(xe2);

                XmlElement xe3 = xmlDoc.CreateElement("AppName");
                xe3.InnerText = AppName;
                xe0.AppendChild(xe3);

                XmlElement xe4 = xmlDoc.CreateElement("Status");
                xe4.InnerText = "等待下载";
                xe0.AppendChild(xe4);

                root.AppendChild(xe0);
                xmlDoc.Save(xmlPath);

                AddTaskList(false);

            }
            catch (Exception)
            {
                // Only a failed load replaces the file with an empty Task root; the message box is
                // shown for every exception.
                if (!taskFileRead)
                {
                    FileStream xmlfile = File.Create(xmlPath);
                    xmlfile.Close();

                    //设定xml文件内容的编码  
                    StreamWriter sw = new StreamWriter(xmlPath);
                    string mystring = "<?xml version=\"1.0\" encoding=\"gb2312\"?>\r\n<Task>\r\n</Task>";
                    sw.Write(mystring);
                    sw.Close();
                }

                MessageBox.Show("读取任务文件出错，请重启给力助手再试");
            }
        }

        /// <summary>
        /// When the device flag is false, this shows the connect dialog and, on Cancel, calls
        /// itself once more with re = true, which stops further recursion. Otherwise it adds a row
        /// for each valid cache entry that has no row yet and starts a download thread for that
        /// row.
        /// </summary>
        private void AddTaskList(bool re)
        {


            if (GL_PublicClass.ItemClass.PropertyClass.AdbServerNo_OK == false)
            {
                // Clearing oldUrl lets the user click the same link again after the dialog.
                oldUrl = "";
                GL_PublicClass.ConnectDevices connForm = new GL_PublicClass.ConnectDevices();
                connForm.Owner = this;
                DialogResult dr = connForm.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    if (re == false)
                    {
                        AddTaskList(true);
                    }
                }
            }
            else
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(xmlPath);
                XmlNodeList nodeList = xmlDoc.SelectSingleNode("Task").ChildNodes;


                foreach (XmlNode xn in nodeList)//遍历节点
                {
                    XmlElement xe = (XmlElement)xn; // 此时当前节点为 xn

                    bool OKA = true;
                    // Each entry needs all four child elements; a missing one yields null and
                    // throws.
                    string imgPath = xn["imgPath"].InnerText;
                    string URL = xn["URL"].InnerText;
                    string AppName = xn["AppName"].InnerText;
                    string Status = xn["Status"].InnerText;

                    // Same path checks as in AddXmlNode, since these values become file names here
                    // too.
                    if (!IsPlainFileName(AppName) || !IsPlainFileName(URL.Substring(URL.LastIndexOf('.') + 1)))
                    {
                        continue;
                    }

                    // A row whose first cell equals AppName marks the entry as already listed, so
                    // it is not added twice.
                    if (lstv.Items.Count > 0)
                    {
                        foreach (ListViewItem lv in lstv.Items)
                        {
                            if (Convert.ToString(lv.SubItems[0].Text) == AppName)
                            {
                                OKA = false;
                            }
                        }
                    }

                    if (OKA == true)
                    {


                        ImageList imgAppIconLst = new ImageList();
                        imgAppIconLst.ImageSize = new System.Drawing.Size(20, 20);
                        imgAppIconLst.ColorDepth = ColorDepth.Depth32Bit;
                        imgAppIconLst.Images.Add(System.Drawing.Image.FromFile(imgPath));

                        // Row layout: SubItems[0] is the name from the constructor, [1] the icon,
                        // [2] the progress bar and [3] the status label. UpdateProgressBarMethod,
                        // installApp, Pause and Continue all depend on index 3.
                        EXControls.EXListViewItem item = new EXControls.EXListViewItem(AppName);


                        EXControls.EXControlListViewSubItem sub1 = new EXControls.EXControlListViewSubItem();
                        ProgressBar pBar = new ProgressBar();
                        // The Tag lets the worker thread get from the bar back to its row and from
                        // there to the status label.
                        pBar.Tag = item;
                        pBar.Minimum = 0;
                        HttpDownLoad downFile = new HttpDownLoad();
                        //设置范围  
                        pBar.Maximum = 100;
                        pBar.Step = 1;



                        EXControls.EXControlListViewSubItem sub2 = new EXControls.EXControlListViewSubItem();
                        Label lStatus = new Label();
                        lStatus.Text = Status;
                        // The label's Tag points to the progress-bar cell; the lines after the row
                        // is added follow it to get the bar back.
                        lStatus.Tag = sub1;

                        item.SubItems.Add(new EXMultipleImagesListViewSubItem(new ArrayList(new Image[] { imgAppIconLst.Images[0] }), AppName));
                        item.SubItems.Add(sub1);
                        item.SubItems.Add(sub2);
                        lstv.AddControlToSubItem(pBar, sub1);
                        lstv.AddControlToSubItem(lStatus, sub2);

                        lstv.Items.Add(item);

                        PubAppName = xn["AppName"].InnerText;
                        PubDownUrl = xn["URL"].InnerText;
                        // Keeps the URL's extension with its dot. For example, AppName "Foo" and a
                        // URL ending in "x.apk" give "UserData/AppSetup/Foo.apk".
                        PubAppFileName = @"UserData/AppSetup/" + xn["AppName"].InnerText + PubDownUrl.Remove(0, PubDownUrl.LastIndexOf('.'));

                        Label lbl = lStatus as Label;
                        EXControlListViewSubItem ctlsubitem = lbl.Tag as EXControlListViewSubItem;
                        ProgressBar temp_pb = ctlsubitem.MyControl as ProgressBar;

                        // One thread per row. Its arguments are copied into the array, so later
                        // rows overwriting the Pub* fields do not affect it.
                        Thread procesthread = new Thread(new ParameterizedThreadStart(this.UpdateProgressBarMethod));
                        procesthread.IsBackground = true;
                        procesthread.Start(new Object[] { temp_pb, PubAppFileName, PubAppName, PubDownUrl });

                        lStatus.Text = "等待下载";
                    }
                }
            }
        }

        private void DownAppForm_Load(object sender, EventArgs e)
        {

            if (!File.Exists(xmlPath))
            {
                //创建文件
                FileStream xmlfile = File.Create(xmlPath);
                xmlfile.Close();

                //设定xml文件内容的编码  
                StreamWriter sw = new StreamWriter(xmlPath);
                string mystring = "<?xml version=\"1.0\" encoding=\"gb2312\"?>\r\n<Task>\r\n</Task>";
                sw.Write(mystring);
                sw.Close();
            }
            // Width 0 hides the task panel until setOpenCloseTask opens it.
            panel1.Width = 0;
            webBrowserDownApp.Navigate("http://www.appstore.example/plus/list.php?tid=65");


            // Column order matches the SubItems order built in AddTaskList: name, icon, progress,
            // status.
            lstv.SmallImageList = colimglst;
            lstv.Columns.Add(new EXControls.EXEditableColumnHeader("应用", 100));
            lstv.Columns.Add(new EXControls.EXEditableColumnHeader("图标", 40));
            lstv.Columns.Add(new EXControls.EXColumnHeader("进度", 160));
            lstv.Columns.Add(new EXControls.EXColumnHeader("状态", 100));

        }

        /// <summary>
        /// Runs on a background thread. The lock is held while polling, so other download threads
        /// wait on the lock itself, and whichever acquires it after thre clears takes the slot
        /// next.
        /// </summary>
        private void UpdateProgressBarMethod(Object ob)
        {
            Object pb = (ob as object[]).GetValue(0);
            string PubAppFileName = (string)(ob as object[]).GetValue(1);
            string PubAppName = (string)(ob as object[]).GetValue(2);
            string PubDownUrl = (string)(ob as object[]).GetValue(3);

            lock (threLock)
            {
                while (thre)
                {
                    Thread.Sleep(500);
                }
                thre = true;
            }
            ProgressBar pb1 = (ProgressBar)pb;

            // A bar left at its maximum is reset before it is reused.
            if (pb1.Value == pb1.Maximum)
                pb1.Value = 0;
            ListViewItem lItem = (ListViewItem)pb1.Tag;
            Label lStatus = (Label)((EXControlListViewSubItem)lItem.SubItems[3]).MyControl;

            HttpDownLoad downFile = new HttpDownLoad();

            PropertyClass.TipMess = "开始下载" + PubAppName;
            // The download reports progress through the bar and label; its bool result decides
            // whether extraction and install follow.
            bool kk = downFile.httpDownFile(PubDownUrl, PubAppFileName, pb1, lStatus);

            //解压或拷贝目录并安装
            if (kk == true)
            {
                del_do_changetxt fb = new del_do_changetxt(ChangeTextMethod);
                lStatus.BeginInvoke(fb, lStatus, "下载完成");

                ZipClass zc = new ZipClass();
                // Compares the text after the last '.': "UserData/AppSetup/Foo.zip" gives "zip".
                if (PubAppFileName.Remove(0, PubAppFileName.LastIndexOf(".") + 1) == "zip")
                {
                    lStatus.BeginInvoke(fb, lStatus, "开始解压");
                    try
                    {
                        // Removes an earlier extraction so that old files do not mix with the new
                        // ones.
                        if (Directory.Exists(@"UserData/AppSetup/" + PubAppName))
                        {
                            Directory.Delete(@"UserData/AppSetup/" + PubAppName, true);
                        }

                        if (zc.UnZip(PubAppFileName, @"UserData/AppSetup/" + PubAppName, pb1))
                        {
                            // Keeps the archive path, because the loop below may point
                            // PubAppFileName at setup.apk instead.
                            string oldapkfile = PubAppFileName;
                            DirectoryInfo TheFolder = new DirectoryInfo(@"UserData/AppSetup/" + PubAppName);
                            foreach (FileInfo NextFile in TheFolder.GetFiles())
                            {
                                // An .apk found in the archive is renamed to setup.apk, and the
                                // path handed to the installer changes to that file.
                                if (NextFile.Name.Remove(0, NextFile.Name.LastIndexOf(".") + 1) == "apk")
                                {
                                    File.Move(@"UserData/AppSetup/" + PubAppName + @"/" + NextFile.Name, @"UserData/AppSetup/" + PubAppName + @"/setup.apk");
                                    PubAppFileName = @"UserData/AppSetup/" + PubAppName + @"/setup.apk";
                                }

                                if (NextFile.Name.Remove(0, NextFile.Name.LastIndexOf(".") + 1) == "cfg")
                                {
                                    // .cfg files are copied into the InputMapper folder under the
                                    // data path, overwriting any existing copy.
                                    File.Copy(@"UserData/AppSetup/" + PubAppName + @"/" + NextFile.Name, PublicMethod.GetDataPath() + @"UserData/InputMapper/" + NextFile.Name, true);
                                                         }
                                if (NextFile.Name.Remove(0, NextFile.Name.LastIndexOf(".") + 1) == "txt")
                                {
                                    //文档提示
                                    ConfigIniClass myConfig = new ConfigIniClass();
                                    // .txt files are opened in Notepad only when the Show
                                    // section's AppHelp value reads "true".
                                    if (myConfig.ReadValue("Show", "AppHelp") == "true")
                                    {
                                        Process.Start("notepad.exe", "\"" + @"UserData/AppSetup/" + PubAppName + @"/" + NextFile.Name + "\"");
                                    }
                                }
                            }

                            // Deletes the downloaded archive only after a successful extraction.
                            File.Delete(oldapkfile);
                        }

                        lStatus.BeginInvoke(fb, lStatus, "等待安装");
                    }
                    catch (Exception ee)
                    {
                        // Shown from the worker thread; the install thread below still starts.
                        MessageBox.Show("解压时出错" + ee.ToString());
                    }
                }


            //安装apk
                Object[] pvalue2 = new Object[3] { pb, PubAppFileName, PubAppName };
                // Starts after every successful download. The path is setup.apk when the archive
                // held an apk, and otherwise the downloaded file.
                Thread thInstall = new Thread(new ParameterizedThreadStart(this.installApp));
                thInstall.IsBackground = true;
                thInstall.Start(pvalue2);
            }

            // Removes the cache entry whether or not the download succeeded, so a restart will not
            // queue it again.
            DelXmlNode(PubAppName);

            // While paused, the slot stays taken, so the next queued download waits until Continue
            // clears thre.
            if (threPause == false)
            {
                thre = false;
            }
        }

        /// <summary>
        /// Waits for the single install slot the same way downloads wait for theirs, then runs the
        /// install command through AdbRun and reads its output text. "Success" or an already-exists
        /// message counts as installed. An insufficient-storage message launches a helper program
        /// from the setup path, passing the quoted apk path. Any other output leaves the
        /// "installing" status in place.
        /// </summary>
        private void installApp(object ob)
        {
            string apkPath = (string)(ob as object[]).GetValue(1);
            ProgressBar pb1 = (ProgressBar)(ob as object[]).GetValue(0);
            string PubAppName = (string)(ob as object[]).GetValue(2);

            ListViewItem lItem = (ListViewItem)pb1.Tag;
            Label lStatus = (Label)((EXControlListViewSubItem)lItem.SubItems[3]).MyControl;
            del_do_changetxt fb = new del_do_changetxt(ChangeTextMethod);

            lock (threInstallLock)
            {
                while (threInstall)
                {
                    Thread.Sleep(500);
                }
                threInstall = true;
            }

            lStatus.BeginInvoke(fb, lStatus, "正在安装");
            PropertyClass.TipMess =PubAppName + "开始安装";
            AdbRun adbR = new AdbRun();
            string rstr = adbR.AdbInstallAppCommand(apkPath);

            if (rstr.IndexOf("Success") >= 0 || rstr.IndexOf("INSTALL_FAILED_ALREADY_EXISTS") >= 0)
            {
                lStatus.BeginInvoke(fb, lStatus, "安装成功");
                PropertyClass.TipMess = PubAppName + "安装成功";
            }
            else
            {
                if (rstr.IndexOf("INSTALL_FAILED_INSUFFICIENT_STORAGE") >= 0)
                {
                    lStatus.BeginInvoke(fb, lStatus, "再次尝试安装");

                    PropertyClass.TipMess = PubAppName + "安装异常,再次尝试安装";
                    System.Diagnostics.Process.Start(PublicMethod.GetSetupPath() + "HD-ApkHandler.exe", "\"" + apkPath + "\"");
                    lStatus.BeginInvoke(fb, lStatus, "尝试其它安装");
                    PropertyClass.TipMess = PubAppName + "安装结束";
                }
            }

            if (threPause == false)
            {
                threInstall = false;
            }
        }

        //通过委托改变界面上的状态文本
        private void ChangeTextMethod(Label l, string text)
        {
            l.Text = text;
        }

        /// <summary>
        /// Opening the panel (width 400) sets the Continue and Pause buttons from threPause. Delete
        /// stays disabled until a row is selected.
        /// </summary>
        public void setOpenCloseTask()
        {
            if (panel1.Width == 400)
            {
                panel1.Width = 0;

                toolBuGoTask.Enabled = false;
                toolBuStopTask.Enabled = false;
                toolBuDelTask.Enabled = false;
            }
            else
            {
                panel1.Width = 400;
                if (threPause)
                {
                    toolBuGoTask.Enabled = true;
                    toolBuStopTask.Enabled = false;
                }
                else
                {
                    toolBuGoTask.Enabled = false;
                    toolBuStopTask.Enabled = true;
                }
                toolBuDelTask.Enabled = false;
            }
        }

        /// <summary>
        /// Animates the icon flying toward the bottom-left: 50 steps of 20 ms, moving left by x1/50
        /// and down by (490-y1)/50 and shrinking 1 px each step. For example, a cursor at (300,200)
        /// gives x1 = 275 and y1 = 175, which means steps of 5 and 6 (315/50 in integer division),
        /// ending near (30,469). The size is then reset to 50x50 and the box hidden.
        /// </summary>
        private void pic(object imgurl)
        {
            picAppLogo.Visible = true;

            int x1 = this.PointToClient(Cursor.Position).X-25;
            int y1 = this.PointToClient(Cursor.Position).Y-25;
            picAppLogo.Location = new Point(x1, y1);
            picAppLogo.Image = System.Drawing.Image.FromFile(((string)imgurl));
            for (int i = 0; i < 50; i++)
            {
                picAppLogo.Location = new Point(x1 - i * (x1 / 50), y1 + i * ((490 - y1) / 50));

                picAppLogo.Size = new Size(picAppLogo.Size.Width - 1, picAppLogo.Size.Height - 1);

                Thread.Sleep(20);
                Application.DoEvents();
            }
            picAppLogo.Size = new Size(50, 50);
            picAppLogo.Visible = false;
        }

        /// <summary>
        /// Each report sets Step to CurrentProgress, and PerformStep adds it to Value, which
        /// ProgressBar caps at Maximum. When a report has zero progress and the bar is full, it is
        /// reset and hidden.
        /// </summary>
        private void webBrowserDownApp_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            proBarDown.Visible = true;
            if (e.CurrentProgress > 0 && e.MaximumProgress > 0)
            {
                proBarDown.Maximum = Convert.ToInt32(e.MaximumProgress);
                proBarDown.Step = Convert.ToInt32(e.CurrentProgress);
                proBarDown.PerformStep();
            }
            else
            {
                if (Convert.ToInt32(proBarDown.Value) == proBarDown.Maximum)
                {
                    proBarDown.Value = 0;
                    proBarDown.Visible = false;
                }
            }
        }

        /// <summary>
        /// Removes only the list row; the cache entry and any running thread are untouched.
        /// </summary>
        private void ToolDelTask_Click(object sender, EventArgs e)
        { 
            if (lstv.SelectedItems.Count > 0)
            {
                lstv.SelectedItems[0].Remove();
            }
        }

        private void toolBuIndex_Click(object sender, EventArgs e)
        {
            webBrowserDownApp.Navigate("http://www.appstore.example/plus/list.php?tid=65");
        }

        private void toolBuBack_Click(object sender, EventArgs e)
        {
            webBrowserDownApp.GoBack();
        }

        private void toolBuAhead_Click(object sender, EventArgs e)
        {
            webBrowserDownApp.GoForward();
        }

        private void toolBuRefresh_Click(object sender, EventArgs e)
        {
            webBrowserDownApp.Refresh();
        }

        private void toolBuVTask_Click(object sender, EventArgs e)
        {
            setOpenCloseTask();
        }

        /// <summary>
        /// Changes paused statuses back to waiting and clears all three flags, so queued download
        /// and install threads can take their slots.
        /// </summary>
        private void toolBuGoTask_Click(object sender, EventArgs e)
        {

            if (lstv.Items.Count > 0)
            {
                foreach (ListViewItem lv in lstv.Items)
                {
                    Label lStatus = (Label)((EXControlListViewSubItem)lv.SubItems[3]).MyControl;
                    if (lStatus.Text == "暂停下载")
                    {
                        lStatus.Text = "等待下载";
                    }

                    if (lStatus.Text == "暂停安装")
                    {
                        lStatus.Text = "等待安装";
                    }
                }

            }
            thre = false;
            threInstall = false;
            threPause = false;


            // The toggle assumes the two buttons are in opposite states, as setOpenCloseTask and
            // Pause leave them.
            toolBuGoTask.Enabled = !toolBuGoTask.Enabled;
            toolBuStopTask.Enabled = !toolBuStopTask.Enabled;
        }

        /// <summary>
        /// Running downloads and installs are not stopped; threPause only keeps their slots taken
        /// when they finish, which holds back the next ones.
        /// </summary>
        private void toolBuStopTask_Click(object sender, EventArgs e)
        {
            if (lstv.Items.Count > 0)
            {
                foreach (ListViewItem lv in lstv.Items)
                {
                    Label lStatus = (Label)((EXControlListViewSubItem)lv.SubItems[3]).MyControl;
                    if (lStatus.Text == "等待下载")
                    {
                        lStatus.Text = "暂停下载";
                    }
                    if (lStatus.Text == "等待安装")
                    {
                        lStatus.Text = "暂停安装";
                    }
                }
            }
            threPause = true;


            toolBuGoTask.Enabled = !toolBuGoTask.Enabled;
            toolBuStopTask.Enabled = !toolBuStopTask.Enabled;
        }

        private void toolBuDelTask_Click_1(object sender, EventArgs e)
        {
            if (lstv.SelectedItems.Count > 0)
            {
                lstv.SelectedItems[0].Remove();
            }
        }

        private void toolBuOpenTask_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", @"UserData/AppSetup");
        }



        /// <summary>
        /// Delete is enabled only while a row is selected.
        /// </summary>
        private void lstv_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstv.SelectedItems.Count > 0)
            {

                toolBuDelTask.Enabled = true;

            }
            else
            {

                toolBuDelTask.Enabled = false;
            }
        }

        /// <summary>
        /// The context menu is attached only when the right-click lands on a row.
        /// </summary>
        private void lstv_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (lstv.GetItemAt(e.X, e.Y) != null)
                {
                    lstv.ContextMenuStrip = contextMenuStrip1;
                }
                else
                {
                    lstv.ContextMenuStrip = null;
                }
            }
        }

        /// <summary>
        /// Links that would open a new window are suppressed entirely.
        /// </summary>
        private void webBrowserDownApp_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Stops the browser from downloading apk or zip files itself; those links are handled
        /// through Document_MouseUp instead.
        /// </summary>
        private void webBrowserDownApp_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            string url0 = e.Url.ToString();
            if (url0.EndsWith("apk") || url0.EndsWith("zip"))
                e.Cancel = true;
        }

        /// <summary>
        /// Adds the mouse-up handler to each document as it finishes loading.
        /// </summary>
        private void webBrowserDownApp_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            webBrowserDownApp.Document.MouseUp += new HtmlElementEventHandler(Document_MouseUp);
            
        }

        /// <summary>
        /// Reads a custom "url" attribute from the clicked element. Non-download urls are navigated
        /// to. For download urls, the element id minus its first four characters selects an image
        /// element "img" + suffix, whose src becomes the icon URL and whose alt becomes the app
        /// name. For example, id "abcd42" leads to "img42".
        /// </summary>
        void Document_MouseUp(object sender, HtmlElementEventArgs e)
        {
            string url = webBrowserDownApp.Document.ActiveElement.GetAttribute("url");
            if (url == this.oldUrl) return;
            //判断当前的Url是否为列表或首页
            if (url == "")
            {
                this.oldUrl = url;
            }
            else
            {
                if (!url.EndsWith("apk") && !url.EndsWith("zip"))//如果不是下载页面，是列表页面，那么进入显示
                {
                    this.webBrowserDownApp.Navigate(url);
                    this.oldUrl = url;
                }
                else
                {
                    if (url.EndsWith("apk") || url.EndsWith("zip"))
                    {
                        string id = this.webBrowserDownApp.Document.ActiveElement.GetAttribute("id").Substring(4);
                        string imgUrl = webBrowserDownApp.Document.GetElementById("img" + id).GetAttribute("src");
                        string appName = webBrowserDownApp.Document.GetElementById("img" + id).GetAttribute("alt");
                        //存储任务
                        this.AddXmlNode(imgUrl, url, appName);
                        this.oldUrl = url;
                    }
                  
                }
            }
        }



        #region Windows Form Designer generated code

        /// <summary>
        /// panel1 (task list) is docked right behind splitter1, and panel2 fills the rest with the
        /// browser, the page-load bar and the animated icon. The Continue, Pause and Delete buttons
        /// start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownAppForm));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.proBarDown = new System.Windows.Forms.ProgressBar();
            this.picAppLogo = new System.Windows.Forms.PictureBox();
            this.webBrowserDownApp = new System.Windows.Forms.WebBrowser();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lstv = new EXControls.EXListView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolBuIndex = new System.Windows.Forms.ToolStripButton();
            this.toolBuBack = new System.Windows.Forms.ToolStripButton();
            this.toolBuAhead = new System.Windows.Forms.ToolStripButton();
            this.toolBuRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolBuSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBuVTask = new System.Windows.Forms.ToolStripButton();
            this.toolBuGoTask = new System.Windows.Forms.ToolStripButton();
            this.toolBuStopTask = new System.Windows.Forms.ToolStripButton();
            this.toolBuDelTask = new System.Windows.Forms.ToolStripButton();
            this.toolBuOpenTask = new System.Windows.Forms.ToolStripButton();
            this.colimglst = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolDelTask = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAppLogo)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel2);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitter1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(920, 497);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(920, 535);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.proBarDown);
            this.panel2.Controls.Add(this.picAppLogo);
            this.panel2.Controls.Add(this.webBrowserDownApp);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(752, 497);
            this.panel2.TabIndex = 2;
            // 
            // proBarDown
            // 
            this.proBarDown.Dock = System.Windows.Forms.DockStyle.Top;
            this.proBarDown.Location = new System.Drawing.Point(0, 0);
            this.proBarDown.Name = "proBarDown";
            this.proBarDown.Size = new System.Drawing.Size(752, 3);
            this.proBarDown.TabIndex = 2;
            // 
            // picAppLogo
            // 
            this.picAppLogo.Location = new System.Drawing.Point(325, 317);
            this.picAppLogo.Name = "picAppLogo";
            this.picAppLogo.Size = new System.Drawing.Size(70, 70);
            this.picAppLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAppLogo.TabIndex = 1;
            this.picAppLogo.TabStop = false;
            this.picAppLogo.Visible = false;
            // 
            // webBrowserDownApp
            // 
            this.webBrowserDownApp.AllowWebBrowserDrop = false;
            this.webBrowserDownApp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserDownApp.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserDownApp.Location = new System.Drawing.Point(0, 0);
            this.webBrowserDownApp.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserDownApp.Name = "webBrowserDownApp";
            this.webBrowserDownApp.ScriptErrorsSuppressed = true;
            this.webBrowserDownApp.Size = new System.Drawing.Size(752, 497);
            this.webBrowserDownApp.TabIndex = 0;
            this.webBrowserDownApp.WebBrowserShortcutsEnabled = false;
            this.webBrowserDownApp.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserDownApp_DocumentCompleted);
            this.webBrowserDownApp.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowserDownApp_Navigating);
            this.webBrowserDownApp.NewWindow += new System.ComponentModel.CancelEventHandler(this.webBrowserDownApp_NewWindow);
            this.webBrowserDownApp.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.webBrowserDownApp_ProgressChanged);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(752, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 497);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lstv);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(755, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(165, 497);
            this.panel1.TabIndex = 0;
            // 
            // lstv
            // 
            this.lstv.ControlPadding = 4;
            this.lstv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv.FullRowSelect = true;
            this.lstv.GridLines = true;
            this.lstv.Location = new System.Drawing.Point(0, 0);
            this.lstv.Name = "lstv";
            this.lstv.OwnerDraw = true;
            this.lstv.Scrollable = false;
            this.lstv.Size = new System.Drawing.Size(165, 497);
            this.lstv.TabIndex = 1;
            this.lstv.UseCompatibleStateImageBehavior = false;
            this.lstv.View = System.Windows.Forms.View.Details;
            this.lstv.SelectedIndexChanged += new System.EventHandler(this.lstv_SelectedIndexChanged);
            this.lstv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstv_MouseDown);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBuIndex,
            this.toolBuBack,
            this.toolBuAhead,
            this.toolBuRefresh,
            this.toolStripSeparator1,
            this.toolStripTextBox1,
            this.toolBuSearch,
            this.toolStripSeparator2,
            this.toolBuVTask,
            this.toolBuGoTask,
            this.toolBuStopTask,
            this.toolBuDelTask,
            this.toolBuOpenTask});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(488, 38);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolBuIndex
            // 
            this.toolBuIndex.Image = global::GL_DownApp.Properties.Resources.index;
            this.toolBuIndex.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBuIndex.Name = "toolBuIndex";
            this.toolBuIndex.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBuIndex.Size = new System.Drawing.Size(35, 35);
            this.toolBuIndex.Text = "主页";
            this.toolBuIndex.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBuIndex.Click += new System.EventHandler(this.toolBuIndex_Click);
            // 
            // toolBuBack
            // 
            this.toolBuBack.Image = global::GL_DownApp.Properties.Resources.back;
            this.toolBuBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBuBack.Name = "toolBuBack";
            this.toolBuBack.Size = new System.Drawing.Size(35, 35);
            this.toolBuBack.Text = "返回";
            this.toolBuBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBuBack.Click += new System.EventHandler(this.toolBuBack_Click);
            // 
            // toolBuAhead
            // 
            this.toolBuAhead.Image = global::GL_DownApp.Properties.Resources.Ahead;
            this.toolBuAhead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBuAhead.Name = "toolBuAhead";
            this.toolBuAhead.Size = new System.Drawing.Size(35, 35);
            this.toolBuAhead.Text = "前进";
            this.toolBuAhead.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBuAhead.Click += new System.EventHandler(this.toolBuAhead_Click);
            // 
            // toolBuRefresh
            // 
            this.toolBuRefresh.Image = global::GL_DownApp.Properties.Resources.Refresh;
            this.toolBuRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBuRefresh.Name = "toolBuRefresh";
            this.toolBuRefresh.Size = new System.Drawing.Size(35, 35);
            this.toolBuRefresh.Text = "刷新";
            this.toolBuRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBuRefresh.Click += new System.EventHandler(this.toolBuRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 38);
            this.toolStripTextBox1.Visible = false;
            // 
            // toolBuSearch
            // 
            this.toolBuSearch.Image = global::GL_DownApp.Properties.Resources.Search;
            this.toolBuSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBuSearch.Name = "toolBuSearch";
            this.toolBuSearch.Size = new System.Drawing.Size(35, 35);
            this.toolBuSearch.Text = "搜索";
            this.toolBuSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolBuSearch.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
            this.toolStripSeparator2.Visible = false;
            // 
            // toolBuVTask
            // 
            this.toolBuVTask.Image = global::GL_DownApp.Properties.Resources.task;
            this.toolBuVTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBuVTask.Name = "toolBuVTask";
            this.toolBuVTask.Size = new System.Drawing.Size(75, 35);
            this.toolBuVTask.Text = "查看任务";
            this.toolBuVTask.Click += new System.EventHandler(this.toolBuVTask_Click);
            // 
            // toolBuGoTask
            // 
            this.toolBuGoTask.Enabled = false;
            this.toolBuGoTask.Image = global::GL_DownApp.Properties.Resources.goTask;
            this.toolBuGoTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBuGoTask.Name = "toolBuGoTask";
            this.toolBuGoTask.Size = new System.Drawing.Size(51, 35);
            this.toolBuGoTask.Text = "继续";
            this.toolBuGoTask.Click += new System.EventHandler(this.toolBuGoTask_Click);
            // 
            // toolBuStopTask
            // 
            this.toolBuStopTask.Enabled = false;
            this.toolBuStopTask.Image = global::GL_DownApp.Properties.Resources.stopTask;
            this.toolBuStopTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBuStopTask.Name = "toolBuStopTask";
            this.toolBuStopTask.Size = new System.Drawing.Size(51, 35);
            this.toolBuStopTask.Text = "暂停";
            this.toolBuStopTask.Click += new System.EventHandler(this.toolBuStopTask_Click);
            // 
            // toolBuDelTask
            // 
            this.toolBuDelTask.Enabled = false;
            this.toolBuDelTask.Image = global::GL_DownApp.Properties.Resources.delTask;
            this.toolBuDelTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBuDelTask.Name = "toolBuDelTask";
            this.toolBuDelTask.Size = new System.Drawing.Size(51, 35);
            this.toolBuDelTask.Text = "删除";
            this.toolBuDelTask.Click += new System.EventHandler(this.toolBuDelTask_Click_1);
            // 
            // toolBuOpenTask
            // 
            this.toolBuOpenTask.Image = global::GL_DownApp.Properties.Resources.openTask;
            this.toolBuOpenTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBuOpenTask.Name = "toolBuOpenTask";
            this.toolBuOpenTask.Size = new System.Drawing.Size(111, 35);
            this.toolBuOpenTask.Text = "打开下载文件夹";
            this.toolBuOpenTask.Click += new System.EventHandler(this.toolBuOpenTask_Click);
            // 
            // colimglst
            // 
            this.colimglst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("colimglst.ImageStream")));
            this.colimglst.TransparentColor = System.Drawing.Color.Transparent;
            this.colimglst.Images.SetKeyName(0, "down");
            this.colimglst.Images.SetKeyName(1, "up");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolDelTask});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 26);
            // 
            // ToolDelTask
            // 
            this.ToolDelTask.Name = "ToolDelTask";
            this.ToolDelTask.Size = new System.Drawing.Size(122, 22);
            this.ToolDelTask.Text = "删除任务";
            this.ToolDelTask.Click += new System.EventHandler(this.ToolDelTask_Click);
            // 
            // DownAppForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 535);
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "DownAppForm";
            this.Text = "DownAppForm";
            this.Load += new System.EventHandler(this.DownAppForm_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAppLogo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolBuBack;
        private System.Windows.Forms.ToolStripButton toolBuAhead;
        private System.Windows.Forms.ToolStripButton toolBuRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripButton toolBuSearch;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.WebBrowser webBrowserDownApp;
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// Task panel whose width setOpenCloseTask toggles between 0 and 400.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton toolBuIndex;
        /// <summary>
        /// Task rows; each row's SubItems[3] hosts the status label that the worker threads update.
        /// </summary>
        private EXControls.EXListView lstv;
        private System.Windows.Forms.ImageList colimglst;
        /// <summary>
        /// Icon shown only during the fly animation in pic.
        /// </summary>
        private System.Windows.Forms.PictureBox picAppLogo;
        /// <summary>
        /// Three-pixel strip docked at the top that shows page-load progress.
        /// </summary>
        private System.Windows.Forms.ProgressBar proBarDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolBuVTask;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolDelTask;
        private System.Windows.Forms.ToolStripButton toolBuStopTask;
        private System.Windows.Forms.ToolStripButton toolBuDelTask;
        private System.Windows.Forms.ToolStripButton toolBuOpenTask;
        private System.Windows.Forms.ToolStripButton toolBuGoTask;
    }
}
