/*
 * Holds the appearance settings for the buttons in a dock container's header: background, border,
 * Office color schemes, per-state styles, and the images and rich tooltips for the close, pin and
 * pinned buttons. The background and state style objects are given this instance as their Parent.
 * Most setters then call DoRefresh, which passes the request up to this object's own Parent.
 * IsDefault and the ShouldSerialize methods compare each value with its field initialiser, so the
 * designer writes out only values that were changed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.DockLib
{
	[Serializable()]
	[TypeConverter(typeof(DLDockContainerHeaderButtonStyleConverter))]
	public class DLDockContainerHeaderButtonStyle : IRefreshable, IDefault, IDisposable
	{
		//Parent
		internal IRefreshable Parent;
		//Member Variables
		protected PaintStyle PBackgroundStyle = new PaintStyle();
		/// <summary>
		/// These initial values are repeated in IsDefault, in the DefaultValue attributes and in
		/// the ShouldSerialize methods. Changing one without the others makes the designer skip
		/// values that differ from the real default, or write values that match it.
		/// </summary>
		protected BorderTypes PBorderType = BorderTypes.SingleFixedThin;
		protected Color PBorderColor = SystemColors.ActiveCaption;
		protected DLDockContainerHeaderButtonStateStyles PStateStyles = new DLDockContainerHeaderButtonStateStyles();
		protected Office2003Schemes POffice2003Scheme = Office2003Schemes.VistaGlass;
		protected Office2007Schemes POffice2007Scheme = Office2007Schemes.BlackOrange;
		protected ImageSource PCloseButtonImage = new ImageSource();
		protected ImageSource PPinButtonImage = new ImageSource();
		protected ImageSource PPinnedButtonImage = new ImageSource();
		protected KRichToolTipItem PCloseButtonToolTip = new KRichToolTipItem();
		protected KRichToolTipItem PPinButtonToolTip = new KRichToolTipItem();
		protected KRichToolTipItem PPinnedButtonToolTip = new KRichToolTipItem();

		//Constructor
		public DLDockContainerHeaderButtonStyle()
		{
			// Only these two child objects are wired to this instance. The BackgroundStyle and
			// StateStyles setters repeat this wiring when either object is replaced.
			PBackgroundStyle.Parent = this;
			PStateStyles.Parent = this;
		}

		//Methods
		public void DoRefresh()
		{
			if (Parent != null)
				Parent.DoRefresh();
		}

		/// <summary>
		/// Passes the rectangle on unchanged, so the owner can repaint just that area instead of
		/// the whole control.
		/// </summary>
		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if (Parent != null)
				Parent.DoRefresh(RefreshRactangle);
		}

		//Interfaces
		#region Methods/Properties : IDefault

		[Browsable(false)]
		public bool IsDefault
		{
			get
			{
				// This is true only when every field still equals its initial value. Images count
				// as default when HasImage is false, and child objects are asked for their own
				// IsDefault.
				return 	PBackgroundStyle.IsDefault &&
					PBorderType == BorderTypes.SingleFixedThin &&
					PBorderColor == SystemColors.ActiveCaption &&
					PStateStyles.IsDefault &&
					POffice2003Scheme == Office2003Schemes.VistaGlass && 
					POffice2007Scheme == Office2007Schemes.BlackOrange &&
					PPinButtonImage.HasImage == false &&
					PCloseButtonImage.HasImage == false && 
					PPinnedButtonImage.HasImage == false && 
					PCloseButtonToolTip.IsDefault && 
					PPinButtonToolTip.IsDefault &&
					PPinnedButtonToolTip.IsDefault;
			}
		}
		#endregion

		#region Methods/Properties : IDisposable

		public void Dispose()
		{
			// Releases the background style object that this instance currently holds.
			PBackgroundStyle.Dispose();
		}
		#endregion

		#region Properties : Public

		[Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the BackgroundStyle of the header.")]
		public PaintStyle BackgroundStyle
		{
			get
			{
				return PBackgroundStyle;
			}
			set
			{
				PBackgroundStyle = value;
				// Sets the replacement's Parent to this instance, matching the constructor, before
				// requesting a repaint.
				PBackgroundStyle.Parent = this;
				DoRefresh();
			}
		}
		/// <summary>
		/// The Windows Forms designer finds ShouldSerializeX methods by naming convention. It
		/// writes BackgroundStyle into the form's code only when this method returns true.
		/// </summary>
		public bool ShouldSerializeBackgroundStyle()
		{
			return (PBackgroundStyle.IsDefault == false);
		}

		/// <summary>
		/// For the enum properties, the DefaultValue attribute plays the role of a ShouldSerialize
		/// method.
		/// </summary>
		[Category("Appearance"), DefaultValue(BorderTypes.SingleFixedThin)]
		[Description("Indicates the type of the Border to be drawn around the button.")]
		public BorderTypes BorderType
		{
			get
			{
				return PBorderType;
			}
			set
			{
				PBorderType = value;
				DoRefresh();
			}
		}

		[Category("Appearance")]
		[Description("Indicates the Color of the Border to be drawn.")]
		public Color BorderColor
		{
			get
			{
				return PBorderColor;
			}
			set
			{
				PBorderColor = value;
				DoRefresh();
			}
		}
		/// <summary>
		/// A system color cannot be given as an attribute constant, so this method does the
		/// comparison. Color.Equals also compares the known-color identity, so a color with the
		/// same ARGB value as ActiveCaption but created from RGB still counts as changed and is
		/// serialized.
		/// </summary>
		public bool ShouldSerializeBorderColor()
		{
			return (PBorderColor.Equals(SystemColors.ActiveCaption) == false);
		}

		[Category("Appearance"), DefaultValue(Office2003Schemes.VistaGlass)]
		[Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.")]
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

		[Category("Appearance"), DefaultValue(Office2007Schemes.BlackOrange)]
		[Description("Indicates the Office2007 Scheme to be used to draw the Control.")]
		public Office2007Schemes Office2007Scheme
		{
			get
			{
				return POffice2007Scheme;
			}
			set
			{
				// Stores the value without calling DoRefresh, so nothing is repainted until some
				// other change triggers a refresh.
				POffice2007Scheme = value;
			}
		}

		[Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the StateStyles of the Button.")]
		public DLDockContainerHeaderButtonStateStyles StateStyles
		{
			get
			{
				return PStateStyles;
			}
			set
			{
				// The same rewiring as the BackgroundStyle setter, applied to the replacement
				// state styles.
				PStateStyles = value;
				PStateStyles.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeStateStyles()
		{
			return (PStateStyles.IsDefault == false);
		}

		[Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the Image to be used to draw on PinButton.")]
		public ImageSource PinButtonImage
		{
			get
			{
				return PPinButtonImage;
			}
			set
			{
				PPinButtonImage = value;
				DoRefresh();
			}
		}
		public bool ShouldSerializePinButtonImage()
		{
			// An image is serialized only when one has been loaded, so an empty ImageSource is
			// treated as the default.
			return PPinButtonImage.HasImage;
		}

		[Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the Image to be used to draw on CloseButton.")]
		public ImageSource CloseButtonImage
		{
			get
			{
				return PCloseButtonImage;
			}
			set
			{
				PCloseButtonImage = value;
				DoRefresh();
			}
		}
		public bool ShouldSerializeCloseButtonImage()
		{
			return PCloseButtonImage.HasImage;
		}

		[Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the Image to be used to draw on PinnedButton.")]
		public ImageSource PinnedButtonImage
		{
			get
			{
				return PPinnedButtonImage;
			}
			set
			{
				PPinnedButtonImage = value;
				DoRefresh();
			}
		}
		public bool ShouldSerializePinnedButtonImage()
		{
			return PPinnedButtonImage.HasImage;
		}

		[Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the RichToolTip to be used to show on Close Button.")]
		public KRichToolTipItem CloseButtonToolTip
		{
			get
			{
				return PCloseButtonToolTip;
			}
			set
			{
				// The tooltip setters store the value without calling DoRefresh, since a tooltip
				// does not change how the header is drawn.
				PCloseButtonToolTip = value;
			}
		}
		public bool ShouldSerializeCloseButtonToolTip()
		{
			// Each tooltip is written out only when its own IsDefault reports that something was
			// changed.
			return (PCloseButtonToolTip.IsDefault == false);
		}

		[Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the RichToolTip to be used to show on Pin Button.")]
		public KRichToolTipItem PinButtonToolTip
		{
			get
			{
				return PPinButtonToolTip;
			}
			set
			{
				PPinButtonToolTip = value;
			}
		}
		public bool ShouldSerializePinButtonToolTip()
		{
			return (PPinButtonToolTip.IsDefault == false);
		}

		[Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the RichToolTip to be used to show on Pinned Button.")]
		public KRichToolTipItem PinnedButtonToolTip
		{
			get
			{
				return PPinnedButtonToolTip;
			}
			set
			{
				PPinnedButtonToolTip = value;
			}
		}
		public bool ShouldSerializePinnedButtonToolTip()
		{
			return (PPinnedButtonToolTip.IsDefault == false);
		}
		#endregion
	}
}
