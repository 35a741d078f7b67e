using System;
using System.Windows.Forms;

namespace KDR04ProgrammerLib
{
    /// <summary>
    /// Only sets up visual styles. Because the app must be STA, no form is run here.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any control is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            
        }
    }
}
