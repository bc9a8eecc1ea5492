using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Draterio.Windows.Forms.v1.Common.Design
{
    /// <summary>
    /// Opens the UITypeEditor of a property from a designer command, as the property grid would,
    /// and writes the edited value back as one component change.
    /// </summary>
    public class EditorServiceContext : IWindowsFormsEditorService, ITypeDescriptorContext
    {
        private readonly ComponentDesigner MyDesigner;
        private readonly PropertyDescriptor MyPropertyDescriptor;
        private readonly object MyInstance;

        private EditorServiceContext(ComponentDesigner designer, object instance, PropertyDescriptor propertyDescriptor)
        {
            MyDesigner = designer;
            MyInstance = instance;
            MyPropertyDescriptor = propertyDescriptor;
        }

        /// <summary>
        /// Edits the named property of objectToChange with its editor and returns the new value
        /// (the old one when the property has no editor or nothing changed).
        /// </summary>
        public static object EditValue(ComponentDesigner designer, object objectToChange, string propName)
        {
            PropertyDescriptor MyDescriptor = TypeDescriptor.GetProperties(objectToChange)[propName];
            EditorServiceContext MyContext = new EditorServiceContext(designer, objectToChange, MyDescriptor);
            UITypeEditor MyEditor = (UITypeEditor)MyDescriptor.GetEditor(typeof(UITypeEditor));
            object MyOldValue = MyDescriptor.GetValue(objectToChange);
            if (MyEditor == null) return MyOldValue;
            object MyNewValue = MyEditor.EditValue(MyContext, MyContext, MyOldValue);
            if (MyNewValue != MyOldValue && !MyDescriptor.IsReadOnly)
            {
                MyContext.OnComponentChanging();
                MyDescriptor.SetValue(objectToChange, MyNewValue);
                MyContext.OnComponentChanged();
            }
            return MyNewValue;
        }

        private IComponentChangeService ChangeService
        {
            get { return (IComponentChangeService)GetService(typeof(IComponentChangeService)); }
        }

        #region ITypeDescriptorContext Members
        public IContainer Container
        {
            get { return MyDesigner.Component.Site != null ? MyDesigner.Component.Site.Container : null; }
        }

        public object Instance
        {
            get { return MyInstance; }
        }

        public PropertyDescriptor PropertyDescriptor
        {
            get { return MyPropertyDescriptor; }
        }

        public bool OnComponentChanging()
        {
            if (ChangeService != null) ChangeService.OnComponentChanging(MyInstance, MyPropertyDescriptor);
            return true;
        }

        public void OnComponentChanged()
        {
            if (ChangeService != null) ChangeService.OnComponentChanged(MyInstance, MyPropertyDescriptor, null, null);
        }
        #endregion

        #region IServiceProvider Members
        public object GetService(Type serviceType)
        {
            if (serviceType == typeof(ITypeDescriptorContext) || serviceType == typeof(IWindowsFormsEditorService)) return this;
            return MyDesigner.Component.Site != null ? MyDesigner.Component.Site.GetService(serviceType) : null;
        }
        #endregion

        #region IWindowsFormsEditorService Members
        public DialogResult ShowDialog(Form dialog)
        {
            IUIService MyUIService = (IUIService)GetService(typeof(IUIService));
            return MyUIService != null ? MyUIService.ShowDialog(dialog) : dialog.ShowDialog();
        }

        /// <summary>
        /// A drop-down editor's control is shown in a small window at the mouse until it closes
        /// it with CloseDropDown.
        /// </summary>
        public void DropDownControl(Control control)
        {
            using (Form MyHost = new Form())
            {
                MyHost.FormBorderStyle = FormBorderStyle.None;
                MyHost.ShowInTaskbar = false;
                MyHost.StartPosition = FormStartPosition.Manual;
                MyHost.Location = Cursor.Position;
                MyHost.ClientSize = control.Size;
                control.Dock = DockStyle.Fill;
                MyHost.Controls.Add(control);
                MyHost.Deactivate += delegate { MyHost.Close(); };
                MyDropDownHost = MyHost;
                MyHost.ShowDialog();
                MyDropDownHost = null;
                MyHost.Controls.Remove(control);
            }
        }

        private Form MyDropDownHost;

        public void CloseDropDown()
        {
            if (MyDropDownHost != null) MyDropDownHost.Close();
        }
        #endregion
    }
}
