/*
 * Defines a DataGridView column whose cells are combo cells with a rich drop-down list. Most list
 * data and drop-down appearance settings pass straight through to one hidden LLListBox held by
 * each column. That list box is put into the grid's Controls when the column is attached to a
 * grid, and the column itself stores only edit-box and button settings. BeginInit and EndInit
 * bracket initialization; during it, the rule that a Checked combo cannot use the DropDown style
 * is not enforced, and EndInit then repairs any conflict. Clone gives the copy its own list and
 * copies the settings and items into it, and Dispose releases the list box and the text style.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using System.ComponentModel.Design;
using System.ComponentModel;
using Draterio.Windows.Forms.v1.ListLib.Design;


namespace Draterio.Windows.Forms.v1.ListLib
{
    #region RichDataGridViewComboColumn






    /// <summary>
    /// Column type for the grid. The Designer attribute attaches a custom designer, and the toolbox
    /// bitmap is loaded from an embedded icon resource found through this type's assembly. The
    /// column also takes part in style management and two-phase initialization through the
    /// interfaces it implements.
    /// </summary>
    [Designer(typeof(RichDataGridViewComboColumnDesigner))]
    [ToolboxBitmap(typeof(RichDataGridViewComboColumn), "RichDataGridViewComboColumn.ico")]
    public class RichDataGridViewComboColumn : DataGridViewColumn, IRefreshable, ISupportInitialize, IStyleManager
    {


        #region IRefreshable Members

        /// <summary>
        /// Repaints every cell of this column by invalidating it in the owning grid. Before the
        /// column is added to a grid there is nothing to repaint, so the call does nothing. Setters
        /// of display-related properties call this so that a change shows at once.
        /// </summary>
        public void DoRefresh()
        {
            if (DataGridView != null)
                DataGridView.InvalidateColumn(Index);
        }

        /// <summary>
        /// Invalidates the whole column, the same as the parameterless overload, regardless of the
        /// rectangle that is passed.
        /// </summary>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (DataGridView != null)
                DataGridView.InvalidateColumn(Index);
        }

        #endregion

        #region ISupportInitialize Members

        /// <summary>
        /// While Initializing is true, the ComboBoxType and DropDownStyle setters skip their mutual
        /// check. This lets the two properties be assigned in either order during initialization.
        /// </summary>
        public void BeginInit()
        {
            Initializing = true;
        }

        /// <summary>
        /// The conflict repair runs before Initializing is cleared. The style it assigns therefore
        /// goes through the DropDownStyle setter while the check is still off.
        /// </summary>
        public void EndInit()
        {
            OnFinishingInitialization();
            Initializing = false;
        }

        /// <summary>
        /// Resolves a type/style conflict left over from initialization. Example: BeginInit,
        /// DropDownStyle = DropDown, ComboBoxType = Checked, EndInit. The type is now Checked and
        /// the style is not DropDownList, so the style is set to DropDownList and the column is
        /// repainted. When the type is Checked, any style other than DropDownList is replaced.
        /// </summary>
        protected void OnFinishingInitialization()
        {
            if (ComboBoxType == ListBoxTypes.Checked)
                if (PDropDownStyle != DropDownStyles.DropDownList)
                    DropDownStyle = DropDownStyles.DropDownList;
        }
        #endregion


        #region Protected variables

        /// <summary>
        /// Button settings for the cells. The constructor and the ButtonStyle setter point its
        /// Parent back to this column.
        /// </summary>
        protected LLRichDataGridViewComboButton PButtonStyle = new LLRichDataGridViewComboButton();
        /// <summary>
        /// Stored and copied by Clone only; no range is checked here, so any int is accepted.
        /// </summary>
        protected int PMaxDropDownItems = 8;
        /// <summary>
        /// Size.Empty acts as the unset value. ShouldSerializeDropDownSize and ResetDropDownSize
        /// both compare against it.
        /// </summary>
        protected System.Drawing.Size PDropDownSize = Size.Empty;
        protected bool PAutoComplete = true;
        protected DropDownShadowTypes PDropDownShadowType = DropDownShadowTypes.None;
        protected DisplayTypes PComboDisplayType = DisplayTypes.TextAndImage;
        /// <summary>
        /// Defaults to DropDownList. That is the style EndInit enforces for a Checked ComboBoxType,
        /// so the default never conflicts with Checked.
        /// </summary>
        protected DropDownStyles PDropDownStyle = DropDownStyles.DropDownList;
        /// <summary>
        /// Placed between checked items when they are shown in the edit box; the default is a
        /// comma.
        /// </summary>
        protected char PCheckedDisplaySeparator = ',';
        protected ComboValueTypes PComboValueType = ComboValueTypes.SelectedKey;
        /// <summary>
        /// True only between BeginInit and EndInit. It switches off the cross-check between
        /// ComboBoxType and DropDownStyle.
        /// </summary>
        protected bool Initializing = false;
        /// <summary>
        /// Owned by this column and disposed in Dispose(true). It is exposed only internally,
        /// through the read-only TextStyle property.
        /// </summary>
        protected TextStyle PTextStyle = new TextStyle();
        /// <summary>
        /// Only stored, serialized and copied by Clone within this class.
        /// </summary>
        protected bool PControlFirstCreation = true;
        
        #endregion

        #region Internals

        /// <summary>
        /// Hidden list box that is the only store for items, data binding members and drop-down
        /// appearance. It is added to the grid's Controls when the column joins a grid, replaced by
        /// Clone when the copy would share it, and disposed with the column.
        /// </summary>
        internal LLListBox MyListBox = new LLListBox();
        private KStyleManager PStyleManager;
        #endregion


        /// <summary>
        /// To be used by the Developers internally.
        /// </summary>
        public RichDataGridViewComboColumn()
            : base(new RichDataGridViewComboCell())
        {
            // The base constructor receives a RichDataGridViewComboCell as the cell template. The
            // list box is made invisible so that it stays hidden once it is added to the grid's
            // Controls.
            PButtonStyle.Parent = this;
            MyListBox.Visible = false;
        }

        /// <summary>
        /// Indicates the KStyleManager whihc manages the style of this control/component.
        /// </summary>
        [Category("Style Manager"), Description("Indicates the KStyleManager who manages the style of this control/component."), DefaultValue(null)]
        public KStyleManager StyleManager
        {
            get { return PStyleManager; }
            // The column is unregistered from the old manager before the field changes, then
            // registered with the new one. Assigning null only unregisters. Assigning the manager
            // already set unregisters and then registers again.
            set
            {
                if (PStyleManager != null)
                    PStyleManager.ExcludeClass(this);
                PStyleManager = value;
                if (PStyleManager != null)
                    PStyleManager.IncludeClass(this);
            }
        }

        internal TextStyle TextStyle
        {
            get { return PTextStyle; }
        }

        /// <summary>
        /// Hidden from the property grid, yet still written out by the designer serializer because
        /// of the Visible serialization setting.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ControlFirstCreation
        {
            get { return PControlFirstCreation; }
            set { PControlFirstCreation = value; }
        }

        /// <summary>
        /// Indicates ComboBox type, standard or checked.
        /// </summary>
        [Category("Behavior"), Description("Indicates ComboBox type, standard or checked."), DefaultValue(ListBoxTypes.Standard)]
        public ListBoxTypes ComboBoxType
        {
            get { return MyListBox.ListBoxType; }
            // Outside initialization, choosing Checked while the style is DropDown throws
            // ArgumentException and leaves the list's type unchanged. Example: with DropDownStyle
            // = DropDown, setting ComboBoxType = Checked throws, while setting Standard always
            // passes. The type is stored only on the list box.
            set
            {
                if ((!Initializing) && (value == ListBoxTypes.Checked))
                    if (PDropDownStyle == DropDownStyles.DropDown) throw new System.ArgumentException("Cannot change the ComboBoxType to 'Checked' while DropDownStyle is 'DropDown'.");
                MyListBox.ListBoxType = value;
            }
        }

        /// <summary>
        /// Indicates whether clicking an item should cause the item to be checked in CheckedComboBox type.
        /// </summary>
        [Category("Behavior"), Description("Indicates whether clicking an item should cause the item to be checked in CheckedComboBox type."), DefaultValue(false)]
        public bool CheckOnClick
        {
            get { return MyListBox.CheckOnClick; }
            set { MyListBox.CheckOnClick = value; }
        }

        /// <summary>
        /// Indicates what kind of selection data should be set to Value of cells.
        /// </summary>
        [Category("Data"), Description("Indicates what kind of selection data should be set to Value of cells."), DefaultValue(ComboValueTypes.SelectedKey)]
        public ComboValueTypes ComboValueType
        {
            // Stored on the column, not on the list box, and copied by Clone.
            get { return PComboValueType; }
            set { PComboValueType = value; }
        }

        /// <summary>
        /// Indicates the character used to separate CheckedItems while shown in EditBox portion.
        /// </summary>
        [Category("Appearance"), Description("Indicates the character used to separate CheckedItems while shown in EditBox portion."), DefaultValue(",")]
        public char CheckedDisplaySeparator
        {
            get { return PCheckedDisplaySeparator; }
            // Changing the separator repaints the column so that the edit-box text is drawn again
            // with the new character.
            set
            {
                PCheckedDisplaySeparator = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Controls the appearance and functionality of the ComboBox.
        /// </summary>
        [Category("Appearance"), Description("Controls the appearance and functionality of the ComboBox."), DefaultValue(DropDownStyles.DropDownList)]
        public DropDownStyles DropDownStyle
        {
            get { return PDropDownStyle; }
            // Outside initialization, choosing DropDown while the list is Checked throws
            // ArgumentException. In that case neither the field nor the repaint is touched. Other
            // style values are accepted in any state and repaint the column.
            set
            {
                if ((!Initializing) && (value == DropDownStyles.DropDown))
                    if (MyListBox.ListBoxType == ListBoxTypes.Checked) throw new System.ArgumentException("Cannot change the DropDownStyle to 'DropDown' while ComboBoxType is 'Checked'.");
                PDropDownStyle = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Indicates whether Image will be displayed in EditBox portion if an ImageList is associated with the control.
        /// </summary>
        [Category("Appearance"), Description("Indicates whether Image will be displayed in EditBox portion if an ImageList is associated with the control."), DefaultValue(DisplayTypes.TextAndImage)]
        public DisplayTypes ComboDisplayType
        {
            get { return PComboDisplayType; }
            // Changing what the edit box shows requires a repaint, so the setter calls DoRefresh.
            set
            {
                PComboDisplayType = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Indicates the Office2003 Color Scheme to be used by the Items in DropDown portion if ItemVisualStyle is Office2007.
        /// </summary>
        [Category("DropDown Appearance"), Description("Indicates the Office2003 Color Scheme to be used by the Items in DropDown portion if ItemVisualStyle is Office2007."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes DropDownItemOffice2007Scheme
        {
            // This and the other pass-through properties keep no copy in the column; the list box
            // is their only store. For that reason Clone must assign each of them explicitly to
            // the copy.
            get { return MyListBox.Office2007Scheme; }
            set { MyListBox.Office2007Scheme = value; }
        }

        /// <summary>
        /// Indicates the VisualStyle of the Items in DropDown portion.
        /// </summary>
        [Category("DropDown Appearance"), Description("Indicates the VisualStyle of the Items in DropDown portion."), DefaultValue(ControlVisualStyles.Office2007)]
        public ControlVisualStyles DropDownItemVisualStyle
        {
            get { return MyListBox.VisualStyle; }
            set { MyListBox.VisualStyle = value; }
        }

        /// <summary>
        /// Indicates the ContainerStyle of the DropDown portion.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("DropDown Appearance"), Description("Indicates the ContainerStyle of the DropDown portion.")]
        public ContainerStyle DropDownContainerStyle
        {
            get { return MyListBox.ContainerStyle; }
            set { MyListBox.ContainerStyle = value; }
        }

        /// <summary>
        /// Follows the designer's ShouldSerialize convention. The container style is written to
        /// designer code only when its IsDefault reports a change.
        /// </summary>
        public bool ShouldSerializeDropDownContainerStyle()
        {
            return (!(MyListBox.ContainerStyle.IsDefault));
        }


        /// <summary>
        /// Indicates the HeaderStyle of the DropDown portion.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("DropDown Appearance"), Description("Indicates the HeaderStyle of the DropDown portion.")]
        public HeaderStyle DropDownHeaderStyle
        {
            get { return MyListBox.HeaderStyle; }
            set { MyListBox.HeaderStyle = value; }
        }

        /// <summary>
        /// The header style is written to designer code only when it differs from its defaults.
        /// </summary>
        public bool ShouldSerializeDropDownHeaderStyle()
        {
            return (!(MyListBox.HeaderStyle.IsDefault));
        }



        /// <summary>
        /// Indicates the FooterStyle of the DropDown portion.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("DropDown Appearance"), Description("Indicates the FooterStyle of the DropDown portion.")]
        public HeaderStyle DropDownFooterStyle
        {
            get { return MyListBox.FooterStyle; }
            set { MyListBox.FooterStyle = value; }
        }

        /// <summary>
        /// The footer uses the same HeaderStyle type as the header and is serialized under the same
        /// IsDefault rule.
        /// </summary>
        public bool ShouldSerializeDropDownFooterStyle()
        {
            return (!(MyListBox.FooterStyle.IsDefault));
        }

        /// <summary>
        /// Indicates the maximum count of item which will be shown in dropdown portion.
        /// </summary>
        [Category("Behavior"), Description("Indicates the maximum count of item which will be shown in dropdown portion."), DefaultValue(8)]
        public int MaxDropDownItems
        {
            get { return PMaxDropDownItems; }
            set { PMaxDropDownItems = value; }
        }

        /// <summary>
        /// Indicates the dropdown size.
        /// </summary>
        [Category("DropDown Appearance"), Description("Indicates the dropdown size.")]
        public System.Drawing.Size DropDownSize
        {
            get { return PDropDownSize; }
            set { PDropDownSize = value; }
        }

        /// <summary>
        /// Designer serialization writes DropDownSize only when it is not Size.Empty. Example: a
        /// size of 200×150 is written, while Empty is not.
        /// </summary>
        public bool ShouldSerializeDropDownSize()
        {
            return (!(PDropDownSize.Equals(System.Drawing.Size.Empty)));
        }

        /// <summary>
        /// Restores the unset value, Size.Empty, through the public setter.
        /// </summary>
        public void ResetDropDownSize()
        {
            DropDownSize = System.Drawing.Size.Empty;
        }

        /// <summary>
        /// Indicates whether typing into the EditBox should cause an AutoComplete from items.
        /// </summary>
        [Category("Behavior"), Description("Indicates whether typing into the EditBox should cause an AutoComplete from items."), DefaultValue(true)]
        public bool AutoComplete
        {
            get { return PAutoComplete; }
            set { PAutoComplete = value; }
        }

        /// <summary>
        /// Indicates the type of shadow effect for DropDown window.
        /// </summary>
        [DefaultValue(DropDownShadowTypes.None), Category("DropDown Appearance"), Description("Indicates the type of shadow effect for DropDown window.")]
        public DropDownShadowTypes DropDownShadowType
        {
            get { return PDropDownShadowType; }
            set { PDropDownShadowType = value; }
        }

        /// <summary>
        /// Indicates the ButtonStyle of the ComboBox control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Appearance"), Description("Indicates the ButtonStyle of the ComboBox control.")]
        public LLRichDataGridViewComboButton ButtonStyle
        {
            get { return PButtonStyle; }
            // The Parent of the new button style is pointed at this column before the repaint, so
            // that the style is attached to its owning column.
            set { PButtonStyle = value; PButtonStyle.Parent = this; DoRefresh(); }
        }

        /// <summary>
        /// The button style is written to designer code only when it differs from its defaults.
        /// </summary>
        public bool ShouldSerializeButtonStyle()
        {
            return (!(PButtonStyle.IsDefault));
        }


        /// <summary>
        /// Indicates the Items in the ComboBox.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Data"), Description("Indicates the Items in the ComboBox.")]
        public LLListBoxItemCollection Items
        {
            // Read-only; the collection belongs to the list box. Content serialization fills this
            // existing collection instead of replacing it.
            get { return MyListBox.Items; }
        }

        /// <summary>
        /// Items are written to designer code only when there is at least one.
        /// </summary>
        public bool ShouldSerializeItems()
        {
            return (!(MyListBox.Items.Count == 0));
        }

        /// <summary>
        /// Resetting empties the list box's collection in place.
        /// </summary>
        public void ResetItems()
        {
            MyListBox.Items.Clear();
        }


        /// <summary>
        /// Indicates whether HotTrack rectangle should be drawn when mouse passes over the items.
        /// </summary>
        [Category("DropDown Appearance"), Description("Indicates whether HotTrack rectangle should be drawn when mouse passes over the items."), DefaultValue(true)]
        public bool DropDownHotTrackItem
        {
            get { return MyListBox.HotTrackItem; }
            set { MyListBox.HotTrackItem = value; }
        }

        /// <summary>
        /// Indicates the ImageList to be used to set item icons.
        /// </summary>
        [Category("Appearance"), Description("Indicates the ImageList to be used to set item icons."), DefaultValue(null)]
        public ImageList ImageList
        {
            get { return MyListBox.ImageList; }
            set { MyListBox.ImageList = value; }
        }

        /// <summary>
        /// Indicates the desired item size.
        /// </summary>
        [Category("DropDown Appearance"), Description("Indicates the desired item size.")]
        public System.Drawing.Size DropDownItemSize
        {
            // Stored on the list box. ShouldSerialize and Reset treat 40×16 as the baseline value.
            get { return MyListBox.ItemSize; }
            set { MyListBox.ItemSize = value; }
        }

        public bool ShouldSerializeDropDownItemSize()
        {
            // Example: an item size of 40×20 differs from 40×16, so it is written to designer
            // code.
            return (!(MyListBox.ItemSize.Equals(new System.Drawing.Size(40, 16))));
        }

        public void ResetDropDownItemSize()
        {
            DropDownItemSize = new System.Drawing.Size(40, 16);
        }


        /// <summary>
        /// Indicates if values in dropdown should be displayed in columns horizontally.
        /// </summary>
        [Category("Behavior"), Description("Indicates if values in dropdown should be displayed in columns horizontally."), DefaultValue(false)]
        public bool MultiColumn
        {
            get { return MyListBox.MultiColumn; }
            set { MyListBox.MultiColumn = value; }
        }

        /// <summary>
        /// Indicates whether the DropDown list is sorted.
        /// </summary>
        [Category("Behavior"), Description("Indicates whether the DropDown list is sorted."), DefaultValue(false)]
        public bool Sorted
        {
            get { return MyListBox.Sorted; }
            set { MyListBox.Sorted = value; }
        }

        /// <summary>
        /// Indicates the ForeColor of the DropDown item.
        /// </summary>
        [Category("DropDown Appearance"), Description("Indicates the ForeColor of the DropDown item.")]
        public System.Drawing.Color DropDownItemForeColor
        {
            get { return MyListBox.ItemForeColor; }
            set { MyListBox.ItemForeColor = value; }
        }

        public bool ShouldSerializeDropDownItemForeColor()
        {
            // The item fore color is written only when it differs from SystemColors.ControlText.
            return (!(MyListBox.ItemForeColor.Equals(System.Drawing.SystemColors.ControlText)));
        }

        public void ResetDropDownItemForeColor()
        {
            DropDownItemForeColor = System.Drawing.SystemColors.ControlText;
        }


        /// <summary>
        /// Indicates the ForeColor of the DropDown Item Description.
        /// </summary>
        [Category("DropDown Appearance"), Description("Indicates the ForeColor of the DropDown Item Description.")]
        public System.Drawing.Color DropDownDescriptionForeColor
        {
            get { return MyListBox.DescriptionForeColor; }
            set { MyListBox.DescriptionForeColor = value; }
        }

        public bool ShouldSerializeDropDownDescriptionForeColor()
        {
            // The description color is written only when it differs from SystemColors.ControlDark.
            return (!(MyListBox.DescriptionForeColor.Equals(System.Drawing.SystemColors.ControlDark)));
        }

        public void ResetDropDownDescriptionForeColor()
        {
            DropDownDescriptionForeColor = System.Drawing.SystemColors.ControlDark;
        }

        /// <summary>
        /// Indicates the SelectionStyle of the item.
        /// </summary>
        [Category("DropDown Appearance"), Description("Indicates the SelectionStyle of the item.")]
        public LLListBoxSelectionStyles DropDownItemSelectionStyle
        {
            get { return MyListBox.ItemSelectionStyle; }
            set { MyListBox.ItemSelectionStyle = value; }
        }

        public bool ShouldSerializeDropDownItemSelectionStyle()
        {
            // The selection style is written to designer code only when it differs from its
            // defaults.
            return (!(MyListBox.ItemSelectionStyle.IsDefault));
        }

        /// <summary>
        /// Indicates the list that this control will get it's items.
        /// </summary>
        [Category("Data"), Description("Indicates the list that this control will get it's items."), DefaultValue(null), RefreshProperties(RefreshProperties.Repaint), AttributeProvider(typeof(System.ComponentModel.IListSource))]
        public object DataSource
        {
            // Stored on the list box. The AttributeProvider lets the designer offer the same
            // data-source choices it gives to IListSource properties.
            get { return MyListBox.DataSource; }
            set { MyListBox.DataSource = value; }
        }

        /// <summary>
        /// Indicates the property to use as the value in the items in the control.
        /// </summary>
        [Category("Data"), Description("Indicates the property to use as the value in the items in the control."), DefaultValue(""), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(UITypeEditor)), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string ValueMember
        {
            // The DataMemberFieldEditor and DataMemberFieldConverter let the designer list the
            // field names of the current DataSource. The Key, ImageIndex, SignImageIndex,
            // Description and CheckState members below use the same editor.
            get { return MyListBox.ValueMember; }
            set { MyListBox.ValueMember = value; }
        }


        /// <summary>
        /// Indicates the property to use as the key in the items in the control.
        /// </summary>
        [Category("Data"), Description("Indicates the property to use as the key in the items in the control."), DefaultValue(""), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(UITypeEditor)), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string KeyMember
        {
            get { return MyListBox.KeyMember; }
            set { MyListBox.KeyMember = value; }
        }

        /// <summary>
        /// Indicates the property to use as the imageindex in the items in the control.
        /// </summary>
        [Category("Data"), Description("Indicates the property to use as the imageindex in the items in the control."), DefaultValue(""), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(UITypeEditor)), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string ImageIndexMember
        {
            get { return MyListBox.ImageIndexMember; }
            set { MyListBox.ImageIndexMember = value; }
        }


        /// <summary>
        /// Indicates the property to use as the signimageindex in the items in the control.
        /// </summary>
        [Category("Data"), Description("Indicates the property to use as the signimageindex in the items in the control."), DefaultValue(""), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(UITypeEditor)), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string SignImageIndexMember
        {
            get { return MyListBox.SignImageIndexMember; }
            set { MyListBox.SignImageIndexMember = value; }
        }

        /// <summary>
        /// Indicates the property to use as the description in the items in the control.
        /// </summary>
        [Category("Data"), Description("Indicates the property to use as the description in the items in the control."), DefaultValue(""), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(UITypeEditor)), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string DescriptionMember
        {
            get { return MyListBox.DescriptionMember; }
            set { MyListBox.DescriptionMember = value; }
        }


        /// <summary>
        /// Indicates the property to use as the checkstate in the items in the control.
        /// </summary>
        [Category("Data"), Description("Indicates the property to use as the checkstate in the items in the control."), DefaultValue(""), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(UITypeEditor)), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        public string CheckStateMember
        {
            get { return MyListBox.CheckStateMember; }
            set { MyListBox.CheckStateMember = value; }
        }

        /// <summary>
        /// Indicates the Font of the dropdown item's description.
        /// </summary>
        [Category("DropDown Appearance"), Description("Indicates the Font of the dropdown item's description.")]
        public System.Drawing.Font DropDownDescriptionFont
        {
            get { return MyListBox.DescriptionFont; }
            set { MyListBox.DescriptionFont = value; }
        }

        public bool ShouldSerializeDropDownDescriptionFont()
        {
            // A new Font is created on each call and compared with Font.Equals. Example: a 9-point
            // description font differs from the 8.25-point baseline, so it is written to designer
            // code.
            return (!(MyListBox.DescriptionFont.Equals(new System.Drawing.Font("Microsoft Sans Serif", 8.25f))));
        }

        public void ResetDropDownDescriptionFont()
        {
            // Assigns a freshly created baseline font through the public setter.
            DropDownDescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
        }

        /// <summary>
        /// Indicates the alignment of SignImage.
        /// </summary>
        [Category("DropDown Appearance"), Description("Indicates the alignment of SignImage."), DefaultValue(Draterio.Windows.Forms.v1.Common.VerticalAlignment.Top)]
        public Draterio.Windows.Forms.v1.Common.VerticalAlignment DropDownSignImageAlignment
        {
            get { return MyListBox.SignImageAlignment; }
            set { MyListBox.SignImageAlignment = value; }
        }

        /// <summary>
        /// Indicates the Style of the SignImage Background.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("DropDown Appearance"), Description("Indicates the Style of the SignImage Background.")]
        public PaintStyle DropDownSignImageBackgroundStyle
        {
            get { return MyListBox.SignImageBackgroundStyle; }
            set
            {
                MyListBox.SignImageBackgroundStyle = value;
                MyListBox.ItemSelectionStyle.Parent = this;
            }
        }

        public bool ShouldSerializeDropDownSignImageBackgroundStyle()
        {
            return (!(MyListBox.SignImageBackgroundStyle.IsDefault));
        }


        /// <summary>
        /// Indicates the ImageList to be used to pick sign images.
        /// </summary>
        [Category("DropDown Appearance"), Description("Indicates the ImageList to be used to pick sign images."), DefaultValue(null)]
        public ImageList DropDownSignImageList
        {
            get { return MyListBox.SignImageList; }
            set { MyListBox.SignImageList = value; }
        }


        /// <summary>
        /// Indicates whether Nodes should show SignImages.
        /// </summary>
        [Category("DropDown Appearance"), Description("Indicates whether Nodes should show SignImages."), DefaultValue(false)]
        public bool DropDownShowSignImages
        {
            get { return MyListBox.ShowSignImages; }
            set { MyListBox.ShowSignImages = value; }
        }


        /// <summary>
        /// Indicates whether Alternate items should be drawn with the background defined in AlternateItemBackgroundStyle.
        /// </summary>
        [Category("DropDown Appearance"), Description("Indicates whether Alternate items should be drawn with the background defined in AlternateItemBackgroundStyle."), DefaultValue(false)]
        public bool DropDownAlternateItems
        {
            get { return MyListBox.AlternateItems; }
            set { MyListBox.AlternateItems = value; }
        }


        /// <summary>
        /// Indicates the Style of the Alternate Item Background.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("DropDown Appearance"), Description("Indicates the Style of the Alternate Item Background.")]
        public PaintStyle DropDownAlternateItemBackgroundStyle
        {
            get { return MyListBox.AlternateItemBackgroundStyle; }
            // After assigning, the Parent of the style now held by the list box is pointed at this
            // column.
            set { MyListBox.AlternateItemBackgroundStyle = value; MyListBox.AlternateItemBackgroundStyle.Parent = this; }
        }

        public bool ShouldSerializeAlternateDropDownItemBackgroundStyle()
        {
            return (!(MyListBox.AlternateItemBackgroundStyle.IsDefault));
        }


        /// <summary>
        /// Indicates the Style of the  Item Background.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("DropDown Appearance"), Description("Indicates the Style of the  Item Background.")]
        public PaintStyle DropDownItemBackgroundStyle
        {
            get { return MyListBox.ItemBackgroundStyle; }
            set
            {
                MyListBox.ItemBackgroundStyle = value;
                // Parent is set on the style the list box now holds, so the value just assigned is
                // attached to this column.
                MyListBox.ItemBackgroundStyle.Parent = this;
            }
        }

        public bool ShouldSerializeDropDownItemBackgroundStyle()
        {
            return (!(MyListBox.ItemBackgroundStyle.IsDefault));
        }


        /// <summary>
        /// Indicates the Text of the DropDown Header part.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("DropDown Appearance"), Description("Indicates the Text of the DropDown Header part."), Localizable(true)]
        public string DropDownHeaderText
        {
            get
            {
                // The header text lives inside the header style's TextStyle. This property is
                // hidden from designer serialization and is marked localizable.
                return MyListBox.HeaderStyle.TextStyle.Text;
            }
            set
            {
                MyListBox.HeaderStyle.TextStyle.Text = value;
            }
        }

        /// <summary>
        /// Indicates the Text of the DropDown Footer part.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Localizable(true), Category("DropDown Appearance"), Description("Indicates the Text of the DropDown Footer part.")]
        public string DropDownFooterText
        {
            get
            {
                // The footer text is read and written through the footer style's TextStyle, in the
                // same way as the header text.
                return MyListBox.FooterStyle.TextStyle.Text;
            }
            set
            {
                MyListBox.FooterStyle.TextStyle.Text = value;
            }
        }

        #region Overrides

        /// <summary>
        /// When the column is attached to a grid, the hidden list box joins the grid's Controls,
        /// giving it a parent control. This happens before the base handler runs.
        /// </summary>
        protected override void OnDataGridViewChanged()
        {
            if (DataGridView != null)
                DataGridView.Controls.Add(MyListBox);
            base.OnDataGridViewChanged();
        }

        /// <summary>
        /// The copy receives its own list box and button settings. Its style objects are copies
        /// made through their Clone methods, and its items are copies too. Plain values, the
        /// DataSource, the image lists and the description font are passed to the copy's setters as
        /// the same objects this column holds.
        /// </summary>
        public override object Clone()
        {
            RichDataGridViewComboColumn newRichDataGridViewComboColumn = base.Clone() as RichDataGridViewComboColumn;
            // A base clone that copies the fields as they are (Mono's does) leaves the copy on this
            // column's list; it then gets a hidden list of its own, as the constructor gives.
            if (newRichDataGridViewComboColumn.MyListBox == MyListBox)
            {
                newRichDataGridViewComboColumn.MyListBox = new LLListBox();
                newRichDataGridViewComboColumn.MyListBox.Visible = false;
            }

            // From here on, settings are assigned through the copy's public setters. Setters that
            // call DoRefresh do nothing on the copy while it has no DataGridView.
            newRichDataGridViewComboColumn.ControlFirstCreation = PControlFirstCreation;
            newRichDataGridViewComboColumn.ButtonStyle = PButtonStyle;
            newRichDataGridViewComboColumn.AutoComplete = PAutoComplete;
            newRichDataGridViewComboColumn.CheckedDisplaySeparator = PCheckedDisplaySeparator;
            newRichDataGridViewComboColumn.CheckStateMember = CheckStateMember;
            newRichDataGridViewComboColumn.ComboDisplayType = PComboDisplayType;
            newRichDataGridViewComboColumn.ComboValueType = PComboValueType;
            newRichDataGridViewComboColumn.DataSource = DataSource;
            newRichDataGridViewComboColumn.DescriptionMember = DescriptionMember;
            // Style objects are cloned before assignment, so that later changes to the copy's
            // styles leave this column's styles unchanged.
            newRichDataGridViewComboColumn.DropDownAlternateItemBackgroundStyle = (PaintStyle)DropDownAlternateItemBackgroundStyle.Clone();
            newRichDataGridViewComboColumn.DropDownAlternateItems = DropDownAlternateItems;
            newRichDataGridViewComboColumn.DropDownContainerStyle = (ContainerStyle)DropDownContainerStyle.Clone();
            newRichDataGridViewComboColumn.DropDownDescriptionFont = DropDownDescriptionFont;
            newRichDataGridViewComboColumn.DropDownDescriptionForeColor = DropDownDescriptionForeColor;
            newRichDataGridViewComboColumn.DropDownFooterStyle = (HeaderStyle)DropDownFooterStyle.Clone();
            newRichDataGridViewComboColumn.DropDownFooterText = DropDownFooterText;
            newRichDataGridViewComboColumn.DropDownHeaderStyle = (HeaderStyle)DropDownHeaderStyle.Clone();
            newRichDataGridViewComboColumn.DropDownHeaderText = DropDownHeaderText;
            newRichDataGridViewComboColumn.DropDownHotTrackItem = DropDownHotTrackItem;
            newRichDataGridViewComboColumn.DropDownItemBackgroundStyle = (PaintStyle)DropDownItemBackgroundStyle.Clone();
            newRichDataGridViewComboColumn.DropDownItemForeColor = DropDownItemForeColor;
            newRichDataGridViewComboColumn.DropDownItemOffice2007Scheme = DropDownItemOffice2007Scheme;
            newRichDataGridViewComboColumn.DropDownItemSelectionStyle = (LLListBoxSelectionStyles)DropDownItemSelectionStyle.Clone();
            newRichDataGridViewComboColumn.DropDownItemSize = DropDownItemSize;
            newRichDataGridViewComboColumn.DropDownItemVisualStyle = DropDownItemVisualStyle;
            newRichDataGridViewComboColumn.DropDownShadowType = DropDownShadowType;
            newRichDataGridViewComboColumn.DropDownShowSignImages = DropDownShowSignImages;
            newRichDataGridViewComboColumn.DropDownSignImageAlignment = DropDownSignImageAlignment;
            newRichDataGridViewComboColumn.DropDownSignImageBackgroundStyle = (PaintStyle)DropDownSignImageBackgroundStyle.Clone();
            newRichDataGridViewComboColumn.DropDownSignImageList = DropDownSignImageList;
            newRichDataGridViewComboColumn.DropDownSize = DropDownSize;
            // The style is copied before the type. The setter checks (unless Initializing is true)
            // reject the Checked/DropDown pair, and EndInit removes it. A source column therefore
            // normally holds a valid pair, and neither setter throws.
            newRichDataGridViewComboColumn.DropDownStyle = DropDownStyle;
            newRichDataGridViewComboColumn.ImageIndexMember = ImageIndexMember;
            newRichDataGridViewComboColumn.ImageList = ImageList;
            newRichDataGridViewComboColumn.KeyMember = KeyMember;
            newRichDataGridViewComboColumn.MaxDropDownItems = MaxDropDownItems;
            newRichDataGridViewComboColumn.MultiColumn = MultiColumn;
            newRichDataGridViewComboColumn.SignImageIndexMember = SignImageIndexMember;
            newRichDataGridViewComboColumn.Sorted = Sorted;
            newRichDataGridViewComboColumn.ValueMember = ValueMember;
            // The ComboBoxType setter checks the copy's style, which was already set to the
            // source's style above.
            newRichDataGridViewComboColumn.ComboBoxType = ComboBoxType;
            newRichDataGridViewComboColumn.CheckOnClick = CheckOnClick;

            // Items are copied one by one into the new column's collection, and this column keeps
            // its own items.
            for (int i = 0; i < Items.Count; i++)
            {
                LLListBoxItem aux = Items[i];
                // Each item is cloned before it is added, so the copy's items are distinct objects
                // from this column's items.
                newRichDataGridViewComboColumn.Items.Add(aux.Clone());
            }

            // The copy is not attached to any grid yet. Its list box joins a grid's Controls only
            // when the copy itself is added to a grid.
            return newRichDataGridViewComboColumn;
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                // The template is stored by the base class; this override only restricts the
                // setter.
                return base.CellTemplate;
            }
            set
            {
                // Null is allowed. Any other value must be a RichDataGridViewComboCell or a
                // subclass of it. Example: assigning a plain DataGridViewTextBoxCell throws
                // InvalidCastException, and the template stays unchanged.
                if (value != null && !typeof(RichDataGridViewComboCell).IsAssignableFrom(value.GetType()))
                    throw new InvalidCastException("Must be a RichDataGridViewComboCell.");
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Managed resources are released only when disposing is true. The base class is always
        /// called, so its cleanup runs on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (MyListBox != null)
                {
                    // The list box may already be a child of the grid's Controls, but it is
                    // disposed here together with the column.
                    MyListBox.Dispose();
                }
                // The text style is created by the field initializer and owned by the column, so
                // it is disposed here.
                PTextStyle.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }



    #endregion

}
