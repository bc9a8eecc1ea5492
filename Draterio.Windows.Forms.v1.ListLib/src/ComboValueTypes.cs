/*
 * Lists three ways a combo value can be given: SelectedIndex, SelectedValue or SelectedKey.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum ComboValueTypes
	{
		SelectedIndex,
		SelectedValue,
		SelectedKey
	}
}
