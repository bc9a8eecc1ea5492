using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// Base of the inner controls that draw scrolled content themselves. It owns a horizontal and a
    /// vertical scroll bar: a derived control sets the maxima and large changes from its content
    /// size, sets ScrollBars to the bars it needs and calls ShowScrollBars; it then paints with
    /// HorizontalValue/VerticalValue as offsets inside ContainerRectangle.
    /// </summary>
    [ToolboxItem(false)]
    public class KScrollControlBase : Control, IRefreshable
    {
        protected HScrollBar m_hScrollBar = new HScrollBar();
        protected VScrollBar m_vScrollBar = new VScrollBar();

        protected ScrollBars PScrollBars = ScrollBars.None;
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Native;
        protected Office2003Schemes POffice2003Scheme = Office2003Schemes.Blue;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Silver;

        public KScrollControlBase()
            : base()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            m_hScrollBar.Visible = false;
            m_vScrollBar.Visible = false;
            m_hScrollBar.TabStop = false;
            m_vScrollBar.TabStop = false;
            m_hScrollBar.Maximum = 0;
            m_vScrollBar.Maximum = 0;
            m_hScrollBar.Scroll += new ScrollEventHandler(MyHScrollBar_Scroll);
            m_vScrollBar.Scroll += new ScrollEventHandler(MyVScrollBar_Scroll);
            m_hScrollBar.ValueChanged += new EventHandler(MyHScrollBar_ValueChanged);
            m_vScrollBar.ValueChanged += new EventHandler(MyVScrollBar_ValueChanged);
            Controls.Add(m_hScrollBar);
            Controls.Add(m_vScrollBar);
        }

        #region Scroll Properties
        /// <summary>
        /// The bars that ShowScrollBars makes visible.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ScrollBars ScrollBars
        {
            get { return PScrollBars; }
            set { PScrollBars = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HorizontalValue
        {
            get { return m_hScrollBar.Value; }
            set { m_hScrollBar.Value = ClampValue(m_hScrollBar, value); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int VerticalValue
        {
            get { return m_vScrollBar.Value; }
            set { m_vScrollBar.Value = ClampValue(m_vScrollBar, value); }
        }

        /// <summary>
        /// A smaller maximum pulls the current value back into the new range.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HorizontalMaximum
        {
            get { return m_hScrollBar.Maximum; }
            set
            {
                m_hScrollBar.Maximum = Math.Max(0, value);
                m_hScrollBar.Value = ClampValue(m_hScrollBar, m_hScrollBar.Value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int VerticalMaximum
        {
            get { return m_vScrollBar.Maximum; }
            set
            {
                m_vScrollBar.Maximum = Math.Max(0, value);
                m_vScrollBar.Value = ClampValue(m_vScrollBar, m_vScrollBar.Value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int HorizontalLargeChange
        {
            get { return m_hScrollBar.LargeChange; }
            set
            {
                m_hScrollBar.LargeChange = Math.Max(1, value);
                m_hScrollBar.SmallChange = Math.Max(1, m_hScrollBar.LargeChange / 10);
                m_hScrollBar.Value = ClampValue(m_hScrollBar, m_hScrollBar.Value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int VerticalLargeChange
        {
            get { return m_vScrollBar.LargeChange; }
            set
            {
                m_vScrollBar.LargeChange = Math.Max(1, value);
                m_vScrollBar.SmallChange = Math.Max(1, m_vScrollBar.LargeChange / 10);
                m_vScrollBar.Value = ClampValue(m_vScrollBar, m_vScrollBar.Value);
            }
        }

        /// <summary>
        /// The client area less the visible scroll bars: the area the content is drawn in. The
        /// vertical bar stands on the left in right-to-left layout.
        /// </summary>
        [Browsable(false)]
        public Rectangle ContainerRectangle
        {
            get
            {
                Rectangle MyRectangle = ClientRectangle;
                if (m_vScrollBar.Visible)
                {
                    MyRectangle.Width -= m_vScrollBar.Width;
                    if (RightToLeft == RightToLeft.Yes) MyRectangle.X += m_vScrollBar.Width;
                }
                if (m_hScrollBar.Visible) MyRectangle.Height -= m_hScrollBar.Height;
                return MyRectangle;
            }
        }

        /// <summary>
        /// The highest value a user can scroll to is Maximum - LargeChange + 1, as with a standard
        /// scroll bar.
        /// </summary>
        private static int ClampValue(ScrollBar MyScrollBar, int MyValue)
        {
            int MyMaximum = Math.Max(0, MyScrollBar.Maximum - MyScrollBar.LargeChange + 1);
            if (MyValue > MyMaximum) MyValue = MyMaximum;
            if (MyValue < 0) MyValue = 0;
            return MyValue;
        }
        #endregion

        #region Visual Style Properties
        [DefaultValue(ControlVisualStyles.Native), Category("Appearance"), Description("Indicates the VisualStyle of the Control.")]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [DefaultValue(Office2003Schemes.Blue), Category("Appearance"), Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.")]
        public Office2003Schemes Office2003Scheme
        {
            get { return POffice2003Scheme; }
            set { POffice2003Scheme = value; DoRefresh(); }
        }

        [DefaultValue(Office2007Schemes.Silver), Category("Appearance"), Description("Indicates the Office2007 Color Scheme to be used by the control if VisualStyle is Office2007.")]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }
        #endregion

        #region Scroll Bar Handling
        /// <summary>
        /// Shows the bars named by ScrollBars and hides the others; a hidden bar goes back to 0.
        /// </summary>
        protected virtual void ShowScrollBars()
        {
            bool MyShowHorizontal = (PScrollBars & ScrollBars.Horizontal) == ScrollBars.Horizontal;
            bool MyShowVertical = (PScrollBars & ScrollBars.Vertical) == ScrollBars.Vertical;
            if (!MyShowHorizontal) m_hScrollBar.Value = 0;
            if (!MyShowVertical) m_vScrollBar.Value = 0;
            m_hScrollBar.Visible = MyShowHorizontal;
            m_vScrollBar.Visible = MyShowVertical;
            LayoutScrollBars();
        }

        /// <summary>
        /// The horizontal bar runs along the bottom and the vertical one along the right (left in
        /// right-to-left layout); when both show, each stops short of the other.
        /// </summary>
        private void LayoutScrollBars()
        {
            int MyHorizontalHeight = m_hScrollBar.Visible ? m_hScrollBar.Height : 0;
            int MyVerticalWidth = m_vScrollBar.Visible ? m_vScrollBar.Width : 0;
            bool MyRightToLeft = RightToLeft == RightToLeft.Yes;
            if (m_vScrollBar.Visible)
                m_vScrollBar.Bounds = new Rectangle(MyRightToLeft ? 0 : ClientSize.Width - MyVerticalWidth, 0, MyVerticalWidth, Math.Max(0, ClientSize.Height - MyHorizontalHeight));
            if (m_hScrollBar.Visible)
                m_hScrollBar.Bounds = new Rectangle(MyRightToLeft ? MyVerticalWidth : 0, ClientSize.Height - MyHorizontalHeight, Math.Max(0, ClientSize.Width - MyVerticalWidth), MyHorizontalHeight);
        }

        /// <summary>
        /// Called when the user moves a scroll bar.
        /// </summary>
        protected virtual void OnScroll(ScrollBarsEventArgs e)
        {
        }

        /// <summary>
        /// Called whenever a scroll value changes, by the user or in code.
        /// </summary>
        protected virtual void OnValueChanged(ScrollOrientation orientation)
        {
        }

        private void MyHScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            OnScroll(new ScrollBarsEventArgs(ScrollOrientation.HorizontalScroll, e.Type, e.OldValue, e.NewValue));
        }

        private void MyVScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            OnScroll(new ScrollBarsEventArgs(ScrollOrientation.VerticalScroll, e.Type, e.OldValue, e.NewValue));
        }

        private void MyHScrollBar_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(ScrollOrientation.HorizontalScroll);
        }

        private void MyVScrollBar_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(ScrollOrientation.VerticalScroll);
        }

        /// <summary>
        /// The wheel scrolls the vertical bar when it shows, otherwise the horizontal one.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int MyLines = -e.Delta / 120 * Math.Max(1, SystemInformation.MouseWheelScrollLines);
            if (m_vScrollBar.Visible)
                VerticalValue += MyLines * m_vScrollBar.SmallChange;
            else if (m_hScrollBar.Visible)
                HorizontalValue += MyLines * m_hScrollBar.SmallChange;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            LayoutScrollBars();
            base.OnLayout(levent);
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            LayoutScrollBars();
        }
        #endregion

        #region IRefreshable Members
        public virtual void DoRefresh()
        {
            Invalidate();
        }

        public virtual void DoRefresh(Rectangle RefreshRectangle)
        {
            Invalidate(RefreshRectangle);
        }
        #endregion
    }

    /// <summary>
    /// Tells which scroll bar moved, how, and from which value to which.
    /// </summary>
    public class ScrollBarsEventArgs : EventArgs
    {
        private ScrollOrientation POrientation;
        private ScrollEventType PType;
        private int POldValue;
        private int PNewValue;

        public ScrollBarsEventArgs(ScrollOrientation orientation, ScrollEventType type, int oldValue, int newValue)
        {
            POrientation = orientation;
            PType = type;
            POldValue = oldValue;
            PNewValue = newValue;
        }

        public ScrollOrientation Orientation { get { return POrientation; } }
        public ScrollEventType Type { get { return PType; } }
        public int OldValue { get { return POldValue; } }
        public int NewValue { get { return PNewValue; } }
    }
}
