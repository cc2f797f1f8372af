using System.IO;
using System.Net;
using System.Windows.Forms;

namespace GL_PublicClass.ItemClass
{
    /// <summary>
    /// 文件下载，界面线程和后台线程都可调用
    /// </summary>
    public class HttpDownLoad
    {
        /// <summary>
        /// 下载url到fileName，进度显示在进度条和标签上
        /// </summary>
        /// <returns>返回True，下载成功，返回False,下载失败</returns>
        public bool httpDownFile(string url, string fileName, ProgressBar prog, Label label1)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream st = response.GetResponseStream())
                using (Stream so = new FileStream(fileName, FileMode.Create))
                {
                    // ContentLength is -1 when the server sends no length, and the progress then
                    // stays at 0%.
                    long totalBytes = response.ContentLength;
                    long totalDownloadedByte = 0;
                    // Starts at -1 so the first chunk always reports, even at 0%.
                    int percent = -1;
                    byte[] by = new byte[1024];
                    int osize;
                    while ((osize = st.Read(by, 0, by.Length)) > 0)
                    {
                        so.Write(by, 0, osize);
                        totalDownloadedByte += osize;
                        // Multiplying before dividing keeps integer precision, e.g. 512000 of
                        // 1024000 bytes gives 50. Redrawing only when the whole percent changes
                        // limits the updates to at most 101.
                        int now = totalBytes > 0 ? (int)(totalDownloadedByte * 100 / totalBytes) : 0;
                        if (now != percent)
                        {
                            percent = now;
                            ShowProgress(prog, label1, percent);
                        }
                    }
                }
                return true;
            }
            catch
            {
                // Any error returns false, and whatever was already written stays in fileName.
                return false;
            }
        }

        private void ShowProgress(ProgressBar prog, Label label1, int percent)
        {
            MethodInvoker show = delegate
            {
                // Maximum is set before Value, because a Value above Maximum throws.
                prog.Maximum = 100;
                prog.Value = percent;
                label1.Text = "下载进度" + percent + "%";
            };
            if (prog.InvokeRequired)
            {
                // Invoke blocks the download thread until the UI thread has applied the update.
                prog.Invoke(show);
            }
            else
            {
                show();
                // On the UI thread nothing else repaints during the read loop, so pending messages
                // are pumped, but only when a message loop is running.
                if (Application.MessageLoop) Application.DoEvents();
            }
        }
    }
}
