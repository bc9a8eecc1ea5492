/*
 * Adds design-time behavior to a dock container. Only dock items and quick-access buttons may be
 * its children. A click on an item selects that item both in the container and in the designer's
 * selection service. GetHitTest decides which areas the control itself receives mouse input for.
 * Two entries of the inherited quick-access menu are replaced by an Add DockItem command, which
 * creates a new item inside a designer transaction. Initialize must run first, because the other
 * members use the container reference it stores.
 */
using System;
using Draterio.Windows.Forms.v1.Common.Design;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.DockLib.Properties;
using System.Drawing;
using System.ComponentModel.Design;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace Draterio.Windows.Forms.v1.DockLib.Design
{
	class DLDockContainerDesigner : KBaseParentControlDesigner
	{
		DLDockContainer MyDockContainer;

		public override bool CanParent(Control control)
		{
			return (control is DLDockItem) || (control is Common.Design.KQAMButton);
		}

		protected override void WndProc(ref Message msg)
		{
			const int WM_MOUSEMOVE = 0x200;
			const int WM_LBUTTONDOWN= 0x201;
			const int WM_LBUTTONUP = 0x202;
			const int WM_MOUSEHOVER = 0x2A3;


			// Both button down and button up run the hit test. Clicking an item makes it the only
			// selected component; clicking anywhere else selects the container itself.
			if(msg.Msg==WM_LBUTTONDOWN || msg.Msg==WM_LBUTTONUP)
			{
				Point Pt = MyDockContainer.PointToClient(Cursor.Position);
				DLDockItem TabItem = MyDockContainer.GetDockItemAt(Pt.X, Pt.Y);
				if(TabItem!=null)
				{
					MyDockContainer.SelectedItem = TabItem;
					ArrayList MyAL = new ArrayList();
					MyAL.Add(TabItem);
					MySelectionService.SetSelectedComponents(MyAL);
					MyDockContainer.IsSelected = true;
					MyDockContainer.Invalidate();
				}
				else
				{
					ArrayList MyAL = new ArrayList();
					MyAL.Add(MyDockContainer);
					MySelectionService.SetSelectedComponents(MyAL);
				}
			}
			if(msg.Msg== WM_MOUSEMOVE)
			{
				Point Pt = MyDockContainer.PointToClient(Cursor.Position);
				if(MyDockContainer.ButtonsRectangle.Contains(Pt.X, Pt.Y))
					MyDockContainer.Invalidate();
			}
			if(msg.Msg== WM_MOUSEHOVER)
			{
				MyDockContainer.Invalidate();
			}


			// The base still handles every message, including those handled above.
			base.WndProc(ref msg);

			
		}

		/// <summary>
		/// The point arrives in screen coordinates, so each check converts it to client
		/// coordinates. For example, with padding 2 on a 200x100 client area, the inner area is
		/// (2,2,196,96). A point there that is not on the splitter returns false and stays with the
		/// designer. A point on the 2-pixel border returns true.
		/// </summary>
		protected override bool GetHitTest(Point point)
		{
			Rectangle R = MyDockContainer.ClientRectangle;
			Rectangle ContainerAreaRectangle = new Rectangle(R.Left + MyDockContainer.Padding.Left, MyDockContainer.ClientRectangle.Top + MyDockContainer.Padding.Top, MyDockContainer.ClientRectangle.Width - MyDockContainer.Padding.Horizontal,
			MyDockContainer.ClientRectangle.Height - MyDockContainer.Padding.Vertical);

			if(MyDockContainer.CloseButtonRectangle.Contains(MyDockContainer.PointToClient(point)) || MyDockContainer.AutoHideButtonBounds.Contains(MyDockContainer.PointToClient(point)))
				return false;

			if(ContainerAreaRectangle.Contains(MyDockContainer.PointToClient(point)))
				return MyDockContainer.SplitterRectangle.Contains(MyDockContainer.PointToClient(point));

			return true;
		}



		/// <summary>
		/// Returning empty collections hides any verbs and action lists the base designer would
		/// show.
		/// </summary>
		public override DesignerVerbCollection Verbs
		{
			get { return new DesignerVerbCollection(); }
		}

		public override DesignerActionListCollection ActionLists
		{
			get { return new DesignerActionListCollection(); }
		}

		public override void Initialize(System.ComponentModel.IComponent component)
		{
			base.Initialize(component);
			this.MyDockContainer = component as DLDockContainer;
			this.CustomizeQuickAccessMenu();
			// The handler is attached after the menu has been customized, so it sees the inserted
			// item.
			MyQAMButton.MenuItemClicked += new ToolStripItemClickedEventHandler(MyQAMButton_MenuItemClicked);
		}
		
		private void MyQAMButton_MenuItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			switch (e.ClickedItem.Name)
			{
				case "MnAddDockItem":
					IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
					// The component creation and its insertion into the container are grouped in
					// one designer transaction, which is committed after the item has been added.
					DesignerTransaction MyTr = host.CreateTransaction("Add DockItem");
					DLDockItem DockItem = (DLDockItem)host.CreateComponent(typeof(DLDockItem));
					MyDockContainer.DockManager.AddDockItem(MyDockContainer, DockItem);
					MyTr.Commit();

					MyDockContainer.SelectedItem = null;
					MyDockContainer.SelectedItem = DockItem;

					MyDockContainer.Calculate();
					MyDockContainer.Invalidate();
					break;
				default:
					break;
			}
		}

		private void CustomizeQuickAccessMenu()
		{
            // After the first RemoveAt(1) the list shifts, so the two calls remove the original
            // second and third entries. The new item takes index 1, and its name "MnAddDockItem"
            // must match the case in MyQAMButton_MenuItemClicked.
            MyQAMButton.MyQAMMenu.Items.RemoveAt(1);
            MyQAMButton.MyQAMMenu.Items.RemoveAt(1);
            MyQAMButton.MyQAMMenu.Items.Insert(1, new ToolStripMenuItem("Add DockItem", Resources.Add, null, "MnAddDockItem"));
		}
		
	}
}
