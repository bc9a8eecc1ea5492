/*
 * Extender component that gives each eligible control a "Styler" property and keeps one
 * STLControlStyle per control in a table keyed by that control. Styles are drawn from Paint
 * events: the top-level PParent's Paint is used only when no KFormManager is found, the manager's
 * AfterPaint takes over when one exists, and other parent controls are hooked through AddParent.
 * BeginInit/EndInit bracket setup, and EndInit wires these events and searches the container for a
 * manager. PreDispose removes every subscription and empties the table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.StylerLib
{
	[ToolboxBitmap(typeof(STLStyler), "STLStyler.ico")]
	[ProvideProperty("Styler", typeof(Control))]
	[LicenseProvider(typeof(KWF1LicenseProvider))]
	[Designer(typeof(STLStylerDesigner))]
	public class STLStyler : Component, IRefreshable, ISupportInitialize, IExtenderProvider
	{
		private IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		private void InitializeComponent()
		{
			KWF1LicenseProvider.CheckLicense(typeof(STLStyler), this);
			this.components = new System.ComponentModel.Container();
		}

		/// <summary>
		/// Top-level control whose Paint is hooked in OnFinishingInitialization; the Parent setter
		/// assigns it once.
		/// </summary>
		protected Control PParent;
		internal Hashtable MySTLControlStyles = new Hashtable();
		/// <summary>
		/// Non-top-level parents whose Paint is hooked; the list stops a second subscription to the
		/// same control.
		/// </summary>
		List<Control> MyParents = new List<Control>();
		/// <summary>
		/// Searched for a KFormManager; filled by the container constructor or, in the designer,
		/// from the designer host.
		/// </summary>
		IContainer MyContainer = null;
		KFormManager MyFormManager = null;
		#region constructors

		public STLStyler() : base()
		{
			InitializeComponent();
		}

		public STLStyler(IContainer container)
		{
			MyContainer = container;
			container.Add(this);
			InitializeComponent();
		}

		#endregion

		#region public methods
		/// <summary>
		/// Invalidates PParent and its children; does nothing during initialization or before
		/// PParent is set.
		/// </summary>
		public virtual void DoRefresh()
		{
			if (!Initializing)
			{
				if (PParent != null)
				{
					PParent.Invalidate(true);
				}
			}
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if (!Initializing)
			{
				if (PParent != null)
				{
					PParent.Invalidate(RefreshRactangle, true);
				}
			}
		}
		#endregion

		#region Implements ISupportedInitialize
		internal bool Initializing = false;
		public void BeginInit()
		{
			Initializing = true;
		}

		/// <summary>
		/// Initializing stays true while the hooks are wired, so DoRefresh calls made meanwhile do
		/// nothing.
		/// </summary>
		public void EndInit()
		{
			OnFinishingInitialization();
			Initializing = false;
		}

		protected virtual void OnFinishingInitialization()
		{
			if (PParent != null)
			{
				// Removing before adding keeps one handler, since this method runs again on every
				// ComponentAdded.
				PParent.Paint -= new PaintEventHandler(PParent_Paint);
				PParent.Paint += new PaintEventHandler(PParent_Paint);
			}

			if (DesignMode && MyContainer == null)
			{
				MyContainer = ((IDesignerHost)GetService(typeof(IDesignerHost))).Container;
			}

			if (MyContainer != null)
			{
				foreach (IComponent component in MyContainer.Components)
				{
					// The first manager found wins; handlers on any earlier manager are removed
					// first so reruns don't stack them.
					if (component is KFormManager)
					{
						if (MyFormManager != null)
						{
							MyFormManager.AfterPaint -= new PaintEventHandler(MyFormManager_AfterPaint);
							MyFormManager.Disposed -= new EventHandler(MyFormManager_Disposed);
						}
						MyFormManager = (KFormManager)component;
						MyFormManager.AfterPaint += new PaintEventHandler(MyFormManager_AfterPaint);
						MyFormManager.Disposed += new EventHandler(MyFormManager_Disposed);
						break;
					}
				}

				// With no manager yet in the designer, a component added later reruns this method
				// and can hook a newly dropped manager.
				if (MyFormManager == null && DesignMode)
				{
					IComponentChangeService MyComponentChangeService = (IComponentChangeService)GetService(typeof(IComponentChangeService));
					MyComponentChangeService.ComponentAdded -= new ComponentEventHandler(MyComponentChangeService_ComponentAdded);
					MyComponentChangeService.ComponentAdded += new ComponentEventHandler(MyComponentChangeService_ComponentAdded);
				}
			}
		}

		void MyComponentChangeService_ComponentAdded(object sender, ComponentEventArgs e)
		{
			OnFinishingInitialization();
		}
		#endregion

		#region Implements IExtenderProvider
		/// <summary>
		/// Forms and UserControls are excluded, so only ordinary child controls show the Styler
		/// property.
		/// </summary>
		public bool CanExtend(object extendee)
		{
			if (extendee == null)
			{
				return false;
			}

			if (!(extendee is Control))
			{
				return false;
			}

			if (extendee is Form || extendee is UserControl)
			{
				return false;
			}

			return true;
		}

		[Category("Styler"), Description("Indicates whether STLStyler Style to be shown for this control")]
		public STLControlStyle GetStyler(Control MyControl)
		{
			return EnsureControlStyleExists(MyControl);
		}

		/// <summary>
		/// Snapshots the control's current font (cloned), ForeColor and BackColor as the style's
		/// defaults; the supplied style keeps its existing StyleType.
		/// </summary>
		public void SetStyler(Control MyControl, STLControlStyle MyControlStyle)
		{
			MyControlStyle.Parent = this;
			MyControlStyle.Control = MyControl;
			MyControlStyle.MyDefaultFont = (Font)MyControl.Font.Clone();
			MyControlStyle.MyDefaultForeColor = MyControl.ForeColor;
			MyControlStyle.MyDefaultBackColor = MyControl.BackColor;
			MySTLControlStyles[MyControl] = MyControlStyle;
		}

		/// <summary>
		/// Creates the entry first so the cast below never sees null; only non-default styles are
		/// written to code.
		/// </summary>
		public bool ShouldSerializeStyler(Control MyControl)
		{
			EnsureControlStyleExists(MyControl);
			return !((STLControlStyle)MySTLControlStyles[MyControl]).IsDefault;
		}

		/// <summary>
		/// A new style takes its texts from the control's Name: for "grid1" the header is
		/// "HeaderText of grid1", the footer "FooterText of grid1" and the caption "grid1". Parent
		/// and Control are reassigned on every call, including for existing entries.
		/// </summary>
		private STLControlStyle EnsureControlStyleExists(object key)
		{
			object obj = MySTLControlStyles[key];
			if (obj == null)
			{
				Control MyControl = (Control)key;
				obj = new STLControlStyle();
				((STLControlStyle)obj).MyDefaultFont = (Font)MyControl.Font.Clone();
				((STLControlStyle)obj).MyDefaultForeColor = MyControl.ForeColor;
				((STLControlStyle)obj).MyDefaultBackColor = MyControl.BackColor;
				((STLControlStyle)obj).PanelStyle.HeaderStyle.TextStyle.Text = "HeaderText of " + MyControl.Name;
				((STLControlStyle)obj).PanelStyle.FooterStyle.TextStyle.Text = "FooterText of " + MyControl.Name;
				((STLControlStyle)obj).EntryStyle.CaptionStyle.TextStyle.Text = MyControl.Name;
				MySTLControlStyles[MyControl] = obj;
				if (MyControl.Parent != null)
				{
					AddParent(MyControl.Parent);
				}
				ChooseStyleType(MyControl, (STLControlStyle)obj);
			}
			((STLControlStyle)obj).Parent = this;
			((STLControlStyle)obj).Control = (Control)key;
			return (STLControlStyle)obj;
		}
		#endregion


		#region Events

		/// <summary>
		/// The getter returns the designer's root component, or null outside design mode; it does
		/// not read PParent.
		/// </summary>
		[Browsable(false)]
		public Control Parent
		{
			get { return GetMainContainer(); }
			set
			{
				if (PParent == null && value != null)
				{
					PParent = value;
				}
			}
		}
		#endregion


		#region Event Handling

		/// <summary>
		/// When a manager exists its AfterPaint draws instead, so the top-level surface isn't
		/// painted twice.
		/// </summary>
		private void PParent_Paint(object sender, PaintEventArgs e)
		{
			if (MyFormManager == null)
			{
				ParentPaint(sender, e);
			}
		}

		void MyFormManager_AfterPaint(object sender, PaintEventArgs e)
		{
			ParentPaint(sender, e);
		}

		void ControlParent_Paint(object sender, PaintEventArgs e)
		{
			ParentPaint(sender, e);
		}

		/// <summary>
		/// With the manager gone, drawing falls back to PParent's Paint, and a repaint shows the
		/// styles again.
		/// </summary>
		void MyFormManager_Disposed(object sender, EventArgs e)
		{
			MyFormManager = null;
			DoRefresh();
		}

		/// <summary>
		/// Controls[0] is topmost in z-order, so walking from the last index down draws the topmost
		/// child's style last. Only children with an enabled style are drawn.
		/// </summary>
		private void ParentPaint(object sender, PaintEventArgs e)
		{
			if (sender is Control)
			{
				Control MySender = (Control)sender;
				for (int i = MySender.Controls.Count - 1; i > -1; i--)
				{
					STLControlStyle MyControlStyle = (STLControlStyle)MySTLControlStyles[MySender.Controls[i]];
					if (MyControlStyle != null)
					{
						if (MyControlStyle.Enabled == true)
						{
							MyControlStyle.RaisePaintControl(sender, e);
						}
					}
				}
			}
		}

		#endregion

		#region Utilities
		private Control GetMainContainer()
		{
			Control MyMainContainer = null;
			if (DesignMode && Site != null)
			{
				IDesignerHost dh = (IDesignerHost)Site.GetService(typeof(IDesignerHost));
				if (dh != null)
				{
					MyMainContainer = (Control)dh.RootComponent;
				}
				return MyMainContainer;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// PParent is skipped because its Paint is hooked separately.
		/// </summary>
		internal void AddParent(Control control)
		{
			if (control == PParent)
			{
				return;
			}
			if (!MyParents.Contains(control))
			{
				control.Paint += new PaintEventHandler(ControlParent_Paint);
				MyParents.Add(control);
			}
		}

		/// <summary>
		/// Unhooks the parent only when none of its children still has an enabled style.
		/// </summary>
		internal void RemoveParent(Control control)
		{
			if (MyParents.Contains(control))
			{
				bool TodoRemove = true;
				foreach (Control c in control.Controls)
				{
					STLControlStyle MyControlStyle = (STLControlStyle)MySTLControlStyles[c];
					if (MyControlStyle != null)
					{
						if (MyControlStyle.Enabled == true)
						{
							TodoRemove = false;
							break;
						}
					}
				}
				if (TodoRemove)
				{
					control.Paint -= new PaintEventHandler(ControlParent_Paint);
					MyParents.Remove(control);
				}
			}
		}
		#endregion


		#region Initialize/DeInitialize Controls
		/// <summary>
		/// Order matters: ComboBox derives from ListControl, so testing Entry first keeps it Entry.
		/// A TextBox gives Entry, a Panel (a ScrollableControl) gives Panel, and a Button gives
		/// Mirror.
		/// </summary>
		private void ChooseStyleType(Control MyControl, STLControlStyle MySTLControlStyle)
		{
			if (
				MyControl is UpDownBase ||
				MyControl is TextBoxBase ||
				MyControl is ComboBox)
			{
				MySTLControlStyle.StyleType = StyleTypes.Entry;
				return;
			}

			if (
				MyControl is ContainerControl ||
				MyControl is ScrollableControl ||
				MyControl is ListControl ||
				MyControl is TreeView ||
				MyControl is ListView ||
				MyControl is DataGridView)
			{
				MySTLControlStyle.StyleType = StyleTypes.Panel;
				return;
			}

			MySTLControlStyle.StyleType = StyleTypes.Mirror;
		}
		#endregion


		/// <summary>
		/// Each style detaches from its control first, then every handler this styler added is
		/// removed.
		/// </summary>
		internal void PreDispose()
		{
			foreach (STLControlStyle MyControlStyle in MySTLControlStyles.Values)
			{
				MyControlStyle.DeInitializeControl();
			}
			if (PParent != null)
			{
				PParent.Paint -= new PaintEventHandler(PParent_Paint);
			}
			if (MyFormManager != null)
			{
				MyFormManager.AfterPaint -= new PaintEventHandler(MyFormManager_AfterPaint);
				MyFormManager.Disposed -= new EventHandler(MyFormManager_Disposed);
			}
			IComponentChangeService MyChangeService = (IComponentChangeService)GetService(typeof(IComponentChangeService));
			if (MyChangeService != null)
			{
				MyChangeService.ComponentAdded -= new ComponentEventHandler(MyComponentChangeService_ComponentAdded);
			}
			MySTLControlStyles.Clear();
		}

		/// <summary>
		/// Hashtable.Values is a live view, so later changes to the table show through it.
		/// </summary>
		internal System.Collections.ICollection GetListForStyleManager()
		{
			return MySTLControlStyles.Values;
		}
	}

	/// <summary>
	/// Same designer serialization as for the sign image style, here building an STLMirrorStyle
	/// from its parameterless constructor.
	/// </summary>
	internal class STLMirrorStyleConverter : ExpandableObjectConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, System.Type destType)
		{
			if (destType == typeof(InstanceDescriptor))
			{
				return true;
			}
			return base.CanConvertTo(context, destType);
		}

		public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destType)
		{
			if (destType == typeof(InstanceDescriptor))
			{
				System.Reflection.ConstructorInfo ci = typeof(STLMirrorStyle).GetConstructor(Type.EmptyTypes);
				return new InstanceDescriptor(ci, null, false);

			}
			if (destType == typeof(string))
			{
				return "";
			}
			return base.ConvertTo(context, culture, value, destType);
		}
	}
}
