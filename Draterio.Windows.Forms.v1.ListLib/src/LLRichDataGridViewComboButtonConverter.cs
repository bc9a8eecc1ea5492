/*
 * Designer type converter for LLRichDataGridViewComboButton. It shows the object as an expandable
 * node with empty text, and serializes it as a call to its public parameterless constructor.
 * Because the InstanceDescriptor is marked incomplete, the code serializer also writes the
 * object's properties after construction.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    internal class LLRichDataGridViewComboButtonConverter : ExpandableObjectConverter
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
                System.Reflection.ConstructorInfo ctor = typeof(LLRichDataGridViewComboButton).GetConstructor(Type.EmptyTypes);
                // Null arguments match the empty parameter list; false marks the descriptor as
                // incomplete so the remaining properties are still serialized.
                return new InstanceDescriptor(ctor, null, false);
            }

            // Empty text replaces whatever the base converter would show beside the expandable
            // node.
            if (destType == typeof(string))
                return "";

            return base.ConvertTo(context, culture, value, destType);
        }
    }
}
