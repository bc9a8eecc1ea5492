namespace Draterio.Windows.Forms.v1.NavigationLib
{
	using System.Drawing;
	using ContentAlignment = System.Drawing.ContentAlignment;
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
	/// NLGeoItem
	/// </summary>
	public class NLGeoItem : IRefreshable
	{
		/// <summary>
		/// PGeometryType
		/// </summary>
		protected GeometryTypes PGeometryType;
		
		/// <summary>
		/// PAlignment
		/// </summary>
		protected ContentAlignment PAlignment = ContentAlignment.BottomRight;
	
		/// <summary>
		/// PIndent
		/// </summary>
		protected Point PIndent = Point.Empty;
		
		/// <summary>
		/// PSize
		/// </summary>
		protected Size PSize = new Size(20, 20);
		
		/// <summary>
		/// PStroke
		/// </summary>
		protected int PStroke;
		
		/// <summary>
		/// PSmoothingMode
		/// </summary>
		protected SmoothingModes PSmoothingMode = SmoothingModes.AntiAlias;
		
		/// <summary>
		/// PPaintStyle
		/// </summary>
		protected PaintStyle PPaintStyle = new PaintStyle();
		
		/// <summary>
		/// Parent
		/// </summary>
		internal IRefreshable Parent;
		
		/// <summary>
		/// Public Constructor
		/// </summary>
		public NLGeoItem()
		{
			// The paint style reports its changes to this item, which forwards them to Parent.
			PPaintStyle.Parent = this;
		}
		
		/// <summary>
		/// Invalidates the current item
		/// </summary>
		public void DoRefresh()
		{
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
		///Gets or sets the GeometryType to draw.
		///</summary>
		[Description("Indicates the type of the Geometry to draw.")]
		[Category("Appearance")]
		[DefaultValue(GeometryTypes.Ellipse)]
		public GeometryTypes GeometryType
		{
			get
			{
				return PGeometryType;
			}
			set
			{
				PGeometryType = value;
				DoRefresh();
			}
		}

		///<summary>
		///Indicates the alignment of the Geometry ralative to draw area
		///</summary>
		[Description("Indicates the alignment of the Geometry ralative to draw area.")]
		[Category("Appearance")]
		[DefaultValue(ContentAlignment.BottomRight)]
		public ContentAlignment Alignment
		{
			get
			{
				return PAlignment;
			}
			set
			{
				PAlignment = value;
				DoRefresh();
			}
		}

		///<summary>
		///Indicates the Indent of the Geometry relative to Alignment
		///</summary>
		[Description("Indicates the Indent of the Geometry relative to Alignment.")]
		[Category("Appearance")]
		public Point Indent
		{
			get
			{
				return PIndent;
			}
			set
			{
				PIndent = value;
				DoRefresh();
			}
		}

		/// <summary>
		/// Indicates that whether the Indent should be serialized or not
		/// </summary>
		/// <returns></returns>
		public bool ShouldSerializeIndent()
		{
			return (PIndent != Point.Empty);
		}

		/// <summary>
		/// Resets the Indent
		/// </summary>
		public void ResetIndent()
		{
			Indent = Point.Empty;
		}

		///<summary>
		///Indicates the Size of the Geometry
		///</summary>
		[Description("Indicates the Size of the Geometry.")]
		[Category("Appearance")]
		public Size Size
		{
			get
			{
				return PSize;
			}
			set
			{
				PSize = value;
				DoRefresh();
			}
		}

		/// <summary>
		/// Indicates that whether the Size should be serialized or not
		/// </summary>
		/// <returns></returns>
		public bool ShouldSerializeSize()
		{
			// 20 by 20 is the field's initial size, so only other sizes are written by the
			// designer.
			return ((PSize.Width != 20) || (PSize.Height != 20));
		}

		/// <summary>
		/// Resets the Size
		/// </summary>
		public void ResetSize()
		{
			// Goes through the Size setter so the reset also requests a repaint.
			Size = new Size(20, 20);
		}

		///<summary>
		///Indicates the Stroke of the Geometry, 0 means filled
		///</summary>
		[Category("Appearance")]
		[Description("Indicates the Stroke of the Geometry, 0 means filled.")]
		[DefaultValue(0)]
		public int Stroke
		{
			get
			{
				return PStroke;
			}
			set
			{
				PStroke = value;
				DoRefresh();
			}
		}
		
		///<summary>
		///Indicates the smoothingmode for the Geometry while drawing
		///</summary>
		[Description("Indicates the smoothingmode for the Geometry while drawing.")]
		[Category("Appearance")]
		[DefaultValue(SmoothingModes.AntiAlias)]
		public SmoothingModes SmoothingMode
		{
			get
			{
				return PSmoothingMode;
			}
			set
			{
				PSmoothingMode = value;
				DoRefresh();
			}
		}

		///<summary>
		///Indicates the PaintStyle of the Geometry
		///</summary>
		[Category("Appearance")]
		[Description("Indicates the PaintStyle of the Geometry.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintStyle PaintStyle
		{
			get
			{
				return PPaintStyle;
			}
			set
			{
				// The new paint style's Parent is not set here, so its own changes do not reach
				// this item.
				PPaintStyle = value;
				DoRefresh();
			}
		}

		/// <summary>
		/// Indicates that whether the PaintStyle should be serialized or not
		/// </summary>
		/// <returns></returns>
		public bool ShouldSerializePaintStyle()
		{
			// The paint style is written only when it differs from its defaults.
			return (!PPaintStyle.IsDefault);
		}
		
		/// <summary>
		/// Draws the current item onto the given MyGraphics
		/// </summary>
		/// <param name="MyGraphics"></param>
		/// <param name="MyClipRectangle"></param>
		/// <param name="MyClientRectangle"></param>
		internal void Draw(Graphics MyGraphics, Rectangle MyClipRectangle, Rectangle MyClientRectangle)
		{
			Point Center = Point.Empty;
			// Center is the anchor point on the client rectangle; with an unlisted alignment it
			// stays at 0,0.
			switch(PAlignment)
			{
				case ContentAlignment.BottomCenter:
					// The horizontal middle is half the width, not Left plus half the width, so it
					// matches the true middle only when Left is 0. With Left 10 and Right 110 it
					// gives 50.
					Center = new Point((MyClientRectangle.Right - MyClientRectangle.Left) / 2, MyClientRectangle.Bottom);
					break;
				
				case ContentAlignment.BottomLeft:
					Center = new Point(MyClientRectangle.Left, MyClientRectangle.Bottom);
					break;
				
				case ContentAlignment.BottomRight:
					Center = new Point(MyClientRectangle.Right, MyClientRectangle.Bottom);
					break;

				case ContentAlignment.MiddleCenter:
					// Both coordinates are half the extent, measured from 0 rather than from Left
					// and Top.
					Center = new Point((MyClientRectangle.Right - MyClientRectangle.Left) / 2, (MyClientRectangle.Bottom - MyClientRectangle.Top) / 2);
					break;
				
				case ContentAlignment.MiddleLeft:
					Center = new Point(MyClientRectangle.Left, (MyClientRectangle.Bottom - MyClientRectangle.Top) / 2);
					break;
				
				case ContentAlignment.MiddleRight:
					Center = new Point(MyClientRectangle.Right, (MyClientRectangle.Bottom - MyClientRectangle.Top) / 2);
					break;

				case ContentAlignment.TopCenter:
					Center = new Point((MyClientRectangle.Right - MyClientRectangle.Left) / 2, MyClientRectangle.Top);
					break;
				
				case ContentAlignment.TopLeft:
					Center = new Point(MyClientRectangle.Left, MyClientRectangle.Top);
					break;
				
				case ContentAlignment.TopRight:
					Center = new Point(MyClientRectangle.Right, MyClientRectangle.Top);
					break;
			}
			
			// Indent moves the shape away from its anchor, for example Indent -5,-5 with
			// BottomRight pulls it up and to the left.
			Center.Offset(PIndent);

			int HalfHeight = Size.Height / 2;
			int HalfWidth = Size.Width / 2;
			
			// The shape is centred on the anchor, so for corner alignments part of it lies outside
			// the client area; with Size 20,20 at anchor 100,100 the rectangle is 90,90,20,20.
			Rectangle r = new Rectangle(Center.X - HalfWidth, Center.Y - HalfHeight, Size.Width, Size.Height);
			
			// Nothing is drawn or allocated when the shape lies outside the clip rectangle.
			if(MyClipRectangle.IntersectsWith(r))
			{
				System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
			
				switch(PGeometryType)
				{
					case GeometryTypes.Ellipse:
						gp.AddEllipse(r);
						break;

					case GeometryTypes.Rectangle:
						gp.AddRectangle(r);
						break;
				}
				
				// The caller's smoothing mode is saved and restored below so this drawing does not
				// change later painting.
				System.Drawing.Drawing2D.SmoothingMode OldMoothingMode = MyGraphics.SmoothingMode;
			
				if(PSmoothingMode == SmoothingModes.AntiAlias)
				{
					MyGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				}
			
				Brush TriangleBrush = PPaintStyle.GetPaintBrush(r);
				// A stroke of 0 fills the shape; any other value draws an outline of that width.
				if(PStroke == 0)
				{
					MyGraphics.FillPath(TriangleBrush, gp);
				}
				else
				{
					System.Drawing.Pen TrianglePen = new Pen(TriangleBrush, PStroke);
					// A centred pen puts half of the stroke outside the shape's bounds.
					TrianglePen.Alignment = PenAlignment.Center;
					MyGraphics.DrawPath(TrianglePen, gp);
					TrianglePen.Dispose();
				}
			
				MyGraphics.SmoothingMode = OldMoothingMode;

				TriangleBrush.Dispose();
				gp.Dispose();
			}
		}
	}
}
