/*
 * Lists four list view visual styles: Standard, Custom, Office2003 and Office2007, numbered 0 to
 * 3.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum ListViewVisualStyles
	{
		Standard,
		Custom,
		Office2003,
		Office2007
	}
}
