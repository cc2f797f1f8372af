/*
 * Lets the user enlarge the emulator's SD card storage to a chosen size, or put back the backed-up
 * original. Each size button passes its size string, the progress bar and the two status labels to
 * PublicMethod.Backup_DownSD. The restore button closes the emulator and deletes the current
 * SDCard.sparsefs and Data.sparsefs folders. It then moves the backed-up folders into their place.
 * Backup and restore share the config object's "SDpath" section, where the Backup key written by
 * Backup is the one restore reads and later clears.
 */
using System;
using System.Windows.Forms;
using GL_PublicClass.SetForms;

namespace GL_SetSB.SetForms
{
    public partial class ExpandSD : PublicSetForm
    {
        public ExpandSD()
        {
            // Builds the buttons, labels and hidden progress bar and wires the click handlers, so
            // it must run before any handler touches prBar or the labels.
            InitializeComponent();
        }

        /// <summary>
        /// Shared by Backup and the restore handler; in section "SDpath", Path holds a custom
        /// storage folder and Backup holds where the original folders were moved.
        /// </summary>
        GL_PublicClass.ItemClass.ConfigIniClass config = new GL_PublicClass.ItemClass.ConfigIniClass();
        /// <summary>
        /// 扩展SD卡方法
        /// </summary>
        /// <param name="g">参数 扩充的大小 4G 8G 16G 32G 64G</param>
        private void Backup(string g)
        {
            // Precondition gate: when NO_OKinstall returns false nothing is touched.
            if (!GL_PublicClass.ItemClass.PublicMethod.NO_OKinstall()) return;
            
            // If NO_OKrun reports true, the user must confirm; confirming kills the process,
            // cancelling returns before any folder is moved.
            if (GL_PublicClass.ItemClass.PublicMethod.NO_OKrun())
            {
                if (GL_PublicClass.ItemClass.PublicMethod.Mess("继续", "取消", "扩展SD卡需要暂时关闭模拟器"))
                {
                    GL_PublicClass.ItemClass.PublicMethod.Kill_Process();
                }
                else
                {
                    return;
                }
            }
            // Default storage root is the data path plus "Android\".
            string path_Old = GL_PublicClass.ItemClass.PublicMethod.GetDataPath() + "Android\\";
            string backupPath = "";
            //判断是否设置了SD卡目录
            if (config.ReadValue("SDpath", "Path") == "")
            {
                backupPath = path_Old + "SDBackup-dranevo";
            }
            else
            {

                // With a custom Path, the backup folder is created first so the later
                // Directory.Move calls have an existing parent.
                if (!System.IO.Directory.Exists(config.ReadValue("SDpath", "Path") + "\\SDBackup-dranevo"))
                {
                    System.IO.Directory.CreateDirectory(config.ReadValue("SDpath", "Path") + "\\SDBackup-dranevo");
                }
                backupPath = config.ReadValue("SDpath", "Path") + "\\SDBackup-dranevo";
                // From here on the custom folder is the live root, e.g. Path "D:\SD" gives
                // backupPath "D:\SD\SDBackup-dranevo" and moves from "D:\SD\SDCard.sparsefs".
                path_Old = config.ReadValue("SDpath", "Path");
            }
            //备份SD卡
            if (!System.IO.Directory.Exists(backupPath + "\\SDCard.sparsefs"))
            {
                // Runs only when no SDCard.sparsefs backup exists yet, so repeated expansions keep
                // the first original instead of overwriting it with an expanded copy; both folders
                // are moved under that one check.
                System.IO.Directory.Move(path_Old + "\\SDCard.sparsefs", backupPath + "\\SDCard.sparsefs");
                System.IO.Directory.Move(path_Old + "\\Data.sparsefs", backupPath + "\\Data.sparsefs");
            }
            // Records the backup location for the restore handler.
            config.Write("SDpath", "Backup", backupPath);

            //创建新的SD空间
            if (!System.IO.Directory.Exists(path_Old + "\\Data.sparsefs"))
            {
                // The moves above leave no live folders, so empty ones are recreated to receive
                // the downloaded files.
                System.IO.Directory.CreateDirectory(path_Old + "\\Data.sparsefs");
            }
            if (!System.IO.Directory.Exists(path_Old + "\\SDCard.sparsefs"))
            {
                System.IO.Directory.CreateDirectory(path_Old + "\\SDCard.sparsefs");
            }
            // Progress is shown only once folder work is done and downloads are about to start.
            prBar.Visible = true;
            try
            {
                //创建临时SD空间
                if (!System.IO.Directory.Exists("Tool\\SD" + g + "\\Data.sparsefs"))
                {
                    // Staging folders are per size under a relative Tool path, so g "16" gives
                    // Tool\SD16\...; they resolve against the current working directory.
                    System.IO.Directory.CreateDirectory("Tool\\SD" + g + "\\Data.sparsefs");
                }
                if (!System.IO.Directory.Exists("Tool\\SD" + g + "\\SDCard.sparsefs"))
                {
                    System.IO.Directory.CreateDirectory("Tool\\SD" + g + "\\SDCard.sparsefs");
                }
                //下载
                lab_num.Text = "4/1";
                // Four sequential downloads, each updating prBar and lab_down; lab_num shows a
                // step counter. The first two depend on g, the last two are the same for every
                // size.
                GL_PublicClass.ItemClass.HttpDownLoad http = new GL_PublicClass.ItemClass.HttpDownLoad();
                http.httpDownFile("http://down.sdfiles.example/FileSD/" + g + "/Map.rar", "Tool\\SD" + g + "\\SDCard.sparsefs\\Map", prBar, lab_down);
                lab_num.Text = "4/2";
                http.httpDownFile("http://down.sdfiles.example/FileSD/" + g + "/Store.rar", "Tool\\SD" + g + "\\SDCard.sparsefs\\Store", prBar, lab_down);
                lab_num.Text = "4/3";
                http.httpDownFile("http://down.sdfiles.example/FileSD/data/Map.rar", "Tool\\SD" + g + "\\Data.sparsefs\\Map", prBar, lab_down);
                lab_num.Text = "4/4";
                http.httpDownFile("http://down.sdfiles.example/FileSD/data/Store.rar", "Tool\\SD" + g + "\\Data.sparsefs\\Store", prBar, lab_down);
                // File.Copy without an overwrite flag throws if the destination file already
                // exists.
                System.IO.File.Copy("Tool\\SD" + g + "\\Data.sparsefs\\Store", path_Old + "\\Data.sparsefs\\Store");
                System.IO.File.Copy("Tool\\SD" + g + "\\Data.sparsefs\\Map", path_Old + "\\Data.sparsefs\\Map");
                System.IO.File.Copy("Tool\\SD" + g + "\\SDCard.sparsefs\\Store", path_Old + "\\SDCard.sparsefs\\Store");
                System.IO.File.Copy("Tool\\SD" + g + "\\SDCard.sparsefs\\Map", path_Old + "\\SDCard.sparsefs\\Map");
                lab_num.Text = "SD卡扩展完成";
                lab_down.Text = "";
                // On confirmation StartBS launches the emulator; the message shows the size as g
                // followed by "G".
                if (GL_PublicClass.ItemClass.PublicMethod.Mess("现在启动", "取消", "你的SD卡已经扩展到" + g + "G，重启模拟器后生效，是否现在启动模拟器？"))
                {
                    GL_PublicClass.ItemClass.PublicMethod.StartBS();
                }
            }
            catch
            {

            }

        }
        /// <summary>
        /// 扩展SD卡到4G
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_4G_Click(object sender, EventArgs e)
        {
            // Delegates the whole backup, download and copy sequence with size "4" and the form's
            // progress controls.
            GL_PublicClass.ItemClass.PublicMethod pub = new GL_PublicClass.ItemClass.PublicMethod();
            pub.Backup_DownSD("4", prBar, lab_num, lab_down);
        }

        /// <summary>
        /// 扩展SD卡到8G
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_8G_Click(object sender, EventArgs e)
        {
            GL_PublicClass.ItemClass.PublicMethod pub = new GL_PublicClass.ItemClass.PublicMethod();
            // Same sequence with size "8".
            pub.Backup_DownSD("8", prBar, lab_num, lab_down);
        }
        /// <summary>
        /// 扩展SD卡到16G
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_16G_Click(object sender, EventArgs e)
        {
            GL_PublicClass.ItemClass.PublicMethod pub = new GL_PublicClass.ItemClass.PublicMethod();
            // Same sequence with size "16".
            pub.Backup_DownSD("16", prBar, lab_num, lab_down);
        }
        /// <summary>
        /// 扩展SD卡到32G
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_32G_Click(object sender, EventArgs e)
        {
            GL_PublicClass.ItemClass.PublicMethod pub = new GL_PublicClass.ItemClass.PublicMethod();
            // Same sequence with size "32".
            pub.Backup_DownSD("32", prBar, lab_num, lab_down);
        }
        /// <summary>
        /// 扩展SD卡到64G
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_64G_Click(object sender, EventArgs e)
        {
            GL_PublicClass.ItemClass.PublicMethod pub = new GL_PublicClass.ItemClass.PublicMethod();
            // Same sequence with size "64".
            pub.Backup_DownSD("64", prBar, lab_num, lab_down);
        }
        /// <summary>
        /// 还原SD卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bu_Restore_Click(object sender, EventArgs e)
        {
            // Same install gate as the expansion path.
            if (!GL_PublicClass.ItemClass.PublicMethod.NO_OKinstall()) return;
                
            // Declining leaves the emulator running and all folders untouched.
            if (GL_PublicClass.ItemClass.PublicMethod.Mess("继续", "取消", "还原SD卡需要暂时关闭模拟器"))
            {
                GL_PublicClass.ItemClass.PublicMethod.Kill_Process();
                string backupPath = config.ReadValue("SDpath", "Backup");//读取SD卡备份目录
                string nowPath = config.ReadValue("SDPath", "Path");//当前SD卡位置
                //如果有SD卡备份和当前目录
                if (backupPath != "")
                {
                    if (nowPath != "")
                    {
                        // Directory.Move fails when the target exists, so the current folder is
                        // deleted recursively first.
                        if (System.IO.Directory.Exists(nowPath + "/SDCard.sparsefs"))
                        {
                            System.IO.Directory.Delete(nowPath + "/SDCard.sparsefs", true);
                        }
                        // Moving empties the backup location, so the same backup cannot be
                        // restored twice.
                        System.IO.Directory.Move(backupPath + "/SDCard.sparsefs", nowPath + "/SDCard.sparsefs");

                        if (System.IO.Directory.Exists(nowPath + "/Data.sparsefs"))
                        {
                            System.IO.Directory.Delete(nowPath + "/Data.sparsefs", true);
                        }
                        System.IO.Directory.Move(backupPath + "/Data.sparsefs", nowPath + "/Data.sparsefs");
                    }
                    else//没有当前目录，那么默认当前目录是系统默认目录
                    {

                        // Only "Windows xp", "Windows 7" and "Windows 8" map to a default folder.
                        string sys = GL_PublicClass.ItemClass.PublicMethod.getSystem();//判断系统类型
                        string path = "";
                        //根据系统版本确定默认目录
                        if (sys == "Windows xp")
                        {
                            path = "C:\\documents and settings\\all users\\application data\\bluestacks\\android";
                        }
                        if (sys == "Windows 7" || sys == "Windows 8")
                        {
                            path = "C:\\ProgramData\\BlueStacks\\Android";
                        }

                        if (System.IO.Directory.Exists(path + "\\SDCard.sparsefs"))
                        {
                            System.IO.Directory.Delete(path + "\\SDCard.sparsefs", true);
                        }
                        System.IO.Directory.Move(backupPath + "\\SDCard.sparsefs", path + "\\SDCard.sparsefs");

                        if (System.IO.Directory.Exists(path + "\\Data.sparsefs"))
                        {
                            System.IO.Directory.Delete(path + "\\Data.sparsefs", true);
                        }
                        System.IO.Directory.Move(backupPath + "\\Data.sparsefs", path + "\\Data.sparsefs");
                    }
                    // Clearing the key makes a later restore report no backup and lets the next
                    // expansion create a fresh backup.
                    config.Write("SDpath", "Backup", "");
                    if (GL_PublicClass.ItemClass.PublicMethod.Mess("现在启动", "取消", "你的SD卡已经还原，重启模拟器后生效，是否现在启动模拟器？"))
                    {
                        GL_PublicClass.ItemClass.PublicMethod.StartBS();
                    }
                }
                else
                {
                    // Reached when no backup location was ever recorded; both button texts are
                    // empty.
                    GL_PublicClass.ItemClass.PublicMethod.Mess("", "", "你没有备份过SD卡");
                }
            }
        }
    }
}
