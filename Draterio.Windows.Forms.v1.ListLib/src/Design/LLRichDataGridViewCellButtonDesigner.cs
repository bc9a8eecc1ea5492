/*
 * Maps a scheme name to an XML style string stored in the project's resources, for a rich
 * data-grid-view cell button, and overrides the base designer's style lookup. Twelve scheme names
 * are recognised, and any other name yields an empty string.
 */
using Draterio.Windows.Forms.v1.Common.Design;

namespace Draterio.Windows.Forms.v1.ListLib.Design
{
    public class LLRichDataGridViewCellButtonDesigner : BaseEditorButtonDesigner
    {

        /// <summary>
        /// Returns the resource text for ItemName. It returns string.Empty when the name matches no
        /// case, so a caller can't tell an unknown name from an empty resource by the result alone.
        /// </summary>
        protected override string GetItemStyleXML(string ItemName)
        {
            string Result=string.Empty;
            // A string switch compares ordinally and case-sensitively, so "coolblue", or a name
            // with trailing spaces, falls through to the empty result. A null ItemName matches no
            // case and also returns empty.
            switch(ItemName)
            {
                case "Office2007ModernBlue":
                    Result=Properties.Resources.LLRichDataGridViewCellButton_Office2007ModernBlue;
                    break;

                case "Office2007ClassicBlue":
                    Result = Properties.Resources.LLRichDataGridViewCellButton_Office2007ClassicBlue;
                    break;
                case "Office2007ModernSilver":
                    Result = Properties.Resources.LLRichDataGridViewCellButton_Office2007ModernSilver;
                    break;

                case "Office2007ClassicSilver":
                    Result = Properties.Resources.LLRichDataGridViewCellButton_Office2007ClassicSilver;
                    break;

                case "Office2007ModernBlack":
                    Result = Properties.Resources.LLRichDataGridViewCellButton_Office2007ModernBlack;
                    break;

                case "Office2007ClassicBlack":
                    Result = Properties.Resources.LLRichDataGridViewCellButton_Office2007ClassicBlack;
                    break;

                case "Office2003":
                    Result = Properties.Resources.LLRichDataGridViewCellButton_Office2003;
                    break;

                case "CoolBlue":
                    Result = Properties.Resources.LLRichDataGridViewCellButton_CoolBlue;
                    break;

                case "SoftXP":
                    Result = Properties.Resources.LLRichDataGridViewCellButton_SoftXP;
                    break;
                case "BurningRed":
                    Result = Properties.Resources.LLRichDataGridViewCellButton_BurningRed;
                    break;
                case "IceBlue":
                    Result = Properties.Resources.LLRichDataGridViewCellButton_IceBlue;
                    break;
                case "LiveGreen":
                    Result = Properties.Resources.LLRichDataGridViewCellButton_LiveGreen;
                    break;
            }
            return Result;
        }

    }
}
