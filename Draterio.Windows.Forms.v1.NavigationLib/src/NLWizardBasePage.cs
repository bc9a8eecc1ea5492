/*
 * Base for pages hosted in a wizard: it stores its own title and description text, keeps its
 * background transparent, and hides the inherited appearance properties from the property grid and
 * designer serialization. A page reaches its wizard only through the collection set in
 * OwnerCollection, whose Parent is the wizard. Until a collection assigns itself, the page has no
 * wizard and is never the current page. Text or description changes repaint the wizard only while
 * this page is its active page.
 */
namespace Draterio.Windows.Forms.v1.NavigationLib {
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using System.Drawing;
	using System.Drawing.Design;

	[ToolboxItem(false) ,
	Designer(typeof(Design.NLWizardPageDesigner)) ,
	DefaultEvent("ShowFromNext") ]
	public abstract class NLWizardBasePage : Common.KControlBase {
		protected NLWizardPageCollection POwnerCollection=null;
		protected string PText=string.Empty;
		protected string PDescriptionText=string.Empty;

		public NLWizardBasePage() : base() {
			this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw |System.Windows.Forms.ControlStyles.Selectable | System.Windows.Forms.ControlStyles.UserMouse | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.DoubleBuffer, true);
			base.BackColor=Color.Transparent;
		}

		public override void DoRefresh() {
			// Only a wizard that is the page's direct Parent is refreshed first; the page's own
			// refresh runs after it either way.
			if (Parent!=null && Parent is NLWizard) {
				((NLWizard)Parent).DoRefresh();
			}
			base.DoRefresh ();
		}

		/// <summary>
		/// Picks the focusable child with the lowest TabIndex. Ties go to the first in Controls
		/// order, since only a strictly smaller index replaces the pick, so TabIndex 3, 1, 1
		/// selects the first 1. With no focusable child, the page takes focus itself.
		/// </summary>
		internal void FocusFirstTabIndex() {
			Control C1=null;
			foreach (Control C in Controls) {
				if (C.CanFocus) {
					if (C1==null || C.TabIndex<C1.TabIndex) C1=C;
				}
			}
			if (C1!=null) {
				C1.Focus();
			} else {
				Focus();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false)]
		public override ImageLayout BackgroundImageLayout {
			get {return base.BackgroundImageLayout;}
			set {base.BackgroundImageLayout=value;}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false)]
		public new Color BackColor {
			// The getter ignores the stored value and the setter discards its argument, so the
			// color stays Transparent as set in the constructor.
			get {return Color.Transparent;}
			set {
				base.BackColor=Color.Transparent;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false)]
		public new Image BackgroundImage {
			get {return base.BackgroundImage; }
			set {base.BackgroundImage=value;}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false)]
		public new Font Font {
			get {return base.Font;}
			set {base.Font=value;}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false)]
		public new Color ForeColor {
			get {return base.ForeColor;}
			set {base.ForeColor=value;}
		}

		internal bool IsCurrentPage {
			get {
				bool B=false;
				if (OwnerWizard!=null) {
					B=OwnerWizard.ActivePage==this;
				}
				return B;
			}
		}

		[Category("Appearance"),
		Description("The text associated with this page."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string Text {
			// Held in PText instead of the inherited Text, which this override never reads or
			// writes.
			get {return PText;}
			set	{
				PText=value;
				if (IsCurrentPage) OwnerWizard.Invalidate();
			} 
		}
		[Category("Appearance"),
		Description("A piece of descriptive text about the page."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string DescriptionText {
			get {return PDescriptionText;}
			set	{
				PDescriptionText=value;
				if (IsCurrentPage) OwnerWizard.Invalidate();
			} 
		}

		internal NLWizardPageCollection OwnerCollection {
			get {return POwnerCollection;}
			set {POwnerCollection=value;}
		}
		internal NLWizard OwnerWizard {
			get {
				if (POwnerCollection!=null) return POwnerCollection.Parent;
				return null;
			}
		}
	}
}
