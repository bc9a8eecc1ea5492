/*
 * Holds the two button parts, Top and Bottom, plus the handler delegate types for cell-button
 * click and drop-down events, each taking a sender and its matching event-args type.
 */
namespace Draterio.Windows.Forms.v1.ListLib
{
    public enum LLRichDataGridViewCellButtonParts
    {
        Top,
        Bottom
    }

    public delegate void LLRichDataGridViewCellButtonClickEventHandler(object sender, LLRichDataGridViewCellButtonClickEventArgs e);

    public delegate void LLRichDataGridViewCellButtonDropDownEventHandler(object sender, LLRichDataGridViewCellButtonDropDownEventArgs e);
}
