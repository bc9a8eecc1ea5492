using System;

namespace Draterio.Windows.Forms.v1.StylerLib
{
	/// <summary>
	/// Types of Styles
	/// </summary>
	public enum StyleTypes
	{
		/// <summary>
		/// Type Entry
		/// </summary>
		Entry,

		/// <summary>
		/// Type Panel
		/// </summary>
		Panel,

		/// <summary>
		/// Type Mirror
		/// </summary>
		Mirror,

		/// <summary>
		/// Panel under the name the samples' designer code writes
		/// </summary>
		STL = Panel,

		/// <summary>
		/// Mirror under the name the samples' designer code writes
		/// </summary>
		DotNet = Mirror,

		/// <summary>
		/// Mirror under the name the samples' designer code writes
		/// </summary>
		Custom = Mirror
	}
}
