/*
 * Implements a dockable tabbed panel that holds DLDockItem children, shows only the selected one
 * and paints a header with pin and close buttons, a tab strip and an edge splitter. Calculate
 * turns Dock and Size into padding and hit rectangles that painting and mouse handling read, so it
 * must rerun after any change to size, dock, children or pinned state. Mouse down, move and up
 * share drag flags: dragging a tab or the header floats items in a FloatingForm, shows DropManager
 * indicators, and on release docks to a form edge or splits or merges with another container.
 * Pinning hands the container to a caption container, and IFlash times header flashing.
 */
namespace Draterio.Windows.Forms.v1.DockLib
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using Design;
    using Draterio.Windows.Forms.v1.Common;
    using Draterio.Windows.Forms.v1.Common.Base;

    /// <summary>
/// Represents a container for holding DLDockItems.
/// </summary>
[LicenseProvider(typeof(KWF1LicenseProvider))]
[ToolboxItem(false)]
[Designer(typeof(DLDockContainerDesigner))]
public class DLDockContainer : ContainerControl, IPinLayout, IFlash
    {
#region Vars
    
    /// <summary>
    /// Lower bound for the tab strip height. CalculateCaptionAreaHeight starts from this value and
    /// adds 4, so a container whose items have no caption images gets a 28-pixel strip.
    /// </summary>
    internal const int DefaultButtonsHeight = 24;
    internal const int DefaultButtonHeight = 20;
    internal const int DefaultButtonWidth = 20;
    /// <summary>
    /// Thickness of the resize strip that Calculate reserves along the inner edge of a docked
    /// container.
    /// </summary>
    internal const int DefaultSplitterSize = 3;
    internal const int DefaultCaptionHeight = 20;
    /// <summary>
    /// Width of the auto-hide bar that HideSize returns while IsAutoHide is set.
    /// </summary>
    internal const int DefaultAutoHideHeight = 23;
    /// <summary>
    /// Win32 left-button-down message. It is sent to the overlay splitter so that the splitter
    /// takes over a drag while the mouse button is already held.
    /// </summary>
    private const int WM_LBUTTONDOWN = 0x0201;
    /// <summary>
    /// Set when a mouse down lands on a tab. OnMouseMove tears that tab off only while this is
    /// still true, and OnMouseUp clears it.
    /// </summary>
    private bool tabPressed = false;

    private int tabX = 0;
    private int tabY = 0;
    /// <summary>
    /// Set when the header is pressed. It is cleared on release and once the container has been
    /// torn off.
    /// </summary>
    private bool captionPressed = false;
    /// <summary>
    /// Together with width, this holds the client point where the header was grabbed. During a
    /// floating drag, OnMouseMove subtracts it from the cursor so the form keeps that grab offset.
    /// </summary>
    internal int height;
    internal int width;
    /// <summary>
    /// True from a mouse down until mouse up or until a splitter drag ends. While it is set, moving
    /// over another tab swaps that tab with the selected one.
    /// </summary>
    internal bool _checkReorder = false;
    /// <summary>
    /// The rectangles below are rebuilt by Calculate from Dock and Size and are read by painting
    /// and hit tests. They stay stale until Calculate runs again.
    /// </summary>
    private Rectangle m_splitterRectangle = new Rectangle();
    private Rectangle m_captionRectangle = new Rectangle();
    private Rectangle m_containerRectangle = new Rectangle();
    private Rectangle m_buttonsRectangle = new Rectangle();
    /// <summary>
    /// Backing field for IsAutoHide. When it is set, HideSize reserves a 23-pixel bar and tab
    /// clicks are resolved through GetControlAt.
    /// </summary>
    private bool m_isAutoHide = false;
    /// <summary>
    /// Dock value recorded the first time a floating form is created while no earlier owner form
    /// was stored.
    /// </summary>
    private DockStyle LastDock = DockStyle.None;
    /// <summary>
    /// True while DockForm shows a docking preview for the current drag. It makes sure
    /// StartDockingWindow is called once and is later matched by StopDockingWindow.
    /// </summary>
    internal bool m_isDockWindowActive = false;
    private Rectangle m_stopDockingRectanle = new Rectangle();
    /// <summary>
    /// True when the drag began on a tab. In that case Docking moves only the selected item, not
    /// the whole container, when the container has more than one child.
    /// </summary>
    internal bool m_isDockingControl = false;
    /// <summary>
    /// True while a floating container is being dragged with the drop indicators active.
    /// OnMouseMove then skips tab reordering and tear-off and runs only the docking-preview branch.
    /// </summary>
    internal bool m_isFloatingMoving = false;
    /// <summary>
    /// True when a drag began on a tab or on a docked header. OnMouseMove uses it to tear the item
    /// or the container off once the cursor leaves the tab strip.
    /// </summary>
    internal bool m_isMoving = false;
    internal Point m_lastPosition = new Point();
    /// <summary>
    /// Form that owns the floating forms created from this container and on which the edge drop
    /// indicators are shown. DoUndockItem copies it to each container it splits off.
    /// </summary>
    private Form m_lastDockForm = null;
    /// <summary>
    /// Manager that supplies styles, tooltips, the designer host and the lists of docked, floating
    /// and closed containers. Most layout and paint code dereferences it.
    /// </summary>
    private DLDockManager m_manager = null;
    /// <summary>
    /// Non-null while the container is hosted in a floating form. It switches Calculate, DrawHeader
    /// and DoClose to their floating behaviour.
    /// </summary>
    private FloatingForm m_floatingForm = null;
    /// <summary>
    /// Floating forms created by DoUndockContainer always get a client size of 200 by 300 from
    /// these two fields, whatever rectangle the caller passes.
    /// </summary>
    private int m_floatingFormWidth = 200;
    private int m_floatingFormHeight = 300;
    /// <summary>
    /// Side this container takes inside a DLDockWindow split. DoDockContainerToContainer gives the
    /// other half the opposite edge.
    /// </summary>
    protected DockStyle PAlternateDockStyle = DockStyle.Fill;
    /// <summary>
    /// Share of the parent DLDockWindow that this container occupies. A split starts at 0.5, and
    /// each splitter drag recomputes the share from the new size.
    /// </summary>
    protected float PContainerSizeRatio = 1.0f;
    protected DockOrientations PDockOrientation = DockOrientations.Horizontal;
    /// <summary>
    /// Screen rectangle of floating-form size anchored near the cursor. It is filled in at mouse
    /// down for a tab drag or a header drag.
    /// </summary>
    internal Rectangle m_dockWindowRectanle = Rectangle.Empty;
    internal DockStyle MyOriginalDock = DockStyle.Fill;
    internal float MyParentSizeRatio = 0.5f;
    /// <summary>
    /// Identifier that is copied to the containers created when this one is redocked, so the new
    /// container carries the same Guid.
    /// </summary>
    protected string PGuid = string.Empty;

    private Size m_collapsedSize = new Size();
    /// <summary>
    /// Backing field for SelectedItem. Calculate writes it directly instead of going through the
    /// setter again.
    /// </summary>
    private DLDockItem m_selectedItem;
    private bool m_collapsed = false;
    private bool m_isSelected = false;
    private bool m_isAutoHideButtonHover = false;
    private bool m_isCloseButtonHover = false;
    private bool m_isAutoHideButtonPressed = false;
    private bool m_isCloseButtonPressed = false;
    /// <summary>
    /// Pinned state. It is changed only by SwitchPinnedState, which also registers the container
    /// with a caption container or removes it from one.
    /// </summary>
    protected bool PIsPinned = false;
    /// <summary>
    /// Caption container this instance was added to when it was pinned. It is kept so that
    /// unpinning removes the container from the same one.
    /// </summary>
    private DLCaptionContainer MyCaptionContainer = null;
    /// <summary>
    /// Outermost control reached by climbing DLDockWindow parents. Its pin layout is recalculated
    /// after pinning and after a tear-off.
    /// </summary>
    private Control MyTopMostContainer = null;
    /// <summary>
    /// Temporary overlay splitter. It exists only between a mouse down on the splitter rectangle
    /// and the splitter's Finished event.
    /// </summary>
    private DLSplitter MyDLSplitter = null;
    /// <summary>
    /// Used only in design mode: the container or item being dragged. While it is non-null,
    /// OnControlRemoved does not destroy an emptied container, and OnMouseUp uses its type to
    /// decide whether to move the whole container or only the selected item.
    /// </summary>
    private Control DesignTimeFloatingItem = null;
    internal DLCaptionContainer MyDLCaptionContainer = null;
    /// <summary>
    /// Client point of the last press that got past the tab check. It is the origin of the 4-pixel
    /// dead zone before a container drag starts.
    /// </summary>
    private Point MyMouseDownPoint = Point.Empty;

    
#endregion

#region Properties
    /// <summary>
    /// Gets or sets the dock style of the DockContainer in the container.
    /// </summary>
    [Browsable(false)]
    public DockStyle AlternateDockStyle
    {
        get { return PAlternateDockStyle; }
        set
        {
            PAlternateDockStyle = value;
        }
    }

    /// <summary>
    /// Gets or sets the size ratio of the DockContainer.
    /// </summary>
    [Browsable(false)]
    public float ContainerSizeRatio
    {
        get { return PContainerSizeRatio; }
        set
        {
            PContainerSizeRatio = value;
        }
    }
    /// <summary>
    /// Gets or sets how the container and it's sub-containers are organized.
    /// </summary>
    [Browsable(false)]
    public DockOrientations DockOrientation
    {
        get { return PDockOrientation; }
        set
        {
            PDockOrientation = value;
        }
    }

    internal void DrawNavigation()
    {
        return;
    }

    /// <summary>
    /// Gets or sets the Dock property.
    /// </summary>
    [Browsable(false)]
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
    /// Gets or set the Size property.
    /// </summary>
    [Browsable(false)]
    public new Size Size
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

    /// <summary>
    /// Gets or sets the Location property.
    /// </summary>
    [Browsable(false)]
    public new Point Location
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

    /// <summary>
    /// Gets or set the Anchor property.
    /// </summary>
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

    /// <summary>
    /// Gets the BackgroundLayout property.
    /// </summary>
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
        }
    }

    /// <summary>
    /// Gets or sets the BackgroundImage property.
    /// </summary>
    [Browsable(false)]
    public override Image BackgroundImage
    {
        get
        {
            return base.BackgroundImage;
        }
        set
        {
            base.BackgroundImage = value;
        }
    }

    /// <summary>
    /// Gets or sets the BackColor property.
    /// </summary>
    [Browsable(false)]
    public override Color BackColor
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

    /// <summary>
    /// Gets or sets the ForeColor property.
    /// </summary>
    [Browsable(false)]
    public override Color ForeColor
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

    /// <summary>
    /// Gets or sets the Font property.
    /// </summary>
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

    /// <summary>
    /// Gets or sets the Visible property.
    /// </summary>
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

    /// <summary>
    /// Gets or sets the MaximumSize property.
    /// </summary>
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

    /// <summary>
    /// Gets or sets the MinimumSize property.
    /// </summary>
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

    /// <summary>
    /// Gets or sets the Text property.
    /// </summary>
    [Browsable(false)]
    public override string Text
    {
        get
        {
            return base.Text;
        }
        set
        {
            base.Text = value;
        }
    }

    /// <summary>
    /// Gets or sets the Padding property.
    /// </summary>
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

    /// <summary>
    /// Gets or sets the Margin property.
    /// </summary>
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

    /// <summary>
    /// Gets or sets the identifier of that instance.
    /// </summary>
    [Description("Indicates the unique identifier of that control.")]
    [Category("Behavior")]
    [Browsable(false)]
    public string Guid
    {
        get { return PGuid; }
        set { PGuid = value; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Indicates whether the DockContainer is pinned or not.")]
    [Category("Behavior")]
    [Browsable(false)]
    public bool IsPinned
    {
        // Setting the current value again does nothing. A different value toggles through
        // SwitchPinnedState, which moves the container into or out of a caption container.
        get { return PIsPinned; }
        set
        {
            if (PIsPinned != value)
                SwitchPinnedState();
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public new bool AllowDrop
    {
        get { return base.AllowDrop; }
        set { base.AllowDrop = value; }
    }

    /// <summary>
    /// Gets or sets the DLDockManager object for managing DLDockContainer dragging.
    /// </summary>
    [Browsable(false)]
    public DLDockManager DockManager
    {
        get { return m_manager; }
        set { m_manager = value; }
    }

    /// <summary>
    /// Gets or sets the IsAutoHide property.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public bool IsAutoHide
    {
        get { return m_isAutoHide; }
        set {    m_isAutoHide = value;}
    }

    /// <summary>
    /// Gets or sets the selected DLDockItem object in the DLDockContainer object.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public DLDockItem SelectedItem
    {
        get { return m_selectedItem; }
        set 
        {
            // With a parent, every other child is hidden so that only the selected item stays
            // visible. Without a parent, the visibility of the children is left as it is.
            if (this.Parent != null)
            {
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl != value)
                    {
                        ctrl.Visible = false;
                    }
                }
            }
            m_selectedItem = value;
            // A null value clears the selection without showing anything, but Calculate still
            // runs.
            if (value != null)
            {
                value.Visible = true;
                this.Invalidate();
            }
            Calculate();
        }
    }

    internal Rectangle SplitterRectangle
    {
        get
        {
            return m_splitterRectangle;
        }
    }

    internal Rectangle CaptionRectangle
    {
        get { return m_captionRectangle; }
    }

    internal int HeaderHeight
    {
        get 
        {
            // Header height is the header font's line height times 1.5, converted with
            // Convert.ToInt32, which rounds halves to even. A 13-pixel font gives 19.5 and then
            // 20; a 15-pixel font gives 22.5 and then 22.
            return Convert.ToInt32(m_manager.DockContainerStyle.HeaderStyle.TextStyle.Font.Height * 1.5);
        }
    }

    internal Rectangle ContainerRectangle
    {
        get { return m_containerRectangle; }
    }

    internal Rectangle ButtonsRectangle
    {
        get { return m_buttonsRectangle; }
    }

    internal int HideSize
    {
        get
        {
            // Zero unless auto-hide is on, so the auto-hide bar takes no space in Calculate.
            if (!IsAutoHide)
                return 0;
            return DefaultAutoHideHeight;
        }
    }

    internal int ButtonsSize
    {
        get
        {
            // Recomputed on every read, which creates a Graphics and measures the captions of the
            // items.
            return CalculateCaptionAreaHeight();
        }
    }

    /// <summary>
    /// Finds the tab strip height: the largest of 24, each measured caption text height and each
    /// caption image height scaled by the mirror factor, plus 4. Text is measured only for items
    /// that have a caption image. With a mirror size of 50 the factor is 1.5, so a 20-pixel image
    /// gives 30 and the method returns 34.
    /// </summary>
    internal int CalculateCaptionAreaHeight()
    {
        int height = DefaultButtonsHeight;

        Graphics g = this.CreateGraphics();

        float size = 1f;
        // The mirror effect draws a reflection below the image, so the image height grows by
        // MirrorSize percent.
        if (DockManager.DockContainerStyle.CaptionStyle.ImageStyle.ImageEffect == ImageEffect.Mirror)
            size += DockManager.DockContainerStyle.CaptionStyle.ImageStyle.MirrorSize / 100f;

        foreach (Control ctrl in this.Controls)
        {
            if (ctrl is DLDockItem)
            {
                DLDockItem di = (DLDockItem)ctrl;
                if (di.CaptionImage.HasImage)
                {
                    
                    SizeF size_text = DockManager.DockContainerStyle.CaptionStyle.TextStyle.MeasureStringWithText(
                        g, this.RightToLeft, (di).Text);

                    if (size_text.ToSize().Height > height)
                        height = ((SizeF)size_text).ToSize().Height;

                    int h = 0;

                    if (di.CaptionImage.HasImage)
                    {
                        h = Convert.ToInt32(di.CaptionImage.GetImage().Height * size);
                        if (h > height)
                            height = h;
                    }
                }
            }
        }

        // The Graphics comes from CreateGraphics and is released here.
        g.Dispose();

        return height + 4;
    }

    internal int FloatingFormWidth
    {
        get { return m_floatingFormWidth; }
    }

    internal int FloatingFormHeight
    {
        get { return m_floatingFormHeight; }
    }


    internal Form LastDockForm
    {
        get { return m_lastDockForm; }
        set { m_lastDockForm = value; }
    }

    internal bool IsCloseButtonHover
    {
        get { return m_isCloseButtonHover; }
        set
        {
            // Tooltip work happens only when the hover state really changes and the manager has a
            // RichToolTip. The field itself is updated in every case.
            if (DockManager.RichToolTip != null && m_isCloseButtonHover != value)
            {
                if (value)
                {
                    // Entering shows the close tooltip after its delay, unless the tooltip is
                    // disabled or already showing. Leaving hides it if it is showing.
                    if (DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.CloseButtonToolTip.Enabled
                        && !DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.CloseButtonToolTip.IsToolTipShowing)
                        DockManager.RichToolTip.ShowWithDelay(
                            DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.CloseButtonToolTip,
                            Cursor.Position);
                }
                else
                {
                    if (DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.CloseButtonToolTip.Enabled
                        && DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.CloseButtonToolTip.IsToolTipShowing)
                        DockManager.RichToolTip.Hide(
                            DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.CloseButtonToolTip);                            
                }
            }
            m_isCloseButtonHover = value;
        }
    }

    internal bool IsAutoHideButtonPressed
    {
        get { return m_isAutoHideButtonPressed; }
        set { m_isAutoHideButtonPressed = value; }
    }
    
    internal bool IsCloseButtonPressed
    {
        get { return m_isCloseButtonPressed; }
        set { m_isCloseButtonPressed = value; }
    }

    internal bool IsSelected
    {
        get { return m_isSelected; }
        set { m_isSelected = value; }
    }

    internal bool IsAutoHideButtonHover
    {
        get { return m_isAutoHideButtonHover; }
        set
        {
            // The pinned or unpinned tooltip is chosen from the current pinned state, so its text
            // matches the action the button would take.
            if (DockManager.RichToolTip != null && m_isAutoHideButtonHover != value)
            {
                if (value)
                {
                    if (PIsPinned)
                    {
                        if(DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinnedButtonToolTip.Enabled
                            && !DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinnedButtonToolTip.IsToolTipShowing)
                            DockManager.RichToolTip.ShowWithDelay(
                                DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinnedButtonToolTip,
                                Cursor.Position);
                        
                    }
                    else
                    {
                        if (DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinButtonToolTip.Enabled
                            && !DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinButtonToolTip.IsToolTipShowing)
                            DockManager.RichToolTip.ShowWithDelay(
                                DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinButtonToolTip,
                                Cursor.Position);
                    }
                }
                else
                {
                    if (PIsPinned)
                    {
                        if (DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinnedButtonToolTip.Enabled
                            && DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinnedButtonToolTip.IsToolTipShowing)
                            DockManager.RichToolTip.Hide(
                                DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinnedButtonToolTip);
                    }
                    else
                    {
                        if (DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinButtonToolTip.Enabled
                            && DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinButtonToolTip.IsToolTipShowing)
                            DockManager.RichToolTip.Hide(
                                DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinButtonToolTip);    
                    }
                }
            }
            m_isAutoHideButtonHover = value;
        }
    }

    internal Size CollapsedSize
    {
        get { return m_collapsedSize; }
        set { m_collapsedSize = value; }
    }

    internal FloatingForm FloatingForm
    {
        get { return m_floatingForm; }
        set { m_floatingForm = value; }
    }

    internal Rectangle AutoHideButtonBounds
    {
        get
        {
            Rectangle rect = CloseButtonRectangle;

            // The pin button is 20 pixels wide and sits directly left of the close button. It
            // steps 21 pixels left when the close button is shown and 20 when it is hidden. With a
            // 200-pixel caption at x 0 and the close button shown, the close button starts at 177
            // and the pin button at 156.
            rect = new Rectangle(rect.X, rect.Y, 20, rect.Height);

            if (SelectedItem != null)
                if (SelectedItem.ShowClose)
                    rect.X -= 21;
                else
                    rect.X -= 20;
            return rect;
        }
    }

    internal Rectangle CloseButtonRectangle
    {
        get
        {
            Rectangle rect = CaptionRectangle;

            // The close button is 20 by 15, placed 3 pixels in from the caption's right edge and
            // centred vertically. A caption 20 high at y 0 and 200 wide gives (177, 2, 20, 15).
            rect = new Rectangle(rect.Right - 20 - 3, rect.Y + (rect.Height - 15) / 2, 20, 15);

            // A hidden close button collapses to zero width at the right edge. The pin button then
            // moves to 177 (197 minus 20), and hit tests against the close button can no longer
            // succeed.
            if (SelectedItem != null && SelectedItem.ShowClose == false)
            {    
                rect.X = CaptionRectangle.Right - 3;
                rect.Width = 0; 
            }
            return rect;
        }
    }

    internal Rectangle AutoHideBarBounds
    {
        get
        {
            // Strip of HideSize pixels along the docked edge. Right, Fill and None all fall to the
            // right-edge default. Outside auto-hide the strip has zero thickness.
            int hideSize = HideSize;
            if (!IsAutoHide)
                hideSize = 0;
            switch (Dock)
            {
                case DockStyle.Top:
                    return new Rectangle(0, 0, this.Width, hideSize);
                case DockStyle.Bottom:
                    return new Rectangle(0, this.Height - hideSize, this.Width, hideSize);
                case DockStyle.Left:
                    return new Rectangle(0, 0, hideSize, this.Height);
				default:
                    return new Rectangle(this.Width - hideSize, 0, hideSize, this.Height);
            }
        }
    }
#endregion   

#region Methods
    
    /// <summary>
    /// Closes one item after a cancellable Closing event. A non-cancelled item is recorded once in
    /// ClosedContainers. In a floating container the item is removed, and the container disappears
    /// with its last item. In a docked container with more than one child only the item is removed.
    /// Otherwise the whole container is removed from its parent with the item still inside. Closed
    /// is raised in every non-cancelled case.
    /// </summary>
    internal void DoClose(DLDockItem item)
    {
        System.ComponentModel.CancelEventArgs ce = new CancelEventArgs(false);
        // Handlers can set Cancel to keep the item open, in which case nothing is changed.
        item.InvokeClosing(ce);
        
        if (!ce.Cancel)
        {
            if (!DockManager.ClosedContainers.Contains(item))
                DockManager.ClosedContainers.Add(item);

            if (m_floatingForm != null)
            {
                this.Controls.Remove(item);
                if (this.Controls.Count == 0)
                {
                    // An emptied floating container is dropped from the manager's floating list
                    // and from its form.
                    DockManager.FloatingContainers.Remove(this);
                    this.Parent.Controls.Remove(this);
                }
                
                item.InvokeClosed(EventArgs.Empty);
                // Removing the item can change the layout of other containers, so all top-level
                // containers are recalculated.
                CalculateAll();
            }
            else if (this.Controls.Count > 1 && item != null)
            {
                this.Controls.Remove(item);
                item.InvokeClosed(EventArgs.Empty);
                this.Invalidate();
            }
            else
            {
                if (this.Parent != null)
                    this.Parent.Controls.Remove(this);
                item.InvokeClosed(EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Applies a drop whose target and side were stored in DockForm. A tab drag out of a container
    /// with more than one child moves only the selected item, through a new container; anything
    /// else moves this container. A Form target is docked along DockForm.DockType. Any other target
    /// is treated as a DLDockContainer and joined with CenterPopElement.None.
    /// </summary>
    internal void Docking()
    {
        if (m_isDockingControl && this.Controls.Count > 1)
        {
            if (DockForm.ControlToDock is Form)
            {
                DoDockItemToForm(SelectedItem,
                                (DockForm.ControlToDock as Form), DockForm.DockType);
            }
            else
            {
                DoDockItemToContainer(DockForm.ControlToDock as DLDockContainer);
            }
        }
        else
        {
            if (DockForm.ControlToDock is Form)
            {
                DoDockContainerToForm((Form)DockForm.ControlToDock, DockForm.DockType);
            }
            else
            {
                DoDockContainerToContainer(
                    DockForm.ControlToDock as DLDockContainer, CenterPopElement.None);
            }
        }
        // The layout of every top-level container is redone after the move.
        CalculateAll();
    }

    /// <summary>
    /// Recalculates only the DLDockContainer controls that are direct children of the manager's
    /// parent; containers nested inside DLDockWindow controls are not reached by this loop. Does
    /// nothing without a manager or when the manager has no parent.
    /// </summary>
    internal void CalculateAll()
    {
        if (m_manager != null && m_manager.Parent != null)
        {
            foreach (Control ctrl in m_manager.Parent.Controls)
            {
                if (ctrl is DLDockContainer)
                {
                    ((DLDockContainer)ctrl).Calculate();
                }
            }
        }
    }

    /// <summary>
    /// Turns Dock into DockPadding values and the four rectangles. The padding reserves space so
    /// the filled child item sits inside the header, tab strip, splitter and auto-hide bar. Does
    /// nothing while DockManager is null, which is the case during construction without a manager.
    /// </summary>
    internal void Calculate()
    {
        try
        {
            if (DockManager != null)
            {
                // Refresh repaints at once, before the rectangles below are rebuilt.
                this.Refresh();
                int captionHeight = HeaderHeight;

                // A floating container reserves only one pixel above the item instead of a full
                // header.
                if (m_floatingForm != null)
                    captionHeight = 1;

                int buttonsSize = ButtonsSize;

                // When the container is pinned, the tab strip collapses to one pixel.
                if (PIsPinned)
                    buttonsSize = 1;

                switch (Dock)
                {
                    // Top docking puts the auto-hide bar and the header at the top and the tab
                    // strip just above the splitter at the bottom. With Width 300, Height 200, no
                    // auto-hide, a 20-pixel header and a 28-pixel strip: splitter (0,197,300,3),
                    // caption (0,0,300,20), container (0,0,300,197), strip (0,169,300,28), padding
                    // 20 on top and 31 at the bottom.
                    case DockStyle.Top:
                        this.DockPadding.Left = 1;
                        this.DockPadding.Right = 1;
                        this.DockPadding.Top = HideSize + captionHeight;
                        this.DockPadding.Bottom = DefaultSplitterSize + buttonsSize;

                        m_splitterRectangle = new Rectangle(0, this.Height - DefaultSplitterSize, this.Width, DefaultSplitterSize);
                        m_captionRectangle = new Rectangle(0, HideSize, this.Width, HeaderHeight);
                        m_containerRectangle = new Rectangle(0, HideSize, this.Width, this.Height - DefaultSplitterSize - HideSize);
                        m_buttonsRectangle = new Rectangle(0, this.Height - buttonsSize - DefaultSplitterSize, this.Width - HideSize, buttonsSize);

                        break;
                    // Bottom docking mirrors Top: the splitter takes the first 3 pixels and the
                    // header sits just below it.
                    case DockStyle.Bottom:
                        this.DockPadding.Left = 1;
                        this.DockPadding.Right = 1;
                        this.DockPadding.Top = DefaultSplitterSize + captionHeight;
                        this.DockPadding.Bottom = HideSize + buttonsSize;

                        m_splitterRectangle = new Rectangle(0, 0, this.Width, DefaultSplitterSize);
                        m_captionRectangle = new Rectangle(0, DefaultSplitterSize, this.Width, HeaderHeight);
                        m_containerRectangle = new Rectangle(0, DefaultSplitterSize, this.Width, this.Height - DefaultSplitterSize - HideSize);
                        m_buttonsRectangle = new Rectangle(0, this.Height - buttonsSize, this.Width - HideSize, buttonsSize);

                        break;
                    // Left docking puts the auto-hide bar on the left and the splitter on the
                    // right edge; the caption and the strip are narrowed by both.
                    case DockStyle.Left:
                        this.DockPadding.Left = HideSize + 1;
                        this.DockPadding.Right = 4;
                        this.DockPadding.Top = captionHeight;
                        this.DockPadding.Bottom = buttonsSize;

                        m_splitterRectangle = new Rectangle(this.Width - DefaultSplitterSize, 0, DefaultSplitterSize, this.Height);
                        m_captionRectangle = new Rectangle(HideSize, 0, this.Width - DefaultSplitterSize - HideSize, HeaderHeight);
                        m_containerRectangle = new Rectangle(HideSize, 0, this.Width - DefaultSplitterSize - HideSize, this.Height);
                        m_buttonsRectangle = new Rectangle(0, this.Height - buttonsSize, this.Width - DefaultSplitterSize - HideSize, buttonsSize);

                        break;
                    // Right docking puts the splitter on the left edge and the auto-hide bar on
                    // the right.
                    case DockStyle.Right:
                        this.DockPadding.Left = 4;
                        this.DockPadding.Right = HideSize + 1;
                        this.DockPadding.Top = captionHeight;
                        this.DockPadding.Bottom = buttonsSize;

                        m_splitterRectangle = new Rectangle(0, 0, DefaultSplitterSize, this.Height);
                        m_captionRectangle = new Rectangle(DefaultSplitterSize, 0, this.Width - DefaultSplitterSize - HideSize, HeaderHeight);
                        m_containerRectangle = new Rectangle(DefaultSplitterSize, 0, this.Width - DefaultSplitterSize - HideSize, this.Height);
                        m_buttonsRectangle = new Rectangle(DefaultSplitterSize, this.Height - buttonsSize, this.Width - DefaultSplitterSize - HideSize, buttonsSize);

                        break;
                    // Fill gets a zero-width splitter, so the splitter can never be hit and no
                    // resize is offered.
                    case DockStyle.Fill:
                        this.DockPadding.Left = 1;
                        this.DockPadding.Right = 1;
                        this.DockPadding.Top = captionHeight;
                        this.DockPadding.Bottom = buttonsSize;

                        m_splitterRectangle = new Rectangle(0, 0, 0, this.Height);
                        m_captionRectangle = new Rectangle(0, 0, this.Width, HeaderHeight);
                        m_containerRectangle = new Rectangle(0, 0, this.Width, this.Height);
                        m_buttonsRectangle = new Rectangle(0, this.Height - buttonsSize, this.Width, buttonsSize);

                        break;
                    // An undocked container, as in a floating form, also gets no splitter and only
                    // one pixel of bottom padding.
                    case DockStyle.None:
                        this.DockPadding.Left = 1;
                        this.DockPadding.Right = 1;
                        this.DockPadding.Top = captionHeight;
                        this.DockPadding.Bottom = 1;

                        m_splitterRectangle = new Rectangle(0, 0, 0, this.Height);
                        m_captionRectangle = new Rectangle(0, 0, this.Width, HeaderHeight);
                        m_containerRectangle = new Rectangle(0, 0, this.Width, this.Height);
                        m_buttonsRectangle = new Rectangle(0, this.Height - buttonsSize, this.Width, buttonsSize);

                        break;
                }

                // Hides the first visible item that is not the selected one and shows the selected
                // item again. The loop stops after that first swap.
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl is DLDockItem)
                    {
                        if (ctrl.Visible && SelectedItem != ctrl)
                        {
                            ctrl.Visible = false;
                            m_selectedItem = SelectedItem;
                            m_selectedItem.Visible = true;
                            break;
                        }
                    }
                }

                this.UpdateStyles();
            }
        }
        #pragma warning disable 168
        catch(Exception ex)
        {
        }
        #pragma warning restore 168
    }

    /// <summary>
    /// Lower limit handed to the overlay splitter during a resize.
    /// </summary>
    private int GetMinimumSize()
    {
        return 15;
    }

    /// <summary>
    /// Upper limit for a resize: the parent's height for Top and Bottom docking, its width
    /// otherwise, minus 25 pixels. In a parent 600 pixels wide, a Left container can grow to 575.
    /// </summary>
    private int GetMaximumSize()
    {
        if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
        {
            return this.Parent.Height - 25;
        }
        return this.Parent.Width - 25;
    }

    /// <summary>
    /// Width of one tab: the text-and-image content width from the caption text style, plus half
    /// the caption font height as spacing.
    /// </summary>
    private int GetCaptionWidth(Graphics g, DLDockItem control)
    {
        int width = 0;

        Size size = Size.Empty;
        if (control.CaptionImage.HasImage)
            size = control.CaptionImage.GetImage().Size;

        width = DockManager.DockContainerStyle.CaptionStyle.TextStyle.CalculateTextImageContentSize(
            g, control.Text, size,
            this.RightToLeft).Width +
            (DockManager.DockContainerStyle.CaptionStyle.TextStyle.Font.Height / 2);
        return width;
    }

    /// <summary>
    /// Sum of all tab widths before scaling. GetCaptionRectangle compares it with the space
    /// available.
    /// </summary>
    private int GetTotalCaptionWidth(Graphics g)
    {
        int width = 0;
        foreach (Control ctrl in this.Controls)
        {
            if (ctrl is DLDockItem)
                width += GetCaptionWidth(g, ((DLDockItem)ctrl));
        }
        return width;
    }

    private void InvalidateAutoHideBar()
    {
        // Invalidates only when the bar has both dimensions, so nothing is repainted outside
        // auto-hide mode, where HideSize is 0.
        if (AutoHideBarBounds.Width != 0)
        {
            if (this.AutoHideBarBounds.Height != 0)
                this.Invalidate(this.AutoHideBarBounds);
        }
    }

    /// <summary>
    /// The splitter cursor follows the docking axis. Pinned containers, and Fill or None docking,
    /// get the default cursor.
    /// </summary>
    private Cursor GetResizeCursor()
    {
        if (!IsPinned)
        {
            switch (Dock)
            {
                case DockStyle.Left:
                case DockStyle.Right:
                    return Cursors.VSplit;
                case DockStyle.Top:
                case DockStyle.Bottom:
                    return Cursors.HSplit;
            }
        }
        return Cursors.Default;
    }

    /// <summary>
    /// Tab hit test that works only in auto-hide mode. Outside it the method returns null, which
    /// makes SelectControl do nothing.
    /// </summary>
    private DLDockItem GetControlAt(int x, int y, Graphics g)
    {
        if (IsAutoHide)
        {
            foreach (DLDockItem ctrl in this.Controls)
            {
                if (GetAutoHideControlBounds(ctrl, g).Contains(x, y))
                    return ctrl;
            }
        }
        return null;
    }

    /// <summary>
    /// Hit-tests the tab strip by rebuilding the caption rectangle of each item. Returns the first
    /// item whose tab contains the client point, or null. The Graphics is created from the handle
    /// and released by the using block.
    /// </summary>
    internal DLDockItem GetDockItemAt(int x, int y)
    {
        using (Graphics g = Graphics.FromHwnd(this.Handle))
        {
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is DLDockItem)
                {
                    DLDockItem control = (DLDockItem)ctrl;

                    Rectangle rect = GetCaptionRectangle(g, control);
                    if (rect.Contains(x, y))
                        return control;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Selects the tab under the point and lays out all top-level containers again. Nothing happens
    /// when no tab is found there.
    /// </summary>
    private void SelectControl(int x, int y, Graphics g)
    {
        DLDockItem ctrl = GetControlAt(x, y, g);
        if (ctrl != null)
        {
            SelectedItem = ctrl;
            CalculateAll();
        }
    }

    /// <summary>
    /// Closes the selected item without raising Closing or Closed. In a docked container the item
    /// is removed and recorded, and the first remaining child becomes selected; when none remains,
    /// the container leaves its parent and emptied DLDockWindow ancestors are disposed. In a
    /// floating container every DLDockItem is only added to ClosedContainers.
    /// </summary>
    internal void CloseSelectedItem()
    {
        if (this.FloatingForm == null)
        {
            this.Controls.Remove(SelectedItem);
            DockManager.ClosedContainers.Add(SelectedItem);

            if (this.Controls.Count > 0)
            {
                if (this.Controls.Count != 0)
                    SelectedItem = this.Controls[0] as DLDockItem;                
            }
            else
            {
                // The old parent is kept before detaching, because DisposeParentRecursive starts
                // from it.
                Control parent = this.Parent;
                this.Parent = null;
                DisposeParentRecursive(parent);
            }
        }
        else
        {
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is DLDockItem)
                {
                    DockManager.ClosedContainers.Add(ctrl);
                }
            }
        }
    }

    /// <summary>
    /// Walks up from a control through its DLDockWindow parents. Each window whose ShouldDisposed
    /// is true is removed from its parent and then disposed, or destroyed through the designer host
    /// in design mode. The parent is read first because removal clears it.
    /// </summary>
    private void DisposeParentRecursive(Control MyControl)
    {
        Control parent = MyControl.Parent;
        if (MyControl is DLDockWindow)
        {
            if (((DLDockWindow)MyControl).ShouldDisposed)
            {
                if (MyControl.Parent != null)
                    MyControl.Parent.Controls.Remove(MyControl);
                if (DockManager.IsDesignMode())
                    DockManager.DesignerHost.DestroyComponent(MyControl);
                else
                    MyControl.Dispose();
            }
        }
        if (parent is DLDockWindow)
        {
            DisposeParentRecursive(parent);
        }
    }
    /// <summary>
    /// Adds this container to a form, lays it out and clears LastDockForm, since the container no
    /// longer floats.
    /// </summary>
    internal void DoDockContainer(Form dockform)
    {
        dockform.Controls.Add(this);
        Calculate();
        this.Focus();
        LastDockForm = null;
    }

    /// <summary>
    /// Docks one item to a form edge: the item is moved into a new container without a floating
    /// form, and that container is then docked along dockType.
    /// </summary>
    internal void DoDockItemToForm(DLDockItem dockItem, Form form, DockStyle dockType)
    {
        // Passing Rectangle.Empty and false creates no form; the new container is only registered
        // in FloatingContainers until it is docked.
        DLDockContainer dt = DoUndockItem(dockItem, Rectangle.Empty, false, null);
        dt.AlternateDockStyle = dockType;
        dt.DoDockContainerToForm(form, dockType);
        dt.Focus();
    }

    /// <summary>
    /// Moves only the selected item into a new container and joins that container with the target,
    /// using CenterPopElement.None.
    /// </summary>
    internal void DoDockItemToContainer(DLDockContainer dockConatiner)
    {
        DLDockContainer dz = DoUndockItem(this.SelectedItem, Rectangle.Empty, false, this.Parent);
        dz.DoDockContainerToContainer(dockConatiner, CenterPopElement.None);
    }

    /// <summary>
    /// Joins this container with a target container. For Inner, or when the centre indicator is
    /// over a form, all items move into the target as tabs and this container leaves its parent.
    /// For a side element, a new DLDockWindow takes the target's bounds, dock and alternate style;
    /// the target fills it and this container takes half of it on the chosen side.
    /// </summary>
    internal void DoDockContainerToContainer(DLDockContainer dockContainer, CenterPopElement element)
    {
        // The centre indicator is read even when element is None, because its OverDockForm decides
        // between merging and splitting.
        PopUpControlCenter pc = DropManager.PopCenter.Content as PopUpControlCenter;
         
        if (element == CenterPopElement.Inner || pc.OverDockForm != null)
        {
            ArrayList rs = new ArrayList();
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is DLDockItem)
                    rs.Add(ctrl);
            }

            // AddRange takes the controls out of this container, since a control has only one
            // parent.
            dockContainer.Controls.AddRange((Control[])rs.ToArray(typeof(Control)));
            dockContainer.Calculate();
            if (this.Parent != null)
                this.Parent.Controls.Remove(this);
        }
        else
        {
            DLDockContainer dc = this;

            DLDockWindow dw;
            if (DockManager.IsDesignMode())
            {
                dw = (DLDockWindow)DockManager.DesignerHost.CreateComponent(typeof(DLDockWindow));
                dw.DockManager = DockManager;
                dc = (DLDockContainer)DockManager.DesignerHost.CreateComponent(typeof(DLDockContainer));
                dc.DockManager = DockManager;
                dc.Guid = Guid;
                ArrayList rs = new ArrayList();
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl is DLDockItem)
                        rs.Add(ctrl);
                }
                dc.Controls.AddRange((Control[])rs.ToArray(typeof(Control)));
            }
            else
            {
                dw = new DLDockWindow(DockManager);
            }

            Control parent = dockContainer.Parent;

            // The window inherits the target's place in the layout before the target is moved into
            // it.
            dw.Bounds = dockContainer.Bounds;
            dw.Dock = dockContainer.Dock;
            dw.AlternateDockStyle = dockContainer.AlternateDockStyle;

            int index = 0;
            if (parent != null)
            {
                parent.SuspendLayout();
                // The target's z-order index is captured so the window can take the same position.
                // WinForms docks siblings in z-order, so this keeps the window where the target
                // was.
                index = parent.Controls.GetChildIndex(dockContainer);
            }

            // Static flag that is raised while controls are moved between parents and lowered
            // after the move.
            DLDockWindow._lockRemove = true;

            if (element == CenterPopElement.Top)
            {
                // Top splits vertically: the target fills the lower area and the moving container
                // docks at the top with half the height. For a 400-pixel window that is 200 pixels
                // and a ratio of 0.5.
                dw.DockOrientation = DockOrientations.Vertical;
                dw.Controls.Add(dockContainer);
                dockContainer.Dock = DockStyle.Fill;
                dockContainer.AlternateDockStyle = DockStyle.Bottom;
                dw.Controls.Add(dc);
                dc.Dock = DockStyle.Top;
                dc.AlternateDockStyle = DockStyle.Top;
                dc.Height = dw.Height / 2;
                dc.ContainerSizeRatio = 0.5f;
                parent.Controls.Add(dw);
            }
            else if (element == CenterPopElement.Bottom)
            {
                // Bottom mirrors Top, with the moving container below the target.
                dw.DockOrientation = DockOrientations.Vertical;
                dw.Controls.Add(dockContainer);
                dockContainer.Dock = DockStyle.Fill;
                dockContainer.AlternateDockStyle = DockStyle.Top;
                dw.Controls.Add(dc);
                dc.Dock = DockStyle.Bottom;
                dc.AlternateDockStyle = DockStyle.Bottom;
                dc.Height = dw.Height / 2;
                dc.ContainerSizeRatio = 0.5f;
                parent.Controls.Add(dw);
            }
            else if (element == CenterPopElement.Left)
            {
                // Left and Right split horizontally and give the moving container half the window
                // width.
                dw.DockOrientation = DockOrientations.Horizontal;
                dw.Controls.Add(dockContainer);
                dockContainer.Dock = DockStyle.Fill;
                dockContainer.AlternateDockStyle = DockStyle.Right;
                dw.Controls.Add(dc);
                dc.Dock = DockStyle.Left;
                dc.AlternateDockStyle = DockStyle.Left;
                dc.Width = dw.Width / 2;
                dc.ContainerSizeRatio = 0.5f;
                parent.Controls.Add(dw);
            }
            else if (element == CenterPopElement.Right)
            {
                dw.DockOrientation = DockOrientations.Horizontal;
                // For Right the window is added to the parent before its children rather than
                // after them.
                parent.Controls.Add(dw);
                dw.Controls.Add(dockContainer);
                dockContainer.Dock = DockStyle.Fill;
                dockContainer.AlternateDockStyle = DockStyle.Left;
                dw.Controls.Add(dc);
                dc.Dock = DockStyle.Right;
                dc.AlternateDockStyle = DockStyle.Right;
                dc.Width = dw.Width / 2;
                dc.ContainerSizeRatio = 0.5f;
            }

            if (parent != null)
            {
                // Restores the captured z-order, so the docking order among the parent's children
                // is unchanged.
                parent.Controls.SetChildIndex(dw, index);
                // When the parent is itself a split window, the first other IPinLayout child gets
                // the alternate dock style opposite to the new window's, so the two halves of that
                // parent stay on opposite sides.
                if (parent is DLDockWindow)
                {
                    foreach (Control ctrl in parent.Controls)
                    {
                        if (!ctrl.Equals(dw))
                        {
                            if (ctrl is IPinLayout)
                            {
                                switch (dw.AlternateDockStyle)
                                {
                                    case DockStyle.Top:
                                        ((IPinLayout)ctrl).AlternateDockStyle = DockStyle.Bottom;
                                        break;
                                    case DockStyle.Bottom:
                                        ((IPinLayout)ctrl).AlternateDockStyle = DockStyle.Top;
                                        break;
                                    case DockStyle.Left:
                                        ((IPinLayout)ctrl).AlternateDockStyle = DockStyle.Right;
                                        break;
                                    case DockStyle.Right:
                                        ((IPinLayout)ctrl).AlternateDockStyle = DockStyle.Left;
                                        break;
                                }
                                break;
                            }
                        }
                    }
                }
                parent.ResumeLayout(true);
            }

            DLDockWindow._lockRemove = false;
            
            dockContainer.Calculate();
            // The joined container no longer floats.
            DockManager.FloatingContainers.Remove(dc);
        }

        // In design mode a container left without a parent is destroyed through the designer host.
        if (this.Parent == null)
        {
            if (DockManager.IsDesignMode())
                DockManager.DesignerHost.DestroyComponent(this);
        }
        this.Focus();
    }

    /// <summary>
    /// Docks along a form edge. It creates an empty container docked with dockType at 200 by 150
    /// with ratio 0.5, copies this container's Guid to it, and then hands this container's items to
    /// it through DoDockContainerToContainer.
    /// </summary>
    internal void DoDockContainerToForm(Form form, DockStyle dockType)
    {
        DLDockContainer dockContainer = null;
        if (DockManager.IsDesignMode())
        {
            dockContainer = (DLDockContainer)DockManager.DesignerHost.CreateComponent(typeof(DLDockContainer));
            dockContainer.DockManager = DockManager;
        }
        else
            dockContainer = new DLDockContainer(DockManager);

        dockContainer.Width = FloatingFormWidth;
        dockContainer.Height = FloatingFormHeight / 2;
        dockContainer.ContainerSizeRatio = 0.5f;
        dockContainer.Dock = dockType;
        dockContainer.AlternateDockStyle = dockType;
        dockContainer.LastDockForm = null;
        dockContainer.Guid = Guid;
        form.Controls.Add(dockContainer);
        // In WinForms docking, index 0 is laid out last, so the new container takes its edge
        // inside the space left by the controls already docked.
        form.Controls.SetChildIndex(dockContainer, 0);
        // A Fill item placed directly on the form is moved back to index 0. It is then laid out
        // after the new container and still fills what remains.
        foreach (Control ctrl in form.Controls)
        {
            if (ctrl is DLDockItem)
            {
                if (ctrl.Dock == DockStyle.Fill)
                {
                    form.Controls.SetChildIndex(ctrl, 0);
                    break;
                }
            }
        }
        DoDockContainerToContainer(dockContainer, CenterPopElement.None);
    }

    /// <summary>
    /// Overload that shows the new floating form at once.
    /// </summary>
    internal void DoUndockContainer(Rectangle rect, bool createForm)
    {
        DoUndockContainer(rect, createForm, true);
    }

    /// <summary>
    /// Turns this container into a floating one. With createForm it builds a FloatingForm, owned by
    /// LastDockForm or, on the first float, by the manager's form; it then detaches the container
    /// from its parent and disposes emptied DLDockWindow ancestors. The container is added to
    /// FloatingContainers even when no form is created. Passing false for showForm lets callers
    /// position the form before showing it.
    /// </summary>
    internal void DoUndockContainer(Rectangle rect, bool createForm, bool showForm)
    {
        rect.Size = new Size(FloatingFormWidth, FloatingFormHeight);

        if (createForm)
        {
            FloatingForm form = new FloatingForm(this);

            // Only the first float records the owner form and the dock value; later floats reuse
            // the stored form as owner.
            if (this.LastDockForm == null)
            {
                if (DockManager.Parent.FindForm() != null)
                {
                    DockManager.Parent.FindForm().AddOwnedForm(form);
                    LastDockForm = DockManager.Parent.FindForm();
                }
                LastDock = this.Dock;
            }
            else
            {
                LastDockForm.AddOwnedForm(form);
            }

            Control parent = Parent;
            this.Parent = null;

            if (parent != null)
                DisposeParentRecursive(parent);

            // A rectangle whose Left is -1 centres the form on screen; any other value places it
            // at the rectangle's location.
            if (rect.Left == -1)
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ClientSize = new Size(rect.Width, rect.Height);
            }
            else
            {
                form.Location = rect.Location;
                form.ClientSize = new Size(rect.Width, rect.Height);
            }

            form.Controls.Add(this);
            if (showForm)
                form.Show();
        }
        DockManager.FloatingContainers.Add(this);
        Calculate();
        this.Focus();
    }

    internal DLDockContainer DoUndockItem(DLDockItem dockItem, Rectangle rect, bool createForm, Control parent)
    {
        return DoUndockItem(dockItem, rect, createForm, parent, true);
    }

    /// <summary>
    /// Moves one item into a new container and floats that container. If this container is left
    /// without items, it is destroyed in design mode or removed from its parent; otherwise its
    /// first remaining DLDockItem becomes selected. Returns the new container.
    /// </summary>
    internal DLDockContainer DoUndockItem(DLDockItem dockItem, Rectangle rect, bool createForm, Control parent, bool showForm)
    {
        DLDockContainer dz = null;
        if (DockManager.IsDesignMode())
        {
            dz = (DLDockContainer)DockManager.DesignerHost.CreateComponent(typeof(DLDockContainer));
            dz.DockManager = DockManager;
        }
        else
            dz = new DLDockContainer(DockManager);

        // The new container inherits the owner form, so its own floating form and drop indicators
        // use the same form.
        dz.LastDockForm = LastDockForm;
        dz.Parent = null;
        // Adding the item to the new container removes it from this one.
        dz.Controls.Add(dockItem);
        dz.DoUndockContainer(rect, createForm, showForm);
        if (GetDockItemsCount() == 0 && this.Parent != null)
        {
            if (DockManager.IsDesignMode())
                DockManager.DesignerHost.DestroyComponent(this);
            else
                this.Parent.Controls.Remove(this);
        }

        if (this.Controls.Count != 0)
        {
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is DLDockItem)
                {
                    SelectedItem = ctrl as DLDockItem;
                    break;
                }
            }
        }
        return dz;
    }

    #endregion

#region CTORS

    public DLDockContainer()
        : this(null)
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Calculate and the drag logic stay inactive until a manager is present. A container built
    /// without one needs DockManager to be set afterwards.
    /// </summary>
    public DLDockContainer(DLDockManager manager)
    {
        m_manager = manager;
        this.InitializeComponent();
    }

    /// <summary>
    /// Sets up double-buffered user painting, a fresh Guid, Right docking, drop support and a 150
    /// by 150 size. The Calculate call here does nothing when no manager was given.
    /// </summary>
    private void InitializeComponent()
    {
        KWF1LicenseProvider.CheckLicense(typeof(DLDockContainer), this);

        this.Capture = false;

        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.SetStyle(ControlStyles.ContainerControl, false);

        PGuid = System.Guid.NewGuid().ToString();
        Dock = DockStyle.Right;
        AllowDrop = true;
        this.Size = new Size(150, 150);
        Calculate();
    }
#endregion
    
#region Rectangles
    /// <summary>
    /// Returns the bounds of a DLDockItem which are inside a AutoHideBar.
    /// </summary>
    /// <param name="dockItem">The DLDockItem object, whose bounds should be returned, because of autohiding.</param>
    /// <param name="g">A Graphics object of the DLDockContainer.</param>
    /// <returns>Returns a rectangle which contains the bound of a DLDockItem because of autohiding.</returns>
    internal Rectangle GetAutoHideControlBounds(DLDockItem dockItem, Graphics g)
    {
        int x = 0;
        int size = 0;

        Rectangle r;
        // The space available is the bar's height for side docking and its width for top and
        // bottom docking. This sets the scale for the tab widths.
        switch (Dock)
        {
            case DockStyle.Left:
            case DockStyle.Right:
                Rectangle bar = this.AutoHideBarBounds;
                size = bar.Height;
                break;
            case DockStyle.Top:
            case DockStyle.Bottom:
                size = AutoHideBarBounds.Width;
                break;
        }

        // Tabs are laid out in child order. Each one takes its scaled caption width minus 10, is
        // returned 5 pixels wider than that, and moves the next position on by 8 pixels more. A
        // tab measured at 60 is returned 55 wide, and the next tab starts 58 further on.
        foreach (DLDockItem ctrl in this.Controls)
        {
            r = GetCaptionRectangle(g, ctrl, size);
            r.Width -= 10;
            if (ctrl == dockItem)
            {
                switch (Dock)
                {
                    case DockStyle.Left:
                        // Side tabs are 20 pixels thick and run down the bar; top and bottom tabs
                        // are 20 high and run across it.
                        return new Rectangle(-1, x, 20, r.Width + 5);
                    case DockStyle.Right:
                        return new Rectangle(this.Width - 20, x, 20, r.Width + 5);
                    case DockStyle.Top:
                        return new Rectangle(x, -1, r.Width + 5, 20);
                    case DockStyle.Bottom:
                        return new Rectangle(x, this.Height - 20, r.Width + 5, 20);
                }
            }
            x += r.Width + 8;
        }

        // Empty when the item is not a child of this container, or when Dock is Fill or None.
        return Rectangle.Empty;

    }

    /// <summary>
    /// Overload that scales the tabs against the width of the tab strip.
    /// </summary>
    internal Rectangle GetCaptionRectangle(Graphics g, DLDockItem dockingControl)
    {
        return GetCaptionRectangle(g, dockingControl, 0);
    }

    /// <summary>
    /// Places one tab in the strip. Tabs start 2 pixels in and are laid out in child order. Except
    /// with None docking, every width is scaled by one factor when the total plus margins exceeds
    /// the space. With 200 pixels, x of 2 and 300 pixels of tabs, the factor is 200 / (300 + 4 +
    /// 5), about 0.65, so a 100-pixel tab becomes 64.
    /// </summary>
    private Rectangle GetCaptionRectangle(Graphics g, DLDockItem dockingControl, int size)
    {
        int x = 2 + ButtonsRectangle.X;
        int width = 10;

        int totalCaptionWidth = GetTotalCaptionWidth(g);

        // A size of 0 means the tab strip width is the limit.
        if (size == 0)
        {
            size = this.ButtonsRectangle.Width;
        }

        double r = 1.0;
        if (Dock != DockStyle.None)
        {
            if (totalCaptionWidth + x * 2 + DefaultCaptionHeight / 4 > size)
            {
                r = size / (totalCaptionWidth + x * 2.0d + DefaultCaptionHeight / 4.0d);
            }
        }

        foreach (Control ctrl in this.Controls)
        {
            if (ctrl is DLDockItem)
            {
                DLDockItem temp = (DLDockItem)ctrl;
                if (temp != dockingControl)
                {
                    x += (int)(GetCaptionWidth(g, temp) * r);
                }
                else
                {
                    width = (int)(GetCaptionWidth(g, temp) * r);
                    break;
                }
            }
        }
        // The height uses the recomputed caption area height rather than the strip rectangle,
        // which shrinks to one pixel when the container is pinned.
        return new Rectangle(x, ButtonsRectangle.Y, width, CalculateCaptionAreaHeight() - 4);
    }

    #endregion

#region OnPaint

    protected override void OnPaintBackground(PaintEventArgs e)
    {
        // All custom painting happens in the background pass; the tab strip is skipped while the
        // container is pinned.
        base.OnPaintBackground(e);

        Graphics g = e.Graphics;

        DrawSplitter(g);
        DrawHeader(g);

        if (!PIsPinned)
        {
            DrawCaptions(g);
        }
    }

    private bool GetHeaderFlashState()
    {
        // Important to lock!
        lock (MyFlashItems)
        {
            // The header flashes while any flash item is in its on phase.
            foreach (FlashItem item in MyFlashItems)
            {
                if (item.FlashState == true)
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Draws the header, the border and the header buttons for the selected item. Nothing is drawn
    /// without a selection or with an empty caption rectangle. A floating container gets only the
    /// border, with no header and no buttons.
    /// </summary>
    private void DrawHeader(Graphics g)
    {
        if (CaptionRectangle.Width > 0 && CaptionRectangle.Height > 0 && this.SelectedItem != null)
        {
            if (m_floatingForm == null)
            {
                ControlStates MyState = ControlStates.Normal;

                // Focus adds Hover to the state. An active flash replaces the whole state with
                // Flash.
                if (this.ContainsFocus)
                {
                    MyState |= ControlStates.Hover;
                }

                if (GetHeaderFlashState())
                {
                    MyState = ControlStates.Flash;
                }

                Rectangle rect = CaptionRectangle;
                // The text area excludes the visible buttons. In right-to-left layout the
                // shortened area is aligned to the caption's right edge instead of its left.
                int width = CaptionRectangle.Width;

                if (SelectedItem.ShowClose)
                    width -= CloseButtonRectangle.Width;

                if (SelectedItem.ShowPin)
                    width -= AutoHideButtonBounds.Width;

                if (RightToLeft == RightToLeft.Yes)
                {
                    rect.X += rect.Width - width;
                    rect.Width = width;
                }
                else
                {
                    rect.Width = width;
                }

                // An empty HeaderText falls back to CaptionText.
                string headerText = SelectedItem.HeaderText;
                if (headerText == string.Empty)
                    headerText = SelectedItem.CaptionText;

                m_manager.DockContainerStyle.DrawHeader(g, CaptionRectangle, rect, headerText, MyState);
            }

            // The border runs from the caption's top down to the control height minus the bottom
            // padding; it is one pixel taller when the container is pinned.
            Rectangle captionBorder
                = new Rectangle(CaptionRectangle.Left, CaptionRectangle.Top, CaptionRectangle.Width, this.Height - Padding.Bottom);

            if (PIsPinned)
            {
                captionBorder.Height += 1;
            }

            m_manager.DockContainerStyle.DrawBorder(g, captionBorder);

            if (m_floatingForm == null)
            {
                if (SelectedItem.ShowPin)
                    DrawHideButton(g);
                
                if (SelectedItem.ShowClose)
                    DrawCloseButton(g);
            }
        }
    }

    /// <summary>
    /// Draws the strip background, then the unselected tabs from the last child to the first, and
    /// the selected tab last so it paints over its neighbours. Flashing tabs use the Flash state;
    /// otherwise the selected tab uses Active.
    /// </summary>
    private void DrawCaptions(Graphics g)
    {
        if (ButtonsRectangle.Width > 0 && ButtonsRectangle.Height > 0)
        {
            m_manager.DockContainerStyle.DrawCaptionAreaBackground(g, ButtonsRectangle);

            for (int i = this.Controls.Count - 1; i >= 0; i--)
            {
                if (this.Controls[i] is DLDockItem)
                {
                    DLDockItem dockingControl = this.Controls[i] as DLDockItem;
                    if (dockingControl != SelectedItem)
                    {
                        if (dockingControl.IsFlashing)
                        {
                            m_manager.DockContainerStyle.DrawCaption(g, GetCaptionRectangle(g, dockingControl), dockingControl, ControlStates.Flash, false);
                            
                        }
                        else
                        {
                            m_manager.DockContainerStyle.DrawCaption(g, GetCaptionRectangle(g, dockingControl), dockingControl, ControlStates.Normal, false);
                        }

                    }
                }
            }

            if (SelectedItem != null)
            {
                if (SelectedItem.IsFlashing)
                {
                    m_manager.DockContainerStyle.DrawCaption(g, GetCaptionRectangle(g, SelectedItem), SelectedItem, ControlStates.Flash, false);
                }
                else
                {
                    m_manager.DockContainerStyle.DrawCaption(g, GetCaptionRectangle(g, SelectedItem), SelectedItem, ControlStates.Active, false);
                }
            }
        }
    }

    private void DrawSplitter(Graphics g)
    {
        m_manager.DockContainerStyle.DrawSplitter(g, SplitterRectangle);
    }

    /// <summary>
    /// Draws text rotated by angle around the centre of the rectangle. The clip is narrowed to the
    /// rectangle, the origin is moved to its centre and rotated. For angles between 45 and 135 or
    /// between 225 and 315 degrees, width and height are swapped so the text runs along the long
    /// side. The clip and the transform are restored afterwards.
    /// </summary>
    private void DrawString(Graphics graphics, string text, Font font, Brush brush, Rectangle layoutRectangle, StringFormat format, float angle)
    {
        if (angle != 0.0f)
        {
            Region oldClip = graphics.Clip;
            graphics.SetClip(layoutRectangle, CombineMode.Intersect);
            GraphicsState gs = graphics.Save();
            graphics.TranslateTransform(
                (float)(layoutRectangle.Left + (float)(layoutRectangle.Width / 2)),
                (float)(layoutRectangle.Top + (float)(layoutRectangle.Height / 2)));
            graphics.RotateTransform(angle);

            layoutRectangle.X = -layoutRectangle.Width / 2;
            layoutRectangle.Y = -layoutRectangle.Height / 2;

            Rectangle newRect = new Rectangle(layoutRectangle.X, layoutRectangle.Y, layoutRectangle.Width, layoutRectangle.Height);

            if ((angle > 45.0f && angle < 135.0f) || (angle > 225.0f && angle < 315.0f))
            {
                newRect = new Rectangle(layoutRectangle.Y, layoutRectangle.X, layoutRectangle.Height, layoutRectangle.Width);
            }

            graphics.DrawString(text, font, brush, newRect, format);
            graphics.Restore(gs);
            graphics.SetClip(oldClip, CombineMode.Replace);
        }
        else
        {
            graphics.DrawString(text, font, brush, layoutRectangle, format);
        }
    }

    private void DrawCloseButton(Graphics g)
    {
        ControlStates MyState = ControlStates.Normal;

        // Pressed takes priority over hover.
        if (IsCloseButtonPressed)
            MyState = ControlStates.Pressed;
        else if (IsCloseButtonHover)
            MyState = ControlStates.Hover;

        m_manager.DockContainerStyle.DrawHeaderButton(g, CloseButtonRectangle, DLHeaderButtonType.Close, MyState, IsPinned);
    }

    private void DrawHideButton(Graphics g)
    {
        ControlStates MyState = ControlStates.Normal;

        if (IsAutoHideButtonPressed)
            MyState = ControlStates.Pressed;
        else if (IsAutoHideButtonHover)
            MyState = ControlStates.Hover;

        m_manager.DockContainerStyle.DrawHeaderButton(g, AutoHideButtonBounds, DLHeaderButtonType.Pin, MyState, IsPinned);
    }
#endregion

#region OnEvents

    #region OnDockChanged
    protected override void OnDockChanged(EventArgs e)
    {
        base.OnDockChanged(e);
        // A change of Dock moves the splitter, the header and the bar, so the layout is rebuilt.
        Calculate();
    }
    #endregion

    #region OnLeave

    protected override void OnLeave(EventArgs e)
    {
        base.OnLeave(e);
        // Repaints because DrawHeader uses ContainsFocus for the Hover state.
        this.Invalidate();
    }
    #endregion

    #region OnEnter
    protected override void OnEnter(EventArgs e)
    {
        base.OnEnter(e);

        // Repaints so the header picks up the focus highlight.
        this.Invalidate();
    }
    #endregion

    #region OnMouseDown

    /// <summary>
    /// Starts one of several interactions, checked in this order: a close button press, a pin
    /// button press, a tab press that can lead to a tear-off, a header press that starts a
    /// container drag, a splitter press that starts a resize, and tab selection in auto-hide mode.
    /// The first three cases return early.
    /// </summary>
    protected override void OnMouseDown(MouseEventArgs e)
    {
        // Armed on every press for tab reordering. OnMouseUp and a finished splitter drag disarm
        // it.
        _checkReorder = true;

        base.OnMouseDown(e);
        if ((e.Button & System.Windows.Forms.MouseButtons.Left) > 0)
        {
            this.Focus();

            // Button presses are only recorded here. The action runs in OnMouseUp if the cursor is
            // still over the same button.
            if (SelectedItem.ShowClose)
            {
                if (CloseButtonRectangle.Contains(e.X, e.Y))
                {
                    IsCloseButtonPressed = true;
                    this.Invalidate();
                    return;
                }
            }

            if (SelectedItem.ShowPin)
            {
                if (AutoHideButtonBounds.Contains(e.X, e.Y))
                {
                    IsAutoHideButtonPressed = true;
                    this.Invalidate();
                    return;
                }
            }


            if (IsAutoHide == false)
            {
                DLDockItem dockingControl = GetDockItemAt(e.X, e.Y);

                if (dockingControl != null)
                {
                    SelectedItem = dockingControl;

                    // Selecting a tab in a floating container also sets the form title, from the
                    // header text or, when that is empty, from the caption text.
                    if (this.FloatingForm != null)
                    {
                        if (dockingControl.HeaderText != string.Empty)
                        {
                            this.FloatingForm.Text = dockingControl.HeaderText;
                        }
                        else
                        {
                            this.FloatingForm.Text = dockingControl.CaptionText;
                        }
                    }

                    if (DockManager != null)
                        m_isMoving = true;
                    // Drag setup for a tab: the preview rectangle gets floating-form size at the
                    // container's screen origin, with its top 5 pixels above the cursor. It is
                    // centred horizontally on the cursor when the cursor falls outside it.
                    m_stopDockingRectanle = ButtonsRectangle;
                    m_isDockingControl = true;
                    m_isDockWindowActive = false;
                    m_dockWindowRectanle.Location = PointToScreen(ClientRectangle.Location);
                    m_dockWindowRectanle.Width = FloatingFormWidth;
                    m_dockWindowRectanle.Height = FloatingFormHeight;

                    m_dockWindowRectanle.Y = Cursor.Position.Y - 5;
                    if (!m_dockWindowRectanle.Contains(Cursor.Position))
                    {
                        m_dockWindowRectanle.X = Cursor.Position.X - (m_dockWindowRectanle.Width / 2);
                    }
                    m_lastPosition = Cursor.Position;
                    tabPressed = true;
                    tabX = Cursor.Position.X;
                    tabY = Cursor.Position.Y;
                    return;
                }
            }

            Point MyNewPoint = this.PointToClient(Cursor.Position);
            MyMouseDownPoint = MyNewPoint;

            // Header press: a floating container is moved as a whole form, while a docked one
            // becomes a candidate for tear-off.
            if (IsAutoHide == false)
            {
                if (CaptionRectangle.Contains(MyNewPoint))
                {
                    if (this.FloatingForm != null)
                    {
                        if (DockManager != null)
                            m_isFloatingMoving = true;
                        m_isDockingControl = false;
                        m_isDockWindowActive = false;
                    }
                    else
                    {
                        if (DockManager != null)
                            m_isMoving = true;
                        m_stopDockingRectanle = CaptionRectangle;
                        m_isDockingControl = false;
                        m_isDockWindowActive = false;

                        m_dockWindowRectanle.Location = PointToScreen(ClientRectangle.Location);
                        m_dockWindowRectanle.Width = FloatingFormWidth;
                        m_dockWindowRectanle.Height = FloatingFormHeight;
                        if (!m_dockWindowRectanle.Contains(Cursor.Position))
                        {
                            m_dockWindowRectanle.X = Cursor.Position.X - (m_dockWindowRectanle.Width / 2);
                        }
                    }
                    // Grab offset inside the header, used to keep the floating form in the same
                    // place under the cursor.
                    width = MyNewPoint.X;
                    height = MyNewPoint.Y;
                    captionPressed = true;
                }
            }
            
            // Splitter press on an unpinned container: an overlay DLSplitter is placed over the
            // splitter rectangle in the parent's coordinates, at the top of the z-order, and takes
            // the drag. The container is resized only when the splitter reports Finished.
            if (this.SplitterRectangle.Contains(e.X, e.Y) && !IsPinned)
            {
                MyDLSplitter = new DLSplitter();
                MyDLSplitter.BackColor = DockManager.DockContainerStyle.GetSplitterColor();

                MyDLSplitter.ParentDock = this.Dock;
                MyDLSplitter.MaxLocation = this.GetMaximumSize();
                MyDLSplitter.MinLocation = this.GetMinimumSize();

                MyDLSplitter.Bounds = this.Parent.RectangleToClient(this.RectangleToScreen(SplitterRectangle));

                // Insert logic for changing parent when we load it at design-time.
                if (DockManager.IsDesignMode())
                {
                    // In design mode the overlay goes into the parent of the designer's root
                    // component.
                    MyDLSplitter.Bounds = ((Control)DockManager.DesignerHost.RootComponent).Parent.RectangleToClient(this.RectangleToScreen(SplitterRectangle));
                    ((Control)DockManager.DesignerHost.RootComponent).Parent.Controls.Add(MyDLSplitter);
                    ((Control)DockManager.DesignerHost.RootComponent).Parent.Controls.SetChildIndex(MyDLSplitter, 0);
                }
                else
                {
                    MyDLSplitter.Bounds = this.Parent.RectangleToClient(this.RectangleToScreen(SplitterRectangle));
                    this.Parent.Controls.Add(MyDLSplitter);
                    this.Parent.Controls.SetChildIndex(MyDLSplitter, 0);
                }

                MyDLSplitter.StartLocation = MyDLSplitter.Location;

                // Sending a left-button-down to the overlay makes it take over the drag that is
                // already in progress.
                NativeMethods.SendMessage(MyDLSplitter.Handle, WM_LBUTTONDOWN, IntPtr.Zero, IntPtr.Zero);
                switch (this.Dock)
                {
                    case DockStyle.Left:
                    case DockStyle.Right:
                        MyDLSplitter.Cursor = Cursors.VSplit;
                        break;
                    case DockStyle.Top:
                    case DockStyle.Bottom:
                        MyDLSplitter.Cursor = Cursors.HSplit;
                        break;
                }
                MyDLSplitter.Finished += new EventHandler(
                    MyDLSplitter_Finished);
            }

            // In auto-hide mode a press selects the tab under the cursor.
            if (IsAutoHide)
            {
                SelectControl(e.X, e.Y, this.CreateGraphics());
            }
        }

        // The right button cancels any move and removes the docking preview.
        if ((e.Button & System.Windows.Forms.MouseButtons.Right) > 0)
        {
            m_isMoving = false;
            m_isFloatingMoving = false;
            if (m_isDockWindowActive)
            {
                m_isDockWindowActive = false;
                DockForm.StopDockingWindow();
            }
        }
    }

    /// <summary>
    /// Applies the overlay splitter's travel to the docked size. The splitter sits on the inner
    /// edge, so Left and Top containers grow with positive travel, while Right and Bottom
    /// containers shrink. A Right container 200 wide whose splitter moved from x 500 to 460 becomes
    /// 240 wide.
    /// </summary>
    void MyDLSplitter_Finished(object sender, EventArgs e)
    {
        _checkReorder = false;

        Point MovedDistance = MyDLSplitter.Location;
        Point currentPosition = new Point(MovedDistance.X - MyDLSplitter.StartLocation.X, MyDLSplitter.Location.Y - MyDLSplitter.StartLocation.Y);

        switch (this.Dock)
        {
            case DockStyle.Left:
                this.Width += currentPosition.X;
                break;
            case DockStyle.Right:
                this.Width -= currentPosition.X;
                break;
            case DockStyle.Top:
                this.Height += currentPosition.Y;
                break;
            case DockStyle.Bottom:
                this.Height -= currentPosition.Y;
                break;
        }

        // The handler is detached and the overlay is removed and disposed, so each resize uses a
        // fresh splitter.
        MyDLSplitter.Finished -= new EventHandler(
            MyDLSplitter_Finished);

        this.Parent.Controls.Remove(MyDLSplitter);
        MyDLSplitter.Dispose();
        MyDLSplitter = null;

        // Inside a split window, the new size becomes this container's share of the parent, and
        // the first other visible sibling gets the rest. 240 of 600 pixels gives 0.4 and 0.6.
        if ((this.Parent is DLDockWindow) && (this.Parent.Controls.Count > 1) && (this.Dock != DockStyle.Fill))
        {
            // Try to find the other control which we don't want to stay invisible
            Control otherControl = null;
            foreach (Control MyControl in this.Parent.Controls)
            {
                if (MyControl.Visible && MyControl != this)
                {
                    otherControl = MyControl;
                    break;
                }
            }

            if (otherControl != null)
            {

                switch (this.Dock)
                {
                    case DockStyle.Left:
                    case DockStyle.Right:
                        this.ContainerSizeRatio = (float)this.Width / this.Parent.Width;
                        ((IPinLayout)otherControl).ContainerSizeRatio = 1 - this.ContainerSizeRatio;
                        break;
                    case DockStyle.Top:
                    case DockStyle.Bottom:
                        this.ContainerSizeRatio = (float)this.Height / this.Parent.Height;
                        ((IPinLayout)otherControl).ContainerSizeRatio = 1 - this.ContainerSizeRatio;
                        break;
                }
            }
        }

    }
    #endregion

    #region OnMouseLeave

    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);

        // Leaving the control clears both button hover states and hides all three header tooltips.
        if (this.IsCloseButtonHover || this.IsAutoHideButtonHover)
        {
            this.IsCloseButtonHover = false;
            this.IsAutoHideButtonHover = false;
            this.Cursor = Cursors.Default;
            this.Invalidate();
            this.Invalidate();

            InvalidateAutoHideBar();

            if (DockManager.RichToolTip != null)
            {
                DockManager.RichToolTip.Hide(
                    DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.CloseButtonToolTip);
                
                DockManager.RichToolTip.Hide(
                    DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinButtonToolTip);

                DockManager.RichToolTip.Hide(
                    DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinnedButtonToolTip);
            }
        }
    }
    #endregion

    #region OnMouseMove

    /// <summary>
    /// Runs one of three phases. Unless a floating drag is active, it reorders tabs and tears off
    /// an item or the container once the cursor leaves the tab strip. During a floating drag it
    /// manages the drop indicators, the docking preview and the form position, and then returns.
    /// Otherwise it tracks hover over the header buttons, the bar and the splitter.
    /// </summary>
    protected override void OnMouseMove(MouseEventArgs e)
    {
        base.OnMouseMove(e);
        if (m_isFloatingMoving == false)
        {

            // While the button is held over a different tab, the cancellable CaptionReorder action
            // moves the tab under the cursor to the selected item's index.
            if (_checkReorder)
            {
                Point pt = this.PointToClient(Control.MousePosition);
                DLDockItem NewItem = GetDockItemAt(pt.X, pt.Y);
                if (NewItem != null)
                {
                    if (NewItem != SelectedItem)
                    {
                        DLDockActionCancelEventArgs ce = new DLDockActionCancelEventArgs(NewItem, DockActions.CaptionReorder);
                        DockManager.RaiseDockActionOccuring(ce);

                        if (!ce.Cancel)
                        {
                            this.Controls.SetChildIndex(NewItem, this.Controls.IndexOf(SelectedItem));
                            // SelectControl selects only in auto-hide mode, so outside it the
                            // selection stays with the item that was pressed.
                            this.SelectControl(pt.X, pt.Y, this.CreateGraphics());
                            DockManager.RaiseDockActionOccured(ce);
                        }
                    }
                }
            }

            // Tab tear-off after the pressed tab has been dragged off the strip. A floating
            // container with a single item is not split.
            if (m_isMoving && GetDockItemAt(e.X, e.Y) == null
                && tabPressed == true && !PIsPinned)
            {
                if (this.FloatingForm == null || this.Controls.Count > 1)
                {
                    Control MyPerformingControl = this.SelectedItem;
                    DLDockActionCancelEventArgs ce = new DLDockActionCancelEventArgs(MyPerformingControl, DockActions.UnDock);
                    DockManager.RaiseDockActionOccuring(ce);
                    if (ce.Cancel == false)
                    {

                        // In design mode nothing is moved yet. The drag is only marked, so that
                        // OnMouseUp can redock through the designer host.
                        if (DockManager.IsDesignMode())
                        {
                            LastDockForm = this.FindForm();
                            DesignTimeFloatingItem = this.SelectedItem;
                            m_isFloatingMoving = true;
                        }
                        else
                        {
                            // Runtime tear-off: the item goes into a hidden floating form, and
                            // OnMouseUp resets this container's drag state. The form is then
                            // placed under the cursor and shown, and the cursor is moved 10 pixels
                            // into the form so the drag continues there.
                            MyTopMostContainer = GetTopMostContainer(this);

                            tabPressed = false;
                            this.Capture = false;

                            DLDockContainer dockContainer = DoUndockItem(this.SelectedItem, this.ClientRectangle, true, this.Parent, false);
                            OnMouseUp(e);
                            dockContainer.FloatingForm.Location = new Point(Cursor.Position.X - dockContainer.FloatingForm.Width / 2, Cursor.Position.Y);
                            dockContainer.FloatingForm.Show();
                            Cursor.Position = new Point(dockContainer.FloatingForm.Location.X + dockContainer.FloatingForm.Width / 2, dockContainer.FloatingForm.Location.Y + 10);
                            // The outer split window is laid out again for the space the item
                            // left.
                            if (MyTopMostContainer is DLDockWindow)
                                ((DLDockWindow)MyTopMostContainer).CalculatePinLayout((DLDockWindow)MyTopMostContainer, MyTopMostContainer.Size);
                        }
                        DockManager.RaiseDockActionOccured(ce);
                    }

                    return;
                }
            }

            // Container tear-off from the header, with the same single-item rule for floating
            // containers.
            if (m_isMoving == true && GetDockItemAt(e.X, e.Y) == null
                && !PIsPinned)
            {
                if (this.FloatingForm == null || this.Controls.Count > 1)
                {
                    Point MyCheck = this.PointToClient(Cursor.Position);
                    // Movement of less than 4 pixels in both directions from the press point is
                    // ignored, so a plain click does not undock.
                    if (Math.Abs(this.MyMouseDownPoint.X - MyCheck.X) < 4
                        && Math.Abs(this.MyMouseDownPoint.Y - MyCheck.Y) < 4)
                    {
                        return;
                    }

                    DLDockActionCancelEventArgs ce = new DLDockActionCancelEventArgs(this, DockActions.UnDock);
                    DockManager.RaiseDockActionOccuring(ce);
                    if (ce.Cancel == false)
                    {

                        MyTopMostContainer = GetTopMostContainer(this);

                        captionPressed = false;
                        if (DockManager.IsDesignMode())
                        {
                            LastDockForm = this.FindForm();
                            DesignTimeFloatingItem = this;
                            m_isFloatingMoving = true;
                        }
                        else
                        {
                            this.DoUndockContainer(this.ClientRectangle, true, false);
                            OnMouseUp(e);
                            this.FloatingForm.Location = new Point(Cursor.Position.X - this.FloatingForm.Width / 2, Cursor.Position.Y);
                            this.FloatingForm.Show();
                            Cursor.Position = new Point(this.FloatingForm.Location.X + this.FloatingForm.Width / 2, this.FloatingForm.Location.Y + 10);
                            if (MyTopMostContainer is DLDockWindow)
                                ((DLDockWindow)MyTopMostContainer).CalculatePinLayout((DLDockWindow)MyTopMostContainer, MyTopMostContainer.Size);
                        }
                        DockManager.RaiseDockActionOccured(ce);
                    }
                    return;
                }
            }
        }


        if (m_isFloatingMoving)
        {
            // Floating drag: the four edge indicators are shown on LastDockForm while DropManager
            // is not yet in use.
            if (!DropManager.Using)
            {
                if (LastDockForm != null)
                {
                    Control pc = LastDockForm;

                    Popup popUp = InitPopControl(new PopUpControlUp());
                    Popup popDown = InitPopControl(new PopUpControlBottom());
                    Popup popLeft = InitPopControl(new PopUpControlLeft());
                    Popup popRight = InitPopControl(new PopUpControlRight());

                    // For an 800 by 600 client area the indicators go to (385,10), (385,561),
                    // (10,285) and (751,285).
                    Point pt1 = GetMainPopPosition(DockStyle.Top);
                    Point pt2 = GetMainPopPosition(DockStyle.Bottom);
                    Point pt3 = GetMainPopPosition(DockStyle.Left);
                    Point pt4 = GetMainPopPosition(DockStyle.Right);

                    popUp.Show(pc, pt1);
                    DropManager.AddPop(popUp);
                    popDown.Show(pc, pt2);
                    DropManager.AddPop(popDown);
                    popLeft.Show(pc, pt3);
                    DropManager.AddPop(popLeft);
                    popRight.Show(pc, pt4);
                    DropManager.AddPop(popRight);
                }
            }


            // Check if we are over a Form or a DockContainer
            Control OverDockForm = GetFormOver();
            // Floating containers under the cursor take precedence over docked ones.
            DLDockContainer overDockContainer = GetUndockedOverContainer();
            if (overDockContainer == null)
                overDockContainer = GetDockedOverContainer();

            // An existing centre indicator is disposed when the cursor has left its form or
            // container, or has moved to a different one, so a new one can be shown below.
            if (DropManager.PopCenter != null)
            {
                Control MyOverDockForm = ((PopUpControlCenter)DropManager.PopCenter.Content).OverDockForm;
                DLDockContainer MyOverDockContainer = ((PopUpControlCenter)DropManager.PopCenter.Content).OverDockContainer;
                if (MyOverDockForm != null)
                {
                    if (OverDockForm == null || overDockContainer != null)
                        DropManager.DisposeCenterPop();
                }
                else if (MyOverDockContainer != null)
                {
                    if (overDockContainer == null || MyOverDockContainer != overDockContainer)
                        DropManager.DisposeCenterPop();
                }
            }

            // Decides whether a centre indicator appears over a container. At runtime it appears
            // over any container except this one, as it does for a dragged container in design
            // mode. A dragged item in design mode also gets one over this container when it holds
            // more than one item.
            if (overDockContainer != null)
            {
                bool breakLoop = false;
                if ((DesignTimeFloatingItem is DLDockContainer || !DockManager.IsDesignMode()) && overDockContainer != this)
                    breakLoop = true;
                if (!breakLoop && DesignTimeFloatingItem is DLDockItem && this.GetDockItemsCount() > 1 && overDockContainer == this)
                    breakLoop = true;
                if (!breakLoop && DesignTimeFloatingItem is DLDockItem && overDockContainer != this)
                    breakLoop = true;

                if (breakLoop && DropManager.PopCenter == null)
                {
                    // The indicator is shifted 44 pixels up and left from the centre of the
                    // target.
                    const int z = 44;

                    Point pt2 = new Point(
                        overDockContainer.ClientRectangle.Width / 2 - z,
                        overDockContainer.ClientRectangle.Height / 2 - z);

                    DropManager.PopCenter = InitPopControl(new PopUpControlCenter());
                    ((PopUpControlCenter)DropManager.PopCenter.Content).OverDockContainer = overDockContainer;
                    DropManager.PopCenter.Show(overDockContainer, pt2);
                }
            }
            else if (OverDockForm != null & DropManager.PopCenter == null)
            {
                const int z = 44;

                Rectangle rz = GetFormClientRectangle();
                Point pz = DockManager.Parent.PointToScreen(DockManager.Parent.ClientRectangle.Location);
                int pz1 = rz.X - pz.X;
                int pz2 = rz.Y - pz.Y;

                Point pt2 = new Point(
                    pz1 + rz.Width / 2 - z,
                    pz2 + rz.Height / 2 - z);

                DropManager.PopCenter = InitPopControl(new PopUpControlCenter());
                ((PopUpControlCenter)DropManager.PopCenter.Content).OverDockForm = OverDockForm;
                DropManager.PopCenter.Show(OverDockForm, pt2);
            }

            // The preview rectangle comes from the edge indicator under the cursor, or from the
            // centre indicator when one of its elements is selected.
            Rectangle positionRect = new Rectangle();
            PopManager.SelectedPop = GetSelectedPopControl();
            if (PopManager.SelectedPop != null)
                positionRect = GetPopRectangle(PopManager.SelectedPop);
            if (DropManager.IsPopCenterSelected())
                positionRect = ((PopUpControlCenter)DropManager.PopCenter.Content).GetPopRectangle(GetFormClientRectangle());

            // DockForm is shared, so pointing it at this container lets the preview and the later
            // drop act on it.
            DockForm.DockContainer = this;
            // The preview starts when an indicator is hovered, follows while one stays hovered,
            // and stops when none is.
            if ((PopManager.SelectedPop != null) || (DropManager.IsPopCenterSelected()))
            {
                if (!m_isDockWindowActive)
                {
                    m_isDockWindowActive = true;
                    DockForm.StartDockingWindow(this, positionRect);
                }
                else
                {
                    DockForm.RefreshDockingWindow(positionRect);
                }
            }
            else
            {
                if (m_isDockWindowActive)
                {
                    m_isDockWindowActive = false;
                    DockForm.StopDockingWindow();
                }
            }

            // Lets the centre indicator recompute which element is under the cursor.
            GetSelectedCenterPop();

            // Capture keeps mouse messages coming to this control while the cursor is over other
            // windows.
            Capture = true;
            const int difference = 4;

            if (FloatingForm != null)
            {
                // The form follows the cursor and keeps the header grab offset, shifted 4 more
                // pixels up and left.
                FloatingForm.Left = Cursor.Position.X - width - difference;
                FloatingForm.Top = Cursor.Position.Y - height - difference;
            }

            this.Invalidate();
            return;
        }


        // The hover state of the header buttons is recomputed from the cursor; the setters show or
        // hide tooltips when it changes.
        IsCloseButtonHover = this.CloseButtonRectangle.Contains(e.X, e.Y);
        IsAutoHideButtonHover = this.AutoHideButtonBounds.Contains(e.X, e.Y);

        // A pressed button hides its tooltip even while the cursor is over it.
        if (!IsCloseButtonHover || IsCloseButtonPressed)
        {
            if (DockManager.RichToolTip != null)
            {
                DockManager.RichToolTip.Hide(
                    DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.CloseButtonToolTip);
            }
        }

        if (!IsAutoHideButtonHover || IsAutoHideButtonPressed)
        {
            if (DockManager.RichToolTip != null)
            {
                DockManager.RichToolTip.Hide(
                    DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinButtonToolTip);

                DockManager.RichToolTip.Hide(
                    DockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinnedButtonToolTip);
            }
        }

        this.Invalidate();

        if (AutoHideBarBounds.Contains(e.X, e.Y))
            InvalidateAutoHideBar();

        if (ButtonsRectangle.Contains(e.X, e.Y))
            this.Invalidate();

        // The resize cursor is shown over the splitter and the default cursor everywhere else.
        if (SplitterRectangle.Contains(e.X, e.Y))
        {
            Cursor.Current = GetResizeCursor();
            return;
        }

        Cursor.Current = Cursors.Default;
    }
    #endregion


    internal int GetDockItemsCount()
    {
        // Counts only DLDockItem children; other controls in Controls are ignored.
        int ret = 0;
        foreach (Control MyControl in this.Controls)
        {
            if (MyControl is DLDockItem)
            {
                ret++;
            }
        }

        return ret;
    }

    #region OnMouseUp

    /// <summary>
    /// Completes the interaction started in OnMouseDown. With an active preview it docks according
    /// to the indicator: an edge indicator docks to that edge of LastDockForm, and the centre
    /// indicator joins a container or docks to a side of the form. It then completes a close or pin
    /// click, and finally clears every drag and press flag.
    /// </summary>
    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);
        _checkReorder = false;

        // Left Button up...
        if ((e.Button & System.Windows.Forms.MouseButtons.Left) > 0)
        {
            if (m_isDockWindowActive)
            {
                m_isDockWindowActive = false;
                DockForm.StopDockingWindow();

                // Dock Selected Pop                
                if (PopManager.SelectedPop != null)
                {
                    if (DockManager.IsDesignMode())
                    {
                        if (DesignTimeFloatingItem is DLDockContainer)
                        {
                            this.DoUndockContainer(this.ClientRectangle, false, false);
                            if (this.Parent != null)
                                this.Parent.Controls.Remove(this);
                            SetDockContainerToForm(this, LastDockForm);
                        }
                        else
                        {
                            DLDockContainer newContainer = this.DoUndockItem(this.SelectedItem, this.ClientRectangle, false, null);
                            newContainer.SetDockContainerToForm(newContainer, LastDockForm);
                        }
                    }
                    else
                    {
                        this.SetDockContainerToForm(this, LastDockForm);
                    }
                }

                // Centre indicator over a container: split or merge using the element under the
                // cursor.
                if (DropManager.IsPopCenterSelected())
                {
                    PopUpControlCenter pc = (PopUpControlCenter)DropManager.PopCenter.Content;
                    if (pc.OverDockContainer != null)
                    {
                        if (DockManager.IsDesignMode())
                        {
                            if (DesignTimeFloatingItem is DLDockContainer)
                            {
                                this.DoUndockContainer(this.ClientRectangle, false, false);
                                if (this.Parent != null)
                                    this.Parent.Controls.Remove(this);
                                this.DoDockContainerToContainer(pc.OverDockContainer, pc.Element);
                            }
                            else
                            {
                                DLDockContainer newContainer = this.DoUndockItem(this.SelectedItem, this.ClientRectangle, false, null);
                                newContainer.DoDockContainerToContainer(pc.OverDockContainer, pc.Element);
                            }
                        }
                        else
                        {
                            this.DoDockContainerToContainer(pc.OverDockContainer, pc.Element);
                        }
                    }
                    else if (pc.OverDockForm != null)
                    {
                        // Centre indicator over the form: the element maps to a dock side, and
                        // Inner over a form docks nothing.
                        DockStyle dc = DockStyle.None;
                        switch (pc.Element)
                        {
                            case CenterPopElement.Top:
                                dc = DockStyle.Top;
                                break;
                            case CenterPopElement.Bottom:
                                dc = DockStyle.Bottom;
                                break;
                            case CenterPopElement.Left:
                                dc = DockStyle.Left;
                                break;
                            case CenterPopElement.Right:
                                dc = DockStyle.Right;
                                break;
                        }
                        if (pc.Element != CenterPopElement.Inner)
                        {
                            if (DockManager.IsDesignMode())
                            {
                                if (DesignTimeFloatingItem is DLDockContainer)
                                {
                                    this.DoUndockContainer(this.ClientRectangle, false, false);
                                    if (this.Parent != null)
                                        this.Parent.Controls.Remove(this);
                                    DoDockContainerToForm((Form)pc.OverDockForm, dc);
                                }
                                else
                                {
                                    DLDockContainer newContainer = this.DoUndockItem(this.SelectedItem, this.ClientRectangle, false, null);
                                    newContainer.DoDockContainerToForm((Form)pc.OverDockForm, dc);
                                }
                            }
                            else
                            {
                                this.DoDockContainerToForm((Form)pc.OverDockForm, dc);
                            }
                        }
                    }
                }
            }

            // Close runs only if both the press and the release happened over the close button and
            // the cancellable Close action was not cancelled. A pinned container is unpinned
            // first, so it leaves its caption container.
            if (SelectedItem.ShowClose)
            {
                if (IsCloseButtonPressed && IsCloseButtonHover)
                {

                    DLDockActionCancelEventArgs ce = new DLDockActionCancelEventArgs(SelectedItem, DockActions.Close);
                    DockManager.RaiseDockActionOccuring(ce);

                    if (ce.Cancel == false)
                    {
                        if (PIsPinned)
                            IsPinned = false;
                        IsCloseButtonPressed = false;
                        this.Invalidate();
                        CloseSelectedItem();
                        CalculateAll();

                        DLDockActionEventArgs ce2 = new DLDockActionEventArgs(ce.Control, ce.DockAction);
                        DockManager.RaiseDockActionOccured(ce2);
                    }
                    else
                    {
                        IsCloseButtonPressed = false;
                        this.Invalidate();
                    }
                }
            }

            // A pin click raises Pin or UnPin depending on the current state, and then toggles
            // that state.
            if (IsAutoHideButtonPressed && IsAutoHideButtonHover)
            {
                DLDockActionCancelEventArgs ce = null;
                if (PIsPinned)
                    ce = new DLDockActionCancelEventArgs(SelectedItem, DockActions.UnPin);
                else
                    ce = new DLDockActionCancelEventArgs(SelectedItem, DockActions.Pin);

                DockManager.RaiseDockActionOccuring(ce);

                if (ce.Cancel == false)
                {
                    IsAutoHideButtonPressed = false;
                    this.SwitchPinnedState();
                    this.Invalidate();

                    DLDockActionEventArgs ce2 = new DLDockActionEventArgs(ce.Control, ce.DockAction);
                    DockManager.RaiseDockActionOccured(ce2);
                }
                else
                {
                    IsAutoHideButtonPressed = false;
                    this.Invalidate();
                }
            }

            // Drag state is cleared on every left-button release, whether or not anything was
            // docked.
            DropManager.ClearCache();
            DropManager.DisposeCenterPop();
            DesignTimeFloatingItem = null;
            m_isFloatingMoving = false;
            m_isMoving = false;
            captionPressed = false;
            tabPressed = false;
            IsCloseButtonPressed = false;
            IsAutoHideButtonPressed = false;
            this.Invalidate();
        }
    }
    #endregion

    #region OnSizeChanged

    protected override void OnSizeChanged(EventArgs e)
    {
        base.OnSizeChanged(e);
        // A change of size moves every rectangle, so the layout is rebuilt.
        Calculate();
        this.Invalidate();
    }
    #endregion

    #region OnControlAdded

    protected override void OnControlAdded(ControlEventArgs e)
    {
        base.OnControlAdded(e);
        // The first child added becomes the selected item. Every child is set to Fill, so the
        // visible one covers the client area inside the padding.
        if (SelectedItem == null)
            SelectedItem = e.Control as DLDockItem;
        e.Control.Dock = DockStyle.Fill;
        Calculate();
        this.Invalidate();
    }
    #endregion

    #region OnControlRemoved
    protected override void OnControlRemoved(ControlEventArgs e)
    {
        base.OnControlRemoved(e);
        // In design mode a container left without items is destroyed, except during a design-time
        // drag, when the move itself empties it.
        if (DockManager.IsDesignMode())
        {
            if (this.GetDockItemsCount() == 0)
            {
                if (DesignTimeFloatingItem == null)
                {
                    DockManager.DesignerHost.DestroyComponent(this);
                }
            }
        }
    }
    #endregion
    #region OnLostFocus
    protected override void OnLostFocus(EventArgs e)
    {
        base.OnLostFocus(e);
    }
    #endregion

#endregion

    private void OnAutoHideTick(object sender, EventArgs e)
    {
        if (this.Parent != null)
        {
            if (IsAutoHide && !IsPinned)
            {
                if (this.ContainsFocus == false)
                {
                    if (this.ClientRectangle.Contains(this.PointToClient(Cursor.Position)) == false)
                    {
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns the all DLDockContainer objects which are displayed on the form on which this DLDockContainer object is placed.
    /// </summary>
    /// <returns>Returns a List<DLDockContainer> with all found DLDockContainer objects.</returns>
    private List<DLDockContainer> GetAllContainers()
    {
        List<DLDockContainer> list = new List<DLDockContainer>();
        // Docked containers come first, followed by the floating ones.
        list.AddRange(GetDockedContainers());
        list.AddRange(GetUndockedContainers());
        return list;
    }

    /// <summary>
    /// Returns the all DLDockContainer objects which are docked on the form on which this DLDockContainer is placed.
    /// </summary>
    /// <returns>Returns a List<DLDockContainer> with all found DLDockContainer objects.</returns>
    private List<DLDockContainer> GetDockedContainers()
    {
        List<DLDockContainer> list = new List<DLDockContainer>();
        // Combines the manager's docked list with a recursive search under the manager's parent,
        // skipping duplicates.
        foreach (Control MyControl in DockManager.GetDockContainers(DockStates.Docked))
        {
            if (MyControl is DLDockContainer)
                list.Add(MyControl as DLDockContainer);
        }
        foreach (Control ctrl in GetContainersFrom(DockManager.Parent))
        {
            if (ctrl is DLDockContainer && !list.Contains(ctrl as DLDockContainer))
                list.Add(ctrl as DLDockContainer);
        }
        return list;
    }

    /// <summary>
    /// Returns all DLDockContainer objects of the specific Control.
    /// </summary>
    /// <param name="control">The control from where the DLDockContainer objects should be.</param>
    /// <returns>Returns a List<DLDockContainer> with all found DLDockContainer objects.</returns>
    private List<DLDockContainer> GetContainersFrom(Control control)
    {
        List<DLDockContainer> list = new List<DLDockContainer>();
        // Depth-first search of every descendant; containers found inside other containers are
        // returned as well.
        foreach (Control ctrl in control.Controls)
        {
            if (ctrl is DLDockContainer)
                list.Add(ctrl as DLDockContainer);
            if (ctrl.Controls.Count != 0)
                list.AddRange(GetContainersFrom(ctrl));
        }
        return list;
    }

    /// <summary>
    /// Returns the all DLDockContainer objects which are not docked on the form on which this DLDockContainer is placed - but
    /// in the DLDockContainer collection.
    /// </summary>
    /// <returns>Returns a List<DLDockContainer> with all found DLDockContainer objects.</returns>
    private List<DLDockContainer> GetUndockedContainers()
    {
        List<DLDockContainer> list = new List<DLDockContainer>();
        foreach (Control MyControl in DockManager.FloatingContainers)
        {
            if (MyControl is DLDockContainer)
                list.Add(MyControl as DLDockContainer);
        }
        return list;
    }

    /// <summary>
    /// Returns the all DLDockContainer objects which are not docked on the form on which this DLDockContainer is placed - but
    /// in the DLDockContainer collection - except this DLDockContainer.
    /// </summary>
    /// <returns>Returns a List<DLDockContainer> with all found DLDockContainer objects.</returns>
    private List<DLDockContainer> GetUndockedContainersWithoutThis()
    {
        List<DLDockContainer> list = new List<DLDockContainer>();
        // Keeps a dragged floating container from being offered as its own drop target.
        foreach (Control ctrl in GetUndockedContainers())
        {
            if (ctrl is DLDockContainer && ctrl != this)
                list.Add(ctrl as DLDockContainer);
        }
        return list;
    }

    /// <summary>
    /// Returns all DLDockWindow objects.
    /// </summary>
    /// <returns>Returns a List<DLDockContainer> with all found DLDockWindow objects objects.</returns>
    private List<DLDockWindow> GetSplittersContainers()
    {
        List<DLDockWindow> list = new List<DLDockWindow>();
        // Only direct children of the manager's parent are examined.
        foreach (Control MyControl in DockManager.Parent.Controls)
        {
            if (MyControl is DLDockWindow)
                list.Add(MyControl as DLDockWindow);
        }
        return list;
    }

    /// <summary>
    /// Returns the position of the pop item, specified as a point object.
    /// </summary>
    /// <param name="dockStyle">The DockStyle of that pop item, whose position should be calculated and returned.</param>
    /// <returns>Returns the calculated position of that pop item.</returns>
    private Point GetMainPopPosition(DockStyle dockStyle)
    {
        // Positions are in LastDockForm client coordinates, 10 pixels in from the matching edge
        // and centred on the other axis after subtracting 15.
        Rectangle formRect = LastDockForm.ClientRectangle;         
        Point point = Point.Empty;

        switch (dockStyle)
        {
            case DockStyle.Top:
                point = new Point(formRect.Width / 2 - 15, 10);
                break;
            case DockStyle.Bottom:
                point = new Point(formRect.Width / 2 - (15), formRect.Height - 29 - 10);
                break;
            case DockStyle.Left:
                point = new Point(10, formRect.Height / 2 - 15);
                break;
            case DockStyle.Right:
                point = new Point(formRect.Width - 29 - 10, formRect.Height / 2 - 15);
                break;
        }

        return point;
    }

    private Popup InitPopControl(PopControlBase popControl)
    {
        // Indicators are created with AutoClose and FocusOnOpen turned off and take the style's
        // indicator filter colour.
        Popup popup = new Popup(popControl, DockManager);

        popup.AutoClose = false;
        popup.FocusOnOpen = false;

        popControl.FilterColor = DockManager.DockContainerStyle.GetIndicatorFilterColor();

        return popup;
    }

    private PopControlBase GetSelectedPopControl()
    {
        // Highlights the indicator under the cursor with a fixed border colour and clears the
        // border of the others. If several contain the cursor, the last one in UsedDrops is
        // returned; null if none does.
        Color initialFilter = Color.Empty;
        Color selectedFilter = Color.FromArgb(65, 112, 202);

        PopControlBase SelectedPop = null;
        Point currentPosition = Cursor.Position;

        foreach (Popup MyPopup in DropManager.UsedDrops)
        {
            PopControlBase myPopControl = (PopControlBase)MyPopup.Content;
            Rectangle MyPopupRectangle = myPopControl.RectangleToScreen(myPopControl.Bounds);
            if (MyPopupRectangle.Contains(currentPosition))
            {
                myPopControl.BorderColor = selectedFilter;
                SelectedPop = myPopControl;
            }
            else
            {
                myPopControl.BorderColor = initialFilter;
            }
        }
        
        return SelectedPop;
    }

    private PopControlBase GetSelectedCenterPop()
    {
        // Asks the centre indicator to recompute the element under the cursor.
        if (DropManager.PopCenter != null)
        {
            PopUpControlCenter pc = (PopUpControlCenter)DropManager.PopCenter.Content;
            pc.CalculateElementPosition();
        }
        return null;
    }

    private Rectangle GetPopRectangle(PopControlBase selectedPop)
    {
        // Preview rectangle for an edge indicator in screen coordinates: the top or bottom half of
        // LastDockForm's client area, or its left or right quarter. For an 800 by 600 area the top
        // preview is 800 by 300 and the left one 200 by 600. Other indicator types give an empty
        // rectangle.
        Rectangle retRect = Rectangle.Empty;
            
        Rectangle formRect = LastDockForm.ClientRectangle;         
        formRect = LastDockForm.RectangleToScreen(formRect);

        int width = formRect.Width / 2 / 2;
        int height = formRect.Height / 2;
        if (selectedPop.GetType() == typeof(PopUpControlUp))
        {
            retRect = new Rectangle(formRect.X, formRect.Y, formRect.Width, height);
            return retRect;
        }
        else if (selectedPop.GetType() == typeof(PopUpControlBottom))
        {
            retRect = new Rectangle(formRect.X, formRect.Bottom - height, formRect.Width, height);
            return retRect;
        }
        else if (selectedPop.GetType() == typeof(PopUpControlLeft))
        {
            retRect = new Rectangle(formRect.X, formRect.Y, width, formRect.Height);
            return retRect;
        }
        else if (selectedPop.GetType() == typeof(PopUpControlRight))
        {
            retRect = new Rectangle(formRect.Right - width, formRect.Y, width, formRect.Height);
            return retRect;
        }
        return retRect;
    }

    /// <summary>
    /// Checks if the mouse pointer is over a DLDockContainer which is docked on the form on which this DLDockContainer is placed.
    /// </summary>
    /// <returns>Returns the DLDockContainer for that the mouse pointer is over. If it is not over on of them then null will be returned.</returns>
    private DLDockContainer GetDockedOverContainer()
    {
        // Returns the first docked container under the cursor, or null.
        DLDockContainer result = null;
        Point pt = Cursor.Position;
        
        foreach (DLDockContainer MyContainer in GetDockedContainers())
        {
            if (MyContainer.RectangleToScreen(MyContainer.ClientRectangle).Contains(pt))
            {
                result = MyContainer;                
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Checks if the mouse pointer is over a DLDockContainer which is not docked on the form on which this DLDockContainer is placed
    /// - but in the DLDockContainer collection.
    /// </summary>
    /// <returns>Returns the DLDockContainer for that the mouse pointer is over. If it is not over on of them then null will be returned.</returns>
    private DLDockContainer GetUndockedOverContainer()
    {
        // Returns the last matching floating container, skipping disposed ones and this one.
        DLDockContainer result = null;
        Point pt = Cursor.Position;

        foreach (DLDockContainer MyCont in GetUndockedContainersWithoutThis())
        {
            if (!MyCont.IsDisposed)
            {
                if (MyCont.RectangleToScreen(MyCont.ClientRectangle).Contains(pt) && MyCont != this)
                {
                    result = MyCont;
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Checks if the mouse pointer is over any control of the Form(Form itself, DLFormPanel, DockManager, ...).
    /// </summary>
    /// <returns>Returns the Control(DockManager, DLFormPanel, ...) when the mouse pointer is over this form. Otherwise null will be returned.</returns>
    private Control GetFormOver()
    {
        Control form = DockManager.Parent;
        Point pt = Cursor.Position;

        // The form counts only when the cursor is inside its free client area, not over its docked
        // panels.
        if (!GetFormClientRectangle().Contains(pt))
            return null;
        return form;
    }

    /// <summary>
    /// Calculates the clientrectangle of the parent form of the DockManager.
    /// </summary>
    /// <returns>Returns the client rectangle of the parent form of the DockManager.</returns>
    internal Rectangle GetFormClientRectangle()
    {
        // Screen rectangle of the manager parent's client area minus every visible child docked to
        // an edge. A 1000 by 700 area with a 200-pixel left panel and a 50-pixel top bar gives an
        // 800 by 650 rectangle moved 200 right and 50 down.
        Control form = DockManager.Parent;
        Rectangle clientRect = form.RectangleToScreen(form.ClientRectangle);
        int heightTop = 0;
        int heightBottom = 0;

        int widthLeft = 0;
        int widthRight = 0;

        foreach (Control ctrl in form.Controls)
        {
            if (ctrl.Visible && !ctrl.IsDisposed)
            {
                switch (ctrl.Dock)
                {
                    case DockStyle.Left:
                        widthLeft += ctrl.Width;
                        break;
                    case DockStyle.Right:
                        widthRight += ctrl.Width;
                        break;
                    case DockStyle.Bottom:
                        heightBottom += ctrl.Height;
                        break;
                    case DockStyle.Top:
                        heightTop += ctrl.Height;
                        break;
                }
            }
        }
        clientRect.Width -= widthLeft + widthRight;
        clientRect.Height -= heightTop +heightBottom;
        clientRect.X += widthLeft;
        clientRect.Y += heightTop;
        return clientRect;
    }

    private void SetDockContainerToForm(DLDockContainer dockContainer, Form form)
    {
        // Adds the container to the form and docks it to the edge of the indicator selected in
        // PopManager. Any other indicator type leaves it added with its current dock.
        DLDockContainer pzContainer = null;
        pzContainer = dockContainer;

        form.Controls.Add(pzContainer);

        if (PopManager.SelectedPop.GetType() == typeof(PopUpControlUp))
        {
            pzContainer.Dock = DockStyle.Top;
            return;
        }
        else if (PopManager.SelectedPop.GetType() == typeof(PopUpControlBottom))
        {
            pzContainer.Dock = DockStyle.Bottom;
            return;
        }
        else if (PopManager.SelectedPop.GetType() == typeof(PopUpControlLeft))
        {
            pzContainer.Dock = DockStyle.Left;
            return;
        }
        else if (PopManager.SelectedPop.GetType() == typeof(PopUpControlRight))
        {
            pzContainer.Dock = DockStyle.Right;
            return;
        }
    }

    /// <summary>
    /// Sets the IsPinned property to the opposite value.
    /// </summary>
    private void SwitchPinnedState()
    {
        // Pinning finds the outermost split window, or this container when there is none, and adds
        // this container to the caption container for that control's dock edge. Unpinning removes
        // it from the caption container remembered at pin time. The outer split window is laid out
        // again in both cases.
        PIsPinned = !PIsPinned;
        if (PIsPinned)
        {
            MyTopMostContainer = GetTopMostContainer(this);
            MyCaptionContainer = this.DockManager.GetCaptionContainer(MyTopMostContainer.Dock);
            MyCaptionContainer.AddItem(this);
            MyDLCaptionContainer = MyCaptionContainer;
        }
        else
        {
            MyCaptionContainer.RemoveItem(this);
            MyDLCaptionContainer = null;
        }
        if (MyTopMostContainer is DLDockWindow)
            ((DLDockWindow)MyTopMostContainer).CalculatePinLayout((DLDockWindow)MyTopMostContainer, MyTopMostContainer.Size);
    }

    // Returns the DLDockContainer object with the highest level (usually a DLDockWindow)
    private Control GetTopMostContainer(Control MyControl)
    {
        // Climbs while the parent is a DLDockWindow and returns the last control reached; this is
        // the control itself when its parent is not a split window.
        if (MyControl.Parent is DLDockWindow)
        {
            return GetTopMostContainer(MyControl.Parent);
        }
        else
        {
            return MyControl;
        }
    }

    #region IFlash
    /// <summary>
    /// Starts flashing one part; a part that already has an active flash is ignored. Each flash
    /// gets its own WinForms timer, which carries the FlashItem in Tag and ticks every flashSpeed
    /// milliseconds.
    /// </summary>
    public void Flash(int flashAmount, int flashSpeed, FlashParts flashPart)
    {
        lock (MyFlashItems)
        {
            foreach (FlashItem item in MyFlashItems)
            {
                if (item.FlashPart == flashPart)
                {
                    return;
                }
            }
        }

        FlashItem MyItem = new FlashItem();
        MyItem.FlashAmount = flashAmount;
        MyItem.FlashPart = flashPart;

        Timer MyTimer = new System.Windows.Forms.Timer();
        MyTimer.Tag = MyItem;
        MyTimer.Interval = flashSpeed;
        MyTimer.Tick += new EventHandler(MyFlashTimer_Tick);

        MyFlashItems.Add(MyItem);

        MyTimer.Start();
    }

    public void Flash(FlashParts flashPart)
    {
        // Defaults: 5 flashes at 150 milliseconds.
        this.Flash(5, 150, flashPart);
    }

    public void Flash(int flashAmount, int flashSpeed)
    {
        this.Flash(flashAmount, flashSpeed, FlashParts.Caption);
    }

    public void Flash()
    {
        this.Flash(5, 150, FlashParts.Caption);
    }

    /// <summary>
    /// Active flashes, at most one per part, read by GetHeaderFlashState while painting.
    /// </summary>
    private List<FlashItem> MyFlashItems = new List<FlashItem>();

    /// <summary>
    /// Each tick stops the timer, toggles the item and counts each switch to on. While fewer than
    /// FlashAmount on phases have occurred, it repaints and restarts the timer; otherwise it
    /// removes the item and disposes the timer. With 5 flashes at 150 milliseconds the item ends on
    /// the ninth tick, about 1.35 seconds after starting.
    /// </summary>
    private void MyFlashTimer_Tick(object sender, EventArgs e)
    {
        System.Windows.Forms.Timer sen = (System.Windows.Forms.Timer)sender;
        sen.Stop();

        FlashItem MyItem = (FlashItem)sen.Tag;

        if (MyItem.FlashState == false)
        {
            MyItem.FlashState = true;
            MyItem.FlashCounter++;
        }
        else
        {
            MyItem.FlashState = false;
        }

        if (MyItem.FlashCounter < MyItem.FlashAmount)
        {
            this.Invalidate();
            sen.Start();
        }
        else
        {
            MyFlashItems.Remove(MyItem);
            sen.Tick -= new EventHandler(MyFlashTimer_Tick);
            sen.Dispose();
        }
    }
    #endregion
}
}
