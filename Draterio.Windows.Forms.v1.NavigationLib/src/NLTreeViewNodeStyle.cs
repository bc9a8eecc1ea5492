/*
 * Holds the drawing settings for NLTreeView nodes and reports changes made through its setters
 * upward. The settings cover check box, radio button, plus/minus and selection sub-styles, their
 * sizes and vertical alignments, indent, minimum height and drag-drop indicator colour. Every
 * setter stores its value and calls DoRefresh, which forwards to Parent when one is set. The
 * constructor makes this object the Parent of the four nested styles. Designer serialization skips
 * values equal to their defaults by way of DefaultValue attributes or ShouldSerialize and Reset
 * methods. IsDefault combines all of these checks.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;

using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
    /// <summary>
    /// NLTreeView specialized node style definition class.
    /// </summary>
    [TypeConverter(typeof(NLTreeViewNodeStyleConverter))]
    [Serializable()]
    public class NLTreeViewNodeStyle : IRefreshable, IDefault
    {
        #region Variables
        /// <summary>
        /// The nested styles are created here so a new instance never returns null from their
        /// getters and the constructor can link them to this object.
        /// </summary>
        protected NLTreeViewItemStyle PCheckBoxStyle = new NLTreeViewItemStyle();
        protected NLTreeViewItemStyle PRadioButtonStyle = new NLTreeViewItemStyle();
        protected NLTreeViewItemStyle PPlusMinusStyle = new NLTreeViewItemStyle();
        protected NLTreeViewSelectionStyles PSelectionStyle = new NLTreeViewSelectionStyles();
        /// <summary>
        /// The default check box and radio button size is 13 by 13 and the plus/minus size 9 by 9.
        /// The ShouldSerialize, Reset and IsDefault members test against these same numbers, so a
        /// change here must be copied there.
        /// </summary>
        protected Size PCheckSize = new Size(13, 13);
        protected Size PPlusMinusSize = new Size(9, 9);
        /// <summary>
        /// These two enum fields have no initializer and start at their enum's zero value.
        /// IsDefault compares them with Custom and After, the values named in their DefaultValue
        /// attributes.
        /// </summary>
        protected NLTreeNodeDescriptionTextAlignment PDescriptionAlignment;
        protected TreeViewItemVisualStyles PItemVisualStyle;
        /// <summary>
        /// These initializers are the defaults repeated in the DefaultValue attributes and in
        /// IsDefault: themes on, minimum height 16, Middle alignments, black indicator, indent 11.
        /// </summary>
        protected bool PEnableThemes = true;
        protected int PMinimumHeight = 16;
        protected PlusMinusSystemVisualStyles PPlusMinusSystemVisualStyle;
        protected VerticalAlignment PPlusMinusAlignment = VerticalAlignment.Middle;
        protected VerticalAlignment PTextAlignment = VerticalAlignment.Middle;
        protected VerticalAlignment PCheckAlignment = VerticalAlignment.Middle;
        protected VerticalAlignment PImageAlignment = VerticalAlignment.Middle;
        protected Color PDragDropIndicatorColor = Color.Black;
        protected int PIndent = 11;

        //internal variables.
        internal IRefreshable Parent;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the NLTreeViewNodeStyle class.
        /// </summary>
        public NLTreeViewNodeStyle()
        {
            // Sets this object as Parent of each nested style, tying them to it just as this
            // object is tied to its own Parent.
            PCheckBoxStyle.Parent = this;
            PRadioButtonStyle.Parent = this;
            PPlusMinusStyle.Parent = this;
            PSelectionStyle.Parent = this;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Refreshes the control.
        /// </summary>
        public void DoRefresh()
        {
            // When Parent is null the call does nothing; otherwise it is passed on unchanged, so a
            // chain of styles ends at whatever object sits at the top.
            if (Parent != null) Parent.DoRefresh();
        }

        /// <summary>
        /// Refreshes the control to the requested rectangle.
        /// </summary>
        /// <param name="RefreshRactangle"></param>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            // Same forwarding as DoRefresh(), with the rectangle passed along unchanged.
            if (Parent != null) Parent.DoRefresh(RefreshRactangle);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets a value indicating whether all properties are at default value or not.
        /// </summary>
        [Browsable(false)]
        public bool IsDefault
        {
            get
            {
                // True only when all four nested styles report IsDefault and every simple field
                // still holds its default. For example, an Indent of 12 or a CheckSize of 13 by 14
                // makes the whole style non-default. Each default here must agree with the field
                // initializers, the DefaultValue attributes and the ShouldSerialize methods, or
                // the same value is judged differently in different places.
                return PCheckBoxStyle.IsDefault &&
                       PRadioButtonStyle.IsDefault &&
                       PPlusMinusStyle.IsDefault &&
                       PSelectionStyle.IsDefault &&
                       PCheckSize.Width == 13 &&
                       PCheckSize.Height == 13 &&
                       PPlusMinusSize.Width == 9 &&
                       PPlusMinusSize.Height == 9 &&
                       PItemVisualStyle == TreeViewItemVisualStyles.Custom &&
                       PDescriptionAlignment == NLTreeNodeDescriptionTextAlignment.After &&
                       PEnableThemes == true &&
                       PMinimumHeight == 16 &&
                       PPlusMinusSystemVisualStyle == PlusMinusSystemVisualStyles.Default &&
                       PTextAlignment == VerticalAlignment.Middle &&
                       PCheckAlignment == VerticalAlignment.Middle &&
                       PPlusMinusAlignment == VerticalAlignment.Middle &&
                       PImageAlignment == VerticalAlignment.Middle &&
                       PDragDropIndicatorColor.Equals(Color.Black) &&
                       PIndent == 11;
            }
        }

        /// <summary>
        /// Indicates the alignment of PlusMinus.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the alignment of PlusMinus.")]
        [DefaultValue(typeof(VerticalAlignment), "Middle")]
        public VerticalAlignment PlusMinusAlignment
        {
            // The DefaultValue attribute names the type and the text Middle. The designer converts
            // that text to VerticalAlignment.Middle and compares it with this getter's result to
            // decide whether to write the property.
            get
            {
                return PPlusMinusAlignment;
            }
            set
            {
                // Like every setter in this class, it stores the value without any check and calls
                // DoRefresh so the change is reported up the Parent chain.
                PPlusMinusAlignment = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Indicates the alignment of Check.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the alignment of Check.")]
        [DefaultValue(typeof(VerticalAlignment), "Middle")]
        public VerticalAlignment CheckAlignment
        {
            get
            {
                return PCheckAlignment;
            }
            set
            {
                PCheckAlignment = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Indicates the alignment of Text.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the alignment of Text.")]
        [DefaultValue(typeof(VerticalAlignment), "Middle")]
        public VerticalAlignment TextAlignment
        {
            get
            {
                return PTextAlignment;
            }
            set
            {
                PTextAlignment = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Indicates the alignment of Image.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the alignment of Image.")]
        [DefaultValue(typeof(VerticalAlignment), "Middle")]
        public VerticalAlignment ImageAlignment
        {
            get
            {
                return PImageAlignment;
            }
            set
            {
                PImageAlignment = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Indicates the Style that will be applied to CheckBox.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the Style that will be applied to CheckBox.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NLTreeViewItemStyle CheckBoxStyle
        {
            get
            {
                return PCheckBoxStyle;
            }
            set
            {
                // The replacement becomes a child of this object at once, as the constructor
                // arranges for the original instance, before the refresh is raised.
                PCheckBoxStyle = value;
                PCheckBoxStyle.Parent = this;
                DoRefresh();
            }
        }
        public bool ShouldSerializeCheckStyle()
        {
            return !CheckBoxStyle.IsDefault;
        }

        /// <summary>
        /// Indicates the Style that will be applied to RadioButton.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the Style that will be applied to RadioButton.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NLTreeViewItemStyle RadioButtonStyle
        {
            get
            {
                return PRadioButtonStyle;
            }
            set
            {
                PRadioButtonStyle = value;
                PRadioButtonStyle.Parent = this;
                DoRefresh();
            }
        }
        /// <summary>
        /// Returns true only when the radio button style differs from its defaults; the designer
        /// then writes the nested style's contents, as DesignerSerializationVisibility.Content
        /// asks.
        /// </summary>
        public bool ShouldSerializeRadioButtonStyle()
        {
            return !RadioButtonStyle.IsDefault;
        }

        /// <summary>
        /// Indicates the Style that will be applied to PlusMinus.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the Style that will be applied to PlusMinus.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NLTreeViewItemStyle PlusMinusStyle
        {
            get
            {
                return PPlusMinusStyle;
            }
            set
            {
                PPlusMinusStyle = value;
                PPlusMinusStyle.Parent = this;
                DoRefresh();
            }
        }
        public bool ShouldSerializePlusMinusStyle()
        {
            return !PlusMinusStyle.IsDefault;
        }

        /// <summary>
        /// Indicates the Style that will be applied to Selection.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the Style that will be applied to Selection.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NLTreeViewSelectionStyles SelectionStyle
        {
            get
            {
                return PSelectionStyle;
            }
            set
            {
                PSelectionStyle = value;
                PSelectionStyle.Parent = this;
                DoRefresh();
            }
        }
        public bool ShouldSerializeSelectionStyle()
        {
            return !SelectionStyle.IsDefault;
        }

        /// <summary>
        /// Indicates the Size of CheckBox and RadioButton.
        /// </summary>
        [Description("Indicates the Size of CheckBox and RadioButton.")]
        public Size CheckSize
        {
            get
            {
                return PCheckSize;
            }
            set
            {
                PCheckSize = value;
                DoRefresh();
            }
        }
        /// <summary>
        /// Size has no DefaultValue attribute here, so this method tells the designer when to write
        /// CheckSize. A change in either dimension counts: 13 by 14 returns true because Height !=
        /// 13.
        /// </summary>
        public bool ShouldSerializeCheckSize()
        {
            return ((PCheckSize.Width != 13) || (PCheckSize.Height != 13));
        }
        /// <summary>
        /// The property grid's Reset command calls this. It goes through the setter, so restoring
        /// 13 by 13 also triggers DoRefresh.
        /// </summary>
        public void ResetCheckSize()
        {
            this.CheckSize = new Size(13, 13);
        }

        /// <summary>
        /// Indicates the Size of PlusMinus.
        /// </summary>
        [Description("Indicates the Size of PlusMinus.")]
        public Size PlusMinusSize
        {
            get
            {
                return PPlusMinusSize;
            }
            set
            {
                PPlusMinusSize = value;
                DoRefresh();
            }
        }
        public bool ShouldSerializePlusMinusSize()
        {
            // The plus/minus size follows the same rule: 9 by 9 is not written, while 10 by 9 is.
            return PPlusMinusSize.Width != 9 || PPlusMinusSize.Height != 9;
        }
        public void ResetPlusMinusSize()
        {
            this.PlusMinusSize = new Size(9, 9);
        }

        /// <summary>
        /// Indicates the Alignment of Description Text.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the Alignment of Description Text.")]
        [DefaultValue(NLTreeNodeDescriptionTextAlignment.After)]
        public NLTreeNodeDescriptionTextAlignment DescriptionAlignment
        {
            get
            {
                return PDescriptionAlignment;
            }
            set
            {
                PDescriptionAlignment = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Indicates the VisualStyle of CheckBox/RadioButton/PlusMinus.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the VisualStyle of CheckBox/RadioButton/PlusMinus.")]
        [DefaultValue(TreeViewItemVisualStyles.Custom)]
        public TreeViewItemVisualStyles ItemVisualStyle
        {
            get
            {
                return PItemVisualStyle;
            }
            set
            {
                PItemVisualStyle = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Causes the CheckBox/RadioButton/PlusMinus to be drawn themed on supported environments.
        /// </summary>
        [Category("Appearance")]
        [Description("Causes the CheckBox/RadioButton/PlusMinus to be drawn themed on supported environments.")]
        [DefaultValue(true)]
        public bool EnableThemes
        {
            get
            {
                return PEnableThemes;
            }
            set
            {
                PEnableThemes = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Indicates the minimum height of a node.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the minimum height of a node.")]
        [DefaultValue(16)]
        public int MinimumHeight
        {
            get
            {
                return PMinimumHeight;
            }
            set
            {
                PMinimumHeight = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Indicates the VisualStyle of System type PlusMinus.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the VisualStyle of System type PlusMinus.")]
        [DefaultValue(PlusMinusSystemVisualStyles.Default)]
        public PlusMinusSystemVisualStyles PlusMinusSystemVisualStyle
        {
            get
            {
                return PPlusMinusSystemVisualStyle;
            }
            set
            {
                PPlusMinusSystemVisualStyle = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// Indicates the DragDropIndicatorColor of Item.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the DragDropIndicatorColor of Item.")]
        public Color DragDropIndicatorColor
        {
            get
            {
                return PDragDropIndicatorColor;
            }
            set
            {
                PDragDropIndicatorColor = value;
                DoRefresh();
            }
        }
        public bool ShouldSerializeDragDropIndicatorColor()
        {
            // Color.Equals also compares how the colour was made. Color.FromArgb(255, 0, 0, 0)
            // therefore counts as changed and is written to designer code, even though it draws
            // the same as Color.Black.
            return !PDragDropIndicatorColor.Equals(Color.Black);
        }
        public void ResetDragDropIndicatorColor()
        {
            // Restores black through the setter, so the reset also calls DoRefresh.
            this.DragDropIndicatorColor = Color.Black;
        }

        /// <summary>
        /// Indicates the indentation width of child nodes.
        /// </summary>
        [Category("Appearance")]
        [Description("Indicates the indentation width of child nodes.")]
        [DefaultValue(11)]
        public int Indent
        {
            // DefaultValue(11) takes the place of a ShouldSerialize and Reset pair. The designer
            // writes Indent only when it differs from 11, and the grid's Reset sets it back to 11.
            get
            {
                return PIndent;
            }
            set
            {
                PIndent = value;
                DoRefresh();
            }
        }
        #endregion
    }
}
