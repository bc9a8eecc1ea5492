using System;
using System.Collections;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// The sub items of an NLBreadCrumbItem. A change to the sub items of an item on the shown
	/// path lays the bar out again, since the item gains or loses its arrow.
	/// </summary>
	public class NLBreadCrumbItemCollection : CollectionBase
	{
		private NLBreadCrumbItem POwnerCrumbBarItem;

		public NLBreadCrumbItemCollection(NLBreadCrumbItem owner)
		{
			POwnerCrumbBarItem = owner;
		}

		/// <summary>
		/// The item owning these sub items.
		/// </summary>
		public NLBreadCrumbItem OwnerCrumbBarItem
		{
			get { return POwnerCrumbBarItem; }
		}

		/// <summary>
		/// The bar, when the owning item is its RootItem; null for deeper levels, which find the
		/// bar through their owner item.
		/// </summary>
		public NLBreadCrumb OwnerCrumbBar
		{
			get { return POwnerCrumbBarItem != null ? POwnerCrumbBarItem.MyParentBreadCrumb : null; }
		}

		public NLBreadCrumbItem this[int index]
		{
			get { return (NLBreadCrumbItem)List[index]; }
		}

		public int Add(NLBreadCrumbItem item)
		{
			return List.Add(item);
		}

		public void AddRange(NLBreadCrumbItem[] items)
		{
			foreach (NLBreadCrumbItem item in items)
				List.Add(item);
		}

		public void Insert(int index, NLBreadCrumbItem item)
		{
			List.Insert(index, item);
		}

		public void Remove(NLBreadCrumbItem item)
		{
			List.Remove(item);
		}

		public bool Contains(NLBreadCrumbItem item)
		{
			return List.Contains(item);
		}

		public int IndexOf(NLBreadCrumbItem item)
		{
			return List.IndexOf(item);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			((NLBreadCrumbItem)value).OwnerCollection = this;
			RefreshBar();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			((NLBreadCrumbItem)value).OwnerCollection = null;
			RefreshBar();
		}

		protected override void OnClear()
		{
			foreach (NLBreadCrumbItem item in List)
				item.OwnerCollection = null;
		}

		protected override void OnClearComplete()
		{
			RefreshBar();
		}

		private void RefreshBar()
		{
			NLBreadCrumb bar = POwnerCrumbBarItem != null ? POwnerCrumbBarItem.GetCrumbBar() : null;
			if (bar != null && bar.VisiblePathItems.Contains(POwnerCrumbBarItem))
			{
				bar.ResetPathItems();
				bar.Invalidate();
			}
		}
	}
}
