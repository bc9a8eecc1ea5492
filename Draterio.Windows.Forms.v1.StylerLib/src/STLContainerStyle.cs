/*
 * Holds the appearance settings of a styled container: background paint, border and background
 * image sub-styles, Office 2003 and 2007 color schemes, a visual style and a cursor. Each
 * sub-style gets this object as its Parent, and every setter here calls DoRefresh, so a change
 * anywhere climbs the Parent chain to whatever owner assigned Parent. IsDefault and the
 * ShouldSerialize/Reset methods let the designer skip properties still at their initial values. A
 * converter in the same file lets the header style be written into designer code as a
 * parameterless constructor call followed by property assignments.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.StylerLib
{
    [Serializable]
    [TypeConverter(typeof(STLContainerStyleConverter))]
    public class STLContainerStyle:IRefreshable,IDefault
    {
        #region Public Members
        /// <summary>
        /// Owner that receives forwarded refresh requests; while it is null, DoRefresh calls stop
        /// here and nothing is repainted.
        /// </summary>
        internal IRefreshable Parent;

        #endregion Public Members
        #region Protected Members
        /// <summary>
        /// The three sub-style objects are created eagerly and re-parented in the constructor, so
        /// an edit made through any of them reaches this object's DoRefresh.
        /// </summary>
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected Common.BorderStyle PBorderStyle = new Common.BorderStyle();
        protected BackgroundImageStyle PBackgroundImageStyle = new BackgroundImageStyle();
        /// <summary>
        /// These initial values are the ones IsDefault compares against and the ones the
        /// DefaultValue attributes and ShouldSerializeCursor repeat; a change to one must be made
        /// in all three places or the designer will serialize values it thinks are non-default.
        /// </summary>
        protected Office2003Schemes POffice2003Scheme = Office2003Schemes.ICE;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.ModernBlue;
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Style2007;
        protected Cursor PCursor = Cursors.Default;
        #endregion Protected Members

        public STLContainerStyle()
        {
            PBackgroundStyle.Parent = this;
            PBorderStyle.Parent = this;
            PBackgroundImageStyle.Parent = this;
        }
        #region IRrefreshable Implementation
        public void DoRefresh()
        {
            if(Parent!= null) {Parent.DoRefresh();}
        }
        /// <summary>
        /// Passes the rectangle on unchanged, so an owner can repaint only that area.
        /// </summary>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent != null) { Parent.DoRefresh(RefreshRactangle); }
        }
        #endregion
        #region DefaultValues
        [Browsable(false)]
        public bool IsDefault
        {
            // True only when all three sub-styles report default and the four plain fields still
            // hold their initial values.
            get
            {
                return PBackgroundStyle.IsDefault &&
                PBorderStyle.IsDefault &&
                PBackgroundImageStyle.IsDefault &&
                POffice2003Scheme == Office2003Schemes.ICE &&
                POffice2007Scheme == Office2007Schemes.ModernBlue &&
                PVisualStyle == ControlVisualStyles.Style2007 &&
                PCursor == Cursors.Default;   
            }
        }
        #endregion

        #region Styler Properties
        /// <summary>
        /// Content visibility makes the designer write the sub-object's own properties instead of
        /// assigning a new instance.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the BackgroundStyle of the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get { return PBackgroundStyle; }
            // The value must not be null, because its Parent is set right away; the new object is
            // attached to this style before the refresh is raised.
            set { PBackgroundStyle = value; PBackgroundStyle.Parent = this; DoRefresh(); }
        }
        /// <summary>
        /// Designer naming convention: the property is written to code only while the sub-style
        /// differs from its defaults.
        /// </summary>
        public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }
        [Category("Appearance")]
        [Description("Indicates the BorderStyle of the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Common.BorderStyle BorderStyle
        {
            get { return PBorderStyle; }
            set { PBorderStyle = value; PBorderStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeBorderStyle() { return !PBorderStyle.IsDefault; }
        [Category("Appearance")]
        [Description("Indicates the BackgroundImageStyle of the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]                
        public BackgroundImageStyle BackgroundImageStyle
        {
            get { return PBackgroundImageStyle; }
            set { PBackgroundImageStyle = value; PBackgroundImageStyle.Parent = this; DoRefresh(); }
        }
        public bool ShouldSerializeBackgroundImageStyle() { return !PBackgroundImageStyle.IsDefault; }
        /// <summary>
        /// For the enum properties the DefaultValue attribute alone decides serialization and lets
        /// the property grid offer Reset.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.")]
        [DefaultValue(Office2003Schemes.ICE)]
        public Office2003Schemes Office2003Scheme
        {
            get { return POffice2003Scheme; }
            set { POffice2003Scheme = value; DoRefresh(); }
        }
        [Category("Appearance")]
        [Description("Indicates the Office2007 Scheme to be used to draw.")]
        [DefaultValue(Office2007Schemes.ModernBlue)]
        public Office2007Schemes Office2007Scheme
        {
            get { return POffice2007Scheme; }
            set { POffice2007Scheme = value; DoRefresh(); }
        }
        [Category("Appearance")]
        [Description("Indicates the VisualStyle of the Control.")]
        [DefaultValue(ControlVisualStyles.Style2007)]
        public ControlVisualStyles VisualStyle
        {
            get { return PVisualStyle; }
            set { PVisualStyle = value; DoRefresh(); }
        }       
        /// <summary>
        /// Cursor has no DefaultValue attribute, because attribute arguments must be constants, so
        /// ShouldSerializeCursor and ResetCursor do that job.
        /// </summary>
        [Description("The cursor that appears when mouse passes over the Container.")]
        public Cursor Cursor
        {
            get { return PCursor; }
            set { PCursor = value; DoRefresh(); }
        }
        public bool ShouldSerializeCursor() { return !PCursor.Equals(Cursors.Default); }
        /// <summary>
        /// Goes through the property setter, so a reset also triggers a refresh.
        /// </summary>
        public void ResetCursor() { Cursor = Cursors.Default; }
        #endregion
         
    }
    /// <summary>
    /// Lets the designer expand the header style in the property grid and emit it into generated
    /// code.
    /// </summary>
    class STLHeaderStyleConverter : System.ComponentModel.ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            // InstanceDescriptor support is what allows the code generator to ask ConvertTo how to
            // construct the object.
            if (destType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destType);
        }
        // Converts the given value object to the specified destination type.
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo
        culture, object value, Type destType)
        {
            // The descriptor names STLHeaderStyle's public parameterless constructor with no
            // arguments; isComplete false tells the serializer to write the property assignments
            // after the constructor call.
            if (destType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
            {
                System.Reflection.ConstructorInfo constructor =
typeof(STLHeaderStyle).GetConstructor(Type.EmptyTypes);
                return new System.ComponentModel.Design.Serialization.InstanceDescriptor(constructor, null, false);
            }

            else if (destType == typeof(string))
            {
                // The string form is empty, so the grid shows no text beside the expandable entry.
                return "";
            }
            return base.ConvertTo(context, culture, value, destType);
        }
    }
}
