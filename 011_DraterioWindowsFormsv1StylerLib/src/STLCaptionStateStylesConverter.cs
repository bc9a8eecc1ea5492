using System;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Draterio.Windows.Forms.v1.Common;
using System.Drawing.Design;


namespace Draterio.Windows.Forms.v1.StylerLib
{
    /// <summary>
    /// Summary description for STLCaptionStateStylesConverter.
    /// </summary>
    internal class STLCaptionStateStylesConverter : ExpandableObjectConverter
    {		
        /// <summary>
        /// Claims InstanceDescriptor support so the designer can emit a parameterless constructor
        /// call for the caption state styles.
        /// </summary>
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
                // The value is ignored; the designer recreates the object empty and then
                // serializes its content.
                ConstructorInfo cInfo = typeof(STLCaptionStateStyles).GetConstructor(System.Type.EmptyTypes);
                return new InstanceDescriptor(cInfo,null,false);
            }
            if (destType == typeof(string))
            {
                // An empty string keeps the expandable row text blank in the property grid.
                return "";
            }
            return base.ConvertTo (context, culture, value, destType);
        }  				
    }
	


}
