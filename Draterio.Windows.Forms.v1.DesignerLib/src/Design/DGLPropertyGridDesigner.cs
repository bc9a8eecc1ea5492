/*
 * Designer that, after base initialization, removes three entries from the inherited quick-access
 * menu.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Windows.Forms;

using Draterio.Windows.Forms.v1.Common.Design;

namespace Draterio.Windows.Forms.v1.DesignerLib.Design
{
    internal class DGLPropertyGridDesigner : KBaseControlDesigner
    {
        #region Overriden base class methods
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            CustomizeQuickAccessMenu();
        }
        #endregion

        #region Methods
        void CustomizeQuickAccessMenu()
        {
            // Each RemoveAt(1) shifts later items down, so the three calls drop the entries first
            // at positions 1, 2 and 3; the menu needs at least four items or RemoveAt throws.
            MyQAMButton.MyQAMMenu.Items.RemoveAt(1);
            MyQAMButton.MyQAMMenu.Items.RemoveAt(1);
            MyQAMButton.MyQAMMenu.Items.RemoveAt(1);
        }
        #endregion
    }
}
