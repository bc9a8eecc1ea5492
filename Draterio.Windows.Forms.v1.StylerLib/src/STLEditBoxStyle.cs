/*
 * Holds the settings for drawing an edit box: a border style, a set of state styles, a flash
 * background color, a visibility flag and an extra height gap, all editable in a Windows Forms
 * designer. The border and state-style objects are parented to this instance, so their changes,
 * like every setter here, reach the owner through DoRefresh. IsDefault and the ShouldSerialize and
 * Reset methods share the field initializer values, which keeps designer output limited to changed
 * settings.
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
	/// Type Converter for STLEditBoxStyle
	/// </summary>
	internal class STLEditBoxStyleConverter : ExpandableObjectConverter
	{
		/// <summary>
		/// InstanceDescriptor support lets the designer generate construction code for the edit-box
		/// style.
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
				// Parameterless constructor plus isComplete false: generated code constructs the
				// style and then sets its non-default properties.
				System.Reflection.ConstructorInfo constructorInfo = typeof(STLEditBoxStyle).GetConstructor(Type.EmptyTypes);
				return new System.ComponentModel.Design.Serialization.InstanceDescriptor(constructorInfo, null, false);
			}
			else if (destType == typeof(string))
			{
				// Empty collapsed text in the property grid, the same result the sibling
				// converters produce with string.Empty.
				return "";
			}

			return base.ConvertTo(context, culture, value, destType);
		}
	}

	/// <summary>
	/// Groups the style for the Editbox
	/// </summary>
	[Serializable(), TypeConverter(typeof(STLEditBoxStyleConverter))]
	public class STLEditBoxStyle : IRefreshable, IDisposable, IDefault
	{
		/// <summary>
		/// PHeightGap
		/// </summary>
		protected int PHeightGap = 0;
		
		/// <summary>
		/// Parent
		/// </summary>
		internal IRefreshable Parent = null;

		/// <summary>
		/// PBorderStyle
		/// </summary>
		protected Common.BorderStyle PBorderStyle = new Common.BorderStyle();

		/// <summary>
		/// PStateStyles
		/// </summary>
		protected STLEditBoxStateStyles PStateStyles = new STLEditBoxStateStyles();

        /// <summary>
		/// PFlashBackColor
		/// </summary>
		protected Color PFlashBackColor = Color.FromArgb(253, 240, 191);

		/// <summary>
		/// PVisible
		/// </summary>
		protected bool PVisible = true;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public STLEditBoxStyle()
		{
			// Wires both child objects so their own edits refresh through this style.
			PBorderStyle.Parent = this;											
			PStateStyles.Parent = this;											
		}
		
		/// <summary>
		/// Refresh.
		/// </summary>
        public void DoRefresh()													
        {																	
            // With no owner attached, refresh requests end here.
            if (Parent != null)												
                Parent.DoRefresh();											
        }																	

        /// <summary>
        /// Do Refresh
        /// </summary>
        /// <param name="RefreshRactangle">Rectangle to be Refreshed</param>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent != null)
                Parent.DoRefresh(RefreshRactangle);
        }

		/// <summary>
		/// Remove All objects and Unhook Events
		/// </summary>
		public void Dispose() {}														
		
		
		/// <summary>
		/// IsDefault
		/// </summary>
		[Browsable(false)]
		public bool IsDefault													
		{																		
			get																	
			{																	
				// Requires both child objects to be default, the flash color to equal the
				// initializer's ARGB components, a zero height gap and Visible true. For example,
				// HeightGap 2 alone makes the style non-default.
				return PBorderStyle.IsDefault &&
					PStateStyles.IsDefault &&
					PFlashBackColor == Color.FromArgb(253, 240, 191) &&
					PHeightGap == 0 &&
					PVisible;
			}																	
		}																		

		/// <summary>
		/// Indicates the BorderStyle
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the BorderStyle of the control.")]
		public Common.BorderStyle BorderStyle													
		{																			
			get																		
			{																		
				return PBorderStyle;												
			}																		
			set																		
			{																		
				// Re-parenting ties the replacement border to this style; a null value throws at
				// that assignment.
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
			return !PBorderStyle.IsDefault;
		}

		/// <summary>
		/// Indicates the State Styles
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the StateStyles of the control.")]
		public STLEditBoxStateStyles StateStyles						
		{															
			get														
			{														
				return PStateStyles;								
			}															
			set															
			{															
				// The replacement state styles container is attached here, which also reconnects
				// its hover, disabled and focus children.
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
			return !PStateStyles.IsDefault;
		}
		
		/// <summary>
		/// Indicates the FlashBackColor
		/// </summary>
		[Description("Indicates the BackColor of the EditBox.")]
		public Color FlashBackColor
		{
			get
			{
				return PFlashBackColor;
			}
			set
			{
				// FlashBackColor has no DefaultValue attribute, so the designer relies on
				// ShouldSerializeFlashBackColor and ResetFlashBackColor below for its default.
				PFlashBackColor = value;
				DoRefresh();
			}
		}

		/// <summary>
		/// ShouldSerializeFlashBackColor
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeFlashBackColor()
		{
			// The comparison value is built from the same three components as the initializer,
			// IsDefault and the reset, so changing the default means editing all four places.
			return !(PFlashBackColor.Equals(Color.FromArgb(253, 240, 191)));
		}
		
		/// <summary>
		/// ResetFlashBackColor
		/// </summary>
		public void ResetFlashBackColor()
		{
			// Setting through the property means the reset also refreshes.
			FlashBackColor = Color.FromArgb(253, 240, 191);
		}
		
		/// <summary>
		/// Indicates the Visibility
		/// </summary>
		[Description("Indicates whether EditBox part is visible."), DefaultValue(true)]
		public bool Visible								
		{																
			get															
			{															
				return PVisible;									
			}															
			set															
			{															
				// Hiding the edit box only stores the flag and refreshes; the children keep their
				// settings.
				PVisible = value;									
				DoRefresh();										
			}																	
		}																

		/// <summary>
		/// Indicates the HeightGap
		/// </summary>
		[Description("Indicates the extra gap in pixels between the actual control and editbox rectangle."), DefaultValue(0)]
		public int HeightGap								
		{															
			get														
			{														
				return PHeightGap;									
			}														
			set															
			{															
				// Accepted without a check, so negative gaps are stored as given. The default 0
				// matches DefaultValue and IsDefault.
				PHeightGap = value;									
				DoRefresh();										
			}																	
		}																
	}
}
