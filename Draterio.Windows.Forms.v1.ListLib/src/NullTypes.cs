/*
 * Lists three null policies: NoNulls, AllowNull and AllowDBNull, numbered 0 to 2.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum NullTypes
	{
		NoNulls,
		AllowNull,
		AllowDBNull
	}
}
