/*
 * Holds two designer type converters, one for STLEditBoxStyle and one for STLEditBoxStateStyles.
 * Both show the object in the property grid as an expandable node with blank text. Both make the
 * code serializer rebuild the object from its public parameterless constructor and then write its
 * properties.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Draterio.Windows.Forms.v1.Common;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.StylerLib
{
    /// <summary>
    /// Summary description for STLEditBoxStyleConverter.
    /// </summary>
    internal class STLEditBoxStyleConverter : ExpandableObjectConverter
    {		
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType) 
        {
            if (destType == typeof(InstanceDescriptor))
            {				
                return true;
            }
			
            return base.CanConvertTo (context, destType);
        }
		
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType) 
        {
			
            if (destType == typeof(InstanceDescriptor)) 
            {				
                ConstructorInfo cInfo = typeof(STLEditBoxStyle).GetConstructor(System.Type.EmptyTypes);
                // isComplete false means construction alone does not restore the object, so the
                // serializer follows it with property assignments.
                return new InstanceDescriptor(cInfo,null,false);
            }
            if (destType == typeof(string))
            {
                // Blank text keeps the collapsed row empty; editing happens in the expanded child
                // properties.
                return "";
            }
            return base.ConvertTo (context, culture, value, destType);
        }  				
    }

    /// <summary>
    /// Summary description for STLEditBoxStateStylesConverter.
    /// </summary>
    internal class STLEditBoxStateStylesConverter : ExpandableObjectConverter
    {		
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType) 
        {
            if (destType == typeof(InstanceDescriptor))
            {				
                return true;
            }
			
            return base.CanConvertTo (context, destType);
        }
		
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType) 
        {
			
            if (destType == typeof(InstanceDescriptor)) 
            {				
                ConstructorInfo cInfo = typeof(STLEditBoxStateStyles).GetConstructor(System.Type.EmptyTypes);
                // Same pattern as the converter above, this time building STLEditBoxStateStyles
                // from its parameterless constructor.
                return new InstanceDescriptor(cInfo,null,false);
            }
            if (destType == typeof(string))
            {
                // Blank text here as well, so only the expanded members carry visible values.
                return "";
            }
            return base.ConvertTo (context, culture, value, destType);
        }  				
    }

}
