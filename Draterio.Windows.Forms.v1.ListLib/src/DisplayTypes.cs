/*
 * Lists two display modes, Text or TextAndImage, numbered 0 and 1.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	public enum DisplayTypes
	{
		Text,
		TextAndImage
	}
}
