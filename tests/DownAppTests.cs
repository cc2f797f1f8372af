using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EXControls;
using GL_DownApp;
using GL_PublicClass.ItemClass;
using Xunit;

namespace Tests
{
    /// <summary>The download view: from AddXmlNode (what a click in the store page calls) on.</summary>
    public class DownAppTests : UiTest
    {
        const string Store = "http://www.appstore.example/apps/";
        /// <summary>
        /// If EMU_ROOT is unset, the null concatenates as empty and this becomes "/apps/".
        /// </summary>
        readonly string apps = Environment.GetEnvironmentVariable("EMU_ROOT") + "/apps/";

        public DownAppTests()
        {
            // Each test starts with no task file and no installed packages, so assertions see only
            // its own work.
            File.Delete("UserData/Task/Cache.xml");
            // Directory.GetFiles throws if the apps folder does not exist.
            foreach (string apk in Directory.GetFiles(apps)) File.Delete(apk);
            StartEmulator();
        }

        DownAppForm View()
        {
            DownAppForm view = new DownAppForm();
            view.Show();
            return view;
        }

        static void Add(DownAppForm view, string app, string kind)
        {
            // The argument order is icon URL, package URL, app name.
            Call(view, "AddXmlNode", Store + app + ".png", Store + app + "." + kind, app);
        }

        static Label Status(DownAppForm view, string app)
        {
            // Single throws on a missing or repeated name, so each app must have exactly one row
            // (see the duplicate test).
            ListViewItem row = Field<EXListView>(view, "lstv").Items.Cast<ListViewItem>().Single(i => i.Text == app);
            // The status is a Label embedded in column 3, not the subitem text.
            return (Label)((EXControlListViewSubItem)row.SubItems[3]).MyControl;
        }

        [Fact]
        public void An_apk_downloads_and_installs_after_connecting()
        {
            Ui(() =>
            {
                DownAppForm view = View();
                // The task file was deleted in the constructor, so opening the view must write it
                // again.
                Assert.Contains("<Task>", File.ReadAllText("UserData/Task/Cache.xml"));
                Add(view, "DemoApk", "apk");
                // Adding a task connects to adb before it returns.
                Assert.True(PropertyClass.AdbServerNo_OK);
                Pump(() => Status(view, "DemoApk").Text == "安装成功");
                Assert.Equal("DemoApk安装成功", PropertyClass.TipMess);
                // A finished task is dropped from the task file.
                Pump(() => !File.ReadAllText("UserData/Task/Cache.xml").Contains("DemoApk"));
            });
            Assert.Equal("DemoApk placeholder apk\n", File.ReadAllText(apps + "DemoApk.apk"));
            Assert.True(File.Exists("UserData/My App/DemoApk.png"));
        }

        [Fact]
        public void A_zip_is_unpacked_its_apk_installed_its_cfg_copied_and_its_help_opened()
        {
            File.Delete("UserData/InputMapper/DemoZip.cfg");
            Ui(() =>
            {
                DownAppForm view = View();
                Add(view, "DemoZip", "zip");
                Pump(() => Status(view, "DemoZip").Text == "安装成功");
            });
            // The apk inside the zip is installed as setup.apk, not under the app name.
            Assert.Equal("DemoZip placeholder apk\n", File.ReadAllText(apps + "setup.apk"));
            Assert.True(File.Exists("UserData/InputMapper/DemoZip.cfg"));
            // The downloaded zip is deleted after unpacking, while its unpacked folder stays for
            // the help file.
            Assert.False(File.Exists("UserData/AppSetup/DemoZip.zip"));
            Wait(() => DesktopLog().Contains("notepad.exe UserData/AppSetup/DemoZip/DemoZip.txt"));
        }

        /// <summary>Writes the task file with tasks queued earlier, each with its icon.</summary>
        static void Queue(params string[] files)
        {
            string tasks = "";
            foreach (string file in files)
            {
                string app = Path.GetFileNameWithoutExtension(file);
                // Broken gets no icon here, so the test can put a non-image file in its place.
                if (app != "Broken") File.Copy(Path.Combine(Root, "Resources/blank.png"), "UserData/My App/" + app + ".png", true);
                // Names are written without XML escaping, so they must hold no quote, < or &.
                tasks += "<Task2 AppName=\"" + app + "\"><URL>" + Store + file + "</URL><imgPath>UserData/My App/" + app + ".png</imgPath><AppName>" + app + "</AppName><Status>等待下载</Status></Task2>";
            }
            File.WriteAllText("UserData/Task/Cache.xml", "<Task>" + tasks + "</Task>");
        }

        [Fact]
        public void Queued_tasks_load_together_and_each_gets_its_own_app()
        {
            PropertyClass.AdbServerNo_OK = true;
            Queue("DemoApk.apk", "DemoZip.zip");
            Ui(() =>
            {
                DownAppForm view = View();
                // DemoApk is both queued and added, yet Status's Single requires one row: the
                // queued task and the click must merge.
                Add(view, "DemoApk", "apk");
                Pump(() => Status(view, "DemoApk").Text == "安装成功" && Status(view, "DemoZip").Text == "安装成功");
            });
            Assert.Equal("DemoApk placeholder apk\n", File.ReadAllText(apps + "DemoApk.apk"));
            Assert.Equal("DemoZip placeholder apk\n", File.ReadAllText(apps + "setup.apk"));
        }

        [Fact]
        public void A_queued_task_with_an_unreadable_icon_keeps_the_task_file()
        {
            PropertyClass.AdbServerNo_OK = true;
            Queue("Broken.apk");
            File.WriteAllText("UserData/My App/Broken.png", "not an image");
            Ui(() => Add(View(), "DemoApk", "apk"));
            // The failed icon read keeps the old task in the file and still records the new one.
            Assert.Contains("读取任务文件出错", Dialogs.Single());
            string tasks = File.ReadAllText("UserData/Task/Cache.xml");
            Assert.Contains("Broken", tasks);
            Assert.Contains("DemoApk", tasks);
            // The constructor does not clear icons, so this one is removed here.
            File.Delete("UserData/My App/Broken.png");
        }

        [Fact]
        public void A_task_is_added_once_and_only_with_plain_file_names()
        {
            PropertyClass.AdbServerNo_OK = true;
            Ui(() =>
            {
                DownAppForm view = View();
                // A name with ".." and a URL with no file extension are both refused, so no row
                // appears.
                Call(view, "AddXmlNode", Store + "DemoApk.png", Store + "DemoApk.apk", "../DemoApk");
                Call(view, "AddXmlNode", Store + "DemoApk.png", "http://www.appstore.example/apps.x/DemoApk", "DemoApk");
                Assert.Empty(Field<EXListView>(view, "lstv").Items);
                Add(view, "DemoApk", "apk");
                // Adding the same app again shows a dialog and adds no second row.
                Add(view, "DemoApk", "apk");
                Assert.Single(Field<EXListView>(view, "lstv").Items);
                Pump(() => Status(view, "DemoApk").Text == "安装成功");
            });
            Assert.Equal("已添加到任务中", Dialogs.Single().Split('|')[0]);
            // A name of "../DemoApk" would otherwise have put the icon in UserData instead of
            // UserData/My App.
            Assert.False(File.Exists("UserData/DemoApk.png"));
        }

        [Fact]
        public void Pause_holds_the_queue_and_marks_waiting_rows_and_resume_goes_on()
        {
            PropertyClass.AdbServerNo_OK = true;
            Ui(() =>
            {
                DownAppForm view = View();
                Click(view, "toolBuVTask");
                // Pause is set before any task, yet the first app still installs; only a task
                // added afterwards stays waiting.
                Click(view, "toolBuStopTask");
                Add(view, "DemoApk", "apk");
                Pump(() => Status(view, "DemoApk").Text == "安装成功");
                Add(view, "DemoZip", "zip");
                // The wait and DoEvents give a running queue time to start the row before it is
                // checked.
                Thread.Sleep(1500);
                Application.DoEvents();
                Assert.Equal("等待下载", Status(view, "DemoZip").Text);
                // 继续 and at once 暂停 again, while the row still waits
                Click(view, "toolBuGoTask");
                Click(view, "toolBuStopTask");
                // Pause relabels a waiting row at once, and resume restores it without a timer
                // tick.
                Assert.Equal("暂停下载", Status(view, "DemoZip").Text);
                Click(view, "toolBuGoTask");
                Assert.Equal("等待下载", Status(view, "DemoZip").Text);
                Pump(() => Status(view, "DemoZip").Text == "安装成功");
            });
        }

        [Fact]
        public void Task_center_opens_deletes_rows_and_shows_the_download_folder()
        {
            PropertyClass.AdbServerNo_OK = true;
            Ui(() =>
            {
                DownAppForm view = View();
                // The store navigation buttons only have to run without throwing.
                foreach (string store in new[] { "toolBuIndex", "toolBuBack", "toolBuAhead", "toolBuRefresh" }) Click(view, store);
                Panel list = Field<Panel>(view, "panel1");
                Click(view, "toolBuVTask");
                // An open task center is a 400-pixel-wide panel, and a closed one has width 0.
                Assert.Equal(400, list.Width);
                Add(view, "DemoApk", "apk");
                Pump(() => Status(view, "DemoApk").Text == "安装成功");
                EXListView lstv = Field<EXListView>(view, "lstv");
                // Delete acts only on the selected rows.
                lstv.Items[0].Selected = true;
                Click(view, "toolBuDelTask");
                Assert.Empty(lstv.Items);
                Click(view, "toolBuOpenTask");
                Click(view, "toolBuVTask");
                Assert.Equal(0, list.Width);
            });
            // Opening the download folder is seen as an explorer.exe line in the desktop log.
            Wait(() => DesktopLog().Contains("explorer.exe UserData/AppSetup"));
        }
    }
}
