/*
 * Holds per-state overrides of a control's background, border and text colours and lays them over
 * the normal styles when a part is drawn in that state. ELStateStyles owns one ELStateStyle for
 * each of hover, pressed, focus, disabled and selected, makes itself their Parent, and hands out
 * the right one through GetStateStyle. A property change in a state style calls DoRefresh, which
 * climbs the Parent chain to whatever owner set ELStateStyles.Parent. The ApplyTo methods read the
 * state's values without changing them and return a new style or the chosen colour, so drawing
 * code can call them on every paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// Appearance of one state (hover, pressed, focus, disabled, selected) as differences from the
    /// normal styles: a value left unset (Color.Empty, no paint type, no angle, an empty blend)
    /// keeps the normal style's value.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELStateStyle : IRefreshable, IDefault
    {
        /// <summary>
        /// Set by ELStateStyles when it creates this style; while it is null, changes are stored
        /// but no repaint is asked for.
        /// </summary>
        internal IRefreshable Parent;

        /// <summary>
        /// Nullable so that unset can differ from every paint type value; null keeps the normal
        /// paint type.
        /// </summary>
        private PaintTypes? PBackgroundPaintType;
        /// <summary>
        /// Colours use Color.Empty as unset; Color.Transparent is not empty and does override.
        /// </summary>
        private Color PBackgroundSolidColor = Color.Empty;
        private Color PBackgroundGradientStartColor = Color.Empty;
        private Color PBackgroundGradientEndColor = Color.Empty;
        /// <summary>
        /// Null keeps the normal angle, so an angle of 0 can still be set as an override.
        /// </summary>
        private float? PBackgroundGradientAngle;
        /// <summary>
        /// An empty collection keeps the normal blend; any item makes this blend replace the whole
        /// normal blend in ApplyTo.
        /// </summary>
        private GradientBlendCollection PBackgroundGradientBlend = new GradientBlendCollection();
        private Color PBorderSolidColor = Color.Empty;
        private Color PBorderGradientStartColor = Color.Empty;
        private Color PBorderGradientEndColor = Color.Empty;
        private Color PBorderBorderColor = Color.Empty;
        private Color PForeColor = Color.Empty;

        #region IRefreshable Members
        /// <summary>
        /// Forwards the repaint request up to Parent; each property setter calls this after storing
        /// its value.
        /// </summary>
        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        /// <summary>
        /// Same forwarding, with only the given rectangle to repaint.
        /// </summary>
        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRectangle);
        }
        #endregion

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // True only when every override is unset; ELStateStyles relies on it to leave
                // unchanged states out of the designer's code.
                return !PBackgroundPaintType.HasValue && PBackgroundSolidColor.IsEmpty && PBackgroundGradientStartColor.IsEmpty &&
                    PBackgroundGradientEndColor.IsEmpty && !PBackgroundGradientAngle.HasValue && PBackgroundGradientBlend.Count == 0 &&
                    PBorderSolidColor.IsEmpty && PBorderGradientStartColor.IsEmpty && PBorderGradientEndColor.IsEmpty &&
                    PBorderBorderColor.IsEmpty && PForeColor.IsEmpty;
            }
        }

        #region Properties
        /// <summary>
        /// DefaultValue(null) lets the designer treat null as unset and skip it; the colour
        /// properties instead use ShouldSerialize methods that write a colour only when it is not
        /// Color.Empty.
        /// </summary>
        [Description("Indicates the paint type of the background in this state."), DefaultValue(null)]
        public PaintTypes? BackgroundPaintType
        {
            get { return PBackgroundPaintType; }
            set { PBackgroundPaintType = value; DoRefresh(); }
        }

        [Description("Indicates the solid colour of the background in this state.")]
        public Color BackgroundSolidColor
        {
            get { return PBackgroundSolidColor; }
            set { PBackgroundSolidColor = value; DoRefresh(); }
        }
        /// <summary>
        /// The designer writes this colour only once it has been set.
        /// </summary>
        public bool ShouldSerializeBackgroundSolidColor() { return !PBackgroundSolidColor.IsEmpty; }

        [Description("Indicates the start colour of the background gradient in this state.")]
        public Color BackgroundGradientStartColor
        {
            get { return PBackgroundGradientStartColor; }
            set { PBackgroundGradientStartColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBackgroundGradientStartColor() { return !PBackgroundGradientStartColor.IsEmpty; }

        [Description("Indicates the end colour of the background gradient in this state.")]
        public Color BackgroundGradientEndColor
        {
            get { return PBackgroundGradientEndColor; }
            set { PBackgroundGradientEndColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBackgroundGradientEndColor() { return !PBackgroundGradientEndColor.IsEmpty; }

        [Description("Indicates the angle of the background gradient in this state."), DefaultValue(null)]
        public float? BackgroundGradientAngle
        {
            get { return PBackgroundGradientAngle; }
            set { PBackgroundGradientAngle = value; DoRefresh(); }
        }

        /// <summary>
        /// Get-only: the collection is created once and edited in place, and Content visibility
        /// makes the designer write its items rather than a new collection.
        /// </summary>
        [Description("Indicates the blend factors and positions of the background gradient in this state.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GradientBlendCollection BackgroundGradientBlend
        {
            get { return PBackgroundGradientBlend; }
        }
        /// <summary>
        /// Serialized only when it holds at least one blend item.
        /// </summary>
        public bool ShouldSerializeBackgroundGradientBlend() { return PBackgroundGradientBlend.Count > 0; }

        [Description("Indicates the solid colour of the border in this state.")]
        public Color BorderSolidColor
        {
            get { return PBorderSolidColor; }
            set { PBorderSolidColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBorderSolidColor() { return !PBorderSolidColor.IsEmpty; }

        [Description("Indicates the start colour of the border gradient in this state.")]
        public Color BorderGradientStartColor
        {
            get { return PBorderGradientStartColor; }
            set { PBorderGradientStartColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBorderGradientStartColor() { return !PBorderGradientStartColor.IsEmpty; }

        [Description("Indicates the end colour of the border gradient in this state.")]
        public Color BorderGradientEndColor
        {
            get { return PBorderGradientEndColor; }
            set { PBorderGradientEndColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBorderGradientEndColor() { return !PBorderGradientEndColor.IsEmpty; }

        /// <summary>
        /// Replaces the single border colour of the parts drawn with a BorderColor (buttons of a
        /// header, an entry box or a tab).
        /// </summary>
        [Description("Indicates the border colour in this state.")]
        public Color BorderBorderColor
        {
            get { return PBorderBorderColor; }
            set { PBorderBorderColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBorderBorderColor() { return !PBorderBorderColor.IsEmpty; }

        [Description("Indicates the text colour in this state.")]
        public Color ForeColor
        {
            get { return PForeColor; }
            set { PForeColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeForeColor() { return !PForeColor.IsEmpty; }
        #endregion

        #region Applying
        /// <summary>
        /// A copy of the normal background with this state's values laid over it. The normal
        /// style is left untouched.
        /// </summary>
        public PaintStyle ApplyTo(PaintStyle NormalStyle)
        {
            // Overrides are applied on a clone, so only set values differ; e.g. a normal style of
            // Solid red, with a state SolidColor of blue and no paint type, gives Solid blue.
            PaintStyle MyStyle = (PaintStyle)NormalStyle.Clone();
            if (PBackgroundPaintType.HasValue) MyStyle.PaintType = PBackgroundPaintType.Value;
            if (!PBackgroundSolidColor.IsEmpty) MyStyle.SolidColor = PBackgroundSolidColor;
            if (!PBackgroundGradientStartColor.IsEmpty) MyStyle.GradientStartColor = PBackgroundGradientStartColor;
            if (!PBackgroundGradientEndColor.IsEmpty) MyStyle.GradientEndColor = PBackgroundGradientEndColor;
            if (PBackgroundGradientAngle.HasValue) MyStyle.GradientAngle = PBackgroundGradientAngle.Value;
            // A state blend replaces the normal blend as a whole rather than merging positions;
            // each item is copied so the returned style shares no GradientBlend objects with this
            // state.
            if (PBackgroundGradientBlend.Count > 0)
            {
                MyStyle.GradientBlend.Clear();
                foreach (GradientBlend MyBlend in PBackgroundGradientBlend)
                {
                    GradientBlend MyCopy = new GradientBlend();
                    MyCopy.Factor = MyBlend.Factor;
                    MyCopy.Position = MyBlend.Position;
                    MyStyle.GradientBlend.Add(MyCopy);
                }
            }
            return MyStyle;
        }

        /// <summary>
        /// A copy of the normal border with this state's colours laid over it.
        /// </summary>
        public Common.BorderStyle ApplyTo(Common.BorderStyle NormalStyle)
        {
            // Only the three border colours can be overridden; everything else about the border
            // comes from the clone unchanged.
            Common.BorderStyle MyStyle = (Common.BorderStyle)NormalStyle.Clone();
            if (!PBorderSolidColor.IsEmpty) MyStyle.SolidColor = PBorderSolidColor;
            if (!PBorderGradientStartColor.IsEmpty) MyStyle.GradientStartColor = PBorderGradientStartColor;
            if (!PBorderGradientEndColor.IsEmpty) MyStyle.GradientEndColor = PBorderGradientEndColor;
            return MyStyle;
        }

        /// <summary>
        /// Used for parts drawn with a single border colour; returns NormalColor unless
        /// BorderBorderColor is set.
        /// </summary>
        public Color ApplyToBorderColor(Color NormalColor)
        {
            return PBorderBorderColor.IsEmpty ? NormalColor : PBorderBorderColor;
        }

        /// <summary>
        /// E.g. a disabled state with ForeColor Gray turns a Black normal text colour into Gray;
        /// unset keeps Black.
        /// </summary>
        public Color ApplyToForeColor(Color NormalColor)
        {
            return PForeColor.IsEmpty ? NormalColor : PForeColor;
        }
        #endregion
    }

    /// <summary>
    /// The state appearances of a control. Which states a control uses depends on the control:
    /// a button uses hover, pressed, focus and disabled; a grid header hover, pressed and selected.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class ELStateStyles : IRefreshable, IDefault
    {
        /// <summary>
        /// Set by the owning control or style; the state styles below always point at this object,
        /// so their changes reach the owner through here.
        /// </summary>
        internal IRefreshable Parent;

        /// <summary>
        /// Created once and never replaced, since the properties have no setters; this keeps the
        /// Parent links made in the constructor valid.
        /// </summary>
        private ELStateStyle PHoverStyle = new ELStateStyle();
        private ELStateStyle PPressedStyle = new ELStateStyle();
        private ELStateStyle PFocusStyle = new ELStateStyle();
        private ELStateStyle PDisabledStyle = new ELStateStyle();
        private ELStateStyle PSelectedStyle = new ELStateStyle();

        /// <summary>
        /// Links every state style to this object, so a property change in any state repaints the
        /// owner through DoRefresh.
        /// </summary>
        public ELStateStyles()
        {
            PHoverStyle.Parent = this;
            PPressedStyle.Parent = this;
            PFocusStyle.Parent = this;
            PDisabledStyle.Parent = this;
            PSelectedStyle.Parent = this;
        }

        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRectangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            // True when no state overrides anything; then the designer writes none of the five
            // states.
            get { return PHoverStyle.IsDefault && PPressedStyle.IsDefault && PFocusStyle.IsDefault && PDisabledStyle.IsDefault && PSelectedStyle.IsDefault; }
        }

        [Description("Indicates the appearance while the mouse is over the part.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELStateStyle HoverStyle { get { return PHoverStyle; } }
        /// <summary>
        /// The designer writes this state as content only when it has at least one override.
        /// </summary>
        public bool ShouldSerializeHoverStyle() { return !PHoverStyle.IsDefault; }

        [Description("Indicates the appearance while the part is pressed.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELStateStyle PressedStyle { get { return PPressedStyle; } }
        public bool ShouldSerializePressedStyle() { return !PPressedStyle.IsDefault; }

        [Description("Indicates the appearance while the part has the focus.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELStateStyle FocusStyle { get { return PFocusStyle; } }
        public bool ShouldSerializeFocusStyle() { return !PFocusStyle.IsDefault; }

        [Description("Indicates the appearance while the part is disabled.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELStateStyle DisabledStyle { get { return PDisabledStyle; } }
        public bool ShouldSerializeDisabledStyle() { return !PDisabledStyle.IsDefault; }

        [Description("Indicates the appearance while the part is selected.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ELStateStyle SelectedStyle { get { return PSelectedStyle; } }
        public bool ShouldSerializeSelectedStyle() { return !PSelectedStyle.IsDefault; }

        /// <summary>
        /// The style of a state, or null for a state that has none (Normal).
        /// </summary>
        public ELStateStyle GetStateStyle(ControlStates State)
        {
            // Each state maps to its own style object. Normal, and any value not listed, gives
            // null, so callers must check for null and draw with the normal styles.
            switch (State)
            {
                case ControlStates.Hover: return PHoverStyle;
                case ControlStates.Pressed: return PPressedStyle;
                case ControlStates.Focus: return PFocusStyle;
                case ControlStates.Disabled: return PDisabledStyle;
                case ControlStates.Selected: return PSelectedStyle;
            }
            return null;
        }
    }
}
