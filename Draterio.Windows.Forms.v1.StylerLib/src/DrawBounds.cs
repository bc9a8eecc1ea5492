namespace Draterio.Windows.Forms.v1.StylerLib
{
	/// <summary>
	/// Defines the DrawBounds
	/// </summary>
	public enum DrawBounds
	{
		/// <summary>
		/// Drawn on the inside of the specified bounds
		/// </summary>
		Inside,

		/// <summary>
		/// Drawn on the outside of the specified bounds
		/// </summary>
		Outside,

		/// <summary>
		/// Inside under the name the samples' designer code writes: the whole of the bounds
		/// </summary>
		All = Inside
	}
}
