/*
 * Two expandable type converters and a container that holds a pressed and a hover button style,
 * all set up for the Windows Forms designer. The converters let the property grid expand these
 * objects into their sub-properties and show empty text beside them. They also write the objects
 * into generated code as a parameterless constructor call followed by their individual properties.
 * DLDockContainerHeaderButtonStateStyles owns its two state styles and makes itself their Parent,
 * so a change in either travels up through DoRefresh to whatever owns this object. Its IsDefault
 * is true only while both state styles are default.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.DockLib
{
    #region DLDockContainerHeaderButtonStateStylesConverter
    class DLDockContainerHeaderButtonStateStylesConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            // Reporting InstanceDescriptor support is what lets the designer's code serializer ask
            // ConvertTo for a constructor description for this object.
            if (destType == typeof(InstanceDescriptor))
                return true;
            return base.CanConvertTo(context, destType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                // An empty Type array selects the public parameterless constructor; GetConstructor
                // returns null if the type has none.
                ConstructorInfo ci = typeof(DLDockContainerHeaderButtonStateStyles).GetConstructor(new Type[] { });
                // Passing false for isComplete tells the serializer that the constructor alone
                // does not rebuild the object, so it goes on to emit the content-serialized
                // properties one by one.
                return new InstanceDescriptor(ci, null, false);
            }
            else if (destType == typeof(string))
                return "";
            return base.ConvertTo(context, culture, value, destType);
        }
    }
    #endregion DLDockContainerHeaderButtonStateStylesConverter

    #region DLDockContainerCaptionStateStyleConverter
    /// <summary>
    /// Same pattern as the converter above, applied to DLDockContainerCaptionStateStyle.
    /// </summary>
    class DLDockContainerCaptionStateStyleConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
                return true;
            return base.CanConvertTo(context, destType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                ConstructorInfo ci = typeof(DLDockContainerCaptionStateStyle).GetConstructor(new Type[] { });
                return new InstanceDescriptor(ci, null, false);
            }
            else if (destType == typeof(string))
                return "";
            return base.ConvertTo(context, culture, value, destType);
        }
    }
    #endregion DLDockContainerCaptionStateStyleConverter

    #region DLDockContainerHeaderButtonStateStyles
    [
    Serializable,
    TypeConverter(typeof(DLDockContainerHeaderButtonStateStylesConverter))
    ]
    public class DLDockContainerHeaderButtonStateStyles : IRefreshable, IDefault
    {
        /// <summary>
        /// Assigned by whatever owns this object; it stays null for a standalone instance, and then
        /// DoRefresh does nothing.
        /// </summary>
        internal IRefreshable Parent;

        private DLDockContainerHeaderButtonStateStyle PPressedStyle = new DLDockContainerHeaderButtonStateStyle();
        private DLDockContainerHeaderButtonStateStyle PHoverStyle = new DLDockContainerHeaderButtonStateStyle();

        /// <summary>
        /// Both default state styles are parented here at construction, so their changes reach
        /// DoRefresh from the start.
        /// </summary>
        public DLDockContainerHeaderButtonStateStyles()
        {
            PHoverStyle.Parent = this;
            PPressedStyle.Parent = this;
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
                return PPressedStyle.IsDefault && PHoverStyle.IsDefault;
            }
        }
        #endregion

        [
        Description("Indicates the Style that will be applied when Focus."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public DLDockContainerHeaderButtonStateStyle PressedStyle
        {
            get { return PPressedStyle; }
            set
            {
                // The new style is re-parented to this object before the refresh; a null value
                // throws at the Parent assignment, and the replaced style keeps its old Parent
                // link.
                PPressedStyle = value;
                PPressedStyle.Parent = this;
                DoRefresh();
            }
        }

        public bool ShouldSerializeFocusStyle()
        {
            return (!PPressedStyle.IsDefault);
        }

        [
        Description("Indicates the Style that will be applied when Hover."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public DLDockContainerHeaderButtonStateStyle HoverStyle
        {
            get { return PHoverStyle; }
            set
            {
                PHoverStyle = value;
                PHoverStyle.Parent = this;
                DoRefresh();
            }
        }

        public bool ShouldSerializeHoverStyle()
        {
            return (!PHoverStyle.IsDefault);
        }
    }
    #endregion
}
