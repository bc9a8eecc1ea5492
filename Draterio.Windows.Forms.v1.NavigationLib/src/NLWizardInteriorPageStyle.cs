/*
 * Holds the appearance settings for an interior wizard page: a header strip of configurable height
 * above the page body, each with its own paint, image, title and description text, and
 * color-scheme settings. The constructor and every setter that replaces a nested style set that
 * style's Parent to this instance. Each setter then calls DoRefresh, which forwards to the Parent
 * this object was given, if there is one. IsDefault, the DefaultValue attributes and the
 * ShouldSerialize methods let the Windows Forms designer omit settings that still have their
 * initial values.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using Draterio.Windows.Forms.v1.Common;
namespace Draterio.Windows.Forms.v1.NavigationLib
{
	#region NLWizardInteriorPageStyle Class

	[TypeConverter(typeof(NLWizardInteriorPageStyleConverter)),Serializable]
	public class NLWizardInteriorPageStyle : IRefreshable,IDefault
	{
		/// <summary>
		/// Owner to which refresh requests are passed. It stays null until assigned, and until then
		/// refreshes are silently dropped.
		/// </summary>
		internal IRefreshable Parent = null;

		/// <summary>
		/// The default height of 60 also appears in IsDefault and in the DefaultValue attribute on
		/// HeaderHeight, and all three must agree.
		/// </summary>
		protected int PHeaderHeight = 60;
		protected PaintStyle PHeaderBackgroundStyle = new PaintStyle();
		protected BackgroundImageStyle PHeaderBackgroundImageStyle = new BackgroundImageStyle();
		protected ForegroundImageStyle PHeaderForegroundImageStyle = new ForegroundImageStyle();
		protected BackgroundImageStyle PBackgroundImageStyle = new BackgroundImageStyle();

		protected PaintStyle PBackgroundStyle = new PaintStyle();
		protected TextStyle PHeaderTitleTextStyle = new TextStyle();
		protected TextStyle PHeaderDescriptionTextStyle = new TextStyle();

		
		/// <summary>
		/// The header has its own scheme and visual-style trio, separate from the page-body trio
		/// that follows.
		/// </summary>
		protected Office2007Schemes PHeaderOffice2007Scheme = Office2007Schemes.OfficeBlue;
		protected Office2003Schemes PHeaderOffice2003Scheme = Office2003Schemes.Blue;
		protected ControlVisualStyles PHeaderVisualStyle = ControlVisualStyles.Office2003;

		protected Office2007Schemes POffice2007Scheme = Office2007Schemes.OfficeBlue;
		protected Office2003Schemes POffice2003Scheme = Office2003Schemes.Blue;
		protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2003;
		
		public NLWizardInteriorPageStyle() 
		{
			// Links each of these nested styles back to this object, the same link the setters set
			// again on replacement.
			PHeaderBackgroundStyle.Parent = this;
			PHeaderBackgroundImageStyle.Parent = this;
			PBackgroundImageStyle.Parent = this;
			PBackgroundStyle.Parent = this;
			PHeaderTitleTextStyle.Parent = this;
			PHeaderDescriptionTextStyle.Parent = this;
		}

		#region IRefreshable Members

		/// <summary>
		/// Adds nothing of its own and forwards upward, so every setter's change reaches the owner
		/// this way.
		/// </summary>
		public void DoRefresh()
		{
			if(Parent!=null)
				Parent.DoRefresh();
		}
		/// <summary>
		/// The rectangle is handed to the owner as is.
		/// </summary>
		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if(Parent!=null)
				Parent.DoRefresh(RefreshRactangle);
		}
		#endregion
		#region IDefault Interface

		/// <summary>
		/// Not shown in the property grid. It requires a height of 60, the default state of every
		/// nested style checked here, and the initial values of all six scheme and visual-style
		/// fields.
		/// </summary>
		[Browsable(false)]
		public bool IsDefault 
		{
			get 
			{
				return (PHeaderHeight== 60
					&& PHeaderBackgroundStyle.IsDefault
					&& PHeaderBackgroundImageStyle.IsDefault
					&& PHeaderTitleTextStyle.IsDefault
					&& PHeaderDescriptionTextStyle.IsDefault
					&& PBackgroundImageStyle.IsDefault
					&& PBackgroundStyle.IsDefault
					&& POffice2007Scheme == Office2007Schemes.OfficeBlue
					&& POffice2003Scheme == Office2003Schemes.Blue
					&& PVisualStyle == ControlVisualStyles.Office2003
					&& PHeaderOffice2007Scheme == Office2007Schemes.OfficeBlue
					&& PHeaderOffice2003Scheme == Office2003Schemes.Blue
					&& PHeaderVisualStyle == ControlVisualStyles.Office2003);
			}
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Each assignment refreshes, even when the value is unchanged. The height is stored
		/// without any range check.
		/// </summary>
		[DefaultValue(60)]
		[Category("Appearance")]
		[Description("Indicates the height of the Header part.")]
		public int HeaderHeight
		{
			get
			{
				return PHeaderHeight;
			}
			set
			{
				PHeaderHeight = value;
				DoRefresh();
			}
		}

		[Category("Appearance"), Description("Indicates the BackgroundStyle of the Header part.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintStyle HeaderBackgroundStyle
		{
			get
			{
				return PHeaderBackgroundStyle;
			}
			// The new object is stored and then re-parented. Passing null leaves null in the field
			// and throws NullReferenceException before the refresh.
			set
			{
				PHeaderBackgroundStyle = value;
				PHeaderBackgroundStyle.Parent = this;
				DoRefresh();
			}
		}
		/// <summary>
		/// Found by the designer through the ShouldSerialize naming convention. It returns false
		/// while the header background still has its defaults, so no code is written for it.
		/// </summary>
		public bool ShouldSerializeHeaderBackgroundStyle()
		{
			return !PHeaderBackgroundStyle.IsDefault;
		}

		[Category("Appearance"),Description("Indicates the BackgroundImageStyle of the Header part.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public BackgroundImageStyle HeaderBackgroundImageStyle
		{
			get
			{
				return PHeaderBackgroundImageStyle;
			}
			set
			{
				PHeaderBackgroundImageStyle = value;
				PHeaderBackgroundImageStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeHeaderBackgroundImageStyle()
		{
			return !PHeaderBackgroundImageStyle.IsDefault;
		}

		[Category("Appearance"), Description("Indicates the ForegroundImageStyle of the Page.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ForegroundImageStyle HeaderForegroundImageStyle
		{
			get
			{
				return PHeaderForegroundImageStyle;
			}
			set
			{
				PHeaderForegroundImageStyle = value;
				PHeaderForegroundImageStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeForegroundImageStyle()
		{
			return !PHeaderForegroundImageStyle.IsDefault;
		}
		
		
		/// <summary>
		/// The page-body styles use the same store, re-parent and refresh sequence as the header
		/// styles.
		/// </summary>
		[Category("Appearance"),Description("Indicates the BackgroundStyle of the Page.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintStyle BackgroundStyle
		{
			get
			{
				return PBackgroundStyle;
			}
			set
			{
				PBackgroundStyle = value;
				PBackgroundStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeBackgroundStyle()
		{
			return !PBackgroundStyle.IsDefault;
		}

		[Category("Appearance"),Description("Indicates the BackgroundImageStyle of the Page.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public BackgroundImageStyle BackgroundImageStyle
		{
			get
			{
				return PBackgroundImageStyle;
			}
			set
			{
				PBackgroundImageStyle = value;
				PBackgroundImageStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeBackgroundImageStyle()
		{
			return !PBackgroundImageStyle.IsDefault;
		}
		
		/// <summary>
		/// The title and description text styles of the header are separate objects, so each can be
		/// changed and serialized on its own.
		/// </summary>
		[Category("Appearance"), Description("Indicates the TextStyle of the Header part.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextStyle HeaderTitleTextStyle
		{
			get
			{
				return PHeaderTitleTextStyle;
			}
			set
			{
				PHeaderTitleTextStyle = value;
				PHeaderTitleTextStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeHeaderTitleTextStyle()
		{
			return !PHeaderTitleTextStyle.IsDefault;
		}

		[Category("Appearance"),DesignerSerializationVisibility(DesignerSerializationVisibility.Content),Description("Indicates the TextStyle of the Header part.")]
		public TextStyle HeaderDescriptionTextStyle
		{
			get
			{
				return PHeaderDescriptionTextStyle;
			}
			set
			{
				PHeaderDescriptionTextStyle = value;
				PHeaderDescriptionTextStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeHeaderDescriptionTextStyle()
		{
			return !PHeaderDescriptionTextStyle.IsDefault;
		}

		/// <summary>
		/// Enum settings only store the value and refresh. DefaultValue lets the designer reset
		/// them and skip writing them when unchanged.
		/// </summary>
		[Category("Appearance"),DefaultValue(Office2003Schemes.Blue),Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.")]
		public Office2003Schemes Office2003Scheme
		{
			get
			{
				return POffice2003Scheme;
			}
			set
			{
				POffice2003Scheme = value;
				DoRefresh();
			}
		}
		[Category("Appearance"),DefaultValue(Office2007Schemes.OfficeBlue),Description("Indicates the Office2007 Color Scheme to be used by the control if VisualStyle is Office2007.")]
		public Office2007Schemes Office2007Scheme
		{
			get
			{
				return POffice2007Scheme;
			}
			set
			{
				POffice2007Scheme = value;
				DoRefresh();
			}
		}
		[Category("Appearance"),DefaultValue(ControlVisualStyles.Office2003),Description("Indicates the VisualStyle of the Control.")]
		public ControlVisualStyles VisualStyle
		{
			get
			{
				return PVisualStyle;
			}
			set
			{
				PVisualStyle = value;
				DoRefresh();
			}
		}

		/// <summary>
		/// These header settings are the header's own, paired with HeaderVisualStyle rather than
		/// the page-wide VisualStyle.
		/// </summary>
		[Category("Appearance"),DefaultValue(Office2003Schemes.Blue),Description("Indicates the Office2003 Color Scheme to be used by the Header if VisualStyle is Office2003.")]
		public Office2003Schemes HeaderOffice2003Scheme
		{
			get
			{
				return PHeaderOffice2003Scheme;
			}
			set
			{
				PHeaderOffice2003Scheme = value;
				DoRefresh();
			}
		}
		[Category("Appearance"),DefaultValue(Office2007Schemes.OfficeBlue),Description("Indicates the Office2007 Color Scheme to be used by the Header if VisualStyle is Office2007.")]
		public Office2007Schemes HeaderOffice2007Scheme
		{
			get
			{
				return PHeaderOffice2007Scheme;
			}
			set
			{
				PHeaderOffice2007Scheme = value;
				DoRefresh();
			}
		}
		[Category("Appearance"),DefaultValue(ControlVisualStyles.Office2003),Description("Indicates the VisualStyle of the Header.")]
		public ControlVisualStyles HeaderVisualStyle
		{
			get
			{
				return PHeaderVisualStyle;
			}
			set
			{
				PHeaderVisualStyle = value;
				DoRefresh();
			}
		}
		#endregion
	}
	#endregion
}
