using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// What a message bar button does besides raising ButtonClick: DropDown opens its drop-down
	/// control or menu, Close collapses the bar.
	/// </summary>
	public enum NLMessageBarButtonTypes
	{
		Normal,
		DropDown,
		Close
	}

	/// <summary>
	/// A button on an NLMessageBar. The bar lays the buttons out, hit-tests them against
	/// MyButtonRectangle (Rectangular) or MyGraphicsPath (other visual styles) and keeps their
	/// state in MyControlState; the button paints itself for that state.
	/// </summary>
	[ToolboxItem(false), DesignTimeVisible(false)]
	public class NLMessageBarButton : Component, IRefreshable
	{
		protected string PName = string.Empty;
		protected TextStyle PTextStyle = new TextStyle();
		protected ForegroundImageStyle PForegroundImageStyle = new ForegroundImageStyle();
		protected EditorButtonVisualStyles PVisualStyle = EditorButtonVisualStyles.Office2007;
		protected NLMessageBarButtonTypes PButtonType = NLMessageBarButtonTypes.Normal;
		protected bool PEnabled = true;
		protected Cursor PCursor = Cursors.Hand;
		protected Control PDropDownControl;
		protected ContextMenuStrip PDropDownContextMenuStrip;
		protected LeftRightAlignment PDropDownAlignment = LeftRightAlignment.Left;
		protected DropDownShadowTypes PDropDownShadowType = DropDownShadowTypes.Default;

		internal IRefreshable Parent;
		internal Rectangle MyButtonRectangle = Rectangle.Empty;
		internal ControlStates MyControlState = ControlStates.Normal;
		internal GraphicsPath MyGraphicsPath = new GraphicsPath();

		public NLMessageBarButton()
		{
			PTextStyle.Parent = this;
			PForegroundImageStyle.Parent = this;
		}

		public void DoRefresh()
		{
			if (Parent != null) Parent.DoRefresh();
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if (Parent != null) Parent.DoRefresh(RefreshRactangle);
		}

		/// <summary>
		/// The KRichToolTips that hold a tool tip for this button; the bar shows and hides it.
		/// </summary>
		internal List<KRichToolTip> MyRichToolTipExtenders
		{
			get { return KRichToolTip.FindRichToolTips(this); }
		}

		#region Properties

		[Category("Design"), DefaultValue(""), Description("Indicates the name used to find the button in its collection.")]
		public string Name
		{
			get { return PName; }
			set { PName = value; }
		}

		[Category("Appearance"), DefaultValue(""), Localizable(true), Description("Indicates the text of the button.")]
		public string Text
		{
			get { return PTextStyle.Text; }
			set { PTextStyle.Text = value; }
		}

		[Category("Appearance"), Description("Indicates the TextStyle of the button.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextStyle TextStyle
		{
			get { return PTextStyle; }
			set
			{
				PTextStyle = value;
				PTextStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeTextStyle() { return !PTextStyle.IsDefault; }

		[Category("Appearance"), Description("Indicates the ForegroundImageStyle of the button.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ForegroundImageStyle ForegroundImageStyle
		{
			get { return PForegroundImageStyle; }
			set
			{
				PForegroundImageStyle = value;
				PForegroundImageStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeForegroundImageStyle() { return !PForegroundImageStyle.IsDefault; }

		[Category("Appearance"), DefaultValue(EditorButtonVisualStyles.Office2007), Description("Indicates the shape and look of the button.")]
		public EditorButtonVisualStyles VisualStyle
		{
			get { return PVisualStyle; }
			set { PVisualStyle = value; DoRefresh(); }
		}

		[Category("Behavior"), DefaultValue(NLMessageBarButtonTypes.Normal), Description("Indicates what the button does when clicked.")]
		public NLMessageBarButtonTypes ButtonType
		{
			get { return PButtonType; }
			set { PButtonType = value; DoRefresh(); }
		}

		[Category("Behavior"), DefaultValue(true), Description("Indicates whether the button can be clicked.")]
		public bool Enabled
		{
			get { return PEnabled; }
			set
			{
				PEnabled = value;
				if (!value) MyControlState = ControlStates.Normal;
				DoRefresh();
			}
		}

		[Category("Appearance"), Description("Indicates the cursor shown over the button.")]
		public Cursor Cursor
		{
			get { return PCursor; }
			set { PCursor = value; }
		}
		public bool ShouldSerializeCursor() { return PCursor != Cursors.Hand; }

		[Category("DropDown"), DefaultValue(null), Description("Indicates the control a DropDown button shows under itself.")]
		public Control DropDownControl
		{
			get { return PDropDownControl; }
			set { PDropDownControl = value; }
		}

		[Category("DropDown"), DefaultValue(null), Description("Indicates the menu a DropDown button shows under itself when it has no DropDownControl.")]
		public ContextMenuStrip DropDownContextMenuStrip
		{
			get { return PDropDownContextMenuStrip; }
			set { PDropDownContextMenuStrip = value; }
		}

		[Category("DropDown"), DefaultValue(LeftRightAlignment.Left), Description("Indicates which edge of the drop-down lines up with the button.")]
		public LeftRightAlignment DropDownAlignment
		{
			get { return PDropDownAlignment; }
			set { PDropDownAlignment = value; }
		}

		[Category("DropDown"), DefaultValue(DropDownShadowTypes.Default), Description("Indicates the shadow of the drop-down control.")]
		public DropDownShadowTypes DropDownShadowType
		{
			get { return PDropDownShadowType; }
			set { PDropDownShadowType = value; }
		}

		#endregion

		/// <summary>
		/// Paints the button in MyButtonRectangle for its state and rebuilds MyGraphicsPath, the
		/// shape the bar hit-tests for non-rectangular styles. With neither text nor image a Close
		/// button shows a cross and a DropDown button an arrow.
		/// </summary>
		internal void DrawButton(Graphics MyGraphics, RightToLeft MyRightToLeft)
		{
			Rectangle r = MyButtonRectangle;
			if (r.Width <= 0 || r.Height <= 0)
				return;
			MyGraphicsPath.Reset();
			if (PVisualStyle == EditorButtonVisualStyles.Ellipse)
				MyGraphicsPath.AddEllipse(r);
			else
				MyGraphicsPath.AddRectangle(r);

			SmoothingMode MyOldSmoothingMode = MyGraphics.SmoothingMode;
			MyGraphics.SmoothingMode = SmoothingMode.AntiAlias;
			if (PEnabled && (MyControlState == ControlStates.Hot || MyControlState == ControlStates.Hover || MyControlState == ControlStates.Pressed))
			{
				bool MyPressed = MyControlState == ControlStates.Pressed;
				if (PVisualStyle == EditorButtonVisualStyles.Office2007)
				{
					Office2007Painter MyPainter = new Office2007Painter();
					MyPainter.DrawRibbonButton(MyGraphics, r, MyPressed ? RibbonButtonState.Pressed : RibbonButtonState.Hover, 3);
				}
				else
				{
					using (SolidBrush MyBrush = new SolidBrush(MyPressed ? SystemColors.ControlDark : SystemColors.ControlLight))
						MyGraphics.FillPath(MyBrush, MyGraphicsPath);
					using (Pen MyPen = new Pen(SystemColors.ControlDarkDark))
						MyGraphics.DrawPath(MyPen, MyGraphicsPath);
				}
			}
			MyGraphics.SmoothingMode = MyOldSmoothingMode;

			Rectangle MyContent = Rectangle.Inflate(r, -2, -2);
			if (PTextStyle.Text.Trim() != string.Empty || !PForegroundImageStyle.IsEmpty())
			{
				RelationItemsRectangles MyRectangles = PTextStyle.CalculateTextImageItemRectangle(MyGraphics, PTextStyle.Text, PForegroundImageStyle.RealImageSize, MyContent, MyRightToLeft, PForegroundImageStyle.ImageAlign);
				PForegroundImageStyle.Paint(MyGraphics, MyRectangles.ImageRectangle, MyRightToLeft);
				PTextStyle.Paint(MyGraphics, MyRectangles.TextRectangle, MyRightToLeft);
			}
			else
			{
				Color MyColor = PEnabled ? PTextStyle.ForeColor : SystemColors.GrayText;
				int cx = MyContent.Left + MyContent.Width / 2;
				int cy = MyContent.Top + MyContent.Height / 2;
				int MyHalf = Math.Max(2, Math.Min(MyContent.Width, MyContent.Height) / 4);
				if (PButtonType == NLMessageBarButtonTypes.Close)
				{
					using (Pen MyPen = new Pen(MyColor, 2))
					{
						MyGraphics.DrawLine(MyPen, cx - MyHalf, cy - MyHalf, cx + MyHalf, cy + MyHalf);
						MyGraphics.DrawLine(MyPen, cx - MyHalf, cy + MyHalf, cx + MyHalf, cy - MyHalf);
					}
				}
				else if (PButtonType == NLMessageBarButtonTypes.DropDown)
				{
					using (SolidBrush MyBrush = new SolidBrush(MyColor))
						MyGraphics.FillPolygon(MyBrush, new Point[] { new Point(cx - MyHalf, cy - MyHalf / 2), new Point(cx + MyHalf, cy - MyHalf / 2), new Point(cx, cy + MyHalf / 2) });
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && MyGraphicsPath != null)
			{
				MyGraphicsPath.Dispose();
				MyGraphicsPath = null;
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// The buttons of an NLMessageBar with their size, spacing and the edge they line up at.
	/// </summary>
	[TypeConverter(typeof(NLMessageBarButtonStyleConverter))]
	public class NLMessageBarButtonStyle : IRefreshable, IDefault
	{
		protected NLMessageBarButtonCollection PButtons = new NLMessageBarButtonCollection();
		protected Size PButtonSize = Size.Empty;
		protected int PButtonGap = 2;
		protected LeftRightAlignment PButtonAlignment = LeftRightAlignment.Right;

		internal IRefreshable Parent;

		public NLMessageBarButtonStyle()
		{
			PButtons.Parent = this;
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
				return PButtons.Count == 0 && PButtonSize.IsEmpty && PButtonGap == 2
					&& PButtonAlignment == LeftRightAlignment.Right;
			}
		}

		[Description("Indicates the buttons of the bar.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLMessageBarButtonCollection Buttons
		{
			get { return PButtons; }
		}

		/// <summary>
		/// An empty size makes the buttons as high as the bar and 16 pixels wide.
		/// </summary>
		[Description("Indicates the Size of the buttons; empty fits them to the bar.")]
		public Size ButtonSize
		{
			get { return PButtonSize; }
			set { PButtonSize = value; DoRefresh(); }
		}
		public bool ShouldSerializeButtonSize() { return !PButtonSize.IsEmpty; }
		public void ResetButtonSize() { ButtonSize = Size.Empty; }

		[DefaultValue(2), Description("Indicates the space between the buttons.")]
		public int ButtonGap
		{
			get { return PButtonGap; }
			set { PButtonGap = value; DoRefresh(); }
		}

		[DefaultValue(LeftRightAlignment.Right), Description("Indicates the edge of the bar the buttons line up at.")]
		public LeftRightAlignment ButtonAlignment
		{
			get { return PButtonAlignment; }
			set { PButtonAlignment = value; DoRefresh(); }
		}
	}
}
