/*
 * Holds the designable appearance settings of a dock container header and of one header state.
 * DLDockContainerHeaderStateStyle stores optional overrides, where Color.Empty, an empty blend
 * list, -1 and 0 mean not set. Its UpdatePaintStyle and UpdateTextStyle copy only the set values
 * onto a base PaintStyle or TextStyle. DLDockContainerHeaderStyle owns the background, flash,
 * text, button and state style objects and makes itself their Parent, so every setter's DoRefresh
 * call climbs the Parent chain toward the owner. IsDefault and the ShouldSerialize methods let the
 * designer skip values that are still at their defaults.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.DockLib
{
    #region DLDockContainerHeaderStateStyle
    /// <summary>
    /// A per-state overlay: every field begins unset, and only fields given a value replace the
    /// corresponding base value in UpdatePaintStyle and UpdateTextStyle.
    /// </summary>
    [
    Serializable,
    TypeConverter(typeof(DLDockContainerHeaderStateStyleConverter))
    ]
    public class DLDockContainerHeaderStateStyle : IRefreshable, IDefault, IDisposable
    {
        /// <summary>
        /// Starts at 0, the "not set" value tested by IsDefault and UpdatePaintStyle; the
        /// DefaultValue attribute on the property names the same value, as LinearGradient is 0.
        /// </summary>
        private PaintTypes PBackgroundPaintType;

        /// <summary>
        /// Assigned by the owner; while it is null, setters still store their values but no refresh
        /// is requested.
        /// </summary>
        internal IRefreshable Parent;

        //Style			
        private Color PBackgroundGradientStartColor = Color.Empty;
        private Color PBackgroundGradientEndColor = Color.Empty;
        private Color PBackgroundSolidColor = Color.Empty;
        private GradientBlendCollection PBackgroundGradientBlend = new GradientBlendCollection();
        /// <summary>
        /// -1 is the unset marker, so an explicit angle of -1 cannot act as an override; any other
        /// value, including 0, replaces the base angle.
        /// </summary>
        private float PBackgroundGradientAngle = -1;

        //Text Style			
        private Color PTextForeColor = Color.Empty;
        private Color PTextBackColor = Color.Empty;
        public DLDockContainerHeaderStateStyle()
        {

        }

        #region IRefreshable
        public void DoRefresh()
        {
            if (!(Parent == null))
                Parent.DoRefresh();
        }
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (!(Parent == null))
                Parent.DoRefresh(RefreshRactangle);
        }
        #endregion

        #region IDefault 
        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // Uses the same unset markers as UpdatePaintStyle, so a true result means that
                // method changes nothing, and UpdateTextStyle changes only the disabled fallback
                // colors.
                return PBackgroundGradientStartColor == Color.Empty &&
                    PBackgroundGradientEndColor == Color.Empty &&
                    PBackgroundSolidColor == Color.Empty &&
                    PBackgroundGradientBlend.Count == 0 &&
                    PBackgroundGradientAngle == -1 &&
                    PBackgroundPaintType == 0 &&
                    PTextForeColor == Color.Empty &&
                    PTextBackColor == Color.Empty;
            }
        }
        #endregion

        #region IDisposable 
        public void Dispose()
        {
        }
        #endregion

        #region Style 
        [Description("Indicates the Start color of Gradient drawing.")]
        public Color BackgroundGradientStartColor
        {
            get { return PBackgroundGradientStartColor; }
            set
            {
                PBackgroundGradientStartColor = value;
                DoRefresh();
            }
        }

        public bool ShouldSerializeBackgroundGradientStartColor()
        {
            // Color equality compares state and name as well as ARGB, so only Color.Empty itself
            // counts as unset; Color.FromArgb(0, 0, 0, 0) is a set value and is serialized.
            return (!PBackgroundGradientStartColor.Equals(Color.Empty));
        }

        public void ResetBackgroundGradientStartColor()
        {
            // Reset goes through the property setter rather than the field so the owner is
            // refreshed; the designer calls it from the property grid's Reset command.
            BackgroundGradientStartColor = Color.Empty;
        }

        [Description("Indicates the End color of Gradient drawing.")]
        public Color BackgroundGradientEndColor
        {
            get { return PBackgroundGradientEndColor; }
            set
            {
                PBackgroundGradientEndColor = value;
                DoRefresh();
            }
        }

        public bool ShouldSerializeBackgroundGradientEndColor()
        {
            return (!PBackgroundGradientEndColor.Equals(Color.Empty));
        }

        public void ResetBackgroundGradientEndColor()
        {
            BackgroundGradientEndColor = Color.Empty;
        }

        [Description("Indicates the Solid color of drawing.")]
        public Color BackgroundSolidColor
        {
            get { return PBackgroundSolidColor; }
            set
            {
                PBackgroundSolidColor = value;
                DoRefresh();
            }
        }

        public bool ShouldSerializeBackgroundSolidColor()
        {
            return (!PBackgroundSolidColor.Equals(Color.Empty));
        }

        public void ResetBackgroundSolidColor()
        {
            BackgroundSolidColor = Color.Empty;
        }

        [
        Description("Indicates the Blend Factor and Positions for Gradient drawing."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public GradientBlendCollection BackgroundGradientBlend
        {
            get { return PBackgroundGradientBlend; }
            set
            {
                // The collection is replaced, not copied, so later edits through the old reference
                // no longer affect this style; a null value makes IsDefault and UpdatePaintStyle
                // throw when they read Count.
                PBackgroundGradientBlend = value;
                DoRefresh();
            }
        }

        public bool ShouldSerializeBackgroundGradientBlend()
        {
            return (!(PBackgroundGradientBlend.Count == 0));
        }

        public void ResetBackgroundGradientBlend()
        {
            // A fresh empty collection restores the Count == 0 unset state.
            BackgroundGradientBlend = new GradientBlendCollection();
        }

        /// <summary>
        /// DefaultValue(-1f) takes the place of a ShouldSerialize method: the designer writes the
        /// angle only when it differs from -1, and the grid offers Reset back to -1.
        /// </summary>
        [
        Description("Indicates the Angle for the Gradient drawing."),
        Editor(typeof(GradientAngleUITypeEditor), typeof(UITypeEditor)),
        DefaultValue(-1f)
        ]
        public float BackgroundGradientAngle
        {
            get { return PBackgroundGradientAngle; }
            set
            {
                PBackgroundGradientAngle = value;
                DoRefresh();
            }
        }

        [
        Description("Indicates the type of painting whether it should be LinearGradient or Solid."),
        DefaultValue(PaintTypes.LinearGradient)
        ]
        public PaintTypes BackgroundPaintType
        {
            get { return PBackgroundPaintType; }
            set
            {
                PBackgroundPaintType = value;
                DoRefresh();
            }
        }
        #endregion Style

        #region Text Style
        [Description("Indicates the Color of the text to be drawn.")]
        public Color TextForeColor
        {
            get { return PTextForeColor; }
            set
            {
                PTextForeColor = value;
                DoRefresh();
            }
        }

        public bool ShouldSerializeTextForeColor()
        {
            return (!PTextForeColor.Equals(Color.Empty));
        }

        public void ResetTextForeColor()
        {
            TextForeColor = Color.Empty;
        }

        [Description("Indicates the Color which is used for Drop and Block shadow part of the text to be drawn.")]
        public Color TextBackColor
        {
            get { return PTextBackColor; }
            set
            {
                PTextBackColor = value;
                DoRefresh();
            }
        }

        public bool ShouldSerializeTextBackColor()
        {
            return (!PTextBackColor.Equals(Color.Empty));
        }

        public void ResetTextBackColor()
        {
            TextBackColor = Color.Empty;
        }
        #endregion


        /// <summary>
        /// Overlays this state's set values onto MyPaintStyle and leaves every other member as the
        /// caller supplied it. For example, with only BackgroundSolidColor set to Red and
        /// BackgroundPaintType at 0, only MyPaintStyle.SolidColor changes, and the target keeps its
        /// own paint type, angle and blend.
        /// </summary>
        internal void UpdatePaintStyle(PaintStyle MyPaintStyle)
        {
            if (PBackgroundGradientStartColor != Color.Empty)
                MyPaintStyle.GradientStartColor = PBackgroundGradientStartColor;
            if (PBackgroundGradientEndColor != Color.Empty)
                MyPaintStyle.GradientEndColor = PBackgroundGradientEndColor;
            if (PBackgroundSolidColor != Color.Empty)
                MyPaintStyle.SolidColor = PBackgroundSolidColor;
            if (PBackgroundGradientBlend.Count > 0)
            {
                // A non-empty blend list replaces the target's list as a whole instead of merging
                // with it; each entry is copied into a new GradientBlend, so later edits to this
                // state's entries do not alter the target.
                MyPaintStyle.GradientBlend.Clear();
                foreach (GradientBlend MyGradientBlend in PBackgroundGradientBlend)
                {
                    GradientBlend NewGradientBlend = new GradientBlend();
                    NewGradientBlend.Factor = MyGradientBlend.Factor;
                    NewGradientBlend.Position = MyGradientBlend.Position;
                    MyPaintStyle.GradientBlend.Add(NewGradientBlend);
                }
            }
            if (PBackgroundGradientAngle != -1)
                MyPaintStyle.GradientAngle = PBackgroundGradientAngle;
            // Because LinearGradient is 0, choosing LinearGradient explicitly looks the same as
            // unset and leaves the target's paint type unchanged.
            if (PBackgroundPaintType != 0)
                MyPaintStyle.PaintType = PBackgroundPaintType;
        }

        /// <summary>
        /// Unset text colors fall back to system colors only when Disabled is true; when enabled
        /// and unset, MyTextStyle keeps the color the caller put in it. For example, with
        /// TextForeColor unset and Disabled true, ForeColor becomes SystemColors.ControlDark, while
        /// a set TextBackColor is still applied.
        /// </summary>
        internal void UpdateTextStyle(TextStyle MyTextStyle, bool Disabled)
        {
            if (PTextForeColor != Color.Empty)
                MyTextStyle.ForeColor = PTextForeColor;
            else if (Disabled)
                MyTextStyle.ForeColor = SystemColors.ControlDark;

            if (PTextBackColor != Color.Empty)
                MyTextStyle.BackColor = PTextBackColor;
            else if (Disabled)
                MyTextStyle.BackColor = SystemColors.ControlLightLight;
        }
    }
    #endregion

    #region DLDockContainerHeaderStyle
    /// <summary>
    /// The header's top-level style object: it owns one instance each of five sub-styles plus two
    /// scheme choices, and IsDefault checks all seven.
    /// </summary>
    [
    Serializable,
    TypeConverter(typeof(DLDockContainerHeaderStyleConverter))
    ]
    public class DLDockContainerHeaderStyle : IRefreshable, IDefault, IDisposable
    {
        /// <summary>
        /// Set by the owning control or style; while null, DoRefresh has no effect.
        /// </summary>
        internal IRefreshable Parent;

        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected PaintStyle PFlashStyle = new PaintStyle();
        protected TextStyle PTextStyle = new TextStyle();
        protected DLDockContainerHeaderButtonStyle PButtonStyle = new DLDockContainerHeaderButtonStyle();
        protected DLDockContainerHeaderStateStyles PStateStyles = new DLDockContainerHeaderStateStyles();
        protected Office2003Schemes POffice2003Scheme = Office2003Schemes.Use_Window_ColorScheme;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        /// <summary>
        /// Each sub-style is parented here immediately, so its own setters refresh through this
        /// object.
        /// </summary>
        public DLDockContainerHeaderStyle()
        {
            PBackgroundStyle.Parent = this;
            PFlashStyle.Parent = this;
            PTextStyle.Parent = this;
            PButtonStyle.Parent = this;
            PStateStyles.Parent = this;
        }

        #region IRefreshable
        public void DoRefresh()
        {
            if (!(Parent == null))
                Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (!(Parent == null))
                Parent.DoRefresh(RefreshRactangle);
        }
        #endregion

        #region IDefault
        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // StateStyles and FlashStyle's disposal are not involved here; StateStyles is
                // included in this check, so a state-only change does not count as default.
                return
                    PBackgroundStyle.IsDefault &&
                    PFlashStyle.IsDefault &&
                    PTextStyle.IsDefault &&
                    PButtonStyle.IsDefault &&
                    PStateStyles.IsDefault &&
                    POffice2003Scheme == Office2003Schemes.Use_Window_ColorScheme &&
                    POffice2007Scheme == Office2007Schemes.Blue;
            }
        }
        #endregion

        #region IDisposable
        /// <summary>
        /// Disposes the background, text and button sub-styles in turn.
        /// </summary>
        public void Dispose()
        {
            PBackgroundStyle.Dispose();
            PTextStyle.Dispose();
            PButtonStyle.Dispose();
        }
        #endregion

        [
        Category("Appearance"),
        Description("Indicates the BackgroundStyle of the header."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
            set
            {
                // Object-valued setters swap the instance and then re-parent it, so refreshes from
                // the new object reach this header; the replaced object still points here.
                PBackgroundStyle = value;
                PBackgroundStyle.Parent = this;
                DoRefresh();
            }
        }

        /// <summary>
        /// Together with Content visibility, this makes the designer write BackgroundStyle's
        /// sub-properties only when something in it differs from default.
        /// </summary>
        public bool ShouldSerializeBackgroundStyle()
        {
            return (!PBackgroundStyle.IsDefault);
        }

        [
        Category("Appearance"),
        Description("Indicates the FlashStyle of the Header."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public PaintStyle FlashStyle
        {
            get { return PFlashStyle; }
            set
            {
                PFlashStyle = value;
                PFlashStyle.Parent = this;
                DoRefresh();
            }
        }

        public bool ShouldSerializeFlashStyle()
        {
            return (!PFlashStyle.IsDefault);
        }

        [
        Category("Appearance"),
        Description("Indicates the TextStyle of the header."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public TextStyle TextStyle
        {
            get { return PTextStyle; }
            set
            {
                PTextStyle = value;
                PTextStyle.Parent = this;
                DoRefresh();
            }
        }

        public bool ShouldSerializeTextStyle()
        {
            return (!PTextStyle.IsDefault);
        }

        /// <summary>
        /// DefaultValue lets the designer omit the scheme from generated code while it is
        /// Use_Window_ColorScheme.
        /// </summary>
        [
        Category("Appearance"),
        Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003."),
        DefaultValue(Office2003Schemes.Use_Window_ColorScheme)
        ]
        public Office2003Schemes Office2003Scheme
        {
            get { return POffice2003Scheme; }
            set
            {
                POffice2003Scheme = value;
                DoRefresh();
            }
        }

        [
        Category("Appearance"),
        Description("Indicates the Office2007 Scheme to be used to draw the Control."),
        DefaultValue(Office2007Schemes.Blue)
        ]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            // Only stores the value; unlike the other setters in this class, it does not call
            // DoRefresh.
            set { POffice2007Scheme = value; }
        }

        [
        Category("Appearance"),
        Description("Indicates the ButtonStyle of the Header."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public DLDockContainerHeaderButtonStyle ButtonStyle
        {
            get { return PButtonStyle; }
            set
            {
                PButtonStyle = value;
                PButtonStyle.Parent = this;
                DoRefresh();
            }
        }

        public bool ShouldSerializeButtonStyle()
        {
            return (!PButtonStyle.IsDefault);
        }

        [
        Category("Appearance"),
        Description("Indicates the StateStyles of the Header."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public DLDockContainerHeaderStateStyles StateStyles
        {
            get { return PStateStyles; }
            set
            {
                // A null value throws at the Parent assignment below before any refresh happens.
                PStateStyles = value;
                PStateStyles.Parent = this;
                DoRefresh();
            }
        }

        public bool ShouldSerializeStateStyles()
        {
            return (!PStateStyles.IsDefault);
        }
    }
    #endregion
}
