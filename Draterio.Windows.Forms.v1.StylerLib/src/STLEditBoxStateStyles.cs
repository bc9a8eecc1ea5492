/*
 * Defines two containers that each hold three state-specific styles (hover, disabled and focus),
 * one for edit boxes and one for captions, along with converters that let a Windows Forms designer
 * expand and serialize them. Each container creates its three children, makes itself their Parent,
 * and re-parents any replacement. An edit to a child therefore travels through the container's
 * DoRefresh to whatever owns it, such as STLCaptionStyle for the caption variant. A container
 * counts as default only when all three children do, and its ShouldSerialize methods let the
 * designer skip untouched children. The two classes differ only in the child type they hold.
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
	/// Type Converter for STLEditBoxStateStyles
	/// </summary>
	internal class STLEditBoxStateStylesConverter : ExpandableObjectConverter
	{
		/// <summary>
		/// Advertising InstanceDescriptor support lets designer code generation emit construction
		/// of the container instead of failing on its type.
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
				// Points at the parameterless constructor, which rebuilds and wires the three
				// children. Passing isComplete false makes the serializer then write the changed
				// child properties.
				System.Reflection.ConstructorInfo constructorInfo = typeof(STLEditBoxStateStyles).GetConstructor(Type.EmptyTypes);
				return new System.ComponentModel.Design.Serialization.InstanceDescriptor(constructorInfo, null, false);
			}
			else if (destType == typeof(string))
			{
				// Blank text keeps the collapsed grid row empty next to its expander.
				return string.Empty;
			}

			// Other destination types go to ExpandableObjectConverter unchanged.
			return base.ConvertTo(context, culture, value, destType);
		}
	}

	/// <summary>
	/// Groups style for the EditBox at different states
	/// </summary>
	[Serializable(), TypeConverter(typeof(STLEditBoxStateStylesConverter))]
	public class STLEditBoxStateStyles : IRefreshable, IDisposable, IDefault
	{
		/// <summary>
		/// Parent
		/// </summary>
		internal IRefreshable Parent = null;
		
		/// <summary>
		/// PHoverStyle
		/// </summary>
		private STLEditBoxStateStyle PHoverStyle = new STLEditBoxStateStyle();
		
		/// <summary>
		/// PDisabledStyle
		/// </summary>
		private STLEditBoxStateStyle PDisabledStyle = new STLEditBoxStateStyle();

		/// <summary>
		/// PFocusStyle
		/// </summary>
		private STLEditBoxStateStyle PFocusStyle = new STLEditBoxStateStyle();

		/// <summary>
		/// Constructor
		/// </summary>
		public STLEditBoxStateStyles()
		{
			// The children are wired before any owner exists, so for now their refreshes end at
			// this container, whose own Parent is still null.
			PHoverStyle.Parent = this;
			PDisabledStyle.Parent = this;
			PFocusStyle.Parent = this;
		}

		/// <summary>
		/// Refresh.
		/// </summary>
        public void DoRefresh()													
        {																	
            // Forwarding is the container's only refresh work; it keeps no drawing state of its
            // own to update.
            if (Parent != null)												
                Parent.DoRefresh();											
        }																

        /// <summary>
        /// Do Refresh
        /// </summary>
        /// <param name="RefreshRactangle">Rectangle to be Refreshed</param>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            // The rectangle is passed up unchanged so the owner can limit repainting to it.
            if (Parent != null)
                Parent.DoRefresh(RefreshRactangle);
        }
		
		/// <summary>
		/// Remove All objects and Unhook Events
		/// </summary>
		public void Dispose()
		{
			// Disposes the three children currently held, in the order they are created.
			PHoverStyle.Dispose();
			PDisabledStyle.Dispose();
			PFocusStyle.Dispose();
		}											
		
		/// <summary>
		/// IsDefault
		/// </summary>
		[Browsable(false)]
		public bool IsDefault													
		{																		
			get																	
			{																	
				// Short-circuits on the first non-default child; with a modified hover style, the
				// disabled and focus styles are not queried.
				return 	PHoverStyle.IsDefault && 
						PDisabledStyle.IsDefault && 
						PFocusStyle.IsDefault;
			}																	
		}																		

		/// <summary>
		/// Indicates the HoverStyle
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the Style that will be applied when Hover.")]
		public STLEditBoxStateStyle HoverStyle								
		{																
			get															
			{															
				return PHoverStyle;										
			}															
			set															
			{															
				// A replacement is re-parented before the refresh so that its later edits also
				// bubble through this container. A null value throws at the Parent assignment.
				PHoverStyle = value;									
				PHoverStyle.Parent = this;								
				DoRefresh();											
			}
		}

		/// <summary>
		/// ShouldSerializeHoverStyle
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeHoverStyle()
		{
			// Paired with Content serialization: when this returns false, the designer leaves the
			// whole hover block out of generated code.
			return !PHoverStyle.IsDefault;
		}
		
		/// <summary>
		/// Indicates the DisabledStyle
		/// </summary>
		[Description("Indicates the Style that will be applied when Disabled.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public STLEditBoxStateStyle DisabledStyle							
		{																
			get															
			{															
				return PDisabledStyle;									
			}															
			set															
			{															
				// Same sequence as HoverStyle: store, re-parent, refresh.
				PDisabledStyle = value;									
				PDisabledStyle.Parent = this;							
				DoRefresh();											
			}											
		}																

		/// <summary>
		/// ShouldSerializeDisabledStyle
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeDisabledStyle()
		{
			return !PDisabledStyle.IsDefault;
		}

		/// <summary>
		/// Indicates the FocusStyle
		/// </summary>
		[Description("Indicates the Style that will be applied when Focus.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public STLEditBoxStateStyle FocusStyle							
		{																
			get															
			{															
				return PFocusStyle;										
			}															
			set															
			{															
				// Same sequence for the focus style: store, re-parent, refresh.
				PFocusStyle = value;									
				PFocusStyle.Parent = this;								
				DoRefresh();											
			}																	
		}																
		
		/// <summary>
		/// ShouldSerializeFocusStyle
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeFocusStyle()
		{
			// When this returns false, the focus block is omitted from generated code.
			return !PFocusStyle.IsDefault;
		}
	}

	/// <summary>
	/// Type Converter for STLCaptionStateStyles
	/// </summary>
	internal class STLCaptionStateStylesConverter : ExpandableObjectConverter
	{
		/// <summary>
		/// Same converter pattern as for the edit-box container, but targeting
		/// STLCaptionStateStyles.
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
				// Generated code constructs the caption container with no arguments and then
				// assigns its non-default children, because isComplete is false.
				System.Reflection.ConstructorInfo constructorInfo = typeof(STLCaptionStateStyles).GetConstructor(Type.EmptyTypes);
				return new System.ComponentModel.Design.Serialization.InstanceDescriptor(constructorInfo, null, false);
			}
			else if (destType == typeof(string))
			{
				// The expandable row shows no summary text.
				return string.Empty;
			}

			return base.ConvertTo(context, culture, value, destType);
		}
	}

	/// <summary>
	/// Groups style for the header/footer at different states
	/// </summary>
	[Serializable(), TypeConverter(typeof(STLCaptionStateStylesConverter))]
	public class STLCaptionStateStyles : IRefreshable, IDisposable, IDefault
	{
		/// <summary>
		/// Parent
		/// </summary>
		internal IRefreshable Parent = null;
		
		/// <summary>
		/// PHoverStyle
		/// </summary>
		private STLCaptionStateStyle PHoverStyle = new STLCaptionStateStyle();
		
		/// <summary>
		/// PDisabledStyle
		/// </summary>
		private STLCaptionStateStyle PDisabledStyle = new STLCaptionStateStyle();

		/// <summary>
		/// PFocusStyle
		/// </summary>
		private STLCaptionStateStyle PFocusStyle = new STLCaptionStateStyle();

		/// <summary>
		/// Constructor
		/// </summary>
		public STLCaptionStateStyles()
		{
			// Same wiring as the edit-box container. STLCaptionStyle later sets this container's
			// Parent to itself, which completes the chain from a single state style up to the
			// caption's owner.
			PHoverStyle.Parent = this;
			PDisabledStyle.Parent = this;
			PFocusStyle.Parent = this;
		}

		/// <summary>
		/// Refresh.
		/// </summary>
        public void DoRefresh()													
        {																	
            // A container not yet attached to a caption has a null Parent and ignores refresh
            // requests.
            if (Parent != null)												
                Parent.DoRefresh();											
        }																

        /// <summary>
        /// Do Refresh
        /// </summary>
        /// <param name="RefreshRactangle">Rectangle to be Refreshed</param>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            // Passes the rectangle up unchanged.
            if (Parent != null)
                Parent.DoRefresh(RefreshRactangle);
        }
		
		/// <summary>
		/// Remove All objects and Unhook Events
		/// </summary>
		public void Dispose()
		{
			// Disposes the three current caption state styles.
			PHoverStyle.Dispose();
			PDisabledStyle.Dispose();
			PFocusStyle.Dispose();
		}											
		
		/// <summary>
		/// IsDefault
		/// </summary>
		[Browsable(false)]
		public bool IsDefault													
		{																		
			get																	
			{																	
				// True only when hover, disabled and focus are all default.
				// STLCaptionStyle.IsDefault and its ShouldSerializeStateStyles depend on this
				// result.
				return 	PHoverStyle.IsDefault && 
						PDisabledStyle.IsDefault && 
						PFocusStyle.IsDefault;
			}																	
		}																		

		/// <summary>
		/// Indicates the HoverStyle
		/// </summary>
		[Description("Indicates the Style that will be applied when Hover.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public STLCaptionStateStyle HoverStyle								
		{																
			get															
			{															
				return PHoverStyle;										
			}															
			set															
			{															
				// A replacement is attached to this container before refreshing; a null value
				// throws at the Parent assignment.
				PHoverStyle = value;									
				PHoverStyle.Parent = this;								
				DoRefresh();											
			}
		}

		/// <summary>
		/// ShouldSerializeHoverStyle
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeHoverStyle()
		{
			// Lets the designer skip the hover block when it holds only default values.
			return !PHoverStyle.IsDefault;
		}
		
		/// <summary>
		/// Style for Disabled
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the Style that will be applied when Disabled.")]
		public STLCaptionStateStyle DisabledStyle							
		{																
			get															
			{															
				return PDisabledStyle;									
			}															
			set															
			{															
				// The disabled style is stored, re-parented and refreshed in the same order as the
				// other two.
				PDisabledStyle = value;									
				PDisabledStyle.Parent = this;							
				DoRefresh();											
			}											
		}																

		/// <summary>
		/// ShouldSerializeDisabledStyle
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeDisabledStyle()
		{
			return !PDisabledStyle.IsDefault;
		}

		/// <summary>
		/// Indicates the FocusStyle
		/// </summary>
		[Description("Indicates the Style that will be applied when Focus.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public STLCaptionStateStyle FocusStyle							
		{																
			get															
			{															
				return PFocusStyle;										
			}															
			set															
			{															
				// The focus style is stored, re-parented and refreshed in the same order as the
				// other two.
				PFocusStyle = value;									
				PFocusStyle.Parent = this;								
				DoRefresh();											
			}																	
		}																
		
		/// <summary>
		/// ShouldSerializeFocusStyle
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeFocusStyle()
		{
			// When this returns false, the focus block is not written by the designer.
			return !PFocusStyle.IsDefault;
		}
	}
}
