/*
 * Holds the appearance settings of a time-line list's header: background and text styles, the
 * scheme and visual style, height, visibility, tick line look and text interval and format. Each
 * property setter stores its value and then calls DoRefresh. DoRefresh passes the call to Parent
 * if one is set, so an owner that assigns Parent hears of every change. The nested PaintStyle and
 * TextStyle get this object as their Parent. Designer serialization is steered by the DefaultValue
 * attributes, the ShouldSerialize methods and IsDefault, which must all agree with the field start
 * values.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Draterio.Windows.Forms.v1.Common;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace Draterio.Windows.Forms.v1.ListLib
{
    [Serializable]
    [TypeConverter(typeof(LLTimeLineListHeaderStyleConverter))]
    public class LLTimeLineListHeaderStyle : IRefreshable, IDefault
    {
        #region Protected Consts
        /// <summary>
        /// These start values are the defaults. DefaultValue attributes, ShouldSerialize methods
        /// and IsDefault repeat them, so changing one here means changing those too.
        /// </summary>
        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected TextStyle PTextStyle = new TextStyle();
        protected int PHeight = 20;
        protected bool PVisible = true;
        protected Office2003Schemes POffice2003Scheme = Office2003Schemes.NotDefined;
        protected Office2007Schemes POffice2007Scheme = Office2007Schemes.Default;
        protected ControlVisualStyles PVisualStyle = ControlVisualStyles.Windows;
        /// <summary>
        /// IntervalTickColor has no DefaultValue attribute. ShouldSerializeIntervalTickColor
        /// compares against this same system color to decide whether it is persisted.
        /// </summary>
        protected Color PIntervalTickColor = System.Drawing.SystemColors.ControlText;
        protected DashStyle PIntervalTickDashStyle = DashStyle.Solid;
        protected int PTickPerInterval = 1;
        protected int PTextPerInterval = 5;
        protected string PTextFormat = "mm:ss";
        protected int PTickHeight = 5;
        #endregion

        /// <summary>
        /// Links both nested styles back to this object. Its own Parent stays null until an owner
        /// sets it, and until then every refresh is dropped.
        /// </summary>
        public LLTimeLineListHeaderStyle()
        {
            PBackgroundStyle.Parent=this;
            PTextStyle.Parent = this;
        }

        /// <summary>
        /// Internal, so only code in this assembly can attach the owner that receives refresh
        /// requests.
        /// </summary>
        internal IRefreshable Parent;
        #region IRefreshable Members

        
        /// <summary>
        /// Forwards a full refresh to the owner, and does nothing while Parent is null.
        /// </summary>
        public void DoRefresh()
        {
            if (Parent!=null)
                Parent.DoRefresh();
        }

        /// <summary>
        /// Forwards the given region to the owner unchanged, without clipping or checking it.
        /// </summary>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent != null)
                Parent.DoRefresh(RefreshRactangle);
        }

        #endregion

        #region IDefault Members

        /// <summary>
        /// Hidden from the property grid, because it only reports state.
        /// </summary>
        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // Must list the same defaults the fields start with; a field left out here is
                // never reported as changed.
                return PBackgroundStyle.IsDefault && PTextStyle.IsDefault && POffice2007Scheme == Office2007Schemes.Default && POffice2003Scheme == Office2003Schemes.NotDefined && PVisualStyle == ControlVisualStyles.Windows && PHeight == 20 && PVisible == true && PTickHeight == 5 && PIntervalTickColor == System.Drawing.SystemColors.ControlText  && PIntervalTickDashStyle == DashStyle.Solid && PTickPerInterval == 1 && PTextPerInterval == 5 && PTextFormat == "mm:ss";
            }
        }

        #endregion

        #region Public Properties

        #region PaintStyles
        [Description("Indicates the BackgroundStyle of the Caption."), Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PaintStyle BackgroundStyle
        {
            get
            {
                return PBackgroundStyle;
            }
            set
            {
                // The new instance is re-parented to this object, and the replaced one keeps its
                // Parent pointing here. A null value throws NullReferenceException at the Parent
                // assignment, before any refresh.
                PBackgroundStyle = value;
                PBackgroundStyle.Parent = this;
                DoRefresh();
            }
        }

        /// <summary>
        /// Because the property uses Content visibility, the designer writes the nested style's
        /// members only when this returns true, that is, when they differ from their defaults.
        /// </summary>
        public bool ShouldSerializeBackgroundStyle()
        {
            return !PBackgroundStyle.IsDefault;
        }
        #endregion
        #region TextStyles
        [Description("Indicates the TextStyle of the Caption."), Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle TextStyle
        {
            get
            {
                return PTextStyle;
            }
            set
            {
                // Same pattern as BackgroundStyle: a null value throws on the Parent assignment,
                // and a non-null value is re-parented before the refresh.
                PTextStyle = value;
                PTextStyle.Parent = this;
                DoRefresh();
            }
        }
        public bool ShouldSerializeTextStyle()
        {
            return !PTextStyle.IsDefault;
        }
        #endregion

        #region Office2003Schemes


        
        /// <summary>
        /// When the value equals the DefaultValue attribute, the designer leaves it out of the
        /// generated code and offers Reset.
        /// </summary>
        [Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003."), DefaultValue(Office2003Schemes.NotDefined), Category("Appearance")]
        public Office2003Schemes Office2003Scheme
        {
            get
            {
                return POffice2003Scheme;
            }
            set
            {
                POffice2003Scheme = value;
				DoRefresh();
            }
        }


        #endregion

        #region Office2007Schemes

        [Description("Indicates the Office2007 Scheme to be used to draw the Control."), Category("Appearance"), DefaultValue(Office2007Schemes.Default)]
        public Office2007Schemes Office2007Scheme
        {
            get
            {
                return POffice2007Scheme;
            }
            set
            {
                POffice2007Scheme = value;
                DoRefresh();
            }
        }


        #endregion

        #region VisualStyle
        [Category("Appearance"), Description("Indicates the VisualStyle of the Control."), DefaultValue(ControlVisualStyles.Windows)]
        public ControlVisualStyles VisualStyle
        {
            get
            {
                return PVisualStyle;
            }
            set
            {
                PVisualStyle = value;
                DoRefresh();
            }
        }

        #endregion

        #region Height
        /// <summary>
        /// The value is stored without checks, so zero or a negative height is kept as given. With
        /// no Category, the property grid lists it under Misc.
        /// </summary>
        [DefaultValue(20),Description("Indicates the Height of the Header part.")]
        public int Height
        {
            get
            {
                return PHeight;
            }
            set
            {
                PHeight=value;
                DoRefresh();
            }
        }
        #endregion

        #region Visible

        [Description("Indicates the Visibility of the Caption part."), DefaultValue(true)]
        public bool Visible
        {
            get
            {
                return PVisible;
            }
            set
            {
                PVisible = value;
                DoRefresh();
            }
        }
        #endregion

        #region IntervalTickColor
        [Description("Indicates the IntervalTickColor of the Header.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("Appearance")]
        public Color IntervalTickColor
        {
            get { return this.PIntervalTickColor; }
            set
            {
                this.PIntervalTickColor = value;
                DoRefresh();
            }
        }
        /// <summary>
        /// Color equality also compares name and known-color state. So Color.FromArgb with the same
        /// ARGB as the ControlText system color counts as different, returns true and gets
        /// serialized.
        /// </summary>
        public bool ShouldSerializeIntervalTickColor()
        {
            return this.PIntervalTickColor != System.Drawing.SystemColors.ControlText;
        }
        #endregion
        #region IntervalTickDashStyle
        [Description("Indicates the DashStyle of the IntervalTick."), Category("Appearance"), DefaultValue(DashStyle.Solid)]
        public DashStyle IntervalTickDashStyle
        {
            get
            {
                return PIntervalTickDashStyle;
            }
            set
            {
                PIntervalTickDashStyle = value;
                DoRefresh();
            }
        }
        #endregion

        #region TickPerInterval
        /// <summary>
        /// Stored without range checks, so 0 or a negative count is accepted and passed on by the
        /// refresh as is.
        /// </summary>
        [Description("Indicates the Interval of the Tick Line."), DefaultValue(1), Category("Appearance")]
        public int TickPerInterval
        {
            get
            {
                return PTickPerInterval;
            }
            set
            {
                PTickPerInterval = value;
                DoRefresh();
            }
        }
        #endregion

        #region TextPerInterval
        /// <summary>
        /// Its default of 5 must match both the field start value and the check in IsDefault.
        /// </summary>
        [DefaultValue(5), Description("Indicates the Interval of the Text."), Category("Appearance")]
        public int TextPerInterval
        {
            get
            {
                return PTextPerInterval;
            }
            set
            {
                PTextPerInterval = value;
                DoRefresh();
            }
        }
        #endregion

        #region TextFormat
        /// <summary>
        /// The value is kept as given. A null format differs from "mm:ss" under string equality, so
        /// IsDefault becomes false and the designer serializes it.
        /// </summary>
        [Description("Indicates the Format of the Text."), Category("Appearance"), DefaultValue("mm:ss")]
        public string TextFormat
        {
            get
            {
                return PTextFormat;
            }
            set
            {
                PTextFormat = value;
                DoRefresh();
            }
        }
        #endregion

        #region TickHeight
        /// <summary>
        /// Stored without checks, and its default of 5 is repeated in the field start value and in
        /// IsDefault.
        /// </summary>
        [DefaultValue(5), Description("Indicates the Height of Tick in Pixels."), Category("Appearance")]
        public int TickHeight
        {
            get
            {
                return PTickHeight;
            }
            set
            {
                PTickHeight = value;
                DoRefresh();
            }
        }
        #endregion

        #endregion

    }
}
