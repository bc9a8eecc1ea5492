/*
 * Two int-backed list box kinds: Standard as 0 and Checked as 1.
 */
namespace Draterio.Windows.Forms.v1.DesignerLib
{
    public enum ListBoxTypes : int
    {
        Standard = 0,
        Checked = 1,
    }
}
