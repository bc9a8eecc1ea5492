/*
 * Holds one node's optional overrides of the tree's item style and applies them on top of the
 * tree's values when asked. Every setter stores its value and then calls DoRefresh, which passes
 * the request to Parent, so changes made in code or in the designer lead to a repaint. IsDefault
 * and the ShouldSerialize methods compare each field against its unset marker, so the designer
 * writes out only the overrides that are actually set. UpdatePaintStyle and UpdateBorderStyle must
 * be given the target styles to change; CopyBlend is the shared step for gradient blends.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// One node's overrides of a tree-wide item style. Each field starts at an "unset" marker:
	/// Color.Empty, angle -1, an empty blend, LinearGradient for the paint types and None for the
	/// border type. The Update methods copy onto the target styles only the fields that differ
	/// from their marker, so an unset field keeps the tree's value.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Serializable()]
	public class NLTreeViewItemLocalStyle : IRefreshable, IDefault
	{
		protected Color PForeColor = Color.Empty;
		protected Color PBackgroundGradientStartColor = Color.Empty;
		protected Color PBackgroundGradientEndColor = Color.Empty;
		protected Color PBackgroundSolidColor = Color.Empty;
		/// <summary>
		/// Each instance starts with its own empty blend collection. The property setter below
		/// stores the collection it is given by reference.
		/// </summary>
		protected GradientBlendCollection PBackgroundGradientBlend = new GradientBlendCollection();
		/// <summary>
		/// -1 means "no override". Setting the angle to exactly -1 therefore leaves the tree's
		/// angle in place, because UpdatePaintStyle skips that value.
		/// </summary>
		protected float PBackgroundGradientAngle = -1;
		/// <summary>
		/// LinearGradient is the unset marker. Choosing LinearGradient as an override looks the
		/// same as leaving it unset, so the tree's paint type stays.
		/// </summary>
		protected PaintTypes PBackgroundPaintType = PaintTypes.LinearGradient;
		protected Color PBorderGradientStartColor = Color.Empty;
		protected Color PBorderGradientEndColor = Color.Empty;
		protected Color PBorderSolidColor = Color.Empty;
		protected GradientBlendCollection PBorderGradientBlend = new GradientBlendCollection();
		protected float PBorderGradientAngle = -1;
		/// <summary>
		/// The unset marker is the enum's zero value, whichever member that is.
		/// </summary>
		protected BorderPaintTypes PBorderPaintType = default(BorderPaintTypes);
		protected BorderTypes PBorderBorderType = BorderTypes.None;

		/// <summary>
		/// The owner that is told about changes. While it is null, setters only store their values
		/// and nothing is repainted.
		/// </summary>
		internal IRefreshable Parent;

		public NLTreeViewItemLocalStyle()
		{
		}

		/// <summary>
		/// Called by every setter after the field has changed, so the owner repaints with the new
		/// value.
		/// </summary>
		public void DoRefresh()
		{
			if (Parent != null) Parent.DoRefresh();
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			// The rectangle is passed on unchanged, so the owner can repaint just that area.
			if (Parent != null) Parent.DoRefresh(RefreshRactangle);
		}

		[Browsable(false)]
		public bool IsDefault
		{
			get
			{
				// True only when all fourteen fields still hold their markers, ForeColor included.
				// Changing any single one of them, for example the border angle to 45, makes this
				// false.
				return PForeColor == Color.Empty
					&& PBackgroundGradientStartColor == Color.Empty
					&& PBackgroundGradientEndColor == Color.Empty
					&& PBackgroundSolidColor == Color.Empty
					&& PBackgroundGradientBlend.Count == 0
					&& PBackgroundGradientAngle == -1
					&& PBackgroundPaintType == PaintTypes.LinearGradient
					&& PBorderGradientStartColor == Color.Empty
					&& PBorderGradientEndColor == Color.Empty
					&& PBorderSolidColor == Color.Empty
					&& PBorderGradientBlend.Count == 0
					&& PBorderGradientAngle == -1
					&& PBorderPaintType == default(BorderPaintTypes)
					&& PBorderBorderType == BorderTypes.None;
			}
		}

		[Description("Indicates the Color of the mark.")]
		public Color ForeColor
		{
			get { return PForeColor; }
			set { PForeColor = value; DoRefresh(); }
		}
		/// <summary>
		/// The designer writes ForeColor only when it is set. Reset goes through the property
		/// setter, so clearing the value also triggers a refresh.
		/// </summary>
		public bool ShouldSerializeForeColor() { return !PForeColor.IsEmpty; }
		public void ResetForeColor() { ForeColor = Color.Empty; }

		[Description("Indicates the Start color of Gradient drawing of the background.")]
		public Color BackgroundGradientStartColor
		{
			get { return PBackgroundGradientStartColor; }
			set { PBackgroundGradientStartColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeBackgroundGradientStartColor() { return !PBackgroundGradientStartColor.IsEmpty; }
		public void ResetBackgroundGradientStartColor() { BackgroundGradientStartColor = Color.Empty; }

		[Description("Indicates the End color of Gradient drawing of the background.")]
		public Color BackgroundGradientEndColor
		{
			get { return PBackgroundGradientEndColor; }
			set { PBackgroundGradientEndColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeBackgroundGradientEndColor() { return !PBackgroundGradientEndColor.IsEmpty; }
		public void ResetBackgroundGradientEndColor() { BackgroundGradientEndColor = Color.Empty; }

		[Description("Indicates the Solid color of the background.")]
		public Color BackgroundSolidColor
		{
			get { return PBackgroundSolidColor; }
			set { PBackgroundSolidColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeBackgroundSolidColor() { return !PBackgroundSolidColor.IsEmpty; }
		public void ResetBackgroundSolidColor() { BackgroundSolidColor = Color.Empty; }

		[Description("Indicates the Blend Factor and Positions for Gradient drawing of the background.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GradientBlendCollection BackgroundGradientBlend
		{
			get { return PBackgroundGradientBlend; }
			set { PBackgroundGradientBlend = value; DoRefresh(); }
		}
		/// <summary>
		/// There is no Reset method for the blend. With Content visibility, the designer serializes
		/// the items of the existing collection instead of replacing it, and does so only when the
		/// collection has entries.
		/// </summary>
		public bool ShouldSerializeBackgroundGradientBlend() { return PBackgroundGradientBlend.Count != 0; }

		/// <summary>
		/// The angle has no ShouldSerialize method; the designer compares it against the
		/// DefaultValue of -1 to decide whether to write it.
		/// </summary>
		[Description("Indicates the Angle for the Gradient drawing of the background.")]
		[Editor(typeof(GradientAngleUITypeEditor), typeof(UITypeEditor)), DefaultValue(-1F)]
		public float BackgroundGradientAngle
		{
			get { return PBackgroundGradientAngle; }
			set { PBackgroundGradientAngle = value; DoRefresh(); }
		}

		[Description("Indicates the type of painting of the background."), DefaultValue(PaintTypes.LinearGradient)]
		public PaintTypes BackgroundPaintType
		{
			get { return PBackgroundPaintType; }
			set { PBackgroundPaintType = value; DoRefresh(); }
		}

		[Description("Indicates the Start color of Gradient drawing of the border.")]
		public Color BorderGradientStartColor
		{
			get { return PBorderGradientStartColor; }
			set { PBorderGradientStartColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeBorderGradientStartColor() { return !PBorderGradientStartColor.IsEmpty; }
		public void ResetBorderGradientStartColor() { BorderGradientStartColor = Color.Empty; }

		[Description("Indicates the End color of Gradient drawing of the border.")]
		public Color BorderGradientEndColor
		{
			get { return PBorderGradientEndColor; }
			set { PBorderGradientEndColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeBorderGradientEndColor() { return !PBorderGradientEndColor.IsEmpty; }
		public void ResetBorderGradientEndColor() { BorderGradientEndColor = Color.Empty; }

		[Description("Indicates the Solid color of the border.")]
		public Color BorderSolidColor
		{
			get { return PBorderSolidColor; }
			set { PBorderSolidColor = value; DoRefresh(); }
		}
		public bool ShouldSerializeBorderSolidColor() { return !PBorderSolidColor.IsEmpty; }
		public void ResetBorderSolidColor() { BorderSolidColor = Color.Empty; }

		[Description("Indicates the Blend Factor and Positions for Gradient drawing of the border.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GradientBlendCollection BorderGradientBlend
		{
			get { return PBorderGradientBlend; }
			set { PBorderGradientBlend = value; DoRefresh(); }
		}
		public bool ShouldSerializeBorderGradientBlend() { return PBorderGradientBlend.Count != 0; }

		[Description("Indicates the Angle for the Gradient drawing of the border.")]
		[Editor(typeof(GradientAngleUITypeEditor), typeof(UITypeEditor)), DefaultValue(-1F)]
		public float BorderGradientAngle
		{
			get { return PBorderGradientAngle; }
			set { PBorderGradientAngle = value; DoRefresh(); }
		}

		[Description("Indicates the type of painting of the border.")]
		public BorderPaintTypes BorderPaintType
		{
			get { return PBorderPaintType; }
			set { PBorderPaintType = value; DoRefresh(); }
		}
		/// <summary>
		/// BorderPaintType has no DefaultValue attribute, so this method decides whether the value
		/// is written.
		/// </summary>
		public bool ShouldSerializeBorderPaintType() { return PBorderPaintType != default(BorderPaintTypes); }

		[Description("Indicates the type of the border."), DefaultValue(BorderTypes.None)]
		public BorderTypes BorderBorderType
		{
			get { return PBorderBorderType; }
			set { PBorderBorderType = value; DoRefresh(); }
		}

		/// <summary>
		/// Overlays the background values this style has set onto MyPaintStyle.
		/// </summary>
		internal void UpdatePaintStyle(PaintStyle MyPaintStyle)
		{
			// Example: the tree's start colour is Blue and this style's is Red, so MyPaintStyle
			// gets Red. If this style's colour is Empty, Blue stays.
			if (!PBackgroundGradientStartColor.IsEmpty)
				MyPaintStyle.GradientStartColor = PBackgroundGradientStartColor;
			if (!PBackgroundGradientEndColor.IsEmpty)
				MyPaintStyle.GradientEndColor = PBackgroundGradientEndColor;
			if (!PBackgroundSolidColor.IsEmpty)
				MyPaintStyle.SolidColor = PBackgroundSolidColor;
			// The local blend replaces the whole target blend rather than being merged. Two local
			// entries over three tree entries leave exactly those two.
			if (PBackgroundGradientBlend.Count > 0)
				CopyBlend(PBackgroundGradientBlend, MyPaintStyle.GradientBlend);
			// This is an exact float comparison. Any value other than -1, even -0.5, counts as an
			// override.
			if (PBackgroundGradientAngle != -1)
				MyPaintStyle.GradientAngle = PBackgroundGradientAngle;
			if (PBackgroundPaintType != PaintTypes.LinearGradient)
				MyPaintStyle.PaintType = PBackgroundPaintType;
		}

		/// <summary>
		/// Overlays the border values this style has set onto MyBorderStyle.
		/// </summary>
		internal void UpdateBorderStyle(Common.BorderStyle MyBorderStyle)
		{
			if (!PBorderGradientStartColor.IsEmpty)
				MyBorderStyle.GradientStartColor = PBorderGradientStartColor;
			if (!PBorderGradientEndColor.IsEmpty)
				MyBorderStyle.GradientEndColor = PBorderGradientEndColor;
			if (!PBorderSolidColor.IsEmpty)
				MyBorderStyle.SolidColor = PBorderSolidColor;
			if (PBorderGradientBlend.Count > 0)
				CopyBlend(PBorderGradientBlend, MyBorderStyle.GradientBlend);
			if (PBorderGradientAngle != -1)
				MyBorderStyle.GradientAngle = PBorderGradientAngle;
			// The border has one more field than the background: BorderType is overlaid too, and
			// None is its marker.
			if (PBorderPaintType != default(BorderPaintTypes))
				MyBorderStyle.PaintType = PBorderPaintType;
			if (PBorderBorderType != BorderTypes.None)
				MyBorderStyle.BorderType = PBorderBorderType;
		}

		/// <summary>
		/// The target blend gets new GradientBlend copies, so it holds no instance of the source.
		/// </summary>
		internal static void CopyBlend(GradientBlendCollection MySource, GradientBlendCollection MyTarget)
		{
			// Clearing first makes the target end with exactly the source's entries. If the source
			// and target are the same collection, this clear also empties the source, so the loop
			// adds nothing.
			MyTarget.Clear();
			foreach (GradientBlend gb in MySource)
			{
				// Only Factor and Position are copied into each new entry.
				GradientBlend MyGradientBlend = new GradientBlend();
				MyGradientBlend.Factor = gb.Factor;
				MyGradientBlend.Position = gb.Position;
				MyTarget.Add(MyGradientBlend);
			}
		}
	}
}
