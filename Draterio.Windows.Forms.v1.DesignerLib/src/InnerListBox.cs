/*
 * Implements a scrollable, owner-drawable list box whose items live in innerList and whose layout
 * is computed lazily. Property setters and item changes call RefreshView to flag that sorting,
 * measuring or repainting is needed, and ReallyRefreshView does that work on demand before hit
 * testing or painting. Measuring gives each item its size; arranging then stacks items in one
 * column or wraps them into several, and painting visits only the items that meet the visible
 * area. Mouse and keyboard input go through HitItem and MoveFocusItem, which apply the rules of
 * the current SelectionMode and ListBoxType. Selection notifications are batched by a nesting
 * counter, and a bound DataSource is mirrored through a CurrencyManager and its list's ListChanged
 * event.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Draterio.Windows.Forms.v1.Classes;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
	/// <summary>
	/// Inner list box class. Base that hold all core of DGListBox
	/// </summary>
	[ToolboxItem(false)]
	public class InnerListBox : ScrollableControl
	{
		#region Consts

		/// <summary>
		/// Maximum gap in milliseconds between key presses for OnKeyPress to extend the current
		/// incremental search string instead of starting a new one.
		/// </summary>
		protected const int timeBetweenKeys = 250;
		/// <summary>
		/// Width in pixels reserved for a check box, and the minimum item height, when
		/// AutoMeasureItem sizes items of the Checked list type.
		/// </summary>
		protected const int idealCheckSize  = 15;
		/// <summary>
		/// Pixel margin added on each side of item text and images by AutoMeasureItem and
		/// AutoDrawItem.
		/// </summary>
		protected const int idealMarginSize = 1;

		#endregion

		#region Non Serialized Properties

		/// <summary>
		/// Invisible child used by ScrollViewTo as a scroll target; it is parented to this control
		/// only for the duration of one scroll call.
		/// </summary>
		protected          DummyControl     dummyControl;
		/// <summary>
		/// BindingContext that was current at the last fill from the data source;
		/// OnBindingContextChanged rebinds when the context differs from it.
		/// </summary>
		protected          BindingContext   currentBindingContext;
		          /// <summary>
		          /// Ordered list of all items; every index kept by this class (focus, hot track,
		          /// selection anchors, hit tests) refers to a position in this list.
		          /// </summary>
		          internal InnerCollection  innerList = new InnerCollection();
		/// <summary>
		/// Raised while dataSourceList_ListChanged edits Items, so that CheckNoDataSource accepts
		/// those edits during binding.
		/// </summary>
		private bool IsInternalItemWork = false;

		#endregion

		#region Fields

		/// <summary>
		/// Owns dummyControl so it is disposed together with this control.
		/// </summary>
		private Container components;

		/// <summary>
		/// Number of items that fit completely in the first column, or in the client height in
		/// single-column mode; used as the step for paging and for left/right moves between
		/// columns.
		/// </summary>
		protected int itemsOnFirstColumn = 0;
		protected int columnsCount = 1;
		/// <summary>
		/// Widest measured item; fixed-height layouts give every item this width.
		/// </summary>
		protected int maxItemWidth   = 0;
		/// <summary>
		/// Sum of item heights; AverageItemHeight divides it by the item count.
		/// </summary>
		protected int totalItemHeight = 0;

		/// <summary>
		/// Index of the item under the mouse when HotTrackItem is on, or -1 for none.
		/// </summary>
		protected int hotTrackedItemIndex = -1;
		/// <summary>
		/// Item handled by the previous HitItem call; HitItem ignores a repeat hit on it so a drag
		/// over one item does no extra work. -1 lets any item through.
		/// </summary>
		protected int lastHittedItemIndex = -1;
		/// <summary>
		/// lastHardSelectedItem is the anchor of a Shift range and lastSelectedItem its moving end;
		/// HitItem in MultiExtended mode uses both to deselect the old range before selecting the
		/// new one.
		/// </summary>
		protected int lastSelectedItem;
		protected int lastHardSelectedItem;
		protected bool isMouseDown        = false;

		protected bool hasFocus = false;

		/// <summary>
		/// Nesting depth of selection batches; while it is above zero FirePendingChanges only keeps
		/// the change flags below, and raises their notifications once it drops back to zero.
		/// </summary>
		protected internal int selectionLevel = 0;
		protected internal bool selectedChanged = false;
		protected internal bool unSelectedChanged = false;
		protected internal bool checkedChanged = false;
		protected internal bool uncheckedChanged = false;
		protected internal bool indeterminateChanged = false;

		/// <summary>
		/// needsRefreshing, needsMeasure and needsAlterOrder record pending work for
		/// ReallyRefreshView. needsAlterOrder starts true, so the first refresh sorts (when Sorted)
		/// and measures.
		/// </summary>
		protected bool needsRefreshing = true;
		protected bool needsMeasure = true;
		protected bool needsAlterOrder = true;
		protected int lastSortedItem = -1;
		/// <summary>
		/// Tick count of the last incremental search key, or -1 before the first one.
		/// </summary>
		protected int lastKeyFindingTick = -1;
		protected string keyFindingStr = "";
		#endregion

		#region Native Methods Declarations
		[StructLayout(LayoutKind.Sequential)]
		private class POINT { public int x, y; public POINT() {} public POINT(int x, int y) {this.x = x; this.y = y;} }
		[DllImport("user32.dll", EntryPoint="MapWindowPoints", CharSet=CharSet.Auto, ExactSpelling=true)]
		private static extern int MapWindowPoints(IntPtr hWndFrom, IntPtr hWndTo, [In, Out] POINT pt, int cPoints);
		#endregion   

		#region Protected Data Fields

		/// <summary>
		/// CurrencyManager of the bound list; null when no data source is bound.
		/// </summary>
		protected CurrencyManager dataManager;

		protected BindingMemberInfo PValueMember;
		protected BindingMemberInfo PKeyMember;
		protected BindingMemberInfo PImageIndexMember;
		protected int PFocusedItemIndex;
		protected object PDataSource;
		protected bool PAllowIndeterminateCheck;
		protected bool PSorted;
		protected ListBoxTypes PListBoxType;
		protected DrawMode PDrawMode;
		protected SelectionMode PSelectionMode = SelectionMode.One;
		protected bool PMultiColumn;
		protected bool PCheckOnClick;
		protected bool PIntegralHeight;
		/// <summary>
		/// Default minimum item size, also the value ShouldSerializeMinItemSize treats as the
		/// default.
		/// </summary>
		protected Size PMinItemSize = new Size(40, 16);
		protected bool PHotTrackItem;
		protected Color PHotTrackBackColor = SystemColors.HotTrack;
		protected Color PHotTrackForeColor = SystemColors.HighlightText;
		protected Color PItemBackColor = SystemColors.Highlight;
		protected Color PItemForeColor = SystemColors.ControlText;
		protected BorderStyle PBorderStyle = BorderStyle.Fixed3D;
		protected ImageList PImageList;
		protected bool PEnableThemes = true;
		/// <summary>
		/// The item views below are created lazily by their property getters.
		/// </summary>
		protected DGLListBoxItemCollection PItems;
		protected DGLListBoxItemCollection PSelectedItems;
		protected IndexCollection PSelectedIndices;
		protected DGLListBoxItemCollection PUnselectedItems;
		protected DGLListBoxItemCollection PCheckedItems;
		protected DGLListBoxItemCollection PUncheckedItems;
		protected DGLListBoxItemCollection PIndeterminateCheckedItems;
		#endregion

		#region Events

		#region Property Changed Events

		/// <summary>
		/// Each event keeps its handlers in the inherited Events list under a private key object,
		/// and the matching On method looks them up and invokes them with empty arguments.
		/// </summary>
		protected static readonly object EventFocusedItemIndexChanged = new object();
		public event EventHandler FocusedItemIndexChanged
		{
			add{Events.AddHandler(EventFocusedItemIndexChanged, value);}
			remove{Events.RemoveHandler(EventFocusedItemIndexChanged, value);}
		}
		protected virtual void OnFocusedItemIndexChanged()
		{
			EventHandler eh = (EventHandler)(Events[EventFocusedItemIndexChanged]);
			if (eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventDataSourceChanged = new object();
		public event EventHandler DataSourceChanged
		{
			add{Events.AddHandler(EventDataSourceChanged, value);}
			remove{Events.RemoveHandler(EventDataSourceChanged, value);}
		}
		protected virtual void OnDataSourceChanged()
		{
			EventHandler eh = this.Events[EventDataSourceChanged] as EventHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventValueMemberChanged = new object();
		public event EventHandler ValueMemberChanged
		{
			add{Events.AddHandler(EventValueMemberChanged, value);}
			remove{Events.RemoveHandler(EventValueMemberChanged, value);}
		}
		protected virtual void OnValueMemberChanged()
		{
			EventHandler eh = this.Events[EventValueMemberChanged] as EventHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventKeyMemberChanged = new object();
		public event EventHandler KeyMemberChanged
		{
			add{Events.AddHandler(EventKeyMemberChanged, value);}
			remove{Events.RemoveHandler(EventKeyMemberChanged, value);}
		}
		protected virtual void OnKeyMemberChanged()
		{
			EventHandler eh = this.Events[EventKeyMemberChanged] as EventHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventImageIndexMemberChanged = new object();
		public event EventHandler ImageIndexMemberChanged
		{
			add{Events.AddHandler(EventImageIndexMemberChanged, value);}
			remove{Events.RemoveHandler(EventImageIndexMemberChanged, value);}
		}
		protected virtual void OnImageIndexMemberChanged()
		{
			EventHandler eh = this.Events[EventImageIndexMemberChanged] as EventHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventSelectedIndexChanged = new object();
		public event EventHandler SelectedIndexChanged
		{
			add{Events.AddHandler(EventSelectedIndexChanged, value);}
			remove{Events.RemoveHandler(EventSelectedIndexChanged, value);}
		}
		protected virtual void OnSelectedIndexChanged()
		{
			EventHandler eh = this.Events[EventSelectedIndexChanged] as EventHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}
		/// <summary>
		/// The internal Raise wrappers let other types in the assembly raise these protected
		/// events.
		/// </summary>
		internal void RaiseOnSelectedIndexChanged()
		{
			this.OnSelectedIndexChanged();
		}

		protected static readonly object EventSelectedValueChanged = new object();
		public event EventHandler SelectedValueChanged
		{
			add{Events.AddHandler(EventSelectedValueChanged, value);}
			remove{Events.RemoveHandler(EventSelectedValueChanged, value);}
		}
		protected virtual void OnSelectedValueChanged()
		{
			EventHandler eh = this.Events[EventSelectedValueChanged] as EventHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}
		internal void RaiseOnSelectedValueChanged()
		{
			this.OnSelectedValueChanged();
		}

		protected static readonly object EventSelectedKeyChanged = new object();
		public event EventHandler SelectedKeyChanged
		{
			add{Events.AddHandler(EventSelectedKeyChanged, value);}
			remove{Events.RemoveHandler(EventSelectedKeyChanged, value);}
		}
		protected virtual void OnSelectedKeyChanged()
		{
			EventHandler eh = this.Events[EventSelectedKeyChanged] as EventHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}
		internal void RaiseOnSelectedKeyChanged()
		{
			this.OnSelectedKeyChanged();
		}

		protected static readonly object EventAllowIndeterminateCheckChanged = new object();
		public event EventHandler AllowIndeterminateCheckChanged
		{
			add{Events.AddHandler(EventAllowIndeterminateCheckChanged, value);}
			remove{Events.RemoveHandler(EventAllowIndeterminateCheckChanged, value);}
		}
		protected virtual void OnAllowIndeterminateCheckChanged()
		{
			EventHandler eh = this.Events[EventAllowIndeterminateCheckChanged] as EventHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventSortedChanged = new object();
		public event EventHandler SortedChanged
		{
			add{Events.AddHandler(EventSortedChanged, value);}
			remove{Events.RemoveHandler(EventSortedChanged, value);}
		}
		protected virtual void OnSortedChanged()
		{
			EventHandler eh = this.Events[EventSortedChanged] as EventHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventListBoxTypeChanged = new object();
		public event EventHandler ListBoxTypeChanged
		{
			add{Events.AddHandler(EventListBoxTypeChanged, value);}
			remove{Events.RemoveHandler(EventListBoxTypeChanged, value);}
		}
		protected virtual void OnListBoxTypeChanged()
		{
			EventHandler eh = this.Events[EventListBoxTypeChanged] as EventHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventDrawModeChanged = new object();
		public event EventHandler DrawModeChanged
		{
			add{Events.AddHandler(EventDrawModeChanged, value);}
			remove{Events.RemoveHandler(EventDrawModeChanged, value);}
		}
		protected virtual void OnDrawModeChanged()
		{
			EventHandler eh = this.Events[EventDrawModeChanged] as EventHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventSelectionModeChanged = new object();
		public event EventHandler SelectionModeChanged
		{
			add{Events.AddHandler(EventSelectionModeChanged, value);}
			remove{Events.RemoveHandler(EventSelectionModeChanged, value);}
		}
		protected virtual void OnSelectionModeChanged()
		{
			EventHandler eh = this.Events[EventSelectionModeChanged] as EventHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventMultiColumnChanged = new object();
		public event EventHandler MultiColumnChanged
		{
			add{Events.AddHandler(EventMultiColumnChanged, value);}
			remove{Events.RemoveHandler(EventMultiColumnChanged, value);}
		}
		protected virtual void OnMultiColumnChanged()
		{
			EventHandler eh = this.Events[EventMultiColumnChanged] as EventHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventCheckOnClickChanged = new object();
		public event EventHandler CheckOnClickChanged
		{
			add{Events.AddHandler(EventCheckOnClickChanged, value);}
			remove{Events.RemoveHandler(EventCheckOnClickChanged, value);}
		}
		protected virtual void OnCheckOnClickChanged()
		{
			EventHandler eh = this.Events[EventCheckOnClickChanged] as EventHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}

		/// <summary>
		/// Unlike the other events, handlers are kept in this delegate field; the Synchronized
		/// accessors lock on the instance while combining or removing handlers.
		/// </summary>
		private EventHandler integralHeightChangedHandler;
		public virtual event EventHandler IntegralHeightChanged
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(
				 System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				integralHeightChangedHandler = (EventHandler)Delegate.Combine(integralHeightChangedHandler, value);
			}
			[System.Runtime.CompilerServices.MethodImplAttribute(
				 System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				integralHeightChangedHandler = (EventHandler)Delegate.Remove(integralHeightChangedHandler, value);
			}
		}
		protected virtual void OnIntegralHeightChanged()
		{
			EventHandler eh = integralHeightChangedHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventMinItemSizeChanged = new object();
		public event EventHandler MinItemSizeChanged
		{
			add{Events.AddHandler(EventMinItemSizeChanged, value);}
			remove{Events.RemoveHandler(EventMinItemSizeChanged, value);}
		}
		protected virtual void OnMinItemSizeChanged()
		{
			EventHandler eh = this.Events[EventMinItemSizeChanged] as EventHandler;
			if (eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventHotTrackItemChanged = new object();
		public virtual event EventHandler HotTrackItemChanged
		{
			add{Events.AddHandler(EventHotTrackItemChanged, value);}
			remove{Events.RemoveHandler(EventHotTrackItemChanged, value);}
		}
		protected virtual void OnHotTrackItemChanged()
		{
			EventHandler eh = (EventHandler)(Events[EventHotTrackItemChanged]);
			if(eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventHotTrackBackColorChanged = new object();
		public virtual event EventHandler HotTrackBackColorChanged
		{
			add{Events.AddHandler(EventHotTrackBackColorChanged, value);}
			remove{Events.RemoveHandler(EventHotTrackBackColorChanged, value);}
		}
		protected virtual void OnHotTrackBackColorChanged()
		{
			EventHandler eh = (EventHandler)(Events[EventHotTrackBackColorChanged]);
			if(eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventHotTrackForeColorChanged = new object();
		public virtual event EventHandler HotTrackForeColorChanged
		{
			add{Events.AddHandler(EventHotTrackForeColorChanged, value);}
			remove{Events.RemoveHandler(EventHotTrackForeColorChanged, value);}
		}
		protected virtual void OnHotTrackForeColorChanged()
		{
			EventHandler eh = (EventHandler)(Events[EventHotTrackForeColorChanged]);
			if(eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventImageListChanged = new object();
		public event EventHandler ImageListChanged
		{
			add{Events.AddHandler(EventImageListChanged, value);}
			remove{Events.RemoveHandler(EventImageListChanged, value);}
		}
		protected virtual void OnImageListChanged()
		{
			EventHandler eh = this.Events[EventImageListChanged] as EventHandler;
			if(eh != null) eh(this, EventArgs.Empty);
		}

		protected static readonly object EventCheckedItemsChanged = new object();
		public event EventHandler CheckedItemsChanged
		{
			add{Events.AddHandler(EventCheckedItemsChanged, value);}
			remove{Events.RemoveHandler(EventCheckedItemsChanged, value);}
		}
		protected virtual void OnCheckedItemsChanged()
		{
			EventHandler eh = this.Events[EventCheckedItemsChanged] as EventHandler;
			if(eh != null) eh(this, EventArgs.Empty);
		}
		internal void RaiseOnCheckedItemsChanged()
		{
			this.OnCheckedItemsChanged();
		}
		#endregion

		#region Custom Draw Events

		protected static readonly object EventMeasureItem = new object();
		public event MeasureItemEventHandler MeasureItem
		{
			add { Events.AddHandler(EventMeasureItem, value); }
			remove { Events.RemoveHandler(EventMeasureItem, value); }
		}
		/// <summary>
		/// Only OwnerDrawVariable raises MeasureItem; Normal and OwnerDrawFixed fall back to
		/// AutoMeasureItem. In OwnerDrawVariable with no handler an item keeps the font height and
		/// client width set by MeasureAllItemsSize.
		/// </summary>
		protected virtual void OnMeasureItem(MeasureItemEventArgs e)
		{
			if(DrawMode == DrawMode.OwnerDrawVariable)
			{
				MeasureItemEventHandler eh = (MeasureItemEventHandler)(Events[EventMeasureItem]);
				if (eh != null) eh(this, e);
			}
			else
			{
				AutoMeasureItem(e);// default as in base class.
			}
		}

		protected static readonly object EventDrawItem = new object();
		public event DrawItemEventHandler DrawItem
		{
			add { Events.AddHandler(EventDrawItem, value); }
			remove { Events.RemoveHandler(EventDrawItem, value); }
		}
		/// <summary>
		/// Both owner-draw modes raise DrawItem, so with no handler attached items are not drawn at
		/// all in those modes.
		/// </summary>
		protected virtual void OnDrawItem(DrawItemEventArgs e)
		{
			if(DrawMode != DrawMode.Normal)
			{
				DrawItemEventHandler eh = (DrawItemEventHandler)(Events[EventDrawItem]);
				if(eh != null) eh(this, e);
			}
			else
			{
				AutoDrawItem(e);// default as in base class.
			}
		}
		#endregion
		#endregion

		#region Constructor - Destructor

		/// <summary>
		/// Creates the hidden scroll target and turns on double-buffered user painting, so
		/// DrawAllItems paints everything and a resize repaints the whole control.
		/// </summary>
		public InnerListBox()
		{
			InitializeComponent();

			components = new Container();
			dummyControl = new DummyControl();
			dummyControl.Bounds = new Rectangle(0, 0, 0, 0);
			dummyControl.Visible = false;
			components.Add(dummyControl);

			this.BackColor = SystemColors.Window;
			this.ForeColor = SystemColors.ControlText;

			this.SetStyle(ControlStyles.AllPaintingInWmPaint|
				ControlStyles.UserPaint|ControlStyles.DoubleBuffer|
				ControlStyles.ResizeRedraw, true);
		}

		/// <summary>
		/// Disposing components also disposes dummyControl.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null ) components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			//
			// InnerListBox
			//
			this.Name = "InnerListBox";
			this.Size = new System.Drawing.Size(200, 208);
		}

		#endregion

		#region Drawing Members

		private void PaintParentBackground(Graphics MyGraphics, Rectangle MyRectangle)
		{
			// Something could always go wrong.
			if(Parent != null)
			{
				// Look out - Very ugly Trick. - // 
				// Imagine that control is placed in Panel that is in tabPage acomodated in tabControl.
				// To get such sequence of parents use MapWindowPoints for connecting coordinate spaces of 
				// our control and its parent.
				// Attention: ExactSpelling = true in declaration !!!!!!!!!!!!!!!!!!
				// Without this MapWindowPoints somehow finds sequence that leads to tabControl.
				// Otherwise the result should be all right ==> transparency works as it should.
				POINT p = new POINT(0, 0);
				MapWindowPoints(Handle, Parent.Handle, p, 1);

				MyRectangle.Offset(p.x, p.y);
				PaintEventArgs e = new PaintEventArgs(MyGraphics, MyRectangle);

				GraphicsState state = MyGraphics.Save();
				try
				{
					MyGraphics.TranslateTransform(-p.x, -p.y);
					InvokePaintBackground(Parent, e);
					MyGraphics.Restore(state);
					state = MyGraphics.Save();
					MyGraphics.TranslateTransform(-p.x, -p.y);
					InvokePaint(Parent, e);
				}
					// finally is always executed, even if try block did not end correctly
				finally
				{
					MyGraphics.Restore(state);
				}
			}
		}


		/// <summary>
		/// Items are painted before base.OnPaint, so Paint handlers draw on top of them.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			DrawAllItems(e.Graphics);
			base.OnPaint(e);
		}

		#endregion

		#region Focus Events

		/// <summary>
		/// The focus rectangle depends on hasFocus, so the focused item is repainted when focus
		/// arrives or leaves.
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
			hasFocus = true;
			if(PFocusedItemIndex >= 0 && PFocusedItemIndex < innerList.Count)
				RefreshItem(innerList[PFocusedItemIndex]);
			base.OnEnter(e);
		}

		/// <summary>
		/// Leaving ends an unfinished mouse drag, closing the selection batch opened by OnMouseDown
		/// so its notifications fire.
		/// </summary>
		protected override void OnLeave(EventArgs e)
		{
			hasFocus = false;
			if(isMouseDown)
				ReleaseMouse();
			if(PFocusedItemIndex >= 0 && PFocusedItemIndex < innerList.Count)
				RefreshItem(innerList[PFocusedItemIndex]);
			base.OnLeave(e);
		}

		#endregion

		#region Mouse Events

		/// <summary>
		/// A left press opens a selection batch that stays open until ReleaseMouse, so changes made
		/// while dragging are reported once at release; Control.ModifierKeys supplies Shift and
		/// Ctrl for HitItem.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				this.Focus(); // Get the focus so that HotTrack can work properly
				IncrementSelectionLevel();
				isMouseDown = true;
				int index = FindItemIndex(e.X, e.Y);
				HitItem(index, true, Control.ModifierKeys, false);
			}
			base.OnMouseDown (e);
		}

		/// <summary>
		/// While the button is held, each move hits the item under the pointer with moving set,
		/// which in MultiExtended mode extends a range from the anchor; hot tracking is suspended
		/// during the drag. Without a drag, the control repaints only when the hot-tracked item
		/// changes.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			int index = -1;
			if (isMouseDown)
			{
				index = FindItemIndex(e.X, e.Y);
				hotTrackedItemIndex = -1;
				HitItem(index, true, Control.ModifierKeys, true);
			}
			else if(HotTrackItem)
			{
				index = FindItemIndex(e.X, e.Y);
				if (index != hotTrackedItemIndex) 
				{
					hotTrackedItemIndex = index;
					Invalidate();
				}
			}
			else
			{
				hotTrackedItemIndex = -1;
			}
			base.OnMouseMove (e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left && isMouseDown)
			{
				ReleaseMouse();
			}
			base.OnMouseUp (e);
		}

		/// <summary>
		/// Clears hot tracking when the pointer leaves so no item stays highlighted.
		/// </summary>
		protected override void OnMouseLeave(EventArgs e)
		{
			if(hotTrackedItemIndex != -1)
			{
				hotTrackedItemIndex = -1;
				Invalidate();
			}
			base.OnMouseLeave (e);
		}

		/// <summary>
		/// Ends a drag: clears the repeat-hit guard and closes the batch opened in OnMouseDown,
		/// which fires any pending selection and check notifications.
		/// </summary>
		protected void ReleaseMouse()
		{
			isMouseDown = false;
			lastHittedItemIndex = -1;
			DecrementSelectionLevel();
		}

		#endregion

		#region Layout Changing Events

		/// <summary>
		/// Column wrapping depends on the client height, so only multi-column mode asks for a new
		/// layout on resize; repainting itself comes from the ResizeRedraw style.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			if(MultiColumn)
				RefreshView(null, false);
			base.OnResize (e);
		}

		/// <summary>
		/// Repaints so text direction and image placement follow the new setting, then lets the
		/// base class recompute its scroll bars.
		/// </summary>
		protected override void OnRightToLeftChanged(EventArgs e)
		{
			Invalidate();
			base.OnRightToLeftChanged (e);
			AdjustFormScrollbars(true);
		}

		/// <summary>
		/// A different BindingContext hands out a different CurrencyManager, so the data connection
		/// is rebuilt with force even though the source and members are unchanged.
		/// </summary>
		protected override void OnBindingContextChanged(EventArgs e)
		{
			if(currentBindingContext != BindingContext)
				SetDataConnection(DataSource, PValueMember, PKeyMember, PImageIndexMember, true);
			base.OnBindingContextChanged (e);
		}

		/// <summary>
		/// Scales the wheel delta so one standard notch of 120 corresponds to three average item
		/// heights; with 16-pixel items, 120 becomes 120*3*16/120 = 48.
		/// </summary>
		protected override void OnMouseWheel(MouseEventArgs e)
		{		
			base.OnMouseWheel(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, (e.Delta*3*AverageItemHeight)/120));
		}
		#endregion

		#region Keyboard Events

		/// <summary>
		/// Ctrl and Shift are masked off, so combinations such as Shift+Down also count as input
		/// keys and reach OnKeyDown instead of being used for form navigation.
		/// </summary>
		protected override bool IsInputKey(System.Windows.Forms.Keys keyData)
		{
			switch(keyData & ~(Keys.Control | Keys.Shift))
			{
				case Keys.Space:
			    case Keys.Prior:
				case Keys.Next:
				case Keys.End:
				case Keys.Home:
				case Keys.Left:
			    case Keys.Up:
				case Keys.Right:
				case Keys.Down:
					return true;
			}
			return base.IsInputKey (keyData);
		}

		/// <summary>
		/// Each navigation key computes a target index and leaves clamping to the list range to
		/// MoveFocusItem through SetFocusedItemIndex.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch(e.KeyData & ~(Keys.Control | Keys.Shift))
			{
				case Keys.Up:
				{
					MoveFocusItem(FocusedItemIndex-1, e.Modifiers);
					break;
				}
				case Keys.Down:
				{
					MoveFocusItem(FocusedItemIndex+1, e.Modifiers);
					break;
				}
				case Keys.Left:
				{
					if(!MultiColumn)
						MoveFocusItem(FocusedItemIndex-1, e.Modifiers);
					else
					{
						// In multi-column mode Left and Right move by one column, that is by
						// itemsOnFirstColumn items, and do nothing when no column lies in that
						// direction.
						int i = FocusedItemIndex-itemsOnFirstColumn;
						if( i >= 0)
							MoveFocusItem(i, ModifierKeys);
					}
					break;
				}
				case Keys.Right:
				{
					if(!MultiColumn)
						MoveFocusItem(FocusedItemIndex+1, e.Modifiers);
					else
					{
						int i = FocusedItemIndex+itemsOnFirstColumn;
						if( i < innerList.Count)
							MoveFocusItem(i, ModifierKeys);
					}
					break;
				}
				case Keys.Next:
				{
					// Page Down moves one visible page minus one item, so the last visible item
					// becomes the first; with 10 items per page, focus on 3 moves to 12. Page Up
					// mirrors this.
					MoveFocusItem(FocusedItemIndex+itemsOnFirstColumn-1, e.Modifiers);
					break;
				}
				case Keys.Prior:
				{
					MoveFocusItem(FocusedItemIndex-itemsOnFirstColumn+1, e.Modifiers);
					break;
				}
				case Keys.Home:
				{
					MoveFocusItem(0, e.Modifiers);
					break;
				}
				case Keys.End:
				{
					MoveFocusItem(innerList.Count - 1, e.Modifiers);
					break;
				}
				case Keys.Space:
				{
					HitItem(FocusedItemIndex, true, e.Modifiers, false);
					break;
				}
			}
			// Resetting the repeat-hit guard lets the next key act on the same item again.
			lastHittedItemIndex = -1;
			base.OnKeyDown (e);
		}

		/// <summary>
		/// Incremental search: keys typed within timeBetweenKeys of each other build up a prefix
		/// that is matched case-insensitively against item text, wrapping round the list. Holding
		/// Shift searches backwards.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			lastHittedItemIndex = -1;
			if(innerList.Count == 0)
				return;

			e.Handled = true;

			int ticks = Environment.TickCount;
			int index = FocusedItemIndex;

			if(lastKeyFindingTick < 0 || (ticks - lastKeyFindingTick) > timeBetweenKeys)
			{
				keyFindingStr = "";
			}

			int dir = ((Control.ModifierKeys & Keys.Shift) == Keys.Shift) ? -1: +1;

			keyFindingStr += Char.ToUpper(e.KeyChar);
			lastKeyFindingTick = ticks;
			// For the first letter the search starts one item on, so pressing the same letter
			// repeatedly cycles through matches; for longer prefixes it starts at the focused item
			// so focus stays put while it still matches. Typing A then B quickly searches for AB
			// from the focused item.
			if(keyFindingStr.Length == 1)
				index += dir;

			int i = FindStringInternal(innerList, keyFindingStr, index, dir, false);

			if(i >= 0)
			{
				SelectedIndex = i;
				FocusedItemIndex = i;
			}
			base.OnKeyPress (e);
		}

		/// <summary>
		/// Searches for the first full or partial match in a provided collection
		/// </summary>
		/// <param name="list">List of strings</param>
		/// <param name="str">String to find</param>
		/// <param name="index">Element to start from</param>
		/// <param name="direction">1 forward, -1 back</param>
		/// <param name="exact">Partial find or exact find</param>
		private int FindStringInternal(IList list, string str, int index, int direction, bool exact)
		{
			// Runs count + 1 probes, wrapping start past either end, so every item is tested and a
			// start equal to count begins at item 0. Example: items Apple, Banana, Avocado, prefix
			// A, index 1 forward probes Banana, then Avocado, and returns 2.
			int count = list.Count;
			int start = index;
			for(int i = count; i >= 0; --i)
			{
				if(start >= count)
					start -= (count);
				if(start < 0)
					start += (count);
				bool result = false;
				if (exact)
					result = string.Compare(str, list[start].ToString(), true, CultureInfo.CurrentCulture) == 0;
				else
					result = string.Compare(str, 0, list[start].ToString(), 0, str.Length, true, CultureInfo.CurrentCulture) == 0;

				// Partial matching compares only the first str.Length characters, ignoring case,
				// in the current culture.
				if (result)
					return start;

				start += direction;
			}
			return -1;
		}	
		#endregion

		#region Format Change Event Overrides
		/// <summary>
		/// A font change alters every item's text size, so all items are remeasured.
		/// </summary>
		protected override void OnFontChanged(EventArgs e)
		{
			RefreshView(null, false);
			base.OnFontChanged(e);
		}

		protected override void WndProc(ref Message m)
		{
			// For the first three listed messages the whole control is invalidated; for the last
			// one an unfinished drag is ended through ReleaseMouse. Every message still goes on to
			// the base handler.
			switch (m.Msg)
			{
			case (0x0115):
			case (0x0114):
			case (0x020A):
				this.Invalidate();
				break;
			case (0x0215):
				if(isMouseDown)
					ReleaseMouse();
				break;
			}
			base.WndProc (ref m);
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// Both border bits are cleared first, so exactly one is set for FixedSingle or
				// Fixed3D and neither for None.
				cp.ExStyle &= ~0x00000200; // WS_EX_CLIENTEDGE
				cp.Style &= ~0x00800000;   // WS_BORDER
				switch(PBorderStyle)
				{
					case BorderStyle.FixedSingle:
						cp.Style |= 0x00800000;
						break;
					case BorderStyle.Fixed3D:
						cp.ExStyle |= 0x00000200;
						break;
				}
				return cp;
			}
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Forces an immediate re-sort (when Sorted) and remeasure instead of waiting for the next
		/// paint or hit test.
		/// </summary>
		public void PerformMeasureItems()
		{
			RefreshView(null, true);
			ReallyRefreshView();
		}

		/// <summary>
		/// Marks the control for repainting and runs any pending layout work at once; it throws
		/// when the item belongs to another control.
		/// </summary>
		public void RefreshItem(DGLListBoxItem item)
		{
			if(item == null)
				throw new ArgumentNullException("item");
			if(item.POwner != this)
				throw new ArgumentException("Item doesn't belongs to this control");

			RefreshView(item, false);
			ReallyRefreshView();
		}

		public int FindString(string s)
		{
			return FindString(s, 0, true);
		}

		public int FindString(string s, int startIndex)
		{
			return FindString(s, startIndex, true);
		}

		/// <summary>
		/// startIndex may equal the item count, which wraps to item 0; null text or an empty list
		/// returns -1 instead of throwing.
		/// </summary>
		public int FindString(string s, int startIndex, bool forward)
		{
			if(s == null)
				return -1;
			int count = innerList.Count;
			if(count == 0)
				return -1;
			if(startIndex < 0 || startIndex > count)
				throw new ArgumentOutOfRangeException("startIndex");
			return FindStringInternal(innerList, s, startIndex, forward ? +1 : -1, false);
		}

		public int FindStringExact(string s)
		{
			return FindStringExact(s, 0, true);
		}

		public int FindStringExact(string s, int startIndex)
		{
			return FindStringExact(s, startIndex, true);
		}

		public int FindStringExact(string s, int startIndex, bool forward)
		{
			if(s == null)
				return -1;
			int count = innerList.Count;
			if(count == 0)
				return -1;
			if(startIndex < 0 || startIndex > count)
				throw new ArgumentOutOfRangeException("startIndex");
			return FindStringInternal(innerList, s, startIndex, forward ? +1 : -1, true);
		}

		public DGLListBoxItem ItemFromPoint(Point clientPoint)
		{
			return ItemFromPoint(clientPoint.X, clientPoint.Y);
		}

		/// <summary>
		/// Returns null for points that hit no item.
		/// </summary>
		public DGLListBoxItem ItemFromPoint(int clientX, int clientY)
		{
			int i = FindItemIndex(clientX, clientY);
			if(i < 0) return null;
			return innerList[i];
		}

		public int IndexFromPoint(Point clientPoint)
		{
			return FindItemIndex(clientPoint.X, clientPoint.Y);
		}

		public int IndexFromPoint(int clientX, int clientY)
		{
			return FindItemIndex(clientX, clientY);
		}

		/// <summary>
		/// Process list scrolling to ensure that specified item is visible
		/// </summary>
		/// <param name="index">Index of item to hit</param>
		public void EnsureVisible(int index)
		{
			// Out-of-range indices are ignored; the item rectangle is shifted by
			// AutoScrollPosition into client coordinates before scrolling.
			if(index > -1 && index < this.PItems.Count)
			{
				Rectangle rectToScroll = this.PItems[index].Bounds();
				rectToScroll.Offset(AutoScrollPosition);
				ScrollViewTo(rectToScroll);
			}
		}
		#endregion

		#region Public Properties 

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int AverageItemHeight
		{
			get
			{
				// Rounds up, so 50 pixels over 3 items gives 17; an empty list reports the minimum
				// item height.
				if (innerList.Count == 0)
					return MinItemSize.Height; 
				return (int)Math.Ceiling((float)totalItemHeight / innerList.Count);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int FocusedItemIndex 
		{
			get{ return PFocusedItemIndex; }
			// Values outside the item range, and the current value, are ignored without raising
			// FocusedItemIndexChanged. Otherwise the old and the new item are repainted and the
			// new one is scrolled into view.
			set
			{
				if(PFocusedItemIndex == value)	return;
				if (value >= 0 && value < innerList.Count)
				{
					if (PFocusedItemIndex >= 0 && PFocusedItemIndex < innerList.Count)
						RefreshItem(innerList[PFocusedItemIndex]);
					
					PFocusedItemIndex = value;
					
					DGLListBoxItem MyItem = innerList[PFocusedItemIndex];
					// PBounds is in content coordinates; offsetting by AutoScrollPosition converts
					// it to client coordinates, which ScrollViewTo expects.
					Rectangle rectToScroll = MyItem.PBounds;
					rectToScroll.Offset(AutoScrollPosition);
					ScrollViewTo(rectToScroll);
					
					RefreshItem(MyItem);
					
					OnFocusedItemIndexChanged();
				}
			}
		}
		private bool ShouldSerializeFocusedItemIndex()
		{
			return FocusedItemIndex != 0;
		}


		[Category("Data"), DefaultValue(null), AttributeProvider(typeof(IListSource))]
		[RefreshProperties(RefreshProperties.Repaint)]
		public virtual object DataSource
		{
			get{ return PDataSource; }
			// Only IList or IListSource values are accepted. Clearing the source also clears all
			// three member bindings, and any failure while connecting leaves PDataSource null.
			set
			{
				if(value != null)
					if(!(value is System.Collections.IList) && !(value is IListSource))
						throw new ArgumentException("Bad data source for complex binding");
				if(PDataSource == value) return;
				try
				{
					if(value == null)
						SetDataConnection(null, new BindingMemberInfo(""), new BindingMemberInfo(""), new BindingMemberInfo(""), false);
					else
						SetDataConnection(value, PValueMember, PKeyMember, PImageIndexMember, false);
				}
				catch
				{
					PDataSource = null;
				}
			}
		}
		private bool ShouldSerializeDataSource()
		{
			return DataSource != null;
		}

		[Category("Data"), DefaultValue(""), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		public virtual string ValueMember
		{
			get{ return PValueMember.BindingMember; }
			// Null is stored as empty, meaning no value member. An exception from rebinding is
			// discarded, so this setter does not throw.
			set
			{
				if (value == null)
					value = "";
				if(ValueMember == value) return;
				try
				{
					SetDataConnection(PDataSource, new BindingMemberInfo(value), PKeyMember, PImageIndexMember, false);
				}
				catch (Exception)
				{
				}
			}
		}
		private bool ShouldSerializeValueMember()
		{
			return ValueMember != "";
		}

		[Category("Data"), DefaultValue(""), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		public virtual string KeyMember
		{
			get{ return PKeyMember.BindingMember; }
			set
			{
				if (value == null)
					value = "";
				if(KeyMember == value) return;
				try
				{
					SetDataConnection(PDataSource, PValueMember, new BindingMemberInfo(value), PImageIndexMember, false);
				}
				catch (Exception)
				{
				}
			}
		}
		private bool ShouldSerializeKeyMember()
		{
			return KeyMember != "";
		}

		[Category("Data"), DefaultValue(""), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		public virtual string ImageIndexMember
		{
			get{ return PImageIndexMember.BindingMember; }
			set
			{
				if (value == null)
					value = "";
				if(ImageIndexMember == value) return;
				try
				{
					SetDataConnection(PDataSource, PValueMember, PKeyMember, new BindingMemberInfo(value), false);
				}
				catch (Exception)
				{
				}
			}
		}
		private bool ShouldSerializeImageIndexMember()
		{
			return ImageIndexMember != "";
		}

		[Category("Data"), Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DGLListBoxItem SelectedItem 
		{
			get
			{
				if(SelectedItems.Count == 0)
					return null;
				return SelectedItems[0];
			}
			// Null clears the selection directly; otherwise clear and add run in one batch so a
			// single change notification is raised, and the item is then focused. An item not in
			// Items gives IndexOf -1, which the focus setter ignores.
			set
			{
				if(value == null)
					SelectedItems.Clear();
				else
				{
					IncrementSelectionLevel();
					try
					{
						SelectedItems.Clear();
						SelectedItems.Add(value);
					}
					finally
					{
						DecrementSelectionLevel();
					}
					FocusedItemIndex = Items.IndexOf(value);
				}
			}
		}

		[Category("Data"), Bindable(true), Browsable(true), DefaultValue(-1)]
		public virtual int SelectedIndex
		{
			get
			{
				if(SelectedIndices.Count == 0)
					return -1;
				return SelectedIndices[0];
			}
			// Out-of-range values, including -1, clear the selection.
			set
			{
				if(value < 0 || value >= innerList.Count)
					SelectedIndices.Clear();
				else
				{
					IncrementSelectionLevel();
					try
					{
						SelectedIndices.Clear();
						SelectedIndices.Add(value);
					}
					finally
					{
						DecrementSelectionLevel();
					}
					FocusedItemIndex = value;
				}
			}
		}

		[Category("Data"), Bindable(true), Browsable(true), DefaultValue(null)]
		[TypeConverter(typeof(StringConverter))]
		public virtual object SelectedValue
		{
			get 
			{
				DGLListBoxItem item = SelectedItem;
				if(item != null)
					return item.Value;
				return null;
			}
			// Selects the first item whose Value equals the given object by object.Equals; with no
			// match the selection stays cleared. The outer batch keeps the nested SelectedIndex
			// assignment from reporting on its own, so the clear and the new selection are
			// reported together.
			set
			{
				IncrementSelectionLevel();
				try
				{
					SelectedIndices.Clear();
					if(value != null)
					{
						for(int i = 0; i < innerList.Count; ++i)
							if(object.Equals(value, innerList[i].Value))
							{
								SelectedIndex = i;
								break;
							}
					}
					else
						SelectedIndex = -1;
				}
				finally
				{
					DecrementSelectionLevel();
				}
			}
		}

		[Category("Data"), Bindable(true), Browsable(true), DefaultValue(null)]
		[TypeConverter(typeof(StringConverter))]
		public virtual object SelectedKey
		{
			get
			{
				DGLListBoxItem item = SelectedItem;
				if(item != null)
					return item.Key;
				return null;
			}
			// Same search as SelectedValue, compared against each item's Key.
			set
			{
				IncrementSelectionLevel();
				try
				{
					SelectedIndices.Clear();
					if(value != null)
					{
						for(int i = 0; i < innerList.Count; ++i)
							if(object.Equals(value, innerList[i].Key))
							{
								SelectedIndex = i;
								break;
							}
					}
					else
						SelectedIndex = -1;
				}
				finally
				{
					DecrementSelectionLevel();
				}
			}
		}

		[Category("Behavior")]
		public virtual bool AllowIndeterminateCheck
		{
			get{ return PAllowIndeterminateCheck; }
			set
			{
				if(PAllowIndeterminateCheck == value) return;
				PAllowIndeterminateCheck = value;
				OnAllowIndeterminateCheckChanged();
			}
		}
		private bool ShouldSerializeAllowIndeterminateCheck()
		{
			return AllowIndeterminateCheck;
		}

		[Category("Behavior")]
		public virtual bool Sorted
		{
			get{ return PSorted; }
			// Sorting is refused while a data source is bound, since CheckNoDataSource throws
			// then. Turning sorting on re-sorts and remeasures at once; turning it off keeps the
			// current order.
			set
			{
				if(PSorted == value) return;
				CheckNoDataSource();
				PSorted = value;
				if(value)
					PerformMeasureItems();
				OnSortedChanged();
			}
		}
		private bool ShouldSerializeSorted()
		{
			return Sorted;
		}

		[Category("Behavior")]
		public virtual ListBoxTypes ListBoxType
		{
			get{ return PListBoxType; }
			// Undefined enum values are ignored silently; a change asks for a full remeasure
			// because the Checked type reserves room for check boxes.
			set
			{
				if(!Enum.IsDefined(typeof(ListBoxTypes), value))
					return;
				if(PListBoxType == value)
					return;
				PListBoxType = value;
				RefreshView(null, true);
				OnListBoxTypeChanged();
			}
		}
		private bool ShouldSerializeListBoxType()
		{
			return (ListBoxType != ListBoxTypes.Standard);
		}

		[Category("Behavior")]
		public virtual DrawMode DrawMode
		{
			get{ return PDrawMode; }
			set
			{
				if(!Enum.IsDefined(typeof(DrawMode), value))
					return;
				if(PDrawMode == value)return;
				// Variable item heights and multiple columns exclude each other; the MultiColumn
				// setter enforces the same rule from the other side.
				if(MultiColumn && value == DrawMode.OwnerDrawVariable)
				{
					throw new ArgumentException("InnerListBox cannot have variable height and be multicolumn. Either make the InnerListBox owner draw fixed height, or make the InnerListBox single column.", "value");
				}

				PDrawMode = value;
				RefreshView(null, true);
				OnDrawModeChanged();
			}
		}
		private bool ShouldSerializeDrawMode()
		{
			return (DrawMode != DrawMode.Normal);
		}

		[Category("Behavior")]
		public virtual SelectionMode SelectionMode
		{
			get{ return PSelectionMode; }
			set
			{
				if(!Enum.IsDefined(typeof(SelectionMode), value))
					return;
				if(PSelectionMode == value)
					return;
				PSelectionMode = value;
				// None clears the selection. One assigns SelectedItem to itself, which keeps only
				// the first entry of SelectedItems and focuses it.
				if(value == SelectionMode.None || value == SelectionMode.One)
					SelectedItem = (value != SelectionMode.One) ? null : SelectedItem;
				Invalidate();
				OnSelectionModeChanged();
			}
		}
		private bool ShouldSerializeSelectionMode()
		{
			return (SelectionMode != SelectionMode.One);
		}

		[Category("Behavior")]
		public virtual bool MultiColumn
		{
			get{ return PMultiColumn; }
			set
			{
				if(PMultiColumn == value)
					return;
				if(value && DrawMode == DrawMode.OwnerDrawVariable)
				{
					throw new ArgumentException("InnerListBox cannot have variable height and be multicolumn. Either make the InnerListBox owner draw fixed height, or make the InnerListBox single column.", "value");
				}
				PMultiColumn = value; 
				RefreshView(null, true);
				OnMultiColumnChanged();
			}
		}
		private bool ShouldSerializeMultiColumn()
		{
			return MultiColumn;
		}

		[Category("Behavior")]
		public virtual bool CheckOnClick
		{
			get{ return PCheckOnClick; }
			set
			{
				if(PCheckOnClick == value)
					return;
				PCheckOnClick = value;
				OnCheckOnClickChanged();
			}
		}
		private bool ShouldSerializeCheckOnClick()
		{
			return CheckOnClick;
		}

		[Category("Behavior"), DefaultValue(false)]
		public virtual bool IntegralHeight
		{
			get{ return PIntegralHeight; }
			set
			{
				if(PIntegralHeight == value)
					return;
				PIntegralHeight = value; 
				// Turning it on may resize the control at once so its height holds a whole number
				// of items.
				ResizeIfNeeded();
				OnIntegralHeightChanged();
			}
		}

		/// <summary>
		/// Change heights of all items and force them to be recalculated
		/// </summary>
		[Category("Appearance")]
		public virtual Size MinItemSize
		{
			get{ return PMinItemSize; }
			set
			{
				// Negative dimensions are clamped to zero before the comparison, so a negative
				// value may turn out to be no change.
				if(value.Height < 0) value.Height = 0;
				if(value.Width < 0) value.Width = 0;
				if(PMinItemSize == value)
					return;
				PMinItemSize = value;
				RefreshView(null, false);
				OnMinItemSizeChanged();
			}
		}
		private bool ShouldSerializeMinItemSize()
		{
			return (MinItemSize != new Size(40, 16));
		}

		/// <summary>
		/// Get or set current setting of hottrack appearance.
		/// When true, support for current item highlighting through hot track colors was added
		/// </summary>
		[Category("Appearance")]
		public virtual bool HotTrackItem
		{
			get{ return PHotTrackItem; }
			set
			{
				if(PHotTrackItem == value)	return;
				PHotTrackItem = value;
				Invalidate();
				OnHotTrackItemChanged();
			}
		}
		private bool ShouldSerializeHotTrackItem()
		{
			return HotTrackItem; // == false : default
		}

		/// <summary>
		/// Get or set hottrack item background color
		/// </summary>
		[Category("Appearance")]
		public virtual Color HotTrackBackColor
		{
			get{ return PHotTrackBackColor; }
			set
			{
				if(PHotTrackBackColor == value)	return;
				PHotTrackBackColor = value;
				// Repaints only while hot tracking is on, because the color is used only for the
				// hot-tracked item.
				if(HotTrackItem)
					Invalidate();
				OnHotTrackBackColorChanged();
			}
		}
		private bool ShouldSerializeHotTrackBackColor()
		{
			return (HotTrackBackColor != Color.Black);
		}

		/// <summary>
		/// Get or set hottrack item foreground color
		/// </summary>
		[Category("Appearance")]
		public virtual Color HotTrackForeColor
		{
			get{ return PHotTrackForeColor; }
			set
			{
				if(PHotTrackForeColor == value)	return;
				PHotTrackForeColor = value;
				if(HotTrackItem)
					Invalidate();
				OnHotTrackForeColorChanged();
			}
		}
		private bool ShouldSerializeHotTrackForeColor()
		{
			return (HotTrackForeColor != SystemColors.Info);
		}

		[Category("Appearance")]
		public virtual Color ItemBackColor
		{
			get{ return PItemBackColor; }
			set
			{
				if(PItemBackColor == value)	return;
				PItemBackColor = value;
				Invalidate();
			}
		}

		[Category("Appearance")]
		public virtual Color ItemForeColor
		{
			get{ return PItemForeColor; }
			set
			{
				if(PItemForeColor == value)	return;
				PItemForeColor = value;
				Invalidate();
			}
		}

		[Category("Appearance"), DefaultValue(BorderStyle.Fixed3D)]
		public BorderStyle BorderStyle 
		{
			get{ return PBorderStyle; }
			set
			{
				if (PBorderStyle != value)
				{
					// Undefined values throw here, unlike the other enum setters; UpdateStyles
					// reapplies CreateParams so the new border reaches the window.
					if (!Enum.IsDefined(typeof(BorderStyle), value))
					{
						throw new InvalidEnumArgumentException("value", (int)value, typeof(BorderStyle));
					}
					PBorderStyle = value;
					UpdateStyles();
					RefreshView(null, false);
				}
			}
		}

		[Category("Appearance")]
		public virtual ImageList ImageList
		{
			get{ return PImageList; }
			set
			{
				if(PImageList == value)
					return;
				PImageList = value;
				RefreshView(null, false);
				OnImageListChanged();
			}
		}
		private bool ShouldSerializeImageList()
		{
			return ImageList != null;
		}

		[Category("Appearance"), DefaultValue(true), Description("Causes the button to be drawn themed on supported environments.")]
		public bool EnableThemes 
		{
			get{ return PEnableThemes; }
			set
			{
				PEnableThemes = value;
				Invalidate();
			}
		}

		// ================ None Programmer Interface ===================
		[Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DGLListBoxItemCollection Items
		{
			get
			{
				if(PItems == null)
					PItems = new DGLListBoxItemCollection(this);
				return PItems;
			}
			set
			{
				PItems = value;
				Invalidate();
			}
		}

		[Category("Data"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DGLListBoxItemCollection SelectedItems
		{
			get
			{
				// Each selection and check-state view is created on first access and reused
				// afterwards.
				if(PSelectedItems == null)
					PSelectedItems = new DGLListBoxItemCollection(this, true);
				return PSelectedItems;
			}
		}

		[Category("Data"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IndexCollection SelectedIndices
		{
			get
			{
				if(PSelectedIndices == null)
					PSelectedIndices = new IndexCollection(this, true);
				return PSelectedIndices;
			}
		}
		
		[Category("Data"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DGLListBoxItemCollection UnselectedItems
		{
			get
			{
				if(PUnselectedItems == null)
					PUnselectedItems = new DGLListBoxItemCollection(this, false);
				return PUnselectedItems;
			}
		}

		[Category("Data"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DGLListBoxItemCollection CheckedItems
		{
			get
			{
				if(PCheckedItems == null)
					PCheckedItems = new DGLListBoxItemCollection(this, CheckState.Checked);
				return PCheckedItems;
			}
		}

		[Category("Data"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DGLListBoxItemCollection UncheckedItems
		{
			get
			{
				if(PUncheckedItems == null)
					PUncheckedItems = new DGLListBoxItemCollection(this, CheckState.Unchecked);
				return PUncheckedItems;
			}
		}

		[Category("Data"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DGLListBoxItemCollection IndeterminateCheckedItems
		{
			get
			{
				if(PIndeterminateCheckedItems == null)
					PIndeterminateCheckedItems = new DGLListBoxItemCollection(this, CheckState.Indeterminate);
				return PIndeterminateCheckedItems;
			}
		}
		#endregion

		#region Intarnal Methods

		#region Methods For Testing Needed Size

		/// <summary>
		/// Refresh scrolling bars state
		/// </summary>
		/// <param name="multiColumn">Multi column or single</param>
		protected void RefreshScrollVisibility(bool multiColumn)
		{
			// Multi-column lists scroll only horizontally and single-column lists only vertically.
			if (multiColumn)
			{
				this.VScroll = false;
				this.HScroll = true;
			}
			else
			{
				this.VScroll = true;
				this.HScroll = false;
			}
		}

		protected virtual void MeasureAllItems()
		{
			// Full layout pass: measures every item, arranges them, publishes the content size as
			// AutoScrollMinSize, applies integral height, then tries to scroll back to the area
			// that was visible before.
			Point scrollOffset = AutoScrollPosition;
			Size clientSize = this.ClientSize;
			// Visible area before the new layout, in content coordinates, captured while the old
			// scroll position still holds.
			Rectangle clientRect = new Rectangle(-scrollOffset.X, -scrollOffset.Y, clientSize.Width, clientSize.Height);

			AutoScrollMinSize = Size.Empty;
			// Anchors are reset to -1 so MeasureAllItemsSize can adopt the first selected item as
			// the new anchor; with nothing selected they fall back to item 0 below. An
			// out-of-range focus is likewise reset so the first selected item can take it.
			this.lastSelectedItem = this.lastHardSelectedItem = -1;
			if(PFocusedItemIndex < 0 || PFocusedItemIndex >= innerList.Count)
				PFocusedItemIndex = -1;

			MeasureAllItemsSize();

			if(lastSelectedItem == -1)
				lastSelectedItem = lastHardSelectedItem = 0;

			// ArrangeAllItems returns width 0 in single-column mode, which leaves horizontal
			// scrolling off.
			AutoScrollMinSize = ArrangeAllItems(this.ClientRectangle.Size);

			ResizeIfNeeded();

			clientRect.Intersect(DisplayRectangle);
			// Nothing is scrolled when the previous visible area no longer overlaps the display
			// rectangle.
			if(!clientRect.IsEmpty)
				ScrollViewTo(clientRect);
		}

		protected virtual void MeasureAllItemsSize()
		{
			// Measures every item through OnMeasureItem, stores its size at the origin of its
			// PBounds and totals the heights. The font and image count are cached first because
			// AutoMeasureItem reads these caches.
			maxItemWidth = 0;
			int maxItemHeight = -1;
			totalItemHeight = 0;
			cacheControlFont = this.Font;
			cacheImagesListCount = ImageList == null ? 0 : ImageList.Images.Count;

			int count = innerList.Count;

			// One Graphics object serves the whole pass and is disposed at its end.
			using(Graphics g = this.CreateGraphics())
			{
				for(int index = 0; index < count; ++index)
				{
					// Each item starts with the font height and the client width, which it keeps
					// if a MeasureItem handler changes nothing.
					MeasureItemEventArgs mie = new MeasureItemEventArgs(g, index, Font.Height);
					mie.ItemWidth = ClientSize.Width;
					OnMeasureItem(mie);

					maxItemWidth = Math.Max(maxItemWidth, mie.ItemWidth);
					maxItemHeight = Math.Max(maxItemHeight, mie.ItemHeight);
					totalItemHeight += mie.ItemHeight;

					DGLListBoxItem item = innerList[index];
					item.PBounds = new Rectangle(0, 0, mie.ItemWidth, mie.ItemHeight);

					if(item.Selected)
					{	// Process intitial selection states, it will be needed in ArrangeAllItems
						if(lastSelectedItem == -1)
							lastSelectedItem = lastHardSelectedItem = index;
						if(PFocusedItemIndex == -1)
							PFocusedItemIndex = index;
					}
				}

				// Outside OwnerDrawVariable every item gets the tallest height: items measured 16,
				// 18 and 16 all become 18 and the total becomes 54.
				if(DrawMode != DrawMode.OwnerDrawVariable)
				{	// Equalize height of all items
					for(int index = 0; index < count; ++index)
					{
						Rectangle r = innerList[index].PBounds;
						r.Height = maxItemHeight;
						innerList[index].PBounds = r;
					}
					totalItemHeight = maxItemHeight * count;
				}
			}
		}

		protected virtual Size ArrangeAllItems(Size clientSize)
		{
			// Positions every item in content coordinates and returns the size the content needs;
			// itemsOnFirstColumn and columnsCount are recomputed here for keyboard paging.
			Size maxSize = new Size(0, 0);
			Point pt = new Point(0, 0);

			// Computing needed metrics (without potential slot for vertical or horizontal scrollbar)
			int verScrollWidth  = SystemInformation.VerticalScrollBarWidth;
			// Each scroll bar size is taken off the available client area once, the first time
			// content overflows in that direction.
			int horScrollHeight = SystemInformation.HorizontalScrollBarHeight;

			columnsCount = 1;
			itemsOnFirstColumn = 0;

			// Process arranging and detect whether scroll bar is needed
			if(!MultiColumn)
			{	// Simple process, use only one column
				for(var i = 0; i < innerList.Count; ++i)
				{
					DGLListBoxItem item = innerList[i];
					Rectangle r = item.PBounds;
					r.Location = pt;

					// Set width only for fixed items
					if(DrawMode != DrawMode.OwnerDrawVariable)
						r.Width = maxItemWidth;

					pt.Y += r.Height;

					// Counts items whose bottom fits the client height; with height 100 and
					// 18-pixel items, items ending at 18 through 90 count, giving 5.
					if(pt.Y <= clientSize.Height)
						++itemsOnFirstColumn;

					if(r.Width > maxItemWidth)
						maxItemWidth = r.Width;

					item.PBounds = r;
				}
				// Width 0 keeps horizontal scrolling off; the height is the sum of item heights.
				maxSize.Width = 0;
				maxSize.Height = totalItemHeight;
				return maxSize;
			}
				// More complicated process, use many columns
				// In this case its unneccessary to calc max item height and recalc height working like
				// in MultiExtended Mode
			else
			{
				bool firstItemInColumn  = true;
				int width = 0;

				for(var i = 0; i < innerList.Count; ++i)
				{
					DGLListBoxItem item = innerList[i];
					Rectangle r = item.PBounds;

					// Starts a new column when the item would reach or pass the bottom, unless it
					// is first in its column, so an item taller than the client still gets a
					// column. With height 100 and 18-pixel items the sixth item would end at 108
					// and wraps, leaving 5 per column.
					if(!firstItemInColumn && ((pt.Y + r.Height) >= clientSize.Height))
					{
						++columnsCount;
						// The next column starts right of the widest item in the column just
						// finished.
						pt.X += width;

						width = 0;
						pt.Y = 0;
						firstItemInColumn = true;
					}

					if(columnsCount == 1)
						++itemsOnFirstColumn;

					r.Location = pt;

					// Set width only for fixed items
					if(DrawMode != DrawMode.OwnerDrawVariable)
						r.Width = maxItemWidth;

					pt.Y += r.Height;

					if(r.Width > width)
						width = r.Width;

					if(r.Right > maxSize.Width)
						maxSize.Width = r.Right;

					if(r.Bottom > maxSize.Height)
						maxSize.Height = r.Bottom;

					item.PBounds = r;
					firstItemInColumn = false;

					// Fix needed space if needed
					if(verScrollWidth > 0 && maxSize.Height > clientSize.Height)
					{
						// Vertical overflow only narrows the available width; items already placed
						// keep their positions.
						clientSize.Width -= verScrollWidth;

						// Do the trick only once
						verScrollWidth = 0;
					}
					if(horScrollHeight > 0 && maxSize.Width > clientSize.Width)
					{
						// Horizontal overflow lowers the available height, which changes where
						// columns wrap, so the loop restarts at item 0 (i becomes -1 and is then
						// incremented) with every counter reset.
						clientSize.Height -= horScrollHeight;

						// Do the trick only once
						horScrollHeight = 0;

						// Restart counting
						i = -1;
						pt = new Point(0, 0);
						maxSize = new Size(0, 0);

						columnsCount = 1;
						itemsOnFirstColumn = 0;
						firstItemInColumn = true;

						width = 0;
					}
				}
				return maxSize;
			}
		}

		protected virtual void AutoMeasureItem(MeasureItemEventArgs e)
		{
			// Default sizing: text size plus margins, enlarged for a check box and for a valid
			// image, then raised to MinItemSize. Example: text 50x13 in a Checked list without
			// image gives 52+15 = 67 wide and max(13,15) = 15 high, and MinItemSize 40x16 lifts
			// the height to 16.
			DGLListBoxItem item = innerList[e.Index];
			SizeF size = e.Graphics.MeasureString(item.ToString(), cacheControlFont);

			e.ItemWidth = (int)size.Width + idealMarginSize*2;
			e.ItemHeight = (int)size.Height;
			if (ListBoxType == ListBoxTypes.Checked)
			{
				e.ItemWidth += idealCheckSize;
				e.ItemHeight = Math.Max(e.ItemHeight, idealCheckSize);
			}
			// An image counts only when its index is valid for the image count cached at the start
			// of the measuring pass.
			if (PImageList != null && item.ImageIndex >= 0 && item.ImageIndex < cacheImagesListCount)
			{
				e.ItemWidth += PImageList.ImageSize.Width + idealMarginSize*2;
				e.ItemHeight = Math.Max(e.ItemHeight, PImageList.ImageSize.Height + idealMarginSize*2);
			}

			if(e.ItemWidth < MinItemSize.Width) e.ItemWidth = MinItemSize.Width;
			if(e.ItemHeight < MinItemSize.Height) e.ItemHeight = MinItemSize.Height;
		}

		#endregion

		#region Methods For Drawing
		protected virtual void DrawAllItems(Graphics g)
		{
			// Paints only the items in the visible range whose rectangle meets the clip, building
			// for each the draw state and colors that OnDrawItem passes on.
			Point scrollOffset = AutoScrollPosition;
			int firstItemIndex;
			int lastItemIndex;

			GetVisualRange(out firstItemIndex, out lastItemIndex);

			System.Drawing.RectangleF clipInts = g.ClipBounds;
			// In single-column fixed-height lists the rectangle is stretched to the client width
			// so selection and hot colors fill the whole row.
			bool drawFullWidth = DrawMode != DrawMode.OwnerDrawVariable && !MultiColumn;
			int clientWidth = ClientSize.Width;

			if(firstItemIndex != -1)
			{ 
				for(int i = firstItemIndex; i <= lastItemIndex; i++)
				{
					DGLListBoxItem item = innerList[i];
					Rectangle rect = item.PBounds;

					// This is about fullwidth backcolor
					if(drawFullWidth && rect.Width < clientWidth)
						rect.Width = clientWidth;

					rect.Offset(scrollOffset.X, scrollOffset.Y);
					if(clipInts.IntersectsWith(rect))
					{
						DrawItemState state = DrawItemState.None;
						if(item.CheckState == CheckState.Checked)
							state |= DrawItemState.Checked;
						if(i == PFocusedItemIndex)
							state |= DrawItemState.Focus;
						if(!hasFocus)
							state |= DrawItemState.NoFocusRect;
						// DrawItemEventArgs reports highlight colors for items in the Selected
						// state, so the hot-tracked item drops that state to keep its hot colors.
						if(item.Selected && Enabled && i != hotTrackedItemIndex)
							state |= DrawItemState.Selected;

						Color foreColor, backColor;
						if(Enabled)
						{
							if(i == hotTrackedItemIndex)
							{
								foreColor = PHotTrackForeColor;
								backColor = PHotTrackBackColor;
							}
							else
							{
								foreColor = item.Selected ? PItemForeColor : ForeColor;
								// Unselected items get a transparent background so the control's
								// own background shows through.
								backColor = item.Selected ? PItemBackColor : Color.Transparent;
							}
						}
						else
						{
							// Disabled lists ignore hot tracking and item colors and use system
							// grey shades.
							foreColor = item.Selected ? SystemColors.ControlLight : SystemColors.GrayText;
							backColor = item.Selected ? SystemColors.ControlDark : Color.Transparent;
						}
						DrawItemEventArgs e = new DrawItemEventArgs(g, Font, rect, i, state, foreColor, backColor);
						OnDrawItem(e);
					}
				}
			}
		}


		protected virtual void AutoDrawItem(DrawItemEventArgs e)
		{
			// Default drawing: background, image at the leading edge (the right edge in
			// right-to-left), text vertically centered without wrapping, then the focus rectangle,
			// which DrawItemEventArgs draws only with Focus set and NoFocusRect clear.
			e.DrawBackground();

			using(SolidBrush br = new SolidBrush(e.ForeColor))
			{
				DGLListBoxItem currentItem = this.Items[e.Index];
				Rectangle rect = e.Bounds;
				if (PImageList != null)
				{
					if (RightToLeft == RightToLeft.Yes)
					{
						// The image is centered in the row and nudged by the margin; for a row
						// from 0 to 18 and a 16-pixel image its top is (0+18-16)/2+1 = 2.
						if (currentItem.ImageIndex >= 0 && currentItem.ImageIndex < PImageList.Images.Count)
							PImageList.Draw(e.Graphics, rect.Right - PImageList.ImageSize.Width + idealMarginSize, (rect.Y + rect.Bottom - PImageList.ImageSize.Height) / 2 + idealMarginSize, currentItem.ImageIndex);
					}
					else
					{
						if (currentItem.ImageIndex >= 0 && currentItem.ImageIndex < PImageList.Images.Count)
							PImageList.Draw(e.Graphics, rect.X + idealMarginSize, (rect.Y + rect.Bottom - PImageList.ImageSize.Height) / 2 + idealMarginSize, currentItem.ImageIndex);
						// In left-to-right layout the text area starts after the image; in both
						// directions it loses the image width plus margins.
						rect.X += PImageList.ImageSize.Width + idealMarginSize*2;
					}
					rect.Width -= PImageList.ImageSize.Width + idealMarginSize*2;
				}
				SizeF sizef = e.Graphics.MeasureString(currentItem.ToString(), e.Font);
				StringFormatFlags sf = StringFormatFlags.NoWrap;
				if (RightToLeft == RightToLeft.Yes)
					sf |= StringFormatFlags.DirectionRightToLeft;
				e.Graphics.DrawString(currentItem.ToString(), e.Font, br, new RectangleF(rect.X, (rect.Y + rect.Bottom - sizef.Height) / 2, rect.Width, sizef.Height), new StringFormat(sf));
			}
			e.DrawFocusRectangle();
		}
		#endregion
		#region Methode For Auto Size
		/// <summary>
		/// Font and image count captured by MeasureAllItemsSize for AutoMeasureItem within one
		/// measuring pass.
		/// </summary>
		private Font cacheControlFont;
		private int cacheImagesListCount;
		
		#endregion	
		

		#region Methods Managing Need Refreshing/Measure Parameters

		protected internal void RefreshView(DGLListBoxItem item, bool alterOrder)
		{
			// Records pending work and invalidates; nothing is measured here. Whenever
			// needsAlterOrder is set, needsMeasure and needsRefreshing are set too, so a pending
			// reorder already covers any later request.
			if(needsAlterOrder)	return;

			needsRefreshing = true;
			// A null item means the whole list changed and must be remeasured; alterOrder also
			// asks for a re-sort. A single item without alterOrder only needs repainting.
			if(item == null)
			{
				lastSortedItem = Math.Max(lastSortedItem, innerList.Count - 1);
				needsMeasure = true;
				if(alterOrder)
				{
					needsAlterOrder = true;
					lastSortedItem = -1;
				}
			}
			else
			{
				if(alterOrder)
				{
					needsAlterOrder = true;
					needsMeasure = true;
				}
			}
			Invalidate();
		}

		protected internal void ReallyRefreshView()
		{
			// Sorting runs before measuring because arranging assigns positions by list index. All
			// flags are cleared afterwards, so a reorder requested while Sorted is off is simply
			// dropped.
			if(!needsRefreshing) return;

			if(needsAlterOrder && Sorted)
			{
				Sort();
				lastSortedItem = innerList.Count-1;
				needsAlterOrder = false;
			}
			if(needsMeasure)
			{
				MeasureAllItems();
			}
			needsRefreshing = false;
			needsAlterOrder = false;
			needsMeasure = false;
		}

		protected void Sort()
		{
			innerList.Sort();
		}

		protected void ScrollViewTo(Rectangle rectangle)
		{
			// Parents the hidden dummy control at the rectangle, lets ScrollControlIntoView scroll
			// it into view and removes it again; the rectangle must be in client coordinates.
			dummyControl.Bounds = rectangle;
			Controls.Add(dummyControl);
			ScrollControlIntoView(dummyControl);
			Controls.Remove(dummyControl);
		}

		internal CheckState GetNextCheckedState(CheckState state)
		{
			// Steps through CheckState values in order, wrapping: with indeterminate allowed
			// Unchecked, Checked, Indeterminate, Unchecked; without it Unchecked and Checked
			// alternate, and an Indeterminate item moves to Checked because (2+1)%2 = 1.
			return (CheckState)((((int)state) + 1) % (AllowIndeterminateCheck ? 3 : 2));
		}

		#endregion

		protected void ResizeIfNeeded()
		{
			// Snaps the height to a whole number of items for single-column fixed-height lists,
			// rounding to the nearest count. Height 208 with Fixed3D (4 pixels of border) and
			// 16-pixel items gives 204 % 16 = 12; since 24 >= 16 the delta becomes -4 and the
			// height grows to 212. A remainder of 6 would shrink it by 6.
			if(this.IntegralHeight && !this.MultiColumn && this.DrawMode != DrawMode.OwnerDrawVariable && innerList.Count > 0)
			{
				int bs = BorderStyle == BorderStyle.Fixed3D ? 4:
					BorderStyle == BorderStyle.FixedSingle ? 2 : 0;
				int h = Height - bs;
				int deltaH = AverageItemHeight;

				int delta = h % deltaH;
				// h equal to delta means not even one item fits, and the height is then left
				// alone.
				if(delta > 0 && h != delta) // if control's height is too small to contain at least one item
				{	// Adjust own size to integral height and preservative algorythm
					if((delta*2) >= deltaH) delta -= deltaH;
					Height -= delta;
				}
			}
		}

		/// <summary>
		/// Sets focused item to new index and eventually changes items selection.
		/// </summary>
		/// <param name="newIndex">New focused item index</param>
		/// <param name="modifierKeys">Keys state (used to determine whether selection should be changed also)</param>
		protected void MoveFocusItem(int newIndex, Keys modifierKeys)
		{
			// Focus moves with clamping; only One and MultiExtended modes let the move change the
			// selection, while MultiSimple and None move focus alone. Update paints at once so
			// each step of a held key is shown.
			SetFocusedItemIndex(newIndex);
			switch(this.SelectionMode)
			{
				case SelectionMode.One:
				{
					HitItem(this.FocusedItemIndex, false, modifierKeys, false);
					break;
				}
				case SelectionMode.MultiExtended:
				{
					HitItem(this.FocusedItemIndex, false, modifierKeys, false);
					break;
				}
			}
			this.Update();
		}

		/// <summary>
		/// Just set FocusedItemIndex, transparently asures that item index is in range.
		/// </summary>
		/// <param name="newIndex">New focused item index</param>
		protected void SetFocusedItemIndex(int newIndex)
		{
			// Clamps to the list range, so on an empty list the index becomes 0, which the
			// FocusedItemIndex setter then ignores as out of range.
			if(newIndex >= innerList.Count)	
				newIndex = innerList.Count-1;
			if(newIndex < 0) newIndex = 0;
			FocusedItemIndex = newIndex;
		}

		/// <summary>
		/// Return index of item that in client area at X,Y or -1
		/// </summary>
		protected int FindItemIndex(int x, int y)
		{
			// Binary search over item rectangles in content coordinates, relying on items being
			// laid out in index order, top to bottom and column by column. Pending layout runs
			// first so the rectangles are current.
			ReallyRefreshView();
			Point scrollOffset = AutoScrollPosition;
			x -= scrollOffset.X;
			y -= scrollOffset.Y;
			int first = 0, last = innerList.Count;
			int index = -1;
			DGLListBoxItem item = null;

			while (first < last)
			{
				index = (first + last) / 2;
				item = innerList[index]; // Save last evaluated item for a purpose
				Rectangle r = item.PBounds;
				if (r.Contains(x, y)) // If found the item, then break
					break;

				// Single column: a point between an item's top and bottom but outside its width
				// ends the search on that item.
				if (!this.PMultiColumn)
				{	// Binary search for global list
					if (y < r.Top)
						last = index;
					else if (y >= r.Bottom)
						first = ++index;
					else // invalid hittest
						break;
				}
				else
				{	// Binary search for multicolumn list
					// Multi-column order is by column first and row second, so x decides unless
					// the point lies within the probed item's horizontal span.
					if (x < r.Left || (y < r.Top && x <= r.Right))
						last = index;
					else if (x >= r.Right || (y >= r.Bottom && x >= r.Left))
						first = index + 1;
					else // invalid hittest
						break;
				}
			}

			// We've got last evaluated item most nearest to (X,Y). 
			if (index >= innerList.Count)	index = -1;
			else if(index < 0)				index = -1;
			// When the range empties without a hit the last probed index is returned; stepping
			// past the last item yields Count, which has been turned into -1.
			return index;
		}

		/// <summary>
		/// Return range of indices of items visible in client area
		/// If there's no visible items firstIndex and lastIndex would be set to -1
		/// </summary>
		/// <param name="first">Upper visible item index</param>
		/// <param name="last">Lower visible item index</param>
		protected void GetVisualRange(out int first, out int last)
		{
			ReallyRefreshView();

			// Binary search finds any item meeting the visible rectangle, then walks outwards to
			// the first and last such items. With no visible item first ends up greater than last
			// (0 and -1 for an empty list), so an inclusive loop over the range does nothing.
			Point scrollOffset = AutoScrollPosition;
			Rectangle visualClientRect = ClientRectangle;
			visualClientRect.Offset(-scrollOffset.X, -scrollOffset.Y);

			int topIndex = 0, bottomIndex = innerList.Count-1;
			int index = -1;
			DGLListBoxItem item = null;

			while (topIndex <= bottomIndex)
			{
				// The midpoint is rounded up so a two-item range probes its upper item.
				index = (topIndex + bottomIndex + 1) / 2;
				item = innerList[index]; // Save last evaluated item for a purpose
				Rectangle r = item.PBounds;
				if (r.IntersectsWith(visualClientRect)) // If found the item, then break
					break;

				// The probed item lies wholly below or right of the view, so visible items have
				// smaller indices.
				if(visualClientRect.Bottom <= r.Top || visualClientRect.Right <= r.Left)
				{
					bottomIndex = index - 1;
				}
				else
				{
					topIndex = index + 1;
				}
			}
			if(index >= 0)
			{	// Now extend bounds to visible right and left edges to prevent clipping behind them.
				// Each walk stops one step past the run of intersecting items and steps back onto
				// it.
				for(topIndex = index; topIndex > 0; topIndex--)
				{
					Rectangle r = innerList[topIndex].PBounds;
					if(!r.IntersectsWith(visualClientRect))
					{
						topIndex++;
						break;
					}
				}
				for(bottomIndex = index; bottomIndex < innerList.Count-1; bottomIndex++)
				{
					Rectangle r = innerList[bottomIndex].PBounds;
					if(!r.IntersectsWith(visualClientRect))
					{
						bottomIndex--;
						break;
					}
				}
			}
			first = topIndex;
			last = bottomIndex;
		}


		/// <summary>
		/// Make some special actions for item. Such as invert or change selection, update check state etc...
		/// </summary>
		/// <param name="index">Index of item to hit</param>
		/// <param name="forceSelect">Force select the item (for checkbox items)</param>
		/// <param name="modifierKeys">Current keys state (Shift, Control)</param>
		/// <param name="moving">One or MultiSimple selection move</param>
		protected void HitItem(int index, bool forceSelect, Keys modifierKeys, bool moving)
		{
			// A little trick. In case if we're going to hit the same item, exit immediately.
			// Use it for speedup drags.
			if(index < 0 || index >= innerList.Count || index == lastHittedItemIndex) return;

			// Applies one click, key or drag step to an item according to SelectionMode, then
			// records it as the last hit and focuses it.
			DGLListBoxItem item = innerList[index];
			bool itemWasSelected = item.Selected;

			switch(SelectionMode)
			{
				// None: only check state changes, for Checked lists, when CheckOnClick is set or
				// the item already has focus, on a left press or a forced hit.
				case SelectionMode.None:
				{	// Do nothing except of check status for Check type items
					if(ListBoxType == ListBoxTypes.Checked)
					{
						if(CheckOnClick || FocusedItemIndex == index)
						{
							if(!moving)
							{
								if(MouseButtons == MouseButtons.Left || forceSelect)
								{	// invert check status
									item.CheckState = GetNextCheckedState(item.CheckState);
								}
							}
						}
					}
					break;
				}

				case SelectionMode.One:
				{
					// Clearing and selecting happen in one batch so the swap is reported once; in
					// Checked lists a click on an already selected item, or any item with
					// CheckOnClick, also advances its check state.
					IncrementSelectionLevel();
					try
					{
						SelectedItems.Clear();
						item.Selected = true;
						lastSelectedItem = lastHardSelectedItem = index;
						if(ListBoxType == ListBoxTypes.Checked)
						{
							if(CheckOnClick || itemWasSelected)
							{
								if(!moving)
								{
									if(MouseButtons == MouseButtons.Left || forceSelect)
									{	// invert check status
										item.CheckState = GetNextCheckedState(item.CheckState);
									}
								}
							}
						}
					}
					finally
					{
						DecrementSelectionLevel();
					}
					break;
				}

				case SelectionMode.MultiSimple:
				{
					// Clicks toggle selection without touching other items; drags do nothing.
					if (!moving)
					{
						// Allow changing selection, don't clear selection
						item.Selected = !itemWasSelected;
						lastSelectedItem = lastHardSelectedItem = index;

						if(ListBoxType == ListBoxTypes.Checked)
						{
							if(CheckOnClick || itemWasSelected)
							{
								if(!moving)
								{
									if(MouseButtons == MouseButtons.Left || forceSelect)
									{	// invert check status
										item.CheckState = GetNextCheckedState(item.CheckState);
									}
								}
							}
						}
					}
					break;
				}

				case SelectionMode.MultiExtended:
				{
					// A drag counts as Shift, so it extends a range from the anchor.
					bool shiftPressed = moving || ((modifierKeys & Keys.Shift) == Keys.Shift);
					bool ctrlPressed  = (modifierKeys & Keys.Control) == Keys.Control;

					// The anchors are saved before the selection is cleared and restored
					// afterwards, so the Shift range is computed from the values in place when the
					// hit started.
					int savedLastSelected = lastSelectedItem, savedLastHardSelected = lastHardSelectedItem;

					IncrementSelectionLevel();
					try
					{
						// Initialise things first
						if(!ctrlPressed)
						{	// Need to reset all selection states at first
							SelectedItems.Clear();
						}
						if(shiftPressed)
						{	// use selection from lastClickedIndex to index
							// Emulate SetSelRange
							lastSelectedItem = savedLastSelected;
							lastHardSelectedItem = savedLastHardSelected;

							// Clear selection from last soft selected item to last hard selected item, if needed
							if(lastSelectedItem != lastHardSelectedItem)
							{
								// Example: anchor 2, old end 5, Shift-click on 3: items 5, 4 and 3
								// are deselected, anchor 2 is reselected, then 3 is selected,
								// leaving 2 to 3.
								int dir = Math.Sign(lastHardSelectedItem - lastSelectedItem);
								for(int i = lastSelectedItem; i != lastHardSelectedItem; i += dir)
									innerList[i].Selected = false;
							}
							lastSelectedItem = index;
							// Reselect back last hardselected item
							innerList[lastHardSelectedItem].Selected = true;

							// Select (or clear selection) from last soft selected item to current Index
							if(lastSelectedItem != lastHardSelectedItem)
							{
								int dir = Math.Sign(lastHardSelectedItem - lastSelectedItem);
								for(int i = lastSelectedItem; i != lastHardSelectedItem; i += dir)
									innerList[i].Selected = true;
							}
						}
						else
						{
							if(!ctrlPressed)
							{	
								item.Selected = true;
							}
							else
							{
								// With Ctrl, selection toggles only for forced hits (mouse presses
								// and Space), so Ctrl with arrow keys moves focus without
								// toggling; a drag toggles only on entering a new item.
								if(forceSelect)	// change selection only if we actually hit the checkbox in the Checked mode
								{	// Use XOR behavior. Append this control to current selection of items.
									if(!moving || lastHittedItemIndex != index)
									{
										item.Selected = !itemWasSelected;
									}
								}
							}
							// Without Shift the hit item becomes both anchor and end of the next
							// Shift range.
							lastSelectedItem = lastHardSelectedItem = index;
						}
						if(ListBoxType == ListBoxTypes.Checked)
						{
							if(CheckOnClick || itemWasSelected)
							{
								if(!moving && (MouseButtons == MouseButtons.Left || forceSelect))
								{	// invert check status
									item.CheckState = GetNextCheckedState(item.CheckState);
								}
							}
						}
					}
					finally
					{
						DecrementSelectionLevel();
					}
					break;
				}
			}

			// Focusing the hit item also scrolls it into view and raises FocusedItemIndexChanged
			// when it moved.
			lastHittedItemIndex = index;
			SetFocusedItemIndex(index);
		}

		/// <summary>
		/// Batches nest; each Increment must be paired with exactly one Decrement, usually in a
		/// finally block, or notifications stay pending.
		/// </summary>
		protected internal void IncrementSelectionLevel() { ++selectionLevel; }
		protected internal void DecrementSelectionLevel() 
		{ 
			--selectionLevel;
			FirePendingChanges();
		}
		protected internal void FirePendingChanges()
		{
			// At the outermost level raises the pending selection and check notifications and
			// clears every flag; an unchecked change is reported only when no checked change is
			// pending in the same batch.
			if(selectionLevel <= 0)
			{
				if( selectedChanged && SelectedItems != null )
					SelectedItems.OnChanged(true);
				if(checkedChanged && CheckedItems != null)
					PCheckedItems.OnChanged(false);
				if(uncheckedChanged && !checkedChanged && UncheckedItems != null)
					UncheckedItems.OnChanged(false);

				selectedChanged = false;
				unSelectedChanged = false;
				checkedChanged = false;
				uncheckedChanged = false;
				indeterminateChanged = false;
			}
		}

		#endregion

		#region Dynamic (DataSource based) Refill of Items

		protected void SetDataConnection(object newDataSource, BindingMemberInfo newValueMember, BindingMemberInfo newKeyMember, BindingMemberInfo newImageIndexMember, bool force)
		{
			// Stores the new source and members when anything changed or when forced, detaches
			// from the old list's ListChanged, refills the items and attaches to the new list.
			// Change events follow, one per member that differs.
			bool bDataSourceChanged = PDataSource != newDataSource;
			bool bValueMemberChanged = !PValueMember.Equals(newValueMember);
			bool bKeyMemberChanged = !PKeyMember.Equals(newKeyMember);
			bool bImageIndexMemberChenged = !PImageIndexMember.Equals(newImageIndexMember);
			bool changed = bDataSourceChanged || bValueMemberChanged || bKeyMemberChanged || bImageIndexMemberChenged; 

			if(force || changed)
			{
				PDataSource = newDataSource;
				PValueMember = newValueMember;
				PKeyMember = newKeyMember;
				PImageIndexMember = newImageIndexMember;
				// Detaching happens before dataManager is dropped, since afterwards the old list
				// can no longer be reached.
				if (dataManager != null && dataManager.List is IBindingList)
				{
					(dataManager.List as IBindingList).ListChanged -= new ListChangedEventHandler(dataSourceList_ListChanged);
				}
				dataManager = null;

				if(changed || force)
					FillFromDataSource();

				// Subscribed once: reading BindingContext in FillFromDataSource can rebind through
				// OnBindingContextChanged, which subscribes already.
				if (dataManager != null && dataManager.List is IBindingList)
				{
					(dataManager.List as IBindingList).ListChanged -= new ListChangedEventHandler(dataSourceList_ListChanged);
					(dataManager.List as IBindingList).ListChanged += new ListChangedEventHandler(dataSourceList_ListChanged);
				}
			}

			if(bDataSourceChanged) OnDataSourceChanged();
			if(bValueMemberChanged) OnValueMemberChanged();
			if(bKeyMemberChanged) OnKeyMemberChanged();
			if(bImageIndexMemberChenged) OnImageIndexMemberChanged();		
		}

		protected void FillFromDataSource()
		{
			// The CurrencyManager is looked up by source and the value member's path; when none is
			// found the method returns and the items stay as they are.
			if (PDataSource != null && this.BindingContext != null && PDataSource != System.Convert.DBNull)
				dataManager = BindingContext[PDataSource, PValueMember.BindingPath] as CurrencyManager;
			
			if(dataManager == null)
				return;
  
			ClearInnerList();

			currentBindingContext = this.BindingContext;
			PropertyDescriptorCollection props = dataManager.GetItemProperties();

			PropertyDescriptor propValue = null;
			PropertyDescriptor propKey   = null;
			PropertyDescriptor propImage = null;

			string bindingFieldNameValue = PValueMember.BindingField;
			if(bindingFieldNameValue == "") bindingFieldNameValue = null;
			// Key and image members are used only when they share the value member's binding path;
			// otherwise they count as absent.
			string bindingFieldNameKey   = PValueMember.BindingPath != PKeyMember.BindingPath ? null : PKeyMember.BindingField;
			if(bindingFieldNameKey == "") bindingFieldNameKey = null;
			string bindingFieldNameImage = PValueMember.BindingPath != PImageIndexMember.BindingPath ? null : PImageIndexMember.BindingField;
			if(bindingFieldNameImage == "") bindingFieldNameImage = null;
      
			foreach (PropertyDescriptor prop in props)
			{
				if(propValue == null && (bindingFieldNameValue != null) && bindingFieldNameValue.Equals(prop.Name))
					propValue = prop;
				if(propKey == null && (bindingFieldNameKey != null) && bindingFieldNameKey.Equals(prop.Name))
					propKey = prop;
				if(propImage == null && (bindingFieldNameImage != null) && bindingFieldNameImage.Equals(prop.Name))
					propImage = prop;
			}

			// Each row becomes an unchecked item: without a value field the row object itself is
			// the value, a missing key gives null and a missing image column gives -1. The image
			// column must hold boxed int values for the cast to succeed.
			foreach(object item in dataManager.List)
			{
				object valueOfItem = item;
				object keyOfItem = null;
				object indexOfItem = -1;
				if(propValue != null)
				{
					valueOfItem = propValue.GetValue(item);
				}
				if(propKey != null)
				{
					keyOfItem = propKey.GetValue(item);
				}
				if (propImage != null)
				{
					indexOfItem = propImage.GetValue(item);
				}
				DGLListBoxItem newItem = new DGLListBoxItem(valueOfItem, keyOfItem, CheckState.Unchecked, (int)indexOfItem);
				innerList.Add(newItem);
				newItem.POwner = this;
			}
			// The new items still need sorting and measuring.
			RefreshView(null, true);
		}

		private void UpdateItemFromDataSource(int ItemIndex)
		{
			// Re-reads the row at the given index with the same member lookup as
			// FillFromDataSource and updates the existing item in place; the refresh repaints
			// without reordering or remeasuring.
			if ((PDataSource != null) && (BindingContext != null) && (PDataSource != System.Convert.DBNull))
			{
				dataManager = BindingContext[PDataSource, PValueMember.BindingPath] as CurrencyManager;
			}
			if (dataManager == null)
			{
				return;
			}
			currentBindingContext = BindingContext;
			PropertyDescriptorCollection descriptors = dataManager.GetItemProperties();
			PropertyDescriptor value = null;
			PropertyDescriptor key = null;
			PropertyDescriptor index = null;
			string valueField = PValueMember.BindingField;
			if (valueField == "")
			{
				valueField = null;
			}
			string keyField = ((PValueMember.BindingPath == PKeyMember.BindingPath) ? PKeyMember.BindingField : null);
			if (keyField == "")
			{
				keyField = null;
			}
			string imageField = ((PValueMember.BindingPath == PImageIndexMember.BindingPath) ? PImageIndexMember.BindingField : null);
			if (imageField == "")
			{
				imageField = null;
			}
			foreach (PropertyDescriptor prop in descriptors)
			{
				if (((value == null) && (valueField != null)) && valueField.Equals(prop.Name))
				{
					value = prop;
				}
				if (((key == null) && (keyField != null)) && keyField.Equals(prop.Name))
				{
					key = prop;
				}
				if (((index == null) && (imageField != null)) && imageField.Equals(prop.Name))
				{
					index = prop;
				}
			}
			object item = dataManager.List[ItemIndex];
			object valueOfItem = item;
			object keyOfItem = null;
			object indexOfItem = -1;
			if (value != null)
			{
				valueOfItem = value.GetValue(item);
			}
			if (key != null)
			{
				keyOfItem = key.GetValue(item);
			}
			if (index != null)
			{
				indexOfItem = index.GetValue(item);
			}
			DGLListBoxItem currentItem = Items[ItemIndex];
			currentItem.Value = valueOfItem;
			currentItem.Key = keyOfItem;
			currentItem.ImageIndex = (int)indexOfItem;
			RefreshView(currentItem, false);
		}

		private void AddItemFromDataSource(int ItemIndex)
		{
			// Inserts a new item for the added row at the same index as in the data list, then
			// asks for a re-sort and remeasure.
			if ((PDataSource != null) && (BindingContext != null) && (PDataSource != System.Convert.DBNull))
			{
				dataManager = BindingContext[PDataSource, PValueMember.BindingPath] as CurrencyManager;
			}
			if (dataManager == null)
			{
				return;
			}
			currentBindingContext = BindingContext;
			PropertyDescriptorCollection descriptors = dataManager.GetItemProperties();
			PropertyDescriptor value = null;
			PropertyDescriptor key = null;
			PropertyDescriptor index = null;
			string valueField = PValueMember.BindingField;
			if (valueField == "")
			{
				valueField = null;
			}
			string keyField = ((PValueMember.BindingPath == PKeyMember.BindingPath) ? PKeyMember.BindingField : null);
			if (keyField == "")
			{
				keyField = null;
			}
			string imageField = ((PValueMember.BindingPath == PImageIndexMember.BindingPath) ? PImageIndexMember.BindingField : null);
			if (imageField == "")
			{
				imageField = null;
			}
			foreach (PropertyDescriptor prop in descriptors)
			{
				if (((value == null) && (valueField != null)) && valueField.Equals(prop.Name))
				{
					value = prop;
				}
				if (((key == null) && (keyField != null)) && keyField.Equals(prop.Name))
				{
					key = prop;
				}
				if (((index == null) && (imageField != null)) && imageField.Equals(prop.Name))
				{
					index = prop;
				}
			}
			object item = dataManager.List[ItemIndex];
			object valueOfItem = item;
			object keyOfItem = null;
			object indexOfItem = -1;
			if (value != null)
			{
				valueOfItem = value.GetValue(item);
			}
			if (key != null)
			{
				keyOfItem = key.GetValue(item);
			}
			if (index != null)
			{
				indexOfItem = index.GetValue(item);
			}
			DGLListBoxItem newItem = new DGLListBoxItem(valueOfItem, keyOfItem, CheckState.Unchecked, (int)indexOfItem);
			innerList.Insert(ItemIndex, newItem);
			newItem.POwner = this;
			RefreshView(null, true);
			return;
		}

		private void dataSourceList_ListChanged(object sender, ListChangedEventArgs e)
		{
			// Mirrors each list change onto Items; IsInternalItemWork is raised around the Items
			// edits so CheckNoDataSource accepts them. Any other change type, such as a reset,
			// rebuilds the whole list.
			switch (e.ListChangedType)
			{
				case ListChangedType.ItemAdded:
				{
					AddItemFromDataSource(e.NewIndex);
					return;
				}
				case ListChangedType.ItemChanged:
				{
					UpdateItemFromDataSource(e.NewIndex);
					return;
				}
				case ListChangedType.ItemDeleted:
				{
					IsInternalItemWork = true;
					Items.RemoveAt(e.NewIndex);
					IsInternalItemWork = false;
					return;
				}
				case ListChangedType.ItemMoved:
				{
					IsInternalItemWork = true;
					DGLListBoxItem itemToMove = Items[e.OldIndex];
					Items.RemoveAt(e.OldIndex);
					Items.Insert(e.NewIndex, itemToMove);
					IsInternalItemWork = false;
					return;
				}
				default:
				{
					FillFromDataSource();
					return;
				}
			}
		}
		#endregion

		#region Maintenance support
		internal void ClearInnerList()
		{
			// Empties the list and brings the index fields back in line with it.
			innerList.Clear();
			RefreshInnerList();
		}

		internal void RefreshInnerList()
		{
			// An empty list resets indices to 0 and the repeat guard to -1; otherwise each index
			// is clamped to the last item, the focus through its setter so the change is repainted
			// and reported.
			if(innerList.Count == 0)
			{
				lastHittedItemIndex = -1;
				lastHardSelectedItem = lastSelectedItem = 0;
				PFocusedItemIndex = 0;
			}
			else
			{
				if(lastHittedItemIndex >= innerList.Count)
					lastHittedItemIndex = innerList.Count - 1;
				if(lastHardSelectedItem >= innerList.Count)
					lastHardSelectedItem = innerList.Count - 1;
				if(lastSelectedItem >= innerList.Count)
					lastSelectedItem = innerList.Count - 1;
				if(this.FocusedItemIndex >= innerList.Count)
					FocusedItemIndex = innerList.Count - 1;
			}
		}

		internal void CheckNoDataSource()
		{
			// Throws while a data source is bound, except during list-change handling that raises
			// IsInternalItemWork.
			if(PDataSource != null && !IsInternalItemWork)
				throw new ArgumentException("Items cant change while DataSource binding.");
		}
		#endregion
	
		#region Native Classes
			/// <summary>
			/// Paints nothing and cannot take focus, so while parented for a scroll it neither
			/// draws over items nor takes focus.
			/// </summary>
			protected class DummyControl : Control 
		{
			public DummyControl() 
			{
				SetStyle(ControlStyles.AllPaintingInWmPaint|ControlStyles.UserPaint, true);
				SetStyle(ControlStyles.Selectable, false);
			}
			protected override void OnPaint(PaintEventArgs e)					{ }
			protected override void OnPaintBackground(PaintEventArgs pevent)	{ }
		}
		#endregion
	}
}
