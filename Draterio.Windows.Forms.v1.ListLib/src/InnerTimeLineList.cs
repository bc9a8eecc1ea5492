/*
 * A Windows Forms timeline list. Each row is an item whose StartTime and EndTime are offsets from
 * StartDate, drawn as a bar along a horizontal time axis counted in the chosen Metric, with an
 * optional caption column of item texts and a header of ticks and date labels. OnPaintBackground
 * works out the header and caption rectangles, the axis length and the scroll ranges, and stores
 * them in fields. OnPaint, the hit tests and the mouse handlers read those fields, so they depend
 * on the layout of the last background paint. Mouse down selects an item and records whether its
 * left edge, right edge or middle was grabbed. Mouse move with the left button held then moves,
 * resizes or reorders the selection in whole intervals and raises ValuesChanged, and mouse up ends
 * the drag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
	/// <summary>
	/// Kept off the toolbox. The only parent type this class reads is KPanelControlBase, whose
	/// container background image is painted beneath the list.
	/// </summary>
	[ToolboxItem(false)]
	public class InnerTimeLineList : KScrollControlBase
	{
		#region InnerClass

		/// <summary>
		/// Mirrors the two-int Win32 POINT in sequential layout. Because it is a class, it is
		/// marshaled by reference, and the [In, Out] on MapWindowPoints lets the native call write
		/// the mapped coordinates back into x and y.
		/// </summary>
		[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
		private class POINT
		{
			public int x;
			public int y;

			public POINT()
			{
			}

			public POINT(int x, int y)
			{
				this.x = x;
				this.y = y;
			}
		}

		#endregion

		#region [Dll Import] MapWindowPoints
		/// <summary>
		/// The user32 MapWindowPoints call converts cPoints points from the client coordinates of
		/// hWndFrom to those of hWndTo. Here it maps only the single point (0,0), which gives this
		/// control's offset inside its parent.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "MapWindowPoints", ExactSpelling = true, CharSet = CharSet.Auto)]
		private static extern int MapWindowPoints(IntPtr hWndFrom, IntPtr hWndTo, [In, Out] POINT pt, int cPoints);
		#endregion

		#region Constructor

		/// <summary>
		/// Creates the InnerTimeLineList.
		/// </summary>
		public InnerTimeLineList()
		{
			// Both collections are created with this control as their owner. SelectedItems is a
			// separate instance from Items.
			this.PItems = new LLTimeLineListItemCollection(this);
			this.PSelectedItems = new LLTimeLineListItemCollection(this);
			// The field initializers create the style objects. Giving each one this control as
			// Parent matches what the style setters do after a style is replaced.
			this.PCaptionAreaStyle.Parent = this;
			this.PHeaderAreaStyle.Parent = this;
			this.PItemStyle.Parent = this;
		}

		#endregion

		#region Public Event

		/// <summary>
		/// The Synchronized accessors lock the instance while handlers are added to or removed from
		/// mValuesChanged. OnMouseMove raises the event only after a drag has actually changed item
		/// times.
		/// </summary>
		[Description("Occurs when any property value of the List has been changed by the user."), Category("Property Changed")]
		public event EventHandler ValuesChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				mValuesChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				mValuesChanged -= value;
			}
		}

		#endregion

		#region Public Members

		/// <summary>
		/// Indicates a Collection of LLTimeLineListItems.
		/// </summary>
		[Description("Indicates a Collection of LLTimeLineListItems."), Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LLTimeLineListItemCollection Items
		{
			get
			{
				return this.PItems;
			}
		}

		/// <summary>
		/// Decides whether the Collection items should be serialized.
		/// </summary>
		public bool ShouldSerializeItems()
		{
			// The designer writes the Items contents only when the collection holds at least one
			// item.
			return (this.PItems.Count != 0);
		}

		/// <summary>
		/// Indicates a Collection of LLTimeLineListItems.
		/// </summary>
		[Description("Indicates a Collection of LLTimeLineListItems."), Category("Data"), Browsable(false)]
		public LLTimeLineListItemCollection SelectedItems
		{
			get
			{
				// Hidden from the property grid. The mouse handlers clear this collection, and its
				// enumeration order decides which item leads a drag: only the first item's success
				// lets the others move.
				return this.PSelectedItems;
			}
		}

		/// <summary>
		/// Reset the Collection items.
		/// </summary>
		public void ResetItems()
		{
			// Only Items is cleared here; SelectedItems is not touched by this method.
			this.Items.Clear();
		}

		/// <summary>
		/// Indicates the Style of the Caption area.
		/// </summary>
		[Description("Indicates the Style of the Caption area."), Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LLTimeLineListCaptionStyle CaptionAreaStyle
		{
			get
			{
				return this.PCaptionAreaStyle;
			}
			set
			{
				// The value must not be null, because the next line sets its Parent. Re-parenting
				// the new style ties it to this control, as the constructor does for the initial
				// style.
				this.PCaptionAreaStyle = value;
				this.PCaptionAreaStyle.Parent = this;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Decides whether the CaptionStyle should be serialized.
		/// </summary>
		public bool ShouldSerializeCaptionStyle()
		{
			// The caption style is written by the designer only when it differs from its defaults
			// (IsDefault is false).
			return (!this.PCaptionAreaStyle.IsDefault);
		}

		/// <summary>
		/// Indicates the Style of the Header area.
		/// </summary>
		[Description("Indicates the Style of the Header area."), Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LLTimeLineListHeaderStyle HeaderAreaStyle
		{
			get
			{
				return this.PHeaderAreaStyle;
			}
			set
			{
				this.PHeaderAreaStyle = value;
				this.PHeaderAreaStyle.Parent = this;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Decides whether the HeaderStyle should be serialized.
		/// </summary>
		public bool ShouldSerializeHeaderStyle()
		{
			return (!this.PHeaderAreaStyle.IsDefault);
		}

		/// <summary>
		/// Indicates the Style of the Item.
		/// </summary>
		[Description("Indicates the Style of the Item."), Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LLTimeLineListItemStyle ItemStyle
		{
			get
			{
				return this.PItemStyle;
			}
			set
			{
				this.PItemStyle = value;
				this.PItemStyle.Parent = this;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Decides whether the ItemStyle should be serialized.
		/// </summary>
		public bool ShouldSerializeItemStyle()
		{
			return (!this.PItemStyle.IsDefault);
		}

		/// <summary>
		/// Indicates the IntervalLineColor of the Caption.
		/// </summary>
		[Description("Indicates the IntervalLineColor of the Caption."), Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Color IntervalLineColor
		{
			get
			{
				return this.PIntervalLineColor;
			}
			set
			{
				this.PIntervalLineColor = value;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Decides whether the IntervalLineColor should be serialized.
		/// </summary>
		public bool ShouldSerializeIntervalLineColor()
		{
			// ControlText is the default, so the color is serialized only when it has been changed
			// from that value.
			return (this.PIntervalLineColor != SystemColors.ControlText);
		}

		/// <summary>
		/// Resets the IntervalLineColor to its default.
		/// </summary>
		public void ResetIntervalLineColor()
		{
			// Goes through the property setter, so a reset also redraws the list.
			this.IntervalLineColor = SystemColors.ControlText;
		}

		/// <summary>
		/// Indicates the Visibility of the Interval Line.
		/// </summary>
		[Description("Indicates the Visibility of the Interval Line."), Category("Behavior"), DefaultValue(true)]
		public bool IntervalLineVisible
		{
			get
			{
				return this.PIntervalLineVisible;
			}
			set
			{
				this.PIntervalLineVisible = value;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Indicates the DashStyle of the IntervalLine.
		/// </summary>
		[Description("Indicates the DashStyle of the IntervalLine."), Category("Appearance"), DefaultValue(DashStyle.Dot)]
		public DashStyle IntervalLineDashStyle
		{
			get
			{
				return this.PIntervalLineDashStyle;
			}
			set
			{
				this.PIntervalLineDashStyle = value;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Indicates the interval of line to be drawn.
		/// </summary>
		[Description("Indicates the interval of line to be drawn."), Category("Appearance"), DefaultValue(5)]
		public int LinePerInterval
		{
			get
			{
				return this.PLinePerInterval;
			}
			set
			{
				// Used as a modulus in OnPaint: with the default 5, a vertical line is drawn at
				// every fifth interval. The value must be non-zero, or the modulus throws.
				this.PLinePerInterval = value;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Indicates whether multi selection of items is allowed.
		/// </summary>
		[Description("Indicates whether multi selection of items is allowed."), Category("Behavior"), DefaultValue(true)]
		public bool AllowMultiSelect
		{
			get
			{
				return this.PAllowMultiSelect;
			}
			set
			{
				this.PAllowMultiSelect = value;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Indicates whether reordering of items is allowed.
		/// </summary>
		[Description("Indicates whether reordering of items is allowed."), Category("Behavior"), DefaultValue(false)]
		public bool AllowReOrder
		{
			get
			{
				return this.PAllowReOrder;
			}
			set
			{
				this.PAllowReOrder = value;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Indicates height of each item Row.
		/// </summary>
		[Description("Indicates height of each item Row."), Category("Behavior"), DefaultValue(24)]
		public int RowHeight
		{
			get
			{
				return this.PRowHeight;
			}
			set
			{
				// Used as a divisor for the visible row range and for hit testing. Each bar is
				// drawn RowHeight - 4 pixels tall, inset 2 pixels at the top and the bottom.
				this.PRowHeight = value;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Indicates the metric type to be used.
		/// </summary>
		[Description("Indicates the metric type to be used."), Category("Behavior"), DefaultValue(TimeLineListMetric.Second)]
		public TimeLineListMetric Metric
		{
			get
			{
				return this.PMetric;
			}
			set
			{
				// Sets the unit of one interval. It changes the axis length, the label times, the
				// pixel position of every item, and how drag distances become TimeSpans.
				this.PMetric = value;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Indicates the StartDate.
		/// </summary>
		[Description("Indicates the StartDate."), Category("Data")]
		public DateTime StartDate
		{
			get
			{
				return this.PStartDate;
			}
			set
			{
				// Item times are offsets from StartDate. Changing StartDate therefore relabels the
				// header but leaves every bar at the same pixel position.
				this.PStartDate = value;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Indicates the EndDate.
		/// </summary>
		[Description("Indicates the EndDate."), Category("Data")]
		public DateTime EndDate
		{
			get
			{
				return this.PEndDate;
			}
			set
			{
				// EndDate minus StartDate is the axis length. During a drag it is also the upper
				// bound that an item's EndTime may not pass.
				this.PEndDate = value;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Indicates the ImageList to be used by the Items.
		/// </summary>
		[Description("Indicates the ImageList to be used by the Items."), Category("Appearance"), DefaultValue(null)]
		public ImageList ImageList
		{
			get
			{
				return this.PImageList;
			}
			set
			{
				// During painting, an item's image is looked up by its ImageKey first and then by
				// its ImageIndex. A null ImageList means no images are drawn and no room is
				// reserved for them.
				this.PImageList = value;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Indicates the Text top be shown in Header on top of Caption area.
		/// </summary>
		[Description("Indicates the Text top be shown in Header on top of Caption area."), Category("Appearance"), DefaultValue("Items"), Localizable(true)]
		public string CaptionHeaderText
		{
			get
			{
				return this.PCaptionHeaderText;
			}
			set
			{
				this.PCaptionHeaderText = value;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Indicates the Width of Interval in Pixels.
		/// </summary>
		[Description("Indicates the Width of Interval in Pixels."), Category("Appearance"), DefaultValue(10)]
		public int IntervalWidth
		{
			get
			{
				return this.PIntervalWidth;
			}
			set
			{
				// The number of pixels per metric unit. With the default 3-minute range in seconds
				// and the default width of 10, the axis is 180 * 10 = 1800 pixels. It is used as a
				// divisor, so it must be positive.
				this.PIntervalWidth = value;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Indicates the minimum interval value the items can be.
		/// </summary>
		[Description("Indicates the minimum interval value the items can be."), Category("Behavior"), DefaultValue(1)]
		public int ItemMinInterval
		{
			get
			{
				return this.PItemMinInterval;
			}
			set
			{
				// Counted in Metric units and converted with GetIntervalTimeSpan during edge
				// drags. A value of 0 turns the minimum off. The limit is checked only when an
				// edge is dragged, not when a whole item is moved.
				this.PItemMinInterval = value;
				this.DoRefresh();
			}
		}

		/// <summary>
		/// Indicates the maximum interval value the items can be, 0 means there is no limit.
		/// </summary>
		[Description("Indicates the maximum interval value the items can be, 0 means there is no limit."), Category("Behavior"), DefaultValue(0)]
		public int ItemMaxInterval
		{
			get
			{
				return this.PItemMaxInterval;
			}
			set
			{
				// Also counted in Metric units. 0 becomes TimeSpan.Zero, which the drag code
				// treats as having no upper limit on an item's duration.
				this.PItemMaxInterval = value;
				this.DoRefresh();
			}
		}

		#endregion

		#region Event handling

		/// <summary>
		/// Informs the Parent Background paint.
		/// </summary>
		/// <param name="MyGraphics">The Graphics object.</param>
		/// <param name="MyRectangle">The ClipRectangle.</param>
		private void PaintParentBackground(Graphics MyGraphics, Rectangle MyRectangle)
		{
			if (this.Parent != null)
			{
				// Finds where this control's client origin lies in the parent's client
				// coordinates. For example, a list placed at (12, 40) inside its parent yields p =
				// (12, 40).
				POINT p = new POINT(0, 0);
				MapWindowPoints(this.Handle, this.Parent.Handle, p, 1);
				// The clip rectangle is moved into parent coordinates, because that is the space
				// in which the parent will paint.
				MyRectangle.Offset(p.x, p.y);
				PaintEventArgs e = new PaintEventArgs(MyGraphics, MyRectangle);
				GraphicsState state = MyGraphics.Save();
				try
				{
					// Shifting the drawing by minus the offset makes whatever the parent paints at
					// p land on this control's (0,0), so the part of the parent behind the list
					// shows through.
					MyGraphics.TranslateTransform((float)-(float)p.x, (float)-(float)p.y);
					this.InvokePaintBackground(this.Parent, e);
					// Restoring and saving again between the two calls gives the parent's Paint a
					// state with only the offset applied, whatever the background painting left on
					// the Graphics.
					MyGraphics.Restore(state);
					state = MyGraphics.Save();
					MyGraphics.TranslateTransform((float)-(float)p.x, (float)-(float)p.y);
					this.InvokePaint(this.Parent, e);
				}
				finally
				{
					// Runs even if the parent's painting throws, so the caller's Graphics always
					// gets its original transform back.
					MyGraphics.Restore(state);
				}
			}
		}

		/// <summary>
		/// Paints the Background of the Control.
		/// </summary>
		/// <param name="e">The Paint Event Object.</param>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// Both rectangles are rebuilt on every background paint. A hidden area stays Empty, so
			// its zero width or height subtracts nothing from the layout sums below.
			this.MyCaptionRectangle = Rectangle.Empty;
			this.MyHeaderRectangle = Rectangle.Empty;
			if (this.PHeaderAreaStyle.Visible)
			{
				// This is computed while the caption rectangle is still Empty, so X starts at 0
				// and the header spans the full container width. In right-to-left mode it is
				// aligned to the container's right edge instead.
				this.MyHeaderRectangle = new Rectangle(this.MyCaptionRectangle.Right, this.ContainerRectangle.Top, this.ContainerRectangle.Width, this.PHeaderAreaStyle.Height);
				if (this.RightToLeft == RightToLeft.Yes)
				{
					this.MyHeaderRectangle.X = this.ContainerRectangle.Right - this.MyHeaderRectangle.Width;
				}
			}
			if (this.PCaptionAreaStyle.Visible)
			{
				// The caption column starts below the header and has the fixed width taken from
				// its style. In right-to-left mode it moves to the container's right edge.
				this.MyCaptionRectangle = new Rectangle(this.ContainerRectangle.Left, this.MyHeaderRectangle.Bottom, this.PCaptionAreaStyle.Width, this.ContainerRectangle.Height);
				if (this.RightToLeft == RightToLeft.Yes)
				{
					this.MyCaptionRectangle.X = this.ContainerRectangle.Right - this.PCaptionAreaStyle.Width;
				}
			}
			// MyTotalWidth is the axis length in metric units, not pixels, and can be fractional.
			// For example, 3 minutes with Metric Second gives 180, and with Metric Minute gives 3.
			TimeSpan Range = this.PEndDate.Subtract(this.PStartDate);
			this.MyTotalWidth = 0d;
			Size scroll = Size.Empty;
			switch (this.PMetric)
			{
				case TimeLineListMetric.Second:
					this.MyTotalWidth = Range.TotalSeconds;
					break;
				case TimeLineListMetric.Minute:
					this.MyTotalWidth = Range.TotalMinutes;
					break;
				case TimeLineListMetric.Hour:
					this.MyTotalWidth = Range.TotalHours;
					break;
				case TimeLineListMetric.Day:
					this.MyTotalWidth = Range.TotalDays;
					break;
			}
			// Worked example: 180 units at 10 pixels per unit is 1800 pixels. With a container and
			// client width of 500 and a caption width of 150, 1800 > 350, so the horizontal
			// maximum is 1800 - (500 - 150) + 500 = 1950.
			if (this.MyTotalWidth * this.PIntervalWidth > (this.ContainerRectangle.Width - this.MyCaptionRectangle.Width))
			{
				scroll.Width = Convert.ToInt32(Math.Round((this.MyTotalWidth * this.PIntervalWidth) - (this.ClientRectangle.Width - MyCaptionRectangle.Width))) + this.Width;
			}
			else
			{
				scroll.Width = 0;
			}
			// Worked example: 20 rows of 24 pixels is 480 pixels. With a client height of 300 and
			// a header height of 30, 480 > 270, so the vertical maximum is 24 * 21 - 270 + 300 =
			// 534.
			if ((this.ContainerRectangle.Height - this.MyHeaderRectangle.Height) < (this.PRowHeight * this.PItems.Count))
			{
				scroll.Height = this.PRowHeight * (this.PItems.Count + 1) - (this.ClientRectangle.Height - this.MyHeaderRectangle.Height) + this.Height;
			}
			else
			{
				scroll.Height = 0;
			}
			// One large scroll step moves by a whole control width or height.
			this.HorizontalLargeChange = this.Width;
			this.VerticalLargeChange = this.Height;
			// Assigning the private AutoScrollMinSize property below stores both maxima and
			// switches each scroll bar on only where its maximum is positive.
			this.AutoScrollMinSize = scroll;
			// Draw the background.
			this.PaintParentBackground(e.Graphics, e.ClipRectangle);
			if (this.Parent != null)
			{
				KPanelControlBase parent = this.Parent as KPanelControlBase;
				if (parent != null)
				{
					// The parent's ContainerStyle background image is drawn across this control's
					// container area only when the parent is a KPanelControlBase.
					parent.ContainerStyle.BackgroundImageStyle.Paint(e.Graphics, this.ContainerRectangle, this.RightToLeft, e.ClipRectangle);
				}
			}
			#region HeaderStyle
			if (this.PHeaderAreaStyle.Visible)
			{
				// Office2007 and Office2003 painting apply only when PaintType is not None. Any
				// other combination falls through to the plain style painting.
				if (this.PHeaderAreaStyle.VisualStyle == ControlVisualStyles.Office2007 && this.PHeaderAreaStyle.BackgroundStyle.PaintType != PaintTypes.None)
				{
					this.PHeaderAreaStyle.BackgroundStyle.PaintOffice2007Background(e.Graphics, this.MyHeaderRectangle, this.PHeaderAreaStyle.Office2007Scheme, Office2007BackgroundItem.Panel, ControlStates.Normal);
				}
				else
				{
					if (this.PHeaderAreaStyle.VisualStyle == ControlVisualStyles.Office2003 && this.PHeaderAreaStyle.BackgroundStyle.PaintType != PaintTypes.None)
					{
						this.PHeaderAreaStyle.BackgroundStyle.PaintOffice2003(e.Graphics, this.MyHeaderRectangle, this.PHeaderAreaStyle.Office2003Scheme, ControlStates.Normal);
					}
					else
					{
						this.PHeaderAreaStyle.BackgroundStyle.Paint(e.Graphics, this.MyHeaderRectangle);
					}
				}
			}
			#endregion
			#region CaptionStyle
			if (this.PCaptionAreaStyle.Visible)
			{
				if (this.PCaptionAreaStyle.VisualStyle == ControlVisualStyles.Office2007 && this.PCaptionAreaStyle.BackgroundStyle.PaintType != PaintTypes.None)
				{
					this.PCaptionAreaStyle.BackgroundStyle.PaintOffice2007Background(e.Graphics, this.MyCaptionRectangle, this.PCaptionAreaStyle.Office2007Scheme, Office2007BackgroundItem.PanelLabel, ControlStates.Normal);
				}
				else
				{
					if (this.PCaptionAreaStyle.VisualStyle == ControlVisualStyles.Office2003 && this.PCaptionAreaStyle.BackgroundStyle.PaintType != PaintTypes.None)
					{
						this.PCaptionAreaStyle.BackgroundStyle.PaintOffice2003(e.Graphics, this.MyCaptionRectangle, this.PCaptionAreaStyle.Office2003Scheme, ControlStates.Normal);
					}
					else
					{
						this.PCaptionAreaStyle.BackgroundStyle.Paint(e.Graphics, this.MyCaptionRectangle);
					}
				}
				// The caption background image is layered over the caption's background fill.
				this.PCaptionAreaStyle.BackgroundImageStyle.Paint(e.Graphics, this.MyCaptionRectangle, this.RightToLeft, e.ClipRectangle);
				if (this.PHeaderAreaStyle.Visible)
				{
					Rectangle caption = new Rectangle(this.MyCaptionRectangle.Left, this.MyHeaderRectangle.Top, this.MyCaptionRectangle.Width, this.MyHeaderRectangle.Height);
					// The corner where the header meets the caption column shows
					// CaptionHeaderText, drawn with the header's text style.
					this.PHeaderAreaStyle.TextStyle.PaintWithText(e.Graphics, caption, this.RightToLeft, this.PCaptionHeaderText);
				}
			}
			#endregion
		}

		/// <summary>
		/// Paints the Items and Caption, Header etc.
		/// </summary>
		/// <param name="e">The Paint Event Object.</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			// The item area is the space below the header that is not taken by the caption. In
			// left-to-right mode it starts just after the caption column.
			Rectangle MyContentRectangle = new Rectangle(this.ContainerRectangle.Left, this.MyHeaderRectangle.Bottom, this.ContainerRectangle.Width - this.MyCaptionRectangle.Width, this.ContainerRectangle.Height - this.MyHeaderRectangle.Height);
			if (this.RightToLeft != RightToLeft.Yes)
			{
				MyContentRectangle.X += this.MyCaptionRectangle.Width;
			}
			#region Tick and Itervals drawn on Header
			// The tick strip is the part of the header above the item area, so ticks and labels
			// line up with the bars below them.
			Rectangle tickRectangle = new Rectangle(this.ContainerRectangle.Left, this.MyHeaderRectangle.Top, this.MyHeaderRectangle.Width - this.MyCaptionRectangle.Width, this.MyHeaderRectangle.Height);
			if (this.RightToLeft != RightToLeft.Yes)
			{
				tickRectangle.X += this.MyCaptionRectangle.Width;
			}
			// The pens are created for each paint and disposed after the tick loop.
			Pen TipPen = new Pen(this.PHeaderAreaStyle.IntervalTickColor);
			TipPen.DashStyle = this.PHeaderAreaStyle.IntervalTickDashStyle;
			Pen LinePen = new Pen(this.PIntervalLineColor);
			LinePen.DashStyle = this.PIntervalLineDashStyle;
			// Only the visible intervals are walked. For example, with a scroll value of 95, an
			// interval width of 10 and a strip width of 400, psValue = 9 and peValue = ceil(495 /
			// 10) = 50, clamped to the axis length.
			int psValue = Convert.ToInt32(Math.Truncate(Convert.ToDouble(this.m_hScrollBar.Value) / this.PIntervalWidth));
			int peValue = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(this.m_hScrollBar.Value + tickRectangle.Width) / this.PIntervalWidth));
			if (peValue > this.MyTotalWidth)
			{
				peValue = Convert.ToInt32(this.MyTotalWidth);
			}
			for (int i = psValue; i <= peValue; i++)
			{
				int p = 0;
				if (this.RightToLeft == RightToLeft.Yes)
				{
					// The right-to-left position is mirrored from the strip's right edge.
					// Scrolling moves the ticks in the opposite direction to left-to-right mode.
					p = tickRectangle.Right - i * this.PIntervalWidth + this.m_hScrollBar.Value;
				}
				else
				{
					// For example, with the strip at X 150, i = 20, an interval width of 10 and a
					// scroll value of 95, p = 150 + 200 - 95 = 255.
					p = tickRectangle.X + i * this.PIntervalWidth - this.m_hScrollBar.Value;
				}
				if ((this.RightToLeft == RightToLeft.No && p >= MyContentRectangle.X) ||
					(this.RightToLeft == RightToLeft.Yes && p <= MyContentRectangle.Right))
				{
					// A tick is drawn every TickPerInterval intervals and only where p lies inside
					// the item area. It rises TickHeight pixels from just above the header's
					// bottom edge. TickPerInterval must be non-zero, because it is used as a
					// modulus.
					if ((i % this.PHeaderAreaStyle.TickPerInterval) == 0)
					{
						e.Graphics.DrawLine(TipPen, new Point(p, this.MyHeaderRectangle.Bottom - 1), new Point(p, this.MyHeaderRectangle.Bottom - (this.PHeaderAreaStyle.TickHeight + 1)));
					}
				}
				// Labels are drawn even when their anchor point is under the caption, but interval
				// lines are only drawn inside the item area.
				if ((i % this.PHeaderAreaStyle.TextPerInterval) == 0)
				{
					// The label shows the time i units after StartDate. For example, with Metric
					// Second and i = 30, it shows StartDate plus 30 seconds, formatted with
					// TextFormat.
					TimeSpan o = TimeSpan.Zero;
					switch (this.PMetric)
					{
						case TimeLineListMetric.Second:
							o = TimeSpan.FromSeconds(i);
							break;
						case TimeLineListMetric.Minute:
							o = TimeSpan.FromMinutes(i);
							break;
						case TimeLineListMetric.Hour:
							o = TimeSpan.FromHours(i);
							break;
						case TimeLineListMetric.Day:
							o = TimeSpan.FromDays(i);
							break;
					}
					String text = this.PStartDate.Add(o).ToString(this.PHeaderAreaStyle.TextFormat);
					// The label box is as wide as the gap between two labels and is centered on
					// the tick. For example, an interval width of 10 and TextPerInterval 5 give a
					// 50-pixel box starting at p - 25.
					int u = this.PIntervalWidth * this.PHeaderAreaStyle.TextPerInterval;
					Rectangle q = new Rectangle(p - (u / 2), this.MyHeaderRectangle.Top, u, this.MyHeaderRectangle.Height - this.PHeaderAreaStyle.TickHeight);
					this.PHeaderAreaStyle.TextStyle.PaintWithText(e.Graphics, q, this.RightToLeft, text);
				}
				// A full-height interval line is drawn only when lines are visible, i is a
				// multiple of LinePerInterval, and p falls inside the item area.
				if (this.PIntervalLineVisible && (i % this.PLinePerInterval) == 0 &&
					((this.RightToLeft == RightToLeft.No && p >= MyContentRectangle.X) ||
					(this.RightToLeft == RightToLeft.Yes && p <= MyContentRectangle.Right)))
				{
					e.Graphics.DrawLine(LinePen, new Point(p, MyContentRectangle.Top), new Point(p, MyContentRectangle.Bottom));
				}
			}
			TipPen.Dispose();
			LinePen.Dispose();
			#endregion
			#region Paint Date
			// Only the visible rows are painted. For example, with a scroll value of 50, a row
			// height of 24 and a content height of 270, rows 2 through ceil(320 / 24) = 14 are
			// drawn, clamped to Count - 1. An empty list gives -1, so the loop does not run.
			int FirstIndex = Convert.ToInt32(Math.Truncate(Convert.ToDouble(this.m_vScrollBar.Value) / this.PRowHeight));
			int LastIndex = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(this.m_vScrollBar.Value + MyContentRectangle.Height) / this.PRowHeight));
			if (LastIndex >= this.PItems.Count)
			{
				LastIndex = this.PItems.Count - 1;
			}
			// yValue is the row's unscrolled top. The current vertical scroll value is subtracted
			// from it wherever the row is drawn.
			int yValue = this.MyHeaderRectangle.Bottom + (FirstIndex * this.PRowHeight);
			for (int i = FirstIndex; i <= LastIndex; i++)
			{
				LLTimeLineListItem l = this.PItems[i];
				#region Caption Row
				if (this.PCaptionAreaStyle.Visible)
				{
					// The caption cell covers the whole row height inside the caption column.
					Rectangle itemR = new Rectangle(this.MyCaptionRectangle.Left, yValue - this.m_vScrollBar.Value, this.MyCaptionRectangle.Width, this.PRowHeight);
					// The clip keeps long texts and images from spilling into the item area. It is
					// reset after this caption cell is drawn.
					e.Graphics.SetClip(this.MyCaptionRectangle);
					// Room for an image is reserved only when an ImageList is set and the item has
					// an ImageIndex above -1 or a non-blank ImageKey. Otherwise the text gets the
					// whole cell.
					RelationItemsRectangles rr = this.PCaptionAreaStyle.TextStyle.CalculateTextImageItemRectangle(e.Graphics, l.Text, this.PImageList != null && (l.ImageIndex > -1 || l.ImageKey.Trim() != String.Empty) ? this.PImageList.ImageSize : Size.Empty, itemR, this.RightToLeft, this.PCaptionAreaStyle.ImageStyle.ImageAlign);
					if (this.PImageList != null && rr.ImageRectangle.Width > 0)
					{
						// The style is cloned so that setting a per-item Image never changes the
						// shared ImageStyle. The clone is disposed once the image is drawn.
						ForegroundImageStyle image = (ForegroundImageStyle)this.PCaptionAreaStyle.ImageStyle.Clone();
						if (this.PImageList.Images.ContainsKey(l.ImageKey))
						{
							image.Image = this.PImageList.Images[l.ImageKey];
						}
						else if (l.ImageIndex > -1)
						{
							image.Image = this.PImageList.Images[l.ImageIndex];
						}
						image.Paint(e.Graphics, rr.ImageRectangle, this.RightToLeft);
						image.Dispose();
					}
					this.PCaptionAreaStyle.TextStyle.PaintWithText(e.Graphics, rr.TextRectangle, this.RightToLeft, l.Text);
					e.Graphics.ResetClip();
				}
				#endregion
				#region Item Row
				// The bar is clipped to the item area, so a bar that scrolls under the caption or
				// the header is cut off.
				e.Graphics.SetClip(MyContentRectangle);
				Rectangle cellR = this.GetItemRectangle(l, this.MyHeaderRectangle, this.MyCaptionRectangle);
				// A bar with no positive width is skipped, although its caption row is still
				// drawn.
				if (cellR.Width > 0)
				{
					// A selected item is drawn in the PressedActive state.
					ControlStates items = (l.Selected ? ControlStates.PressedActive : ControlStates.Normal);
					// One border path serves both the background fill and the border, so rounded
					// corners match. It is disposed at the end of the row.
					GraphicsPath border = this.PItemStyle.BorderStyle.GetGraphicsPath(cellR);
					if (this.PItemStyle.VisualStyle == ControlVisualStyles.Office2007 && this.PItemStyle.BackgroundStyle.PaintType != PaintTypes.None)
					{
						this.PItemStyle.BackgroundStyle.PaintOffice2007BackgroundPath(e.Graphics, cellR, border, this.PItemStyle.Office2007Scheme, Office2007BackgroundItem.Panel, items, (this.PItemStyle.BorderStyle.BorderType == BorderTypes.Rounded));
					}
					else if (this.PItemStyle.VisualStyle == ControlVisualStyles.Office2003 && this.PItemStyle.BackgroundStyle.PaintType != PaintTypes.None)
					{
						this.PItemStyle.BackgroundStyle.PaintOffice2003Path(e.Graphics, cellR, border, this.PItemStyle.Office2003Scheme, items, (this.PItemStyle.BorderStyle.BorderType == BorderTypes.Rounded));
					}
					else if (items == ControlStates.PressedActive)
					{
						// Plain style for a selected item: a clone of the background takes the
						// SelectedStyle changes, so the shared item style is left unchanged.
						PaintStyle back2 = (PaintStyle)this.PItemStyle.BackgroundStyle.Clone();
						this.PItemStyle.StateStyles.SelectedStyle.UpdatePaintStyle(back2);
						back2.PaintPath(e.Graphics, border, cellR, this.PItemStyle.BorderStyle.BorderType == BorderTypes.Rounded);
						back2.Dispose();
					}
					else
					{
						this.PItemStyle.BackgroundStyle.PaintPath(e.Graphics, border, cellR, this.PItemStyle.BorderStyle.BorderType == BorderTypes.Rounded);
					}
					Rectangle r = Rectangle.Empty;
					Rectangle ri = Rectangle.Empty;
					// With both text and image visible, the cell is split between them. With only
					// one visible, that one gets the whole cell, and the other rectangle stays
					// Empty so its drawing is skipped.
					if (this.PItemStyle.TextVisible && this.PItemStyle.ImageVisible)
					{
						RelationItemsRectangles rr = this.PItemStyle.TextStyle.CalculateTextImageItemRectangle(e.Graphics, l.Text, this.PImageList != null && (l.ImageIndex > -1 || l.ImageKey.Trim() != String.Empty) ? this.PImageList.ImageSize : Size.Empty, cellR, this.RightToLeft, this.PItemStyle.ImageStyle.ImageAlign);
						r = rr.TextRectangle;
						ri = rr.ImageRectangle;
					}
					else if (this.PItemStyle.TextVisible)
					{
						r = cellR;
					}
					else if (this.PItemStyle.ImageVisible)
					{
						ri = cellR;
					}
					if (this.PImageList != null && ri.Width > 0)
					{
						ForegroundImageStyle image = (ForegroundImageStyle)this.PItemStyle.ImageStyle.Clone();
						// The image is looked up by key first and by index second. If neither
						// matches, the cloned style's own image is used.
						if (ImageList.Images.ContainsKey(l.ImageKey))
						{
							image.Image = this.PImageList.Images[l.ImageKey];
						}
						else if (l.ImageIndex > -1)
						{
							image.Image = this.PImageList.Images[l.ImageIndex];
						}
						image.Paint(e.Graphics, ri, this.RightToLeft);
						image.Dispose();
					}
					if (r.Width > 0)
					{
						if (items == ControlStates.PressedActive)
						{
							// Selected text is drawn with a clone that has the SelectedStyle
							// changes applied, and the clone is disposed afterwards.
							TextStyle text = (TextStyle)this.PItemStyle.TextStyle.Clone();
							this.PItemStyle.StateStyles.SelectedStyle.UpdateTextStyle(text);
							text.PaintWithText(e.Graphics, r, this.RightToLeft, l.Text);
							text.Dispose();
						}
						else
						{
							this.PItemStyle.TextStyle.PaintWithText(e.Graphics, r, this.RightToLeft, l.Text);
						}
					}
					if (this.PItemStyle.VisualStyle == ControlVisualStyles.Office2007)
					{
						// With the Office2007 visual style, the border is drawn along the same
						// path as the background.
						this.PItemStyle.BorderStyle.PaintOffice2007WithGraphicsPath(e.Graphics, border, this.PItemStyle.Office2007Scheme, items);
					}
					else if (items == ControlStates.PressedActive && this.PItemStyle.VisualStyle == ControlVisualStyles.None)
					{
						Draterio.Windows.Forms.v1.Common.BorderStyle border2 = (Draterio.Windows.Forms.v1.Common.BorderStyle)this.PItemStyle.BorderStyle.Clone();
						this.PItemStyle.StateStyles.SelectedStyle.UpdateBorderStyle(border2);
						// The selected border comes from a cloned BorderStyle updated with
						// SelectedStyle. The Office2003 flag comes from the control's own
						// PVisualStyle, not from the item style.
						border2.Paint(e.Graphics, cellR, cellR, (this.PVisualStyle == ControlVisualStyles.Office2003), Office2003BorderColors.Default);
						border2.Dispose();
					}
					else
					{
						this.PItemStyle.BorderStyle.Paint(e.Graphics, cellR, cellR, (this.PVisualStyle == ControlVisualStyles.Office2003), Office2003BorderColors.Default);
					}
					border.Dispose();
				}
				e.Graphics.ResetClip();
				#endregion
				yValue += this.PRowHeight;
			}
			#endregion
			// The base call comes last, so any Paint event handlers draw on top of the list.
			base.OnPaint(e);
		}

		/// <summary>
		/// Mouse Down event.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Only the left button starts a selection or a drag. Any other button clears the
			// recorded point, which OnMouseMove then treats as no drag in progress.
			base.OnMouseDown(e);
			if (e.Button == MouseButtons.Left)
			{
				this.MyMouseDownPoint = e.Location;
				LLTimeLineListItem MyItem = this.GetItemFromPoint(e.Location);
				this.MyMouseDownItem = MyItem;
				if (MyItem != null)
				{
					// Without Ctrl or Shift, or when multi-selection is off, clicking an item that
					// is not selected clears the others first. Clicking an item that is already
					// selected keeps the whole selection, so a group can be dragged together.
					if ((((Control.ModifierKeys & Keys.Control) != Keys.Control) && ((Control.ModifierKeys & Keys.Shift) != Keys.Shift)) || (!this.PAllowMultiSelect))
					{
						if (!MyItem.Selected)
						{
							if (this.PSelectedItems.Count > 0)
							{
								this.PSelectedItems.Clear();
							}
						}
					}
					MyItem.Selected = true;
					Rectangle MyRectangle = this.GetItemRectangle(MyItem, this.MyHeaderRectangle, this.MyCaptionRectangle);
					// Because the bounds are strict, the grab band is 2 pixels on either side of
					// an edge. The left edge is tested first, so on a bar narrower than about 5
					// pixels the left edge wins.
					if ((e.X > MyRectangle.Left - 3) && (e.X < MyRectangle.Left + 3))
					{
						this.MyMouseDownSide = TimeLineListMouseDownSide.Left;
					}
					else if ((e.X < MyRectangle.Right + 3) && (e.X > MyRectangle.Right - 3))
					{
						this.MyMouseDownSide = TimeLineListMouseDownSide.Right;
					}
					else
					{
						this.MyMouseDownSide = TimeLineListMouseDownSide.Middle;
					}
					this.DoRefresh();
				}
				else
				{
					// A click that hits no bar clears the whole selection.
					this.PSelectedItems.Clear();
					this.DoRefresh();
				}
			}
			else
			{
				this.MyMouseDownPoint = Point.Empty;
			}
		}

		/// <summary>
		/// OnMouseMove event.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			// With no button held, only the cursor changes. It shows SizeWE within the same
			// 2-pixel band around an edge that OnMouseDown uses, the item style's cursor over the
			// rest of a bar, and the default cursor elsewhere.
			if (e.Button == MouseButtons.None)
			{
				LLTimeLineListItem MyItem = this.GetItemFromPoint(e.Location);
				if (MyItem != null)
				{
					Rectangle MyRectangle = this.GetItemRectangle(MyItem, this.MyHeaderRectangle, this.MyCaptionRectangle);
					if (((e.X > MyRectangle.Left - 3) && (e.X < MyRectangle.Left + 3)) ||
						((e.X < MyRectangle.Right + 3) && (e.X > MyRectangle.Right - 3)))
					{
						Cursor = Cursors.SizeWE;
					}
					else
					{
						Cursor = this.PItemStyle.Cursor;
					}
				}
				else
				{
					Cursor = Cursors.Default;
				}
			}
			else
			{
				// A drag needs a recorded down point, the left button and an item hit on mouse
				// down. OnMouseUp clears the point and the item again.
				if ((this.MyMouseDownPoint != Point.Empty) && (e.Button == MouseButtons.Left) && (this.MyMouseDownItem != null))
				{
					// Reordering needs AllowReOrder, exactly one selected item and the SizeAll
					// cursor. In this class the cursor is set only to SizeWE, the item style's
					// cursor or Default, so reordering depends on ItemStyle.Cursor being SizeAll.
					if (this.PAllowReOrder && this.Cursor == Cursors.SizeAll && PSelectedItems.Count == 1)
					{
						Rectangle op = this.GetItemRectangle(this.MyMouseDownItem, this.MyHeaderRectangle, this.MyCaptionRectangle);
						int border = 0;
						// border is how far the pointer has gone past the bar: positive below its
						// bottom edge, negative above its top edge, and 0 while the pointer is
						// still inside the bar.
						if (e.Location.Y >= op.Bottom)
						{
							border = e.Location.Y - op.Bottom;
						}
						else
						{
							if (e.Location.Y <= op.Top)
							{
								border = e.Location.Y - op.Top;
							}
						}
						// The item moves one place once the pointer is half a row past the bar.
						// For example, with a row height of 24 it moves after 12 pixels. The first
						// and last rows do not move beyond the ends of the list.
						if (Math.Abs(border) >= (this.PRowHeight / 2))
						{
							int k = this.PItems.IndexOf(this.MyMouseDownItem);
							if (border > 0)
							{
								if (k < this.PItems.Count - 1)
								{
									// The recorded Y moves by one row along with the item. The
									// next comparison uses the item's new rectangle.
									this.MyMouseDownPoint.Y += this.PRowHeight;
									this.PItems.Move(this.MyMouseDownItem, k + 1);
								}
							}
							else
							{
								if (border < 0)
								{
									if (k > 0)
									{
										this.MyMouseDownPoint.Y -= this.PRowHeight;
										this.PItems.Move(this.MyMouseDownItem, k - 1);
									}
								}
							}
						  this.DoRefresh();
						}
					}
					// Nothing changes horizontally until the pointer has moved at least one whole
					// interval from the recorded point.
					int _xChangeValue = e.Location.X - this.MyMouseDownPoint.X;
					if (Math.Abs(_xChangeValue) >= this.PIntervalWidth)
					{
						bool _isFirst = true;
						int _xShiftPixels = 0;
						TimeSpan _itemMinInterval = this.GetIntervalTimeSpan(this.PItemMinInterval);
						TimeSpan _itemMaxInterval = this.GetIntervalTimeSpan(this.PItemMaxInterval);
						bool _valueChanged = false;
						// The first selected item decides the shift for the whole group. If its
						// change is rejected, the loop stops at the second item, so the whole
						// group stays put. Otherwise each later item is checked and changed on its
						// own.
						foreach (LLTimeLineListItem i in this.PSelectedItems)
						{
							if (!_isFirst && !_valueChanged)
							{
								break;
							}
							if (_isFirst)
							{
								// Integer division truncates toward zero. For example, a move of
								// 27 pixels at an interval width of 10 becomes 2 intervals; the
								// recorded point then advances by 20, and the remaining 7 pixels
								// count toward the next interval.
								_xShiftPixels = Convert.ToInt32((e.Location.X - this.MyMouseDownPoint.X) / this.PIntervalWidth);
							}
							bool _changeOrValid = false;
							// A middle drag moves both ends by the same amount, which keeps the
							// duration. It is allowed only if the start stays at or above 0 and
							// the end stays within EndDate minus StartDate.
							if (this.MyMouseDownSide == TimeLineListMouseDownSide.Middle)
							{
								if (this.RightToLeft == RightToLeft.Yes)
								{
									// In right-to-left mode, time runs leftward, so the pixel
									// shift is negated before it becomes a TimeSpan.
									TimeSpan MyTimeSpanShift = this.GetIntervalTimeSpan(-_xShiftPixels);
									if (i.StartTime.Add(MyTimeSpanShift) >= TimeSpan.Zero)
									{
										if (i.EndTime.Add(MyTimeSpanShift) <= this.PEndDate.Subtract(this.PStartDate))
										{
											i.StartTime = i.StartTime.Add(MyTimeSpanShift);
											i.EndTime = i.EndTime.Add(MyTimeSpanShift);
											_changeOrValid = true;
										}
									}
								}
								else
								{
									TimeSpan MyTimeSpanShift = this.GetIntervalTimeSpan(_xShiftPixels);
									if (i.StartTime.Add(MyTimeSpanShift) >= TimeSpan.Zero)
									{
										if (i.EndTime.Add(MyTimeSpanShift) <= this.PEndDate.Subtract(this.PStartDate))
										{
											i.StartTime = i.StartTime.Add(MyTimeSpanShift);
											i.EndTime = i.EndTime.Add(MyTimeSpanShift);
											_changeOrValid = true;
										}
									}
								}
								if (_isFirst)
								{
									if (_changeOrValid)
									{
										// The recorded point advances only when the first item
										// accepted the shift. A rejected drag therefore keeps
										// measuring from the same place.
										this.MyMouseDownPoint.X += _xShiftPixels * this.PIntervalWidth;
										_valueChanged = true;
									}
								}
							}
							else if (this.MyMouseDownSide == TimeLineListMouseDownSide.Left)
							{
								// In right-to-left mode, a bar's left edge is its end time. The
								// edge moves the EndTime, and the new duration is checked against
								// the limits and against the axis end.
								if (this.RightToLeft == RightToLeft.Yes)
								{
									TimeSpan MyTimeSpanShift = this.GetIntervalTimeSpan(-_xShiftPixels);
									TimeSpan MyTimeSpanDuration = i.EndTime.Add(MyTimeSpanShift).Subtract(i.StartTime);
									if (((_itemMinInterval == TimeSpan.Zero) || (_itemMinInterval != TimeSpan.Zero && MyTimeSpanDuration >= _itemMinInterval)) &&
										((_itemMaxInterval == TimeSpan.Zero) || (_itemMaxInterval != TimeSpan.Zero && MyTimeSpanDuration <= _itemMaxInterval)) &&
										i.EndTime.Add(MyTimeSpanShift) <= this.PEndDate.Subtract(this.PStartDate))
									{
										i.EndTime = i.EndTime.Add(MyTimeSpanShift);
										_changeOrValid = true;
									}
								}
								else
								{
									// Left edge in left-to-right mode: the new duration is EndTime
									// - (StartTime + shift). For example, with a minimum of 1
									// second, an item from 10 s to 12 s dragged right by 2
									// intervals would reach 0 seconds and is rejected.
									TimeSpan MyTimeSpanShift = this.GetIntervalTimeSpan(_xShiftPixels);
									TimeSpan MyTimeSpanDuration = i.EndTime.Add(-MyTimeSpanShift).Subtract(i.StartTime);
									if ((_itemMinInterval == TimeSpan.Zero) || (_itemMinInterval != TimeSpan.Zero && MyTimeSpanDuration >= _itemMinInterval))
									{
										if (((_itemMaxInterval == TimeSpan.Zero) || (_itemMaxInterval != TimeSpan.Zero && MyTimeSpanDuration <= _itemMaxInterval)) && i.StartTime.Add(MyTimeSpanShift) >= TimeSpan.Zero)
										{
											i.StartTime = i.StartTime.Add(MyTimeSpanShift);
											_changeOrValid = true;
										}
									}
								}
								if (_isFirst)
								{
									if (_changeOrValid)
									{
										this.MyMouseDownPoint.X += _xShiftPixels * this.PIntervalWidth;
										_valueChanged = true;
									}
								}
							}
							else
							{
								// Right edge: in right-to-left mode, this edge is the start time,
								// so StartTime moves and must stay at or above 0. In left-to-right
								// mode, EndTime moves and must stay within the axis.
								if (this.RightToLeft == RightToLeft.Yes)
								{
									TimeSpan MyTimeSpanShift = this.GetIntervalTimeSpan(-_xShiftPixels);
									TimeSpan MyTimeSpanDuration = i.EndTime.Add(-MyTimeSpanShift).Subtract(i.StartTime);
									if (((_itemMinInterval == TimeSpan.Zero) || (_itemMinInterval != TimeSpan.Zero && MyTimeSpanDuration >= _itemMinInterval)) &&
										((_itemMaxInterval == TimeSpan.Zero) || (_itemMaxInterval != TimeSpan.Zero && MyTimeSpanDuration <= _itemMaxInterval)) &&
										i.StartTime.Add(MyTimeSpanShift) >= TimeSpan.Zero)
									{ 
										i.StartTime = i.StartTime.Add(MyTimeSpanShift);
										_changeOrValid = true;
									}
								}
								else
								{
									TimeSpan MyTimeSpanShift = this.GetIntervalTimeSpan(_xShiftPixels);
									TimeSpan MyTimeSpanDuration = i.EndTime.Add(MyTimeSpanShift).Subtract(i.StartTime);
									if ((_itemMinInterval == TimeSpan.Zero) || (_itemMinInterval != TimeSpan.Zero && MyTimeSpanDuration >= _itemMinInterval))
									{
										if ((_itemMaxInterval == TimeSpan.Zero || (_itemMaxInterval != TimeSpan.Zero && MyTimeSpanDuration <= _itemMaxInterval)) && i.EndTime.Add(MyTimeSpanShift) <= this.PEndDate.Subtract(this.PStartDate))
										{
											i.EndTime = i.EndTime.Add(MyTimeSpanShift);
											_changeOrValid = true;
										}
									}
								}
								if (_isFirst)
								{
									if (_changeOrValid)
									{
										this.MyMouseDownPoint.X += _xShiftPixels * this.PIntervalWidth;
										_valueChanged = true;
									}
								}
							}
							_isFirst = false;
							// Once the first item has changed, ValuesChanged is raised after each
							// selected item that is processed in this move, not once per move.
							if (_valueChanged && this.mValuesChanged != null)
							{
								this.mValuesChanged(this, EventArgs.Empty);
							}
						}
						// The list is redrawn after any horizontal step, whether or not the items
						// accepted it.
						this.DoRefresh();
					}
				}
			}
			base.OnMouseMove(e);
		}

		/// <summary>
		/// On Mouse Up event.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			// Clearing both fields ends any drag, so later moves with a button held do nothing
			// until the next left click on an item.
			this.MyMouseDownItem = null;
			this.MyMouseDownPoint = Point.Empty;
		}

		/// <summary>
		/// Gets Rectangle from the the Member Item.
		/// </summary>
		/// <param name="MyItem">The Member Item.</param>
		/// <param name="MyHeaderRectangle">The Header Rectangle.</param>
		/// <param name="MyCaptionRectangle">The Caption Rectangle.</param>
		/// <returns>The new Rectangle.</returns>
		private Rectangle GetItemRectangle(LLTimeLineListItem MyItem, Rectangle MyHeaderRectangle, Rectangle MyCaptionRectangle)
		{
			// Pixel geometry of a bar. For example, a start of 30 s at an interval width of 10, a
			// scroll value of 100 and a caption width of 150 gives x = 300 - 100 + 150 = 350.
			// Convert.ToInt32 rounds halves to the nearest even number.
			double psT = this.GetTime(MyItem.StartTime);
			double peT = this.GetTime(MyItem.EndTime);
			int width = Convert.ToInt32((peT - psT) * this.PIntervalWidth);
			int x = Convert.ToInt32(psT * this.PIntervalWidth - this.m_hScrollBar.Value + (this.RightToLeft == RightToLeft.Yes ? 0 : MyCaptionRectangle.Width));
			if (this.RightToLeft == RightToLeft.Yes)
			{
				// In right-to-left mode, the position is mirrored from the caption's left edge, so
				// later times lie further to the left.
				x = MyCaptionRectangle.Left - x - width;
			}
			// The row's place comes from a linear IndexOf search. An item that is not in Items
			// gives index -1, one row above the first row.
			int y = MyHeaderRectangle.Bottom + (this.PRowHeight * this.PItems.IndexOf(MyItem)) - this.m_vScrollBar.Value;
			// The bar is inset 2 pixels from the top and the bottom of its row.
			return new Rectangle(x, y + 2, width, this.PRowHeight - 4);
		}

		/// <summary>
		/// Gets the time value of the TimeSpan in the current metric.
		/// </summary>
		/// <param name="MyTime">The TimeSpan.</param>
		/// <returns>The time.</returns>
		private double GetTime(TimeSpan MyTime)
		{
			// Converts a TimeSpan into a fractional count of Metric units. For example, 90 seconds
			// is 1.5 when Metric is Minute. A metric not listed here yields 0.
			double psT = 0d;
			switch (this.PMetric)
			{
				case TimeLineListMetric.Second:
					psT = MyTime.TotalSeconds;
					break;
				case TimeLineListMetric.Minute:
					psT = MyTime.TotalMinutes;
					break;
				case TimeLineListMetric.Hour:
					psT = MyTime.TotalHours;
					break;
				case TimeLineListMetric.Day:
					psT = MyTime.TotalDays;
					break;
			}
			return psT;
		}

		/// <summary>
		/// Gets the TimeSpan from the specified value.
		/// </summary>
		/// <param name="MyValue">The Member time value.</param>
		/// <returns>The TimeSpan.</returns>
		private TimeSpan GetIntervalTimeSpan(int MyValue)
		{
			// The inverse of GetTime for whole units. Any metric other than Second, Minute or Hour
			// is treated as days, and a value of 0 gives TimeSpan.Zero.
			switch (this.PMetric)
			{
				case TimeLineListMetric.Second:
					return TimeSpan.FromSeconds(MyValue);
				case TimeLineListMetric.Minute:
					return TimeSpan.FromMinutes(MyValue);
				case TimeLineListMetric.Hour:
					return TimeSpan.FromHours(MyValue);
				default:
					return TimeSpan.FromDays(MyValue);
			}
		}

		/// <summary>
		/// Gets the item from the Point.
		/// </summary>
		/// <param name="MyPoint">The Point Value.</param>
		/// <returns>The Item.</returns>
		private LLTimeLineListItem GetItemFromPoint(Point MyPoint)
		{
			// The row comes from the scrolled Y below the header. For example, a scroll value of
			// 48, Y = 70, a header height of 30 and a row height of 24 give (48 + 40) / 24 = 3.67,
			// truncated to row 3.
			int index = Convert.ToInt32(Math.Truncate(Convert.ToDouble((this.m_vScrollBar.Value + (MyPoint.Y - this.MyHeaderRectangle.Height))) / this.PRowHeight));
			if (index > -1 && index < this.PItems.Count)
			{
				LLTimeLineListItem item = this.PItems[index];
				// A point counts only if it lies inside that row's bar. The gaps beside and around
				// a bar, and the caption column, return null, even where truncation toward zero
				// maps a point just above the header to row 0.
				if (this.GetItemRectangle(item, this.MyHeaderRectangle, this.MyCaptionRectangle).Contains(MyPoint))
				{
					return item;
				}
			}
			return null;
		}
		#endregion

		#region Automatic AutoScroll implementation

		/// <summary>
		/// Gets the auto scrolling position.
		/// </summary>
		private Point AutoScrollPosition
		{
			get
			{
				// Returns the scroll position as negative offsets of the horizontal and vertical
				// values.
				return new Point(-this.HorizontalValue, -this.VerticalValue);
			}
		}

		/// <summary>
		/// Sets the Minimum size of Auto Scroll.
		/// </summary>
		private Size AutoScrollMinSize
		{
			get
			{
				// Write-only in effect: reading it always returns Size.Empty, and the assigned
				// size goes into the scroll maxima.
				return Size.Empty;
			}
			set
			{
				this.VerticalMaximum = value.Height;
				this.HorizontalMaximum = value.Width;
				// The scroll bar flags are rebuilt from None on each assignment, so a bar that is
				// no longer needed is switched off.
				this.ScrollBars = ScrollBars.None;
				if (this.NeedVerticalScrollBar)
				{
					this.ScrollBars |= ScrollBars.Vertical;
				}
				if (this.NeedHorizontalScrollBar)
				{
					this.ScrollBars |= ScrollBars.Horizontal;
				}
				this.ShowScrollBars();
			}
		}

		/// <summary>
		/// Gets if the Horizontal ScrollBar is needed.
		/// </summary>
		private bool NeedHorizontalScrollBar
		{
			get
			{
				// A horizontal bar is needed only when OnPaintBackground set a positive maximum,
				// that is, when the axis is wider than the space beside the caption.
				return (this.HorizontalMaximum > 0);
			}
		}

		/// <summary>
		/// Gets if the Vertical ScrollBar is needed.
		/// </summary>
		private bool NeedVerticalScrollBar
		{
			get
			{
				return (this.VerticalMaximum > 0);
			}
		}

		/// <summary>
		/// Occurs when the ScrollBars are about to be visible.
		/// </summary>
		protected override void ShowScrollBars()
		{
			base.ShowScrollBars();
		}

		/// <summary>
		/// Occurs when the Scrolling has been made.
		/// </summary>
		protected override void OnScroll(ScrollBarsEventArgs e)
		{
			base.OnScroll(e);
		}

		/// <summary>
		/// OnValueChanged Scroll event.
		/// </summary>
		protected override void OnValueChanged(Draterio.Windows.Forms.v1.Common.ScrollOrientation orientation)
		{
			base.OnValueChanged(orientation);
			// Any scroll change repaints the list, because every position drawn is offset by the
			// current scroll values.
			Invalidate();
		}
		#endregion

		#region Private Members

		/// <summary>
		/// The handlers of the ValuesChanged event.
		/// </summary>
		private EventHandler mValuesChanged;

		/// <summary>
		/// The Item Collection.
		/// </summary>
		protected LLTimeLineListItemCollection PItems;

		/// <summary>
		/// Indicates whether reorder is allowed or not.
		/// </summary>
		protected bool PAllowReOrder;

		/// <summary>
		/// Indicates the Style of the Caption Area.
		/// </summary>
		protected LLTimeLineListCaptionStyle PCaptionAreaStyle = new LLTimeLineListCaptionStyle();

		/// <summary>
		/// Indicates the Style of the Item.
		/// </summary>
		protected LLTimeLineListItemStyle PItemStyle = new LLTimeLineListItemStyle();

		/// <summary>
		/// Indicates the Style of the Header Area.
		/// </summary>
		protected LLTimeLineListHeaderStyle PHeaderAreaStyle = new LLTimeLineListHeaderStyle();

		/// <summary>
		/// The StartDate.
		/// </summary>
		protected System.DateTime PStartDate = DateTime.Now.Date;

		/// <summary>
		/// The EndDate.
		/// </summary>
		protected System.DateTime PEndDate = DateTime.Now.Date.AddMinutes(3);

		/// <summary>
		/// Indicates the TimeLineListMetric.
		/// </summary>
		protected TimeLineListMetric PMetric = TimeLineListMetric.Second;

		/// <summary>
		/// Indicates the Visibility of the Interval.
		/// </summary>
		protected Boolean PIntervalLineVisible = true;

		/// <summary>
		/// Indicates the Color of the IntervalLine.
		/// </summary>
		protected Color PIntervalLineColor = SystemColors.ControlText;

		/// <summary>
		/// Specifies the DashStyle of the IntervalLine.
		/// </summary>
		protected DashStyle PIntervalLineDashStyle = DashStyle.Dot;

		/// <summary>
		/// Indicates the Interval of lines to be Drawn.
		/// </summary>
		protected int PLinePerInterval = 5;

		/// <summary>
		/// Indicates the allowance level of multiple selection.
		/// </summary>
		protected bool PAllowMultiSelect = true;

		/// <summary>
		/// Indicates the Collection of selected items.
		/// </summary>
		protected LLTimeLineListItemCollection PSelectedItems;

		/// <summary>
		/// Indicates the ImageList to use by the Image Items.
		/// </summary>
		protected ImageList PImageList;

		/// <summary>
		/// Indicates the Height of each RowItem.
		/// </summary>
		protected int PRowHeight = 24;

		/// <summary>
		/// Indicates the Header text.
		/// </summary>
		protected String PCaptionHeaderText = "Items";

		/// <summary>
		/// Indicates the Width of interval.
		/// </summary>
		protected int PIntervalWidth = 10;

		/// <summary>
		/// Indicates the MinInterval value the items can be.
		/// </summary>
		protected int PItemMinInterval = 1;

		/// <summary>
		/// Indicates the MaxInterval value the items can be.
		/// </summary>
		protected int PItemMaxInterval = 0;

		/// <summary>
		/// The MouseDown Item.
		/// </summary>
		private LLTimeLineListItem MyMouseDownItem;

		/// <summary>
		/// The Mouse Down Point.
		/// </summary>
		private Point MyMouseDownPoint = Point.Empty;

		/// <summary>
		/// The Down side of the Item.
		/// </summary>
		private TimeLineListMouseDownSide MyMouseDownSide = TimeLineListMouseDownSide.Middle;

		/// <summary>
		/// The Caption Rectangle.
		/// </summary>
		private Rectangle MyCaptionRectangle = Rectangle.Empty;

		/// <summary>
		/// The Header Rectangle.
		/// </summary>
		private Rectangle MyHeaderRectangle = Rectangle.Empty;

		/// <summary>
		/// The total width of the List.
		/// </summary>
		private double MyTotalWidth = 0;
		#endregion
	}
}
