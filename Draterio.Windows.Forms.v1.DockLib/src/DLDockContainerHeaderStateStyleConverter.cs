using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;

namespace Draterio.Windows.Forms.v1.DockLib
{
    // This Class had to be made to prevent errors in the designer code
    // when DLDockContainerHeaderStateStyle's Properties value are particalay set or
    // not at all set.
    class DLDockContainerHeaderStateStyleConverter :  ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            // Claiming InstanceDescriptor support lets the code serializer emit a constructor call
            // for this type.
            if (destType == typeof(InstanceDescriptor))
            {
                return true;
            }

            return base.CanConvertTo(context, destType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, 
            System.Globalization.CultureInfo culture, object value, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                // Return an InstanceDescriptor that describes how to
                // serialize the object.
                ConstructorInfo cInfo =
                    typeof(DLDockContainerHeaderStateStyle).GetConstructor(Type.EmptyTypes);
                // isComplete is false, so generated code calls the parameterless constructor and
                // then sets each serializable property in a separate statement.
                return new InstanceDescriptor(cInfo, null, false);
            }
            else if (destType == typeof(System.String))
            {
                // Returning an empty string leaves the collapsed row in the property grid without
                // text. The values are edited in the expanded child rows.
                return "";
            }

            return base.ConvertTo(context, culture, value, destType);
        }
    }
}
