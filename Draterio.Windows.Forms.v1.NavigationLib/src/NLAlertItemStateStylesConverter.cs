/*
 * Lets the Windows Forms designer show an NLAlertItemStateStyles value as an expandable node in
 * the property grid and write it into generated code. ConvertTo answers InstanceDescriptor
 * requests with a call to the parameterless constructor, answers string requests with empty text,
 * and hands every other target type to ExpandableObjectConverter.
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

    internal class NLAlertItemStateStylesConverter : ExpandableObjectConverter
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
                ConstructorInfo ci = typeof(NLAlertItemStateStyles).GetConstructor(System.Type.EmptyTypes);
                // No constructor arguments are passed and isComplete is false, so the code
                // serializer emits a bare constructor call and then serializes the object's
                // members one by one.
                return new InstanceDescriptor(ci, null, false);
            }
            else if (destType == typeof(string))
            {
                // Empty text leaves the grid cell blank beside the expand arrow.
                return "";
            }
            return base.ConvertTo(context, culture, value, destType);
        }
    }
}
