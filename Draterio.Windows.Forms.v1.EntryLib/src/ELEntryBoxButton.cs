/*
 * Defines a button component drawn inside an entry box's edit area, a collection that binds these
 * buttons to an owner, a style object that exposes that collection, and the event data for a
 * button press. ELEntryBoxButtonStyle passes its owner to the collection, and the collection sets
 * each added button's Parent to that owner. Property setters on a button call DoRefresh, which
 * forwards to Parent, so a change repaints the owning box. Paint reads the internal MyBounds and
 * MyState fields. Besides reading MyState, the button only writes it when Enabled is turned off.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// A button inside the edit box of an ELEntryBox (or the drop-down button of an ELComboBox).
    /// ButtonType decides what a press does; every press also raises the box's ButtonClick.
    /// </summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    [TypeConverter(typeof(StyleConverter))]
    public class ELEntryBoxButton : Component, IRefreshable, IDefault, IStyleManager
    {
        /// <summary>
        /// Set by ELEntryBoxButtonCollection when the button is inserted and cleared when it is
        /// removed; while null, both DoRefresh overloads do nothing.
        /// </summary>
        internal IRefreshable Parent;
        /// <summary>Where the owner drew the button last; empty while hidden.</summary>
        internal Rectangle MyBounds = Rectangle.Empty;
        /// <summary>
        /// Paint draws Disabled in place of this value whenever Enabled is false, and setting
        /// Enabled to false resets it to Normal.
        /// </summary>
        internal ControlStates MyState = ControlStates.Normal;
        /// <summary>True while the upper half of a spin button is under the mouse.</summary>
        internal bool MyUpperHalf;

        private PaintStyle PBackgroundStyle = new PaintStyle();
        private ForegroundImageStyle PForegroundImageStyle = new ForegroundImageStyle();
        private TextStyle PTextStyle = new TextStyle();
        private ELStateStyles PStateStyles = new ELStateStyles();
        /// <summary>
        /// DarkGray is also the value tested by IsDefault and ShouldSerializeBorderColor, so a new
        /// default must be changed in all three places.
        /// </summary>
        private Color PBorderColor = Color.DarkGray;
        private SmoothingModes PBorderSmoothingMode = SmoothingModes.Default;
        private EntryBoxButtonTypes PButtonType = EntryBoxButtonTypes.Normal;
        private Cursor PCursor = Cursors.Default;
        private LeftRightAlignment PDropDownAlignment = LeftRightAlignment.Right;
        private Control PDropDownControl;
        private DropDownShadowTypes PDropDownShadowType = DropDownShadowTypes.None;
        private bool PEnabled = true;
        private string PName = "";
        private EditorButtonVisualStyles PVisualStyle = EditorButtonVisualStyles.Default;
        private Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        private KStyleManager PStyleManager;

        public ELEntryBoxButton()
        {
            // Each sub-style gets this button as its Parent, the same link the collection gives
            // the button to its owner.
            PBackgroundStyle.Parent = this;
            PForegroundImageStyle.Parent = this;
            PTextStyle.Parent = this;
            PStateStyles.Parent = this;
        }

        protected override void Dispose(bool disposing)
        {
            // Removes this button from the style manager's registrations before the component is
            // torn down; the manager is only touched when disposing is true.
            if (disposing && PStyleManager != null) PStyleManager.ExcludeClass(this);
            base.Dispose(disposing);
        }

        public void DoRefresh()
        {
            // Forwards the request upward rather than painting, because the button has no window
            // of its own and is drawn by its owner.
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRectangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // Only the four sub-styles, border colour, button type, drop-down control and
                // visual style count here; smoothing mode, cursor, alignment, shadow, enabled,
                // name, scheme and style manager are ignored.
                return PBackgroundStyle.IsDefault && PForegroundImageStyle.IsDefault && PTextStyle.IsDefault && PStateStyles.IsDefault
                    && PBorderColor == Color.DarkGray && PButtonType == EntryBoxButtonTypes.Normal && PDropDownControl == null
                    && PVisualStyle == EditorButtonVisualStyles.Default;
            }
        }

        #region Properties
        [Category("Appearance"), Description("Indicates the background of the button."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle { get { return PBackgroundStyle; } }
        /// <summary>
        /// Follows the designer's ShouldSerialize naming pattern, so the content is written only
        /// when the style differs from its default.
        /// </summary>
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the image of the button."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ForegroundImageStyle ForegroundImageStyle { get { return PForegroundImageStyle; } }
        public bool ShouldSerializeForegroundImageStyle() { return !PForegroundImageStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the text of the button."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle TextStyle { get { return PTextStyle; } }
        public bool ShouldSerializeTextStyle() { return !PTextStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the look of the button while hovered or pressed."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELStateStyles StateStyles { get { return PStateStyles; } }
        public bool ShouldSerializeStateStyles() { return !PStateStyles.IsDefault; }

        [Category("Appearance"), Description("Indicates the border colour of the button.")]
        public Color BorderColor
        {
            get { return PBorderColor; }
            // Appearance setters call DoRefresh, but DropDownAlignment, DropDownControl,
            // DropDownShadowType, Cursor and Name only store the value and repaint nothing.
            set { PBorderColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBorderColor() { return PBorderColor != Color.DarkGray; }

        [Category("Appearance"), Description("Indicates whether the border is anti-aliased."), DefaultValue(SmoothingModes.Default)]
        public SmoothingModes BorderSmoothingMode
        {
            get { return PBorderSmoothingMode; }
            set { PBorderSmoothingMode = value; DoRefresh(); }
        }

        [Category("Behavior"), Description("Indicates what a press of the button does."), DefaultValue(EntryBoxButtonTypes.Normal)]
        public EntryBoxButtonTypes ButtonType
        {
            get { return PButtonType; }
            set { PButtonType = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the cursor shown over the button.")]
        public Cursor Cursor
        {
            get { return PCursor; }
            // A null cursor is stored as Cursors.Default, so the getter never returns null and
            // ShouldSerializeCursor stays false.
            set { PCursor = value ?? Cursors.Default; }
        }
        public bool ShouldSerializeCursor() { return PCursor != Cursors.Default; }

        [Category("Behavior"), Description("Indicates which edge of the entry box the drop-down lines up with."), DefaultValue(LeftRightAlignment.Right)]
        public LeftRightAlignment DropDownAlignment
        {
            get { return PDropDownAlignment; }
            set { PDropDownAlignment = value; }
        }

        [Category("Behavior"), Description("Indicates the control shown under the entry box when the button is pressed."), DefaultValue(null)]
        public Control DropDownControl
        {
            get { return PDropDownControl; }
            set { PDropDownControl = value; }
        }

        [Category("Appearance"), Description("Indicates the shadow of the drop-down window."), DefaultValue(DropDownShadowTypes.None)]
        public DropDownShadowTypes DropDownShadowType
        {
            get { return PDropDownShadowType; }
            set { PDropDownShadowType = value; }
        }

        [Category("Behavior"), Description("Indicates whether the button can be pressed."), DefaultValue(true)]
        public bool Enabled
        {
            get { return PEnabled; }
            // Resetting MyState on disable keeps a stale hovered or pressed look from coming back
            // once the button is enabled again.
            set { PEnabled = value; if (!value) MyState = ControlStates.Normal; DoRefresh(); }
        }

        [Browsable(false)]
        public string Name
        {
            get { return PName; }
            // A null name is stored as an empty string, so the getter never returns null.
            set { PName = value ?? ""; }
        }

        [Category("Appearance"), Description("Indicates how the button is drawn."), DefaultValue(EditorButtonVisualStyles.Default)]
        public EditorButtonVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the Office 2007 scheme of an Office2007 button."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the KStyleManager who manages the style of this button."), DefaultValue(null)]
        public KStyleManager StyleManager
        {
            get { return PStyleManager; }
            set
            {
                // The old manager is released before the new one registers, so the button is held
                // by at most one manager; assigning null only releases, and assigning the same
                // manager releases and then registers it again.
                if (PStyleManager != null) PStyleManager.ExcludeClass(this);
                PStyleManager = value;
                if (PStyleManager != null) PStyleManager.IncludeClass(this);
            }
        }
        #endregion

        /// <summary>
        /// Whether the button opens a drop-down when pressed.
        /// </summary>
        internal bool OpensDropDown
        {
            // Only DropDown and Calendar count; DDBtn draws the same arrow as DropDown but is not
            // in this test.
            get { return PButtonType == EntryBoxButtonTypes.DropDown || PButtonType == EntryBoxButtonTypes.Calendar; }
        }

        internal bool IsSpin
        {
            // These two types are drawn split into halves, with a divider line and an arrow in
            // each half.
            get { return PButtonType == EntryBoxButtonTypes.Spin || PButtonType == EntryBoxButtonTypes.DateTimePicker; }
        }

        #region Painting
        /// <summary>
        /// Draws the button in MyBounds in its state: Office2007 takes the scheme's colours, Normal
        /// a classic raised button; the other looks use BackgroundStyle with the state's changes.
        /// Then the image, or the glyph of its type, and the text.
        /// </summary>
        internal void Paint(Graphics MyGraphics, bool Flashing, PaintStyle FlashStyle)
        {
            Rectangle MyRect = MyBounds;
            // A hidden button has empty bounds, so nothing is drawn, and the smoothing mode is
            // left untouched because the method returns before changing it.
            if (MyRect.Width <= 0 || MyRect.Height <= 0) return;
            ControlStates MyDrawState = PEnabled ? MyState : ControlStates.Disabled;
            ELStateStyle MyStateStyle = PStateStyles.GetStateStyle(MyDrawState);
            // The frame is one pixel smaller because DrawRectangle covers width plus one pixels;
            // bounds of 20 by 16 give a 19 by 15 frame whose outline stays inside the button.
            Rectangle MyFrame = new Rectangle(MyRect.X, MyRect.Y, MyRect.Width - 1, MyRect.Height - 1);
            // The caller's smoothing mode is saved and restored after the border, so glyphs, image
            // and text are drawn with the caller's setting.
            SmoothingMode MyOldMode = MyGraphics.SmoothingMode;
            if (PBorderSmoothingMode == SmoothingModes.AntiAlias) MyGraphics.SmoothingMode = SmoothingMode.AntiAlias;

            using (GraphicsPath MyPath = new GraphicsPath())
            {
                MyPath.AddRectangle(MyRect);
                // Flashing overrides every visual style and uses the caller's FlashStyle for the
                // background.
                if (Flashing)
                    FlashStyle.PaintPath(MyGraphics, MyPath, MyRect, false);
                else if (PVisualStyle == EditorButtonVisualStyles.Office2007)
                {
                    // The Office 2007 scheme is asked for Normal in place of Disabled; only the
                    // glyph colour then shows the disabled state.
                    ControlStates MySchemeState = MyDrawState == ControlStates.Disabled ? ControlStates.Normal : MyDrawState;
                    PBackgroundStyle.PaintOffice2007BackgroundPath(MyGraphics, MyRect, MyPath, POffice2007Scheme, Office2007BackgroundItem.Button, MySchemeState, false);
                }
                else if (PVisualStyle == EditorButtonVisualStyles.Normal)
                {
                    // Pressed maps to Pushed, Disabled to Inactive, and every other state, hovered
                    // included, to Normal.
                    ControlPaint.DrawButton(MyGraphics, MyRect, MyDrawState == ControlStates.Pressed ? ButtonState.Pushed
                        : MyDrawState == ControlStates.Disabled ? ButtonState.Inactive : ButtonState.Normal);
                }
                else
                {
                    // The state style yields a combined copy of BackgroundStyle; that copy is
                    // disposed after painting, while BackgroundStyle itself is kept.
                    PaintStyle MyBackground = MyStateStyle != null ? MyStateStyle.ApplyTo(PBackgroundStyle) : PBackgroundStyle;
                    MyBackground.PaintPath(MyGraphics, MyPath, MyRect, false);
                    if (MyBackground != PBackgroundStyle) MyBackground.Dispose();
                }
            }
            // The Normal look already has the border drawn by ControlPaint, so neither the frame
            // nor the spin divider is added here.
            if (PVisualStyle != EditorButtonVisualStyles.Normal)
            {
                Color MyBorder = MyStateStyle != null ? MyStateStyle.ApplyToBorderColor(PBorderColor) : PBorderColor;
                using (Pen MyPen = new Pen(MyBorder))
                {
                    MyGraphics.DrawRectangle(MyPen, MyFrame);
                    if (IsSpin)
                    {
                        // The divider sits at the integer middle; a top of 10 and a height of 17
                        // put it at 10 + 8 = 18.
                        int MyMiddle = MyRect.Top + MyRect.Height / 2;
                        MyGraphics.DrawLine(MyPen, MyRect.Left, MyMiddle, MyRect.Right - 1, MyMiddle);
                    }
                }
            }
            MyGraphics.SmoothingMode = MyOldMode;

            Color MyGlyphColor = PEnabled ? SystemColors.ControlText : SystemColors.GrayText;
            // An image takes the place of the type glyph; the image is drawn one pixel in from
            // each edge, and any text is then drawn over either one.
            if (PForegroundImageStyle.Image != null)
                PForegroundImageStyle.Paint(MyGraphics, Rectangle.Inflate(MyRect, -1, -1), RightToLeft.No);
            else
                PaintGlyph(MyGraphics, MyRect, MyGlyphColor);
            if (!String.IsNullOrEmpty(PTextStyle.Text))
                PTextStyle.Paint(MyGraphics, MyRect, RightToLeft.No);
        }

        private void PaintGlyph(Graphics MyGraphics, Rectangle MyRect, Color MyColor)
        {
            // Glyphs are drawn three pixels in from each edge of the button; types with no case
            // below, such as Normal, draw no glyph.
            Rectangle MyInner = Rectangle.Inflate(MyRect, -3, -3);
            switch (PButtonType)
            {
                case EntryBoxButtonTypes.DropDown:
                case EntryBoxButtonTypes.DDBtn:
                    ELLayout.DrawArrow(MyGraphics, MyInner, false, MyColor);
                    break;
                case EntryBoxButtonTypes.Spin:
                case EntryBoxButtonTypes.DateTimePicker:
                    // With a height of 18 the half is 9, so the up arrow fills Top + 1 to Top + 9
                    // and the down arrow Top + 10 to Top + 18, leaving a pixel near the divider.
                    int MyHalf = MyRect.Height / 2;
                    ELLayout.DrawArrow(MyGraphics, new Rectangle(MyInner.X, MyRect.Top + 1, MyInner.Width, MyHalf - 1), true, MyColor);
                    ELLayout.DrawArrow(MyGraphics, new Rectangle(MyInner.X, MyRect.Top + MyHalf + 1, MyInner.Width, MyHalf - 1), false, MyColor);
                    break;
                case EntryBoxButtonTypes.Calendar:
                    using (Pen MyPen = new Pen(MyColor))
                    {
                        // The page is one more pixel in, with a header line two pixels below its
                        // top and a short two-pixel dash every three pixels across the body.
                        Rectangle MyPage = Rectangle.Inflate(MyInner, -1, -1);
                        MyGraphics.DrawRectangle(MyPen, MyPage);
                        MyGraphics.DrawLine(MyPen, MyPage.Left, MyPage.Top + 2, MyPage.Right, MyPage.Top + 2);
                        for (int x = MyPage.Left + 2; x < MyPage.Right - 1; x += 3)
                            for (int y = MyPage.Top + 4; y < MyPage.Bottom - 1; y += 3)
                                MyGraphics.DrawLine(MyPen, x, y, x + 1, y);
                    }
                    break;
                case EntryBoxButtonTypes.Clear:
                    using (Pen MyPen = new Pen(MyColor, 2))
                    {
                        // The inset shrinks the inner rectangle toward an eight-pixel square; an
                        // inner width of 14 is inset by 3 on each side to 8, while an odd width of
                        // 15 gives 9, and widths below 8 are not inset.
                        Rectangle MyCross = Rectangle.Inflate(MyInner, -Math.Max(0, (MyInner.Width - 8) / 2), -Math.Max(0, (MyInner.Height - 8) / 2));
                        MyGraphics.DrawLine(MyPen, MyCross.Left, MyCross.Top, MyCross.Right, MyCross.Bottom);
                        MyGraphics.DrawLine(MyPen, MyCross.Left, MyCross.Bottom, MyCross.Right, MyCross.Top);
                    }
                    break;
            }
        }
        #endregion
    }

    /// <summary>
    /// The buttons of an entry box, shown from the far edge of its edit box inwards in the order
    /// they were added. Adding or removing one lays the box out again.
    /// </summary>
    public class ELEntryBoxButtonCollection : Collection<ELEntryBoxButton>
    {
        /// <summary>
        /// Set by ELEntryBoxButtonStyle; while null, items added get a null Parent and no refresh
        /// is requested.
        /// </summary>
        internal IRefreshable Owner;

        protected override void InsertItem(int index, ELEntryBoxButton item)
        {
            // The base insert runs first, so Add, Insert and AddRange all pass through here, and
            // each inserted button is tied to Owner with one refresh per insert.
            base.InsertItem(index, item);
            item.Parent = Owner;
            if (Owner != null) Owner.DoRefresh();
        }

        protected override void SetItem(int index, ELEntryBoxButton item)
        {
            // The replacing button is tied to Owner; the button it replaces keeps whatever Parent
            // it had.
            base.SetItem(index, item);
            item.Parent = Owner;
            if (Owner != null) Owner.DoRefresh();
        }

        protected override void RemoveItem(int index)
        {
            // The Parent is cleared while this[index] still names the button being removed.
            this[index].Parent = null;
            base.RemoveItem(index);
            if (Owner != null) Owner.DoRefresh();
        }

        protected override void ClearItems()
        {
            // All parents are cleared before the base call empties the list, and only one refresh
            // follows however many buttons there were.
            foreach (ELEntryBoxButton MyButton in this) MyButton.Parent = null;
            base.ClearItems();
            if (Owner != null) Owner.DoRefresh();
        }

        public void AddRange(ELEntryBoxButton[] Buttons)
        {
            // Each Add passes through InsertItem, so adding n buttons requests n refreshes of the
            // owner.
            foreach (ELEntryBoxButton MyButton in Buttons) Add(MyButton);
        }
    }

    /// <summary>
    /// Holds the buttons of an ELEntryBox.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELEntryBoxButtonStyle : IDefault
    {
        private ELEntryBoxButtonCollection PButtons = new ELEntryBoxButtonCollection();

        internal ELEntryBoxButtonStyle(IRefreshable Owner)
        {
            // The owner given here becomes the Owner of the collection and, through it, the Parent
            // of every button added.
            PButtons.Owner = Owner;
        }

        [Browsable(false)]
        public bool IsDefault
        {
            // Default means no buttons; the buttons' own styles are not consulted.
            get { return PButtons.Count == 0; }
        }

        [Description("Indicates the buttons shown in the edit box."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELEntryBoxButtonCollection Buttons
        {
            get { return PButtons; }
        }
    }

    /// <summary>
    /// Data of the ButtonClick event: the button that was pressed.
    /// </summary>
    public class ELEntryBoxButtonClickEventArgs : EventArgs
    {
        private ELEntryBoxButton PButton;

        public ELEntryBoxButtonClickEventArgs(ELEntryBoxButton Button)
        {
            // The button is stored as given, and the Button property hands back that same
            // instance.
            PButton = Button;
        }

        public ELEntryBoxButton Button
        {
            get { return PButton; }
        }
    }
}
