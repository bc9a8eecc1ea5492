/*
 * Wizard event data holding a page and a Cancel flag; the constructor sets both fields and
 * handlers may overwrite the flag afterward.
 */
namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// Summary description for NLWizardCancelEventArgs.
	/// </summary>
	public class NLWizardCancelEventArgs : NLWizardEventArgs
	{
		#region Fields

		protected bool PCancel;

		#endregion

		public NLWizardCancelEventArgs(NLWizardBasePage page, bool cancel)
		{
			this.PPage = page;
			this.PCancel = cancel;
		}

		public bool Cancel
		{
			get { return PCancel; }
			set { PCancel = value; }
		}
	}
}
