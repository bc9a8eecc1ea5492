/*
 * Internal contract for converting entry text to values and back, checking typed keys, and giving
 * default values; CheckKey may rewrite the key and caret position through its ref parameters.
 */
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
	internal interface IValidator
	{
		object Parse(string value);
		bool CheckKey(string text, ref char keyChar, ref int caretPos);
		string ToString(object value);
		object Default
		{
			get;
		}
		string GetDefString(object value);
	}
}
