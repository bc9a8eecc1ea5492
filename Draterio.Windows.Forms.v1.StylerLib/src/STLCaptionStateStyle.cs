/*
 * Holds optional overrides for how a caption looks in one state and lays them over the caption's
 * base styles. Each setter stores its value and calls DoRefresh, which only reaches a repaint once
 * the owning code has set Parent. Color.Empty, an empty blend, BorderTypes.None and null all mean
 * "unset". The ShouldSerialize and Reset pairs use the same markers, so the designer writes only
 * overrides. IsDefault is true only when all twelve fields are unset. The internal Update methods
 * write into the style objects they are given, in place.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.StylerLib
{
    /// <summary>
    /// What a caption looks like in one state (hover, disabled, focus). Every value starts unset
    /// (Color.Empty, no blend entries, BorderTypes.None, no font, no image); the Update methods lay
    /// only the set values over the caption's own styles.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class STLCaptionStateStyle : IRefreshable, IDisposable, IDefault
    {
        /// <summary>
        /// Set by owning library code; while it is null, property changes are stored but nothing is
        /// asked to repaint.
        /// </summary>
        internal IRefreshable Parent = null;

        /// <summary>
        /// Color equality also compares the colour's name and known-colour state, so
        /// Color.Transparent is not equal to Color.Empty and counts as a set override.
        /// </summary>
        private Color PBackgroundSolidColor = Color.Empty;
        private Color PBackgroundGradientStartColor = Color.Empty;
        private Color PBackgroundGradientEndColor = Color.Empty;
        /// <summary>
        /// Emptiness, not null, marks the blend as unset for IsDefault,
        /// ShouldSerializeBackgroundGradientBlend and UpdatePaintStyle.
        /// </summary>
        private GradientBlendCollection PBackgroundGradientBlend = new GradientBlendCollection();
        private Color PBorderSolidColor = Color.Empty;
        private Color PBorderGradientStartColor = Color.Empty;
        private Color PBorderGradientEndColor = Color.Empty;
        /// <summary>
        /// Because UpdateBorderStyle skips None, this style can never force a caption's border type
        /// to None.
        /// </summary>
        private BorderTypes PBorderType = BorderTypes.None;
        private Color PTextForeColor = Color.Empty;
        private Font PTextFont = null;
        private Image PBackgroundImage = null;
        private Image PForegroundImage = null;

        #region IRefreshable Members
        /// <summary>
        /// Forwarding up the Parent chain lets one change here repaint whatever owns the caption.
        /// </summary>
        public void DoRefresh()
        {
            if (Parent != null) { Parent.DoRefresh(); }
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent != null) { Parent.DoRefresh(RefreshRactangle); }
        }
        #endregion

        /// <summary>
        /// Holds no resources of its own to release; the font and images it references are left
        /// undisposed.
        /// </summary>
        public void Dispose()
        {
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // Any single set value makes this false; for example, setting only TextFont gives
                // false while the other eleven checks pass.
                return PBackgroundSolidColor == Color.Empty && PBackgroundGradientStartColor == Color.Empty &&
                    PBackgroundGradientEndColor == Color.Empty && PBackgroundGradientBlend.Count == 0 &&
                    PBorderSolidColor == Color.Empty && PBorderGradientStartColor == Color.Empty &&
                    PBorderGradientEndColor == Color.Empty && PBorderType == BorderTypes.None &&
                    PTextForeColor == Color.Empty && PTextFont == null && PBackgroundImage == null && PForegroundImage == null;
            }
        }

        #region Background
        [Description("Indicates the Solid color of the background.")]
        public Color BackgroundSolidColor
        {
            get { return PBackgroundSolidColor; }
            set { PBackgroundSolidColor = value; DoRefresh(); }
        }
        /// <summary>
        /// Returns false for Color.Empty so an unset colour is left out of designer code. Reset
        /// goes through the property setter, so it also triggers a refresh.
        /// </summary>
        public bool ShouldSerializeBackgroundSolidColor() { return !PBackgroundSolidColor.Equals(Color.Empty); }
        public void ResetBackgroundSolidColor() { BackgroundSolidColor = Color.Empty; }

        [Description("Indicates the Start color of Gradient background drawing.")]
        public Color BackgroundGradientStartColor
        {
            get { return PBackgroundGradientStartColor; }
            set { PBackgroundGradientStartColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBackgroundGradientStartColor() { return !PBackgroundGradientStartColor.Equals(Color.Empty); }
        public void ResetBackgroundGradientStartColor() { BackgroundGradientStartColor = Color.Empty; }

        [Description("Indicates the End color of Gradient background drawing.")]
        public Color BackgroundGradientEndColor
        {
            get { return PBackgroundGradientEndColor; }
            set { PBackgroundGradientEndColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBackgroundGradientEndColor() { return !PBackgroundGradientEndColor.Equals(Color.Empty); }
        public void ResetBackgroundGradientEndColor() { BackgroundGradientEndColor = Color.Empty; }

        /// <summary>
        /// Content visibility makes the designer write the entries into the existing collection
        /// rather than assign a new one.
        /// </summary>
        [Description("Indicates the Blend Factor and Positions for Gradient background drawing.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GradientBlendCollection BackgroundGradientBlend
        {
            get { return PBackgroundGradientBlend; }
            set { PBackgroundGradientBlend = value; DoRefresh(); }
        }
        /// <summary>
        /// An empty collection is left out of designer code, matching the "unset" meaning it has in
        /// UpdatePaintStyle.
        /// </summary>
        public bool ShouldSerializeBackgroundGradientBlend() { return PBackgroundGradientBlend.Count > 0; }
        /// <summary>
        /// Assigns a fresh empty collection through the setter, which both clears the override and
        /// refreshes.
        /// </summary>
        public void ResetBackgroundGradientBlend() { BackgroundGradientBlend = new GradientBlendCollection(); }

        /// <summary>
        /// Uses DefaultValue(null) instead of a ShouldSerialize/Reset pair; a null image is the
        /// unset state.
        /// </summary>
        [Description("Indicates the background image."), DefaultValue(null)]
        public Image BackgroundImage
        {
            get { return PBackgroundImage; }
            set { PBackgroundImage = value; DoRefresh(); }
        }
        #endregion

        #region Border
        [Description("Indicates the Solid color of the border.")]
        public Color BorderSolidColor
        {
            get { return PBorderSolidColor; }
            set { PBorderSolidColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBorderSolidColor() { return !PBorderSolidColor.Equals(Color.Empty); }
        public void ResetBorderSolidColor() { BorderSolidColor = Color.Empty; }

        [Description("Indicates the Start color of Gradient border drawing.")]
        public Color BorderGradientStartColor
        {
            get { return PBorderGradientStartColor; }
            set { PBorderGradientStartColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBorderGradientStartColor() { return !PBorderGradientStartColor.Equals(Color.Empty); }
        public void ResetBorderGradientStartColor() { BorderGradientStartColor = Color.Empty; }

        [Description("Indicates the End color of Gradient border drawing.")]
        public Color BorderGradientEndColor
        {
            get { return PBorderGradientEndColor; }
            set { PBorderGradientEndColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeBorderGradientEndColor() { return !PBorderGradientEndColor.Equals(Color.Empty); }
        public void ResetBorderGradientEndColor() { BorderGradientEndColor = Color.Empty; }

        [DefaultValue(BorderTypes.None)]
        [Description("Indicates the type of the Border; None keeps the caption's own.")]
        public BorderTypes BorderType
        {
            get { return PBorderType; }
            set { PBorderType = value; DoRefresh(); }
        }
        #endregion

        #region Text and foreground
        [Description("Indicates the color of the caption text.")]
        public Color TextForeColor
        {
            get { return PTextForeColor; }
            set { PTextForeColor = value; DoRefresh(); }
        }
        public bool ShouldSerializeTextForeColor() { return !PTextForeColor.Equals(Color.Empty); }
        public void ResetTextForeColor() { TextForeColor = Color.Empty; }

        [Description("Indicates the Font of the caption text."), DefaultValue(null)]
        public Font TextFont
        {
            get { return PTextFont; }
            set { PTextFont = value; DoRefresh(); }
        }

        [Description("Indicates the foreground image."), DefaultValue(null)]
        public Image ForegroundImage
        {
            get { return PForegroundImage; }
            set { PForegroundImage = value; DoRefresh(); }
        }
        #endregion

        #region Updates
        /// <summary>
        /// A set blend replaces the target's blend with copies of its entries; an empty one keeps
        /// the target's.
        /// </summary>
        internal void UpdatePaintStyle(PaintStyle MyPaintStyle)
        {
            if (PBackgroundSolidColor != Color.Empty) MyPaintStyle.SolidColor = PBackgroundSolidColor;
            if (PBackgroundGradientStartColor != Color.Empty) MyPaintStyle.GradientStartColor = PBackgroundGradientStartColor;
            if (PBackgroundGradientEndColor != Color.Empty) MyPaintStyle.GradientEndColor = PBackgroundGradientEndColor;
            // With two entries, (factor 0, position 0) and (factor 1, position 1), the target ends
            // up with exactly those two entries and all of its previous entries are dropped.
            if (PBackgroundGradientBlend.Count > 0)
            {
                MyPaintStyle.GradientBlend.Clear();
                foreach (GradientBlend MyGradientBlendToFill in PBackgroundGradientBlend)
                {
                    // Each entry is copied into a new GradientBlend so that later edits to this
                    // style's entries do not change the target's.
                    GradientBlend NewGradientBlend = new GradientBlend();
                    NewGradientBlend.Factor = MyGradientBlendToFill.Factor;
                    NewGradientBlend.Position = MyGradientBlendToFill.Position;
                    MyPaintStyle.GradientBlend.Add(NewGradientBlend);
                }
            }
        }

        internal void UpdateBorderStyle(Common.BorderStyle MyBorderStyle)
        {
            if (PBorderSolidColor != Color.Empty) MyBorderStyle.SolidColor = PBorderSolidColor;
            if (PBorderGradientStartColor != Color.Empty) MyBorderStyle.GradientStartColor = PBorderGradientStartColor;
            if (PBorderGradientEndColor != Color.Empty) MyBorderStyle.GradientEndColor = PBorderGradientEndColor;
            // None is the unset marker, so the caption's own border type survives unless another
            // type is chosen here.
            if (PBorderType != BorderTypes.None) MyBorderStyle.BorderType = PBorderType;
        }

        internal void UpdateTextStyle(TextStyle MyTextStyle)
        {
            if (PTextForeColor != Color.Empty) MyTextStyle.ForeColor = PTextForeColor;
            // The Font reference itself is assigned, so the target shares the same instance.
            if (PTextFont != null) MyTextStyle.Font = PTextFont;
        }

        internal void UpdateBackgroundImageStyle(BackgroundImageStyle MyBackgroundImageStyle)
        {
            // The image reference is shared with the target, not copied.
            if (PBackgroundImage != null) MyBackgroundImageStyle.Image = PBackgroundImage;
        }

        internal void UpdateForegroundImageStyle(ForegroundImageStyle MyForegroundImageStyle)
        {
            if (PForegroundImage != null) MyForegroundImageStyle.Image = PForegroundImage;
        }
        #endregion
    }
}
