/*
 * Lets the designer write an STLControlStyle property as a call to its parameterless constructor
 * followed by property assignments. It also shows the style in the property grid as an expandable
 * node with blank text.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Draterio.Windows.Forms.v1.Common;
using System.Drawing.Design;


namespace Draterio.Windows.Forms.v1.StylerLib
{
    /// <summary>
    /// Summary description for STLControlStyleConverter.
    /// </summary>
    internal class STLControlStyleConverter : ExpandableObjectConverter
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
                // Passing isComplete false tells the code serializer that the constructor alone
                // does not rebuild the object, so it goes on to write the style's individual
                // properties.
                ConstructorInfo cInfo = typeof(STLControlStyle).GetConstructor(System.Type.EmptyTypes);
                return new InstanceDescriptor(cInfo,null,false);
            }
            if (destType == typeof(string))
            {
                // A blank string leaves the collapsed grid row empty, so values are edited only
                // through the expanded child properties.
                return "";
            }
            return base.ConvertTo (context, culture, value, destType);
        }  				
    }
	
}
