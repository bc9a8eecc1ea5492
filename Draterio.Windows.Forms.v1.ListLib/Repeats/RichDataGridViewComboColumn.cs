/*
 * Defines a DataGridView column whose template cell is a RichDataGridViewComboCell and which
 * carries the drop-down settings its cells share. Most item, data-binding and drop-down appearance
 * properties are forwarded to one hidden LLListBox. The column creates that list in its
 * constructor and adds it to the host grid's Controls when the column joins a grid. The remaining
 * settings live in the column's own P-prefixed fields, and four setters call DoRefresh to repaint
 * the column. BeginInit/EndInit relax the rule tying ComboBoxType to DropDownStyle during loading,
 * and Clone copies every setting onto a new column with a list of its own.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using System.Drawing;
using Microsoft.Win32;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The column type for combo cells. DoRefresh satisfies IRefreshable, BeginInit/EndInit satisfy
    /// ISupportInitialize, and the StyleManager property registers the column with a KStyleManager.
    /// The designer attribute hands design-time editing to RichDataGridViewComboColumnDesigner.
    /// </summary>
    [Designer(typeof(Draterio.Windows.Forms.v1.ListLib.Design.RichDataGridViewComboColumnDesigner))]
    [ToolboxBitmap(typeof(RichDataGridViewComboColumn), "RichDataGridViewComboColumn.ico")]
    public class RichDataGridViewComboColumn : DataGridViewColumn, IRefreshable, ISupportInitialize, IStyleManager
    {
        /// <summary>
        /// Button appearance shared by the column's cells. Its Parent is pointed at this column
        /// here and again in the ButtonStyle setter, so a replacement button is always re-parented
        /// before the column repaints.
        /// </summary>
        protected LLRichDataGridViewComboButton PButtonStyle = new LLRichDataGridViewComboButton();
        /// <summary>
        /// Starts at 8, matching the DefaultValue on MaxDropDownItems. The setter stores it without
        /// a range check, so zero or negative values are kept as given.
        /// </summary>
        protected int PMaxDropDownItems = 8;
        /// <summary>
        /// Size.Empty marks an unset size. ShouldSerializeDropDownSize writes the size only when it
        /// differs from Empty, and ResetDropDownSize returns it to Empty.
        /// </summary>
        protected Size PDropDownSize = Size.Empty;
        protected bool PAutoComplete = true;
        protected DisplayTypes PComboDisplayType = DisplayTypes.TextAndImage;
        protected DropDownStyles PDropDownStyle = DropDownStyles.DropDownList;
        protected char PCheckedDisplaySeparator = ',';
        protected ComboValueTypes PComboValueType = ComboValueTypes.SelectedKey;
        protected DropDownShadowTypes PDropDownShadowType;
        protected TextStyle PTextStyle = new TextStyle();
        /// <summary>
        /// Starts true. ControlFirstCreation hides it from the property grid but keeps it
        /// designer-serialized, so the saved value comes back when the form loads.
        /// </summary>
        protected bool PControlFirstCreation = true;
        /// <summary>
        /// Set between BeginInit and EndInit. While it is true, the ComboBoxType and DropDownStyle
        /// setters skip their check against each other, so designer code can assign the two in
        /// either order.
        /// </summary>
        protected bool Initializing = false;
        /// <summary>
        /// The one list that holds the items, the data-binding members and most of the drop-down
        /// look. It starts hidden, is parented to the grid in OnDataGridViewChanged and is disposed
        /// with the column.
        /// </summary>
        internal LLListBox MyListBox = new LLListBox();

        /// <summary>
        /// The manager that currently includes this column, or null. It is changed only through
        /// StyleManager, so each IncludeClass is matched by an ExcludeClass when the manager is
        /// replaced.
        /// </summary>
        KStyleManager PStyleManager;

        /// <summary>
        /// Passes a new RichDataGridViewComboCell to the base as the cell template. It then ties
        /// the button style to this column and hides the list, which is only added to a grid later.
        /// </summary>
        public RichDataGridViewComboColumn()
            : base(new RichDataGridViewComboCell())
        {
            PButtonStyle.Parent = this;
            MyListBox.Visible = false;
        }

        #region IRefreshable Members

        /// <summary>
        /// Invalidates every cell of this column so they redraw with the new settings. Before the
        /// column belongs to a grid, DataGridView is null and nothing happens.
        /// </summary>
        public void DoRefresh()
        {
            if (DataGridView != null)
            {
                DataGridView.InvalidateColumn(Index);
            }
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (DataGridView != null)
            {
                DataGridView.InvalidateColumn(Index);
            }
        }
        #endregion

        #region ISupportInitialize Members

        /// <summary>
        /// Marks the start of a batch of property assignments. From here until EndInit, a Checked
        /// list type may coexist with a DropDown style.
        /// </summary>
        public void BeginInit()
        {
            Initializing = true;
        }

        /// <summary>
        /// Repairs any property combination that the relaxed checks allowed during loading, then
        /// clears the flag. For example: BeginInit, then DropDownStyle = DropDown, then
        /// ComboBoxType = Checked, then EndInit leaves DropDownStyle as DropDownList.
        /// </summary>
        public void EndInit()
        {
            OnFinishingInitialization();
            Initializing = false;
        }

        /// <summary>
        /// If the list type is Checked, any style other than DropDownList is replaced by
        /// DropDownList. The assignment goes through the DropDownStyle property, so the column also
        /// repaints.
        /// </summary>
        protected void OnFinishingInitialization()
        {
            if (ComboBoxType == ListBoxTypes.Checked && PDropDownStyle != DropDownStyles.DropDownList)
            {
                DropDownStyle = DropDownStyles.DropDownList;
            }
        }

        #endregion

        #region StyleManager
        [DefaultValue(null)]
        [Category("Style Manager")]
        [Description("Indicates the KStyleManager who manages the style of this control/component.")]
        public KStyleManager StyleManager
        {
            // Excludes the column from the old manager before switching and includes it in the new
            // one. Assigning null only detaches the column. Assigning the same manager again
            // excludes and then re-includes the column.
            set
            {
                if (PStyleManager != null)
                {
                    PStyleManager.ExcludeClass(this);
                }
                PStyleManager = value;
                if (PStyleManager != null)
                {
                    PStyleManager.IncludeClass(this);
                }
            }
            get
            {
                return PStyleManager;
            }
        }
        #endregion

        #region Internal TextStyle
        /// <summary>
        /// Gives same-assembly code the column's TextStyle. The object belongs to the column and is
        /// disposed in Dispose.
        /// </summary>
        internal TextStyle TextStyle
        {
            get
            {
                return PTextStyle;
            }
        }
        #endregion

        #region Control First Creation
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ControlFirstCreation
        {
            get
            {
                return PControlFirstCreation;
            }
            set
            {
                PControlFirstCreation = value;
            }
        }
        #endregion

        #region ComboBoxType
        [Category("Behavior")]
        [Description("Indicates ComboBox type, standard or checked.")]
        [DefaultValue(ListBoxTypes.Standard)]
        public ListBoxTypes ComboBoxType
        {
            // Outside initialization, Checked is rejected while the style is DropDown. The
            // exception is thrown before the list is touched, so a rejected value leaves the type
            // unchanged. Other values, and any value during BeginInit/EndInit, go straight to the
            // list.
            set
            {
                if (!Initializing && value == ListBoxTypes.Checked && PDropDownStyle == DropDownStyles.DropDown)
                {
                    throw new ArgumentException("Cannot change the ComboBoxType to 'Checked' while DropDownStyle is 'DropDown'.");
                }
                MyListBox.ListBoxType = value;
            }
            get
            {
                return MyListBox.ListBoxType;
            }
        }
        #endregion

        #region CheckOnClick
        [DefaultValue(false)]
        [Category("Behavior")]
        [Description("Indicates whether clicking an item should cause the item to be checked in CheckedComboBox type.")]
        public bool CheckOnClick
        {
            // Forwards to the list, which keeps the value; the column itself does not store it.
            set
            {
                MyListBox.CheckOnClick = value;
            }
            get
            {
                return MyListBox.CheckOnClick;
            }
        }
        #endregion

        #region ComboValueType
        [Description("Indicates what kind of selection data should be set to Value of cells.")]
        [DefaultValue(ComboValueTypes.SelectedKey)]
        [Category("Data")]
        public ComboValueTypes ComboValueType
        {
            // Chooses what selection data ends up in a cell's Value. It is only stored here and
            // nothing in this class repaints on change.
            set
            {
                PComboValueType = value;
            }
            get
            {
                return PComboValueType;
            }
        }
        #endregion

        #region CheckedDisplaySeparatpr
        [Description("Indicates the character used to separate CheckedItems while shown in EditBox portion.")]
        [DefaultValue(",")]
        [Category("Appearance")]
        public char CheckedDisplaySeparator
        {
            // Changing the separator repaints the column, because the edit area's joined
            // checked-item text depends on it.
            set
            {
                PCheckedDisplaySeparator = value;
                DoRefresh();
            }
            get
            {
                return PCheckedDisplaySeparator;
            }
        }
        #endregion

        #region DropDownStyle
        [Description("Controls the appearance and functionality of the ComboBox.")]
        [DefaultValue(DropDownStyles.DropDownList)]
        [Category("Appearance")]
        public DropDownStyles DropDownStyle
        {
            // The mirror of the ComboBoxType check: DropDown is refused while the list is Checked,
            // except during initialization. Accepted values are stored and the column is
            // repainted.
            set
            {
                if (!Initializing && MyListBox.ListBoxType == ListBoxTypes.Checked && value == DropDownStyles.DropDown)
                {
                    throw new ArgumentException("Cannot change the DropDownStyle to 'DropDown' while ComboBoxType is 'Checked'.");
                }
                PDropDownStyle = value;
                DoRefresh();
            }
            get
            {
                return PDropDownStyle;
            }
        }
        #endregion

        #region ComboDisplayType
        [Category("Appearance")]
        [Description("Indicates whether Image will be displayed in EditBox portion if an ImageList is associated with the control.")]
        [DefaultValue(DisplayTypes.TextAndImage)]
        public DisplayTypes ComboDisplayType
        {
            // Stored and repainted, since it changes what the edit area of each cell shows.
            set
            {
                PComboDisplayType = value;
                DoRefresh();
            }
            get
            {
                return PComboDisplayType;
            }
        }
        #endregion

        #region DropDownItemOffice2007Scheme
        [Category("DropDown Appearance")]
        [Description("Indicates the Office2003 Color Scheme to be used by the Items in DropDown portion if ItemVisualStyle is Office2007.")]
        [DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes DropDownItemOffice2007Scheme
        {
            set
            {
                // The next several properties forward to the list with no repaint here; any visual
                // effect happens when the drop-down is shown.
                MyListBox.Office2007Scheme = value;
            }
            get
            {
                return MyListBox.Office2007Scheme;
            }
        }
        #endregion

        #region ItemVisualStyle_Changed
        [Category("DropDown Appearance")]
        [Description("Indicates the VisualStyle of the Items in DropDown portion.")]
        [DefaultValue(ControlVisualStyles.Office2007)]
        public ControlVisualStyles DropDownItemVisualStyle
        {
            set
            {
                MyListBox.VisualStyle = value;
            }
            get
            {
                return MyListBox.VisualStyle;
            }
        }
        #endregion

        #region ContainerStyle
        [Category("DropDown Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the ContainerStyle of the DropDown portion.")]
        public ContainerStyle DropDownContainerStyle
        {
            // Replaces the list's container style with the given object;
            // ShouldSerializeDropDownContainerStyle decides whether the designer writes it out.
            set
            {
                MyListBox.ContainerStyle = value;
            }
            get
            {
                return MyListBox.ContainerStyle;
            }
        }

        /// <summary>
        /// Follows the ComponentModel ShouldSerialize naming pattern. The designer writes
        /// DropDownContainerStyle only when the style reports that it is not at its defaults.
        /// </summary>
        public bool ShouldSerializeDropDownContainerStyle()
        {
            return !MyListBox.ContainerStyle.IsDefault;
        }

        #endregion

        #region HeaderStyle
        [Description("Indicates the HeaderStyle of the DropDown portion.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("DropDown Appearance")]
        public HeaderStyle DropDownHeaderStyle
        {
            set
            {
                MyListBox.HeaderStyle = value;
            }
            get
            {
                return MyListBox.HeaderStyle;
            }
        }
        /// <summary>
        /// Header style is written by the designer only when it differs from its defaults. Its
        /// contents are serialized because of the Content visibility above.
        /// </summary>
        public bool ShouldSerializeDropDownHeaderStyle()
        {
            return !MyListBox.HeaderStyle.IsDefault;
        }
        #endregion

        #region FooterStyle
        [Category("DropDown Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the FooterStyle of the DropDown portion.")]
        public HeaderStyle DropDownFooterStyle
        {
            set
            {
                MyListBox.FooterStyle = value;
            }
            get
            {
                return MyListBox.FooterStyle;
            }
        }

        /// <summary>
        /// Same rule as the header: the footer style is written only when it is not at its
        /// defaults.
        /// </summary>
        public bool ShouldSerializeDropDownFooterStyle()
        {
            return !MyListBox.FooterStyle.IsDefault;
        }

        #endregion

        #region MaxDropDownItems
        [Description("Indicates the maximum count of item which will be shown in dropdown portion.")]
        [Category("Behavior")]
        [DefaultValue(8)]
        public int MaxDropDownItems
        {
            // Stored as given; the column applies no limit to it.
            set
            {
                PMaxDropDownItems = value;
            }
            get
            {
                return PMaxDropDownItems;
            }
        }
        #endregion

        #region DropDownSize
        [Category("DropDown Appearance")]
        [Description("Indicates the dropdown size.")]
        public Size DropDownSize
        {
            set
            {
                PDropDownSize = value;
            }
            get
            {
                return PDropDownSize;
            }
        }
        /// <summary>
        /// Tells the designer to write DropDownSize only when it is not Size.Empty; there is no
        /// DefaultValue attribute, so this method plays that role.
        /// </summary>
        public bool ShouldSerializeDropDownSize()
        {
            return !PDropDownSize.Equals(Size.Empty);
        }

        /// <summary>
        /// Backs the property grid's Reset command by going through the setter with Size.Empty.
        /// </summary>
        public void ResetDropDownSize()
        {
            DropDownSize = Size.Empty;
        }
        #endregion

        #region AutoCompletion
        [Description("Indicates whether typing into the EditBox should cause an AutoComplete from items.")]
        [Category("Behavior")]
        [DefaultValue(true)]
        public bool AutoComplete
        {
            // Only stored here. No repaint follows, because the setting affects typing in the
            // editor and not how a cell is drawn.
            set
            {
                PAutoComplete = value;
            }
            get
            {
                return PAutoComplete;
            }
        }
        #endregion

        #region ButtonStyle
        [Category("Appearance")]
        [Description("Indicates the ButtonStyle of the ComboBox control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLRichDataGridViewComboButton ButtonStyle
        {
            // The new button is re-parented to this column and the column repaints. Passing null
            // would make the Parent assignment fail.
            set
            {
                PButtonStyle = value;
                PButtonStyle.Parent = this;
                DoRefresh();
            }
            get
            {
                return PButtonStyle;
            }
        }
        /// <summary>
        /// The button style is written only when it reports that it is not at its defaults.
        /// </summary>
        public bool ShouldSerializeButtonStyle()
        {
            return !PButtonStyle.IsDefault;
        }
        #endregion

        #region Items
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the Items in the ComboBox.")]
        public LLListBoxItemCollection Items
        {
            // Read-only: the collection object always belongs to the list. Callers change its
            // contents but cannot replace it.
            get
            {
                return MyListBox.Items;
            }
        }
        /// <summary>
        /// Items are written to designer code only when there is at least one. An empty list writes
        /// nothing.
        /// </summary>
        public bool ShouldSerializeItems()
        {
            return MyListBox.Items.Count > 0;
        }
        /// <summary>
        /// Reset empties the list's own items collection in place.
        /// </summary>
        public void ResetItems()
        {
            MyListBox.Items.Clear();
        }
        #endregion

        #region HotTrackItem
        [Description("Indicates whether HotTrack rectangle should be drawn when mouse passes over the items.")]
        [DefaultValue(true)]
        [Category("DropDown Appearance")]
        public bool DropDownHotTrackItem
        {
            set
            {
                MyListBox.HotTrackItem = value;
            }
            get
            {
                return MyListBox.HotTrackItem;
            }
        }
        #endregion

        #region ImageList
        /// <summary>
        /// The image list is held by the list, not by the column, so clones assign the same
        /// ImageList reference.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the ImageList to be used to set item icons.")]
        [DefaultValue(null)]
        public ImageList ImageList
        {
            set
            {
                MyListBox.ImageList = value;
            }
            get
            {
                return MyListBox.ImageList;
            }
        }
        #endregion

        #region ItemSize
        [Category("DropDown Appearance")]
        [Description("Indicates the desired item size.")]
        public Size DropDownItemSize
        {
            // Forwarded to the list. The serialize and reset methods below treat 40 x 16 as the
            // default size.
            set
            {
                MyListBox.ItemSize = value;
            }
            get
            {
                return MyListBox.ItemSize;
            }
        }
        /// <summary>
        /// Written only when the item size is not 40 x 16. For example, 40 x 20 is written and 40 x
        /// 16 is skipped.
        /// </summary>
        public bool ShouldSerializeDropDownItemSize()
        {
            return !MyListBox.ItemSize.Equals(new Size(40, 16));
        }

        /// <summary>
        /// Reset assigns 40 x 16 through the setter, so it reaches the list the same way a user
        /// change does.
        /// </summary>
        public void ResetDropDownItemSize()
        {
            DropDownItemSize = new Size(40, 16);
        }
        #endregion

        #region MultiColumn
        [Category("Behavior")]
        [DefaultValue(false)]
        [Description("Indicates if values in dropdown should be displayed in columns horizontally.")]
        public bool MultiColumn
        {
            set
            {
                MyListBox.MultiColumn = value;
            }
            get
            {
                return MyListBox.MultiColumn;
            }
        }
        #endregion

        #region Sorted
        [Category("Behavior")]
        [DefaultValue(false)]
        [Description("Indicates whether the DropDown list is sorted.")]
        public bool Sorted
        {
            set
            {
                MyListBox.Sorted = value;
            }
            get
            {
                return MyListBox.Sorted;
            }

        }
        #endregion

        #region Item ForeColor
        [Category("DropDown Appearance")]
        [Description("Indicates the ForeColor of the DropDown item.")]
        public Color DropDownItemForeColor
        {
            set
            {
                MyListBox.ItemForeColor = value;
            }
            get
            {
                return MyListBox.ItemForeColor;
            }
        }
        /// <summary>
        /// Item fore color counts as default when it equals SystemColors.ControlText; only other
        /// colors are written.
        /// </summary>
        public bool ShouldSerializeDropDownItemForeColor()
        {
            return !MyListBox.ItemForeColor.Equals(SystemColors.ControlText);
        }
        /// <summary>
        /// Reset goes through the property, restoring SystemColors.ControlText on the list.
        /// </summary>
        public void ResetDropDownItemForeColor()
        {
            DropDownItemForeColor = SystemColors.ControlText;
        }
        #endregion

        #region Item Description
        [Category("DropDown Appearance")]
        [Description("Indicates the ForeColor of the DropDown Item Description.")]
        public Color DropDownDescriptionForeColor
        {
            set
            {
                MyListBox.DescriptionForeColor = value;
            }
            get
            {
                return MyListBox.DescriptionForeColor;
            }
        }
        /// <summary>
        /// Description color counts as default at SystemColors.ControlDark.
        /// </summary>
        public bool ShouldSerializeDropDownDescriptionForeColor()
        {
            return !MyListBox.DescriptionForeColor.Equals(SystemColors.ControlDark);
        }
        public void ResetDropDownDescriptionForeColor()
        {
            DropDownDescriptionForeColor = SystemColors.ControlDark;
        }
        #endregion

        #region Item SelectionStyle
        [Category("DropDown Appearance")]
        [Description("Indicates the SelectionStyle of the item.")]
        public LLListBoxSelectionStyles DropDownItemSelectionStyle
        {
            set
            {
                MyListBox.ItemSelectionStyle = value;
            }
            get
            {
                return MyListBox.ItemSelectionStyle;
            }
        }
        /// <summary>
        /// The selection style object decides its own default state through IsDefault.
        /// </summary>
        public bool ShouldSerializeDropDownItemSelectionStyle()
        {
            return !MyListBox.ItemSelectionStyle.IsDefault;
        }
        #endregion

        #region Data Specific Props

        #region DataSource
        /// <summary>
        /// The data source is held by the list. RefreshProperties.Repaint makes the property grid
        /// redraw after a change, and AttributeProvider gives the designer the IListSource
        /// data-source picker.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Data")]
        [Description("Indicates the list that this control will get it's items.")]
        [DefaultValue(null)]
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            set
            {
                MyListBox.DataSource = value;
            }
            get
            {
                return MyListBox.DataSource;
            }
        }
        #endregion

        #region ValueMember
        /// <summary>
        /// The DataMemberField converter and editor let the designer pick a field name from the
        /// current DataSource. An empty string is the default.
        /// </summary>
        [DefaultValue("")]
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Data")]
        [Description("Indicates the property to use as the value in the items in the control.")]
        public string ValueMember
        {
            set
            {
                MyListBox.ValueMember = value;
            }
            get
            {
                return MyListBox.ValueMember;
            }
        }
        #endregion

        #region KeyMember
        /// <summary>
        /// Same designer field picker as ValueMember; the name is forwarded to the list.
        /// </summary>
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Data")]
        [Description("Indicates the property to use as the key in the items in the control.")]
        [DefaultValue("")]
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string KeyMember
        {
            set
            {
                MyListBox.KeyMember = value;
            }
            get
            {
                return MyListBox.KeyMember;
            }
        }
        #endregion

        #region ImageIndexMember
        [Category("Data")]
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Indicates the property to use as the imageindex in the items in the control.")]
        [DefaultValue("")]
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string ImageIndexMember
        {
            set
            {
                MyListBox.ImageIndexMember = value;
            }
            get
            {
                return MyListBox.ImageIndexMember;
            }
        }
        #endregion

        #region SignImageIndexMember
        [Category("Data")]
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Indicates the property to use as the signimageindex in the items in the control.")]
        [DefaultValue("")]
        public string SignImageIndexMember
        {
            set
            {
                MyListBox.SignImageIndexMember = value;
            }
            get
            {
                return MyListBox.SignImageIndexMember;
            }
        }
        #endregion

        #region DescriptionMember
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Data")]
        [Description("Indicates the property to use as the description in the items in the control.")]
        [DefaultValue("")]
        public string DescriptionMember
        {
            set
            {
                MyListBox.DescriptionMember = value;
            }
            get
            {
                return MyListBox.DescriptionMember;
            }
        }
        #endregion

        #region CheckStateMember
        [DefaultValue("")]
        [Description("Indicates the property to use as the checkstate in the items in the control.")]
        [Category("Data")]
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public string CheckStateMember
        {
            set
            {
                MyListBox.CheckStateMember = value;
            }
            get
            {
                return MyListBox.CheckStateMember;
            }
        }
        #endregion

        #endregion

        #region DropDownShadowType
        [DefaultValue(DropDownShadowTypes.None)]
        [Category("DropDown Appearance")]
        [Description("Indicates the type of shadow effect for DropDown window.")]
        public DropDownShadowTypes DropDownShadowType
        {
            set
            {
                // Kept in the column's field only; nothing in this class repaints when it changes.
                PDropDownShadowType = value;
            }
            get
            {
                return PDropDownShadowType;
            }
        }
        #endregion

        #region Items Description Font
        [Category("DropDown Appearance")]
        [Description("Indicates the Font of the dropdown item's description.")]
        public Font DropDownDescriptionFont
        {
            set
            {
                MyListBox.DescriptionFont = value;
            }
            get
            {
                return MyListBox.DescriptionFont;
            }
        }
        /// <summary>
        /// Compares by value against a newly built 8.25 pt Microsoft Sans Serif font. Only a
        /// description font that differs from that one is written.
        /// </summary>
        public bool ShouldSerializeDropDownDescriptionFont()
        {
            return !MyListBox.DescriptionFont.Equals(new Font("Microsoft Sans Serif", 8.25f));
        }
        /// <summary>
        /// Reset assigns a new 8.25 pt Microsoft Sans Serif font to the list through the property.
        /// </summary>
        public void ResetDropDownDescriptionFont()
        {
            DropDownDescriptionFont = new Font("Microsoft Sans Serif", 8.25f);
        }

        #endregion

        #region SignImageAlignment
        [DefaultValue(VerticalAlignment.Middle)]
        [Description("Indicates the alignment of SignImage.")]
        [Category("DropDown Appearance")]
        public VerticalAlignment DropDownSignImageAlignment
        {
            set
            {
                MyListBox.SignImageAlignment = value;
            }
            get
            {
                return MyListBox.SignImageAlignment;
            }
        }
        #endregion

        #region SignImageBackgroundStyle
        [Category("DropDown Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the Style of the SignImage Background.")]
        public PaintStyle DropDownSignImageBackgroundStyle
        {
            set
            {
                MyListBox.SignImageBackgroundStyle = value;
                MyListBox.ItemSelectionStyle.Parent = this;
            }
            get
            {
                return MyListBox.SignImageBackgroundStyle;
            }
        }
        public bool ShouldSerializeDropDownSignImageBackgroundStyle()
        {
            return !MyListBox.SignImageBackgroundStyle.IsDefault;
        }
        #endregion

        #region SignImageList
        [Description("Indicates the ImageList to be used to pick sign images.")]
        [DefaultValue(null)]
        [Category("DropDown Appearance")]
        public ImageList DropDownSignImageList
        {
            set
            {
                MyListBox.SignImageList = value;
            }
            get
            {
                return MyListBox.SignImageList;
            }
        }
        #endregion

        #region ShowSignImages
        [Category("DropDown Appearance")]
        [DefaultValue(false)]
        [Description("Indicates whether Nodes should show SignImages.")]
        public bool DropDownShowSignImages
        {
            set
            {
                MyListBox.ShowSignImages = value;
            }
            get
            {
                return MyListBox.ShowSignImages;
            }
        }
        #endregion

        #region AlternateItems
        [Category("DropDown Appearance")]
        [DefaultValue(false)]
        [Description("Indicates whether Alternate items should be drawn with the background defined in AlternateItemBackgroundStyle.")]
        public bool DropDownAlternateItems
        {
            set
            {
                MyListBox.AlternateItems = value;
            }
            get
            {
                return MyListBox.AlternateItems;
            }
        }
        #endregion

        #region AlternateItemBackgroundStyle
        [Category("DropDown Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the Style of the Alternate Item Background.")]
        public PaintStyle DropDownAlternateItemBackgroundStyle
        {
            // The assigned style is re-parented to this column after being handed to the list.
            set
            {
                MyListBox.AlternateItemBackgroundStyle = value;
                MyListBox.AlternateItemBackgroundStyle.Parent = this;
            }
            get
            {
                return MyListBox.AlternateItemBackgroundStyle;
            }
        }
        /// <summary>
        /// Reports whether the alternate-item background differs from its defaults.
        /// </summary>
        public bool ShouldSerializeAlternateDropDownItemBackgroundStyle()
        {
            return !MyListBox.AlternateItemBackgroundStyle.IsDefault;
        }
        #endregion

        #region ItemBackgroundStyle
        [Category("DropDown Appearance")]
        [Description("Indicates the Style of the  Item Background.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle DropDownItemBackgroundStyle
        {
            // As with the alternate style, the item background is parented to this column once the
            // list holds it.
            set
            {
                MyListBox.ItemBackgroundStyle = value;
                MyListBox.ItemBackgroundStyle.Parent = this;
            }
            get
            {
                return MyListBox.ItemBackgroundStyle;
            }
        }
        public bool ShouldSerializeDropDownItemBackgroundStyle()
        {
            return !MyListBox.ItemBackgroundStyle.IsDefault;
        }
        #endregion

        #region HeaderText
        /// <summary>
        /// The text is kept inside the header style's TextStyle rather than in a field.
        /// Serialization is Hidden for this property, so it is not written on its own, and
        /// Localizable marks it for translation.
        /// </summary>
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Indicates the Text of the DropDown Header part.")]
        [Category("DropDown Appearance")]
        public string DropDownHeaderText
        {
            set
            {
                MyListBox.HeaderStyle.TextStyle.Text = value;
            }
            get
            {
                return MyListBox.HeaderStyle.TextStyle.Text;
            }
        }
        #endregion

        #region FooterText
        /// <summary>
        /// Footer text works the same way, stored in the footer style's TextStyle.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Localizable(true)]
        [Description("Indicates the Text of the DropDown Footer part.")]
        [Category("DropDown Appearance")]
        public string DropDownFooterText
        {
            set
            {
                MyListBox.FooterStyle.TextStyle.Text = value;
            }
            get
            {
                return MyListBox.FooterStyle.TextStyle.Text;
            }
        }
        #endregion

        /// <summary>
        /// When the column joins a grid, the hidden list becomes a child control of that grid.
        /// Adding it to another grid's Controls moves it there, because a WinForms control has one
        /// parent. When DataGridView becomes null, nothing is added.
        /// </summary>
        protected override void OnDataGridViewChanged()
        {
            if (DataGridView != null)
            {
                DataGridView.Controls.Add(MyListBox);
            }
            base.OnDataGridViewChanged();
        }

        /// <summary>
        /// Builds a copy through the base clone, makes sure the copy has its own list, then copies
        /// each setting through its public property. Going through the properties means the
        /// setters' checks and parent assignments run on the copy.
        /// </summary>
        public override object Clone()
        {
            RichDataGridViewComboColumn col = base.Clone() as RichDataGridViewComboColumn;
            // A base clone that copies the fields as they are (Mono's does) leaves the copy on this
            // column's list; it then gets a hidden list of its own, as the constructor gives.
            if (col.MyListBox == MyListBox)
            {
                col.MyListBox = new LLListBox();
                col.MyListBox.Visible = false;
            }

            // The field is read directly here, so the copy gets the stored value even though the
            // property is hidden from the grid.
            col.ControlFirstCreation = PControlFirstCreation;
            // The copy is given the same button style object, and the setter then points that
            // object's Parent at the copy.
            col.ButtonStyle = PButtonStyle;
            col.AutoComplete = PAutoComplete;
            col.CheckedDisplaySeparator = PCheckedDisplaySeparator;
            col.ComboDisplayType = PComboDisplayType;
            col.ComboValueType = PComboValueType;
            // The data source, fonts and image lists are assigned as the same references. The
            // paint, container, header and selection styles are passed through Clone() first.
            col.DataSource = DataSource;
            col.DescriptionMember = DescriptionMember;
            col.DropDownAlternateItemBackgroundStyle = DropDownAlternateItemBackgroundStyle.Clone() as PaintStyle;
            col.DropDownAlternateItems = DropDownAlternateItems;
            col.DropDownContainerStyle = DropDownContainerStyle.Clone() as ContainerStyle;
            col.DropDownDescriptionFont = DropDownDescriptionFont;
            col.DropDownDescriptionForeColor = DropDownDescriptionForeColor;
            col.DropDownFooterStyle = DropDownFooterStyle.Clone() as HeaderStyle;
            col.DropDownFooterText = DropDownFooterText;
            col.DropDownHeaderStyle = DropDownHeaderStyle.Clone() as HeaderStyle;
            col.DropDownHeaderText = DropDownHeaderText;
            col.DropDownHotTrackItem = DropDownHotTrackItem;
            col.DropDownItemBackgroundStyle = DropDownItemBackgroundStyle.Clone() as PaintStyle;
            col.DropDownItemForeColor = DropDownItemForeColor;
            col.DropDownItemOffice2007Scheme = DropDownItemOffice2007Scheme;
            col.DropDownItemSelectionStyle = DropDownItemSelectionStyle.Clone() as LLListBoxSelectionStyles;
            col.DropDownItemSize = DropDownItemSize;
            col.DropDownItemVisualStyle = DropDownItemVisualStyle;
            col.DropDownShadowType = DropDownShadowType;
            col.DropDownShowSignImages = DropDownShowSignImages;
            col.DropDownSignImageAlignment = DropDownSignImageAlignment;
            col.DropDownSignImageBackgroundStyle = DropDownSignImageBackgroundStyle.Clone() as PaintStyle;
            col.DropDownSignImageList = DropDownSignImageList;
            col.DropDownSize = DropDownSize;
            // DropDownStyle is copied before ComboBoxType. Each setter checks the other, so the
            // style is checked against the copy's current list type, and the type is then checked
            // against the copied style.
            col.DropDownStyle = DropDownStyle;
            col.ImageIndexMember = ImageIndexMember;
            col.ImageList = ImageList;
            col.KeyMember = KeyMember;
            col.MaxDropDownItems = MaxDropDownItems;
            col.MultiColumn = MultiColumn;
            col.SignImageIndexMember = SignImageIndexMember;
            col.Sorted = Sorted;
            col.ValueMember = ValueMember;
            // If the source still held Checked with DropDown, which is possible only if EndInit
            // never ran, this assignment throws ArgumentException on the copy.
            col.ComboBoxType = ComboBoxType;
            col.CheckOnClick = CheckOnClick;

            // Each item is added to the copy as item.Clone(), not as the original object. An empty
            // collection adds nothing.
            for (int i = 0; i < Items.Count; i++)
            {
                LLListBoxItem item = Items[i];
                col.Items.Add(item.Clone());
            }

            return col;
        }

        #region CellTemplate
        /// <summary>
        /// Restricts templates to RichDataGridViewComboCell or a type derived from it. Null is
        /// passed through to the base.
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            // Special Checking to make sure the celltemplate given is a RichDataGridViewComboCell
            set
            {
                // IsAssignableFrom on the runtime type accepts subclasses of
                // RichDataGridViewComboCell as well as the class itself.
                if (value != null && !typeof(RichDataGridViewComboCell).IsAssignableFrom(value.GetType()))
                {
                    // We will throw an exception if the type being set does not match. 
                    throw new InvalidCastException("Must be a RichDataGridViewComboCell.");
                }

                // Set the cell template as normal.
                base.CellTemplate = value;
            }
            get
            {
                return (DataGridViewCell)base.CellTemplate;
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Only an explicit Dispose(true) releases the list and the text style. A finalizer path
        /// leaves both alone, and the base is disposed last in either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (MyListBox != null) MyListBox.Dispose();
                PTextStyle.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }

    #region RDGVHeaderStateStylesConverter
    /// <summary>
    /// Type converter for LLRichDataGridViewHeaderStateStyles values. It shows them as expandable
    /// objects in the property grid and describes them to the designer as a constructor call.
    /// </summary>
    internal class LLRichDataGridViewHeaderStateStylesConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// Adds InstanceDescriptor to the conversions the base supports, so code serialization can
        /// ask for one.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destType);
        }

        /// <summary>
        /// For InstanceDescriptor it returns the parameterless constructor with no arguments and
        /// isComplete false. The serializer therefore creates the object and then writes its
        /// properties separately. For string it returns empty text, so the grid row shows only the
        /// expand box.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
        {
            if (destType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
            {
                // GetConstructor with Type.EmptyTypes picks the public parameterless constructor.
                System.Reflection.ConstructorInfo ctor = typeof(LLRichDataGridViewHeaderStateStyles).GetConstructor(System.Type.EmptyTypes);
                return new System.ComponentModel.Design.Serialization.InstanceDescriptor(ctor, null, false);
            }
            if (destType == typeof(string))
            {
                return "";
            }
            return base.ConvertTo(context, culture, value, destType);
        }

    }
    #endregion
}
