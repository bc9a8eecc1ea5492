/*
 * A static registry of popups. UsedDrops collects the popups in use, and PopCenter holds the
 * center popup separately. Using is true while any popup is registered. ClearCache closes each
 * registered popup and empties the list. DisposeCenterPop closes, disposes and clears the center
 * popup.
 */
using System.Collections.Generic;

namespace Draterio.Windows.Forms.v1.DockLib
{
	internal static class DropManager
	{
		static List<Popup> _usedDrops = new List<Popup>();

		static Popup _popCenter = null;

		public static List<Popup> UsedDrops
		{
			get { return _usedDrops; }
			set { _usedDrops = value; }
		}

		public static Popup PopCenter
		{
			get { return _popCenter; }
			set { _popCenter = value; }
		}

		public static bool Using
		{
			get { return (_usedDrops.Count != 0); }
		}

		public static void ClearCache()
		{
			foreach (Popup pop in _usedDrops)
			{
				pop.Close();
			}
			_usedDrops.Clear();
		}

		public static bool IsPopCenterSelected()
		{
			if(PopCenter==null)
				return false;

			return (PopCenter.Content as PopUpControlCenter).IsSelected();

		}

		public static void AddPop(Popup popUp)
		{
			_usedDrops.Add(popUp);
		}

		public static void DisposeCenterPop()
		{
			if (PopCenter != null)
			{
				PopCenter.Close();
				PopCenter.Dispose();
				PopCenter = null;
			}
		}
	}
}
