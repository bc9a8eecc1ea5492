namespace Draterio.Windows.Forms.v1.NavigationLib
{
	using System;

	using System.Drawing.Design;
	using System.Drawing.Drawing2D;
	
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using System.Windows.Forms.VisualStyles;
	
			
	

	using System.ComponentModel.Design;
	using System.ComponentModel.Design.Serialization;




	using System.Timers;

	
	using Draterio.Windows.Forms.v1.Common;

	/// <summary>
	/// EventArgs for NLBreadCrumb events
	/// </summary>
	public class NLBreadCrumbEventArgs : EventArgs
	{
		/// <summary>
		/// PItem
		/// </summary>
		protected NLBreadCrumbItem PItem;
		
		/// <summary>
		/// Public Constructor
		/// </summary>
		public NLBreadCrumbEventArgs()
		{
		}
		
		/// <summary>
		/// Public Constructor, creates an instance of NLBreadCrumbEventArgs with the given item
		/// </summary>
		/// <param name="item"></param>
		public NLBreadCrumbEventArgs(NLBreadCrumbItem item)
		{
			// The item is stored as given; a null item is kept and returned by Item.
			PItem = item;
		}
				
		/// <summary>
		/// Returns the item
		/// </summary>
		public NLBreadCrumbItem Item
		{
			get
			{
				// Item is read-only; a handler cannot swap the item, only read it.
				return PItem;
			}
		}
	}

	/// <summary>
	/// EventArgs for NLBreadCrumb Cancel events
	/// </summary>
	public class NLBreadCrumbCancelEventArgs : NLBreadCrumbEventArgs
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
		public NLBreadCrumbCancelEventArgs(NLBreadCrumbItem item, bool cancel) 
		{
			// This constructor chains to the parameterless base constructor, so the fields are set
			// here directly.
			PItem = item;
			// Cancel starts as the value passed in, so a handler that leaves it untouched keeps
			// that value.
			PCancel = cancel;
		}
		
		/// <summary>
		/// Indicates whether the corresponding operation should be canceled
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
