using System.IO;
using System.Windows.Forms;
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
                // Mess is true only for its first button: the default reply, a click on bu_2, and
                // a dialog closed with false give true, false and false.
                Assert.True(PublicMethod.Mess("继续", "取消", "one"));
                // Returning null leaves the result to the button click.
                Reply = f => { ((Button)f.Controls["bu_2"]).PerformClick(); return null; };
                Assert.False(PublicMethod.Mess("继续", "取消", "two"));
                Reply = f => false;
                Assert.False(PublicMethod.Mess("继续", "取消", "three"));
            });
            // Each Mess call records exactly one dialog, in call order.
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
            // Function/Show is stored DES-encrypted and holds 12 flags, one per tool button of the
            // settings grid.
            Assert.Equal("1,1,1,1,1,1,1,1,1,1,1,1", PublicMethod.DecryptDES(config.ReadValue("Function", "Show")));

            // A missing key reads as "", never null.
            Assert.Equal("", config.ReadValue("SDpath", "Path"));
            config.Write("SDpath", "Path", "/a");
            config.Write("SDpath", "Backup", "/b");
            config.Write("Form", "Form", "3");
            // Section and key names match in any case.
            Assert.Equal("/a", config.ReadValue("SDPath", "path"));
            Assert.Equal("/b", config.ReadValue("sdpath", "Backup"));
            Assert.Equal("3", config.ReadValue("Form", "Form"));
            Assert.Equal("", config.ReadValue("Form", "Missing"));
            // Writing an existing key replaces its line rather than adding a second one.
            Assert.Single(File.ReadAllLines("UserData/Config.ini"), l => l.StartsWith("Form="));

            File.Delete("UserData/Config.ini");
            // Without the file, a read gives "" instead of throwing.
            Assert.Equal("", config.ReadValue("Form", "Form"));
        }

        [Fact]
        public void Download_of_a_missing_file_gives_false()
        {
            // A missing remote file yields false rather than an exception.
            Assert.False(new HttpDownLoad().httpDownFile("http://www.vendor.example/geili/none.txt", "Tool-none.txt", new ProgressBar(), new Label()));
        }

        [Fact]
        public void Zip_takes_a_file_that_is_open_for_reading_and_UnZip_gives_it_back()
        {
            File.WriteAllText("Tool-zip.txt", "zip me");
            // The reader stays open during Zip, so Zip must open the file with read sharing.
            using (new FileStream("Tool-zip.txt", FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                new ZipClass().Zip(new[] { "Tool-zip.txt" }, "Tool-zip.zip");
            }
            Assert.True(new ZipClass().UnZip("Tool-zip.zip", "Tool-unzip", new ProgressBar()));
            Assert.Equal("zip me", File.ReadAllText("Tool-unzip/Tool-zip.txt"));
            Directory.Delete("Tool-unzip", true);
            File.Delete("Tool-zip.zip");
        }

        [Fact]
        public void Adb_gives_false_when_the_emulator_adb_cannot_start()
        {
            RegeditClass regedit = new RegeditClass();
            string installDir = regedit.Get_regedit(@"SOFTWARE\BlueStacks", "InstallDir");
            // The trailing slash is kept because file names are appended straight to InstallDir.
            Ui(() => regedit.Modify_regedit(@"SOFTWARE\BlueStacks", "InstallDir", 0, "/nowhere/", ""));
            try
            {
                // The result is the string "false", not a bool.
                Assert.Equal("false", new AdbRun().AdbInstallAppCommand("UserData/AppSetup/AdbTest.apk"));
            }
            finally
            {
                // This is restored in finally so later tests find the emulator again.
                Ui(() => regedit.Modify_regedit(@"SOFTWARE\BlueStacks", "InstallDir", 0, installDir, ""));
            }
        }
    }
}
