using System;
using System.Windows.Forms;

namespace GeiLiTool
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for dialogs and drag and drop.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new ToolMain());
        }
    }
}
