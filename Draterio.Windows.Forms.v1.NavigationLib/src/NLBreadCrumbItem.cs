using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// Represents a breadcrumb item.
	/// </summary>
	[TypeConverter(typeof(NLBreadCrumbItemConverter))]
	public class NLBreadCrumbItem
	{
		#region Fields

		protected NLBreadCrumbItemCollection POwnerCollection = null;
		protected NLBreadCrumbItemCollection PItems;
		protected Rectangle PBounds = Rectangle.Empty;
		protected string PText = string.Empty;
		protected ImageSource PImage = new ImageSource();
		protected object PTag;
		internal ItemPaintTypes PPaintType;
		internal NLBreadCrumb MyParentBreadCrumb = null;

		#endregion

		#region CTor, Dtor & Initialize

		/// <summary>
		/// Constructor.
		/// </summary>
		public NLBreadCrumbItem() { this.InitializeItem(); }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="text">The text to assign.</param>
		public NLBreadCrumbItem(string text) 
		{ 
			this.InitializeItem();
			this.PText = text;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="text">The text to assign.</param>
		/// <param name="image">The image to assign.</param>
		public NLBreadCrumbItem(string text, Image image) 
		{ 
			this.InitializeItem();
			this.PText = text;
			this.PImage.Image = image;
		}

		private void InitializeItem()
		{
			this.PItems = new NLBreadCrumbItemCollection(this);
		}

		#endregion

		#region Properties

		internal ItemPaintTypes PaintType
		{
			get { return this.PPaintType; } 
			set 
			{ 
				// The bar is invalidated only on an actual change, which avoids repaint loops
				// while hover or press states are being set.
				if (this.PPaintType != value)
				{
					this.PPaintType = value;
					NLBreadCrumb bar = this.GetCrumbBar();
					if (bar != null)
						bar.Invalidate();
				}
			} 
		}

		internal NLBreadCrumbItemCollection OwnerCollection
		{
			get{ return this.POwnerCollection; }
			set{ this.POwnerCollection = value; }
		}

		/// <summary>
		/// Gets the NLBreadCrumb item collection.
		/// </summary>
		[Description("Indicates the sub items of this NLBreadCrumb Item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLBreadCrumbItemCollection Items { get { return this.PItems; } }

		/// <summary>
		/// Determines whether the Items property should be serialized.
		/// </summary>
		public bool ShouldSerializeItems()
		{
			// An empty sub-item list is left out of designer code.
			return (this.PItems.Count != 0);
		}

		/// <summary>
		/// Resets the items collection.
		/// </summary>
		public void ResetItems()
		{
			this.Items.Clear();
		}

		internal Rectangle Bounds
		{
			get{ return this.PBounds; }
			set{ this.PBounds = value; }
		}

		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		[Category("Appearance"), DefaultValue(""), Description("The text associated with this item.")]
		public virtual string Text
		{
			get{ return this.PText; }
			set
			{
				this.PText = value;
				NLBreadCrumb bar = this.GetCrumbBar();
				// The path is rebuilt only when this item is on the visible path, because text
				// changes elsewhere do not change the drawn bar.
				if (bar != null && bar.VisiblePathItems.Contains(this))
				{
					bar.ResetPathItems();
					bar.Invalidate();	
				}
			}
		}

		/// <summary>
		/// Gets of sets the image.
		/// </summary>
		[Category("Appearance"), Description("The image assigned to the item.")]
		public ImageSource Image
		{
			get{ return this.PImage; }
			set
			{
				// Reference comparison, so assigning the same ImageSource instance never triggers
				// a repaint.
				if (PImage != value)
				{
					this.PImage = value;
					NLBreadCrumb bar = this.GetCrumbBar();
					if (bar != null)
					{
						// Only the selected item forces a path rebuild. Image changes on other
						// visible path items are not repainted here.
						if (bar.SelectedItem == this)
						{
							bar.ResetPathItems();
							bar.Invalidate();
						}
					}
				}
			}
		}

		public bool ShouldSerializeImage()
		{
			return !this.PImage.IsDefault;
		}

		/// <summary>
		/// Gets or sets an object used to store extra information about this item.
		/// </summary>
		[Editor(typeof(ObjectTypeUITypeEditor), typeof(UITypeEditor)), Category("Data"), DefaultValue(null), Description("Indicates an extra data field to store a value.")]
		public virtual object Tag
		{
			get{ return this.PTag; }
			set{ this.PTag = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Paints the item.
		/// </summary>
		/// <param name="e">The event data.</param>
		internal virtual void OnPaint(PaintEventArgs e)
		{
			// A direct bar link skips the renderer null check that the collection path performs.
			if (this.MyParentBreadCrumb != null)
			{
				this.MyParentBreadCrumb.Renderer.DrawItem(e.Graphics, this);
				return;
			}

			if (this.POwnerCollection != null)
			{
				NLBreadCrumb bar = this.GetCrumbBar();
				if (bar != null && bar.Renderer != null)
					bar.Renderer.DrawItem(e.Graphics, this);
			}
		}

		/// <summary>
		/// Gets the bredcrumb bar instance
		/// </summary>
		/// <returns>The breadcrumb bar.</returns>
		internal NLBreadCrumb GetCrumbBar()
		{
			// A direct bar link wins over the collection chain. Otherwise the chain is walked up
			// through parent items until a collection owned by a bar is found.
			if (this.MyParentBreadCrumb != null)
				return this.MyParentBreadCrumb;

			if (this.POwnerCollection != null)
			{
				if (this.POwnerCollection.OwnerCrumbBar != null)
                    return this.POwnerCollection.OwnerCrumbBar;
				else
					return this.POwnerCollection.OwnerCrumbBarItem.GetCrumbBar();
			}
			
			return null;
		}

		internal ToolStripMenuItem GetMenuItem()
		{
			ToolStripMenuItem menuItem = new ToolStripMenuItem();
			menuItem.Tag = this;
			// A new menu item is built on every call, and the Tag links it back to this breadcrumb
			// item for click handling.
			menuItem.Image = this.PImage.GetImage();
			menuItem.Text = this.PText;
			NLBreadCrumb bar = this.GetCrumbBar();
			if (bar != null)
			{
				// Items on the visible path are shown in bold in the drop-down, which marks where
				// the current path passes.
				if (bar.VisiblePathItems.Contains(this))
					menuItem.Font = new Font(bar.ItemStyle.TextStyle.Font, FontStyle.Bold);
				else
					menuItem.Font = bar.ItemStyle.TextStyle.Font;
			}
			return menuItem;
		}

		#endregion
	}
}
