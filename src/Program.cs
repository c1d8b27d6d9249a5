using System;
using System.Windows.Forms;

namespace Addon_Creator_Vehicles
{
    static class Program
    {
        /// <summary>
        /// The start of the program: it opens the main window and runs until it is closed.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new UI.MainForm());
        }
    }
}
