// Stand-in for the program's installer at the update site's NewDownUrl: built by stubs/start,
// started by the updater, it writes a line to the desktop log and ends by itself.
class Setup
{
    static void Main(string[] args)
    {
        string log = System.Environment.GetEnvironmentVariable("DESKTOP_LOG") ?? "/tmp/emulator-standin/desktop.log";
        System.IO.File.AppendAllText(log, "installer " + string.Join(" ", args) + "\n");
    }
}
