/*
 * Supports a Windows Forms tool that manages an Android emulator. It names the OS version, looks
 * for or kills processes by exact name, and downloads files while updating a progress bar and
 * label. It also reads emulator settings from HKLM through RegeditClass, writes file associations
 * under HKCR, pulls a marker-delimited fragment from a web page and DES-encrypts strings to
 * Base64. Every member is static except the config field and Backup_DownSD, which strings most of
 * the others together: it checks install and run state, asks the user through the modal Mess
 * dialog, moves the emulator's two disk folders into a backup folder, downloads two replacement
 * Map files and copies them into place. Registry reads through Get_regedit come back as an empty
 * string on failure, so callers test for that rather than null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Collections;
using Ionic.Zip;

namespace GL_PublicClass.ItemClass
{
    public class PublicMethod
    {
        /// <summary>
        /// Instance state, which is why Backup_DownSD needs a PublicMethod object; that method
        /// records the backup folder path through it.
        /// </summary>
        private ConfigIniClass config = new ConfigIniClass();

        #region 文件关联2
        /// <summary>
        /// Native shell notification; SetLink calls it once all association keys are rewritten,
        /// passing zero item pointers so no particular file is named.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll")]
        public static extern void SHChangeNotify(uint wEventId, uint uFlags, IntPtr dwItem1, IntPtr dwItem2);
        #endregion

        #region 获取系统版本的方法
        /// <summary>
        /// 获取系统版本的方法
        /// </summary>
        /// <returns>系统</returns>
        public static string getSystem()
        {
            // Only Major and Minor are compared, so 6.1 gives "Windows 7" whatever the build; any
            // pair not listed, such as 6.3 or 10.0, falls to the last branch, whose text
            // GetDataPath matches to none of its cases.
            System.Version version = System.Environment.OSVersion.Version;
            string system = "";
            if (version.Major == 5 && version.Minor == 0)
            {
                system = "Windows 2000";
            }
            else if (version.Major == 5 && version.Minor == 1)
            {
                system = "Windows xp";
            }
            else if (version.Major == 5 && version.Minor == 2)
            {
                system = "Windows 2003";
            }
            else if (version.Major == 6 && version.Minor == 0)
            {
                system = "Windows Vista";
            }
            else if (version.Major == 6 && version.Minor == 1)
            {
                system = "Windows 7";
            }
            else if (version.Major == 6 && version.Minor == 2)
            {
                system = "Windows 8";
            }
            else
            {
                system = "你的操作系统为：未知 不符合安装要求";
            }
            return system;
        }
        #endregion

        #region 判断程序是否在运行
        /// <summary>
        /// 判断指定的进程是否运程
        /// </summary>
        /// <param name="strName">进程名称</param>
        /// <returns>有就返回TRUE没有就返回FALSE</returns>
        public static Boolean Detect_Process(String strName)
        {
            // ProcessName carries no ".exe" extension and the comparison is exact and
            // case-sensitive, so pass e.g. "notepad", not "Notepad.exe"; the loop stops at the
            // first match.
            int i = 0;
            Process[] processes = Process.GetProcesses();
            foreach (Process process in processes)
            {
                if (process.ProcessName == strName)
                {
                    i = 1;
                    break;
                }
            }
            if (i == 1) return true; else return false;
        }
        #endregion

        #region 是否杀死模拟器id核心服务进程
        /// <summary>
        /// Every running instance of each of the three listed names is killed, not just the first.
        /// The scan sits in one try, so the first Kill that throws (no access, process already
        /// gone) ends the loop and returns false, possibly leaving later matches running; true
        /// means the whole list was walked without an error.
        /// </summary>
        public static bool Kill_Other_Adb()
        {
            Process[] processes = Process.GetProcesses();
            try
            {
                foreach (Process process in processes)
                {
                    if (process.ProcessName == "sjk_daemon")
                    {
                        process.Kill();
                    }
                    if (process.ProcessName == "wandoujia_helper")
                    {
                        process.Kill();
                    }
                    if (process.ProcessName == "mzw_adb")
                    {
                        process.Kill();
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 是否检查其他进程
        /// <summary>
        /// Looks for the same three names that Kill_Other_Adb kills and returns true at the first
        /// one found; an exception while reading process names also yields false, the same as
        /// finding none.
        /// </summary>
        public static bool NO_KO_Other_Adb()
        {
            Process[] processes = Process.GetProcesses();
            try
            {
                foreach (Process process in processes)
                {
                    if (process.ProcessName == "sjk_daemon")
                    {
                        return true;
                    }
                    if (process.ProcessName == "wandoujia_helper")
                    {
                        return true;
                    }
                    if (process.ProcessName == "mzw_adb")
                    {
                        return true;
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 杀死模拟器进程
        /// <summary>
        /// Kills the emulator's eight component processes by exact name under the same rule as
        /// Kill_Other_Adb: one failing Kill abandons the rest and returns false. Backup_DownSD
        /// calls it when the user agrees to close the emulator.
        /// </summary>
        public static bool Kill_Process()
        {
            Process[] processes = Process.GetProcesses();
            try
            {
                foreach (Process process in processes)
                {
                    if(process.ProcessName=="HD-Service")
                    {
                        process.Kill();
                    }
                    if (process.ProcessName == "HD-Agent")
                    {
                        process.Kill();
                    }
                    if (process.ProcessName == "HD-Frontend")
                    {
                        process.Kill();
                    }
                    if (process.ProcessName == "HD-BlockDevice")
                    {
                        process.Kill();
                    }
                    if (process.ProcessName == "HD-LogRotatorService")
                    {
                        process.Kill();
                    }
                    if (process.ProcessName == "HD-Network")
                    {
                        process.Kill();
                    }
                    if (process.ProcessName == "HD-SharedFolder")
                    {
                        process.Kill();
                    }
                    if (process.ProcessName == "HD-RunApp")
                    {
                        process.Kill();
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 文件下载
        /// <summary>
        /// 文件下载
        /// </summary>
        /// <param name="URL">下载的URL地址</param>
        /// <param name="filename">下载位置－包括文件名（如：d:\\a.rar）</param>
        /// <param name="prog">进度条</param>
        /// <param name="label1">当前下载量显示框[文本框或者标签都行]</param>
        /// <returns>返回True，下载成功，返回False,下载失败</returns>
        public static Boolean DownloadFile(string URL, string filename, ProgressBar prog, Label label1)
        {
            // Runs the whole transfer on the calling thread, and the DoEvents calls keep the form
            // painting while it blocks. Any exception, from the request, the file or the UI
            // controls, is caught and reported only as false.
            float percent = 0;
            try
            {
                HttpWebRequest Myrq = (HttpWebRequest)HttpWebRequest.Create(URL);
                HttpWebResponse myrp = (HttpWebResponse)Myrq.GetResponse();
                long totalBytes = myrp.ContentLength;
                // ContentLength is -1 when the server sends no length, and then the bar is left
                // alone; the int casts assume a length that fits in an int.
                if (prog != null && totalBytes > 0)
                {
                    prog.Maximum = (int)totalBytes;
                }
                Stream st = myrp.GetResponseStream();
                Stream so = new FileStream(filename, FileMode.Create);
                long totalDownloadedByte = 0;
                // Reads in 1 KB chunks until Read returns 0 at the end of the stream; the running
                // total grows by the bytes actually read, not by the buffer size.
                byte[] by = new byte[1024];
                int osize = st.Read(by, 0, by.Length);
                while (osize > 0)
                {
                    totalDownloadedByte = osize + totalDownloadedByte;
                    System.Windows.Forms.Application.DoEvents();
                    so.Write(by, 0, osize);
                    if (prog != null && totalBytes > 0)
                    {
                        prog.Value = (int)totalDownloadedByte;
                    }
                    osize = st.Read(by, 0, by.Length);

                    // Example: 512 of 2048 bytes gives 25 and the label reads "下载进度25%"; since it
                    // uses the running total, the last chunk brings it to 100 when ContentLength
                    // was exact.
                    percent = (float)totalDownloadedByte / (float)totalBytes * 100;
                    label1.Text = "下载进度" + percent.ToString() + "%";
                    System.Windows.Forms.Application.DoEvents();
                }
                so.Close();
                st.Close();
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        #endregion

        #region 文件关联
        /// <summary>
        /// 文件关联
        /// </summary>
        /// <param name="fileTypeName">文件类型显示名称（如：wuna_file）</param>
        /// <param name="fileExt">文件类型扩展名（如：wuna）</param>
        /// <param name="fileIcon">文件关联图标名称（如：B.ico）</param>
        public static void RegFile(string fileTypeName, string fileExt, string fileIcon)
        {
            // Writes nothing if HKCR already has a key for the extension, so an existing
            // association is kept. Otherwise, for fileTypeName "wuna_file" and fileExt "wuna",
            // .wuna gets default value "wuna_file.wuna", that key gets display name "wuna_file",
            // its icon is fileIcon in the startup folder, and its open command starts this
            // executable with the opened file quoted as "%1".
            RegistryKey Reg = Registry.ClassesRoot.OpenSubKey("." + fileExt);
            if (Reg == null)
            {
                Reg = Registry.ClassesRoot.CreateSubKey("." + fileExt);
                Reg.SetValue("", fileTypeName + "." + fileExt);
                Reg.SetValue("Content Type", "application/" + fileExt);
                Reg = Registry.ClassesRoot.CreateSubKey(fileTypeName + "." + fileExt);
                Reg.SetValue("", fileTypeName);
                RegistryKey defaultIcon = Reg.CreateSubKey("DefaultIcon");
                defaultIcon.SetValue("", Application.StartupPath + "\\" + fileIcon);
                defaultIcon = Reg.CreateSubKey(@"shell\open\command");
                defaultIcon.SetValue("", "\"" + Application.ExecutablePath + "\" \"%1\"");
            }
        }

        /// <summary>
        /// 文件关联
        /// </summary>
        /// <param name="ExName">扩展名 如 *.txt</param>
        /// <param name="TypeName">打开方式 如 记事本 txtfile_shell_open</param>
        /// <param name="IconPath">图标 如 c:\a.ico</param>
        /// <param name="AppPath">关联到的程序 如 c:\notepad.exe</param>
        public static void SetLink(string ExName, string TypeName, string IconPath, string AppPath)
        {
            // Each key is created, deleted with its whole tree and created again: DeleteSubKeyTree
            // throws on a missing key, so the first create lets the delete succeed and the result
            // is always an empty key. Any failure, such as lacking rights to HKCR, is swallowed,
            // leaving whatever was written before it.
            try
            {
                RegistryKey root = Registry.ClassesRoot;
                root.CreateSubKey(ExName);
                root.DeleteSubKeyTree(ExName);
                root.CreateSubKey(ExName);
                RegistryKey lnk = root.OpenSubKey(ExName, true);
                lnk.SetValue("", TypeName);
                lnk.SetValue("Content Type", TypeName);

                root.CreateSubKey(TypeName);
                root.DeleteSubKeyTree(TypeName);
                root.CreateSubKey(TypeName);
                RegistryKey WordType = root.OpenSubKey(TypeName, true);
                WordType.SetValue("", TypeName);
                WordType.CreateSubKey("DefaultIcon").SetValue("", IconPath);
                WordType.CreateSubKey(@"shell\Open\Command").SetValue("", "\"" + AppPath + "\" \"%1\"");
                WordType.Close();
                root.Close();
                SHChangeNotify(0x08000000, 0x0000, IntPtr.Zero, IntPtr.Zero);
            }
            catch
            {
            }
        }
        #endregion

        #region 打开URL
        public static void OpenURL(string url)
        {
            // Finds the program behind the http protocol's open command and starts it with url as
            // the only argument. The first double-quoted part of the command is taken as the
            // executable, so "\"C:\b\web.exe\" -- \"%1\"" yields C:\b\web.exe; with no quotes
            // nothing starts, and a missing key throws a NullReferenceException to the caller.
            RegistryKey regkey = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command\");
            string cmd = regkey.GetValue("").ToString();
            Regex re = new Regex("\"([^\"]+)\"");
            MatchCollection mc = re.Matches(cmd);
            string exeCMD = "";
            if (mc.Count > 0)
            {
                exeCMD = mc[0].Groups[1].Value;
                System.Diagnostics.Process.Start(exeCMD, url);
            }
        }
        #endregion

        #region 获取网络文件方法
        /// <summary>
        /// 获取网络文件方法
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="encoding">编码</param>
        /// <param name="start">关键字符串前</param>
        /// <param name="end">关键字符串后</param>
        /// <returns>关键内容</returns>
        public static String GetPage(String url, Encoding encoding, String start, String end)
        {
            // Fetches url and returns the text between start and end on the first line holding
            // start followed later by end; for a line "ver=[1.2.3]" with start "[" and end "]" it
            // returns "1.2.3". Any error, non-200 status or missing match gives String.Empty.
            HttpWebRequest httpReq = null;
            HttpWebResponse httpResp = null;
            StreamReader sr = null;
            try
            {
                httpReq = (HttpWebRequest)WebRequest.Create(url);
                httpReq.UserAgent = "给力助手";
                // Timeout, here 20 seconds, governs GetResponse; reading the body afterwards falls
                // under ReadWriteTimeout instead.
                httpReq.Timeout = 20000;
                // Redirects are not followed, so a 3xx answer fails the OK test below and gives an
                // empty result.
                httpReq.AllowAutoRedirect = false;
                httpResp = (HttpWebResponse)httpReq.GetResponse();
                // The 1 MB limit checks only the declared length; a response without one reports
                // -1 and passes.
                if (httpResp.StatusCode == HttpStatusCode.OK && httpResp.ContentLength < 1024 * 1024)
                {
                    sr = new StreamReader(httpResp.GetResponseStream(), encoding);
                    String tmp = " ";
                    System.Collections.ArrayList al = new System.Collections.ArrayList();
                    while (!(tmp == null))
                    {
                        tmp = sr.ReadLine();
                        if (tmp != null)
                            al.Add(tmp);
                    }
                    sr.Close();

                    foreach (String s in al)
                    {
                        // end is searched only after the end of start, so in "a]b[c]" with "[" and
                        // "]" the first "]" is skipped and "c" is returned.
                        if (s.IndexOf(start) >= 0 && s.IndexOf(end, s.IndexOf(start) + start.Length) > 0)
                        {
                            int inttmp = s.IndexOf(start) + start.Length;
                            int endtmp = s.IndexOf(end, inttmp);
                            return s.Substring(inttmp, endtmp - inttmp);
                        }
                    }


                }
            }
            catch
            { }
            finally
            {
                if (httpResp != null)
                {
                    httpResp.Close();
                    httpResp = null;
                }
                if (sr != null)
                    sr.Close();
                if (httpReq != null)
                    httpReq = null;
            }
            return String.Empty;
        }
        #endregion

        #region 启动BLUESTACKS
        /// <summary>
        /// Appends the launcher file name straight to the InstallDir value, so that value must end
        /// in a backslash; an empty read leaves a bare file name resolved against the current
        /// directory. Starts it and returns true if the file exists, otherwise shows the
        /// not-installed dialog and returns false.
        /// </summary>
        public static bool StartBS()
        {
            RegeditClass regeditclass = new RegeditClass();
            string path = regeditclass.Get_regedit(@"SOFTWARE\BlueStacks", "InstallDir") + "HD-StartLauncher.exe";
            if (File.Exists(path))
            {
                System.Diagnostics.Process.Start(path);
                return true;
            }
            else
            {
                if (PublicMethod.Mess("现在安装", "取消", "启动出错，你还没有安装Bluestacks。"))
                {
                }
                return false;
            }
        }
        #endregion

        #region 滞留窗口
        /// <summary>
        /// Shows MessageForm modally and returns true only when it closes with DialogResult.OK; any
        /// other way of closing gives false.
        /// </summary>
        public static bool Mess(string bu1txt, string bu2txt, string messtxt)
        {
            MessageForm messageform = new MessageForm(bu1txt,bu2txt, messtxt);
            messageform.ShowDialog();
            if (messageform.DialogResult == DialogResult.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 获取模拟器所安装程序的GUID
        /// <summary> 
        /// 获取模拟器所安装程序的GUID 
        /// </summary> 
        public static string GetProductCode(string displayName)
        {
            // Returns the text inside the first pair of braces in the UninstallString of the
            // uninstall entry whose DisplayName equals displayName exactly, or an empty string if
            // none matches. Example: "uninst.exe /x{1234-ab}" splits on both brace characters into
            // "uninst.exe /x", "1234-ab" and "", so the result is 1234-ab without braces.
            string code = string.Empty;
            string path = "";
            // A 64-bit process reads the WOW6432Node view explicitly, while a 32-bit process on
            // 64-bit Windows is redirected to that same view by the registry, so both see the
            // entries of 32-bit installs.
            if (IntPtr.Size == 8)
            {
                path = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
            }
            else if (IntPtr.Size == 4)
            {
                path = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            }
            RegistryKey local = Registry.LocalMachine;
            //打开子项
            RegistryKey childKey = local.OpenSubKey(path);
            foreach (string subKeyName in childKey.GetSubKeyNames())
            {
                RegistryKey keyGuid = childKey.OpenSubKey(subKeyName);
                // Entries lacking DisplayName, or lacking a brace in UninstallString, throw inside
                // this try and are skipped, and the loop moves to the next subkey.
                try
                {
                    string getDisplayName = keyGuid.GetValue("DisplayName").ToString();
                    if (getDisplayName == displayName)
                    {
                        string getUninstallString = keyGuid.GetValue("UninstallString").ToString();
                        string[] array = getUninstallString.Split(new char[] { '{', '}' });
                        code = array[1];
                        return code;
                    }
                }
                catch
                {
                }
            }
            return code;
        }
        #endregion

        #region 是否true
        /// <summary>
        /// Installed means the emulator's Version value reads as non-empty; Get_regedit gives an
        /// empty string for a missing key or value.
        /// </summary>
        public static bool NO_OKinstall()
        {
            RegeditClass regeditclass = new RegeditClass();
            string NO = regeditclass.Get_regedit(@"SOFTWARE\BlueStacks", "Version");
            if (NO == "")
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Running means at least one process named HD-Frontend exists, whatever the other
        /// components are doing.
        /// </summary>
        public static bool NO_OKrun()
        {
            Process[] HD_Frontend = Process.GetProcessesByName("HD-Frontend");
            if (HD_Frontend.Length > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 1 if HD-Frontend runs (checked first, so it wins even when HD-Agent also runs), 2 if
        /// only HD-Agent runs, 0 if neither.
        /// </summary>
        public static int NO_OKrun_int()
        {
            Process[] HD_Frontend = Process.GetProcessesByName("HD-Frontend");
            Process[] HD_Agent = Process.GetProcessesByName("HD-Agent");
            if (HD_Frontend.Length > 0)
            {
                return 1;
            }
            else if (HD_Agent.Length > 0)
            {
                return 2;
            }
            else
            {
                return 0;
            }
        }
        #endregion

        #region 执行SD卡备份
        #region 备份内存SD
        /// <summary>
        /// 备份内存SD
        /// </summary>
        public void Backup_DownSD(string Routii, ProgressBar prBar, Label lab_num, Label lab_down)
        {
            // Routii goes into the local folder name Tool/SD{Routii}, the download URL and the
            // success message before "G". The method returns silently when the emulator is not
            // installed.
            if (!NO_OKinstall()) return;

            // While the emulator frontend runs, this call only offers to kill its processes;
            // nothing is moved or downloaded, and the user has to start the operation again
            // afterwards.
            if (NO_OKrun())
            {
                if (PublicMethod.Mess("继续", "取消", "扩展SD卡需要暂时关闭模拟器，模拟器关闭后再重新操作"))
                {
                    PublicMethod.Kill_Process();
                }
            }
            else
            {
                prBar.Visible = true;
                RegeditClass regeditclass = new RegeditClass();
                // The BlockDevice\1 Path value names a file; cutting at its last separator leaves
                // its folder, e.g. C:\D\Android\Root.fs becomes C:\D\Android. A path without a
                // separator is kept as is, and an empty read leads to the "no SD card" notice.
                string strpath = regeditclass.Get_regedit(@"SOFTWARE\BlueStacks\Guests\Android\BlockDevice\1", "Path");
                if (strpath.LastIndexOf(Path.DirectorySeparatorChar) >= 0)
                {
                    strpath = strpath.Remove(strpath.LastIndexOf(Path.DirectorySeparatorChar));
                }
                if (strpath == "")
                {
                    PublicMethod.Mess("确定", "", "没有找到SD卡");
                }
                else
                {
                    // No separator is added, so the suffix is appended to the folder name itself
                    // and the backup becomes a sibling of strpath, not a subfolder of it.
                    string firstbackup = strpath + @"SDBackup-dranevo";
                    //备份已扩展过的SD卡
                    if (!Directory.Exists(firstbackup))
                    {
                        Directory.CreateDirectory(firstbackup);
                    }

                    // The original folders are moved only when the backup lacks SDCard.sparsefs,
                    // so a later run keeps the first backup. This block lies outside the try, so a
                    // missing source folder throws out of the method.
                    if (!Directory.Exists(firstbackup + @"/SDCard.sparsefs"))
                    {
                        Directory.Move(strpath + @"/SDCard.sparsefs", firstbackup + @"/SDCard.sparsefs");
                        Directory.Move(strpath + @"/Data.sparsefs", firstbackup + @"/Data.sparsefs");
                    }
                    // The path is recorded on every run, including runs where the backup already
                    // existed.
                    config.Write("SDpath", "Backup", firstbackup);

                    //使原始的 文件夹变为SD卡文件
                    if (!Directory.Exists(strpath + @"/Data.sparsefs"))
                    {
                        // The moved folders are recreated empty at the original place so the four
                        // files copied below have somewhere to land.
                        Directory.CreateDirectory(strpath + @"/Data.sparsefs");
                    }
                    if (!Directory.Exists(strpath + @"/SDCard.sparsefs"))
                    {
                        Directory.CreateDirectory(strpath + @"/SDCard.sparsefs");
                    }

                    prBar.Visible = true;
                    // A relative path, resolved against the current working directory rather than
                    // the executable's folder; Routii "4" gives Tool/SD4.
                    string Route2 = "Tool/SD" + Routii;
                    try
                    {
                        if (!Directory.Exists(Route2 + @"/Data.sparsefs"))
                        {
                            Directory.CreateDirectory(Route2 + @"/Data.sparsefs");
                        }
                        if (!Directory.Exists(Route2 + @"/SDCard.sparsefs"))
                        {
                            Directory.CreateDirectory(Route2 + @"/SDCard.sparsefs");
                        }
                        lab_num.Text = "4/1";
                        // Empty Store files are created only if absent, so a Store left by an
                        // earlier run is reused and later copied over the emulator's own.
                        if (!File.Exists(Route2 + @"/SDCard.sparsefs/Store"))
                        {
                            FileStream fs = File.Create(Route2 + @"/SDCard.sparsefs/Store");
                            fs.Close();
                        }
                        lab_num.Text = "4/2";
                        if (!File.Exists(Route2 + @"/Data.sparsefs/Store"))
                        {
                            FileStream fs = File.Create(Route2 + @"/Data.sparsefs/Store");
                            fs.Close();
                        }

                        lab_num.Text = "4/3";

                        HttpDownLoad httpdl = new HttpDownLoad();
                        // The size-specific Map goes into SDCard.sparsefs and a shared one into
                        // Data.sparsefs. Files reach the emulator folder only when both downloads
                        // report success; if either fails nothing is copied and the folders stay
                        // as the move and recreate steps above left them.
                        if (httpdl.httpDownFile(@"http://down.dranevo.net.cn/FileSD/" + Routii + "/Map.rar", @"Tool/SD" + Routii + @"/SDCard.sparsefs/Map", prBar, lab_down))
                        {

                            lab_num.Text = "4/4";
                            HttpDownLoad httpdl2 = new HttpDownLoad();
                            if (httpdl2.httpDownFile(@"http://down.dranevo.net.cn/FileSD/data/Map.rar", @"Tool/SD" + Routii + @"/Data.sparsefs/Map", prBar, lab_down))
                            {
                                // Copies pass overwrite true, so existing Map and Store files in
                                // the emulator folders are replaced.
                                File.Copy(Route2 + @"/Data.sparsefs/Map", strpath + @"/Data.sparsefs/Map", true);
                                File.Copy(Route2 + @"/SDCard.sparsefs/Map", strpath + @"/SDCard.sparsefs/Map", true);
                                File.Copy(Route2 + @"/SDCard.sparsefs/Store", strpath + @"/SDCard.sparsefs/Store", true);
                                File.Copy(Route2 + @"/Data.sparsefs/Store", strpath + @"/Data.sparsefs/Store", true);
                                lab_num.Text = "SD卡扩展完成";
                                lab_down.Text = "";
                                if (PublicMethod.Mess("现在启动", "取消", "你的SD卡已经扩展到" + Routii + "G，重启模拟器后生效，是否现在启动模拟器？"))
                                {
                                    StartBS();
                                }
                            }
                        }
                        // Runs after the download branch whether or not the downloads succeeded;
                        // only an exception skips it, and that is shown as the full exception
                        // text.
                        prBar.Visible = false;

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
        }
        #endregion
        #endregion

        #region 获取安装路径
        /// <summary>
        /// Returns a fixed default folder chosen by OS bitness, not the registered InstallDir;
        /// Is64BitOperatingSystem is true on 64-bit Windows even in a 32-bit process, giving the
        /// (x86) folder.
        /// </summary>
        public static string GetSetupPath()
        {
            String SetupPath = "";
            if (Environment.Is64BitOperatingSystem)
            {
                SetupPath = @"C:\Program Files (x86)\BlueStacks\";
            }
            else
            {
                SetupPath = @"C:\Program Files\BlueStacks\";
            }
            return SetupPath;
        }
        /// <summary>
        /// Only the XP, 7 and 8 names from getSystem map to a folder; every other result, Vista
        /// included, yields an empty string.
        /// </summary>
        public static string GetDataPath()
        {
            String SetupPath = "";
            string system = getSystem();
            if (system == "Windows xp")
            {
                SetupPath = @"C:\documents and settings\all users\application data\bluestacks\";
            }
            else if (system == "Windows 7" || system == "Windows 8")
            {
                SetupPath = @"C:\ProgramData\BlueStacks\";
            }
            return SetupPath;
        }
        #endregion

        #region DES加密解密
        ///<summary>
        ///加密
        ///</summary>
        ///<param name="str">加密字符</param>
        ///<returns>加密后字符</returns>
        public static string Encrypt(string str)
        {
            // The UTF-16 bytes of encryptKey serve as both DES key and IV, and the ciphertext is
            // returned as Base64; Decrypt reverses this with the same bytes.
            System.Security.Cryptography.DESCryptoServiceProvider cryptoProvider = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] key = System.Text.Encoding.Unicode.GetBytes(encryptKey);
            byte[] data = System.Text.Encoding.Unicode.GetBytes(str);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, cryptoProvider.CreateEncryptor(key, key), System.Security.Cryptography.CryptoStreamMode.Write);
            cs.Write(data, 0, data.Length);
            cs.FlushFinalBlock();
            return Convert.ToBase64String(ms.ToArray());
        }

        ///<summary>
        ///解密
        ///</summary>
        ///<param name="str">加密字符</param>
        ///<returns>解密后字符</returns>
        public static string Decrypt(string str)
        {
            System.Security.Cryptography.DESCryptoServiceProvider cryptoProvider = new System.Security.Cryptography.DESCryptoServiceProvider();
            byte[] key = System.Text.Encoding.Unicode.GetBytes(encryptKey);
            // Input must be Base64 produced by Encrypt; malformed text or bad padding throws here
            // or at FlushFinalBlock, as this method has no catch.
            byte[] data = Convert.FromBase64String(str);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, cryptoProvider.CreateDecryptor(key, key), System.Security.Cryptography.CryptoStreamMode.Write);
            cs.Write(data, 0, data.Length);
            cs.FlushFinalBlock();
            return System.Text.Encoding.Unicode.GetString(ms.ToArray());
        }

        /// <summary>  
        /// 加密数据  
        /// </summary>  
        /// <param name="encryptStr">加密字符</param>
        /// <returns>返回加密后的字符串</returns>
        public static string EncryptDES(string encryptStr)
        {
            // Encrypts the UTF-8 bytes with a key from the first 8 characters of Mi and Keys as
            // IV, returning Base64. On any exception the plaintext itself is returned, so the
            // output may not be ciphertext.
            try
            {
                // Get encryption key. 
                byte[] bKey = System.Text.Encoding.UTF8.GetBytes(Mi.Substring(0, 8));
                byte[] bPKey = Keys;
                byte[] InputBytes = System.Text.Encoding.UTF8.GetBytes(encryptStr);
                System.Security.Cryptography.DESCryptoServiceProvider cryptoProvider = new System.Security.Cryptography.DESCryptoServiceProvider();
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms,
                cryptoProvider.CreateEncryptor(bKey, bPKey), System.Security.Cryptography.CryptoStreamMode.Write);
                cs.Write(InputBytes, 0, InputBytes.Length);
                cs.FlushFinalBlock();

                // Convert the encrypted stream to a printable string.   
                return Convert.ToBase64String(ms.ToArray());
            }
            catch
            {
                return encryptStr;
            }
        }

        /// <summary>  
        /// 解密数据  
        /// </summary>  
        /// <param name="decryptStr">要解密的数据字符串</param>
        /// <returns>返回解密后的字符串</returns>
        public static string DecryptDES(string decryptStr)
        {
            // Decrypts Base64 with Keys as IV and returns UTF-8 text; on any failure the input
            // comes back unchanged, so DecryptDES("abc"), which is not valid Base64, returns
            // "abc".
            try
            {
                // get secrect key
                byte[] bKey = System.Text.Encoding.UTF8.GetBytes(Mi);
                byte[] bPKey = Keys;
                byte[] decryptByte = System.Convert.FromBase64String(decryptStr);
                System.Security.Cryptography.DESCryptoServiceProvider cryptoProvider = new System.Security.Cryptography.DESCryptoServiceProvider();
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, cryptoProvider.CreateDecryptor(bKey, bPKey), System.Security.Cryptography.CryptoStreamMode.Write);
                cs.Write(decryptByte, 0, decryptByte.Length);
                cs.FlushFinalBlock();
                return System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
            catch
            {
                return decryptStr;
            }
        }

        /// <summary>
        /// encryptKey feeds Encrypt and Decrypt; Mi and Keys feed EncryptDES and DecryptDES as key
        /// text and IV. Changing any of them makes earlier ciphertext undecryptable.
        /// </summary>
        static string encryptKey = "CHANGEME";
        static byte[] Keys = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        static string Mi = "CHANGEME";
        #endregion

        public static string[] FileNameWhoInvokeEXE = null;
    }
}
