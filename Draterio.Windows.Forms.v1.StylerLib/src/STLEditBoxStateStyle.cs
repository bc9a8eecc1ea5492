/*
 * Holds the optional border, color and font overrides for one state of an edit box and merges them
 * into a BorderStyle. Each property setter stores the value and calls DoRefresh, which passes the
 * request up the Parent chain so the owner can repaint; with no Parent the change is only stored.
 * Color.Empty, an empty blend collection, BorderTypes.None and a null font all mean "not set".
 * That meaning drives IsDefault, the ShouldSerialize/Reset pairs the designer finds by name, and
 * which values UpdateBorderStyle copies. The converter above makes the designer recreate the
 * object through its parameterless constructor and then assign the properties that were set.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Draterio.Windows.Forms.v1.Common;
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.StylerLib
{
    /// <summary>
    /// Summary description for STLEditBoxStateStyleConverter.
    /// </summary>
    internal class STLEditBoxStateStyleConverter:ExpandableObjectConverter
    {		
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType) 
        {
            if (destType == typeof(InstanceDescriptor))
            {				
                return true;
            }
			
            return base.CanConvertTo (context, destType);
        }
		
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType) 
        {
			
            // The style is recreated with its public parameterless constructor, and isComplete
            // false makes the serializer also emit each property it considers changed.
            if (destType == typeof(InstanceDescriptor)) 
            {				
                ConstructorInfo cInfo = typeof(STLEditBoxStateStyle).GetConstructor(System.Type.EmptyTypes);
                return new InstanceDescriptor(cInfo,null,false);
            }
            if (destType == typeof(string))
            {
                // Blank text keeps the collapsed row empty; the state's values appear as expanded
                // child properties instead.
                return "";
            }
            return base.ConvertTo (context, culture, value, destType);
        }  				
    }


    /// <summary>
    /// Summary description for STLEditBoxStateStyle.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(STLEditBoxStateStyleConverter))]
    public class STLEditBoxStateStyle : IRefreshable,IDisposable,IDefault
    {
        /// <summary>
        /// This is the next object up the refresh chain and is assigned by the owner. While it is
        /// null, DoRefresh does nothing and changes are only stored.
        /// </summary>
        internal IRefreshable Parent=null;				

        private Color PBorderSolidColor=Color.Empty;
        private Color PBorderGradientStartColor=Color.Empty;
        private Color PBorderGradientEndColor=Color.Empty;
        /// <summary>
        /// Starts as an empty collection, which counts as "no blend set" for IsDefault,
        /// ShouldSerializeBorderGradientBlend and UpdateBorderStyle.
        /// </summary>
        private GradientBlendCollection PBorderGradientBlend=new GradientBlendCollection();		
        private BorderTypes PBorderType=BorderTypes.None;
        private Color PBackColor=Color.Empty;		
        private Font PFont=null;
        private Color PForeColor=Color.Empty;
		
        #region Constructor
        public STLEditBoxStateStyle()
        {		
        }
        #endregion

        #region IRefreshable Members

        /// <summary>
        /// Does no painting itself, only forwards to the parent. Every setter below relies on this
        /// to push a change up to the owning control.
        /// </summary>
        public void DoRefresh()
        {
            if (Parent!=null)
            {
                Parent.DoRefresh();
            }
        }

        /// <summary>
        /// The rectangle is passed up unchanged, so the owner decides what area to repaint.
        /// </summary>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent!=null)
            {
                Parent.DoRefresh(RefreshRactangle);
            }
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {		
        }

        #endregion
		
        #region IDefault Members

        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // True only when no override is set. For example, setting just ForeColor to Red
                // makes it false until ResetForeColor puts Color.Empty back.
                return (this.PBorderSolidColor==Color.Empty&&this.PBorderGradientStartColor==Color.Empty&&this.PBorderGradientEndColor==Color.Empty&&this.PBorderGradientBlend.Count==0&&this.PBorderSolidColor==Color.Empty&&this.PBorderType==BorderTypes.None&&this.PBackColor==Color.Empty&&this.PForeColor==Color.Empty&&this.PFont==null);
            }
        }




        #endregion

        #region PBorderGradientStartColor
        [Description("Indicates the Start color of Gradient border drawing.")]		
        public Color BorderGradientStartColor
        {
            get {return (PBorderGradientStartColor);}
            // Every assignment triggers a refresh, even when the new value equals the old one.
            set
            {
                PBorderGradientStartColor=value;
                DoRefresh();
            }
        }

        /// <summary>
        /// The designer finds this method by its name. A color left at Color.Empty is omitted from
        /// generated code.
        /// </summary>
        public bool ShouldSerializeBorderGradientStartColor() 
        {
            return !PBorderGradientStartColor.Equals(Color.Empty);		
        }

        /// <summary>
        /// Reset goes through the property rather than the field, so the refresh still fires.
        /// </summary>
        public void ResetBorderGradientStartColor() 
        {
            BorderGradientStartColor=Color.Empty;
        }
		
        #endregion
		
        #region PBorderGradientEndColor

        [Description("Indicates the End color of Gradient border drawing.")]
        public Color BorderGradientEndColor
        {
            get {return (PBorderGradientEndColor);}
            set
            {
                PBorderGradientEndColor=value;
                DoRefresh();
            }
        }

        public bool ShouldSerializeBorderGradientEndColor() 
        {
            return !PBorderGradientEndColor.Equals(Color.Empty);		
        }

        public void ResetBorderGradientEndColor() 
        {
            BorderGradientEndColor=Color.Empty;
        }
		
        #endregion
		
        #region PBorderSolidColor

        [Description("Indicates the Solid color of drawing.")]
        public Color BorderSolidColor
        {
            get {return (PBorderSolidColor);}
            set
            {
                PBorderSolidColor=value;
                DoRefresh();
            }
        }

        public bool ShouldSerializeBorderSolidColor() 
        {
            return !PBorderSolidColor.Equals(Color.Empty);		
        }

        public void ResetBorderSolidColor() 
        {
            BorderSolidColor=Color.Empty;
        }
		
        #endregion
		
        #region PBorderGradientBlend

        /// <summary>
        /// With Content visibility the designer writes the collection's items into the existing
        /// collection instead of assigning a new collection object.
        /// </summary>
        [Description("Indicates the Blend Factor and Positions for Gradient drawing.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]		
        public GradientBlendCollection BorderGradientBlend
        {
            get {return (PBorderGradientBlend);}
            set
            {
                PBorderGradientBlend=value;
                DoRefresh();
            }
        }


        /// <summary>
        /// Serialized only when the collection holds at least one entry.
        /// </summary>
        public bool ShouldSerializeBorderGradientBlend() 
        {
            return !(PBorderGradientBlend.Count==0);		
        }

        public void ResetBorderGradientBlend() 
        {
            // Assigns a new empty collection through the setter, which also triggers a refresh.
            BorderGradientBlend=new GradientBlendCollection();
        }
		
        #endregion
		
        #region BorderType

        /// <summary>
        /// There is no ShouldSerialize method for this property. The DefaultValue attribute alone
        /// tells the designer that None is omitted and what a reset restores.
        /// </summary>
        [DefaultValue(BorderTypes.None)]
        [Description("Indicates the type of the Border to be drawn around the control.")]		
        public BorderTypes BorderType
        {
            get {return (PBorderType);}
            set
            {
                PBorderType=value;
                DoRefresh();
            }
        }
		
        #endregion		
		
        #region PFont
        /// <summary>
        /// Font likewise relies on DefaultValue(null) for serialization and reset, and null means
        /// "not set".
        /// </summary>
        [Description("Indicates the Font of the EditBox.")]
        [DefaultValue(null)]	
        public Font Font
        {
            get {return (PFont);}
            set
            {
                PFont=value;
                DoRefresh();
            }
        }
		
        #endregion		
		
        #region PForeColor
        [Description("Indicates the ForeColor of the EditBox.")]
        public Color ForeColor
        {
            get {return (PForeColor);}
            set
            {
                PForeColor=value;
                DoRefresh();
            }
        }

        public bool ShouldSerializeForeColor() 
        {
            return !PForeColor.Equals(Color.Empty);		
        }

        public void ResetForeColor() 
        {
            ForeColor=Color.Empty;
        }
		
        #endregion		
		
        #region PBackColor
        [Description("Indicates the BackColor of the EditBox.")]
        public Color BackColor
        {
            get {return (this.PBackColor);}
            set
            {
                PBackColor=value;
                DoRefresh();
            }
        }

        public bool ShouldSerializeBackColor() 
        {
            return !this.PBackColor.Equals(Color.Empty);		
        }

        public void ResetBackColor() 
        {
            this.BackColor=Color.Empty;
        }
		
        #endregion		
		
        #region UpdateBorderStyle()

        /// <summary>
        /// Overlays only the values that are set onto a BorderStyle supplied by the caller, leaving
        /// its other settings untouched. For example, with just BorderSolidColor = Red and
        /// BorderType = None, only SolidColor changes. None can never be pushed through this
        /// method, because it means "not set".
        /// </summary>
        internal void UpdateBorderStyle(BorderStyle MyBorderStyle)
        {
            if (this.PBorderGradientStartColor != Color.Empty) MyBorderStyle.GradientStartColor=this.PBorderGradientStartColor;
            if (this.PBorderGradientEndColor != Color.Empty) MyBorderStyle.GradientEndColor=this.PBorderGradientEndColor;
            if (this.PBorderSolidColor != Color.Empty) MyBorderStyle.SolidColor=this.PBorderSolidColor;
			
            // When any blend entries exist, the target's blend list is replaced rather than
            // merged. Each entry is copied into a new GradientBlend with the same Factor and
            // Position, so the two styles do not share entry objects.
            if (this.PBorderGradientBlend.Count>0)
            {
                MyBorderStyle.GradientBlend.Clear();
                foreach(GradientBlend MyGradientBlendToFill in this.PBorderGradientBlend)
                {
                    GradientBlend NewGradientBlend=new GradientBlend();
                    NewGradientBlend.Factor=MyGradientBlendToFill.Factor;
                    NewGradientBlend.Position=MyGradientBlendToFill.Position;
                    MyBorderStyle.GradientBlend.Add(NewGradientBlend);
                }
            }
            if (this.PBorderType!=BorderTypes.None) MyBorderStyle.BorderType=this.PBorderType;
        }
		
        #endregion
    }
}
