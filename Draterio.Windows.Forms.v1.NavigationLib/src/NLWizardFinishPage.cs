/*
 * A concrete special page that adds nothing to NLWizardSpecialPage.
 */
namespace Draterio.Windows.Forms.v1.NavigationLib {
	using System.Windows.Forms;
	using System.Windows.Forms.Design;


	public class NLWizardFinishPage : NLWizardSpecialPage  {
		public NLWizardFinishPage() : base() {
		}
	}
}
