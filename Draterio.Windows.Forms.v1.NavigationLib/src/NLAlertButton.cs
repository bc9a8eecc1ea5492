using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// What a title button does besides raising TitleButtonClick: Close closes its alert.
	/// </summary>
	public enum NLAlertButtonTypes
	{
		Normal,
		Close
	}

	/// <summary>
	/// This carries the clicked button together with the alert it belongs to, so one handler can
	/// serve every alert.
	/// </summary>
	public class NLAlertButtonClickEventArgs : EventArgs
	{
		protected NLAlertButton PButton;
		protected NLAlertItem PItem;

		public NLAlertButtonClickEventArgs(NLAlertButton button, NLAlertItem item)
		{
			PButton = button;
			PItem = item;
		}

		/// <summary>
		/// The clicked title button.
		/// </summary>
		public NLAlertButton Button
		{
			get { return PButton; }
		}

		/// <summary>
		/// The alert whose title bar holds the button.
		/// </summary>
		public NLAlertItem Item
		{
			get { return PItem; }
		}
	}

	/// <summary>
	/// A button in the title bar of the alerts of an NLAlert. It is painted from its background
	/// style, with the hover or pressed state's colours laid over it, and shows its image and text,
	/// or a cross for a Close button without either.
	/// </summary>
	[TypeConverter(typeof(NLAlertButtonConverter))]
	[ToolboxItem(false), DesignTimeVisible(false)]
	public class NLAlertButton : Component, IRefreshable
	{
		protected string PName = string.Empty;
		protected PaintStyle PBackgroundStyle = new PaintStyle();
		protected Color PBorderColor = Color.Empty;
		protected NLAlertButtonTypes PButtonType = NLAlertButtonTypes.Normal;
		protected ForegroundImageStyle PForegroundImageStyle = new ForegroundImageStyle();
		protected NLAlertButtonStateStyles PStateStyles = new NLAlertButtonStateStyles();
		protected TextStyle PTextStyle = new TextStyle();
		protected EditorButtonVisualStyles PVisualStyle = EditorButtonVisualStyles.Default;

		internal IRefreshable Parent;

		/// <summary>
		/// The sub-styles get this button as their Parent, so editing any of them refreshes through
		/// DoRefresh.
		/// </summary>
		public NLAlertButton()
		{
			PBackgroundStyle.Parent = this;
			PForegroundImageStyle.Parent = this;
			PStateStyles.Parent = this;
			PTextStyle.Parent = this;
		}

		public void DoRefresh()
		{
			// Until the owner sets Parent, changes are stored but nothing is repainted.
			if (Parent != null) Parent.DoRefresh();
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if (Parent != null) Parent.DoRefresh(RefreshRactangle);
		}

		[Category("Design"), DefaultValue(""), Description("Indicates the name of the button.")]
		public string Name
		{
			get { return PName; }
			set { PName = value; }
		}

		[Category("Appearance"), Description("Indicates the BackgroundStyle of the button.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintStyle BackgroundStyle
		{
			get { return PBackgroundStyle; }
		}
		/// <summary>
		/// The designer writes the background style only when it differs from its defaults.
		/// </summary>
		public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

		[Category("Appearance"), Description("Indicates the Color of the border; empty draws none.")]
		public Color BorderColor
		{
			get { return PBorderColor; }
			set { PBorderColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeBorderColor() { return !PBorderColor.IsEmpty; }

		[Category("Behavior"), DefaultValue(NLAlertButtonTypes.Normal), Description("Indicates what the button does when clicked.")]
		public NLAlertButtonTypes ButtonType
		{
			get { return PButtonType; }
			set { PButtonType = value; DoRefresh(); }
		}

		[Category("Appearance"), Description("Indicates the ForegroundImageStyle of the button.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ForegroundImageStyle ForegroundImageStyle
		{
			get { return PForegroundImageStyle; }
		}
		public bool ShouldSerializeForegroundImageStyle() { return !PForegroundImageStyle.IsDefault; }

		[Category("Appearance"), Description("Indicates the colours of the hover and pressed states.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLAlertButtonStateStyles StateStyles
		{
			get { return PStateStyles; }
		}
		public bool ShouldSerializeStateStyles() { return !PStateStyles.IsDefault; }

		[Category("Appearance"), Description("Indicates the TextStyle of the button.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextStyle TextStyle
		{
			get { return PTextStyle; }
		}
		public bool ShouldSerializeTextStyle() { return !PTextStyle.IsDefault; }

		[Category("Appearance"), DefaultValue(EditorButtonVisualStyles.Default), Description("Indicates the shape and look of the button.")]
		public EditorButtonVisualStyles VisualStyle
		{
			get { return PVisualStyle; }
			set { PVisualStyle = value; DoRefresh(); }
		}

		internal void Paint(Graphics g, Rectangle MyBounds, ControlStates MyState, RightToLeft MyRightToLeft)
		{
			// States other than Hover and Pressed leave this null, so the plain background and
			// border are used.
			NLAlertButtonStateStyle MyStateStyle = null;
			if (MyState == ControlStates.Hover)
				MyStateStyle = PStateStyles.HoverStyle;
			else if (MyState == ControlStates.Pressed)
				MyStateStyle = PStateStyles.PressedStyle;

			SmoothingMode MyOldSmoothingMode = g.SmoothingMode;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (GraphicsPath MyPath = new GraphicsPath())
			{
				if (PVisualStyle == EditorButtonVisualStyles.Ellipse)
					MyPath.AddEllipse(MyBounds);
				else
					MyPath.AddRectangle(MyBounds);
				// The Office2007 look is drawn only for the hover and pressed states. In any other
				// state the button falls through to its own background style.
				if (PVisualStyle == EditorButtonVisualStyles.Office2007 && MyStateStyle != null)
				{
					new Office2007Painter().DrawRibbonButton(g, MyBounds, MyState == ControlStates.Pressed ? RibbonButtonState.Pressed : RibbonButtonState.Hover, 2);
				}
				else
				{
					// The clone takes the state colours, so the button's own BackgroundStyle is
					// never changed by hovering or pressing. The clone is disposed as soon as it
					// has painted.
					PaintStyle MyPaintStyle = (PaintStyle)PBackgroundStyle.Clone();
					if (MyStateStyle != null)
						MyStateStyle.UpdatePaintStyle(MyPaintStyle);
					MyPaintStyle.PaintPath(g, MyPath, MyBounds, false);
					MyPaintStyle.Dispose();
				}
				// A state's border colour wins only when it is set. If both it and the button's
				// BorderColor are empty, no border is drawn.
				Color MyBorderColor = (MyStateStyle != null && !MyStateStyle.BorderColor.IsEmpty) ? MyStateStyle.BorderColor : PBorderColor;
				if (!MyBorderColor.IsEmpty)
				{
					using (Pen MyPen = new Pen(MyBorderColor))
					{
						// The frame is one pixel smaller because a one-pixel pen draws the right
						// and bottom edges at X + Width and Y + Height, which would fall outside
						// the bounds.
						Rectangle MyFrame = new Rectangle(MyBounds.X, MyBounds.Y, MyBounds.Width - 1, MyBounds.Height - 1);
						if (PVisualStyle == EditorButtonVisualStyles.Ellipse)
							g.DrawEllipse(MyPen, MyFrame);
						else
							g.DrawRectangle(MyPen, MyFrame);
					}
				}
			}
			// The caller's smoothing mode is restored before text and image are painted, so only
			// the shape and border are antialiased.
			g.SmoothingMode = MyOldSmoothingMode;

			// Text or an image takes precedence over the cross. A Close button with either of them
			// shows no cross.
			if (PTextStyle.Text.Length > 0 || !PForegroundImageStyle.IsEmpty())
			{
				RelationItemsRectangles MyRectangles = PTextStyle.CalculateTextImageItemRectangle(g, PTextStyle.Text, PForegroundImageStyle.RealImageSize, MyBounds, MyRightToLeft, PForegroundImageStyle.ImageAlign);
				PForegroundImageStyle.Paint(g, MyRectangles.ImageRectangle, MyRightToLeft);
				PTextStyle.Paint(g, MyRectangles.TextRectangle, MyRightToLeft);
			}
			else if (PButtonType == NLAlertButtonTypes.Close)
			{
				// The cross's half arm is a quarter of the shorter side, but never less than 2
				// pixels. For 20x16 bounds, 16 / 4 = 4, so both strokes span 8 pixels around the
				// centre; for 6x6 bounds, 6 / 4 = 1 is raised to 2.
				int MyHalf = Math.Max(2, Math.Min(MyBounds.Width, MyBounds.Height) / 4);
				int cx = MyBounds.Left + MyBounds.Width / 2;
				int cy = MyBounds.Top + MyBounds.Height / 2;
				using (Pen MyPen = new Pen(PTextStyle.ForeColor, 2))
				{
					g.DrawLine(MyPen, cx - MyHalf, cy - MyHalf, cx + MyHalf, cy + MyHalf);
					g.DrawLine(MyPen, cx - MyHalf, cy + MyHalf, cx + MyHalf, cy - MyHalf);
				}
			}
		}
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class NLAlertButtonStateStyles : IRefreshable, IDefault
	{
		protected NLAlertButtonStateStyle PHoverStyle = new NLAlertButtonStateStyle();
		protected NLAlertButtonStateStyle PPressedStyle = new NLAlertButtonStateStyle();

		internal IRefreshable Parent;

		/// <summary>
		/// Both states report their edits through this object to its Parent.
		/// </summary>
		public NLAlertButtonStateStyles()
		{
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
			get { return PHoverStyle.IsDefault && PPressedStyle.IsDefault; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLAlertButtonStateStyle HoverStyle
		{
			get { return PHoverStyle; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLAlertButtonStateStyle PressedStyle
		{
			get { return PPressedStyle; }
		}
	}

	/// <summary>
	/// Overrides of one button state; Color.Empty and an empty blend leave the button's own value.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class NLAlertButtonStateStyle : IRefreshable, IDefault
	{
		protected Color PBackgroundGradientStartColor = Color.Empty;
		protected Color PBackgroundGradientEndColor = Color.Empty;
		protected GradientBlendCollection PBackgroundGradientBlend = new GradientBlendCollection();
		protected Color PBorderColor = Color.Empty;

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
				// This is what lets ShouldSerializeStateStyles skip the states when nothing is
				// overridden.
				return PBackgroundGradientStartColor.IsEmpty && PBackgroundGradientEndColor.IsEmpty
					&& PBackgroundGradientBlend.Count == 0 && PBorderColor.IsEmpty;
			}
		}

		public Color BackgroundGradientStartColor
		{
			get { return PBackgroundGradientStartColor; }
			set { PBackgroundGradientStartColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeBackgroundGradientStartColor() { return !PBackgroundGradientStartColor.IsEmpty; }

		public Color BackgroundGradientEndColor
		{
			get { return PBackgroundGradientEndColor; }
			set { PBackgroundGradientEndColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeBackgroundGradientEndColor() { return !PBackgroundGradientEndColor.IsEmpty; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GradientBlendCollection BackgroundGradientBlend
		{
			get { return PBackgroundGradientBlend; }
		}
		public bool ShouldSerializeBackgroundGradientBlend() { return PBackgroundGradientBlend.Count != 0; }

		public Color BorderColor
		{
			get { return PBorderColor; }
			set { PBorderColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeBorderColor() { return !PBorderColor.IsEmpty; }

		/// <summary>
		/// Only the gradient colours and blend are applied here; the state's border colour is read
		/// in Paint. An empty blend leaves the button's blend in place.
		/// </summary>
		internal void UpdatePaintStyle(PaintStyle MyPaintStyle)
		{
			if (!PBackgroundGradientStartColor.IsEmpty)
				MyPaintStyle.GradientStartColor = PBackgroundGradientStartColor;
			if (!PBackgroundGradientEndColor.IsEmpty)
				MyPaintStyle.GradientEndColor = PBackgroundGradientEndColor;
			if (PBackgroundGradientBlend.Count > 0)
				NLTreeViewItemLocalStyle.CopyBlend(PBackgroundGradientBlend, MyPaintStyle.GradientBlend);
		}
	}
}
