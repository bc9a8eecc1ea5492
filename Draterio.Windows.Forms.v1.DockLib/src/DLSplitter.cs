/*
 * A bar that can be dragged along one axis while the left button is held. It is clamped between
 * MinLocation and MaxLocation and raises Finished on release. The owner sets ParentDock to choose
 * the axis and sets the limits before a drag. The control only moves itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.DockLib
{
	[ToolboxItem(false)]
	public class DLSplitter:Control
	{
		public DockStyle ParentDock;
		public int MaxLocation;
		public int MinLocation;
		public event EventHandler Finished;

		public Point StartLocation=Point.Empty;
		private Point MyMousePosition=Point.Empty;
		private bool IsMouseDown=false;

		public DLSplitter():base()
		{

		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if(e.Button==MouseButtons.Left)
			{
				IsMouseDown=true;
				MyMousePosition=e.Location;
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if(e.Button==MouseButtons.Left && IsMouseDown)
			{
				switch(ParentDock){
					case DockStyle.Left:
					case DockStyle.Right:
						// The grab offset is held fixed. For example, with Location.X 100, grabbed
						// at x=2 and the mouse now at x=7, the new X is 105 before clamping. Fill
						// or None docking falls to default, where nothing moves.
						int tmp = this.Location.X + e.X - this.MyMousePosition.X;
						if(tmp>MaxLocation)tmp=MaxLocation;
						if(tmp<MinLocation)tmp=MinLocation;
						this.Location=new Point(tmp, this.Location.Y);
						break;
					case DockStyle.Top:
					case DockStyle.Bottom:
						int tmp1 =  this.Location.Y + e.Y - this.MyMousePosition.Y;
						if(tmp1>MaxLocation)tmp1=MaxLocation;
						if(tmp1<MinLocation)tmp1=MinLocation;
						this.Location=new Point(this.Location.X, tmp1);
						break;
					default:
						break;
				}
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			IsMouseDown=false;
			// Raised on any button release, even when no drag took place.
			if(Finished!=null)
				Finished(this, EventArgs.Empty);
		}
	}
}
