/*
 * Lists six date/time format types, short and long variants of date, time and both.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum DateTimeFormatTypes
	{
		ShortDate,
		LongDate,
		ShortTime,
		LongTime,
		ShortDateTime,
		LongDateTime
	}
}
