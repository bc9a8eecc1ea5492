/*
 * Holds the shape type and padding of a carousel path and forwards change notifications to an
 * owning refreshable. Setting Type or Padding stores the value and then calls DoRefresh, which
 * passes the call to Parent only when one is attached, so a detached instance just keeps its
 * values. IsDefault and ShouldSerializePadding compare against Ellipse and empty padding so
 * designers can tell default settings apart.
 */
using System;
using Draterio.Windows.Forms.v1.Common;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The attached converter recreates this type through its parameterless constructor when asked
    /// for an instance descriptor.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(StyleConverter))]
    public class LLCarouselPathStyle : IRefreshable, IDefault
    {
        protected CarouselPathType PType;
        protected System.Windows.Forms.Padding PPadding = System.Windows.Forms.Padding.Empty;
        /// <summary>
        /// Assigned inside the assembly; while it is null, property changes are stored but no
        /// refresh reaches any owner.
        /// </summary>
        internal IRefreshable Parent;

        public LLCarouselPathStyle()
        {

        }

        public void DoRefresh()
        {
            if (Parent != null)
            {
                Parent.DoRefresh();
            }
        }
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent != null)
            {
                Parent.DoRefresh(RefreshRactangle);
            }
        }

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // True only when both parts match, so a padding of (0,0,0,1) with an Ellipse type
                // already makes it false.
                return (PType == CarouselPathType.Ellipse && PPadding == System.Windows.Forms.Padding.Empty);

            }
        }

        [DefaultValue(typeof(CarouselPathType), "Ellipse")]
        [Description("Indicates the type or Path the Carousel will be shown.")]
        public CarouselPathType Type
        {
            get { return PType; }
            set
            {
                PType = value;
                DoRefresh();
            }
        }

        [Description("Indicates padding of the Path from the borders.")]
        public System.Windows.Forms.Padding Padding
        {
            get { return PPadding; }
            set
            {
                PPadding = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// The designer finds this and ResetPadding by name for the Padding property; any non-empty
        /// padding gets written out.
        /// </summary>
        public bool ShouldSerializePadding()
        {
            return PPadding != System.Windows.Forms.Padding.Empty;
        }
        public void ResetPadding()
        {
            // Goes through the setter rather than the field, so a reset also triggers a refresh.
            this.Padding = System.Windows.Forms.Padding.Empty;
        }

    }

}
