/*
 * Turns clicks on a quick access menu button into style commands for one designed component. The
 * click handler picks the command by the clicked item's Name. Editing serializes the component
 * into an XML snapshot before FrmControlStyle opens, so a cancelled dialog is undone by
 * deserializing it back. Loading needs IXMLSerializable, while saving falls back to writing the
 * serialized XML itself.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common.Design;

namespace Draterio.Windows.Forms.v1.Common.Designers
{
    /// <summary>
    /// Runs the base commands of the quick access menu for the designer base classes: editing the
    /// component's style in FrmControlStyle and loading or saving it as a style file. Each change
    /// is one designer transaction, so it can be undone.
    /// </summary>
    internal class QuickAccessMenuHandler
    {
        private readonly IComponent MyComponent;
        private readonly IServiceProvider MyServiceProvider;

        internal QuickAccessMenuHandler(IComponent component, IServiceProvider serviceProvider, KQAMButton button)
        {
            MyComponent = component;
            MyServiceProvider = serviceProvider;
            button.MenuItemClicked += new ToolStripItemClickedEventHandler(MyButton_MenuItemClicked);
        }

        private void MyButton_MenuItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are told apart by Name only, so a click on any other item does nothing.
            switch (e.ClickedItem.Name)
            {
                case "MnEditStyle":
                    EditStyle();
                    break;
                case "MnLoadStyle":
                    LoadStyle();
                    break;
                case "MnSaveStyle":
                    SaveStyle();
                    break;
            }
        }

        private void EditStyle()
        {
            System.Xml.XmlDocument MySnapshot = new System.Xml.XmlDocument();
            // The snapshot is taken before the dialog is handed the component itself, and it is
            // the only way back when the dialog is cancelled.
            XmlSerializer.SerializeObjectToXml(MyComponent, MySnapshot, true);
            using (FrmControlStyle MyForm = new FrmControlStyle())
            {
                MyForm.InitializeClass(MyComponent);
                MyForm.Text = MyComponent.GetType().Name + " Style";
                // On OK the edits are already on the component, so the transaction's change is
                // empty and only raises changing and changed. On any other result the snapshot is
                // deserialized back.
                if (MyForm.ShowDialog() == DialogResult.OK)
                    RunTransaction("Edit Style", delegate { });
                else
                    Deserialize(MySnapshot);
            }
        }

        private void LoadStyle()
        {
            IXMLSerializable MySerializable = MyComponent as IXMLSerializable;
            // A component without IXMLSerializable cannot load a style, so no file dialog is
            // shown.
            if (MySerializable == null) return;
            using (OpenFileDialog MyDialog = new OpenFileDialog())
            {
                MyDialog.Filter = "Style files (*.xml)|*.xml|All files (*.*)|*.*";
                // The file is loaded inside RunTransaction so the designer sees the whole style
                // change as one step.
                if (MyDialog.ShowDialog() == DialogResult.OK)
                    RunTransaction("Load Style", delegate { MySerializable.LoadStyle(MyDialog.FileName); });
            }
        }

        private void SaveStyle()
        {
            IXMLSerializable MySerializable = MyComponent as IXMLSerializable;
            // This may be null here because, unlike loading, saving has a fallback below.
            using (SaveFileDialog MyDialog = new SaveFileDialog())
            {
                MyDialog.Filter = "Style files (*.xml)|*.xml";
                if (MyDialog.ShowDialog() != DialogResult.OK) return;
                if (MySerializable != null)
                    MySerializable.SaveStyle(MyDialog.FileName);
                else
                {
                    System.Xml.XmlDocument MyDocument = new System.Xml.XmlDocument();
                    // For components without IXMLSerializable, the same serializer that takes the
                    // edit snapshot writes the file.
                    XmlSerializer.SerializeObjectToXml(MyComponent, MyDocument, true);
                    MyDocument.Save(MyDialog.FileName);
                }
            }
        }

        private void Deserialize(System.Xml.XmlDocument MyDocument)
        {
            // Components that implement ISupportInitialize get BeginInit before the properties are
            // set and EndInit after; others are deserialized directly.
            ISupportInitialize MyInitialize = MyComponent as ISupportInitialize;
            if (MyInitialize != null) MyInitialize.BeginInit();
            XmlSerializer.DeSerializeObjectFromXML(MyComponent, MyDocument);
            if (MyInitialize != null) MyInitialize.EndInit();
        }

        /// <summary>
        /// Wraps a change of the component in a transaction and a changing/changed pair, so the
        /// designer marks the form dirty and records one undo step.
        /// </summary>
        private void RunTransaction(string MyName, MethodInvoker MyChange)
        {
            IDesignerHost MyHost = (IDesignerHost)MyServiceProvider.GetService(typeof(IDesignerHost));
            IComponentChangeService MyChangeService = (IComponentChangeService)MyServiceProvider.GetService(typeof(IComponentChangeService));
            // Without a designer host no transaction is made, but the change and its notifications
            // still run.
            DesignerTransaction MyTransaction = MyHost != null ? MyHost.CreateTransaction(MyName) : null;
            try
            {
                // A null member tells the change service that the component as a whole is
                // changing, not one property.
                if (MyChangeService != null) MyChangeService.OnComponentChanging(MyComponent, null);
                MyChange();
                if (MyChangeService != null) MyChangeService.OnComponentChanged(MyComponent, null, null, null);
            }
            finally
            {
                // The transaction is committed in finally, so it is closed even when the change
                // throws and the exception then leaves this method.
                if (MyTransaction != null) MyTransaction.Commit();
            }
        }
    }
}
