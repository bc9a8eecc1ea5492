/*
 * Lists four numeric format kinds: General, Numeric, Currency and Percent, numbered 0 to 3.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum NumericFormatTypes
	{
		General,
		Numeric,
		Currency,
		Percent
	}
}
