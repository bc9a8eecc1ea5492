/*
 * Adds a set of named visual styles to the designer's quick access menu and applies a chosen style
 * to the designed component. Initialize extends the menu and attaches the click handler. Each
 * style item carries a name, and MyQAMButton_MenuItemClicked maps that name to an XML resource.
 * ApplyItemStyle loads that XML onto the component inside a designer transaction, between change
 * notifications for the VisualStyle property, so the IDE records the restyle as one change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using Draterio.Windows.Forms.v1.Common.Design;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Draterio.Windows.Forms.v1.DesignerLib.Properties;
using Draterio.Windows.Forms.v1.Common;
using System.Xml;
using System.Reflection;
using Draterio.Windows.Forms.v1.Common.Designers;
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.DesignerLib.Design
{
    internal class DGLToolBoxDesigner : KBaseControlDesigner
    {
        /// <summary>
        /// The menu is extended before the click handler is attached. Both steps use MyQAMButton,
        /// which comes from the base designer.
        /// </summary>
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);
            CustomizeQuickAccessMenu();
            MyQAMButton.MenuItemClicked += new ToolStripItemClickedEventHandler(MyQAMButton_MenuItemClicked);
        }

        /// <summary>
        /// Dispatch is by ToolStripItem.Name, so each case label must match a name assigned in
        /// CustomizeQuickAccessMenu. Any other name falls through to default and changes nothing,
        /// for example the "MnOffice2007Style" parent item.
        /// </summary>
        void MyQAMButton_MenuItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {   
            switch (e.ClickedItem.Name)
            {
                case "MnCoolBlueStyle":
                    ApplyItemStyle(Resources.DGLToolBox_CoolBlue);
                    break;

                case "MnSoftXPStyle":
                    ApplyItemStyle(Resources.DGLToolBox_SoftXP);
                    break;

                case "MnBurningRedStyle":
                    ApplyItemStyle(Resources.DGLToolBox_BurningRed);
                    break;

                case "MnIceBlueStyle":
                    ApplyItemStyle(Resources.DGLToolBox_IceBlue);
                    break;

                case "MnLiveGreenStyle":
                    ApplyItemStyle(Resources.DGLToolBox_LiveGreen);
                    break;

                case "MnOffice2003Style":
                    ApplyItemStyle(Resources.DGLToolBox_Office2003);
                    break;

                case "MnOffice2007ModernBlueStyle":
                    ApplyItemStyle(Resources.DGLToolBox_Office2007ModernBlue);
                    break;

                case "MnOffice2007ClassicBlueStyle":
                    ApplyItemStyle(Resources.DGLToolBox_Office2007ClassicBlue);
                    break;

                case "MnOffice2007ModernSilverStyle":
                    ApplyItemStyle(Resources.DGLToolBox_Office2007ModernSilver);
                    break;

                case "MnOffice2007ClassicSilverStyle":
                    ApplyItemStyle(Resources.DGLToolBox_Office2007ClassicSilver);
                    break;

                case "MnOffice2007ModernBlackStyle":
                    ApplyItemStyle(Resources.DGLToolBox_Office2007ModernBlack);
                    break;

                case "MnOffice2007ClassicBlackStyle":
                    ApplyItemStyle(Resources.DGLToolBox_Office2007ClassicBlack);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Submenu items raise their own Click, so this wraps the sender in
        /// ToolStripItemClickedEventArgs. That lets them reuse the same name switch as top-level
        /// menu clicks.
        /// </summary>
        private void QAMSubMenuHandler(object sender, EventArgs e)
        {
            MyQAMButton_MenuItemClicked(sender, new ToolStripItemClickedEventArgs((ToolStripItem)sender));
        }

        /// <summary>
        /// The order is: open the transaction, raise ComponentChanging, change the properties,
        /// raise ComponentChanged, then commit. Changing notifications must precede the edits so
        /// the change service can capture the state before them.
        /// </summary>
        private void ApplyItemStyle(string styleXml)
        {
            IDesignerHost designerHost = (IDesignerHost)GetService(typeof(IDesignerHost));
            DesignerTransaction designerTransaction = designerHost.CreateTransaction("Apply Style");
            // PropertyDescriptorCollection's string indexer returns null when the component has no
            // property named VisualStyle.
            RaiseComponentChanging(TypeDescriptor.GetProperties(Component)["VisualStyle"]);
            XmlDocument XMLDoc = new XmlDocument();
            // LoadXml throws XmlException on malformed input. That happens before anything has
            // been deserialized onto the component.
            XMLDoc.LoadXml(styleXml);
            //If this control implements ISupportInitialize then we need to ensure
            //we break into the read/write mode by calling BeginInit before deserializing and then finish initialization by calling EndInit.
            if (Component.GetType().GetInterface("ISupportInitialize", true) != null)
            {
                ((ISupportInitialize)Component).BeginInit();
            }
            // The XML, not this method, decides which properties of the component are set.
            XmlSerializer.DeSerializeObjectFromXML(Component, XMLDoc);
            // The interface is looked up by name with ignoreCase true. EndInit runs here only when
            // BeginInit ran above, because both sides use the same check.
            if (Component.GetType().GetInterface("ISupportInitialize", true) != null)
            {
                ((ISupportInitialize)Component).EndInit();
            }
            // Old and new values are passed as null, so listeners get only the descriptor of the
            // changed property.
            RaiseComponentChanged(TypeDescriptor.GetProperties(Component)["VisualStyle"], null, null);
            designerTransaction.Commit();
        }

        /// <summary>
        /// Item index 1 of the quick access menu is the entry that gets extended. The explicit cast
        /// throws InvalidCastException if that item is not a ToolStripMenuItem. The six Office 2007
        /// variants sit in a nested submenu, followed by a separator and the flat list of other
        /// styles.
        /// </summary>
        private void CustomizeQuickAccessMenu()
        {
            ToolStripMenuItem FindMnu = (ToolStripMenuItem)MyQAMButton.MyQAMMenu.Items[1];
            
            // This parent item has no click handler, so clicking it applies no style; only its
            // children do.
            ToolStripMenuItem Office2007Mnu = new ToolStripMenuItem("Office 2007", Resources.Style16, null, "MnOffice2007Style");
            Office2007Mnu.DropDownItems.Add(new ToolStripMenuItem("Modern Blue", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ModernBlueStyle"));
            Office2007Mnu.DropDownItems.Add(new ToolStripMenuItem("Classic Blue", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ClassicBlueStyle"));
            Office2007Mnu.DropDownItems.Add(new ToolStripMenuItem("Modern Silver", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ModernSilverStyle"));
            Office2007Mnu.DropDownItems.Add(new ToolStripMenuItem("Classic Silver", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ClassicSilverStyle"));
            Office2007Mnu.DropDownItems.Add(new ToolStripMenuItem("Modern Black", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ModernBlackStyle"));
            Office2007Mnu.DropDownItems.Add(new ToolStripMenuItem("Classic Black", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ClassicBlackStyle"));
            
            FindMnu.DropDownItems.Add(Office2007Mnu);
            FindMnu.DropDownItems.Add(new ToolStripSeparator());
            // The fourth constructor argument is the Name that MyQAMButton_MenuItemClicked
            // switches on. Changing it here requires the same change to the matching case label.
            FindMnu.DropDownItems.Add(new ToolStripMenuItem("Office 2003", Resources.SingleStyle16,new EventHandler(QAMSubMenuHandler), "MnOffice2003Style"));
            
            FindMnu.DropDownItems.Add(new ToolStripMenuItem("Cool Blue", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnCoolBlueStyle"));
            FindMnu.DropDownItems.Add(new ToolStripMenuItem("Soft XP", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnSoftXPStyle"));
            FindMnu.DropDownItems.Add(new ToolStripMenuItem("Burning Red", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnBurningRedStyle"));
            FindMnu.DropDownItems.Add(new ToolStripMenuItem("Ice Blue", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnIceBlueStyle"));
            FindMnu.DropDownItems.Add(new ToolStripMenuItem("Live Green", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnLiveGreenStyle"));
        }
    }
}
