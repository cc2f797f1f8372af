using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GeiLiTool;
using GL_PublicClass.ItemClass;
using Xunit;

namespace Tests
{
    /// <summary>The main window ToolMain, as Main shows it.</summary>
    public class ToolMainTests : UiTest
    {
        /// <summary>
        /// Exactly one of these views is visible at a time, because Shown uses Single.
        /// </summary>
        static readonly string[] Views = { "DeteForm", "ManageForm", "DownForm", "SetForm" };

        public override void Dispose()
        {
            base.Dispose();
            // Every ToolMain start launches an updater, and they would outlive the test without
            // this.
            foreach (Process updater in Updaters()) updater.Kill();
        }

        /// <summary>The updaters that the ToolMains of this test process started (one at every start).</summary>
        static Process[] Updaters()
        {
            string self = Process.GetCurrentProcess().Id.ToString();
            return Process.GetProcesses().Where(p =>
            {
                try
                {
                    string stat = File.ReadAllText("/proc/" + p.Id + "/stat");
                    // In /proc/<pid>/stat, the text after the last ')' plus a space is "state ppid
                    // ...": "12 (updata.exe) S 34 ..." gives "34". LastIndexOf copes with a ')' or
                    // space inside the name.
                    return stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1] == self && File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("updata.exe");
                }
                catch (IOException)
                {
                    // A process can exit between listing and reading its files.
                    return false;
                }
            }).ToArray();
        }

        static ToolMain Main()
        {
            ToolMain main = new ToolMain();
            main.Show();
            // DoEvents runs the messages queued while the window loaded.
            Application.DoEvents();
            return main;
        }

        static string Shown(ToolMain main)
        {
            return Views.Single(v => Field<Form>(main, v).Visible);
        }

        static string Status(ToolMain main)
        {
            // The tick is called directly, so the status is fresh without waiting for the timer.
            Call(main, "timer_Status_Tick", null, EventArgs.Empty);
            return Field<Label>(main, "lab_Status").Text + "|" + Field<ToolStripButton>(main, "toolStripBuConn").Text;
        }

        /// <summary>Runs main as Main does (Application.Run), checks it once started, then closes it.</summary>
        static void Run(ToolMain main, Action check)
        {
            Exception error = null;
            // The check runs 500 ms into the message loop. Its exception is kept and rethrown
            // after Run, so the window always closes and the loop ends.
            System.Windows.Forms.Timer started = new System.Windows.Forms.Timer { Interval = 500 };
            started.Tick += (s, e) =>
            {
                started.Stop();
                try { check(); } catch (Exception ex) { error = ex; }
                main.Close();
            };
            started.Start();
            Application.Run(main);
            if (error != null) throw error;
        }

        [Fact]
        public void It_opens_on_the_configured_view_shows_the_version_and_starts_the_updater()
        {
            ConfigIniClass config = new ConfigIniClass();
            Ui(() =>
            {
                // Form values 1, 3, 4 and 5 pick a view, and an unknown 7 falls back to DeteForm.
                // Value 2 starts minimised with ToolMin.
                foreach (var start in new[] { Tuple.Create("1", "DeteForm"), Tuple.Create("3", "ManageForm"), Tuple.Create("4", "DownForm"), Tuple.Create("5", "SetForm"), Tuple.Create("7", "DeteForm") })
                {
                    config.Write("Form", "Form", start.Item1);
                    ToolMain main = new ToolMain();
                    Run(main, () =>
                    {
                        Assert.Equal(start.Item2, Shown(main));
                        Assert.Equal("BlueStacks版本：0.8.1.3011", Field<ToolStripLabel>(main, "labBSVer").Text);
                    });
                }
                config.Write("Form", "Form", "2");
                ToolMain hidden = new ToolMain();
                Run(hidden, () =>
                {
                    Pump(() => hidden.WindowState == FormWindowState.Minimized);
                    Assert.True(Opened<ToolMin>().Visible);
                });
            });
            Wait(() => Updaters().Any());
        }

        [Fact]
        public void Detection_shows_the_system_and_emulator_and_ends_conflicting_adb_helpers()
        {
            // A copy of sleep named mzw_adb stands for a conflicting adb helper that lives 60 s
            // unless detection ends it.
            File.Copy("/bin/sleep", "/tmp/mzw_adb", true);
            Process helper = Process.Start(new ProcessStartInfo("/tmp/mzw_adb", "60") { UseShellExecute = false });
            Wait(() => Process.GetProcessesByName("mzw_adb").Length > 0);
            StartEmulator();
            Ui(() =>
            {
                Form detection = Field<Form>(Main(), "DeteForm");
                Assert.True(Shows(detection, "你的操作系统为：未知"));
                Assert.True(Shows(detection, "模拟器：已安装，版本 0.8.1.3011"));
                Assert.True(Shows(detection, "运行状态：正在运行"));
                Assert.True(Shows(detection, "发现其它手机助手的adb进程"));
                Click(detection, "bu_killAdb");
                Assert.True(Shows(detection, "没有冲突的adb进程"));
                Assert.False(Field<Button>(detection, "bu_killAdb").Visible);
            });
            Assert.True(helper.WaitForExit(5000));
        }

        [Fact]
        public void State_follows_the_emulator_and_start_quit_and_restart_drive_it()
        {
            Ui(() =>
            {
                ToolMain main = Main();
                Assert.Equal("尚未启动|未链接模拟器", Status(main));
                Click(main, "bu_Start");
                Pump(() => PublicMethod.NO_OKrun());
                Assert.Equal("正在运行|未链接模拟器", Status(main));
                // The connection text follows AdbServerNo_OK alone.
                PropertyClass.AdbServerNo_OK = true;
                Assert.Equal("正在运行|已连接模拟器", Status(main));

                // An emulator slow to exit: an ended HD-Frontend stays listed until its parent ends 4 s later.
                int frontend = Process.GetProcessesByName("HD-Frontend").Single().Id;
                // sh starts HD-Frontend (passed as $0) with argument 0 in the background, then
                // becomes sleep 4. The ended child stays listed until that sleep ends.
                Process.Start(new ProcessStartInfo("sh", "-c \"$0 0 & exec sleep 4\" " + new RegeditClass().Get_regedit(@"SOFTWARE\BlueStacks", "InstallDir") + "HD-Frontend") { UseShellExecute = false });
                Pump(() => Process.GetProcessesByName("HD-Frontend").Length == 2);
                int slow = Process.GetProcessesByName("HD-Frontend").Single(p => p.Id != frontend).Id;
                Stopwatch restart = Stopwatch.StartNew();
                Click(main, "bu_Restart");
                // Restart must return within 2 s even though the old process lingers for 4 s.
                Assert.True(restart.Elapsed.TotalSeconds < 2, "the window waited for the emulator to exit");
                Pump(() => Process.GetProcessesByName("HD-Frontend").Any(p => p.Id != frontend && p.Id != slow));
                Assert.Single(Process.GetProcessesByName("HD-Frontend"));

                Process.GetProcessesByName("HD-Frontend").Single().Kill();
                // NO_OKrun_int is 2 once the frontend is killed, shown as 后台运行, and the adb flag
                // is cleared.
                Pump(() => PublicMethod.NO_OKrun_int() == 2);
                Assert.Equal("后台运行|未链接模拟器", Status(main));
                Assert.False(PropertyClass.AdbServerNo_OK);

                Click(main, "bu_Quit");
                Pump(() => PublicMethod.NO_OKrun_int() == 0);
                Assert.Equal("尚未启动|未链接模拟器", Status(main));
            });
        }

        [Fact]
        public void Start_without_the_emulator_installed_says_so()
        {
            RegeditClass regedit = new RegeditClass();
            string installDir = regedit.Get_regedit(@"SOFTWARE\BlueStacks", "InstallDir");
            try
            {
                Ui(() =>
                {
                    regedit.Modify_regedit(@"SOFTWARE\BlueStacks", "InstallDir", 0, "/nowhere/", "");
                    Click(Main(), "bu_Start");
                });
                Assert.Contains("你还没有安装Bluestacks", Dialogs.Single());
            }
            finally
            {
                Ui(() => regedit.Modify_regedit(@"SOFTWARE\BlueStacks", "InstallDir", 0, installDir, ""));
            }
        }

        [Fact]
        public void View_buttons_switch_the_panel_keeping_each_view_and_app_management_uninstalls()
        {
            StartEmulator();
            File.WriteAllText("UserData/AppSetup/ManageTest.apk", "apk");
            // The app is installed through adb before the window opens, so management lists it.
            new AdbRun().AdbInstallAppCommand("UserData/AppSetup/ManageTest.apk");
            PropertyClass.AdbServerNo_OK = true;
            Ui(() =>
            {
                ToolMain main = Main();
                Form down = Field<Form>(main, "DownForm");
                Click(main, "buDown");
                Assert.Equal("DownForm", Shown(main));
                // The width is set by hand to show that switching views keeps the same form and
                // its state.
                down.Controls.Find("panel1", true)[0].Width = 400;
                Click(main, "buSheZhi");
                Assert.Equal("SetForm", Shown(main));
                Click(main, "buJianCe");
                Assert.Equal("DeteForm", Shown(main));
                Click(main, "buDown");
                Assert.Same(down, Field<Form>(main, "DownForm"));
                Assert.Equal(400, down.Controls.Find("panel1", true)[0].Width);

                Click(main, "buManageApp");
                Assert.Equal("ManageForm", Shown(main));
                Form manage = Field<Form>(main, "ManageForm");
                ListBox list = Field<ListBox>(manage, "lst_app");
                Assert.Contains("ManageTest", list.Items.Cast<string>());
                list.SelectedItem = "ManageTest";
                Click(manage, "bu_uninstall");
                Assert.DoesNotContain("ManageTest", list.Items.Cast<string>());
                Assert.Equal("ManageTest 卸载成功", Field<Label>(manage, "lab_status").Text);
            });
            Assert.False(File.Exists(Environment.GetEnvironmentVariable("EMU_ROOT") + "/apps/ManageTest.apk"));
        }

        [Fact]
        public void App_management_says_when_the_emulator_is_not_connected()
        {
            Ui(() =>
            {
                ToolMain main = Main();
                Click(main, "buManageApp");
                Form manage = Field<Form>(main, "ManageForm");
                Assert.Empty(Field<ListBox>(manage, "lst_app").Items);
                Assert.Equal("没有链接到模拟器，请先链接模拟器", Field<Label>(manage, "lab_status").Text);
            });
        }

        [Fact]
        public void Status_bar_installs_an_apk_opens_the_task_center_connects_and_takes_feedback()
        {
            File.WriteAllText("UserData/AppSetup/LocalTest.apk", "apk");
            // Every dialog is answered through bu_community, so feedback opens community thread
            // 44353.
            Reply = f => { Click(f, "bu_community"); return false; };
            ToolMain main = null;
            Ui(() =>
            {
                main = Main();
                Click(main, "toolStripBuConn");
                // Connecting without a running emulator shows the retry button.
                Assert.True(Opened<GL_PublicClass.ConnectDevices>().Controls["bu_retry"].Visible);
                Assert.Equal("尚未启动|未链接模拟器", Status(main));

                Click(main, "toolBuTask");
                Assert.Equal("DownForm", Shown(main));
                Assert.Equal(400, Field<Form>(main, "DownForm").Controls.Find("panel1", true)[0].Width);

                Click(main, "toolStripBuComments");
            });
            StartEmulator();
            // ThInstall runs only after the emulator has started.
            Ui(() => main.ThInstall("UserData/AppSetup/LocalTest.apk"));
            Assert.True(File.Exists(Environment.GetEnvironmentVariable("EMU_ROOT") + "/apps/LocalTest.apk"));
            Wait(() => DesktopLog().Contains("browser http://www.community.example/thread-44353-1-1.html"));
        }

        [Fact]
        public void Title_buttons_switch_to_the_mini_window_and_back_open_settings_and_help_and_minimise()
        {
            Ui(() =>
            {
                ToolMain main = Main();
                // Closing the title minimises to ToolMin instead of closing.
                Click(main, "bu_closeForm");
                Pump(() => main.WindowState == FormWindowState.Minimized);
                ToolMin mini = Opened<ToolMin>();
                Assert.True(mini.Visible);
                Click(mini, "bu_start");
                Pump(() => PublicMethod.NO_OKrun());
                Click(mini, "bu_close");
                Pump(() => PublicMethod.NO_OKrun_int() == 0);
                Click(mini, "bu_ret");
                Pump(() => main.Visible && main.ShowInTaskbar && main.WindowState == FormWindowState.Normal);
                Assert.False(mini.Visible);

                Click(main, "buSet");
                Click(main, "bu_help");
                Click(main, "buMin");
                Pump(() => main.WindowState == FormWindowState.Minimized);

                // The settings dialog about the window appears only the first time; Dialogs.Single
                // proves the second close shows none.
                Click(main, "bu_closeForm");
                // Closing the mini window disposes main as well.
                Opened<ToolMin>().Close();
                Assert.True(main.IsDisposed);
            });
            Assert.Contains("下次打开时显示窗口设置", Dialogs.Single());
            Wait(() => DesktopLog().Contains("browser http://www.help-site.example/art_help3/"));
        }

        [Fact]
        public void Tray_shows_new_messages_and_its_menu_drives_the_window_and_the_emulator()
        {
            Ui(() =>
            {
                ToolMain main = Main();
                PropertyClass.TipMess = "DemoApk安装成功";
                Call(main, "timerTip_Tick", null, EventArgs.Empty);
                // The tip timer copies PropertyClass.TipMess into tipmess.
                Assert.Equal("DemoApk安装成功", Field<string>(main, "tipmess"));

                Click(main, "OpenBSToolStripMenuItem");
                Pump(() => PublicMethod.NO_OKrun());
                Click(main, "CloseBSToolStripMenuItem");
                Pump(() => PublicMethod.NO_OKrun_int() == 0);

                Click(main, "bu_closeForm");
                Pump(() => main.WindowState == FormWindowState.Minimized);
                Click(main, "OpenToolStripMenuItem");
                Pump(() => main.WindowState == FormWindowState.Normal);
                Click(main, "buMin");
                Pump(() => main.WindowState == FormWindowState.Minimized);
                Call(main, "notifyIcon_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Pump(() => main.WindowState == FormWindowState.Normal);

                Click(main, "CloseToolStripMenuItem");
                Assert.True(main.IsDisposed);
            });
        }

        [Fact]
        public void Dropped_files_are_taken_and_their_paths_shown()
        {
            Ui(() =>
            {
                ToolMain main = Main();
                DataObject files = new DataObject(DataFormats.FileDrop, new[] { "/tmp/a.apk" });
                DragEventArgs drop = new DragEventArgs(files, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                Call(main, "ToolMain_DragEnter", null, drop);
                Assert.Equal(DragDropEffects.Link, drop.Effect);
                // This event starts as Link, so the test shows that text is set to None rather
                // than left as it was.
                DragEventArgs text = new DragEventArgs(new DataObject(DataFormats.Text, "a"), 0, 0, 0, DragDropEffects.All, DragDropEffects.Link);
                Call(main, "ToolMain_DragEnter", null, text);
                Assert.Equal(DragDropEffects.None, text.Effect);
                Call(main, "ToolMain_DragDrop", null, drop);
            });
            // The drop shows the dropped paths in a single dialog.
            Assert.Contains("/tmp/a.apk", Dialogs.Single());
        }
    }
}
