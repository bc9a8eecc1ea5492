namespace Draterio.Windows.Forms.v1.NavigationLib
{
	using System;

	using System.Drawing;
	using System.Drawing.Design;
	using System.Drawing.Drawing2D;
	
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using System.Windows.Forms.VisualStyles;
	
			
	

	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.ComponentModel.Design.Serialization;




	using System.Timers;

	
	using Draterio.Windows.Forms.v1.Common;

	/// <summary>
	/// NLStepNavigatorItem represents items on NLStepNavigator.
	/// </summary>
	public class NLStepNavigatorItem : IRefreshable
	{
		/// <summary>
		/// PText
		/// </summary>
		protected string PText = String.Empty;
		
		/// <summary>
		/// PImage
		/// </summary>
		protected ImageSource PImage = new ImageSource();
		
		/// <summary>
		/// PTag
		/// </summary>
		protected object PTag;
		
		/// <summary>
		/// Parent
		/// </summary>
		internal IRefreshable Parent;	
		
		/// <summary>
		/// MyOwner
		/// </summary>
		internal NLStepNavigator MyOwner; 
		
		/// <summary>
		/// MyControlState
		/// </summary>
		internal ControlStates MyControlState;
		
		/// <summary>
		/// MyLastBounds
		/// </summary>
		internal Rectangle MyLastBounds = Rectangle.Empty;
	
		/// <summary>
		/// Public Constructor
		/// </summary>
		public NLStepNavigatorItem()
		{
			// The image reports changes to this item, which forwards them to its own Parent.
			PImage.Parent = this;
		}
		
		/// <summary>
		/// Invalidates the current item
		/// </summary>
		public void DoRefresh()
		{
			// Before the item is attached to a navigator Parent is null and changes repaint
			// nothing.
			if (Parent != null)
			{
				Parent.DoRefresh();
			}
		}
		
		/// <summary>
		/// Invalidates the given rectangle
		/// </summary>
		/// <param name="RefreshRactangle"></param>
		public void DoRefresh(System.Drawing.Rectangle RefreshRactangle)
		{
			if (Parent != null)
			{
				Parent.DoRefresh(RefreshRactangle);
			}
		}
		
		///<summary>
		///Indicates the Text of the item.
		///</summary>
		[DefaultValue("")]
		[Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Localizable(true)]
		[Category("Appearance")]
		[Description("Indicates the Text of the item.")]
		public string Text
		{
			get
			{
				return PText;
			}
			set
			{
				// Setting Text always asks for a repaint, even when the value is unchanged.
				PText = value;
				DoRefresh();
			}
		}

		///<summary>
		///The image assigned to the Item.
		///</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("The image assigned to the Item.")]
		[Category("Appearance")]
		public ImageSource Image
		{
			get
			{
				return PImage;
			}
			set
			{
				// Like Text, replacing the image requests a repaint, and the new image's Parent
				// is set to this item.
				PImage = value;
				if (PImage != null)
				{
					PImage.Parent = this;
				}
				DoRefresh();
			}
		}

		/// <summary>
		/// Indicates that whether the Image should be serialized or not
		/// </summary>
		/// <returns></returns>
		public bool ShouldSerializeImage()
		{
			// The image is written by the designer only when it actually holds an image.
			return PImage.HasImage;
		}

		///<summary>
		///Indicates an extra data field to store a value.
		///</summary>
		[Category("Data")]
		[Editor(typeof(ObjectTypeUITypeEditor), typeof(UITypeEditor))]
		[Description("Indicates an extra data field to store a value.")]
		[DefaultValue(null)]
		public object Tag
		{
			get
			{
				return PTag;
			}
			set
			{
				PTag = value;
			}
		}
	
		/// <summary>
		/// ToString
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// A null Text gives "NLStepNavigatorItem : " because string concatenation treats null
			// as empty.
			return "NLStepNavigatorItem : " + PText;
		}
	}
}
