/*
 * Groups a caption style and an edit-box style under one expandable designer property. The
 * constructor and both setters make this object the Parent of each child, so a change in either
 * child reaches DoRefresh here and is forwarded to this object's own Parent. IsDefault and the
 * ShouldSerialize methods report a change only when a child differs from its own defaults. The
 * converter has the designer recreate the object through the parameterless constructor and then
 * assign its sub-properties.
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
    /// Summary description for STLEntryStyleConverter.
    /// </summary>
    internal class STLEntryStyleConverter : ExpandableObjectConverter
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
			
            if (destType == typeof(InstanceDescriptor)) 
            {				
                ConstructorInfo cInfo = typeof(STLEntryStyle).GetConstructor(System.Type.EmptyTypes);
                return new InstanceDescriptor(cInfo,null,false);
            }
            if (destType == typeof(string))
            {
                return "";
            }
            return base.ConvertTo (context, culture, value, destType);
        }  				
    }

    /// <summary>
    /// Summary description for STLEntryStyle.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(STLEntryStyleConverter))]
    public class STLEntryStyle : IRefreshable,IDisposable,IDefault
    {
        /// <summary>
        /// Assigned by the owner. While it is null, refresh requests from the children stop at this
        /// object.
        /// </summary>
        internal IRefreshable Parent=null;				

        protected STLCaptionStyle PCaptionStyle=new STLCaptionStyle();
        protected STLEditBoxStyle PEditBoxStyle=new STLEditBoxStyle();

        public STLEntryStyle()
        {
            // Without these links, edits made through the child styles would never reach the
            // control that owns this entry style.
            PCaptionStyle.Parent=this;
            PEditBoxStyle.Parent=this;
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
				
        public void Dispose()
        {
            PCaptionStyle.Dispose();
        }
        #endregion

        #region IDefault Members

        [Browsable(false)]
        public bool IsDefault
        {
            // Both the caption and the edit-box style are checked.
            get { return (PCaptionStyle.IsDefault && PEditBoxStyle.IsDefault);}
        }

        #endregion
		
        #region PCaptionStyle
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the CaptionStyle of the control.")]
        [Category("Appearance")]	
        public STLCaptionStyle CaptionStyle
        {
            get {return (PCaptionStyle);}
            set
            {
                // The value must not be null, since its Parent is set right away. The replaced
                // caption style is not modified, so it keeps its old Parent link.
                PCaptionStyle=value;		
                PCaptionStyle.Parent=this;
                DoRefresh();
            }
        } 

        /// <summary>
        /// Together with Content visibility, this means the designer writes the caption's
        /// sub-properties only when at least one of them differs from its default.
        /// </summary>
        public bool ShouldSerializeCaptionStyle() 
        {
            return !PCaptionStyle.IsDefault;
        }
        #endregion		
		
        #region PEditBoxStyle

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        [Description("Indicates the EditBoxStyle of the control.")]
        public STLEditBoxStyle EditBoxStyle
        {
            get {return (PEditBoxStyle);}
            set
            {
                // The same rules apply as for CaptionStyle: the new object must be non-null and is
                // re-pointed at this entry style before the refresh.
                PEditBoxStyle=value;		
                PEditBoxStyle.Parent=this;
                DoRefresh();
            }
        }

        /// <summary>
        /// The edit-box sub-properties are serialized only when that style reports a non-default
        /// value.
        /// </summary>
        public bool ShouldSerializeEditBoxStyle() 
        {
            return !PEditBoxStyle.IsDefault;
        }
		
        #endregion
    }
}
