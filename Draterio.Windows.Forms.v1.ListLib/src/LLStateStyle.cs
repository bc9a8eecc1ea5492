/*
 * Describes how an element's colours change in one state and the containers that group such states
 * for headers and timeline items. LLStateStyle stores up to four colours, with Color.Empty meaning
 * "leave as is". Its Update methods write only the colours that are set onto a PaintStyle,
 * BorderStyle or TextStyle they are given. Each container makes itself Parent of its state styles,
 * so a colour change calls DoRefresh along the chain up to the owning control. The header
 * containers start with non-empty hover and pressed colours and check for defaults by comparing
 * against a fresh instance; the timeline container starts empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The colours an element takes in one state (hover, pressed, selected). Color.Empty leaves
    /// the element's own colour; the Update methods lay the set colours over a copy of a style.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class LLStateStyle : IRefreshable, IDefault, ICloneable
    {
        /// <summary>
        /// Receives refresh requests; while it is null, setters only store the colour.
        /// </summary>
        internal IRefreshable Parent;
        protected Color PBackgroundGradientStartColor = Color.Empty;
        protected Color PBackgroundGradientEndColor = Color.Empty;
        protected Color PBorderColor = Color.Empty;
        protected Color PForeColor = Color.Empty;

        /// <summary>
        /// All four colours stay Empty, so this style changes nothing when applied and IsDefault is
        /// true.
        /// </summary>
        public LLStateStyle() { }

        /// <summary>
        /// Stores the colours without refreshing; Parent is still null at this point anyway.
        /// </summary>
        public LLStateStyle(Color BackgroundGradientStartColor, Color BackgroundGradientEndColor, Color BorderColor, Color ForeColor)
        {
            PBackgroundGradientStartColor = BackgroundGradientStartColor;
            PBackgroundGradientEndColor = BackgroundGradientEndColor;
            PBorderColor = BorderColor;
            PForeColor = ForeColor;
        }

        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRactangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get { return PBackgroundGradientStartColor.IsEmpty && PBackgroundGradientEndColor.IsEmpty && PBorderColor.IsEmpty && PForeColor.IsEmpty; }
        }

        public object Clone()
        {
            // Copies the four colours only; the clone has no Parent until a container assigns one.
            return new LLStateStyle(PBackgroundGradientStartColor, PBackgroundGradientEndColor, PBorderColor, PForeColor);
        }

        [Category("Appearance"), Description("Indicates the start colour of the background gradient in this state.")]
        public Color BackgroundGradientStartColor
        {
            get { return PBackgroundGradientStartColor; }
            set { PBackgroundGradientStartColor = value; DoRefresh(); }
        }
        /// <summary>
        /// Each ShouldSerialize method writes its colour only when it is set (not Empty).
        /// </summary>
        public bool ShouldSerializeBackgroundGradientStartColor() { return !PBackgroundGradientStartColor.IsEmpty; }

        [Category("Appearance"), Description("Indicates the end colour of the background gradient in this state.")]
        public Color BackgroundGradientEndColor
        {
            get { return PBackgroundGradientEndColor; }
            set { PBackgroundGradientEndColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBackgroundGradientEndColor() { return !PBackgroundGradientEndColor.IsEmpty; }

        [Category("Appearance"), Description("Indicates the border colour in this state.")]
        public Color BorderColor
        {
            get { return PBorderColor; }
            set { PBorderColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBorderColor() { return !PBorderColor.IsEmpty; }

        [Category("Appearance"), Description("Indicates the text colour in this state.")]
        public Color ForeColor
        {
            get { return PForeColor; }
            set { PForeColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeForeColor() { return !PForeColor.IsEmpty; }

        public void UpdatePaintStyle(PaintStyle Style)
        {
            // These methods change the style object they are passed. A colour that is Empty leaves
            // the matching field of that style untouched.
            if (!PBackgroundGradientStartColor.IsEmpty) Style.GradientStartColor = PBackgroundGradientStartColor;
            if (!PBackgroundGradientEndColor.IsEmpty)
            {
                // The end colour also becomes SolidColor, so a solid fill shows the end colour in
                // this state; the start colour never reaches SolidColor.
                Style.GradientEndColor = PBackgroundGradientEndColor;
                Style.SolidColor = PBackgroundGradientEndColor;
            }
        }

        public void UpdateBorderStyle(BorderStyle Style)
        {
            // Only the border's SolidColor takes the state colour.
            if (!PBorderColor.IsEmpty) Style.SolidColor = PBorderColor;
        }

        public void UpdateTextStyle(TextStyle Style)
        {
            // Only the text colour is overridden; font and other text settings stay as they are.
            if (!PForeColor.IsEmpty) Style.ForeColor = PForeColor;
        }
    }

    /// <summary>
    /// The hover and pressed states of the LLRichDataGridView column headers.
    /// </summary>
    [Serializable, TypeConverter(typeof(LLRichDataGridViewHeaderStateStylesConverter))]
    public class LLRichDataGridViewHeaderStateStyles : IRefreshable, IDefault, ICloneable
    {
        /// <summary>
        /// Receives refresh requests coming from either state style.
        /// </summary>
        internal IRefreshable Parent;
        /// <summary>
        /// Border and text colours are Empty, so hovered and pressed headers keep their normal
        /// border and text colour and only the background changes.
        /// </summary>
        protected LLStateStyle PHoverStyle = new LLStateStyle(Color.FromArgb(255, 244, 204), Color.FromArgb(255, 214, 120), Color.Empty, Color.Empty);
        protected LLStateStyle PPressedStyle = new LLStateStyle(Color.FromArgb(255, 200, 120), Color.FromArgb(255, 160, 60), Color.Empty, Color.Empty);

        public LLRichDataGridViewHeaderStateStyles()
        {
            // Both defaults report to this container so their edits reach the owner.
            PHoverStyle.Parent = this;
            PPressedStyle.Parent = this;
        }

        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRactangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            // Not based on LLStateStyle.IsDefault, because the defaults here are not empty; a
            // style counts as default when it matches a new instance's colours.
            get { return !ShouldSerializeHoverStyle() && !ShouldSerializePressedStyle(); }
        }

        private static bool Same(LLStateStyle A, LLStateStyle B)
        {
            // Compares with Color equality, which also compares whether a colour is named, so a
            // named colour and an ARGB colour with the same value count as different.
            return A.BackgroundGradientStartColor == B.BackgroundGradientStartColor && A.BackgroundGradientEndColor == B.BackgroundGradientEndColor && A.BorderColor == B.BorderColor && A.ForeColor == B.ForeColor;
        }

        public object Clone()
        {
            // Creating through GetType means cloning an LLListViewHeaderStateStyles gives that
            // subclass back; the type needs a public parameterless constructor.
            LLRichDataGridViewHeaderStateStyles Result = (LLRichDataGridViewHeaderStateStyles)Activator.CreateInstance(GetType());
            // Setting through the properties re-parents the cloned styles to Result; their
            // DoRefresh goes nowhere while Result has no Parent.
            Result.HoverStyle = (LLStateStyle)PHoverStyle.Clone();
            Result.PressedStyle = (LLStateStyle)PPressedStyle.Clone();
            return Result;
        }

        [Description("Indicates the Style applied while the mouse is over a header."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLStateStyle HoverStyle
        {
            get { return PHoverStyle; }
            set { PHoverStyle = value; PHoverStyle.Parent = this; DoRefresh(); }
        }
        /// <summary>
        /// Builds a new container each call to read the initial colours, so the field initialisers
        /// stay the only place the defaults are defined.
        /// </summary>
        public bool ShouldSerializeHoverStyle() { return !Same(PHoverStyle, new LLRichDataGridViewHeaderStateStyles().PHoverStyle); }

        [Description("Indicates the Style applied while a header is pressed."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLStateStyle PressedStyle
        {
            get { return PPressedStyle; }
            set { PPressedStyle = value; PPressedStyle.Parent = this; DoRefresh(); }
        }
        /// <summary>
        /// Same rule as the hover style, checked against the initial pressed colours.
        /// </summary>
        public bool ShouldSerializePressedStyle() { return !Same(PPressedStyle, new LLRichDataGridViewHeaderStateStyles().PPressedStyle); }
    }

    /// <summary>
    /// The hover and pressed states of list view column headers.
    /// </summary>
    [Serializable, TypeConverter(typeof(LLListViewHeaderStateStylesConverter))]
    public class LLListViewHeaderStateStyles : LLRichDataGridViewHeaderStateStyles
    {
    }

    /// <summary>
    /// The states of an LLTimeLineList item.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class LLTimeLineListItemStateStyles : IRefreshable, IDefault, ICloneable
    {
        internal IRefreshable Parent;
        /// <summary>
        /// Starts with all colours Empty, so a selected item keeps its normal colours until some
        /// are set.
        /// </summary>
        protected LLStateStyle PSelectedStyle = new LLStateStyle();

        public LLTimeLineListItemStateStyles()
        {
            PSelectedStyle.Parent = this;
        }

        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRactangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get { return PSelectedStyle.IsDefault; }
        }

        public object Clone()
        {
            // Always produces this exact type; the clone starts with no Parent.
            LLTimeLineListItemStateStyles Result = new LLTimeLineListItemStateStyles();
            Result.SelectedStyle = (LLStateStyle)PSelectedStyle.Clone();
            return Result;
        }

        [Description("Indicates the Style applied to selected items."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLStateStyle SelectedStyle
        {
            get { return PSelectedStyle; }
            // Re-parents the new style so its later edits reach this container's owner.
            set { PSelectedStyle = value; PSelectedStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeSelectedStyle() { return !PSelectedStyle.IsDefault; }
    }
}
