/*
 * Holds the appearance settings of a carousel item: background, border, image and text sub-styles,
 * Office 2003 and 2007 schemes, visual style, cursor and size. It also passes every change up to
 * an owner so the owner can repaint. The constructor makes this object the Parent of each
 * sub-style, so a refresh raised by a sub-style reaches DoRefresh here, which forwards it to
 * Parent when one is set. IsDefault and the ShouldSerialize and Reset members give designer
 * serialization one consistent view of which values differ from their initial ones.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using XP = Draterio.Windows.Forms.v1.Common;


namespace Draterio.Windows.Forms.v1.ListLib
{
    [Serializable]
    [TypeConverter(typeof(LLCarouselItemStyleConverter))]
    public class LLCarouselItemStyle : XP.IRefreshable, XP.IDefault
    {
        /// <summary>
        /// Owner that receives refresh requests. It is set from inside the assembly, and while it
        /// is null every DoRefresh call here does nothing.
        /// </summary>
        internal XP.IRefreshable Parent;

        /// <summary>
        /// Each sub-style starts as its own instance, which the constructor then links to this
        /// object.
        /// </summary>
        protected XP.PaintStyle PBackgroundStyle = new XP.PaintStyle();
        protected XP.BorderStyle PBorderStyle = new XP.BorderStyle();
        protected XP.ForegroundImageStyle PImageStyle = new XP.ForegroundImageStyle();
        protected XP.TextStyle PTextStyle = new XP.TextStyle();
        protected XP.Office2003Schemes POffice2003Scheme = XP.Office2003Schemes.Blue;
        protected XP.Office2007Schemes POffice2007Scheme = XP.Office2007Schemes.Blue;
        protected XP.ControlVisualStyles PVisualStyle = XP.ControlVisualStyles.Office2007;
        protected System.Windows.Forms.Cursor PCursor = Cursors.Hand;
        /// <summary>
        /// The default size is 96 by 64. IsDefault, ShouldSerializeSize and ResetSize repeat these
        /// two numbers, so any change here has to be made in all of them.
        /// </summary>
        protected System.Drawing.Size PSize = new System.Drawing.Size(96, 64);

        /// <summary>
        /// Linking each sub-style's Parent here lets a refresh raised inside any sub-style travel
        /// through this object to the owner.
        /// </summary>
        public LLCarouselItemStyle()
        {
            this.PBackgroundStyle.Parent = this;
            this.PBorderStyle.Parent = this;
            this.PImageStyle.Parent = this;
            this.PTextStyle.Parent = this;
        }

        public void DoRefresh()
        {
            // Without a Parent the request is dropped, so a style that has not yet been attached
            // to an owner can be edited without any repaint.
            if (Parent!=null)
                Parent.DoRefresh();
        }

        /// <summary>
        /// Same relay for a partial repaint; the rectangle is handed on unchanged.
        /// </summary>
        public void DoRefresh(System.Drawing.Rectangle RefreshRactangle)
        {
            if (Parent != null)
                Parent.DoRefresh(RefreshRactangle);
        }

        #region Default
        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // Every default checked here has to match the matching field initialiser and the
                // ShouldSerialize or Reset member. The Cursor is compared by reference against
                // Cursors.Hand, as in ShouldSerializeCursor.
                return
                    this.PBackgroundStyle.IsDefault &&
                    this.PBorderStyle.IsDefault &&
                    this.PImageStyle.IsDefault &&
                    this.PTextStyle.IsDefault &&
                    this.POffice2007Scheme == XP.Office2007Schemes.Blue &&
                    this.POffice2003Scheme == XP.Office2003Schemes.Blue &&
                    this.PVisualStyle == XP.ControlVisualStyles.Office2007 &&
                    this.PCursor == Cursors.Hand &&
                    this.PSize.Width == 96 && this.PSize.Height == 64;
            }
        }
        #endregion

        #region Properties
        [Description("Indicates the BackgroundStyle of the Item.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        public XP.PaintStyle BackgroundStyle
        {
            get
            {
                return this.PBackgroundStyle;
            }

            set
            {
                this.PBackgroundStyle = value;
                // The incoming style must not be null, because its Parent is set right away.
                // Setting Parent routes its later refreshes here, and the following DoRefresh asks
                // the owner to draw with the new style.
                this.PBackgroundStyle.Parent = this;
                
                DoRefresh();
            }
        }
        /// <summary>
        /// Under the designer's ShouldSerialize naming convention, the background is written out
        /// only when it differs from its defaults. The Content visibility means its inner
        /// properties are written rather than a new object.
        /// </summary>
        public bool ShouldSerializeBackgroundStyle()
        {
            return this.PBackgroundStyle.IsDefault == false;
        }

        [Description("Indicates the BorderStyle of the Item.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        public XP.BorderStyle BorderStyle
        {
            get
            {
                return this.PBorderStyle;
            }

            set
            {
                this.PBorderStyle = value;
                // Same rule as BackgroundStyle: the value must be non-null, and it is reparented
                // before the refresh.
                this.PBorderStyle.Parent = this;

                DoRefresh();
            }
        }
        public bool ShouldSerializeBorderStyle()
        {
            return this.PBorderStyle.IsDefault == false;
        }

        [Category("Appearance")]
        [Description("Indicates the ImageStyle of the Item.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public XP.ForegroundImageStyle ImageStyle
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
            return this.PImageStyle.IsDefault == false;
        }

        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the TextStyle of the Item.")]
        public XP.TextStyle TextStyle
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
            return this.PTextStyle.IsDefault == false;
        }

        /// <summary>
        /// The enum properties use DefaultValue instead of ShouldSerialize and Reset members, so
        /// each attribute value has to match its field initialiser and the check in IsDefault.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.")]
        [DefaultValue(XP.Office2003Schemes.Blue)]
        public XP.Office2003Schemes Office2003Scheme
        {
            get {return this.POffice2003Scheme;}

            set 
            { 
                // No check is made, so any value of the enum is stored and the owner is asked to
                // repaint.
                this.POffice2003Scheme = value;
                
                DoRefresh();
            }
        }

        [Description("Indicates the Office2007 Scheme to be used to draw the Control.")]
        [DefaultValue(XP.Office2007Schemes.Blue)]
        [Category("Appearance")]
        public XP.Office2007Schemes Office2007Scheme
        {
            get { return this.POffice2007Scheme; }
            set
            {
                this.POffice2007Scheme = value;

                DoRefresh();
            }
        }

        [Category("Appearance")]
        [DefaultValue(XP.ControlVisualStyles.Office2007)]
        [Description("Indicates the VisualStyle of the Control.")]
        public XP.ControlVisualStyles VisualStyle
        {
            get
            {
                return this.PVisualStyle;
            }

            set
            {
                // Changing the visual style does not touch the stored schemes; both scheme values
                // are kept whichever style is chosen.
                this.PVisualStyle = value;
                DoRefresh();
            }
        }

        [Category("Appearance")]
        [Description("The cursor that appears when mouse passes over the Item.")]
        public Cursor Cursor
        {
            get
            {
                return this.PCursor;
            }

            set
            {
                this.PCursor = value;
                DoRefresh();
            }
        }
        public bool ShouldSerializeCursor()
        {
            return this.PCursor != Cursors.Hand;
        }
        /// <summary>
        /// Goes through the Cursor setter, so resetting also refreshes the owner.
        /// </summary>
        public void ResetCursor()
        {
            this.Cursor = Cursors.Hand;
        }

        [Description("Indicates the Size of the Item.")]
        [Category("Appearance")]
        public System.Drawing.Size Size
        {
            get
            {
                return this.PSize;
            }

            set
            {
                this.PSize = value;
                DoRefresh();
            }
        }
        public bool ShouldSerializeSize()
        {
            // True when either side differs. For example, 96 by 80 gives true because the height
            // is not 64.
            return this.PSize.Width != 96 || this.PSize.Height != 64;
        }
        public void ResetSize()
        {
            // Uses the Size setter, so the reset also triggers a refresh.
            this.Size = new System.Drawing.Size(96, 64);
        }
        #endregion
    }
}
