/*
 * Lists four time-line units: Second, Minute, Hour and Day, numbered 0 to 3.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum TimeLineListMetric
	{
		Second,
		Minute,
		Hour,
		Day
	}
}
