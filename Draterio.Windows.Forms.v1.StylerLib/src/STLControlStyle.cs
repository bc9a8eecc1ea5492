/*
 * Draws extra styling for one WinForms control, chosen by StyleType: a panel look with header,
 * body and footer behind the control, an entry look with a caption frame and edit box around an
 * input control, or a reflection that fades out below the control. Assigning Control hooks the
 * control's events and registers the control's current parent with the owning STLStyler. Paint
 * requests reach PaintControl from RaisePaintControl or, for Mirror only, from the control's own
 * Paint event. Focus and mouse events keep MyControlState current, and the paint code uses it to
 * choose per-state colors, fonts and borders. Flash runs timers that switch flash flags on and off
 * and force repaints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Reflection;
using System.Security;

using Draterio.Windows.Forms.v1.Common;
using BorderStyle = Draterio.Windows.Forms.v1.Common.BorderStyle;

namespace Draterio.Windows.Forms.v1.StylerLib
{
  /// <summary>
  /// Holds the entry, panel and mirror style objects plus the runtime state of the attached
  /// control, and draws the active style for that control.
  /// </summary>
  [global::System.Serializable()]
  [TypeConverter(typeof(STLControlStyleConverter))]
  public class STLControlStyle : IRefreshable, IDefault, IDisposable, IStyleManager
  {


    #region Private Instance Variables.

    #region Protected Instance Variables

    /// <summary>
    /// Selects the routine PaintControl runs; any value other than Panel or Entry is drawn as a
    /// mirror.
    /// </summary>
    protected StyleTypes PStyleType;
    /// <summary>
    /// Each of these three sub-styles gets this object as its Parent in the constructor and again
    /// whenever its property setter replaces it.
    /// </summary>
    protected STLEntryStyle PEntryStyle = new STLEntryStyle();
    protected STLPanelStyle PPanelStyle = new STLPanelStyle();
    protected STLMirrorStyle PMirrorStyle = new STLMirrorStyle();
    /// <summary>
    /// Within this class the flag affects IsDefault and, for Panel styling, the control's back
    /// color in the setter; the paint routines do not read it.
    /// </summary>
    protected bool PEnabled;

    #endregion Protected Instance Variables

    #region Internal Instance Variables

    /// <summary>
    /// The owning styler, used for Initializing, Site and parent registration; it must be set
    /// before Control is assigned, because InitializeControl uses it without a null check.
    /// </summary>
    internal STLStyler Parent;
    /// <summary>
    /// The styled control. It is null until Control is assigned; DoRefresh and DeInitializeControl
    /// check for null, but the paint routines assume it is set.
    /// </summary>
    internal Control PControl;
    /// <summary>
    /// Set by the focus and mouse handlers; UpdateTextBox, DrawCaption and DrawEditBox use it to
    /// pick Disabled, Focused or Hover overrides.
    /// </summary>
    internal ControlStates MyControlState;
    /// <summary>
    /// Baseline font and colors that the entry styling falls back to; the Changed handlers refresh
    /// them from the control only while the state is Normal.
    /// </summary>
    internal Font MyDefaultFont = Control.DefaultFont;
    internal Color MyDefaultForeColor = Control.DefaultForeColor;
    internal Color MyDefaultBackColor = Control.DefaultBackColor;

    #endregion Internal Instance Variables

    #region Private Instance Variables

    private const int MyTextEditBoxHeight = 8;
    private const int MyBorderSizeDifference = 2;

    /// <summary>
    /// Re-entrancy guard for PaintControl: a call that arrives while a paint is in progress returns
    /// without drawing.
    /// </summary>
    private bool FreezePaint;
    /// <summary>
    /// The four flash flags are switched by MyFlashTimer_Tick and read by the panel and entry paint
    /// code to swap in the flash look.
    /// </summary>
    private bool MyHeaderFlashState;
    private bool MyFooterFlashState;
    /// <summary>
    /// The parent currently registered with the styler through AddParent; DoRefresh uses a null
    /// value here to detect a control that gained a parent after it was attached.
    /// </summary>
    private Control MyOldParent;
    private bool MyCaptionFlashState;
    private bool MyEditBoxFlashState;
    private Font MyOriginalFont;
    private Color MyOriginalForeColor = Color.Empty;
    private Color MyOriginalBackColor = Color.Empty;
    private KStyleManager PStyleManager = null;
    /// <summary>
    /// Both paths are rebuilt on every paint; MyGraphicsPath is shared by the panel fills and the
    /// caption, MyEditBoxGraphicsPath by the edit box.
    /// </summary>
    private GraphicsPath MyGraphicsPath = new GraphicsPath();
    private GraphicsPath MyEditBoxGraphicsPath = new GraphicsPath();
    /// <summary>
    /// Active flashes. Flash refuses to start a second item for a FlashPart that is already listed,
    /// and the tick handler removes an item when it finishes.
    /// </summary>
    private List<FlashItem> MyFlashItems = new List<FlashItem>();

    #endregion Instance Variables

    #endregion Private Instance Variables

    #region Functions/Methodss

    #region Constructor(s)

    /// <summary>
    /// Gives the caption, edit box and panel container round corners on all four sides, aligns
    /// caption, header and footer text to the middle left, and sets a 24-pixel header and a
    /// 16-pixel footer.
    /// </summary>
    public STLControlStyle()
    {
      this.PEntryStyle.CaptionStyle.BorderStyle.BorderShape.BottomLeft = BorderShapes.Round;
      this.PEntryStyle.CaptionStyle.BorderStyle.BorderShape.BottomRight = BorderShapes.Round;
      this.PEntryStyle.CaptionStyle.BorderStyle.BorderShape.TopLeft = BorderShapes.Round;
      this.PEntryStyle.CaptionStyle.BorderStyle.BorderShape.TopRight = BorderShapes.Round;
      this.PEntryStyle.CaptionStyle.TextStyle.TextAlign = ContentAlignment.MiddleLeft;

      this.PEntryStyle.EditBoxStyle.BorderStyle.BorderShape.BottomLeft = BorderShapes.Round;
      this.PEntryStyle.EditBoxStyle.BorderStyle.BorderShape.BottomRight = BorderShapes.Round;
      this.PEntryStyle.EditBoxStyle.BorderStyle.BorderShape.TopLeft = BorderShapes.Round;
      this.PEntryStyle.EditBoxStyle.BorderStyle.BorderShape.TopRight = BorderShapes.Round;

      this.PPanelStyle.ContainerStyle.BorderStyle.BorderShape.BottomLeft = BorderShapes.Round;
      this.PPanelStyle.ContainerStyle.BorderStyle.BorderShape.BottomRight = BorderShapes.Round;
      this.PPanelStyle.ContainerStyle.BorderStyle.BorderShape.TopLeft = BorderShapes.Round;
      this.PPanelStyle.ContainerStyle.BorderStyle.BorderShape.TopRight = BorderShapes.Round;
      this.PPanelStyle.HeaderStyle.TextStyle.TextAlign = ContentAlignment.MiddleLeft;
      this.PPanelStyle.HeaderStyle.Height = 24;
      this.PPanelStyle.FooterStyle.TextStyle.TextAlign = ContentAlignment.MiddleLeft;
      this.PPanelStyle.FooterStyle.Height = 16;

      // Links each sub-style back to this object, as the property setters also do when a sub-style
      // is replaced.
      this.PEntryStyle.Parent = this;
      this.PPanelStyle.Parent = this;
      this.PMirrorStyle.Parent = this;
    }

    #endregion Constructor(s)

    #region IRefreshable Members

    /// <summary>
    /// Repaints the control and its parent; the parent is invalidated because entry, panel and
    /// mirror drawing can reach outside the control's bounds onto the parent's surface.
    /// </summary>
    public void DoRefresh()
    {
      if (this.PControl != null)
      {
        // Covers a control that was attached while it had no parent: detaching and reattaching
        // registers the new parent and rehooks the events without subscribing the unhooked
        // handlers twice.
        if (this.MyOldParent == null && this.PControl.Parent != null)
        {
          this.DeInitializeControl();
          this.InitializeControl();
        }

        if (this.PControl.Parent != null)
          this.PControl.Parent.Invalidate();

        this.PControl.Invalidate();
      }
    }

    /// <summary>
    /// The rectangle is ignored and the whole control and parent are refreshed.
    /// </summary>
    public void DoRefresh(Rectangle RefreshRactangle)
    {
      this.DoRefresh();
    }

    #endregion

    #region IDisposable Members

    public void Dispose()
    {
      this.PEntryStyle.Dispose();
    }

    #endregion

    #region IDefault Members

    /// <summary>
    /// Indicates whether all style settings hold their default values.
    /// </summary>
    [Browsable(false)]
    public bool IsDefault
    {
      get { return (this.PEntryStyle.IsDefault && this.PPanelStyle.IsDefault && this.PStyleType == StyleTypes.Entry && !this.PEnabled); }
    }

    #endregion

    #region IStyleManager Members

    /// <summary>
    /// Indicates the KStyleManager who manages the style of this control/component.
    /// </summary>
    [Category("Style Manager"), Description("Indicates the KStyleManager who manages the style of this control/component."), DefaultValue(null)]
    public KStyleManager StyleManager
    {
      // Setting a manager removes this object from the previous manager before adding it to the
      // new one, so it is registered with at most one manager through this property; null just
      // detaches.
      get
      {
        return this.PStyleManager;
      }
      set
      {
        if (this.PStyleManager != null)
          this.PStyleManager.ExcludeClass(this);

        this.PStyleManager = value;

        if (this.PStyleManager != null)
          this.PStyleManager.IncludeClass(this);
      }
    }

    #endregion

    #region Flash

    /// <summary>
    /// Starts a flash of the given part that lasts flashAmount highlight cycles, with flashSpeed
    /// milliseconds per half-cycle. If that part is already flashing, the call returns and changes
    /// nothing.
    /// </summary>
    public void Flash(int flashAmount, int flashSpeed, FlashParts flashPart)
    {
      lock (this.MyFlashItems)
      {
        // Duplicate check, so repeated calls for one part do not stack timers.
        foreach (FlashItem flashItem in this.MyFlashItems)
        {
          if (flashItem.FlashPart == flashPart)
            return;
        }
      }

      FlashItem MyFlashItem = new FlashItem();
      MyFlashItem.FlashAmount = flashAmount;
      MyFlashItem.FlashPart = flashPart;

      // A WinForms timer, so Tick runs on the UI thread; its Tag carries the FlashItem, which lets
      // one shared handler serve every active flash.
      Timer MyFlashTimer = new Timer();
      MyFlashTimer.Tag = MyFlashItem;
      MyFlashTimer.Interval = flashSpeed;
      MyFlashTimer.Tick += new EventHandler(MyFlashTimer_Tick);
      this.MyFlashItems.Add(MyFlashItem);
      MyFlashTimer.Start();
    }

    /// <summary>
    /// Uses the defaults of 5 cycles at 150 milliseconds.
    /// </summary>
    public void Flash(FlashParts flashPart)
    {
      this.Flash(5, 150, flashPart);
    }

    /// <summary>
    /// FlashParts.None flashes the caption under Entry styling and the header under Panel styling.
    /// </summary>
    public void Flash(int flashAmount, int flashSpeed)
    {
      this.Flash(flashAmount, flashSpeed, FlashParts.None);
    }

    public void Flash()
    {
      this.Flash(5, 150, FlashParts.None);
    }

    /// <summary>
    /// Each tick flips the item's state and counts each change to on. With FlashAmount 5, ticks 1,
    /// 3, 5 and 7 show the highlight; tick 9 raises the count to 5, which fails the test below, so
    /// the flash ends after 4 visible highlights, about 1.35 seconds at 150 milliseconds.
    /// </summary>
    private void MyFlashTimer_Tick(object sender, EventArgs e)
    {
      Timer MyFlashTimer = (Timer)sender;
      // Stops the timer while the tick is handled, so the restart below starts a full new interval
      // after the repaint.
      MyFlashTimer.Stop();

      FlashItem MyFlashItem = (FlashItem)MyFlashTimer.Tag;

      if (!MyFlashItem.FlashState)
      {
        MyFlashItem.FlashState = true;
        MyFlashItem.FlashCounter++;
      }
      else
        MyFlashItem.FlashState = false;

      if (MyFlashItem.FlashCounter < MyFlashItem.FlashAmount)
      {
        // EntryBoth and None drive the caption flag and EntryEditBox drives the edit box flag;
        // under Panel, PanelHeader and None drive the header and PanelFooter the footer. A part
        // that does not match the current style type, or the Mirror type, sets no flag and only
        // causes a repaint.
        switch (this.PStyleType)
        {
          case StyleTypes.Entry:
            if (MyFlashItem.FlashPart == FlashParts.EntryBoth || MyFlashItem.FlashPart == FlashParts.None)
              this.MyCaptionFlashState = MyFlashItem.FlashState;
            else if (MyFlashItem.FlashPart == FlashParts.EntryEditBox)
              this.MyEditBoxFlashState = MyFlashItem.FlashState;
            break;
          case StyleTypes.Panel:
            if (MyFlashItem.FlashPart == FlashParts.PanelHeader || MyFlashItem.FlashPart == FlashParts.None)
              this.MyHeaderFlashState = MyFlashItem.FlashState;
            else if (MyFlashItem.FlashPart == FlashParts.PanelFooter)
              this.MyFooterFlashState = MyFlashItem.FlashState;
            break;
        }

        this.DoRefresh();
        MyFlashTimer.Start();
      }
      else
      {
        // Finishing clears all four flags, not just this item's; any other flash still running
        // sets its own flag again on its next tick.
        this.MyCaptionFlashState = false;
        this.MyEditBoxFlashState = false;
        this.MyHeaderFlashState = false;
        this.MyFooterFlashState = false;
        this.MyFlashItems.Remove(MyFlashItem);

        // Removal works with a new delegate because delegates compare equal when they share the
        // target and the method.
        MyFlashTimer.Tick -= new EventHandler(MyFlashTimer_Tick);
        MyFlashTimer.Dispose();
      }
    }

    #endregion

    #region Properties

    #region EntryStyle

    /// <summary>
    /// Indicates the EntryStyle of the control.
    /// </summary>
    [Category("Appearance"), Description("Indicates the EntryStyle of the control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public STLEntryStyle EntryStyle
    {
      get { return this.PEntryStyle; }
      // Replacing the entry style links the new object back to this one and repaints; the panel
      // and mirror setters below follow the same pattern.
      set
      {
        this.PEntryStyle = value;
        this.PEntryStyle.Parent = this;
        this.DoRefresh();
      }
    }
    /// <summary>
    /// Designer convention: the designer persists EntryStyle only while this returns true, so an
    /// all-default style is not serialized.
    /// </summary>
    public bool ShouldSerializeEntryStyle()
    {
      return (!this.PEntryStyle.IsDefault);
    }

    #endregion

    #region PanelStyle

    /// <summary>
    /// Indicates the PanelStyle of the control.
    /// </summary>
    [Category("Appearance"), Description("Indicates the PanelStyle of the control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public STLPanelStyle PanelStyle
    {
      get { return this.PPanelStyle; }
      set
      {
        this.PPanelStyle = value;
        this.PPanelStyle.Parent = this;
        this.DoRefresh();
      }
    }
    public bool ShouldSerializePanelStyle()
    {
      return (!this.PPanelStyle.IsDefault);
    }

    #endregion

    #region MirrorStyle

    /// <summary>
    /// Indicates the MirrorStyle of the control.
    /// </summary>
    [Category("Appearance"), Description("Indicates the MirrorStyle of the control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public STLMirrorStyle MirrorStyle
    {
      get { return this.PMirrorStyle; }
      set
      {
        this.PMirrorStyle = value;
        this.PMirrorStyle.Parent = this;
        this.DoRefresh();
      }
    }
    public bool ShouldSerializeMirrorStyle()
    {
      return (!this.PMirrorStyle.IsDefault);
    }

    #endregion

    #region StyleType

    /// <summary>
    /// Indicates the type of styling for the control.
    /// </summary>
    [Category("Appearance"), Description("Indicates the type of styling for the control."), DefaultValue(typeof(StyleTypes), "Entry")]
    public StyleTypes StyleType
    {
      get { return this.PStyleType; }
      // Double buffering for Panel is applied only when Control is assigned, so choosing Panel
      // after attaching does not apply it here.
      set
      {
        this.PStyleType = value;
        this.DoRefresh();
      }
    }

    #endregion

    #region Enabled

    /// <summary>
    /// Indicates whether styling is enabled for the control.
    /// </summary>
    [Category("Appearance"), Description("Indicates whether styling is enabled for the control."), DefaultValue(false)]
    public bool Enabled
    {
      get { return this.PEnabled; }
      // For Panel styling the control's back color is set to Transparent whether the flag turns on
      // or off, but only when the control reports SupportsTransparentBackColor; setting
      // Transparent on a control without that style would throw.
      set
      {
        this.PEnabled = value;

        if (this.PControl != null && this.PStyleType == StyleTypes.Panel)
        {
          Type MyControlType = typeof(Control);
          const BindingFlags BindingFlags = BindingFlags.Instance | BindingFlags.NonPublic;
          // Control.GetStyle is protected, so it is reached through reflection on the base Control
          // type to query another object's style bits.
          MethodInfo MyGetStyleMethod = MyControlType.GetMethod("GetStyle", BindingFlags);

          object[] MyMethodArguments;

          object[] MyTransparencyArguments = new object[] { ControlStyles.SupportsTransparentBackColor };
          MyMethodArguments = MyTransparencyArguments;

          object MyResult = MyGetStyleMethod.Invoke(this.PControl, MyMethodArguments);

          if (MyResult is bool && (bool)MyResult && this.PControl.BackColor != Color.Transparent)
            this.PControl.BackColor = Color.Transparent;
        }

        this.DoRefresh();
      }
    }

    #endregion

    internal Control Control
    {
      get { return this.PControl; }
      // Order matters: the old control is unhooked before the field changes and the new one is
      // hooked afterwards. The value must not be null, because InitializeControl reads it without
      // a check.
      set
      {
        this.DeInitializeControl();
        this.PControl = value;
        this.InitializeControl();

        if (this.PStyleType == StyleTypes.Panel)
          this.AdjustDoubleBuffer(this.PControl);
      }
    }

    #endregion Properties

    #region Subroutines

    /// <summary>
    /// Unregisters the remembered parent from the styler and detaches the handlers hooked in
    /// InitializeControl.
    /// </summary>
    internal void DeInitializeControl()
    {
      if (this.PControl != null)
      {
        if (this.MyOldParent != null)
          this.Parent.RemoveParent(this.MyOldParent);

        this.PControl.LocationChanged -= new EventHandler(this.PControl_LocationChanged);
        this.PControl.SizeChanged -= new EventHandler(this.PControl_SizeChanged);
        this.PControl.ParentChanged -= new EventHandler(this.PControl_ParentChanged);
        this.PControl.Paint -= new PaintEventHandler(this.PControl_Paint);
        this.PControl.MouseEnter -= new EventHandler(this.PControl_MouseEnter);
        this.PControl.MouseLeave -= new EventHandler(this.PControl_MouseLeave);
        this.PControl.GotFocus -= new EventHandler(this.PControl_GotFocus);
        this.PControl.LostFocus -= new EventHandler(this.PControl_LostFocus);
      }
    }

    /// <summary>
    /// Registers the control's current parent with the styler, remembers it in MyOldParent, and
    /// subscribes to the control's layout, paint, mouse, focus and appearance events.
    /// </summary>
    private void InitializeControl()
    {
      if (this.PControl.Parent != null)
      {
        this.MyOldParent = this.PControl.Parent;
        this.Parent.AddParent(this.MyOldParent);
      }

      this.PControl.LocationChanged += new EventHandler(this.PControl_LocationChanged);
      this.PControl.SizeChanged += new EventHandler(this.PControl_SizeChanged);
      this.PControl.ParentChanged += new EventHandler(this.PControl_ParentChanged);

      // The Paint handler is attached when the styler has no Site, as when it is created in code,
      // or when its site is not in design mode.
      if (this.Parent.Site == null)
        this.PControl.Paint += new PaintEventHandler(this.PControl_Paint);
      else if (!this.Parent.Site.DesignMode)
        this.PControl.Paint += new PaintEventHandler(this.PControl_Paint);

      this.PControl.MouseEnter += new EventHandler(this.PControl_MouseEnter);
      this.PControl.MouseLeave += new EventHandler(this.PControl_MouseLeave);
      this.PControl.GotFocus += new EventHandler(this.PControl_GotFocus);
      this.PControl.LostFocus += new EventHandler(this.PControl_LostFocus);
      this.PControl.BackColorChanged += new EventHandler(this.PControl_BackColorChanged);
      this.PControl.ForeColorChanged += new EventHandler(this.PControl_ForeColorChanged);
      this.PControl.FontChanged += new EventHandler(this.PControl_FontChanged);

    }

    /// <summary>
    /// Turns on OptimizedDoubleBuffer and AllPaintingInWmPaint through the protected SetStyle
    /// method to reduce flicker. It is applied to a Panel-styled control when assigned and to each
    /// new parent in PControl_ParentChanged.
    /// </summary>
    private void AdjustDoubleBuffer(Control MyControl)
    {
      try
      {
        Type MyControlType = typeof(Control);
        const BindingFlags BindingFlags = BindingFlags.Instance | BindingFlags.NonPublic;
        MethodInfo MySetStyleMethod = MyControlType.GetMethod("SetStyle", BindingFlags);

        object[] MyMethodArguments;

        object[] MyDoubleBufferArguments = new object[] { ControlStyles.OptimizedDoubleBuffer, true };
        MyMethodArguments = MyDoubleBufferArguments;
        MySetStyleMethod.Invoke(MyControl, MyMethodArguments);

        object[] MyPaintingArguments = new object[] { ControlStyles.AllPaintingInWmPaint, true };
        MyMethodArguments = MyPaintingArguments;

        MySetStyleMethod.Invoke(MyControl, MyMethodArguments);
        MySetStyleMethod.Invoke(MyControl, MyMethodArguments);
      }

      catch (SecurityException) { } //This is only needed for reducing the appearance of flicker
    }

    /// <summary>
    /// Internal entry for paint requests. The sender is the surface that owns e.Graphics, either
    /// the control or its parent, and the paint routines use it to choose coordinates.
    /// </summary>
    internal void RaisePaintControl(object sender, PaintEventArgs e)
    {
      this.PaintControl(e, sender);
    }

    /// <summary>
    /// Reports whether the cursor, in screen coordinates, lies inside the control's rectangle; it
    /// is used when focus is lost to choose between Hover and Normal.
    /// </summary>
    private bool GetMouseHoverState()
    {
      Point MyMoousePosition = Cursor.Position;

      if (this.PControl.RectangleToScreen(this.PControl.Bounds).Contains(MyMoousePosition))
        return true;
      else
        return false;
    }

    /// <summary>
    /// Does nothing while the styler is initializing or a paint is already running, then sends the
    /// call to the routine for the current StyleType.
    /// </summary>
    internal void PaintControl(PaintEventArgs e, object sender)
    {
      if (this.Parent.Initializing)
        return;

      if (!this.FreezePaint)
      {
        this.FreezePaint = true;

        if (this.PStyleType == StyleTypes.Panel)
          this.PaintPanelStyle(e, sender);
        else if (this.PStyleType == StyleTypes.Entry)
          this.PaintEntryStyle(e, sender);
        else
          this.PaintMirrorStyle(e, sender);

        this.FreezePaint = false;
      }
    }

    #region PanelStyle

    /// <summary>
    /// Paints the panel background, header, footer and border. With DrawBounds Outside the
    /// rectangle comes from GetPanelOuterRectangle in parent coordinates and is moved to control
    /// coordinates when the control itself is the surface. Otherwise it is the control's client
    /// area, moved into parent coordinates when the parent is the surface. For example, a 100x50
    /// control at (10,20) painted from the parent gives (10,20,100,50).
    /// </summary>
    private void PaintPanelStyle(PaintEventArgs e, object sender)
    {
      if (this.PPanelStyle.ContainerStyle.BorderStyle.SmoothingMode == SmoothingModes.AntiAlias)
        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

      Rectangle MyOuterRectangle = new Rectangle(0, 0, this.PControl.Width, this.PControl.Height);
      if (this.PanelStyle.DrawBounds == DrawBounds.Outside)
      {
        MyOuterRectangle = this.GetPanelOuterRectangle();

        if (sender == this.PControl)
        {
          MyOuterRectangle.X -= this.PControl.Left;
          MyOuterRectangle.Y -= this.PControl.Top;
        }
      }
      else if (sender != this.PControl)
      {
        MyOuterRectangle.X += this.PControl.Left;
        MyOuterRectangle.Y += this.PControl.Top;
      }

      #region Calculation bullshit

      // The corner measurement is the smallest of the outer height (plus 1 for WindowsBorder), the
      // visible header height and the visible footer height. For example, an outer height of 200
      // with a 24 header and a 16 footer gives 16, so the corner rectangle is the full width by 16
      // pixels.
      int MyHeaderHeight = 0;
      int DoNotEnlargeContainerHeight = MyOuterRectangle.Height;
      int MyMaxBorderCornerMeasurement;
      if (this.PPanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder)
        MyMaxBorderCornerMeasurement = MyOuterRectangle.Height + 1;
      else
        MyMaxBorderCornerMeasurement = MyOuterRectangle.Height;

      if (this.PanelStyle.HeaderStyle.Visible && this.PanelStyle.HeaderStyle.Height < MyMaxBorderCornerMeasurement)
        MyMaxBorderCornerMeasurement = this.PanelStyle.HeaderStyle.Height;
      if (this.PanelStyle.FooterStyle.Visible && this.PanelStyle.FooterStyle.Height < MyMaxBorderCornerMeasurement)
        MyMaxBorderCornerMeasurement = this.PanelStyle.FooterStyle.Height;

      Rectangle MyBorderCornerRectangle = new Rectangle(MyOuterRectangle.Left, MyOuterRectangle.Top, MyOuterRectangle.Width, MyMaxBorderCornerMeasurement);
      #endregion

      // One outline path serves the header, footer and body fills, so each strip, clipped to its
      // own band, follows the same rounded border.
      this.MyGraphicsPath.Reset();
      this.MyGraphicsPath = this.PanelStyle.ContainerStyle.BorderStyle.GetGraphicsPath(new Rectangle(MyOuterRectangle.Left, MyOuterRectangle.Top, MyOuterRectangle.Width, MyOuterRectangle.Height), MyBorderCornerRectangle);

      #region Paint Container

      #region Paint => Left & Right

      {
        // A scratch border shape used only to work out inner rectangles for the header and footer;
        // it is never painted.
        BorderStyle MyBorderStyle = new BorderStyle();
        if (this.PanelStyle.HeaderStyle.Visible)
        {
          MyHeaderHeight = this.PanelStyle.HeaderStyle.Height;
          DoNotEnlargeContainerHeight -= MyHeaderHeight;
        }

        #region Left => Header

        // The header is drawn only if its strip meets the invalidated area, and the clip keeps the
        // full-outline path fill inside the strip.
        if (this.PanelStyle.HeaderStyle.Visible && this.PanelStyle.HeaderStyle.Height > 0)
        {
          Rectangle MyClipRectangle = e.ClipRectangle;
          if (MyClipRectangle.IntersectsWith(new Rectangle(MyOuterRectangle.Left, MyOuterRectangle.Top, MyOuterRectangle.Width, this.PanelStyle.HeaderStyle.Height)))
          {
            Rectangle MyRectangle = new Rectangle(MyOuterRectangle.Left, MyOuterRectangle.Top, MyOuterRectangle.Width, this.PanelStyle.HeaderStyle.Height);
            e.Graphics.SetClip(MyRectangle);

            // Square bottom corners with the container's top corners, so the inner rectangle is
            // inset like the panel's top edge.
            MyBorderStyle.BorderShape.BottomLeft = BorderShapes.Square;
            MyBorderStyle.BorderShape.BottomRight = BorderShapes.Square;
            MyBorderStyle.BorderShape.TopLeft = this.PanelStyle.ContainerStyle.BorderStyle.BorderShape.TopLeft;
            MyBorderStyle.BorderShape.TopRight = this.PanelStyle.ContainerStyle.BorderStyle.BorderShape.TopRight;
            MyBorderStyle.EdgeRadius = this.PanelStyle.ContainerStyle.BorderStyle.EdgeRadius;

            Rectangle MyHeaderBackgroundRectangle = MyBorderStyle.GetInnerRectangle(MyRectangle);

            #region Background

            // While flashing, FlashStyle paints with the Selected state under Office2007 and the
            // Hover state under Office2003. Otherwise BackgroundStyle paints in the Normal state,
            // and an Office look whose PaintType is None falls back to the plain PaintPath.
            if (this.MyHeaderFlashState)
            {
              if (this.PanelStyle.HeaderStyle.VisualStyle == ControlVisualStyles.Office2007)
                this.PanelStyle.HeaderStyle.FlashStyle.PaintOffice2007BackgroundPath(e.Graphics, MyRectangle, this.MyGraphicsPath, this.PanelStyle.HeaderStyle.Office2007Scheme, Office2007BackgroundItem.Background, ControlStates.Selected, (this.PanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
              else if (this.PanelStyle.HeaderStyle.VisualStyle == ControlVisualStyles.Office2003)
                this.PanelStyle.HeaderStyle.FlashStyle.PaintOffice2003Path(e.Graphics, MyRectangle, this.MyGraphicsPath, this.PanelStyle.HeaderStyle.Office2003Scheme, ControlStates.Hover, (this.PanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
              else
                this.PanelStyle.HeaderStyle.FlashStyle.PaintPath(e.Graphics, this.MyGraphicsPath, MyRectangle, (this.PanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
            }
            else
            {
              if (this.PanelStyle.HeaderStyle.VisualStyle == ControlVisualStyles.Office2007 && this.PanelStyle.HeaderStyle.BackgroundStyle.PaintType != PaintTypes.None)
                this.PanelStyle.HeaderStyle.BackgroundStyle.PaintOffice2007BackgroundPath(e.Graphics, MyRectangle, this.MyGraphicsPath, this.PanelStyle.HeaderStyle.Office2007Scheme, Office2007BackgroundItem.Background, ControlStates.Normal, (this.PanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
              else if (this.PanelStyle.HeaderStyle.VisualStyle == ControlVisualStyles.Office2003 && this.PanelStyle.HeaderStyle.BackgroundStyle.PaintType != PaintTypes.None)
                this.PanelStyle.HeaderStyle.BackgroundStyle.PaintOffice2003Path(e.Graphics, MyRectangle, this.MyGraphicsPath, this.PanelStyle.HeaderStyle.Office2003Scheme, ControlStates.Normal, (this.PanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
              else
                this.PanelStyle.HeaderStyle.BackgroundStyle.PaintPath(e.Graphics, this.MyGraphicsPath, MyRectangle, (this.PanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
            }

            this.PanelStyle.HeaderStyle.BackgroundImageStyle.Paint(e.Graphics, MyHeaderBackgroundRectangle, this.PControl.RightToLeft, e.ClipRectangle);

            #endregion

            #region Image & Text

            // Lays out the header image and text inside the inner rectangle, following RightToLeft
            // and the image alignment, then paints the image before the text.
            RelationItemsRectangles MyImageTextRectangles = this.PanelStyle.HeaderStyle.TextStyle.CalculateTextImageItemRectangle(e.Graphics, this.PanelStyle.HeaderStyle.TextStyle.Text, this.PanelStyle.HeaderStyle.ForegroundImageStyle.RealImageSize, MyHeaderBackgroundRectangle, this.PControl.RightToLeft, this.PPanelStyle.HeaderStyle.ForegroundImageStyle.ImageAlign);
            this.PanelStyle.HeaderStyle.ForegroundImageStyle.Paint(e.Graphics, MyImageTextRectangles.ImageRectangle, this.PControl.RightToLeft);
            this.PanelStyle.HeaderStyle.TextStyle.Paint(e.Graphics, MyImageTextRectangles.TextRectangle, this.PControl.RightToLeft);

            #endregion Image & Text

            // Clears the header clip so the footer and body can set their own.
            e.Graphics.ResetClip();
          }
        }

        #endregion Left => Header

        // For example, an outer height of 200 with a 24 header and a 16 footer leaves a 160-pixel
        // body starting 24 pixels below the top.
        if (this.PanelStyle.FooterStyle.Visible && this.PanelStyle.FooterStyle.Height > 0)
          DoNotEnlargeContainerHeight -= this.PanelStyle.FooterStyle.Height;

        #region Left => Footer

        // The footer mirrors the header: its strip sits at the bottom of the outer rectangle, and
        // the scratch shape takes the container's bottom corners with square top corners.
        if (this.PanelStyle.FooterStyle.Visible && this.PanelStyle.FooterStyle.Height > 0)
        {
          Rectangle MyClipRectangle = e.ClipRectangle;
          if (MyClipRectangle.IntersectsWith(new Rectangle(MyOuterRectangle.Left, MyOuterRectangle.Bottom - this.PanelStyle.FooterStyle.Height, MyOuterRectangle.Width, this.PanelStyle.FooterStyle.Height)))
          {
            Rectangle MyRectangle = new Rectangle(MyOuterRectangle.Left, MyOuterRectangle.Bottom - this.PanelStyle.FooterStyle.Height, MyOuterRectangle.Width, this.PanelStyle.FooterStyle.Height);
            e.Graphics.SetClip(MyRectangle);

            MyBorderStyle.BorderShape.BottomLeft = this.PanelStyle.ContainerStyle.BorderStyle.BorderShape.BottomLeft;
            MyBorderStyle.BorderShape.BottomRight = this.PanelStyle.ContainerStyle.BorderStyle.BorderShape.BottomRight;
            MyBorderStyle.BorderShape.TopLeft = BorderShapes.Square;
            MyBorderStyle.BorderShape.TopRight = BorderShapes.Square;

            Rectangle MyFooterBackgroundRectangle = MyBorderStyle.GetInnerRectangle(MyRectangle);

            #region Background

            if (this.MyFooterFlashState)
            {
              if (this.PanelStyle.FooterStyle.VisualStyle == ControlVisualStyles.Office2007)
                this.PanelStyle.FooterStyle.FlashStyle.PaintOffice2007BackgroundPath(e.Graphics, MyRectangle, this.MyGraphicsPath, this.PanelStyle.FooterStyle.Office2007Scheme, Office2007BackgroundItem.Background, ControlStates.Selected, (this.PanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
              else if (this.PanelStyle.FooterStyle.VisualStyle == ControlVisualStyles.Office2003)
                this.PanelStyle.FooterStyle.FlashStyle.PaintOffice2003Path(e.Graphics, MyRectangle, this.MyGraphicsPath, this.PanelStyle.FooterStyle.Office2003Scheme, ControlStates.Hover, (this.PanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
              else
                this.PanelStyle.FooterStyle.FlashStyle.PaintPath(e.Graphics, this.MyGraphicsPath, MyRectangle, (this.PanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
            }
            else
            {
              if (this.PanelStyle.FooterStyle.VisualStyle == ControlVisualStyles.Office2007 && this.PanelStyle.FooterStyle.BackgroundStyle.PaintType != PaintTypes.None)
                this.PanelStyle.FooterStyle.BackgroundStyle.PaintOffice2007BackgroundPath(e.Graphics, MyRectangle, this.MyGraphicsPath, this.PanelStyle.FooterStyle.Office2007Scheme, Office2007BackgroundItem.Background, ControlStates.Normal, (this.PanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
              else if (this.PanelStyle.FooterStyle.VisualStyle == ControlVisualStyles.Office2003 && this.PanelStyle.FooterStyle.BackgroundStyle.PaintType != PaintTypes.None)
                this.PanelStyle.FooterStyle.BackgroundStyle.PaintOffice2003Path(e.Graphics, MyRectangle, this.MyGraphicsPath, this.PanelStyle.FooterStyle.Office2003Scheme, ControlStates.Normal, (this.PanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
              else
                this.PanelStyle.FooterStyle.BackgroundStyle.PaintPath(e.Graphics, this.MyGraphicsPath, MyRectangle, (this.PanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
            }


            this.PanelStyle.FooterStyle.BackgroundImageStyle.Paint(e.Graphics, MyFooterBackgroundRectangle, this.PControl.RightToLeft, e.ClipRectangle);

            #endregion

            #region Image & Text

            RelationItemsRectangles MyImageTextRectangles = this.PanelStyle.FooterStyle.TextStyle.CalculateTextImageItemRectangle(e.Graphics, this.PanelStyle.FooterStyle.TextStyle.Text, this.PanelStyle.FooterStyle.ForegroundImageStyle.RealImageSize, MyFooterBackgroundRectangle, this.PControl.RightToLeft, this.PPanelStyle.FooterStyle.ForegroundImageStyle.ImageAlign);
            this.PanelStyle.FooterStyle.ForegroundImageStyle.Paint(e.Graphics, MyImageTextRectangles.ImageRectangle, this.PControl.RightToLeft);
            this.PanelStyle.FooterStyle.TextStyle.Paint(e.Graphics, MyImageTextRectangles.TextRectangle, this.PControl.RightToLeft);

            #endregion Image & Text

            e.Graphics.ResetClip();
          }
        }

        #endregion Left => Footer

        #region Inbetween => Left & Right

        // The body is painted only with positive height; the clip is set before the intersection
        // test and reset either way, so it never leaks past this block.
        if (DoNotEnlargeContainerHeight > 0)
        {
          Rectangle MyRectangle = new Rectangle(MyOuterRectangle.Left, MyOuterRectangle.Top + MyHeaderHeight, MyOuterRectangle.Width, DoNotEnlargeContainerHeight);
          e.Graphics.SetClip(MyRectangle);

          if (e.ClipRectangle.IntersectsWith(MyRectangle))
          {
            #region Background

            // Office2007 bodies use the Container background item rather than Background.
            if (this.PanelStyle.ContainerStyle.VisualStyle == ControlVisualStyles.Office2007 && this.PanelStyle.ContainerStyle.BackgroundStyle.PaintType != PaintTypes.None)
              this.PanelStyle.ContainerStyle.BackgroundStyle.PaintOffice2007BackgroundPath(e.Graphics, MyRectangle, this.MyGraphicsPath, this.PanelStyle.ContainerStyle.Office2007Scheme, Office2007BackgroundItem.Container, ControlStates.Normal, (this.PanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
            else if (this.PanelStyle.ContainerStyle.VisualStyle == ControlVisualStyles.Office2003 && this.PanelStyle.ContainerStyle.BackgroundStyle.PaintType != PaintTypes.None)
              this.PanelStyle.ContainerStyle.BackgroundStyle.PaintOffice2003Path(e.Graphics, MyRectangle, this.MyGraphicsPath, this.PanelStyle.ContainerStyle.Office2003Scheme, ControlStates.Normal, (this.PanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
            else
              this.PanelStyle.ContainerStyle.BackgroundStyle.PaintPath(e.Graphics, this.MyGraphicsPath, MyRectangle, (this.PanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));

            this.PanelStyle.ContainerStyle.BackgroundImageStyle.Paint(e.Graphics, MyRectangle, this.PControl.RightToLeft, e.ClipRectangle);

            #endregion

          }
          e.Graphics.ResetClip();
        }

        #endregion Inbetween => Left & Right
      }

      #endregion Walk around => Left & Right

      #endregion Paint Container

      #region Border

      // The border is drawn last, over the fills; the WindowsBorder type draws none here.
      if (this.PanelStyle.ContainerStyle.BorderStyle.BorderType != BorderTypes.WindowsBorder)
      {
        if (this.PanelStyle.ContainerStyle.VisualStyle == ControlVisualStyles.Office2007)
          this.PanelStyle.ContainerStyle.BorderStyle.PaintOffice2007WithGraphicsPath(e.Graphics, this.MyGraphicsPath, this.PanelStyle.ContainerStyle.Office2007Scheme, ControlStates.Normal);
        else
          this.PanelStyle.ContainerStyle.BorderStyle.Paint(e.Graphics, MyOuterRectangle, MyBorderCornerRectangle, (this.PanelStyle.ContainerStyle.VisualStyle == ControlVisualStyles.Office2003), Office2003BorderColors.Custom);
      }

      #endregion Border

      // Restores default smoothing because the Graphics object belongs to the caller and is used
      // after this method.
      e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
    }

    /// <summary>
    /// Returns, in parent coordinates, an outer rectangle that encloses the control plus its
    /// header, footer and border. The fixed-padding branch applies when header and footer are both
    /// visible, when all corners are square, or when the one visible strip sits on the rounded
    /// side. For example, a 100x80 control at (50,60) with a 24 header and a 16 footer gives
    /// (48,36,104,120); with the header hidden it gives (48,59,104,98).
    /// </summary>
    private Rectangle GetPanelOuterRectangle()
    {
      if ((this.PanelStyle.HeaderStyle.Visible && this.PanelStyle.FooterStyle.Visible) || (this.PanelStyle.ContainerStyle.BorderStyle.BorderShape.BottomLeft == BorderShapes.Square && this.PanelStyle.ContainerStyle.BorderStyle.BorderShape.BottomRight == BorderShapes.Square && this.PanelStyle.ContainerStyle.BorderStyle.BorderShape.TopLeft == BorderShapes.Square && this.PanelStyle.ContainerStyle.BorderStyle.BorderShape.TopRight == BorderShapes.Square || (!this.PanelStyle.HeaderStyle.Visible && this.PanelStyle.FooterStyle.Visible && this.PanelStyle.ContainerStyle.BorderStyle.BorderShape.TopLeft == BorderShapes.Square && this.PanelStyle.ContainerStyle.BorderStyle.BorderShape.TopRight == BorderShapes.Square) || (!this.PanelStyle.FooterStyle.Visible && this.PanelStyle.HeaderStyle.Visible && this.PanelStyle.ContainerStyle.BorderStyle.BorderShape.BottomLeft == BorderShapes.Square && this.PanelStyle.ContainerStyle.BorderStyle.BorderShape.BottomRight == BorderShapes.Square)))
      {
        Size OuterSize = new Size(this.PControl.Width + 4, this.PControl.Height + this.PanelStyle.HeaderStyle.Height + this.PanelStyle.FooterStyle.Height + 2);
        Point MyPoint = new Point(2, this.PanelStyle.HeaderStyle.Height);

        if (!this.PanelStyle.HeaderStyle.Visible)
        {
          OuterSize.Height -= this.PanelStyle.HeaderStyle.Height;
          MyPoint.Y -= this.PanelStyle.HeaderStyle.Height - 1;
        }
        if (!this.PanelStyle.FooterStyle.Visible)
          OuterSize.Height -= this.PanelStyle.FooterStyle.Height;
        if (this.PanelStyle.HeaderStyle.Visible && this.PanelStyle.FooterStyle.Visible)
          OuterSize.Height -= 2;

        return new Rectangle(this.PControl.Left - MyPoint.X, this.PControl.Top - MyPoint.Y, OuterSize.Width, OuterSize.Height);
      }
      else
      {
        // Grows a virtual container one pixel at a time until the border's inner rectangle is at
        // least as large as the control. For example, if the border removed 3 pixels per side, a
        // 100-pixel width would stop at 106.
        int VirtualContainerWidth = this.PControl.Width - 1;
        int VirtualContainerHeight = this.PControl.Height - 1;

        int VirtualEnlargedContainerWidth = VirtualContainerWidth;
        int VirtualEnlargedContainerHeight = VirtualContainerHeight;

        int MyMaxBorderCornerMeasurement;
        if (this.PPanelStyle.ContainerStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder)
          MyMaxBorderCornerMeasurement = this.PControl.Height + 1;
        else
          MyMaxBorderCornerMeasurement = this.PControl.Height;

        if (this.PanelStyle.HeaderStyle.Visible && this.PanelStyle.HeaderStyle.Height < MyMaxBorderCornerMeasurement)
          MyMaxBorderCornerMeasurement = this.PanelStyle.HeaderStyle.Height;
        if (this.PanelStyle.FooterStyle.Visible && this.PanelStyle.FooterStyle.Height < MyMaxBorderCornerMeasurement)
          MyMaxBorderCornerMeasurement = this.PanelStyle.FooterStyle.Height;

        // The corner rectangle is square and uses the same smallest-measurement rule as
        // PaintPanelStyle, so the inset matches what painting will use.
        Rectangle MyBorderCornerRectangle = new Rectangle(0, 0, MyMaxBorderCornerMeasurement, MyMaxBorderCornerMeasurement);

        while (VirtualContainerWidth < this.PControl.Width)
        {
          VirtualEnlargedContainerWidth += 1;

          Rectangle MyEffectiveWidth = this.PPanelStyle.ContainerStyle.BorderStyle.GetInnerRectangle(new Rectangle(0, 0, VirtualEnlargedContainerWidth, this.PControl.Height), MyBorderCornerRectangle);
          VirtualContainerWidth = MyEffectiveWidth.Width;
        }

        while (VirtualContainerHeight < this.PControl.Height)
        {
          VirtualEnlargedContainerHeight += 1;
          VirtualContainerHeight = this.PPanelStyle.ContainerStyle.BorderStyle.GetInnerRectangle(new Rectangle(0, 0, this.PControl.Height, VirtualEnlargedContainerHeight), MyBorderCornerRectangle).Height;
        }

        Point OuterRectanglePoint = Point.Empty;
        // The inner rectangle's offset is how far the control sits from the outer origin; a
        // visible header moves the origin up by its height and adds that height to the size, and
        // otherwise a visible footer only adds its height.
        Rectangle OuterRectangle = this.PPanelStyle.ContainerStyle.BorderStyle.GetInnerRectangle(new Rectangle(0, 0, VirtualEnlargedContainerWidth, VirtualEnlargedContainerHeight), MyBorderCornerRectangle);
        Size OuterRectangleSize = new Size(VirtualEnlargedContainerWidth, VirtualEnlargedContainerHeight);
        if (this.PanelStyle.HeaderStyle.Visible)
        {
          OuterRectanglePoint = new Point(OuterRectangle.Left, OuterRectangle.Top + this.PanelStyle.HeaderStyle.Height);
          OuterRectangleSize = new Size(OuterRectangleSize.Width, OuterRectangleSize.Height + this.PanelStyle.HeaderStyle.Height);
        }
        else if (this.PanelStyle.FooterStyle.Visible)
        {
          OuterRectanglePoint = new Point(OuterRectangle.Left, OuterRectangle.Top);
          OuterRectangleSize = new Size(OuterRectangleSize.Width, OuterRectangleSize.Height + this.PanelStyle.FooterStyle.Height);
        }
        else
          OuterRectanglePoint = new Point(OuterRectangle.Left, OuterRectangle.Top);

        return new Rectangle(this.PControl.Left - OuterRectanglePoint.X, this.PControl.Top - OuterRectanglePoint.Y, OuterRectangleSize.Width, OuterRectangleSize.Height);
      }
    }

    #endregion PanelStyle

    #region EntryStyle

    /// <summary>
    /// Works in parent coordinates from the control's Bounds whatever the sender. The edit box
    /// rectangle is the bounds inflated by 2 pixels; for example, a 200x20 control at (100,50)
    /// gives (98,48,204,24).
    /// </summary>
    private void PaintEntryStyle(PaintEventArgs e, object sender)
    {
      #region Calculate Dimensions

      Rectangle MyCaptionRectangle = Rectangle.Empty;
      Rectangle MyVsibleCaptionRectangle = Rectangle.Empty;
      Rectangle MySignImageRectangle = Rectangle.Empty;

      Rectangle MyControlRectangle = this.PControl.Bounds;
      Rectangle MyEditBoxRectangle = new Rectangle((MyControlRectangle.Left - 2), this.PControl.Top - 2, this.PControl.Width + 4, this.PControl.Height + 4);

      //Adjust Textbox to our needs
      this.UpdateTextBox();

      if (this.EntryStyle.EditBoxStyle.Visible == true)
      {
        // Finds the smallest enlarged size whose border inner rectangle holds the control, then
        // adds EditBoxStyle.HeightGap to the height.
        int VirtualContainerWidth = this.PControl.Width - 1;
        int VirtualContainerHeight = this.PControl.Height - 1;

        int VirtualEnlargedContainerWidth = VirtualContainerWidth;
        int VirtualEnlargedContainerHeight = VirtualContainerHeight;

        while (VirtualContainerWidth < this.PControl.Width)
        {
          VirtualEnlargedContainerWidth++;

          Rectangle MyEffectiveWidth = this.PEntryStyle.EditBoxStyle.BorderStyle.GetInnerRectangle(new Rectangle(0, 0, VirtualEnlargedContainerWidth, this.PControl.Height), MyEditBoxRectangle);
          VirtualContainerWidth = MyEffectiveWidth.Width;
        }

        while (VirtualContainerHeight < this.PControl.Height)
        {
          VirtualEnlargedContainerHeight++;
          VirtualContainerHeight = this.PEntryStyle.EditBoxStyle.BorderStyle.GetInnerRectangle(new Rectangle(0, 0, this.PControl.Height, VirtualEnlargedContainerHeight), MyEditBoxRectangle).Height;
        }

        VirtualEnlargedContainerHeight += this.PEntryStyle.EditBoxStyle.HeightGap;

        // HeightGap is half the extra width and WidthGap half the extra height; they pad the
        // caption rectangle sideways and vertically. For example, with an enlarged width of 206
        // for a 200-wide control, and a height of 22 plus a gap of 4 for a 20-high control, both
        // are 3, and (98,48,204,24) becomes (95,45,210,30).
        int HeightGap = (VirtualEnlargedContainerWidth - this.PControl.Width) / 2;
        int WidthGap = (VirtualEnlargedContainerHeight - this.PControl.Height) / 2;

        MyCaptionRectangle = new Rectangle(MyEditBoxRectangle.Left - HeightGap, MyEditBoxRectangle.Top - WidthGap, MyEditBoxRectangle.Width + (HeightGap * 2), MyEditBoxRectangle.Height + (WidthGap * 2));
      }
      else
        MyCaptionRectangle = MyEditBoxRectangle;


      // The sign image cell is a square whose side is the smaller caption dimension, placed
      // outside the caption on the side given by the right-to-left-translated ImagePosition; a
      // 210x30 caption at x 95 gives a 30x30 cell at x 65 or x 305.
      if (this.EntryStyle.CaptionStyle.SignImageStyle.Image != null || (this.EntryStyle.CaptionStyle.SignImageStyle.ImageIndex > -1 && this.EntryStyle.CaptionStyle.SignImageStyle.ImageList != null))
      {
        if (MyCaptionRectangle.Height > MyCaptionRectangle.Width)
        {
          if (this.RtlTranslateLeftRight(this.EntryStyle.CaptionStyle.SignImageStyle.ImagePosition) == LeftRightAlignment.Left)
            MySignImageRectangle = new Rectangle(MyCaptionRectangle.Left - MyCaptionRectangle.Width, MyCaptionRectangle.Top, MyCaptionRectangle.Width, MyCaptionRectangle.Width);
          else
            MySignImageRectangle = new Rectangle(MyCaptionRectangle.Right, MyCaptionRectangle.Top, MyCaptionRectangle.Width, MyCaptionRectangle.Width);
        }
        else
        {
          if (this.RtlTranslateLeftRight(this.EntryStyle.CaptionStyle.SignImageStyle.ImagePosition) == LeftRightAlignment.Left)
            MySignImageRectangle = new Rectangle(MyCaptionRectangle.Left - MyCaptionRectangle.Height, MyCaptionRectangle.Top, MyCaptionRectangle.Height, MyCaptionRectangle.Height);
          else
            MySignImageRectangle = new Rectangle(MyCaptionRectangle.Right, MyCaptionRectangle.Top, MyCaptionRectangle.Height, MyCaptionRectangle.Height);
        }
      }

      if (this.EntryStyle.CaptionStyle.Visible == true)
      {
        // The visible caption grows 2 pixels on every side, widens to cover the sign image cell,
        // then extends by CaptionSize on the aligned side. For example, Top with CaptionSize 18
        // turns (93,43,214,34) into (93,25,214,52). MyEntireMirrorRectangle is the
        // CaptionSize-wide band on that side, where the caption text and image go.
        MyVsibleCaptionRectangle = new Rectangle(MyCaptionRectangle.Left - 2, MyCaptionRectangle.Top - 2, MyCaptionRectangle.Width + 4, MyCaptionRectangle.Height + 4);

        Rectangle MyEntireMirrorRectangle = Rectangle.Empty;

        if (MySignImageRectangle != Rectangle.Empty)
        {
          if (MySignImageRectangle.Left < MyCaptionRectangle.Left)
            MyVsibleCaptionRectangle.X -= MySignImageRectangle.Width;

          MyVsibleCaptionRectangle.Width += MySignImageRectangle.Width;
        }

        switch (this.RtlSideAlignment(this.EntryStyle.CaptionStyle.CaptionAlignment))
        {
          case SideAlignment.Bottom:
            MyEntireMirrorRectangle = new Rectangle(MyCaptionRectangle.Left, MyCaptionRectangle.Bottom, MyCaptionRectangle.Width, this.EntryStyle.CaptionStyle.CaptionSize);
            MyVsibleCaptionRectangle = new Rectangle(MyVsibleCaptionRectangle.Left, MyVsibleCaptionRectangle.Top, MyVsibleCaptionRectangle.Width, (MyVsibleCaptionRectangle.Height + this.EntryStyle.CaptionStyle.CaptionSize));
            break;
          case SideAlignment.Left:
            MyEntireMirrorRectangle = new Rectangle(MyCaptionRectangle.Left - this.EntryStyle.CaptionStyle.CaptionSize, MyCaptionRectangle.Top, this.EntryStyle.CaptionStyle.CaptionSize, MyCaptionRectangle.Height);
            MyVsibleCaptionRectangle = new Rectangle(MyVsibleCaptionRectangle.Left - this.EntryStyle.CaptionStyle.CaptionSize, MyVsibleCaptionRectangle.Top, (MyVsibleCaptionRectangle.Width + this.EntryStyle.CaptionStyle.CaptionSize), MyVsibleCaptionRectangle.Height);
            break;
          case SideAlignment.Right:
            MyEntireMirrorRectangle = new Rectangle(MyCaptionRectangle.Right, MyCaptionRectangle.Top, this.EntryStyle.CaptionStyle.CaptionSize, MyCaptionRectangle.Height);
            MyVsibleCaptionRectangle = new Rectangle(MyVsibleCaptionRectangle.Left, MyVsibleCaptionRectangle.Top, (MyVsibleCaptionRectangle.Width + this.EntryStyle.CaptionStyle.CaptionSize), MyVsibleCaptionRectangle.Height);
            break;
          case SideAlignment.Top:
            MyEntireMirrorRectangle = new Rectangle(MyCaptionRectangle.Left, MyCaptionRectangle.Top - this.EntryStyle.CaptionStyle.CaptionSize, MyCaptionRectangle.Width, this.EntryStyle.CaptionStyle.CaptionSize);
            MyVsibleCaptionRectangle = new Rectangle(MyVsibleCaptionRectangle.Left, MyVsibleCaptionRectangle.Top - this.EntryStyle.CaptionStyle.CaptionSize, MyVsibleCaptionRectangle.Width, (MyVsibleCaptionRectangle.Height + this.EntryStyle.CaptionStyle.CaptionSize));
            break;
        }

        //Paint the caption
        this.DrawCaption(e.Graphics, MyVsibleCaptionRectangle, MyEditBoxRectangle, MyEntireMirrorRectangle);
      }

      // The edit box is painted after the caption so it sits on top of it, using the padded
      // caption rectangle as its outer shape and the edit box rectangle as its inner bound.
      Rectangle MyClipRectangle = e.ClipRectangle;

      if ((MyClipRectangle.IntersectsWith(MyCaptionRectangle)) && this.EntryStyle.EditBoxStyle.Visible)
        this.DrawEditBox(e.Graphics, MyCaptionRectangle, MyEditBoxRectangle);

      //Paint Sign Image
      if (this.EntryStyle.CaptionStyle.SignImageStyle.Image != null || (this.EntryStyle.CaptionStyle.SignImageStyle.ImageIndex > -1 && this.EntryStyle.CaptionStyle.SignImageStyle.ImageList != null))
      {
        if (this.EntryStyle.CaptionStyle.Visible == true)
        {
          if (e.ClipRectangle.IntersectsWith(MySignImageRectangle))
            this.EntryStyle.CaptionStyle.SignImageStyle.Paint(e.Graphics, MySignImageRectangle);
        }
      }


      #endregion Calculate Dimensions
    }

    /// <summary>
    /// Under RightToLeft.Yes Left and Right are swapped, and Top and Bottom are returned unchanged;
    /// any other RightToLeft value leaves the alignment as given.
    /// </summary>
    private SideAlignment RtlSideAlignment(SideAlignment MySideAlignment)
    {
      if (this.PControl.RightToLeft == RightToLeft.Yes)
      {
        switch (MySideAlignment)
        {
          case SideAlignment.Left:
            MySideAlignment = SideAlignment.Right;
            break;
          case SideAlignment.Right:
            MySideAlignment = SideAlignment.Left;
            break;
        }
      }

      return MySideAlignment;
    }

    /// <summary>
    /// Same right-to-left swap for LeftRightAlignment.
    /// </summary>
    private LeftRightAlignment RtlTranslateLeftRight(LeftRightAlignment align)
    {
      if (this.PControl.RightToLeft == RightToLeft.Yes)
      {
        if (align == LeftRightAlignment.Left)
          return LeftRightAlignment.Right;
        else if (align == LeftRightAlignment.Right)
          return LeftRightAlignment.Left;
      }
      return align;
    }

    #region Subroutines

    /// <summary>
    /// Starts from the saved baselines and takes each non-empty color or non-null font from the
    /// current state's override; Normal and Pressed keep the baselines. These assignments raise the
    /// Changed events, which keep the baselines unchanged outside Normal, so leaving a state
    /// restores the old look on the next paint.
    /// </summary>
    protected void UpdateTextBox()
    {
      Font MyFont = this.MyDefaultFont;
      Color MyBackColor = this.MyDefaultBackColor;
      Color MyForeColor = this.MyDefaultForeColor;

      switch (this.MyControlState)
      {
        case ControlStates.Disabled:
          if (this.EntryStyle.EditBoxStyle.StateStyles.DisabledStyle.BackColor != Color.Empty)
            MyBackColor = this.EntryStyle.EditBoxStyle.StateStyles.DisabledStyle.BackColor;
          if (this.EntryStyle.EditBoxStyle.StateStyles.DisabledStyle.ForeColor != Color.Empty)
            MyForeColor = this.EntryStyle.EditBoxStyle.StateStyles.DisabledStyle.ForeColor;
          if (this.EntryStyle.EditBoxStyle.StateStyles.DisabledStyle.Font != null)
            MyFont = this.EntryStyle.EditBoxStyle.StateStyles.DisabledStyle.Font;
          break;
        case ControlStates.Focused:
          if (this.EntryStyle.EditBoxStyle.StateStyles.FocusStyle.BackColor != Color.Empty)
            MyBackColor = this.EntryStyle.EditBoxStyle.StateStyles.FocusStyle.BackColor;
          if (this.EntryStyle.EditBoxStyle.StateStyles.FocusStyle.ForeColor != Color.Empty)
            MyForeColor = this.EntryStyle.EditBoxStyle.StateStyles.FocusStyle.ForeColor;
          if (this.EntryStyle.EditBoxStyle.StateStyles.FocusStyle.Font != null)
            MyFont = this.EntryStyle.EditBoxStyle.StateStyles.FocusStyle.Font;
          break;
        case ControlStates.Hover:
          if (this.EntryStyle.EditBoxStyle.StateStyles.HoverStyle.BackColor != Color.Empty)
            MyBackColor = this.EntryStyle.EditBoxStyle.StateStyles.HoverStyle.BackColor;
          if (this.EntryStyle.EditBoxStyle.StateStyles.HoverStyle.ForeColor != Color.Empty)
            MyForeColor = this.EntryStyle.EditBoxStyle.StateStyles.HoverStyle.ForeColor;
          if (this.EntryStyle.EditBoxStyle.StateStyles.HoverStyle.Font != null)
            MyFont = this.EntryStyle.EditBoxStyle.StateStyles.HoverStyle.Font;
          break;
        case ControlStates.Normal:
          break;
        case ControlStates.Pressed:
          break;
      }

      this.PControl.ForeColor = MyForeColor;

      // The back color is left alone while the edit box flashes, so the flash color set by
      // DrawEditBox stays.
      if (!this.MyEditBoxFlashState)
        this.PControl.BackColor = MyBackColor;

      this.PControl.Font = MyFont;
    }

    /// <summary>
    /// Receives the whole padded caption area as MyCaptionRectangle, the edit box rectangle as
    /// MyInnerRectangle and the side band as MyVisibleCaptionRectangle. The style objects are
    /// cloned so state overrides never change the stored styles, and the clones are disposed at the
    /// end.
    /// </summary>
    private void DrawCaption(Graphics MyRefGraphics, Rectangle MyCaptionRectangle, Rectangle MyInnerRectangle, Rectangle MyVisibleCaptionRectangle)
    {
      if (this.PEntryStyle.CaptionStyle.BorderStyle.SmoothingMode == SmoothingModes.AntiAlias)
        MyRefGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

      PaintStyle MyPaintStyle = (PaintStyle)this.EntryStyle.CaptionStyle.BackgroundStyle.Clone();
      BorderStyle MyBorderStyle = (BorderStyle)this.EntryStyle.CaptionStyle.BorderStyle.Clone();
      TextStyle MyTextStyle = (TextStyle)this.EntryStyle.CaptionStyle.TextStyle.Clone();
      BackgroundImageStyle MyBackgroundImageStyle = (BackgroundImageStyle)this.EntryStyle.CaptionStyle.BackgroundImageStyle.Clone();
      ForegroundImageStyle MyForegroundImageStyle = (ForegroundImageStyle)this.EntryStyle.CaptionStyle.ForegroundImageStyle.Clone();


      switch (this.MyControlState)
      {
        case ControlStates.Disabled:
          this.EntryStyle.CaptionStyle.StateStyles.DisabledStyle.UpdateBackgroundImageStyle(MyBackgroundImageStyle);
          this.EntryStyle.CaptionStyle.StateStyles.DisabledStyle.UpdateBorderStyle(MyBorderStyle);
          this.EntryStyle.CaptionStyle.StateStyles.DisabledStyle.UpdateForegroundImageStyle(MyForegroundImageStyle);
          this.EntryStyle.CaptionStyle.StateStyles.DisabledStyle.UpdatePaintStyle(MyPaintStyle);
          this.EntryStyle.CaptionStyle.StateStyles.DisabledStyle.UpdateTextStyle(MyTextStyle);
          break;
        case ControlStates.Focused:
          this.EntryStyle.CaptionStyle.StateStyles.FocusStyle.UpdateBackgroundImageStyle(MyBackgroundImageStyle);
          this.EntryStyle.CaptionStyle.StateStyles.FocusStyle.UpdateBorderStyle(MyBorderStyle);
          this.EntryStyle.CaptionStyle.StateStyles.FocusStyle.UpdateForegroundImageStyle(MyForegroundImageStyle);
          this.EntryStyle.CaptionStyle.StateStyles.FocusStyle.UpdatePaintStyle(MyPaintStyle);
          this.EntryStyle.CaptionStyle.StateStyles.FocusStyle.UpdateTextStyle(MyTextStyle);
          break;
        case ControlStates.Hover:
          this.EntryStyle.CaptionStyle.StateStyles.HoverStyle.UpdateBackgroundImageStyle(MyBackgroundImageStyle);
          this.EntryStyle.CaptionStyle.StateStyles.HoverStyle.UpdateBorderStyle(MyBorderStyle);
          this.EntryStyle.CaptionStyle.StateStyles.HoverStyle.UpdateForegroundImageStyle(MyForegroundImageStyle);
          this.EntryStyle.CaptionStyle.StateStyles.HoverStyle.UpdatePaintStyle(MyPaintStyle);
          this.EntryStyle.CaptionStyle.StateStyles.HoverStyle.UpdateTextStyle(MyTextStyle);
          break;
        case ControlStates.Normal:
          break;
        case ControlStates.Pressed:
          break;
      }

      // Builds the outline from the state-adjusted border clone and keeps it in the shared path
      // for the background fill and the Office2007 border.
      this.MyGraphicsPath.Reset();
      this.MyGraphicsPath = MyBorderStyle.GetGraphicsPath(MyCaptionRectangle, MyInnerRectangle);


      if (this.MyCaptionFlashState)
      {
        if (this.EntryStyle.CaptionStyle.VisualStyle == ControlVisualStyles.Office2007)
          this.EntryStyle.CaptionStyle.FlashStyle.PaintOffice2007BackgroundPath(MyRefGraphics, MyCaptionRectangle, this.MyGraphicsPath, this.EntryStyle.CaptionStyle.Office2007Scheme, Office2007BackgroundItem.Background, ControlStates.Selected, (this.EntryStyle.CaptionStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
        else if (this.EntryStyle.CaptionStyle.VisualStyle == ControlVisualStyles.Office2003)
          this.EntryStyle.CaptionStyle.FlashStyle.PaintOffice2003Path(MyRefGraphics, MyCaptionRectangle, this.MyGraphicsPath, this.EntryStyle.CaptionStyle.Office2003Scheme, ControlStates.Hover, (this.EntryStyle.CaptionStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
        else
          this.EntryStyle.CaptionStyle.FlashStyle.PaintPath(MyRefGraphics, this.MyGraphicsPath, MyCaptionRectangle, (this.EntryStyle.CaptionStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
      }
      else
      {
        if (this.EntryStyle.CaptionStyle.VisualStyle == ControlVisualStyles.Office2007 && this.EntryStyle.CaptionStyle.BackgroundStyle.PaintType != PaintTypes.None)
        {
          Office2007BackgroundItem MyItem = Office2007BackgroundItem.Background;

          // For these three schemes every state except Normal and Disabled uses the QuickAccess
          // background item; all other schemes always use Background.
          if (this.EntryStyle.CaptionStyle.Office2007Scheme == Office2007Schemes.RoyaleBlue || this.EntryStyle.CaptionStyle.Office2007Scheme == Office2007Schemes.Black || this.EntryStyle.CaptionStyle.Office2007Scheme == Office2007Schemes.Silver)
          {
            if (this.MyControlState != ControlStates.Normal && this.MyControlState != ControlStates.Disabled)
              MyItem = Office2007BackgroundItem.QuickAccess;
          }

          MyPaintStyle.PaintOffice2007BackgroundPath(MyRefGraphics, MyCaptionRectangle, this.MyGraphicsPath, this.EntryStyle.CaptionStyle.Office2007Scheme, MyItem, this.MyControlState, (this.EntryStyle.CaptionStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
        }
        else if (this.EntryStyle.CaptionStyle.VisualStyle == ControlVisualStyles.Office2003 && this.EntryStyle.CaptionStyle.BackgroundStyle.PaintType != PaintTypes.None)
          MyPaintStyle.PaintOffice2003Path(MyRefGraphics, MyCaptionRectangle, this.MyGraphicsPath, this.EntryStyle.CaptionStyle.Office2003Scheme, this.MyControlState, (this.EntryStyle.CaptionStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
        else
          MyPaintStyle.PaintPath(MyRefGraphics, this.MyGraphicsPath, MyCaptionRectangle, (this.EntryStyle.CaptionStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder));
      }

      // The background image is confined to the area inside the border, and that same area also
      // serves as its clip.
      Rectangle MyBackgroundImageRectangle = MyBorderStyle.GetInnerRectangle(MyCaptionRectangle, MyInnerRectangle);
      MyBackgroundImageStyle.Paint(MyRefGraphics, MyBackgroundImageRectangle, this.PControl.RightToLeft, MyBackgroundImageRectangle);

      if (this.PEntryStyle.CaptionStyle.VisualStyle == ControlVisualStyles.Office2007)
        MyBorderStyle.PaintOffice2007WithGraphicsPath(MyRefGraphics, this.MyGraphicsPath, this.PEntryStyle.CaptionStyle.Office2007Scheme, this.MyControlState);
      else
        MyBorderStyle.Paint(MyRefGraphics, MyCaptionRectangle, MyInnerRectangle, (this.EntryStyle.CaptionStyle.VisualStyle == ControlVisualStyles.Office2003), Office2003BorderColors.Custom);

      // The caption image and text are drawn into the side band, not over the edit box.
      MyForegroundImageStyle.Paint(MyRefGraphics, MyVisibleCaptionRectangle, this.PControl.RightToLeft);
      MyTextStyle.Paint(MyRefGraphics, MyVisibleCaptionRectangle, this.PControl.RightToLeft);

      MyPaintStyle.Dispose();
      MyBorderStyle.Dispose();
      MyTextStyle.Dispose();
      MyBackgroundImageStyle.Dispose();
      MyForegroundImageStyle.Dispose();

      MyRefGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
    }

    /// <summary>
    /// Paints the edit box frame and fill, and returns at once for an empty or negative rectangle.
    /// In Disabled, Focused and Hover the state override replaces the border settings, and its
    /// BorderType as well when that is not Custom, and supplies a back color when one is set.
    /// </summary>
    private void DrawEditBox(Graphics MyRefGraphics, Rectangle MyEditBoxRectangle, Rectangle MyInnerRectangle)
    {
      if (MyEditBoxRectangle.Width <= 0 || MyEditBoxRectangle.Height <= 0)
        return;

      if (this.PEntryStyle.EditBoxStyle.BorderStyle.SmoothingMode == SmoothingModes.AntiAlias)
        MyRefGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

      BorderStyle MyBorderStyle = (BorderStyle)this.EntryStyle.EditBoxStyle.BorderStyle.Clone();
      Color MyBackColor = this.MyDefaultBackColor;

      switch (this.MyControlState)
      {
        case ControlStates.Disabled:
          this.EntryStyle.EditBoxStyle.StateStyles.DisabledStyle.UpdateBorderStyle(MyBorderStyle);

          if (this.EntryStyle.EditBoxStyle.StateStyles.DisabledStyle.BorderType != BorderTypes.Custom)
            MyBorderStyle.BorderType = this.EntryStyle.EditBoxStyle.StateStyles.DisabledStyle.BorderType;

          if (this.EntryStyle.EditBoxStyle.StateStyles.DisabledStyle.BackColor != Color.Empty)
            MyBackColor = this.EntryStyle.EditBoxStyle.StateStyles.DisabledStyle.BackColor;
          break;
        case ControlStates.Focused:
          this.EntryStyle.EditBoxStyle.StateStyles.FocusStyle.UpdateBorderStyle(MyBorderStyle);

          if (this.EntryStyle.EditBoxStyle.StateStyles.FocusStyle.BorderType != BorderTypes.Custom)
            MyBorderStyle.BorderType = this.EntryStyle.EditBoxStyle.StateStyles.FocusStyle.BorderType;

          if (this.EntryStyle.EditBoxStyle.StateStyles.FocusStyle.BackColor != Color.Empty)
            MyBackColor = this.EntryStyle.EditBoxStyle.StateStyles.FocusStyle.BackColor;
          break;
        case ControlStates.Hover:
          this.EntryStyle.EditBoxStyle.StateStyles.HoverStyle.UpdateBorderStyle(MyBorderStyle);

          if (this.EntryStyle.EditBoxStyle.StateStyles.HoverStyle.BorderType != BorderTypes.Custom)
            MyBorderStyle.BorderType = this.EntryStyle.EditBoxStyle.StateStyles.HoverStyle.BorderType;

          if (this.EntryStyle.EditBoxStyle.StateStyles.HoverStyle.BackColor != Color.Empty)
            MyBackColor = this.EntryStyle.EditBoxStyle.StateStyles.HoverStyle.BackColor;
          break;
        case ControlStates.Normal:
          break;
        case ControlStates.Pressed:
          break;
      }

      this.MyEditBoxGraphicsPath.Reset();
      this.MyEditBoxGraphicsPath = MyBorderStyle.GetGraphicsPath(MyEditBoxRectangle, MyInnerRectangle);
      SolidBrush MyBrush = new SolidBrush(MyBackColor);

      //paint background.
      {
        // While flashing, the fill uses a fixed color under the Office2003 and Office2007 caption
        // looks and FlashBackColor otherwise. That color is also pushed into the control's
        // BackColor so the control's own surface matches the frame, and it is replaced with the
        // state color once flashing stops.
        if (this.MyEditBoxFlashState)
        {
          if (this.EntryStyle.CaptionStyle.VisualStyle == ControlVisualStyles.Office2003 || this.EntryStyle.CaptionStyle.VisualStyle == ControlVisualStyles.Office2007)
            MyBrush.Color = Color.FromArgb(253, 240, 191);
          else
            MyBrush.Color = this.EntryStyle.EditBoxStyle.FlashBackColor;

          this.PControl.BackColor = MyBrush.Color;
        }
        else if (this.PControl.BackColor != MyBackColor)
          this.PControl.BackColor = MyBackColor;

        MyRefGraphics.FillPath(MyBrush, this.MyEditBoxGraphicsPath);
      }

      // A WindowsBorder edit box gets its outline drawn in the fill color so the edge blends into
      // the fill; other types use the Office2007 painter with the caption's scheme or the generic
      // painter.
      if (this.PEntryStyle.EditBoxStyle.BorderStyle.BorderType == BorderTypes.WindowsBorder)
      {
        Pen MyPen = new Pen(MyBrush);
        MyRefGraphics.DrawPath(MyPen, this.MyEditBoxGraphicsPath);
        MyPen.Dispose();
      }
      else
      {
        if (this.EntryStyle.CaptionStyle.VisualStyle == ControlVisualStyles.Office2007)
          MyBorderStyle.PaintOffice2007WithGraphicsPath(MyRefGraphics, this.MyEditBoxGraphicsPath, this.PEntryStyle.CaptionStyle.Office2007Scheme, this.MyControlState);
        else
          MyBorderStyle.PaintWithGraphicsPath(MyRefGraphics, this.MyEditBoxGraphicsPath, MyBrush, (this.EntryStyle.CaptionStyle.VisualStyle == ControlVisualStyles.Office2003), Office2003BorderColors.Control);
      }

      MyBrush.Dispose();
      MyBorderStyle.Dispose();
      MyRefGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
    }

    #endregion Subroutines
    #endregion EntryStyle

    /// <summary>
    /// When the control itself is painted, this only invalidates the band of the parent below the
    /// control, so the parent's next paint, coming in with the parent as sender, draws the
    /// reflection.
    /// </summary>
    private void PaintMirrorStyle(PaintEventArgs e, object sender)
    {
      if (sender == this.PControl)
      {
        if (this.PControl.Parent != null)
          this.PControl.Parent.Invalidate(new Rectangle(this.PControl.Left, this.PControl.Bottom + 1, this.PControl.Width, this.PControl.Height));
      }
      else
        this.PaintMirrorInternal(e, sender);
    }

    private unsafe void PaintMirrorInternal(PaintEventArgs e, object sender)
    {
      // The reflection height is MirrorSize percent of the control height; for example, height 80
      // and MirrorSize 40 give 32. A MirrorSize of 0 gives 0, and the method returns.
      int MyAlphaHeight = Convert.ToInt32(Convert.ToDouble(this.PControl.Height) / (100.0 / this.PMirrorStyle.MirrorSize));
      if (MyAlphaHeight <= 0)
        return;
      Rectangle MyRectangle = new Rectangle(this.PControl.Left, this.PControl.Bottom + 1, this.PControl.Width, MyAlphaHeight);

      if (!e.ClipRectangle.IntersectsWith(MyRectangle))
        return;

      // Renders the control into an off-screen 32-bit ARGB bitmap by calling its protected OnPaint
      // through reflection, then flips it vertically so the bottom row comes first.
      Bitmap MyBitmap = new Bitmap(this.PControl.Width, this.PControl.Height, PixelFormat.Format32bppArgb);
      Graphics MyGraphics = Graphics.FromImage(MyBitmap);
      PaintEventArgs MyPaintEventArgs = new PaintEventArgs(MyGraphics, new Rectangle(Point.Empty, this.PControl.Size));

      Type MyControlType = typeof(Control);
      const BindingFlags BindingFlags = BindingFlags.Instance | BindingFlags.NonPublic;
      MethodInfo MyOnPaintMethod = MyControlType.GetMethod("OnPaint", BindingFlags);

      object[] MyOnPaintArguments = new object[] { MyPaintEventArgs };
      MyOnPaintMethod.Invoke(this.PControl, MyOnPaintArguments);

      MyPaintEventArgs.Dispose();
      MyGraphics.Dispose();
      MyBitmap.RotateFlip(RotateFlipType.Rotate180FlipX);

      // The alpha factor starts at AlphaRatio/100 and falls linearly to 0 over the reflection
      // height, clamped at 0. For example, AlphaRatio 50 over 32 rows starts at 0.5 and drops by
      // 0.015625 per row, so row 16 keeps a quarter of its alpha. A factor above 1 can give values
      // that Convert.ToByte rejects with OverflowException.
      float MyAlphaController = (Convert.ToSingle(this.PMirrorStyle.AlphaRatio) / 100.0f);
      float MyAlphaDifference = MyAlphaController / Convert.ToSingle(MyAlphaHeight);
      
      // Only the top MyAlphaHeight rows are locked and faded; with 4 bytes per pixel, byte offset
      // 3 holds the alpha in the Format32bppArgb memory layout, and rows are stepped by Stride to
      // allow for padding.
      BitmapData MyBitmapData = MyBitmap.LockBits(new Rectangle(Point.Empty, new Size(MyBitmap.Width, MyAlphaHeight)), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

      int MyPixelSize = 4;
      for (int y = 0; y < MyBitmapData.Height; y++)
      {
        byte* MyRow = (byte*)MyBitmapData.Scan0 + (y * MyBitmapData.Stride);
        for (int x = 0; x < MyBitmapData.Width; x++)
          *(MyRow + (x * MyPixelSize + 3)) = Convert.ToByte(Convert.ToSingle(*(MyRow + (x * MyPixelSize + 3))) * MyAlphaController);
        
        MyAlphaController -= MyAlphaDifference;
        if (MyAlphaController < 0)
          MyAlphaController = 0;
      }

      MyBitmap.UnlockBits(MyBitmapData);

      // Drawing is clipped to the reflection rectangle, so only the faded rows of the full-height
      // bitmap appear below the control.
      e.Graphics.DrawImageUnscaledAndClipped(MyBitmap, MyRectangle);

      MyBitmap.Dispose();
    }

    /// <summary>
    /// The three Changed handlers capture new baselines only in Normal state, so state colors and
    /// fonts written by UpdateTextBox are not saved as baselines; the font is cloned rather than
    /// shared.
    /// </summary>
    private void PControl_FontChanged(object sender, EventArgs e)
    {
      if (this.MyControlState == ControlStates.Normal)
        this.MyDefaultFont = (Font)this.PControl.Font.Clone();
    }

    private void PControl_ForeColorChanged(object sender, EventArgs e)
    {
      if (this.MyControlState == ControlStates.Normal)
        this.MyDefaultForeColor = this.PControl.ForeColor;
    }

    private void PControl_BackColorChanged(object sender, EventArgs e)
    {
      // A back color set during an edit box flash is also ignored, so the flash color never
      // becomes the baseline.
      if (this.MyControlState == ControlStates.Normal && !this.MyEditBoxFlashState)
        this.MyDefaultBackColor = this.PControl.BackColor;
    }

    /// <summary>
    /// After focus loss the state drops to Hover if the cursor is still over the control and to
    /// Normal otherwise; only Entry painting depends on the state, so other styles skip the
    /// refresh.
    /// </summary>
    private void PControl_LostFocus(object sender, EventArgs e)
    {
      if (this.GetMouseHoverState())
        this.MyControlState = ControlStates.Hover;
      else
        this.MyControlState = ControlStates.Normal;

      if (this.PStyleType == StyleTypes.Entry)
        this.DoRefresh();
    }
    private void PControl_GotFocus(object sender, EventArgs e)
    {
      this.MyControlState = ControlStates.Focused;

      if (this.PStyleType == StyleTypes.Entry)
        this.DoRefresh();
    }
    /// <summary>
    /// Mouse enter and leave leave the Focused state alone, so focus styling wins over hover.
    /// </summary>
    private void PControl_MouseLeave(object sender, EventArgs e)
    {
      if (this.MyControlState != ControlStates.Focused)
        this.MyControlState = ControlStates.Normal;

      if (this.PStyleType == StyleTypes.Entry)
        this.DoRefresh();
    }
    private void PControl_MouseEnter(object sender, EventArgs e)
    {
      if (this.MyControlState != ControlStates.Focused)
        this.MyControlState = ControlStates.Hover;

      if (this.PStyleType == StyleTypes.Entry)
        this.DoRefresh();
    }

    /// <summary>
    /// Invalidates the old parent and its children to erase drawing left there, unregisters it,
    /// then double-buffers and registers the new parent before repainting.
    /// </summary>
    private void PControl_ParentChanged(object sender, EventArgs e)
    {
      if (this.MyOldParent != null)
      {
        this.MyOldParent.Invalidate(true);
        this.Parent.RemoveParent(this.MyOldParent);
      }

      this.MyOldParent = this.PControl.Parent;
      if (this.MyOldParent != null)
      {
        this.AdjustDoubleBuffer(this.MyOldParent);
        this.Parent.AddParent(this.MyOldParent);
      }

      this.DoRefresh();
    }

    private void PControl_LocationChanged(object sender, EventArgs e)
    {
      this.DoRefresh();
    }
    private void PControl_SizeChanged(object sender, EventArgs e)
    {
      this.DoRefresh();
    }
    /// <summary>
    /// Only Mirror styling reacts to the control's own Paint event; Entry and Panel drawing arrives
    /// through RaisePaintControl.
    /// </summary>
    private void PControl_Paint(object sender, PaintEventArgs e)
    {
      if (this.PStyleType == StyleTypes.Mirror)
        this.PaintControl(e, sender);
    }


    #endregion Subroutines

    #endregion Functions/Methodss
  }
}
