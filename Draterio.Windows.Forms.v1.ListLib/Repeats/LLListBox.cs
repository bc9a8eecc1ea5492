/*
 * Wraps an inner list control inside a bordered panel and exposes the inner list's items,
 * selection, data binding and appearance settings as properties of the panel. Almost every
 * property reads and writes straight through to the single shared MyInnerListBox. The inner list's
 * change, drawing, mouse and keyboard events are raised again from this control with itself as
 * sender, and mouse positions are converted into this control's client coordinates first.
 * PositionListBox sizes the inner list to fit inside the border, header and footer; it runs on
 * every size change and background paint. During designer initialization, BeginInit must come
 * before EndInit, and EndInit measures all items once before the first refresh.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows;
using System.Security.Permissions;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.ListLib.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The KWF1 ListBox control.
    /// </summary>
    [Designer(typeof(LLListBoxDesigner)),
    ToolboxBitmap(typeof(LLListBox), "LLListBox.ico"),
    LicenseProvider(typeof(KWF1LicenseProvider))]
    [ToolboxItem(true)]
    public class LLListBox : KPanelControlBase, System.ComponentModel.ISupportInitialize
    {
        #region Constructor
        /// <summary>
        /// Runs the license check only when the calling assembly is not the one that defines
        /// LLListBox, so library code that builds the control skips it. It then sets control
        /// styles, hosts the inner list and subscribes to the inner list's events.
        /// </summary>
        public LLListBox()
            : base()
        {
            if (Assembly.GetCallingAssembly() != typeof(LLListBox).Assembly)
            {
                KWF1LicenseProvider.CheckLicense(typeof(LLListBox), this);
            }

            // ContainerControl is switched off and Selectable on, so this wrapper can receive
            // focus as a control in its own right rather than acting as a container for focusable
            // children.
            this.ShouldDrawContainerImage = false;
            SetStyle(ControlStyles.ContainerControl, false);
            SetStyle(ControlStyles.Selectable, true);

            // Points the selection style back at this wrapper. The ItemSelectionStyle setter makes
            // the same link again whenever a new style object is assigned.
            MyInnerListBox.ItemSelectionStyle.Parent = this;
            MyInnerListBox.BorderStyle = BorderStyle.None;
            // Empty bounds until PositionListBox computes the real rectangle on the first size
            // change or background paint.
            MyInnerListBox.Bounds = Rectangle.Empty;
            // Adds the inner list as a child control, so it is drawn and receives input inside
            // this panel.
            this.Controls.Add(MyInnerListBox);

            // These handlers raise this control's matching public events, passing this control as
            // sender in place of the inner list.
            MyInnerListBox.SelectedIndexChanged += new EventHandler(MyInnerListBox_SelectedIndexChanged);
            MyInnerListBox.CheckedItemsChanged += new EventHandler(MyInnerListBox_CheckedItemsChanged);
            MyInnerListBox.DataSourceChanged += new EventHandler(MyInnerListBox_DataSourceChanged);
            MyInnerListBox.ValueMemberChanged += new EventHandler(MyInnerListBox_ValueMemberChanged);
            MyInnerListBox.DescriptionMemberChanged += new EventHandler(MyInnerListBox_DescriptionMemberChanged);
            MyInnerListBox.KeyMemberChanged += new EventHandler(MyInnerListBox_KeyMemberChanged);
            MyInnerListBox.CheckStateMemberChanged += new EventHandler(MyInnerListBox_CheckStateMemberChanged);
            MyInnerListBox.ImageIndexMemberChanged += new EventHandler(MyInnerListBox_ImageIndexMemberChanged);

            // Drawing events are forwarded with the same args object, and input events are turned
            // into this control's own Click, Mouse and Key events.
            MyInnerListBox.MeasureItem += new MeasureItemEventHandler(MyInnerListBox_MeasureItem);
            MyInnerListBox.DrawItem += new DrawItemEventHandler(MyInnerListBox_DrawItem);
            MyInnerListBox.Click += new EventHandler(MyInnerListBox_Click);
            MyInnerListBox.MouseDown += new MouseEventHandler(MyInnerListBox_MouseDown);
            MyInnerListBox.MouseMove += new MouseEventHandler(MyInnerListBox_MouseMove);
            MyInnerListBox.MouseUp += new MouseEventHandler(MyInnerListBox_MouseUp);
            MyInnerListBox.KeyDown += new KeyEventHandler(MyInnerListBox_KeyDown);
            MyInnerListBox.KeyPress += new KeyPressEventHandler(MyInnerListBox_KeyPress);
            MyInnerListBox.KeyUp += new KeyEventHandler(MyInnerListBox_KeyUp);
            MyInnerListBox.DoubleClick += new EventHandler(MyInnerListBox_DoubleClick);
            MyInnerListBox.MouseDoubleClick += new MouseEventHandler(MyInnerListBox_MouseDoubleClick);
        }
        #endregion

        #region Fields
        /// <summary>
        /// The one inner list that holds the items, selection state, data binding and item
        /// appearance; the properties below keep no copies of their own. It is internal, so other
        /// code in the same assembly can reach it directly.
        /// </summary>
        internal InnerListBox MyInnerListBox = new InnerListBox();

        /// <summary>
        /// The SelectedIndex last reported to subscribers, starting at -1 for no selection.
        /// MyInnerListBox_SelectedIndexChanged compares against it so that a repeated index is not
        /// reported twice in single-selection mode.
        /// </summary>
        private int MyLastSelectedIndex = -1;
        #endregion

        #region ISupportInitializeImplementation
        /// <summary>
        /// Only sets the flag. In this class, only EndInit clears it again.
        /// </summary>
        public void BeginInit()
        {
            Initializing = true;
        }

        /// <summary>
        /// OnFinishingInitialization runs while Initializing is still true, so overrides can tell
        /// they are inside initialization. The flag is cleared after that, and Refresh then
        /// repaints using the freshly measured item sizes.
        /// </summary>
        public void EndInit()
        {
            this.OnFinishingInitialization();
            Initializing = false;
            this.Refresh();
        }
        #endregion

        #region Protected Members
        /// <summary>
        /// True between BeginInit and EndInit. It is protected so derived classes can hold back
        /// work until all designer-set properties have arrived.
        /// </summary>
        protected bool Initializing = false;

        /// <summary>
        /// Called from EndInit to measure every item in one pass after all properties are set. An
        /// override that skips the base call also skips this measuring.
        /// </summary>
        protected virtual void OnFinishingInitialization()
        {
            MyInnerListBox.MeasureAllItems();
        }
        #endregion

        #region Overridden Members
        /// <summary>
        /// Passing true invalidates the child controls as well, so the inner list repaints along
        /// with the panel.
        /// </summary>
        public override void DoRefresh()
        {
            this.Invalidate(true);
        }
        #endregion

        #region DesignerSerializationVisible Properties
        /// <summary>
        /// Gets or sets the current font.
        /// </summary>
        [
        Browsable(true),
        DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)
        ]
        public new Font Font
        {
            // Font is redeclared only to change its designer attributes, making it browsable and
            // serialized. The value itself is the base control's Font.
            get { return base.Font; }
            set { base.Font = value; }
        }
        
        /// <summary>
        /// Indicates the Font of the Description.
        /// </summary>
        [Description("Indicates the Font of the description to be drawn."),
        Category("Appearance")]
        public Font DescriptionFont
        {
            // The description font is kept on the inner list, which uses it when drawing each
            // item's description text.
            get { return MyInnerListBox.DescriptionFont; }
            set { MyInnerListBox.DescriptionFont = value; }
        }

        /// <summary>
        /// The designer writes DescriptionFont only when it differs from 8.25 pt Microsoft Sans
        /// Serif, the same font that ResetDescriptionFont restores. Font.Equals compares the font's
        /// properties, not the object reference.
        /// </summary>
        public bool ShouldSerializeDescriptionFont()
        {
            return !MyInnerListBox.DescriptionFont.Equals(new Font("Microsoft Sans Serif", 8.25F));
        }

        public void ResetDescriptionFont()
        {
            DescriptionFont = new Font("Microsoft Sans Serif", 8.25F);
        }

        /// <summary>
        /// Indicates the Items in the LLListBox.
        /// </summary>
        [Description("Indicates the Items in the ListBox."),
        Category("Data"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLListBoxItemCollection Items
        {
            // Returns the inner list's own collection object. Because of Content serialization,
            // the designer writes Add calls for its items and never assigns the collection itself.
            get { return MyInnerListBox.Items; }
        }

        public bool ShouldSerializeItems()
        {
            // Items are serialized only when there is at least one; an empty list writes nothing.
            return !(MyInnerListBox.Items.Count == 0);
        }

        public void ResetItems()
        {
            Items.Clear();
        }

        /// <summary>
        /// Indicates the selected item.
        /// </summary>
        [Browsable(false),
        Category("Data"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LLListBoxItem SelectedItem
        {
            // Get and set both go to the inner list, which decides how a value that is not in
            // Items is handled.
            get { return MyInnerListBox.SelectedItem; }
            set { MyInnerListBox.SelectedItem = value; }
        }

        /// <summary>
        /// Indicates the selected items.
        /// </summary>
        [Browsable(false),
        Category("Data"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LLListBoxItemCollection SelectedItems
        {
            // A collection owned by the inner list. It is hidden from the designer because it
            // reflects runtime selection, not saved state.
            get { return MyInnerListBox.SelectedItems; }
        }

        /// <summary>
        /// Indicates the checked items.
        /// </summary>
        [Browsable(false),
        Category("Data"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LLListBoxItemCollection CheckedItems
        {
            // Maintained by the inner list; changes to it are reported through the
            // CheckedItemsChanged event forwarded below.
            get { return MyInnerListBox.CheckedItems; }
        }

        /// <summary>
        /// Indicates the indeterminately checked items, no checkstate for the items, used in CheckedListBox type.
        /// </summary>
        [Browsable(false),
        Category("Data"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LLListBoxItemCollection IndeterminateCheckedItems
        {
            // Kept separate from CheckedItems and filled by the inner list, which governs how
            // items reach the indeterminate state.
            get { return MyInnerListBox.IndeterminateCheckedItems; }
        }

        /// <summary>
        /// Indicates whether HotTrack rectangle should be drawn when mouse passes over the items.
        /// </summary>
        [DefaultValue(true),
        Category("Appearance"),
        Description("Indicates whether HotTrack rectangle should be drawn when mouse passes over the items.")]
        public bool HotTrackItem
        {
            get { return MyInnerListBox.HotTrackItem; }
            set { MyInnerListBox.HotTrackItem = value; }
        }

        /// <summary>
        /// Indicates the image list to be used to set item icons.
        /// </summary>
        [Description("Indicates the ImageList to be used to set item icons."),
        Category("Appearance"),
        DefaultValue(null)]
        public ImageList ImageList
        {
            get { return MyInnerListBox.ImageList; }
            set { MyInnerListBox.ImageList = value; }
        }

        /// <summary>
        /// Indicates the desired item size.
        /// </summary>
        [Category("Appearance"),
        Description("Indicates the desired item size.")]
        public Size ItemSize
        {
            // The public ItemSize maps onto the inner list's MinItemSize. Its default of 40 by 16
            // is handled by the ShouldSerialize and Reset pair below, not by a DefaultValue
            // attribute.
            get { return MyInnerListBox.MinItemSize; }
            set { MyInnerListBox.MinItemSize = value; }
        }

        public bool ShouldSerializeItemSize()
        {
            // Size.Equals compares width and height, so only a size other than exactly 40 by 16 is
            // written by the designer.
            return !MyInnerListBox.MinItemSize.Equals(new Size(40, 16));
        }

        public void ResetItemSize()
        {
            ItemSize = new Size(40, 16);
        }

        /// <summary>
        /// Indicates whether ListBox is themed.
        /// </summary>
        [Description("Causes the listbox to be drawn themed on supported environments."),
        DefaultValue(true),
        Category("Appearance")]
        public bool EnableThemes
        {
            get { return MyInnerListBox.EnableThemes; }
            set { MyInnerListBox.EnableThemes = value; }
        }

        /// <summary>
        /// Indicates whether items can have IndeterminateCheck value in CheckedListBox type.
        /// </summary>
        [Category("Behavior"),
        Description("Indicates whether items can have IndeterminateCheck value in CheckedListBox type."),
        DefaultValue(false)]
        public bool AllowIndeterminateCheck
        {
            get { return MyInnerListBox.AllowIndeterminateCheck; }
            // Stored on the inner list, which reads it when cycling an item's check state in the
            // checked list type.
            set { MyInnerListBox.AllowIndeterminateCheck = value; }
        }

        /// <summary>
        /// Indicates whether clicking an item should cause the item to be checked.
        /// </summary>
        [DefaultValue(false),
        Category("Behavior"),
        Description("Indicates whether clicking an item should cause the item to be checked in CheckedListBox type.")]
        public bool CheckOnClick
        {
            get { return MyInnerListBox.CheckOnClick; }
            set { MyInnerListBox.CheckOnClick = value; }
        }

        /// <summary>
        /// Indicates whether ListBox items should be drawn by control itseld or user.
        /// </summary>
        [Category("Behavior"),
        Description("Indicates whether ListBox items should be drawn by control itseld or user."),
        DefaultValue(DrawMode.Normal)]
        public DrawMode DrawMode
        {
            get { return MyInnerListBox.DrawMode; }
            // DrawMode is applied to the inner list. The MeasureItem and DrawItem events it raises
            // reach callers through the forwarders below.
            set { MyInnerListBox.DrawMode = value; }
        }

        /// <summary>
        /// Indicates ListBox type, standard, CheckedListBox etc.
        /// </summary>
        [Category("Behavior"),
        Description("Indicates ListBox type, standard or checked."),
        DefaultValue(ListBoxTypes.Standard)]
        public ListBoxTypes ListBoxType
        {
            get { return MyInnerListBox.ListBoxType; }
            // Chooses between the standard and checked list types on the inner list, which owns
            // all drawing and check handling.
            set { MyInnerListBox.ListBoxType = value; }
        }

        /// <summary>
        /// Indicates if values should be displayed in columns horizontally.
        /// </summary>
        [Category("Behavior"),
        Description("Indicates if values should be displayed in columns horizontally."),
        DefaultValue(false)]
        public bool MultiColumn
        {
            get { return MyInnerListBox.MultiColumn; }
            set { MyInnerListBox.MultiColumn = value; }
        }

        /// <summary>
        /// Indicates if the listbox is single-selectable, multi-selectable or non-selectable.
        /// </summary>
        [Category("Behavior"),
        Description("Indicates if the listbox is single-selectable, multi-selectable or non-selectable."),
        DefaultValue(SelectionMode.One)]
        public SelectionMode SelectionMode
        {
            get { return MyInnerListBox.SelectionMode; }
            // This setting also decides whether MyInnerListBox_SelectedIndexChanged filters out
            // repeated indexes, which it does only in SelectionMode.One.
            set { MyInnerListBox.SelectionMode = value; }
        }

        /// <summary>
        /// Indicates whether the ListBox is sorted.
        /// </summary>
        [Category("Behavior"),
        Description("Indicates whether the ListBox is sorted."),
        DefaultValue(false)]
        public bool Sorted
        {
            get { return MyInnerListBox.Sorted; }
            // Sorting is done entirely by the inner list; the wrapper only passes the flag
            // through.
            set { MyInnerListBox.Sorted = value; }
        }
        
        /// <summary>
        /// Indicates the ForeColor of the item.
        /// </summary>
        [Category("Appearance"),
        Description("Indicates the ForeColor of the item.")]
        public Color ItemForeColor
        {
            get { return MyInnerListBox.ItemForeColor; }
            set { MyInnerListBox.ItemForeColor = value; }
        }

        public bool ShouldSerializeItemForeColor()
        {
            // ItemForeColor is serialized only when it differs from SystemColors.ControlText, the
            // value that ResetItemForeColor restores.
            return !MyInnerListBox.ItemForeColor.Equals(SystemColors.ControlText);
        }

        public void ResetItemForeColor()
        {
            ItemForeColor = System.Drawing.SystemColors.ControlText;
        }
        
        /// <summary>
        /// Indicates the ForeColor of the Description.
        /// </summary>
        [Category("Appearance"),
        Description("Indicates the ForeColor of the Description.")]
        public Color DescriptionForeColor
        {
            get { return MyInnerListBox.DescriptionForeColor; }
            set { MyInnerListBox.DescriptionForeColor = value; }
        }

        public bool ShouldSerializeDescriptionForeColor()
        {
            // DescriptionForeColor is serialized only when it differs from
            // SystemColors.ControlDark, the value that ResetDescriptionForeColor restores.
            return !MyInnerListBox.DescriptionForeColor.Equals(SystemColors.ControlDark);
        }

        public void ResetDescriptionForeColor()
        {
            DescriptionForeColor = System.Drawing.SystemColors.ControlDark;
        }

        /// <summary>
        /// Indicates the datalist that this control will show it's items from.
        /// </summary>
        [Description("Indicates the list that this control will get it's items."),
        AttributeProvider(typeof(IListSource)),
        Category("Data"),
        DefaultValue(null),
        RefreshProperties(RefreshProperties.Repaint)]
        public object DataSource
        {
            // AttributeProvider(IListSource) lets the designer offer its data source picker.
            // RefreshProperties.Repaint redraws the property grid after a change, because the
            // member properties depend on the chosen source.
            get { return MyInnerListBox.DataSource; }
            set { MyInnerListBox.DataSource = value; }
        }

        /// <summary>
        /// Indicates the property to use as the value in the items in the control.
        /// </summary>
        [Description("Indicates the property to use as the value in the items in the control."),
        Category("Data"),
        DefaultValue(""),
        Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)),
        TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string ValueMember
        {
            // The editor and converter types are given as assembly-qualified strings, so
            // System.Design is loaded only in design mode. The same pattern applies to the other
            // member properties below.
            get { return MyInnerListBox.ValueMember; }
            set { MyInnerListBox.ValueMember = value; }
        }
        
        /// <summary>
        /// Indicates the property to use as the description in the items in the control.
        /// </summary>
        [Description("Indicates the property to use as the description in the items in the control."),
        Category("Data"),
        DefaultValue(""),
        Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)),
        TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string DescriptionMember
        {
            get { return MyInnerListBox.DescriptionMember; }
            set { MyInnerListBox.DescriptionMember = value; }
        }

        /// <summary>
        /// Indicates the property to use as the key in the items in the control.
        /// </summary>
        [Description("Indicates the property to use as the key in the items in the control."),
        Category("Data"),
        DefaultValue(""),
        Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)),
        TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string KeyMember
        {
            get { return MyInnerListBox.KeyMember; }
            set { MyInnerListBox.KeyMember = value; }
        }

        /// <summary>
        /// Indicates the property to use as the checkstate in the items in the control.
        /// </summary>
        [Description("Indicates the property to use as the checkstate in the items in the control."),
        Category("Data"),
        DefaultValue(""),
        Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)),
        TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string CheckStateMember
        {
            get { return MyInnerListBox.CheckStateMember; }
            set { MyInnerListBox.CheckStateMember = value; }
        }

        /// <summary>
        /// Indicates the property to use as the imageindex in the items in the control.
        /// </summary>
        [Description("Indicates the property to use as the imageindex in the items in the control."),
        Category("Data"),
        DefaultValue(""),
        Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)),
        TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string ImageIndexMember
        {
            get { return MyInnerListBox.ImageIndexMember; }
            set { MyInnerListBox.ImageIndexMember = value; }
        }

        /// <summary>
        /// Indicates the property to use as the SignImageIndex in the items in the control.
        /// </summary>
        [Description("Indicates the property to use as the SignImageIndex in the items in the control."),
        Category("Data"),
        DefaultValue(""),
        Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)),
        TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string SignImageIndexMember
        {
            // Names the data-source property the inner list reads as each item's sign image index;
            // the image itself is picked from SignImageList.
            get { return MyInnerListBox.SignImageIndexMember; }
            set { MyInnerListBox.SignImageIndexMember = value; }
        }

        /// <summary>
        /// Indicates the SelectedIndex of the LLListBox.
        /// </summary>
        [Description("Indicates the Selected item index."),
        Category("Data"),
        Browsable(false),
        Bindable(true),
        DefaultValue(-1)]
        public int SelectedIndex
        {
            // Bindable, so data binding can push the index into the inner list. The inner list's
            // change then comes back through MyInnerListBox_SelectedIndexChanged.
            get { return MyInnerListBox.SelectedIndex; }
            set { MyInnerListBox.SelectedIndex = value; }
        }

        /// <summary>
        /// Indicates the SelectedValue of the LLListBox.
        /// </summary>
        [Description("Indicates the Selected item value."),
        Category("Data"),
        Browsable(false),
        Bindable(true),
        DefaultValue(null)]
        public object SelectedValue
        {
            // Resolved by the inner list through ValueMember against the bound items.
            get { return MyInnerListBox.SelectedValue; }
            set { MyInnerListBox.SelectedValue = value; }
        }
        
        /// <summary>
        /// Indicates the SelectedKey of the LLListBox.
        /// </summary>
        [Description("Indicates the Selected item key."),
        Category("Data"),
        Browsable(false),
        Bindable(true),
        DefaultValue(null)]
        public object SelectedKey
        {
            // Resolved by the inner list through KeyMember, in the same way SelectedValue uses
            // ValueMember.
            get { return MyInnerListBox.SelectedKey; }
            set { MyInnerListBox.SelectedKey = value; }
        }

        /// <summary>
        /// Indicates the SelectionStyle of the LLListBoxItem.
        /// </summary>
        [Description("Indicates the SelectionStyle of the LLListBoxItem."),
        Category("Appearance"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLListBoxSelectionStyles ItemSelectionStyle
        {
            get
            {
                return MyInnerListBox.ItemSelectionStyle;
            }

            set
            {
                // The new style object is stored first, and then the object read back from the
                // inner list is given this wrapper as Parent. Refresh then repaints at once with
                // the new colors.
                MyInnerListBox.ItemSelectionStyle = value;
                MyInnerListBox.ItemSelectionStyle.Parent = this;
                this.Refresh();
            }
        }

        public bool ShouldSerializeItemSelectionStyle()
        {
            // Serialized only when the style differs from its defaults; no ResetItemSelectionStyle
            // method is defined.
            return (!MyInnerListBox.ItemSelectionStyle.IsDefault);
        }

        /// <summary>
        /// Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is set to Office2003.
        /// </summary>
        [Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003."),
        Category("Appearance"),
        DefaultValue(Office2003Schemes.Blue)]
        public Office2003Schemes Office2003Scheme
        {
            get { return MyInnerListBox.Office2003Scheme; }
            // Unlike the Office2007Scheme and VisualStyle setters below, this one does not refresh
            // the wrapper itself.
            set { MyInnerListBox.Office2003Scheme = value; }
        }

        /// <summary>
        /// Indicates the Office2007 Color Scheme to be used by the control if VisualStyle is set to Office2007.
        /// </summary>
        [Description("Indicates the Office2007 Color Scheme to be used by the control if VisualStyle is Office2007."),
        Category("Appearance"),
        DefaultValue(Office2007Schemes.Adaptive)]
        public Office2007Schemes Office2007Scheme
        {
            get { return MyInnerListBox.Office2007Scheme; }
            // Refresh repaints the panel right away, because the wrapper's own frame also depends
            // on the scheme.
            set { MyInnerListBox.Office2007Scheme = value; this.Refresh(); }
        }

        /// <summary>
        /// Indicates the visual style of the control, gotten from the inner listbox.
        /// </summary>
        [Description("Indicates the VisualStyle of the Control."),
        Category("Appearance"),
        DefaultValue(ControlVisualStyles.XP)]
        public ControlVisualStyles VisualStyle
        {
            get { return MyInnerListBox.VisualStyle; }
            // Refresh repaints the panel border and the inner list at once for the new visual
            // style.
            set { MyInnerListBox.VisualStyle = value; this.Refresh(); }
        }

        /// <summary>
        /// Indicates the alignment for SignImage.
        /// </summary>
        [Description("Indicates the alignment of SignImage."),
        Category("Appearance"),
        DefaultValue(VerticalAlignment.Center)]
        public VerticalAlignment SignImageAlignment
        {
            get { return MyInnerListBox.SignImageAlignment; }
            set { MyInnerListBox.SignImageAlignment = value; }
        }

        /// <summary>
        /// Indicates the Background Style of the SignImage.
        /// </summary>
        [Description("Indicates the Style of the SignImage Background."),
        Category("Appearance"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle SignImageBackgroundStyle
        {
            get
            {
                return MyInnerListBox.SignImageBackgroundStyle;
            }

            set
            {
                // Same pattern as ItemSelectionStyle: store the object, link it back to this
                // wrapper, then repaint immediately.
                MyInnerListBox.SignImageBackgroundStyle = value;
                MyInnerListBox.SignImageBackgroundStyle.Parent = this;
                this.Refresh();
            }
        }

        public bool ShouldSerializeSignImageBackgroundStyle()
        {
            // Serialized only when it differs from defaults, with no matching Reset method.
            return (!MyInnerListBox.SignImageBackgroundStyle.IsDefault);
        }

        /// <summary>
        /// Indicates the ImageList to be used to pick sign images.
        /// </summary>
        [Description("Indicates the ImageList to be used to pick sign images."),
        Category("Appearance"),
        DefaultValue(null)]
        public ImageList SignImageList
        {
            get { return MyInnerListBox.SignImageList; }
            // Sign images are drawn only when ShowSignImages is true; the index into this list
            // comes from SignImageIndexMember.
            set { MyInnerListBox.SignImageList = value; }
        }

        /// <summary>
        /// Indicates whether Nodes should show SignImages.
        /// </summary>
        [Description("Indicates whether Nodes should show SignImages."),
        Category("Behavior"),
        DefaultValue(false)]
        public bool ShowSignImages
        {
            get { return MyInnerListBox.ShowSignImages; }
            set { MyInnerListBox.ShowSignImages = value; }
        }

        /// <summary>
        /// Indicates whether Alternate items should be drawn with Alternate background.
        /// </summary>
        [Description("Indicates whether Alternate items should be drawn with the background defined in AlternateItemBackgroundStyle."),
        Category("Appearance"),
        DefaultValue(false)]
        public bool AlternateItems
        {
            get { return MyInnerListBox.AlternateItems; }
            // When true, the inner list draws alternate items with AlternateItemBackgroundStyle
            // instead of ItemBackgroundStyle.
            set { MyInnerListBox.AlternateItems = value; }
        }

        /// <summary>
        /// Indicates the Background Style of the Alternate Item Background.
        /// </summary>
        [Description("Indicates the Style of the Alternate Item Background."),
        Category("Appearance"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle AlternateItemBackgroundStyle
        {
            get
            {
                return MyInnerListBox.AlternateItemBackgroundStyle;
            }

            set
            {
                // Invalidate only schedules a repaint, unlike the Refresh calls in the other style
                // setters, so several changes in a row are drawn once.
                MyInnerListBox.AlternateItemBackgroundStyle = value;
                MyInnerListBox.AlternateItemBackgroundStyle.Parent = this;
                this.Invalidate();
            }
        }

        public bool ShouldSerializeAlternateItemBackgroundStyle()
        {
            return (!MyInnerListBox.AlternateItemBackgroundStyle.IsDefault);
        }

        /// <summary>
        /// Indicates the Background Style of the Item Background.
        /// </summary>
        [Description("Indicates the Style of the  Item Background."),
        Category("Appearance"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle ItemBackgroundStyle
        {
            get
            {
                return MyInnerListBox.ItemBackgroundStyle;
            }

            set
            {
                // Same store, re-parent and repaint sequence as AlternateItemBackgroundStyle.
                MyInnerListBox.ItemBackgroundStyle = value;
                MyInnerListBox.ItemBackgroundStyle.Parent = this;
                this.Invalidate();
            }
        }

        public bool ShouldSerializeItemBackgroundStyle()
        {
            // Written by the designer only when changed from its defaults.
            return (!MyInnerListBox.ItemBackgroundStyle.IsDefault);
        }
        #endregion

        #region Events
        /// <summary>
        /// Occurs whenever the 'SelectedIndex' property for this control changes.
        /// </summary>
        [Description("Occurs whenever the 'SelectedIndex' property for this control changes."),
        Category("Behavior")]
        public event EventHandler SelectedIndexChanged;

        private void MyInnerListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In SelectionMode.One, the event is raised only when the index differs from the last
            // one reported. For example, with the last index at 2, a notification carrying 2 is
            // dropped, while 3 is raised and stored. In the other modes every notification is
            // raised, since the set of selected items can change while SelectedIndex stays the
            // same.
            if (MyLastSelectedIndex != MyInnerListBox.SelectedIndex || MyInnerListBox.SelectionMode != SelectionMode.One)
            {
                if (SelectedIndexChanged != null)
                {
                    SelectedIndexChanged(this, e);
                }

                // Updated only after subscribers have run, so a handler that reads SelectedIndex
                // sees the new value while the stored comparison value still holds the old one.
                MyLastSelectedIndex = MyInnerListBox.SelectedIndex;
            }
        }

        /// <summary>
        /// Occurs whenever the 'CheckedItems' property for this control changes.
        /// </summary>
        [Description("Occurs whenever the 'CheckedItems' property for this control changes."),
        Category("Behavior")]
        public event EventHandler CheckedItemsChanged;

        private void MyInnerListBox_CheckedItemsChanged(object sender, EventArgs e)
        {
            // Raised with this control as sender and the inner list's own EventArgs object,
            // unchanged.
            if (CheckedItemsChanged != null)
            {
                CheckedItemsChanged(this, e);
            }
        }

        /// <summary>
        /// Occurs whenever the 'DataSource' property for this control changes.
        /// </summary>
        [Category("Property Changed"),
        Description("Occurs whenever the 'DataSource' property for this control changes.")]
        public event EventHandler DataSourceChanged;

        private void MyInnerListBox_DataSourceChanged(object sender, EventArgs e)
        {
            // Only raised when the inner list reports a change, so setting the same DataSource
            // through the wrapper follows whatever rule the inner list applies.
            if (DataSourceChanged != null)
            {
                DataSourceChanged(this, e);
            }
        }

        /// <summary>
        /// Occurs whenever the 'ValueMember' property for this control changes.
        /// </summary>
        [Category("Property Changed"),
        Description("Occurs whenever the 'ValueMember' property for this control changes.")]
        public event EventHandler ValueMemberChanged;

        private void MyInnerListBox_ValueMemberChanged(object sender, EventArgs e)
        {
            // The member-changed forwarders below all follow this pattern: a null check on the
            // event, then the call with this control as sender.
            if (ValueMemberChanged != null)
            {
                ValueMemberChanged(this, e);
            }
        }

        /// <summary>
        /// Occurs whenever the 'DescriptionMember' property for this control changes.
        /// </summary>
        [Description("Occurs whenever the 'DescriptionMember' property for this control changes."),
        Category("Property Changed")]
        public event EventHandler DescriptionMemberChanged;

        private void MyInnerListBox_DescriptionMemberChanged(object sender, EventArgs e)
        {
            if (DescriptionMemberChanged != null)
            {
                DescriptionMemberChanged(this, e);
            }
        }

        /// <summary>
        /// Occurs whenever the 'KeyMember' property for this control changes.
        /// </summary>
        [Category("Property Changed"),
        Description("Occurs whenever the 'KeyMember' property for this control changes.")]
        public event EventHandler KeyMemberChanged;

        private void MyInnerListBox_KeyMemberChanged(object sender, EventArgs e)
        {
            if (KeyMemberChanged != null)
            {
                KeyMemberChanged(this, e);
            }
        }

        /// <summary>
        /// Occurs whenever the 'CheckStateMember' property for this control changes.
        /// </summary>
        [Category("Property Changed"),
        Description("Occurs whenever the 'CheckStateMember' property for this control changes.")]
        public event EventHandler CheckStateMemberChanged;

        private void MyInnerListBox_CheckStateMemberChanged(object sender, EventArgs e)
        {
            if (CheckStateMemberChanged != null)
            {
                CheckStateMemberChanged(this, e);
            }
        }

        /// <summary>
        /// Occurs whenever the 'ImageIndexMember' property for this control changes.
        /// </summary>
        [Category("Property Changed"),
        Description("Occurs whenever the 'ImageIndexMember' property for this control changes.")]
        public event EventHandler ImageIndexMemberChanged;

        private void MyInnerListBox_ImageIndexMemberChanged(object sender, EventArgs e)
        {
            if (ImageIndexMemberChanged != null)
            {
                ImageIndexMemberChanged(this, e);
            }
        }

        /// <summary>
        /// Occurs whenever a particular item's height needs to be measured.
        /// </summary>
        [Category("Appearance"),
        Description("Occurs whenever a particular item's height needs to be measured.")]
        public event MeasureItemEventHandler MeasureItem;

        private void MyInnerListBox_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            // Forwards the same MeasureItemEventArgs object, so an ItemHeight or ItemWidth that a
            // subscriber sets is the value the inner list reads back.
            if (MeasureItem != null)
            {
                MeasureItem(this, e);
            }
        }

        /// <summary>
        /// Occurs whenever a particular item/area needs to be painted.
        /// </summary>
        [Category("Appearance"),
        Description("Occurs whenever a particular item/area needs to be painted.")]
        public event DrawItemEventHandler DrawItem;

        private void MyInnerListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Passes the same DrawItemEventArgs, so subscribers draw with the inner list's
            // Graphics and item bounds.
            if (DrawItem != null)
            {
                DrawItem(this, e);
            }
        }

        private void MyInnerListBox_Click(object sender, EventArgs e)
        {
            // Raises this control's own Click event through OnClick, so the inner list's clicks
            // reach subscribers of the wrapper.
            this.OnClick(e);
        }

        private void MyInnerListBox_MouseDown(object sender, MouseEventArgs e)
        {
            // The inner list reports positions relative to itself, so the point goes through
            // screen coordinates into this panel's client space. For example, with the inner list
            // at (1, 20) in the panel, a press at (5, 5) in the list becomes (6, 25). Button,
            // click count and wheel delta are copied unchanged.
            Point MousePoint = base.PointToClient(MyInnerListBox.PointToScreen(new Point(e.X, e.Y)));
            this.OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, MousePoint.X, MousePoint.Y, e.Delta));
        }

        private void MyInnerListBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Same coordinate conversion as MouseDown, so hover positions line up with this
            // control's header, footer and border.
            Point MousePoint = base.PointToClient(MyInnerListBox.PointToScreen(new Point(e.X, e.Y)));
            this.OnMouseMove(new MouseEventArgs(e.Button, e.Clicks, MousePoint.X, MousePoint.Y, e.Delta));
        }

        private void MyInnerListBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Converted in the same way, so a MouseDown and MouseUp pair reported by the wrapper
            // share one coordinate space.
            Point MousePoint = base.PointToClient(MyInnerListBox.PointToScreen(new Point(e.X, e.Y)));
            this.OnMouseUp(new MouseEventArgs(e.Button, e.Clicks, MousePoint.X, MousePoint.Y, e.Delta));
        }

        private void MyInnerListBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the same KeyEventArgs object, so Handled or SuppressKeyPress set by a wrapper
            // subscriber is also set on the args the inner list raised.
            this.OnKeyDown(e);
        }

        private void MyInnerListBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shares the KeyPressEventArgs object, so a subscriber that sets Handled changes the
            // inner list's args as well.
            this.OnKeyPress(e);
        }

        private void MyInnerListBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Forwards through OnKeyUp, sharing the args object in the same way as KeyDown and
            // KeyPress.
            this.OnKeyUp(e);
        }

        private void MyInnerListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Point MousePoint = base.PointToClient(MyInnerListBox.PointToScreen(new Point(e.X, e.Y)));
            // Uses the same coordinate conversion as the other mouse events. Calling
            // base.OnMouseDoubleClick directly raises the event without going through any override
            // of OnMouseDoubleClick in a derived class.
            base.OnMouseDoubleClick(new MouseEventArgs(e.Button, e.Clicks, MousePoint.X, MousePoint.Y, e.Delta));
        }

        private void MyInnerListBox_DoubleClick(object sender, EventArgs e)
        {
            // Like the mouse double-click, this calls the base implementation directly rather than
            // the virtual OnDoubleClick.
            base.OnDoubleClick(e);
        }
        #endregion

        #region Container Events
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Repositioning on every background paint, not only on resize, lets changes to the
            // header, footer or border take effect at the next paint. The bounds comparison in
            // PositionListBox avoids moving the child when nothing changed.
            base.OnPaintBackground(e);

            PositionListBox();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The base handler runs first, so the panel's own layout for the new size is in place
            // before the inner list is fitted.
            base.OnSizeChanged(e);
            
            PositionListBox();
        }
        #endregion

        #region Other
        /// <summary>
        /// Finds the area the inner list should fill. If header and footer are both visible, it
        /// takes the full client area minus both heights and trims only the sides for the border.
        /// Otherwise, if any corner shape is None, it takes the full client area trimmed on all
        /// sides, then removes whichever of header or footer is visible. Example: 200 by 150 with a
        /// 20 px header, an 18 px footer and a Single2D border gives (1, 20, 198, 112).
        /// </summary>
        private void PositionListBox()
        {
            // Starts from the container's inner rectangle. When that is empty, it falls back to
            // the border style's inner rectangle of the whole client area.
            Rectangle newBounds = MyContainerInnerRectangle;
            if (newBounds.IsEmpty) newBounds = PContainerStyle.BorderStyle.GetInnerRectangle(new Rectangle(0, 0, Width, Height));
            if (PHeaderStyle.Visible && PFooterStyle.Visible)
            {
                // This branch drops the rectangle computed above and starts again from the full
                // client area. Only the width is trimmed for the border, since the header and
                // footer already cover the top and bottom edges.
                newBounds = new Rectangle(0, 0, Width, Height);
                newBounds.Y += PHeaderStyle.Height;
                newBounds.Height -= PHeaderStyle.Height;
                newBounds.Height -= PFooterStyle.Height;
                AdjustBorderType(ref newBounds, false);
            }
            else
            {
                // If any one of the four corners has no shape, the rectangle computed above is
                // replaced. The full client area is used and trimmed for the border on all four
                // sides.
                if (PContainerStyle.BorderStyle.BorderShape.BottomLeft == BorderShapes.None ||
                    PContainerStyle.BorderStyle.BorderShape.BottomRight == BorderShapes.None ||
                    PContainerStyle.BorderStyle.BorderShape.TopLeft == BorderShapes.None ||
                    PContainerStyle.BorderStyle.BorderShape.TopRight == BorderShapes.None)
                {
                    newBounds = new Rectangle(0, 0, Width, Height);
                    AdjustBorderType(ref newBounds, true);
                }

                // Removes the header height in either case of the branch above, so the top of the
                // list sits just below the header.
                if (PHeaderStyle.Visible)
                {
                    newBounds.Y += PHeaderStyle.Height;
                    newBounds.Height -= PHeaderStyle.Height;
                }

                if (PFooterStyle.Visible)
                {
                    newBounds.Height -= PFooterStyle.Height;
                }
            }

            // Bounds is set only when it actually changes, because this method runs on every
            // background paint.
            if (!MyInnerListBox.Bounds.Equals(newBounds)) MyInnerListBox.Bounds = newBounds;
        }

        /// <summary>
        /// Shrinks the rectangle by the thickness of the container's border type. Single types take
        /// 1 px from each side; double types take 2 px. Double2D and DoubleFixed2D add 1 px of
        /// width back, so a width of 200 becomes 197. Border types not listed leave the rectangle
        /// unchanged.
        /// </summary>
        private void AdjustBorderType(ref Rectangle MyRectangle, bool AdjustHeight)
        {
            switch (PContainerStyle.BorderStyle.BorderType)
            {
                case BorderTypes.SingleFixed2D:
                case BorderTypes.SingleFixed3D:
                case BorderTypes.Single2D:
                case BorderTypes.Single3D:
                case BorderTypes.Single3DGroup:
                    // Inflate with negative values moves X right by 1 and reduces Width by 2. The
                    // vertical trim is applied only when the caller asks for it.
                    MyRectangle.Inflate(-1, 0);
                    if (AdjustHeight) MyRectangle.Inflate(0, -1);
                    return;
                case BorderTypes.Double2D:
                case BorderTypes.DoubleFixed2D:
                    MyRectangle.Inflate(-2, 0);
                    // After the 2 px inset on each side, one pixel of width is added back for
                    // these two border types only.
                    MyRectangle.Width += 1;
                    if (AdjustHeight) MyRectangle.Inflate(0, -2);
                    return;
                case BorderTypes.Double3D:
                    // Double3D uses the same 2 px inset as the other double types but does not add
                    // the extra pixel of width.
                    MyRectangle.Inflate(-2, 0);
                    if (AdjustHeight) { MyRectangle.Inflate(0, -2); }
                    return;
            }
        }
        #endregion

        #region Acces to Inner Listbox Method
        public int FindString(string findString)
        {
            // Searching and matching rules are those of the inner list; the wrapper only passes
            // the call through.
            return MyInnerListBox.FindString(findString);
        }

        public int FindString(string findString, int startIndex)
        {
            // The startIndex overload also goes straight to the inner list, which handles the
            // range and wrap-around.
            return MyInnerListBox.FindString(findString, startIndex);
        }

        public int FindStringExact(string findString)
        {
            // Exact-match search, done entirely by the inner list.
            return MyInnerListBox.FindStringExact(findString);
        }

        public int FindStringExact(string findString, int startIndex)
        {
            return MyInnerListBox.FindStringExact(findString, startIndex);
        }

        public void EnsureVisible(int index)
        {
            // Scrolls the inner list, which owns the scroll position, so that the item at the
            // given index is in view.
            MyInnerListBox.EnsureVisible(index);
        }
        #endregion
    }
}
