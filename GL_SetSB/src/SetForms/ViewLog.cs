/*
 * Implements a Windows Forms page for finding, opening and scanning a log file in the current
 * user's temp folder. The Load handler picks that folder from the reported OS name and stores it
 * in Logpath, and each button handler joins Logpath with the name typed in text_LogName. The
 * auto-analysis handler reads the file, checks the version digit after "GL_VERSION", and sets
 * FangFaURL and the text of the clickable lab_FangFa label. Clicking that label later opens
 * whatever FangFaURL holds, so the two handlers share state through that field.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace GL_SetSB.SetForms
{
    /// <summary>
    /// ViewLog 的摘要说明。
    /// </summary>
    public class ViewLog : GL_PublicClass.SetForms.PublicSetForm
    {
        private TextBox text_LogName;
        private Label lab_FangFa;
        private Label label7;
        private Button bu_OpenLogFile;
        private Label lab_view;
        private Button bu_SendLog;
        private Button bu_OpenLogFolder;
        private Button but_AtoAnalysis;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Stays empty unless the OS name matches one of the three checked values, in which case
        /// file paths start from "/".
        /// </summary>
        string Logpath = "";
        /// <summary>
        /// Set only by the auto-analysis handler; until it runs, lab_FangFa is hidden and this is
        /// empty.
        /// </summary>
        string FangFaURL = "";//解决方法地址
        private System.ComponentModel.IContainer components = null;

        public ViewLog()
        {
            InitializeComponent();
        }
        //打开日志文件夹
        private void bu_OpenLogFolder_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(Logpath))
            {
                Process.Start(Logpath);
            }
            else
            {
                GL_PublicClass.ItemClass.PublicMethod.Mess("", "", "你的日志文件夹于普通电脑不同，助手找不到！");
            }
        }

        private void ViewLog_Load(object sender, EventArgs e)
        {
            string oos = GL_PublicClass.ItemClass.PublicMethod.getSystem();
            string p = Environment.UserName;//获取当前windos用户名

            // Any other OS string leaves Logpath unchanged, so the folder button then reports that
            // the folder cannot be found.
            if (oos == "Windows xp")
            {
                Logpath = "C:\\Documents and Settings\\" + p + "\\Local Settings\\Temp\\";
            }
            if (oos == "Windows 7" || oos == "Windows 8")
            {
                Logpath = "C:\\Users\\" + p + "\\AppData\\Local\\Temp\\";
            }
            
        }

        private void bu_OpenLogFile_Click(object sender, EventArgs e)
        {
            
            // The length check runs before Substring, so names shorter than four characters never
            // reach it and cannot make it throw; only an all-lowercase or all-uppercase extension
            // passes, so ".Log" is rejected.
            if (text_LogName.Text == "" || text_LogName.Text.Length < 4 || (text_LogName.Text.Substring(text_LogName.Text.Length - 4) != ".log" && text_LogName.Text.Substring(text_LogName.Text.Length - 4) != ".LOG"))
            {
                GL_PublicClass.ItemClass.PublicMethod.Mess("", "", "请填写你的日志文件名，文件名后缀为 .log");
            }
            else
            {
                // Logpath already ends with a backslash, and "/" is added before the name, giving
                // a mixed separator.
                if (File.Exists(Logpath + "/" + text_LogName.Text))
                {
                    Process.Start(Logpath + "/" + text_LogName.Text);
                }
                else
                {
                    GL_PublicClass.ItemClass.PublicMethod.Mess("", "", "你输的文件不存在");
                }
            }
        }
        //提交日志
        private void bu_SendLog_Click(object sender, EventArgs e)
        {
            GL_PublicClass.ItemClass.PublicMethod.OpenURL("http://www.community.example/thread-44353-1-1.html");
        }
        //查看解决方法
        private void lab_FangFa_Click(object sender, EventArgs e)
        {
            GL_PublicClass.ItemClass.PublicMethod.OpenURL(FangFaURL);
        }
        //自动分析
        private void but_AtoAnalysis_Click(object sender, EventArgs e)
        {
            // Returns without doing anything when NO_OKinstall returns false.
            if (!GL_PublicClass.ItemClass.PublicMethod.NO_OKinstall()) return;
            // Unlike the open-file check, this uses EndsWith, so an empty or very short name
            // cannot cause a Substring error.
            if (text_LogName.Text == "" || (!text_LogName.Text.EndsWith(".log") && !text_LogName.Text.EndsWith(".LOG")))
            {
                GL_PublicClass.ItemClass.PublicMethod.Mess("", "", "请填写你的日志文件名，文件名后缀为 .log");
            }
            else
            {

                // Hidden and cleared first so a link from an earlier run does not linger when the
                // file cannot be read.
                lab_FangFa.Visible = false;
                FangFaURL = "";
                try
                {
                    StreamReader sr = new StreamReader(Logpath + "/" + text_LogName.Text);
                    string line = "";
                    ArrayList array = new ArrayList();
                    // The whole file is read into memory before any line is checked.
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line != null) array.Add(line);
                    }
                    sr.Close();

                    foreach (string str in array)
                    {
                        if (str.IndexOf("GL_VERSION") >= 0)
                        {
                            // Reads the single character 12 positions after the start of the
                            // marker: for "GL_VERSION: 1.5" that is '1', which is below 2, so the
                            // known-solution link is shown.
                            if (Convert.ToInt32(str.Substring(str.IndexOf("GL_VERSION") + 12, 1)) < 2)
                            {
                                lab_FangFa.Visible = true;
                                lab_FangFa.Text = "已找到答案，点此查看解决方法";
                                FangFaURL = "http://www.community.example/thread-44355-1-1.html";
                                
                            }
                            // Only the first line containing "GL_VERSION" is checked.
                            break;
                        }
                    }
                }
                catch
                {
                    // Any exception, from opening the file or from parsing the version character,
                    // ends here.
                    GL_PublicClass.ItemClass.PublicMethod.Mess("", "", "你输入的文件不存在，请再检查一下。");
                }
                // Also runs after the catch, so a failed read or a version of 2 or more still ends
                // with the fallback link shown.
                if (FangFaURL == "")
                {
                    FangFaURL = "http://www.community.example/thread-44353-1-1.html";
                    lab_FangFa.Visible = true;
                    lab_FangFa.Text = "你的电脑非常规问题，请把错误日志上传到蓝手指社区";
                    
                }

            }
        }

        private void lab_view_Click(object sender, EventArgs e)
        {
            GL_PublicClass.ItemClass.PublicMethod.OpenURL("http://www.community.example/thread-44353-1-1.html");
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed designer components are disposed here; the base form then releases its
            // own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.text_LogName = new System.Windows.Forms.TextBox();
            this.lab_FangFa = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.bu_OpenLogFile = new System.Windows.Forms.Button();
            this.lab_view = new System.Windows.Forms.Label();
            this.bu_SendLog = new System.Windows.Forms.Button();
            this.bu_OpenLogFolder = new System.Windows.Forms.Button();
            this.but_AtoAnalysis = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // text_LogName
            // 
            this.text_LogName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_LogName.Location = new System.Drawing.Point(218, 150);
            this.text_LogName.Name = "text_LogName";
            this.text_LogName.Size = new System.Drawing.Size(155, 25);
            this.text_LogName.TabIndex = 39;
            // 
            // lab_FangFa
            // 
            this.lab_FangFa.AutoSize = true;
            this.lab_FangFa.BackColor = System.Drawing.Color.Transparent;
            this.lab_FangFa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_FangFa.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_FangFa.ForeColor = System.Drawing.Color.White;
            this.lab_FangFa.Location = new System.Drawing.Point(346, 198);
            this.lab_FangFa.Name = "lab_FangFa";
            this.lab_FangFa.Size = new System.Drawing.Size(205, 20);
            this.lab_FangFa.TabIndex = 38;
            this.lab_FangFa.Text = "已找到答案，点此查看解决方法";
            this.lab_FangFa.Visible = false;
            this.lab_FangFa.Click += new System.EventHandler(this.lab_FangFa_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(285, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(154, 22);
            this.label7.TabIndex = 37;
            this.label7.Text = "查看模拟器安装日志";
            // 
            // bu_OpenLogFile
            // 
            this.bu_OpenLogFile.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_OpenLogFile.Location = new System.Drawing.Point(218, 255);
            this.bu_OpenLogFile.Name = "bu_OpenLogFile";
            this.bu_OpenLogFile.Size = new System.Drawing.Size(130, 25);
            this.bu_OpenLogFile.TabIndex = 36;
            this.bu_OpenLogFile.Text = "打开日志文件";
            this.bu_OpenLogFile.UseVisualStyleBackColor = true;
            this.bu_OpenLogFile.Click += new System.EventHandler(this.bu_OpenLogFile_Click);
            // 
            // lab_view
            // 
            this.lab_view.AutoSize = true;
            this.lab_view.BackColor = System.Drawing.Color.Transparent;
            this.lab_view.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_view.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_view.ForeColor = System.Drawing.Color.White;
            this.lab_view.Location = new System.Drawing.Point(379, 152);
            this.lab_view.Name = "lab_view";
            this.lab_view.Size = new System.Drawing.Size(135, 20);
            this.lab_view.TabIndex = 38;
            this.lab_view.Text = "怎么知道日志文件名";
            this.lab_view.Click += new System.EventHandler(this.lab_view_Click);
            // 
            // bu_SendLog
            // 
            this.bu_SendLog.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_SendLog.Location = new System.Drawing.Point(218, 224);
            this.bu_SendLog.Name = "bu_SendLog";
            this.bu_SendLog.Size = new System.Drawing.Size(130, 25);
            this.bu_SendLog.TabIndex = 36;
            this.bu_SendLog.Text = "提交日志";
            this.bu_SendLog.UseVisualStyleBackColor = true;
            this.bu_SendLog.Click += new System.EventHandler(this.bu_SendLog_Click);
            // 
            // bu_OpenLogFolder
            // 
            this.bu_OpenLogFolder.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bu_OpenLogFolder.Location = new System.Drawing.Point(218, 286);
            this.bu_OpenLogFolder.Name = "bu_OpenLogFolder";
            this.bu_OpenLogFolder.Size = new System.Drawing.Size(130, 25);
            this.bu_OpenLogFolder.TabIndex = 36;
            this.bu_OpenLogFolder.Text = "打开日志文件夹";
            this.bu_OpenLogFolder.UseVisualStyleBackColor = true;
            this.bu_OpenLogFolder.Click += new System.EventHandler(this.bu_OpenLogFolder_Click);
            // 
            // but_AtoAnalysis
            // 
            this.but_AtoAnalysis.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.but_AtoAnalysis.Location = new System.Drawing.Point(218, 193);
            this.but_AtoAnalysis.Name = "but_AtoAnalysis";
            this.but_AtoAnalysis.Size = new System.Drawing.Size(130, 25);
            this.but_AtoAnalysis.TabIndex = 36;
            this.but_AtoAnalysis.Text = "自动分析";
            this.but_AtoAnalysis.UseVisualStyleBackColor = true;
            this.but_AtoAnalysis.Click += new System.EventHandler(this.but_AtoAnalysis_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(133, 153);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 38;
            this.label2.Text = "日志名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(168, 460);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(471, 20);
            this.label3.TabIndex = 38;
            this.label3.Text = "注：如果你在安装模拟器过程中出现问题，分析日志是解决问题的最佳途径";
            // 
            // ViewLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::GL_SetSB.Properties.Resources.cl_bg;
            this.ClientSize = new System.Drawing.Size(690, 495);
            this.Controls.Add(this.text_LogName);
            this.Controls.Add(this.lab_view);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lab_FangFa);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.but_AtoAnalysis);
            this.Controls.Add(this.bu_SendLog);
            this.Controls.Add(this.bu_OpenLogFolder);
            this.Controls.Add(this.bu_OpenLogFile);
            this.Name = "ViewLog";
            this.Text = "查看模拟器安装日志";
            this.Load += new System.EventHandler(this.ViewLog_Load);
            this.Controls.SetChildIndex(this.bu_OpenLogFile, 0);
            this.Controls.SetChildIndex(this.bu_OpenLogFolder, 0);
            this.Controls.SetChildIndex(this.bu_SendLog, 0);
            this.Controls.SetChildIndex(this.but_AtoAnalysis, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.lab_FangFa, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.lab_view, 0);
            this.Controls.SetChildIndex(this.text_LogName, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
