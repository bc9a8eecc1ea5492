/*
 * Lists eleven numeric kinds named after the built-in integral and floating-point types, numbered
 * 0 to 10.
 */
using System;
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum NumericTypes
	{
		Byte,
		SByte,
		Decimal,
		Double,
		Single,
		Int16,
		UInt16,
		Int32,
		UInt32,
		Int64,
		UInt64
	}
}
