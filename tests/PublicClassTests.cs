using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GL_PublicClass;
using GL_PublicClass.ItemClass;
using Xunit;

namespace Tests
{
    /// <summary>The shared library GL_PublicClass.</summary>
    public class PublicClassTests : UiTest
    {
        [Fact]
        public void Mess_returns_true_for_the_first_button_only()
        {
            Ui(() =>
            {
                Assert.True(PublicMethod.Mess("继续", "取消", "one"));
                Reply = f => { ((Button)f.Controls["bu_2"]).PerformClick(); return null; };
                Assert.False(PublicMethod.Mess("继续", "取消", "two"));
                Reply = f => false;
                Assert.False(PublicMethod.Mess("继续", "取消", "three"));
            });
            Assert.Equal(3, Dialogs.Count);
            Assert.Contains("one", Dialogs[0]);
        }

        [Fact]
        public void Config_reads_back_what_it_writes_with_names_in_any_case()
        {
            ConfigIniClass config = new ConfigIniClass();
            // The shipped defaults, as ToolMain, SetTool and SetBSForm read them.
            Assert.Equal("1", config.ReadValue("Form", "Form"));
            Assert.Equal("true", config.ReadValue("Show", "AppHelp"));
            Assert.Equal("1,1,1,1,1,1,1,1,1,1,1,1", PublicMethod.DecryptDES(config.ReadValue("Function", "Show")));

            Assert.Equal("", config.ReadValue("SDpath", "Path"));
            config.Write("SDpath", "Path", "/a");
            config.Write("SDpath", "Backup", "/b");
            config.Write("Form", "Form", "3");
            Assert.Equal("/a", config.ReadValue("SDPath", "path"));
            Assert.Equal("/b", config.ReadValue("sdpath", "Backup"));
            Assert.Equal("3", config.ReadValue("Form", "Form"));
            Assert.Equal("", config.ReadValue("Form", "Missing"));
            Assert.Single(File.ReadAllLines("UserData/Config.ini"), l => l.StartsWith("Form="));

            File.Delete("UserData/Config.ini");
            Assert.Equal("", config.ReadValue("Form", "Form"));
        }

        [Fact]
        public void Download_shows_progress_from_the_UI_thread_and_from_a_worker()
        {
            Ui(() =>
            {
                Form form = new Form();
                ProgressBar bar = new ProgressBar();
                Label label = new Label();
                form.Controls.Add(bar);
                form.Controls.Add(label);
                form.Show();
                HttpDownLoad download = new HttpDownLoad();
                Assert.True(download.httpDownFile("http://www.vendor.example/geili/ver1.1.3.txt", "Tool-ver.txt", bar, label));
                Assert.Contains("<NewDownUrl>", File.ReadAllText("Tool-ver.txt"));
                Assert.Equal("下载进度100%", label.Text);

                label.Text = "";
                bool? worker = null;
                new Thread(() => worker = download.httpDownFile("http://www.vendor.example/geili/ver1.1.0.txt", "Tool-ver.txt", bar, label)).Start();
                Pump(() => worker != null);
                Assert.True(worker);
                Assert.Equal("下载进度100%", label.Text);
                Assert.Equal(100, bar.Value);

                Assert.False(download.httpDownFile("http://www.vendor.example/geili/none.txt", "Tool-none.txt", bar, label));
                File.Delete("Tool-ver.txt");
            });
        }

        [Fact]
        public void Adb_installs_into_the_running_emulator_and_reports_when_it_cannot()
        {
            File.WriteAllText("UserData/AppSetup/AdbTest.apk", "apk");
            AdbRun adb = new AdbRun();
            Assert.Contains("error: device not found", adb.AdbInstallAppCommand("UserData/AppSetup/AdbTest.apk"));

            StartEmulator();
            string result = adb.AdbInstallAppCommand("UserData/AppSetup/AdbTest.apk");
            Assert.True(result.IndexOf("Success") > 0, result);
            Assert.Contains("package:AdbTest", adb.AdbCommand("shell pm list packages -3"));
            Assert.Contains("Success", adb.AdbCommand("uninstall AdbTest"));

            RegeditClass regedit = new RegeditClass();
            string installDir = regedit.Get_regedit(@"SOFTWARE\BlueStacks", "InstallDir");
            Ui(() => regedit.Modify_regedit(@"SOFTWARE\BlueStacks", "InstallDir", 0, "/nowhere/", ""));
            try
            {
                Assert.Equal("false", adb.AdbCommand("devices"));
            }
            finally
            {
                Ui(() => regedit.Modify_regedit(@"SOFTWARE\BlueStacks", "InstallDir", 0, installDir, ""));
            }
        }

        [Fact]
        public void ConnectDevices_sets_the_flag_only_when_the_device_is_listed()
        {
            Ui(() =>
            {
                ConnectDevices down = new ConnectDevices();
                down.Show();
                Pump(() => down.Controls["bu_retry"].Visible);
                Assert.False(PropertyClass.AdbServerNo_OK);
                down.Close();
            });

            StartEmulator();
            Ui(() =>
            {
                ConnectDevices up = new ConnectDevices();
                Assert.Equal(DialogResult.Cancel, up.ShowDialog());
                Assert.True(PropertyClass.AdbServerNo_OK);
            });
        }

        [Fact]
        public void CommentsForm_opens_the_community_thread_in_the_browser()
        {
            Reply = f => { Click(f, "bu_community"); return false; };
            Ui(() => new CommentsForm().ShowDialog());
            Wait(() => DesktopLog().Contains("browser http://www.community.example/thread-44353-1-1.html"));
        }
    }
}
