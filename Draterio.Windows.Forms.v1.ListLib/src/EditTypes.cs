/*
 * Lists two edit types, General or Formatted, numbered 0 and 1.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum EditTypes
	{
		General,
		Formatted
	}
}
