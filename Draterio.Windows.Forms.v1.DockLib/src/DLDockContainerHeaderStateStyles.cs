/*
 * Holds the style used for a dock container header when it has focus, and passes refresh requests
 * on to an owner. The constructor and the FocusStyle setter both make this object the style's
 * Parent. Both DoRefresh overloads forward to this object's own Parent, so a refresh moves up a
 * chain of owners. IsDefault and ShouldSerializeFocusStyle both depend only on the focus style.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.DockLib
{
    [TypeConverter(typeof(DLDockContainerHeaderStateStylesConverter))]
    [Serializable]
    public class DLDockContainerHeaderStateStyles : IRefreshable, IDefault
    {
        #region Fields (16) 

        private DLDockContainerHeaderStateStyle PFocusStyle = new DLDockContainerHeaderStateStyle();
        

        /// <summary>
        /// The owner that receives forwarded refreshes. While it is null, both DoRefresh overloads
        /// do nothing.
        /// </summary>
        internal IRefreshable Parent;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Constructor.
        /// </summary>
        public DLDockContainerHeaderStateStyles()
        {
            // Links the default style to this object. A replacement assigned through FocusStyle
            // gets the same link.
            PFocusStyle.Parent = this;
        }

        #endregion Constructors 

        #region Methods (8) 

        /// <summary>
        /// Refresh the DLDockContainerHeader.
        /// </summary>
        public void DoRefresh()
        {
            if (this.Parent != null)
            {
                Parent.DoRefresh();
            }
        }

        /// <summary>
        /// Refresh the DLDockContainerHeader.
        /// </summary>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (this.Parent != null)
            {
                Parent.DoRefresh(RefreshRactangle);
            }
        }

        #endregion Methods 

        #region Properties (2) 

        /// <summary>
        /// Indicates if is the default.
        /// </summary>
        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                return PFocusStyle.IsDefault;
            }
        }


        /// <summary>
        /// Indicates the Style that will be applied when Focus.
        /// </summary>
        [Description("Indicates the Style that will be applied when Focus.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DLDockContainerHeaderStateStyle FocusStyle
        {
            get
            {
                return PFocusStyle;
            }
            set
            {
                PFocusStyle = value;
                // The link is set before DoRefresh runs, so the new style already has this object
                // as Parent when the owner repaints.
                PFocusStyle.Parent = this;
                DoRefresh();
            }
        }

        #endregion Properties 
        #region Methods (1)


        /// <summary>
        /// The WinForms designer finds this method by its name. It writes FocusStyle only when this
        /// returns true, which means the style differs from its default.
        /// </summary>
        public bool ShouldSerializeFocusStyle()
        {
			return !PFocusStyle.IsDefault;
        }

        #endregion Methods 
    }
}
