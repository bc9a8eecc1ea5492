/*
 * A dockable panel that paints its background from a visual style, a PaintStyle and a
 * BackgroundImageStyle, and that expects a DLDockContainer as its parent, which it repaints when
 * its caption, header or buttons change. Property setters store a value and call DoRefresh, which
 * invalidates unless BeginInit has set Initializing, so a batch of changes ends in one repaint at
 * EndInit. Styles are saved as XML, and DeSerializeClass applies the first Class element whose
 * Type matches this control inside a BeginInit/EndInit pair. Flashing runs one timer per
 * FlashParts value, toggling IsFlashing and invalidating the container on each tick.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.DockLib.Design;

//Namespace
namespace Draterio.Windows.Forms.v1.DockLib
{
  #region DLDockItem
  [LicenseProvider(typeof(KWF1LicenseProvider))]
  [ToolboxItem(false)]
  [Designer(typeof(DLDockItemDesigner))]
  public class DLDockItem : ScrollableControl, IFlash, ISupportInitialize, IRefreshable, IXMLSerializable, IStyleManager
  {
    #region Private/Protected Members
    protected string PGuid = string.Empty;
    protected string PCaptionText = string.Empty;
    protected string PHeaderText = string.Empty;
    protected ImageSource PCaptionImage = new ImageSource();
    protected bool PShowClose = true;
    protected bool PShowPin = true;
    protected PaintStyle PBackgroundStyle = new PaintStyle();
    protected BackgroundImageStyle PBackgroundImageStyle = new BackgroundImageStyle();
    protected Office2003Schemes POffice2003Scheme = Office2003Schemes.VistaAero;
    protected Office2007Schemes POffice2007Scheme = Office2007Schemes.BlueStandard;
    protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;
    protected bool PIsSelected = false;
    /// <summary>
    /// Set between BeginInit and EndInit; while true, DoRefresh and the Office2007Scheme setter
    /// skip invalidation, so nothing repaints in a half-applied state.
    /// </summary>
    internal bool Initializing = false;
    private KStyleManager PStyleManager = null;
    /// <summary>
    /// Holds the colour set picked by the Office2007Scheme setter; the constructor leaves it with
    /// whatever colours Office2007Painter starts with until that setter runs.
    /// </summary>
    private Office2007Painter MyOffice2007Painter = new Office2007Painter();
    #endregion

    #region Constructor
    public DLDockItem()
      : base()
    {
      KWF1LicenseProvider.CheckLicense(typeof(DLDockItem), this);
      // ResizeRedraw repaints on every resize because the background is drawn against the whole
      // client rectangle, and UserPaint with AllPaintingInWmPaint and DoubleBuffer draws
      // background and content into one buffer to avoid flicker.
      this.SetStyle(ControlStyles.ResizeRedraw, true);
      this.SetStyle(ControlStyles.UserPaint, true);
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.DoubleBuffer, true);
      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

      // Gives each style object a reference back to this control; the same link is set again
      // whenever a style object is replaced through its property.
      this.PBackgroundStyle.Parent = this;
      this.PBackgroundImageStyle.Parent = this;
      this.PBackgroundStyle.GradientAngle = 45;

      // Every new instance gets a fresh identifier; the Guid property setter lets loading code
      // replace it with a stored one.
      PGuid = System.Guid.NewGuid().ToString();
      PCaptionImage.Parent = this;
    }
    #endregion

    #region IRefreshable
    public virtual void DoRefresh()
    {
      // Passing true also invalidates child controls, so hosted content repaints over the new
      // background.
      if (!this.Initializing)
        this.Invalidate(true);
    }

    public void DoRefresh(System.Drawing.Rectangle RefreshRactangle)
    {
      if (!this.Initializing)
        this.Invalidate(RefreshRactangle, true);
    }
    #endregion

    #region Initialization
    public void BeginInit()
    {
      this.Initializing = true;
    }

    public void EndInit()
    {
      this.Initializing = false;
      this.DoRefresh();
    }
    #endregion

    #region StyleManager
    [Description("Indicates the KStyleManager who manages the style of this control/component.")]
    [DefaultValue(null)]
    [Category("Style Manager")]
    public KStyleManager StyleManager
    {
      get
      {
        return PStyleManager;
      }
      // The old manager is detached before the new one is attached, so the control is registered
      // with at most one manager; assigning the same manager again detaches and re-attaches it.
      set
      {
        if (PStyleManager!=null)
          PStyleManager.ExcludeClass(this);

        PStyleManager = value;

        if (PStyleManager!=null)
          PStyleManager.IncludeClass(this);
      }
    }

    /// <summary>
    /// Any exception from reading or applying the style is caught and discarded, so a missing file
    /// or malformed XML returns normally without notice to the caller.
    /// </summary>
    public void LoadStyle(string fileName)
    {
      try
      {
        System.Xml.XmlDocument MyXmlDocument = new System.Xml.XmlDocument();
        // A null resolver stops the document from fetching external DTDs or entities while it
        // loads.
        MyXmlDocument.XmlResolver = null;
        MyXmlDocument.Load(fileName);
        this.DeSerializeClass(MyXmlDocument);

      }
      catch
      {
      }
    }

    public void LoadStyle(XmlReader xmlReader)
    {
      try
      {
        System.Xml.XmlDocument MyXmlDocument = new System.Xml.XmlDocument();
        MyXmlDocument.XmlResolver = null;
        MyXmlDocument.Load(xmlReader);
        this.DeSerializeClass(MyXmlDocument);

      }
      catch
      {
      }
    }

    public void LoadStyle(TextReader textReader)
    {
      try
      {
        System.Xml.XmlDocument MyXmlDocument = new System.Xml.XmlDocument();
        MyXmlDocument.XmlResolver = null;
        MyXmlDocument.Load(textReader);
        this.DeSerializeClass(MyXmlDocument);

      }
      catch
      {
      }
    }

    public void LoadStyle(Stream stream)
    {
      try
      {
        System.Xml.XmlDocument MyXmlDocument = new System.Xml.XmlDocument();
        MyXmlDocument.XmlResolver = null;
        MyXmlDocument.Load(stream);
        this.DeSerializeClass(MyXmlDocument);

      }
      catch
      {
      }
    }

    public void SaveStyle(string fileName)
    {
      System.Xml.XmlDocument MyXmlDocument = new System.Xml.XmlDocument();
      // The true argument is handed straight to XmlSerializer.SerializeObjectToXml; unlike
      // LoadStyle, the SaveStyle overloads let load, save and I/O exceptions reach the caller.
      XmlSerializer.SerializeObjectToXml(this, MyXmlDocument, true);
      MyXmlDocument.Save(fileName);
    }

    public void SaveStyle(XmlWriter xmlWriter)
    {
      System.Xml.XmlDocument MyXmlDocument = new System.Xml.XmlDocument();
      XmlSerializer.SerializeObjectToXml(this, MyXmlDocument, true);
      MyXmlDocument.Save(xmlWriter);
    }

    public void SaveStyle(TextWriter textWriter)
    {
      System.Xml.XmlDocument MyXmlDocument = new System.Xml.XmlDocument();
      XmlSerializer.SerializeObjectToXml(this, MyXmlDocument, true);
      MyXmlDocument.Save(textWriter);
    }

    public void SaveStyle(Stream stream)
    {
      System.Xml.XmlDocument MyXmlDocument = new System.Xml.XmlDocument();
      XmlSerializer.SerializeObjectToXml(this, MyXmlDocument, true);
      MyXmlDocument.Save(stream);
    }

    internal void DeSerializeClass(System.Xml.XmlDocument MyXmlDocument)
    {
      // Matching is on the full runtime type name, so a style saved from a subclass is not picked
      // up by a DLDockItem and the reverse; if the KWFControlStyle root has no match, a Style root
      // is tried.
      System.Xml.XmlNodeList xmlNodes =
        MyXmlDocument.SelectNodes("/KWFControlStyle/Class[@Type='" + this.GetType().FullName + "']");

      if (xmlNodes.Count == 0)
      {
        xmlNodes = MyXmlDocument.SelectNodes("/Style/Class[@Type='" + this.GetType().FullName + "']");
      }

      // When several Class elements match, only the first is applied; with none, the control is
      // left as it is.
      if (xmlNodes.Count > 0)
      {
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        XmlSerializer.DeSerializeObjectFromXML(this, (XmlElement)(xmlNodes[0]));
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      }
    }
    #endregion

    #region Overridden Properties
    /// <summary>
    /// Hidden from the property grid and from designer code, so the container's layout alone
    /// decides docking.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override DockStyle Dock
    {
      get
      {
        return base.Dock;
      }
      set
      {
        base.Dock = value;
      }
    }

    /// <summary>
    /// Declared with new, so these hidden members apply only when the control is used through a
    /// DLDockItem reference; code holding it as a Control still reaches the base members directly.
    /// </summary>
    [Browsable(false)]
    public new System.Drawing.Size Size
    {
      get
      {
        return base.Size;
      }
      set
      {
        base.Size = value;
      }
    }

    [Browsable(false)]
    public new System.Drawing.Point Location
    {
      get
      {
        return base.Location;
      }
      set
      {
        base.Location = value;
      }
    }

    [Browsable(false)]
    public override AnchorStyles Anchor
    {
      get
      {
        return base.Anchor;
      }
      set
      {
        base.Anchor = value;
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override ImageLayout BackgroundImageLayout
    {
      get
      {
        return base.BackgroundImageLayout;
      }
      set
      {
        base.BackgroundImageLayout = value;
        // Maps the standard layout onto the image style: Stretch and Zoom both become Stretch,
        // only Center also changes the alignment, and None keeps whatever alignment was set
        // before.
        switch (value)
        {
          case ImageLayout.Center:
            this.PBackgroundImageStyle.SizeMode = SizeMode.Normal;
            this.PBackgroundImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            break;
          case ImageLayout.None:
            this.PBackgroundImageStyle.SizeMode = SizeMode.Normal;
            break;
          case ImageLayout.Stretch:
          case ImageLayout.Zoom:
            this.PBackgroundImageStyle.SizeMode = SizeMode.Stretch;
            break;
          case ImageLayout.Tile:
            this.PBackgroundImageStyle.SizeMode = SizeMode.Tile;
            break;
        }
      }
    }

    [Browsable(false)]
    public override System.Drawing.Image BackgroundImage
    {
      get
      {
        // The image lives only in PBackgroundImageStyle and never reaches the base class, so
        // OnPaintBackground draws it through that style instead of the base painting.
        return this.PBackgroundImageStyle.Image;
      }
      set
      {
        this.PBackgroundImageStyle.Image = value;
      }
    }

    [Browsable(false)]
    public override System.Drawing.Color BackColor
    {
      get
      {
        return base.BackColor;
      }
      set
      {
        base.BackColor = value;
      }
    }

    [Browsable(false)]
    public override System.Drawing.Color ForeColor
    {
      get
      {
        return base.ForeColor;
      }
      set
      {
        base.ForeColor = value;
      }
    }

    [Browsable(false)]
    public override Font Font
    {
      get
      {
        return base.Font;
      }
      set
      {
        base.Font = value;
      }
    }

    [Browsable(false)]
    public new bool Visible
    {
      get
      {
        return base.Visible;
      }
      set
      {
        base.Visible = value;
      }
    }

    [Browsable(false)]
    public override Size MaximumSize
    {
      get
      {
        return base.MaximumSize;
      }
      set
      {
        base.MaximumSize = value;
      }
    }

    [Browsable(false)]
    public override Size MinimumSize
    {
      get
      {
        return base.MinimumSize;
      }
      set
      {
        base.MinimumSize = value;
      }
    }

    [Browsable(false)]
    public new Padding Padding
    {
      get
      {
        return base.Padding;
      }
      set
      {
        base.Padding = value;
      }
    }

    [Browsable(false)]
    public new Padding Margin
    {
      get
      {
        return base.Margin;
      }
      set
      {
        base.Margin = value;
      }
    }
    #endregion

    #region Properties
    [Category("Appearance")]
    [Description("Indicates the BackgroundStyle of the control.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public PaintStyle BackgroundStyle
    {
      get
      {
        return PBackgroundStyle;
      }
      set
      {
        // A replacement style object is adopted as is and relinked to this control; the previous
        // object keeps its Parent reference.
        PBackgroundStyle = value;
        PBackgroundStyle.Parent = this;
        this.DoRefresh();
      }
    }
    public bool ShouldSerializeBackgroundStyle()
    {
      // The designer calls this by naming convention to decide whether to write the property, so a
      // style left at its defaults produces no designer code.
      return PBackgroundStyle.IsDefault == false;
    }

    [Category("Appearance")]
    [Description("Indicates the BackgroundImageStyle of the control.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public BackgroundImageStyle BackgroundImageStyle
    {
      get
      {
        return PBackgroundImageStyle;
      }
      set
      {
        PBackgroundImageStyle = value;
        PBackgroundImageStyle.Parent = this;
        this.DoRefresh();
      }
    }
    public bool ShouldSerializeBackgroundImageStyle()
    {
      return PBackgroundImageStyle.IsDefault == false;
    }

    [Category("Appearance")]
    [Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.")]
    [DefaultValue(Office2003Schemes.VistaAero)]
    public Draterio.Windows.Forms.v1.Common.Office2003Schemes Office2003Scheme
    {
      get
      {
        return this.POffice2003Scheme;
      }
      set
      {
        POffice2003Scheme = value;
        this.DoRefresh();
      }
    }

    [Category("Appearance")]
    [Description("Indicates the Office2007 Scheme to be used to draw the Control.")]
    [DefaultValue(Office2007Schemes.BlueStandard)]
    public Office2007Schemes Office2007Scheme
    {
      get
      {
        return this.POffice2007Scheme;
      }
      set
      {
        this.POffice2007Scheme = value;
        // Both the standard and semi-transparent variant of a colour share one colour set; a value
        // outside these six cases leaves the painter's previous colours in place.
        switch (this.POffice2007Scheme)
        {
          case Office2007Schemes.BlueSemiTransparent:
          case Office2007Schemes.BlueStandard:
            MyOffice2007Painter.Colors = new Office2007BlueColors();
            break;

          case Office2007Schemes.BlackStandard:
          case Office2007Schemes.BlackSemiTransparent:
            MyOffice2007Painter.Colors = new Office2007BlackColors();
            break;

          case Office2007Schemes.SilverStandard:
          case Office2007Schemes.SilverSemiTransparent:
            MyOffice2007Painter.Colors = new Office2007SilverColors();
            break;
        }
        if (!this.Initializing)
          this.DoRefresh();
      }
    }

    [Category("Appearance")]
    [Description("Indicates the VisualStyle of the Control.")]
    [DefaultValue(ControlVisualStyles.Office2007)]
    public ControlVisualStyles VisualStyle
    {
      get
      {
        return this.PVisualStyle;
      }
      set
      {
        this.PVisualStyle = value;
        this.DoRefresh();
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsSelected
    {
      get
      {
        return PIsSelected;
      }
      set
      {
        PIsSelected = value;
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override string Text
    {
      get
      {
        // Text and CaptionText share one backing field, and setting Text goes through CaptionText
        // so the container and floating form are updated the same way.
        return PCaptionText;
      }
      set
      {
        CaptionText = value;
      }
    }

    [DefaultValue("")]
    [Category("Appearance")]
    [Description("Indicates the text to be drawn on Caption.")]
    public string CaptionText
    {
      get
      {
        return this.PCaptionText;
      }
      set
      {
        this.PCaptionText = value;
        // Parent is cast to DLDockContainer without a check. The floating form's title follows the
        // caption only when no header text is set, since a header takes over that role.
        if ((PHeaderText == String.Empty) && (Parent != null))
        {
          DLDockContainer MyParent = (DLDockContainer)Parent;
          Parent.Invalidate();
          if (MyParent.SelectedItem == this)
          {
            if (MyParent.FloatingForm != null)
            {
              MyParent.FloatingForm.Text = value;
            }
          }
        }
      }
    }

    [DefaultValue("")]
    [Category("Appearance")]
    [Description("Indicates the text to be drawn on Header, if empty CaptionText is used instead.")]
    public string HeaderText
    {
      get
      {
        return PHeaderText;
      }
      set
      {
        // Unlike CaptionText, every change here repaints the container and retitles the floating
        // form when this item is selected, even when the new value is empty.
        PHeaderText = value;
        if (Parent != null)
        {
          DLDockContainer MyParent = (DLDockContainer)Parent;
          Parent.Invalidate();
          if (MyParent.SelectedItem == this)
          {
            if (MyParent.FloatingForm != null)
            {
              MyParent.FloatingForm.Text = value;
            }
          }
        }
      }
    }

    [Browsable(false)]
    [Category("Behavior")]
    [Description("Indicates the unique identifier of that control.")]
    public string Guid
    {
      // Not shown in the property grid, yet with no DefaultValue or ShouldSerialize method the
      // designer still writes the generated value into code.
      get
      {
        return this.PGuid;
      }
      set
      {
        this.PGuid = value;
      }
    }

    [Category("Appearance")]
    [Description("Indicates the Image to be used to draw on Caption.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public ImageSource CaptionImage
    {
      get
      {
        return this.PCaptionImage;
      }
      set
      {
        this.PCaptionImage = value;
        // A null image source is stored without error, but ShouldSerializeCaptionImage reads
        // HasImage on it, which then throws.
        if (value != null) value.Parent = this;
        this.DoRefresh();
      }
    }
    public bool ShouldSerializeCaptionImage()
    {
      return PCaptionImage.HasImage;
    }

    [Category("Behavior")]
    [DefaultValue(true)]
    [Description("Indicates whether the Close button should be shown.")]
    public bool ShowClose
    {
      get
      {
        return this.PShowClose;
      }
      set
      {
        PShowClose = value;
        // The buttons are drawn by the container, so only the parent is invalidated; with no
        // parent the value is just stored.
        if (Parent != null)
          Parent.Invalidate();
      }
    }

    [Category("Behavior")]
    [DefaultValue(true)]
    [Description("Indicates whether the Pin button should be shown.")]
    public bool ShowPin
    {
      get
      {
        return this.PShowPin;
      }
      set
      {
        PShowPin = value;
        if (Parent != null)
          Parent.Invalidate();
      }
    }
    #endregion

    #region Events
    [CategoryAttribute("Behavior")]
    public event CancelEventHandler Closing;
    /// <summary>
    /// Handlers receive the same CancelEventArgs the caller passed, so the caller reads e.Cancel
    /// afterwards to learn whether any handler vetoed the close.
    /// </summary>
    protected virtual void OnClosing(CancelEventArgs e)
    {
      if (Closing != null)
        Closing(this, e);
    }
    /// <summary>
    /// Public so the owning container can raise Closing from outside this class.
    /// </summary>
    public void InvokeClosing(CancelEventArgs e)
    {
      this.OnClosing(e);
    }

    [CategoryAttribute("Behavior")]
    public event EventHandler Closed;
    protected virtual void OnClosed(EventArgs e)
    {
      if (Closed != null)
        Closed(this, e);
    }
    public void InvokeClosed(EventArgs e)
    {
      this.OnClosed(e);
    }
    #endregion

    #region Paint
    protected override void OnPaintBackground(PaintEventArgs e)
    {

      System.Drawing.Rectangle ClientRectangle = new System.Drawing.Rectangle(0, 0, ClientSize.Width, ClientSize.Height);
      // With the Parent paint type, the visual style is ignored; under a DLDockContainer the dock
      // manager's parent is painted through this control, under any other parent the base
      // background is used, and with no parent nothing is drawn before the image.
      if (PBackgroundStyle.PaintType == PaintTypes.Parent)
      {
        if (Parent != null)
          if (Parent is DLDockContainer)
            PaintDockManagerParentBackground(e, ((DLDockContainer)Parent).DockManager);
          else
            base.OnPaintBackground(e);
      }
      else
      {

        // A VisualStyle value other than these three draws no background here, though the image
        // below is still painted.
        switch (this.PVisualStyle)
        {
          case ControlVisualStyles.Office2007:
            this.PBackgroundStyle.PaintOffice2007Background(e.Graphics, ClientRectangle, this.POffice2007Scheme,
              Office2007BackgroundItem.Form, ControlStates.Normal);
            break;
          case ControlVisualStyles.Office2003:
            this.PBackgroundStyle.PaintOffice2003(e.Graphics, ClientRectangle, this.POffice2003Scheme, ControlStates.Normal);
            break;
          case ControlVisualStyles.Custom:
            this.PBackgroundStyle.Paint(e.Graphics, ClientRectangle);
            break;
        }
      }
      // The image is drawn last in every branch, over whatever background was chosen, and is told
      // about right-to-left layout and the clip rectangle.
      this.PBackgroundImageStyle.Paint(e.Graphics, ClientRectangle, base.RightToLeft, e.ClipRectangle);

    }
    #endregion

    #region WndProc
    protected override void WndProc(ref Message msg)
    {
      base.WndProc(ref msg);
      // The base handler runs first so scrolling has already happened; the whole control is then
      // invalidated because the background is tied to the fixed client rectangle and would
      // otherwise shift with scrolled pixels.
      switch (msg.Msg)
      {
        case 0x114://WM_HSCROLL
        case 0x115://WM_VSCROLL
        case 0x20A://WM_MOUSEWHEEL
          this.Invalidate(true);
          break;
      }
    }
    #endregion

    #region PaintDockManagerParentBufffer
    // For double buffered transparency
    [StructLayout(LayoutKind.Sequential)]
    protected class POINT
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

    [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
    protected static extern int MapWindowPoints(IntPtr hWndFrom, IntPtr hWndTo, [In, Out] POINT pt, int cPoints);
    /// <summary>
    /// Makes the control look transparent by drawing the dock manager's parent into this control's
    /// Graphics, shifted so the parent's pixels line up with ours.
    /// </summary>
    private void PaintDockManagerParentBackground(PaintEventArgs e, DLDockManager MyDockManager)
    {
      if (MyDockManager.Parent != null)
      {
        POINT offset = new POINT(0, 0);

        // Compute offset of this control to the top-left corner of the dock manager's parent
        MapWindowPoints(this.Handle, MyDockManager.Parent.Handle, offset, 1);

        System.Drawing.Rectangle MyClipRectangle = e.ClipRectangle;
        // The clip is moved into the parent's space, so a clip of (0, 0, 50, 20) becomes (120, 40,
        // 50, 20) in the example and the parent draws only that part.
        MyClipRectangle.Offset(offset.x, offset.y);
        PaintEventArgs pe = new PaintEventArgs(e.Graphics, MyClipRectangle);
        GraphicsState state = e.Graphics.Save();
        try {
          // Translate the parent's background brush back to our alignment
          e.Graphics.TranslateTransform(-offset.x, -offset.y);

          base.InvokePaintBackground(MyDockManager.Parent, pe);
          // State is restored and saved again between the two calls so any transform or clip left
          // by the parent's background painting does not affect its foreground painting; the
          // translation is then reapplied.
          e.Graphics.Restore(state);
          state = e.Graphics.Save();
          e.Graphics.TranslateTransform(-offset.x, -offset.y);

          base.InvokePaint(MyDockManager.Parent, pe);
        }
        finally
        {
          // Runs even if the parent's paint code throws, so this control's own painting continues
          // with an untouched Graphics.
          e.Graphics.Restore(state);
        }
      }
    }
    #endregion

    #region Flash
    private List<FlashItem> MyFlashItems = new List<FlashItem>();
    public void Flash(int flashAmount, int flashSpeed, FlashParts flashPart)
    {
      // At most one flash per part runs at once; a request for a part that is already flashing is
      // ignored, not restarted.
      lock (this.MyFlashItems)
      {
        foreach (FlashItem CurrentItem in this.MyFlashItems)
        {
          if (CurrentItem.FlashPart == flashPart)
          {
            return;
          }
        }
      }

      FlashItem MyFlashItem = new FlashItem();
      MyFlashItem.FlashAmount = flashAmount;
      MyFlashItem.FlashPart = flashPart;

      // Each flash has its own WinForms timer, which ticks on the UI thread; the Tag carries the
      // FlashItem so the shared tick handler knows which flash it is stepping.
      Timer MyFlashTimer = new Timer();
      MyFlashTimer.Tag = MyFlashItem;
      MyFlashTimer.Interval = flashSpeed;
      MyFlashTimer.Tick += new EventHandler(MyFlashTimer_Tick);

      this.MyFlashItems.Add(MyFlashItem);
      MyFlashTimer.Start();
    }

    public void Flash(FlashParts flashPart)
    {
      // Defaults are five flashes with 150 millisecond ticks.
      this.Flash(5, 150, flashPart);
    }

    public void Flash(int flashAmount, int flashSpeed)
    {
      this.Flash(flashAmount, flashSpeed, FlashParts.None);
    }

    public void Flash()
    {
      this.Flash(5, 150, FlashParts.None);
    }
    /// <summary>
    /// One flag shared by all running flashes, so it always shows the state set by the latest tick
    /// of any timer.
    /// </summary>
    internal bool IsFlashing = false;

    private void MyFlashTimer_Tick(object sender, EventArgs e)
    {
      Timer MyFlashTimer = (Timer)sender;
      // Stopping first and restarting only when more ticks remain means a finished flash never
      // ticks again before its timer is disposed.
      MyFlashTimer.Stop();

      FlashItem MyFlashItem = (FlashItem)MyFlashTimer.Tag;
      // The counter rises only when turning on. With FlashAmount 5, tick 1 turns on with count 1,
      // tick 2 turns off, and so on until tick 9 turns on with count 5 and ends the flash without
      // a repaint, so four on phases are shown over nine ticks.
      if (MyFlashItem.FlashState)
      {
        MyFlashItem.FlashState = false;
        this.IsFlashing = false;
      }
      else
      {
        MyFlashItem.FlashState = true;
        this.IsFlashing = true;
        MyFlashItem.FlashCounter++;
      }

      if (MyFlashItem.FlashCounter < MyFlashItem.FlashAmount)
      {
        if (Parent != null)
        {
          DLDockContainer MyParent = (DLDockContainer)Parent;
          // A pinned container draws its caption in MyDLCaptionContainer, so only that child is
          // invalidated; otherwise the whole container is.
          if (MyParent.IsPinned)
          {
            MyParent.MyDLCaptionContainer.Invalidate();
          }
          else
          {
            Parent.Invalidate();
          }
        }

        MyFlashTimer.Start();
      }
      else
      {
        this.IsFlashing = false;
        // Removing the item frees its part for a new Flash call; the handler is detached and the
        // timer disposed so it keeps no reference to this control.
        this.MyFlashItems.Remove(MyFlashItem);
        MyFlashTimer.Tick -= new EventHandler(MyFlashTimer_Tick);
        MyFlashTimer.Dispose();
      }
    }
    #endregion
  }
  #endregion

  #region DLDockEventArgs
  /// <summary>
  /// Carries the control a dock action concerns and which action it is, both fixed at construction.
  /// </summary>
  public class DLDockActionEventArgs : EventArgs
  {

    protected Control PControl;
    protected DockActions PDockAction;
    public DLDockActionEventArgs(Control control, DockActions dockAction)
    {
      PControl = control;
      PDockAction = dockAction;
    }

    public Control Control
    {
      get
      {
        return this.PControl;
      }
    }

    public DockActions DockAction
    {
      get
      {
        return this.PDockAction;
      }
    }
  }
  #endregion

  #region DLDockCancelEventArgs
  public class DLDockActionCancelEventArgs : DLDockActionEventArgs
  {

    protected bool PCancel;
    public DLDockActionCancelEventArgs(Control control, DockActions dockAction)
      : base(control, dockAction)
    {
      PControl = control;
      PDockAction = dockAction;
    }

    /// <summary>
    /// Starts false; a handler sets it to ask the raising code to skip the action.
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
  #endregion

  #region Converter
  class DLDockContainerHeaderStyleConverter : System.ComponentModel.ExpandableObjectConverter
  {

    /// <summary>
    /// Advertising InstanceDescriptor lets the designer turn a DLDockContainerHeaderStyle value
    /// into generated code.
    /// </summary>
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
    {
      if (destType == typeof(InstanceDescriptor))
      {
        return true;
      }
      return base.CanConvertTo(context, destType);
    }

    public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
    {
      if (destType == typeof(InstanceDescriptor))
      {
        // The descriptor names the parameterless constructor with no arguments, and isComplete
        // false tells the serializer to write the object's properties separately after creating
        // it.
        System.Reflection.ConstructorInfo ci = typeof(DLDockContainerHeaderStyle).GetConstructor(Type.EmptyTypes);
        return new InstanceDescriptor(ci, null, false);
      }
      if (destType == typeof(string))
      {
        // An empty string is returned for every value, so the property grid shows only the
        // expandable node with no summary text.
        return "";
      }
      return base.ConvertTo(context, culture, value, destType);
    }
  }
  #endregion
}
