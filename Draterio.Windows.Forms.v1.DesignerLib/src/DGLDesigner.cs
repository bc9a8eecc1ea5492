using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    /// <summary>
    /// A form designer to place on a form: Activate puts a DGLDesignSurface for the given root type
    /// into DesignAreaContainer, with ToolBox as its toolbox service and PropertyGrid showing the
    /// selection. Designs are saved to and loaded from XML.
    /// </summary>
    [ToolboxItem(true)]
    [DefaultEvent("SelectionChanged")]
    public class DGLDesigner : Component, ISupportInitialize
    {
        #region Members
        protected Control PDesignAreaContainer;
        protected DGLToolBox PToolBox;
        protected DGLPropertyGrid PPropertyGrid;
        private DGLDesignSurface MyDesignSurface;
        private DGLKeyStrokeMessageFilter MyKeyStrokeMessageFilter;
        private List<DGLNativeWindow> MyNativeWindows = new List<DGLNativeWindow>();
        #endregion

        #region Constructors
        public DGLDesigner()
        {
        }
        public DGLDesigner(IContainer container)
        {
            container.Add(this);
        }
        #endregion

        #region Events
        [Category("Designer")]
        [Description("Occurs when the selection on the design surface changes.")]
        public event EventHandler SelectionChanged;

        [Category("Designer")]
        [Description("Occurs when a designed component has changed, and after undo and redo.")]
        public event ComponentChangedEventHandler ComponentChanged;

        [Category("Designer")]
        [Description("Occurs when a mouse button is released over a designed control.")]
        public event MouseEventHandler MouseUp;

        [Category("Designer")]
        [Description("Occurs for every property before it is saved; clear Serialize to leave it out.")]
        public event EventHandler<DGLSerializePropertyEventArgs> SerializeProperty;

        [Category("Designer")]
        [Description("Occurs for every component before it is saved to its XML element; set Handled when the handler wrote the element.")]
        public event EventHandler<DGLObjectEventArgs> SerializeObject;

        [Category("Designer")]
        [Description("Occurs for every XML element before a component is loaded from it; set Object and Handled to supply the component.")]
        public event EventHandler<DGLObjectEventArgs> DeserializeObject;
        #endregion

        #region Properties
        [Category("Designer")]
        [Description("Indicates the control that shows the design surface.")]
        [DefaultValue(null)]
        public Control DesignAreaContainer
        {
            get { return PDesignAreaContainer; }
            set { PDesignAreaContainer = value; }
        }

        [Category("Designer")]
        [Description("Indicates the toolbox whose selected item the design surface creates.")]
        [DefaultValue(null)]
        public DGLToolBox ToolBox
        {
            get { return PToolBox; }
            set { PToolBox = value; }
        }

        [Category("Designer")]
        [Description("Indicates the property grid that shows the selected components.")]
        [DefaultValue(null)]
        public DGLPropertyGrid PropertyGrid
        {
            get { return PPropertyGrid; }
            set { PPropertyGrid = value; }
        }

        [Browsable(false)]
        public IDesignerHost DesignerHost
        {
            get { return MyDesignSurface == null ? null : MyDesignSurface.DesignerHost; }
        }

        [Browsable(false)]
        public ISelectionService SelectionService
        {
            get { return MyDesignSurface == null ? null : MyDesignSurface.SelectionService; }
        }

        [Browsable(false)]
        public DGLUndoEngine UndoEngine
        {
            get { return MyDesignSurface == null ? null : MyDesignSurface.UndoEngine; }
        }
        #endregion

        #region Design surface
        /// <summary>
        /// Replaces the current design with a new, empty one whose root component is of the given
        /// type, and returns that root component.
        /// </summary>
        public IComponent Activate(Type rootComponentType)
        {
            Deactivate();
            MyDesignSurface = new DGLDesignSurface(rootComponentType, PToolBox);
            IDesignerHost host = MyDesignSurface.DesignerHost;
            host.AddService(typeof(ITypeResolutionService), new DGLTypeResolutionService());

            // The design services bring their own edit commands; undo and redo go to the surface's
            // own undo engine.
            MyDesignSurface.MenuCommandService.AddCommand(new MenuCommand(UndoCommand, StandardCommands.Undo));
            MyDesignSurface.MenuCommandService.AddCommand(new MenuCommand(RedoCommand, StandardCommands.Redo));

            MyDesignSurface.SelectionService.SelectionChanged += new EventHandler(SelectionService_SelectionChanged);
            IComponentChangeService changeService = MyDesignSurface.ComponentChangeService;
            changeService.ComponentChanged += new ComponentChangedEventHandler(ChangeService_ComponentChanged);
            changeService.ComponentChanging += new ComponentChangingEventHandler(ChangeService_ComponentChanging);
            changeService.ComponentAdded += new ComponentEventHandler(ChangeService_ComponentAdded);
            changeService.ComponentRemoved += new ComponentEventHandler(ChangeService_ComponentRemoved);

            Control view = (Control)MyDesignSurface.View;
            view.Dock = DockStyle.Fill;
            if (PDesignAreaContainer != null)
                PDesignAreaContainer.Controls.Add(view);

            Control root = host.RootComponent as Control;
            if (root != null)
                HookMouse(root);
            if (PToolBox != null)
                PToolBox.MyDesignerRootComponent = root;

            MyKeyStrokeMessageFilter = new DGLKeyStrokeMessageFilter(MyDesignSurface);
            Application.AddMessageFilter(MyKeyStrokeMessageFilter);

            // The surface keeps undo off while the root loads; editing is recorded from here on.
            MyDesignSurface.UndoEngine.Enabled = true;
            return host.RootComponent;
        }

        /// <summary>
        /// Runs a designer command (StandardCommands or MenuCommands) on the current selection.
        /// </summary>
        public void InvokeMenuCommand(CommandID commandID)
        {
            MyDesignSurface.MenuCommandService.GlobalInvoke(commandID);
        }

        private void Deactivate()
        {
            DGLDesignSurface surface = MyDesignSurface;
            if (surface == null)
                return;
            MyDesignSurface = null;
            Application.RemoveMessageFilter(MyKeyStrokeMessageFilter);
            foreach (DGLNativeWindow window in MyNativeWindows)
                window.ReleaseHandle();
            MyNativeWindows.Clear();
            if (PPropertyGrid != null)
                PPropertyGrid.SelectedObject = null;
            if (PToolBox != null)
                PToolBox.MyDesignerRootComponent = null;
            Control view = (Control)surface.View;
            if (view.Parent != null)
                view.Parent.Controls.Remove(view);
            // Mono's DesignSurface disposes the menu command service after its other services are
            // gone, and that service's Dispose still asks the surface for them; so it is taken out
            // and disposed first.
            IDisposable menuCommandService = (IDisposable)surface.MenuCommandService;
            surface.DesignerHost.RemoveService(typeof(IMenuCommandService));
            menuCommandService.Dispose();
            surface.DesignerHost.TransactionClosed -= new DesignerTransactionCloseEventHandler(Host_TransactionClosed);
            surface.Dispose();
        }

        /// <summary>
        /// Design-time controls raise no mouse events of their own, so each one is hooked at the
        /// window level.
        /// </summary>
        private void HookMouse(Control control)
        {
            DGLNativeWindow window = new DGLNativeWindow(control);
            window.MouseUp += new MouseEventHandler(NativeWindow_MouseUp);
            MyNativeWindows.Add(window);
        }

        private void NativeWindow_MouseUp(object sender, MouseEventArgs e)
        {
            if (MouseUp != null)
                MouseUp(sender, e);
        }

        private void ChangeService_ComponentAdded(object sender, ComponentEventArgs e)
        {
            if (e.Component is Control)
                HookMouse((Control)e.Component);
        }

        private void ChangeService_ComponentRemoved(object sender, ComponentEventArgs e)
        {
            DGLNativeWindow window = MyNativeWindows.Find(delegate(DGLNativeWindow w) { return w.MyControl == e.Component; });
            if (window != null)
            {
                window.ReleaseHandle();
                MyNativeWindows.Remove(window);
            }
        }

        /// <summary>
        /// Mono's undo engine hooks the change service and the host again each time it is enabled.
        /// Hooking ComponentChanged and TransactionClosed anew before each change keeps these
        /// handlers after the engine's, so the step is recorded before ComponentChanged is raised.
        /// </summary>
        private void ChangeService_ComponentChanging(object sender, ComponentChangingEventArgs e)
        {
            MyDesignSurface.ComponentChangeService.ComponentChanged -= new ComponentChangedEventHandler(ChangeService_ComponentChanged);
            MyDesignSurface.ComponentChangeService.ComponentChanged += new ComponentChangedEventHandler(ChangeService_ComponentChanged);
            DesignerHost.TransactionClosed -= new DesignerTransactionCloseEventHandler(Host_TransactionClosed);
            DesignerHost.TransactionClosed += new DesignerTransactionCloseEventHandler(Host_TransactionClosed);
        }

        /// <summary>
        /// The changes in a transaction, such as a drop from the tool box, are announced before the
        /// engine records them as one step when the last transaction closes.
        /// </summary>
        private void Host_TransactionClosed(object sender, DesignerTransactionCloseEventArgs e)
        {
            if (e.TransactionCommitted && !DesignerHost.InTransaction)
                RaiseUndoRedoDone();
        }

        private void ChangeService_ComponentChanged(object sender, ComponentChangedEventArgs e)
        {
            if (ComponentChanged != null)
                ComponentChanged(this, e);
        }

        private void SelectionService_SelectionChanged(object sender, EventArgs e)
        {
            if (PPropertyGrid != null)
            {
                ICollection selection = MyDesignSurface.SelectionService.GetSelectedComponents();
                object[] objects = new object[selection.Count];
                selection.CopyTo(objects, 0);
                PPropertyGrid.SelectedObjects = objects;
            }
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }

        private void UndoCommand(object sender, EventArgs e)
        {
            MyDesignSurface.UndoEngine.Undo();
            RaiseUndoRedoDone();
        }

        private void RedoCommand(object sender, EventArgs e)
        {
            MyDesignSurface.UndoEngine.Redo();
            RaiseUndoRedoDone();
        }

        /// <summary>
        /// The undo engine moves a unit to the other stack only after the changes it replays have
        /// been announced, so ComponentChanged is raised once more with the counts up to date.
        /// </summary>
        private void RaiseUndoRedoDone()
        {
            if (ComponentChanged != null)
                ComponentChanged(this, new ComponentChangedEventArgs(DesignerHost.RootComponent, null, null, null));
        }
        #endregion

        #region Save and Load
        public void Save(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
                Save(stream);
        }

        /// <summary>
        /// Writes the root component and the controls in it, each as an Object element with its
        /// type, name and the properties the designer would serialize.
        /// </summary>
        public void Save(Stream stream)
        {
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
            document.AppendChild(WriteObject(document, DesignerHost.RootComponent));
            document.Save(stream);
        }

        public object Load(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
                return Load(stream);
        }

        /// <summary>
        /// Reads a saved design and returns its root control. With an active design the root
        /// component takes the saved properties and the saved controls are added to it as designed
        /// components, without undo entries; otherwise plain running controls are built.
        /// </summary>
        public object Load(Stream stream)
        {
            XmlDocument document = new XmlDocument();
            document.Load(stream);
            IDesignerHost host = DesignerHost;
            if (host == null)
                return ReadObject(document.DocumentElement, null, null);

            bool undoEnabled = UndoEngine.Enabled;
            UndoEngine.Enabled = false;
            try
            {
                return ReadObject(document.DocumentElement, host, host.RootComponent);
            }
            finally
            {
                UndoEngine.Enabled = undoEnabled;
            }
        }

        private XmlElement WriteObject(XmlDocument document, IComponent component)
        {
            XmlElement element = document.CreateElement("Object");
            element.SetAttribute("type", component.GetType().AssemblyQualifiedName);
            element.SetAttribute("name", component.Site.Name);
            DGLObjectEventArgs e = new DGLObjectEventArgs(component, element);
            if (SerializeObject != null)
                SerializeObject(this, e);
            if (e.Handled)
                return element;

            WriteProperties(element, component, component);
            Control control = component as Control;
            if (control != null)
            {
                // Only designed controls are written, not the designer's own helpers.
                foreach (Control child in control.Controls)
                    if (child.Site != null && child.Site.Container == component.Site.Container)
                        element.AppendChild(WriteObject(document, child));
            }
            return element;
        }

        /// <summary>
        /// Writes a Property element for each property that is not hidden from serialization and
        /// differs from its default: as invariant text, an image as base64 bytes, a content list as
        /// Item elements, another content object as nested Property elements.
        /// </summary>
        private void WriteProperties(XmlElement element, object value, IComponent component)
        {
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(value))
            {
                if (property.Name == "Name" || property.Name == "Controls"
                    || property.SerializationVisibility == DesignerSerializationVisibility.Hidden
                    || !property.ShouldSerializeValue(value))
                    continue;
                object propertyValue = property.GetValue(value);
                if (propertyValue == null)
                    continue;
                DGLSerializePropertyEventArgs e = new DGLSerializePropertyEventArgs(propertyValue, property, component as Component);
                if (SerializeProperty != null)
                    SerializeProperty(this, e);
                if (!e.Serialize)
                    continue;

                XmlElement propertyElement = element.OwnerDocument.CreateElement("Property");
                propertyElement.SetAttribute("name", property.Name);
                if (property.SerializationVisibility == DesignerSerializationVisibility.Content)
                {
                    IList list = propertyValue as IList;
                    if (list == null)
                        WriteProperties(propertyElement, propertyValue, component);
                    else
                        foreach (object item in list)
                        {
                            XmlElement itemElement = element.OwnerDocument.CreateElement("Item");
                            itemElement.InnerText = TypeDescriptor.GetConverter(item).ConvertToInvariantString(item);
                            propertyElement.AppendChild(itemElement);
                        }
                }
                else if (property.IsReadOnly)
                    continue;
                else if (property.Converter.CanConvertFrom(typeof(string)))
                    propertyElement.InnerText = property.Converter.ConvertToInvariantString(propertyValue);
                else if (propertyValue is Image)
                {
                    propertyElement.SetAttribute("encoding", "base64");
                    propertyElement.InnerText = Convert.ToBase64String((byte[])property.Converter.ConvertTo(propertyValue, typeof(byte[])));
                }
                else
                    continue;
                element.AppendChild(propertyElement);
            }
        }

        /// <summary>
        /// Builds (or, for the root of an active design, reuses) the component of an Object
        /// element, applies its properties and adds its child controls in saved order.
        /// </summary>
        private object ReadObject(XmlElement element, IDesignerHost host, IComponent existing)
        {
            DGLObjectEventArgs e = new DGLObjectEventArgs(existing, element);
            if (DeserializeObject != null)
                DeserializeObject(this, e);
            if (e.Handled)
                return e.Object;

            object target = existing;
            if (target == null)
            {
                Type type = new DGLTypeResolutionService().GetType(element.GetAttribute("type"), true);
                string name = element.GetAttribute("name");
                if (host == null)
                {
                    target = Activator.CreateInstance(type);
                    if (target is Control)
                        ((Control)target).Name = name;
                }
                else
                    target = host.Container.Components[name] == null ? host.CreateComponent(type, name) : host.CreateComponent(type);
            }

            foreach (XmlNode node in element.ChildNodes)
            {
                XmlElement child = node as XmlElement;
                if (child == null)
                    continue;
                if (child.Name == "Property")
                    ReadProperty(child, target);
                else if (child.Name == "Object")
                    ((Control)target).Controls.Add((Control)ReadObject(child, host, null));
            }
            return target;
        }

        private void ReadProperty(XmlElement element, object target)
        {
            PropertyDescriptor property = TypeDescriptor.GetProperties(target)[element.GetAttribute("name")];
            // A property the running type lacks, such as a design-time only one, is skipped.
            if (property == null)
                return;
            if (property.SerializationVisibility == DesignerSerializationVisibility.Content)
            {
                object value = property.GetValue(target);
                IList list = value as IList;
                if (list == null)
                {
                    foreach (XmlElement child in element.SelectNodes("Property"))
                        ReadProperty(child, value);
                    return;
                }
                list.Clear();
                foreach (XmlElement item in element.SelectNodes("Item"))
                    list.Add(item.InnerText);
            }
            else if (element.GetAttribute("encoding") == "base64")
                property.SetValue(target, property.Converter.ConvertFrom(Convert.FromBase64String(element.InnerText)));
            else
                property.SetValue(target, property.Converter.ConvertFromInvariantString(element.InnerText));
        }
        #endregion

        #region ISupportInitialize
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Deactivate();
            base.Dispose(disposing);
        }
    }
}
