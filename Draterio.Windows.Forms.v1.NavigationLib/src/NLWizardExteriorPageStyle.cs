/*
 * Holds the appearance settings for an exterior wizard page: a banner strip of configurable width
 * and the page body, each with its own paint, image, text and color-scheme choices. The
 * constructor and every setter that replaces a nested style set that style's Parent to this
 * instance. Every property setter calls DoRefresh, which only forwards to this object's own
 * Parent, so a change reaches whatever owner assigned that link. IsDefault, the DefaultValue
 * attributes and the ShouldSerialize methods let the Windows Forms designer skip settings still at
 * their defaults. The converter lets the designer persist the object as a parameterless
 * construction followed by its content properties.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Drawing;
using Draterio.Windows.Forms.v1.Common;
using System.ComponentModel.Design.Serialization;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	#region NLWizardExteriorPageStyle Converter
	/// <summary>
	/// Deriving from ExpandableObjectConverter makes the property grid show this style as an
	/// expandable node with its own child properties, not as one editable value.
	/// </summary>
	internal class NLWizardExteriorPageStyleConverter : ExpandableObjectConverter
	{		   
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
		{
			// Reporting InstanceDescriptor support is what allows CodeDOM serialization to emit
			// construction code for this type at all.
			if (destType == typeof(InstanceDescriptor))
				return true;
			return base.CanConvertTo(context, destType);
		}
        
		public override object ConvertTo(ITypeDescriptorContext context,System.Globalization.CultureInfo culture,object value,Type destType)
		{
			if (destType == typeof(InstanceDescriptor))
			{
				// Looks up the public parameterless constructor; no arguments are needed because
				// the properties restore all state afterwards.
				ConstructorInfo ci =  typeof(NLWizardExteriorPageStyle).GetConstructor(Type.EmptyTypes);
				// With isComplete set to false, the serializer writes the constructor call and
				// then also emits each content property, instead of treating the constructor call
				// as the whole state.
				return new InstanceDescriptor(ci, null, false);
			}
			// An empty string keeps the collapsed property-grid row blank rather than showing the
			// type name.
			if (destType == typeof(string))
				return "";
			
			return base.ConvertTo(context, culture, value, destType);
		}
	}
		#endregion
	#region NLWizardExteriorPageStyle Class

		[TypeConverter(typeof(NLWizardExteriorPageStyleConverter)),Serializable]
	public class NLWizardExteriorPageStyle : IRefreshable,IDefault
	{
		/// <summary>
		/// Owner that receives forwarded refresh requests; while it is null, both DoRefresh
		/// overloads do nothing.
		/// </summary>
		internal IRefreshable Parent = null;

		/// <summary>
		/// The default of 180 is repeated in IsDefault and in the DefaultValue attribute on
		/// BannerWidth, so changing it means changing all three places.
		/// </summary>
		protected int PBannerWidth = 180;
		protected PaintStyle PBannerBackgroundStyle = new PaintStyle();
		protected BackgroundImageStyle PBannerBackgroundImageStyle = new BackgroundImageStyle();
		protected ForegroundImageStyle PBannerForegroundImageStyle = new ForegroundImageStyle();
		protected BackgroundImageStyle PBackgroundImageStyle = new BackgroundImageStyle();

		protected PaintStyle PBackgroundStyle = new PaintStyle();
		protected TextStyle PTitleTextStyle = new TextStyle();
		
		protected TextStyle PDescriptionTextStyle = new TextStyle();

		
		/// <summary>
		/// The banner has its own scheme and visual-style trio, separate from the page-body trio
		/// below, so the two areas can be styled independently.
		/// </summary>
		protected Office2007Schemes PBannerOffice2007Scheme = Office2007Schemes.OfficeBlue;
		protected Office2003Schemes PBannerOffice2003Scheme = Office2003Schemes.Blue;
		protected ControlVisualStyles PBannerVisualStyle = ControlVisualStyles.Office2003;

		protected Office2007Schemes POffice2007Scheme = Office2007Schemes.OfficeBlue;
		protected Office2003Schemes POffice2003Scheme = Office2003Schemes.Blue;
		protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2003;
		
		public NLWizardExteriorPageStyle() 
		{
			// Points these nested styles back at this object, the same link each setter sets again
			// when a nested style is replaced.
			PBannerBackgroundStyle.Parent = this;
			PBannerBackgroundImageStyle.Parent = this;
			PBackgroundImageStyle.Parent = this;
			PBackgroundStyle.Parent = this;
			PTitleTextStyle.Parent = this;
			PDescriptionTextStyle.Parent = this;
		}

		#region IRefreshable Members

		/// <summary>
		/// Does no work of its own and only forwards upward. This is how every property change in
		/// this class reaches the owner.
		/// </summary>
		public void DoRefresh()
		{
			if(Parent!=null)
				Parent.DoRefresh();
		}
		/// <summary>
		/// Passes the given region to the owner unchanged.
		/// </summary>
		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if(Parent!=null)
				Parent.DoRefresh(RefreshRactangle);
		}
		#endregion
		#region IDefault Interface

		/// <summary>
		/// Hidden from the property grid. It is true only when the width is 180, each nested style
		/// checked here reports its own default, and all six scheme and visual-style fields still
		/// hold their initial values.
		/// </summary>
		[Browsable(false)]
		public bool IsDefault 
		{
			get 
			{
				return (PBannerWidth== 180
					&& PBannerBackgroundStyle.IsDefault
					&& PBannerBackgroundImageStyle.IsDefault
					&& PTitleTextStyle.IsDefault
					&& PDescriptionTextStyle.IsDefault
					&& PBackgroundImageStyle.IsDefault
					&& PBackgroundStyle.IsDefault
					&& POffice2007Scheme == Office2007Schemes.OfficeBlue
					&& POffice2003Scheme == Office2003Schemes.Blue
					&& PVisualStyle == ControlVisualStyles.Office2003
					&& PBannerOffice2007Scheme == Office2007Schemes.OfficeBlue
					&& PBannerOffice2003Scheme == Office2003Schemes.Blue
					&& PBannerVisualStyle == ControlVisualStyles.Office2003);
			}
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Any assignment triggers a refresh, even one that repeats the current value. No range
		/// check is made, so a zero or negative width is stored as given.
		/// </summary>
		[Category("Appearance"),DefaultValue(180),Description("Indicates the width of the Banner part.")]
		public int BannerWidth
		{
			get
			{
				return PBannerWidth;
			}
			set
			{
				PBannerWidth = value;
				DoRefresh();
			}
		}

		[Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content),Description("Indicates the BackgroundStyle of the Banner part.")]
		public PaintStyle BannerBackgroundStyle
		{
			get
			{
				return PBannerBackgroundStyle;
			}
			// Re-parents the incoming object so it is linked to this style. A null value is stored
			// first, and the Parent assignment then throws NullReferenceException before any
			// refresh happens.
			set
			{
				PBannerBackgroundStyle = value;
				PBannerBackgroundStyle.Parent = this;
				DoRefresh();
			}
		}
		/// <summary>
		/// The designer finds this method by the ShouldSerialize naming convention. It returns
		/// false while the nested style is at its defaults, so no code is generated for that
		/// property.
		/// </summary>
		public bool ShouldSerializeBannerBackgroundStyle()
		{
			return !PBannerBackgroundStyle.IsDefault;
		}

		[Category("Appearance"),Description("Indicates the BackgroundImageStyle of the Banner part.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public BackgroundImageStyle BannerBackgroundImageStyle
		{
			get
			{
				return PBannerBackgroundImageStyle;
			}
			set
			{
				PBannerBackgroundImageStyle = value;
				PBannerBackgroundImageStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeBannerBackgroundImageStyle()
		{
			return !PBannerBackgroundImageStyle.IsDefault;
		}

		[Category("Appearance"),DesignerSerializationVisibility(DesignerSerializationVisibility.Content),Description("Indicates the ForegroundImageStyle of the Page.")]
		public ForegroundImageStyle BannerForegroundImageStyle
		{
			get
			{
				return PBannerForegroundImageStyle;
			}
			set
			{
				PBannerForegroundImageStyle = value;
				PBannerForegroundImageStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeForegroundImageStyle()
		{
			return !PBannerForegroundImageStyle.IsDefault;
		}
		
		
		/// <summary>
		/// The page-body styles follow the same pattern as the banner ones: store the new object,
		/// re-parent it, then refresh.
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
		
		[Category("Appearance"),DesignerSerializationVisibility(DesignerSerializationVisibility.Content),Description("Indicates the TextStyle of the Banner part.")]
		public TextStyle TitleTextStyle
		{
			get
			{
				return PTitleTextStyle;
			}
			set
			{
				PTitleTextStyle = value;
				PTitleTextStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeTitleTextStyle()
		{
			return !PTitleTextStyle.IsDefault;
		}

		[Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content),Description("Indicates the TextStyle of the Banner part.")]
		public TextStyle DescriptionTextStyle
		{
			get
			{
				return PDescriptionTextStyle;
			}
			set
			{
				PDescriptionTextStyle = value;
				PDescriptionTextStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeDescriptionTextStyle()
		{
			return !PDescriptionTextStyle.IsDefault;
		}

		/// <summary>
		/// Enum settings only store the value and refresh. Their DefaultValue attribute lets the
		/// designer reset them and leave out code when they match.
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
		/// This is the banner's own scheme, read alongside BannerVisualStyle rather than
		/// VisualStyle, as the description states.
		/// </summary>
		[Category("Appearance"),DefaultValue(Office2003Schemes.Blue),Description("Indicates the Office2003 Color Scheme to be used by the Banner if VisualStyle is Office2003.")]
		public Office2003Schemes BannerOffice2003Scheme
		{
			get
			{
				return PBannerOffice2003Scheme;
			}
			set
			{
				PBannerOffice2003Scheme = value;
				DoRefresh();
			}
		}
		[Category("Appearance"),DefaultValue(Office2007Schemes.OfficeBlue),Description("Indicates the Office2007 Color Scheme to be used by the Banner if VisualStyle is Office2007.")]
		public Office2007Schemes BannerOffice2007Scheme
		{
			get
			{
				return PBannerOffice2007Scheme;
			}
			set
			{
				PBannerOffice2007Scheme = value;
				DoRefresh();
			}
		}
		[Category("Appearance"),DefaultValue(ControlVisualStyles.Office2003),Description("Indicates the VisualStyle of the Banner.")]
		public ControlVisualStyles BannerVisualStyle
		{
			get
			{
				return PBannerVisualStyle;
			}
			set
			{
				PBannerVisualStyle = value;
				DoRefresh();
			}
		}
		#endregion
	}
	#endregion
}
