using System;
using System.ComponentModel;
using System.Drawing;

using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// Tree-wide style of one glyph kind (check box, radio button or plus/minus): its background,
	/// border, the colour of the mark drawn inside and how far the mark is inset from the border.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Serializable()]
	public class NLTreeViewItemStyle : IRefreshable, IDefault
	{
		protected PaintStyle PBackgroundStyle = new PaintStyle();
		protected Common.BorderStyle PBorderStyle = new Common.BorderStyle();
		protected Color PForeColor = Color.Black;
		protected Point PForeIndent = new Point(2, 2);

		internal IRefreshable Parent;

		public NLTreeViewItemStyle()
		{
			PBackgroundStyle.Parent = this;
			PBorderStyle.Parent = this;
		}

		public void DoRefresh()
		{
			if (Parent != null) Parent.DoRefresh();
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if (Parent != null) Parent.DoRefresh(RefreshRactangle);
		}

		[Browsable(false)]
		public bool IsDefault
		{
			get
			{
				return PBackgroundStyle.IsDefault && PBorderStyle.IsDefault
					&& PForeColor.Equals(Color.Black) && PForeIndent == new Point(2, 2);
			}
		}

		[Category("Appearance"), Description("Indicates the BackgroundStyle of the item.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintStyle BackgroundStyle
		{
			get { return PBackgroundStyle; }
			set
			{
				PBackgroundStyle = value;
				PBackgroundStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeBackgroundStyle() { return !PBackgroundStyle.IsDefault; }

		[Category("Appearance"), Description("Indicates the BorderStyle of the item.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Common.BorderStyle BorderStyle
		{
			get { return PBorderStyle; }
			set
			{
				PBorderStyle = value;
				PBorderStyle.Parent = this;
				DoRefresh();
			}
		}
		public bool ShouldSerializeBorderStyle() { return !PBorderStyle.IsDefault; }

		[Category("Appearance"), Description("Indicates the Color of the check, radio or plus/minus mark.")]
		public Color ForeColor
		{
			get { return PForeColor; }
			set { PForeColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeForeColor() { return !PForeColor.Equals(Color.Black); }
		public void ResetForeColor() { ForeColor = Color.Black; }

		/// <summary>
		/// The mark is drawn in the item bounds shrunk by X on the left and right and Y on the top
		/// and bottom.
		/// </summary>
		[Category("Appearance"), Description("Indicates the Indent of the mark from the border.")]
		public Point ForeIndent
		{
			get { return PForeIndent; }
			set { PForeIndent = value; DoRefresh(); }
		}
		public bool ShouldSerializeForeIndent() { return PForeIndent != new Point(2, 2); }
		public void ResetForeIndent() { ForeIndent = new Point(2, 2); }
	}
}
