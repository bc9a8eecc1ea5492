/*
 * Supplies two design-time editors for the drop-down columns of a rich combo column or an
 * LLRichComboBox. The collection editor limits the items to DataGridViewColumn and offers five
 * column types to add. The type editor shows a drop-down list of the edited object's columns and
 * returns the one picked, or null for none.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// Edits the drop-down columns of a rich combo column or LLRichComboBox, offering the
    /// column types the drop-down grid draws.
    /// </summary>
    internal class RichComboColumnCollectionEditor : CollectionEditor
    {
        public RichComboColumnCollectionEditor(Type type)
            : base(type)
        {
        }

        protected override Type CreateCollectionItemType()
        {
            // Base type that every item of the edited collection must have.
            return typeof(DataGridViewColumn);
        }

        protected override Type[] CreateNewItemTypes()
        {
            // Types the editor's Add button offers to create, in this order.
            return new Type[] { typeof(DataGridViewTextBoxColumn), typeof(RichDataGridViewEntryColumn), typeof(RichDataGridViewCheckColumn), typeof(RichDataGridViewProgressColumn), typeof(DataGridViewImageColumn) };
        }
    }

    /// <summary>
    /// Picks DisplayColumn or ValueColumn from the drop-down columns of the edited object.
    /// </summary>
    internal class RichComboColumnUITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without a provider, an editor service or a recognised instance, the value is
            // returned unchanged, leaving the property as it was.
            IWindowsFormsEditorService Service = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            DataGridViewColumnCollection Columns = null;
            if (context != null && context.Instance is RichDataGridViewRichComboColumn) Columns = ((RichDataGridViewRichComboColumn)context.Instance).Columns;
            else if (context != null && context.Instance is LLRichComboBox) Columns = ((LLRichComboBox)context.Instance).Columns;
            if (Service == null || Columns == null) return value;
            ListBox Choices = new ListBox();
            Choices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Columns appear by their Name; the leading (none) string has no Name property, so it
            // shows as its own text.
            Choices.DisplayMember = "Name";
            Choices.Items.Add("(none)");
            foreach (DataGridViewColumn Column in Columns) Choices.Items.Add(Column);
            Choices.SelectedItem = value ?? "(none)";
            // A click on any row closes the drop-down; DropDownControl blocks until then, so the
            // selection is read afterwards.
            Choices.Click += delegate { Service.CloseDropDown(); };
            Service.DropDownControl(Choices);
            object Chosen = Choices.SelectedItem;
            Choices.Dispose();
            // A column is returned as chosen, (none) becomes null, and no selection at all keeps
            // the original value.
            return Chosen is DataGridViewColumn ? Chosen : (Chosen == null ? value : null);
        }
    }
}
