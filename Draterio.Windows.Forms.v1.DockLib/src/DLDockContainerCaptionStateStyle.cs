/*
 * Holds optional colour, gradient, border and text overrides for one state of a dock container
 * caption. The Update methods copy only the overrides that are set onto the PaintStyle, border
 * value or TextStyle they receive. A field counts as unset while it keeps its initial value:
 * Color.Empty for colours, an empty blend collection, -1 for the angle, LinearGradient for the
 * paint type and Round for the border. Every property setter stores the value and then calls
 * DoRefresh, which forwards to Parent when one has been assigned, so the owner repaints after each
 * change. The ShouldSerialize/Reset pairs and the DefaultValue attributes let the designer write
 * only the properties that differ from these unset values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using Draterio.Windows.Forms.v1.Common;
using System.Xml.Serialization;
using System.ComponentModel.Design.Serialization;

namespace Draterio.Windows.Forms.v1.DockLib
{
    /// <summary>
    /// The TypeConverter attribute makes property grids and designer serialization use
    /// DLDockContainerCaptionStateStyleConverter for this type.
    /// </summary>
    [Serializable(), TypeConverter(typeof(DLDockContainerCaptionStateStyleConverter))]
    public class DLDockContainerCaptionStateStyle : IRefreshable, IDefault, IDisposable
    {
        // Private Vars
        private Color PBackgroundGradientStartColor = Color.Empty;
        private Color PBackgroundGradientEndColor = Color.Empty;
        private Color PBackgroundSolidColor = Color.Empty;
        /// <summary>
        /// An empty collection means no blend override, so UpdatePaintStyle then leaves the
        /// target's blend alone.
        /// </summary>
        private GradientBlendCollection PBackgroundGradientBlend = new GradientBlendCollection();
        /// <summary>
        /// -1 marks the angle as unset; any other value, including 0, overrides the target's angle.
        /// </summary>
        private float PBackgroundGradientAngle = -1;
        private PaintTypes PBackgroundPaintType = PaintTypes.LinearGradient;

        protected DockContainerCaptionBorderShapes PBorderShape = DockContainerCaptionBorderShapes.Round;
        
        private Color PTextForeColor = Color.Empty;
        private Color PTextBackColor = Color.Empty;
        // the Refreshable Object
        internal IRefreshable Parent = null;

        public DLDockContainerCaptionStateStyle()
        {
        }

        #region IRefreshable Members
        // refreshes the Object
        public void DoRefresh()
        {
            // Without an assigned Parent the style only stores values, and a setter causes no
            // repaint.
            if (Parent != null)
            {
                Parent.DoRefresh();
            }
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent != null)
            {
                Parent.DoRefresh(RefreshRactangle);
            }
        }
        #endregion IRefreshable memebers

        #region IDefault Members
        // Indicates if the members are all set to default/empty
        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // True only when every field still holds its initial value; the blend is judged by
                // Count alone, and the angle must be exactly -1.
                return PBackgroundGradientStartColor == Color.Empty
                    && PBackgroundGradientEndColor == Color.Empty
                    && PBackgroundSolidColor == Color.Empty
                    && PBackgroundGradientBlend.Count == 0
                    && PBackgroundGradientAngle == -1
                    && PBackgroundPaintType == PaintTypes.LinearGradient
                    && PBorderShape == DockContainerCaptionBorderShapes.Round
                    && PTextForeColor == Color.Empty
                    && PTextBackColor == Color.Empty;
            }
        }
        #endregion IDefault Members

        public void Dispose()
        {
        }

        [Description("Indicates the Start color of Gradient drawing.")]
        public Color BackgroundGradientStartColor
        {
            get { return PBackgroundGradientStartColor; }
            set { PBackgroundGradientStartColor = value; DoRefresh(); }
        }
        /// <summary>
        /// The designer writes the property only when this returns true, that is when a colour
        /// other than Color.Empty is set; the other colour properties follow the same pattern.
        /// </summary>
        public bool ShouldSerializeBackgroundGradientStartColor() { return !PBackgroundGradientStartColor.Equals(Color.Empty); }
        public void ResetBackgroundGradientStartColor() { BackgroundGradientStartColor = Color.Empty; }

        [Description("Indicates the End color of Gradient drawing.")]
        public Color BackgroundGradientEndColor
        {
            get { return PBackgroundGradientEndColor; }
            set { PBackgroundGradientEndColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBackgroundGradientEndColor() { return !PBackgroundGradientEndColor.Equals(Color.Empty); }
        public void ResetBackgroundGradientEndColor() { BackgroundGradientEndColor = Color.Empty; }

        [Description("Indicates the Solid color of drawing.")]
        public Color BackgroundSolidColor
        {
            get { return PBackgroundSolidColor; }
            set { PBackgroundSolidColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBackgroundSolidColor() { return !PBackgroundSolidColor.Equals(Color.Empty); }
        public void ResetBackgroundSolidColor() { BackgroundSolidColor = Color.Empty; }

        /// <summary>
        /// Content visibility makes the designer write the collection's items rather than assign a
        /// new collection object.
        /// </summary>
        [Description("Indicates the Blend Factor and Positions for Gradient drawing.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GradientBlendCollection BackgroundGradientBlend
        {
            get { return PBackgroundGradientBlend; }
            set { PBackgroundGradientBlend = value; DoRefresh(); }
        }
        public bool ShouldSerializeBackgroundGradientBlend() { return !(PBackgroundGradientBlend.Count == 0); }
        public void ResetBackgroundGradientBlend() { BackgroundGradientBlend = new GradientBlendCollection(); }

        /// <summary>
        /// A DefaultValue of -1 matches the unset value, so the designer skips writing the angle
        /// while it is unset.
        /// </summary>
        [Description("Indicates the Angle for the Gradient drawing."),
        Editor(typeof(GradientAngleUITypeEditor), typeof(UITypeEditor))]
        [System.ComponentModel.DefaultValue(-1F)]
        public float BackgroundGradientAngle
        {
            get { return PBackgroundGradientAngle; }
            set { PBackgroundGradientAngle = value; DoRefresh(); }
        }

        [Description("Indicates the type of painting whether it should be LinearGradient or Solid.")]
        [System.ComponentModel.DefaultValue(PaintTypes.LinearGradient)]
        public PaintTypes BackgroundPaintType
        {
            get { return PBackgroundPaintType; }
            set { PBackgroundPaintType = value; DoRefresh(); }
        }

        [Category("Appearance"),
        Description("Indicates the BorderStyle to be used to draw the Caption."),
        DefaultValue(DockContainerCaptionBorderShapes.Round)]
        public DockContainerCaptionBorderShapes BorderShape
        {
            get { return PBorderShape; }
            set { PBorderShape = value; DoRefresh(); }
        }

        [Description("Indicates the Color of the text to be drawn.")]
        public Color TextForeColor
        {
            get { return PTextForeColor; }
            set { PTextForeColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeTextForeColor() { return !PTextForeColor.Equals(Color.Empty); }
        public void ResetTextForeColor() { TextForeColor = Color.Empty; }

        [Description("Indicates the Color which is used for Drop and Block shadow part of the text to be drawn.")]
        public Color TextBackColor
        {
            get { return PTextBackColor; }
            set { PTextBackColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeTextBackColor() { return !PTextBackColor.Equals(Color.Empty); }
        public void ResetTextBackColor() { TextBackColor = Color.Empty; }

        /// <summary>
        /// Overwrites only the target members whose override is set and leaves the rest as the
        /// caller had them. Example: with only the end colour set to Red and the angle set to 45,
        /// the target gets GradientEndColor Red and GradientAngle 45, while its start colour, solid
        /// colour, blend and paint type stay unchanged. A paint type is copied only when it is
        /// something other than LinearGradient.
        /// </summary>
        internal void UpdatePaintStyle(PaintStyle MyPaintStyle)
        {
            // Apply Back Color
            if (PBackgroundGradientStartColor != Color.Empty)
                MyPaintStyle.GradientStartColor = PBackgroundGradientStartColor;

            if (PBackgroundGradientEndColor != Color.Empty)
                MyPaintStyle.GradientEndColor = PBackgroundGradientEndColor;

            if (PBackgroundSolidColor != Color.Empty)
                MyPaintStyle.SolidColor = PBackgroundSolidColor;

            // Apply GradientBlend
            if (PBackgroundGradientBlend.Count > 0)
            {
                // When this style has blend entries, they replace the target's whole blend instead
                // of being appended to it.
                MyPaintStyle.GradientBlend.Clear();
                GradientBlend MyGradientBlend;
                foreach (GradientBlend gb in PBackgroundGradientBlend)
                {
                    // Each entry is copied into a new GradientBlend, so the target's collection
                    // holds its own objects rather than the ones in this style.
                    MyGradientBlend = new GradientBlend();
                    MyGradientBlend.Factor = gb.Factor;
                    MyGradientBlend.Position = gb.Position;
                    MyPaintStyle.GradientBlend.Add(MyGradientBlend);
                }
            }

            // Get Angle
            if (PBackgroundGradientAngle != -1)
                MyPaintStyle.GradientAngle = PBackgroundGradientAngle;

            // Get PaintType
            if (PBackgroundPaintType != PaintTypes.LinearGradient)
                MyPaintStyle.PaintType = PBackgroundPaintType;
        }

        /// <summary>
        /// Writes through the ref parameter only when PBorderShape differs from the zero value of
        /// the enum; otherwise the caller's variable keeps its value.
        /// </summary>
        internal void UpdateBorderShape(ref DockContainerCaptionBorderShapes MyBorderShape)
        {
            if (PBorderShape != default(DockContainerCaptionBorderShapes))
            {
                MyBorderShape = PBorderShape;
            }
        }

        /// <summary>
        /// Each text colour uses the override when it is set. If it is unset and Disabled is true,
        /// a system colour is used instead; if it is unset and Disabled is false, the TextStyle
        /// keeps its current colour.
        /// </summary>
        internal void UpdateTextStyle(TextStyle MyTextStyle, bool Disabled)
        {
            // set text color
            if (PTextForeColor != Color.Empty)
            {
                MyTextStyle.ForeColor = PTextForeColor;
            }
            else if (Disabled)
            {
                // Example: a disabled caption with no TextForeColor gets ControlDark, while an
                // enabled one keeps whatever ForeColor the TextStyle already had.
                MyTextStyle.ForeColor = SystemColors.ControlDark;
            }

            // set text dorp shadow color
            if (PTextBackColor != Color.Empty)
            {
                MyTextStyle.BackColor = PTextBackColor;
            }
            else if (Disabled)
            {
                // The shadow colour uses the same fallback, with ControlLightLight.
                MyTextStyle.BackColor = SystemColors.ControlLightLight;

            }

        }

    }
}
