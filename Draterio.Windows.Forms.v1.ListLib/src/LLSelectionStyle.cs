using System;
using System.ComponentModel;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    // The selection states of the list box, list view and grid are item styles (background,
    // border, fore colour and indent); each keeps its own type name for its owner's properties.

    /// <summary>
    /// The style of a hot-tracked or selected LLListBox item.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class LLListBoxSelectionStyle : LLRichDataGridViewItemStyle, ICloneable
    {
        public new object Clone()
        {
            return LLSelectionStyleCopy.Copy(this, new LLListBoxSelectionStyle());
        }
    }

    /// <summary>
    /// The style of a hot-tracked or selected list view item.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class LLListViewSelectionStyle : LLRichDataGridViewItemStyle, ICloneable
    {
        public new object Clone()
        {
            return LLSelectionStyleCopy.Copy(this, new LLListViewSelectionStyle());
        }
    }

    /// <summary>
    /// The style of a hot-tracked or selected LLRichDataGridView row.
    /// </summary>
    [Serializable, TypeConverter(typeof(LLRichDataGridViewSelectionStyleConverter))]
    public class LLRichDataGridViewSelectionStyle : LLRichDataGridViewItemStyle, ICloneable
    {
        public new object Clone()
        {
            return LLSelectionStyleCopy.Copy(this, new LLRichDataGridViewSelectionStyle());
        }
    }

    internal static class LLSelectionStyleCopy
    {
        internal static T Copy<T>(LLRichDataGridViewItemStyle Source, T Result) where T : LLRichDataGridViewItemStyle
        {
            Result.BackgroundStyle = (PaintStyle)Source.BackgroundStyle.Clone();
            Result.BorderStyle = (BorderStyle)Source.BorderStyle.Clone();
            Result.ForeColor = Source.ForeColor;
            Result.ForeIndent = Source.ForeIndent;
            return Result;
        }
    }
}
