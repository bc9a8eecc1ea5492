namespace Draterio.Windows.Forms.v1.DockLib.Design
{
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Draterio.Windows.Forms.v1.Common.Design;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.DockLib.Properties;


	/// <summary>
	/// Summary description for DLDockContainerDesigner.
	/// </summary>
	internal class DLDockContainerDesigner:KBaseParentControlDesigner
	{
		#region Fields
		private DLDockContainer	MyDockContainer;
		#endregion Fields
		
		#region Methods for Overrides
	
		public override bool CanParent(Control control) 
		{
			return (control is DLDockItem)||(control is KQAMButton);
		}
		protected override void WndProc(ref Message msg)
		{
			int WM_MouseMove = 0x0200;
			int WM_LButtonDown = 0x0201;
			int WM_LButtonUp = 0x0202;
			int WM_SETCURSOR = 0x20;
			// A left-button press or release over a dock item selects that item in both the
			// container and the designer's selection service; a click anywhere else selects the
			// container itself. Nothing happens when the container has no items.
			if( (msg.Msg==WM_LButtonDown)||( msg.Msg==WM_LButtonUp) )
			{
				Point	MP=MyDockContainer.PointToClient(Cursor.Position);
				if(MyDockContainer.Count>0)
				{
					DLDockItem MyDockItem=MyDockContainer.GetDockItemAt(MP.X,MP.Y);
					if(MyDockItem!=null)
					{
						MyDockContainer.SelectedItem=MyDockItem;
						ArrayList mc = new ArrayList();
						mc.Add(MyDockItem);
						MySelectionService.SetSelectedComponents(mc);
						MyDockContainer.IsSelected=true;
					}
					else
					{
						MyDockContainer.SelectedItem=null;
						MyDockContainer.IsSelected=true;
						ArrayList mc = new ArrayList();
						mc.Add(MyDockContainer);
						MySelectionService.SetSelectedComponents(mc);
						
					}
					MyDockContainer.Refresh();
				}
			}
			if(msg.Msg==WM_MouseMove)
			{
				Point	MP=MyDockContainer.PointToClient(Cursor.Position);
				// While the mouse is inside the button area, the container repaints so the buttons
				// can show their hover state at design time.
				if(MyDockContainer.ButtonsRectangle.Contains(MP.X,MP.Y))
				{
					MyDockContainer.Refresh();
				}
			}
			if(msg.Msg==WM_SETCURSOR)
			{
				MyDockContainer.Refresh();
			}
			base.WndProc(ref msg);
		}
		
		
		/// <summary>
		/// This method is used by IMouseHandling interface of the designer. When mouse is
		/// clicked on our control in design mode, the designer code calls this method to
		/// check if the click happened on an item of our user control or not. If a component
		/// of our user control does not return true to this function, that component
		/// cannot be selected or accessed from the designer.
		/// </summary>
		/// <param name="point">Point to hit test</param>
		/// <returns>True if the point is on the control surface, else false.</returns>
		protected override bool GetHitTest(Point point) 
		{
			Rectangle rect=MyDockContainer.ClientRectangle;
			Rectangle PRect=new Rectangle(rect.Left+MyDockContainer.Padding.Left,
				MyDockContainer.ClientRectangle.Top+MyDockContainer.Padding.Top,
				MyDockContainer.ClientRectangle.Width-MyDockContainer.Padding.Horizontal,
				MyDockContainer.ClientRectangle.Height-MyDockContainer.Padding.Vertical);
			// Clicks on the close and auto-hide buttons go to the designer. Inside the padded
			// client area only the splitter goes to the control, so it can be dragged. The area
			// outside the padding goes to the control.
			if(MyDockContainer.CloseButtonRectangle.Contains(MyDockContainer.PointToClient(point)) || 
				MyDockContainer.AutoHideButtonBounds.Contains(MyDockContainer.PointToClient(point) ))
				return false;
			else if(PRect.Contains(MyDockContainer.PointToClient(point)))
			{
				return MyDockContainer.SplitterRectangle.Contains(MyDockContainer.PointToClient(point));
			}
			else
				return true;
		}
		/// <summary>
		/// Gets a collection of DesignerVerb objects that represent menu items for a context menu on the design surface
		/// </summary>
		public override DesignerVerbCollection Verbs 
		{
			get
			{
				DesignerVerbCollection myVerbs = new DesignerVerbCollection();
				return myVerbs;
			}
		}
		/// <summary>
		/// DesignerActionListCollection contains list of our designer actions displayed on smart tag.
		/// </summary>
		public override DesignerActionListCollection ActionLists 
		{
			get
			{
				DesignerActionListCollection actions = new DesignerActionListCollection();
				return actions;
			}
		}

		/// <summary>
		/// Initializes the component for designer
		/// </summary>
		/// <param name="component">Component to initialize</param>
		public override void Initialize(IComponent component) 
		{
			// Call base class
			base.Initialize (component);

			// Stays null when the component is not a DLDockContainer; the other handlers
			// dereference it without any check.
			MyDockContainer=component as DLDockContainer;

			// The menu has to be edited before the click handler is attached, so the handler only
			// ever sees the edited items.
			CustomizeQuickAccessMenu();

			MyQAMButton.MenuItemClicked+=new ToolStripItemClickedEventHandler(MyQAMButton_MenuItemClicked);
		}

		
		#endregion Methods for Overrides

		#region Private Methods
		private void MyQAMButton_MenuItemClicked(object sender,ToolStripItemClickedEventArgs e)
		{
			switch(e.ClickedItem.Name)
			{
				case "MnAddDockItem":
					IDesignerHost host=(IDesignerHost)GetService(typeof(System.ComponentModel.Design.IDesignerHost));
					// Creating the item and adding it run in a single transaction, so one undo
					// step reverses both.
					DesignerTransaction transaction=host.CreateTransaction("Add DockItem");
					DLDockItem MyDockItem=(DLDockItem)host.CreateComponent(typeof(DLDockItem));
					MyDockContainer.DockManager.AddDockItem(MyDockContainer,MyDockItem);
					transaction.Commit();
					// The selection is cleared first so that setting the new item always counts as
					// a change, even when it matches the old value.
					MyDockContainer.SelectedItem=null;
					MyDockContainer.SelectedItem=MyDockItem;
					MyDockContainer.Calculate();
					MyDockContainer.Invalidate();
					break;
			}
		}

		private void CustomizeQuickAccessMenu()
		{
			// Two successive removals at index 1 take out the second and third original entries,
			// because each removal shifts the next one down. The menu must already hold at least
			// three items.
			MyQAMButton.MyQAMMenu.Items.RemoveAt(1);
			MyQAMButton.MyQAMMenu.Items.RemoveAt(1);
			MyQAMButton.MyQAMMenu.Items.Insert(1,new ToolStripMenuItem("Add DockItem",Resources.Add,null,"MnAddDockItem"));
		}



		#endregion Private Methods
	}
}
