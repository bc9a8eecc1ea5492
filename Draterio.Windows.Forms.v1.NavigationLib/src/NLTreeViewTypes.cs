using System;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	#region Enums

	/// <summary>
	/// The kind of check a node shows.
	/// </summary>
	public enum NLTreeNodeCheckTypes
	{
		CheckBox,
		RadioButton
	}

	/// <summary>
	/// How much of a row the selection and hot-track highlight covers.
	/// </summary>
	public enum NLTreeViewNodeHighlightTypes
	{
		Content,
		FullContent,
		FullRow
	}

	/// <summary>
	/// Where the description text stands: Right (also named After) on the same row after the
	/// text, Below under it.
	/// </summary>
	public enum NLTreeNodeDescriptionTextAlignment
	{
		Right = 0,
		After = Right,
		Below = 1
	}

	/// <summary>
	/// Custom paints check boxes, radio buttons and plus/minus from the item styles; System uses
	/// the system glyphs.
	/// </summary>
	public enum TreeViewItemVisualStyles
	{
		Custom,
		System,
		FlatStyle,
		Vista
	}

	/// <summary>
	/// The glyph used for plus/minus when ItemVisualStyle is System.
	/// </summary>
	public enum PlusMinusSystemVisualStyles
	{
		Default,
		Vista
	}

	/// <summary>
	/// Where a dragged node lands relative to the node under the pointer; Control means the root
	/// collection.
	/// </summary>
	public enum NodeDragDropLocations
	{
		Control,
		Before,
		After,
		Under
	}

	#endregion

	#region Delegates

	public delegate void NLTreeViewEventHandler(object sender, NLTreeViewEventArgs e);
	public delegate void NLTreeViewCancelEventHandler(object sender, NLTreeViewCancelEventArgs e);
	public delegate void NLTreeViewMouseEventHandler(object sender, NLTreeViewMouseEventArgs e);
	public delegate void NLTreeViewDragEventHandler(object sender, NLTreeViewDragEventArgs e);
	public delegate void NLTreeViewCancelDragEventHandler(object sender, NLTreeViewCancelDragEventArgs e);

	#endregion

	#region EventArgs

	/// <summary>
	/// Cancel starts as the value given; the tree skips the change when a handler sets it.
	/// </summary>
	public class NLTreeViewCancelEventArgs : NLTreeViewEventArgs
	{
		protected bool PCancel;

		public NLTreeViewCancelEventArgs(NLTreeNode node, bool cancel)
		{
			PNode = node;
			PCancel = cancel;
		}

		public bool Cancel
		{
			get { return PCancel; }
			set { PCancel = value; }
		}
	}

	/// <summary>
	/// Node is the node under the pointer (null over empty space); Effect is what the feedback
	/// handler lets the drag do.
	/// </summary>
	public class NLTreeViewDragEventArgs : NLTreeViewEventArgs
	{
		protected NodeDragDropLocations PLocation;
		protected DragDropEffects PEffect;
		protected IDataObject PData;
		protected int PKeyState;

		public NLTreeViewDragEventArgs(NLTreeNode node, NodeDragDropLocations location, DragDropEffects effect, IDataObject data, int keyState)
		{
			PNode = node;
			PLocation = location;
			PEffect = effect;
			PData = data;
			PKeyState = keyState;
		}

		public NodeDragDropLocations Location
		{
			get { return PLocation; }
		}

		public DragDropEffects Effect
		{
			get { return PEffect; }
			set { PEffect = value; }
		}

		public IDataObject Data
		{
			get { return PData; }
		}

		public int KeyState
		{
			get { return PKeyState; }
		}
	}

	public class NLTreeViewCancelDragEventArgs : NLTreeViewDragEventArgs
	{
		protected bool PCancel;

		public NLTreeViewCancelDragEventArgs(NLTreeNode node, NodeDragDropLocations location, DragDropEffects effect, IDataObject data, int keyState, bool cancel)
			: base(node, location, effect, data, keyState)
		{
			PCancel = cancel;
		}

		public bool Cancel
		{
			get { return PCancel; }
			set { PCancel = value; }
		}
	}

	#endregion
}
