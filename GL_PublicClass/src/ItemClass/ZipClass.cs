/*
 * Wraps the Ionic.Zip library: Zip packs a list of files into one archive, and UnZip extracts
 * every entry while advancing a progress bar. Entry names use Encoding.Default, the system ANSI
 * code page, both when writing and when reading. UnZip can run on a worker thread because
 * OnBarThread marshals each bar change to the bar's UI thread.
 */
using System;
using System.Text;
using Ionic.Zip;
using System.Windows.Forms;
using System.IO;

namespace GL_PublicClass.ItemClass
{
    public class ZipClass
    {
        #region 压缩文件
        /// <summary>
        /// 压缩文件
        /// </summary>
        /// <param name="fileToZips">以string[]形式存放多个文件路径</param>
        /// <param name="zipedFile">准备压缩后的文件路径及名称（注意生成的文件扩展名你自己可以决定）</param>
        public void Zip(string[] fileToZips, string zipedFile)
        {
            using (ZipFile zip = new ZipFile(zipedFile, Encoding.Default))
            {
                foreach (string fileToZip in fileToZips)
                {
                    using (FileStream fs = new FileStream(fileToZip, FileMode.Open, FileAccess.Read))
                    {
                        byte[] buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, buffer.Length);
                        //获取要压缩文件的名称
                        string entryName = fileToZip.Substring(fileToZip.LastIndexOf("\\") + 1);
                        // Each file is read whole into memory and stored under the part after its
                        // last backslash, so C:\a\b.txt becomes b.txt and folder structure is
                        // dropped.
                        zip.AddEntry(entryName, buffer);
                    }
                }
                zip.Save();
            }
        }
        #endregion
        #region 解压缩文件
        /// <summary>
        /// 解压缩文件
        /// </summary>
        public bool UnZip(string zipName,string UnPath,ProgressBar bar)
        {
            // Any exception stops extraction and returns false; entries already written stay on
            // disk.
            try
            {
                using (ZipFile zip = new ZipFile(zipName, Encoding.Default))
                {
                    // Maximum is the entry count and k starts at 1, so with three entries Value
                    // reads 1, 2, 3 and ends at Maximum.
                    OnBarThread(bar, delegate { bar.Maximum = zip.Count; });
                    int k =1;
                    foreach (ZipEntry e in zip)
                    {
                        e.Extract(UnPath);
                        // Invoke runs the delegate synchronously, so it reads k before the k++
                        // below changes it.
                        OnBarThread(bar, delegate { bar.Value = k; });
                        k++;
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
            
        }

        /// <summary>
        /// 在进度条的界面线程上改变它：下载线程也调用UnZip
        /// </summary>
        private static void OnBarThread(ProgressBar bar, MethodInvoker change)
        {
            // On the bar's own thread InvokeRequired is false and the change runs directly; from
            // another thread Invoke blocks until the UI thread has applied it.
            if (bar.InvokeRequired)
            {
                bar.Invoke(change);
            }
            else
            {
                change();
            }
        }
        #endregion
    }
}
