using System;
using System.Windows.Forms;

namespace Obmelor
{
    static class Program
    {
        /// <summary>
        /// The start: ObmelorContext does the start-up work and shows the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ObmelorContext());
        }
    }
}
