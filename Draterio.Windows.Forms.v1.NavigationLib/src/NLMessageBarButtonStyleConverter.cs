/*
 * Lets the Windows Forms designer expand an NLMessageBarButtonStyle in the property grid and
 * persist it in generated code. CanConvertTo adds InstanceDescriptor to the base converter's
 * targets, and ConvertTo builds that descriptor from the parameterless constructor, returns empty
 * text for strings, and passes other target types to ExpandableObjectConverter.
 */
namespace Draterio.Windows.Forms.v1.NavigationLib
{
    using System;

    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;

    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    using System.Reflection;

    using System.Globalization;

    internal class NLMessageBarButtonStyleConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destType);
        }

        public override object ConvertTo(ITypeDescriptorContext context,
            CultureInfo culture, object value, System.Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                ConstructorInfo ci = typeof(NLMessageBarButtonStyle).GetConstructor(System.Type.EmptyTypes);
                // With isComplete false and no arguments, the serializer writes a plain
                // constructor call, then emits the object's individual properties after it.
                return new InstanceDescriptor(ci, null, false);
            }
            else if (destType == typeof(string))
            {
                // Blank text keeps the grid row empty while its sub-properties stay expandable.
                return "";
            }
            return base.ConvertTo(context, culture, value, destType);
        }
    }
}
