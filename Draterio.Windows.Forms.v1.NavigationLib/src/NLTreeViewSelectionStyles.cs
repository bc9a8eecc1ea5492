/*
 * Holds two highlight states, selected and hot-tracked, each made of a background paint style, a
 * border style and two text colours. Changes flow upward: every setter stores its value and calls
 * DoRefresh, which passes through each non-null Parent from a paint or border style to its state,
 * then to the container and on to its owner. Replacing a state or a sub-style points the new
 * object's Parent at its holder, so later edits to it still reach the owner. IsDefault is true
 * only when both states match their field initializers, and the ShouldSerialize methods use it to
 * skip defaults.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// The look of the selected node and of the node under the pointer.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Serializable()]
	public class NLTreeViewSelectionStyles : IRefreshable, IDefault
	{
		protected NLTreeViewSelectionStyle PSelectedStyle = new NLTreeViewSelectionStyle();
		protected NLTreeViewSelectionStyle PHotTrackStyle = new NLTreeViewSelectionStyle();

		internal IRefreshable Parent;

		public NLTreeViewSelectionStyles()
		{
			// Runs after the field initializers have created both states; the setters below repeat
			// this link for any state that replaces them.
			PSelectedStyle.Parent = this;
			PHotTrackStyle.Parent = this;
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
			get { return PSelectedStyle.IsDefault && PHotTrackStyle.IsDefault; }
		}

		[Description("Indicates the Style of the selected node.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLTreeViewSelectionStyle SelectedStyle
		{
			get { return PSelectedStyle; }
			set
			{
				// value must not be null, since the next line sets its Parent; it is stored before
				// the link and the refresh so the repaint reads the new state.
				PSelectedStyle = value;
				PSelectedStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeSelectedStyle() { return !PSelectedStyle.IsDefault; }

		[Description("Indicates the Style of the node under the pointer.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLTreeViewSelectionStyle HotTrackStyle
		{
			get { return PHotTrackStyle; }
			set
			{
				PHotTrackStyle = value;
				PHotTrackStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeHotTrackStyle() { return !PHotTrackStyle.IsDefault; }
	}

	/// <summary>
	/// Background, border and text colours of one highlight state.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Serializable()]
	public class NLTreeViewSelectionStyle : IRefreshable, IDefault
	{
		protected PaintStyle PBackgroundStyle = new PaintStyle();
		protected Common.BorderStyle PBorderStyle = new Common.BorderStyle();
		/// <summary>
		/// Unlike the node text overrides, these colours start as system colours rather than
		/// Color.Empty, and the Reset methods restore those same system colours.
		/// </summary>
		protected Color PTextColor = SystemColors.ControlText;
		protected Color PDescriptionTextColor = SystemColors.ControlDark;

		internal IRefreshable Parent;

		public NLTreeViewSelectionStyle()
		{
			PBackgroundStyle.Parent = this;
			PBorderStyle.Parent = this;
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
			get
			{
				// Color.Equals compares more than the ARGB value: a colour built with
				// Color.FromArgb that has the same ARGB as SystemColors.ControlText is not equal
				// to it, so it counts as an override and is serialized.
				return PBackgroundStyle.IsDefault && PBorderStyle.IsDefault
					&& PTextColor.Equals(SystemColors.ControlText)
					&& PDescriptionTextColor.Equals(SystemColors.ControlDark);
			}
		}

		[Description("Indicates the BackgroundStyle of the highlight.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintStyle BackgroundStyle
		{
			get { return PBackgroundStyle; }
			set
			{
				PBackgroundStyle = value;
				PBackgroundStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

		[Description("Indicates the BorderStyle of the highlight.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Common.BorderStyle BorderStyle
		{
			get { return PBorderStyle; }
			set
			{
				PBorderStyle = value;
				PBorderStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeBorderStyle() { return !PBorderStyle.IsDefault; }

		[Description("Indicates the Color of the node text.")]
		public Color TextColor
		{
			get { return PTextColor; }
			set { PTextColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeTextColor() { return !PTextColor.Equals(SystemColors.ControlText); }
		public void ResetTextColor() { TextColor = SystemColors.ControlText; }

		[Description("Indicates the Color of the node description text.")]
		public Color DescriptionTextColor
		{
			get { return PDescriptionTextColor; }
			set { PDescriptionTextColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeDescriptionTextColor() { return !PDescriptionTextColor.Equals(SystemColors.ControlDark); }
		public void ResetDescriptionTextColor() { DescriptionTextColor = SystemColors.ControlDark; }
	}
}
