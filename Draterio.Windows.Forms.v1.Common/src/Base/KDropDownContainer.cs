using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common.Base;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// Hosts a control in a drop-down window under a button. The window closes when it loses the
    /// focus or on Escape; the control is then taken back out of it, so the owner can show it
    /// again, and DropDownClosed is raised.
    /// </summary>
    [ToolboxItem(false)]
    public class KDropDownContainer : Component
    {
        private PopupForm MyPopupForm = null;
        private Control MyDropDownControl = null;
        private DropDownShadowType PShadowType = DropDownShadowType.None;
        private GraphicsPath PRegionPath = null;

        /// <summary>
        /// Raised once the drop-down window has closed and released its control.
        /// </summary>
        public event EventHandler DropDownClosed;

        /// <summary>
        /// Shadow and ShadowRounded give the window a drop shadow.
        /// </summary>
        [DefaultValue(DropDownShadowType.None)]
        public DropDownShadowType ShadowType
        {
            get { return PShadowType; }
            set { PShadowType = value; }
        }

        /// <summary>
        /// When set, the window takes the shape of this path, in the control's coordinates.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GraphicsPath RegionPath
        {
            get { return PRegionPath; }
            set { PRegionPath = value; }
        }

        /// <summary>
        /// Opens a window of the control's size at the screen location and puts the control in it.
        /// Alpha (0-255) is the window's opacity.
        /// </summary>
        public void ShowDropDown(Control DropDownControl, Point ScreenLocation, int Alpha)
        {
            CloseDropDown();
            MyDropDownControl = DropDownControl;
            MyPopupForm = new PopupForm();
            MyPopupForm.Activating = true;
            MyPopupForm.DropShadow = PShadowType != DropDownShadowType.None;
            MyPopupForm.KeyPreview = true;
            MyPopupForm.ClientSize = DropDownControl.Size;
            MyPopupForm.Bounds = PopupForm.FitToScreen(new Rectangle(ScreenLocation, MyPopupForm.Size));
            MyPopupForm.Opacity = Math.Max(0, Math.Min(255, Alpha)) / 255.0;
            if (PRegionPath != null) MyPopupForm.Region = new Region(PRegionPath);
            DropDownControl.Location = Point.Empty;
            MyPopupForm.Controls.Add(DropDownControl);
            DropDownControl.Visible = true;
            MyPopupForm.Deactivate += new EventHandler(MyPopupForm_Deactivate);
            MyPopupForm.KeyDown += new KeyEventHandler(MyPopupForm_KeyDown);
            MyPopupForm.FormClosed += new FormClosedEventHandler(MyPopupForm_FormClosed);
            MyPopupForm.Show();
            MyPopupForm.Activate();
        }

        /// <summary>
        /// Closes the drop-down window if it is open.
        /// </summary>
        public void CloseDropDown()
        {
            if (MyPopupForm != null && !MyPopupForm.IsDisposed) MyPopupForm.Close();
        }

        private void MyPopupForm_Deactivate(object sender, EventArgs e)
        {
            CloseDropDown();
        }

        private void MyPopupForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) CloseDropDown();
        }

        private void MyPopupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            PopupForm MyClosedForm = (PopupForm)sender;
            // The control belongs to the caller: it leaves the window before the window goes.
            if (MyDropDownControl != null && MyDropDownControl.Parent == MyClosedForm)
                MyClosedForm.Controls.Remove(MyDropDownControl);
            MyDropDownControl = null;
            if (MyPopupForm == MyClosedForm) MyPopupForm = null;
            MyClosedForm.Dispose();
            if (DropDownClosed != null) DropDownClosed(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && MyPopupForm != null)
            {
                PopupForm MyForm = MyPopupForm;
                MyPopupForm = null;
                MyForm.FormClosed -= new FormClosedEventHandler(MyPopupForm_FormClosed);
                if (MyDropDownControl != null && MyDropDownControl.Parent == MyForm) MyForm.Controls.Remove(MyDropDownControl);
                MyDropDownControl = null;
                MyForm.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
