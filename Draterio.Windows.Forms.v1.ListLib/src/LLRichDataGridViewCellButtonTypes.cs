/*
 * Lists cell button kinds; TextButton and DropDownButton are aliases of Standard and DropDown, so
 * only three distinct values, 0 to 2, exist.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum LLRichDataGridViewCellButtonTypes
	{
		Standard,
		DropDown,
		Spin,
		TextButton = Standard,
		DropDownButton = DropDown
	}
}
