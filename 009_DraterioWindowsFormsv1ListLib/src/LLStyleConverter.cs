using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// Expandable converter of the style objects: the designer writes "new Style()" through the
    /// parameterless constructor of the converted object's own type, then sets each property.
    /// </summary>
    internal class LLStyleConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
                return true;
            return base.CanConvertTo(context, destType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destType)
        {
            if (destType == typeof(InstanceDescriptor) && value != null)
                return new InstanceDescriptor(value.GetType().GetConstructor(Type.EmptyTypes), null, false);
            if (destType == typeof(string))
                return "";
            return base.ConvertTo(context, culture, value, destType);
        }
    }

    internal class LLListBoxSelectionStylesConverter : LLStyleConverter { }
    internal class LLListViewSelectionStylesConverter : LLStyleConverter { }
    internal class LLRichDataGridViewItemStyleConverter : LLStyleConverter { }
    internal class LLCarouselItemStyleConverter : LLStyleConverter { }
    internal class LLTimeLineListHeaderStyleConverter : LLStyleConverter { }
    internal class StringValidationStyleConverter : LLStyleConverter { }
}

namespace Draterio.Windows.Forms.v1.Editors
{
    // The three grid style files that import this namespace take their converters from it.
    internal class LLRichDataGridViewHeaderStyleConverter : Draterio.Windows.Forms.v1.ListLib.LLStyleConverter { }
    internal class LLRichDataGridViewCellButtonStyleConverter : Draterio.Windows.Forms.v1.ListLib.LLStyleConverter { }
    internal class LLRichDataGridViewCheckBoxStyleConverter : Draterio.Windows.Forms.v1.ListLib.LLStyleConverter { }
}
