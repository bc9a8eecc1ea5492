/*
 * Property grid editors: three open a drop-down through the grid's IWindowsFormsEditorService (an
 * angle dial, and an image list picker for an index or a key), and one shows ObjectValueForm as a
 * modal dialog. The drop-down editors return the incoming value unchanged when they have no editor
 * service or no context or instance to work on.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Draterio.Windows.Forms.v1.Common.Designers;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// Edits a gradient angle with a dial in a drop-down.
    /// </summary>
    public class GradientAngleUITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService MyService = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (MyService == null) return value;
            // A null value starts the dial at 0; any other value goes through Convert.ToSingle, so
            // both integral and floating types work.
            AngleDial MyDial = new AngleDial(value == null ? 0f : Convert.ToSingle(value), MyService);
            // DropDownControl returns only when the drop-down closes, so the dial's Angle read on
            // the next line is final.
            MyService.DropDownControl(MyDial);
            // The angle is converted back to the property's own type, so for an int property a
            // dial angle of 30.7 becomes 31. A null start value gets the float itself.
            return value == null ? (object)MyDial.Angle : Convert.ChangeType(MyDial.Angle, value.GetType());
        }
    }

    /// <summary>
    /// Picks an image index from the image list that belongs to the edited property.
    /// </summary>
    public class ImageIndexUITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService MyService = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (MyService == null || context == null || context.Instance == null) return value;
            ImageListPicker MyPicker = new ImageListPicker(ImageListPicker.FindImageList(context.Instance, context.PropertyDescriptor.Name), MyService);
            // A value that is not an int, such as null, starts the picker at -1, meaning no image
            // is picked.
            MyPicker.PickedIndex = value is int ? (int)value : -1;
            MyService.DropDownControl(MyPicker);
            return MyPicker.PickedIndex;
        }
    }

    /// <summary>
    /// Picks an image key from the image list that belongs to the edited property.
    /// </summary>
    public class ImageKeyUITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService MyService = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (MyService == null || context == null || context.Instance == null) return value;
            ImageList MyImageList = ImageListPicker.FindImageList(context.Instance, context.PropertyDescriptor.Name);
            ImageListPicker MyPicker = new ImageListPicker(MyImageList, MyService);
            // IndexOfKey gives -1 for a key that is not in the list. With no image list or a
            // non-string value, the picker also starts at -1.
            MyPicker.PickedIndex = MyImageList != null && value is string ? MyImageList.Images.IndexOfKey((string)value) : -1;
            MyService.DropDownControl(MyPicker);
            // The result is the key the picker reports for its picked index, not the index itself.
            return MyPicker.KeyOf(MyPicker.PickedIndex);
        }
    }

    /// <summary>
    /// Edits a property of type object (a key or an extra data value) as a value of a chosen
    /// simple type, or null.
    /// </summary>
    public class ObjectTypeUITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the grid show an ellipsis button that calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService MyService = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            using (ObjectValueForm MyForm = new ObjectValueForm(value))
            {
                // Without an editor service, the form is shown as an ordinary modal dialog.
                DialogResult MyResult = MyService != null ? MyService.ShowDialog(MyForm) : MyForm.ShowDialog();
                // Any result other than OK keeps the original value.
                return MyResult == DialogResult.OK ? MyForm.Value : value;
            }
        }
    }
}
