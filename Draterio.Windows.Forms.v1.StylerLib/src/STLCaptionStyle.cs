/*
 * Holds every setting used to draw a caption: sub-styles for background, text, border, background
 * and foreground images, state appearances, sign image and flash, plus size, visibility, cursor,
 * alignment and color-scheme choices, all editable in a Windows Forms designer. The constructor
 * makes this object the Parent of each sub-style, and each setter does the same for a replacement.
 * A change anywhere in that tree therefore calls DoRefresh here, which passes it on to whatever
 * owns this caption style. IsDefault and the ShouldSerialize and Reset methods compare against the
 * same values as the field initializers, so the designer writes only changed settings.
 * STLCaptionStyleConverter shows the object as an expandable node and serializes it as a
 * parameterless construction followed by property assignments.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.StylerLib
{
	/// <summary>
	/// Type Converter for STLCaptionStyle
	/// </summary>
	internal class STLCaptionStyleConverter : ExpandableObjectConverter
	{
		/// <summary>
		/// Claiming InstanceDescriptor conversion lets CodeDOM designer serialization emit
		/// construction code for this style; every other destination type is left to
		/// ExpandableObjectConverter.
		/// </summary>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
		{
			if (destType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
			{
				return true;
			}
			return base.CanConvertTo(context, destType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
		{
			if (destType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
			{
				// The descriptor points at the public parameterless constructor with no arguments.
				// Passing isComplete false tells the serializer that the new object still needs
				// its properties written one by one, and that is where the ShouldSerialize methods
				// below take effect.
				System.Reflection.ConstructorInfo constructorInfo = typeof(STLCaptionStyle).GetConstructor(Type.EmptyTypes);
				return new System.ComponentModel.Design.Serialization.InstanceDescriptor(constructorInfo, null, false);
			}
			else if (destType == typeof(string))
			{
				// Returning an empty string gives the property grid row no summary text beside its
				// expand button.
				return string.Empty;
			}

			// Any other destination type, and any request the branches above do not match, falls
			// through to the base converter.
			return base.ConvertTo(context, culture, value, destType);
		}
	}

	/// <summary>
	/// Groups style for the caption text
	/// </summary>
	[Serializable(), TypeConverter(typeof(STLCaptionStyleConverter))]
	public class STLCaptionStyle : IRefreshable, IDisposable, IDefault
	{
		/// <summary>
		/// PCaptionAlignment
		/// </summary>
		protected SideAlignment PCaptionAlignment;

		/// <summary>
		/// Parent
		/// </summary>
		internal IRefreshable Parent = null;

		/// <summary>
		/// PBackgroundStyle
		/// </summary>
		protected PaintStyle PBackgroundStyle = new PaintStyle();

		/// <summary>
		/// PTextStyle
		/// </summary>
		protected TextStyle PTextStyle = new TextStyle();

		/// <summary>
		/// PBorderStyle
		/// </summary>
		protected Common.BorderStyle PBorderStyle = new Common.BorderStyle();

		/// <summary>
		/// PBackgroundImageStyle
		/// </summary>
		protected BackgroundImageStyle PBackgroundImageStyle = new BackgroundImageStyle();

		/// <summary>
		/// PForegroundImageStyle
		/// </summary>
		protected ForegroundImageStyle PForegroundImageStyle = new ForegroundImageStyle();

		/// <summary>
		/// PStateStyles
		/// </summary>
		protected STLCaptionStateStyles PStateStyles = new STLCaptionStateStyles();

		/// <summary>
		/// PSignImageStyle
		/// </summary>
		protected STLSignImageStyle PSignImageStyle = new STLSignImageStyle();

		/// <summary>
		/// PFlashStyle
		/// </summary>
		protected PaintStyle PFlashStyle = new PaintStyle();

		/// <summary>
		/// PCaptionSize
		/// </summary>
		protected int PCaptionSize = 80;

		/// <summary>
		/// PVisible
		/// </summary>
		protected bool PVisible = true;

		/// <summary>
		/// PCursor to be Used
		/// </summary>
		protected Cursor PCursor = Cursors.Default;
		
		/// <summary>
		/// POffice2003Scheme
		/// </summary>
		protected Office2003Schemes POffice2003Scheme = Office2003Schemes.System;

		/// <summary>
		/// POffice2007Scheme
		/// </summary>
		protected Office2007Schemes POffice2007Scheme = Office2007Schemes.ClassicSilver;

		/// <summary>
		/// PVisualStyle
		/// </summary>
		protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Office2003;

		/// <summary>
		/// Constructor
		/// </summary>
		public STLCaptionStyle()
		{
			// Every sub-style is pointed at this object so its own refresh requests climb to here.
			// Without this wiring, edits made inside a default-constructed sub-style would repaint
			// nothing.
			PBackgroundStyle.Parent = this;											
			PTextStyle.Parent = this;												
			PBorderStyle.Parent = this;												
			PBackgroundImageStyle.Parent = this;									
			PForegroundImageStyle.Parent = this;
			PStateStyles.Parent = this;
			PSignImageStyle.Parent = this;
			PFlashStyle.Parent = this;
			// This runs after the wiring above while this object's own Parent is still null, so
			// any refresh it raises stops at this object instead of reaching a control.
			PTextStyle.TextAlign = ContentAlignment.MiddleLeft;
		}
		
		/// <summary>
		/// Refresh.
		/// </summary>
        public void DoRefresh()													
        {																	
   	    	// Parent stays null until an owner assigns it, so a detached style absorbs refresh
   	    	// requests instead of forwarding them.
   	    	if (Parent != null)												
				Parent.DoRefresh();											
        }																

        /// <summary>
        /// Do Refresh
        /// </summary>
        /// <param name="RefreshRactangle">Rectangle to be Refreshed</param>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            // Forwards the same way as the overload above, but keeps the rectangle so the owner
            // can repaint only that area.
            if (Parent != null)
                Parent.DoRefresh(RefreshRactangle);
        }

		/// <summary>
		/// Remove All objects and Unhook Events
		/// </summary>
		public void Dispose()
		{
			// Disposes the eight sub-style objects currently held in the fields. Scalar settings
			// such as CaptionSize and the cursor are not touched.
			PBackgroundStyle.Dispose();
			PTextStyle.Dispose();
			PBorderStyle.Dispose();
			PBackgroundImageStyle.Dispose();
			PForegroundImageStyle.Dispose();
			PStateStyles.Dispose();
			PSignImageStyle.Dispose();
			PFlashStyle.Dispose();
		}

		/// <summary>
		/// IsDefault
		/// </summary>
		[Browsable(false)]
		public bool IsDefault													
		{																		
			get																	
			{																	
				// True only when all eight sub-styles report default and each scalar matches its
				// initializer. For example, CaptionSize 80 with Visible true and alignment Left
				// passes, while CaptionSize 81 alone makes the whole style non-default.
				// PCaptionAlignment has no initializer, so it starts at SideAlignment.Left, the
				// enum's zero member, which is why Left is the value tested here.
				return 	PBackgroundStyle.IsDefault &&
						PTextStyle.IsDefault &&
						PBorderStyle.IsDefault &&
						PBackgroundImageStyle.IsDefault &&
						PForegroundImageStyle.IsDefault &&
						PStateStyles.IsDefault &&
						PSignImageStyle.IsDefault &&
						PFlashStyle.IsDefault &&
						PCaptionSize == 80 &&
						PVisible == true &&
						PCursor == Cursors.Default &&
						PCaptionAlignment == SideAlignment.Left &&
						POffice2003Scheme == Office2003Schemes.System &&
						POffice2007Scheme == Office2007Schemes.ClassicSilver &&
						PVisualStyle == ControlVisualStyles.Office2003;
			}																	
		}																		

		/// <summary>
		/// Gets/Sets Indicates the Visibility
		/// </summary>
		[DefaultValue(true), Description("Indicates the Visibility.")]
		public bool Visible								
		{																
			get															
			{															
				return PVisible;									
			}															
			set															
			{															
				// Each scalar setter stores the value and then refreshes unconditionally, even
				// when the new value equals the old one.
				PVisible = value;									
				DoRefresh();										
			}		
		}

		/// <summary>
		/// Indicates the Caption Alignment
		/// </summary>
		[DefaultValue(SideAlignment.Left), Description("Indicates the Alignment of the Caption.")]
		public SideAlignment CaptionAlignment								
		{															
			get														
			{														
				return PCaptionAlignment;							
			}														
			set														
			{														
				// The value is not checked, so any SideAlignment, including an integer cast
				// outside the four named members, is stored as given.
				PCaptionAlignment = value;							
				DoRefresh();										
			}																
		}

		/// <summary>
		/// The cursor that is displayed when the mouse passes over the caption.
		/// </summary>
		[Description("The cursor that appears when mouse passes over the caption.")]
		public Cursor Cursor																
		{																					
			get																				
			{																				
				return PCursor;																
			}																				
			set																				
			{																				
				// Stored without a null check, then a refresh lets the owner pick up the new
				// cursor.
				PCursor = value;															
				DoRefresh();																
			}																				
		}																					

		/// <summary>
		/// ShouldSerializeCursor
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeCursor()
		{
			// Cursor carries no DefaultValue attribute, so the designer relies on this pair: it
			// writes the cursor only when it differs from Cursors.Default, and ResetCursor
			// restores that same value.
			return !PCursor.Equals(Cursors.Default);
		}
																						
		/// <summary>
		/// Cursor Reset
		/// </summary>
		public void ResetCursor()															
		{																					
			// Assigns through the property rather than the field so the reset also triggers a
			// refresh.
			Cursor = Cursors.Default;														
		}	

		/// <summary>
		/// Size of the Caption
		/// </summary>
		[DefaultValue(80), Description("Indicates the size of the Caption to be drawn.")]
		public int CaptionSize								
		{																
			get															
			{															
				return PCaptionSize;									
			}															
			set															
			{															
				// Any integer is accepted, including zero or a negative size. The value 80 appears
				// in DefaultValue, the initializer and IsDefault, so changing the default means
				// editing all three.
				PCaptionSize = value;									
				DoRefresh();											
			}	
		}

		/// <summary>
		/// The border style for the caption.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the BorderStyle of the control.")]
		[Category("Appearance")]
		public Common.BorderStyle BorderStyle										
		{																	
			get																
			{																
				return PBorderStyle;										
			}																
			set																
			{																
				// A replacement sub-style has to be re-parented to this style, otherwise its later
				// edits would refresh its previous owner or nothing at all. A null value is stored
				// and then throws NullReferenceException at the Parent assignment, before any
				// refresh.
				PBorderStyle = value;										
				PBorderStyle.Parent = this;									
				DoRefresh();												
			}																
		}																	

		/// <summary>
		/// ShouldSerializeBorderStyle
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeBorderStyle()
		{
			// Because of DesignerSerializationVisibility.Content, the designer writes the
			// sub-style's own properties rather than a new object. This method lets it skip that
			// whole block when the border style is entirely default.
			return !PBorderStyle.IsDefault;
		}

		/// <summary>
		/// The background style for the Caption.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the BackgroundStyle of the control.")]
		[Category("Appearance")]
		public PaintStyle BackgroundStyle									
		{																	
			get																
			{																
				return PBackgroundStyle;									
			}																
			set																
			{																
				// Follows the same order as BorderStyle: replace, re-parent, refresh.
				PBackgroundStyle = value;									
				PBackgroundStyle.Parent = this;								
				DoRefresh();												
			}																
		}																	

		/// <summary>
		/// ShouldSerializeBackgroundStyle
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeBackgroundStyle()
		{
			// Content serialization of the background block is skipped while every background
			// setting is default.
			return !PBackgroundStyle.IsDefault;
		}
		
		/// <summary>
		/// The text style for the Caption.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the TextStyle of the control.")]
		[Category("Appearance")]
		public TextStyle TextStyle											
		{																	
			get																
			{																
				return PTextStyle;											
			}																
			set																
			{																
				// A replacement keeps whatever TextAlign it already carries; the MiddleLeft set in
				// the constructor applies only to the initial text style.
				PTextStyle = value;											
				PTextStyle.Parent = this;									
				DoRefresh();												
			}																
		}																	

		/// <summary>
		/// ShouldSerializeTextStyle
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeTextStyle()
		{
			return !PTextStyle.IsDefault;
		}

		/// <summary>
		/// The Background Image Style for the Caption.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the BackgroundImageStyle of the control.")]
		[Category("Appearance")]
		public BackgroundImageStyle BackgroundImageStyle						
		{																		
			get																	
			{																	
				return PBackgroundImageStyle;									
			}																	
			set																	
			{																	
				// Uses the same replace, re-parent and refresh sequence, so image changes made
				// later on the new object still reach this caption.
				PBackgroundImageStyle = value;									
				PBackgroundImageStyle.Parent = this;							
				DoRefresh();													
			}																	
		}																		

		/// <summary>
		/// ShouldSerializeBackgroundImageStyle
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeBackgroundImageStyle()
		{
			return !PBackgroundImageStyle.IsDefault;
		}
		
		/// <summary>
		/// The Foreground Image Style for the Caption.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the ForegroundImageStyle of the control.")]
		[Category("Appearance")]
		public ForegroundImageStyle ForegroundImageStyle					
		{																		
			get																	
			{																	
				return PForegroundImageStyle;									
			}																	
			set																	
			{																	
				// Foreground images follow the background-image pattern: the new object is
				// attached to this style before the refresh.
				PForegroundImageStyle = value;									
				PForegroundImageStyle.Parent = this;							
				DoRefresh();													
			}																	
		}																		

		/// <summary>
		/// ShouldSerializeForegroundImageStyle
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeForegroundImageStyle()
		{
			return !PForegroundImageStyle.IsDefault;
		}

		/// <summary>
		/// Indicates the State Styles
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the StateStyles of the control.")]
		[Category("Appearance")]
		public STLCaptionStateStyles StateStyles												
		{															
			get														
			{														
				return PStateStyles;								
			}															
			set														
			{															
				// The state styles object is itself the parent of the hover, disabled and focus
				// styles, so re-parenting it here reconnects that whole sub-tree to this caption.
				PStateStyles = value;								
				PStateStyles.Parent = this;							
				DoRefresh();										
			}																				
		}

		/// <summary>
		/// ShouldSerializeStateStyles
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeStateStyles()
		{
			// Delegates to STLCaptionStateStyles.IsDefault, which is true only when all three of
			// its state styles are default.
			return !PStateStyles.IsDefault;
		}
		
		/// <summary>
		/// The Sign Image Style for the Caption.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the SignImageStyle of the Control.")]
		[Category("Appearance")]
		public STLSignImageStyle SignImageStyle						
		{															
			get														
			{														
				return PSignImageStyle;								
			}															
			set														
			{															
				// The sign image style is re-parented before the refresh, so its later edits
				// bubble through this caption.
				PSignImageStyle = value;							
				PSignImageStyle.Parent = this;						
				DoRefresh();										
			}															
		}

		/// <summary>
		/// ShouldSerializeSignImageStyle
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeSignImageStyle()
		{
			return !PSignImageStyle.IsDefault;
		}
		
		/// <summary>
		/// The Sign Flash Style for the Caption.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the FlashStyle of the Caption.")]
		[Category("Appearance")]
		public PaintStyle FlashStyle											
		{																	
			get																
			{																
				return PFlashStyle;											
			}																
			set																
			{																
				// FlashStyle is a separate PaintStyle instance from BackgroundStyle; replacing one
				// leaves the other untouched.
				PFlashStyle = value;										
				PFlashStyle.Parent = this;									
				DoRefresh();												
			}	
		}

		/// <summary>
		/// ShouldSerializeSignFlashStyle
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeSignFlashStyle()
		{
			return !PFlashStyle.IsDefault;
		}

		/// <summary>
		/// Indicates the Office2003Scheme
		/// </summary>
		[DefaultValue(Office2003Schemes.System), Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.")]
		[Category("Appearance")]
		public Office2003Schemes Office2003Scheme								
		{																		
			get																	
			{																	
				return POffice2003Scheme;										
			}																	
			set																	
			{																	
				// This class stores both scheme values regardless of VisualStyle and never reads
				// them itself.
				POffice2003Scheme = value;										
				DoRefresh();													
			}	
		}

		/// <summary>
		/// Indicates the Office2007Scheme
		/// </summary>
		[DefaultValue(Office2007Schemes.ClassicSilver), Description("Indicates the Office2007 Scheme to be used to draw."), Category("Appearance")]
		public Office2007Schemes Office2007Scheme								
		{																		
			get																	
			{																	
				return POffice2007Scheme;										
			}																	
			set																	
			{																	
				// Stored without checking VisualStyle, followed by a refresh like every other
				// scalar setter.
				POffice2007Scheme = value;										
				DoRefresh();													
			}	
		}

		/// <summary>
		/// Indicates the VisualStyle
		/// </summary>
		[DefaultValue(ControlVisualStyles.Office2003), Category("Appearance"), Description("Indicates the VisualStyle of the Control.")]
		public ControlVisualStyles VisualStyle								
		{																
			get															
			{															
				return PVisualStyle;									
			}															
			set															
			{															
				// Switching the visual style only stores the value and refreshes; neither scheme
				// property is reset or checked.
				PVisualStyle = value;			
				DoRefresh();					
			}
		}
	}
}
