using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
    #region EditorControls
    #region NLMessageBar
    /// <summary>
    /// An MessageBar is an very attractive way to show critical messages,
    /// the default action of this control when clicked is to do a slide animation, 
    /// Default Max Height is equal to the Applied Height in the designer, 
    /// you can change this by changing Height to other value in the Designer or by 
    /// manipulating the Height property in Code.
    /// </summary>
    [ToolboxItem(true)]
    [Designer(typeof(Design.NLMessageBarDesigner))]
    [ToolboxBitmap(typeof(NLMessageBar), "ELLabel.ico")]
    [DefaultBindingProperty("Text")]
    [LicenseProvider(typeof(Common.KWF1LicenseProvider))]
    public class NLMessageBar : Common.KControlBase, Common.IFlash
    {
        private const int ButtonWidth = 16;

        #region Public Events

        /// <summary>
        /// Occurs when an NLMessageBar button is clicked.
        /// </summary>
        [Category("Action")]
        [Description("Occurs when an NLMessageBar button is clicked.")]
        public event NLMessageBarButtonClickEventHandler ButtonClick;
        /// <summary>
        /// Represents the method that will handle the NLMessageBarButtonClick event of a NLMessageBar.
        /// </summary>
        public delegate void NLMessageBarButtonClickEventHandler(object sender, NLMessageBarButtonClickEventArgs e);

        #endregion

        #region Protected Members Variables

        /// <summary>
        /// Indicates the BackgroundStyle to be used by the control.
        /// </summary>
        protected Common.PaintStyle PBackgroundStyle = new Common.PaintStyle();

        /// <summary>
        /// Indicates the BorderStyle to be used by the control.
        /// </summary>
        protected Common.BorderStyle PBorderStyle = new Common.BorderStyle();

        /// <summary>
        /// Indicates the TextStyle to be used by the control.
        /// </summary>
        protected Common.TextStyle PTextStyle = new Common.TextStyle();

        /// <summary>
        /// Indicates the BackgroundImageStyle to be used by the control.
        /// </summary>
        protected Common.BackgroundImageStyle PBackgroundImageStyle =
            new Common.BackgroundImageStyle();

        /// <summary>
        /// Indicates the ForegroundImageStyle to be used by the control.
        /// </summary>
        protected Common.ForegroundImageStyle PForegroundImageStyle =
            new Common.ForegroundImageStyle();

        /// <summary>
        /// Indicates the BackgroundStyle to be used by the control when its raising an
        /// alert.
        /// </summary>
        protected Common.PaintStyle PFlashStyle = new Common.PaintStyle();

        /// <summary>
        /// Indicates the Office2003 Color Scheme to be used by the control if
        /// VisualStyle is Office2003.
        /// </summary>
        protected Common.Office2003Schemes POffice2003Scheme = Common.Office2003Schemes.Blue;

        /// <summary>
        /// Indicates the Office2007 Color Scheme to be used by the control if
        /// VisualStyle is Office2007.
        /// </summary>
        protected Common.Office2007Schemes POffice2007Scheme = Common.Office2007Schemes.Blue;

        /// <summary>
        /// Indicates the VisualStyle of the control.
        /// </summary>
        protected Common.ControlVisualStyles PVisualStyle =
            Common.ControlVisualStyles.Office2007;
        
        /// <summary>
        /// Indicates the ButtonStyle of the control.
        /// </summary>
        protected NLMessageBarButtonStyle PButtonStyle = new NLMessageBarButtonStyle();

        /// <summary>
        /// Indicates the cursor to use when we over the control.
        /// </summary>
        protected Cursor PCursor = Cursors.Default;

        /// <summary>
        /// Indicates whether the NLMessageBar is expanded or collapsed.
        /// </summary>
        protected bool PExpanded;

        /// <summary>
        /// Causes the NLMessageBar to animate when expanding/collapsing.
        /// </summary>
        protected bool PAnimate = true;

        /// <summary>
        /// indicates the AnimationSpeed of MessageBar when Animated
        /// </summary>
        protected int PAnimationSpeed = 10;

        /// <summary>
        /// Indicates the AutoClose time for NLMessageBar.
        /// </summary>
        protected int PAutoCloseInterval;
        /// <summary>
        /// Current State of the Flash 
        /// </summary>
        protected bool MyFlashState;

        #endregion

        #region Private Members Variables

        /// <summary>
        /// Indicates the GraphicsPath for the Control.
        /// </summary>
        private GraphicsPath MyGraphicsPath = new GraphicsPath();

        /// <summary>
        /// Indicates the position of the cursor.
        /// </summary>
        private Point MyCursorPosition = Point.Empty;

        /// <summary>
        /// Indicates the cursor in use before the cursor entered the control.
        /// </summary>
        private Cursor MyOldCursor = Cursors.Default;

        /// <summary>
        /// Timer Object for Animation.
        /// </summary>
        private Timer MyTimer = new Timer();

        /// <summary>
        /// Timer Object for Automatically Closing of MessageBar.
        /// </summary>
        private Timer MyCloseTimer = new Timer();

        /// <summary>
        /// List of Flashs
        /// </summary>
        private List<Common.FlashItem> MyFlashItems = new List<Common.FlashItem>();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Last Button for which tooltip was shown.
        /// </summary>
        private NLMessageBarButton MyLastToolTipButton = null;

        /// <summary>
        /// DropDown Container
        /// </summary>
        private Common.KDropDownContainer MyDropDownContainer = null;

        /// <summary>
        /// Indicates the Button that has been clicked.
        /// </summary>
        private NLMessageBarButton MyDropDownButton = null;

        /// <summary>
        /// Indicates the Control is Animating
        /// </summary>
        private bool MyAnimating = false;

        /// <summary>
        /// Indicates the MAxHeight of the messageBar
        /// </summary>
        private int MyExpandedHeight = 0;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the NLMessageBar class.
        /// </summary>
        public NLMessageBar()
        {
            // The component container must exist before anything else in the constructor uses it.
            InitializeComponent();

            // The license is checked only when the control is created from another assembly.
            // Instances created inside this library skip the check.
            if (Assembly.GetCallingAssembly() != typeof(NLMessageBar).Assembly)
                Common.KWF1LicenseProvider.CheckLicense(typeof(NLMessageBar), this);

            MyTimer.Tick += MyTimer_Tick;
            MyCloseTimer.Tick += MyCloseTimer_Tick;
            // Each style object is pointed at this control so that its changes can reach the
            // control.
            PBackgroundStyle.Parent = this;
            PBorderStyle.Parent = this;
            PTextStyle.Parent = this;
            PBackgroundImageStyle.Parent = this;
            PForegroundImageStyle.Parent = this;
            PFlashStyle.Parent = this;
            PButtonStyle.Parent = this;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be 
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The path is nulled after disposal so CheckPointInPath returns false rather than
                // touching a disposed path.
                if (MyGraphicsPath != null)
                {
                    MyGraphicsPath.Dispose();
                    MyGraphicsPath = null;
                }

                if (components != null)
                    components.Dispose();

            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Flashes the selected part of control's appearance.
        /// </summary>
        /// <param name="flashAmount">Indicates how many times the control should flash.</param>
        /// <param name="flashSpeed">Indicates the amount of delay between flashes.</param>
        /// <param name="flashPart">Indicates the part of control to flash.</param>
        public void Flash(int flashAmount, int flashSpeed, Common.FlashParts flashPart)
        {
            // Only one flash may run per FlashParts value. A repeated call for a part that is
            // already flashing is ignored, not queued, and its amount and speed are not changed.
            // Only the scan is under the lock; the Add below is outside it.
            lock (MyFlashItems)
            {
                foreach (Common.FlashItem item in MyFlashItems)
                {
                    if (item.FlashPart == flashPart)
                        return;
                }
            }
            Common.FlashItem flashItem = new Common.FlashItem();
            flashItem.FlashAmount = flashAmount;
            flashItem.FlashPart = flashPart;
            // Each flash gets its own timer, and its FlashItem travels in Tag so the shared tick
            // handler can tell flashes apart. The timer is disposed in MyFlashTimer_Tick when the
            // flash ends.
            Timer flashTimer = new Timer();
            flashTimer.Tag = flashItem;
            flashTimer.Interval = flashSpeed;
            flashTimer.Tick += MyFlashTimer_Tick;
            MyFlashItems.Add(flashItem);
            flashTimer.Start();
        }

        /// <summary>
        /// Flashes the selected part of control's appearance.
        /// </summary>
        /// <param name="flashPart">Specifies the part of control to flash.</param>
        public void Flash(Common.FlashParts flashPart)
        {
            // The default is 5 flashes with a 150 ms delay between state changes.
            Flash(5, 150, flashPart);
        }

        /// <summary>
        /// Flash the control by specified Amont and Speed.
        /// </summary>
        /// <param name="flashAmount">Indicates the number of flashes.</param>
        /// <param name="flashSpeed">Indicates the interval between flashes in milliseconds.</param>
        public void Flash(int flashAmount, int flashSpeed)
        {
            Flash(flashAmount, flashSpeed, Common.FlashParts.Whole);
        }

        /// <summary>
        /// Flash the control by default settings.
        /// </summary>
        public void Flash()
        {
             Flash(5, 150, Common.FlashParts.Whole);           
        }

        /// <summary>
        /// Event Handler for the flashTimer.
        /// </summary>
        /// <param name="sender">Control which has rasied the event.</param>
        /// <param name="e">EventArgs for the event.</param>
        private void MyFlashTimer_Tick(Object sender, EventArgs e)
        {
            Timer flashTimer = (Timer)sender;
            // The timer is stopped while the tick is handled and restarted only if the flash goes
            // on, so a slow repaint cannot stack up ticks.
            flashTimer.Stop();
            Common.FlashItem flashItem = (Common.FlashItem)flashTimer.Tag;
            // The counter goes up only on the off-to-on change, so FlashAmount counts whole
            // flashes. Example: an amount of 5 gives five "on" phases, with about 2 × 5 ticks in
            // all.
            if (flashItem.FlashState == false)
            {
                flashItem.FlashState = true;
                flashItem.FlashCounter++;
            }
            else
                flashItem.FlashState = false;

            if (flashItem.FlashCounter < flashItem.FlashAmount)
            {
                switch (flashItem.FlashPart)
                {
                    // Only Whole changes what is painted, through MyFlashState, which OnPaint
                    // reads. The other parts keep their timer running but change nothing that is
                    // drawn.
                    case Common.FlashParts.Whole:
                        MyFlashState = flashItem.FlashState;
                        DoRefresh();
                        break;
                    case Common.FlashParts.Background:
                        break;
                    case Common.FlashParts.Border:
                        break;
                    case Common.FlashParts.Text:
                        break;

                }
                flashTimer.Start();
            }
            else
            {
                // On the last tick the flash colour is cleared. The item is removed so the same
                // part can flash again, and the handler is detached before the timer is disposed.
                MyFlashState = false;
                MyFlashItems.Remove(flashItem);
                flashTimer.Tick -= MyFlashTimer_Tick;
                flashTimer.Dispose();
                flashTimer = null;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets and sets the BackgroundImageLayout used for displaying the background image of a control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get
            {
                return base.BackgroundImageLayout;
            }
            set
            {
                // Each WinForms layout is mapped to a background image size mode. Stretch and Zoom
                // both map to FitToHeightWidth, so Zoom does not keep the aspect ratio any
                // differently from Stretch here.
                base.BackgroundImageLayout = value;
                switch (value)
                {
                    case ImageLayout.Center:
                        PBackgroundImageStyle.SizeMode = Common.SizeMode.Normal;
                        PBackgroundImageStyle.ImageAlign = ContentAlignment.MiddleCenter;                        
                        break;
                    case ImageLayout.Stretch:
                        PBackgroundImageStyle.SizeMode = Common.SizeMode.FitToHeightWidth;                        
                        break;
                    case ImageLayout.Tile:
                        PBackgroundImageStyle.SizeMode = Common.SizeMode.Tiled;                        
                        break;
                    case ImageLayout.None:
                        PBackgroundImageStyle.SizeMode = Common.SizeMode.Normal;                        
                        break;
                    case ImageLayout.Zoom:
                        PBackgroundImageStyle.SizeMode = Common.SizeMode.FitToHeightWidth;                        
                        break;
                }
            }
        }

        /// <summary>
        /// Gets and sets the background color for the control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor
        {
            get
            {
                // The control itself always reports Transparent. The colour a caller sets becomes
                // the solid colour of the background style, which OnPaint draws inside the path,
                // so the corners outside the shape stay see-through.
                return Color.Transparent;
            }
            set
            {
                PBackgroundStyle.SolidColor = value;
                base.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// The text associated with this control.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public new string Text
        {
            get
            {
                return PTextStyle.Text;
            }
            set
            {
                PTextStyle.Text = value;
            }
        }

        /// <summary>
        /// Gets and sets the background image displayed in the control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image BackgroundImage
        {
            get
            {
                return PBackgroundImageStyle.Image;
            }
            set
            {
                PBackgroundImageStyle.Image = value;
            }
        }

        /// <summary>
        /// Gets and sets the font of the text displayed by the control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Font Font
        {
            get
            {
                return PTextStyle.Font;
            }
            set
            {
                PTextStyle.Font = value;
            }
        }

        /// <summary>
        /// Gets and sets the foreground color of the control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color ForeColor
        {
            get
            {
                return PTextStyle.ForeColor;
            }
            set
            {
                PTextStyle.ForeColor = value;
            }
        }

        /// <summary>
        /// Indicates whether the NLMessageBar is expanded or collapsed.
        /// </summary>
        [Category("Behavior")]
        [Description("Indicates whether the NLMessageBar is expanded or collapsed.")]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool Expanded
        {
            get
            {
                return PExpanded;
            }
            set
            {
                PExpanded = value;
                // When animation is off and no animation is running, the height jumps straight to
                // its final value here. If an animation is already running, a change of Expanded
                // just restarts the timer, and MyTimer_Tick reads PExpanded on each tick, so the
                // animation reverses from the current height.
                if (!PAnimate && !MyAnimating)
                {
                    if (PExpanded)
                    {
                        Height = MyExpandedHeight;
                        // The auto-close timer is armed only on expansion and only for a positive
                        // interval. An interval of 0 or below means the bar never closes itself.
                        if (PAutoCloseInterval > 0)
                        {
                            MyCloseTimer.Interval = PAutoCloseInterval;
                            MyCloseTimer.Enabled = true;
                        }
                    }
                    else
                    {
                        Height = 0;
                        if (MyCloseTimer.Enabled)
                            MyCloseTimer.Enabled = false;
                    }
                }
                else
                    AnimateControl();
            }
        }

        /// <summary>
        /// Causes the NLMessageBar to animate when expanding/collapsing.
        /// </summary>
        [Category("Behavior")]
        [Description("Causes the NLMessageBar to animate when expanding/collapsing.")]
        [DefaultValue(true)]
        public bool Animate
        {
            get
            {
                return PAnimate;
            }
            set
            {
                PAnimate = value;
            }
        }

        /// <summary>
        /// indicates the AnimationSpeed of MessageBar when Animated
        /// </summary>
        [Category("Behavior")]
        [Description("Indicates the AnimationSpeed of MessageBar when Animated.")]
        [DefaultValue(10)]
        public int AnimationSpeed
        {
            get
            {
                return PAnimationSpeed;
            }
            set
            {
                PAnimationSpeed = value;
                // The new speed is applied to a running animation right away. It is the tick
                // interval in milliseconds, so larger values give a slower slide.
                MyTimer.Interval = PAnimationSpeed;
            }
        }

        /// <summary>
        /// indicates the AutoClose time for NLMessageBar,0 mens never.
        /// </summary>
        [Category("Behavior")]
        [Description("Indicates the AutoClose time for NLMessageBar in miliseconds, 0 means never.")]
        [DefaultValue(0)]
        public int AutoCloseInterval
        {
            get
            {
                return PAutoCloseInterval;
            }
            set
            {
                // The new interval is used from the next expansion on. A close timer that is
                // already running keeps its old interval.
                PAutoCloseInterval = value;
            }
        }

        /// <summary>
        /// Indicates the cursor to use when we over the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new Cursor Cursor
        {
            get
            {
                return PCursor;
            }
            set
            {
                PCursor = value;
                // The value is also kept in PCursor, because OnMouseMove switches the base cursor
                // between this value and the parent's cursor.
                base.Cursor = value;
            }
        }

        /// <summary>
        /// Indicates the BackgroundStyle of the control.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the BackgroundStyle of the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.PaintStyle BackgroundStyle
        {
            get
            {
                return PBackgroundStyle;
            }
            set
            {
                PBackgroundStyle = value;
                // A replaced style must point back at this control just like the one set up in the
                // constructor.
                PBackgroundStyle.Parent = this;
                Refresh();
            }
        }

        /// <summary>
        /// Indicates whether the BackgroundStyle should be serialized.
        /// </summary>
        /// <returns>True if the BackgroundStyle differs from its default.</returns>
        public bool ShouldSerializeBackgroundStyle()
        {
            return !PBackgroundStyle.IsDefault;
        }

        /// <summary>
        /// Indicates the BorderStyle of the control.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the BorderStyle of the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.BorderStyle BorderStyle
        {
            get
            {
                return PBorderStyle;
            }
            set
            {
                PBorderStyle = value;
                PBorderStyle.Parent = this;
                Refresh();
            }
        }

        /// <summary>
        /// Indicates whether the BorderStyle should be serialized.
        /// </summary>
        /// <returns>True if the BorderStyle differs from its default.</returns>
        public bool ShouldSerializeBorderStyle()
        {
            return !PBorderStyle.IsDefault;
        }

        /// <summary>
        /// Indicates the TextStyle of the control.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the TextStyle of the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.TextStyle TextStyle
        {
            get
            {
                return PTextStyle;
            }
            set
            {
                PTextStyle = value;
                PTextStyle.Parent = this;
                Refresh();
            }
        }

        /// <summary>
        /// Indicates whether the TextStyle should be serialized.
        /// </summary>
        /// <returns>True if the TextStyle differs from its default.</returns>
        public bool ShouldSerializeTextStyle()
        {
            return !PTextStyle.IsDefault;
        }

        /// <summary>
        /// Indicates the BackgroundImageStyle of the control.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the BackgroundImageStyle of the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.BackgroundImageStyle BackgroundImageStyle
        {
            get
            {
                return PBackgroundImageStyle;
            }
            set
            {
                PBackgroundImageStyle = value;
                PBackgroundImageStyle.Parent = this;
                Refresh();
            }
        }

        /// <summary>
        /// Indicates whether the BackgroundImageStyle should be serialized.
        /// </summary>
        /// <returns>True if the BackgroundImageStyle differs from its default.</returns>
        public bool ShouldSerializeBackgroundImageStyle()
        {
            return !PBackgroundImageStyle.IsDefault;
        }

        /// <summary>
        /// Indicates the ForegroundImageStyle of the control.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the ForegroundImageStyle of the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.ForegroundImageStyle ForegroundImageStyle
        {
            get
            {
                return PForegroundImageStyle;
            }
            set
            {
                PForegroundImageStyle = value;
                PForegroundImageStyle.Parent = this;
                Refresh();
            }
        }

        /// <summary>
        /// Indicates whether the ForegroundImageStyle should be serialized.
        /// </summary>
        /// <returns>True if the ForegroundImageStyle differs from its default.</returns>
        public bool ShouldSerializeForegroundImageStyle()
        {
            return !PForegroundImageStyle.IsDefault;
        }

        /// <summary>
        /// Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(Common.Office2003Schemes.Blue)]
        [Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.")]
        public Common.Office2003Schemes Office2003Scheme
        {
            get
            {
                return POffice2003Scheme;
            }
            set
            {
                POffice2003Scheme = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Indicates the Office2007 Color Scheme to be used by the control if VisualStyle is Office2007.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(Common.Office2007Schemes.Blue)]
        [Description("Indicates the Office2007 Color Scheme to be used by the control if VisualStyle is Office2007.")]
        public Common.Office2007Schemes Office2007Scheme
        {
            get
            {
                return POffice2007Scheme;
            }
            set
            {
                POffice2007Scheme = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Indicates the VisualStyle of the Control.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(Common.ControlVisualStyles.Office2007)]
        [Description("Indicates the VisualStyle of the Control.")]
        public Common.ControlVisualStyles VisualStyle
        {
            get
            {
                return PVisualStyle;
            }
            set
            {
                PVisualStyle = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Indicates the FlashStyle of the control.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the FlashStyle of the control.")]        
        public Common.PaintStyle FlashStyle
        {
            get
            {
                return PFlashStyle;
            }
            set
            {
                PFlashStyle = value;
                PFlashStyle.Parent = this;
                DoRefresh();
            }
        }

        /// <summary>
        /// Indicates whether the FlashStyle should be serialized.
        /// </summary>
        /// <returns>True if the FlashStyle differs from its default.</returns>
        public bool ShouldSerializeFlashStyle()
        {
            return !PFlashStyle.IsDefault;
        }

        /// <summary>
        /// Indicates the ButtonStyle
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the ButtonStyle.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NLMessageBarButtonStyle ButtonStyle
        {
            get
            {
                return PButtonStyle;
            }
            set
            {
                PButtonStyle = value;
                PButtonStyle.Parent = this;
                DoRefresh();
            }
        }

        /// <summary>
        /// Indicates whether the ButtonStyle should be serialized.
        /// </summary>
        /// <returns>True if the ButtonStyle differs from its default.</returns>
        public bool ShouldSerializeButtonStyle()
        {
            return !PButtonStyle.IsDefault;
        }
        #endregion

        #region Protected Methods

        #region AnimateControl
        /// <summary>
        /// Starts the expand/collapse animation.
        /// </summary>
        private void AnimateControl()
        {
            // MyAnimating stays true until MyTimer_Tick reaches the target height. While it is
            // set, size changes do not update the expanded height and the layout uses the full
            // expanded height.
            MyAnimating = true;
            MyTimer.Interval = PAnimationSpeed;
            MyTimer.Start();
        }
        #endregion

        #region OnSizeChanged
        /// <summary>
        /// Size Change event handler.
        /// </summary>
        /// <param name="e">Event Args.</param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // MyExpandedHeight follows the user's height changes only when the bar is expanded and
            // not animating. Without the MyAnimating check, every 2-pixel animation step would
            // overwrite the target height and the bar would stop growing after the first tick.
            if (!MyAnimating && PExpanded)
                MyExpandedHeight = this.Height;
        }
        #endregion

        #region OnFinishingInitialization
        /// <summary>
        /// During Finishing Initialization Event handler.
        /// </summary>
        protected override void OnFinishingInitialization()
        {
            MyExpandedHeight = this.Height;
            // At run time the bar always starts collapsed, whatever height it was given in the
            // designer. In design mode it keeps its height so it stays editable.
            if (!DesignMode)
            {
                // MyAnimating is raised around the collapse so that OnSizeChanged does not treat
                // Height 0 as a new expanded height. The designed height saved just above stays
                // the target for later expansion.
                MyAnimating = true;
                Height = 0;
                MyAnimating = false;
                              
            }
            base.OnFinishingInitialization();
        }
        #endregion

        #region MyTimer_Tick
        /// <summary>
        /// Event Handler for the Height animation timer.
        /// </summary>
        /// <param name="sender">Control which has rasied the event.</param>
        /// <param name="e">EventArgs for the event.</param>
        private void MyTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first and re-enabled only while the target height is not yet
            // reached. The final check on MyTimer.Enabled then detects the last tick. Each tick
            // moves 2 pixels, so expanding to 40 pixels at the default interval of 10 ms takes 20
            // ticks, about 200 ms, plus timer slack.
            MyTimer.Enabled = false;
            if (PExpanded)
            {
                // The step is clamped so the height lands exactly on MyExpandedHeight and never
                // overshoots. Example: height 39 with a target of 40 is set to 40, not 41.
                if (Height + 2 < MyExpandedHeight)
                    Height += 2;
                else
                    Height = MyExpandedHeight;

                if (Height < MyExpandedHeight)
                    MyTimer.Enabled = true;
            }
            else
            {
                // The collapse is clamped at 0 so Height never goes negative.
                if (Height - 2 > 0)
                    Height -= 2;
                else
                    Height = 0;

                if (Height > 0)
                    MyTimer.Enabled = true;

            }

            if (MyTimer.Enabled == false)
            {
                MyAnimating = false;
                // Once the slide finishes, the auto-close timer is armed only if the bar ended
                // expanded. A finished collapse disarms it, so a pending close cannot fire on an
                // already closed bar.
                if (PExpanded && PAutoCloseInterval > 0)
                {
                    MyCloseTimer.Interval = PAutoCloseInterval;
                    MyCloseTimer.Enabled = true;
                }
                else
                    if (MyCloseTimer.Enabled)
                        MyCloseTimer.Enabled = false;

            }
        }
        #endregion

        #region MyCloseTimer_Tick
        /// <summary>
        /// Event Handler for the Autoclose timer.
        /// </summary>
        /// <param name="sender">Control which has rasied the event.</param>
        /// <param name="e">EventArgs for the event.</param>
        private void MyCloseTimer_Tick(object sender, EventArgs e)
        {
            // The one-shot close timer is stopped before collapsing, so it fires once per
            // expansion. Setting Expanded either animates or snaps the bar shut, depending on
            // Animate.
            MyCloseTimer.Enabled = false;
            Expanded = false;
        }
        #endregion

        #region CheckPointInPath
        /// <summary>
        /// Checks whether a Point is contained within the Graphics Path.
        /// </summary>
        /// <param name="MyX">X coordinate.</param>
        /// <param name="MyY">Y coordinate.</param>
        /// <returns>True of False.</returns>
        private bool CheckPointInPath(int MyX, int MyY)
        {
            // With no path yet, or after disposal, every point counts as outside the control.
            if (null == MyGraphicsPath)
                return false;
            else
                if (MyGraphicsPath.IsVisible(MyX, MyY))
                return true;
            return false;
        }
        #endregion

        #region OnMouseDown
        /// <summary>
        /// Mouse Down Event Handler.
        /// </summary>
        /// <param name="e">Event Data.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Point MyCursorPosition = new Point(e.X, e.Y);
            // Only left clicks inside the painted shape reach the buttons. Clicks in transparent
            // corners of a rounded or elliptical bar are ignored.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && CheckPointInPath(e.X, e.Y))
            {
                CheckMouseDown(this.PButtonStyle.Buttons, MyCursorPosition);                
            }
        }
        #endregion

        #region CheckMouseDown
        /// <summary>
        /// Checks whether the mous button click is on any of the butotns, and handles accordingly
        /// </summary>
        /// <param name="MyButtonCollection">The collection of buttons.</param>
        /// <param name="MyCursorPosition">Mouse Position.</param>
        private void CheckMouseDown(NLMessageBarButtonCollection MyButtonCollection, Point MyCursorPosition)
        {
            foreach (NLMessageBarButton nb in MyButtonCollection)
            {
                if (nb.Enabled)
                {
                    switch (nb.VisualStyle)
                    {
                        case Common.EditorButtonVisualStyles.Rectangular:
                            if (nb.MyButtonRectangle.Contains(MyCursorPosition))
                            {
                                // A button already marked Pressed does not fire again. The state
                                // is returned to Hot or Normal by mouse moves, by leaving the
                                // control, or when its drop-down closes.
                                if (nb.MyControlState != Common.ControlStates.Pressed)
                                {
                                    nb.MyControlState = Common.ControlStates.Pressed;
                                    Invalidate(nb.MyButtonRectangle);
                                    OnButtonClick(new NLMessageBarButtonClickEventArgs(nb));                                    
                                }                                
                            }
                            break;
                        case Common.EditorButtonVisualStyles.Ellipse:
                        case Common.EditorButtonVisualStyles.Custom:
                        case Common.EditorButtonVisualStyles.Office2007:
                            if (nb.MyGraphicsPath.IsVisible(MyCursorPosition))
                            {
                                if (nb.MyControlState != Common.ControlStates.Pressed)
                                {
                                    nb.MyControlState = Common.ControlStates.Pressed;
                                    Invalidate(nb.MyButtonRectangle);
                                    OnButtonClick(new NLMessageBarButtonClickEventArgs(nb));                                    
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        #endregion

        #region OnMouseEnter
        /// <summary>
        /// Mouse Enter Event Handler.
        /// </summary>
        /// <param name="e">Event Data.</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // The parent's cursor is remembered on entry so it can be restored when the pointer is
            // over transparent parts of the shape.
            if (null != Parent)
                MyOldCursor = Parent.Cursor;
            else
                MyOldCursor = base.Cursor;

            if (MyDropDownButton != null)
                MyDropDownButton = null;
        }
        #endregion

        #region OnMouseLeave
        /// <summary>
        /// Mouse Leave Event Handler.
        /// </summary>
        /// <param name="e">Event Data.</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            // While a drop-down is open, the button states are left as they are so the drop-down
            // button keeps its pressed look until the drop-down closes.
            if (MyDropDownButton != null)
                return;

            foreach (NLMessageBarButton nb in PButtonStyle.Buttons)
            {
                if (nb.MyControlState == Common.ControlStates.Hot || nb.MyControlState == Common.ControlStates.Pressed)
                {
                    nb.MyControlState = Common.ControlStates.Normal;
                    Invalidate(nb.MyButtonRectangle);
                }
                HideToolTip(nb);
            }
        }
        #endregion

        #region OnMouseMove
        /// <summary>
        /// Mouse Move Event Handler.
        /// </summary>
        /// <param name="e">Event Data.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            bool MyOverButton = false;

            base.OnMouseMove(e);
            MyCursorPosition = new Point(e.X, e.Y);
            // The control's own cursor applies only inside the painted path. Outside it the
            // parent's cursor shows, so transparent corners act like the parent.
            if (CheckPointInPath(e.X, e.Y))
                base.Cursor = PCursor;
            else
                base.Cursor = MyOldCursor;

            foreach (NLMessageBarButton nb in PButtonStyle.Buttons)
            {
                switch (nb.VisualStyle)
                {
                    case Common.EditorButtonVisualStyles.Rectangular:                    
                        if (nb.MyButtonRectangle.Contains(MyCursorPosition))
                        {
                            base.Cursor = nb.Cursor;
                            MyOverButton = true;
                        }
                        break;
                    case Common.EditorButtonVisualStyles.Ellipse:
                    case Common.EditorButtonVisualStyles.Custom:
                    case Common.EditorButtonVisualStyles.Office2007:
                        if (nb.MyGraphicsPath.IsVisible(MyCursorPosition))
                        {
                            base.Cursor = nb.Cursor;
                            MyOverButton = true;
                        }
                        break;
                    default:
                        break;
                }
                // Only the first button under the pointer sets the cursor. Overlapping buttons
                // later in the collection are not checked for the cursor.
                if (MyOverButton)
                    break;
            }
            if (!MyOverButton)
            {
                base.Cursor = CheckPointInPath(e.X, e.Y) ? PCursor : MyOldCursor;

                // Moving off every button forgets the drop-down button. A later click on the same
                // button then opens its drop-down again instead of treating the click as a close
                // toggle.
                if (MyDropDownButton != null)
                    MyDropDownButton = null;
            }
            CheckMouseMove(this.PButtonStyle.Buttons, MyCursorPosition, e);
        }
        #endregion

        #region CheckMouseMove
        /// <summary>
        /// Checks whether the mouse move is on any of the buttons, and handles accordingly.
        /// </summary>
        /// <param name="MyButtonCollection">The collection of buttons.</param>
        /// <param name="MyCursorPosition">Mouse Position.</param>
        /// <param name="e">Event Data.</param>
        private void CheckMouseMove(NLMessageBarButtonCollection MyButtonCollection, Point MyCursorPosition, MouseEventArgs e)
        {
            foreach (NLMessageBarButton nb in MyButtonCollection)
            {
                if (nb.Enabled)
                {
                    switch (nb.VisualStyle)
                    {
                        case Common.EditorButtonVisualStyles.Rectangular:
                            if (nb.MyButtonRectangle.Contains(MyCursorPosition))
                            {
                                // A move with no mouse button held marks the button Hot. A move
                                // with the left button held marks it Pressed, so a drag back onto
                                // a button shows it pressed.
                                if (nb.MyControlState != Common.ControlStates.Hot && e.Button == System.Windows.Forms.MouseButtons.None)
                                {
                                    nb.MyControlState = Common.ControlStates.Hot;
                                    Invalidate(nb.MyButtonRectangle);
                                }
                                else
                                    if (nb.MyControlState != Common.ControlStates.Pressed && e.Button == System.Windows.Forms.MouseButtons.Left)
                                {
                                    nb.MyControlState = Common.ControlStates.Pressed;
                                    Invalidate(nb.MyButtonRectangle);
                                }

                                // The tooltip is shown only when the pointer reaches a different
                                // button. This stops it being re-triggered on every move over the
                                // same button.
                                if (MyLastToolTipButton != nb)
                                    ShowToolTip(nb, e.Location);
                            }
                            else
                            {
                                if (nb.MyControlState != Common.ControlStates.Normal)
                                {
                                    nb.MyControlState = Common.ControlStates.Normal;
                                    Invalidate(nb.MyButtonRectangle);
                                    HideToolTip(nb);
                                }
                            }
                            break;
                        case Common.EditorButtonVisualStyles.Ellipse:
                        case Common.EditorButtonVisualStyles.Custom:
                        case Common.EditorButtonVisualStyles.Office2007:
                            if (nb.MyGraphicsPath.IsVisible(MyCursorPosition))
                            {                                
                                if (nb.MyControlState != Common.ControlStates.Hot && e.Button == System.Windows.Forms.MouseButtons.None)
                                {
                                    nb.MyControlState = Common.ControlStates.Hot;
                                    Invalidate(nb.MyButtonRectangle);
                                }
                                else
                                    if (nb.MyControlState != Common.ControlStates.Pressed && e.Button == System.Windows.Forms.MouseButtons.Left)
                                {
                                    nb.MyControlState = Common.ControlStates.Pressed;
                                    Invalidate(nb.MyButtonRectangle);
                                }
                                if (MyLastToolTipButton != nb)
                                    ShowToolTip(nb, e.Location);
                            }
                            else
                            {
                                if (nb.MyControlState != Common.ControlStates.Normal)
                                {
                                    nb.MyControlState = Common.ControlStates.Normal;
                                    Invalidate(nb.MyButtonRectangle);
                                    HideToolTip(nb);
                                }
                            }
                            break;
                        default:
                            break;
                    }

                }

            }
        }
        #endregion

        #region OnClick
        /// <summary>
        /// Mouse Click Event Handler.
        /// </summary>
        /// <param name="e">Event Data.</param>
        protected override void OnClick(EventArgs e)
        {
            // Click and DoubleClick are dropped when the last known cursor position lies outside
            // the painted shape. That position is the one stored by OnMouseMove, not the position
            // of the click itself.
            if (!CheckPointInPath(MyCursorPosition.X, MyCursorPosition.Y))
                return;
            base.OnClick(e);
        }
        #endregion

        #region OnDoubleClick
        /// <summary>
        /// Mouse Double Click Event Handler.
        /// </summary>
        /// <param name="e">Event Data.</param>
        protected override void OnDoubleClick(EventArgs e)
        {
            if (!CheckPointInPath(MyCursorPosition.X, MyCursorPosition.Y))
                return;
            base.OnDoubleClick(e);
        }
        #endregion

        #region OnPaint
        /// <summary>
        /// Overrides the standard OnPaint event.
        /// </summary>
        /// <param name="e">Event Data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle MyBaseRectangle = new Rectangle(0, 0, Width, Height);

            MyGraphicsPath.Reset();

            // The control path is rebuilt from the border style on every paint at the current
            // size. Hit testing in CheckPointInPath and the mouse handlers uses this path, so
            // clicks are matched against the shape last painted.
            MyGraphicsPath = PBorderStyle.GetGraphicsPath(MyBaseRectangle);

            // While a Whole flash is on, FlashStyle replaces the background completely and uses
            // the hot or pressed state of the theme.
            if (MyFlashState)
            {
                if (PVisualStyle == Common.ControlVisualStyles.Office2007)
                    PFlashStyle.PaintOffice2007BackgroundPath(e.Graphics, MyBaseRectangle, MyGraphicsPath, POffice2007Scheme, Common.Office2007BackgroundItem.Bar, Common.ControlStates.HotPressed, BorderStyle.BorderType == Common.BorderTypes.Ellipse);
                else
                    if (PVisualStyle == Common.ControlVisualStyles.Office2003)
                    PFlashStyle.PaintOffice2003Path(e.Graphics, MyBaseRectangle, MyGraphicsPath, POffice2003Scheme, Common.ControlStates.Hot, BorderStyle.BorderType == Common.BorderTypes.Ellipse);
                else
                    PFlashStyle.PaintPath(e.Graphics, MyGraphicsPath, MyBaseRectangle, BorderStyle.BorderType == Common.BorderTypes.Ellipse);
            }
            else
            {
                // The Office themes are applied only when the background paint type is not Empty.
                // An Empty type falls through to the plain PaintPath.
                if (PVisualStyle == Common.ControlVisualStyles.Office2007 && PBackgroundStyle.PaintType != Common.PaintTypes.Empty)
                    PBackgroundStyle.PaintOffice2007BackgroundPath(e.Graphics, MyBaseRectangle, MyGraphicsPath, POffice2007Scheme, Common.Office2007BackgroundItem.Panel, Common.ControlStates.Normal, BorderStyle.BorderType == Common.BorderTypes.Ellipse);
                else
                    if (PVisualStyle == Common.ControlVisualStyles.Office2003 && PBackgroundStyle.PaintType != Common.PaintTypes.Empty)
                    PBackgroundStyle.PaintOffice2003Path(e.Graphics, MyBaseRectangle, MyGraphicsPath, POffice2003Scheme, Common.ControlStates.Normal, BorderStyle.BorderType == Common.BorderTypes.Ellipse);
                else
                    PBackgroundStyle.PaintPath(e.Graphics, MyGraphicsPath, MyBaseRectangle, BorderStyle.BorderType == Common.BorderTypes.Ellipse);
            }
            Rectangle MyAvailableRectangle = MyBaseRectangle;
            // While animating, buttons and text are laid out against the full expanded height, so
            // content slides with the edge instead of squeezing. When docked to the bottom the
            // content is pinned to the top edge; otherwise it is pinned to the bottom edge, giving
            // a negative top while the bar is shorter than MyExpandedHeight. Example: Height 10,
            // expanded 40, not bottom-docked gives a rectangle starting at y = -30 and 40 high.
            if (MyAnimating)
                if (Dock == DockStyle.Bottom)
                    MyAvailableRectangle = new Rectangle(0, 0, Width, MyExpandedHeight);
                else
                    MyAvailableRectangle = new Rectangle(0, Height - MyExpandedHeight, Width, MyExpandedHeight);
            Rectangle MyButtonContentRectangle = PBorderStyle.GetInnerRectangle(MyAvailableRectangle);
            Size MyButtonSize = Size.Empty;
            // A configured button size is capped by the inner height so buttons never stick out of
            // the bar. A non-positive size means "use the full inner height".
            if (PButtonStyle.ButtonSize.Height > 0)
            {
                if (MyButtonContentRectangle.Height > PButtonStyle.ButtonSize.Height)
                    MyButtonSize.Height = PButtonStyle.ButtonSize.Height;
                else
                    MyButtonSize.Height = MyButtonContentRectangle.Height;
            }
            else
                MyButtonSize.Height = MyButtonContentRectangle.Height;
            if (PButtonStyle.ButtonSize.Width > 0)
            {
                // A configured width is also capped by the inner height, not the width, which
                // keeps buttons no wider than they are tall. With no width set, buttons are
                // ButtonWidth (16) pixels wide, or narrower if the bar is lower than that.
                if (MyButtonContentRectangle.Height > PButtonStyle.ButtonSize.Width)
                    MyButtonSize.Width = PButtonStyle.ButtonSize.Width;
                else
                    MyButtonSize.Width = MyButtonContentRectangle.Height;

            }
            else
                if (MyButtonContentRectangle.Height > ButtonWidth)
                MyButtonSize.Width = ButtonWidth;
            else
                MyButtonSize.Width = MyButtonContentRectangle.Height;

            foreach (NLMessageBarButton nb in PButtonStyle.Buttons)
            {
                Size MyDesiredSize = nb.TextStyle.CalculateTextImageContentSize(e.Graphics, nb.ForegroundImageStyle.RealImageSize, RightToLeft);

                if (nb.Text.Trim() != string.Empty)
                {

                    // The padding for text is the button's own border inset, found as the button
                    // width minus its inner rectangle width. It is added so the text does not
                    // touch the border.
                    MyDesiredSize.Width += MyButtonSize.Width - PBorderStyle.GetInnerRectangle(new Rectangle(Point.Empty, MyButtonSize), MyButtonContentRectangle).Width;
                }
                int MyButtonWidth = MyButtonSize.Width;
                int MyButtonHeight = MyButtonSize.Height;

                // Only drop-down buttons grow to fit their text and image. Other buttons keep the
                // fixed square-ish size, whatever their text.
                if (nb.ButtonType == NLMessageBarButtonTypes.DropDown)
                    if (MyButtonWidth < MyDesiredSize.Width)
                        MyButtonWidth = MyDesiredSize.Width;

                // Buttons are laid out one after another from the aligned edge, after
                // right-to-left translation. Each one takes its width plus ButtonGap off the
                // content rectangle, and the text and foreground image are then laid out in what
                // is left.
                if (RtlTranslateLeftRight(PButtonStyle.ButtonAlignment) == System.Windows.Forms.LeftRightAlignment.Right)
                {
                    
                    // Buttons are centred vertically within the content rectangle.
                    nb.MyButtonRectangle = new Rectangle(MyButtonContentRectangle.Right - MyButtonWidth, (MyButtonContentRectangle.Height - MyButtonHeight) / 2 + MyButtonContentRectangle.Top,
                        MyButtonWidth, MyButtonHeight);
                    MyButtonContentRectangle.Width -= MyButtonWidth + PButtonStyle.ButtonGap;
                }
                else
                {
                    nb.MyButtonRectangle = new Rectangle(MyButtonContentRectangle.Left, (MyButtonContentRectangle.Height - MyButtonHeight) / 2 + MyButtonContentRectangle.Top,
                        MyButtonWidth, MyButtonHeight);
                    MyButtonContentRectangle = new Rectangle(MyButtonContentRectangle.Left + MyButtonWidth + PButtonStyle.ButtonGap, MyButtonContentRectangle.Top,
                        MyButtonContentRectangle.Width - MyButtonWidth - PButtonStyle.ButtonGap, MyButtonContentRectangle.Height);
                }                    
            }
            // Images are clipped to the control path so they do not spill past rounded or
            // elliptical borders. The clip is reset before text and buttons are drawn.
            if (!PBackgroundImageStyle.IsEmpty() || !PForegroundImageStyle.IsEmpty())
                e.Graphics.SetClip(MyGraphicsPath);

            PBackgroundImageStyle.Paint(e.Graphics, MyBaseRectangle, RightToLeft, e.ClipRectangle);

            Common.RelationItemsRectangles MyRectangles =
                PTextStyle.CalculateTextImageItemRectangle(e.Graphics, PTextStyle.Text,
                PForegroundImageStyle.RealImageSize, MyButtonContentRectangle, RightToLeft, PForegroundImageStyle.ImageAlign);

            PForegroundImageStyle.Paint(e.Graphics, MyRectangles.ImageRectangle, RightToLeft);

            if (!PBackgroundImageStyle.IsEmpty() || !PForegroundImageStyle.IsEmpty())
                e.Graphics.ResetClip();

            PTextStyle.Paint(e.Graphics, MyRectangles.TextRectangle, RightToLeft);

            foreach (NLMessageBarButton nb in PButtonStyle.Buttons)
            {
                nb.DrawButton(e.Graphics, RightToLeft);
            }
            
            // The border is painted last so it sits over the background, images and buttons.
            if (PVisualStyle == Common.ControlVisualStyles.Office2007)
                PBorderStyle.PaintOffice2007WithGraphicsPath(e.Graphics, MyGraphicsPath, POffice2007Scheme, Common.ControlStates.Normal);
            else
                PBorderStyle.Paint(e.Graphics, MyBaseRectangle, MyBaseRectangle, PVisualStyle == Common.ControlVisualStyles.Office2003, Common.Office2003BorderColors.None);
        }
        #endregion

        #region OnSystemColorsChanged
        /// <summary>
        /// System Color Changed Event Handler.
        /// </summary>
        /// <param name="e">Event Data.</param>
        protected override void OnSystemColorsChanged(EventArgs e)
        {
            PBackgroundImageStyle.RefreshBitmap();
            base.OnSystemColorsChanged(e);
        }
        #endregion        

        #region MyDropDownContainer_DropDownClosed
        /// <summary>
        /// Event Handler when the DropDown Container for DropDown button has been closed.
        /// </summary>
        /// <param name="sender">Control which has rasied the event.</param>
        /// <param name="e">EventArgs for the event.</param>
        private void MyDropDownContainer_DropDownClosed(object sender, EventArgs e)
        {
            if (MyDropDownButton != null)
            {
                // After the drop-down closes, the button goes back to Hot if the pointer is still
                // on it, else to Normal. The container is disposed each time, so a new one is
                // created on the next open.
                if (MyDropDownButton.MyButtonRectangle.Contains(PointToClient(Cursor.Position)))
                    MyDropDownButton.MyControlState = Common.ControlStates.Hot;
                else
                    MyDropDownButton.MyControlState = Common.ControlStates.Normal;

            }
            MyDropDownContainer.Dispose();
            MyDropDownContainer = null;

            DoRefresh();
        }
        #endregion

        #region MyDropDownContextMenuStrip_Closed
        /// <summary>
        /// Event Handler when the DropDown Container for DropDownContextMenuStrip has been closed.
        /// </summary>
        /// <param name="sender">Control which has rasied the event.</param>
        /// <param name="e">Event Data.</param>
        private void MyDropDownContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (MyDropDownButton != null)
            {
                if (MyDropDownButton.MyButtonRectangle.Contains(PointToClient(Cursor.Position)))
                    MyDropDownButton.MyControlState = Common.ControlStates.Hot;
                else
                    MyDropDownButton.MyControlState = Common.ControlStates.Normal;
                DoRefresh();
            }
        }
        #endregion

        #region ProcessButtonAction
        /// <summary>
        /// Processes the built in button action for DropDown and Close.
        /// </summary>
        /// <param name="alertButton">Button which was clicked.</param>
        /// <returns>Returns True if button action is DropDown or Expand.</returns>
        private bool ProcessButtonAction(NLMessageBarButton alertButton)
        {
            bool MyReturnValue = false;
            switch (alertButton.ButtonType)
            {
                case NLMessageBarButtonTypes.DropDown:
                    // A second click on the button whose drop-down is open toggles it: the button
                    // is forgotten and the click is still reported as handled, so ButtonClick is
                    // not raised.
                    if (MyDropDownButton != null && MyDropDownButton == alertButton)
                    {
                        MyDropDownButton = null;
                        MyReturnValue = true;
                    }
                    else
                    {
                        MyDropDownButton = alertButton;
                        // A drop-down button with neither a control nor a context menu falls
                        // through as not handled. ButtonClick is then raised for it like a normal
                        // button.
                        if (MyDropDownButton.DropDownControl != null ||
                            MyDropDownButton.DropDownContextMenuStrip != null)
                        {
                            base.Cursor = System.Windows.Forms.Cursors.Default;
                            MyReturnValue = true;

                            LeftRightAlignment MyButtonAlignment = PButtonStyle.ButtonAlignment;
                            // A DropDownControl takes precedence over a DropDownContextMenuStrip
                            // when both are set.
                            if (MyDropDownButton.DropDownControl != null)
                            {
                                // The anchor is the bottom-right corner of the button in screen
                                // coordinates. It is shifted left by either the drop-down width or
                                // the button width, depending on the button's DropDownAlignment
                                // and the bar's button alignment after right-to-left translation.
                                Point MyPoint =
                                PointToScreen(new Point(MyDropDownButton.MyButtonRectangle.Right,
                                MyDropDownButton.MyButtonRectangle.Bottom));
                                if (MyDropDownButton.DropDownAlignment == LeftRightAlignment.Right)
                                {
                                    if (RtlTranslateLeftRight(MyButtonAlignment) == LeftRightAlignment.Right)
                                        MyPoint = new Point(MyPoint.X - MyDropDownButton.DropDownControl.Width, MyPoint.Y);
                                    else
                                        MyPoint = new Point(MyPoint.X - MyDropDownButton.MyButtonRectangle.Width, MyPoint.Y);
                                }
                                else
                                {
                                    if (RtlTranslateLeftRight(MyButtonAlignment) == LeftRightAlignment.Right)
                                        MyPoint = new Point(MyPoint.X - MyDropDownButton.MyButtonRectangle.Width, MyPoint.Y);
                                    else
                                        MyPoint = new Point(MyPoint.X - MyDropDownButton.DropDownControl.Width, MyPoint.Y);
                                }
                                MyDropDownContainer = new Common.KDropDownContainer();
                                switch (MyDropDownButton.DropDownShadowType)
                                {
                                    case Common.DropDownShadowTypes.None:
                                        MyDropDownContainer.ShadowType = Common.DropDownShadowType.None;
                                        break;
                                    case Common.DropDownShadowTypes.Shadow:
                                        MyDropDownContainer.ShadowType = Common.DropDownShadowType.Shadow;
                                        break;
                                    case Common.DropDownShadowTypes.ShadowRounded:
                                        MyDropDownContainer.ShadowType = Common.DropDownShadowType.ShadowRounded;
                                        break;
                                }

                                // If the dropped control provides its own region path, the
                                // container uses it so the popup takes the control's shape.
                                if (MyDropDownButton.DropDownControl.GetType().GetInterface("IRegionPath") != null)
                                    MyDropDownContainer.RegionPath =
                                    ((Common.IRegionPath)MyDropDownButton.DropDownControl).RegionPath;

                                // The closed handler is attached to each new container. The
                                // container is disposed in that handler, so the handler goes with
                                // it.
                                MyDropDownContainer.DropDownClosed += MyDropDownContainer_DropDownClosed;
                                MyDropDownContainer.ShowDropDown(MyDropDownButton.DropDownControl,
                                    MyPoint, 255);
                                MyDropDownButton.DropDownControl.Focus();
                            }
                            else
                                if (MyDropDownButton.DropDownContextMenuStrip != null)
                            {
                                Point MyPoint =
                                    PointToScreen(new Point(MyDropDownButton.MyButtonRectangle.Right,
                                    MyDropDownButton.MyButtonRectangle.Bottom));
                                if (MyDropDownButton.DropDownAlignment == LeftRightAlignment.Right)
                                {
                                    if (RtlTranslateLeftRight(MyButtonAlignment) == LeftRightAlignment.Right)
                                        MyPoint = new Point(MyPoint.X - MyDropDownButton.DropDownContextMenuStrip.Width, MyPoint.Y);
                                    else
                                        MyPoint = new Point(MyPoint.X - MyDropDownButton.MyButtonRectangle.Width, MyPoint.Y);
                                }
                                else
                                {
                                    if (RtlTranslateLeftRight(MyButtonAlignment) == LeftRightAlignment.Right)
                                        MyPoint = new Point(MyPoint.X - MyDropDownButton.MyButtonRectangle.Width, MyPoint.Y);
                                    else
                                        MyPoint = new Point(MyPoint.X - MyDropDownButton.DropDownContextMenuStrip.Width, MyPoint.Y);
                                }
                                // The Closed handler is added on every open of the context menu
                                // and never removed here. The strip belongs to the button and is
                                // reused across opens.
                                MyDropDownButton.DropDownContextMenuStrip.Closed += MyDropDownContextMenuStrip_Closed;
                                MyDropDownButton.DropDownContextMenuStrip.Show(MyPoint);
                            }
                        }
                    }
                    break;
                // A Close button collapses the bar and then still raises ButtonClick, because
                // MyReturnValue stays false.
                case NLMessageBarButtonTypes.Close:
                    Expanded = false;
                    break;
                default:
                    break;
            }
            // Any action that did not open or toggle a drop-down clears the remembered drop-down
            // button.
            if (!MyReturnValue)
                MyDropDownButton = null;

            return MyReturnValue;
        }
        #endregion

        #region OnButtonClick
        /// <summary>
        /// Occurs when an NLMessageBar button is clicked.
        /// </summary>
        /// <param name="e">Event Data.</param>
        protected virtual void OnButtonClick(NLMessageBarButtonClickEventArgs e)
        {
            HideToolTip(e.NLMessageBarButton);
            // ButtonClick is raised only for clicks the built-in drop-down logic did not consume.
            if (!ProcessButtonAction(e.NLMessageBarButton))
                if (ButtonClick != null)
                    ButtonClick(this, e);
        }
        #endregion

        #region ShowToolTip
        /// <summary>
        /// Shows the tooltip for the particular item.
        /// </summary>
        /// <param name="MyButton">Button Object.</param>
        /// <param name="MyLocation">Mouse Location.</param>
        private void ShowToolTip(NLMessageBarButton MyButton, Point MyLocation)
        {
            foreach (Common.KRichToolTip RichToolTipExtender in MyButton.MyRichToolTipExtenders)
            {
                Common.KRichToolTipItem toolTipItem =
                    RichToolTipExtender.GetRichToolTip(MyButton);
                // The first extender that holds a non-default tooltip for this button wins. The
                // rest are skipped.
                if (!toolTipItem.IsDefault)
                {
                    toolTipItem.ShowWithDelay(PointToScreen(MyLocation));
                    MyLastToolTipButton = MyButton;
                    break;
                }
            }
        }
        #endregion

        #region HideToolTip
        /// <summary>
        /// Hides the tooltip for the particular item.
        /// </summary>
        /// <param name="MyButton">Button Object.</param>
        private void HideToolTip(NLMessageBarButton MyButton)
        {
            foreach (Common.KRichToolTip RichToolTipExtender in MyButton.MyRichToolTipExtenders)
            {
                Common.KRichToolTipItem ToolTipItem =
                    RichToolTipExtender.GetRichToolTip(MyButton);

                if (!ToolTipItem.IsDefault)
                {
                    ToolTipItem.Hide();
                    MyLastToolTipButton = null;
                    break;
                }
            }
        }
        #endregion

        #endregion
    }
    #endregion

    #region NLMessageBarButtonClickEventArgs
    /// <summary>
    /// Provides Data for the event NLMessageBarButtonClick.
    /// </summary>
    public class NLMessageBarButtonClickEventArgs : EventArgs
    {
        // Fields
        #region Private Memebers
        /// <summary>
        /// Indicates the NLMessageBarButton associated with the event.
        /// </summary>
        private NLMessageBarButton MyNLMessageBarButton = null;
        #endregion

        // Properties
        #region Public Properties
        /// <summary>
        /// Gets the NLMessageBarButton object associated with the event.
        /// </summary>
        public NLMessageBarButton NLMessageBarButton
        {
            get
            {
                return MyNLMessageBarButton;
            }
        }
        #endregion

        // Constructor
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the NLMessageBarButtonClickEventArgs class.
        /// </summary>
        /// <param name="MyButton">The NLMessageBarButton associated with the event.</param>
        public NLMessageBarButtonClickEventArgs(NLMessageBarButton MyButton)
        {
            MyNLMessageBarButton = MyButton;
        }
        #endregion
    }
    #endregion

    #endregion



}
