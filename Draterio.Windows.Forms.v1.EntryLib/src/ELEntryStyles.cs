/*
 * Holds the appearance settings of the caption and edit box parts and draws the arrow glyph for
 * buttons. Each setter stores its value and calls DoRefresh, which climbs the Parent links: a
 * nested style's Parent is its containing style, and each containing style's Parent is the
 * control. The top-level styles reach the control's DoRefresh, so the control lays itself out and
 * repaints. IsDefault compares every setting with its initial value; the control's ShouldSerialize
 * methods use it so that the designer writes only changed styles. ELLayout.DrawArrow centres a
 * filled triangle in a rectangle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// The caption part of an entry box or combo box: the area of CaptionSize pixels before the
    /// edit box, with its background, border, text, sign image and the style it shows while it
    /// flashes.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELEntryCaptionStyle : IRefreshable, IDefault
    {
        /// <summary>
        /// Set by the owner. While it is null, DoRefresh does nothing.
        /// </summary>
        internal IRefreshable Parent;

        private PaintStyle PBackgroundStyle = new PaintStyle();
        private Common.BorderStyle PBorderStyle = new Common.BorderStyle();
        private PaintStyle PFlashStyle = new PaintStyle();
        private TextStyle PTextStyle = new TextStyle();
        private ELSignImageStyle PSignImageStyle = new ELSignImageStyle();
        /// <summary>
        /// The 80 here must match both DefaultValue and the check in IsDefault.
        /// </summary>
        private int PCaptionSize = 80;
        private bool PVisible = true;
        private Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;

        public ELEntryCaptionStyle()
        {
            // Each nested style gets this caption style as its Parent, so its changes climb
            // through DoRefresh to the control.
            PBackgroundStyle.Parent = this;
            PBorderStyle.Parent = this;
            PFlashStyle.Parent = this;
            PTextStyle.Parent = this;
            PSignImageStyle.Parent = this;
            PTextStyle.TextAlign = ContentAlignment.MiddleLeft;
        }

        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRectangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // Any setting that differs from its initial value makes the whole caption style
                // non-default, and the control then serializes it.
                return PBackgroundStyle.IsDefault && PBorderStyle.IsDefault && PFlashStyle.IsDefault && PTextStyle.IsDefault
                    && PSignImageStyle.IsDefault && PCaptionSize == 80 && PVisible && POffice2007Scheme == Office2007Schemes.Blue;
            }
        }

        [Description("Indicates the background of the caption."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle { get { return PBackgroundStyle; } }
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Description("Indicates the border of the caption."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.BorderStyle BorderStyle { get { return PBorderStyle; } }
        public bool ShouldSerializeBorderStyle() { return !PBorderStyle.IsDefault; }

        [Description("Indicates the background shown while a part flashes."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle FlashStyle { get { return PFlashStyle; } }
        public bool ShouldSerializeFlashStyle() { return !PFlashStyle.IsDefault; }

        [Description("Indicates the caption text and its look."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle TextStyle { get { return PTextStyle; } }
        public bool ShouldSerializeTextStyle() { return !PTextStyle.IsDefault; }

        [Description("Indicates the small sign image drawn in the caption."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELSignImageStyle SignImageStyle { get { return PSignImageStyle; } }
        public bool ShouldSerializeSignImageStyle() { return !PSignImageStyle.IsDefault; }

        [Description("Indicates the width of the caption."), DefaultValue(80)]
        public int CaptionSize
        {
            get { return PCaptionSize; }
            // Negative widths become 0, and a 0-width caption is not painted. Layout also caps the
            // width at the client width.
            set { PCaptionSize = Math.Max(0, value); DoRefresh(); }
        }

        [Description("Indicates whether the caption is shown."), DefaultValue(true)]
        public bool Visible
        {
            get { return PVisible; }
            // A hidden caption gives its whole width to the edit box.
            set { PVisible = value; DoRefresh(); }
        }

        [Description("Indicates the Office 2007 scheme of the caption."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }
    }

    /// <summary>
    /// A small image in the caption, such as a mark for a required entry. ImageSize scales it;
    /// an empty size keeps the image's own size.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELSignImageStyle : IRefreshable, IDefault
    {
        internal IRefreshable Parent;

        private Image PImage;
        private ContentAlignment PImageAlign = ContentAlignment.MiddleRight;
        private Size PImageSize = Size.Empty;

        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRectangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            // Default only when there is no image, the alignment is MiddleRight and the size is
            // empty.
            get { return PImage == null && PImageAlign == ContentAlignment.MiddleRight && PImageSize.IsEmpty; }
        }

        [Description("Indicates the sign image."), DefaultValue(null)]
        public Image Image
        {
            get { return PImage; }
            set { PImage = value; DoRefresh(); }
        }

        [Description("Indicates where the sign is placed in the caption."), DefaultValue(ContentAlignment.MiddleRight)]
        public ContentAlignment ImageAlign
        {
            get { return PImageAlign; }
            set { PImageAlign = value; DoRefresh(); }
        }

        [Description("Indicates the drawn size of the sign; empty keeps the image's size.")]
        public Size ImageSize
        {
            get { return PImageSize; }
            set { PImageSize = value; DoRefresh(); }
        }
        /// <summary>
        /// The size is serialized only when it is not empty.
        /// </summary>
        public bool ShouldSerializeImageSize() { return !PImageSize.IsEmpty; }

    }

    /// <summary>
    /// The edit box part: its border, text font and colour, and the border changes while it is
    /// hovered or focused (StateStyles.HoverStyle and FocusStyle).
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELEntryEditBoxStyle : IRefreshable, IDefault
    {
        internal IRefreshable Parent;

        /// <summary>
        /// The state styles adjust this border per state; they don't replace it.
        /// </summary>
        private Common.BorderStyle PBorderStyle = new Common.BorderStyle();
        private ELStateStyles PStateStyles = new ELStateStyles();
        private Font PFont;
        private Color PForeColor = SystemColors.WindowText;
        private Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;

        public ELEntryEditBoxStyle()
        {
            PBorderStyle.Parent = this;
            PStateStyles.Parent = this;
        }

        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRectangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // Color equality compares more than ARGB, so a colour with the same ARGB as
                // WindowText that is not the system colour counts as changed.
                return PBorderStyle.IsDefault && PStateStyles.IsDefault && PFont == null && PForeColor == SystemColors.WindowText
                    && POffice2007Scheme == Office2007Schemes.Blue;
            }
        }

        [Description("Indicates the border of the edit box."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.BorderStyle BorderStyle { get { return PBorderStyle; } }
        public bool ShouldSerializeBorderStyle() { return !PBorderStyle.IsDefault; }

        [Description("Indicates the border changes while the edit box is hovered or focused."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELStateStyles StateStyles { get { return PStateStyles; } }
        public bool ShouldSerializeStateStyles() { return !PStateStyles.IsDefault; }

        [Description("Indicates the font of the text; none uses the control's font."), DefaultValue(null)]
        public Font Font
        {
            get { return PFont; }
            // Null makes the editor and value use the control's own font.
            set { PFont = value; DoRefresh(); }
        }

        [Description("Indicates the colour of the text.")]
        public Color ForeColor
        {
            get { return PForeColor; }
            set { PForeColor = value; DoRefresh(); }
        }
        /// <summary>
        /// Serialized only when the colour differs from SystemColors.WindowText by Color equality.
        /// </summary>
        public bool ShouldSerializeForeColor() { return PForeColor != SystemColors.WindowText; }

        [Description("Indicates the Office 2007 scheme of the edit box border."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }
    }

    /// <summary>
    /// Glyphs drawn on the buttons.
    /// </summary>
    internal static class ELLayout
    {
        /// <summary>
        /// A filled triangle pointing up or down, centred in a rectangle.
        /// </summary>
        internal static void DrawArrow(Graphics MyGraphics, Rectangle Bounds, bool Up, Color MyColor)
        {
            // The width is a third of the smaller of the bounds' width and twice its height, at
            // least 3, then forced odd by OR 1. The height is half the width, rounded up. Example:
            // 20x10 bounds give min(20, 20) / 3 = 6, so width 7, height 4, offset (6, 3).
            int MyWidth = Math.Max(3, Math.Min(Bounds.Width, Bounds.Height * 2) / 3) | 1;
            int MyHeight = (MyWidth + 1) / 2;
            int x = Bounds.Left + (Bounds.Width - MyWidth) / 2;
            int y = Bounds.Top + (Bounds.Height - MyHeight) / 2;
            // An up arrow has its base at the bottom and its apex at the top middle; a down arrow
            // is the mirror image.
            Point[] MyPoints = Up
                ? new Point[] { new Point(x, y + MyHeight), new Point(x + MyWidth, y + MyHeight), new Point(x + MyWidth / 2, y) }
                : new Point[] { new Point(x, y), new Point(x + MyWidth, y), new Point(x + MyWidth / 2, y + MyHeight) };
            using (SolidBrush MyBrush = new SolidBrush(MyColor))
                MyGraphics.FillPolygon(MyBrush, MyPoints);
        }
    }
}
