using System;
using System.ComponentModel;
using System.Drawing;

using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// The look of the path items of an NLBreadCrumb: the text, the background the state colours
	/// are laid over, and the colours of the highlight, hover and pressed states.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class NLBreadCrumbItemStyle : IRefreshable, IDefault
	{
		protected PaintStyle PBackgroundStyle = new PaintStyle();
		protected TextStyle PTextStyle = new TextStyle();
		protected NLBreadCrumbItemStateStyles PStateStyles = new NLBreadCrumbItemStateStyles();

		/// <summary>
		/// Null until an owner attaches this style. Until then, changes repaint nothing.
		/// </summary>
		internal IRefreshable Parent;

		public NLBreadCrumbItemStyle()
		{
			// Each child reports to its owner, so a state colour change climbs from the state
			// style to the state styles, then this style, then this style's Parent.
			PBackgroundStyle.Parent = this;
			PTextStyle.Parent = this;
			PStateStyles.Parent = this;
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
			// True only when all three parts are default, so one changed colour causes the whole
			// style to be serialized.
			get { return PBackgroundStyle.IsDefault && PTextStyle.IsDefault && PStateStyles.IsDefault; }
		}

		[Description("Indicates the background the state colours are laid over.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintStyle BackgroundStyle
		{
			get { return PBackgroundStyle; }
		}
		public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

		[Description("Indicates the font and colour of the item texts.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextStyle TextStyle
		{
			get { return PTextStyle; }
		}
		public bool ShouldSerializeTextStyle() { return !PTextStyle.IsDefault; }

		[Description("Indicates the colours of the item states.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLBreadCrumbItemStateStyles StateStyles
		{
			get { return PStateStyles; }
		}
		public bool ShouldSerializeStateStyles() { return !PStateStyles.IsDefault; }
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class NLBreadCrumbItemStateStyles : IRefreshable, IDefault
	{
		/// <summary>
		/// Each state has its own start, end and border defaults. IsDefault and the ShouldSerialize
		/// methods compare against these same values.
		/// </summary>
		protected NLBreadCrumbItemStateStyle PHighlightStyle = new NLBreadCrumbItemStateStyle(Color.FromArgb(250, 250, 250), Color.FromArgb(225, 225, 225), Color.FromArgb(160, 160, 160));
		protected NLBreadCrumbItemStateStyle PHoverStyle = new NLBreadCrumbItemStateStyle(Color.FromArgb(234, 246, 253), Color.FromArgb(190, 228, 248), Color.FromArgb(60, 127, 177));
		protected NLBreadCrumbItemStateStyle PPressedStyle = new NLBreadCrumbItemStateStyle(Color.FromArgb(194, 228, 246), Color.FromArgb(144, 203, 235), Color.FromArgb(44, 98, 139));

		internal IRefreshable Parent;

		public NLBreadCrumbItemStateStyles()
		{
			PHighlightStyle.Parent = this;
			PHoverStyle.Parent = this;
			PPressedStyle.Parent = this;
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
			get { return PHighlightStyle.IsDefault && PHoverStyle.IsDefault && PPressedStyle.IsDefault; }
		}

		[Description("Indicates the Style of the items while the pointer is over the bar.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLBreadCrumbItemStateStyle HighlightStyle
		{
			get { return PHighlightStyle; }
		}

		[Description("Indicates the Style of the item under the pointer.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLBreadCrumbItemStateStyle HoverStyle
		{
			get { return PHoverStyle; }
		}

		[Description("Indicates the Style of a pressed item and of the item whose drop-down is open.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLBreadCrumbItemStateStyle PressedStyle
		{
			get { return PPressedStyle; }
		}
	}

	/// <summary>
	/// The colours of one item state. An empty ArrowColor draws the arrow in the text colour.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class NLBreadCrumbItemStateStyle : IRefreshable, IDefault
	{
		/// <summary>
		/// Kept per instance, so each state style compares against the defaults it was built with,
		/// not against shared constants.
		/// </summary>
		private readonly Color MyDefaultStartColor;
		private readonly Color MyDefaultEndColor;
		private readonly Color MyDefaultBorderColor;

		protected Color PArrowColor = Color.Empty;
		protected Color PBackgroundGradientStartColor;
		protected Color PBackgroundGradientEndColor;
		protected PaintTypes PBackgroundPaintType = PaintTypes.Gradient;
		protected Color PBorderColor;

		internal IRefreshable Parent;

		/// <summary>
		/// Internal, so state styles exist only as the three that NLBreadCrumbItemStateStyles
		/// builds.
		/// </summary>
		internal NLBreadCrumbItemStateStyle(Color startColor, Color endColor, Color borderColor)
		{
			MyDefaultStartColor = PBackgroundGradientStartColor = startColor;
			MyDefaultEndColor = PBackgroundGradientEndColor = endColor;
			MyDefaultBorderColor = PBorderColor = borderColor;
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
				// An empty ArrowColor counts as default, in line with ShouldSerializeArrowColor.
				return PArrowColor.IsEmpty && PBackgroundPaintType == PaintTypes.Gradient
					&& PBackgroundGradientStartColor == MyDefaultStartColor
					&& PBackgroundGradientEndColor == MyDefaultEndColor
					&& PBorderColor == MyDefaultBorderColor;
			}
		}

		public Color ArrowColor
		{
			get { return PArrowColor; }
			// Every setter refreshes, even when the value is unchanged.
			set { PArrowColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeArrowColor() { return !PArrowColor.IsEmpty; }

		public Color BackgroundGradientStartColor
		{
			get { return PBackgroundGradientStartColor; }
			set { PBackgroundGradientStartColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeBackgroundGradientStartColor() { return PBackgroundGradientStartColor != MyDefaultStartColor; }

		public Color BackgroundGradientEndColor
		{
			get { return PBackgroundGradientEndColor; }
			set { PBackgroundGradientEndColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeBackgroundGradientEndColor() { return PBackgroundGradientEndColor != MyDefaultEndColor; }

		/// <summary>
		/// This property uses the DefaultValue attribute where the colours use ShouldSerialize
		/// methods, because its default is the same for every state.
		/// </summary>
		[DefaultValue(PaintTypes.Gradient)]
		public PaintTypes BackgroundPaintType
		{
			get { return PBackgroundPaintType; }
			set { PBackgroundPaintType = value; DoRefresh(); }
		}

		public Color BorderColor
		{
			get { return PBorderColor; }
			set { PBorderColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeBorderColor() { return PBorderColor != MyDefaultBorderColor; }

		/// <summary>
		/// Lays this state's colours and paint type over a copy of the item background.
		/// </summary>
		internal void UpdatePaintStyle(PaintStyle MyPaintStyle)
		{
			// The passed style is changed in place, so the caller must hand in a copy to keep the
			// shared background unchanged.
			MyPaintStyle.PaintType = PBackgroundPaintType;
			MyPaintStyle.GradientStartColor = PBackgroundGradientStartColor;
			MyPaintStyle.GradientEndColor = PBackgroundGradientEndColor;
			// A solid paint type fills with the start colour. With the hover defaults, that is
			// 234, 246, 253.
			MyPaintStyle.SolidColor = PBackgroundGradientStartColor;
			// The angle is always 90, whatever angle the passed style had.
			MyPaintStyle.GradientAngle = 90;
		}
	}
}
