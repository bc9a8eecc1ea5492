using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// A page of an ELTab: a container painted with its own background styles, whose caption
    /// in the tab shows CaptionTextStyle and CaptionImageStyle. Visible hides or shows the page's
    /// caption in the tab; the tab shows the selected page only.
    /// </summary>
    [ToolboxItem(false)]
    [Designer(typeof(ParentControlDesigner))]
    public class ELTabPage : KControlBase
    {
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected BackgroundImageStyle PBackgroundImageStyle = new BackgroundImageStyle();
        protected TextStyle PCaptionTextStyle = new TextStyle();
        protected ForegroundImageStyle PCaptionImageStyle = new ForegroundImageStyle();
        private bool PVisible = true;

        /// <summary>
        /// Set by the owning tab while the caption shows its flash colour.
        /// </summary>
        internal bool MyFlashState;
        internal int MyFlashCounter;

        public ELTabPage()
        {
            PBackgroundStyle.Parent = this;
            PBackgroundImageStyle.Parent = this;
            PCaptionTextStyle.Parent = this;
            PCaptionImageStyle.Parent = this;
            SetStyle(ControlStyles.ContainerControl, true);
        }

        #region Properties
        [Category("Appearance"), Description("Indicates the BackgroundStyle of the page.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
        }
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the image drawn over the page's background.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BackgroundImageStyle BackgroundImageStyle
        {
            get { return PBackgroundImageStyle; }
        }
        public bool ShouldSerializeBackgroundImageStyle() { return !PBackgroundImageStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the text of the page's caption.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle CaptionTextStyle
        {
            get { return PCaptionTextStyle; }
        }
        public bool ShouldSerializeCaptionTextStyle() { return !PCaptionTextStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the image of the page's caption.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ForegroundImageStyle CaptionImageStyle
        {
            get { return PCaptionImageStyle; }
        }
        public bool ShouldSerializeCaptionImageStyle() { return !PCaptionImageStyle.IsDefault; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get { return PCaptionTextStyle.Text; }
            set { PCaptionTextStyle.Text = value; }
        }

        /// <summary>
        /// Whether the page has a caption in its tab. A hidden page cannot be selected; hiding the
        /// selected page selects the next visible one.
        /// </summary>
        [Category("Behavior"), Description("Indicates whether the page is shown in its tab."), DefaultValue(true)]
        public new bool Visible
        {
            get { return PVisible; }
            set
            {
                if (PVisible == value) return;
                PVisible = value;
                ELTab MyTab = Parent as ELTab;
                if (MyTab != null) MyTab.OnPageVisibleChanged(this);
                else base.Visible = value;
            }
        }
        #endregion

        /// <summary>
        /// Repaints the page and its caption in the tab.
        /// </summary>
        public override void DoRefresh()
        {
            base.DoRefresh();
            ELTab MyTab = Parent as ELTab;
            if (MyTab != null) MyTab.DoRefresh();
        }

        /// <summary>
        /// Shows the tab's caption FlashStyle on this page's caption five times.
        /// </summary>
        public void Flash()
        {
            ELTab MyTab = Parent as ELTab;
            if (MyTab != null) MyTab.FlashPage(this);
        }

        /// <summary>
        /// Sets the real visibility without touching the caption visibility.
        /// </summary>
        internal void SetShown(bool Shown)
        {
            if (base.Visible != Shown) base.Visible = Shown;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle MyBounds = new Rectangle(0, 0, Width, Height);
            PBackgroundStyle.Paint(e.Graphics, MyBounds);
            if (!PBackgroundImageStyle.IsEmpty())
                PBackgroundImageStyle.Paint(e.Graphics, MyBounds, RightToLeft, e.ClipRectangle);
            base.OnPaint(e);
        }
    }
}
