/*
 * Provides a design-surface toolbox as a WinForms container control that also implements
 * IToolboxService. Toolbox items are kept in a docked, owner-drawn inner list box. AddToolboxItem
 * wraps each item in a DGLListBoxItem, and GetToolboxItems, GetSelectedToolboxItem, SetCursor and
 * the draw handlers read it back through that entry's Value. MeasureItem and DrawItem use the same
 * size formula (bitmap height, plus measured caption height, plus half the font height), so the
 * icon and caption sit centered in each row. VisualStyle, Office2007Scheme, BorderType and the
 * color fields are shared state read by OnPaintBackground and MyListBox_DrawItem. The category,
 * creator and serialization members return null or false or do nothing.
 */
using Draterio.Windows.Forms.v1.DesignerLib.Design;
using Draterio.Windows.Forms.v1.DesignerLib;
using Draterio.Windows.Forms.v1.Common;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    /// <summary>
    /// Toolbox service that lists the items available on a designer surface.
    /// NOT for use at runtime.
    /// </summary>
    [Designer(typeof(Design.DGLToolBoxDesigner))]
    [LicenseProvider(typeof(KWF1LicenseProvider))]
    [ToolboxBitmap(typeof(DGLToolBox), "DGLToolBox.ico")]
    [ToolboxItem(true)]
    public class DGLToolBox : ContainerControl, IToolboxService, IStyleManager
    {
        /// <summary>
        /// Control whose Cursor SetCursor switches between Default and Cross; while it is null,
        /// SetCursor changes no cursor.
        /// </summary>
        internal Control MyDesignerRootComponent;

        //<Style Manager>
        KStyleManager PStyleManager = null;

        /// <summary>
        /// Created by InitializeComponent; Dispose releases the drawing helpers and inner list only
        /// while this container is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // On the finalizer path (disposing false) no managed helper is touched; only the base
            // class is given the chance to clean up.
            if ((disposing) && (components != null))
            {
                components.Dispose();
                MyItemBorderStyle.Dispose();
                MyBorderStyle.Dispose();
                MyListBox.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called first in the constructor, so the license check runs before any style, color or
        /// child control is set up.
        /// </summary>
        private void InitializeComponent()
        {
            KWF1LicenseProvider.CheckLicense(typeof(DGLToolBox), this);
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Inner list that holds one DGLListBoxItem per toolbox item; every IToolboxService query
        /// below reads this list, so it is the only store of toolbox contents.
        /// </summary>
        private InnerListBox MyListBox = new InnerListBox();
        /// <summary>
        /// Read by OnPaintBackground, MyListBox_DrawItem and the color setters to choose between
        /// system colors and the Custom colors.
        /// </summary>
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2003;
        /// <summary>
        /// Also chooses the palette assigned to MyOffice2007Painter; the dark schemes switch to
        /// classic button and menu-border drawing.
        /// </summary>
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.BlueLight;
        private Draterio.Windows.Forms.v1.Common.BorderStyle MyBorderStyle = new Draterio.Windows.Forms.v1.Common.BorderStyle();
        /// <summary>
        /// Raised matches the Padding(1) set in the constructor; the BorderType setter keeps
        /// Padding and this value in step.
        /// </summary>
        protected BorderTypes PBorderType = BorderTypes.Raised;
        protected Color PBorderColor = Color.Black;
        private Office2007Painter MyOffice2007Painter = new Office2007Painter();
        private PaintStyle MyPaintStyle = new PaintStyle();
        protected Color PSelectedForeColor = SystemColors.HighlightText;
        protected Color PSelectedBackColor = SystemColors.Highlight;
        private Draterio.Windows.Forms.v1.Common.BorderStyle MyItemBorderStyle = new Draterio.Windows.Forms.v1.Common.BorderStyle();
        /// <summary>
        /// Fixed row height in pixels; 0 switches MyListBox_MeasureItem to sizing each row from its
        /// bitmap and caption.
        /// </summary>
        protected int PItemHeight = 64;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DGLToolBox()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer routes all drawing
            // through OnPaintBackground into a double buffer, and ResizeRedraw repaints the whole
            // border after every resize rather than only the newly exposed strip.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            MyBorderStyle.BorderType = BorderTypes.Raised;
            // Matches ShouldSerializeBackColor, so a fresh control writes no BackColor to the
            // designer code.
            BackColor = SystemColors.Window;

            MyListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // IntegralHeight off lets the docked list fill the area exactly instead of shrinking
            // to a whole number of rows.
            MyListBox.IntegralHeight = false;
            MyListBox.HotTrackItem = true;
            // OwnerDrawVariable makes the list ask MyListBox_MeasureItem for each row's height and
            // MyListBox_DrawItem for its painting.
            MyListBox.DrawMode = DrawMode.OwnerDrawVariable;
            MyListBox.MeasureItem += new MeasureItemEventHandler(MyListBox_MeasureItem);
            MyListBox.DrawItem += new DrawItemEventHandler(MyListBox_DrawItem);
            Controls.Add(MyListBox);
            // The one-pixel padding leaves a ring around the docked list where OnPaintBackground
            // draws the border; BorderType later changes it.
            Padding = new Padding(1);
            MyListBox.Dock = DockStyle.Fill;
        }

        #region IToolboxService Members

        public void AddCreator(ToolboxItemCreatorCallback creator, string format, IDesignerHost host)
        {            
        }

        public void AddCreator(ToolboxItemCreatorCallback creator, string format)
        {
        }

        public void AddLinkedToolboxItem(ToolboxItem toolboxItem, string category, IDesignerHost host)
        {
        }

        public void AddLinkedToolboxItem(ToolboxItem toolboxItem, IDesignerHost host)
        {
        }

        /// <summary>
        /// Items added without a category take the same path as categorized ones.
        /// </summary>
        public void AddToolboxItem(ToolboxItem toolboxItem)
        {
            AddToolboxItem(toolboxItem, string.Empty);
        }

        /// <summary>
        /// The category is ignored and all items go into one flat list; adding the same item twice
        /// creates two rows.
        /// </summary>
        public void AddToolboxItem(ToolboxItem toolboxItem, string category)
        {
            MyListBox.Items.Add(new DGLListBoxItem(toolboxItem));
        }

        /// <summary>
        /// Both overloads return null whatever is passed in.
        /// </summary>
        public ToolboxItem DeserializeToolboxItem(object serializedObject, IDesignerHost host)
        {
            return default(ToolboxItem);
        }

        public ToolboxItem DeserializeToolboxItem(object serializedObject)
        {
            return default(ToolboxItem);
        }

        public ToolboxItem GetSelectedToolboxItem(IDesignerHost host)
        {
            return GetSelectedToolboxItem();
        }

        /// <summary>
        /// The result is the Value of the selected list entry, so the caller gets the same
        /// ToolboxItem instance that was added.
        /// </summary>
        public ToolboxItem GetSelectedToolboxItem()
        {
            if (MyListBox.SelectedItem == null)
            {
                return null;
            }
            // An entry whose TypeName is empty is treated like no selection, so callers get null
            // for it.
            if (((ToolboxItem)MyListBox.SelectedItem.Value).TypeName == string.Empty)
            {
                return null;
            }
            return (ToolboxItem)MyListBox.SelectedItem.Value;
        }

        public ToolboxItemCollection GetToolboxItems(string category, IDesignerHost host)
        {
            return GetToolboxItems();
        }

        public ToolboxItemCollection GetToolboxItems(string category)
        {
            return GetToolboxItems();
        }

        public ToolboxItemCollection GetToolboxItems(IDesignerHost host)
        {
            return GetToolboxItems();
        }

        /// <summary>
        /// Category and host are ignored by every overload; all funnel here. Entries with a null
        /// Value are skipped, and the result is a new collection built from a snapshot array, so
        /// later list changes do not alter it. An empty list yields an empty collection.
        /// </summary>
        public ToolboxItemCollection GetToolboxItems()
        {
            List<ToolboxItem> list = new List<ToolboxItem>();
            foreach (DGLListBoxItem item in MyListBox.Items)
            {
                if (item.Value != null)
                    list.Add((ToolboxItem)item.Value);
            }
            return new ToolboxItemCollection(list.ToArray());
        }

        /// <summary>
        /// Every IsSupported and IsToolboxItem overload returns false for any input.
        /// </summary>
        public bool IsSupported(object serializedObject, ICollection filterAttributes)
        {
            return false;
        }

        public bool IsSupported(object serializedObject, IDesignerHost host)
        {
            return false;
        }

        public bool IsToolboxItem(object serializedObject, IDesignerHost host)
        {
            return false;
        }

        public bool IsToolboxItem(object serializedObject)
        {
            return false;
        }

        public void RemoveCreator(string format, IDesignerHost host)
        {
        }

        public void RemoveCreator(string format)
        {
        }

        /// <summary>
        /// The category is ignored, so removal matches across the single flat list.
        /// </summary>
        public void RemoveToolboxItem(ToolboxItem toolboxItem, string category)
        {
             RemoveToolboxItem(toolboxItem);
        }

        /// <summary>
        /// Matching compares each entry's Value with the given item. The first match is removed, so
        /// a duplicate added twice needs two calls. An item not in the list leaves it unchanged.
        /// </summary>
        public void RemoveToolboxItem(ToolboxItem toolboxItem)
        {
            DGLListBoxItem item = null;
            foreach (DGLListBoxItem item2 in MyListBox.Items)
            {
                if (toolboxItem == item2.Value)
                {
                    item = item2;
                    break;
                }
            }
            if (item != null)
            {
                MyListBox.Items.Remove(item);
            }
        }

        public void SelectedToolboxItemUsed()
        {
            // Clearing the selection after an item is used means GetSelectedToolboxItem returns
            // null until the user picks again.
            if (MyListBox.Items.Count > 0)
                MyListBox.SelectedItem = null;
        }

        public object SerializeToolboxItem(ToolboxItem toolboxItem)
        {
            return null;
        }

        /// <summary>
        /// Gives the Cross cursor only when a selected entry has a non-empty TypeName, and the
        /// Default cursor when nothing is selected or the TypeName is empty. It always returns
        /// true, including when MyDesignerRootComponent is null and no cursor is changed.
        /// </summary>
        public bool SetCursor()
        {
            if ((MyListBox.SelectedItem == null) && 
                !(MyDesignerRootComponent == null))
                MyDesignerRootComponent.Cursor = Cursors.Default;
            else if (!(MyDesignerRootComponent == null))
                if (((ToolboxItem)MyListBox.SelectedItem.Value).TypeName == string.Empty)
                    MyDesignerRootComponent.Cursor = Cursors.Default;
                else
                    MyDesignerRootComponent.Cursor = Cursors.Cross;
            return true;
        }

        /// <summary>
        /// The selection is changed only by the user through the inner list; this setter does
        /// nothing.
        /// </summary>
        public void SetSelectedToolboxItem(ToolboxItem toolboxItem)
        {
        }

        /// <summary>
        /// No categories are reported: the getter returns null, and SelectedCategory returns null
        /// and ignores assignments.
        /// </summary>
        [Browsable(false)]
        public CategoryNameCollection CategoryNames
        {
            get
            {
                return null;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string SelectedCategory
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returning false tells the designer serializer not to write an Items value.
        /// </summary>
        private bool ShouldSerializeItems()
        {
            return false;
        }

        #endregion

        //<Style Manager>

        [Description("Indicates the KStyleManager who manages the style of this control/component.")]
        [Category("Style Manager")]
        [DefaultValue(null)]
        public KStyleManager StyleManager
        {
            get
            {
                return PStyleManager;
            }
            // Unregisters from the old manager before registering with the new one, so the control
            // never sits in two managers. Assigning null only unregisters. Reassigning the same
            // manager excludes and then includes it again.
            set
            {
                if (!(PStyleManager == null))
                    PStyleManager.ExcludeClass(this);
                PStyleManager = value;
                if (!(PStyleManager == null))
                    PStyleManager.IncludeClass(this);
            }
        }

        //<Style Manager>

        //<Style Properties>

        [Browsable(false)]
        public new Padding Padding
        {
            // Hidden from the property grid because the BorderType setter drives Padding.
            get
            {
                return base.Padding;
            }
            set
            {
                base.Padding = value;
            }
        }

        /// <summary>
        /// These pass-through overrides only hide the base properties from the property grid and
        /// the designer serializer; behavior is the base class's.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }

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
        //<Style Properties>

        //<Appearance>

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool AutoScroll
        {
            get
            {
                return base.AutoScroll;
            }
            set
            {
                base.AutoScroll = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Size AutoScrollMargin
        {
            get
            {
                return base.AutoScrollMargin;
            }
            set
            {
                base.AutoScrollMargin = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Size AutoScrollMinSize
        {
            get
            {
                return base.AutoScrollMinSize;
            }
            set
            {
                base.AutoScrollMinSize = value;
            }
        }

        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                // Outside the Custom style the inner list keeps system colors, so the new value is
                // stored but not shown until VisualStyle becomes Custom.
                if (PVisualStyle == ControlVisualStyles.Custom)
                    MyListBox.ForeColor = value;
            }
        }

        //<Appearance>

        public new bool ShouldSerializeForeColor()
        {
            // Compares with the ambient ControlText default, so only a changed ForeColor is
            // written by the designer.
            return ForeColor != SystemColors.ControlText;
        }

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                // Same rule as ForeColor: the list's background follows only in the Custom style.
                if (PVisualStyle == ControlVisualStyles.Custom)
                    MyListBox.BackColor = value;
            }
        }

        public new bool ShouldSerializeBackColor()
        {
            // Window is the value the constructor sets, so that is treated as the default here.
            return BackColor != SystemColors.Window;
        }

        //<Appearance>
        [Description("Indicates the Visual Style to be used to draw the Toolbox.")]
        [Category("Appearance")]
        [DefaultValue(ControlVisualStyles.Office2003)]
        public ControlVisualStyles VisualStyle
        {
            get
            {
                return PVisualStyle;
            }
            set
            {
                PVisualStyle = value;
                // Custom copies this control's colors to the list and turns hot tracking off, so
                // Custom rows show only the selected state. Every other style restores system
                // colors and hot tracking, which the XP and Office2003 drawing branches rely on.
                if (PVisualStyle == ControlVisualStyles.Custom)
                {
                    MyListBox.HotTrackItem = false;
                    MyListBox.ForeColor = ForeColor;
                    MyListBox.BackColor = BackColor;
                }
                else
                {
                    MyListBox.HotTrackItem = true;
                    MyListBox.ForeColor = SystemColors.ControlText;
                    MyListBox.BackColor = SystemColors.Window;
                }
                Invalidate(true);
            }
        }
        //<Appearance>
        [DefaultValue(Office2007Schemes.BlueLight)]
        [Description("Indicates the Office2007 Scheme to be used to draw the Items.")]
        [Category("Appearance")]
        public Office2007Schemes Office2007Scheme
        {
            get
            {
                return POffice2007Scheme;
            }
            set
            {
                POffice2007Scheme = value;
                // Light and dark variants share one palette; the light/dark difference is applied
                // later in OnPaintBackground and MyListBox_DrawItem. A value not listed leaves the
                // previous palette in place.
                switch (POffice2007Scheme)
                {
                    case Office2007Schemes.BlueLight:
                    case Office2007Schemes.BlueDark:
                        MyOffice2007Painter.Colors = new Office2007BlueColors();
                        break;
                    case Office2007Schemes.SilverLight:
                    case Office2007Schemes.SilverDark:
                        MyOffice2007Painter.Colors = new Office2007SilverColors();
                        break;
                    case Office2007Schemes.BlackLight:
                    case Office2007Schemes.BlackDark:
                        MyOffice2007Painter.Colors = new Office2007BlackColors();
                        break;
                }
                 Invalidate(true);
            }
        }

        //<Appearance>
        [Description("Indicates the BorderColor in Custom VisualStyle.")]
        [Category("Appearance")]
        public Color BorderColor
        {
            get
            {
                return PBorderColor;
            }
            set
            {
                PBorderColor = value;
                // BorderColor, SelectedBackColor and SelectedForeColor are only drawn in the
                // Custom style, so other styles skip the repaint.
                if (PVisualStyle == ControlVisualStyles.Custom)
                    Invalidate(true);
            }
        }

        /// <summary>
        /// The ShouldSerialize/Reset pairs replace a DefaultValue attribute for these colors. Reset
        /// goes through the setter so the repaint rule above still runs.
        /// </summary>
        public bool ShouldSerializeBorderColor()
        {
            return PBorderColor != Color.Black;
        }

        public void ResetBorderColor()
        {
            BorderColor = Color.Black;
        }

        //<Appearance>
        [Description("Indicates the BackColor of selected item in Custom VisualStyle.")]
        [Category("Appearance")]
        public Color SelectedBackColor
        {
            get
            {
                return PSelectedBackColor;
            }
            set
            {
                PSelectedBackColor = value;
                if (PVisualStyle == ControlVisualStyles.Custom)
                    Invalidate(true);
            }
        }

        public bool ShouldSerializeSelectedBackColor()
        {
            return PSelectedBackColor != SystemColors.Highlight;
        }

        public void ResetSelectedBackColor()
        {
            SelectedBackColor = SystemColors.Highlight;
        }
        //<Appearance>
        [Description("Indicates the ForeColor of selected item in Custom VisualStyle.")]
        [Category("Appearance")]
        public Color SelectedForeColor
        {
            get
            {
                return PSelectedForeColor;
            }
            set
            {
                PSelectedForeColor = value;
                if (PVisualStyle == ControlVisualStyles.Custom)
                    Invalidate(true);
            }
        }

        public bool ShouldSerializeSelectedForeColor()
        {
            return PSelectedForeColor != SystemColors.HighlightText;
        }

        public void ResetSelectedForeColor()
        {
            SelectedForeColor = SystemColors.HighlightText;
        }
        //<Appearance>
        [DefaultValue(64)]
        [Category("Appearance")]
        [Description("Indicates the height of the items, 0 means an auto calculation.")]
        public int ItemHeight
        {
            get
            {
                return PItemHeight;
            }
            set
            {
                // MyListBox_MeasureItem reads PItemHeight, so the list is refreshed after storing
                // it; negative values are not checked.
                PItemHeight = value;
                MyListBox.Refresh();
            }
        }
        [Description("Indicates the BorderType of the Control.")]
        [Category("Appearance")]
        [DefaultValue(BorderTypes.Raised)]
        public BorderTypes BorderType
        {
            get
            {
                return PBorderType;
            }
            set
            {
                // Assigning None is ignored entirely: the old type, padding and border stay.
                if (!(value == BorderTypes.None))
                {
                    PBorderType = value;
                    MyBorderStyle.BorderType = PBorderType;
                    // Padding reserves room for the border so the docked list does not cover it: 0
                    // for Etched, which draws no border here; 1 for the listed single-line types;
                    // 2 for any other type.
                    switch (PBorderType)
                    {
                        case BorderTypes.Etched:
                            Padding = Padding.Empty;
                            break;
                        case BorderTypes.Raised:
                        case BorderTypes.Sunken:
                        case BorderTypes.Double:
                        case BorderTypes.SingleFlat:
                        case BorderTypes.Flat:
                            Padding = new Padding(1);
                            break;
                        default:
                            Padding = new Padding(2);
                            break;
                    }
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Fills the whole client area, then draws the border around the full control bounds. The
        /// Padding set by BorderType keeps the docked list inside that border.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            SolidBrush MyBrush = null;
            // Custom fills with BackColor; XP and Office2003 always use the system Window color,
            // so BackColor does not show in those styles.
            switch (PVisualStyle)
            {
                case ControlVisualStyles.Custom:
                    MyBrush = new SolidBrush(BackColor);
                    break;
                case ControlVisualStyles.XP:
                case ControlVisualStyles.Office2003:
                    MyBrush = new SolidBrush(SystemColors.Window);
                    break;
            }
            e.Graphics.FillRectangle(MyBrush, ClientRectangle);
            MyBrush.Dispose();
            // Etched gets no border here, matching the zero padding the BorderType setter gives
            // it.
            if (PBorderType != BorderTypes.Etched)
            {
                var MyRectangle = new Rectangle(Point.Empty, new Size(Width, Height));
                switch (PVisualStyle)
                {
                    case ControlVisualStyles.Custom:
                        MyBorderStyle.SolidColor = PBorderColor;
                        MyBorderStyle.Paint(e.Graphics, MyRectangle);
                        break;
                    case ControlVisualStyles.XP:
                        MyBorderStyle.Paint(e.Graphics, MyRectangle, true);
                        break;
                    case ControlVisualStyles.Office2003:
                        // Under the Office2003 style the border color comes from the current
                        // palette: dark schemes use the classic menu border and the others use the
                        // ribbon panel border.
                        switch (POffice2007Scheme)
                        {
                            case Office2007Schemes.BlueDark:
                            case Office2007Schemes.SilverDark:
                            case Office2007Schemes.BlackDark:
                                MyBorderStyle.SolidColor = MyOffice2007Painter.Colors.ClassicMenuBorder;
                                break;
                            default:
                                MyBorderStyle.SolidColor = MyOffice2007Painter.Colors.RibbonPanelBorderColor;
                                break;
                        }
                        MyBorderStyle.Paint(e.Graphics, MyRectangle);
                        break;
                }
            }
        }


        /// <summary>
        /// Paints the row background for the current style first, then the bitmap and caption on
        /// top, so the caption is never covered by the selection fill. Index -1 marks an empty list
        /// and is skipped.
        /// </summary>
        private void MyListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index > -1)
            {
                switch (PVisualStyle)
                {
                    case ControlVisualStyles.Custom:
                        // Custom fills only selected rows with SelectedBackColor and leaves the
                        // rest to the list's own background.
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            var MySelectedBrush = new SolidBrush(PSelectedBackColor);
                            e.Graphics.FillRectangle(MySelectedBrush, e.Bounds);
                            MySelectedBrush.Dispose();
                        }
                        e.DrawFocusRectangle();
                        break;
                    case ControlVisualStyles.XP:
                        // A back color equal to HotTrackBackColor is taken as the row under the
                        // mouse. The branches are checked in order: hot and selected, then
                        // selected, then hot only. A row that is neither gets no extra painting.
                        if (MyListBox.Items[e.Index].Selected && (MyListBox.HotTrackBackColor == e.BackColor))
                        {
                            MyPaintStyle.PaintOffice2003(e.Graphics, e.Bounds, Office2003Schemes.XPBlue, ControlStates.CheckedHot);
                            MyItemBorderStyle.Paint(e.Graphics, e.Bounds, true);
                        }
                        else if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            MyPaintStyle.PaintOffice2003(e.Graphics, e.Bounds, Office2003Schemes.XPBlue, ControlStates.CheckedPressed);
                            MyItemBorderStyle.Paint(e.Graphics, e.Bounds, true);
                        }
                        else if (MyListBox.HotTrackBackColor == e.BackColor)
                        {
                            MyPaintStyle.PaintOffice2003(e.Graphics, e.Bounds, Office2003Schemes.XPBlue, ControlStates.PressedHot);
                            MyItemBorderStyle.Paint(e.Graphics, e.Bounds, true);
                        }
                        break;
                    case ControlVisualStyles.Office2003:
                        // Width and height shrink by one pixel so the painter's outline stays
                        // inside the row bounds.
                        var MyRectangle2007 = new Rectangle(e.Bounds.Left, e.Bounds.Top, (e.Bounds.Width - 1), (e.Bounds.Height - 1));
                        // Dark schemes draw classic buttons, pressed for selected rows; other
                        // schemes use gallery selection for selected rows and a hot ribbon button
                        // for the hovered one.
                        switch (POffice2007Scheme)
                        {
                            case Office2007Schemes.BlueDark:
                            case Office2007Schemes.SilverDark:
                            case Office2007Schemes.BlackDark:
                                if (MyListBox.Items[e.Index].Selected && (MyListBox.HotTrackBackColor == e.BackColor))
                                    MyOffice2007Painter.DrawClassicButtonBase(e.Graphics, MyRectangle2007, true);
                                else if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                                    MyOffice2007Painter.DrawClassicButtonBase(e.Graphics, MyRectangle2007, true);
                                else if (MyListBox.HotTrackBackColor == e.BackColor)
                                    MyOffice2007Painter.DrawClassicButtonBase(e.Graphics, MyRectangle2007, false);
                                break;
                            default:
                                if (MyListBox.Items[e.Index].Selected && (MyListBox.HotTrackBackColor == e.BackColor))
                                    MyOffice2007Painter.DrawGallerySelection(e.Graphics, MyRectangle2007, GallerySelectionSate.Pressed);
                                else if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                                    MyOffice2007Painter.DrawGallerySelection(e.Graphics, MyRectangle2007, GallerySelectionSate.Checked);
                                else if (MyListBox.HotTrackBackColor == e.BackColor)
                                    MyOffice2007Painter.DrawRibbonButton(e.Graphics, MyRectangle2007, RibbonButtonState.Hot, 3);
                                break;

                        }
                        break;
                }
                // Every entry's Value is cast to ToolboxItem and its Bitmap is read, so rows are
                // expected to come from AddToolboxItem with a bitmap set.
                var MyToolboxItem = (ToolboxItem)MyListBox.Items[e.Index].Value;
                var MySize = 0;
                MySize = MyToolboxItem.Bitmap.Height;
                // Content height uses the same formula as auto sizing in MyListBox_MeasureItem.
                // Example: a 16-pixel bitmap, a caption measuring 15.4 (truncated to 15) and
                // Font.Height 13 (adding 6) give 37; in a 64-pixel row the content starts (64 -
                // 37) / 2 = 13 pixels down.
                MySize += (int)e.Graphics.MeasureString(MyToolboxItem.DisplayName, Font).Height + (Font.Height / 2);
                // Horizontal centering uses the row width only. Example: a 120-pixel row and a
                // 16-pixel bitmap put the image at x = 52.
                e.Graphics.DrawImage(MyToolboxItem.Bitmap, ((e.Bounds.Width - MyToolboxItem.Bitmap.Width) / 2), e.Bounds.Y + ((e.Bounds.Height - MySize) / 2));
                var MyStringFormat = new StringFormat();
                MyStringFormat.Alignment = StringAlignment.Center;
                MyStringFormat.LineAlignment = StringAlignment.Center;
                var MyBrush = new SolidBrush(SystemColors.ControlText);
                // The caption uses ControlText in every style except Custom, where it follows
                // SelectedForeColor or ForeColor.
                if (PVisualStyle == ControlVisualStyles.Custom)
                {
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        MyBrush.Color = PSelectedForeColor;
                    else
                        MyBrush.Color = ForeColor;
                }
                // The caption box starts just below the bitmap and runs to the row's bottom edge;
                // with center alignment on both axes, the text sits centered in the space under
                // the icon.
                e.Graphics.DrawString(MyToolboxItem.DisplayName, Font, MyBrush, new Rectangle(0, (e.Bounds.Y + MyToolboxItem.Bitmap.Height) + ((e.Bounds.Height - MySize) / 2), e.Bounds.Width, e.Bounds.Bottom - ((e.Bounds.Y + MyToolboxItem.Bitmap.Height) + ((e.Bounds.Height - MySize) / 2))), MyStringFormat);
                MyBrush.Dispose();
                MyStringFormat.Dispose();
            }
        }

        /// <summary>
        /// A non-zero ItemHeight gives every row that fixed height. With 0, each row is sized from
        /// its own bitmap and caption, so rows can differ.
        /// </summary>
        private void MyListBox_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            if (e.Index > -1)
                if (PItemHeight == 0)
                {
                    var MyToolboxItem = (ToolboxItem)MyListBox.Items[e.Index].Value;
                    // Same sum as in MyListBox_DrawItem: bitmap height, plus the measured caption
                    // height truncated to an integer, plus half the font height (e.g. 16 + 15 + 6
                    // = 37).
                    e.ItemHeight = MyToolboxItem.Bitmap.Height;
                    e.ItemHeight += (int)e.Graphics.MeasureString(MyToolboxItem.DisplayName, Font).Height + (Font.Height / 2);
                }
                else
                    e.ItemHeight = PItemHeight;
        }

    }
}
