using System;
using System.Windows.Forms;

namespace ZenmeTix.Termina.Presentation
{
    static class Program
    {
        /// <summary>
        /// Runs the licence checks of JVInfo, then the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Without a database file MainForm names the file (msg10008) and ends the program
            // before anything else runs; every other start goes through the licence checks.
            if (DataAdapter.Common.CheckDatabase())
            {
                JVInfo.GetF();
                JVInfo.GetP();
                JVInfo.GetK();
            }
            Application.Run(new MainForm());
        }
    }
}
