/*
 * Holds one node's text overrides for three states, each made of two fonts and two colours that
 * stay unset until given. Every setter on a state stores its value and calls DoRefresh. DoRefresh
 * passes through each non-null Parent, from the state to its container and on to whatever owner
 * set the container's Parent; where a Parent is null it stops quietly. IsDefault also builds
 * upward: the container is default only when all three states are, and the ShouldSerialize methods
 * use it so the designer writes only states that hold an override.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// One node's text overrides for its normal, hot-tracked and selected states.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Serializable()]
	public class NLTreeViewNodeTextLocalStyles : IRefreshable, IDefault
	{
		/// <summary>
		/// Created along with the container and never replaced, since the state properties have no
		/// setters; the designer fills them in place through Content serialization.
		/// </summary>
		protected NLTreeViewNodeTextLocalStyle PDefaultStyle = new NLTreeViewNodeTextLocalStyle();
		protected NLTreeViewNodeTextLocalStyle PHotTrackStyle = new NLTreeViewNodeTextLocalStyle();
		protected NLTreeViewNodeTextLocalStyle PSelectedStyle = new NLTreeViewNodeTextLocalStyle();

		internal IRefreshable Parent;

		public NLTreeViewNodeTextLocalStyles()
		{
			// Links each state back to the container so its setters can reach the owner; without
			// these lines, changes to a state would refresh nothing.
			PDefaultStyle.Parent = this;
			PHotTrackStyle.Parent = this;
			PSelectedStyle.Parent = this;
		}

		public void DoRefresh()
		{
			if (Parent != null) Parent.DoRefresh();
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if (Parent != null) Parent.DoRefresh(RefreshRactangle);
		}

		[Browsable(false)]
		public bool IsDefault
		{
			get { return PDefaultStyle.IsDefault && PHotTrackStyle.IsDefault && PSelectedStyle.IsDefault; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLTreeViewNodeTextLocalStyle DefaultStyle
		{
			get { return PDefaultStyle; }
		}
		public bool ShouldSerializeDefaultStyle() { return !PDefaultStyle.IsDefault; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLTreeViewNodeTextLocalStyle HotTrackStyle
		{
			get { return PHotTrackStyle; }
		}
		public bool ShouldSerializeHotTrackStyle() { return !PHotTrackStyle.IsDefault; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLTreeViewNodeTextLocalStyle SelectedStyle
		{
			get { return PSelectedStyle; }
		}
		public bool ShouldSerializeSelectedStyle() { return !PSelectedStyle.IsDefault; }
	}

	/// <summary>
	/// Fonts and colours of one text state; null fonts and Color.Empty mean unset, and the tree's
	/// own values are used.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Serializable()]
	public class NLTreeViewNodeTextLocalStyle : IRefreshable, IDefault
	{
		protected Font PTextFont;
		protected Color PTextColor = Color.Empty;
		protected Font PDescriptionTextFont;
		protected Color PDescriptionTextColor = Color.Empty;

		internal IRefreshable Parent;

		public void DoRefresh()
		{
			if (Parent != null) Parent.DoRefresh();
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if (Parent != null) Parent.DoRefresh(RefreshRactangle);
		}

		[Browsable(false)]
		public bool IsDefault
		{
			get
			{
				// Unset means null for fonts and Color.Empty for colours, matching the field
				// initializers, so setting a font back to null or resetting a colour makes the
				// style default again.
				return PTextFont == null && PTextColor.IsEmpty
					&& PDescriptionTextFont == null && PDescriptionTextColor.IsEmpty;
			}
		}

		[DefaultValue(null)]
		public Font TextFont
		{
			get { return PTextFont; }
			// The value is stored before DoRefresh so the repaint sees it; there is no equality
			// check, so assigning the same font again still refreshes.
			set { PTextFont = value; DoRefresh(); }
		}

		public Color TextColor
		{
			get { return PTextColor; }
			set { PTextColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeTextColor() { return !PTextColor.IsEmpty; }
		/// <summary>
		/// Goes through the TextColor setter, so a reset also refreshes.
		/// </summary>
		public void ResetTextColor() { TextColor = Color.Empty; }

		[DefaultValue(null)]
		public Font DescriptionTextFont
		{
			get { return PDescriptionTextFont; }
			set { PDescriptionTextFont = value; DoRefresh(); }
		}

		public Color DescriptionTextColor
		{
			get { return PDescriptionTextColor; }
			set { PDescriptionTextColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeDescriptionTextColor() { return !PDescriptionTextColor.IsEmpty; }
		public void ResetDescriptionTextColor() { DescriptionTextColor = Color.Empty; }
	}
}
