using System;
using System.Windows.Forms;

namespace EntryLib2Sample
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application: the launcher window of the demonstrations.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FrmMain());
		}
	}
}
