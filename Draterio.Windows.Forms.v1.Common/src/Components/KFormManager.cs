using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common.Components;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// Draws the form (or other container) it manages: the client area from BackgroundStyle and
    /// BackgroundImageStyle, Office 2007 coloured when VisualStyle says so; the window shaped by
    /// BorderShape; and the tool strips on it in an Office 2007 scheme. After painting it raises
    /// AfterPaint, with the container as sender, for components that draw on top (the styler).
    /// </summary>
    [ToolboxItem(true)]
    public class KFormManager : Component, ISupportInitialize, IRefreshable, IStyleManager
    {
        /// <summary>
        /// Raised after the manager has painted the container, with the container as sender.
        /// </summary>
        [Category("Appearance"), Description("Occurs after the form manager has painted the form.")]
        public event PaintEventHandler AfterPaint;

        private Control PMainContainer = null;
        private PaintStyle PBackgroundStyle = new PaintStyle();
        private BackgroundImageStyle PBackgroundImageStyle = new BackgroundImageStyle();
        private readonly BorderStyle MyRegionBorderStyle = new BorderStyle();
        private ControlVisualStyles PVisualStyle = ControlVisualStyles.Custom;
        private Office2007Schemes PFormOffice2007Scheme = Office2007Schemes.Blue;
        private Office2007Schemes PToolStripOffice2007Scheme = Office2007Schemes.Blue;
        private bool PDrawClientArea = true;
        private bool PDrawToolStrip = true;
        private KStyleManager PStyleManager = null;
        private bool MyInitializing = false;
        private KFormToolStripRenderer MyRenderer;

        public KFormManager()
        {
            PBackgroundStyle.Parent = this;
            PBackgroundImageStyle.Parent = this;
            MyRegionBorderStyle.Parent = this;
            MyRenderer = new KFormToolStripRenderer(this);
        }

        public KFormManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        #region Properties
        /// <summary>
        /// The form or container that this manager draws.
        /// </summary>
        [Category("Behavior"), DefaultValue(null), Description("Indicates the form or container that the manager draws.")]
        public Control MainContainer
        {
            get { return PMainContainer; }
            set
            {
                if (PMainContainer == value) return;
                if (PMainContainer != null) Unhook(PMainContainer);
                PMainContainer = value;
                if (PMainContainer != null)
                {
                    PMainContainer.Paint += new PaintEventHandler(MainContainer_Paint);
                    PMainContainer.Resize += new EventHandler(MainContainer_Resize);
                    PMainContainer.ControlAdded += new ControlEventHandler(MainContainer_ControlAdded);
                }
                DoRefresh();
            }
        }

        [Category("Appearance"), Description("Indicates the background style of the client area."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
            set { PBackgroundStyle = value; PBackgroundStyle.Parent = this; DoRefresh(); }
        }

        public bool ShouldSerializeBackgroundStyle()
        {
            return !PBackgroundStyle.IsDefault;
        }

        [Category("Appearance"), Description("Indicates the background image of the client area."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BackgroundImageStyle BackgroundImageStyle
        {
            get { return PBackgroundImageStyle; }
            set { PBackgroundImageStyle = value; PBackgroundImageStyle.Parent = this; DoRefresh(); }
        }

        public bool ShouldSerializeBackgroundImageStyle()
        {
            return !PBackgroundImageStyle.IsDefault;
        }

        /// <summary>
        /// The corner shapes of the window; the window's region follows them.
        /// </summary>
        [Category("Appearance"), Description("Indicates the corner shapes of the form."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BorderShape BorderShape
        {
            get { return MyRegionBorderStyle.BorderShape; }
            set { MyRegionBorderStyle.BorderShape = value; DoRefresh(); }
        }

        /// <summary>
        /// Office2007 paints the client area in FormOffice2007Scheme, Office2007Silver in the silver
        /// scheme; any other value paints BackgroundStyle as it is.
        /// </summary>
        [Category("Appearance"), DefaultValue(ControlVisualStyles.Custom), Description("Indicates the VisualStyle of the form.")]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [Category("Appearance"), DefaultValue(Office2007Schemes.Blue), Description("Indicates the Office2007 scheme of the form if VisualStyle is Office2007.")]
        public Office2007Schemes FormOffice2007Scheme
        {
            get { return PFormOffice2007Scheme; }
            set { PFormOffice2007Scheme = value; DoRefresh(); }
        }

        [Category("Appearance"), DefaultValue(Office2007Schemes.Blue), Description("Indicates the Office2007 scheme of the tool strips.")]
        public Office2007Schemes ToolStripOffice2007Scheme
        {
            get { return PToolStripOffice2007Scheme; }
            set { PToolStripOffice2007Scheme = value; DoRefresh(); }
        }

        [Category("Appearance"), DefaultValue(true), Description("Indicates whether the manager paints the client area.")]
        public bool DrawClientArea
        {
            get { return PDrawClientArea; }
            set { PDrawClientArea = value; DoRefresh(); }
        }

        [Category("Appearance"), DefaultValue(true), Description("Indicates whether the manager paints the tool strips of the form.")]
        public bool DrawToolStrip
        {
            get { return PDrawToolStrip; }
            set { PDrawToolStrip = value; DoRefresh(); }
        }

        [Category("Style Manager"), DefaultValue(null), Description("Indicates the KStyleManager who manages the style of this control/component.")]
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

        #region Painting
        /// <summary>
        /// Paints the client area of the container as the styles say.
        /// </summary>
        internal void PaintClientArea(Graphics MyGraphics, Rectangle MyRectangle, RightToLeft MyRightToLeft, Rectangle MyClipRectangle)
        {
            if (PVisualStyle == ControlVisualStyles.Office2007)
                PBackgroundStyle.PaintOffice2007Background(MyGraphics, MyRectangle, PFormOffice2007Scheme, Office2007BackgroundItem.Form, ControlStates.Normal);
            else if (PVisualStyle == ControlVisualStyles.Office2007Silver)
                PBackgroundStyle.PaintOffice2007Background(MyGraphics, MyRectangle, Office2007Schemes.Silver, Office2007BackgroundItem.Form, ControlStates.Normal);
            else
                PBackgroundStyle.Paint(MyGraphics, MyRectangle);
            PBackgroundImageStyle.Paint(MyGraphics, MyRectangle, MyRightToLeft, MyClipRectangle);
        }

        private void MainContainer_Paint(object sender, PaintEventArgs e)
        {
            if (PDrawClientArea && !MyInitializing)
                PaintClientArea(e.Graphics, PMainContainer.ClientRectangle, PMainContainer.RightToLeft, e.ClipRectangle);
            if (AfterPaint != null) AfterPaint(sender, e);
        }

        /// <summary>
        /// Gives the window the shape of BorderShape over its whole bounds; square corners (and a
        /// maximized form) need no region.
        /// </summary>
        private void UpdateRegion()
        {
            if (PMainContainer == null || PMainContainer.Width <= 0 || PMainContainer.Height <= 0) return;
            Form MyForm = PMainContainer as Form;
            if (MyRegionBorderStyle.BorderShape.IsDefault || (MyForm != null && MyForm.WindowState == FormWindowState.Maximized))
            {
                PMainContainer.Region = null;
                return;
            }
            // The outline of a border lies one pixel inside its rectangle's right and bottom edge,
            // so the path is taken one pixel larger to cover the whole window.
            using (GraphicsPath MyPath = MyRegionBorderStyle.GetGraphicsPath(new Rectangle(0, 0, PMainContainer.Width + 1, PMainContainer.Height + 1)))
                PMainContainer.Region = new Region(MyPath);
        }

        private void MainContainer_Resize(object sender, EventArgs e)
        {
            if (!MyInitializing) UpdateRegion();
            PMainContainer.Invalidate();
        }

        private void MainContainer_ControlAdded(object sender, ControlEventArgs e)
        {
            if (!MyInitializing) ApplyToolStripRenderer(e.Control);
        }

        /// <summary>
        /// The tool strips on the container, at any depth, are drawn by the manager's renderer.
        /// </summary>
        private void ApplyToolStripRenderer(Control MyControl)
        {
            if (!PDrawToolStrip) return;
            ToolStrip MyToolStrip = MyControl as ToolStrip;
            if (MyToolStrip != null && MyToolStrip.Renderer != MyRenderer) MyToolStrip.Renderer = MyRenderer;
            foreach (Control MyChild in MyControl.Controls) ApplyToolStripRenderer(MyChild);
        }

        private void Unhook(Control MyControl)
        {
            MyControl.Paint -= new PaintEventHandler(MainContainer_Paint);
            MyControl.Resize -= new EventHandler(MainContainer_Resize);
            MyControl.ControlAdded -= new ControlEventHandler(MainContainer_ControlAdded);
        }
        #endregion

        #region ISupportInitialize and IRefreshable
        public void BeginInit()
        {
            MyInitializing = true;
        }

        public void EndInit()
        {
            MyInitializing = false;
            DoRefresh();
        }

        /// <summary>
        /// Applies a changed style: the region, the tool strips and a repaint of the container.
        /// </summary>
        public void DoRefresh()
        {
            if (MyInitializing || PMainContainer == null) return;
            UpdateRegion();
            ApplyToolStripRenderer(PMainContainer);
            PMainContainer.Invalidate(true);
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            DoRefresh();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (PMainContainer != null) Unhook(PMainContainer);
                StyleManager = null;
            }
            base.Dispose(disposing);
        }
    }
}
