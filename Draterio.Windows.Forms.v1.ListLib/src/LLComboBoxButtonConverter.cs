/*
 * Designer type converter for LLComboBoxButton. It shows the object as an expandable node with
 * empty text, and serializes it to code as a call to its public parameterless constructor. The
 * InstanceDescriptor is marked incomplete, so the code serializer also writes out the object's
 * properties after constructing it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    internal class LLComboBoxButtonConverter : ExpandableObjectConverter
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
                System.Reflection.ConstructorInfo ctor = typeof(LLComboBoxButton).GetConstructor(Type.EmptyTypes);
                // No arguments are passed, matching Type.EmptyTypes in the constructor lookup;
                // false tells the serializer the constructor alone does not restore the object's
                // state.
                return new InstanceDescriptor(ctor, null, false);
            }

            // Empty text replaces whatever the base converter would show beside the expandable
            // node in the property grid.
            if (destType == typeof(string))
                return "";

            return base.ConvertTo(context, culture, value, destType);
        }
    }
}
