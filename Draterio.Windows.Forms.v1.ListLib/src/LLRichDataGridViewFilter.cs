using System;
using System.ComponentModel;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The filter of one LLRichDataGridView column (the grid's Filter extender property). While
    /// Value is set, only rows whose shown text in that column equals it stay visible.
    /// </summary>
    [TypeConverter(typeof(Common.StyleConverter))]
    public class LLRichDataGridViewFilter
    {
        internal LLRichDataGridView Parent;
        private string PValue;

        [Category("Behavior"), Description("Indicates the shown text that rows must have in this column; null shows all rows."), DefaultValue(null)]
        public string Value
        {
            get { return PValue; }
            set
            {
                PValue = value;
                if (Parent != null) Parent.ApplyFilters();
            }
        }

        [Browsable(false)]
        public bool IsActive
        {
            get { return PValue != null; }
        }

        public bool Matches(object formattedValue)
        {
            return PValue == null || string.Equals(Convert.ToString(formattedValue), PValue, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
