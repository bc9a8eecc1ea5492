/*
 * Design-time designer for DLDockItem. Initialize stores the item and the designer host, sets the
 * item's CaptionText to its Name, adds a "Remove DockItem" entry and a tree of style entries to
 * the quick access menu of MyQAMButton, and subscribes to that button's MenuItemClicked. Direct
 * menu clicks and the Click of each nested style entry both end in MyQAMButton_MenuItemClicked,
 * which picks the action from the clicked item's Name. Removal goes through the container's
 * DockManager inside a designer transaction, and each style entry passes an XML resource string to
 * ApplyItemStyle, which deserializes it onto the component between change notifications. The
 * designer also paints a hint on an empty item and accepts only a DLDockContainer as parent.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using System.Drawing;
using Draterio.Windows.Forms.v1.Common.Design;
using Draterio.Windows.Forms.v1.DockLib.Properties;
using System.ComponentModel;

namespace Draterio.Windows.Forms.v1.DockLib.Design
{
	internal class DLDockItemDesigner : KBaseScrollableControlDesigner
	{
		// Private Vars
		DLDockItem MyDockItem;
		IDesignerHost MyDesignerHost;
		IComponentChangeService MyComponentChangeService;

		public override void Initialize(IComponent component)
		{
			base.Initialize(component);

			// The as cast yields null for any other component type, and later lines use MyDockItem
			// directly, so this designer expects to be attached to a DLDockItem.
			MyDockItem = component as DLDockItem;
			MyDesignerHost = (IDesignerHost)GetService(typeof(IDesignerHost));
			MyComponentChangeService = (IComponentChangeService)GetService(typeof(IComponentChangeService));

			// Set Text
			MyDockItem.CaptionText = MyDockItem.Name;
			// End Set Text
			// build quick menu
			CustomizeQuickAccessMenu();

			// handle this event to do ops on events.
			MyQAMButton.MenuItemClicked += new ToolStripItemClickedEventHandler(MyQAMButton_MenuItemClicked);

		}

		void MyQAMButton_MenuItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			// Each case must match a Name string given to an entry in CustomizeQuickAccessMenu; a
			// name with no case, such as MnOffice2007Style, falls to default and does nothing.
			switch (e.ClickedItem.Name)
			{
				case "MnRemoveDockItem":
					{
						// The transaction makes the removal one undoable designer step. The item
						// is removed only when its parent is a DLDockContainer, and the
						// transaction is committed either way.
						DesignerTransaction MyTransaction = MyDesignerHost.CreateTransaction("Remove DockItem");

						if (MyDockItem.Parent is DLDockContainer)
						{
							DLDockContainer MyDLDockContainer = (DLDockContainer)MyDockItem.Parent;
							((DLDockContainer)MyDockItem.Parent).DockManager.RemoveDockItem(MyDockItem);
						}

						MyTransaction.Commit();
						break;
					}
				case "MnCoolBlueStyle":
					{
						// The style cases differ only in the resource string handed to
						// ApplyItemStyle.
						ApplyItemStyle(Resources.DLDockItem_CoolBlue);
						break;
					}
				case "MnSoftXPStyle":
					{
						ApplyItemStyle(Resources.DLDockItem_SoftXP);
						break;
					}
				case "MnBurningRedStyle":
					{
						ApplyItemStyle(Resources.DLDockItem_BurningRed);
						break;
					}
				case "MnIceBlueStyle":
					{
						ApplyItemStyle(Resources.DLDockItem_IceBlue);
						break;
					}
				case "MnLiveGreenStyle":
					{
						ApplyItemStyle(Resources.DLDockItem_LiveGreen);
						break;
					}
				case "MnOffice2003Style":
					{
						ApplyItemStyle(Resources.DLDockItem_Office2003);
						break;
					}
				case "MnOffice2007ModernBlueStyle":
					{
						ApplyItemStyle(Resources.DLDockItem_Office2007ModernBlue);
						break;
					}
				case "MnOffice2007ClassicBlueStyle":
					{
						ApplyItemStyle(Resources.DLDockItem_Office2007ClassicBlue);
						break;
					}
				case "MnOffice2007ModernSilverStyle":
					{
						ApplyItemStyle(Resources.DLDockItem_Office2007ModernSilver);
						break;
					}
				case "MnOffice2007ClassicSilverStyle":
					{
						ApplyItemStyle(Resources.DLDockItem_Office2007ClassicSilver);
						break;
					}
				case "MnOffice2007ModernBlackStyle":
					{
						ApplyItemStyle(Resources.DLDockItem_Office2007ModernBlack);
						break;
					}
				case "MnOffice2007ClassicBlackStyle":
					{
						ApplyItemStyle(Resources.DLDockItem_Office2007ClassicBlack);
						break;
					}
				case "MnVisualStudioStyle":
					{
						ApplyItemStyle(Resources.DLDockItem_VisualStudio);
						break;
					}
				default:
					break;
			}

		}

		protected override void OnPaintAdornments(PaintEventArgs e)
		{
			base.OnPaintAdornments(e);

			// DisPlay Text
			bool showText = false;
			// Example: an item with no controls, or with only its KQAMButton, shows the hint; an
			// item holding a single user control, or the button plus anything else, does not.
			if (MyDockItem.Controls.Count == 0)
			{
				showText = true;
			}
			else if (MyDockItem.Controls.Count == 1)
			{
				if (MyDockItem.Controls[0] is KQAMButton)
				{
					showText = true;
				}
			}

			if (showText)
			{
				StringFormat ControlStringFormat = new StringFormat();
				ControlStringFormat.Alignment = StringAlignment.Center;
				ControlStringFormat.LineAlignment = StringAlignment.Center;
				// The 7-point font and the StringFormat are created on every paint and disposed
				// right after drawing.
				Font ControlFont = new Font(MyDockItem.Font.FontFamily, 7);

				e.Graphics.DrawString("You can use your mouse to move, reorder and re-dock DLDockItems in this DLDockContainer.", ControlFont,
				Brushes.Black, Control.ClientRectangle, ControlStringFormat);

				ControlStringFormat.Dispose();
				ControlFont.Dispose();
			}
			// End display Text
		}

		void QAMSubMenuHandler(object sender, EventArgs e)
		{
			// Nested style entries are wired to this Click handler. It wraps the entry in
			// ToolStripItemClickedEventArgs so the same switch handles it, and the sender must be
			// a ToolStripItem or the cast throws.
			MyQAMButton_MenuItemClicked(sender, new ToolStripItemClickedEventArgs((ToolStripItem)sender));
		}

		public override bool CanBeParentedTo(IDesigner parentDesigner)
		{
			// True only when the parent designer's component is a DLDockContainer; dropping the
			// item onto any other container is refused.
			return !(parentDesigner.Component as DLDockContainer==null);
		}


		#region Private Methods
		void CustomizeQuickAccessMenu()
		{
			// Both inserts use index 1, so the menu becomes: first original item, Remove DockItem,
			// separator, then the item that was at index 1. Index 3 therefore still finds that
			// original second item, which is cast as the style menu. Changing the number or order
			// of inserts would shift that index.
			MyQAMButton.MyQAMMenu.Items.Insert(1, new ToolStripSeparator());
			ToolStripMenuItem RemoveMenuItem =
				new ToolStripMenuItem("Remove DockItem", Resources.Remove16, null, "MnRemoveDockItem");
			MyQAMButton.MyQAMMenu.Items.Insert(1, RemoveMenuItem);

			// Styles
			ToolStripMenuItem StyleMenuItem = (ToolStripMenuItem)MyQAMButton.MyQAMMenu.Items[3];


			// Office 2007 is a submenu holding six variants; the remaining styles go directly
			// under the style entry, after a separator.
			ToolStripMenuItem Office2007MenuItem = new ToolStripMenuItem("Office 2007", Resources.Style16, null, "MnOffice2007Style");
			Office2007MenuItem.DropDownItems.Add(new ToolStripMenuItem("Modern Blue", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ModernBlueStyle"));
			Office2007MenuItem.DropDownItems.Add(new ToolStripMenuItem("Classic Blue", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ClassicBlueStyle"));
			Office2007MenuItem.DropDownItems.Add(new ToolStripMenuItem("Modern Silver", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ModernSilverStyle"));
			Office2007MenuItem.DropDownItems.Add(new ToolStripMenuItem("Classic Silver", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ClassicSilverStyle"));
			Office2007MenuItem.DropDownItems.Add(new ToolStripMenuItem("Modern Black", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ModernBlackStyle"));
			Office2007MenuItem.DropDownItems.Add(new ToolStripMenuItem("Classic Black", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2007ClassicBlackStyle"));
			StyleMenuItem.DropDownItems.Add(Office2007MenuItem);
			StyleMenuItem.DropDownItems.Add(new ToolStripSeparator());
			StyleMenuItem.DropDownItems.Add(new ToolStripMenuItem("Office 2003", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnOffice2003Style"));
			StyleMenuItem.DropDownItems.Add(new ToolStripMenuItem("Visual Studio", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnVisualStudioStyle"));
			StyleMenuItem.DropDownItems.Add(new ToolStripMenuItem("Cool Blue", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnCoolBlueStyle"));
			StyleMenuItem.DropDownItems.Add(new ToolStripMenuItem("Soft XP", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnSoftXPStyle"));
			StyleMenuItem.DropDownItems.Add(new ToolStripMenuItem("Burning Red", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnBurningRedStyle"));
			StyleMenuItem.DropDownItems.Add(new ToolStripMenuItem("Ice Blue", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnIceBlueStyle"));
			StyleMenuItem.DropDownItems.Add(new ToolStripMenuItem("Live Green", Resources.SingleStyle16, new EventHandler(QAMSubMenuHandler), "MnLiveGreenStyle"));
			// End Styles
		}

		void ApplyItemStyle(string styleXml)
		{
			IDesignerHost MyDesignerHost = (IDesignerHost)GetService(typeof(IDesignerHost));
			// The transaction groups the notifications and the deserialization into one undoable
			// step.
			DesignerTransaction MyTransaction = MyDesignerHost.CreateTransaction("Apply Style");


			// check if this property is inherited from another component
			// if so change will not be generated in code
			MemberDescriptor pd = TypeDescriptor.GetProperties(Component)["VisualStyle"];
			// Raising changing before the deserialization, and changed after it, with the
			// VisualStyle descriptor lets the change service record the edit as a modification of
			// the component.
			RaiseComponentChanging(pd);

			// load xml
			System.Xml.XmlDocument MyXmlDoc = new System.Xml.XmlDocument();
			MyXmlDoc.LoadXml(styleXml);

			// GetInterface with ignoreCase true looks up ISupportInitialize by name. When it is
			// found, BeginInit and EndInit bracket the deserialization so the component can defer
			// work until all values are applied.
			if (Component.GetType().GetInterface("ISupportInitialize", true) != null)
			{
				((ISupportInitialize)Component).BeginInit();
			}
			XmlSerializer.DeSerializeObjectFromXML(Component, MyXmlDoc);
			if (Component.GetType().GetInterface("ISupportInitialize", true) != null)
			{
				((ISupportInitialize)Component).EndInit();
			}

			//  notify change
			RaiseComponentChanged(pd, null, null);

			MyTransaction.Commit();
		}
		#endregion

	}
}
