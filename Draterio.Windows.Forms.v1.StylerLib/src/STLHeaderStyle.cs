/*
 * Holds the appearance settings of a header: height, visibility, cursor, Office color schemes,
 * visual style, and nested paint, text and image sub-styles. Each setter stores the value and
 * calls DoRefresh, which hands the request to Parent so the owning control can repaint. The nested
 * styles reach the same path through the Parent links set in the constructor and in their setters.
 * IsDefault and the ShouldSerialize methods compare settings to the values the fields start with,
 * so the designer writes only what was changed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Draterio.Windows.Forms.v1.Common;
using System.Windows.Forms;
using System.Drawing.Design;


namespace Draterio.Windows.Forms.v1.StylerLib
{
    /// <summary>
    /// Summary description for STLHeaderStyle.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(STLHeaderStyleConverter))]	
    public class STLHeaderStyle : IRefreshable,IDefault
    {
        /// <summary>
        /// Assigned by the owner. While it is null, refresh requests from this header and its
        /// sub-styles go no further.
        /// </summary>
        internal IRefreshable Parent=null;				

        protected PaintStyle PBackgroundStyle=new PaintStyle();
        protected TextStyle PTextStyle=new TextStyle();
        protected BackgroundImageStyle PBackgroundImageStyle=new BackgroundImageStyle();
        protected ForegroundImageStyle PForegroundImageStyle=new ForegroundImageStyle();
        protected PaintStyle PFlashStyle=new PaintStyle();
        /// <summary>
        /// 16 is also the DefaultValue on Height and the value IsDefault tests for, so a change
        /// must be made in all three places.
        /// </summary>
        protected int PHeight=16;
        protected bool PVisible=true;
        /// <summary>
        /// Cursor has no DefaultValue attribute. ShouldSerializeCursor and ResetCursor express its
        /// default instead.
        /// </summary>
        protected Cursor PCursor=Cursors.Default;		
        protected Office2003Schemes POffice2003Scheme=Office2003Schemes.Blue;
        protected Office2007Schemes POffice2007Scheme=Office2007Schemes.Blue;
        protected ControlVisualStyles PVisualStyle=ControlVisualStyles.Office2003;


        public STLHeaderStyle()
        {
            // Links the background, text and both image sub-styles back to this header, so their
            // edits go through DoRefresh here.
            PBackgroundStyle.Parent=this;
            PTextStyle.Parent=this;			
            PBackgroundImageStyle.Parent=this;
            PForegroundImageStyle.Parent=this;			
        }

        #region IRefreshable Members

        public void DoRefresh()
        {
            if (Parent!=null)
            {
                Parent.DoRefresh();
            }
        }

        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent!=null)
            {
                Parent.DoRefresh(RefreshRactangle);
            }
        }
        #endregion

        #region IDefault Members

        [Browsable(false)]
        public bool IsDefault
        {
            // True only when each nested style checked here is default, the height is 16, the
            // header is visible, the cursor is Cursors.Default, the Office 2003 scheme is Blue and
            // the visual style is Office2003. For example, setting Height = 20 alone makes it
            // false.
            get {return (PBackgroundStyle.IsDefault&&PTextStyle.IsDefault&&PBackgroundImageStyle.IsDefault&&PForegroundImageStyle.IsDefault&&PFlashStyle.IsDefault&&PHeight==16&&PVisible==true&&PCursor==Cursors.Default&&POffice2003Scheme==Office2003Schemes.Blue&&PVisualStyle==ControlVisualStyles.Office2003);}
        }

        #endregion
		
        #region PHeight
        [Description("Indicates the Height.")]
        [DefaultValue(16)]
        public int Height
        {
            get {return (PHeight);}
            set
            {
                // There is no range check, so any int, including zero or a negative number, is
                // stored and refreshed.
                PHeight=value;
                DoRefresh();
            }
        }
		
        #endregion

        #region PVisible
        [Description("Indicates the Visibility.")]
        [DefaultValue(true)]
        public bool Visible
        {
            get {return (PVisible);}
            set
            {
                PVisible=value;
                DoRefresh();
            }
        }
		
        #endregion
		
        #region PCursor
        [Description("The cursor that appears when mouse passes over the Header.")]
        public Cursor Cursor
        {
            get {return (PCursor);}
            set
            {
                PCursor=value;
                DoRefresh();
            }
        }

        public bool ShouldSerializeCursor() 
        {
            // Written to generated code only when a cursor other than Cursors.Default is set.
            return !PCursor.Equals(Cursors.Default);		
        }

        public void ResetCursor() 
        {
            // Reset goes through the property, so the refresh still fires.
            Cursor=Cursors.Default;
        }		
        #endregion
		
        #region PBackgroundStyle

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        [Description("Indicates the BackgroundStyle of the Header.")]
        public PaintStyle BackgroundStyle
        {
            get {return (PBackgroundStyle);}
            set
            {
                // The value must not be null, because its Parent is set right away. Re-pointing it
                // at this header keeps later edits flowing through DoRefresh.
                PBackgroundStyle=value;
                PBackgroundStyle.Parent=this;
                DoRefresh();
            }
        }
   
        /// <summary>
        /// With Content visibility the designer writes the background's own properties, and only
        /// when one of them differs from its default.
        /// </summary>
        public bool ShouldSerializeBackgroundStyle() 
        {
            return !PBackgroundStyle.IsDefault;
        }
		
        #endregion		
		
        #region PTextStyle
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the TextStyle of the Header.")]
        public TextStyle TextStyle
        {
            get {return (PTextStyle);}
            set
            {
                // Same replacement rule as BackgroundStyle: the new text style is linked to this
                // header before the refresh.
                PTextStyle=value;
                PTextStyle.Parent=this;
                DoRefresh();
            }
        }
        public bool ShouldSerializeTextStyle() 
        {
            return !PTextStyle.IsDefault;
        }	
		
        #endregion
		
        #region PBackgroundImageStyle
        [Category("Appearance")]
        [Description("Indicates the BackgroundImageStyle of the Header.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BackgroundImageStyle BackgroundImageStyle
        {
            get {return (PBackgroundImageStyle);}
            set
            {
                // The new image style is re-linked to this header so its changes trigger refreshes
                // here.
                PBackgroundImageStyle=value;
                PBackgroundImageStyle.Parent=this;
                DoRefresh();
            }
        }

        public bool ShouldSerializeBackgroundImageStyle() 
        {
            return !PBackgroundImageStyle.IsDefault;
        }
		
        #endregion
		
        #region PForegroundImageStyle
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the ForegroundImageStyle of the Header.")]
        public ForegroundImageStyle ForegroundImageStyle
        {
            get {return (PForegroundImageStyle);}
            set
            {
                // As with the other sub-styles, the replacement must be non-null and is
                // re-parented before the refresh.
                PForegroundImageStyle=value;
                PForegroundImageStyle.Parent=this;
                DoRefresh();
            }
        }

        public bool ShouldSerializeForegroundImageStyle() 
        {
            return !PForegroundImageStyle.IsDefault;
        }
		
        #endregion
		
        #region PFlashStyle
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the FlashStyle of the Header.")]
        public PaintStyle FlashStyle
        {
            get {return (PFlashStyle);}
            set
            {
                // Assigning a flash style also makes this header its Parent.
                PFlashStyle=value;
                PFlashStyle.Parent=this;
                DoRefresh();
            }
        }

        public bool ShouldSerializeFlashStyle() 
        {
            return !PFlashStyle.IsDefault;
        }
		
        #endregion
		
        #region POffice2003Scheme

        /// <summary>
        /// The DefaultValue matches the field's initial Blue, so Blue is left out of generated
        /// code.
        /// </summary>
        [DefaultValue(Office2003Schemes.Blue)]
        [Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.")]		
        [Category("Appearance")]
        public Office2003Schemes Office2003Scheme
        {
            get {return (POffice2003Scheme);}
            set
            {
                POffice2003Scheme=value;
                DoRefresh();
            }
        }

        #endregion
		
        #region POffice2007Scheme

        /// <summary>
        /// The default Blue matches the field initializer, and the designer omits it from generated
        /// code.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(Office2007Schemes.Blue)]
        [Description("Indicates the Office2007 Scheme to be used to draw.")]
        public Office2007Schemes Office2007Scheme
        {
            get {return (POffice2007Scheme);}
            set
            {
                POffice2007Scheme=value;
                DoRefresh();
            }
        }

        #endregion
		
        #region PVisualStyle

        /// <summary>
        /// Office2003 is both the initial value and the DefaultValue, and IsDefault tests against
        /// the same value.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the VisualStyle of the Control.")]
        [DefaultValue(ControlVisualStyles.Office2003)]
        public ControlVisualStyles VisualStyle
        {
            get {return (PVisualStyle);}
            set
            {
                PVisualStyle=value;
                DoRefresh();
            }
        }
		
        #endregion
    }
}
