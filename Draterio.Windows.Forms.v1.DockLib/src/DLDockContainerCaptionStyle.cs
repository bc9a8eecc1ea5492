/*
 * Describes how a dock container caption is drawn: background, flash, text and image styles, a
 * nested set of state styles, two Office color schemes and a border shape. The constructor creates
 * each sub-style and makes this object its Parent. When a sub-style changes, DoRefresh passes the
 * request up to this object's own Parent, if one is set. IsDefault and the ShouldSerialize methods
 * tell the designer which parts differ from their starting values. The converter makes generated
 * code rebuild the object with its parameterless constructor and then set only the content that
 * changed.
 */
using System;
using System.Drawing;
using Draterio.Windows.Forms.v1.Common;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Globalization;

namespace Draterio.Windows.Forms.v1.DockLib
{
	#region Converter

	/// <summary>
	/// Follows the same pattern as the caption-area converter, but builds a
	/// DLDockContainerCaptionStyle.
	/// </summary>
	internal class DLDockContainerCaptionStyleConverter : System.ComponentModel.ExpandableObjectConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
		{
			if ((destType == typeof(InstanceDescriptor)))
			{
				return true;
			}
			return base.CanConvertTo(context, destType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
		{
			if ((destType == typeof(InstanceDescriptor)))
			{
				ConstructorInfo Con = typeof(DLDockContainerCaptionStyle).GetConstructor(Type.EmptyTypes);
				return new InstanceDescriptor(Con, null, false);
			}
			else if ((destType == typeof(string)))
			{
				// An empty string leaves the collapsed row in the property grid blank, while the
				// expandable sub-properties can still be edited.
				return string.Empty;
			}
			return base.ConvertTo(context, culture, value, destType);
		}
	}

	#endregion

	/// <summary>
	/// Represents a Caption Area styless applied to normal DockItems.
	/// </summary>
	[TypeConverter(typeof(DLDockContainerCaptionStyleConverter)), Serializable]
	public class DLDockContainerCaptionStyle : IRefreshable, IDefault, System.IDisposable
	{
		/// <summary>
		/// Set by the owner. While it is null, DoRefresh and its overload do nothing, so edits to a
		/// standalone instance repaint nothing.
		/// </summary>
		internal IRefreshable Parent = null;
		protected PaintStyle PBackgroundStyle = null;
		protected PaintStyle PFlashStyle = null;
		protected TextStyle PTextStyle = null;
		protected ForegroundImageStyle PImageStyle = null;
		/// <summary>
		/// These three initial values must stay equal to the ones compared in IsDefault and named
		/// in the DefaultValue attributes. If one is changed alone, the designer will either
		/// serialize an unchanged value or drop a changed one.
		/// </summary>
		protected Office2003Schemes POffice2003Scheme = Office2003Schemes.MetallicBlue;
		protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Blue;
		protected DockContainerCaptionBorderShapes PBorderShape = DockContainerCaptionBorderShapes.None;
		protected DLDockContainerCaptionStateStyles PStateStyles = null;

		/// <summary>
		/// Every sub-style is created here, so the getters never return null unless a setter is
		/// given null.
		/// </summary>
		public DLDockContainerCaptionStyle() : base()
		{
			this.PBackgroundStyle = new PaintStyle();
			this.PBackgroundStyle.Parent = this;

			this.PFlashStyle = new PaintStyle();
			this.PFlashStyle.Parent = this;

			this.PTextStyle = new TextStyle();
			this.PTextStyle.Parent = this;

			this.PImageStyle = new ForegroundImageStyle();
			this.PImageStyle.Parent = this;

			// The state-styles constructor already makes itself the Parent of its focus style.
			// After this line, a change to the focus style refreshes this caption and then this
			// caption's Parent.
			this.PStateStyles = new DLDockContainerCaptionStateStyles();
			this.PStateStyles.Parent = this;
		}

		#region IRefreshable Members

		public void DoRefresh()
		{
			if ((this.Parent != null))
			{
				this.Parent.DoRefresh();
			}
		}

		/// <summary>
		/// Forwards the same rectangle unchanged, so the owner repaints only that area.
		/// </summary>
		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if ((this.Parent != null))
			{
				this.Parent.DoRefresh(RefreshRactangle);
			}
		}

		#endregion

		#region IDefault Members

		[Browsable(false)]
		public bool IsDefault
		{
			get
			{
				// True only when all five sub-objects report default and all three enum fields
				// still hold their initial values. For example, setting BorderShape to any value
				// other than None makes it false, even though every sub-style is untouched.
				return this.PBackgroundStyle.IsDefault && this.PFlashStyle.IsDefault && this.PTextStyle.IsDefault && this.PImageStyle.IsDefault && PStateStyles.IsDefault && (this.POffice2003Scheme == Office2003Schemes.MetallicBlue) && (this.POffice2007Scheme == Office2007Schemes.Blue) && (this.PBorderShape == DockContainerCaptionBorderShapes.None);
			}
		}

		#endregion

		public void Dispose()
		{
			this.PBackgroundStyle.Dispose();
			this.PFlashStyle.Dispose();
			this.PTextStyle.Dispose();
		}

		#region Properties

		/// <summary>
		/// Indicates the BackgroundStyle of the Caption.
		/// </summary>
		/// <returns>The BackgroundStyle of the Caption.</returns>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Appearance"), Description("Indicates the BackgroundStyle of the Caption.")]
		public PaintStyle BackgroundStyle
		{
			get
			{
				return this.PBackgroundStyle;
			}
			set
			{
				// The replacement object is re-parented so that its later edits reach this
				// caption. Assigning null throws a NullReferenceException on the next line, before
				// any refresh.
				this.PBackgroundStyle = value;
				this.PBackgroundStyle.Parent = this;
				DoRefresh();
			}
		}

		/// <summary>
		/// The designer finds ShouldSerializeX methods by name. Returning false keeps generated
		/// code from writing the style's content while it is still default.
		/// </summary>
		public bool ShouldSerializeBackgroundStyle()
		{
			return !this.PBackgroundStyle.IsDefault;
		}

		/// <summary>
		/// Indicates the FlashStyle of the Caption.
		/// </summary>
		/// <returns>The FlashStyle of the Caption.</returns>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Appearance"), Description("Indicates the FlashStyle of the Caption.")]
		public PaintStyle FlashStyle
		{
			get
			{
				return this.PFlashStyle;
			}
			set
			{
				this.PFlashStyle = value;
				this.PFlashStyle.Parent = this;
				DoRefresh();
			}
		}

		public bool ShouldSerializeFlashStyle()
		{
			return !this.PFlashStyle.IsDefault;
		}

		/// <summary>
		/// Indicates the TextStyle of the Caption.
		/// </summary>
		/// <returns>The TextStyle of the Caption.</returns>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Appearance"), Description("Indicates the TextStyle of the Caption.")]
		public TextStyle TextStyle
		{
			get
			{
				return this.PTextStyle;
			}
			set
			{
				this.PTextStyle = value;
				this.PTextStyle.Parent = this;
				DoRefresh();
			}
		}

		public bool ShouldSerializeTextStyle()
		{
			return !this.PTextStyle.IsDefault;
		}

		/// <summary>
		/// Indicates the ImageStyle of the Caption.
		/// </summary>
		/// <returns>The ImageStyle of the Caption.</returns>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Appearance"), Description("Indicates the ImageStyle of the Caption.")]
		public ForegroundImageStyle ImageStyle
		{
			get
			{
				return this.PImageStyle;
			}
			set
			{
				this.PImageStyle = value;
				this.PImageStyle.Parent = this;
				DoRefresh();
			}
		}

		public bool ShouldSerializeImageStyle()
		{
			return !this.PImageStyle.IsDefault;
		}

		/// <summary>
		/// Indicates the Office2003Scheme to be used to draw the DockItem if VisualStyle is Office2003 type.
		/// </summary>
		[Category("Appearance"), DefaultValue(Office2003Schemes.MetallicBlue), Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.")]
		public Office2003Schemes Office2003Scheme
		{
			get
			{
				return this.POffice2003Scheme;
			}
			set
			{
				// An enum value has no Parent chain to repair, so the setter only stores the value
				// and requests a repaint.
				this.POffice2003Scheme = value;
				DoRefresh();
			}
		}

		/// <summary>
		/// Gets or sets the DockItem Office2007Scheme to be used to draw the DockItem if VisualStyle is Office2007 type.
		/// </summary>
		[Category("Appearance"), DefaultValue(Office2007Schemes.Blue), Description("Indicates the Office2007 Scheme to be used to draw the Control.")]
		public Office2007Schemes Office2007Scheme
		{
			get
			{
				return this.POffice2007Scheme;
			}
			set
			{
				this.POffice2007Scheme = value;
				DoRefresh();
			}
		}

		/// <summary>
		/// Gets or sets the Shape to be used to draw the Caption.
		/// </summary>
		[Category("Appearance"), DefaultValue(DockContainerCaptionBorderShapes.None), Description("Indicates the BorderShape to be used to draw the Caption.")]
		public DockContainerCaptionBorderShapes BorderShape
		{
			get
			{
				return this.PBorderShape;
			}
			set
			{
				this.PBorderShape = value;
				DoRefresh();
			}
		}

		/// <summary>
		/// There is no DefaultValue attribute here. ShouldSerializeStateStyles alone decides
		/// whether this content is written.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Appearance"), Description("Indicates the StateStyles of the Caption.")]
		public DLDockContainerCaptionStateStyles StateStyles
		{
			get
			{
				return this.PStateStyles;
			}
			set
			{
				this.PStateStyles = value;
				this.PStateStyles.Parent = this;
				DoRefresh();
			}
		}

		public bool ShouldSerializeStateStyles()
		{
			return !this.PStateStyles.IsDefault;
		}

		#endregion
	}
}
