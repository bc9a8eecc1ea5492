/*
 * Lets designer serialization rebuild LLTimeLineListCaptionStyle through its parameterless
 * constructor, and shows the style as an expandable entry with blank text in the property grid.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Draterio.Windows.Forms.v1.ListLib;
using System.Globalization;
using System.Reflection;

namespace Draterio.Windows.Forms.v1.ListLib
{
    class LLTimeLineListCaptionStyleConverter : ExpandableObjectConverter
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
                
                ConstructorInfo ci = typeof(LLTimeLineListCaptionStyle).GetConstructor(Type.EmptyTypes);
                // With no arguments and the incomplete flag, generated code creates a fresh
                // instance and then sets each property that needs serializing.
                return new InstanceDescriptor(ci, null , false);
            }
            if (destType == typeof(string))
            {
                return "";
            }
            
            // Any other target type falls back to the expandable converter's own handling.
            return base.ConvertTo(context, culture, value, destType);
        }
    }
}
