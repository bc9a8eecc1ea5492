using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// A label drawn with Common's styles: a background and border, an image and a text laid out
    /// together by TextStyle. Text is TextStyle.Text.
    /// </summary>
    [ToolboxItem(true)]
    [DefaultEvent("Click"), DefaultProperty("TextStyle")]
    public class ELLabel : ELControlBase
    {
        protected TextStyle PTextStyle = new TextStyle();
        protected ForegroundImageStyle PForegroundImageStyle = new ForegroundImageStyle();
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;

        public ELLabel()
        {
            PTextStyle.Parent = this;
            PForegroundImageStyle.Parent = this;
            // As a standard label, the text wraps in the label's width (MainMenu's description,
            // the login dialog's large captions).
            PTextStyle.TextWrap = true;
            // A label takes no focus; clicks still reach Click.
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        #region Properties
        [Category("Appearance"), Description("Indicates the text and the way it is drawn.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle TextStyle
        {
            get { return PTextStyle; }
        }
        public bool ShouldSerializeTextStyle() { return !PTextStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the image drawn beside the text.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ForegroundImageStyle ForegroundImageStyle
        {
            get { return PForegroundImageStyle; }
        }
        public bool ShouldSerializeForegroundImageStyle() { return !PForegroundImageStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the visual style of the label."), DefaultValue(ControlVisualStyles.Office2007)]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        /// <summary>
        /// The same string as TextStyle.Text, which the designer serializes instead.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get { return PTextStyle.Text; }
            set
            {
                if (PTextStyle.Text == value) return;
                PTextStyle.Text = value;
                OnTextChanged(EventArgs.Empty);
            }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle MyBounds = new Rectangle(0, 0, Width, Height);
            bool MyOffice2007 = PVisualStyle == ControlVisualStyles.Office2007;

            PaintSurface(e.Graphics, MyBounds, PBackgroundStyle, PBorderStyle, MyOffice2007, Office2007BackgroundItem.PanelLabel, ControlStates.Normal);

            Rectangle MyInnerRectangle = PBorderStyle.GetInnerRectangle(MyBounds);
            RelationItemsRectangles MyRectangles = PTextStyle.CalculateTextImageItemRectangle(e.Graphics, PTextStyle.Text,
                PForegroundImageStyle.RealImageSize, MyInnerRectangle, RightToLeft, PForegroundImageStyle.ImageAlign);
            if (!PForegroundImageStyle.IsEmpty())
            {
                e.Graphics.SetClip(MyGraphicsPath);
                PForegroundImageStyle.Paint(e.Graphics, MyRectangles.ImageRectangle, RightToLeft);
                e.Graphics.ResetClip();
            }
            PTextStyle.Paint(e.Graphics, MyRectangles.TextRectangle, RightToLeft);

            PaintSurfaceBorder(e.Graphics, MyBounds, PBorderStyle, MyOffice2007, ControlStates.Normal);
            base.OnPaint(e);
        }
    }
}
