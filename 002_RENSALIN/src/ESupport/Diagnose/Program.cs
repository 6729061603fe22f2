using System;
using System.Windows.Forms;

namespace RENSALIN.ESupport.Diagnose
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles have to be enabled before any form is created, which is why this comes
            // before Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until MainForm closes; closing it ends the application.
            Application.Run(new MainForm());
        }
    }
}
