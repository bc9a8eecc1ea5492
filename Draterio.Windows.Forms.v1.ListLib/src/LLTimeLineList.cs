/*
 * A panel control that hosts an inner timeline list and forwards almost every property to it.
 * State such as items, styles, dates and selection lives in the inner control; this class only
 * passes values through. The inner list's selection-collection and value-change notifications are
 * raised again as this control's own events, with this control as sender. The inner list starts
 * with empty bounds and is fitted into the panel area left by the border, header and footer each
 * time the size changes and each time the background is painted.
 */
namespace Draterio.Windows.Forms.v1.ListLib {
    using System;
    using System.Reflection;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using Draterio.Windows.Forms.v1.Common;

    [Designer(typeof(Draterio.Windows.Forms.v1.ListLib.Design.LLTimeLineListDesigner))]
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(LLTimeLineList), "LLTimeLineList.ico")]
    [LicenseProvider(typeof(KWF1LicenseProvider))]

    public class LLTimeLineList : KPanelControlBase {
        /// <summary>
        /// Created with the field, so every forwarding property can use it as soon as the
        /// constructor body runs; it is added to Controls at the end of the constructor.
        /// </summary>
        internal InnerTimeLineList MyInnerTimeLineList = new InnerTimeLineList();

        #region Constructor
        public LLTimeLineList() {
            // The license check is skipped when the constructor is called from code in this same
            // assembly. Calls from any other assembly go through KWF1LicenseProvider.CheckLicense.
            if (Assembly.GetCallingAssembly() != typeof(LLTimeLineList).Assembly) {
                KWF1LicenseProvider.CheckLicense(typeof(LLTimeLineList), this);
            }
            this.ShouldDrawContainerImage = false;
            // Turning off ContainerControl and turning on Selectable lets the outer panel itself
            // take focus rather than acting as a container.
            this.SetStyle(ControlStyles.ContainerControl, false);
            this.SetStyle(ControlStyles.Selectable, true);
            // Empty until PositionTimeLineList computes real bounds on the first size change or
            // background paint.
            MyInnerTimeLineList.Bounds = Rectangle.Empty;
            // Subscribing in the constructor ties both outer events to this one inner instance for
            // the life of the control.
            MyInnerTimeLineList.SelectedItems.CollectionChanged += new EventHandler(this.SelectedItems_CollectionChanged);
            MyInnerTimeLineList.ValuesChanged += new EventHandler(MyInnerTimeLineList_ValuesChanged);
            this.Controls.Add(MyInnerTimeLineList);
        }
        #endregion

        #region Serializable Properties :
        /// <summary>
        /// Content serialization makes the designer write the nested properties of the returned
        /// style object instead of replacing the object.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the Style of the Caption area.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLTimeLineListCaptionStyle CaptionAreaStyle {
            get {
                return this.MyInnerTimeLineList.CaptionAreaStyle;
            }
            set {
                this.MyInnerTimeLineList.CaptionAreaStyle = value;
            }
        }

        public bool ShouldSerializeCaptionStyle() {
            return (!this.MyInnerTimeLineList.CaptionAreaStyle.IsDefault);
        }

        [Category("Appearance")]
        [Description("Indicates the Style of the Header area.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLTimeLineListHeaderStyle HeaderAreaStyle {
            get {
                return this.MyInnerTimeLineList.HeaderAreaStyle;
            }
            set {
                this.MyInnerTimeLineList.HeaderAreaStyle = value;
            }
        }

        /// <summary>
        /// Keeps the header style out of designer code while it still reports IsDefault.
        /// </summary>
        public bool ShouldSerializeHeaderAreaStyle() {
            return !this.MyInnerTimeLineList.HeaderAreaStyle.IsDefault;
        }

        [Category("Appearance")]
        [Description("Indicates the Style of the Item.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLTimeLineListItemStyle ItemStyle {
            get {
                return this.MyInnerTimeLineList.ItemStyle;
            }
            set {
                this.MyInnerTimeLineList.ItemStyle = value;
            }
        }

        public bool ShouldSerializeItemStyle() {
            return !this.MyInnerTimeLineList.ItemStyle.IsDefault;
        }

        [Category("Data")]
        [Description("Indicates a Collection of LLTimeLineListItems.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLTimeLineListItemCollection Items {
            get {
                return this.MyInnerTimeLineList.Items;
            }
        }

        /// <summary>
        /// Items are written to designer code only when the collection is non-empty. ResetItems
        /// clears it, which returns it to that unserialized state.
        /// </summary>
        public bool ShouldSerializeItems() {
            return (this.MyInnerTimeLineList.Items.Count != 0);
        }

        /// <summary>
        /// Indicates the IntervalLineColor of the Caption.
        /// </summary>
        /// <value>Indicates the IntervalLineColor of the Caption.</value>
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Indicates the IntervalLineColor of the Caption.")]
        public Color IntervalLineColor {
            get {
                return MyInnerTimeLineList.IntervalLineColor;
            }
            set {
                MyInnerTimeLineList.IntervalLineColor = value;
            }
        }

        /// <summary>
        /// Indicates whether this property is to be serialized or not.
        /// </summary>
        /// <value>Indicates whether this property is to be serialized or not.</value>
        public bool ShouldSerializeIntervalLineColor() {
            return (MyInnerTimeLineList.IntervalLineColor != SystemColors.ControlText);
        }

        public void ResetIntervalLineColor() {
            this.IntervalLineColor = SystemColors.ControlText;
        }

        /// <summary>
        /// The DefaultValue attributes here and on the later properties decide only when the
        /// designer omits a value. The starting values come from the inner control.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(DashStyle.Dot)]
        [Description("Indicates the DashStyle of the IntervalLine.")]
        public DashStyle IntervalLineDashStyle {
            get {
                return this.MyInnerTimeLineList.IntervalLineDashStyle;
            }
            set {
                this.MyInnerTimeLineList.IntervalLineDashStyle = value;
            }
        }

        /// <summary>
        /// Indicates the Visibility of the Interval Line.
        /// </summary>
        /// <value>Indicates the Visibility of the Interval Line.</value>
        [Category("Behavior")]
        [DefaultValue(true)]
        [Description("Indicates the Visibility of the Interval Line.")]
        public bool IntervalLineVisible {
            get {
                return this.MyInnerTimeLineList.IntervalLineVisible;
            }
            set {
                this.MyInnerTimeLineList.IntervalLineVisible = value;
            }
        }

        [Category("Appearance")]
        [DefaultValue(5)]
        [Description("Indicates the interval of line to be drawn.")]
        public int LinePerInterval {
            get {
                return this.MyInnerTimeLineList.LinePerInterval;
            }
            set {
                this.MyInnerTimeLineList.LinePerInterval = value;
            }
        }

        /// <summary>
        /// Indicates whether multi selection of items is allowed.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(true)]
        [Description("Indicates whether multi selection of items is allowed.")]
        public bool AllowMultiSelect {
            get {
                return this.MyInnerTimeLineList.AllowMultiSelect;
            }
            set {
                this.MyInnerTimeLineList.AllowMultiSelect = value;
            }
        }

        /// <summary>
        /// Indicates whether reordering of items is allowed.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(false)]
        [Description("Indicates whether reordering of items is allowed.")]
        public bool AllowReOrder {
            get {
                return MyInnerTimeLineList.AllowReOrder;
            }
            set {
                MyInnerTimeLineList.AllowReOrder = value;
            }
        }

        [Category("Behavior")]
        [DefaultValue(24)]
        [Description("Indicates height of each item Row.")]
        public int RowHeight {
            get {
                return this.MyInnerTimeLineList.RowHeight;
            }
            set {
                this.MyInnerTimeLineList.RowHeight = value;
            }
        }


        [Category("Behavior")]
        [DefaultValue(TimeLineListMetric.Second)]
        [Description("Indicates the metric type to be used.")]
        public TimeLineListMetric Metric {
            get {
                return MyInnerTimeLineList.Metric;
            }
            set {
                MyInnerTimeLineList.Metric = value;
            }
        }

        /// <summary>
        /// StartDate and EndDate have no DefaultValue attribute or ShouldSerialize method here, so
        /// the designer falls back to its standard handling for them.
        /// </summary>
        [Category("Data")]
        [Description("Indicates the StartDate.")]
        public DateTime StartDate {
            get {
                return MyInnerTimeLineList.StartDate;
            }
            set {
                MyInnerTimeLineList.StartDate = value;
            }
        }

        [Category("Data")]
        [Description("Indicates the EndDate.")]
        public DateTime EndDate {
            get {
                return MyInnerTimeLineList.EndDate;
            }
            set {
                MyInnerTimeLineList.EndDate = value;
            }
        }



        [Category("Appearance")]
        [DefaultValue(null)]
        [Description("Indicates the ImageList to be used by the Items.")]
        public ImageList ImageList {
            get {
                return this.MyInnerTimeLineList.ImageList;
            }
            set {
                this.MyInnerTimeLineList.ImageList = value;
            }
        }

        [Category("Appearance")]
        [Description("Indicates the Text top be shown in Header on top of Caption area.")]
        [DefaultValue("Items")]
        [Localizable(true)]
        public string CaptionHeaderText {
            get {
                return MyInnerTimeLineList.CaptionHeaderText;
            }
            set {
                MyInnerTimeLineList.CaptionHeaderText = value;
            }
        }

        [Category("Appearance")]
        [DefaultValue(10)]
        [Description("Indicates the Width of Interval in Pixels.")]
        public int IntervalWidth {
            get {
                return this.MyInnerTimeLineList.IntervalWidth;
            }
            set {
                this.MyInnerTimeLineList.IntervalWidth = value;
            }
        }

        [Category("Behavior")]
        [DefaultValue(1)]
        [Description("Indicates the minimum interval value the items can be.")]
        public int ItemMinInterval {
            get {
                return this.MyInnerTimeLineList.ItemMinInterval;
            }
            set {
                this.MyInnerTimeLineList.ItemMinInterval = value;
            }
        }

        [Category("Behavior")]
        [DefaultValue(0)]
        [Description("Indicates the maximum interval value the items can be, 0 means there is no limit.")]
        public int ItemMaxInterval {
            get {
                return this.MyInnerTimeLineList.ItemMaxInterval;
            }
            set {
                this.MyInnerTimeLineList.ItemMaxInterval = value;
            }
        }

        #endregion

        #region Browsable(false) Properties
        /// <summary>
        /// Hidden from the property grid. It is the same collection whose CollectionChanged the
        /// constructor hooks to raise SelectedItemsChanged.
        /// </summary>
        [Browsable(false)]
        [Category("Data")]
        [Description("Indicates a Collection of LLTimeLineListItems.")]
        public LLTimeLineListItemCollection SelectedItems {
            get {
                return this.MyInnerTimeLineList.SelectedItems;
            }
        }
        #endregion

        public void ResetItems() {
            this.Items.Clear();
        }

        #region Events
        #region SelectedItemsChanged
        /// <summary>
        /// Backing delegate for the explicit add/remove accessors. It is null while nothing is
        /// subscribed, which the raising methods check.
        /// </summary>
        private EventHandler PSelectedItemsChanged;
        [Category("Action")]
        [Description("Occurs when the selected items changed.")]
        public event EventHandler SelectedItemsChanged {
            add {
                PSelectedItemsChanged += value;
            }
            remove {
                PSelectedItemsChanged -= value;
            }
        }
        #endregion

        #region ValuesChanged
        private EventHandler PValuesChanged;
        [Category("Action")]
        [Description("Occurs when the items values (starttime/endtime) changed.")]
        public event EventHandler ValuesChanged {
            add {
                PValuesChanged += value;
            }
            remove {
                PValuesChanged -= value;
            }
        }
        #endregion

        /// <summary>
        /// Raised again with this control as sender and EventArgs.Empty, so handlers see the outer
        /// control rather than the inner list, and the inner event's arguments are dropped.
        /// </summary>
        private void MyInnerTimeLineList_ValuesChanged(object sender, EventArgs e) {
            if (PValuesChanged != null) {
                PValuesChanged(this, EventArgs.Empty);
            }
        }

        private void SelectedItems_CollectionChanged(object sender, EventArgs e) {
            if (PSelectedItemsChanged != null) {
                PSelectedItemsChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Repositioning runs on every background paint as well as on resize, so the inner list
        /// follows style changes that repaint the panel without resizing it.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e) {
            base.OnPaintBackground(e);
            this.PositionTimeLineList();
        }

        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);
            this.PositionTimeLineList();
        }

        /// <summary>
        /// Starts from the container's inner rectangle, or the border style's inner rectangle of
        /// the full size if that is empty. When both header and footer are visible, the rectangle
        /// is rebuilt from the full size minus both heights and narrowed only sideways. Example:
        /// 200x150 with header 20, footer 16 and RectAllSides gives (0,20,200,114), then
        /// (2,20,196,114).
        /// </summary>
        private void PositionTimeLineList() {
            Rectangle MyRectangle = this.MyContainerInnerRectangle;
            if (MyRectangle.IsEmpty) {
                MyRectangle = this.PContainerStyle.BorderStyle.GetInnerRectangle(new Rectangle(0, 0, base.Width, base.Height));
            }

            if ((this.PHeaderStyle.Visible) && (this.PFooterStyle.Visible)) {
                MyRectangle = new Rectangle(0, 0, base.Width, base.Height);
                MyRectangle.Y += this.PHeaderStyle.Height;
                MyRectangle.Height -= this.PHeaderStyle.Height;
                MyRectangle.Height -= this.PFooterStyle.Height;
                AdjustBorderType(ref MyRectangle, false);
            }
            else {
                // If any corner is square, the start rectangle is replaced by the full size and
                // trimmed on both axes. Otherwise the border-derived rectangle is kept. Header and
                // footer heights are then removed only for the parts that are visible.
                if ((this.PContainerStyle.BorderStyle.BorderShape.BottomLeft == BorderShapes.Square) ||
                    (this.PContainerStyle.BorderStyle.BorderShape.BottomRight == BorderShapes.Square) ||
                    (this.PContainerStyle.BorderStyle.BorderShape.TopLeft == BorderShapes.Square) ||
                    (this.PContainerStyle.BorderStyle.BorderShape.TopRight == BorderShapes.Square)) {
                    MyRectangle = new Rectangle(0, 0, base.Width, base.Height);
                    AdjustBorderType(ref MyRectangle, true);
                }
                if (this.PHeaderStyle.Visible) {
                    MyRectangle.Y += this.PHeaderStyle.Height;
                    MyRectangle.Height -= this.PHeaderStyle.Height;
                }
                if (this.PFooterStyle.Visible) {
                    MyRectangle.Height -= this.PFooterStyle.Height;
                }
            }

            // Bounds are assigned only when they differ, so the calls made from every paint don't
            // re-lay-out the inner list when nothing changed.
            if (!this.MyInnerTimeLineList.Bounds.Equals(MyRectangle)) {
                this.MyInnerTimeLineList.Bounds = MyRectangle;
            }
        }

        /// <summary>
        /// Shrinks the rectangle by the border's thickness for the current border type. Inflate
        /// with a negative amount moves X in by that amount and reduces Width by twice it. Border
        /// types not listed leave the rectangle unchanged.
        /// </summary>
        private void AdjustBorderType(ref Rectangle MyRectangle, bool AdjustHeight) {
            switch (this.PContainerStyle.BorderStyle.BorderType) {
                case BorderTypes.Buttom:
                case BorderTypes.ButtomCenter:
                case BorderTypes.ButtomLeft:
                case BorderTypes.ButtomRight:
                case BorderTypes.Top:
                    // One pixel is taken from each side: a width of 200 becomes 198, starting at
                    // X+1. Height is trimmed the same way only when AdjustHeight is set.
                    MyRectangle.Inflate(-1, 0);
                    if (AdjustHeight) {
                        MyRectangle.Inflate(0, -1);
                    }
                    break;
                case BorderTypes.Home:
                case BorderTypes.End:
                    // Two pixels are taken from each side, and one is given back to the width. A
                    // width of 200 at X=0 becomes 197 at X=2.
                    MyRectangle.Inflate(-2, 0);
                    MyRectangle.Width += 1;
                    if (AdjustHeight) {
                        MyRectangle.Inflate(0, -2);
                    }
                    break;
                case BorderTypes.RectAllSides:
                    // Two pixels per side horizontally, so a width of 200 becomes 196, and two per
                    // side vertically when AdjustHeight is set.
                    MyRectangle.Inflate(-2, 0);
                    if (AdjustHeight) {
                        MyRectangle.Inflate(0, -2);
                    }
                    break;
            }
        }
    }
}
