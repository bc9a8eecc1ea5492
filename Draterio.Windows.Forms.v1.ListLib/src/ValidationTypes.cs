/*
 * Lists validation kinds starting at 1, String through None (5); the default value 0 has no name.
 */
using System;
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum ValidationTypes
	{
		String = 1,
		Numeric,
		DateTime,
		Mask,
		None
	}
}
