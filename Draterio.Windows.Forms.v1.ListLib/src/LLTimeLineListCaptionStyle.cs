/*
 * Holds how the caption column of a timeline list looks and how wide it is: four nested styles for
 * background, background image, text and image, two colour schemes, a visual style, visibility and
 * width. The nested styles are made children of this object both in the constructor and in each
 * setter, so edits inside them, like the scalar setters, end in DoRefresh and reach the owner
 * through Parent. IsDefault and the ShouldSerialize methods let the designer skip values still at
 * their initial state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The style of the caption column of LLTimeLineList, where each row's text and image stand.
    /// </summary>
    [Serializable, TypeConverter(typeof(LLTimeLineListCaptionStyleConverter))]
    public class LLTimeLineListCaptionStyle : IRefreshable, IDefault
    {
        /// <summary>
        /// Receives refresh requests; while it is null, changes are stored but nothing repaints.
        /// </summary>
        internal IRefreshable Parent;
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected BackgroundImageStyle PBackgroundImageStyle = new BackgroundImageStyle();
        protected TextStyle PTextStyle = new TextStyle();
        protected ForegroundImageStyle PImageStyle = new ForegroundImageStyle();
        protected Office2003Schemes POffice2003Scheme = Office2003Schemes.Blue;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;
        protected bool PVisible = true;
        /// <summary>
        /// The value 120 appears again in IsDefault and in the Width DefaultValue; all three must
        /// be kept equal.
        /// </summary>
        protected int PWidth = 120;

        public LLTimeLineListCaptionStyle()
        {
            // Each nested style reports changes through this object, which passes them on to
            // Parent.
            PBackgroundStyle.Parent = this;
            PBackgroundImageStyle.Parent = this;
            PTextStyle.Parent = this;
            PImageStyle.Parent = this;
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
            get
            {
                // True only when every nested style is default and every scalar field still holds
                // its initial value.
                return PBackgroundStyle.IsDefault && PBackgroundImageStyle.IsDefault && PTextStyle.IsDefault && PImageStyle.IsDefault &&
                    POffice2003Scheme == Office2003Schemes.Blue && POffice2007Scheme == Office2007Schemes.Blue && PVisualStyle == ControlVisualStyles.Office2007 &&
                    PVisible && PWidth == 120;
            }
        }

        [Category("Appearance"), Description("Indicates the BackgroundStyle of the Caption."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
            // The replacement is re-parented so its later edits still reach the owner; the same
            // holds for the other style setters.
            set { PBackgroundStyle = value; PBackgroundStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the BackgroundImageStyle of the Caption."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BackgroundImageStyle BackgroundImageStyle
        {
            get { return PBackgroundImageStyle; }
            set { PBackgroundImageStyle = value; PBackgroundImageStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeBackgroundImageStyle() { return !PBackgroundImageStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the TextStyle of the Caption."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle TextStyle
        {
            get { return PTextStyle; }
            set { PTextStyle = value; PTextStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeTextStyle() { return !PTextStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the ImageStyle of the Caption."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ForegroundImageStyle ImageStyle
        {
            get { return PImageStyle; }
            set { PImageStyle = value; PImageStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeImageStyle() { return !PImageStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the Office2003 Color Scheme used if VisualStyle is Office2003."), DefaultValue(Office2003Schemes.Blue)]
        public Office2003Schemes Office2003Scheme
        {
            get { return POffice2003Scheme; }
            // Both scheme setters refresh even when the current VisualStyle does not read that
            // scheme.
            set { POffice2003Scheme = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the Office2007 Color Scheme used if VisualStyle is Office2007."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the VisualStyle of the Caption."), DefaultValue(ControlVisualStyles.Office2007)]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the Visibility of the Caption."), DefaultValue(true)]
        public bool Visible
        {
            get { return PVisible; }
            // Hiding the caption only stores the flag and refreshes; Width keeps its value.
            set { PVisible = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the Width of the Caption."), DefaultValue(120)]
        public int Width
        {
            get { return PWidth; }
            // Stored without a range check, so zero or negative widths reach the painting code as
            // given.
            set { PWidth = value; DoRefresh(); }
        }
    }
}
