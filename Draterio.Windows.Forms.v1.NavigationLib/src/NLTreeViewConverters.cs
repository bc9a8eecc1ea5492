using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// Lets the designer write an NLTreeNode as a call to its parameterless constructor; its
	/// properties are then serialized separately.
	/// </summary>
	internal class NLTreeNodeConverter : ExpandableObjectConverter
	{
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
				ConstructorInfo ci = typeof(NLTreeNode).GetConstructor(Type.EmptyTypes);
				return new InstanceDescriptor(ci, null, false);
			}
			// The node shows its text in the property grid and in collection editors.
			if (destType == typeof(string) && value is NLTreeNode)
				return ((NLTreeNode)value).Text;
			return base.ConvertTo(context, culture, value, destType);
		}
	}

	/// <summary>
	/// Lets the designer write an NLTreeViewNodeStyle as a parameterless constructor call and shows
	/// it as an expandable node.
	/// </summary>
	internal class NLTreeViewNodeStyleConverter : Common.StyleConverter { }
}
