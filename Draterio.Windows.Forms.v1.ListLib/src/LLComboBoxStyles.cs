/*
 * Describes the look of the two fixed parts of a combo box, the caption and the edit box, as style
 * objects the designer can edit. Each style owns nested PaintStyle, TextStyle or BorderStyle
 * objects and is linked to them as their Parent, while its own Parent is set from inside the
 * assembly. Every setter stores its value and then calls DoRefresh, which passes the request up to
 * Parent, so a change anywhere in the chain reaches the owning control. IsDefault and the
 * ShouldSerialize methods compare each part with its starting value, so the designer writes only
 * what was changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The caption part at the left of LLComboBox and LLRichComboBox.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class LLComboBoxCaptionStyle : IRefreshable, IDefault
    {
        /// <summary>
        /// Receives refresh requests; while it is null both DoRefresh overloads do nothing, so a
        /// style not yet attached to a control can be edited without effect elsewhere.
        /// </summary>
        internal IRefreshable Parent;
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected PaintStyle PFlashStyle = new PaintStyle();
        protected TextStyle PTextStyle = new TextStyle();
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        /// <summary>
        /// These starting values are repeated in IsDefault and in the DefaultValue attributes;
        /// changing one without the others makes IsDefault and the designer disagree about what
        /// counts as default.
        /// </summary>
        protected int PCaptionSize = 80;
        protected bool PVisible = true;

        public LLComboBoxCaptionStyle()
        {
            // Links the nested styles to this object so they can reach it through their own
            // Parent.
            PBackgroundStyle.Parent = this;
            PFlashStyle.Parent = this;
            PTextStyle.Parent = this;
        }

        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            // The rectangle is passed on unchanged; this object adds no offset of its own.
            if (Parent != null) Parent.DoRefresh(RefreshRactangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            // True only when every nested style reports default and each plain field still holds
            // its starting value; for example CaptionSize set to 100 makes it false even if
            // nothing else changed.
            get { return PBackgroundStyle.IsDefault && PFlashStyle.IsDefault && PTextStyle.IsDefault && POffice2007Scheme == Office2007Schemes.Blue && PCaptionSize == 80 && PVisible; }
        }

        [Category("Appearance"), Description("Indicates the BackgroundStyle of the caption."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
            // Replacing the object re-links its Parent to this style; the value must not be null,
            // since setting Parent on it would throw a NullReferenceException.
            set { PBackgroundStyle = value; PBackgroundStyle.Parent = this; DoRefresh(); }
        }
        /// <summary>
        /// Content visibility makes the designer write the nested members; this method lets it skip
        /// the whole object when nothing in it differs from default.
        /// </summary>
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the Style the caption takes while the control has the focus."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle FlashStyle
        {
            get { return PFlashStyle; }
            set { PFlashStyle = value; PFlashStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeFlashStyle() { return !PFlashStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the TextStyle of the caption."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle TextStyle
        {
            get { return PTextStyle; }
            set { PTextStyle = value; PTextStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeTextStyle() { return !PTextStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the Office2007 Color Scheme of the caption."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the width of the caption."), DefaultValue(80)]
        public int CaptionSize
        {
            get { return PCaptionSize; }
            // Any integer is stored as given, with no range check, and a refresh follows.
            set { PCaptionSize = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates whether the caption is shown."), DefaultValue(true)]
        public bool Visible
        {
            get { return PVisible; }
            set { PVisible = value; DoRefresh(); }
        }
    }

    /// <summary>
    /// The edit box part of LLComboBox and LLRichComboBox, where the choice is shown.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class LLComboBoxEditBoxStyle : IRefreshable, IDefault
    {
        internal IRefreshable Parent;
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected Common.BorderStyle PBorderStyle = new Common.BorderStyle();
        /// <summary>
        /// Has no DefaultValue attribute because SystemColors.WindowText is a property, not a
        /// constant; ShouldSerializeForeColor does that job instead.
        /// </summary>
        protected Color PForeColor = SystemColors.WindowText;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;

        public LLComboBoxEditBoxStyle()
        {
            PBackgroundStyle.Parent = this;
            PBorderStyle.Parent = this;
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
            // Uses the same Color comparison as ShouldSerializeForeColor, so the two agree about
            // ForeColor.
            get { return PBackgroundStyle.IsDefault && PBorderStyle.IsDefault && PForeColor == SystemColors.WindowText && POffice2007Scheme == Office2007Schemes.Blue; }
        }

        [Category("Appearance"), Description("Indicates the BackgroundStyle of the edit box."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
            set { PBackgroundStyle = value; PBackgroundStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the BorderStyle of the edit box."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.BorderStyle BorderStyle
        {
            get { return PBorderStyle; }
            set { PBorderStyle = value; PBorderStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeBorderStyle() { return !PBorderStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the colour of the shown text.")]
        public Color ForeColor
        {
            get { return PForeColor; }
            set { PForeColor = value; DoRefresh(); }
        }
        /// <summary>
        /// Color equality also compares the known-colour identity, so a colour made with
        /// Color.FromArgb holding the same ARGB value as WindowText still counts as changed and is
        /// serialized.
        /// </summary>
        public bool ShouldSerializeForeColor() { return PForeColor != SystemColors.WindowText; }

        [Category("Appearance"), Description("Indicates the Office2007 Color Scheme of the edit box."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }
    }
}
