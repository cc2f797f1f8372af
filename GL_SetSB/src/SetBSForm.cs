/*
 * Shows a grid of flat icon buttons that each open a tool window, and decides at load time which
 * of them appear and where. SetBSForm_Load reads the Function/Show value through ConfigIniClass,
 * passes it through PublicMethod.DecryptDES and splits it on commas. It then walks a fixed button
 * array, placing each enabled button at the next free grid cell and hiding the rest. The fields
 * p_X and p_Y carry the next cell between iterations, so they must be reset before the layout runs
 * again; bu_Add_Click does this when its SetFunction dialog returns Cancel.
 */
using GL_PublicClass.ItemClass;
using GL_SetSB.Properties;
using GL_SetSB.SetForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GL_SetSB
{
    public class SetBSForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button bu_linkAPP;

        private System.Windows.Forms.Button bu_viewLog;

        private System.Windows.Forms.Button bu_moverSD;

        private System.Windows.Forms.Button bu_expandSD;

        private System.Windows.Forms.Button bu_Root;

        private System.Windows.Forms.Button bu_setIEMI;

        private System.Windows.Forms.Button bu_script;

        private System.Windows.Forms.Button bu_sharefile;

        private System.Windows.Forms.Button bu_uninstall;

        private System.Windows.Forms.Button bu_memory;

        private System.Windows.Forms.Button bu_resolution;

        private System.Windows.Forms.Button bu_Add;

        /// <summary>
        /// Horizontal position of the next grid cell; 177 is the left edge of every row, and the
        /// same value is restored in bu_Add_Click.
        /// </summary>
        private int p_X = 177;

        /// <summary>
        /// Vertical position of the next grid cell; starts at the top row, 101, and grows by 97 per
        /// row.
        /// </summary>
        private int p_Y = 101;

        private System.ComponentModel.IContainer components = null;

        public SetBSForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the window non-modally and keeps no reference, so each click creates another
        /// independent instance; the other single-window handlers below follow the same pattern.
        /// </summary>
        private void bu_resolution_Click(object sender, EventArgs e)
        {
            Resolution resolution = new Resolution();
            resolution.Show();
        }

        private void bu_memory_Click(object sender, EventArgs e)
        {
            Memory memory = new Memory();
            memory.Show();
        }

        private void bu_sharefile_Click(object sender, EventArgs e)
        {
            ShareFile shareFile = new ShareFile();
            shareFile.Show();
        }

        private void bu_script_Click(object sender, EventArgs e)
        {
            Script script = new Script();
            script.Show();
        }

        private void bu_setIEMI_Click(object sender, EventArgs e)
        {
            SetIEMI setIEMI = new SetIEMI();
            setIEMI.Show();
        }

        private void bu_uninstall_Click(object sender, EventArgs e)
        {
            Uninstall uninstall = new Uninstall();
            uninstall.Show();
        }

        private void bu_moverSD_Click(object sender, EventArgs e)
        {
            MoveSD moveSD = new MoveSD();
            moveSD.Show();
        }

        private void bu_linkAPP_Click(object sender, EventArgs e)
        {
            LinkAPP linkAPP = new LinkAPP();
            linkAPP.Show();
        }

        private void bu_viewLog_Click(object sender, EventArgs e)
        {
            ViewLog viewLog = new ViewLog();
            viewLog.Show();
        }

        private void bu_expandSD_Click(object sender, EventArgs e)
        {
            ExpandSD expandSD = new ExpandSD();
            expandSD.Show();
        }

        private void bu_Root_Click(object sender, EventArgs e)
        {
            Root root = new Root();
            root.Show();
        }

        private void bu_Add_Click(object sender, EventArgs e)
        {
            SetFunction setFunction = new SetFunction();
            setFunction.Owner = this;
            // ShowDialog blocks until SetFunction closes, so the relayout below sees whatever that
            // dialog changed.
            DialogResult dialogResult = setFunction.ShowDialog();
            // Only Cancel rebuilds the grid; any other result leaves the current layout until the
            // form loads again.
            if (dialogResult == DialogResult.Cancel)
            {
                this.p_X = 177;
                this.p_Y = 101;
                // The cursor was reset first because the load handler continues from the current
                // p_X/p_Y; without the reset, buttons would be placed below the previous grid.
                this.SetBSForm_Load(new object(), new EventArgs());
            }
        }

        private void SetBSForm_Load(object sender, EventArgs e)
        {
            ConfigIniClass configIniClass = new ConfigIniClass();
            // The decrypted text is expected to be a comma-separated list of flags; a flag of "1"
            // shows the matching button.
            string[] show = PublicMethod.DecryptDES(configIniClass.ReadValue("Function", "Show")).Split(new char[]
            {
                ','
            });
            // Visible buttons are packed in this order, ignoring the positions set in
            // InitializeComponent.
            Button[] buttons = new Button[]
            {
                this.bu_sharefile,
                this.bu_resolution,
                this.bu_memory,
                this.bu_linkAPP,
                this.bu_Root,
                this.bu_script,
                this.bu_viewLog,
                this.bu_setIEMI,
                this.bu_uninstall,
                this.bu_expandSD,
                this.bu_moverSD,
                this.bu_Add
            };
            for (int i = 0; i < buttons.Length; i++)
            {
                Button button = buttons[i];
                // Each flag is matched to the button at the same index in buttons, so this order
                // must match the order of the config list. A list with fewer than 12 entries
                // throws IndexOutOfRangeException, and extra entries are ignored.
                if (show[i] == "1")
                {
                    // Overwrites the designer location, so the grid is built only from buttons
                    // whose flag is enabled.
                    button.Location = new System.Drawing.Point(this.p_X, this.p_Y);
                    button.Visible = true;
                    // Wraps after the cell at x 576: positions run 177, 310, 443, 576, then 576 >
                    // 500 moves to x 177 and y + 97, giving four buttons per row.
                    if (this.p_X > 500)
                    {
                        this.p_Y += 97;
                        this.p_X = 177;
                    }
                    else
                    {
                        this.p_X += 133;
                    }
                }
                else
                {
                    button.Visible = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the initial look, icon, caption and click handler for each button; SetBSForm_Load
        /// later moves the visible ones and hides the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.bu_linkAPP = new Button();
            this.bu_viewLog = new Button();
            this.bu_moverSD = new Button();
            this.bu_expandSD = new Button();
            this.bu_Root = new Button();
            this.bu_Add = new Button();
            this.bu_setIEMI = new Button();
            this.bu_script = new Button();
            this.bu_sharefile = new Button();
            this.bu_uninstall = new Button();
            this.bu_memory = new Button();
            this.bu_resolution = new Button();
            base.SuspendLayout();
            this.bu_linkAPP.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bu_linkAPP.FlatAppearance.BorderSize = 0;
            this.bu_linkAPP.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bu_linkAPP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.bu_linkAPP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.bu_linkAPP.FlatStyle = FlatStyle.Flat;
            this.bu_linkAPP.Image = Resources.guanlian;
            this.bu_linkAPP.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bu_linkAPP.Location = new System.Drawing.Point(546, 101);
            this.bu_linkAPP.Name = "bu_linkAPP";
            this.bu_linkAPP.Size = new System.Drawing.Size(93, 76);
            this.bu_linkAPP.TabIndex = 1;
            this.bu_linkAPP.Text = "一键关联APK";
            this.bu_linkAPP.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bu_linkAPP.UseVisualStyleBackColor = true;
            this.bu_linkAPP.Click += new System.EventHandler(this.bu_linkAPP_Click);
            this.bu_viewLog.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bu_viewLog.FlatAppearance.BorderSize = 0;
            this.bu_viewLog.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bu_viewLog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.bu_viewLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.bu_viewLog.FlatStyle = FlatStyle.Flat;
            this.bu_viewLog.Image = Resources.log;
            this.bu_viewLog.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bu_viewLog.Location = new System.Drawing.Point(425, 198);
            this.bu_viewLog.Name = "bu_viewLog";
            this.bu_viewLog.Size = new System.Drawing.Size(93, 76);
            this.bu_viewLog.TabIndex = 2;
            this.bu_viewLog.Text = "查看安装日志";
            this.bu_viewLog.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bu_viewLog.UseVisualStyleBackColor = true;
            this.bu_viewLog.Click += new System.EventHandler(this.bu_viewLog_Click);
            this.bu_moverSD.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bu_moverSD.FlatAppearance.BorderSize = 0;
            this.bu_moverSD.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bu_moverSD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.bu_moverSD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.bu_moverSD.FlatStyle = FlatStyle.Flat;
            this.bu_moverSD.Image = Resources.sdyidong;
            this.bu_moverSD.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bu_moverSD.Location = new System.Drawing.Point(425, 296);
            this.bu_moverSD.Name = "bu_moverSD";
            this.bu_moverSD.Size = new System.Drawing.Size(93, 76);
            this.bu_moverSD.TabIndex = 3;
            this.bu_moverSD.Text = "移动SD卡";
            this.bu_moverSD.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bu_moverSD.UseVisualStyleBackColor = true;
            this.bu_moverSD.Click += new System.EventHandler(this.bu_moverSD_Click);
            this.bu_expandSD.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bu_expandSD.FlatAppearance.BorderSize = 0;
            this.bu_expandSD.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bu_expandSD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.bu_expandSD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.bu_expandSD.FlatStyle = FlatStyle.Flat;
            this.bu_expandSD.Image = Resources.sd;
            this.bu_expandSD.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bu_expandSD.Location = new System.Drawing.Point(302, 297);
            this.bu_expandSD.Name = "bu_expandSD";
            this.bu_expandSD.Size = new System.Drawing.Size(92, 76);
            this.bu_expandSD.TabIndex = 4;
            this.bu_expandSD.Text = "扩充SD储存卡";
            this.bu_expandSD.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bu_expandSD.UseVisualStyleBackColor = true;
            this.bu_expandSD.Click += new System.EventHandler(this.bu_expandSD_Click);
            this.bu_Root.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bu_Root.FlatAppearance.BorderSize = 0;
            this.bu_Root.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bu_Root.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.bu_Root.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.bu_Root.FlatStyle = FlatStyle.Flat;
            this.bu_Root.Image = Resources.root;
            this.bu_Root.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bu_Root.Location = new System.Drawing.Point(177, 198);
            this.bu_Root.Name = "bu_Root";
            this.bu_Root.Size = new System.Drawing.Size(93, 76);
            this.bu_Root.TabIndex = 5;
            this.bu_Root.Text = "一键ROOT";
            this.bu_Root.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bu_Root.UseVisualStyleBackColor = true;
            this.bu_Root.Click += new System.EventHandler(this.bu_Root_Click);
            this.bu_Add.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bu_Add.FlatAppearance.BorderSize = 0;
            this.bu_Add.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bu_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.bu_Add.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.bu_Add.FlatStyle = FlatStyle.Flat;
            this.bu_Add.Image = Resources.add;
            this.bu_Add.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bu_Add.Location = new System.Drawing.Point(546, 296);
            this.bu_Add.Name = "bu_Add";
            this.bu_Add.Size = new System.Drawing.Size(93, 76);
            this.bu_Add.TabIndex = 6;
            this.bu_Add.Text = "添加更多功能";
            this.bu_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bu_Add.UseVisualStyleBackColor = true;
            this.bu_Add.Click += new System.EventHandler(this.bu_Add_Click);
            this.bu_setIEMI.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bu_setIEMI.FlatAppearance.BorderSize = 0;
            this.bu_setIEMI.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bu_setIEMI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.bu_setIEMI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.bu_setIEMI.FlatStyle = FlatStyle.Flat;
            this.bu_setIEMI.Image = Resources.iemi;
            this.bu_setIEMI.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bu_setIEMI.Location = new System.Drawing.Point(546, 198);
            this.bu_setIEMI.Name = "bu_setIEMI";
            this.bu_setIEMI.Size = new System.Drawing.Size(93, 76);
            this.bu_setIEMI.TabIndex = 6;
            this.bu_setIEMI.Text = "修改IEMI";
            this.bu_setIEMI.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bu_setIEMI.UseVisualStyleBackColor = true;
            this.bu_setIEMI.Click += new System.EventHandler(this.bu_setIEMI_Click);
            this.bu_script.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bu_script.FlatAppearance.BorderSize = 0;
            this.bu_script.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bu_script.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.bu_script.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.bu_script.FlatStyle = FlatStyle.Flat;
            this.bu_script.Image = Resources.daoru;
            this.bu_script.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bu_script.Location = new System.Drawing.Point(301, 198);
            this.bu_script.Name = "bu_script";
            this.bu_script.Size = new System.Drawing.Size(93, 76);
            this.bu_script.TabIndex = 7;
            this.bu_script.Text = "导入重力脚本";
            this.bu_script.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bu_script.UseVisualStyleBackColor = true;
            this.bu_script.Click += new System.EventHandler(this.bu_script_Click);
            this.bu_sharefile.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bu_sharefile.FlatAppearance.BorderSize = 0;
            this.bu_sharefile.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bu_sharefile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.bu_sharefile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.bu_sharefile.FlatStyle = FlatStyle.Flat;
            this.bu_sharefile.Image = Resources.folder;
            this.bu_sharefile.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bu_sharefile.Location = new System.Drawing.Point(177, 101);
            this.bu_sharefile.Name = "bu_sharefile";
            this.bu_sharefile.Size = new System.Drawing.Size(93, 76);
            this.bu_sharefile.TabIndex = 8;
            this.bu_sharefile.Text = "共享电脑文件";
            this.bu_sharefile.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bu_sharefile.UseVisualStyleBackColor = true;
            this.bu_sharefile.Click += new System.EventHandler(this.bu_sharefile_Click);
            this.bu_uninstall.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bu_uninstall.FlatAppearance.BorderSize = 0;
            this.bu_uninstall.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bu_uninstall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.bu_uninstall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.bu_uninstall.FlatStyle = FlatStyle.Flat;
            this.bu_uninstall.Image = Resources.xiezai;
            this.bu_uninstall.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bu_uninstall.Location = new System.Drawing.Point(178, 296);
            this.bu_uninstall.Name = "bu_uninstall";
            this.bu_uninstall.Size = new System.Drawing.Size(92, 77);
            this.bu_uninstall.TabIndex = 9;
            this.bu_uninstall.Text = "一键卸载";
            this.bu_uninstall.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bu_uninstall.UseVisualStyleBackColor = true;
            this.bu_uninstall.Click += new System.EventHandler(this.bu_uninstall_Click);
            this.bu_memory.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bu_memory.FlatAppearance.BorderSize = 0;
            this.bu_memory.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bu_memory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.bu_memory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.bu_memory.FlatStyle = FlatStyle.Flat;
            this.bu_memory.Image = Resources.meichun;
            this.bu_memory.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bu_memory.Location = new System.Drawing.Point(425, 101);
            this.bu_memory.Name = "bu_memory";
            this.bu_memory.Size = new System.Drawing.Size(93, 76);
            this.bu_memory.TabIndex = 10;
            this.bu_memory.Text = "设置内存大小";
            this.bu_memory.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bu_memory.UseVisualStyleBackColor = true;
            this.bu_memory.Click += new System.EventHandler(this.bu_memory_Click);
            this.bu_resolution.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bu_resolution.FlatAppearance.BorderSize = 0;
            this.bu_resolution.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bu_resolution.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.bu_resolution.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.bu_resolution.FlatStyle = FlatStyle.Flat;
            this.bu_resolution.Image = Resources.fenbian;
            this.bu_resolution.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bu_resolution.Location = new System.Drawing.Point(301, 101);
            this.bu_resolution.Name = "bu_resolution";
            this.bu_resolution.Size = new System.Drawing.Size(93, 76);
            this.bu_resolution.TabIndex = 11;
            this.bu_resolution.Text = "修改分辨率";
            this.bu_resolution.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bu_resolution.UseVisualStyleBackColor = true;
            this.bu_resolution.Click += new System.EventHandler(this.bu_resolution_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(818, 519);
            base.Controls.Add(this.bu_linkAPP);
            base.Controls.Add(this.bu_viewLog);
            base.Controls.Add(this.bu_moverSD);
            base.Controls.Add(this.bu_expandSD);
            base.Controls.Add(this.bu_Root);
            base.Controls.Add(this.bu_Add);
            base.Controls.Add(this.bu_setIEMI);
            base.Controls.Add(this.bu_script);
            base.Controls.Add(this.bu_sharefile);
            base.Controls.Add(this.bu_uninstall);
            base.Controls.Add(this.bu_memory);
            base.Controls.Add(this.bu_resolution);
            base.Name = "SetBSForm";
            this.Text = "SetBSForm";
            base.Load += new System.EventHandler(this.SetBSForm_Load);
            base.ResumeLayout(false);
        }
    }
}
