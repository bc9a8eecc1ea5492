/*
 * Lists three internal time-line mouse-down sides: Left, Middle and Right.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	internal enum TimeLineListMouseDownSide
	{
		Left,
		Middle,
		Right
	}
}
