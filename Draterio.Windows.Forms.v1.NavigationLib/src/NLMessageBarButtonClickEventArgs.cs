/*
 * Event data that hands a clicked NLMessageBarButton to handlers; the constructor stores it and
 * the property only reads it back.
 */
using System;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// Summary description for NLMessageBarButtonClickEventArgs.
	/// </summary>
	public class NLMessageBarButtonClickEventArgs : EventArgs
	{
		#region Fields

		protected NLMessageBarButton PNLMessageBarButton;

		#endregion

		/// <summary>
		/// A null button is stored as is, with no check.
		/// </summary>
		public NLMessageBarButtonClickEventArgs(NLMessageBarButton nLMessageBarButton)
		{
			this.PNLMessageBarButton = nLMessageBarButton;
		}

		public NLMessageBarButton NLMessageBarButton
		{
			get { return this.PNLMessageBarButton; } 
		}
	}
}
