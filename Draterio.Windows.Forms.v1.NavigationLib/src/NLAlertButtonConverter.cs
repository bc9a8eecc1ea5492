/*
 * Lets the code serializer write NLAlertButton values. It reports support for InstanceDescriptor
 * and supplies one built on the parameterless constructor, while the property grid still expands
 * the object's members.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
    class NLAlertButtonConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
                return (true);

            return base.CanConvertTo(context, destType);
        }

        public override object ConvertTo(
            ITypeDescriptorContext context, CultureInfo culture, object value, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                System.Reflection.ConstructorInfo ci = typeof(NLAlertButton).GetConstructor(Type.EmptyTypes);
                // isComplete is false, so the serializer treats the constructor call as a partial
                // rebuild and also writes the object's properties.
                return new InstanceDescriptor(ci, null, false);
            }

            if (destType == typeof(string))
                return "";
            return base.ConvertTo(context, culture, value, destType);
        }
    }
}
