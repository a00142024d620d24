using System;
using System.Windows.Forms;

namespace Torvono
{
    static class Program
    {
        /// <summary>
        /// The main entry point: runs the main window, which asks for the patient first.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TorvonoMain());
        }
    }
}
