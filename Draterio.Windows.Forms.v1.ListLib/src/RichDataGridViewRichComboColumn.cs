/*
 * Defines a DataGridView column whose cells are rich combo cells, and holds the drop-down those
 * cells use. The column owns one hidden LLRichComboBoxDropDown. Its data, column and most
 * DropDown* properties read and write straight through to that drop-down or its inner grid, so
 * they keep no state here. The drop-down becomes a child control of the grid when the column is
 * added to it. Appearance setters invalidate the column so its cells repaint. BeginInit/EndInit
 * and Clone set Initializing, which lets DisplayColumn and ValueColumn be assigned before the
 * drop-down holds those columns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using Draterio.Windows.Forms.v1.Common;
namespace Draterio.Windows.Forms.v1.ListLib
{
	[
	ToolboxBitmap(typeof(RichDataGridViewRichComboColumn),"RichDataGridViewRichComboColumn.ico"),
	Designer(typeof(Design.RichDataGridViewRichComboColumnDesigner))
	]
	public class RichDataGridViewRichComboColumn:DataGridViewColumn,IRefreshable,ISupportInitialize,IStyleManager
	{
		/// <summary>
		/// Held only in this column; nothing in this class passes it to the drop-down.
		/// </summary>
		protected Common.DropDownShadowTypes PDropDownShadowType;
		/// <summary>
		/// May be null. Otherwise it must be one of the drop-down grid's columns, unless
		/// Initializing is set when it is assigned.
		/// </summary>
		protected DataGridViewColumn PDisplayColumn;
		/// <summary>
		/// Follows the same rule as PDisplayColumn: null, or a column of the drop-down grid outside
		/// initialization.
		/// </summary>
		protected DataGridViewColumn PValueColumn;
		/// <summary>
		/// While true, the DisplayColumn and ValueColumn setters skip their membership check. A
		/// designer load or Clone can then assign them before the matching columns have been added.
		/// </summary>
		protected bool Initializing;
		private KStyleManager PStyleManager;
		/// <summary>
		/// The constructor gives this style this column as its Parent, so changes to the style
		/// invalidate the column.
		/// </summary>
		protected LLRichDataGridViewComboButton PButtonStyle=new LLRichDataGridViewComboButton();
		/// <summary>
		/// These defaults match the DefaultValue attributes on their properties, so the designer
		/// leaves them out while they are unchanged.
		/// </summary>
		protected int PMaxDropDownItems=8;
		/// <summary>
		/// Size.Empty stands for "no size set". ShouldSerializeDropDownSize and ResetDropDownSize
		/// both treat it that way.
		/// </summary>
		protected Size PDropDownSize=Size.Empty;
		protected bool PAutoComplete=true;
		protected DisplayTypes PComboDisplayType=DisplayTypes.TextAndImage;
		protected DropDownStyles PDropDownStyle=DropDownStyles.DropDownList;
		protected TextStyle PTextStyle=new TextStyle();
		protected bool PControlFirstCreation=true;
		/// <summary>
		/// One drop-down per column. It is created hidden here, attached to a grid in
		/// OnDataGridViewChanged and disposed with the column. It is internal, so other types in
		/// this assembly can reach it.
		/// </summary>
		internal LLRichComboBoxDropDown MyRichDropDown=new LLRichComboBoxDropDown();
		/// <summary>
		/// The base receives a new RichDataGridViewRichComboCell as its cell template. The
		/// drop-down's inner grid takes this column's Site only when it has no Site of its own.
		/// </summary>
		public RichDataGridViewRichComboColumn():base(new RichDataGridViewRichComboCell())
		{
			PButtonStyle.Parent=this;
			MyRichDropDown.Visible=false;
			if(MyRichDropDown.DataGridView.Site==null)
			{
				MyRichDropDown.DataGridView.Site=Site;
			}
		}
		/// <summary>
		/// Invalidates the whole column so every cell repaints. It does nothing until the column
		/// belongs to a grid.
		/// </summary>
		public void DoRefresh()
		{
			if(DataGridView!=null)
			{
				DataGridView.InvalidateColumn(Index);
			}
		}
		/// <summary>
		/// The rectangle is ignored, and the whole column is invalidated as in DoRefresh().
		/// </summary>
		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if(DataGridView!=null)
			{
				DataGridView.InvalidateColumn(Index);
			}
		}
		/// <summary>
		/// Between this call and EndInit, the membership checks on DisplayColumn and ValueColumn
		/// are skipped.
		/// </summary>
		public void BeginInit()
		{
			Initializing=true;
		}
		/// <summary>
		/// The hook runs before the flag clears, so code in it still sees Initializing as true.
		/// </summary>
		public void EndInit()
		{
			OnFinishingInitialization();
			Initializing=false;
		}
		protected void OnFinishingInitialization()
		{
		}
		[
		DefaultValue(null),
		Category("Style Manager"),

		Description("Indicates the KStyleManager who manages the style of this control/component.")
		]
		public KStyleManager StyleManager
		{
			get
			{
				return PStyleManager;
			}
			set
			{
				// The old manager drops this column before the new one registers it, so two
				// managers never hold the column at once. Assigning the same manager again
				// excludes the column and then includes it again.
				if(PStyleManager!=null)
				{
					PStyleManager.ExcludeClass(this);
				}
				PStyleManager=value;
				if(PStyleManager!=null)
				{
					PStyleManager.IncludeClass(this);
				} 
			} 
		}
		/// <summary>
		/// Exposes the owned TextStyle, which Dispose releases together with the column.
		/// </summary>
		internal TextStyle TextStyle
		{
			get
			{
				return PTextStyle;
			}
		}
		
		/// <summary>
		/// Hidden from the property grid, but the designer still writes its value.
		/// </summary>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Browsable(false)
		]
		public bool ControlFirstCreation
		{
			get
			{
				return PControlFirstCreation;
			}
			set
			{
				PControlFirstCreation=value;
			}
		}
		
		
		[
		Description("Indicates whether Image will be displayed in EditBox portion if an ImageList is associated with the control."),
		DefaultValue(DisplayTypes.TextAndImage),
		Category("Appearance")
		]
		public DisplayTypes ComboDisplayType
		{
			get
			{
				return PComboDisplayType;
			}
			set
			{
				PComboDisplayType=value;
				DoRefresh();
			}
		}

		[
		DefaultValue(DropDownStyles.DropDownList),
		Category("Appearance"),
		Description("Controls the appearance and functionality of the ComboBox.")
		]
		public DropDownStyles DropDownStyle
		{
			get
			{
				return PDropDownStyle;
			}
			set
			{
				PDropDownStyle=value;
				DoRefresh();
			}
		}
		

		/// <summary>
		/// The getter returns the inner grid's own style object, so edits made through it change
		/// the drop-down at once. Clone copies it with Clone() so the copy gets a separate object.
		/// </summary>
		[
		Category ("DropDown Appearance"),
		Description ("The default cell style applied to all odd-numbered rows.")
		]
		public DataGridViewCellStyle DropDownAlternatingRowsDefaultCellStyle
		{
			get
			{
				return MyRichDropDown.DataGridView.AlternatingRowsDefaultCellStyle;
			}
			set
			{
				MyRichDropDown.DataGridView.AlternatingRowsDefaultCellStyle=value;
			} 
		}

		[
		Description("The cell border style for the dropdown."),
		Category ("DropDown Appearance"),
		DefaultValue(DataGridViewCellBorderStyle.Single)
		]
		public DataGridViewCellBorderStyle DropDownCellBorderStyle
		{
			get
			{
				return MyRichDropDown.DataGridView.CellBorderStyle;
			}
			set
			{
				MyRichDropDown.DataGridView.CellBorderStyle=value;
			} 
		}

		[
		DefaultValue(DataGridViewHeaderBorderStyle.Raised),
		Category ("DropDown Appearance"),
		Description ("The cell style applied to column headers for the dropdown.")
		]
		public DataGridViewHeaderBorderStyle DropDownColumnHeadersBorderStyle
		{
			get
			{
				return MyRichDropDown.DataGridView.ColumnHeadersBorderStyle;
			}
			set
			{
				MyRichDropDown.DataGridView.ColumnHeadersBorderStyle=value;
			} 
		}
		

		[
		Category ("DropDown Appearance"),
		Description ("The default column header style on dropdown.")
		]
		public DataGridViewCellStyle DropDownColumnHeadersDefaultCellStyle
		{
			get
			{
				return MyRichDropDown.DataGridView.ColumnHeadersDefaultCellStyle;
			}
			set
			{
				MyRichDropDown.DataGridView.ColumnHeadersDefaultCellStyle=value;
			} 
		}
		

		[
		Category ("DropDown Appearance"),
		Description ("The height, in pixels, of the column headers row for the dropdown."),
		DefaultValue(21)
		]
		public int DropDownColumnHeadersHeight
		{
			get
			{
				return MyRichDropDown.DataGridView.ColumnHeadersHeight;
			}
			set
			{
				MyRichDropDown.DataGridView.ColumnHeadersHeight=value;
			} 
		}
		

		[
		DefaultValue(true),
		Category ("DropDown Appearance"),
		Description ("Indicates the visibility of column headers for the dropdown.")
		]
		public bool DropDownColumnHeadersVisible
		{
			get
			{
				return MyRichDropDown.DataGridView.ColumnHeadersVisible;
			}
			set
			{
				MyRichDropDown.DataGridView.ColumnHeadersVisible=value;
			} 
		}
		

		[
		Category ("DropDown Appearance"),
		Description ("The default cell style applied to the row cells on dropdown.")
		]
		public DataGridViewCellStyle DropDownRowsDefaultCellStyle
		{
			get
			{
				return MyRichDropDown.DataGridView.RowsDefaultCellStyle;
			}
			set
			{
				MyRichDropDown.DataGridView.RowsDefaultCellStyle=value;
			} 
		}
		

		[
		Category ("DropDown Appearance"),
		Description ("The template of rows on dropdown.")
		]
		public DataGridViewRow DropDownRowTemplate
		{
			get
			{
				return MyRichDropDown.DataGridView.RowTemplate;
			}
			set
			{
				MyRichDropDown.DataGridView.RowTemplate=value;
			} 
		}
		

		[
		Category ("DropDown Appearance"),
		DefaultValue(true),
		Description ("Indicates whether tooltips should be shown when mouse passes over the cells for the dropdown.")
		]
		public bool DropDownShowCellToolTips
		{
			get
			{
				return MyRichDropDown.DataGridView.ShowCellToolTips;
			}
			set
			{
				MyRichDropDown.DataGridView.ShowCellToolTips=value;
			} 
		}
		

		[
		DefaultValue(false),
		Description ("Indicates whether manual column repositioning is enabled for the dropdown."),
		Category ("DropDown Behavior")
		]
		public bool DropDownAllowUserToOrderColumns
		{
			get
			{
				return MyRichDropDown.DataGridView.AllowUserToOrderColumns;
			}
			set
			{
				MyRichDropDown.DataGridView.AllowUserToOrderColumns=value;
			} 
		}
		

		[
		DefaultValue(true),
		Description ("Indicates whether users can resize columns for the dropdown."),
		Category ("DropDown Behavior")
		]
		public bool DropDownAllowUserToResizeColumns
		{
			get
			{
				return MyRichDropDown.DataGridView.AllowUserToResizeColumns;
			}
			set
			{
				MyRichDropDown.DataGridView.AllowUserToResizeColumns=value;
			} 
		}
		

		[
		Category ("DropDown Behavior"),
		Description ("Indicates the behavior for adjusting the column headers height for the dropdown."),
		DefaultValue(DataGridViewColumnHeadersHeightSizeMode.EnableResizing)
		]
		public DataGridViewColumnHeadersHeightSizeMode DropDownColumnHeadersHeightSizeMode
		{
			get
			{
				return MyRichDropDown.DataGridView.ColumnHeadersHeightSizeMode;
			}
			set
			{
				MyRichDropDown.DataGridView.ColumnHeadersHeightSizeMode=value;
			} 
		}
		

		[
		Description ("Indicates the autosize mode for visible columns for the dropdown."),
		Category ("DropDown Layout"),
		DefaultValue(DataGridViewAutoSizeColumnsMode.None)
		]
		public DataGridViewAutoSizeColumnsMode DropDownAutoSizeColumnsMode
		{
			get
			{
				return MyRichDropDown.DataGridView.AutoSizeColumnsMode;
			}
			set
			{
				MyRichDropDown.DataGridView.AutoSizeColumnsMode=value;
			} 
		}
		

		[
		Description ("Indicates the autosize mode for visible rows for the dropdown."),
		Category ("DropDown Layout"),
		DefaultValue (DataGridViewAutoSizeRowsMode.None)
		]
		public DataGridViewAutoSizeRowsMode DropDownAutoSizeRowsMode
		{
			get
			{
				return MyRichDropDown.DataGridView.AutoSizeRowsMode;
			}
			set
			{
				MyRichDropDown.DataGridView.AutoSizeRowsMode=value;
			} 
		}
		

		[
		Category ("DropDown Layout"),
		DefaultValue(ScrollBars.Both),
		Description ("Indicates the type of scrollbars to be shown for the dropdown.")
		]
		public ScrollBars DropDownScrollBars
		{
			get
			{
				return MyRichDropDown.DataGridView.ScrollBars;
			}
			set
			{
				MyRichDropDown.DataGridView.ScrollBars=value;
			} 
		}
		

		/// <summary>
		/// This is the drop-down grid's own column collection, and DisplayColumn and ValueColumn
		/// must be members of it. The designer writes it as content only while it holds at least
		/// one column, per ShouldSerializeColumns.
		/// </summary>
		[
		Description ("Indicates the columns."),
		Category ("Data"),
		DesignerSerializationVisibility (DesignerSerializationVisibility.Content),
		Editor (typeof (RichComboColumnCollectionEditor), typeof (UITypeEditor))
		]
		public DataGridViewColumnCollection Columns
		{
			get
			{
				return MyRichDropDown.DataGridView.Columns;
			} 
		}
		public bool ShouldSerializeColumns()
		{
			return !(MyRichDropDown.DataGridView.Columns.Count==0);
		}

		/// <summary>
		/// The drop-down grid's rows. They are hidden from the property grid and are not copied by
		/// Clone.
		/// </summary>
		[
		Description ("Indicates the rows."),
		Category ("Data"),
		Browsable (false)
		]
		public DataGridViewRowCollection Rows
		{
			get
			{
				return MyRichDropDown.DataGridView.Rows;
			}
		}
		
		/// <summary>
		/// Gives direct access to the inner grid for settings that no DropDown* property mirrors.
		/// Clone copies only the mirrored settings and the columns, so anything else set here is
		/// not carried to a copy.
		/// </summary>
		[
		Browsable (false)
		]
		public LLRichDataGridView DropDownDataGridView
		{
			get
			{
				return MyRichDropDown.DataGridView;
			}
		}
		
		/// <summary>
		/// ShouldSerializeDropDownFrozenBackgroundStyle decides whether this is written, by testing
		/// the style's IsDefault.
		/// </summary>
		[
		Description ("Indicates BackgroundStyle for the Frozen area for the dropdown."),
		Category ("DropDown Style"),
		DefaultValue(true)
		]
		public PaintStyle DropDownFrozenBackgroundStyle
		{
			get
			{
				return MyRichDropDown.DataGridView.FrozenBackgroundStyle;
			}
			set
			{
				MyRichDropDown.DataGridView.FrozenBackgroundStyle=value;
			} 
		}
		public bool ShouldSerializeDropDownFrozenBackgroundStyle()
		{
			return !MyRichDropDown.DataGridView.FrozenBackgroundStyle.IsDefault;
		}

		[
		Description ("Indicates ColumnHeaderStyle for the dropdown."),
		DefaultValue(true),
		Category ("DropDown Style")
		]
		public LLRichDataGridViewHeaderStyle DropDownColumnHeaderStyle
		{
			get
			{
				return MyRichDropDown.DataGridView.HeaderStyle;
			}
			set
			{
				MyRichDropDown.DataGridView.HeaderStyle=value;
			} 
		}
		public bool ShouldSerializeDropDownColumnHeaderStyle()
		{
			return !MyRichDropDown.DataGridView.HeaderStyle.IsDefault;
		}
		

		[
		Description ("Indicates whether mouse position should be hottracked for the dropdown."),
		Category ("DropDown Style"),
		DefaultValue(false)
		]
		public bool DropDownHotTrack
		{
			get
			{
				return MyRichDropDown.DataGridView.HotTrack;
			}
			set
			{
				MyRichDropDown.DataGridView.HotTrack=value;
			} 
		}
		

		[
		Category ("DropDown Style"),
		Description ("Indicates the Office2003 Color Scheme to be used by the Items in DropDown portion if ItemVisualStyle is Office2003."),
		DefaultValue(Office2003Schemes.Black)
		]
		public Office2003Schemes DropDownOffice2003Scheme
		{
			get
			{
				return MyRichDropDown.DataGridView.Office2003Scheme;
			}
			set
			{
				MyRichDropDown.DataGridView.Office2003Scheme=value;
			} 
		}
		

		[
		Description ("Indicates the Office2007 Color Scheme to be used by the Items in DropDown portion if ItemVisualStyle is Office2007."),
		DefaultValue(Office2007Schemes.Blue),
		Category ("DropDown Style")
		]
		public Office2007Schemes DropDownOffice2007Scheme
		{
			get
			{
				return MyRichDropDown.DataGridView.Office2007Scheme;
			}
			set
			{
				MyRichDropDown.DataGridView.Office2007Scheme=value;
			} 
		}
		

		[
		Category ("DropDown Style"),
		Description ("Indicates the VisualStyle of the Items in DropDown portion."),
		DefaultValue(ControlVisualStyles.Office2007)
		]
		public DataGridViewVisualStyles DropDownVisualStyle
		{
			get
			{
				return MyRichDropDown.DataGridView.VisualStyle;
			}
			set
			{
				MyRichDropDown.DataGridView.VisualStyle=value;
			} 
		}
		

		[
		Category ("DropDown Appearance"),
		DesignerSerializationVisibility (DesignerSerializationVisibility.Content),
		Description ("Indicates the ContainerStyle of the DropDown portion.")
		]
		public ContainerStyle DropDownContainerStyle
		{
			get
			{
				return MyRichDropDown.ContainerStyle;
			}
			set
			{
				MyRichDropDown.ContainerStyle=value;
			} 
		}
		public bool ShouldSerializeDropDownContainerStyle()
		{
			return !MyRichDropDown.ContainerStyle.IsDefault;
		}
		

		[
		DesignerSerializationVisibility (DesignerSerializationVisibility.Content),
		Category ("DropDown Appearance"),
		Description ("Indicates the HeaderStyle of the DropDown portion.")
		]
		public HeaderStyle DropDownHeaderStyle
		{
			get
			{
				return MyRichDropDown.HeaderStyle;
			}
			set
			{
				MyRichDropDown.HeaderStyle=value;
			} 
		}
		public bool ShouldSerializeDropDownHeaderStyle()
		{
			return !MyRichDropDown.HeaderStyle.IsDefault;
		}


		[
		DesignerSerializationVisibility (DesignerSerializationVisibility.Content),
		Description ("Indicates the FooterStyle of the DropDown portion."),
		Category ("DropDown Appearance")
		]
		public HeaderStyle DropDownFooterStyle
		{
			get
			{
				return MyRichDropDown.FooterStyle;
			}
			set
			{
				MyRichDropDown.FooterStyle=value;
			} 
		}
		public bool ShouldSerializeDropDownFooterStyle()
		{
			return !MyRichDropDown.FooterStyle.IsDefault;
		}
		

		/// <summary>
		/// Stored as given, with no range check in this class.
		/// </summary>
		[
		DefaultValue(8),
		Description ("Indicates the maximum count of item which will be shown in dropdown portion."),
		Category ("Behavior")
		]
		public int MaxDropDownItems
		{
			get
			{
				return PMaxDropDownItems;
			}
			set
			{
				PMaxDropDownItems=value;
			} 
		}
		

		[
		Category ("DropDown Appearance"),
		Description ("Indicates the dropdown size.")
		]
		public Size DropDownSize
		{
			get
			{
				return PDropDownSize;
			}
			set
			{
				PDropDownSize=value;
			} 
		}
		/// <summary>
		/// The size is written only after it has been set. ResetDropDownSize goes through the
		/// property setter to return it to Size.Empty.
		/// </summary>
		public bool ShouldSerializeDropDownSize()
		{
			return !PDropDownSize.Equals(Size.Empty);
		}
		public void ResetDropDownSize()
		{
			DropDownSize=Size.Empty;
		}
		

		[
		Description ("Indicates whether typing into the EditBox should cause an AutoComplete from items."),
		Category ("Behavior"),
		DefaultValue(true)
		]
		public bool AutoComplete
		{
			get
			{
				return PAutoComplete;
			}
			set
			{
				PAutoComplete=value;
			} 
		}
		

		[
		DesignerSerializationVisibility (DesignerSerializationVisibility.Content),
		Description ("Indicates the ButtonStyle of the ComboBox control."),
		Category ("Appearance")
		]
		public LLRichDataGridViewComboButton ButtonStyle
		{
			get
			{
				return PButtonStyle;
			}
			// The given object itself is stored, not a copy, and it is made a child of this column
			// before the repaint.
			set
			{
				PButtonStyle=value;
				PButtonStyle.Parent=this;
				DoRefresh();
			} 
		}
		public bool ShouldSerializeButtonStyle()
		{
			return !PButtonStyle.IsDefault;
		}
		

		[
		Category ("DropDown Appearance"),
		Description ("Indicates the SelectionStyle of the dropdown.")
		]
		public LLRichDataGridViewSelectionStyles  DropDownSelectionStyle
		{
			get
			{
				return MyRichDropDown.DataGridView.SelectionStyle;
			}
			set
			{
				MyRichDropDown.DataGridView.SelectionStyle=value;
			} 
		}
		public bool ShouldSerializeDropDownSelectionStyle()
		{
			return !MyRichDropDown.DataGridView.SelectionStyle.IsDefault;
		}

		/// <summary>
		/// The list is bound to the drop-down's inner grid, not to this column's cells.
		/// </summary>
		[
		Category ("Data"),
		Description ("Indicates the list that this control will get it's items."),
		DefaultValue(null),
		RefreshProperties (RefreshProperties.Repaint),
		AttributeProvider (typeof (IListSource))
		]
		public object DataSource
		{
			get
			{
				return MyRichDropDown.DataGridView.DataSource;
			}
			set
			{
				MyRichDropDown.DataGridView.DataSource=value;
			} 
		}
		
		[
		DefaultValue (""),
		Description ("Gets or sets the name of the list or table in the data source."),
		Category ("Data"),
		Editor ("System.Windows.Forms.Design.DataMemberListEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof (UITypeEditor))
		]
		public string DataMember
		{
			get
			{
				return MyRichDropDown.DataGridView.DataMember;
			}
			set
			{
				MyRichDropDown.DataGridView.DataMember=value;
			} 
		}
		
		
		/// <summary>
		/// Editing goes through RichComboColumnUITypeEditor, which is expected to offer columns
		/// from the Columns collection.
		/// </summary>
		[
		Category ("Data"),
		Description ("Indicates the column which it's value should be displayed on the editbox."),
		DefaultValue (null),
		Editor (typeof (RichComboColumnUITypeEditor), typeof (UITypeEditor))
		]
		public DataGridViewColumn DisplayColumn
		{
			get
			{
				return PDisplayColumn;
			}
			// Outside initialization, a non-null column that is not in Columns throws
			// ArgumentException, and the old value stays. Null always clears it. For example, a
			// column taken from another grid throws here, but between BeginInit and EndInit it is
			// stored without a check.
			set
			{
				if(!Initializing)
				{
					if(value!=null && !MyRichDropDown.DataGridView.Columns.Contains(value))
					{
						throw new ArgumentException("Column not in columns collection.");
					}
				}
				PDisplayColumn=value;
				DoRefresh();
			} 
		}
		
		[
		Description ("Indicates the column which it's value should be the value of the combobox."),
		Category ("Data"),
		DefaultValue(null),
		Editor (typeof (RichComboColumnUITypeEditor), typeof (UITypeEditor))
		]
		public DataGridViewColumn ValueColumn
		{
			get
			{
				return PValueColumn;
			}
			// Follows the same rule as DisplayColumn. Both setters repaint the column even when
			// the value is unchanged.
			set
			{
				if(!Initializing)
				{
					if(value!=null && !MyRichDropDown.DataGridView.Columns.Contains(value))
					{
						throw new ArgumentException("Column not in columns collection.");
					}
				}
				PValueColumn=value;
				DoRefresh();
			} 
		}
		

		[
		Description ("Indicates the type of shadow effect for DropDown window."),
		DefaultValue(DropDownShadowTypes.Default),
		Category ("DropDown Appearance")
		]
		public DropDownShadowTypes DropDownShadowType
		{
			get
			{
				return PDropDownShadowType;
			}
			set
			{
				PDropDownShadowType=value;
			} 
		}
		

		/// <summary>
		/// The text lives inside DropDownHeaderStyle's TextStyle, which is serialized as content,
		/// so this property is hidden from serialization.
		/// </summary>
		[
		Localizable (true),
		Description ("Indicates the Text of the DropDown Header part."),
		Category ("DropDown Appearance"),
		DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)
		]
		public string DropDownHeaderText
		{
			get
			{
				return MyRichDropDown.HeaderStyle.TextStyle.Text;
			}
			set
			{
				MyRichDropDown.HeaderStyle.TextStyle.Text=value;
			} 
		}
		

		/// <summary>
		/// Like DropDownHeaderText, this reads and writes the footer style's TextStyle.Text.
		/// </summary>
		[
		DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden),
		Description ("Indicates the Text of the DropDown Footer part."),
		Localizable (true),
		Category ("DropDown Appearance")
		]
		public string DropDownFooterText
		{
			get
			{
				return MyRichDropDown.FooterStyle.TextStyle.Text;
			}
			set
			{
				MyRichDropDown.FooterStyle.TextStyle.Text=value;
			} 
		}

		/// <summary>
		/// Runs whenever the column's grid changes. On joining a grid, the drop-down is added to
		/// that grid's Controls so it can be shown over the grid; a WinForms control has one
		/// parent, so adding it moves it from any earlier grid. When the column leaves a grid,
		/// nothing is done here.
		/// </summary>
		protected override void OnDataGridViewChanged()
		{
			if(DataGridView!=null)
			{
				DataGridView.Controls.Add(MyRichDropDown);
			}
			base.OnDataGridViewChanged();
		}
		/// <summary>
		/// Builds a copy whose drop-down settings and columns match this column's. Initializing is
		/// set first, so the copy's DisplayColumn and ValueColumn can be assigned before its
		/// drop-down holds any columns.
		/// </summary>
		public override object Clone()
		{
			RichDataGridViewRichComboColumn Result=base.Clone() as RichDataGridViewRichComboColumn;
			// A base clone that copies the fields as they are (Mono's does) leaves the copy on this
			// column's drop-down; it then gets a hidden drop-down of its own, as the constructor gives.
			if(Result.MyRichDropDown==MyRichDropDown)
			{
				Result.MyRichDropDown=new LLRichComboBoxDropDown();
				Result.MyRichDropDown.Visible=false;
			}
			Result.Initializing=true;

			Result.ControlFirstCreation=PControlFirstCreation;
			Result.AutoComplete=PAutoComplete;
			Result.ButtonStyle=PButtonStyle;
			Result.ComboDisplayType=PComboDisplayType;
			Result.DataMember=DataMember;
			Result.DataSource=DataSource;
			// This is set to this column's drop-down column for now and remapped to the copy's
			// own clone once the columns have been added below.
			Result.DisplayColumn=PDisplayColumn;
			Result.DropDownAllowUserToOrderColumns=DropDownAllowUserToOrderColumns;
			Result.DropDownAllowUserToResizeColumns=DropDownAllowUserToResizeColumns;
			// The cell styles, header, container, frozen background, row template and selection
			// styles are cloned, so the copy's drop-down does not share those objects with this
			// one.
			Result.DropDownAlternatingRowsDefaultCellStyle=DropDownAlternatingRowsDefaultCellStyle.Clone();
			Result.DropDownAutoSizeColumnsMode=DropDownAutoSizeColumnsMode;
			Result.DropDownAutoSizeRowsMode=DropDownAutoSizeRowsMode;
			Result.DropDownCellBorderStyle=DropDownCellBorderStyle;
			Result.DropDownColumnHeadersBorderStyle=DropDownColumnHeadersBorderStyle;
			Result.DropDownColumnHeadersDefaultCellStyle=DropDownColumnHeadersDefaultCellStyle.Clone();
			Result.DropDownColumnHeadersHeight=DropDownColumnHeadersHeight;
			Result.DropDownColumnHeadersHeightSizeMode=DropDownColumnHeadersHeightSizeMode;
			Result.DropDownColumnHeaderStyle=(LLRichDataGridViewHeaderStyle)DropDownColumnHeaderStyle.Clone();
			Result.DropDownColumnHeadersVisible=DropDownColumnHeadersVisible;
			Result.DropDownContainerStyle=(ContainerStyle)DropDownContainerStyle.Clone();
			Result.DropDownFooterStyle=DropDownFooterStyle;
			Result.DropDownFooterText=DropDownFooterText;
			Result.DropDownFrozenBackgroundStyle=(PaintStyle)DropDownFrozenBackgroundStyle.Clone();
			Result.DropDownHeaderStyle=(HeaderStyle)DropDownHeaderStyle.Clone();
			Result.DropDownHeaderText=DropDownHeaderText;
			Result.DropDownHotTrack=DropDownHotTrack;
			Result.DropDownOffice2003Scheme=DropDownOffice2003Scheme;
			Result.DropDownOffice2007Scheme=DropDownOffice2007Scheme;
			Result.DropDownRowsDefaultCellStyle=DropDownRowsDefaultCellStyle.Clone();
			Result.DropDownRowTemplate=(DataGridViewRow)DropDownRowTemplate.Clone();
			Result.DropDownScrollBars=DropDownScrollBars;
			Result.DropDownSelectionStyle=(LLRichDataGridViewSelectionStyles)DropDownSelectionStyle.Clone();
			Result.DropDownShadowType=DropDownShadowType;
			Result.DropDownShowCellToolTips=DropDownShowCellToolTips;
			Result.DropDownSize=DropDownSize;
			Result.DropDownStyle=DropDownStyle;
			Result.DropDownVisualStyle=DropDownVisualStyle;
			Result.MaxDropDownItems=PMaxDropDownItems;
			// Like DisplayColumn, this is remapped to the copy's own clone below.
			Result.ValueColumn=ValueColumn;

			// Each drop-down column is cloned and added in order, so a column's index here equals
			// the index of its clone in the copy.
			foreach(DataGridViewColumn Column in Columns)
			{
				Result.Columns.Add((DataGridViewColumn)Column.Clone());
			}
			// For example, if DisplayColumn is this drop-down's column at index 2, the copy gets
			// its own clone at index 2. A column that is not in Columns, such as one stored during
			// initialization, is kept as the same object.
			Result.DisplayColumn=PDisplayColumn!=null && Columns.Contains(PDisplayColumn)?Result.Columns[PDisplayColumn.Index]:PDisplayColumn;
			Result.ValueColumn=PValueColumn!=null && Columns.Contains(PValueColumn)?Result.Columns[PValueColumn.Index]:PValueColumn;
			// Checks come back on only after both references have been remapped.
			Result.Initializing=false;

			return Result;
		}
		/// <summary>
		/// Keeps the column's cell template either null or a rich combo cell.
		/// </summary>
		public override DataGridViewCell CellTemplate
		{
			get
			{
				return base.CellTemplate;
			}
			set
			{
				// This accepts null, or a RichDataGridViewRichComboCell or a subclass of it.
				// Anything else throws before the base template changes.
				if(value!=null && !typeof(RichDataGridViewRichComboCell).IsAssignableFrom(value.GetType()))
				{
					throw new System.InvalidCastException("Must be a RichDataGridViewRichComboCell.");
				}
				base.CellTemplate=value;
			}
		}
		/// <summary>
		/// With disposing true, the drop-down and the owned TextStyle are disposed before the base
		/// column. A finalizer call, with disposing false, disposes neither.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(MyRichDropDown!=null)
				{
					MyRichDropDown.Dispose();
				}
				PTextStyle.Dispose();
			}
			base.Dispose(disposing);
		}
		
	}
}
