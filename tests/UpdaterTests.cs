using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using 给力助手升级程序;

namespace Tests
{
    /// <summary>The updater, updata.exe (Upgrade, as its Main shows it).</summary>
    public class UpdaterTests : UiTest
    {
        /// <summary>
        /// The version page the web stub serves; tests rewrite it and restore it.
        /// </summary>
        static readonly string versionFile = Path.Combine(Root, "stubs/web/www.vendor.example/geili/ver1.1.3.txt");

        [Fact]
        public void A_newer_version_is_shown_downloaded_and_its_installer_run()
        {
            // Deleted first, so the File.Exists check below proves this run downloaded the file.
            File.Delete("给力助手安装程序.exe");
            Ui(() =>
            {
                Upgrade later = new Upgrade();
                later.Show();
                Assert.True(later.Visible);
                // The first window is dismissed with butNext, which closes it without downloading.
                Click(later, "butNext");
                Assert.True(later.IsDisposed);

                Upgrade upgrade = new Upgrade();
                upgrade.Show();
                Assert.Equal("最新版本: 1.1.4", Field<Label>(upgrade, "labNewVer").Text);
                Assert.Contains("修正了下载和安装应用的问题", Field<TextBox>(upgrade, "textBoxInfo").Text);
                Click(upgrade, "butNow");
                Assert.True(upgrade.IsDisposed);
            });
            Assert.True(File.Exists("给力助手安装程序.exe"));
            Assert.Contains("installer", DesktopLog());
            File.Delete("给力助手安装程序.exe");

            // the installer sent in chunks, with no length, as a streaming server sends it
            byte[] setup = File.ReadAllBytes(Path.Combine(Root, "stubs/web/www.vendor.example/setup/GeiLiSetup.exe"));
            // Port 0 lets the system choose a free port.
            TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            // Served on a worker thread because Ui blocks the test thread until the click returns.
            Task served = Task.Run(() => ServeChunked(proxy, setup));
            // DefaultWebProxy applies to the whole process, so it is saved and restored in
            // finally.
            IWebProxy web = WebRequest.DefaultWebProxy;
            try
            {
                Ui(() =>
                {
                    Upgrade upgrade = new Upgrade();
                    upgrade.Show();
                    // Set after Show, so the version page was fetched directly and only the
                    // download goes through this listener.
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)proxy.LocalEndpoint).Port);
                    Click(upgrade, "butNow");
                    Assert.True(upgrade.IsDisposed);
                });
                // A byte-for-byte match shows the download works when ContentLength is unknown.
                Assert.Equal(setup, File.ReadAllBytes("给力助手安装程序.exe"));
            }
            finally
            {
                WebRequest.DefaultWebProxy = web;
                proxy.Stop();
                File.Delete("给力助手安装程序.exe");
            }
        }

        /// <summary>Answers one proxied request with the body in a chunk and no Content-Length.</summary>
        static void ServeChunked(TcpListener proxy, byte[] body)
        {
            using (TcpClient client = proxy.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader request = new StreamReader(stream, Encoding.ASCII);
                // Skips the request line and headers up to the blank line; no request body is
                // read.
                while (request.ReadLine() != "") { }
                // One chunk whose size is written in hex, e.g. a 4096-byte body gives "1000".
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nTransfer-Encoding: chunked\r\nConnection: close\r\n\r\n" + body.Length.ToString("x") + "\r\n");
                // Ends the chunk's data, then a zero-size chunk ends the body.
                byte[] end = Encoding.ASCII.GetBytes("\r\n0\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
                stream.Write(end, 0, end.Length);
            }
        }

        [Fact]
        public void The_same_an_older_or_no_version_closes_without_a_window()
        {
            string newer = File.ReadAllText(versionFile);
            try
            {
                // Same version, an older one, and a missing page, which GetPage turns into an
                // empty string.
                foreach (string version in new[] { "1.1.3", "1.0.9", null })
                {
                    if (version == null) File.Delete(versionFile);
                    else File.WriteAllText(versionFile, newer.Replace("1.1.4", version));
                    Ui(() =>
                    {
                        Upgrade upgrade = new Upgrade();
                        upgrade.Show();
                        // A Close called during Load may take effect only after messages are
                        // pumped.
                        Application.DoEvents();
                        // The version is the failure message, so it shows which case failed.
                        Assert.True(upgrade.IsDisposed, version);
                    });
                }
            }
            finally
            {
                File.WriteAllText(versionFile, newer);
            }
        }
    }
}
