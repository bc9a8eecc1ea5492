using System;
using System.ComponentModel;
using System.Drawing;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// The look of a KRichToolTip: background and border of the window, and the text and image
    /// styles of its three rows. The header and footer rows show the Text and Image of their own
    /// styles, the same for every item; the middle row shows the item's MiddleText next to
    /// MiddleImageStyle's image.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class KRichToolTipStyle : IRefreshable, IDefault, IDisposable
    {
        private IRefreshable PParent = null;
        private PaintStyle PBackgroundStyle = new PaintStyle();
        private BorderStyle PBorderStyle = new BorderStyle();
        private TextStyle PHeaderTextStyle = new TextStyle();
        private TextStyle PMiddleTextStyle = new TextStyle();
        private TextStyle PFooterTextStyle = new TextStyle();
        private ForegroundImageStyle PHeaderImageStyle = new ForegroundImageStyle();
        private ForegroundImageStyle PMiddleImageStyle = new ForegroundImageStyle();
        private ForegroundImageStyle PFooterImageStyle = new ForegroundImageStyle();
        private ControlVisualStyles PVisualStyle = ControlVisualStyles.Custom;

        public KRichToolTipStyle()
        {
            SetParents();
        }

        private void SetParents()
        {
            PBackgroundStyle.Parent = this;
            PBorderStyle.Parent = this;
            PHeaderTextStyle.Parent = this;
            PMiddleTextStyle.Parent = this;
            PFooterTextStyle.Parent = this;
            PHeaderImageStyle.Parent = this;
            PMiddleImageStyle.Parent = this;
            PFooterImageStyle.Parent = this;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRefreshable Parent
        {
            get { return PParent; }
            set { PParent = value; }
        }

        [Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
            set { PBackgroundStyle = value; PBackgroundStyle.Parent = this; DoRefresh(); }
        }

        [Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BorderStyle BorderStyle
        {
            get { return PBorderStyle; }
            set { PBorderStyle = value; PBorderStyle.Parent = this; DoRefresh(); }
        }

        [Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle HeaderTextStyle
        {
            get { return PHeaderTextStyle; }
            set { PHeaderTextStyle = value; PHeaderTextStyle.Parent = this; DoRefresh(); }
        }

        [Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle MiddleTextStyle
        {
            get { return PMiddleTextStyle; }
            set { PMiddleTextStyle = value; PMiddleTextStyle.Parent = this; DoRefresh(); }
        }

        [Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle FooterTextStyle
        {
            get { return PFooterTextStyle; }
            set { PFooterTextStyle = value; PFooterTextStyle.Parent = this; DoRefresh(); }
        }

        [Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ForegroundImageStyle HeaderImageStyle
        {
            get { return PHeaderImageStyle; }
            set { PHeaderImageStyle = value; PHeaderImageStyle.Parent = this; DoRefresh(); }
        }

        [Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ForegroundImageStyle MiddleImageStyle
        {
            get { return PMiddleImageStyle; }
            set { PMiddleImageStyle = value; PMiddleImageStyle.Parent = this; DoRefresh(); }
        }

        [Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ForegroundImageStyle FooterImageStyle
        {
            get { return PFooterImageStyle; }
            set { PFooterImageStyle = value; PFooterImageStyle.Parent = this; DoRefresh(); }
        }

        /// <summary>
        /// Office2007 paints the background in the Office 2007 colours; any other value uses
        /// BackgroundStyle as it is.
        /// </summary>
        [Category("Appearance"), DefaultValue(ControlVisualStyles.Custom)]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                return PBackgroundStyle.IsDefault && PBorderStyle.IsDefault && PHeaderTextStyle.IsDefault && PMiddleTextStyle.IsDefault &&
                    PFooterTextStyle.IsDefault && PHeaderImageStyle.IsDefault && PMiddleImageStyle.IsDefault && PFooterImageStyle.IsDefault &&
                    PVisualStyle == ControlVisualStyles.Custom;
            }
        }

        public void DoRefresh()
        {
            if (PParent != null) PParent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (PParent != null) PParent.DoRefresh(RefreshRectangle);
        }

        public void Dispose()
        {
            PBackgroundStyle.Dispose();
            PBorderStyle.Dispose();
            PHeaderTextStyle.Dispose();
            PMiddleTextStyle.Dispose();
            PFooterTextStyle.Dispose();
            PHeaderImageStyle.Dispose();
            PMiddleImageStyle.Dispose();
            PFooterImageStyle.Dispose();
        }
    }
}
