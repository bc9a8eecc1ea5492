/*
 * Lists four carousel path shapes: Ellipse, Line, HalfEllipse and SinCurve, numbered 0 to 3.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum CarouselPathType
	{
		Ellipse,
		Line,
		HalfEllipse,
		SinCurve
	}
}
