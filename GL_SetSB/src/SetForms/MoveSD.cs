using System;
using System.IO;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;
using GL_PublicClass.SetForms;

namespace GL_SetSB.SetForms
{
    /// <summary>
    /// 移动SD卡：把SDCard.sparsefs和Data.sparsefs移到选择的文件夹
    /// </summary>
    public class MoveSD : PublicSetForm
    {
        private Label label7;
        private Label lab_path;
        private Button bu_move;
        RegeditClass regedit = new RegeditClass();
        ConfigIniClass config = new ConfigIniClass();
        const string key = @"SOFTWARE\BlueStacks\Guests\Android\BlockDevice\";

        public MoveSD()
        {
            InitializeComponent();
        }

        private void MoveSD_Load(object sender, EventArgs e)
        {
            lab_path.Text = "SD卡当前位置：" + NowPath();
        }

        /// <summary>
        /// SD卡当前所在目录：配置SDpath/Path，没有时为注册表BlockDevice\1 Path所在目录
        /// </summary>
        private string NowPath()
        {
            string path = config.ReadValue("SDpath", "Path");
            if (path == "" && regedit.Get_regedit(key + "1", "Path") != "")
            {
                path = Path.GetDirectoryName(regedit.Get_regedit(key + "1", "Path"));
            }
            return path;
        }

        private void bu_move_Click(object sender, EventArgs e)
        {
            if (!PublicMethod.NO_OKinstall()) return;
            using (FolderBrowserDialog folder = new FolderBrowserDialog())
            {
                folder.Description = "选择SD卡的新位置";
                if (folder.ShowDialog() == DialogResult.OK)
                {
                    MoveTo(folder.SelectedPath);
                }
            }
        }

        private void MoveTo(string newPath)
        {
            if (PublicMethod.NO_OKrun())
            {
                if (PublicMethod.Mess("继续", "取消", "移动SD卡需要暂时关闭模拟器"))
                {
                    PublicMethod.Kill_Process();
                }
                else
                {
                    return;
                }
            }
            string oldPath = NowPath();
            try
            {
                MoveFolder(oldPath + "/SDCard.sparsefs", newPath + "/SDCard.sparsefs");
                MoveFolder(oldPath + "/Data.sparsefs", newPath + "/Data.sparsefs");
            }
            catch (Exception ex)
            {
                PublicMethod.Mess("", "", "移动SD卡出错：" + ex.Message);
                return;
            }
            regedit.Modify_regedit(key + "1", "Path", 0, newPath + "/Data.sparsefs", "");
            regedit.Modify_regedit(key + "2", "Path", 0, newPath + "/SDCard.sparsefs", "");
            config.Write("SDpath", "Path", newPath);
            lab_path.Text = "SD卡当前位置：" + newPath;
            PublicMethod.Mess("", "", "SD卡已移动到" + newPath + "，重启模拟器后生效");
        }

        /// <summary>
        /// 移动文件夹；不能直接移动时（如移到另一个盘）复制到新位置后删除原文件夹
        /// </summary>
        private static void MoveFolder(string from, string to)
        {
            try
            {
                Directory.Move(from, to);
            }
            catch (IOException)
            {
                foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                {
                    Directory.CreateDirectory(to + dir.Substring(from.Length));
                }
                Directory.CreateDirectory(to);
                foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                {
                    File.Copy(file, to + file.Substring(from.Length));
                }
                Directory.Delete(from, true);
            }
        }

        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.lab_path = new System.Windows.Forms.Label();
            this.bu_move = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(258, 70);
            this.label7.Name = "label7";
            this.label7.Text = "移动模拟器的SD卡";
            // 
            // lab_path
            // 
            this.lab_path.AutoSize = true;
            this.lab_path.BackColor = System.Drawing.Color.Transparent;
            this.lab_path.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_path.ForeColor = System.Drawing.Color.White;
            this.lab_path.Location = new System.Drawing.Point(196, 125);
            this.lab_path.Name = "lab_path";
            // 
            // bu_move
            // 
            this.bu_move.Location = new System.Drawing.Point(259, 165);
            this.bu_move.Name = "bu_move";
            this.bu_move.Size = new System.Drawing.Size(160, 28);
            this.bu_move.Text = "选择新位置并移动";
            this.bu_move.Click += new System.EventHandler(this.bu_move_Click);
            // 
            // MoveSD
            // 
            this.BackgroundImage = global::GL_SetSB.Properties.Resources.cl_bg;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lab_path);
            this.Controls.Add(this.bu_move);
            this.Name = "MoveSD";
            this.Text = "移动SD卡";
            this.Load += new System.EventHandler(this.MoveSD_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
