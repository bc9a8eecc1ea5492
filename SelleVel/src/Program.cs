/*
 * Shows a splash form, loads the saved dataset if the file exists, then runs the main form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace SelleVel
{
	static class Program
	{
		public static DSBackup DSetBackup = new DSBackup();
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			FrmSplash FrmSplash	= new FrmSplash();
			FrmSplash.Show();
			// No message loop runs yet, so this lets the splash paint before the blocking read and
			// sleep.
			Application.DoEvents();
			if(File.Exists(Application.CommonAppDataPath + "\\SelleVel.xml"))
			{
				DSetBackup.ReadXml(Application.CommonAppDataPath + "\\SelleVel.xml");
				// Marks loaded rows unchanged rather than pending additions.
				DSetBackup.AcceptChanges();
			}
			Thread.Sleep(3000);
			FrmSplash.Close();
			FrmSplash.Dispose();
			Application.Run(new FrmMain());
		}

	}
}
