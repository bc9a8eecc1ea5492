/*
 * Provides the designer support and data for grid item styling. Two ExpandableObjectConverter
 * subclasses serialize LLRichDataGridViewSelectionStyle and LLRichDataGridViewHeaderStateStyles as
 * parameterless constructor calls with an empty summary text. LLRichDataGridViewItemStyle holds a
 * background PaintStyle, a BorderStyle, a fore color and a text indent. It forwards every change
 * to an optional Parent through DoRefresh, and the nested styles refresh through it in the same
 * way. IsDefault and the ShouldSerialize/Reset methods let the designer skip unchanged values, and
 * Clone produces an independent copy.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Globalization;
using System.Security.Permissions;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.ListLib
{
    internal class LLRichDataGridViewSelectionStyleConverter
        : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destType);
        }
        public override object ConvertTo(ITypeDescriptorContext context,
            CultureInfo culture, object value, Type destType)
        {
            // Handled like the header converter: with isComplete set to false, the serializer
            // emits the constructor call and then the non-default sub-properties.
            if (destType == typeof(InstanceDescriptor))
            {
                ConstructorInfo ci = typeof(LLRichDataGridViewSelectionStyle).GetConstructor(
                    System.Type.EmptyTypes
                );
                return new InstanceDescriptor(ci, null, false);
            }
            else if (destType == typeof(string))
            {
                return "";
            }
            return base.ConvertTo(context, culture, value, destType);
        }
    }


    [TypeConverter(typeof(LLRichDataGridViewItemStyleConverter))]
    [Serializable()]
    public class LLRichDataGridViewItemStyle
        : IRefreshable, IDisposable, IDefault, ICloneable
    {

        /// <summary>
        /// The owner that receives refresh requests. When it is null, changes are stored but
        /// nothing is notified.
        /// </summary>
        internal Common.IRefreshable Parent;

        protected PaintStyle PBackgroundStyle = new PaintStyle();
        protected BorderStyle PBorderStyle = new BorderStyle();
        protected System.Drawing.Color PForeColor = SystemColors.ControlText;
        /// <summary>
        /// The (2, 2) default is repeated in IsDefault, ShouldSerializeForeIndent and
        /// ResetForeIndent. All four must change together.
        /// </summary>
        protected System.Drawing.Point PForeIndent = new System.Drawing.Point(2, 2);

        public LLRichDataGridViewItemStyle()
        {
            // Parenting the nested styles to this object makes their own refresh calls climb
            // through DoRefresh to this object's Parent.
            PBackgroundStyle.Parent = this;
            PBorderStyle.Parent = this;
        }
        public void DoRefresh()
        {
            if (Parent != null)
            {
                Parent.DoRefresh();
            }
        }
        public void DoRefresh(System.Drawing.Rectangle RefreshRactangle)
        {
            if (Parent != null)
            {
                Parent.DoRefresh(RefreshRactangle);
            }
        }
        /// <summary>
        /// Releases only the two nested styles.
        /// </summary>
        public void Dispose()
        {
            PBackgroundStyle.Dispose();
            PBorderStyle.Dispose();
        }
        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // True only when every setting equals its initial value. An owner can use this to
                // skip serializing the whole object.
                return (
                    PBackgroundStyle.IsDefault &&
                    PBorderStyle.IsDefault &&
                    PForeColor == SystemColors.ControlText &&
                    PForeIndent.X == 2 &&
                    PForeIndent.Y == 2
                );
            }
        }

        [System.ComponentModel.Description("Indicates the BackgroundStyle of the Selection.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        public PaintStyle BackgroundStyle
        {
            get
            {
                return PBackgroundStyle;
            }
            set
            {
                // The incoming style is re-parented before refreshing so its later changes also
                // propagate. A null value fails at this assignment.
                PBackgroundStyle = value;
                PBackgroundStyle.Parent = this;
                DoRefresh();
            }
        }
        /// <summary>
        /// Together with DesignerSerializationVisibility.Content, this makes the designer write the
        /// nested style's members only when they differ from their defaults.
        /// </summary>
        public bool ShouldSerializeBackgroundStyle()
        {
            return (PBackgroundStyle.IsDefault == false);
        }

        [System.ComponentModel.Description("Indicates the BorderStyle of the Selection.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        public BorderStyle BorderStyle
        {
            get
            {
                return PBorderStyle;
            }
            set
            {
                PBorderStyle = value;
                PBorderStyle.Parent = this;
                DoRefresh();
            }
        }
        public bool ShouldSerializeBorderStyle()
        {
            return (PBorderStyle.IsDefault == false);
        }

        [System.ComponentModel.Description("Indicates the ForeColor of Item.")]
        [Category("Appearance")]
        public System.Drawing.Color ForeColor
        {
            get
            {
                return PForeColor;
            }
            set
            {
                PForeColor = value;
                DoRefresh();
            }
        }
        public bool ShouldSerializeForeColor()
        {
            return (PForeColor.Equals(SystemColors.ControlText) == false);
        }
        /// <summary>
        /// Resetting through the property setter, rather than the field, makes the reset trigger a
        /// refresh as well.
        /// </summary>
        public void ResetForeColor()
        {
            ForeColor = SystemColors.ControlText;
        }

        [System.ComponentModel.Description("Indicates the ForeIndent of Item.")]
        [Category("Appearance")]
        public System.Drawing.Point ForeIndent
        {
            get
            {
                return PForeIndent;
            }
            set
            {
                PForeIndent = value;
                DoRefresh();
            }
        }
        public bool ShouldSerializeForeIndent()
        {
            return (PForeIndent.X != 2 || PForeIndent.Y != 2);
        }
        public void ResetForeIndent()
        {
            ForeIndent = new System.Drawing.Point(2, 2);
        }

        public object Clone()
        {
            // The new instance starts with default nested styles parented to it. The setters then
            // replace them with clones and re-parent them to the copy, so the copy shares no
            // nested style objects with the original. The copy's Parent stays null, so these
            // setter refreshes notify no one.
            LLRichDataGridViewItemStyle MyRichDataGridViewItemState = new LLRichDataGridViewItemStyle();
            MyRichDataGridViewItemState.BackgroundStyle = (PaintStyle)PBackgroundStyle.Clone();
            MyRichDataGridViewItemState.BorderStyle = (BorderStyle)PBorderStyle.Clone();
            MyRichDataGridViewItemState.ForeColor = PForeColor;
            MyRichDataGridViewItemState.ForeIndent = PForeIndent;
            return MyRichDataGridViewItemState;
        }
    }


    /// <summary>
    /// The same converter pattern as the others, for LLRichDataGridViewHeaderStateStyles: it
    /// expands in the property grid, shows an empty summary, and serializes as a parameterless
    /// constructor followed by the changed members.
    /// </summary>
    internal class LLRichDataGridViewHeaderStateStylesConverter
        : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destType);
        }
        public override object ConvertTo(ITypeDescriptorContext context,
            CultureInfo culture, object value, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                ConstructorInfo ci = typeof(LLRichDataGridViewHeaderStateStyles).GetConstructor(
                    System.Type.EmptyTypes
                );
                return new InstanceDescriptor(ci, null, false);
            }
            else if (destType == typeof(string))
            {
                return "";
            }
            return base.ConvertTo(context, culture, value, destType);
        }
    }


 }
