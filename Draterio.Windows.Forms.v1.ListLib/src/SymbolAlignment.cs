using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	/// <summary>
	/// Which side of the value a currency or percent symbol is placed on.
	/// </summary>
	public enum SymbolAlignment
	{
		BeforeValue,
		AfterValue
	}
}
