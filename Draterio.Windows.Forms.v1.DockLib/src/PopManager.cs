/*
 * Keeps one PopControlBase reference in a static field shared by all code.
 */
namespace Draterio.Windows.Forms.v1.DockLib
{
    internal sealed class PopManager
    {
        public static PopControlBase SelectedPop;
    }
}
