using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

using Draterio.Windows.Forms.v1.Common.Design;

namespace Draterio.Windows.Forms.v1.NavigationLib.Design
{
	/// <summary>
	/// Designer of NLAlert: the quick access menu of the library's components.
	/// </summary>
	public class NLAlertDesigner : KBaseComponentDesigner
	{
	}

	/// <summary>
	/// Edits NLAlert.Items, creating NLAlertItem objects.
	/// </summary>
	public class NLAlertItemCollectionEditor : CollectionEditor
	{
		public NLAlertItemCollectionEditor(Type type)
			: base(type)
		{
		}

		protected override Type CreateCollectionItemType()
		{
			return typeof(NLAlertItem);
		}
	}

	/// <summary>
	/// Designer of NLTreeView: the quick access menu of the library's controls.
	/// </summary>
	public class NLTreeViewDesigner : KBaseControlDesigner
	{
	}

	/// <summary>
	/// Designer of NLMessageBar: the quick access menu of the library's controls.
	/// </summary>
	public class NLMessageBarDesigner : KBaseControlDesigner
	{
	}

	/// <summary>
	/// Designer of NLWizard. The wizard's pages are only reachable through its verbs: a finish
	/// page can be added, the pages walked through (the wizard lets the designer step past a
	/// finish page), and the assigned buttons put in their footer places.
	/// </summary>
	public class NLWizardDesigner : KBaseParentControlDesigner
	{
		private NLWizard Wizard
		{
			get { return (NLWizard)Control; }
		}

		public override DesignerVerbCollection Verbs
		{
			get
			{
				DesignerVerbCollection MyVerbs = new DesignerVerbCollection();
				MyVerbs.Add(new DesignerVerb("Add Finish Page", new EventHandler(OnAddFinishPage)));
				MyVerbs.Add(new DesignerVerb("Previous Page", delegate { Wizard.ChangeToPreviousPage(); }));
				MyVerbs.Add(new DesignerVerb("Next Page", delegate { Wizard.ChangeToNextPage(); }));
				MyVerbs.Add(new DesignerVerb("Arrange Buttons", delegate { Wizard.SetBoundsDefaultButtons(); }));
				return MyVerbs;
			}
		}

		private void OnAddFinishPage(object sender, EventArgs e)
		{
			IDesignerHost MyHost = (IDesignerHost)GetService(typeof(IDesignerHost));
			DesignerTransaction MyTransaction = MyHost.CreateTransaction("Add Finish Page");
			MemberDescriptor MyPages = TypeDescriptor.GetProperties(Wizard)["Pages"];
			RaiseComponentChanging(MyPages);
			NLWizardFinishPage MyPage = (NLWizardFinishPage)MyHost.CreateComponent(typeof(NLWizardFinishPage));
			Wizard.Pages.Add(MyPage);
			Wizard.ChangeToPage(MyPage);
			RaiseComponentChanged(MyPages, null, null);
			MyTransaction.Commit();
		}
	}

	/// <summary>
	/// Designer of the wizard pages: controls can be dropped onto a page.
	/// </summary>
	public class NLWizardPageDesigner : ParentControlDesigner
	{
	}
}
