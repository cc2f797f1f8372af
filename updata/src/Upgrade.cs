/*
 * Checks a remote text file for a newer release and, when it finds one, shows its version and
 * notes so the user can download and run the installer. On load, GetPage fetches the file, and the
 * values between the GeiLiVer, NewDownUrl and info tags are cut out by index arithmetic. The
 * download link is kept in the url field, which butNow_Click later hands to DownloadFile.
 * DownloadFile streams the file to disk with progress, then runs it and closes the form once that
 * process exits.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace 给力助手升级程序
{
    public partial class Upgrade : Form
    {
        public Upgrade()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set by Upgrade_Load only when a newer version is found; an empty value makes
        /// butNow_Click do nothing.
        /// </summary>
        string url = "";
        private void Upgrade_Load(object sender, EventArgs e)
        {
            string NowVerUrl = @"http://www.vendor.example/geili/ver1.1.3.txt";
            string NewVer = GetPage(NowVerUrl, Encoding.UTF8);
            // GetPage returns an empty string on any failure, so an unreachable server just closes
            // the form.
            if (NewVer != "")
            {
                try
                {
                    // Adding 10, the length of "<GeiLiVer>", moves past the opening tag; if a tag
                    // is missing, IndexOf gives -1, Substring throws and the catch below reports
                    // it.
                    int i = NewVer.IndexOf("<GeiLiVer>") + 10;
                    int n = NewVer.IndexOf("</GeiLiVer>") - i;
                    if (NewVer.Substring(i, n) != "1.1.3")
                    {
                        string[] AllVer = NewVer.Substring(i, n).Split('.');
                        string[] NowVer = "1.1.3".Split('.');
                        // Compares major, then minor, then patch, and closes at the first part
                        // that is lower. For example, "1.0.9" closes on the minor part (0 < 1),
                        // while "1.2.0" and "2.0.0" fall through to show the update.
                        if (Convert.ToInt32(AllVer[0]) < Convert.ToInt32(NowVer[0])) { Close(); return; }
                        if (Convert.ToInt32(AllVer[0]) == Convert.ToInt32(NowVer[0]))
                        {
                            if (Convert.ToInt32(AllVer[1]) < Convert.ToInt32(NowVer[1])) { Close(); return; }
                            if (Convert.ToInt32(AllVer[1]) == Convert.ToInt32(NowVer[1]))
                                if (Convert.ToInt32(AllVer[2]) < Convert.ToInt32(NowVer[2])) { Close(); return; }
                        }
                        // 12 and 6 below are the lengths of the opening NewDownUrl and info tags.
                        int y = NewVer.IndexOf("<NewDownUrl>") + 12;
                        int x = NewVer.IndexOf("</NewDownUrl>") - y;
                        url = NewVer.Substring(y, x);

                        int j = NewVer.IndexOf("<info>") + 6;   //更新内容
                        int m = NewVer.IndexOf("</info>") - j;

                        {
                            labNewVer.Text = "最新版本: " + NewVer.Substring(i, n);
                            textBoxInfo.Text = "更新内容:\n\t" + NewVer.Substring(j, m);
                            this.Visible = true;
                            this.Focus();
                        }
                    }
                    else
                        Close();
                }
                catch (Exception f)
                {
                    MessageBox.Show("你的升级程序出错！" + f);
                }
            }
            else
                Close();
        }
        public static string GetPage(string url, Encoding encoding)
        {
            HttpWebRequest req = null;
            HttpWebResponse rsp = null;
            System.IO.StreamReader reader = null;
            try
            {
                string html;
                req = (HttpWebRequest)WebRequest.Create(url);
                req.UserAgent = "geili.vendor.example";
                // The timeout is in milliseconds, so 20 seconds. With redirects disabled, a 3xx
                // reply is not OK and yields the empty result.
                req.Timeout = 20000;
                req.AllowAutoRedirect = false;
                rsp = (HttpWebResponse)req.GetResponse();

                // The body is read only for a 200 reply whose declared length is under 1 MiB (1024
                // * 1024 bytes); an unknown length (-1) also passes.
                if (rsp.StatusCode == HttpStatusCode.OK && rsp.ContentLength < 1024 * 1024)
                {
                    reader = new System.IO.StreamReader(rsp.GetResponseStream(), encoding);
                    html = reader.ReadToEnd();
                    return html;
                }
            }
            catch { }
            finally
            {
                if (rsp != null) { rsp.Close(); rsp = null; }
                if (reader != null) reader.Close();
                if (req != null) req = null;
            }

            return string.Empty;
        }
        private void butNext_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void DownloadFile(string URL, string filename, ProgressBar prog, Label label1)
        {
            float percent = 0;
            try
            {
                HttpWebRequest Myrq = (HttpWebRequest)HttpWebRequest.Create(URL);
                HttpWebResponse myrp = (HttpWebResponse)Myrq.GetResponse();
                long totalBytes = myrp.ContentLength;
                // The bar only tracks real bytes when the server sends a length, since otherwise
                // Maximum cannot be set.
                if (prog != null && totalBytes > 0)
                {
                    prog.Maximum = (int)totalBytes;
                }
                Stream st = myrp.GetResponseStream();
                Stream so = new FileStream(filename, FileMode.Create);
                long totalDownloadedByte = 0;
                byte[] by = new byte[1024];
                int osize = st.Read(by, 0, by.Length);
                while (osize > 0)
                {
                    totalDownloadedByte = osize + totalDownloadedByte;
                    // Reading runs on the UI thread, so DoEvents lets the form repaint and update
                    // the progress controls between 1 KB chunks.
                    Application.DoEvents();
                    so.Write(by, 0, osize);
                    if (prog != null && totalBytes > 0)
                    {
                        prog.Value = (int)totalDownloadedByte;
                    }
                    osize = st.Read(by, 0, by.Length);

                    percent = (float)totalDownloadedByte / (float)totalBytes * 100;
                    label1.Text = "进度" + percent.ToString() + "%";

                    Application.DoEvents();
                }
                so.Close();
                st.Close();
            }
            catch (System.Exception)
            {
                throw;
            }
            MessageBox.Show("下载成功 ");
            // The downloaded file is started as a process, and WaitForExit blocks this form until
            // the installer ends.
            if (System.IO.File.Exists(filename) != false)
            {
                Process proc = new Process();
                proc.StartInfo.FileName = filename;
                proc.Start();
                proc.WaitForExit();
                Close();
            }
            else
            {
                MessageBox.Show("启动出错，请到蓝手指官网下载 http://www.vendor.example");
            }
        }
        //保存下载
        private void butNow_Click(object sender, EventArgs e)
        {
            progressBar_down.Visible = true;
            lab_prog.Visible = true;
            // Disabling the button stops a second click from starting another download during
            // DoEvents; the finally block re-enables it even when DownloadFile rethrows.
            butNow.Enabled = false;
            try
            {
                if (url != "")
                    DownloadFile(url, Environment.CurrentDirectory + "/给力助手安装程序.exe", progressBar_down, lab_prog);
            }
            finally
            {
                butNow.Enabled = true;
            }
        }

        private void butNext_Click_1(object sender, EventArgs e)
        {
            Close();
        }
    }
}
