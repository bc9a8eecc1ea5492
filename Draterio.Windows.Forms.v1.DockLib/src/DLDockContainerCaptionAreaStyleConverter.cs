/*
 * Lets the designer write a caption-area style into generated code as a call to its parameterless
 * constructor. The property grid shows it as an empty string, and every other conversion falls
 * back to expandable-object behavior.
 */
using System;
using Draterio.Windows.Forms.v1.Common;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;

namespace Draterio.Windows.Forms.v1.DockLib
{
	#region Converter

	class DLDockContainerCaptionAreaStyleConverter :System.ComponentModel.ExpandableObjectConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
		{
			if ((destType == typeof(InstanceDescriptor)))
			{
				return true;
			}
			return base.CanConvertTo(context, destType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
		{
			if ((destType == typeof(InstanceDescriptor)))
			{
				ConstructorInfo Con = typeof(DLDockContainerCaptionAreaStyle).GetConstructor(Type.EmptyTypes);
				// Passing no arguments with isComplete false makes the serializer build the object
				// and then write its changed properties as separate statements.
				return new InstanceDescriptor(Con, null, false);
			}
			else if ((destType == typeof(string)))
			{
				return string.Empty;
			}
			return base.ConvertTo(context, culture, value, destType);
		}
	}

	#endregion
}
