/*
 * Serves as the designer type converter for LLListViewHeaderStateStyles. It lets the object expand
 * in the property grid, shows an empty string as its summary text, and serializes it to code as a
 * call to its public parameterless constructor.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Globalization;
using System.Drawing.Drawing2D;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    internal class LLListViewHeaderStateStylesConverter
        : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destType);
        }
        public override object ConvertTo(ITypeDescriptorContext context,
            CultureInfo culture, object value, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                ConstructorInfo ci = typeof(LLListViewHeaderStateStyles).GetConstructor(
                    System.Type.EmptyTypes
                );
                // Passing false for isComplete tells the code serializer that the constructor call
                // alone does not capture the state. The changed sub-properties are therefore also
                // written out after it.
                return new InstanceDescriptor(ci, null, false);
            }
            else if (destType == typeof(string))
            {
                // An empty summary keeps the collapsed property grid row blank, while its
                // sub-properties stay editable through the expander.
                return "";
            }
            return base.ConvertTo(context, culture, value, destType);
        }
    }


}
