/*
 * Draws a carousel of items along a computed path and slides the selected item to a fixed center
 * position on that path. UpdateCarouselPath fills MyCarouselPoints with one of four shapes (half
 * ellipse, ellipse, line or sine curve) and sets MyCenterPoint. Each item then holds an index into
 * that point list. CreateItemLocations spaces the items evenly around the selected one, and
 * CalculateItemRectangleAndScale turns each index into a rectangle and alpha that shrink and fade
 * with distance from the center, collecting drawable items in MyVisibleItems. Setting SelectedItem
 * starts a timer whose ticks call AnimateScene, which shifts every index by the same step until
 * the selection reaches the center. The path must be built before item locations, because item
 * indices refer into the point list.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// Carousel control built on KControlBase; the border shape held in MyGraphicsPath bounds both
    /// painting and mouse handling.
    /// </summary>
    [ToolboxBitmap(typeof(LLCarousel), "LLCarousel.ico")]
    [Designer(typeof(Design.LLCarouselDesigner))]
    [ToolboxItem(true)]
    [LicenseProvider(typeof(KWF1LicenseProvider))]
    public class LLCarousel : KControlBase
    {
        #region Events Subsection
        /// <summary>
        /// Raised only from the SelectedItem setter and only when the item really changes; the
        /// default selection made in CreateItemLocations does not raise it.
        /// </summary>
        [Category("Action"),
        Description("Occurs when selection has changed.")]
        public event EventHandler SelectionChanged;
        #endregion

        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected Common.BorderStyle PBorderStyle = new Common.BorderStyle();
        protected BackgroundImageStyle PBackgroundImageStyle = new BackgroundImageStyle();
        protected Office2003Schemes POffice2003Scheme = Office2003Schemes.OliveGreen;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;
        protected System.Windows.Forms.Cursor PCursor = System.Windows.Forms.Cursors.Default;
        /// <summary>
        /// Created in the constructor with this control as its owner; the getter of Items hands out
        /// this same instance.
        /// </summary>
        protected LLCarouselItemCollection PItems;
        protected LLCarouselPathStyle PPathStyle = new LLCarouselPathStyle();
        protected LLCarouselItemStyle PItemStyle = new LLCarouselItemStyle();
        protected Boolean PAnimate = true;
        /// <summary>
        /// Copied into the timer's Interval in the constructor and again before every timer start,
        /// so the latest value is used for each frame.
        /// </summary>
        protected Int32 PPerFrameInterval = 10;
        /// <summary>
        /// Base number of path points moved per tick; the SelectedItem setter multiplies it by the
        /// index distance to get MyCurrentStepCount.
        /// </summary>
        protected Int32 PAnimationStep = 3;
        /// <summary>
        /// The alpha and scale bounds are interpolated linearly by CalculateItemRectangleAndScale:
        /// the minimum applies at the far end of the path, the maximum at MyCenterPoint.
        /// </summary>
        protected float PMinItemAlpha = 0.0F;
        protected Single PMaxItemAlpha = 1.0F;
        protected float PMinItemScale = 0.0F;
        protected Single PMaxItemScale = 1.0F;
        /// <summary>
        /// Divides the path point count to get the spacing between neighbouring items, so it must
        /// not be zero; integer division makes a zero value throw in CreateItemLocations.
        /// </summary>
        protected Int32 PVisibleItemCount = 5;
        protected Boolean PAllowUserInteraction = true;
        /// <summary>
        /// Stays null until items exist; CreateItemLocations falls back to the first item when it
        /// is null or no longer in the collection.
        /// </summary>
        protected LLCarouselItem PSelectedItem;

        /// <summary>
        /// Recomputed on every paint and used as the area of the background image.
        /// </summary>
        protected Rectangle MyContainerInnerRectangle = System.Drawing.Rectangle.Empty;
        /// <summary>
        /// Rebuilt from the border shape in every OnPaint; CheckPointInPath uses it as the hit area
        /// for the mouse.
        /// </summary>
        private GraphicsPath MyGraphicsPath = new GraphicsPath();
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Last position reported by OnMouseMove. OnClick and OnDoubleClick read it because their
        /// EventArgs carry no location.
        /// </summary>
        private System.Drawing.Point MyCursorPosition = Point.Empty;
        /// <summary>
        /// Cursor captured on mouse enter and restored while the pointer is inside the control but
        /// outside the border shape.
        /// </summary>
        private System.Windows.Forms.Cursor MyOldCursor = System.Windows.Forms.Cursors.Default;

        /// <summary>
        /// Runs one frame at a time: the Tick handler stops it and restarts it only while
        /// AnimateScene reports more movement.
        /// </summary>
        private System.Windows.Forms.Timer MyAnimationTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Ordered pixel points of the path; an item's MyCurrentPoint is an index into this list,
        /// and indices outside it mean the item is off the path.
        /// </summary>
        private List<Point> MyCarouselPoints = new List<Point>();
        
        /// <summary>
        /// Client area inset by border, padding and half the item size; AnimateScene also uses it
        /// to size the invalidated region.
        /// </summary>
        private Rectangle MyPathRectangle = Rectangle.Empty;

        /// <summary>
        /// Index in MyCarouselPoints where the selected item comes to rest; -1 until
        /// UpdateCarouselPath has run.
        /// </summary>
        private Int32 MyCenterPoint = -1;
        /// <summary>
        /// Number of path points each animation tick moves the items; set by the SelectedItem
        /// setter.
        /// </summary>
        private Int32 MyCurrentStepCount = 3;

        /// <summary>
        /// Items currently on the path, kept in ascending alpha order: OnPaint draws them front to
        /// back in that order, and mouse handlers walk it backwards so the topmost item is hit
        /// first.
        /// </summary>
        private List<LLCarouselItem> MyVisibleItems = new List<LLCarouselItem>();


        // PRIMARY METHODS SUBSECTION

        public LLCarousel()
        {
            // The license check is skipped when the constructor is called from the control's own
            // assembly.
            if (System.Reflection.Assembly.GetCallingAssembly() != typeof(LLCarousel).Assembly) KWF1LicenseProvider.CheckLicense(typeof(LLCarousel), this);

            PItems = new LLCarouselItemCollection(this);

            // Each style object gets this control as Parent; the property setters below repeat
            // this when a style object is replaced.
            PBackgroundStyle.Parent = this;
            PBorderStyle.Parent = this;
            PBackgroundImageStyle.Parent = this;
            PPathStyle.Parent = this;
            PItemStyle.Parent = this;

            // The Tick handler drives AnimateScene, so no animation runs until the timer is
            // started by the SelectedItem setter.
            MyAnimationTimer.Interval = PPerFrameInterval;
            MyAnimationTimer.Tick += MyAnimationTimer_Tick;
        }

        /// <summary>
        /// Releases the border path, every item in the collection and the component container; the
        /// items stay in the collection after being disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (MyGraphicsPath != null)
                {
                    MyGraphicsPath.Dispose();
                    MyGraphicsPath = null;
                }
                 
                foreach (LLCarouselItem Item in PItems)
                {
                    Item.Dispose();
                }
                
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Skipped while the control is initializing; OnFinishingInitialization calls it again
        /// afterwards. Item bitmaps are rebuilt first, then the path and item positions, then the
        /// base refresh runs.
        /// </summary>
        public override void DoRefresh()
        {
            if (!Initializing)
            {
                RefreshItems();

                CreateScene();
            }
            
            base.DoRefresh();
        }

        // DeCLARE COMMON PROPERTIES

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Windows.Forms.ImageLayout BackgroundImageLayout
        {
            get
            {
                return base.BackgroundImageLayout;
            }
            set
            {
                base.BackgroundImageLayout = value;
            }
        }

        /// <summary>
        /// Hidden from the designer, but the value is still passed to item and background image
        /// painting.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Windows.Forms.RightToLeft RightToLeft
        {
            get
            {
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
            }
        }

        /// <summary>
        /// The getter always reports Transparent; the setter sends the color to the background
        /// style's SolidColor and keeps the base color transparent, so the fill comes from
        /// BackgroundStyle.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Color BackColor
        {
            get
            {
                return Color.Transparent;
            }
            set
            {
                this.PBackgroundStyle.SolidColor = value;
                base.BackColor = Color.Transparent;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// The getter always returns null; an assigned image is handed to BackgroundImageStyle,
        /// which paints it in OnPaint.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Image BackgroundImage
        {
            get
            {
                return null;
            }
            set
            {
                this.PBackgroundImageStyle.Image = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
            }
        }

        /// <summary>
        /// PCursor is the cursor shown over the shape outside any item; base.Cursor is switched by
        /// OnMouseMove between it, the item cursor and MyOldCursor.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Cursor Cursor
        {
            get
            {
                return PCursor;
            }
            set
            {
                PCursor = value;
                base.Cursor = value;
            }
        }

        /// <summary>
        /// Replacing a style object re-parents it and repaints; unlike PathStyle and ItemStyle it
        /// does not rebuild item positions.
        /// </summary>
        [Category("Appearance"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Description("Indicates the BackgroundStyle of the control.")]
        public PaintStyle BackgroundStyle
        {
            get
            {
                return PBackgroundStyle;
            }
            set
            {
                PBackgroundStyle = value;
                PBackgroundStyle.Parent = this;
                this.Refresh();
            }
        }
        /// <summary>
        /// The designer writes the style only when it differs from its defaults.
        /// </summary>
        public Boolean ShouldSerializeBackgroundStyle() { return !(PBackgroundStyle.IsDefault); }

        [Category("Appearance"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Description("Indicates the BorderStyle of the control.")]
        public Common.BorderStyle BorderStyle
        {
            get
            {
                return PBorderStyle;
            }
            set
            {
                PBorderStyle = value;
                PBorderStyle.Parent = this;
                this.Refresh();
            }
        }
        public Boolean ShouldSerializeBorderStyle() { return !(PBorderStyle.IsDefault); }

        [Category("Appearance"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Description("Indicates the BackgroundImageStyle of the control.")]
        public BackgroundImageStyle BackgroundImageStyle
        {
            get
            {
                return PBackgroundImageStyle;
            }
            set
            {
                PBackgroundImageStyle = value;
                PBackgroundImageStyle.Parent = this;
                this.Refresh();
            }
        }
        public Boolean ShouldSerializeBackgroundImageStyle() { return !(PBackgroundImageStyle.IsDefault); }

        [Category("Appearance"),
        DefaultValue(Office2003Schemes.OliveGreen),
        Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.")]
        public Office2003Schemes Office2003Scheme
        {
            get
            {
                return POffice2003Scheme;
            }
            set
            {
                POffice2003Scheme = value;
                this.Refresh();
            }
        }

        [Category("Appearance"),
        DefaultValue(Office2007Schemes.Blue),
        Description("Indicates the Office2007 Color Scheme to be used by the control if VisualStyle is Office2007.")]
        public Office2007Schemes Office2007Scheme
        {
            get
            {
                return POffice2007Scheme;
            }
            set
            {
                POffice2007Scheme = value;
                this.Refresh();
            }
        }

        [Category("Appearance"),
        DefaultValue(ControlVisualStyles.Office2007),
        Description("Indicates the VisualStyle of the Control.")]
        public ControlVisualStyles VisualStyle
        {
            get
            {
                return PVisualStyle;
            }
            set
            {
                PVisualStyle = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Path and item style setters call DoRefresh because they change the point list and item
        /// sizes, so positions must be recomputed.
        /// </summary>
        [Category("Appearance"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Description("Indicates the PathStyle of the Carousel.")]
        public LLCarouselPathStyle PathStyle
        {
            get
            {
                return PPathStyle;
            }
            set
            {
                PPathStyle = value;
                PPathStyle.Parent = this;
                DoRefresh();
            }
        }
        public Boolean ShouldSerializePathStyle() { return !(PPathStyle.IsDefault); }

        [Category("Appearance"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Description("Indicates the ItemStyle of the Carousel.")]
        public LLCarouselItemStyle ItemStyle
        {
            get
            {
                return PItemStyle;
            }
            set
            {
                PItemStyle = value;
                PItemStyle.Parent = this;
                DoRefresh();
            }
        }
        public Boolean ShouldSerializeItemStyle() { return !(PItemStyle.IsDefault); }

        /// <summary>
        /// Read-only; the designer serializes the collection's contents and skips it when empty.
        /// </summary>
        [Category("Data"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Description("Indicates a Collection of LLCarouselItems.")]
        public LLCarouselItemCollection Items
        {
            get
            {
                return PItems;
            }
        }
        public Boolean ShouldSerializeItems() { return (PItems.Count > 0); }

        /// <summary>
        /// When false, SelectedItem moves the selection to the center in a single AnimateScene call
        /// instead of starting the timer.
        /// </summary>
        [Category("Behavior"),
        DefaultValue(true)]
        [Description("Indicates whether the control should Animate.")]
        public Boolean Animate
        {
            get
            {
                return PAnimate;
            }
            set
            {
                PAnimate = value;
            }
        }

        /// <summary>
        /// Applied to the timer right away; the Windows Forms timer rejects values below one with
        /// ArgumentOutOfRangeException.
        /// </summary>
        [Category("Behavior"), DefaultValue(10), Description("Indicates the time which should be passed on each animation frame in Miliseconds.")]
        public Int32 PerFrameInterval
        {
            get
            {
                return PPerFrameInterval;
            }
            set
            {
                MyAnimationTimer.Interval = value;
                PPerFrameInterval = value;
            }
        }

        /// <summary>
        /// Does not refresh the control; the new value is used from the next selection change.
        /// </summary>
        [Category("Behavior"), DefaultValue(3), Description("Indicates how many points should be skipped on defined path, less means smoother animation.")]
        public Int32 AnimationStep
        {
            get
            {
                return PAnimationStep;
            }
            set
            {
                PAnimationStep = value;
            }
        }

        /// <summary>
        /// Alpha and scale setters call DoRefresh so every item's rectangle and alpha are
        /// recalculated with the new bounds.
        /// </summary>
        [Category("Behavior"),
        DefaultValue(0.0F),
        Description("Indicates the minimum Alpha of an item can have.")]
        public float MinItemAlpha
        {
            get
            {
                return PMinItemAlpha;
            }
            set
            {
                PMinItemAlpha = value;
                DoRefresh();
            }
        }

        [Category("Behavior"),
        DefaultValue(1.0F),
        Description("Indicates the maximum Alpha of an item can have.")]
        public Single MaxItemAlpha
        {
            get
            {
                return PMaxItemAlpha;
            }
            set
            {
                PMaxItemAlpha = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Controls spacing, not a hard limit: with the 361-point ellipse and a value of 5, items
        /// are 361 / 5 = 72 points apart, and an item is hidden only when its index leaves the
        /// point list.
        /// </summary>
        [Category("Behavior"), DefaultValue(5), Description("Indicates the visible item count in the screen.")]
        public Int32 VisibleItemCount
        {
            get
            {
                return PVisibleItemCount;
            }
            set
            {
                PVisibleItemCount = value;
                DoRefresh();
            }
        }

        [Category("Behavior"),
        DefaultValue(true),
        Description("Indicates whether the user can interact with the items for selection.")]
        public Boolean AllowUserInteraction
        {
            get
            {
                return PAllowUserInteraction;
            }
            set
            {
                PAllowUserInteraction = value;
            }
        }

        [Browsable(false)]
        [Category("Behavior"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("Indicates the Selected LLCarouselItem.")]
        public LLCarouselItem SelectedItem
        {
            get
            {
                return PSelectedItem;
            }
            set
            {
                // A null value is rejected with ArgumentException; the selection cannot be cleared
                // through this setter.
                if (value == null) throw new ArgumentException("SelectedItem cannot be null.");

                // The step per tick grows with the index distance, so a far jump takes about the
                // same number of ticks as a near one. For example, going from index 1 to index 3
                // with AnimationStep 3 moves every item 6 path points per tick. When the same item
                // is set again, one AnimationStep per tick is used. When there was no selection,
                // IndexOf(null) gives -1.
                MyCurrentStepCount = Math.Max(1, Math.Abs(PItems.IndexOf(value) - PItems.IndexOf(PSelectedItem))) * PAnimationStep;

                // Compared before the field is overwritten, because SelectionChanged is raised
                // only for a different item.
                Boolean MyChanged = (PSelectedItem != value);

                PSelectedItem = value;

                // Nothing moves when the item already sits at the center, for example when the
                // current selection is set again.
                if (PSelectedItem.MyCurrentPoint != MyCenterPoint)
                {
                    if (PAnimate)
                    {
                        // Interval is reapplied before each start so a changed PerFrameInterval
                        // takes effect.
                        MyAnimationTimer.Interval = PPerFrameInterval;
                        MyAnimationTimer.Start();
                    }
                    else
                    {
                        AnimateScene();
                    }
                }

                // Raised after movement has started, so handlers see the new SelectedItem while it
                // may still be sliding.
                if (MyChanged && SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Behavior"),
        Description("Indicates the Selected LLCarouselItem index.")]
        public Int32 SelectedIndex
        {
            get
            {
                // -1 means no selection, which is the case until items exist and a scene has been
                // created.
                if (PSelectedItem == null) return -1;

                return PItems.IndexOf(PSelectedItem);
            }
            set
            {
                // Out-of-range indices are ignored without an exception.
                if (value >= 0 && value < PItems.Count)
                {
                    SelectedItem = (PItems[value]);
                }
            }
        }

        [Category("Behavior"),
        DefaultValue(0.0F),
        Description("Indicates the minimum Scale of an item can have.")]
        public Single MinItemScale
        {
            get
            {
                return PMinItemScale;
            }
            set
            {
                PMinItemScale = value;
                DoRefresh();
            }
        }

        [Category("Behavior"),
        DefaultValue(1.0F),
        Description("Indicates the maximum Scale of an item can have.")]
        public Single MaxItemScale
        {
            get
            {
                return PMaxItemScale;
            }
            set
            {
                PMaxItemScale = value;
                DoRefresh();
            }
        }

        // EVENTS SUBSECTION

        protected override void OnSizeChanged(EventArgs e)
        {
            // Rebuilds the path for the new size and places items around the selected one, which
            // puts it exactly at the center. AnimateScene then moves by zero points, recalculates
            // rectangles and invalidates, and any running animation stops at its next tick.
            base.OnSizeChanged(e);

            UpdateCarouselPath();
            CreateItemLocations();
            AnimateScene();
        }

        /// <summary>
        /// Runs the refresh that DoRefresh skipped while Initializing was true.
        /// </summary>
        protected override void OnFinishingInitialization()
        {
            base.OnFinishingInitialization();
            DoRefresh();
        }

        /// <summary>
        /// False when the point lies outside the border shape or the path has been released during
        /// disposal.
        /// </summary>
        private Boolean CheckPointInPath(Int32 MyX, Int32 MyY)
        {
            if (MyGraphicsPath != null)
            {
                if (MyGraphicsPath.IsVisible(MyX, MyY)) return true;
            }
            return false;
        }

        /// <summary>
        /// Remembers the parent's cursor, or the current one when there is no parent, so it can be
        /// restored over the areas cut away by the border shape.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            if (this.Parent != null)
            {
                MyOldCursor = this.Parent.Cursor;
            }
            else
            {
                MyOldCursor = base.Cursor;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            MyCursorPosition = new System.Drawing.Point(e.X, e.Y);

            // Inside the shape the item cursor is shown over a visible item when interaction is
            // allowed, otherwise PCursor; outside it the remembered cursor is restored.
            if (CheckPointInPath(e.X, e.Y))
            {
                Boolean MyIsBase = true;

                if (PAllowUserInteraction)
                {
                    // Walks from the end of the alpha-ordered list so overlapping items resolve to
                    // the one drawn on top.
                    for (Int32 i = MyVisibleItems.Count - 1; i >= 0; i--)
                    {
                        if (MyVisibleItems[i].MyRectangle.Contains(e.Location))
                        {
                            base.Cursor = PItemStyle.Cursor;
                            MyIsBase = false;
                            break;
                        }
                    }
                }

                if (MyIsBase)
                {
                    base.Cursor = PCursor;
                }
            }
            else
            {
                base.Cursor = MyOldCursor;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            // Only left clicks select, again testing the topmost item first; clicking the selected
            // item causes no SelectionChanged because the item is unchanged.
            if (PAllowUserInteraction && e.Button == MouseButtons.Left)
            {
                for (Int32 i = MyVisibleItems.Count - 1; i >= 0; i--)
                {
                    if (MyVisibleItems[i].MyRectangle.Contains(e.Location))
                    {
                        SelectedItem = MyVisibleItems[i];
                        return;
                    }
                }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // Click and DoubleClick are suppressed when the last known mouse position is outside
            // the border shape.
            if (!CheckPointInPath(MyCursorPosition.X, MyCursorPosition.Y)) return;
            base.OnClick(e);
        }
        
        protected override void OnDoubleClick(EventArgs e)
        {
            if (!CheckPointInPath(MyCursorPosition.X, MyCursorPosition.Y)) return;
            base.OnDoubleClick(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The base background is painted only when the background style is transparent or any
            // corner of the border shape is not rectangular; otherwise it is skipped.
            if (PBackgroundStyle.PaintType == PaintTypes.Transparent || PBorderStyle.BorderShape.BottomLeft != BorderShapes.Rectangular || PBorderStyle.BorderShape.BottomRight != BorderShapes.Rectangular || PBorderStyle.BorderShape.TopLeft != BorderShapes.Rectangular || PBorderStyle.BorderShape.TopRight != BorderShapes.Rectangular) base.OnPaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Paint order: border path, background fill for the visual style, background image
            // clipped to the shape, border, then items.
            MyGraphicsPath.Reset();
            MyGraphicsPath = PBorderStyle.GetGraphicsPath(new System.Drawing.Rectangle(0, 0, this.Width, this.Height));

            if (PVisualStyle == ControlVisualStyles.Office2007 && PBackgroundStyle.PaintType != PaintTypes.Transparent)
            {
                PBackgroundStyle.PaintOffice2007BackgroundPath(e.Graphics, new System.Drawing.Rectangle(0, 0, this.Width, this.Height), MyGraphicsPath, POffice2007Scheme, Office2007BackgroundItem.Form, ControlStates.Normal, PBorderStyle.BorderType == BorderTypes.Raised);
            }
            else if (PVisualStyle == ControlVisualStyles.Office2003 && PBackgroundStyle.PaintType != PaintTypes.Transparent)
            {
                PBackgroundStyle.PaintOffice2003Path(e.Graphics, new System.Drawing.Rectangle(0, 0, this.Width, this.Height), MyGraphicsPath, POffice2003Scheme, ControlStates.Normal, PBorderStyle.BorderType == BorderTypes.Raised);
            }
            else
            {
                PBackgroundStyle.PaintPath(e.Graphics, MyGraphicsPath, new System.Drawing.Rectangle(0, 0, this.Width, this.Height), PBorderStyle.BorderType == BorderTypes.Raised);
            }

            MyContainerInnerRectangle = PBorderStyle.GetInnerRectangle(new System.Drawing.Rectangle(0, 0, this.Width, this.Height));

            // Clipping is set and reset only when there is an image; Paint is still called in both
            // cases.
            if (!PBackgroundImageStyle.IsEmpty()) e.Graphics.SetClip(MyGraphicsPath);
            PBackgroundImageStyle.Paint(e.Graphics, MyContainerInnerRectangle, this.RightToLeft, e.ClipRectangle);
            if (!PBackgroundImageStyle.IsEmpty()) e.Graphics.ResetClip();

            if (PVisualStyle == ControlVisualStyles.Office2007)
            {
                PBorderStyle.PaintOffice2007WithGraphicsPath(e.Graphics, MyGraphicsPath, POffice2007Scheme, ControlStates.Normal);
            }
            else
            {
                PBorderStyle.Paint(e.Graphics, new Rectangle(0, 0, this.Width, this.Height), PVisualStyle == ControlVisualStyles.Office2003, Office2003BorderColors.OliveGreen);
            }

            // The point list is rebuilt on every paint, but item indices and rectangles are not;
            // items are drawn with the rectangles last set by CreateItemLocations or AnimateScene.
            UpdateCarouselPath();

            if (PItems.Count > 0)
            {
                // Items are drawn in ascending alpha order, so the most opaque item, the one
                // nearest the center, is drawn last and ends up on top.
                for(Int32 i = 0; i < MyVisibleItems.Count; i++)
                {
                    LLCarouselItem MyTempItem = MyVisibleItems[i];

                    MyTempItem.Paint(e.Graphics, MyTempItem.MyRectangle, this.RightToLeft, MyTempItem.MyAlpha);
                }
            }

            base.OnPaint(e);
        }

        protected override void OnSystemColorsChanged(EventArgs e)
        {
            // The background image bitmap is rebuilt when system colors change.
            PBackgroundImageStyle.RefreshBitmap();
            base.OnSystemColorsChanged(e);
        }

        // PRIVATE AND PROTECTED METHODS

        private void MyAnimationTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first means the next frame is scheduled only after this one finishes and
            // only if AnimateScene returns true.
            MyAnimationTimer.Stop();
            
            Boolean MyResult = AnimateScene();

            if (MyResult)
            {
                MyAnimationTimer.Interval = PPerFrameInterval;
                MyAnimationTimer.Start();
            }
        }

        /// <summary>
        /// Each item's bitmap is rebuilt for the current RightToLeft setting.
        /// </summary>
        private void RefreshItems()
        {
            for (Int32 i = 0; i < PItems.Count; i++)
            {
                PItems[i].RefreshBitmap(this.RightToLeft);
            }
        }

        // PUBLIC METHODS SUBSECTION

        public void StepToNextItem()
        {
            // Stepping does nothing without a selection and stops at either end of the collection;
            // it does not wrap around.
            if (this.PSelectedItem == null)
            {
                return;
            }

            Int32 MyIndex = this.PItems.IndexOf(this.PSelectedItem);

            if (MyIndex < PItems.Count - 1)
            {
                SelectedItem = PItems[MyIndex + 1];
            }
        }

        public void StepToPreviousItem()
        {
            if (this.PSelectedItem == null)
            {
                return;
            }

            Int32 MyIndex = this.PItems.IndexOf(this.PSelectedItem);

            if (MyIndex > 0)
            {
                SelectedItem = PItems[MyIndex - 1];
            }
        }

        public void StepToItem(LLCarouselItem item)
        {
            // Ignored when there is no selection yet or the target is null.
            if (this.PSelectedItem == null || item == null)
            {
                return;
            }

            SelectedItem = item;
        }

        /// <summary>
        /// With no items nothing is rebuilt; otherwise the path must come first because item
        /// positions depend on its point count and center.
        /// </summary>
        private void CreateScene()
        {
            if (PItems.Count == 0) return;

            UpdateCarouselPath();
            CreateItemLocations();
        }

        private void CreateItemLocations()
        {
            if (PItems.Count > 0)
            {
                // The fallback selection is stored in the field directly, so neither
                // SelectionChanged nor animation is triggered.
                if (PSelectedItem == null || !PItems.Contains(PSelectedItem))
                    PSelectedItem = PItems[0];
            }

            if (PItems.Count > 0)
            {
                // Integer spacing between neighbours on the path. With 361 ellipse points,
                // VisibleItemCount 5 and the selection at index 2, items 0 to 4 get indices 36,
                // 108, 180, 252 and 324, and item 5 gets 396, which is off the path.
                Int32 MyDifference = MyCarouselPoints.Count / PVisibleItemCount;
                Int32 MySelectedItemIndex = PItems.IndexOf(PSelectedItem);
                
                MyVisibleItems.Clear();
                
                for (Int32 i = 0; i < PItems.Count; i++)
                {
                    PItems[i].MyCurrentPoint = (i - MySelectedItemIndex) * MyDifference + MyCenterPoint;
                    CalculateItemRectangleAndScale(PItems[i]);
                }
            }
        }

        /// <summary>
        /// Moves every item by one frame and returns whether another frame is needed. All items
        /// shift by the same amount, so their spacing is kept.
        /// </summary>
        private Boolean AnimateScene()
        {
            if (PSelectedItem == null) return false;

            Boolean MyReturn = true;

            Int32 MyStepCount = MyCurrentStepCount;
            // Without animation the whole remaining distance is covered at once and no further
            // frame is requested.
            if (!PAnimate)
            {
                MyStepCount = MyCenterPoint - PSelectedItem.MyCurrentPoint;
                MyReturn = false;
            }
            else if (Math.Abs(MyCenterPoint - PSelectedItem.MyCurrentPoint) < MyCurrentStepCount)
            {
                MyStepCount = MyCenterPoint - PSelectedItem.MyCurrentPoint;
                MyReturn = false;
            }
            else
            {
                // The sign moves items toward higher indices when the selection lies before the
                // center, and toward lower ones otherwise.
                MyStepCount = (MyCenterPoint > PSelectedItem.MyCurrentPoint ? MyCurrentStepCount : -MyCurrentStepCount);
            }

            // The visible list is rebuilt from scratch as each item's rectangle is recalculated.
            MyVisibleItems.Clear();
            foreach (LLCarouselItem MyItem in PItems)
            {
                MyItem.MyCurrentPoint = MyItem.MyCurrentPoint + MyStepCount;

                CalculateItemRectangleAndScale(MyItem);
            }
            
            Rectangle MyRefreshRectangle = Rectangle.Empty;
            // The invalidated area is the path rectangle grown by the item size: half an item on
            // each side for Line and the other types, a whole item on each side for SinCurve.
            switch (PPathStyle.Type)
            {
                case CarouselPathType.Line:
                    {
                        MyRefreshRectangle = new Rectangle(
                            MyPathRectangle.Left - PItemStyle.Size.Width / 2,
                            MyPathRectangle.Top - PItemStyle.Size.Height / 2,
                            MyPathRectangle.Width + PItemStyle.Size.Width,
                            MyPathRectangle.Height + PItemStyle.Size.Height);
                        break;
                    }
                case CarouselPathType.SinCurve:
                    {
                        MyRefreshRectangle = new Rectangle(
                            MyPathRectangle.Left - PItemStyle.Size.Width,
                            MyPathRectangle.Top - PItemStyle.Size.Height,
                            MyPathRectangle.Width + PItemStyle.Size.Width * 2,
                            MyPathRectangle.Height + PItemStyle.Size.Height * 2);
                        break;
                    }
                default:
                    {
                        MyRefreshRectangle = new Rectangle(
                            MyPathRectangle.Left - PItemStyle.Size.Width / 2,
                            MyPathRectangle.Top - PItemStyle.Size.Height / 2,
                            MyPathRectangle.Width + PItemStyle.Size.Width,
                            MyPathRectangle.Height + PItemStyle.Size.Height);
                        break;
                    }
            }

            this.Invalidate(MyRefreshRectangle);

            return MyReturn;
        }

        /// <summary>
        /// Returns false and leaves the item out of MyVisibleItems when its index is off the path,
        /// so it is neither drawn nor clickable.
        /// </summary>
        private Boolean CalculateItemRectangleAndScale(LLCarouselItem MyItem)
        {
            if (MyItem.MyCurrentPoint >= MyCarouselPoints.Count || MyItem.MyCurrentPoint < 0) return false;

            // The distance at which the multiplier reaches zero: half the point list for curved
            // paths, which are centered, and the whole list for Line, whose center is index 0.
            Int32 MyWidthOffSet = MyCarouselPoints.Count / 2;
            if (PPathStyle.Type == CarouselPathType.Line)
            {
                MyWidthOffSet = MyCarouselPoints.Count;
            }

            // For a 361-point ellipse (width offset 180, center 180), an item at index 108 gets 1
            // - 72 / 180 = 0.6; with scale 0 to 1 and item size 100x80 it is drawn 60x48 with
            // alpha 0.6, centered on its path point.
            Single MyMultiplier = 1.0F - Convert.ToSingle(Math.Abs(MyItem.MyCurrentPoint - MyCenterPoint)) / MyWidthOffSet;
            Single MyScale = MyMultiplier * (PMaxItemScale - PMinItemScale) + PMinItemScale;
            Int32 MyWidth = Convert.ToInt32(MyScale * PItemStyle.Size.Width);
            Int32 MyHeight = Convert.ToInt32(MyScale * PItemStyle.Size.Height);

            Int32 MyX = MyCarouselPoints[MyItem.MyCurrentPoint].X - MyWidth / 2;
            Int32 MyY = MyCarouselPoints[MyItem.MyCurrentPoint].Y - MyHeight / 2;

            MyItem.MyAlpha = MyMultiplier * (PMaxItemAlpha - PMinItemAlpha) + PMinItemAlpha;
            MyItem.MyRectangle = new Rectangle(MyX, MyY, MyWidth, MyHeight);

            // Insertion keeps MyVisibleItems sorted by ascending alpha; an item with the same
            // alpha as an existing one is placed before it.
            if (MyVisibleItems.Count == 0)
            {
                MyVisibleItems.Add(MyItem);
            }
            else
            {
                for (Int32 i = 0; i < MyVisibleItems.Count; i++)
                {
                    if (MyItem.MyAlpha <= MyVisibleItems[i].MyAlpha)
                    {
                        MyVisibleItems.Insert(i, MyItem);
                        return true;
                    }
                }
                MyVisibleItems.Add(MyItem);
            }
            
            return true;
        }

        private void UpdateCarouselPath()
        {
            MyCarouselPoints.Clear();
            // The rectangle is inset by half the item size on each side so an item centered on an
            // edge point still fits. For example, an inner area of 300x200, padding 10 all round
            // and items of 60x40 give a path rectangle of 220x140 offset by 40 and 30.
            MyPathRectangle = PBorderStyle.GetInnerRectangle(this.DisplayRectangle);
            MyPathRectangle.X += PPathStyle.Padding.Left + PItemStyle.Size.Width / 2;
            MyPathRectangle.Width -= (PPathStyle.Padding.Horizontal + PItemStyle.Size.Width);
            MyPathRectangle.Y += PPathStyle.Padding.Top + PItemStyle.Size.Height / 2;
            MyPathRectangle.Height -= (PPathStyle.Padding.Vertical + PItemStyle.Size.Height);

            // Sizes are clamped to 1 when items and padding exceed the control, so the Line and
            // SinCurve code never divides by zero.
            if (MyPathRectangle.Height <= 0)
                MyPathRectangle.Height = 1;
            if (MyPathRectangle.Width <= 0)
                MyPathRectangle.Width = 1;

            switch (PPathStyle.Type)
            {
                // With no rotation the formulas reduce to x = center + A·cos φ and y = top + B·sin
                // φ. Going from 180 to 0 degrees gives 181 points from the top left, down to the
                // bottom middle and up to the top right.
                case CarouselPathType.HalfEllipse:
                    {
                        Int32 MyTotalCount = 360;
                        Int32 MyA = MyPathRectangle.Width / 2;
                        Int32 MyB = MyPathRectangle.Height;

                        Int32 MyOffSetX = MyPathRectangle.Width / 2 + MyPathRectangle.Left;
                        Int32 MyOffSetY = MyPathRectangle.Top;

                        Int32 MyAngle = 0;
                        double MyRadAngle = -MyAngle * 0.01745329251994329500;
                        double MySinTheta = Math.Sin(MyRadAngle);
                        double MyCosTheta = Math.Cos(MyRadAngle);

                        for (Int32 i = 180; i >= 0; i -= (360 / MyTotalCount))
                        {
                            double MyRadPhi = i * 0.01745329251994329500;
                            Double MySinPhi = Math.Sin(MyRadPhi);
                            Double MyCosPhi = Math.Cos(MyRadPhi);
                            Int32 MyX = MyOffSetX + Convert.ToInt32(MyA * MyCosPhi * MyCosTheta - MyB * MySinPhi * MySinTheta);
                            Int32 MyY = MyOffSetY + Convert.ToInt32(MyA * MyCosPhi * MySinTheta + MyB * MySinPhi * MyCosTheta);
                            MyCarouselPoints.Add(new Point(MyX, MyY));
                        }
                        
                        // Index 90 is φ = 90 degrees, the bottom middle of the path rectangle.
                        MyCenterPoint = 90;
                        return;
                    }
                case CarouselPathType.Ellipse:
                    {
                        Int32 MyTotalCount = 360;
                        Int32 MyA = MyPathRectangle.Width / 2;
                        Int32 MyB = MyPathRectangle.Height / 2;

                        Int32 MyOffSetX = MyPathRectangle.Width / 2 + MyPathRectangle.Left;
                        Int32 MyOffSetY = MyPathRectangle.Height / 2 + MyPathRectangle.Top;

                        Int32 MyAngle = 0;
                        double MyRadAngle = -MyAngle * 0.01745329251994329500;
                        double MySinTheta = Math.Sin(MyRadAngle);
                        double MyCosTheta = Math.Cos(MyRadAngle);
                        
                        // Going from 270 to -90 degrees gives 361 points that start and end at the
                        // top middle and pass the left, bottom and right extremes at indices 90,
                        // 180 and 270.
                        for (Int32 i = 270; i >= -90; i -= (360 / MyTotalCount))
                        {
                            double MyRadPhi = i * 0.01745329251994329500;
                            Double MySinPhi = Math.Sin(MyRadPhi);
                            Double MyCosPhi = Math.Cos(MyRadPhi);
                            Int32 MyX = MyOffSetX + Convert.ToInt32(MyA * MyCosPhi * MyCosTheta - MyB * MySinPhi * MySinTheta);
                            Int32 MyY = MyOffSetY + Convert.ToInt32(MyA * MyCosPhi * MySinTheta + MyB * MySinPhi * MyCosTheta);
                            MyCarouselPoints.Add(new Point(MyX, MyY));
                        }

                        // Index 180 is φ = 90 degrees, the bottom middle, where the selected item
                        // rests in front.
                        MyCenterPoint = 180;
                        return;
                    }
                // Draws a diagonal across the path rectangle with an error-accumulation line walk,
                // one point per pixel along the longer axis.
                case CarouselPathType.Line:
                    {
                        Int32 X1 = MyPathRectangle.Left;
                        Int32 X2 = MyPathRectangle.Right;
                        Int32 Y1 = MyPathRectangle.Bottom;
                        Int32 Y2 = MyPathRectangle.Top;

                        Boolean MyIsReversed = false;

                        // When the rectangle is taller than wide the roles of x and y are swapped
                        // so the walk steps along the vertical axis; points are swapped back when
                        // stored.
                        if (System.Math.Abs(MyPathRectangle.Bottom - MyPathRectangle.Top) > System.Math.Abs(MyPathRectangle.Right - MyPathRectangle.Left))
                        {
                            X1 = MyPathRectangle.Bottom;
                            Y1 = MyPathRectangle.Left;
                            X2 = MyPathRectangle.Top;
                            Y2 = MyPathRectangle.Right;
                            MyIsReversed = true;
                        }

                        // Endpoints are ordered so the loop runs with increasing i. In the swapped
                        // case Bottom is greater than Top, so the line then starts at the top
                        // right.
                        if (X1 > X2)
                        {
                            Int32 MyTemp = X1;
                            X1 = X2;
                            X2 = MyTemp;

                            MyTemp = Y1;
                            Y1 = Y2;
                            Y2 = MyTemp;
                        }

                        Double DeltaX = X2 - X1;
                        Double DeltaY = System.Math.Abs(Y2 - Y1);

                        Double MyError = 0;
                        // For a 100x20 rectangle, DeltaX 100 and DeltaY 20 give 0.2 per step, so
                        // the minor coordinate moves by one roughly every fifth point, toward Y2.
                        Double MyDeltaError = DeltaY / DeltaX;
                        Int32 MyYSpan = Y1;
                        Int32 MyYStep = (Y1 < Y2) ? 1 : -1;
                        
                        for (Int32 i = X1; i <= X2; i++)
                        {
                            if (MyIsReversed)
                            {
                                MyCarouselPoints.Add(new Point(MyYSpan, i));
                            }
                            else
                            {
                                MyCarouselPoints.Add(new Point(i, MyYSpan));
                            }
                            MyError = MyError + MyDeltaError;

                            if (MyError >= 0.5)
                            {
                                MyYSpan = MyYSpan + MyYStep;
                                MyError = MyError - 1.0;
                            }
                        }

                        // The selected item rests on the first point, bottom left for wide
                        // rectangles and top right for tall ones; items before it get negative
                        // indices and are hidden.
                        MyCenterPoint = 0;
                        return;
                    }
                // One full sine period over Width + 1 points, with the center index at mid-width
                // where the sine crosses zero.
                case CarouselPathType.SinCurve:
                    {
                        Int32 MyPointCount = MyPathRectangle.Width;
                        MyCenterPoint = MyPathRectangle.Width / 2;

                        for (Int32 i = 0; i <= MyPointCount; i++)
                        {
                            double MyX = 2 * Math.PI / MyPathRectangle.Width * i;
                            // The amplitude is the rectangle height minus half an item height and
                            // can exceed half the height, so points can fall outside the path
                            // rectangle.
                            Int32 MyY = Convert.ToInt32(System.Math.Sin(MyX) * (MyPathRectangle.Height - PItemStyle.Size.Height / 2));

                            MyCarouselPoints.Add(new System.Drawing.Point(i + MyPathRectangle.Left, MyPathRectangle.Top + MyPathRectangle.Height/2 - MyY));
                        }
                       
                        return;
                    }
            }
        }
    }
}
