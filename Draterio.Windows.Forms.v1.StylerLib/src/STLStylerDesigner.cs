/*
 * Design-time support for the styler component: it reshapes the quick-access menu into a list of
 * preset styles and, for each control the styler tracks, adds verbs to that control's own designer
 * to toggle, pick, edit, load and save its style. Initialize wires three events: component
 * removal, selection change and quick-access menu clicks. Styles are applied by parsing XML,
 * either an embedded resource string or a user-chosen .kws file, and deserializing it into the
 * STLControlStyle objects held in the styler's MySTLControlStyles map. Changes that are kept run
 * inside a designer transaction named "Apply Style" and are bracketed by
 * RaiseComponentChanging/RaiseComponentChanged so the designer marks the styler modified and
 * re-serializes it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Collections.Generic;
using Draterio.Windows.Forms.v1.StylerLib;
using Draterio.Windows.Forms.v1.Common;
using System.Xml;
namespace Draterio.Windows.Forms.v1.StylerLib
{
    public class STLStylerDesigner:Draterio.Windows.Forms.v1.Common.Design.KBaseComponentDesigner
    {
        /// <summary>
        /// Components whose designers already received the Styler verbs; checked on every selection
        /// change so reselecting a control does not append a second set of verbs.
        /// </summary>
        List<Component> MyVerbExtendedComponents = new List<Component>();

        #region Public Methods
        public override void Initialize(IComponent component)
        {

            // base.Initialize runs first so Component and GetService are usable by the rest of
            // this method.
            base.Initialize(component);
            object Service = GetService(typeof(IDesignerHost));
            IDesignerHost host = (IDesignerHost)Service;
            // Without a host, the removal and selection hooks are skipped, so PreDispose and the
            // per-control verbs are never set up; inside the block both services are assumed
            // present.
            if (host != null)
            {
                IComponentChangeService service = (IComponentChangeService)host.GetService(typeof(IComponentChangeService));
                service.ComponentRemoving += new ComponentEventHandler(service_ComponentRemoving);
                ISelectionService MySelectionService = (ISelectionService)host.GetService(typeof(ISelectionService));
                MySelectionService.SelectionChanged += new EventHandler(MySelectionService_SelectionChanged);
            }
            // The menu is reshaped before the click handler is attached; the handler identifies
            // items by the Name strings assigned in CustomizeQuickAccessMenu.
            CustomizeQuickAccessMenu();
            MyQAMButton.MenuItemClicked += new ToolStripItemClickedEventHandler(MyQAMButton_MenuItemClicked);

        }
        #endregion
        #region Private Methods
       
        #region QAM
        /// <summary>
        /// Maps a clicked item's Name to an embedded preset XML string and applies it to every
        /// style the styler holds. Names with no case, such as the Office 2007 parent item
        /// "MnOffice2007Style", apply nothing.
        /// </summary>
        private void MyQAMButton_MenuItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {

                case "MnCoolBlueStyle":
                    ApplyItemStyle(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_CoolBlue);
                    break;
                case "MnSoftXPStyle":
                    ApplyItemStyle(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_SoftXP);
                    break;
                case "MnBurningRedStyle":
                    ApplyItemStyle(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_BurningRed);
                    break;
                case "MnIceBlueStyle":
                    ApplyItemStyle(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_IceBlue);
                    break;
                case "MnLiveGreenStyle":
                    ApplyItemStyle(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_LiveGreen);
                    break;
                case "MnOffice2003Style":
                    ApplyItemStyle(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_Office2003);
                    break;

                case "MnOffice2007ModernBlueStyle":
                    ApplyItemStyle(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_Office2007ModernBlue);
                    break;
                case "MnOffice2007ClassicBlueStyle":
                    ApplyItemStyle(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_Office2007ClassicBlue);
                    break;
                case "MnOffice2007ModernSilverStyle":
                    ApplyItemStyle(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_Office2007ModernSilver);
                    break;
                case "MnOffice2007ClassicSilverStyle":
                    ApplyItemStyle(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_Office2007ClassicSilver);
                    break;
                case "MnOffice2007ModernBlackStyle":
                    ApplyItemStyle(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_Office2007ModernBlack);
                    break;
                case "MnOffice2007ClassicBlackStyle":
                    ApplyItemStyle(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_Office2007ClassicBlack);
                    break;

            }
        }
        /// <summary>
        /// Submenu items are created with this as their click handler; it wraps the clicked item in
        /// ToolStripItemClickedEventArgs so nested items go through the same Name switch as the
        /// top-level handler.
        /// </summary>
        private void QAMSubMenuHandler(object sender, EventArgs e)
        {
            MyQAMButton_MenuItemClicked(sender, new ToolStripItemClickedEventArgs((ToolStripItem)sender));
        }
        #endregion QAM

        /// <summary>
        /// Applies one preset to every STLControlStyle in MySTLControlStyles. The XML is parsed
        /// once and the same document is deserialized into each style, so all tracked controls end
        /// up with the same settings. With an empty map only the notifications and the commit take
        /// place.
        /// </summary>
        private void ApplyItemStyle(string styleXml)
        {
            STLStyler TmpMySTLStyler = (STLStyler)Component;
            IDesignerHost mIDesignerHost = (IDesignerHost)GetService(typeof(IDesignerHost));
            DesignerTransaction Dt = mIDesignerHost.CreateTransaction("Apply Style");
            // The Enabled descriptor serves only as the member reported in the change
            // notifications; no Enabled value is set here.
            MemberDescriptor memberDescriptor = TypeDescriptor.GetProperties(Component)["Enabled"];
            RaiseComponentChanging(memberDescriptor);
            XmlDocument xmlDocDataStore = new XmlDocument();
            xmlDocDataStore.LoadXml(styleXml);
            foreach (STLControlStyle bs in TmpMySTLStyler.MySTLControlStyles.Values)
            {
                // The interface is looked up by name with ignoreCase true; when a style has it,
                // BeginInit and EndInit bracket the deserialization of that style alone.
                if (bs.GetType().GetInterface("ISupportInitialize", true) != null) { ((System.ComponentModel.ISupportInitialize)bs).BeginInit(); }
                Draterio.Windows.Forms.v1.Common.XmlSerializer.DeSerializeObjectFromXML(bs, xmlDocDataStore);
                if (bs.GetType().GetInterface("ISupportInitialize", true) != null) { ((System.ComponentModel.ISupportInitialize)bs).EndInit(); }
            }
            // Changed is raised with null old and new values once all styles are loaded, and the
            // commit closes the transaction as one unit.
            RaiseComponentChanged(memberDescriptor, null, null);
            Dt.Commit();
        }
        #endregion Private Methods
        #region Event Handling
        /// <summary>
        /// Only removal of the styler itself triggers PreDispose; removing any other component,
        /// including a styled control, is ignored here.
        /// </summary>
        private void service_ComponentRemoving(Object sender, ComponentEventArgs e)
        {
            if (e.Component == Component)
            {
                ((STLStyler)Component).PreDispose();
            }
        }
        /// <summary>
        /// Called for a component newly added in the designer, not for one loaded from existing
        /// code; EndInit is called after the base class has applied defaultValues.
        /// </summary>
        public override void InitializeNewComponent(System.Collections.IDictionary defaultValues)
        {
            base.InitializeNewComponent(defaultValues);
            ((STLStyler)Component).EndInit();
        }
        #region QAM
        /// <summary>
        /// Expects the base quick-access menu to hold at least three items with item 1 a
        /// ToolStripMenuItem: item 1 becomes the parent of the preset list and item 2 is removed.
        /// Each added item's Name must match a case in MyQAMButton_MenuItemClicked or its click
        /// does nothing.
        /// </summary>
        private void CustomizeQuickAccessMenu()
        {
            ToolStripMenuItem TmpToolStripMenuItem = (ToolStripMenuItem)MyQAMButton.MyQAMMenu.Items[1];
            MyQAMButton.MyQAMMenu.Items.RemoveAt(2);
            // The Office 2007 parent has no click handler of its own; its six children carry the
            // scheme names.
            ToolStripMenuItem TmpToolStripMenuItemOffice2007 = new ToolStripMenuItem("Office 2007", Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.Style16, null, "MnOffice2007Style");

            TmpToolStripMenuItemOffice2007.DropDownItems.Add(new ToolStripMenuItem("Modern Blue", Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.SingleStyle16, QAMSubMenuHandler, "MnOffice2007ModernBlueStyle"));
            TmpToolStripMenuItemOffice2007.DropDownItems.Add(new ToolStripMenuItem("Classic Blue", Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.SingleStyle16, QAMSubMenuHandler, "MnOffice2007ClassicBlueStyle"));
            TmpToolStripMenuItemOffice2007.DropDownItems.Add(new ToolStripMenuItem("Modern Silver", Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.SingleStyle16, QAMSubMenuHandler, "MnOffice2007ModernSilverStyle"));
            TmpToolStripMenuItemOffice2007.DropDownItems.Add(new ToolStripMenuItem("Classic Silver", Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.SingleStyle16, QAMSubMenuHandler, "MnOffice2007ClassicSilverStyle"));
            TmpToolStripMenuItemOffice2007.DropDownItems.Add(new ToolStripMenuItem("Modern Black", Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.SingleStyle16, QAMSubMenuHandler, "MnOffice2007ModernBlackStyle"));
            TmpToolStripMenuItemOffice2007.DropDownItems.Add(new ToolStripMenuItem("Classic Black", Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.SingleStyle16, QAMSubMenuHandler, "MnOffice2007ClassicBlackStyle"));

            // Resulting order under item 1: the Office 2007 submenu, a separator, then Office 2003
            // and the five other presets.
            TmpToolStripMenuItem.DropDownItems.Add(TmpToolStripMenuItemOffice2007);
            TmpToolStripMenuItem.DropDownItems.Add(new ToolStripSeparator());
            TmpToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem("Office 2003", Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.SingleStyle16, QAMSubMenuHandler, "MnOffice2003Style"));
            TmpToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem("Cool Blue", Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.SingleStyle16, QAMSubMenuHandler, "MnCoolBlueStyle"));
            TmpToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem("Soft XP", Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.SingleStyle16, QAMSubMenuHandler, "MnSoftXPStyle"));
            TmpToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem("Burning Red", Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.SingleStyle16, QAMSubMenuHandler, "MnBurningRedStyle"));
            TmpToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem("Ice Blue", Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.SingleStyle16, QAMSubMenuHandler, "MnIceBlueStyle"));
            TmpToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem("Live Green", Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.SingleStyle16, QAMSubMenuHandler, "MnLiveGreenStyle"));

        }
        #endregion QAM
        /// <summary>
        /// Adds the five Styler verbs to a control's designer the first time that control is the
        /// only selection and has an entry in MySTLControlStyles. Multiple or empty selections,
        /// untracked components and components without a designer are passed over without change.
        /// </summary>
        private void MySelectionService_SelectionChanged(object sender, EventArgs e)
        {
            STLStyler TmpMySTLStyler = (STLStyler)Component;
            IDesignerHost mIDesignerHost = (IDesignerHost)GetService(typeof(IDesignerHost));
            if (mIDesignerHost != null)
            {
                ISelectionService mISelectionService = (ISelectionService)mIDesignerHost.GetService(typeof(ISelectionService));
                if (mISelectionService != null)
                {
                    if (mISelectionService.SelectionCount == 1)
                    {
                        if (TmpMySTLStyler.MySTLControlStyles.ContainsKey(mISelectionService.PrimarySelection))
                        {
                            // The verbs go on the selected control's designer, not on this one, so
                            // they are offered when that control is selected.
                            ComponentDesigner cd = (ComponentDesigner)mIDesignerHost.GetDesigner((IComponent)mISelectionService.PrimarySelection);
                            if (cd != null)
                            {
                                if (!MyVerbExtendedComponents.Contains((Component)mISelectionService.PrimarySelection))
                                {
                                    STLControlStyle TmpMySTLControlStyle = (STLControlStyle)TmpMySTLStyler.MySTLControlStyles[mISelectionService.PrimarySelection];
                                    cd.Verbs.Add(new DesignerVerb("Enable/Disable (Styler)", new EventHandler(EnableDisableSTLControlStyle)));
                                    cd.Verbs.Add(new DesignerVerb("Predefined Styles (Styler)", new EventHandler(PredefinedSTLControlStyle)));
                                    cd.Verbs.Add(new DesignerVerb("Edit Style (Styler)", new EventHandler(EditSTLControlStyle)));
                                    cd.Verbs.Add(new DesignerVerb("Load Style (Styler)", new EventHandler(LoadSTLControlStyle)));
                                    cd.Verbs.Add(new DesignerVerb("Save Style (Styler)", new EventHandler(SaveSTLControlStyle)));
                                    // Recording the component here is what limits each control to
                                    // a single set of verbs for the life of this designer.
                                    MyVerbExtendedComponents.Add((Component)mISelectionService.PrimarySelection);
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Like every verb handler below, it looks up the style by
        /// MySelectionService.PrimarySelection at click time, so it acts on whatever control is
        /// selected then.
        /// </summary>
        private void EnableDisableSTLControlStyle(object sender, EventArgs e)
        {
            STLControlStyle TmpMySTLControlStyle = (STLControlStyle)((STLStyler)Component).MySTLControlStyles[MySelectionService.PrimarySelection];
            IDesignerHost mIDesignerHost = (IDesignerHost)GetService(typeof(IDesignerHost));
            DesignerTransaction Dt = mIDesignerHost.CreateTransaction("Apply Style");
            MemberDescriptor memberDescriptor = TypeDescriptor.GetProperties(Component)["Enabled"];
            RaiseComponentChanging(memberDescriptor);
            // Flips the flag between the two notifications: a style with Enabled true becomes
            // false and the reverse.
            TmpMySTLControlStyle.Enabled = !TmpMySTLControlStyle.Enabled;
            RaiseComponentChanged(memberDescriptor, null, null);
            Dt.Commit();
        }
        /// <summary>
        /// The picker's index order differs from the quick-access menu: 0 to 5 are the six Office
        /// 2007 schemes, 6 is Office 2003 and 7 to 11 are the other presets; for example index 6
        /// loads STLControlStyle_Office2003. Any other index, including -1 for no selection,
        /// applies nothing.
        /// </summary>
        private void PredefinedSTLControlStyle(object sender, EventArgs e)
        {
            STLControlStyle TmpMySTLControlStyle = (STLControlStyle)((STLStyler)Component).MySTLControlStyles[MySelectionService.PrimarySelection];
            if (TmpMySTLControlStyle != null)
            {
                Common.Design.FrmPredefinedStylePicker TmpFrmPredefinedStylePicker = new Common.Design.FrmPredefinedStylePicker();
                if (TmpFrmPredefinedStylePicker.ShowDialog() == DialogResult.OK)
                {
                    switch (TmpFrmPredefinedStylePicker.CboPredefinedStyles.SelectedIndex)
                    {
                        case 0:
                            ApplyItemStyleToSelectedControl(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_Office2007ModernBlue);
                            break;
                        case 1:
                            ApplyItemStyleToSelectedControl(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_Office2007ClassicBlue);
                            break;
                        case 2:
                            ApplyItemStyleToSelectedControl(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_Office2007ModernSilver);
                            break;
                        case 3:
                            ApplyItemStyleToSelectedControl(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_Office2007ClassicSilver);
                            break;
                        case 4:
                            ApplyItemStyleToSelectedControl(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_Office2007ModernBlack);
                            break;
                        case 5:
                            ApplyItemStyleToSelectedControl(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_Office2007ClassicBlack);
                            break;
                        case 6:
                            ApplyItemStyleToSelectedControl(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_Office2003);
                            break;
                        case 7:
                            ApplyItemStyleToSelectedControl(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_CoolBlue);
                            break;
                        case 8:
                            ApplyItemStyleToSelectedControl(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_SoftXP);
                            break;
                        case 9:
                            ApplyItemStyleToSelectedControl(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_BurningRed);
                            break;
                        case 10:
                            ApplyItemStyleToSelectedControl(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_IceBlue);
                            break;
                        case 11:
                            ApplyItemStyleToSelectedControl(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.STLControlStyle_LiveGreen);
                            break;

                    }
                }
                // The picker is disposed whether or not OK was chosen.
                TmpFrmPredefinedStylePicker.Dispose();
            }
        }
        /// <summary>
        /// The form is given the live style object, so a snapshot is taken first; on Cancel the
        /// snapshot is deserialized back into the style to undo the form's edits.
        /// </summary>
        private void EditSTLControlStyle(object sender, EventArgs e)
        {
            STLControlStyle TmpMySTLControlStyle = (STLControlStyle)((STLStyler)Component).MySTLControlStyles[MySelectionService.PrimarySelection];
            if (TmpMySTLControlStyle != null)
            {
                Draterio.Windows.Forms.v1.Common.Design.FrmControlStyle TmpMyFrmControlStyle = new Draterio.Windows.Forms.v1.Common.Design.FrmControlStyle();
                TmpMyFrmControlStyle.InitializeClass(TmpMySTLControlStyle);
                TmpMyFrmControlStyle.Text = TmpMySTLControlStyle.GetType().Name + " Style";

                XmlDocument xmlDocDataStore = new XmlDocument();
                // The snapshot must be taken before ShowDialog, since the form changes the style
                // while it is open.
                Draterio.Windows.Forms.v1.Common.XmlSerializer.SerializeObjectToXml(TmpMySTLControlStyle, xmlDocDataStore, true);
                if (TmpMyFrmControlStyle.ShowDialog() == DialogResult.Cancel)
                {
                    if (TmpMySTLControlStyle.GetType().GetInterface("ISupportInitialize", true) != null) { ((System.ComponentModel.ISupportInitialize)TmpMySTLControlStyle).BeginInit(); }
                    Draterio.Windows.Forms.v1.Common.XmlSerializer.DeSerializeObjectFromXML(TmpMySTLControlStyle, xmlDocDataStore);
                    if (TmpMySTLControlStyle.GetType().GetInterface("ISupportInitialize", true) != null) { ((System.ComponentModel.ISupportInitialize)TmpMySTLControlStyle).EndInit(); }
                }
                else
                {
                    // Any result other than Cancel keeps the edits; they are already on the
                    // object, so the changing/changed pair with nothing between them only marks
                    // the styler modified inside a transaction.
                    IDesignerHost mIDesignerHost = (IDesignerHost)GetService(typeof(IDesignerHost));
                    DesignerTransaction Dt = mIDesignerHost.CreateTransaction("Apply Style");
                    MemberDescriptor memberDescriptor = TypeDescriptor.GetProperties(Component)["Enabled"];
                    RaiseComponentChanging(memberDescriptor);
                    RaiseComponentChanged(memberDescriptor, null, null);
                    Dt.Commit();
                }
                TmpMyFrmControlStyle.Dispose();
            }
        }
        /// <summary>
        /// Reads a .kws XML file chosen by the user into the selected control's style, in the same
        /// way a preset is applied.
        /// </summary>
        private void LoadSTLControlStyle(object sender, EventArgs e)
        {
            STLControlStyle TmpMySTLControlStyle = (STLControlStyle)((STLStyler)Component).MySTLControlStyles[MySelectionService.PrimarySelection];
            if (TmpMySTLControlStyle != null)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Draterio Windows Forms Style File(*.kws)|*.kws";
                openFileDialog.Title = "Open Draterio Windows Forms Style File...";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    IDesignerHost mIDesignerHost = (IDesignerHost)GetService(typeof(IDesignerHost));
                    DesignerTransaction Dt = mIDesignerHost.CreateTransaction("Apply Style");
                    try
                    {
                    MemberDescriptor memberDescriptor = TypeDescriptor.GetProperties(Component)["Enabled"];
                    RaiseComponentChanging(memberDescriptor);
                    XmlDocument xmlDocDataStore = new XmlDocument();
                    // With XmlResolver null, external DTDs and entities referenced by the file are
                    // not fetched while loading.
                    xmlDocDataStore.XmlResolver = null;
                    xmlDocDataStore.Load(openFileDialog.FileName);
                    if (TmpMySTLControlStyle.GetType().GetInterface("ISupportInitialize", true) != null) { ((System.ComponentModel.ISupportInitialize)TmpMySTLControlStyle).BeginInit(); }
                    Draterio.Windows.Forms.v1.Common.XmlSerializer.DeSerializeObjectFromXML(TmpMySTLControlStyle, xmlDocDataStore);
                    if (TmpMySTLControlStyle.GetType().GetInterface("ISupportInitialize", true) != null) { ((System.ComponentModel.ISupportInitialize)TmpMySTLControlStyle).EndInit(); }
                    RaiseComponentChanged(memberDescriptor, null, null);
                    Dt.Commit();
                    }
                    catch
                    {
                        // Any failure, such as an unreadable file, malformed XML or a
                        // deserialization error, cancels the transaction and rethrows to the
                        // designer.
                        Dt.Cancel();
                        throw;
                    }
                }
                openFileDialog.Dispose();
            }
        }
        /// <summary>
        /// Saving needs no transaction or change notifications because it only reads the style and
        /// writes a file.
        /// </summary>
        private void SaveSTLControlStyle(object sender, EventArgs e)
        {
            STLControlStyle TmpMySTLControlStyle = (STLControlStyle)((STLStyler)Component).MySTLControlStyles[MySelectionService.PrimarySelection];
            if (TmpMySTLControlStyle != null)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Draterio Windows Forms Style File(*.kws)|*.kws";
                saveFileDialog.Title = "Save Draterio Windows Forms Style To File...";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    XmlDocument xmlDocDataStore = new XmlDocument();
                    // Written with the serializer whose DeSerializeObjectFromXML counterpart
                    // LoadSTLControlStyle uses, so a saved file can be loaded back into a style.
                    Draterio.Windows.Forms.v1.Common.XmlSerializer.SerializeObjectToXml(TmpMySTLControlStyle, xmlDocDataStore, true);
                    xmlDocDataStore.Save(saveFileDialog.FileName);
                }
                saveFileDialog.Dispose();
            }
        }
        /// <summary>
        /// Same steps as ApplyItemStyle, but only the style of the primary selection receives the
        /// preset.
        /// </summary>
        private void ApplyItemStyleToSelectedControl(string styleXml)
        {
            STLControlStyle TmpMySTLControlStyle = (STLControlStyle)((STLStyler)Component).MySTLControlStyles[MySelectionService.PrimarySelection];
            IDesignerHost mIDesignerHost = (IDesignerHost)GetService(typeof(IDesignerHost));
            DesignerTransaction Dt = mIDesignerHost.CreateTransaction("Apply Style");
            MemberDescriptor memberDescriptor = TypeDescriptor.GetProperties(Component)["Enabled"];
            RaiseComponentChanging(memberDescriptor);
            System.Xml.XmlDocument xmlDocDataStore = new System.Xml.XmlDocument();
            xmlDocDataStore.LoadXml(styleXml);
            if (TmpMySTLControlStyle.GetType().GetInterface("ISupportInitialize", true) != null) { ((System.ComponentModel.ISupportInitialize)TmpMySTLControlStyle).BeginInit(); }
            Draterio.Windows.Forms.v1.Common.XmlSerializer.DeSerializeObjectFromXML(TmpMySTLControlStyle, xmlDocDataStore);
            if (TmpMySTLControlStyle.GetType().GetInterface("ISupportInitialize", true) != null) { ((System.ComponentModel.ISupportInitialize)TmpMySTLControlStyle).EndInit(); }
            RaiseComponentChanged(memberDescriptor, null, null);
            Dt.Commit();
        }
        #endregion Event Handling
    }
}
