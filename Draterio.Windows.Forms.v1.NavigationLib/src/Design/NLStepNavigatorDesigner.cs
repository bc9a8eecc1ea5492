/*
 * Adds design-time behaviour for NLStepNavigator. It extends the base designer's quick-access menu
 * with an Edit Items entry and a tree of item style presets, and gives newly dropped controls
 * centred, image-above-text items with a NoCorner border. The Edit Items entry has no click
 * handler of its own and is handled through MyQAMButton.MenuItemClicked. Each style entry carries
 * QAMSubMenuHandler. Both paths end in one switch on the item name. A chosen preset is an XML
 * string from the project resources, which ApplyItemStyle deserializes onto the component inside
 * one designer transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.Common.Design;
using System.Xml;

namespace Draterio.Windows.Forms.v1.NavigationLib.Design
{
    /// <summary>
    /// Designer for NLStepNavigator.
    /// </summary>
    public class NLStepNavigatorDesigner : KBaseControlDesigner
    {
        /// <summary>
        /// Calls base.Initialize before touching the menu, then adds the entries and hooks the
        /// click event.
        /// </summary>
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            // The click handler finds entries by their Name, so the names given here must match
            // the cases in MyQAMButton_MenuClicked.
            this.CustomizeQuickAccessMenu();

            MyQAMButton.MenuItemClicked += new ToolStripItemClickedEventHandler(MyQAMButton_MenuClicked);
        }

        /// <summary>
        /// Runs when a new NLStepNavigator is created on the design surface, not when one is loaded
        /// from existing designer code. It runs after the base defaults are applied, so the values
        /// set here replace them.
        /// </summary>
        public override void InitializeNewComponent(IDictionary defaultValues)
        {
            base.InitializeNewComponent(defaultValues);

            NLStepNavigator navigator = (NLStepNavigator)this.Control;
            navigator.BorderStyle.BorderShape = new BorderShape(
                BorderShapes.NoCorner, BorderShapes.NoCorner, BorderShapes.NoCorner, BorderShapes.NoCorner);

            navigator.ItemStyle.ImageStyle.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            navigator.ItemStyle.TextStyle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            navigator.ItemStyle.TextStyle.TextImageRelation = TextImageRelation.ImageAboveText;
        }

        /// <summary>
        /// Dispatches on the clicked item's Name. A name with no case, such as the
        /// MnOffice2007Style parent entry, falls through and does nothing. Each style case passes
        /// one resource string to ApplyItemStyle.
        /// </summary>
        void MyQAMButton_MenuClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "MnEditItems":
                    {
                        NLStepNavigator win = (NLStepNavigator)this.Control;
                        // Opens the editor for the control's Items property through
                        // EditorServiceContext, passing this designer along with the control.
                        EditorServiceContext.EditValue(this, win, "Items");
                    }
                    break;
                case "MnCoolBlueStyle":
                    this.ApplyItemStyle(Properties.Resources.NLStepNavigator_CoolBlue);
                    break;
                case "MnSoftXPStyle":
                    this.ApplyItemStyle(Properties.Resources.NLStepNavigator_SoftXP);
                    break;
                case "MnBurningRedStyle":
                    this.ApplyItemStyle(Properties.Resources.NLStepNavigator_BurningRed);
                    break;
                case "MnIceBlueStyle":
                    this.ApplyItemStyle(Properties.Resources.NLStepNavigator_IceBlue);
                    break;
                case "MnLiveGreenStyle":
                    this.ApplyItemStyle(Properties.Resources.NLStepNavigator_LiveGreen);
                    break;
                case "MnOffice2003Style":
                    this.ApplyItemStyle(Properties.Resources.NLStepNavigator_Office2003);
                    break;
                case "MnOffice2007ModernBlueStyle":
                    this.ApplyItemStyle(Properties.Resources.NLStepNavigator_Office2007ModernBlue);
                    break;
                case "MnOffice2007ClassicBlueStyle":
                    this.ApplyItemStyle(Properties.Resources.NLStepNavigator_Office2007ClassicBlue);
                    break;
                case "MnOffice2007ModernSilverStyle":
                    this.ApplyItemStyle(Properties.Resources.NLStepNavigator_Office2007ModernSilver);
                    break;
                case "MnOffice2007ClassicSilverStyle":
                    this.ApplyItemStyle(Properties.Resources.NLStepNavigator_Office2007ClassicSilver);
                    break;
                case "MnOffice2007ModernBlackStyle":
                    this.ApplyItemStyle(Properties.Resources.NLStepNavigator_Office2007ModernBlack);
                    break;
                case "MnOffice2007ClassicBlackStyle":
                    this.ApplyItemStyle(Properties.Resources.NLStepNavigator_Office2007ClassicBlack);
                    break;
            }
        }

        /// <summary>
        /// Changes the menu in two phases: it first fills the existing styles submenu, then inserts
        /// new top-level entries. The submenu reference is taken before the inserts because they
        /// move it from index 1 to index 3.
        /// </summary>
        void CustomizeQuickAccessMenu()
        {
            // Requires the base menu to hold a ToolStripMenuItem at index 1, which is used as the
            // styles submenu; any other item type there makes this cast throw
            // InvalidCastException.
            ToolStripMenuItem stylesMenu = (ToolStripMenuItem)MyQAMButton.MyQAMMenu.Items[1];
            // Parent entry for the six Office 2007 variants. It has no click handler and its name
            // has no case in the switch, so only its children apply styles.
            ToolStripMenuItem vistaMenu = new ToolStripMenuItem("Office 2007",
                Draterio.Windows.Forms.v1.NavigationLib.Properties.Resources.Style16, null, "MnOffice2007Style");
            vistaMenu.DropDownItems.Add(new ToolStripMenuItem("Modern Blue",
                Draterio.Windows.Forms.v1.NavigationLib.Properties.Resources.SingleStyle16,
                new EventHandler(QAMSubMenuHandler), "MnOffice2007ModernBlueStyle"));
            vistaMenu.DropDownItems.Add(new ToolStripMenuItem("Classic Blue",
                Draterio.Windows.Forms.v1.NavigationLib.Properties.Resources.SingleStyle16,
                new EventHandler(QAMSubMenuHandler), "MnOffice2007ClassicBlueStyle"));
            vistaMenu.DropDownItems.Add(new ToolStripMenuItem("Modern Silver",
                Draterio.Windows.Forms.v1.NavigationLib.Properties.Resources.SingleStyle16,
                new EventHandler(QAMSubMenuHandler), "MnOffice2007ModernSilverStyle"));
            vistaMenu.DropDownItems.Add(new ToolStripMenuItem("Classic Silver",
                Draterio.Windows.Forms.v1.NavigationLib.Properties.Resources.SingleStyle16,
                new EventHandler(QAMSubMenuHandler), "MnOffice2007ClassicSilverStyle"));
            vistaMenu.DropDownItems.Add(new ToolStripMenuItem("Modern Black",
                Draterio.Windows.Forms.v1.NavigationLib.Properties.Resources.SingleStyle16,
                new EventHandler(QAMSubMenuHandler), "MnOffice2007ModernBlackStyle"));
            vistaMenu.DropDownItems.Add(new ToolStripMenuItem("Classic Black",
                Draterio.Windows.Forms.v1.NavigationLib.Properties.Resources.SingleStyle16,
                new EventHandler(QAMSubMenuHandler), "MnOffice2007ClassicBlackStyle"));

            // After any entries the submenu already had, it now reads: Office 2007 with its six
            // children, a separator, then Office 2003, Cool Blue, Soft XP, Burning Red, Ice Blue
            // and Live Green.
            stylesMenu.DropDownItems.Add(vistaMenu);
            stylesMenu.DropDownItems.Add(new ToolStripSeparator());
            stylesMenu.DropDownItems.Add(new ToolStripMenuItem("Office 2003",
                Draterio.Windows.Forms.v1.NavigationLib.Properties.Resources.SingleStyle16,
                new EventHandler(QAMSubMenuHandler), "MnOffice2003Style"));
            stylesMenu.DropDownItems.Add(new ToolStripMenuItem("Cool Blue",
                Draterio.Windows.Forms.v1.NavigationLib.Properties.Resources.SingleStyle16,
                new EventHandler(QAMSubMenuHandler), "MnCoolBlueStyle"));
            stylesMenu.DropDownItems.Add(new ToolStripMenuItem("Soft XP",
                Draterio.Windows.Forms.v1.NavigationLib.Properties.Resources.SingleStyle16,
                new EventHandler(QAMSubMenuHandler), "MnSoftXPStyle"));
            stylesMenu.DropDownItems.Add(new ToolStripMenuItem("Burning Red",
                Draterio.Windows.Forms.v1.NavigationLib.Properties.Resources.SingleStyle16,
                new EventHandler(QAMSubMenuHandler), "MnBurningRedStyle"));
            stylesMenu.DropDownItems.Add(new ToolStripMenuItem("Ice Blue",
                Draterio.Windows.Forms.v1.NavigationLib.Properties.Resources.SingleStyle16,
                new EventHandler(QAMSubMenuHandler), "MnIceBlueStyle"));
            stylesMenu.DropDownItems.Add(new ToolStripMenuItem("Live Green",
                Draterio.Windows.Forms.v1.NavigationLib.Properties.Resources.SingleStyle16,
                new EventHandler(QAMSubMenuHandler), "MnLiveGreenStyle"));

            // Both inserts use index 1, so the second lands in front of the first. The menu then
            // reads item 0, Edit Items, separator, then the styles submenu.
            MyQAMButton.MyQAMMenu.Items.Insert(1, new ToolStripSeparator());
            MyQAMButton.MyQAMMenu.Items.Insert(1, new ToolStripMenuItem("Edit Items",
                Draterio.Windows.Forms.v1.NavigationLib.Properties.Resources.Edit16, null, "MnEditItems"));
        }

        /// <summary>
        /// Wraps a nested item's Click in ToolStripItemClickedEventArgs so nested and top-level
        /// clicks share one dispatch. The sender must be a ToolStripItem, as it is for every entry
        /// wired here.
        /// </summary>
        void QAMSubMenuHandler(object sender, EventArgs e)
        {
            this.MyQAMButton_MenuClicked(sender, new ToolStripItemClickedEventArgs((ToolStripItem)sender));
        }

        /// <summary>
        /// Loads styleXml into an XmlDocument and deserializes it onto the component with
        /// XmlSerializer.DeSerializeObjectFromXML. The changing and changed notifications for the
        /// VisualStyle property bracket the deserialization, and the transaction wraps all of it.
        /// The designer therefore records the preset as one change named Apply Style.
        /// </summary>
        void ApplyItemStyle(string styleXml)
        {
            IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
            DesignerTransaction dt = host.CreateTransaction("Apply Style");
            MemberDescriptor m = TypeDescriptor.GetProperties(Component)["VisualStyle"];
            RaiseComponentChanging(m);

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(styleXml);
            // BeginInit and EndInit run only when the component implements ISupportInitialize,
            // matched by interface name with case ignored. They bracket the bulk property
            // assignment done by the deserializer.
            if (Component.GetType().GetInterface("ISupportInitialize", true) != null)
            {
                ((System.ComponentModel.ISupportInitialize)Component).BeginInit();
            }
            XmlSerializer.DeSerializeObjectFromXML(Component, xmlDoc);
            if (Component.GetType().GetInterface("ISupportInitialize", true) != null)
            {
                ((System.ComponentModel.ISupportInitialize)Component).EndInit();
            }

            RaiseComponentChanged(m, null, null);
            // Commit comes after ComponentChanged so the notification is inside the same
            // transaction.
            dt.Commit();
        }
    }
}
