/*
 * Stores the shape of each of the four corners of a border, all Square by default, and builds
 * outlines with shaped corners. A BorderShape is attached to an owner through Parent (BorderStyle
 * makes itself the parent), and every corner setter calls that owner's DoRefresh so a change
 * repaints. ShapePath turns four corner sizes into a closed GraphicsPath.
 * BorderStyle.GetGraphicsPath passes per-corner sizes and chamfer flags to Create, and
 * Office2007Painter uses RoundRectangle for its uniform rounded buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// The shape of each of the four corners of a border.
    /// </summary>
    [Serializable, TypeConverter(typeof(StyleConverter))]
    public class BorderShape : IDefault, ICloneable
    {
        /// <summary>
        /// Every corner starts Square. This must agree with the DefaultValue attributes and with
        /// IsDefault, so a new instance counts as default.
        /// </summary>
        private BorderShapes PTopLeft = BorderShapes.Square;
        private BorderShapes PTopRight = BorderShapes.Square;
        private BorderShapes PBottomLeft = BorderShapes.Square;
        private BorderShapes PBottomRight = BorderShapes.Square;

        /// <summary>
        /// Parent is not serialized, so after binary deserialization it is null until the owner
        /// sets it again, as BorderStyle's BorderShape setter does.
        /// </summary>
        [NonSerialized]
        private IRefreshable PParent;

        public BorderShape()
        {
        }

        /// <summary>
        /// The arguments run top left, top right, bottom left, bottom right. ShapePath.Create takes
        /// its corners clockwise instead, so BorderStyle.GetGraphicsPath reorders them.
        /// </summary>
        public BorderShape(BorderShapes TopLeft, BorderShapes TopRight, BorderShapes BottomLeft, BorderShapes BottomRight)
        {
            PTopLeft = TopLeft;
            PTopRight = TopRight;
            PBottomLeft = BottomLeft;
            PBottomRight = BottomRight;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRefreshable Parent
        {
            get { return PParent; }
            set { PParent = value; }
        }

        [Description("Indicates the shape of the top left corner."), DefaultValue(BorderShapes.Square)]
        public BorderShapes TopLeft
        {
            get { return PTopLeft; }
            // The setter refreshes even when the value is unchanged. With no Parent it only stores
            // the value.
            set { PTopLeft = value; DoRefresh(); }
        }

        [Description("Indicates the shape of the top right corner."), DefaultValue(BorderShapes.Square)]
        public BorderShapes TopRight
        {
            get { return PTopRight; }
            set { PTopRight = value; DoRefresh(); }
        }

        [Description("Indicates the shape of the bottom left corner."), DefaultValue(BorderShapes.Square)]
        public BorderShapes BottomLeft
        {
            get { return PBottomLeft; }
            set { PBottomLeft = value; DoRefresh(); }
        }

        [Description("Indicates the shape of the bottom right corner."), DefaultValue(BorderShapes.Square)]
        public BorderShapes BottomRight
        {
            get { return PBottomRight; }
            set { PBottomRight = value; DoRefresh(); }
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // Only the corners are compared; Parent plays no part. BorderStyle uses this in
                // IsDefault and in ShouldSerializeBorderShape.
                return PTopLeft == BorderShapes.Square && PTopRight == BorderShapes.Square &&
                    PBottomLeft == BorderShapes.Square && PBottomRight == BorderShapes.Square;
            }
        }

        public object Clone()
        {
            // The copy has no Parent, so changes to it refresh nothing until an owner attaches it.
            return new BorderShape(PTopLeft, PTopRight, PBottomLeft, PBottomRight);
        }

        private void DoRefresh()
        {
            if (PParent != null) PParent.DoRefresh();
        }
    }

    /// <summary>
    /// Builds outlines with shaped corners.
    /// </summary>
    internal static class ShapePath
    {
        /// <summary>
        /// A rectangle whose four corners are arcs of Radius (square when 0).
        /// </summary>
        internal static GraphicsPath RoundRectangle(RectangleF MyRectangle, float Radius)
        {
            // A new bool[4] is all false, so every corner is an arc. A Radius of 0 makes every
            // size zero, and Create returns a plain rectangle.
            return Create(MyRectangle, new float[] { Radius, Radius, Radius, Radius }, new bool[4]);
        }

        /// <summary>
        /// The outline of the rectangle with the corners top left, top right, bottom right and
        /// bottom left cut to the given sizes, as an arc, or as a straight chamfer where Chamfer
        /// says so. Each size is kept within half the rectangle's shorter side.
        /// </summary>
        internal static GraphicsPath Create(RectangleF r, float[] Sizes, bool[] Chamfer)
        {
            GraphicsPath MyPath = new GraphicsPath();
            // Half the shorter side caps every corner. For a 40x10 rectangle the cap is 5, so a
            // size of 8 becomes 5 and opposite arcs meet at the middle of the short sides.
            // Math.Max keeps a negative width or height from giving a negative cap.
            float MyMax = Math.Max(0f, Math.Min(r.Width, r.Height) / 2f);
            float[] s = new float[4];
            // Negative sizes become 0. Sizes and Chamfer need at least four entries each.
            for (int i = 0; i < 4; i++) s[i] = Math.Max(0f, Math.Min(Sizes[i], MyMax));
            // When every size is zero the outline is the bare rectangle, with no arc segments.
            if (s[0] + s[1] + s[2] + s[3] == 0f)
            {
                MyPath.AddRectangle(r);
                return MyPath;
            }
            // Top left
            if (s[0] == 0f) MyPath.AddLine(r.Left, r.Top, r.Left, r.Top);
            else if (Chamfer[0]) MyPath.AddLine(r.Left, r.Top + s[0], r.Left + s[0], r.Top);
            else MyPath.AddArc(r.Left, r.Top, s[0] * 2, s[0] * 2, 180, 90);
            // Top right
            if (s[1] == 0f) MyPath.AddLine(r.Right, r.Top, r.Right, r.Top);
            else if (Chamfer[1]) MyPath.AddLine(r.Right - s[1], r.Top, r.Right, r.Top + s[1]);
            else MyPath.AddArc(r.Right - s[1] * 2, r.Top, s[1] * 2, s[1] * 2, 270, 90);
            // Bottom right
            if (s[2] == 0f) MyPath.AddLine(r.Right, r.Bottom, r.Right, r.Bottom);
            else if (Chamfer[2]) MyPath.AddLine(r.Right, r.Bottom - s[2], r.Right - s[2], r.Bottom);
            else MyPath.AddArc(r.Right - s[2] * 2, r.Bottom - s[2] * 2, s[2] * 2, s[2] * 2, 0, 90);
            // Bottom left
            if (s[3] == 0f) MyPath.AddLine(r.Left, r.Bottom, r.Left, r.Bottom);
            else if (Chamfer[3]) MyPath.AddLine(r.Left + s[3], r.Bottom, r.Left, r.Bottom - s[3]);
            else MyPath.AddArc(r.Left, r.Bottom - s[3] * 2, s[3] * 2, s[3] * 2, 90, 90);
            // Each square corner adds a zero-length line at the exact corner point, so the
            // segments joining the pieces meet there. CloseFigure then adds the left edge from the
            // bottom-left piece back to the start.
            MyPath.CloseFigure();
            return MyPath;
        }
    }
}
