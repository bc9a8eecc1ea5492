using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib.RichLabel
{
    /// <summary>
    /// How one side of a marked-up element's box is drawn.
    /// </summary>
    public enum ElementBorderTypes
    {
        None,
        /// <summary>A solid line of BorderWidth pixels.</summary>
        Flat
    }

    /// <summary>
    /// One side of the border of an element's box.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELRichLabelElementBorder
    {
        internal IRefreshable Parent;
        private ElementBorderTypes PBorderType = ElementBorderTypes.None;
        private int PBorderWidth = 0;

        [Description("Indicates how the side is drawn."), DefaultValue(ElementBorderTypes.None)]
        public ElementBorderTypes BorderType
        {
            get { return PBorderType; }
            set { PBorderType = value; if (Parent != null) Parent.DoRefresh(); }
        }

        [Description("Indicates the width of the side in pixels."), DefaultValue(0)]
        public int BorderWidth
        {
            get { return PBorderWidth; }
            set { PBorderWidth = Math.Max(0, value); if (Parent != null) Parent.DoRefresh(); }
        }

        /// <summary>
        /// The width the side takes, 0 when it is not drawn.
        /// </summary>
        internal int DrawnWidth
        {
            get { return PBorderType == ElementBorderTypes.None ? 0 : PBorderWidth; }
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get { return PBorderType == ElementBorderTypes.None && PBorderWidth == 0; }
        }
    }

    /// <summary>
    /// A named look that the markup of an ELRichLabel gives to an element with class="Name":
    /// font, colours (HoverForeColor while a link is under the mouse), and for block elements
    /// (table cells, p, div) a background and a border on each side. The background is painted
    /// when VisualStyle is Custom (BackgroundStyle) or Office2007 (the label's scheme).
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELRichLabelElementStyle : IRefreshable, IDefault
    {
        internal IRefreshable Parent;

        private string PName = String.Empty;
        private Font PFont;
        private Color PForeColor = Color.Empty;
        private Color PHoverForeColor = Color.Empty;
        private PaintStyle PBackgroundStyle = new PaintStyle();
        private ControlVisualStyles PVisualStyle = ControlVisualStyles.Default;
        private ELRichLabelElementBorder PTopBorder = new ELRichLabelElementBorder();
        private ELRichLabelElementBorder PLeftBorder = new ELRichLabelElementBorder();
        private ELRichLabelElementBorder PRightBorder = new ELRichLabelElementBorder();
        private ELRichLabelElementBorder PBottomBorder = new ELRichLabelElementBorder();

        public ELRichLabelElementStyle()
        {
            PBackgroundStyle.Parent = this;
            PTopBorder.Parent = this;
            PLeftBorder.Parent = this;
            PRightBorder.Parent = this;
            PBottomBorder.Parent = this;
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
                return PName.Length == 0 && PFont == null && PForeColor.IsEmpty && PHoverForeColor.IsEmpty && PBackgroundStyle.IsDefault &&
                    PVisualStyle == ControlVisualStyles.Default && PTopBorder.IsDefault && PLeftBorder.IsDefault && PRightBorder.IsDefault && PBottomBorder.IsDefault;
            }
        }

        #region Properties
        /// <summary>
        /// The name the markup refers to in class="..."; compared without regard to case.
        /// </summary>
        [Description("Indicates the name the markup gives in class=\"...\"."), DefaultValue("")]
        public string Name
        {
            get { return PName; }
            set { PName = value ?? String.Empty; DoRefresh(); }
        }

        [Description("Indicates the font of the element; none keeps the surrounding font."), DefaultValue(null)]
        public Font Font
        {
            get { return PFont; }
            set { PFont = value; DoRefresh(); }
        }

        [Description("Indicates the text colour of the element; empty keeps the surrounding colour.")]
        public Color ForeColor
        {
            get { return PForeColor; }
            set { PForeColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeForeColor() { return !PForeColor.IsEmpty; }

        [Description("Indicates the text colour of a link while the mouse is over it; empty keeps ForeColor.")]
        public Color HoverForeColor
        {
            get { return PHoverForeColor; }
            set { PHoverForeColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeHoverForeColor() { return !PHoverForeColor.IsEmpty; }

        [Description("Indicates the background of a block element.")]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
            set
            {
                PBackgroundStyle = value ?? new PaintStyle();
                PBackgroundStyle.Parent = this;
                DoRefresh();
            }
        }
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Description("Indicates whether the background is BackgroundStyle (Custom), the Office 2007 scheme (Office2007) or none."), DefaultValue(ControlVisualStyles.Default)]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELRichLabelElementBorder TopBorder { get { return PTopBorder; } }
        public bool ShouldSerializeTopBorder() { return !PTopBorder.IsDefault; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELRichLabelElementBorder LeftBorder { get { return PLeftBorder; } }
        public bool ShouldSerializeLeftBorder() { return !PLeftBorder.IsDefault; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELRichLabelElementBorder RightBorder { get { return PRightBorder; } }
        public bool ShouldSerializeRightBorder() { return !PRightBorder.IsDefault; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELRichLabelElementBorder BottomBorder { get { return PBottomBorder; } }
        public bool ShouldSerializeBottomBorder() { return !PBottomBorder.IsDefault; }
        #endregion
    }

    /// <summary>
    /// The element styles of an ELRichLabel; a change to the list or to a style repaints the label.
    /// </summary>
    public class ELRichLabelElementStyleCollection : Collection<ELRichLabelElementStyle>
    {
        private readonly IRefreshable MyOwner;

        internal ELRichLabelElementStyleCollection(IRefreshable Owner)
        {
            MyOwner = Owner;
        }

        /// <summary>
        /// The last style with the name, so a later style overrides an earlier one; null if none.
        /// </summary>
        public ELRichLabelElementStyle this[string name]
        {
            get
            {
                if (String.IsNullOrEmpty(name)) return null;
                for (int i = Count - 1; i >= 0; i--)
                    if (String.Equals(this[i].Name, name, StringComparison.OrdinalIgnoreCase)) return this[i];
                return null;
            }
        }

        protected override void InsertItem(int index, ELRichLabelElementStyle item)
        {
            base.InsertItem(index, item);
            item.Parent = MyOwner;
            MyOwner.DoRefresh();
        }

        protected override void SetItem(int index, ELRichLabelElementStyle item)
        {
            this[index].Parent = null;
            base.SetItem(index, item);
            item.Parent = MyOwner;
            MyOwner.DoRefresh();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            MyOwner.DoRefresh();
        }

        protected override void ClearItems()
        {
            foreach (ELRichLabelElementStyle MyStyle in this) MyStyle.Parent = null;
            base.ClearItems();
            MyOwner.DoRefresh();
        }
    }

    /// <summary>
    /// A link of the markup: &lt;a href="..."&gt;text&lt;/a&gt;.
    /// </summary>
    public class ELRichLabelLink
    {
        private readonly string PHRef;
        internal string PText = String.Empty;

        internal ELRichLabelLink(string HRef)
        {
            PHRef = HRef ?? String.Empty;
        }

        public string HRef { get { return PHRef; } }

        /// <summary>
        /// The text between the link's tags, spaces collapsed.
        /// </summary>
        public string Text { get { return PText; } }
    }

    public class LinkClickEventArgs : EventArgs
    {
        private readonly ELRichLabelLink PLink;

        public LinkClickEventArgs(ELRichLabelLink link)
        {
            PLink = link;
        }

        public ELRichLabelLink Link { get { return PLink; } }

        /// <summary>
        /// The href of the clicked link, exactly as written in the markup.
        /// </summary>
        public string HRef { get { return PLink.HRef; } }
    }
}
