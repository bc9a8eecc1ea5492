using System;
using Draterio.Windows.Forms.v1.Common;
using System.ComponentModel;
using System.Drawing;


namespace Draterio.Windows.Forms.v1.DockLib
{
	/// <summary>
	/// Represents a collection of styles to be applied when the item control is FOCUSED.
	/// </summary>
    [TypeConverter(typeof(DLDockContainerCaptionStateStylesConverter)), Serializable()]
	public class DLDockContainerCaptionStateStyles : IRefreshable, Draterio.Windows.Forms.v1.Common.IDefault
	{
		/// <summary>
		/// Forwards refresh requests to the owning caption style; null until an owner assigns it.
		/// </summary>
		internal IRefreshable Parent=null;
        private DLDockContainerCaptionStateStyle PFocusStyle = new DLDockContainerCaptionStateStyle();

        public DLDockContainerCaptionStateStyles()
            : base()
		{
			// Parenting the focus style lets its changes travel up through this collection to the
			// caption.
			PFocusStyle.Parent = this;
		}

		#region IRefreshable Members

		public void DoRefresh()
		{
			if ((Parent != null))
			{
				Parent.DoRefresh();
			}
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if ((Parent != null))
			{
				Parent.DoRefresh(RefreshRactangle);
			}
		}

		#endregion

		#region IDefault Members

		[Browsable(false)]
		public bool IsDefault
		{
			get
			{
				// The collection is default exactly when its only member, the focus style, is
				// default.
				return this.PFocusStyle.IsDefault;
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Indicates the Style that will be applied when Focus.
		/// </summary>
		/// <value>The FocusStyle to be applied when Focus of the DockItem.</value>
		/// <returns>The FocusStyle to be applied when Focus of the DockItem.</returns>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("Indicates the Style that will be applied when Focus.")]
        public DLDockContainerCaptionStateStyle FocusStyle
		{
			get
			{
				return this.PFocusStyle;
			}
			set
			{
				// A replacement style is re-parented so that its later changes keep refreshing the
				// caption.
				this.PFocusStyle = value;
				this.PFocusStyle.Parent = this;
				DoRefresh();
			}
		}

		public bool ShouldSerializeFocusStyle()
		{
			return !this.PFocusStyle.IsDefault;
		}

		#endregion
    }
}
