namespace Draterio.Windows.Forms.v1.DockLib
{
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using Draterio.Windows.Forms.v1.Common;


	#region DLDockContainerHeaderButtonStyle Class
	/// <summary>
	/// Represents the Style to Cusomize the DLDockContainer's Headers Buttons
	/// </summary>
	[
	TypeConverter(typeof(DLDockContainerHeaderButtonStyleConverter)),
	Serializable
	]
	public class DLDockContainerHeaderButtonStyle : IRefreshable,IDefault, IDisposable
	{
		
		#region Internal Fields
		/// <summary>
		/// Owner that DoRefresh forwards to; while it is null, refresh requests are dropped.
		/// </summary>
		internal IRefreshable Parent;
		#endregion Internal Fields
		
		#region Protected Fields
		//Backing Variables of Public Properties
		protected PaintStyle PBackgroundStyle=new PaintStyle();
		
		/// <summary>
		/// These initial values must stay equal to the values tested in IsDefault, the DefaultValue
		/// attributes and ShouldSerializeBorderColor, or the designer will serialize values that
		/// were never changed.
		/// </summary>
		protected BorderTypes PBorderType=BorderTypes.RaisedOuter;
		protected Color PBorderColor=SystemColors.ActiveCaption;

		protected DLDockContainerHeaderButtonStateStyles PStateStyles=new DLDockContainerHeaderButtonStateStyles();

		protected Office2003Schemes POffice2003Scheme=Office2003Schemes.OneNote;
		protected Office2007Schemes POffice2007Scheme=Office2007Schemes.Blue;

		protected ImageSource PCloseButtonImage=new ImageSource();
		protected ImageSource PPinButtonImage=new ImageSource();
		protected ImageSource PPinnedButtonImage=new ImageSource();

		protected KRichToolTipItem PCloseButtonToolTip=new KRichToolTipItem();
		protected KRichToolTipItem PPinButtonToolTip=new KRichToolTipItem();
		protected KRichToolTipItem PPinnedButtonToolTip=new KRichToolTipItem();

		#endregion Protected Fields
		
		#region Constructors
		
		/// <summary>
		/// DLDockContainerHeaderButtonStyle Constructor
		/// </summary>
		public DLDockContainerHeaderButtonStyle()
		{
			// Child styles report their changes through this object, so each must point back here
			// before it can trigger a redraw of the owner.
			PBackgroundStyle.Parent=this;

			PStateStyles.Parent=this;
			
		}
		#endregion Constructors
		
		#region Methods for Refreshable
		
		/// <summary>
		/// Refreshes the Owner
		/// </summary>
		public void DoRefresh()
		{
			if(Parent!=null)
			{
				Parent.DoRefresh();
			}
			
		}
		
		/// <summary>
		/// Refreshes the Owner
		/// </summary>
		/// <param name="RefreshRactangle">Rectangle specified which part of the owner need to be redrawn.</param>
		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if(Parent!=null)
			{
				Parent.DoRefresh(RefreshRactangle);
			}
			
		}
		#endregion Methods for Refreshable
		
		#region Implementation of IDefault Interface
		
		/// <summary>
		/// Indicates if all properties of the object have the Default Values.
		/// Used by Designer to check if Serialization is Needed.
		/// </summary>
		[
		Browsable(false)
		]
		public bool IsDefault
		{
			get
			{
				// True only when every nested style and tooltip is at its default and no button
				// image is set; one changed member is enough to make the designer serialize the
				// whole object.
				return 
					this.PBackgroundStyle.IsDefault &&
					this.PBorderType==BorderTypes.RaisedOuter &&
					this.PBorderColor==SystemColors.ActiveCaption &&
					this.PStateStyles.IsDefault&&
					this.POffice2003Scheme==Office2003Schemes.OneNote &&
					this.POffice2007Scheme==Office2007Schemes.Blue&&
					this.PPinButtonImage.HasImage==false&&
					this.PCloseButtonImage.HasImage==false&&
					this.PPinnedButtonImage.HasImage==false&&
					this.PCloseButtonToolTip.IsDefault&&
					this.PPinButtonToolTip.IsDefault&&
					this.PPinnedButtonToolTip.IsDefault;

			}
		}

		#endregion Implementation of IDefault
		
		#region Implementation of IDispose
		
		/// <summary>
		/// To Dispose of Internal Objects
		/// </summary>
		public void Dispose()
		{
			// Only the background style is disposed; the images and tooltips are left to their own
			// owners.
			PBackgroundStyle.Dispose() ;

		}
		#endregion Implementation of IDispose
		
		#region Properties

		/// <summary>
		/// BackgroundStyle of the Entire Caption Area
		/// </summary>
		[
		Category("Appearance"),
		Description("Indicates the BackgroundStyle of the header."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public PaintStyle BackgroundStyle
		{
			get{ return this.PBackgroundStyle;}
			set
			{
				// A replacement style is re-parented to this object so that later edits to it
				// still reach the owner.
				this.PBackgroundStyle=value;
				this.PBackgroundStyle.Parent=this;
				this.DoRefresh();
			}
		}
		/// <summary>
		/// Implementation of Serialization
		/// </summary>
		public bool ShouldSerializeBackgroundStyle() 
		{
			return !PBackgroundStyle.IsDefault; 
		}


		/// <summary>
		/// Border Type of the Button Area
		/// </summary>
		[
		DefaultValue(BorderTypes.RaisedOuter),
		Category("Appearance"),
		Description("Indicates the type of the Border to be drawn around the button.")
		]
		public BorderTypes BorderType
		{
			get{ return this.PBorderType;}
			set
			{
				this.PBorderType=value;
				this.DoRefresh();
			}
		}
		
		/// <summary>
		/// Border Color of the Button Area
		/// </summary>
		[
		Category("Appearance"),
		Description("Indicates the Color of the Border to be drawn.")
		]
		public Color BorderColor
		{
			get{ return this.PBorderColor;}
			set
			{
				this.PBorderColor=value;
				this.DoRefresh();
			}
		}
		/// <summary>
		/// Implementation of Serialization
		/// </summary>
		public bool ShouldSerializeBorderColor() 
		{
			// Equals is used because a Color also carries its known-colour identity, so an ARGB
			// value identical to ActiveCaption still counts as changed.
			return (!this.PBorderColor.Equals(SystemColors.ActiveCaption)); 
		}
		
		/// <summary>
		/// Office2003 Color Scheme 
		/// </summary>
		[
		Category("Appearance"),
		Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003."),
		DefaultValue(Office2003Schemes.OneNote)
		]
		public Office2003Schemes Office2003Scheme
		{
			get
			{
				return this.POffice2003Scheme;
			}
			set
			{
				this.POffice2003Scheme=value;
				this.DoRefresh();
			}
		}


		/// <summary>
		/// Style of the Office2007Buttons of the DLDockContainer
		/// </summary>
		[
		DefaultValue(Office2007Schemes.Blue),
		Category("Appearance"),
		Description("Indicates the Office2007 Scheme to be used to draw the Control.")
		]
		public Office2007Schemes Office2007Scheme
		{
			get
			{
				return POffice2007Scheme;
			}
			set
			{
				// Unlike Office2003Scheme, a change here raises no refresh, so the new scheme
				// appears only on the next repaint.
				POffice2007Scheme = value;
			}
		}

		/// <summary>
		/// Styles of Buttons for Different States of the DLDockContainer
		/// </summary>
		[
		Category("Appearance"),
		Description("Indicates the StateStyles of the Button."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public DLDockContainerHeaderButtonStateStyles StateStyles
		{
			get{return this.PStateStyles;}
			set
			{
				// A null value throws here when Parent is set, and the previous value is kept.
				this.PStateStyles=value;
				this.PStateStyles.Parent=this;
				this.DoRefresh();
			}
		}
		/// <summary>
		/// Implementation of Serialization
		/// </summary>
		public bool ShouldSerializeStateStyles() 
		{
			return !PStateStyles.IsDefault; 
		}

		/// <summary>
		/// Image of the Pin Button
		/// </summary>
		[
		Category("Appearance"),
		Description("Indicates the Image to be used to draw on PinButton."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public ImageSource PinButtonImage
		{
			get{ return this.PPinButtonImage;}
			set
			{
				this.PPinButtonImage=value;
				this.DoRefresh();
			}
		}
		/// <summary>
		/// Implementation of Serialization
		/// </summary>
		public bool ShouldSerializePinButtonImage() 
		{
			return this.PPinButtonImage.HasImage;
		}

		
		/// <summary>
		/// Image of the Close Button
		/// </summary>
		[
		Category("Appearance"),
		Description("Indicates the Image to be used to draw on CloseButton."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public ImageSource CloseButtonImage
		{
			get{ return this.PCloseButtonImage;}
			set
			{
				this.PCloseButtonImage=value;
				this.DoRefresh();
			}
		}
		/// <summary>
		/// Implementation of Serialization
		/// </summary>
		public bool ShouldSerializeCloseButtonImage() 
		{
			return PCloseButtonImage.HasImage;
		}

		/// <summary>
		/// Image of the Pinned Button
		/// </summary>
		[
		Category("Appearance"),
		Description("Indicates the Image to be used to draw on PinnedButton."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public ImageSource PinnedButtonImage
		{
			get{ return this.PPinnedButtonImage;}
			set
			{
				this.PPinnedButtonImage=value;
				this.DoRefresh();
			}
		}
		/// <summary>
		/// Implementation of Serialization
		/// </summary>
		public bool ShouldSerializePinnedButtonImage() 
		{
			return PPinnedButtonImage.HasImage;
		}

		
		/// <summary>
		/// RichToolTip of the CloseButton of the DLDockContainer
		/// </summary>
		[
		Category("Appearance"),
		Description("Indicates the RichToolTip to be used to show on Close Button."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public KRichToolTipItem CloseButtonToolTip
		{
			get{return this.PCloseButtonToolTip;}
			// The tooltip setters neither re-parent nor refresh, so a change has no visible effect
			// until the next repaint.
			set{this.PCloseButtonToolTip=value;}
		}
		/// <summary>
		/// Implementation of Serialization
		/// </summary>
		public bool ShouldSerializeCloseButtonToolTip() 
		{
			return !PCloseButtonToolTip.IsDefault;
		}
		
		/// <summary>
		/// RichToolTip of the PinButton of the DLDockContainer
		/// </summary>
		[
		Category("Appearance"),
		Description("Indicates the RichToolTip to be used to show on Pin Button."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public KRichToolTipItem PinButtonToolTip
		{
			get{return this.PPinButtonToolTip;}
			set{this.PPinButtonToolTip=value;}
		}
		/// <summary>
		/// Implementation of Serialization
		/// </summary>
		public bool ShouldSerializePinButtonToolTip() 
		{
			return !PPinButtonToolTip.IsDefault;
		}
		
		/// <summary>
		/// RichToolTip of the PinnedButton of the DLDockContainer
		/// </summary>
		[
		Category("Appearance"),
		Description("Indicates the RichToolTip to be used to show on Pinned Button."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public KRichToolTipItem PinnedButtonToolTip
		{
			get{return this.PPinnedButtonToolTip;}
			set{this.PPinnedButtonToolTip=value;}
		}
		/// <summary>
		/// Implementation of Serialization
		/// </summary>
		public bool ShouldSerializePinnedButtonToolTip() 
		{
			return !PPinnedButtonToolTip.IsDefault;
		}
		
		#endregion Properties
		
	}
	
	#endregion DLDockContainerHeaderButtonStyle Class
	
	#region DLDockContainerCaptionAreaStyleConverter Class
	internal class DLDockContainerCaptionAreaStyleConverter : ExpandableObjectConverter 
	{
		
		#region Methods for Overrides

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType) 
		{
			if (destType == typeof(InstanceDescriptor)) 
			{
				return true;
			}
			return base.CanConvertTo(context, destType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType) 
		{
			if (destType == typeof(InstanceDescriptor)) 
			{
				// The descriptor recreates the object through its parameterless constructor with
				// no arguments, so the designer relies on content serialization of the properties
				// to restore their values.
				ConstructorInfo ci = typeof(DLDockContainerCaptionAreaStyle).GetConstructor(Type.EmptyTypes);
				return new InstanceDescriptor(ci, null, false);
			}
			if (destType == typeof(string)) 
			{
				// An empty string keeps the property grid from showing the type name next to the
				// expandable node.
				return "";
			}

			return base.ConvertTo(context, culture, value, destType);
		}

		#endregion Methods for Overrides
		
	}
	#endregion DLDockContainerCaptionAreaStyleConverter Class
	
}
