using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Draterio.Windows.Forms.v1.DockLib
{
    /// <summary>
    /// Like the other style converters: the designer writes the style as a call to its
    /// parameterless constructor followed by its properties, and the property grid shows an empty
    /// string for the collapsed row.
    /// </summary>
    class DLStyleConverter<T> : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
                return true;
            return base.CanConvertTo(context, destType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
                return new InstanceDescriptor(typeof(T).GetConstructor(Type.EmptyTypes), null, false);
            if (destType == typeof(string))
                return "";
            return base.ConvertTo(context, culture, value, destType);
        }
    }

    class DLDockContainerCaptionStateStylesConverter : DLStyleConverter<DLDockContainerCaptionStateStyles>
    {
    }

    class DLDockContainerHeaderStateStylesConverter : DLStyleConverter<DLDockContainerHeaderStateStyles>
    {
    }

    class DLDockContainerHeaderButtonStateStyleConverter : DLStyleConverter<DLDockContainerHeaderButtonStateStyle>
    {
    }
}
