/*
 * Lists list box kinds; MultipleSelectionCheckBox is an alias of Checked, so both equal 1.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum ListBoxTypes
	{
		Standard,
		Checked,
		MultipleSelectionCheckBox = Checked
	}
}
