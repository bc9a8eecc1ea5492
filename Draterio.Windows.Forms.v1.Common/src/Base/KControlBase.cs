using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// Base of the library controls that paint themselves from style objects. Styles call
    /// DoRefresh on their parent when they change; BeginInit/EndInit bracket the designer's
    /// property assignments so that heavy work runs once, from OnFinishingInitialization.
    /// </summary>
    [ToolboxItem(false)]
    public class KControlBase : Control, ISupportInitialize, IRefreshable
    {
        private bool PInitializing = false;

        public KControlBase()
            : base()
        {
            // Transparent back colours are allowed because several controls set
            // BackColor = Color.Transparent and paint their parent's background themselves.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// True between BeginInit and EndInit.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected bool Initializing
        {
            get { return PInitializing; }
        }

        #region ISupportInitialize Members
        public void BeginInit()
        {
            PInitializing = true;
        }

        /// <summary>
        /// Initializing is cleared before OnFinishingInitialization, so a DoRefresh made from there
        /// does its full work; the control is then repainted.
        /// </summary>
        public void EndInit()
        {
            PInitializing = false;
            OnFinishingInitialization();
            Invalidate(true);
        }

        /// <summary>
        /// Runs once at EndInit, after every designer property has been applied. Derived classes
        /// that override it call the base implementation.
        /// </summary>
        protected virtual void OnFinishingInitialization()
        {
        }
        #endregion

        #region IRefreshable Members
        /// <summary>
        /// Repaints the control; styles call it when one of their properties changes.
        /// </summary>
        public virtual void DoRefresh()
        {
            Invalidate();
        }

        public virtual void DoRefresh(Rectangle RefreshRectangle)
        {
            Invalidate(RefreshRectangle);
        }
        #endregion
    }
}
