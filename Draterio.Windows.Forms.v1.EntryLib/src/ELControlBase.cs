using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// Base of the EntryLib controls drawn as one styled surface (label, button, check box, radio
    /// button): background, border and flash styles, the Office 2007 scheme, the style manager,
    /// the mouse state and the flashing.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class ELControlBase : KControlBase, IStyleManager
    {
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected Common.BorderStyle PBorderStyle = new Common.BorderStyle();
        protected PaintStyle PFlashStyle = new PaintStyle();
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        private KStyleManager PStyleManager;

        /// <summary>
        /// Outline of the control built by the last PaintSurface; images are clipped to it.
        /// </summary>
        protected GraphicsPath MyGraphicsPath = new GraphicsPath();
        protected bool MyHover;
        protected bool MyPressed;
        /// <summary>
        /// True while a flash shows FlashStyle in place of the background.
        /// </summary>
        protected bool MyFlashState;
        private Timer MyFlashTimer;
        private int MyFlashCounter;
        private int MyFlashAmount;

        protected ELControlBase()
        {
            PBackgroundStyle.Parent = this;
            PBorderStyle.Parent = this;
            PFlashStyle.Parent = this;
            BackColor = Color.Transparent;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (MyFlashTimer != null) MyFlashTimer.Dispose();
                MyFlashTimer = null;
                if (MyGraphicsPath != null) MyGraphicsPath.Dispose();
                MyGraphicsPath = null;
                if (PStyleManager != null) PStyleManager.ExcludeClass(this);
            }
            base.Dispose(disposing);
        }

        #region Properties
        [Category("Appearance"), Description("Indicates the BackgroundStyle of the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
        }
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the BorderStyle of the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.BorderStyle BorderStyle
        {
            get { return PBorderStyle; }
        }
        public bool ShouldSerializeBorderStyle() { return !PBorderStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the style that replaces the background while the control flashes.")]
        public PaintStyle FlashStyle
        {
            get { return PFlashStyle; }
            set
            {
                PFlashStyle = value ?? new PaintStyle();
                PFlashStyle.Parent = this;
                DoRefresh();
            }
        }
        public bool ShouldSerializeFlashStyle() { return !PFlashStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the Office 2007 colour scheme used when the visual style is Office2007."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the KStyleManager who manages the style of this control."), DefaultValue(null)]
        public KStyleManager StyleManager
        {
            get { return PStyleManager; }
            set
            {
                if (PStyleManager != null) PStyleManager.ExcludeClass(this);
                PStyleManager = value;
                if (PStyleManager != null) PStyleManager.IncludeClass(this);
            }
        }
        #endregion

        #region Flash
        /// <summary>
        /// Shows FlashStyle in place of the background five times.
        /// </summary>
        public void Flash()
        {
            if (MyFlashTimer == null)
            {
                MyFlashTimer = new Timer();
                MyFlashTimer.Interval = 150;
                MyFlashTimer.Tick += MyFlashTimer_Tick;
            }
            MyFlashAmount = 5;
            MyFlashCounter = 0;
            MyFlashState = false;
            MyFlashTimer.Start();
        }

        /// <summary>
        /// Each tick toggles the flash; a flash counts when it is switched on, and the control is
        /// left with its normal background.
        /// </summary>
        private void MyFlashTimer_Tick(object sender, EventArgs e)
        {
            if (!MyFlashState && MyFlashCounter >= MyFlashAmount)
            {
                MyFlashTimer.Stop();
                return;
            }
            MyFlashState = !MyFlashState;
            if (MyFlashState) MyFlashCounter++;
            OnFlashStateChanged();
        }

        /// <summary>
        /// Repaints the part that flashes; the whole control unless overridden.
        /// </summary>
        protected virtual void OnFlashStateChanged()
        {
            Invalidate();
        }
        #endregion

        #region State
        /// <summary>
        /// Disabled wins over pressed, pressed over hover and hover over focus.
        /// </summary>
        protected ControlStates GetControlState()
        {
            if (!Enabled) return ControlStates.Disabled;
            if (MyPressed) return ControlStates.Pressed;
            if (MyHover) return ControlStates.Hover;
            if (Focused) return ControlStates.Focus;
            return ControlStates.Normal;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            MyHover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            MyHover = false;
            MyPressed = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MyPressed = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (MyPressed)
            {
                MyPressed = false;
                Invalidate();
            }
            base.OnMouseUp(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            Invalidate();
            base.OnRightToLeftChanged(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            MyHover = false;
            MyPressed = false;
            Invalidate();
            base.OnEnabledChanged(e);
        }
        #endregion

        #region Painting
        /// <summary>
        /// Paints the background of Bounds in the given styles and keeps its outline in
        /// MyGraphicsPath. While a flash is on, FlashStyle is painted instead. The Office 2007 look
        /// takes its colours from the scheme and the state.
        /// </summary>
        protected void PaintSurface(Graphics MyGraphics, Rectangle Bounds, PaintStyle Background, Common.BorderStyle Border,
            bool Office2007, Office2007BackgroundItem Item, ControlStates State)
        {
            if (MyGraphicsPath != null) MyGraphicsPath.Dispose();
            MyGraphicsPath = Border.GetGraphicsPath(Bounds);
            bool MyRaised = Border.BorderType == BorderTypes.Raised;
            if (MyFlashState)
                PFlashStyle.PaintPath(MyGraphics, MyGraphicsPath, Bounds, MyRaised);
            else if (Office2007 && Background.PaintType != PaintTypes.Transparent)
                Background.PaintOffice2007BackgroundPath(MyGraphics, Bounds, MyGraphicsPath, POffice2007Scheme, Item, State, MyRaised);
            else
                Background.PaintPath(MyGraphics, MyGraphicsPath, Bounds, MyRaised);
        }

        /// <summary>
        /// Paints the border over what PaintSurface and the content drew.
        /// </summary>
        protected void PaintSurfaceBorder(Graphics MyGraphics, Rectangle Bounds, Common.BorderStyle Border, bool Office2007, ControlStates State)
        {
            if (Office2007)
                Border.PaintOffice2007WithGraphicsPath(MyGraphics, MyGraphicsPath, POffice2007Scheme, State);
            else
                Border.Paint(MyGraphics, Bounds);
        }
        #endregion
    }
}
