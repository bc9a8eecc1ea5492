using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// A panel with a header, a container and a footer (KPanelControlBase: header buttons,
    /// HeaderButtonClick, Expanded, Flash). Its Padding follows the header, the footer and the
    /// border, so docked children fill the container. As an extender it gives the controls inside
    /// it a footer hint: while such a control has the focus, the footer shows the control's hint
    /// text and image in place of its own.
    /// </summary>
    [ToolboxItem(true)]
    [Designer(typeof(ParentControlDesigner))]
    [ProvideProperty("FooterHintText", typeof(Control))]
    [ProvideProperty("FooterHintImage", typeof(Control))]
    [ProvideProperty("ShowFooterHint", typeof(Control))]
    public class ELRichPanel : KPanelControlBase, IExtenderProvider, IStyleManager
    {
        /// <summary>
        /// The hint of one control.
        /// </summary>
        private class FooterHint
        {
            public string Text = String.Empty;
            public Image Image;
            public bool Show;
        }

        private readonly Dictionary<Control, FooterHint> MyHints = new Dictionary<Control, FooterHint>();
        private KStyleManager PStyleManager;
        private Control MyFocusedControl;
        /// <summary>
        /// The control whose hint the footer shows now, null while it shows its own text.
        /// </summary>
        private Control MyShownControl;
        private string MyFooterText;
        private Image MyFooterImage;

        public ELRichPanel()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Control MyControl in new List<Control>(MyHints.Keys))
                    Unhook(MyControl);
                MyHints.Clear();
                if (PStyleManager != null) PStyleManager.ExcludeClass(this);
            }
            base.Dispose(disposing);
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

        #region Layout
        /// <summary>
        /// The client area less Padding, Padding being kept equal to the margins of the container
        /// area by UpdatePadding.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle MyClient = ClientRectangle;
                return new Rectangle(MyClient.X + Padding.Left, MyClient.Y + Padding.Top,
                    Math.Max(0, MyClient.Width - Padding.Horizontal), Math.Max(0, MyClient.Height - Padding.Vertical));
            }
        }

        /// <summary>
        /// Padding becomes the distance from each edge to the area between the visible header and
        /// footer inside the border.
        /// </summary>
        private void UpdatePadding()
        {
            if (Initializing || Width <= 0 || Height <= 0) return;
            Rectangle MyInner = PContainerStyle.BorderStyle.GetInnerRectangle(new Rectangle(0, 0, Width, Height));
            int MyHeader = PHeaderStyle.Visible ? PHeaderStyle.Height : 0;
            int MyFooter = PFooterStyle.Visible ? PFooterStyle.Height : 0;
            int MyTop = Math.Max(MyInner.Top, MyHeader);
            int MyBottom = Math.Max(Height - MyInner.Bottom, MyFooter);
            Padding MyPadding = new Padding(Math.Max(0, MyInner.Left), Math.Max(0, MyTop), Math.Max(0, Width - MyInner.Right), Math.Max(0, MyBottom));
            if (Padding != MyPadding) Padding = MyPadding;
        }

        public override void DoRefresh()
        {
            UpdatePadding();
            base.DoRefresh();
        }

        protected override void OnFinishingInitialization()
        {
            base.OnFinishingInitialization();
            UpdatePadding();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdatePadding();
        }

        /// <summary>
        /// The header's text and buttons change sides.
        /// </summary>
        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            DoRefresh();
        }
        #endregion

        #region Footer Hints
        /// <summary>
        /// Any control inside this panel can have a hint.
        /// </summary>
        public bool CanExtend(object extendee)
        {
            Control MyControl = extendee as Control;
            return MyControl != null && MyControl != this && Contains(MyControl);
        }

        private FooterHint GetHint(Control MyControl, bool Create)
        {
            FooterHint MyHint;
            if (!MyHints.TryGetValue(MyControl, out MyHint) && Create)
            {
                MyHint = new FooterHint();
                MyHints.Add(MyControl, MyHint);
                MyControl.Enter += Control_Enter;
                MyControl.Leave += Control_Leave;
                MyControl.Disposed += Control_Disposed;
            }
            return MyHint;
        }

        private void Unhook(Control MyControl)
        {
            MyControl.Enter -= Control_Enter;
            MyControl.Leave -= Control_Leave;
            MyControl.Disposed -= Control_Disposed;
        }

        [Category("Appearance"), Description("Indicates the text the footer shows while the control has the focus."), DefaultValue("")]
        public string GetFooterHintText(Control control)
        {
            FooterHint MyHint = GetHint(control, false);
            return MyHint == null ? String.Empty : MyHint.Text;
        }

        public void SetFooterHintText(Control control, string value)
        {
            GetHint(control, true).Text = value ?? String.Empty;
            if (MyShownControl == control) ShowHintOf(control);
        }

        [Category("Appearance"), Description("Indicates the image the footer shows while the control has the focus."), DefaultValue(null)]
        public Image GetFooterHintImage(Control control)
        {
            FooterHint MyHint = GetHint(control, false);
            return MyHint == null ? null : MyHint.Image;
        }

        public void SetFooterHintImage(Control control, Image value)
        {
            GetHint(control, true).Image = value;
            if (MyShownControl == control) ShowHintOf(control);
        }

        [Category("Behavior"), Description("Indicates whether the footer shows the hint of the control."), DefaultValue(false)]
        public bool GetShowFooterHint(Control control)
        {
            FooterHint MyHint = GetHint(control, false);
            return MyHint != null && MyHint.Show;
        }

        public void SetShowFooterHint(Control control, bool value)
        {
            GetHint(control, true).Show = value;
            UpdateFooterHint();
        }

        private void Control_Enter(object sender, EventArgs e)
        {
            MyFocusedControl = (Control)sender;
            UpdateFooterHint();
        }

        private void Control_Leave(object sender, EventArgs e)
        {
            if (MyFocusedControl == sender) MyFocusedControl = null;
            UpdateFooterHint();
        }

        private void Control_Disposed(object sender, EventArgs e)
        {
            Control MyControl = (Control)sender;
            Unhook(MyControl);
            MyHints.Remove(MyControl);
            if (MyFocusedControl == MyControl) MyFocusedControl = null;
            UpdateFooterHint();
        }

        /// <summary>
        /// The focused control's hint when it has one to show; otherwise the footer gets its own
        /// text and image back.
        /// </summary>
        private void UpdateFooterHint()
        {
            Control MyControl = null;
            if (MyFocusedControl != null && GetShowFooterHint(MyFocusedControl)) MyControl = MyFocusedControl;

            if (MyControl == MyShownControl) return;
            if (MyControl == null)
            {
                PFooterStyle.TextStyle.Text = MyFooterText;
                PFooterStyle.ForegroundImageStyle.Image = MyFooterImage;
                MyShownControl = null;
                return;
            }
            if (MyShownControl == null)
            {
                MyFooterText = PFooterStyle.TextStyle.Text;
                MyFooterImage = PFooterStyle.ForegroundImageStyle.Image;
            }
            ShowHintOf(MyControl);
        }

        private void ShowHintOf(Control MyControl)
        {
            FooterHint MyHint = GetHint(MyControl, false);
            MyShownControl = MyControl;
            PFooterStyle.TextStyle.Text = MyHint.Text;
            PFooterStyle.ForegroundImageStyle.Image = MyHint.Image;
        }
        #endregion
    }
}
