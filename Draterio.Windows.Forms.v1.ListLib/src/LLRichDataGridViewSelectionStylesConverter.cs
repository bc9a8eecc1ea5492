/*
 * Lets designer serialization rebuild LLRichDataGridViewSelectionStyles through its parameterless
 * constructor, while the property grid shows it as an expandable entry with blank text.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Draterio.Windows.Forms.v1.ListLib;
using System.Globalization;
using System.Reflection;


namespace Draterio.Windows.Forms.v1.ListLib
{
    class LLRichDataGridViewSelectionStylesConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {

                ConstructorInfo ci = typeof(LLRichDataGridViewSelectionStyles).GetConstructor(Type.EmptyTypes);
                // No constructor arguments are passed, and false marks the descriptor incomplete,
                // so the serializer also writes the object's properties after construction.
                return new InstanceDescriptor(ci, null, false);
            }
            if (destType == typeof(string))
            {
                // Blank text leaves the grid row empty while the expandable base still lists the
                // child properties.
                return "";
            }

            return base.ConvertTo(context, culture, value, destType);
        }
    }
}
