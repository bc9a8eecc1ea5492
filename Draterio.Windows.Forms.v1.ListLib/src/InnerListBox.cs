/*
 * Keeps an owner-drawn ListBox whose base item list mirrors an LLListBoxItemCollection. The
 * internal OnItem methods take an index in PItems and apply the same change to base.Items, so the
 * two lists stay aligned. Because of that, the base's indices (selection, IndexFromPoint, measure
 * and draw events) are used directly to index PItems. Data binding rebuilds every item from a data
 * source by reading named members of each row, and it rebuilds again after each member change and
 * each ListChanged of an IBindingList. PDrawMode decides who measures and draws, while the base
 * always stays owner-drawn; setters that change item size call MeasureAllItems and the others only
 * repaint.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The owner-drawn list inside LLListBox. The base ListBox keeps scrolling, selection and
    /// keyboard handling; this class keeps the LLListBoxItems in step with it and draws them
    /// with their icons, sign images, check boxes, descriptions and selection styles.
    /// </summary>
    [ToolboxItem(false)]
    public class InnerListBox : ListBox, IRefreshable
    {
        /// <summary>
        /// Side of the check box square in pixels, used both for drawing and hit-testing it and as
        /// the minimum item height of a checked list.
        /// </summary>
        private const int CheckSize = 13;

        #region Events
        /// <summary>
        /// Raised from OnItemCheckStateChanged after each check state change, even when the item is
        /// not found in PItems.
        /// </summary>
        public event EventHandler CheckedItemsChanged;
        /// <summary>
        /// Hides the base event; raised by this class's DataSource setter only when a different
        /// reference is assigned.
        /// </summary>
        public new event EventHandler DataSourceChanged;
        public new event EventHandler ValueMemberChanged;
        public event EventHandler DescriptionMemberChanged;
        public event EventHandler KeyMemberChanged;
        public event EventHandler CheckStateMemberChanged;
        public event EventHandler ImageIndexMemberChanged;
        #endregion

        #region Fields
        /// <summary>
        /// Item order here must match base.Items, since base indices are used to index this
        /// collection.
        /// </summary>
        protected LLListBoxItemCollection PItems;
        protected LLListBoxSelectionStyles PItemSelectionStyle = new LLListBoxSelectionStyles();
        protected PaintStyle PSignImageBackgroundStyle = new PaintStyle();
        protected PaintStyle PAlternateItemBackgroundStyle = new PaintStyle();
        protected PaintStyle PItemBackgroundStyle = new PaintStyle();
        /// <summary>
        /// Second-line font; its height is added to the item height whenever the item has a
        /// description.
        /// </summary>
        protected Font PDescriptionFont = new Font("Microsoft Sans Serif", 8.25F);
        /// <summary>
        /// Height is the floor for measured and fixed item heights; Width is a floor for the column
        /// width in multi-column mode.
        /// </summary>
        protected Size PMinItemSize = new Size(40, 16);
        protected Color PItemForeColor = SystemColors.ControlText;
        protected Color PDescriptionForeColor = SystemColors.ControlDark;
        protected bool PHotTrackItem = true;
        protected ImageList PImageList;
        protected bool PEnableThemes = true;
        protected bool PAllowIndeterminateCheck;
        protected bool PCheckOnClick;
        /// <summary>
        /// Kept apart from base.DrawMode, which stays owner-drawn so the ListBox always raises
        /// measure and draw events; this value only decides whether this class or the handlers
        /// serve them.
        /// </summary>
        protected DrawMode PDrawMode = DrawMode.Normal;
        protected ListBoxTypes PListBoxType = ListBoxTypes.Standard;
        /// <summary>
        /// Kept apart from base.Sorted; sorting is done once by the Sorted setter.
        /// </summary>
        protected bool PSorted;
        protected object PDataSource;
        /// <summary>
        /// An empty member name means unbound: Read returns null for it. Setters turn null into
        /// empty.
        /// </summary>
        protected string PValueMember = "";
        protected string PDescriptionMember = "";
        protected string PKeyMember = "";
        protected string PCheckStateMember = "";
        protected string PImageIndexMember = "";
        protected string PSignImageIndexMember = "";
        protected Office2003Schemes POffice2003Scheme = Office2003Schemes.Blue;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2003;
        protected Common.VerticalAlignment PSignImageAlignment = Common.VerticalAlignment.Top;
        protected ImageList PSignImageList;
        protected bool PShowSignImages;
        protected bool PAlternateItems;
        /// <summary>
        /// Index of the item under the mouse, or -1 for none.
        /// </summary>
        private int MyHotIndex = -1;
        /// <summary>
        /// The list resolved from the data source, kept so its ListChanged handler can be removed
        /// on a new source or on disposal.
        /// </summary>
        private IBindingList MyBindingList;
        #endregion

        public InnerListBox()
        {
            PItems = new LLListBoxItemCollection(this);
            PItemSelectionStyle.Parent = this;
            PSignImageBackgroundStyle.Parent = this;
            PAlternateItemBackgroundStyle.Parent = this;
            PItemBackgroundStyle.Parent = this;
            // Without this the ListBox would shrink its height to whole items, which does not suit
            // items of differing heights.
            IntegralHeight = false;
            // Set on the base, since the new DrawMode property only stores PDrawMode; variable
            // owner-draw makes the base ask OnMeasureItem for each item's height.
            base.DrawMode = DrawMode.OwnerDrawVariable;
        }

        #region IRefreshable
        public void DoRefresh()
        {
            Invalidate();
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            Invalidate(RefreshRactangle);
        }
        #endregion

        #region Items
        public new LLListBoxItemCollection Items
        {
            get { return PItems; }
        }

        /// <summary>
        /// Null clears the selection; otherwise the item's position in PItems becomes the selected
        /// index.
        /// </summary>
        public new LLListBoxItem SelectedItem
        {
            get { return base.SelectedItem as LLListBoxItem; }
            set { SelectedIndex = value == null ? -1 : PItems.IndexOf(value); }
        }

        /// <summary>
        /// A fresh collection is built on each read, in the base's selection order, so changing it
        /// does not change the selection.
        /// </summary>
        public new LLListBoxItemCollection SelectedItems
        {
            get
            {
                LLListBoxItemCollection Result = new LLListBoxItemCollection();
                foreach (object Item in base.SelectedItems) Result.Add((LLListBoxItem)Item);
                return Result;
            }
        }

        public LLListBoxItemCollection CheckedItems
        {
            get { return ItemsIn(CheckState.Checked); }
        }

        public LLListBoxItemCollection IndeterminateCheckedItems
        {
            get { return ItemsIn(CheckState.Indeterminate); }
        }

        /// <summary>
        /// Scans all items on each call and collects those in the given state, in list order.
        /// </summary>
        private LLListBoxItemCollection ItemsIn(CheckState State)
        {
            LLListBoxItemCollection Result = new LLListBoxItemCollection();
            foreach (LLListBoxItem Item in PItems)
                if (Item.CheckState == State) Result.Add(Item);
            return Result;
        }

        public new object SelectedValue
        {
            get { return SelectedItem == null ? null : SelectedItem.Value; }
            // No matching value gives -1, which clears the selection.
            set { SelectedIndex = Find(value, false); }
        }

        public object SelectedKey
        {
            get { return SelectedItem == null ? null : SelectedItem.Key; }
            set { SelectedIndex = Find(value, true); }
        }

        /// <summary>
        /// Linear search returning the first match. object.Equals also matches null to null; for
        /// example, with keys 1, 2, 2, Find(2, true) gives 1.
        /// </summary>
        private int Find(object Value, bool ByKey)
        {
            for (int i = 0; i < PItems.Count; i++)
                if (object.Equals(ByKey ? PItems[i].Key : PItems[i].Value, Value)) return i;
            return -1;
        }

        internal void OnItemInserted(int Index, LLListBoxItem Item)
        {
            // Inserting the same object at the same index keeps base indices equal to PItems
            // indices.
            base.Items.Insert(Index, Item);
        }

        internal void OnItemRemoved(int Index)
        {
            // A removed hot item must not stay hot.
            if (Index == MyHotIndex) MyHotIndex = -1;
            base.Items.RemoveAt(Index);
        }

        internal void OnItemsCleared()
        {
            MyHotIndex = -1;
            base.Items.Clear();
        }

        /// <summary>
        /// Remeasure writes the item back into its own slot, which makes the ListBox take it again
        /// and ask for its height; otherwise only its area is repainted.
        /// </summary>
        internal void OnItemChanged(LLListBoxItem Item, bool Remeasure)
        {
            int Index = PItems.IndexOf(Item);
            if (Index < 0) return;
            if (Remeasure) base.Items[Index] = Item;
            else Invalidate(GetItemRectangle(Index));
        }

        internal void OnItemCheckStateChanged(LLListBoxItem Item)
        {
            int Index = PItems.IndexOf(Item);
            // GetItemRectangle throws for an index outside the base list, so both bounds are
            // checked.
            if (Index >= 0 && Index < base.Items.Count) Invalidate(GetItemRectangle(Index));
            if (CheckedItemsChanged != null) CheckedItemsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Measures every item again, keeping the selection.
        /// </summary>
        public void MeasureAllItems()
        {
            // Selection and items are copied first, because clearing base.Items drops both.
            int[] Selected = new int[SelectedIndices.Count];
            SelectedIndices.CopyTo(Selected, 0);
            object[] All = new object[base.Items.Count];
            base.Items.CopyTo(All, 0);
            // Clearing and re-adding everything makes the ListBox measure each item again;
            // BeginUpdate and EndUpdate keep it from repainting in between.
            BeginUpdate();
            base.Items.Clear();
            base.Items.AddRange(All);
            foreach (int Index in Selected)
                if (SelectionMode != SelectionMode.None) SetSelected(Index, true);
            EndUpdate();
        }

        /// <summary>
        /// Out-of-range indices are ignored. For example, with 20-pixel items, a 100-pixel client
        /// area, TopIndex 0 and index 7: the bottoms go 160, 140, 120, 100, so TopIndex ends at 3
        /// and items 3 to 7 show.
        /// </summary>
        public void EnsureVisible(int index)
        {
            if (index < 0 || index >= base.Items.Count) return;
            if (index < TopIndex)
            {
                TopIndex = index;
                return;
            }
            int Top = TopIndex;
            while (Top < index && GetItemRectangle(index).Bottom > ClientSize.Height)
            {
                TopIndex = ++Top;
                // The ListBox may refuse to scroll further at the end of the list; stop then, or
                // the loop would not end.
                if (TopIndex != Top) break;
            }
        }

        /// <summary>
        /// Moves the check state of an item one step: unchecked, checked, then indeterminate when
        /// allowed, and back.
        /// </summary>
        internal void ToggleCheck(LLListBoxItem Item)
        {
            switch (Item.CheckState)
            {
                case CheckState.Unchecked:
                    Item.CheckState = CheckState.Checked;
                    break;
                case CheckState.Checked:
                    Item.CheckState = PAllowIndeterminateCheck ? CheckState.Indeterminate : CheckState.Unchecked;
                    break;
                default:
                    // Reached from Indeterminate.
                    Item.CheckState = CheckState.Unchecked;
                    break;
            }
        }
        #endregion

        #region Data binding
        public new object DataSource
        {
            get { return PDataSource; }
            set
            {
                // Assigning the same reference does nothing and does not rebuild.
                if (PDataSource == value) return;
                // The old list is unhooked first, so its changes no longer rebuild this control.
                if (MyBindingList != null) MyBindingList.ListChanged -= MyBindingList_ListChanged;
                PDataSource = value;
                // GetList resolves sources such as an IListSource or BindingSource to their list;
                // only an IBindingList gives change notifications.
                MyBindingList = ListBindingHelper.GetList(value) as IBindingList;
                if (MyBindingList != null) MyBindingList.ListChanged += MyBindingList_ListChanged;
                FillFromDataSource();
                if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty);
            }
        }

        public new string ValueMember
        {
            get { return PValueMember; }
            // Each member setter rebuilds the items at once, so a name that is not a property of
            // the rows throws here.
            set { PValueMember = value ?? ""; MemberChanged(ValueMemberChanged); }
        }

        public string DescriptionMember
        {
            get { return PDescriptionMember; }
            set { PDescriptionMember = value ?? ""; MemberChanged(DescriptionMemberChanged); }
        }

        public string KeyMember
        {
            get { return PKeyMember; }
            set { PKeyMember = value ?? ""; MemberChanged(KeyMemberChanged); }
        }

        public string CheckStateMember
        {
            get { return PCheckStateMember; }
            set { PCheckStateMember = value ?? ""; MemberChanged(CheckStateMemberChanged); }
        }

        public string ImageIndexMember
        {
            get { return PImageIndexMember; }
            set { PImageIndexMember = value ?? ""; MemberChanged(ImageIndexMemberChanged); }
        }

        public string SignImageIndexMember
        {
            get { return PSignImageIndexMember; }
            // Rebuilds like the other members but raises no event.
            set { PSignImageIndexMember = value ?? ""; FillFromDataSource(); }
        }

        private void MemberChanged(EventHandler Handler)
        {
            FillFromDataSource();
            if (Handler != null) Handler(this, EventArgs.Empty);
        }

        private void MyBindingList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Any kind of change rebuilds the whole item list, not just the changed row.
            FillFromDataSource();
        }

        /// <summary>
        /// Builds the items from the rows of the data source, reading each member by name.
        /// </summary>
        private void FillFromDataSource()
        {
            // With no source, or a source that is not a list, the current items stay as they are.
            if (PDataSource == null) return;
            IList List = ListBindingHelper.GetList(PDataSource) as IList;
            if (List == null) return;
            // Row properties come from the list, so members are found by name.
            PropertyDescriptorCollection Properties = ListBindingHelper.GetListItemProperties(List);
            BeginUpdate();
            PItems.Clear();
            foreach (object Row in List)
            {
                LLListBoxItem Item = new LLListBoxItem();
                object Value = Read(Properties, PValueMember, Row);
                // With no ValueMember the whole row becomes the value.
                Item.Value = PValueMember.Length == 0 ? Row : Value;
                Item.Key = Read(Properties, PKeyMember, Row);
                // Convert.ToString gives an empty string for null or DBNull, so an unbound
                // description is empty.
                Item.Description = Convert.ToString(Read(Properties, PDescriptionMember, Row));
                Item.ImageIndex = ToIndex(Read(Properties, PImageIndexMember, Row));
                Item.SignImageIndex = ToIndex(Read(Properties, PSignImageIndexMember, Row));
                object State = Read(Properties, PCheckStateMember, Row);
                // A bool sets Checked and a CheckState is used as is. Any other non-null value is
                // converted to an integer and cast, so 0, 1 and 2 give Unchecked, Checked and
                // Indeterminate; null and DBNull leave the new item's default.
                if (State is bool) Item.Checked = (bool)State;
                else if (State is CheckState) Item.CheckState = (CheckState)State;
                else if (State != null && !(State is DBNull)) Item.CheckState = (CheckState)Convert.ToInt32(State);
                PItems.Add(Item);
            }
            EndUpdate();
        }

        /// <summary>
        /// Property names match without regard to case; a missing member throws ArgumentException.
        /// </summary>
        private static object Read(PropertyDescriptorCollection Properties, string Member, object Row)
        {
            if (Member.Length == 0) return null;
            PropertyDescriptor Property = Properties.Find(Member, true);
            if (Property == null) throw new ArgumentException("Cannot bind to the member '" + Member + "'.");
            return Property.GetValue(Row);
        }

        /// <summary>
        /// Null and DBNull mean no image (-1); other values are converted, so "3" gives 3.
        /// </summary>
        private static int ToIndex(object Value)
        {
            return Value == null || Value is DBNull ? -1 : Convert.ToInt32(Value);
        }
        #endregion

        #region Appearance
        public LLListBoxSelectionStyles ItemSelectionStyle
        {
            get { return PItemSelectionStyle; }
            set { PItemSelectionStyle = value; Invalidate(); }
        }

        public PaintStyle SignImageBackgroundStyle
        {
            get { return PSignImageBackgroundStyle; }
            set { PSignImageBackgroundStyle = value; Invalidate(); }
        }

        public PaintStyle AlternateItemBackgroundStyle
        {
            get { return PAlternateItemBackgroundStyle; }
            set { PAlternateItemBackgroundStyle = value; Invalidate(); }
        }

        public PaintStyle ItemBackgroundStyle
        {
            get { return PItemBackgroundStyle; }
            set { PItemBackgroundStyle = value; Invalidate(); }
        }

        public Font DescriptionFont
        {
            get { return PDescriptionFont; }
            // Remeasures because the description line adds to item height.
            set { PDescriptionFont = value; MeasureAllItems(); }
        }

        public Size MinItemSize
        {
            get { return PMinItemSize; }
            set { PMinItemSize = value; MeasureAllItems(); }
        }

        public Color ItemForeColor
        {
            get { return PItemForeColor; }
            set { PItemForeColor = value; Invalidate(); }
        }

        public Color DescriptionForeColor
        {
            get { return PDescriptionForeColor; }
            set { PDescriptionForeColor = value; Invalidate(); }
        }

        public bool HotTrackItem
        {
            get { return PHotTrackItem; }
            set { PHotTrackItem = value; Invalidate(); }
        }

        public ImageList ImageList
        {
            get { return PImageList; }
            set { PImageList = value; MeasureAllItems(); }
        }

        public bool EnableThemes
        {
            get { return PEnableThemes; }
            set { PEnableThemes = value; Invalidate(); }
        }

        public Office2003Schemes Office2003Scheme
        {
            get { return POffice2003Scheme; }
            set { POffice2003Scheme = value; Invalidate(); }
        }

        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; Invalidate(); }
        }

        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; Invalidate(); }
        }

        public Common.VerticalAlignment SignImageAlignment
        {
            get { return PSignImageAlignment; }
            set { PSignImageAlignment = value; Invalidate(); }
        }

        public ImageList SignImageList
        {
            get { return PSignImageList; }
            set { PSignImageList = value; MeasureAllItems(); }
        }

        public bool ShowSignImages
        {
            get { return PShowSignImages; }
            set { PShowSignImages = value; MeasureAllItems(); }
        }

        public bool AlternateItems
        {
            get { return PAlternateItems; }
            set { PAlternateItems = value; Invalidate(); }
        }
        #endregion

        #region Behavior
        public bool AllowIndeterminateCheck
        {
            get { return PAllowIndeterminateCheck; }
            set { PAllowIndeterminateCheck = value; }
        }

        public bool CheckOnClick
        {
            get { return PCheckOnClick; }
            set { PCheckOnClick = value; }
        }

        /// <summary>
        /// Normal draws the items here; the owner-draw modes hand drawing (and measuring, for
        /// OwnerDrawVariable) to the DrawItem and MeasureItem handlers.
        /// </summary>
        public new DrawMode DrawMode
        {
            get { return PDrawMode; }
            // Remeasures because the mode selects which measuring route OnMeasureItem takes.
            set { PDrawMode = value; MeasureAllItems(); }
        }

        public ListBoxTypes ListBoxType
        {
            get { return PListBoxType; }
            set { PListBoxType = value; MeasureAllItems(); }
        }

        /// <summary>
        /// Windows Forms does not allow variable-height owner-draw together with MultiColumn, so
        /// the draw mode is changed before turning multi-column on and after turning it off.
        /// </summary>
        public new bool MultiColumn
        {
            get { return base.MultiColumn; }
            set
            {
                // A multi-column list needs items of one height.
                if (value)
                {
                    base.DrawMode = DrawMode.OwnerDrawFixed;
                    // ItemHeight accepts only 1 to 255. For example, a 13-pixel font and a minimum
                    // of 16 give max(16, 17) = 17.
                    ItemHeight = Math.Max(1, Math.Min(255, FixedItemHeight()));
                    ColumnWidth = Math.Max(PMinItemSize.Width, 120);
                    base.MultiColumn = true;
                }
                else
                {
                    base.MultiColumn = false;
                    base.DrawMode = DrawMode.OwnerDrawVariable;
                }
            }
        }

        public new bool Sorted
        {
            get { return PSorted; }
            set
            {
                PSorted = value;
                // Sorting happens only when turning it on with two or more items; items added
                // later are not placed in order here.
                if (!value || PItems.Count < 2) return;
                LLListBoxItem[] All = new LLListBoxItem[PItems.Count];
                for (int i = 0; i < All.Length; i++) All[i] = PItems[i];
                // Items are ordered by their text in the current culture.
                Array.Sort(All, delegate(LLListBoxItem A, LLListBoxItem B) { return string.Compare(A.ToString(), B.ToString(), StringComparison.CurrentCulture); });
                BeginUpdate();
                PItems.Clear();
                foreach (LLListBoxItem Item in All) PItems.Add(Item);
                EndUpdate();
            }
        }
        #endregion

        #region Mouse and keyboard
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The base runs first, so the selection is updated before the check is toggled.
            base.OnMouseDown(e);
            int Index = IndexFromPoint(e.Location);
            if (PListBoxType != ListBoxTypes.Checked || e.Button != MouseButtons.Left || Index < 0 || Index >= PItems.Count) return;
            // With CheckOnClick any left click on an item toggles it; otherwise only a click
            // inside the check square does, using the same rectangle that is drawn.
            if (PCheckOnClick || GetCheckRectangle(GetItemRectangle(Index)).Contains(e.Location))
                ToggleCheck(PItems[Index]);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Space toggles the selected item of a checked list; Handled stops further handling of
            // the key.
            if (e.KeyChar == ' ' && PListBoxType == ListBoxTypes.Checked && SelectedItem != null)
            {
                ToggleCheck(SelectedItem);
                e.Handled = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!PHotTrackItem) return;
            int Index = IndexFromPoint(e.Location);
            // The rectangle test keeps a point outside every item from making an item hot.
            if (Index >= 0 && !GetItemRectangle(Index).Contains(e.Location)) Index = -1;
            SetHotIndex(Index);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetHotIndex(-1);
        }

        /// <summary>
        /// Only the old and new hot items are repainted. The old index is range-checked because
        /// that item may be gone.
        /// </summary>
        private void SetHotIndex(int Index)
        {
            if (Index == MyHotIndex) return;
            if (MyHotIndex >= 0 && MyHotIndex < base.Items.Count) Invalidate(GetItemRectangle(MyHotIndex));
            MyHotIndex = Index;
            if (Index >= 0) Invalidate(GetItemRectangle(Index));
        }
        #endregion

        #region Measuring and drawing
        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            // In OwnerDrawVariable mode the MeasureItem handlers set the height. OwnerDrawFixed
            // uses one height for all items, and Normal measures each item.
            if (PDrawMode == DrawMode.OwnerDrawVariable)
            {
                base.OnMeasureItem(e);
                return;
            }
            // An index outside PItems measures as an item with no description.
            LLListBoxItem Item = e.Index >= 0 && e.Index < PItems.Count ? PItems[e.Index] : null;
            e.ItemHeight = PDrawMode == DrawMode.OwnerDrawFixed ? FixedItemHeight() : MeasureItemHeight(Item);
        }

        private int FixedItemHeight()
        {
            // Text height plus 4 pixels of padding, at least the minimum height.
            return Math.Max(PMinItemSize.Height, Font.Height + 4);
        }

        /// <summary>
        /// A text line plus a description line, raised to the image, sign image and check box
        /// heights, plus 4 pixels, limited to MinItemSize.Height..255. For example, a 13-pixel font
        /// with a 13-pixel description and 32-pixel images gives 26, then 32, then 36.
        /// </summary>
        private int MeasureItemHeight(LLListBoxItem Item)
        {
            int Height = Font.Height;
            if (Item != null && Item.Description.Length > 0) Height += PDescriptionFont.Height;
            if (PImageList != null) Height = Math.Max(Height, PImageList.ImageSize.Height);
            if (PShowSignImages && PSignImageList != null) Height = Math.Max(Height, PSignImageList.ImageSize.Height);
            if (PListBoxType == ListBoxTypes.Checked) Height = Math.Max(Height, CheckSize);
            return Math.Min(255, Math.Max(PMinItemSize.Height, Height + 4));
        }

        private int SignAreaWidth
        {
            // Image width plus 2 pixels each side, or 0 when sign images are off or there is no
            // list.
            get { return PShowSignImages && PSignImageList != null ? PSignImageList.ImageSize.Width + 4 : 0; }
        }

        private Rectangle GetCheckRectangle(Rectangle Bounds)
        {
            // Placed 2 pixels right of the sign strip and centred vertically: for bounds at Y 40
            // with height 36 the box starts at 40 + 23 / 2 = 51.
            return new Rectangle(Bounds.X + SignAreaWidth + 2, Bounds.Y + (Bounds.Height - CheckSize) / 2, CheckSize, CheckSize);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // The owner-draw modes leave drawing to the DrawItem handlers.
            if (PDrawMode != DrawMode.Normal)
            {
                base.OnDrawItem(e);
                return;
            }
            // An index of -1 can come, for example, when the list is empty; only the background is
            // drawn.
            if (e.Index < 0 || e.Index >= PItems.Count)
            {
                e.DrawBackground();
                return;
            }
            LLListBoxItem Item = PItems[e.Index];
            Graphics G = e.Graphics;
            Rectangle Bounds = e.Bounds;
            // Back color first, then the alternate style on odd rows or the item style unless it
            // is default.
            using (SolidBrush Back = new SolidBrush(BackColor)) G.FillRectangle(Back, Bounds);
            if (PAlternateItems && e.Index % 2 == 1) PAlternateItemBackgroundStyle.Paint(G, Bounds);
            else if (!PItemBackgroundStyle.IsDefault) PItemBackgroundStyle.Paint(G, Bounds);

            // The sign images stand in a strip of their own on the left.
            int Left = Bounds.X;
            // The strip background is painted even when the item has no valid sign image.
            if (SignAreaWidth > 0)
            {
                Rectangle Sign = new Rectangle(Left, Bounds.Y, SignAreaWidth, Bounds.Height);
                PSignImageBackgroundStyle.Paint(G, Sign);
                if (Item.SignImageIndex >= 0 && Item.SignImageIndex < PSignImageList.Images.Count)
                {
                    Size ImageSize = PSignImageList.ImageSize;
                    int Y = Bounds.Y + 2;
                    // Top keeps the 2-pixel offset, Bottom puts the image 2 pixels above the
                    // bottom, and any other alignment centres it.
                    if (PSignImageAlignment == Common.VerticalAlignment.Bottom) Y = Bounds.Bottom - ImageSize.Height - 2;
                    else if (PSignImageAlignment != Common.VerticalAlignment.Top) Y = Bounds.Y + (Bounds.Height - ImageSize.Height) / 2;
                    G.DrawImage(PSignImageList.Images[Item.SignImageIndex], Left + 2, Y, ImageSize.Width, ImageSize.Height);
                }
                Left += SignAreaWidth;
            }

            // The selection highlight and focus rectangle cover the item but not the sign strip.
            Rectangle ItemRectangle = new Rectangle(Left, Bounds.Y, Bounds.Right - Left, Bounds.Height);
            bool Selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            LLListBoxSelectionStyle State = null;
            // Selection wins over hot tracking.
            if (Selected) State = PItemSelectionStyle.SelectedStyle;
            else if (PHotTrackItem && e.Index == MyHotIndex) State = PItemSelectionStyle.HotTrackStyle;
            if (State != null) PaintSelection(G, ItemRectangle, State, Selected);

            if (PListBoxType == ListBoxTypes.Checked)
            {
                Rectangle Check = GetCheckRectangle(Bounds);
                LLCellPainter.DrawCheckBox(G, Check, Item.CheckState, PEnableThemes);
                Left = Check.Right + 2;
            }

            if (PImageList != null)
            {
                if (Item.ImageIndex >= 0 && Item.ImageIndex < PImageList.Images.Count)
                {
                    Size ImageSize = PImageList.ImageSize;
                    G.DrawImage(PImageList.Images[Item.ImageIndex], Left + 2, Bounds.Y + (Bounds.Height - ImageSize.Height) / 2, ImageSize.Width, ImageSize.Height);
                }
                // Left moves past the image column even when the item has no valid image, so text
                // lines up across items.
                Left += PImageList.ImageSize.Width + 4;
            }

            // A selected or hot item takes its style's text color; the description always uses
            // DescriptionForeColor.
            Color TextColor = State != null ? State.ForeColor : PItemForeColor;
            Rectangle TextRectangle = new Rectangle(Left + 2, Bounds.Y, Math.Max(0, Bounds.Right - Left - 4), Bounds.Height);
            TextFormatFlags Flags = TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
            if (Item.Description.Length > 0)
            {
                // The two lines are centred as one block: a 36-pixel item with two 13-pixel lines
                // starts them 5 pixels down.
                int Top = Bounds.Y + (Bounds.Height - Font.Height - PDescriptionFont.Height) / 2;
                TextRenderer.DrawText(G, Item.ToString(), Font, new Rectangle(TextRectangle.X, Top, TextRectangle.Width, Font.Height), TextColor, Flags);
                TextRenderer.DrawText(G, Item.Description, PDescriptionFont, new Rectangle(TextRectangle.X, Top + Font.Height, TextRectangle.Width, PDescriptionFont.Height), PDescriptionForeColor, Flags);
            }
            else
            {
                TextRenderer.DrawText(G, Item.ToString(), Font, TextRectangle, TextColor, Flags | TextFormatFlags.VerticalCenter);
            }
            // No focus rectangle is drawn in single-selection mode.
            if ((e.State & DrawItemState.Focus) == DrawItemState.Focus && SelectionMode != SelectionMode.One)
                ControlPaint.DrawFocusRectangle(G, ItemRectangle);
        }

        /// <summary>
        /// Paints a hot-tracked or selected item: with the Office painters for those visual
        /// styles, else with the selection style's background and border.
        /// </summary>
        private void PaintSelection(Graphics G, Rectangle Bounds, LLListBoxSelectionStyle State, bool Selected)
        {
            // The highlight is inset 1 pixel on each side; a selected item paints as pressed and a
            // hot one as hover.
            Rectangle Area = new Rectangle(Bounds.X + 1, Bounds.Y + 1, Bounds.Width - 2, Bounds.Height - 2);
            ControlStates ControlState = Selected ? ControlStates.Pressed : ControlStates.Hover;
            if (PVisualStyle == ControlVisualStyles.Office2007)
            {
                State.BackgroundStyle.PaintOffice2007Background(G, Area, POffice2007Scheme, Office2007BackgroundItem.Button, ControlState);
                return;
            }
            if (PVisualStyle == ControlVisualStyles.Office2003)
            {
                State.BackgroundStyle.PaintOffice2003(G, Area, POffice2003Scheme, ControlState);
                return;
            }
            // Other styles fill the border's path with the background, dispose the path, then draw
            // the border.
            using (GraphicsPath Path = State.BorderStyle.GetGraphicsPath(Area))
            {
                State.BackgroundStyle.PaintPath(G, Path, Area, false);
            }
            State.BorderStyle.Paint(G, Area);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unhooking keeps later list changes from rebuilding a disposed control.
                if (MyBindingList != null) MyBindingList.ListChanged -= MyBindingList_ListChanged;
                PSignImageBackgroundStyle.Dispose();
                PAlternateItemBackgroundStyle.Dispose();
                PItemBackgroundStyle.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
