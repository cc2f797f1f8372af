using System.Diagnostics;

namespace GL_PublicClass.ItemClass
{
    /// <summary>
    /// 执行模拟器的adb（安装目录下的HD-Adb.exe）
    /// </summary>
    public class AdbRun
    {
        /// <summary>
        /// 安装APK，返回adb的输出，不能执行时返回"false"
        /// </summary>
        public string AdbInstallAppCommand(string apkPath)
        {
            // The path is wrapped in quotes so that spaces in it stay one argument.
            return AdbCommand("install \"" + apkPath + "\"");
        }

        /// <summary>
        /// 执行adb命令，返回adb的输出，不能执行时返回"false"
        /// </summary>
        public string AdbCommand(string arguments)
        {
            try
            {
                RegeditClass regeditclass = new RegeditClass();
                // The registry InstallDir is taken to end with a separator, because the exe name
                // is appended directly.
                ProcessStartInfo info = new ProcessStartInfo(regeditclass.Get_regedit(@"SOFTWARE\BlueStacks", "InstallDir") + "HD-Adb.exe", arguments);
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                info.RedirectStandardOutput = true;
                using (Process adb = Process.Start(info))
                {
                    // Output is read to the end before waiting, since waiting first can hang once
                    // adb fills the pipe buffer.
                    string output = adb.StandardOutput.ReadToEnd();
                    adb.WaitForExit();
                    return output;
                }
            }
            catch
            {
                // Any failure, including a missing install path or exe, returns the literal text
                // "false", so callers must compare strings rather than catch exceptions.
                return "false";
            }
        }
    }
}
