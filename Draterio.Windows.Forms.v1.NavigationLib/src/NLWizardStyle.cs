/*
 * Defines the wizard's page-change kinds, its event delegates and its style tree. NLWizardStyle
 * owns one style each for exterior pages, interior pages and the footer, and sets itself as their
 * Parent so that any setter's DoRefresh climbs through it to the wizard. The renderer reads these
 * styles when it paints. For the footer it fills the bottom band with BackgroundStyle according to
 * VisualStyle, then draws BorderColor as a line along the band's top edge. IsDefault and the
 * ShouldSerialize methods let the designer skip styles that are still at their initial values.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// The way a page change was asked for: by Next, by Back, or by ChangeToPage.
	/// </summary>
	public enum WizardPageChangeTypes
	{
		/// <summary>
		/// Unknown is the first member, so it is also the value of a default-initialized
		/// WizardPageChangeTypes.
		/// </summary>
		Unknown,
		Next,
		Previous
	}

	public delegate void NLWizardEventHandler(object sender, NLWizardEventArgs e);
	public delegate void NLWizardCancelEventHandler(object sender, NLWizardCancelEventArgs e);
	public delegate void NLWizardChangeEventHandler(object sender, NLWizardChangeEventArgs e);

	/// <summary>
	/// The style of a wizard: exterior pages (banner and page, used by special pages such as the
	/// finish page), interior pages (header and page) and the footer holding the buttons.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Serializable]
	public class NLWizardStyle : IRefreshable, IDefault
	{
		protected NLWizardExteriorPageStyle PExteriorPageStyle = new NLWizardExteriorPageStyle();
		protected NLWizardInteriorPageStyle PInteriorPageStyle = new NLWizardInteriorPageStyle();
		protected NLWizardFooterStyle PFooterStyle = new NLWizardFooterStyle();

		internal IRefreshable Parent;

		public NLWizardStyle()
		{
			// Runs after the field initializers, so all three sub-styles exist here; a sub-style
			// replaced through its setter is linked there instead.
			PExteriorPageStyle.Parent = this;
			PInteriorPageStyle.Parent = this;
			PFooterStyle.Parent = this;
		}

		public void DoRefresh()
		{
			if (Parent != null) Parent.DoRefresh();
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if (Parent != null) Parent.DoRefresh(RefreshRactangle);
		}

		[Browsable(false)]
		public bool IsDefault
		{
			get { return PExteriorPageStyle.IsDefault && PInteriorPageStyle.IsDefault && PFooterStyle.IsDefault; }
		}

		[Category("Appearance"), Description("Indicates the Style of exterior pages.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLWizardExteriorPageStyle ExteriorPageStyle
		{
			get { return PExteriorPageStyle; }
			set
			{
				// value must not be null, because the next line sets its Parent.
				PExteriorPageStyle = value;
				PExteriorPageStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeExteriorPageStyle() { return !PExteriorPageStyle.IsDefault; }

		[Category("Appearance"), Description("Indicates the Style of interior pages.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLWizardInteriorPageStyle InteriorPageStyle
		{
			get { return PInteriorPageStyle; }
			set
			{
				PInteriorPageStyle = value;
				PInteriorPageStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeInteriorPageStyle() { return !PInteriorPageStyle.IsDefault; }

		[Category("Appearance"), Description("Indicates the Style of the footer.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLWizardFooterStyle FooterStyle
		{
			get { return PFooterStyle; }
			set
			{
				PFooterStyle = value;
				PFooterStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeFooterStyle() { return !PFooterStyle.IsDefault; }
	}

	/// <summary>
	/// The footer under every page: its height, background and the line that parts it from the
	/// page.
	/// </summary>
	[TypeConverter(typeof(NLWizardFooterStyleConverter)), Serializable]
	public class NLWizardFooterStyle : IRefreshable, IDefault
	{
		/// <summary>
		/// These six initial values are also what IsDefault tests and what the DefaultValue
		/// attributes state; changing one means changing all three places together.
		/// </summary>
		protected int PHeight = 48;
		protected PaintStyle PBackgroundStyle = new PaintStyle();
		protected Color PBorderColor = SystemColors.ControlDark;
		protected Office2007Schemes POffice2007Scheme = Office2007Schemes.OfficeBlue;
		protected Office2003Schemes POffice2003Scheme = Office2003Schemes.Blue;
		protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2003;

		internal IRefreshable Parent;

		public NLWizardFooterStyle()
		{
			PBackgroundStyle.Parent = this;
		}

		public void DoRefresh()
		{
			if (Parent != null) Parent.DoRefresh();
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if (Parent != null) Parent.DoRefresh(RefreshRactangle);
		}

		[Browsable(false)]
		public bool IsDefault
		{
			get
			{
				// Compares each field with its initializer; the border colour uses Color.Equals,
				// so only SystemColors.ControlDark itself counts as default, not another colour
				// with the same ARGB.
				return PHeight == 48 && PBackgroundStyle.IsDefault
					&& PBorderColor.Equals(SystemColors.ControlDark)
					&& POffice2007Scheme == Office2007Schemes.OfficeBlue
					&& POffice2003Scheme == Office2003Schemes.Blue
					&& PVisualStyle == ControlVisualStyles.Office2003;
			}
		}

		[Category("Appearance"), DefaultValue(48), Description("Indicates the height of the footer.")]
		public int Height
		{
			get { return PHeight; }
			// No range check: zero or a negative height is stored as given and refreshed.
			set { PHeight = value; DoRefresh(); }
		}

		[Category("Appearance"), Description("Indicates the BackgroundStyle of the footer.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintStyle BackgroundStyle
		{
			get { return PBackgroundStyle; }
			set
			{
				PBackgroundStyle = value;
				PBackgroundStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

		[Category("Appearance"), Description("Indicates the Color of the line above the footer.")]
		public Color BorderColor
		{
			get { return PBorderColor; }
			set { PBorderColor = value; DoRefresh(); }
		}
		/// <summary>
		/// BorderColor has no DefaultValue attribute, so this pair gives the designer its default;
		/// ResetBorderColor goes through the setter, so a reset also refreshes.
		/// </summary>
		public bool ShouldSerializeBorderColor() { return !PBorderColor.Equals(SystemColors.ControlDark); }
		public void ResetBorderColor() { BorderColor = SystemColors.ControlDark; }

		/// <summary>
		/// The renderer uses this scheme only when VisualStyle is Office2003, and the 2007 scheme
		/// only when it is Office2007; any other style paints BackgroundStyle plainly and ignores
		/// both schemes.
		/// </summary>
		[Category("Appearance"), DefaultValue(Office2003Schemes.Blue), Description("Indicates the Office2003 Color Scheme to be used by the footer if VisualStyle is Office2003.")]
		public Office2003Schemes Office2003Scheme
		{
			get { return POffice2003Scheme; }
			set { POffice2003Scheme = value; DoRefresh(); }
		}

		[Category("Appearance"), DefaultValue(Office2007Schemes.OfficeBlue), Description("Indicates the Office2007 Color Scheme to be used by the footer if VisualStyle is Office2007.")]
		public Office2007Schemes Office2007Scheme
		{
			get { return POffice2007Scheme; }
			set { POffice2007Scheme = value; DoRefresh(); }
		}

		[Category("Appearance"), DefaultValue(ControlVisualStyles.Office2003), Description("Indicates the VisualStyle of the footer.")]
		public ControlVisualStyles VisualStyle
		{
			get { return PVisualStyle; }
			// Read on each paint of the footer, so changing it switches which scheme property
			// takes effect at the next repaint.
			set { PVisualStyle = value; DoRefresh(); }
		}
	}

	/// <summary>
	/// Lets the designer write an NLWizardInteriorPageStyle as a parameterless constructor call,
	/// with its sub-properties written separately.
	/// </summary>
	internal class NLWizardInteriorPageStyleConverter : Common.StyleConverter { }
}
