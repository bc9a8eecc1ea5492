/*
 * Holds every visual setting of a timeline item bar: background, border, text and image
 * sub-styles, per-state styles, Office color schemes, visual style, text and image visibility, and
 * the cursor. Each sub-style gets this object as its Parent, so a change inside any of them calls
 * DoRefresh here. DoRefresh passes the request on to this style's own Parent, if one is set. The
 * ShouldSerialize methods, DefaultValue attributes and IsDefault let the designer write only the
 * settings that differ from their initial values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The style of the item bars of LLTimeLineList.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class LLTimeLineListItemStyle : IRefreshable, IDefault
    {
        /// <summary>
        /// Receives forwarded refresh requests; while it is null, changes are stored but nothing
        /// repaints.
        /// </summary>
        internal IRefreshable Parent;
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected Common.BorderStyle PBorderStyle = new Common.BorderStyle();
        protected TextStyle PTextStyle = new TextStyle();
        protected ForegroundImageStyle PImageStyle = new ForegroundImageStyle();
        protected LLTimeLineListItemStateStyles PStateStyles = new LLTimeLineListItemStateStyles();
        protected Office2003Schemes POffice2003Scheme = Office2003Schemes.Blue;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2007;
        protected bool PTextVisible = true;
        protected bool PImageVisible = true;
        protected Cursor PCursor = Cursors.SizeAll;

        public LLTimeLineListItemStyle()
        {
            // Links each sub-style back to this one so its changes reach DoRefresh; a replaced
            // sub-style is relinked in its setter.
            PBackgroundStyle.Parent = this;
            PBorderStyle.Parent = this;
            PTextStyle.Parent = this;
            PImageStyle.Parent = this;
            PStateStyles.Parent = this;
        }

        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            // Forwards the rectangle unchanged so the parent can repaint only that area.
            if (Parent != null) Parent.DoRefresh(RefreshRactangle);
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // True only when every sub-style reports default and each simple setting still
                // holds its field initializer value: the Blue schemes, the Office2007 visual
                // style, both visibility flags true and the SizeAll cursor.
                return PBackgroundStyle.IsDefault && PBorderStyle.IsDefault && PTextStyle.IsDefault && PImageStyle.IsDefault && PStateStyles.IsDefault &&
                    POffice2003Scheme == Office2003Schemes.Blue && POffice2007Scheme == Office2007Schemes.Blue && PVisualStyle == ControlVisualStyles.Office2007 &&
                    PTextVisible && PImageVisible && PCursor == Cursors.SizeAll;
            }
        }

        [Category("Appearance"), Description("Indicates the BackgroundStyle of the Item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
            // The value must not be null. It is stored, then its Parent is set so later edits
            // inside it refresh this style, then the item bars repaint; the other sub-style
            // setters follow the same pattern.
            set { PBackgroundStyle = value; PBackgroundStyle.Parent = this; DoRefresh(); }
        }
        /// <summary>
        /// With DesignerSerializationVisibility.Content the designer writes the sub-style's
        /// properties into the existing object rather than assigning a new one, and only when this
        /// returns true.
        /// </summary>
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the BorderStyle of the Item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.BorderStyle BorderStyle
        {
            get { return PBorderStyle; }
            set { PBorderStyle = value; PBorderStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeBorderStyle() { return !PBorderStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the TextStyle of the Item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle TextStyle
        {
            get { return PTextStyle; }
            set { PTextStyle = value; PTextStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeTextStyle() { return !PTextStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the ImageStyle of the Item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ForegroundImageStyle ImageStyle
        {
            get { return PImageStyle; }
            set { PImageStyle = value; PImageStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeImageStyle() { return !PImageStyle.IsDefault; }

        [Category("Appearance"), Description("Indicates the Styles of the Item's states."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LLTimeLineListItemStateStyles StateStyles
        {
            get { return PStateStyles; }
            set { PStateStyles = value; PStateStyles.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeStateStyles() { return !PStateStyles.IsDefault; }

        [Category("Appearance"), Description("Indicates the Office2003 Color Scheme used if VisualStyle is Office2003."), DefaultValue(Office2003Schemes.Blue)]
        public Office2003Schemes Office2003Scheme
        {
            get { return POffice2003Scheme; }
            // Enum settings use DefaultValue attributes instead of ShouldSerialize methods; the
            // attribute values match the field initializers, which keeps IsDefault and the
            // designer in agreement.
            set { POffice2003Scheme = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the Office2007 Color Scheme used if VisualStyle is Office2007."), DefaultValue(Office2007Schemes.Blue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates the VisualStyle of the Item."), DefaultValue(ControlVisualStyles.Office2007)]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates whether the Item's text is drawn."), DefaultValue(true)]
        public bool TextVisible
        {
            get { return PTextVisible; }
            set { PTextVisible = value; DoRefresh(); }
        }

        [Category("Appearance"), Description("Indicates whether the Item's image is drawn."), DefaultValue(true)]
        public bool ImageVisible
        {
            get { return PImageVisible; }
            set { PImageVisible = value; DoRefresh(); }
        }

        [Category("Behavior"), Description("Indicates the Cursor shown over an Item.")]
        public Cursor Cursor
        {
            get { return PCursor; }
            // Unlike the other setters, this stores the cursor without calling DoRefresh, so
            // nothing repaints.
            set { PCursor = value; }
        }
        /// <summary>
        /// Cursor has no DefaultValue attribute, so this method decides serialization by comparing
        /// with Cursors.SizeAll, the initial value.
        /// </summary>
        public bool ShouldSerializeCursor() { return PCursor != Cursors.SizeAll; }
    }
}
