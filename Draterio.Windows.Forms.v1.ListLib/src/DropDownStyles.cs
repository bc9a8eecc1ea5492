/*
 * Lists drop-down styles; Standard is an alias of DropDownList, so both equal 1.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum DropDownStyles
	{
		DropDown,
		DropDownList,
		Standard = DropDownList
	}
}
