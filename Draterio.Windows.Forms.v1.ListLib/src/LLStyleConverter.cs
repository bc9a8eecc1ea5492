/*
 * Declares empty TypeConverter types, each inheriting all its behaviour from
 * Common.StyleConverter, so every style type's TypeConverter attribute can name a converter of its
 * own while all behave alike.
 */
namespace Draterio.Windows.Forms.v1.ListLib
{
    internal class LLListBoxSelectionStylesConverter : Common.StyleConverter { }
    internal class LLListViewSelectionStylesConverter : Common.StyleConverter { }
    internal class LLRichDataGridViewItemStyleConverter : Common.StyleConverter { }
    internal class LLCarouselItemStyleConverter : Common.StyleConverter { }
    internal class LLTimeLineListHeaderStyleConverter : Common.StyleConverter { }
    internal class StringValidationStyleConverter : Common.StyleConverter { }
}

namespace Draterio.Windows.Forms.v1.Editors
{
    // The three grid style files that import this namespace take their converters from it.
    internal class LLRichDataGridViewHeaderStyleConverter : Common.StyleConverter { }
    internal class LLRichDataGridViewCellButtonStyleConverter : Common.StyleConverter { }
    internal class LLRichDataGridViewCheckBoxStyleConverter : Common.StyleConverter { }
}
