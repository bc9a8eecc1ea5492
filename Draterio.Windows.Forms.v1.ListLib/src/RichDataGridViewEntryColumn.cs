/*
 * Defines a grid column whose cell template is a RichDataGridViewEntryCell and which holds
 * settings shared by its cells: a button style, image list and image placement, a validation
 * style, a text style and the names of data members for image index and key. Setters of visual
 * properties call DoRefresh, which repaints the whole column in its grid. Clone copies these
 * settings onto the column that base.Clone returns, and Dispose releases the text style.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Draterio.Windows.Forms.v1.Common;
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.ListLib
{
    [System.Drawing.ToolboxBitmap(typeof(RichDataGridViewEntryColumn), "RichDataGridViewEntryColumn.ico")]
    public class RichDataGridViewEntryColumn : DataGridViewColumn, IRefreshable
    {
        public RichDataGridViewEntryColumn()
            : base(new RichDataGridViewEntryCell())
        {
            // The initial button style is attached here; a replacement goes through the
            // CellButtonStyle setter, which attaches it again.
            PCellButtonStyle.Parent = this;
        }

        #region Inherited methods
        /// <summary>
        /// Invalidates every cell of this column; does nothing while the column is not in a grid.
        /// </summary>
        public void DoRefresh()
        {
            if (DataGridView != null)
                DataGridView.InvalidateColumn(this.Index);
        }

        /// <summary>
        /// The rectangle is ignored: the whole column is invalidated, exactly as in the
        /// parameterless overload.
        /// </summary>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (DataGridView != null)
                DataGridView.InvalidateColumn(this.Index);
        }
        #endregion

        #region Internal properties
        /// <summary>
        /// Internal read-only access; with no setter, the text style created with the column stays
        /// in place until Dispose.
        /// </summary>
        internal TextStyle TextStyle
        {
            get { return PTextStyle; }
        }
        #endregion

        #region Variable and private methods
        /// <summary>
        /// Held by reference only: Dispose leaves it alone and Clone shares the same instance with
        /// the copy.
        /// </summary>
        protected ImageList PImageList;
        #endregion

        #region Behaviour
        protected LLRichDataGridViewCellButtonStyle PCellButtonStyle = new LLRichDataGridViewCellButtonStyle();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Indicates the Style of CellButtons.")]
        [Category("Appearance")]
        public LLRichDataGridViewCellButtonStyle CellButtonStyle
        {
            get { return PCellButtonStyle; }
            set
            {
                // Stores the style, makes this column its Parent, then repaints; null throws
                // NullReferenceException at the Parent assignment.
                PCellButtonStyle = value;
                PCellButtonStyle.Parent = this;
                DoRefresh();
            }
        }

        /// <summary>
        /// Found by name by the designer: the button style is written to code only when it differs
        /// from its defaults.
        /// </summary>
        public bool ShouldSerializeCellButtonStyle()
        {
            return !PCellButtonStyle.IsDefault;
        }

        /// <summary>
        /// The MiddleLeft initializer matches the DefaultValue attribute, so the designer omits
        /// this property while it is unchanged.
        /// </summary>
        protected System.Drawing.ContentAlignment PImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        [Category("Appearance")]
        [DefaultValue(ContentAlignment.MiddleLeft)]
        [Description("Indicates the alignment of Image in this column.")]
        public System.Drawing.ContentAlignment ImageAlignment
        {
            get { return PImageAlignment; }
            set
            {
                PImageAlignment = value;
                DoRefresh();
            }
        }

        /// <summary>
        /// ImageBeforeText matches the DefaultValue attribute, so an unchanged relation is not
        /// serialized.
        /// </summary>
        protected System.Windows.Forms.TextImageRelation PTextImageRelation = TextImageRelation.ImageBeforeText;
        [DefaultValue(TextImageRelation.ImageBeforeText)]
        [Category("Appearance")]
        [Description("Indicates the layout relation of Image/Text in this column.")]
        public System.Windows.Forms.TextImageRelation TextImageRelation
        {
            get { return PTextImageRelation; }
            set
            {
                PTextImageRelation = value;
                DoRefresh();
            }
        }

        protected ValidationStyle PValidationStyle = new ValidationStyle();
        [Description("Indicates the ValidationStyle of Cells.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Behavior")]
        public ValidationStyle ValidationStyle
        {
            get { return PValidationStyle; }
            set
            {
                PValidationStyle = value;

            }
        }

        /// <summary>
        /// Found by name by the designer: the validation style is written to code only when it is
        /// not default.
        /// </summary>
        public bool ShouldSerializeValidationStyle()
        {
            return !PValidationStyle.IsDefault;
        }

        /// <summary>
        /// Created per column and disposed in Dispose(true).
        /// </summary>
        protected Draterio.Windows.Forms.v1.Common.TextStyle PTextStyle = new Draterio.Windows.Forms.v1.Common.TextStyle();

        /// <summary>
        /// Holds a data property name picked in the designer; the empty default matches
        /// DefaultValue(""), so an unset name is not serialized.
        /// </summary>
        protected string PImageIndexMember = string.Empty;
        [Category("Data")]
        [DefaultValue("")]
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        [Editor("System.Windows.Forms.Design.DataGridViewColumnDataPropertyNameEditor,System.Design", typeof(UITypeEditor))]
        [Description("Indicates the property to use as the ImageIndex in the items in the control.")]
        public string ImageIndexMember
        {
            get { return PImageIndexMember; }
            set { PImageIndexMember = value; }
        }

        /// <summary>
        /// Same as ImageIndexMember, but names the property that supplies an image key.
        /// </summary>
        protected string PImageKeyMember = string.Empty;
        [Category("Data")]
        [DefaultValue("")]
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
        [Editor("System.Windows.Forms.Design.DataGridViewColumnDataPropertyNameEditor,System.Design", typeof(UITypeEditor))]
        [Description("Indicates the property to use as the ImageKey in the items in the control.")]
        public string ImageKeyMember
        {
            get { return PImageKeyMember; }
            set { PImageKeyMember = value; }
        }

        [Category("Appearance")]
        [DefaultValue(null)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Indicates the ImageList to be used to pick the Cell Image.")]
        public ImageList ImageList
        {
            get { return PImageList; }
            set
            {
                // Null is the default per DefaultValue(null); any assignment, including null,
                // repaints the column.
                PImageList = value;
                DoRefresh();
            }
        }
        #endregion


        #region Initialization and Dispose
        protected override void Dispose(bool disposing)
        {
            // Only the text style is released, and only on explicit disposal; the shared image
            // list and style objects are untouched.
            if (disposing)
                PTextStyle.Dispose();

            base.Dispose(disposing);
        }
        #endregion


        #region Clone
        public override object Clone()
        {
            // base.Clone returns an object of this column's runtime type with the inherited
            // settings and cell template copied, so the cast holds for subclasses too.
            RichDataGridViewEntryColumn NewRichDataGridViewEntryColumn = (RichDataGridViewEntryColumn)base.Clone();
            // Style objects are cloned so the copy can change them on its own; going through the
            // setter also makes the copy their Parent.
            NewRichDataGridViewEntryColumn.CellButtonStyle = (LLRichDataGridViewCellButtonStyle)this.CellButtonStyle.Clone();
            NewRichDataGridViewEntryColumn.ImageAlignment = PImageAlignment;
            NewRichDataGridViewEntryColumn.TextImageRelation = PTextImageRelation;
            NewRichDataGridViewEntryColumn.ImageIndexMember = PImageIndexMember;
            NewRichDataGridViewEntryColumn.ImageKeyMember = PImageKeyMember;
            // The ImageList reference is shared, not cloned, so both columns draw from the same
            // list.
            NewRichDataGridViewEntryColumn.ImageList = PImageList;
            NewRichDataGridViewEntryColumn.ValidationStyle = (ValidationStyle)this.ValidationStyle.Clone();
            return NewRichDataGridViewEntryColumn;
        }
        #endregion
    }
}
