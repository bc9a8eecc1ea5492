/*
 * Lists four text casing modes: Normal, Proper, Upper and Lower, numbered 0 to 3.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum CharacterCasing
	{
		Normal,
		Proper,
		Upper,
		Lower
	}
}
