using System;
using System.Collections;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// The nodes of a tree or of one node. ParentObject is the InnerTreeView for the root
	/// collection and the owning NLTreeNode otherwise; a node finds its tree through that chain.
	/// Adding and removing ask the tree first (NodeAdding, NodeRemoving), raise the done events and
	/// recalculate the layout. A removed node keeps its Collection link, so the node's own Remove
	/// and Move methods can check Contains after the removal.
	/// </summary>
	[Serializable()]
	public class NLTreeNodeCollection : CollectionBase
	{
		internal object PParentObject;

		/// <summary>
		/// Set while a radio sweep or a parent update runs over this collection, so the check
		/// state setters of its nodes do not start a nested cascade.
		/// </summary>
		internal bool SuspendCheckState;

		public NLTreeNodeCollection()
		{
		}

		public object ParentObject
		{
			get { return PParentObject; }
		}

		public NLTreeNode this[int index]
		{
			get { return (NLTreeNode)List[index]; }
		}

		/// <summary>
		/// The tree this collection belongs to, or null while its chain ends without one.
		/// </summary>
		internal InnerTreeView TreeView
		{
			get
			{
				if (PParentObject is InnerTreeView)
					return (InnerTreeView)PParentObject;
				if (PParentObject is NLTreeNode)
					return ((NLTreeNode)PParentObject).TreeView;
				return null;
			}
		}

		/// <summary>
		/// Returns the index of the node, or -1 when a NodeAdding handler cancelled it.
		/// </summary>
		public int Add(NLTreeNode node)
		{
			return InsertNode(List.Count, node) ? List.Count - 1 : -1;
		}

		public void AddRange(NLTreeNode[] nodes)
		{
			foreach (NLTreeNode node in nodes)
				Add(node);
		}

		public void Insert(int index, NLTreeNode node)
		{
			InsertNode(index, node);
		}

		private bool InsertNode(int index, NLTreeNode node)
		{
			InnerTreeView tree = TreeView;
			if (tree != null && tree.CheckNodeAdding(node))
				return false;
			List.Insert(index, node);
			node.PCollection = this;
			if (tree != null)
			{
				tree.RaiseNodeAdded(node);
				tree.ReCalculateNodeBounds();
			}
			return true;
		}

		public void Remove(NLTreeNode node)
		{
			if (!List.Contains(node))
				return;
			InnerTreeView tree = TreeView;
			if (tree != null && tree.CheckNodeRemoving(node))
				return;
			List.Remove(node);
			if (tree != null)
			{
				// A removed selection would stay selected while no longer drawn.
				if (tree.PSelectedNode != null && (tree.PSelectedNode == node || IsAncestor(node, tree.PSelectedNode)))
					tree.PSelectedNode = null;
				tree.RaiseNodeRemoved(node);
				tree.ReCalculateNodeBounds();
			}
		}

		public new void RemoveAt(int index)
		{
			Remove(this[index]);
		}

		/// <summary>
		/// Removes every node at once, without per-node events.
		/// </summary>
		public new void Clear()
		{
			InnerTreeView tree = TreeView;
			if (tree != null && tree.PSelectedNode != null)
			{
				foreach (NLTreeNode node in List)
				{
					if (tree.PSelectedNode == node || IsAncestor(node, tree.PSelectedNode))
					{
						tree.PSelectedNode = null;
						break;
					}
				}
			}
			base.Clear();
			if (tree != null)
				tree.ReCalculateNodeBounds();
		}

		public bool Contains(NLTreeNode node)
		{
			return List.Contains(node);
		}

		public int IndexOf(NLTreeNode node)
		{
			return List.IndexOf(node);
		}

		private static bool IsAncestor(NLTreeNode ancestor, NLTreeNode node)
		{
			for (NLTreeNode n = node.ParentNode; n != null; n = n.ParentNode)
				if (n == ancestor)
					return true;
			return false;
		}
	}
}
