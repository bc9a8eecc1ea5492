namespace Draterio.Windows.Forms.v1.ListLib
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Security.Permissions;
    using Draterio.Windows.Forms.v1.ListLib.Design;
    using Draterio.Windows.Forms.v1.Common;
    /// <summary>
    /// A custom <see cref="ListBox"/> control.
    /// </summary>
    [ToolboxItem(true), Designer(typeof(LLListBoxDesigner)), ToolboxBitmap(typeof(LLListBox), "LLListBox.ico")]
    [LicenseProvider(typeof(KWF1LicenseProvider))]
    public class LLListBox : KPanelControlBase, ISupportInitialize
    {
        /// <summary>
        /// This member overrides <see cref="System.Windows.Forms.Control.Font"/>.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
        public new Font Font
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

        #region Events
        /// <summary>
        /// Occurs whenever the 'SelectedIndex' property for this control changes.
        /// </summary>
        [Category("Behavior"), Description("Occurs whenever the 'SelectedIndex' property for this control changes.")]
        public new event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Occurs whenever the 'CheckedItems' property for this control changes.
        /// </summary>
        [Category("Behavior"), Description("Occurs whenever the 'CheckedItems' property for this control changes.")]
        public event EventHandler CheckedItemsChanged;

        /// <summary>
        /// Occurs whenever the 'DataSource' property for this control changes.
        /// </summary>
        [Category("Property Changed"), Description("Occurs whenever the 'DataSource' property for this control changes.")]
        public event EventHandler DataSourceChanged;

        /// <summary>
        /// Occurs whenever the 'ValueMember' property for this control changes.
        /// </summary>
        [Category("Property Changed"), Description("Occurs whenever the 'ValueMember' property for this control changes.")]
        public event EventHandler ValueMemberChanged;

        /// <summary>
        /// Occurs whenever the 'DescriptionMember' property for this control changes.
        /// </summary>
        [Category("Property Changed"), Description("Occurs whenever the 'DescriptionMember' property for this control changes.")]
        public event EventHandler DescriptionMemberChanged;

        /// <summary>
        /// Occurs whenever the 'KeyMember' property for this control changes.
        /// </summary>
        [Category("Property Changed"), Description("Occurs whenever the 'KeyMember' property for this control changes.")]
        public event EventHandler KeyMemberChanged;

        /// <summary>
        /// Occurs whenever the 'CheckStateMember' property for this control changes.
        /// </summary>
        [Category("Property Changed"), Description("Occurs whenever the 'CheckStateMember' property for this control changes.")]
        public event EventHandler CheckStateMemberChanged;

        /// <summary>
        /// Occurs whenever the 'ImageIndexMember' property for this control changes.
        /// </summary>
        [Category("Property Changed"), Description("Occurs whenever the 'ImageIndexMember' property for this control changes.")]
        public event EventHandler ImageIndexMemberChanged;

        /// <summary>
        /// Occurs whenever a particular item's height needs to be measured.
        /// </summary>
        [Category("Appearance"), Description("Occurs whenever a particular item's height needs to be measured.")]
        public event MeasureItemEventHandler MeasureItem;

        /// <summary>
        /// Occurs whenever a particular item/area needs to be painted.
        /// </summary>
        [Category("Appearance"), Description("Occurs whenever a particular item/area needs to be painted.")]
        public event DrawItemEventHandler DrawItem;
        #endregion

        #region Private Fields
        /// <summary>
        /// This member indicates whether the control is being initialized.
        /// </summary>
        protected bool Initializing;

        /// <summary>
        /// This member represents the <see cref="InnerListBox"/> control.
        /// </summary>
        internal InnerListBox MyInnerListBox = new InnerListBox();

        /// <summary>
        /// This member indicates the last SelectedIndex.
        /// </summary>
        private int MyLastSelectedIndex = -1;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="LLListBox"/> control.
        /// </summary>
        public LLListBox()
            : base()
        {
            // The license is checked only when the constructor is called from outside this
            // assembly, so instances created by the library itself skip the check.
            if (Assembly.GetCallingAssembly() != typeof(LLListBox).Assembly)
            {
                KWF1LicenseProvider.CheckLicense(typeof(LLListBox), this);
            }

            // Container image drawing is turned off, the control is marked as non-container and
            // made selectable, so focus goes to this control as a single unit rather than being
            // treated as a container of child controls.
            ShouldDrawContainerImage = false;
            SetStyle(ControlStyles.ContainerControl, false);
            SetStyle(ControlStyles.Selectable, true);
            // The selection style's Parent is set so that changes to the style can reach this
            // control.
            MyInnerListBox.ItemSelectionStyle.Parent = this;
            MyInnerListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The child starts with empty bounds and gets its real size from PositionListBox on
            // the first resize or paint.
            MyInnerListBox.Bounds = Rectangle.Empty;
            Controls.Add(MyInnerListBox);
            // Every event of the inner listbox is re-raised with this control as the sender, so
            // the host never needs to know about the inner listbox.
            MyInnerListBox.SelectedIndexChanged += new EventHandler(MyInnerListBox_SelectedIndexChanged);
            MyInnerListBox.CheckedItemsChanged += new EventHandler(MyInnerListBox_CheckedItemsChanged);
            MyInnerListBox.DataSourceChanged += new EventHandler(MyInnerListBox_DataSourceChanged);
            MyInnerListBox.ValueMemberChanged += new EventHandler(MyInnerListBox_ValueMemberChanged);
            MyInnerListBox.DescriptionMemberChanged += new EventHandler(MyInnerListBox_DescriptionMemberChanged);
            MyInnerListBox.KeyMemberChanged += new EventHandler(MyInnerListBox_KeyMemberChanged);
            MyInnerListBox.CheckStateMemberChanged += new EventHandler(MyInnerListBox_CheckStateMemberChanged);
            MyInnerListBox.ImageIndexMemberChanged += new EventHandler(MyInnerListBox_ImageIndexMemberChanged);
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

        #region ISupportInitialize Members.
        /// <summary>
        /// Initializes the control.
        /// </summary>
        public void BeginInit()
        {
            // Initializing stays true between BeginInit and EndInit so that designer-generated
            // property assignments can be recognized as happening during load.
            Initializing = true;
        }

        /// <summary>
        /// Uninitializes the control.
        /// </summary>
        public void EndInit()
        {
            // All items are measured once, after every designer property has been applied, before
            // Initializing is cleared and the control is repainted.
            OnFinishingInitialization();
            Initializing = false;
            Refresh();
        }

        /// <summary>
        /// Fires whenever the control finshing initialization.
        /// </summary>
        protected virtual void OnFinishingInitialization()
        {
            // Derived classes that override this method must call the base implementation, or
            // items keep heights measured before the initial properties were applied.
            MyInnerListBox.MeasureAllItems();
        }
        #endregion

        /// <summary>
        /// Invalidates the control and its child controls.
        /// </summary>
        public override void DoRefresh()
        {
            // Passing true also invalidates the inner listbox, which does the actual item
            // painting.
            Invalidate(true);
        }

        /// <summary>
        /// The height of a drop-down that shows this list with up to MaxItems items: the item
        /// rows, 6 pixels of border, and the header and footer when they are visible.
        /// </summary>
        internal int GetDropDownHeight(int MaxItems)
        {
            int ItemHeight = Items.Count > 0 ? MyInnerListBox.GetItemHeight(0) : ItemSize.Height;
            return Math.Min(Math.Max(1, Items.Count), MaxItems) * ItemHeight + 6
                + (HeaderStyle.Visible ? HeaderStyle.Height : 0) + (FooterStyle.Visible ? FooterStyle.Height : 0);
        }

        #region Public Members
        /// <summary>
        /// Indicates the Font of the description to be drawn.
        /// </summary>
        [Category("Appearance"), Description("Indicates the Font of the description to be drawn.")]
        public Font DescriptionFont
        {
            get
            {
                return MyInnerListBox.DescriptionFont;
            }
            set
            {
                MyInnerListBox.DescriptionFont = value;
            }
        }
        #region Serialization Members
        public bool ShouldSerializeDescriptionFont()
        {
            // This default must stay in step with ResetDescriptionFont; otherwise the designer
            // writes the default font into code, or drops a changed one.
            return !MyInnerListBox.DescriptionFont.Equals(new Font("Microsoft Sans Serif", 8.25F));
        }

        public void ResetDescriptionFont()
        {
            DescriptionFont = new Font("Microsoft Sans Serif", 8.25F);
        }
        #endregion

        #region Data Members
        /// <summary>
        /// Indicates the Items in the ListBox.
        /// </summary>
        [Category("Data"), Description("Indicates the Items in the ListBox."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLListBoxItemCollection Items
        {
            get
            {
                return MyInnerListBox.Items;
            }
        }
        #region Serialization Members
        public bool ShouldSerializeItems()
        {
            // Items are written to designer code only when the collection is non-empty.
            return !(MyInnerListBox.Items.Count == 0);
        }

        public void ResetItems()
        {
            Items.Clear();
        }
        #endregion

        /// <summary>
        /// Indicates the Selected item.
        /// </summary>
        [Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public LLListBoxItem SelectedItem
        {
            get
            {
                return MyInnerListBox.SelectedItem;
            }
            set
            {
                MyInnerListBox.SelectedItem = value;
            }
        }

        /// <summary>
        /// Indicates a collection of the Selected items.
        /// </summary>
        [Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public LLListBoxItemCollection SelectedItems
        {
            get
            {
                return MyInnerListBox.SelectedItems;
            }
        }

        /// <summary>
        /// Indicates a collection of the Checked items.
        /// </summary>
        [Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public LLListBoxItemCollection CheckedItems
        {
            get
            {
                return MyInnerListBox.CheckedItems;
            }
        }

        /// <summary>
        /// Indicates a collection of the Indeterminately Checked items.
        /// </summary>
        [Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public LLListBoxItemCollection IndeterminateCheckedItems
        {
            get
            {
                return MyInnerListBox.IndeterminateCheckedItems;
            }
        }
        #endregion

        #region Appearance Members
        /// <summary>
        /// Indicates whether HotTrack rectangle should be drawn when mouse passes over the items.
        /// </summary>
        [Category("Appearance"), Description("Indicates whether HotTrack rectangle should be drawn when mouse passes over the items."), DefaultValue(true)]
        public bool HotTrackItem
        {
            get
            {
                return MyInnerListBox.HotTrackItem;
            }
            set
            {
                MyInnerListBox.HotTrackItem = value;
            }
        }

        /// <summary>
        /// Indicates the ImageList to be used to set item icons.
        /// </summary>
        [Category("Appearance"), Description("Indicates the ImageList to be used to set item icons."), DefaultValue(null)]
        public ImageList ImageList
        {
            get
            {
                return MyInnerListBox.ImageList;
            }
            set
            {
                MyInnerListBox.ImageList = value;
            }
        }

        /// <summary>
        /// Indicates the desired item size.
        /// </summary>
        [Category("Appearance"), Description("Indicates the desired item size.")]
        public Size ItemSize
        {
            get
            {
                return MyInnerListBox.MinItemSize;
            }
            set
            {
                MyInnerListBox.MinItemSize = value;
            }
        }
        #region Serialization Members
        public bool ShouldSerializeItemSize()
        {
            // The default of 40 by 16 must match ResetItemSize. ItemSize maps to the inner
            // listbox's minimum item size.
            return !MyInnerListBox.MinItemSize.Equals(new Size(40, 16));
        }

        public void ResetItemSize()
        {
            ItemSize = new Size(40, 16);
        }
        #endregion

        /// <summary>
        /// Causes the listbox to be drawn themed on supported environments.
        /// </summary>
        [Category("Appearance"), Description("Causes the listbox to be drawn themed on supported environments."), DefaultValue(true)]
        public bool EnableThemes
        {
            get
            {
                return MyInnerListBox.EnableThemes;
            }
            set
            {
                MyInnerListBox.EnableThemes = value;
            }
        }
        #endregion

        #region Behavior Members
        /// <summary>
        /// Indicates whether items can have IndeterminateCheck value in CheckedListBox type.
        /// </summary>
        [Category("Behavior"), Description("Indicates whether items can have IndeterminateCheck value in CheckedListBox type."), DefaultValue(false)]
        public bool AllowIndeterminateCheck
        {
            get
            {
                return MyInnerListBox.AllowIndeterminateCheck;
            }
            set
            {
                MyInnerListBox.AllowIndeterminateCheck = value;
            }
        }
        /// <summary>
        /// Indicates whether clicking an item should cause the item to be checked in CheckedListBox type.
        /// </summary>
        [Category("Behavior"), Description("Indicates whether clicking an item should cause the item to be checked in CheckedListBox type."), DefaultValue(false)]
        public bool CheckOnClick
        {
            get
            {
                return MyInnerListBox.CheckOnClick;
            }
            set
            {
                MyInnerListBox.CheckOnClick = value;
            }
        }
        /// <summary>
        /// Indicates whether ListBox items should be drawn by control itseld or user.
        /// </summary>
        [Category("Behavior"), Description("Indicates whether ListBox items should be drawn by control itseld or user."), DefaultValue(DrawMode.Normal)]
        public DrawMode DrawMode
        {
            get
            {
                return MyInnerListBox.DrawMode;
            }
            set
            {
                MyInnerListBox.DrawMode = value;
            }
        }
        /// <summary>
        /// Indicates ListBox type, standard or checked.
        /// </summary>
        [Category("Behavior"), Description("Indicates ListBox type, standard or checked."), DefaultValue(ListBoxTypes.Standard)]
        public ListBoxTypes ListBoxType
        {
            get
            {
                return MyInnerListBox.ListBoxType;
            }
            set
            {
                MyInnerListBox.ListBoxType = value;
            }
        }
        /// <summary>
        /// Indicates if values should be displayed in columns horizontally.
        /// </summary>
        [Category("Behavior"), Description("Indicates if values should be displayed in columns horizontally."), DefaultValue(false)]
        public bool MultiColumn
        {
            get
            {
                return MyInnerListBox.MultiColumn;
            }
            set
            {
                MyInnerListBox.MultiColumn = value;
            }
        }
        /// <summary>
        /// Indicates if the listbox is single-selectable, multi-selectable or non-selectable.
        /// </summary>
        [Category("Behavior"), Description("Indicates if the listbox is single-selectable, multi-selectable or non-selectable."), DefaultValue(SelectionMode.One)]
        public SelectionMode SelectionMode
        {
            get
            {
                return MyInnerListBox.SelectionMode;
            }
            set
            {
                MyInnerListBox.SelectionMode = value;
            }
        }
        /// <summary>
        /// Indicates whether the ListBox is sorted.
        /// </summary>
        [Category("Behavior"), Description("Indicates whether the ListBox is sorted."), DefaultValue(false)]
        public bool Sorted
        {
            get
            {
                return MyInnerListBox.Sorted;
            }
            set
            {
                MyInnerListBox.Sorted = value;
            }
        }
        #endregion

        #region Colors Member.
        /// <summary>
        /// Indicates the ForeColor of the item.
        /// </summary>
        [Category("Appearance"), Description("Indicates the ForeColor of the item.")]
        public Color ItemForeColor
        {
            get
            {
                return MyInnerListBox.ItemForeColor;
            }
            set
            {
                MyInnerListBox.ItemForeColor = value;
            }
        }
        #region Serialization Members.
        public bool ShouldSerializeItemForeColor()
        {
            // Colors are compared against the system colors current at design time, and
            // ResetItemForeColor must use the same color.
            return !MyInnerListBox.ItemForeColor.Equals(SystemColors.ControlText);
        }

        public void ResetItemForeColor()
        {
            ItemForeColor = SystemColors.ControlText;
        }
        #endregion

        /// <summary>
        /// Indicates the ForeColor of the Description.
        /// </summary>
        [Category("Appearance"), Description("Indicates the ForeColor of the Description.")]
        public Color DescriptionForeColor
        {
            get
            {
                return MyInnerListBox.DescriptionForeColor;
            }
            set
            {
                MyInnerListBox.DescriptionForeColor = value;
            }
        }

        #region Serialization Members
        public bool ShouldSerializeDescriptionForeColor()
        {
            // The default, ControlDark, must match ResetDescriptionForeColor.
            return !MyInnerListBox.DescriptionForeColor.Equals(SystemColors.ControlDark);
        }

        public void ResetDescriptionForeColor()
        {
            DescriptionForeColor = SystemColors.ControlDark;
        }
        #endregion
        #endregion

        #region Data Members
        /// <summary>
        /// Indicates the list that this control will get it's items.
        /// </summary>
        [Category("Data"), Description("Indicates the list that this control will get it's items."), DefaultValue(null), AttributeProvider(typeof(IListSource)), RefreshProperties(RefreshProperties.Repaint)]
        public object DataSource
        {
            get
            {
                return MyInnerListBox.DataSource;
            }
            set
            {
                MyInnerListBox.DataSource = value;
            }
        }
          
        /// <summary>
        /// Indicates the property to use as the value in the items in the control.
        /// </summary>
        [Category("Data"), Description("Indicates the property to use as the value in the items in the control."), DefaultValue(""), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string ValueMember
        {
            get
            {
                return MyInnerListBox.ValueMember;
            }
            set
            {
                MyInnerListBox.ValueMember = value;
            }
        }
        /// <summary>
        /// Indicates the property to use as the description in the items in the control.
        /// </summary>
        [Category("Data"), Description("Indicates the property to use as the description in the items in the control."), DefaultValue(""), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string DescriptionMember
        {
            get
            {
                return MyInnerListBox.DescriptionMember;
            }
            set
            {
                MyInnerListBox.DescriptionMember = value;
            }
        }

        /// <summary>
        /// Indicates the property to use as the key in the items in the control.
        /// </summary>
        [Category("Data"), Description("Indicates the property to use as the key in the items in the control."), DefaultValue(""), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string KeyMember
        {
            get
            {
                return MyInnerListBox.KeyMember;
            }
            set
            {
                MyInnerListBox.KeyMember = value;
            }
        }

        /// <summary>
        /// Indicates the property to use as the checkstate in the items in the control.
        /// </summary>
        [Category("Data"), Description("Indicates the property to use as the checkstate in the items in the control."), DefaultValue(""), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string CheckStateMember
        {
            get
            {
                return MyInnerListBox.CheckStateMember;
            }
            set
            {
                MyInnerListBox.CheckStateMember = value;
            }
        }

        /// <summary>
        /// Indicates the property to use as the imageindex in the items in the control.
        /// </summary>
        [Category("Data"), Description("Indicates the property to use as the imageindex in the items in the control."), DefaultValue(""), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string ImageIndexMember
        {
            get
            {
                return MyInnerListBox.ImageIndexMember;
            }
            set
            {
                MyInnerListBox.ImageIndexMember = value;
            }
        }

        /// <summary>
        /// Indicates the property to use as the SignImageIndex in the items in the control.
        /// </summary>
        [Category("Data"), Description("Indicates the property to use as the SignImageIndex in the items in the control."), DefaultValue(""), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string SignImageIndexMember
        {
            get
            {
                return MyInnerListBox.SignImageIndexMember;
            }
            set
            {
                MyInnerListBox.SignImageIndexMember = value;
            }
        }

        /// <summary>
        /// Indicates the Selected item index.
        /// </summary>
        [Category("Data"), Description("Indicates the Selected item index."), DefaultValue(-1), Browsable(false), Bindable(true)]
        public new int SelectedIndex
        {
            get
            {
                return MyInnerListBox.SelectedIndex;
            }
            set
            {
                MyInnerListBox.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Indicates the Selected item value.
        /// </summary>
        [Category("Data"), Description("Indicates the Selected item value."), DefaultValue(null), Browsable(false), Bindable(true)]
        public object SelectedValue
        {
            get
            {
                return MyInnerListBox.SelectedValue;
            }
            set
            {
                MyInnerListBox.SelectedValue = value;
            }
        }

        /// <summary>
        /// Indicates the Selected item key.
        /// </summary>
        [Category("Data"), Description("Indicates the Selected item key."), DefaultValue(null), Browsable(false), Bindable(true)]
        public object SelectedKey
        {
            get
            {
                return MyInnerListBox.SelectedKey;
            }
            set
            {
                MyInnerListBox.SelectedKey = value;
            }
        }
        #endregion

        #region Appearance Members.
        #region ItemSelectionStyle
        /// <summary>
        /// Indicates the SelectionStyle of the LLListBoxItem.
        /// </summary>
        [Category("Appearance"), Description("Indicates the SelectionStyle of the LLListBoxItem."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLListBoxSelectionStyles ItemSelectionStyle
        {
            get
            {
                return MyInnerListBox.ItemSelectionStyle;
            }
            set
            {
                // Replacing the style object requires Parent to be set again on the new instance;
                // without that, later edits to it do not reach this control.
                MyInnerListBox.ItemSelectionStyle = value;
                MyInnerListBox.ItemSelectionStyle.Parent = this;
                Refresh();
            }
        }

        #region Serialization Members.
        public bool ShouldSerializeItemSelectionStyle()
        {
            return !MyInnerListBox.ItemSelectionStyle.IsDefault;
        }
        #endregion
        #endregion

        #region VisualStyles
        /// <summary>
        /// Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.
        /// </summary>
        [Category("Appearance"), DefaultValue(Office2003Schemes.Blue), Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.")]
        public Office2003Schemes Office2003Scheme
        {
            get
            {
                return MyInnerListBox.Office2003Scheme;
            }
            set
            {
                MyInnerListBox.Office2003Scheme = value;
            }
        }
        /// <summary>
        /// Indicates the Office2007 Color Scheme to be used by the control if VisualStyle is Office2007.
        /// </summary>
        [Category("Appearance"), DefaultValue(Office2007Schemes.Blue), Description("Indicates the Office2007 Color Scheme to be used by the control if VisualStyle is Office2007.")]
        public Office2007Schemes Office2007Scheme
        {
            get
            {
                return MyInnerListBox.Office2007Scheme;
            }
            set
            {
                MyInnerListBox.Office2007Scheme = value;
                // The inner listbox is repainted explicitly after the scheme changes, unlike
                // Office2003Scheme, which only forwards the value.
                Refresh();
            }
        }
        /// <summary>
        /// Indicates the VisualStyle of the Control.
        /// </summary>
        [Category("Appearance"), DefaultValue(ControlVisualStyles.Office2003), Description("Indicates the VisualStyle of the Control.")]
        public ControlVisualStyles VisualStyle
        {
            get
            {
                return MyInnerListBox.VisualStyle;
            }
            set
            {
                MyInnerListBox.VisualStyle = value;
                Refresh();
            }
        }
        #endregion
        
        #region SignImage Members
        /// <summary>
        /// Indicates the alignment of SignImage.
        /// </summary>
        [Category("Appearance"), Description("Indicates the alignment of SignImage."), DefaultValue(VerticalAlignment.Top)]
        public VerticalAlignment SignImageAlignment
        {
            get
            {
                return MyInnerListBox.SignImageAlignment;
            }
            set
            {
                MyInnerListBox.SignImageAlignment = value;
            }
        }

        /// <summary>
        /// Indicates the Style of the SignImage Background.
        /// </summary>
        [Category("Appearance"), Description("Indicates the Style of the SignImage Background."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle SignImageBackgroundStyle
        {
            get
            {
                return MyInnerListBox.SignImageBackgroundStyle;
            }
            set
            {
                MyInnerListBox.SignImageBackgroundStyle = value;
                // Parent is set again on the replacement style object so that later edits to it
                // keep reaching this control.
                MyInnerListBox.SignImageBackgroundStyle.Parent = this;
                Refresh();
            }
        }
        #region Serialize Fields
        public bool ShouldSerializeSignImageBackgroundStyle()
        {
            return !MyInnerListBox.SignImageBackgroundStyle.IsDefault;
        }
        #endregion

        /// <summary>
        /// Indicates the ImageList to be used to pick sign images.
        /// </summary>
        [Category("Appearance"), Description("Indicates the ImageList to be used to pick sign images."), DefaultValue(null)]
        public ImageList SignImageList
        {
            get
            {
                return MyInnerListBox.SignImageList;
            }
            set
            {
                MyInnerListBox.SignImageList = value;
            }
        }

        /// <summary>
        /// Indicates whether Nodes should show SignImages.
        /// </summary>
        [Category("Behavior"), Description("Indicates whether Nodes should show SignImages."), DefaultValue(false)]
        public bool ShowSignImages
        {
            get
            {
                return MyInnerListBox.ShowSignImages;
            }
            set
            {
                MyInnerListBox.ShowSignImages = value;
            }
        }
        #endregion

        #region AlternateItems Methods
        /// <summary>
        /// Indicates whether Alternate items should be drawn with the background defined in AlternateItemBackgroundStyle.
        /// </summary>
        [Category("Appearance"), DefaultValue(false), Description("Indicates whether Alternate items should be drawn with the background defined in AlternateItemBackgroundStyle.")]
        public bool AlternateItems
        {
            get
            {
                return MyInnerListBox.AlternateItems;
            }
            set
            {
                MyInnerListBox.AlternateItems = value;
            }
        }

        /// <summary>
        /// Indicates the Style of the Alternate Item Background.
        /// </summary>
        [Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("Indicates the Style of the Alternate Item Background.")]
        public PaintStyle AlternateItemBackgroundStyle
        {
            get
            {
                return MyInnerListBox.AlternateItemBackgroundStyle;
            }
            set
            {
                MyInnerListBox.AlternateItemBackgroundStyle = value;
                // Parent is set again on the replacement style object, and the control is
                // invalidated so the new background is drawn on the next paint.
                MyInnerListBox.AlternateItemBackgroundStyle.Parent = this;
                Invalidate();
            }
        }

        #region Serialization Members
        public bool ShouldSerializeAlternateItemBackgroundStyle()
        {
            return !MyInnerListBox.AlternateItemBackgroundStyle.IsDefault;
        }
        #endregion 
        #endregion

        #region ItemBackgroundStyle
        /// <summary>
        /// Indicates the Style of the  Item Background.
        /// </summary>
        [Category("Appearance"), Description("Indicates the Style of the  Item Background."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle ItemBackgroundStyle
        {
            get
            {
                return MyInnerListBox.ItemBackgroundStyle;
            }
            set
            {
                MyInnerListBox.ItemBackgroundStyle = value;
                // Parent is set again on the replacement style object, and the control is
                // invalidated so the new background is drawn on the next paint.
                MyInnerListBox.ItemBackgroundStyle.Parent = this;
                Invalidate();
            }
        }

        #region Serialization Members
        public bool ShouldSerializeItemBackgroundStyle()
        {
            return !MyInnerListBox.ItemBackgroundStyle.IsDefault;
        }
        #endregion
        #endregion
        #endregion
        #endregion

        #region Event Members
        #region Private Members
        private void MyInnerListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In single-selection mode the event is raised only when the index actually changes,
            // which filters repeated notifications for the same item. In other selection modes
            // every notification is passed on, because the set of selected items can change while
            // SelectedIndex stays the same.
            if (MyLastSelectedIndex != MyInnerListBox.SelectedIndex || MyInnerListBox.SelectionMode != SelectionMode.One)
            {
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, e);
                // The last index is updated only after handlers run, so a handler that reads
                // SelectedIndex sees the new value while this field still holds the old one.
                MyLastSelectedIndex = MyInnerListBox.SelectedIndex;
            }
        }

        private void MyInnerListBox_CheckedItemsChanged(object sender, EventArgs e)
        {
            if (CheckedItemsChanged != null) CheckedItemsChanged(this, e);
        }

        private void MyInnerListBox_DataSourceChanged(object sender, EventArgs e)
        {
            if (DataSourceChanged != null) DataSourceChanged(this, e);
        }

        private void MyInnerListBox_ValueMemberChanged(object sender, EventArgs e)
        {
            if (ValueMemberChanged != null) ValueMemberChanged(this, e);
        }

        private void MyInnerListBox_DescriptionMemberChanged(object sender, EventArgs e)
        {
            if (DescriptionMemberChanged != null) DescriptionMemberChanged(this, e);
        }

        private void MyInnerListBox_KeyMemberChanged(object sender, EventArgs e)
        {
            if (KeyMemberChanged != null) KeyMemberChanged(this, e);
        }

        private void MyInnerListBox_CheckStateMemberChanged(object sender, EventArgs e)
        {
            if (CheckStateMemberChanged != null) CheckStateMemberChanged(this, e);
        }

        private void MyInnerListBox_ImageIndexMemberChanged(object sender, EventArgs e)
        {
            if (ImageIndexMemberChanged != null) ImageIndexMemberChanged(this, e);
        }

        private void MyInnerListBox_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            if (MeasureItem != null) MeasureItem(this, e);
        }

        private void MyInnerListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (DrawItem != null) DrawItem(this, e);
        }

        private void MyInnerListBox_Click(object sender, EventArgs e)
        {
            // Clicks on the inner listbox are re-raised as clicks on this control, because the
            // child covers the whole client area and the host would otherwise never see them.
            OnClick(e);
        }

        private void MyInnerListBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse coordinates arrive relative to the inner listbox. They are converted through
            // screen coordinates into this control's client space so that handlers on the host
            // receive positions that account for the header and border offset.
            Point Location = PointToClient(MyInnerListBox.PointToScreen(new Point(e.X, e.Y)));
            OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, Location.X, Location.Y, e.Delta));
        }

        private void MyInnerListBox_MouseMove(object sender, MouseEventArgs e)
        {
            Point Location = PointToClient(MyInnerListBox.PointToScreen(new Point(e.X, e.Y)));
            OnMouseMove(new MouseEventArgs(e.Button, e.Clicks, Location.X, Location.Y, e.Delta));
        }

        private void MyInnerListBox_MouseUp(object sender, MouseEventArgs e)
        {
            Point Location = PointToClient(MyInnerListBox.PointToScreen(new Point(e.X, e.Y)));
            OnMouseUp(new MouseEventArgs(e.Button, e.Clicks, Location.X, Location.Y, e.Delta));
        }

        private void MyInnerListBox_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        private void MyInnerListBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(e);
        }

        private void MyInnerListBox_KeyUp(object sender, KeyEventArgs e)
        {
            OnKeyUp(e);
        }

        private void MyInnerListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Point Location = PointToClient(MyInnerListBox.PointToScreen(new Point(e.X, e.Y)));
            // The base implementation is called directly, so any override of OnMouseDoubleClick in
            // a derived class is skipped for double-clicks that come from the inner listbox.
            base.OnMouseDoubleClick(new MouseEventArgs(e.Button, e.Clicks, Location.X, Location.Y, e.Delta));
        }

        private void MyInnerListBox_DoubleClick(object sender, EventArgs e)
        {
            // The base implementation is called directly, so any override of OnDoubleClick in a
            // derived class is not reached from the inner listbox.
            base.OnDoubleClick(e);
        }
        #endregion
        #endregion

        #region Size Members
        /// <summary>
        /// This member overrides <see cref="KPanelControlBase.OnPaintBackground"/>.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The listbox is repositioned on every background paint as well as on resize, so
            // changes to header, footer or border styles that only trigger a repaint still move
            // the child.
            base.OnPaintBackground(e);
            PositionListBox();
        }

        /// <summary>
        /// This member overrides <see cref="Control.OnSizeChanged"/>.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PositionListBox();
        }

        /// <summary>
        /// This member positions the listbox between the header and footer.
        /// </summary>
        private void PositionListBox()
        {
            // The listbox is placed inside the container's inner rectangle; when that rectangle
            // has not been computed yet it is derived from the border style applied to the full
            // client area.
            Rectangle MyRectangle = MyContainerInnerRectangle;
            if (MyRectangle.IsEmpty) MyRectangle = PContainerStyle.BorderStyle.GetInnerRectangle(new Rectangle(0, 0, Width, Height));
            // With both header and footer visible the rectangle is rebuilt from the full client
            // area, so the border inset from the line above is discarded and only the horizontal
            // border adjustment is reapplied. For example, Height 200 with header 24 and footer 20
            // gives Y 24 and Height 156 before the border inset.
            if (PHeaderStyle.Visible && PFooterStyle.Visible)
            {
                MyRectangle = new Rectangle(0, 0, Width, Height);
                MyRectangle.Y += PHeaderStyle.Height;
                MyRectangle.Height -= PHeaderStyle.Height;
                MyRectangle.Height -= PFooterStyle.Height;
                AdjustBorderType(ref MyRectangle, false);
            }
            else
            {
                // If any corner has no shape, the inner rectangle is rebuilt from the full client
                // area and inset on both axes by the border width. Otherwise the rectangle from
                // above is kept as it is.
                if (PContainerStyle.BorderStyle.BorderShape.BottomLeft == BorderShapes.None ||
                    PContainerStyle.BorderStyle.BorderShape.BottomRight == BorderShapes.None ||
                    PContainerStyle.BorderStyle.BorderShape.TopLeft == BorderShapes.None ||
                    PContainerStyle.BorderStyle.BorderShape.TopRight == BorderShapes.None)
                {
                    MyRectangle = new Rectangle(0, 0, Width, Height);
                    AdjustBorderType(ref MyRectangle, true);
                }

                // Header and footer heights are subtracted after the border inset, so a footer
                // taller than the remaining height leaves a negative Height on the rectangle.
                if (PHeaderStyle.Visible)
                {
                    MyRectangle.Y += PHeaderStyle.Height;
                    MyRectangle.Height -= PHeaderStyle.Height;
                }
                if (PFooterStyle.Visible)
                {
                    MyRectangle.Height -= PFooterStyle.Height;
                }
            }

            // Bounds are assigned only when they differ. This method runs on every background
            // paint, and setting Bounds each time would relayout the child on every repaint.
            if (!MyInnerListBox.Bounds.Equals(MyRectangle)) MyInnerListBox.Bounds = MyRectangle;
        }

        /// <summary>
        /// This member adjust rectangles according to the border type.
        /// </summary>
        /// <param name="MyRectangle"></param>
        /// <param name="AdjustHeight"></param>
        private void AdjustBorderType(ref Rectangle MyRectangle, bool AdjustHeight)
        {
            // Insets are per border type. Canyon raised bright and dark shrink the width by 4 and
            // then give 1 back, so a width of 100 becomes 97. Border types not listed leave the
            // rectangle unchanged.
            switch (PContainerStyle.BorderStyle.BorderType)
            {
                case BorderTypes.Base3D:
                    // Horizontal inset always applies. The vertical inset applies only when
                    // AdjustHeight is true, because in the header-and-footer case those bands
                    // already cover the top and bottom edges.
                    MyRectangle.Inflate(-1, 0);
                    if (AdjustHeight) MyRectangle.Inflate(0, -1);
                    break;
                case BorderTypes.CanyonRaisedBright:
                    MyRectangle.Inflate(-2, 0);
                    MyRectangle.Width += 1;
                    if (AdjustHeight) MyRectangle.Inflate(0, -2);
                    break;
                case BorderTypes.CanyonRaisedDark:
                    MyRectangle.Inflate(-2, 0);
                    MyRectangle.Width += 1;
                    if (AdjustHeight) MyRectangle.Inflate(0, -2);
                    break;
                case BorderTypes.CanyonRaisedDarkAndBright:
                    MyRectangle.Inflate(-2, 0);
                    if (AdjustHeight) MyRectangle.Inflate(0, -2);
                    break;
                case BorderTypes.CanyonSunken:
                    MyRectangle.Inflate(-1, 0);
                    if (AdjustHeight) MyRectangle.Inflate(0, -1);
                    break;
                case BorderTypes.CanyonSunkenBright:
                    MyRectangle.Inflate(-1, 0);
                    if (AdjustHeight) MyRectangle.Inflate(0, -1);
                    break;
                case BorderTypes.CanyonSunkenDark:
                    MyRectangle.Inflate(-1, 0);
                    if (AdjustHeight) MyRectangle.Inflate(0, -1);
                    break;
                case BorderTypes.CanyonSunkenDarkAndBright:
                    MyRectangle.Inflate(-1, 0);
                    if (AdjustHeight) MyRectangle.Inflate(0, -1);
                    break;
            }
        }
        #endregion

        #region Find Members
        /// <summary>
        /// This member searches for an item in the list that starts with the specified string.
        /// </summary>
        /// <param name="findString">The string to search for.</param>
        /// <returns>The zero-based index of the first item found; returns ListBox.NoMatches if no match is found</returns>
        public int FindString(string findString)
        {
            // Searching is delegated to the inner listbox. It returns ListBox.NoMatches when
            // nothing matches.
            return MyInnerListBox.FindString(findString);
        }

        /// <summary>
        /// This member searches for an item in the list that starts with the specified string.
        /// </summary>
        /// <param name="findString">The string to search for.</param>
        /// <param name="startIndex">The zero-based index of the item before the first item to be searched. Set to -1 to search from the beginning of the control.</param>
        /// <returns>The zero-based index of the first item found; returns ListBox.NoMatches if no match is found</returns>
        public int FindString(string findString, int startIndex)
        {
            return MyInnerListBox.FindString(findString, startIndex);
        }

        /// <summary>
        /// This member searches for an item in the list that matches the specified string.
        /// </summary>
        /// <param name="findString">The string to search for.</param>
        /// <returns>The zero-based index of the first item found; returns ListBox.NoMatches if no match is found</returns>
        public int FindStringExact(string findString)
        {
            return MyInnerListBox.FindStringExact(findString);
        }

        /// <summary>
        /// This member searches for an item in the list that matches the specified string.
        /// </summary>
        /// <param name="findString">The string to search for.</param>
        /// <param name="startIndex">The zero-based index of the item before the first item to be searched. Set to -1 to search from the beginning of the control.</param>
        /// <returns>The zero-based index of the first item found; returns ListBox.NoMatches if no match is found</returns>
        public int FindStringExact(string findString, int startIndex)
        {
            return MyInnerListBox.FindStringExact(findString, startIndex);
        }
        #endregion

        #region EnsureVisible
        /// <summary>
        /// This member scrolls the item at the given index into view.
        /// </summary>
        /// <param name="index">The index of the item that need to be visible.</param>
        public void EnsureVisible(int index)
        {
            // The index is passed through unchanged, so any range check is left to the inner
            // listbox.
            MyInnerListBox.EnsureVisible(index);
        }
        #endregion
    }
}
