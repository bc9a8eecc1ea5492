/*
 * Lists five cell-button visibility modes, from Always through MouseIn, numbered 0 to 4.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum CellButtonVisibility
	{
		Always,
		FocusedRow,
		FocusedCell,
		EditingCell,
		MouseIn
	}
}
