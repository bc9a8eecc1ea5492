/*
 * Lets the designer expand an STLSignImageStyle property into its sub-properties and write it into
 * generated code. Serialization emits a call to the parameterless constructor and then sets each
 * property separately, because the descriptor is marked incomplete.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;

namespace Draterio.Windows.Forms.v1.StylerLib
{
	class STLSignImageStyleConverter : ExpandableObjectConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destType)
		{
			if (destType == typeof(InstanceDescriptor))
			{
				return true;
			}
			return base.CanConvertTo(context, destType);
		}

		public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destType)
		{
			if (destType == typeof(InstanceDescriptor))
			{
				ConstructorInfo ci = typeof(STLSignImageStyle).GetConstructor(Type.EmptyTypes);
				return new InstanceDescriptor(ci, null, false);

			}
			// A string request gets an empty text, so the collapsed grid row shows no summary of
			// the value.
			if (destType == typeof(string))
			{
				return "";
			}
			return base.ConvertTo(context, culture, value, destType);
		}
	}
}
