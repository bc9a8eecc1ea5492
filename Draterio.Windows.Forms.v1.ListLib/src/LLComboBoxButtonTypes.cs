/*
 * Lists combo-box button kinds starting at 1, DropDown then Spin; the default value 0 has no name.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum LLComboBoxButtonTypes
	{
		DropDown = 1,
		Spin
	}
}
