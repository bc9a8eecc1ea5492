using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// Expandable converter of the style objects: the property grid shows their properties, and
    /// the designer writes "new Style()" through the parameterless constructor and then sets each
    /// property.
    /// </summary>
    public class StyleConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor))
                return true;
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor) && value != null)
                return new InstanceDescriptor(value.GetType().GetConstructor(Type.EmptyTypes), null, false);
            if (destinationType == typeof(string))
                return "";
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
