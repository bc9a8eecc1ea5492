/*
 * Lists two grid item visual styles, Custom and System, numbered 0 and 1.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum GridItemVisualStyles
	{
		Custom,
		System
	}
}
