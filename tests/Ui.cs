using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GL_PublicClass.ItemClass;
using Xunit;


namespace Tests
{
    /// <summary>
    /// Runs each test's body on one UI thread, in the program's output folder (its working
    /// directory), answers the modal windows the program opens, and restores the config after.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(UiTest).Assembly.Location), "../../.."));
        static readonly Thread uiThread;
        static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();
        readonly string config;

        /// <summary>Texts of the modal windows answered during the test.</summary>
        protected List<string> Dialogs = new List<string>();
        /// <summary>
        /// Answer to each modal window: true presses its first button (or closes a window that has
        /// none), false closes it, null leaves it to what the function itself did.
        /// </summary>
        protected Func<Form, bool?> Reply = form => form is GL_PublicClass.ConnectDevices ? (bool?)null : true;

        static UiTest()
        {
            Environment.CurrentDirectory = Path.Combine(Root, "out");
            uiThread = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Start();
        }

        protected UiTest()
        {
            config = File.ReadAllText("UserData/Config.ini");
            File.Delete(Environment.GetEnvironmentVariable("DESKTOP_LOG"));
            PropertyClass.AdbServerNo_OK = false;
            PropertyClass.TipMess = "";
        }

        public virtual void Dispose()
        {
            Ui(() => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose(); });
            File.WriteAllText("UserData/Config.ini", config);
            // Ends the emulator until none of it is left: a process that is just starting, or one
            // that ends while Kill_Process reads the list, can escape one call.
            Wait(() => PublicMethod.Kill_Process() && PublicMethod.NO_OKrun_int() == 0);
        }

        /// <summary>Runs body on the UI thread with a timer that answers modal windows.</summary>
        protected void Ui(Action body)
        {
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                work.Add(() =>
                {
                    var answered = new HashSet<Form>();
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !answered.Contains(f)).ToList())
                        {
                            answered.Add(f);
                            // Mono's MessageBox draws its text itself and keeps it in msgbox_text.
                            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            Dialogs.Add(string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text).Concat(new[] { text == null ? "" : (string)text.GetValue(f) }).Where(t => t != "")));
                            Button first = f.Controls["bu_1"] as Button;
                            bool? answer = Reply(f);
                            if (answer == true && first != null && first.Visible) first.PerformClick();
                            else if (answer != null) f.Close();
                        }
                    };
                    timer.Start();
                    try { body(); } catch (Exception e) { error = e; }
                    timer.Dispose();
                    done.Set();
                });
                done.WaitOne();
            }
            if (error != null) throw new Exception("on the UI thread", error);
        }

        /// <summary>Pumps the UI thread's messages until the condition holds (at most 20 s).</summary>
        protected static void Pump(Func<bool> until)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until())
            {
                Assert.True(watch.Elapsed.TotalSeconds < 20, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Waits off the UI thread until the condition holds (at most 20 s).</summary>
        protected static void Wait(Func<bool> until)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until())
            {
                Assert.True(watch.Elapsed.TotalSeconds < 20, "timed out");
                Thread.Sleep(50);
            }
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }

        protected static void Click(object owner, string name)
        {
            object control = Field<object>(owner, name);
            // Mono's PerformClick ignores Enabled: a test clicks only what a user could.
            Assert.True(control is Button ? ((Button)control).Enabled : ((ToolStripItem)control).Enabled, name + " is disabled");
            if (control is Button) ((Button)control).PerformClick(); else ((ToolStripItem)control).PerformClick();
        }

        protected static void StartEmulator()
        {
            Assert.True(PublicMethod.StartBS());
            Wait(() => PublicMethod.NO_OKrun());
        }

        /// <summary>What the desktop stand-ins (browser, notepad, explorer, installer) were asked to open.</summary>
        protected static string DesktopLog()
        {
            string log = Environment.GetEnvironmentVariable("DESKTOP_LOG");
            return File.Exists(log) ? File.ReadAllText(log) : "";
        }

        /// <summary>
        /// Lays the emulator stand-in out again (as the start step does), and drops what Mono's
        /// registry keeps of it in this process, so that the new values are read.
        /// </summary>
        protected static void InstallEmulator()
        {
            Process start = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Root, "stubs/start") + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            start.StandardOutput.ReadToEnd();
            start.WaitForExit();
            Type handler = typeof(Microsoft.Win32.Registry).Assembly.GetType("Microsoft.Win32.KeyHandler");
            foreach (string name in new[] { "key_to_handler", "dir_to_handler" })
            {
                ((System.Collections.IDictionary)handler.GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            }
        }

        /// <summary>Whether a window shows the text (a label's or a button's).</summary>
        protected static bool Shows(Form form, string text)
        {
            return form.Controls.Cast<Control>().Any(c => c.Text.Contains(text));
        }

        /// <summary>The newest open window of type T.</summary>
        protected static T Opened<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }
    }
}
