/*
 * Design-time support for the dock manager component. Initialize hooks component-removal
 * notifications, attaches the manager to the root form and adds container and style entries to the
 * quick-access menu exposed through MyQAMButton. Every menu click goes through one handler. That
 * handler either builds a docked container holding one item, inside designer transactions, or
 * loads a style XML resource onto the component. When the component is first dropped, a second
 * manager is refused, and then a rich tooltip and default visual settings are created. Removing
 * the manager destroys every dock container and dock window in the designer's container.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Draterio.Windows.Forms.v1.Common.Design;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.DockLib.Properties;
using Draterio.Windows.Forms.v1.DockLib;

namespace Draterio.Windows.Forms.v1.DockLib.Design
{
    internal class DLDockManagerDesigner : KBaseComponentDesigner
    {
        /// <summary>
        /// Cached in Initialize. Every later handler uses these fields, so they are null until
        /// Initialize has run.
        /// </summary>
        private IDesignerHost MyDesignerHost;
        private IComponentChangeService MyComponentChangeService;
        private DLDockManager MyDockManager;
        private DesignerVerb m_verbAddContainer;
        private DesignerVerb m_verbAddTabbedDoc;
        private DesignerVerb m_verbAbout;

        public override void Initialize(IComponent component)
        {
            // base.Initialize runs first so that base.Component is set before the services and
            // handlers below are wired.
            base.Initialize(component);

            MyDesignerHost = this.GetService(typeof(IDesignerHost)) as IDesignerHost;
            MyComponentChangeService = this.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
            // The event fires for any component removed from the designer, so the handler itself
            // checks whether it is this manager.
            MyComponentChangeService.ComponentRemoving+=new ComponentEventHandler(MyComponentChangeService_ComponentRemoving);
            MyDockManager = component as DLDockManager;
            // The "as" cast leaves Parent null when the root component is not a Form.
            MyDockManager.Parent = MyDesignerHost.RootComponent as Form;
            CustomizeQuickAccessMenu();
            MyQAMButton.MenuItemClicked += new ToolStripItemClickedEventHandler(MyQAMButton_MenuItemClicked);
        }

        private void MyQAMButton_MenuItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The switch matches on the item's Name. That is the fourth constructor argument given
            // in CustomizeQuickAccessMenu. Names not listed fall to default and do nothing.
            string mclickedString = e.ClickedItem.Name;
            switch (mclickedString)
            {
                case "MnDockToLeft":
                case "MnDockToRight":
                case "MnDockToTop":
                case "MnDockToBottom":
                    // destined methods use ComponentChangeService
                    PropertyDescriptor mpropCollection = TypeDescriptor.GetProperties(MyDockManager.Parent)["Controls"];
                    // The Controls change on the parent is announced before anything is added and
                    // closed with OnComponentChanged at the end, so the designer sees the whole
                    // container-and-item addition as one change to that collection.
                    MyComponentChangeService.OnComponentChanging(MyDockManager.Parent, mpropCollection);

                    // Container and item are created in two separate transactions, committed one
                    // after the other.
                    DesignerTransaction mTransaction = MyDesignerHost.CreateTransaction("Add DockContainer");
                    DLDockContainer mdockContainer = (DLDockContainer)MyDesignerHost.CreateComponent(typeof(DLDockContainer));
                    (MyDesignerHost.RootComponent as Control).Controls.Add(mdockContainer);
                    mdockContainer.DockManager = MyDockManager;
                    switch (e.ClickedItem.Name)
                    {
                        case "MnDockToLeft":
                            mdockContainer.Dock = DockStyle.Left;
                            // Integer quarter of the root control's size. For example, an
                            // 800-pixel-wide form gives a 200-pixel container; top and bottom do
                            // the same with Height.
                            mdockContainer.Width = (MyDesignerHost.RootComponent as Control).Width / 4;
                            break;
                        case "MnDockToRight":
                            mdockContainer.Dock = DockStyle.Right;
                            mdockContainer.Width = (MyDesignerHost.RootComponent as Control).Width / 4;
                            break;
                        case "MnDockToTop":
                            mdockContainer.Dock = DockStyle.Top;
                            mdockContainer.Height = (MyDesignerHost.RootComponent as Control).Height / 4;
                            break;
                        case "MnDockToBottom":
                            mdockContainer.Dock = DockStyle.Bottom;
                            mdockContainer.Height = (MyDesignerHost.RootComponent as Control).Height / 4;
                            break;
                    }
                    // AlternateDockStyle is copied from whichever Dock the inner switch chose, and
                    // the size ratio starts at one half.
                    mdockContainer.AlternateDockStyle = mdockContainer.Dock;
                    mdockContainer.ContainerSizeRatio = .5F;
                    mTransaction.Commit();

                    DesignerTransaction mTransaction1 = MyDesignerHost.CreateTransaction("Add DockItem");
                    DLDockItem mdockItem = (DLDockItem)MyDesignerHost.CreateComponent(typeof(DLDockItem));
                    // The new item fills its container and becomes its selected item, so the
                    // container never starts empty.
                    mdockContainer.Controls.Add(mdockItem);
                    mdockItem.Dock = DockStyle.Fill;
                    mdockContainer.SelectedItem = mdockItem;
                    mTransaction1.Commit();

                    // Old and new values are passed as null; only the property descriptor
                    // identifies what changed.
                    MyComponentChangeService.OnComponentChanged(MyDockManager.Parent, mpropCollection, null, null);
                    break;

                case "MnCoolBlueStyle":
                    // Each style case hands a resource string to ApplyItemStyle, which parses it
                    // as XML.
                    ApplyItemStyle(Resources.DLDockManager_CoolBlue);
                    break;
                case "MnSoftXPStyle":
                    ApplyItemStyle(Resources.DLDockManager_SoftXP);
                    break;
                case "MnBurningRedStyle":
                    ApplyItemStyle(Resources.DLDockManager_BurningRed);
                    break;
                case "MnIceBlueStyle":
                    ApplyItemStyle(Resources.DLDockManager_IceBlue);
                    break;
                case "MnLiveGreenStyle":
                    ApplyItemStyle(Resources.DLDockManager_LiveGreen);
                    break;
                case "MnOffice2003Style":
                    ApplyItemStyle(Resources.DLDockManager_Office2003);
                    break;
                case "MnOffice2007ModernBlueStyle":
                    ApplyItemStyle(Resources.DLDockManager_Office2007ModernBlue);
                    break;
                case "MnOffice2007ClassicBlueStyle":
                    ApplyItemStyle(Resources.DLDockManager_Office2007ClassicBlue);
                    break;
                case "MnOffice2007ModernSilverStyle":
                    ApplyItemStyle(Resources.DLDockManager_Office2007ModernSilver);
                    break;
                case "MnOffice2007ClassicSilverStyle":
                    ApplyItemStyle(Resources.DLDockManager_Office2007ClassicSilver);
                    break;
                case "MnOffice2007ModernBlackStyle":
                    ApplyItemStyle(Resources.DLDockManager_Office2007ModernBlack);
                    break;
                case "MnOffice2007ClassicBlackStyle":
                    ApplyItemStyle(Resources.DLDockManager_Office2007ClassicBlack);
                    break;
                case "MnVisualStudioStyle":
                    ApplyItemStyle(Resources.DLDockManager_VisualStudio);
                    break;
                default:
                    break;
            }
        }

        public override void InitializeNewComponent(IDictionary defaultValues)
        {
            // place only one DLDockManager

            bool mIsExist = false;
            // The component being initialized is already in the container, so it is skipped by
            // identity. The type test is exact, so a subclass of DLDockManager is not counted.
            foreach (Component mFormComponent in MyDesignerHost.Container.Components)
            {
                if (mFormComponent.GetType() == typeof(DLDockManager))
                {
                    if (mFormComponent != base.Component)
                    {
                        mIsExist = true;
                        break;
                    }
                }
            }
            if (mIsExist)
                throw new Exception("Cannot place more than one DLDockManager!");

            base.InitializeNewComponent(defaultValues);

            // The tooltip is created as a designer component so it is serialized with the form,
            // then assigned to the manager.
            DesignerTransaction mTransaction2 = MyDesignerHost.CreateTransaction("Add KRichToolTip");
            KRichToolTip myToolTip = (KRichToolTip)MyDesignerHost.CreateComponent(typeof(KRichToolTip));
            myToolTip.AnimationType = DropDownAnimationType.FadeInOut;
            myToolTip.ToolTipStyle.BorderStyle.EdgeRadius = 5;
            MyDockManager.RichToolTip = myToolTip;
            // customize item text
            MyDockManager.DockContainerStyle.HeaderStyle.ButtonStyle.CloseButtonToolTip.MiddleText = "Close";
            // Texts for the pin and unpin tooltips on the container header buttons.
            MyDockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinButtonToolTip.MiddleText = "Pin";
            MyDockManager.DockContainerStyle.HeaderStyle.ButtonStyle.PinnedButtonToolTip.MiddleText = "UnPin";
            mTransaction2.Commit();

            // A separate transaction groups the default appearance settings applied to a freshly
            // placed manager.
            DesignerTransaction mTransaction3 = MyDesignerHost.CreateTransaction("Cosmetic Changes");

            MyDockManager.DockContainerStyle.HeaderStyle.TextStyle.TextAlign = ContentAlignment.MiddleLeft;
            MyDockManager.DockContainerStyle.CaptionStyle.TextStyle.TextAlign = ContentAlignment.MiddleLeft;
            MyDockManager.DockContainerStyle.CaptionStyle.ImageStyle.ImageAlign = ContentAlignment.MiddleLeft;
            MyDockManager.DockContainerStyle.CaptionStyle.TextStyle.TextWrap=false;
            MyDockManager.DockContainerStyle.HeaderStyle.TextStyle.TextWrap=false;
            MyDockManager.DockContainerStyle.CaptionStyle.Office2003Scheme = Office2003Schemes.High;
            MyDockManager.DockContainerStyle.HeaderStyle.FlashStyle.PaintType = PaintTypes.SolidColor;
            // this color is very similiar to the OFfice2003 Scheme color
            MyDockManager.DockContainerStyle.HeaderStyle.FlashStyle.SolidColor = Color.FromArgb(253, 240, 191);
            // Parent is set again here, this time as a Control rather than a Form.
            MyDockManager.Parent = MyDesignerHost.RootComponent as Control;

            mTransaction3.Commit();
        }

        private void QAMSubMenuHandler(object sender, System.EventArgs e)
        {
            // Submenu items are built with a plain EventHandler, so this wraps the sender into
            // click arguments and reuses the same switch. The sender must be a ToolStripItem.
            MyQAMButton_MenuItemClicked(sender, new ToolStripItemClickedEventArgs((ToolStripItem)sender));
        }

        private void MyComponentChangeService_ComponentRemoving(object sender, ComponentEventArgs e)
        {
            // Cleanup only runs when this designer's own component is the one being removed.
            if (e.Component == base.Component)
            {
                // remove docked childs
                ArrayList marrDocked = new ArrayList();
                // Components are collected first and destroyed afterwards, all in one transaction,
                // so the cascade undoes as a single step.
                foreach (Component mCtrl in MyDesignerHost.Container.Components)
                {
                    if (mCtrl is DLDockContainer || mCtrl is DLDockWindow)
                        marrDocked.Add(mCtrl);
                }
                DesignerTransaction mTransaction = MyDesignerHost.CreateTransaction("Remove DLDockManager");
                foreach (Component mComp in marrDocked)
                {
                    MyDesignerHost.DestroyComponent(mComp);
                }
                mTransaction.Commit();
            }
        }

        private void CustomizeQuickAccessMenu()
        {
            // Add Items
            MyQAMButton.MyQAMMenu.Items.Insert(1, new ToolStripSeparator());

            ToolStripMenuItem mAddContainer = new ToolStripMenuItem("Add DockContainer", Resources.Add);
            // The constructor arguments are text, image, click handler and name; the name is the
            // key MyQAMButton_MenuItemClicked matches on.
            mAddContainer.DropDown.Items.Add(new ToolStripMenuItem("Dock To Left", Resources.LeftArrow, new EventHandler(QAMSubMenuHandler), "MnDockToLeft"));
            mAddContainer.DropDown.Items.Add(new ToolStripMenuItem("Dock To Right", Resources.RightArrow, new EventHandler(QAMSubMenuHandler), "MnDockToRight"));
            mAddContainer.DropDown.Items.Add(new ToolStripMenuItem("Dock To Top", Resources.UpArrow, new EventHandler(QAMSubMenuHandler), "MnDockToTop"));
            mAddContainer.DropDown.Items.Add(new ToolStripMenuItem("Dock To Bottom", Resources.DownArrow, new EventHandler(QAMSubMenuHandler), "MnDockToBottom"));
            MyQAMButton.MyQAMMenu.Items.Insert(1, mAddContainer);

            // The hard-coded index 3 depends on the two inserts above and on the menu having at
            // least two items beforehand; the cast fails if that item is not a ToolStripMenuItem.
            ToolStripMenuItem mStyleMenu = (ToolStripMenuItem)MyQAMButton.MyQAMMenu.Items[3];

            // The Office 2007 entry has no click handler; only its six children apply a style.
            ToolStripMenuItem mOffice2007 = new ToolStripMenuItem("Office 2007", Resources.Style16, null, "MnOffice2007Style");
            mOffice2007.DropDownItems.Add(new ToolStripMenuItem("Modern Blue", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ModernBlueStyle"));
            mOffice2007.DropDownItems.Add(new ToolStripMenuItem("Classic Blue", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ClassicBlueStyle"));
            mOffice2007.DropDownItems.Add(new ToolStripMenuItem("Modern Silver", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ModernSilverStyle"));
            mOffice2007.DropDownItems.Add(new ToolStripMenuItem("Classic Silver", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ClassicSilverStyle"));
            mOffice2007.DropDownItems.Add(new ToolStripMenuItem("Modern Black", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ModernBlackStyle"));
            mOffice2007.DropDownItems.Add(new ToolStripMenuItem("Classic Black", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ClassicBlackStyle"));

            mStyleMenu.DropDownItems.Add(mOffice2007);
            mStyleMenu.DropDownItems.Add(new ToolStripSeparator());
            mStyleMenu.DropDownItems.Add(new ToolStripMenuItem("Office 2003", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2003Style"));
            mStyleMenu.DropDownItems.Add(new ToolStripMenuItem("Visual Studio", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnVisualStudioStyle"));

            mStyleMenu.DropDownItems.Add(new ToolStripMenuItem("Cool Blue", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnCoolBlueStyle"));
            mStyleMenu.DropDownItems.Add(new ToolStripMenuItem("Soft XP", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnSoftXPStyle"));
            mStyleMenu.DropDownItems.Add(new ToolStripMenuItem("Burning Red", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnBurningRedStyle"));
            mStyleMenu.DropDownItems.Add(new ToolStripMenuItem("Ice Blue", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnIceBlueStyle"));
            mStyleMenu.DropDownItems.Add(new ToolStripMenuItem("Live Green", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnLiveGreenStyle"));
        }

        private void ApplyItemStyle(string styleXml)
        {
            IDesignerHost mDockDesignerHost = this.GetService(typeof(IDesignerHost)) as IDesignerHost;
            DesignerTransaction mTransaction = mDockDesignerHost.CreateTransaction("Apply Style");

            // The VisualStyle descriptor describes the change to the designer, even though
            // deserialization may set many properties.
            PropertyDescriptor mPropDesc = TypeDescriptor.GetProperties(base.Component)["VisualStyle"];
            this.RaiseComponentChanging(mPropDesc);

            System.Xml.XmlDocument mXmlDoc = new System.Xml.XmlDocument();
            // The style string is parsed as a full XML document; malformed text throws here,
            // before any property is touched.
            mXmlDoc.LoadXml(styleXml);
            // GetInterface is called with ignoreCase true. When the component supports
            // ISupportInitialize, the deserialization is bracketed by BeginInit and EndInit so it
            // can defer updates until all values are in.
            if (base.Component.GetType().GetInterface("ISupportInitialize", true) != null)
                ((ISupportInitialize)(base.Component)).BeginInit();
            // Applies the values in the loaded document to the component passed in.
            XmlSerializer.DeSerializeObjectFromXML(base.Component, mXmlDoc);
            if (base.Component.GetType().GetInterface("ISupportInitialize", true) != null)
                ((ISupportInitialize)(base.Component)).EndInit();

            // Closes the change opened by RaiseComponentChanging, with null old and new values,
            // before the transaction commits.
            this.RaiseComponentChanged(mPropDesc, null, null);
            mTransaction.Commit();
        }
    }
}
