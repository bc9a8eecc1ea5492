/*
 * Lets the Windows Forms designer show a dock container style as an expandable node in the
 * property grid and write it into generated code. The code starts from the style's parameterless
 * constructor, and the node's own text is left blank.
 */
namespace Draterio.Windows.Forms.v1.DockLib
{
  using Draterio.Windows.Forms.v1.Common;
  using System;
  using System.ComponentModel;
  using System.ComponentModel.Design;
  using System.ComponentModel.Design.Serialization;
  using System.Drawing.Design;

  using System.Reflection;

  internal class DLDockContainerStyleConverter : ExpandableObjectConverter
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
                                     System.Globalization.CultureInfo culture,
                                     object value,
                                     Type destType)
    {
      if (destType == typeof(InstanceDescriptor))
      {
        ConstructorInfo MyConstructorInfo = typeof(DLDockContainerStyle).GetConstructor(Type.EmptyTypes);
        // Passing false as isComplete tells the code serializer that the constructor alone does
        // not rebuild the object, so it goes on to write the style's properties.
        return (new InstanceDescriptor(MyConstructorInfo, null, false));
      }
      if (destType == typeof(string))
      {
        // An empty string leaves the text beside the expandable node blank, so only its child
        // properties show values.
        return "";
      }

      return base.ConvertTo(context, culture, value, destType);
    }
  }
}
