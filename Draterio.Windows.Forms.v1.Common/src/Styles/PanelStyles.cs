/*
 * Style objects for the parts of a panel: HeaderStyle for a header or footer band,
 * HeaderButtonStyle for a header's buttons, ContainerStyle for the area between them, and
 * FlashItem for the flashing state of one part. The styles form a tree. Each owner creates its
 * child styles in its constructor and sets itself as their Parent, so a property change anywhere
 * in the tree calls DoRefresh up the chain to whatever sits at the root. Assigning null to a child
 * style installs a fresh default one, so the children are never null. The designer writes a child
 * style only when its IsDefault is false, and HeaderStyle and ContainerStyle clone their children
 * into a new owner.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// The header or footer band of a panel: its height and visibility, background (FlashStyle
    /// while flashing), background image, image, text and, for a header, its buttons; drawn in
    /// the Office 2007 scheme when VisualStyle is Office2007.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class HeaderStyle : IRefreshable, IDefault, IDisposable, ICloneable
    {
        /// <summary>
        /// The field initializer, the DefaultValue attribute and IsDefault all use this one value.
        /// </summary>
        private const int DefaultHeight = 24;

        private int PHeight = DefaultHeight;
        private bool PVisible = true;
        private ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;
        private Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        /// <summary>
        /// Set in the constructor through the properties and never null afterwards, because each
        /// setter replaces null with a new default style.
        /// </summary>
        private PaintStyle PBackgroundStyle;
        private PaintStyle PFlashStyle;
        private BackgroundImageStyle PBackgroundImageStyle;
        private ForegroundImageStyle PForegroundImageStyle;
        private TextStyle PTextStyle;
        private HeaderButtonStyle PButtonStyle;

        /// <summary>
        /// Not serialized; a deserialized band has no parent until its owner sets one, and its
        /// refreshes go nowhere until then.
        /// </summary>
        [NonSerialized]
        private IRefreshable PParent;

        public HeaderStyle()
        {
            // The setters make this band the Parent of each child; their DoRefresh calls do
            // nothing yet, because this band has no parent during construction.
            BackgroundStyle = new PaintStyle();
            FlashStyle = new PaintStyle();
            BackgroundImageStyle = new BackgroundImageStyle();
            ForegroundImageStyle = new ForegroundImageStyle();
            TextStyle = new TextStyle();
            ButtonStyle = new HeaderButtonStyle();
        }

        #region IRefreshable
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRefreshable Parent
        {
            get { return PParent; }
            set { PParent = value; }
        }

        public void DoRefresh()
        {
            // Passes the request on to the owner, so a change in a nested style travels up step by
            // step, for example from a TextIndent to its TextStyle, then to this band and then to
            // the band's owner.
            if (PParent != null) PParent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (PParent != null) PParent.DoRefresh(RefreshRectangle);
        }
        #endregion

        #region Properties
        [Category("Appearance"), Description("Indicates the height of the band."), DefaultValue(DefaultHeight)]
        public int Height
        {
            get { return PHeight; }
            // Negative heights become 0: setting -5 stores 0.
            set { PHeight = Math.Max(0, value); DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates whether the band is shown."), DefaultValue(true)]
        public bool Visible
        {
            get { return PVisible; }
            set { PVisible = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates whether the band is drawn in its own styles or in an Office scheme."), DefaultValue(ControlVisualStyles.Office2007)]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the Office 2007 colour scheme used when VisualStyle is Office2007."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the background of the band."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
            // The assigned style's Parent is overwritten, so a PaintStyle assigned to two bands
            // reports only to the one that took it last.
            set { PBackgroundStyle = value ?? new PaintStyle(); PBackgroundStyle.Parent = this; DoRefresh(); }
        }

        /// <summary>
        /// The designer writes the background only when it differs from a new PaintStyle; the other
        /// ShouldSerialize methods apply the same test to their styles.
        /// </summary>
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the background of the band while it flashes."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle FlashStyle
        {
            get { return PFlashStyle; }
            set { PFlashStyle = value ?? new PaintStyle(); PFlashStyle.Parent = this; DoRefresh(); }
        }

        public bool ShouldSerializeFlashStyle() { return !PFlashStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the background image of the band."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BackgroundImageStyle BackgroundImageStyle
        {
            get { return PBackgroundImageStyle; }
            set { PBackgroundImageStyle = value ?? new BackgroundImageStyle(); PBackgroundImageStyle.Parent = this; DoRefresh(); }
        }

        public bool ShouldSerializeBackgroundImageStyle() { return !PBackgroundImageStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the image shown with the text."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ForegroundImageStyle ForegroundImageStyle
        {
            get { return PForegroundImageStyle; }
            set { PForegroundImageStyle = value ?? new ForegroundImageStyle(); PForegroundImageStyle.Parent = this; DoRefresh(); }
        }

        public bool ShouldSerializeForegroundImageStyle() { return !PForegroundImageStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the text of the band."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle TextStyle
        {
            get { return PTextStyle; }
            set { PTextStyle = value ?? new TextStyle(); PTextStyle.Parent = this; DoRefresh(); }
        }

        public bool ShouldSerializeTextStyle() { return !PTextStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the buttons of the band."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public HeaderButtonStyle ButtonStyle
        {
            get { return PButtonStyle; }
            // As with the other child setters, a HeaderButtonStyle assigned here reports only to
            // this band afterwards, and the buttons it holds come with it.
            set { PButtonStyle = value ?? new HeaderButtonStyle(); PButtonStyle.Parent = this; DoRefresh(); }
        }

        public bool ShouldSerializeButtonStyle() { return !PButtonStyle.IsDefault; }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // True only when every field of the band holds its initial value and every child
                // style is default, which includes an empty button collection.
                return PHeight == DefaultHeight && PVisible && PVisualStyle == ControlVisualStyles.Office2007 &&
                    POffice2007Scheme == Office2007Schemes.Blue && PBackgroundStyle.IsDefault && PFlashStyle.IsDefault &&
                    PBackgroundImageStyle.IsDefault && PForegroundImageStyle.IsDefault && PTextStyle.IsDefault && PButtonStyle.IsDefault;
            }
        }
        #endregion

        /// <summary>
        /// A copy of the band's styles; the buttons are not copied.
        /// </summary>
        public object Clone()
        {
            // The new band already owns an empty HeaderButtonStyle from its constructor, and the
            // copy keeps that one.
            HeaderStyle MyCopy = new HeaderStyle();
            // Plain fields go straight into the copy, so no refresh fires; Parent is not copied.
            MyCopy.PHeight = PHeight;
            MyCopy.PVisible = PVisible;
            MyCopy.PVisualStyle = PVisualStyle;
            MyCopy.POffice2007Scheme = POffice2007Scheme;
            // Each cloned child is assigned through its property so that it reports to the copy.
            MyCopy.BackgroundStyle = (PaintStyle)PBackgroundStyle.Clone();
            MyCopy.FlashStyle = (PaintStyle)PFlashStyle.Clone();
            MyCopy.BackgroundImageStyle = (BackgroundImageStyle)PBackgroundImageStyle.Clone();
            MyCopy.ForegroundImageStyle = (ForegroundImageStyle)PForegroundImageStyle.Clone();
            MyCopy.TextStyle = (TextStyle)PTextStyle.Clone();
            return MyCopy;
        }

        public void Dispose()
        {
            // HeaderButtonStyle does not implement IDisposable, so only these five children are
            // disposed.
            PBackgroundStyle.Dispose();
            PFlashStyle.Dispose();
            PBackgroundImageStyle.Dispose();
            PForegroundImageStyle.Dispose();
            PTextStyle.Dispose();
        }
    }

    /// <summary>
    /// The buttons of a header.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class HeaderButtonStyle : IRefreshable, IDefault
    {
        /// <summary>
        /// Created once and exposed without a setter, so the collection object lasts as long as the
        /// style.
        /// </summary>
        private HeaderButtonCollection PButtons = new HeaderButtonCollection();

        [NonSerialized]
        private IRefreshable PParent;

        public HeaderButtonStyle()
        {
            // Changes to the button collection refresh through this style.
            PButtons.Parent = this;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRefreshable Parent
        {
            get { return PParent; }
            set { PParent = value; }
        }

        public void DoRefresh()
        {
            if (PParent != null) PParent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (PParent != null) PParent.DoRefresh(RefreshRectangle);
        }

        [Description("Indicates the buttons shown in the header."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public HeaderButtonCollection Buttons
        {
            // Read-only with content serialization: the designer adds buttons into this existing
            // collection rather than assigning a new one.
            get { return PButtons; }
        }

        [Browsable(false)]
        public bool IsDefault
        {
            // Default means no buttons; HeaderStyle.IsDefault includes this test.
            get { return PButtons.Count == 0; }
        }
    }

    /// <summary>
    /// The area of a panel between its header and footer: its border, background and
    /// background image.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class ContainerStyle : IRefreshable, IDefault, IDisposable, ICloneable
    {
        /// <summary>
        /// The same defaults as HeaderStyle: Office2007 drawing in the Blue scheme.
        /// </summary>
        private ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;
        private Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        private BorderStyle PBorderStyle;
        private PaintStyle PBackgroundStyle;
        private BackgroundImageStyle PBackgroundImageStyle;

        [NonSerialized]
        private IRefreshable PParent;

        public ContainerStyle()
        {
            // As in HeaderStyle, the setters make this area the Parent of each new child.
            BorderStyle = new BorderStyle();
            BackgroundStyle = new PaintStyle();
            BackgroundImageStyle = new BackgroundImageStyle();
        }

        #region IRefreshable
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRefreshable Parent
        {
            get { return PParent; }
            set { PParent = value; }
        }

        public void DoRefresh()
        {
            if (PParent != null) PParent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (PParent != null) PParent.DoRefresh(RefreshRectangle);
        }
        #endregion

        #region Properties
        [Category("Appearance"), Description("Indicates whether the area is drawn in its own styles or in an Office scheme."), DefaultValue(ControlVisualStyles.Office2007)]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the Office 2007 colour scheme used when VisualStyle is Office2007."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the border of the panel."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BorderStyle BorderStyle
        {
            get { return PBorderStyle; }
            // Null becomes a new default border, which then reports to this area.
            set { PBorderStyle = value ?? new BorderStyle(); PBorderStyle.Parent = this; DoRefresh(); }
        }

        public bool ShouldSerializeBorderStyle() { return !PBorderStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the background of the area."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
            set { PBackgroundStyle = value ?? new PaintStyle(); PBackgroundStyle.Parent = this; DoRefresh(); }
        }

        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the background image of the area."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BackgroundImageStyle BackgroundImageStyle
        {
            get { return PBackgroundImageStyle; }
            set { PBackgroundImageStyle = value ?? new BackgroundImageStyle(); PBackgroundImageStyle.Parent = this; DoRefresh(); }
        }

        public bool ShouldSerializeBackgroundImageStyle() { return !PBackgroundImageStyle.IsDefault; }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // Default only when both of the area's own fields hold their initial values and
                // the border, background and background image are all default.
                return PVisualStyle == ControlVisualStyles.Office2007 && POffice2007Scheme == Office2007Schemes.Blue &&
                    PBorderStyle.IsDefault && PBackgroundStyle.IsDefault && PBackgroundImageStyle.IsDefault;
            }
        }
        #endregion

        public object Clone()
        {
            // Copies the two fields directly and assigns each cloned child through its property,
            // so the copy's children report to the copy; Parent is not copied.
            ContainerStyle MyCopy = new ContainerStyle();
            MyCopy.PVisualStyle = PVisualStyle;
            MyCopy.POffice2007Scheme = POffice2007Scheme;
            MyCopy.BorderStyle = (BorderStyle)PBorderStyle.Clone();
            MyCopy.BackgroundStyle = (PaintStyle)PBackgroundStyle.Clone();
            MyCopy.BackgroundImageStyle = (BackgroundImageStyle)PBackgroundImageStyle.Clone();
            return MyCopy;
        }

        public void Dispose()
        {
            // Disposes the three child styles, which is everything the area holds.
            PBorderStyle.Dispose();
            PBackgroundStyle.Dispose();
            PBackgroundImageStyle.Dispose();
        }
    }

    /// <summary>
    /// The state of one flashing part of a control: how many flashes it makes, how many it has
    /// made, and whether it is lit now.
    /// </summary>
    public class FlashItem
    {
        /// <summary>
        /// Plain mutable state: the properties only store and return values, with no range checks
        /// and no refresh, so the code that drives the flashing keeps them consistent.
        /// </summary>
        private bool PFlashState = false;
        private FlashParts PFlashPart = FlashParts.None;
        private int PFlashAmount = 0;
        /// <summary>
        /// Both counts start at zero and accept any int, negatives included.
        /// </summary>
        private int PFlashCounter = 0;

        public bool FlashState
        {
            get { return PFlashState; }
            set { PFlashState = value; }
        }

        public FlashParts FlashPart
        {
            get { return PFlashPart; }
            set { PFlashPart = value; }
        }

        public int FlashAmount
        {
            get { return PFlashAmount; }
            set { PFlashAmount = value; }
        }

        public int FlashCounter
        {
            get { return PFlashCounter; }
            set { PFlashCounter = value; }
        }
    }
}
