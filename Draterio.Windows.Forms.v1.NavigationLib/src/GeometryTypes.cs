namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// The shape an NLGeoItem draws.
	/// </summary>
	public enum GeometryTypes
	{
		Ellipse,
		Rectangle
	}
}
