using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;
using GL_SetSB;
using GL_SetSB.SetForms;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>The emulator settings view (SetBSForm) and its tool windows.</summary>
    public class SetSBTests : UiTest
    {
        const string Android = @"SOFTWARE\BlueStacks\Guests\Android";
        /// <summary>
        /// This order is the order of the Function/Show flags. The settings dialog has 11 boxes
        /// because bu_Add, the last, has none, so its flag stays 1.
        /// </summary>
        static readonly string[] Buttons = { "bu_sharefile", "bu_resolution", "bu_memory", "bu_linkAPP", "bu_Root", "bu_script", "bu_viewLog", "bu_setIEMI", "bu_uninstall", "bu_expandSD", "bu_moverSD", "bu_Add" };
        readonly RegeditClass regedit = new RegeditClass();

        public override void Dispose()
        {
            // Some tests here uninstall the emulator or move its SD card, so it is installed
            // afresh after each one.
            base.Dispose();
            InstallEmulator();
        }

        SetBSForm Grid()
        {
            SetBSForm grid = new SetBSForm();
            grid.Show();
            return grid;
        }

        /// <summary>Clicks a tool button of the grid and gives the window it opened.</summary>
        T Tool<T>(SetBSForm grid, string button) where T : Form
        {
            Click(grid, button);
            T tool = Opened<T>();
            // The tool window shows after the click returns, so its fields are used only once it
            // is visible.
            Pump(() => tool.Visible);
            return tool;
        }

        [Fact]
        public void Grid_shows_the_flagged_tools_four_to_a_row_and_SetFunction_changes_them()
        {
            Reply = f =>
            {
                CheckBox[] boxes = f.Controls.OfType<CheckBox>().ToArray();
                Assert.Equal(11, boxes.Length);
                Assert.All(boxes, b => Assert.True(b.Checked));
                boxes[0].Checked = false;
                boxes[4].Checked = false;
                Click(f, "bu_save");
                return null;
            };
            Ui(() =>
            {
                SetBSForm grid = Grid();
                Button[] buttons = Buttons.Select(n => Field<Button>(grid, n)).ToArray();
                Assert.All(buttons, b => Assert.True(b.Visible));
                // Slots run four to a row: x is 177, 310, 443 or 576 (pitch 133), and y is 101,
                // 198 or 295 (pitch 97).
                Assert.Equal(new Point(177, 101), buttons[0].Location);
                Assert.Equal(new Point(576, 101), buttons[3].Location);
                Assert.Equal(new Point(177, 198), buttons[4].Location);
                Assert.Equal(new Point(576, 295), buttons[11].Location);

                // bu_Add opens the flag dialog answered by Reply above.
                Click(grid, "bu_Add");
                Assert.False(buttons[0].Visible);
                Assert.False(buttons[4].Visible);
                Assert.Equal(new Point(177, 101), buttons[1].Location);
                Assert.Equal(new Point(576, 101), buttons[5].Location);
                Assert.Equal(new Point(177, 198), buttons[6].Location);
                // With buttons 0 and 4 hidden, the ten visible ones close up: button 11 takes slot
                // 9, which is row 2, column 1, at (310, 295).
                Assert.Equal(new Point(310, 295), buttons[11].Location);
            });
            Assert.Equal("0,1,1,1,0,1,1,1,1,1,1,1", PublicMethod.DecryptDES(new ConfigIniClass().ReadValue("Function", "Show")));
        }

        [Fact]
        public void Resolution_memory_and_root_show_and_save_their_registry_values()
        {
            Ui(() =>
            {
                SetBSForm grid = Grid();
                Resolution resolution = Tool<Resolution>(grid, "bu_resolution");
                Assert.Equal("1024", Field<TextBox>(resolution, "text_width").Text);
                Field<TextBox>(resolution, "text_width").Text = "1280";
                Field<TextBox>(resolution, "text_height").Text = "720";
                Click(resolution, "bu_save");

                Memory memory = Tool<Memory>(grid, "bu_memory");
                Assert.Equal("768", Field<TextBox>(memory, "text_memory").Text);
                // A non-number is refused with a dialog (Dialogs[1]) and leaves the registry
                // unchanged.
                Field<TextBox>(memory, "text_memory").Text = "abc";
                Click(memory, "bu_save");
                Field<TextBox>(memory, "text_memory").Text = "1024";
                Click(memory, "bu_save");

                Root root = Tool<Root>(grid, "bu_Root");
                Assert.False(Field<CheckBox>(root, "checkBoxRoot").Checked);
                Field<CheckBox>(root, "checkBoxRoot").Checked = true;
                Click(root, "bu_save");
            });
            Assert.Equal("1280", regedit.Get_regedit(Android + @"\FrameBuffer\0", "WindowWidth"));
            Assert.Equal("720", regedit.Get_regedit(Android + @"\FrameBuffer\0", "WindowHeight"));
            Assert.Equal("1024", regedit.Get_regedit(Android, "Memory"));
            // A checked root box is saved as "1".
            Assert.Equal("1", regedit.Get_regedit(Android + @"\Config", "RootAccess"));
            Assert.Contains("请填写数字", Dialogs[1]);
            // Dialogs come in order: resolution saved, memory refused, memory saved, root saved.
            Assert.All(new[] { Dialogs[0], Dialogs[2], Dialogs[3] }, d => Assert.Contains("重启模拟器后生效", d));
        }

        [Fact]
        public void SetIEMI_saves_fifteen_digits_only()
        {
            Ui(() =>
            {
                SetIEMI imei = Tool<SetIEMI>(Grid(), "bu_setIEMI");
                TextBox text = Field<TextBox>(imei, "text_IMEI");
                Assert.Equal("860000000000001", text.Text);
                // Fourteen digits, fifteen characters with a letter, and empty are each refused,
                // and the stored IMEI stays the same.
                foreach (string wrong in new[] { "12345678901234", "12345678901234x", "" })
                {
                    text.Text = wrong;
                    Click(imei, "bu_save");
                    Assert.Equal("860000000000001", regedit.Get_regedit(Android + @"\Config", "IMEI"));
                }
                text.Text = "351234567890123";
                Click(imei, "bu_save");
            });
            Assert.Equal("351234567890123", regedit.Get_regedit(Android + @"\Config", "IMEI"));
            Assert.All(Dialogs.Take(3), d => Assert.Contains("15位数字", d));
        }

        [Fact]
        public void ShareFile_and_Script_take_the_chosen_folder_and_file()
        {
            string cfg = Path.Combine(Path.GetTempPath(), "GeiLiTest.cfg");
            File.WriteAllText(cfg, "mapping");
            Ui(() =>
            {
                SetBSForm grid = Grid();
                // SaveFolder and ImportScript are called directly in place of their file dialogs.
                Call(Tool<ShareFile>(grid, "bu_sharefile"), "SaveFolder", Path.GetTempPath());
                Call(Tool<Script>(grid, "bu_script"), "ImportScript", cfg);
            });
            Assert.Equal(Path.GetTempPath(), regedit.Get_regedit(Android + @"\SharedFolder\0", "Path"));
            // The script is copied into UserData/InputMapper under its own file name.
            Assert.Equal("mapping", File.ReadAllText("UserData/InputMapper/GeiLiTest.cfg"));
            File.Delete("UserData/InputMapper/GeiLiTest.cfg");
        }

        [Fact]
        public void LinkAPP_associates_apk_files_with_the_emulator()
        {
            Ui(() =>
            {
                LinkAPP link = Tool<LinkAPP>(Grid(), "bu_linkAPP");
                Click(link, "bu_LinkApp");
                Assert.StartsWith("文件关联成功", Field<Label>(link, "lab_status").Text);
            });
            using (RegistryKey command = Registry.ClassesRoot.OpenSubKey(@".apk\shell\Open\Command"))
            {
                // The handler path is quoted, then "%1" follows quoted.
                Assert.Matches("^\"[^\"]+HD-ApkHandler.exe\" \"%1\"$", command.GetValue("").ToString());
            }
        }

        [Fact]
        public void ViewLog_points_an_old_GL_VERSION_to_the_fix_and_other_logs_to_the_community()
        {
            // GL_VERSION 1.4 counts as old and 3.0 does not.
            File.WriteAllText("/tmp/GeiLiOld.log", "start\nRenderer GL_VERSION: 1.4 Mesa\n");
            File.WriteAllText("/tmp/GeiLiNew.log", "start\nRenderer GL_VERSION: 3.0 Mesa\n");
            Ui(() =>
            {
                SetBSForm grid = Grid();
                ViewLog old = Tool<ViewLog>(grid, "bu_viewLog");
                Field<TextBox>(old, "text_LogName").Text = "tmp/GeiLiOld.txt";
                // A name not ending in .log is refused with a dialog, the only one in this test.
                Click(old, "but_AtoAnalysis");
                Field<TextBox>(old, "text_LogName").Text = "tmp/GeiLiOld.log";
                Click(old, "but_AtoAnalysis");
                Assert.True(Field<Label>(old, "lab_FangFa").Visible);
                // An old GL_VERSION points to thread 44355, while other logs open thread 44353 on
                // click.
                Assert.Equal("http://www.community.example/thread-44355-1-1.html", Field<string>(old, "FangFaURL"));

                ViewLog other = Tool<ViewLog>(grid, "bu_viewLog");
                Field<TextBox>(other, "text_LogName").Text = "tmp/GeiLiNew.log";
                Click(other, "but_AtoAnalysis");
                Assert.StartsWith("你的电脑非常规问题", Field<Label>(other, "lab_FangFa").Text);
                Call(other, "lab_FangFa_Click", null, EventArgs.Empty);
            });
            Assert.Contains("后缀为 .log", Dialogs.Single());
            Wait(() => DesktopLog().Contains("browser http://www.community.example/thread-44353-1-1.html"));
        }

        [Fact]
        public void SD_card_moves_expands_from_the_web_and_restores_its_backup()
        {
            string data = Path.GetDirectoryName(regedit.Get_regedit(Android + @"\BlockDevice\1", "Path"));
            // This is a sibling of the data folder on the same file system.
            string moved = Path.Combine(Path.GetDirectoryName(data), "MovedSD");
            // another file system than the emulator's data (a tmpfs), where the folders are copied
            string other = Path.Combine(Directory.Exists("/dev/shm") ? "/dev/shm" : Path.GetTempPath(), "MovedSD");
            Directory.CreateDirectory(moved);
            Directory.CreateDirectory(other);
            File.WriteAllText(data + "/SDCard.sparsefs/old.img", "old");
            // Only the dialog offering 现在启动 is declined; every other one is accepted.
            Reply = f => !Shows(f, "现在启动");
            try
            {
                Ui(() =>
                {
                    SetBSForm grid = Grid();
                    Call(Tool<MoveSD>(grid, "bu_moverSD"), "MoveTo", moved);
                    Assert.True(File.Exists(moved + "/SDCard.sparsefs/old.img"));
                    Assert.Equal(moved + "/Data.sparsefs", regedit.Get_regedit(Android + @"\BlockDevice\1", "Path"));
                    Assert.Equal(moved + "/SDCard.sparsefs", regedit.Get_regedit(Android + @"\BlockDevice\2", "Path"));
                    Assert.Equal(moved, new ConfigIniClass().ReadValue("SDpath", "Path"));

                    ExpandSD expand = Tool<ExpandSD>(grid, "bu_expandSD");
                    Click(expand, "bu_4G");
                    // Expanding replaces both images with downloaded ones and moves the old SD
                    // folder to the backup recorded under SDpath/Backup.
                    Assert.Equal("SD image 4 (placeholder)\n", File.ReadAllText(moved + "/SDCard.sparsefs/Map"));
                    Assert.Equal("SD image data (placeholder)\n", File.ReadAllText(moved + "/Data.sparsefs/Map"));
                    Assert.False(File.Exists(moved + "/SDCard.sparsefs/old.img"));
                    string backup = new ConfigIniClass().ReadValue("SDpath", "Backup");
                    Assert.True(File.Exists(backup + "/SDCard.sparsefs/old.img"));

                    Click(expand, "bu_Restore");
                    Assert.True(File.Exists(moved + "/SDCard.sparsefs/old.img"));
                    Assert.False(File.Exists(moved + "/SDCard.sparsefs/Map"));
                    // A second restore finds no backup and shows 你没有备份过SD卡 instead.
                    Click(expand, "bu_Restore");
                    Assert.True(File.Exists(moved + "/SDCard.sparsefs/old.img"));

                    Call(Tool<MoveSD>(grid, "bu_moverSD"), "MoveTo", other);
                    Assert.Equal("old", File.ReadAllText(other + "/SDCard.sparsefs/old.img"));
                    Assert.True(Directory.Exists(other + "/Data.sparsefs"));
                    // A move across file systems copies the folders, then removes the source.
                    Assert.False(Directory.Exists(moved + "/SDCard.sparsefs"));
                    Assert.Equal(other + "/SDCard.sparsefs", regedit.Get_regedit(Android + @"\BlockDevice\2", "Path"));
                    Assert.Equal(other, new ConfigIniClass().ReadValue("SDpath", "Path"));
                });
                Assert.Contains(Dialogs, d => d.Contains("扩展到4G"));
                Assert.Contains(Dialogs, d => d.Contains("SD卡已经还原"));
                Assert.Contains(Dialogs, d => d.Contains("你没有备份过SD卡"));
                Assert.DoesNotContain(Dialogs, d => d.Contains("移动SD卡出错"));
            }
            finally
            {
                Directory.Delete(moved, true);
                // The backup folder's name is the moved path plus a suffix, so it lies beside it
                // and is removed on its own.
                Directory.Delete(moved + "SDBackup-dranevo", true);
                Directory.Delete(other, true);
            }
        }

        [Fact]
        public void Uninstall_ends_the_emulator_and_removes_it()
        {
            StartEmulator();
            Ui(() => Click(Tool<Uninstall>(Grid(), "bu_uninstall"), "bu_uninstall"));
            Assert.Contains("确定要卸载模拟器吗", Dialogs[0]);
            // After uninstalling, the emulator is neither running nor installed and has no product
            // code.
            Assert.False(PublicMethod.NO_OKrun());
            Assert.False(PublicMethod.NO_OKinstall());
            Assert.False(Directory.Exists(Environment.GetEnvironmentVariable("EMU_ROOT") + "/BlueStacks"));
            Assert.Equal("", PublicMethod.GetProductCode("BlueStacks App Player"));
        }

        [Fact]
        public void SetTool_saves_the_start_view_and_help_choice_and_shows_the_versions()
        {
            Ui(() =>
            {
                SetTool tool = new SetTool();
                tool.Show();
                Assert.True(Field<RadioButton>(tool, "radioBu1").Checked);
                Assert.True(Field<CheckBox>(tool, "checkBoxOpen").Checked);
                // This chooses start view 3, read back below as Form=3.
                Call(tool, "lab_3_Click", null, EventArgs.Empty);
                Field<CheckBox>(tool, "checkBoxOpen").Checked = false;
                Click(tool, "bu_save");
                Click(tool, "bu_newTool");
                Assert.Equal("最新版给力助手为：V 1.1.3", Field<Label>(tool, "lab_new").Text);
                Click(tool, "bu_newBS");
                Assert.Equal("最新版蓝手指模拟器为：V 0.8.1.3011", Field<Label>(tool, "lab_new").Text);
                Call(tool, "lab_guanwang_Click", null, EventArgs.Empty);
            });
            Assert.Equal("3", new ConfigIniClass().ReadValue("Form", "Form"));
            Assert.Equal("false", new ConfigIniClass().ReadValue("Show", "AppHelp"));
            // The "\n" pins the exact URL, with nothing after the host.
            Wait(() => DesktopLog().Contains("browser http://www.vendor.example\n"));
        }
    }
}
