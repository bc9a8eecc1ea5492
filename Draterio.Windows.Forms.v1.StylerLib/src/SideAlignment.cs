namespace Draterio.Windows.Forms.v1.StylerLib
{
	/// <summary>
	/// Side Alignment designates to any of the 4 sides.
	/// </summary>
	public enum SideAlignment
	{
		/// <summary>
		/// Left line of a given region.
		/// </summary>
		Left,

		/// <summary>
		/// Top line of a given region.
		/// </summary>
		Top,

		/// <summary>
		/// Right line of a given region.
		/// </summary>
		Right,

		/// <summary>
		/// Bottom line of a given region.
		/// </summary>
		Bottom
	}
}
