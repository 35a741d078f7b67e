/*
 * Starts the application by running MainForm on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;
namespace KDR04Programmer {
	static class Program {
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
