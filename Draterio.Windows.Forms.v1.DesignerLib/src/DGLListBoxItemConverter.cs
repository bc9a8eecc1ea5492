/*
 * Lets design-time code serialization write a DGLListBoxItem as a call to its parameterless
 * constructor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Globalization;
using Draterio.Windows.Forms.v1.Common.Components;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    internal class DGLListBoxItemConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// Advertising InstanceDescriptor here is what makes the code serializer ask ConvertTo for
        /// one.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
                return true;
            
            return base.CanConvertTo(context, destType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destType)
        {     
            if (destType == typeof(InstanceDescriptor))
            {
                ConstructorInfo ctor = typeof(DGLListBoxItem).GetConstructor(Type.EmptyTypes);

                // Passing false for isComplete tells the serializer that the constructor call
                // alone does not reproduce the item, so its properties are written as separate
                // assignments after construction.
                return new InstanceDescriptor(ctor, null, false);
            }
            
			if (destType == typeof(string))
			{
				return "";
			}

			return base.ConvertTo(context, culture, value, destType);
        }
    }
}
