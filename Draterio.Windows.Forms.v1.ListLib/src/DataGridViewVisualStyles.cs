/*
 * Lists grid visual styles; DataGridView is an alias of Standard, so both equal 0 and four
 * distinct values remain.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum DataGridViewVisualStyles
	{
		Standard,
		Custom,
		Office2003,
		Office2007,
		DataGridView = Standard
	}
}
