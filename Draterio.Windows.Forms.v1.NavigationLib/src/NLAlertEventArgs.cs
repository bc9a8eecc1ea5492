namespace Draterio.Windows.Forms.v1.NavigationLib
{
	using System;

	using System.Drawing.Drawing2D;
	using System.Drawing.Design;
	
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	
	
	
	
	using System.ComponentModel.Design;
	using System.ComponentModel.Design.Serialization;


	
	
	
	using Draterio.Windows.Forms.v1.Common;
	using Draterio.Windows.Forms.v1.NavigationLib.Design;
	
	/// <summary>
	/// EventArgs for NLAlert events
	/// </summary>
	public class NLAlertEventArgs : EventArgs
	{
		/// <summary>
		/// PItem
		/// </summary>
		protected NLAlertItem PItem;
		
		/// <summary>
		/// Public Constructor
		/// </summary>
		public NLAlertEventArgs()
		{
		}
		
		/// <summary>
		/// Public Constructor
		/// </summary>
		/// <param name="item"></param>
		public NLAlertEventArgs(NLAlertItem item)
		{
			// A null item is stored as is and returned by Item.
			PItem = item;
		}
				
		/// <summary>
		/// Indicates the NLAlertItem of the Events this EventArgs is for
		/// </summary>
		public NLAlertItem Item
		{
			get
			{
				return PItem;
			}
		}
	}

	/// <summary>
	/// EventArgs for NLAlert cancel events
	/// </summary>
	public class NLAlertCancelEventArgs : NLAlertEventArgs
	{
		/// <summary>
		/// PCancel
		/// </summary>
		protected bool PCancel;
		
		/// <summary>
		/// Public Constructor
		/// </summary>
		/// <param name="item"></param>
		/// <param name="cancel"></param>
		public NLAlertCancelEventArgs(NLAlertItem item, bool cancel) 
		{
			// The base parameterless constructor runs first, so the fields are assigned here
			// directly.
			PItem = item;
			// Cancel starts as the value passed; NLAlert always passes false.
			PCancel = cancel;
		}
				
		/// <summary>
		/// Indicates whether an NLAlert event should be cancelled or not.
		/// </summary>
		public bool Cancel
		{
			get
			{
				return PCancel;
			}
			set
			{
				PCancel = value;
			}
		}
	}
}
