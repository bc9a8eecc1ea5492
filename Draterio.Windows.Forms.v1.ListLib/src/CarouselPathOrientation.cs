/*
 * Declares two internal orientation values for a carousel path: X and Y.
 */
namespace Draterio.Windows.Forms.v1.ListLib
{
	internal enum CarouselPathOrientation
	{
		X,
		Y
	}
}
