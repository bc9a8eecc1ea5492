/*
 * A panel that paints its background, image and border through ELPanelPainter and holds child
 * controls. When AutoPadding is on, UpdateAutoPadding sets Padding to the border's inset, and
 * DisplayRectangle subtracts Padding, so docked children stay inside the border. Padding is
 * recalculated when the size changes, on refresh, when initialization finishes and when
 * AutoPadding is set. RadioGroupValue reads and sets the checked ELRadioButton among the direct
 * children.
 */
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
    /// A panel drawn with Common's styles that holds other controls. With AutoPadding its padding
    /// follows the border so docked children stay inside it. It also reads and sets the choice of
    /// the ELRadioButtons it holds (RadioGroupValue).
    /// </summary>
    [ToolboxItem(true)]
    [Designer(typeof(ParentControlDesigner))]
    public class ELContainer : KControlBase
    {
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected BackgroundImageStyle PBackgroundImageStyle = new BackgroundImageStyle();
        protected Common.BorderStyle PBorderStyle = new Common.BorderStyle();
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        protected bool PAutoPadding = true;

        public ELContainer()
        {
            PBackgroundStyle.Parent = this;
            PBackgroundImageStyle.Parent = this;
            PBorderStyle.Parent = this;
            // Marks the control as a container; the transparent BackColor leaves the look to
            // ELPanelPainter and the styles.
            SetStyle(ControlStyles.ContainerControl, true);
            BackColor = Color.Transparent;
        }

        #region Properties
        [Category("Appearance"), Description("Indicates the BackgroundStyle of the container.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
        }
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the image drawn over the background.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BackgroundImageStyle BackgroundImageStyle
        {
            get { return PBackgroundImageStyle; }
        }
        public bool ShouldSerializeBackgroundImageStyle() { return !PBackgroundImageStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the BorderStyle of the container.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.BorderStyle BorderStyle
        {
            get { return PBorderStyle; }
        }
        public bool ShouldSerializeBorderStyle() { return !PBorderStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the visual style of the container."), DefaultValue(ControlVisualStyles.Office2007)]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            // DoRefresh recalculates the padding as well as redrawing.
            set { PVisualStyle = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the Office 2007 colour scheme used when VisualStyle is Office2007."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }

        [Category("Layout"), Description("Indicates whether Padding follows the width of the border."), DefaultValue(true)]
        public bool AutoPadding
        {
            get { return PAutoPadding; }
            set
            {
                PAutoPadding = value;
                UpdateAutoPadding();
            }
        }

        /// <summary>
        /// CheckedValue of the checked ELRadioButton among the direct children, null when none is
        /// checked. Setting it checks the radio button whose CheckedValue equals the value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object RadioGroupValue
        {
            get
            {
                // Only direct children are searched; the first checked radio button in Controls
                // order gives the value.
                foreach (Control MyControl in Controls)
                {
                    ELRadioButton MyRadioButton = MyControl as ELRadioButton;
                    if (MyRadioButton != null && MyRadioButton.Checked) return MyRadioButton.CheckedValue;
                }
                return null;
            }
            set
            {
                foreach (Control MyControl in Controls)
                {
                    ELRadioButton MyRadioButton = MyControl as ELRadioButton;
                    // object.Equals lets a null value match a button whose CheckedValue is null.
                    // If nothing matches, no button is changed or unchecked.
                    if (MyRadioButton != null && object.Equals(MyRadioButton.CheckedValue, value))
                    {
                        MyRadioButton.Checked = true;
                        return;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Docked children fill the client area less Padding.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                // Math.Max keeps the size at zero or more. For example, a client width of 10 with
                // padding 6 on each side gives width 0.
                Rectangle MyClient = ClientRectangle;
                return new Rectangle(MyClient.X + Padding.Left, MyClient.Y + Padding.Top,
                    Math.Max(0, MyClient.Width - Padding.Horizontal), Math.Max(0, MyClient.Height - Padding.Vertical));
            }
        }

        public override void DoRefresh()
        {
            UpdateAutoPadding();
            base.DoRefresh();
        }

        protected override void OnFinishingInitialization()
        {
            base.OnFinishingInitialization();
            UpdateAutoPadding();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateAutoPadding();
        }

        /// <summary>
        /// Padding becomes the distance between each edge and the border's inner rectangle.
        /// </summary>
        private void UpdateAutoPadding()
        {
            // Skipped during initialization, which OnFinishingInitialization makes up for, and
            // while the control has no size.
            if (!PAutoPadding || Initializing || Width <= 0 || Height <= 0) return;
            Rectangle MyBounds = new Rectangle(0, 0, Width, Height);
            Rectangle MyInner = PBorderStyle.GetInnerRectangle(MyBounds);
            // Each side's inset is clamped at 0. For example, a 100x50 control with an inner
            // rectangle of (2,2,96,46) gets Padding of 2 on every side.
            Padding MyPadding = new Padding(Math.Max(0, MyInner.Left), Math.Max(0, MyInner.Top),
                Math.Max(0, MyBounds.Right - MyInner.Right), Math.Max(0, MyBounds.Bottom - MyInner.Bottom));
            if (Padding != MyPadding) Padding = MyPadding;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The whole control is painted, limited to the clip rectangle. base.OnPaint runs
            // afterwards, so Paint handlers draw on top.
            ELPanelPainter.Paint(e.Graphics, new Rectangle(0, 0, Width, Height), PBackgroundStyle, PBackgroundImageStyle, PBorderStyle,
                PVisualStyle == ControlVisualStyles.Office2007, POffice2007Scheme, Office2007BackgroundItem.Container, RightToLeft, e.ClipRectangle, null);
            base.OnPaint(e);
        }
    }
}
