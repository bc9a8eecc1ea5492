/*
 * Combines the header, footer and container styles of a panel with a DrawBounds choice, and
 * provides designer converters for the panel and container styles. Header and footer are two
 * separate STLHeaderStyle instances, so they can be styled independently. All three child styles
 * get this object as Parent at construction and whenever one is replaced, so their edits, like the
 * DrawBounds setter, reach the owner through DoRefresh. The panel is default only when every child
 * is default and DrawBounds is Outside.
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
	/// Groups the Header, Footer and Container Style of a Panel together
	/// </summary>
	[Serializable(), TypeConverter(typeof(STLPanelStyleConverter))]
	public class STLPanelStyle : IRefreshable, IDisposable, IDefault
	{
		/// <summary>
		/// Parent
		/// </summary>
		internal IRefreshable Parent = null;

		/// <summary>
		/// PHeaderStyle
		/// </summary>
        protected STLHeaderStyle PHeaderStyle = new STLHeaderStyle();

		/// <summary>
		/// PFooterStyle
		/// </summary>
		protected STLHeaderStyle PFooterStyle = new STLHeaderStyle();

		/// <summary>
		/// PContainerStyle
		/// </summary>
		protected STLContainerStyle PContainerStyle = new STLContainerStyle();

		/// <summary>
		/// PDrawBounds
		/// </summary>
		protected DrawBounds PDrawBounds = DrawBounds.Outside;

		/// <summary>
		/// Constructor
		/// </summary>
		public STLPanelStyle()													
		{
			// Header and footer share a type but each must be parented, otherwise edits to either
			// would not refresh the panel.
			PHeaderStyle.Parent = this;											
			PFooterStyle.Parent = this;											
			PContainerStyle.Parent = this;
		}
		
		/// <summary>
		/// Refresh.
		/// </summary>
        public void DoRefresh()													
        {																	
            // With no owner assigned, the refresh stops at the panel style.
            if (Parent != null)												
                Parent.DoRefresh();											
        }																	

        /// <summary>
        /// Do Refresh
        /// </summary>
        /// <param name="RefreshRactangle">Rectangle to be Refreshed</param>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            // The rectangle is forwarded unchanged for a partial repaint.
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
				// Outside is the default tested here and in the DefaultValue attribute. Inside,
				// also reachable under the alias All, makes the panel non-default.
				return PHeaderStyle.IsDefault &&
					PFooterStyle.IsDefault &&
					PContainerStyle.IsDefault &&
					PDrawBounds == DrawBounds.Outside;
			}																	
		}																		

		/// <summary>
		/// Indicates the HeaderStyle
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the HeaderStyle of the control.")]
		[Category("Appearance")]
		public STLHeaderStyle HeaderStyle									
		{																
			get															
			{															
				return PHeaderStyle;									
			}															
			set															
			{															
				// A replacement header is re-parented before the refresh; a null value throws at
				// that assignment.
				PHeaderStyle = value;									
				PHeaderStyle.Parent = this;								
				DoRefresh();											
			}
		}

		/// <summary>
		/// ShouldSerializeHeaderStyle
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeHeaderStyle()
		{
			// Lets Content serialization skip a header that holds only default values.
			return !PHeaderStyle.IsDefault;
		}
		
		/// <summary>
		/// Indicates the FooterStyle
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the FooterStyle of the control.")]
		[Category("Appearance")]		public STLHeaderStyle FooterStyle
		{																	
			get																
			{																
				return PFooterStyle;										
			}																
			set																
			{																
				// The footer setter follows the same order and keeps the footer a separate object
				// from the header.
				PFooterStyle = value;										
				PFooterStyle.Parent = this;									
				DoRefresh();												
			}																
		}																	

		/// <summary>
		/// ShouldSerializeFooterStyle
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeFooterStyle()
		{
			return !PFooterStyle.IsDefault;
		}
		
		/// <summary>
		/// Indicates the ContainerStyle
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indicates the ContainerStyle of the control.")]
		[Category("Appearance")]
		public STLContainerStyle ContainerStyle						
		{																
			get															
			{															
				return PContainerStyle;									
			}															
			set															
			{															
				// The replacement container style is attached before refreshing, so its later
				// edits reach the panel's owner.
				PContainerStyle = value;								
				PContainerStyle.Parent = this;							
				DoRefresh();											
			}																
		}

		/// <summary>
		/// ShouldSerialize Container Style
		/// </summary>
		/// <returns>True, if not Default</returns>
		public bool ShouldSerializeContainerStyle()
		{
			// The container block is written by the designer only when it differs from its
			// defaults.
			return !PContainerStyle.IsDefault;
		}
		
		/// <summary>
		/// The drawing bounds of the Panel
		/// </summary>
		[Description("Indicates the bounds of the drawing.")]
		[DefaultValue(DrawBounds.Outside), Category("Appearance")]
		public DrawBounds DrawBounds								
		{																
			get															
			{															
				return PDrawBounds;										
			}															
			set															
			{															
				// Any DrawBounds value is stored without a check and triggers a refresh.
				PDrawBounds = value;									
				DoRefresh();											
			}	
		}
	}

	/// <summary>
	/// Type Converter for STLPanelStyle
	/// </summary>
	internal class STLPanelStyleConverter : ExpandableObjectConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
		{
			// InstanceDescriptor support allows code generation for the panel style.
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
				// Generated code recreates the panel style with its parameterless constructor,
				// which rebuilds and wires all three children. It then assigns changed properties,
				// because isComplete is false.
				System.Reflection.ConstructorInfo constructorInfo = typeof(STLPanelStyle).GetConstructor(Type.EmptyTypes);
				return new System.ComponentModel.Design.Serialization.InstanceDescriptor(constructorInfo, null, false);
			}
			else if (destType == typeof(string))
			{
				// The panel row shows no collapsed text in the property grid.
				return string.Empty;
			}

			return base.ConvertTo(context, culture, value, destType);
		}
	}

	/// <summary>
	/// Type Converter for STLContainerStyle
	/// </summary>
	internal class STLContainerStyleConverter : ExpandableObjectConverter
	{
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
				// Same pattern for STLContainerStyle: construct with no arguments, then serialize
				// the changed properties.
				System.Reflection.ConstructorInfo constructorInfo = typeof(STLContainerStyle).GetConstructor(Type.EmptyTypes);
				return new System.ComponentModel.Design.Serialization.InstanceDescriptor(constructorInfo, null, false);
			}
			else if (destType == typeof(string))
			{
				// An empty summary keeps the container row blank beside its expander.
				return string.Empty;
			}

			return base.ConvertTo(context, culture, value, destType);
		}
	}
}
