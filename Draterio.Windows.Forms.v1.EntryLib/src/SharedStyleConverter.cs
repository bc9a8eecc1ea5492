using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// Converter of the EntryLib style classes: they expand in the property grid, and the designer
    /// writes them as a parameterless constructor call followed by their non-default properties.
    /// </summary>
    internal class ELStyleConverter : ExpandableObjectConverter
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
            {
                ConstructorInfo MyConstructor = value.GetType().GetConstructor(Type.EmptyTypes);
                return new InstanceDescriptor(MyConstructor, null, false);
            }
            if (destinationType == typeof(string))
                return String.Empty;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
