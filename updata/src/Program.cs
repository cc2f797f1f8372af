using System;
using System.Windows.Forms;

namespace 给力助手升级程序
{
    static class Program
    {
        /// <summary>
        /// WinForms needs a single-threaded apartment on the main thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The program ends when the Upgrade window closes.
            Application.Run(new Upgrade());
        }
    }
}
