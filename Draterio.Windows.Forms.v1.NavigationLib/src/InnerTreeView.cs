// System NameSpaces
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Runtime.InteropServices;

// Draterio Windows Forms Generic NameSpaces
using Draterio.Windows.Forms.v1.Common;
using VerticalAlignment = Draterio.Windows.Forms.v1.Common.VerticalAlignment;
using BorderStyle = Draterio.Windows.Forms.v1.Common.BorderStyle;
using ScrollOrientation = Draterio.Windows.Forms.v1.Common.ScrollOrientation;

namespace Draterio.Windows.Forms.v1.NavigationLib{
	/// <summary>
	/// Owner-drawn, scrollable tree control, hidden from the Toolbox. The node tree lives in
	/// PNodes. ReCalculateNodeBounds flattens the nodes that can be seen into MyVisibleNodes, lays
	/// out every part of each node in content coordinates, then sizes the scrollbars. OnPaint
	/// binary-searches the rows inside the viewport and draws only those. It stores that range in
	/// MyStartIndex and MyEndIndex, which the mouse and drag handlers reuse for hit testing. The
	/// data-binding members build the nodes from a bound list by linking each row's ParentKey to
	/// another row's Key.
	/// </summary>
	[ToolboxItem(false)]
	public class InnerTreeView : KScrollControlBase,IRefreshable,ISupportInitialize{
		#region Declarations
		#region Events
		// Events
		NLTreeViewCancelEventHandler m_NodeAdding;
		/// <summary>
		/// Every event is backed by one of these private delegate fields through explicit
		/// add/remove accessors. Each raise method below invokes its field only when it is not
		/// null, so an event with no subscribers costs only the allocation of its args.
		/// </summary>
		NLTreeViewEventHandler m_NodeAdded;
		NLTreeViewCancelEventHandler m_NodeRemoving;
		NLTreeViewEventHandler m_NodeRemoved;
		NLTreeViewCancelEventHandler m_NodeSelectionChanging;
		NLTreeViewEventHandler m_NodeSelectionChanged;
		NLTreeViewEventHandler m_NodeSignImageClick;
		NLTreeViewMouseEventHandler m_NodeClick;
		NLTreeViewMouseEventHandler m_NodeDoubleClick;
		NLTreeViewEventHandler m_NodeMouseEnter;
		NLTreeViewEventHandler m_NodeMouseLeave;
		NLTreeViewCancelEventHandler m_NodeExpanding;
		NLTreeViewEventHandler m_NodeExpanded;
		NLTreeViewCancelEventHandler m_NodeCollapsing;
		NLTreeViewEventHandler m_NodeCollapsed;
		NLTreeViewCancelEventHandler m_NodeCheckStateChanging;
		NLTreeViewEventHandler m_NodeCheckStateChanged;
		NLTreeViewCancelEventHandler m_NodeEditing;
		NLTreeViewEventHandler m_NodeEdited;
		NLTreeViewEventHandler m_NodeEditCancelled;
		NLTreeViewCancelDragEventHandler m_Dragging;
		NLTreeViewDragEventHandler m_DragFeedback;
		NLTreeViewCancelDragEventHandler m_Dropping;
		#endregion
		// Private Fields
		private const int DefaultVerticalSpace = 5;
		/// <summary>
		/// Disposed in Dispose only when it is not null; nothing in this class adds to it.
		/// </summary>
		private System.ComponentModel.Container components;
		// Protected Fields
		protected ImageList PImageList;
		protected ImageList PSignImageList;
		protected bool PShowSignImages;
		/// <summary>
		/// Paints the vertical strip behind the sign-image column in OnPaint. Its Parent is set to
		/// this control in Initialize and again in the SignImageBackgroundStyle setter, so a
		/// replacement style is also linked back.
		/// </summary>
		protected PaintStyle PSignImageBackgroundStyle = new PaintStyle();
		protected VerticalAlignment PSignImageAlignment = VerticalAlignment.Center;
		protected bool PShowChecks;
		protected bool PShowToolTips = true;
		protected bool PExpandOnDoubleClick = true;
		protected bool PAllowEdit;
		protected DashStyle PLineDashStyle = DashStyle.Dot;
		protected Color PLineColor = Color.Black;
		protected bool PShowLines = true;
		protected string PSeparator = @"\";
		protected NLTreeViewNodeHighlightTypes PNodeHighlightType = NLTreeViewNodeHighlightTypes.FullContent;
		protected NLTreeViewNodeStyle PNodeStyle = new NLTreeViewNodeStyle();
		protected NLTreeNodeCollection  PNodes;
		protected bool PShowPlusMinus = true;
		protected ContextMenuStrip PNodeContextMenuStrip;
		/// <summary>
		/// Holds null, an IList or an IListSource; the DataSource setter throws for anything else
		/// before it stores the value here.
		/// </summary>
		protected object PDataSource;
		protected string PTextMember = string.Empty;
		protected string PDescriptionTextMember = string.Empty;
		protected string PKeyMember = String.Empty;
		protected string PParentKeyMember = string.Empty;
		protected string PImageIndexMember = string.Empty;
		protected string PImageKeyMember = string.Empty;
		protected string PCheckStateMember = string.Empty;
		protected string PSignImageIndexMember = string.Empty;
		protected string PSignImageKeyMember = string.Empty;
		protected bool PCheckParentChildRelation;
		protected bool PShowEmptyPlusMinus = true;
		/// <summary>
		/// Default font for description text; a node's own DescriptionTextFont overrides it, both
		/// when measuring in SetNodeBounds and when drawing in DrawText.
		/// </summary>
		protected Font PDescriptionFont = new Font("Microsoft Sans Serif", 8.25f);
		protected Color PDescriptionForeColor = SystemColors.ControlDark;
		/// <summary>
		/// When not null, FillDataSource makes a row a root node only if its ParentKey equals this
		/// value, and it drops rows whose parent cannot be resolved instead of promoting them to
		/// the root.
		/// </summary>
		protected object PRootNodeKey;
		protected bool PHotTrackNode = true;
		/// <summary>
		/// True between BeginInit and EndInit. Both DoRefresh overloads return at once while it is
		/// set, so a batch of designer property assignments does not trigger a relayout for each
		/// one.
		/// </summary>
		protected bool Initializing;
		/// <summary>
		/// Flattened list of the nodes currently shown, in depth-first display order, so index
		/// order matches top-to-bottom order. The binary searches in GetDrawStartingNodeIndex and
		/// GetDrawEndingNodeIndex, the layout pass and every hit test index into it.
		/// </summary>
		internal List<NLTreeNode> MyVisibleNodes = new List<NLTreeNode>();
		/// <summary>
		/// Written directly by other classes through internal access, which skips the
		/// NodeSelectionChanging check that the SelectedNode setter performs.
		/// </summary>
		internal NLTreeNode PSelectedNode;
		/// <summary>
		/// The node under the pointer, or null. OnNodeMouseEnter sets it and OnNodeMouseLeave
		/// clears it; DrawText uses it for hot-track colors and highlight.
		/// </summary>
		internal NLTreeNode PEnterNode;
		internal NLTreeNode PDropOverNode;
		/// <summary>
		/// While true, ReCalculateNodeBounds returns at once. BeginUpdate sets it and EndUpdate
		/// clears it, then performs a single recalculation.
		/// </summary>
		internal bool LockDrawing;
		/// <summary>
		/// Maps a bound-list position (boxed int) to the node built from that row. The ListChanged
		/// handler uses it to find the node for a changed or deleted row, and shifts its entries on
		/// delete so they keep matching the list positions.
		/// </summary>
		internal Hashtable MyIndexNodes = new Hashtable();
		/// <summary>
		/// Maps a row Key to its node; FillDataSource uses it to attach children to parents. When
		/// keys are duplicated, only the first row with that key is stored.
		/// </summary>
		internal Hashtable MyKeyItemNodes = new Hashtable();
		// Private Fields
		private ToolTip MyToolTip = new ToolTip();
		/// <summary>
		/// CurrencyManager obtained from the BindingContext for PDataSource. FillDataSource does
		/// nothing while it is null.
		/// </summary>
		private CurrencyManager MyDataManager;
		/// <summary>
		/// Parsed forms of the member strings, rebuilt in UpdateBindingInfo; only their
		/// BindingField part is matched against property names.
		/// </summary>
		private BindingMemberInfo MyTextMember;
		private BindingMemberInfo MyDescriptionTextMember;
		private BindingMemberInfo MyKeyMember;
		private BindingMemberInfo MyParentKeyMember;
		private BindingMemberInfo MyImageIndexMember;
		private BindingMemberInfo MyImageKeyMember;
		private BindingMemberInfo MyCheckStateMember;
		private BindingMemberInfo MySignImageIndexMember;
		private BindingMemberInfo MySignImageKeyMember;
		private BindingContext MyBindingContext;
		/// <summary>
		/// Item properties of the bound list. Each descriptor below stays null when its member
		/// names no property, and UpdateNodeFromDataItem then skips that value.
		/// </summary>
		private PropertyDescriptorCollection MyPropertyDescriptorCollection;
		private PropertyDescriptor MyTextPropertyDescriptor;
		private PropertyDescriptor MyDescriptionTextPropertyDescriptor;
		private PropertyDescriptor MyKeyPropertyDescriptor;
		private PropertyDescriptor MyParentKeyPropertyDescriptor;
		private PropertyDescriptor MyImageIndexPropertyDescriptor;
		private PropertyDescriptor MyImageKeyPropertyDescriptor;
		private PropertyDescriptor MyCheckStatePropertyDescriptor;
		private PropertyDescriptor MySignImageIndexPropertyDescriptor;
		private PropertyDescriptor MySignImageKeyPropertyDescriptor;
		/// <summary>
		/// Node under the pointer during a drag; OnPaint draws the drop indicator on it, except
		/// when it is the node being dragged.
		/// </summary>
		private NLTreeNode MyOverNode;
		/// <summary>
		/// Node carried in the drag data, read from the DragEventArgs in OnDragOver and OnDragDrop.
		/// </summary>
		private NLTreeNode MyDragNode;
		private NLTreeNode MyMouseDownNode;
		/// <summary>
		/// Set as a side effect of DrawDropLocation during painting and read by OnDragDrop to
		/// choose where the node goes, so the drop follows the indicator last drawn rather than a
		/// fresh calculation.
		/// </summary>
		private NodeDragDropLocations MyDragMode;
		/// <summary>
		/// Client point of the last mouse-down on a node. Point.Empty means no drag is pending;
		/// OnMouseUp resets it, and so does the start of a drag.
		/// </summary>
		private Point MyMouseDownPoint = Point.Empty;
		/// <summary>
		/// First and last indices into MyVisibleNodes drawn by the last OnPaint; both stay -1 until
		/// a paint finds rows. The click, hover and GetNodeAt hit tests only scan this range.
		/// </summary>
		private int MyStartIndex = -1;
		private int MyEndIndex = -1;
		#endregion
		#region Dll Imports, Required Code, . . .
		/// <summary>
		/// Win32 MapWindowPoints converts points from one window's client coordinates to another's;
		/// PaintParentBackground uses it to find this control's offset inside its parent.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "MapWindowPoints", ExactSpelling = true, CharSet = CharSet.Auto)]
		private static extern int MapWindowPoints(IntPtr hWndFrom, IntPtr hWndTo, [In, Out] POINT pt, int cPoints);

		/// <summary>
		/// Sequential layout so the marshaller passes the fields as a Win32 POINT. Because it is a
		/// class passed [In, Out], the mapped coordinates are written back into the same object.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		private class POINT{
			public int x;
			public int y;
			public POINT(){}
			public POINT(int x, int y)
			{
				this.x = x;
				this.y = y;
			}
		}
		#endregion
		#region Public Events

		/// <summary>
		/// Cancelable "-ing" events are raised by the Check* methods near the end of the class,
		/// which return the handler's Cancel flag so the caller can abort the change.
		/// </summary>
		[Description("Occurs when a node is about to be added.")]
		[Category("Action")]
		public event NLTreeViewCancelEventHandler NodeAdding{add{m_NodeAdding += value;}remove{m_NodeAdding -= value;}}
		[Description("Occurs when a node is added.")]
		[Category("Action")]
		public event NLTreeViewEventHandler NodeAdded{add{m_NodeAdded += value;}remove{m_NodeAdded -= value;}}
		[Description("Occurs when a node is about to be removed.")]
		[Category("Action")]
		public event NLTreeViewCancelEventHandler NodeRemoving{add{m_NodeRemoving += value;}remove{m_NodeRemoving -= value;}}
		[Description("Occurs when a node is removed.")]
		[Category("Action")]
		public event NLTreeViewEventHandler NodeRemoved{add{m_NodeRemoved += value;}remove{m_NodeRemoved -= value;}}
		/// <summary>
		/// Raised by the SelectedNode setter; setting Cancel keeps the current selection and
		/// suppresses NodeSelectionChanged.
		/// </summary>
		[Category("Action")]
		[Description("Occurs when the selected node is about to be changed.")]
		public event NLTreeViewCancelEventHandler NodeSelectionChanging{add{m_NodeSelectionChanging += value;}remove{m_NodeSelectionChanging -= value;}}
		[Description("Occurs when the selected node is changed.")]
		[Category("Action")]
		public event NLTreeViewEventHandler NodeSelectionChanged{add{m_NodeSelectionChanged += value;}remove{m_NodeSelectionChanged -= value;}}
		/// <summary>
		/// Raised from OnMouseClick only when sign images are shown, a sign image list is set, the
		/// node has a sign index or key, and the click falls inside its sign-image bounds.
		/// </summary>
		[Description("Occurs when a node signimage is clicked.")]
		[Category("Action")]
		public event NLTreeViewEventHandler NodeSignImageClick{add{m_NodeSignImageClick += value;}remove{m_NodeSignImageClick -= value;}}
		[Description("Occurs when a node is clicked.")]
		[Category("Action")]
		public event NLTreeViewMouseEventHandler NodeClick{add{m_NodeClick += value;}remove{m_NodeClick -= value;}}
		[Description("Occurs when a node is double clicked.")]
		[Category("Action")]
		public event NLTreeViewMouseEventHandler NodeDoubleClick{add{m_NodeDoubleClick += value;}remove{m_NodeDoubleClick -= value;}}
		/// <summary>
		/// Raised by CheckMouseMove when the pointer moves onto a different node's hit rectangle,
		/// which depends on NodeHighlightType.
		/// </summary>
		[Category("Action")]
		[Description("Occurs when mouse enters to a node bounds.")]
		public event NLTreeViewEventHandler NodeMouseEnter{add{m_NodeMouseEnter += value;}remove{m_NodeMouseEnter -= value;}}
		[Description("Occurs when mouse leaves a node bounds.")]
		[Category("Action")]
		public event NLTreeViewEventHandler NodeMouseLeave{add{m_NodeMouseLeave += value;}remove{m_NodeMouseLeave -= value;}}
		[Category("Action")]
		[Description("Occurs when a node is about to be expanded.")]
		public event NLTreeViewCancelEventHandler NodeExpanding{add{m_NodeExpanding +=value;}remove{m_NodeExpanding -= value;}}
		[Category("Action")]
		[Description("Occurs when a node is expanded.")]
		public event NLTreeViewEventHandler NodeExpanded{add{m_NodeExpanded +=value;}remove{m_NodeExpanded -= value;}}
		[Description("Occurs when a node is about to be collapsed.")]
		[Category("Action")]
		public event NLTreeViewCancelEventHandler NodeCollapsing{add{m_NodeCollapsing +=value;}remove{m_NodeCollapsing -= value;}}
		[Description("Occurs when a node is collapsed.")]
		[Category("Action")]
		public event NLTreeViewEventHandler NodeCollapsed{add{m_NodeCollapsed +=value;}remove{m_NodeCollapsed -= value;}}
		[Category("Action")]
		[Description("Occurs when a node's CheckState is about to be changed.")]
		public event NLTreeViewCancelEventHandler NodeCheckStateChanging{add{m_NodeCheckStateChanging += value;}remove{m_NodeCheckStateChanging -= value;}}
		[Category("Action")]
		[Description("Occurs when a node's CheckState is changed.")]
		public event NLTreeViewEventHandler NodeCheckStateChanged{add{m_NodeCheckStateChanged += value;}remove{m_NodeCheckStateChanged -= value;}}
		[Category("Action")]
		[Description("Occurs when a node text is about to be edited by the user.")]
		public event NLTreeViewCancelEventHandler NodeEditing{add{m_NodeEditing += value;}remove{m_NodeEditing -= value;}}
		/// <summary>
		/// Raised by CancelEdit(true), after the edit box text has been copied into the selected
		/// node.
		/// </summary>
		[Description("Occurs when a node edit is commited and the text of the node has changed.")]
		[Category("Action")]
		public event NLTreeViewEventHandler NodeEdited{add{m_NodeEdited += value;}remove{m_NodeEdited -= value;}}
		/// <summary>
		/// Raised by CancelEdit(false), after the edit box is removed without copying its text.
		/// </summary>
		[Description("Occurs when a node edit is cancelled by the user with pressing the ESC key.")]
		[Category("Action")]
		public event NLTreeViewEventHandler NodeEditCancelled{add{m_NodeEditCancelled += value;}remove{m_NodeEditCancelled -= value;}}
		/// <summary>
		/// Raised from OnMouseMove once the pointer has left a 6x6 box around the mouse-down point;
		/// Cancel prevents DoDragDrop from being called.
		/// </summary>
		[Description("Occurs when a node is about to start dragging.")]
		[Category("Action")]
		public event NLTreeViewCancelDragEventHandler Dragging{add{m_Dragging += value;}remove{m_Dragging -= value;}}
		/// <summary>
		/// Raised on every OnDragOver; the Effect the handler leaves in the args becomes the drag
		/// effect shown to the user.
		/// </summary>
		[Description("Occurs when feedback is needed for a drag operation.")]
		[Category("Action")]
		public event NLTreeViewDragEventHandler DragFeedback{add{m_DragFeedback += value;}remove{m_DragFeedback -= value;}}
		/// <summary>
		/// Raised by OnDragDrop before the tree is changed. Cancel stops the move or copy, and the
		/// Effect the handler leaves chooses between copying and moving.
		/// </summary>
		[Category("Action")]
		[Description("Occurs when a drop operation is about to complete.")]
		public event NLTreeViewCancelDragEventHandler Dropping{add{m_Dropping += value;}remove{m_Dropping -= value;}}
		#endregion
		#region Constructors
		/// <summary>
		/// Adds the control to the container so the container disposes it, then runs the same setup
		/// as the parameterless constructor.
		/// </summary>
		public InnerTreeView(IContainer container){
			container.Add(this);
			Initialize();
		}
		public InnerTreeView(){
			Initialize();
		}
		/// <summary>
		/// Creates the root collection and links it back to this control. PopulateVisibleNodes
		/// tests that link to know when it is at the top of the tree.
		/// </summary>
		void Initialize(){
			// This method intializes the internal fields of the control
			InitializeComponent();
			PNodes = new NLTreeNodeCollection();
			PNodes.PParentObject = this;
			this.Size = new Size(250, 350);
			this.BackColor = Color.White;
			MyToolTip.InitialDelay = 500;
			MyToolTip.AutoPopDelay = 3500;
			// All painting goes through OnPaintBackground and OnPaint into a double buffer, so
			// drawing the parent background first and the nodes over it does not flicker.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			// Both style objects receive this control as Parent so they have a link back to the
			// control they style.
			PNodeStyle.Parent = this;
			PSignImageBackgroundStyle.Parent = this;
		}
		/// <summary>
		/// Disposes the component container when disposing; the base class then releases the window
		/// and scrollbar resources.
		/// </summary>
		protected override void Dispose(bool disposing){
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		#endregion
		#region Public Properties
		[RefreshPropertiesAttribute(RefreshProperties.Repaint)]
		[Category("Data")]
		[AttributeProvider(typeof(IListSource))]
		[DefaultValue(null)]
		public virtual object DataSource {
			get {
				return PDataSource;
			}
			// Null is accepted and clears nothing by itself; any other value must be an IList or
			// IListSource or an ArgumentException is thrown before anything is stored.
			set {
				if(value != null)
					if(!(value is System.Collections.IList) && !(value is IListSource))
						throw new ArgumentException("DataSource must implement IList interface.");
				PDataSource = value;
				// Descriptors must be resolved against the new list before FillDataSource reads
				// row values through them.
				UpdateBindingInfo();
				// Now refill the data items
				FillDataSource();
			}
		}
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
		[Category("Data")]
		[DefaultValue("")]
		public virtual string TextMember {
			get {
				return PTextMember;
			}
			// An unchanged value returns early, so assigning the same member again does not
			// rebuild the whole tree.
			set {
				if(PTextMember == value)
					return;
				PTextMember = value;
				UpdateBindingInfo();
				// Now refill the data items
				FillDataSource();
			}
		}
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
		[Category("Data")]
		[DefaultValue("")]
		public virtual string DescriptionTextMember {
			get {
				return PDescriptionTextMember;
			}
			set {
				if(PDescriptionTextMember == value)
					return;
				PDescriptionTextMember = value;
				UpdateBindingInfo();
				// Now refill the data items
				FillDataSource();
			}
		}
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
		[Category("Data")]
		[DefaultValue("")]
		public virtual string KeyMember {
			get {
				return PKeyMember;
			}
			// The key column. FillDataSource indexes rows by this value in MyKeyItemNodes so that
			// other rows can name it as their parent.
			set {
				if(PKeyMember == value)
					return;
				PKeyMember = value;
				UpdateBindingInfo();
				// Now refill the data items
				FillDataSource();
			}
		}
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
		[Category("Data")]
		[DefaultValue("")]
		public virtual string ParentKeyMember {
			get {
				return PParentKeyMember;
			}
			// The column naming each row's parent Key. Rows whose value is null or cannot be
			// resolved become root nodes, unless RootNodeKey is set.
			set {
				if(PParentKeyMember == value)
					return;
				PParentKeyMember = value;
				UpdateBindingInfo();
				// Now refill the data items
				FillDataSource();
			}
		}
		[Category("Data")]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
		[DefaultValue("")]
		public virtual string ImageIndexMember {
			get {
				return PImageIndexMember;
			}
			// The column value is unboxed straight to int in UpdateNodeFromDataItem, so the bound
			// property must hold a boxed Int32.
			set {
				if(PImageIndexMember == value)
					return;
				PImageIndexMember = value;
				UpdateBindingInfo();
				// Now refill the data items
				FillDataSource();
			}
		}
		[DefaultValue("")]
		[Category("Data")]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
		public virtual string ImageKeyMember {
			get {
				return PImageKeyMember;
			}
			set {
				if(PImageKeyMember == value)
					return;
				PImageKeyMember = value;
				UpdateBindingInfo();
				// Now refill the data items
				FillDataSource();
			}
		}
		[Category("Data")]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
		[DefaultValue("")]
		public virtual string CheckStateMember {
			get {
				return PCheckStateMember;
			}
			// Values are mapped to a CheckState in UpdateNodeFromDataItem: a bool directly, or an
			// integer read from the value's text.
			set {
				if(PCheckStateMember == value)
					return;
				PCheckStateMember = value;
				UpdateBindingInfo();
				// Now refill the data items
				FillDataSource();
			}
		}
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
		[DefaultValue("")]
		[Category("Data")]
		public virtual string SignImageIndexMember {
			get {
				return PSignImageIndexMember;
			}
			set {
				if(PSignImageIndexMember == value)
					return;
				PSignImageIndexMember = value;
				UpdateBindingInfo();
				// Now refill the data items
				FillDataSource();
			}
		}
		[Category("Data")]
		[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design")]
		[DefaultValue("")]
		public virtual string SignImageKeyMember {
			get {
				return PSignImageKeyMember;
			}
			set {
				if(PSignImageKeyMember == value)
					return;
				PSignImageKeyMember = value;
				UpdateBindingInfo();
				// Now refill the data items
				FillDataSource();
			}
		}
		[Description("Indicates the alignment of SignImage.")]
		[DefaultValue(VerticalAlignment.Center)]
		[Category("Appearance")]
		public VerticalAlignment SignImageAlignment {
			get {
				return PSignImageAlignment;
			}
			// Read by SetSignImageBounds through GetItemVerticalPosition. DoRefresh relayouts the
			// control, except while Initializing.
			set {
				PSignImageAlignment = value;
				DoRefresh();
			}
		}
		[Description("Indicates the Style of the SignImage Background.")]
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PaintStyle SignImageBackgroundStyle {
			get {
				return PSignImageBackgroundStyle;
			}
			// A replacement style gets this control as its Parent, then only a repaint is needed
			// because the strip width comes from the image list and not from the style.
			set {
				PSignImageBackgroundStyle = value;
				PSignImageBackgroundStyle.Parent = this;
				Invalidate();
			}
		}
		/// <summary>
		/// The designer writes this property to code only when the style differs from its defaults.
		/// </summary>
		public bool ShouldSerializeSignImageBackgroundStyle() {
			return !PSignImageBackgroundStyle.IsDefault;
		}
		[DefaultValue(false)]
		[Description("Indicates whether a CheckState change on a node should affect parent/child nodes.")]
		[Category("Behavior")]
		public bool CheckParentChildRelation {
			get {
				return PCheckParentChildRelation;
			}
			set {
				PCheckParentChildRelation = value;
			}
		}
		[Description("Indicates the Key value, when a node's key is that value, it'll be added to root nodes collection in databound mode.")]
		[DefaultValue(null)]
		[Category("Data")]
		[Editor(typeof(ObjectTypeUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public object RootNodeKey {
			get {
				return PRootNodeKey;
			}
			set {
				PRootNodeKey = value;
				UpdateBindingInfo();
				// Now refill the data items
				FillDataSource();
			}
		}
		[Category("Appearance")]
		public virtual Color DescriptionForeColor {
			get {
				return PDescriptionForeColor;
			}
			set {
				if (PDescriptionForeColor == value) return;
				PDescriptionForeColor = value;
				Invalidate();
			}
		}
		[Description("Indicates the DescriptionFont of the text to be drawn.")]
		public Font DescriptionFont {
			get {
				return PDescriptionFont;
			}
			// Only repaints. The description text sizes measured with the old font stay in use
			// until the next ReCalculateNodeBounds.
			set {
				PDescriptionFont = value;
				Invalidate();
			}
		}
		[Description("Indicates the ContextMenuStrip to be shown when a right-click on a node occurs.")]
		[Category("Behavior")]
		[DefaultValue(null)]
		public ContextMenuStrip NodeContextMenuStrip {
			get {
				return PNodeContextMenuStrip;
			}
			set {
				PNodeContextMenuStrip = value;
			}
		}
		[Description("Indicates the highlight type when a node is selected.")]
		[DefaultValue(NLTreeViewNodeHighlightTypes.FullContent)]
		[Category("Behavior")]
		public NLTreeViewNodeHighlightTypes NodeHighlightType {
			get {
				return PNodeHighlightType;
			}
			set {
				// Besides drawing, this also changes the hit rectangle used by click, hover and
				// context-menu handling (see GetNodeHitRectangle).
				PNodeHighlightType = value;
				Invalidate();
			}
		}
		[DefaultValue(null)]
		[Category("Appearance")]
		[Description("Indicates the ImageList to be used to pick images.")]
		public ImageList ImageList {
			get {
				return PImageList;
			}
			// The image list size enters every node's width and height, so a new list needs a full
			// relayout.
			set {
				PImageList = value;
				ReCalculateNodeBounds();
			}
		}
		[Category("Appearance")]
		[Description("Indicates the ImageList to be used to pick sign images.")]
		[DefaultValue(null)]
		public ImageList SignImageList {
			get {
				return PSignImageList;
			}
			set {
				PSignImageList = value;
				ReCalculateNodeBounds();
			}
		}
		[DefaultValue(true)]
		[Category("Behavior")]
		public bool ShowToolTips {
			get
			{
				return PShowToolTips;
			}
			set
			{
				PShowToolTips = value;
			}
		}
		/// <summary>
		/// Passed straight through to the shared ToolTip instead of being stored in a field.
		/// </summary>
		[DefaultValue(3500)]
		[Category("Behavior")]
		public int TooltipPopDelay {
			get
			{
				return MyToolTip.AutoPopDelay;
			}
			set
			{
				MyToolTip.AutoPopDelay = value;
			}
		}
		[Category("Behavior")]
		[DefaultValue(500)]
		public int TooltipInitialDelay {
			get
			{
				return MyToolTip.InitialDelay;
			}
			set
			{
				MyToolTip.InitialDelay = value;
			}
		}
		[Description("Indicates the collection of Treeview Nodes.")]
		[RefreshPropertiesAttribute(RefreshProperties.Repaint)]
		[Category("Data")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLTreeNodeCollection Nodes{
			get{return PNodes;}
		}
		/// <summary>
		/// The designer serializes the node collection only when it holds at least one root node.
		/// </summary>
		public bool ShouldSerializeNodes(){
			return (PNodes.Count != 0);
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public NLTreeNode SelectedNode
		{
			get{ return PSelectedNode;}
			// The change is applied only when the value differs and no NodeSelectionChanging
			// handler cancels it; then NodeSelectionChanged is raised and the control repaints.
			set{ 
				if(PSelectedNode != value)
					if (!CheckNodeSelection(value))
					{
						PSelectedNode = value;
						OnNodeSelectionChanged(PSelectedNode);
						Invalidate();
					}
			}
		}
		[DefaultValue(false)]
		[Category("Behavior")]
		[Description("Indicates whether Nodes should show SignImages.")]
		public bool ShowSignImages {
			get {
				return PShowSignImages;
			}
			// Showing or hiding the sign-image column changes every node's width and the
			// plus/minus X position, hence the relayout.
			set {
				PShowSignImages = value;
				ReCalculateNodeBounds();
			}
		}
		[DefaultValue(false)]
		[Description("Indicates whether Nodes should show CheckBox/RadioButton.")]
		[Category("Behavior")]
		public bool ShowChecks {
			get {
				return PShowChecks;
			}
			set {
				PShowChecks = value;
				ReCalculateNodeBounds();
			}
		}
		[Category("Behavior")]
		[DefaultValue(true)]
		[Description("Indicates whether DoubleClick on node should Expand/Collapse it.")]
		public bool ExpandOnDoubleClick{
			get{return PExpandOnDoubleClick;}
			set{PExpandOnDoubleClick = value;}
		}
		[DefaultValue(true)]
		[Category("Behavior")]
		[Description("Indicates whether PlusMinus should be shown.")]
		public bool ShowPlusMinus{
			// Plus/minus visibility changes node widths in SetNodeBounds and the placement in
			// SetPlusMinusBounds, hence the relayout.
			get{return PShowPlusMinus;}
			set{PShowPlusMinus = value;
			ReCalculateNodeBounds();
			}
		}
		[Description("Indicates whether empty PlusMinus, meaning that doesn't have any subnode, should be shown.")]
		[Category("Behavior")]
		[DefaultValue(true)]
		public bool ShowEmptyPlusMinus{
			get {return PShowEmptyPlusMinus;}
			set{PShowEmptyPlusMinus = value;
			ReCalculateNodeBounds();
			}
		}
		[Browsable(false)]
		internal NLTreeNode EnterNode{
			get{return PEnterNode;}
		}
		[Category("Behavior")]
		[DefaultValue(false)]
		[Description("Indicates whether node text should be editable using F2.")]
		public bool AllowEdit{
			get{return PAllowEdit;}
			set{PAllowEdit = value;}
		}
		[Description("Indicates the DashStyle of the Lines.")]
		[Category("Appearance")]
		[DefaultValue(DashStyle.Dot)]
		public DashStyle LineDashStyle{
			get{return PLineDashStyle;}
			set{PLineDashStyle = value;
			ReCalculateNodeBounds();
			}
		}
		[DefaultValue(typeof(Color), "Black")]
		[Category("Appearance")]
		[Description("Indicates the Color of the Lines.")]
		public Color LineColor{
			get{return PLineColor;}
			set{PLineColor = value;
			ReCalculateNodeBounds();
			}
		}
		[Category("Behavior")]
		[DefaultValue(true)]
		public bool ShowLines{
			get{return PShowLines;}
			set{PShowLines = value;
			ReCalculateNodeBounds();
			}
		}

		[Category("Behavior")]
		[DefaultValue(@"\")]
		public string Separator{
			// The value is only stored here when it changes; nothing in this class reads it.
			get{return PSeparator;}
			set{
				if(value != PSeparator){
					PSeparator = value;
				}
			}
		}
		/// <summary>
		/// Hidden from the property grid. Font and ForeColor below still act as the default node
		/// text font and color in SetNodeBounds and DrawText.
		/// </summary>
		[Browsable(false)]
		public override string Text{
			get{
				return base.Text;
			}
			set{
				base.Text = value;
			}
		}
		[Browsable(false)]
		public override Font Font{
			get{
				return base.Font;
			}
			set{
				base.Font = value;
			}
		}
		[Browsable(false)]
		public override Color ForeColor{
			get{
				return base.ForeColor;
			}
			set{
				base.ForeColor = value;
			}
		}
		[Browsable(false)]
		public override Image BackgroundImage{
			get{
				return base.BackgroundImage;
			}
			set{
				base.BackgroundImage = value;
			}
		}
		internal NLTreeNode DropOverNode{
			get{return PDropOverNode;}
			set{PDropOverNode = value;}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("Appearance")]
		[Description("Indicates the Style of the Treeview Node.")]
		public NLTreeViewNodeStyle NodeStyle{
			get{return PNodeStyle;}
			set
			{
				PNodeStyle = value;
				PNodeStyle.Parent = this;
				ReCalculateNodeBounds();
			}
		}
		public bool ShouldSerializeNodeStyle(){
			return !PNodeStyle.IsDefault;
		}
		[Category("Appearance")]
		[DefaultValue(true)]
		[Description("Indicates whether a nodes should be highlighted when pointer passes over them.")]
		public bool HotTrackNode{
			// Only stored; DrawText and the mouse-enter and mouse-leave handlers read it on their
			// next call.
			get{return PHotTrackNode;}
			set{PHotTrackNode = value;
			}
		}
		#endregion
		#region Private Functions

		// InitializeComponent
		private void InitializeComponent(){
		}
		#region Property Changes
		private void PNodeStyle_MemberChanged(){
			ReCalculateNodeBounds();
		}
		#endregion
		#region Painting
		/// <summary>
		/// Negated scroll values, mirroring the WinForms convention where scrolled content sits at
		/// negative offsets; SetScrolling subtracts its X.
		/// </summary>
		private Point AutoScrollPosition
		{
			get{return new Point(-HorizontalValue, -VerticalValue);}
		}
		/// <summary>
		/// The getter always returns Size.Empty. The setter turns the content size into scrollbar
		/// maxima and shows a scrollbar only when its maximum exceeds the control size; for
		/// example, 600 pixels of content in a 350-pixel-high control turns on the vertical bar.
		/// </summary>
		private Size AutoScrollMinSize
		{
			get{return Size.Empty;}
			set
			{
				VerticalMaximum = value.Height;
				HorizontalMaximum = value.Width;
				base.ScrollBars = ScrollBars.None;
				if (NeedVerticalScrollBar)
					base.ScrollBars |= ScrollBars.Vertical;
				if (NeedHorizontalScrollBar)
					base.ScrollBars |= ScrollBars.Horizontal;
				ShowScrollBars();
			}
		}
		/// <summary>
		/// Compared with the whole control size, not ContainerRectangle.
		/// </summary>
		private bool NeedHorizontalScrollBar{
			get{return HorizontalMaximum > Width;}
		}
		private bool NeedVerticalScrollBar{
			get{return VerticalMaximum > Height;}
		}
		#endregion
		#endregion
		#region Public Functions
		/// <summary>
		/// Wrapped in BeginUpdate and EndUpdate so that the expansion changes on every node lead to
		/// one relayout at the end instead of one per node.
		/// </summary>
		public void CollapseAll(){
			BeginUpdate();
			ExpandCollapseNodesRecursive(PNodes, false);
			EndUpdate();
		}
		public void ExpandAll(){
			BeginUpdate();
			ExpandCollapseNodesRecursive(PNodes, true);
			EndUpdate();			
		}
		#region Find Nodes
		/// <summary>
		/// Depth-first pre-order search that returns the first node whose Key equals MyKey, or
		/// null. Equals is called on MyKey, so a null key throws.
		/// </summary>
		public NLTreeNode FindNodeByKey(NLTreeNodeCollection MyNodes, Object MyKey){
			NLTreeNode result = null;
			foreach(NLTreeNode node in MyNodes){
				if(MyKey.Equals(node.Key)){
					result = node;
				}
				else if(node.Nodes.Count > 0){
					result = FindNodeByKey(node.Nodes, MyKey);
				}
				if(result != null) return result;
			}
			return null;
		}
		/// <summary>
		/// Converts the client point into content coordinates by adding the scroll offsets, then
		/// tests only the rows drawn by the last paint. Before any paint, or when nothing is
		/// visible, it returns null.
		/// </summary>
		public NLTreeNode GetNodeAt(Point point){
			Point	tmpPoint = new Point(point.X + HorizontalValue, point.Y + VerticalValue);
			if(MyStartIndex > -1 && MyEndIndex > -1){
				for (int i = MyStartIndex; i <= MyEndIndex; i++)
					if (GetNodeHitRectangle(MyVisibleNodes[i]).Contains(tmpPoint))
						return MyVisibleNodes[i];
			}
			return null;
		}
		#endregion
		#region BeginUpdate,EndUpdate
		/// <summary>
		/// Calls may not be nested: a single EndUpdate clears the lock, however many BeginUpdate
		/// calls came before it.
		/// </summary>
		public void BeginUpdate(){
			LockDrawing = true;
		}
		public void EndUpdate(){
			LockDrawing = false;
			ReCalculateNodeBounds();
		}
		#endregion
		#endregion
		#region Internal Functions
		/// <summary>
		/// The order matters. The visible list must be rebuilt before bounds are computed from it,
		/// bounds must exist before SetScrolling reads the last row's bottom, and the repaint comes
		/// last.
		/// </summary>
		internal void ReCalculateNodeBounds(){
			if(LockDrawing) return;
			PopulateVisibleNodes(Nodes);
			// A Graphics object is needed only so SetNodeBounds can measure text, which is why it
			// is created and disposed right around that call.
			Graphics g = CreateGraphics();
			SetVisibleNodeBounds(g);
			g.Dispose();
			SetScrolling();
			Invalidate();

		}
		#endregion
		#region IRefreshable Members
		/// <summary>
		/// Both overloads recalculate everything; the rectangle argument of the second one is
		/// ignored.
		/// </summary>
		public override void DoRefresh()
		{
			if (Initializing) return;
			ReCalculateNodeBounds();
		}
		public override void DoRefresh(Rectangle RefreshRactangle)
		{
			if (Initializing) return;
			ReCalculateNodeBounds();
		}
		#endregion
		#region ISupportInitialize Members
		public void BeginInit()
		{
			Initializing = true;
		}
		// end init
		public void EndInit()
		{
			// The hook runs while Initializing is still true, so refreshes it triggers are
			// skipped; the single DoRefresh after the flag is cleared does the layout.
			OnFinishingInitialization();
			Initializing = false;
			DoRefresh();
		}
		#endregion
		#region Virtual Functions
		/// <summary>
		/// Empty hook that subclasses can override to finish setup in EndInit before the first
		/// layout.
		/// </summary>
		protected virtual void OnFinishingInitialization()
		{
		}
		/// <summary>
		/// Makes the control look transparent by asking the parent to paint its background and
		/// foreground into this control's Graphics. The clip rectangle is moved into parent
		/// coordinates and the drawing surface is shifted the opposite way; for a control at (10,
		/// 30) in its parent, the rectangle moves by (10, 30) and the Graphics is translated by
		/// (-10, -30).
		/// </summary>
		private void PaintParentBackground(Graphics MyGraphics,Rectangle MyRectangle)
		{
			// Paint BackColor of Parent Container
			if(Parent != null)
			{
				POINT ScreenLocation = new POINT(0,0);
				// Maps this control's client origin into the parent's client coordinates, giving
				// the offset of this control inside the parent.
				MapWindowPoints(this.Handle, Parent.Handle, ScreenLocation, 1);
				MyRectangle.Offset(ScreenLocation.x,ScreenLocation.y);
				PaintEventArgs parameters = new PaintEventArgs(MyGraphics, MyRectangle);
				// Paint BackGround
				GraphicsState state = MyGraphics.Save();
				try{
					MyGraphics.TranslateTransform(-ScreenLocation.x,-ScreenLocation.y);
					InvokePaintBackground(Parent,parameters);
					// Restoring the saved state also undoes the translation, so the state is saved
					// again and the translation reapplied before the parent's foreground paint.
					MyGraphics.Restore(state);
					state = MyGraphics.Save();
					MyGraphics.TranslateTransform(-ScreenLocation.x,-ScreenLocation.y);
					InvokePaint(Parent,parameters);
				} 
				finally{MyGraphics.Restore(state);}
			}
		}
		/// <summary>
		/// One extra pixel in each direction makes the parent's painting cover the last row and
		/// column of the client area.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent){
			PaintParentBackground(pevent.Graphics, new Rectangle(0, 0, ClientSize.Width + 1, ClientSize.Height + 1));
			// Now Paint BackImageStyle of ContainerControl
			if(Parent != null)
				if(Parent is KPanelControlBase){
					KPanelControlBase MyParent = (KPanelControlBase)Parent;
					MyParent.ContainerStyle.BackgroundImageStyle.Paint(pevent.Graphics, ContainerRectangle, RightToLeft, pevent.ClipRectangle);
				}
		}
		#region Paint Functions
		/// <summary>
		/// Layers are drawn in a fixed order: the sign-image strip, then text with selection and
		/// hot-track highlight, then lines, sign images, plus/minus glyphs, checks and node images
		/// on top, and the drop indicator last.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e){			
			// Draw SignImageBackground
			if (PShowSignImages && PSignImageList != null){
				// In left-to-right layout the strip starts at minus the horizontal scroll value,
				// so it scrolls with the content; in right-to-left layout it stays at the right
				// edge.
				Rectangle MyBackgroundRectangle = new Rectangle(new Point(-HorizontalValue, 0),new Size(PSignImageList.ImageSize.Width,ClientRectangle.Height));
				if(RightToLeft == RightToLeft.Yes)
					MyBackgroundRectangle = new Rectangle(ClientRectangle.Right - PSignImageList.ImageSize.Width, 0, PSignImageList.ImageSize.Width, ClientRectangle.Height);
				if(PVisualStyle == ControlVisualStyles.Office2007 && PSignImageBackgroundStyle.PaintType != PaintTypes.None)
					PSignImageBackgroundStyle.PaintOffice2007Background(e.Graphics, MyBackgroundRectangle, POffice2007Scheme, Office2007BackgroundItem.Ribbon, default(ControlStates));
				else if(PVisualStyle == ControlVisualStyles.Office2003 && PSignImageBackgroundStyle.PaintType != PaintTypes.None)
					PSignImageBackgroundStyle.PaintOffice2003(e.Graphics, MyBackgroundRectangle, POffice2003Scheme, default(ControlStates));
				else
					PSignImageBackgroundStyle.Paint(e.Graphics, MyBackgroundRectangle);
			}
			// Clipping to the container rectangle keeps rows from painting over the scrollbars.
			e.Graphics.SetClip(ContainerRectangle);
			// First must calculate the start index of nodes to be drawn
			MyStartIndex = GetDrawStartingNodeIndex();
			// Also the end node also
			MyEndIndex = GetDrawEndingNodeIndex(MyStartIndex);
			// The range computed here is stored in fields that the mouse handlers reuse until the
			// next paint.
			if(MyStartIndex > -1 && MyEndIndex > -1){
				DrawText(e.Graphics, MyStartIndex, MyEndIndex);
				DrawLines(e.Graphics, MyStartIndex, MyEndIndex);
				DrawSignImages(e.Graphics, MyStartIndex, MyEndIndex);
				DrawPlusMinuses(e.Graphics, MyStartIndex, MyEndIndex);
				DrawChecks(e.Graphics, MyStartIndex, MyEndIndex);
				DrawImages(e.Graphics, MyStartIndex, MyEndIndex);
			}
			// EndPaint
			if(MyOverNode != null && MyOverNode != MyDragNode)
				DrawDropLocation(MyOverNode, e.Graphics);
			// The clip is reset so that later painting on the same Graphics is not limited to the
			// container.
			e.Graphics.ResetClip();
		}
		/// <summary>
		/// Binary search for the first row to draw. The scan point is the top of the viewport in
		/// content coordinates. A hit returns at once; otherwise the search narrows by Top until
		/// Low and High are adjacent and returns Low. Rows 20 high with a 1-pixel gap have Top
		/// 21*i; for a scroll of 100 the search goes 4, then 6, then 5 and returns 4.
		/// </summary>
		private int GetDrawStartingNodeIndex(){
			int MyLow = 0;
			int MyHigh = MyVisibleNodes.Count - 1;
			int	MyIndex = -1;
			// The X half-way across the client area must also fall inside a row for Contains to
			// match. Rows narrower than that never match, and the search then relies on the Top
			// comparison alone.
			Point MyScanPoint = new Point(ClientRectangle.Width / 2 + HorizontalValue, VerticalValue);
			NLTreeNode MyNode;
			if (PNodes.Count > 0){
				do {
					// Midpoint written as an offset from Low; in practice it lies between Low and
					// High.
					MyIndex = (MyHigh - MyLow) / 2 + MyLow;
					MyNode = MyVisibleNodes[MyIndex];
					if(MyNode.BoundsNode.Contains(MyScanPoint)) return MyIndex;
					if (MyNode.BoundsNode.Top > MyScanPoint.Y)
						MyHigh = MyIndex;
					else
						MyLow = MyIndex;
				} while ((MyLow != MyHigh)&&(MyLow +1 != MyHigh));
				// Low is the last probed row whose Top is at or above the scan line.
				MyIndex = MyLow;
			}
			return MyIndex;
		}
		/// <summary>
		/// Same binary search, starting from the first drawn row, with the scan line at the bottom
		/// of the viewport. It returns High, so the row straddling or just past the bottom edge is
		/// included in the drawn range.
		/// </summary>
		private int GetDrawEndingNodeIndex(int MyBeginIndex){
			int MyLow = MyBeginIndex;
			int MyHigh = MyVisibleNodes.Count - 1;
			int	MyIndex = -1;
			Point MyScanPoint = new Point(ClientRectangle.Width / 2 + HorizontalValue, ClientRectangle.Bottom + VerticalValue);
			NLTreeNode MyNode;
			if (PNodes.Count > 0){
				do {
					MyIndex = (MyHigh - MyLow) / 2 + MyLow;
					MyNode = MyVisibleNodes[MyIndex];
					if(MyNode.BoundsNode.Contains(MyScanPoint)) return MyIndex;
					if (MyNode.BoundsNode.Top > MyScanPoint.Y)
						MyHigh = MyIndex;
					else
						MyLow = MyIndex;
				} while ((MyLow != MyHigh)&&(MyLow +1 != MyHigh));
				// Returning High rather than Low means a row only partly inside the viewport still
				// gets drawn.
				MyIndex = MyHigh;
			}
			return MyIndex;
		}
		/// <summary>
		/// Connector lines are anchored 4 pixels inside each plus/minus box. Every drawn row gets a
		/// horizontal stub toward its content and a vertical line up to its previous sibling. A
		/// vertical line down to the next sibling is drawn only when that sibling lies below the
		/// drawn range. The first child in a collection also gets a line up to the parent's bottom
		/// edge.
		/// </summary>
		private void DrawLines(Graphics g, int MyStartIndex, int MyEndIndex){
			if(!ShowLines) return;
			Pen MyPen = new Pen(LineColor);
			// A Custom dash style is drawn as Dot, since no dash pattern is set on the pen.
			MyPen.DashStyle = (LineDashStyle == DashStyle.Custom) ? DashStyle.Dot : LineDashStyle;
			for (int i = MyStartIndex; i <= MyEndIndex; i++){
				NLTreeNode MyNode = MyVisibleNodes[i];
				NLTreeNode MyPrev = MyNode.PrevNode;
				NLTreeNode MyNext = MyNode.NextNode;
				NLTreeNode MyParent = MyNode.ParentNode;
				if(!MyNode.ShowLines) continue;
				// The stub runs from the box anchor across the box width plus 5 pixels: toward the
				// right in left-to-right layout, toward the left in right-to-left layout.
				if(RightToLeft == RightToLeft.Yes)
					g.DrawLine(MyPen, MyNode.BoundsPlusMinus.X - HorizontalValue + 4, MyNode.BoundsPlusMinus.Y - VerticalValue + 4,  MyNode.BoundsPlusMinus.X - HorizontalValue - MyNode.BoundsPlusMinus.Width - 5, MyNode.BoundsPlusMinus.Y - VerticalValue + 4);
				else
					g.DrawLine(MyPen, MyNode.BoundsPlusMinus.X - HorizontalValue + 4, MyNode.BoundsPlusMinus.Y - VerticalValue + 4,  MyNode.BoundsPlusMinus.X - HorizontalValue + MyNode.BoundsPlusMinus.Width + 5, MyNode.BoundsPlusMinus.Y - VerticalValue + 4);
				if(MyPrev != null && MyPrev.ShowLines)
					g.DrawLine(MyPen, MyNode.BoundsPlusMinus.X - HorizontalValue + 4, MyNode.BoundsPlusMinus.Y - VerticalValue + 4, MyPrev.BoundsPlusMinus.X - HorizontalValue + 4, MyPrev.BoundsPlusMinus.Y - VerticalValue + 4);
				// A next sibling within the drawn range draws its own line up to this row as its
				// previous sibling, so a line is added here only for a sibling below the range.
				if(MyNext != null && MyVisibleNodes.IndexOf(MyNext) > MyEndIndex )
					g.DrawLine(MyPen, MyNode.BoundsPlusMinus.X - HorizontalValue + 4, MyNode.BoundsPlusMinus.Y - VerticalValue + 4, MyNext.BoundsPlusMinus.X - HorizontalValue + 4, MyNext.BoundsPlusMinus.Y - VerticalValue + 4);
				// Only the first child in its collection links up to the parent, so a vertical
				// line from the parent's bottom to the first child is drawn once per child list.
				if(MyParent != null && MyNode.Collection.IndexOf(MyNode) == 0)
					g.DrawLine(MyPen, MyNode.BoundsPlusMinus.X - HorizontalValue + 4, MyNode.BoundsPlusMinus.Y - VerticalValue + 4, MyNode.BoundsPlusMinus.X - HorizontalValue + 4, MyParent.BoundsNode.Bottom - VerticalValue);
			}
			MyPen.Dispose();
		}
		private void DrawSignImages(Graphics g, int MyStartIndex, int MyEndIndex){
			for (int i = MyStartIndex; i <= MyEndIndex; i++){
				NLTreeNode MyNode = MyVisibleNodes[i];
				if(MyNode.ShowSignImage && ShowSignImages){
					Image MyImage = null;
					if(PSignImageList != null){
						// A valid ImageIndex wins over SignImageKey; the key is used only when the
						// index is -1 or past the end of the list.
						if (MyNode.SignImageIndex > -1 && PSignImageList.Images.Count > MyNode.SignImageIndex)
							MyImage = PSignImageList.Images[MyNode.SignImageIndex] ;
						else if (PSignImageList.Images.ContainsKey(MyNode.SignImageKey))
							MyImage = PSignImageList.Images[MyNode.SignImageKey];
					}
					if(MyImage != null){
						// Layout bounds are in content coordinates, so subtracting the scroll
						// values turns them into client coordinates.
						Rectangle MyImageBounds = new Rectangle(MyNode.BoundsSignImage.X - HorizontalValue, MyNode.BoundsSignImage.Y - VerticalValue,MyNode.BoundsSignImage.Width, MyNode.BoundsSignImage.Height);
						g.DrawImage(MyImage, MyImageBounds);
					}
				}
			}
		}
		/// <summary>
		/// Four drawing paths, chosen by style: Vista-like triangles, a themed system glyph, a
		/// classic boxed plus/minus drawn by hand, or the custom PlusMinusStyle. In all paths a
		/// node with child nodes, or a VirtualNode, gets an expand or collapse glyph.
		/// </summary>
		private void DrawPlusMinuses(Graphics g, int MyStartIndex, int MyEndIndex){
			if(!PShowPlusMinus) return;
			NLTreeNode MyNode = null;
			for (int i = MyStartIndex; i <= MyEndIndex; i++){
				MyNode = MyVisibleNodes[i];
				if(MyNode.ShowPlusMinus){
					Rectangle MyPlusMinusBounds = new Rectangle(MyNode.BoundsPlusMinus.X - HorizontalValue, MyNode.BoundsPlusMinus.Y - VerticalValue, MyNode.BoundsPlusMinus.Width, MyNode.BoundsPlusMinus.Height);
					if(PNodeStyle.ItemVisualStyle == TreeViewItemVisualStyles.System){
						if(PNodeStyle.PlusMinusSystemVisualStyle == PlusMinusSystemVisualStyles.Vista){
							GraphicsPath MyGraphicsPath = new GraphicsPath();
							if(!MyNode.Expanded && (MyNode.Nodes.Count > 0 || MyNode.VirtualNode)){
								// A 5x8 open triangle pointing toward the content, centered
								// vertically; with a 9-pixel box the top is Y + (9 - 8) / 2 = Y,
								// using integer division.
								Rectangle MyInnerRectangle = new Rectangle(MyPlusMinusBounds.X, MyPlusMinusBounds.Y + (MyPlusMinusBounds.Height - 8) / 2, 5, 8);
								MyGraphicsPath.AddLines(new Point[] {new Point(MyInnerRectangle.X, MyInnerRectangle.Y), new Point(MyInnerRectangle.Right, MyInnerRectangle.Y + MyInnerRectangle.Height / 2), new Point(MyInnerRectangle.X, MyInnerRectangle.Bottom)});
								MyGraphicsPath.CloseFigure();
								g.SmoothingMode = SmoothingMode.AntiAlias;
								g.DrawPath(Pens.Gray, MyGraphicsPath);
								g.SmoothingMode = SmoothingMode.Default;
							}
							if(MyNode.Expanded && (MyNode.Nodes.Count > 0 || MyNode.VirtualNode)){
								Rectangle MyInnerRectangle = new Rectangle(MyPlusMinusBounds.X, MyPlusMinusBounds.Y + (MyPlusMinusBounds.Height - 5) / 2, 5, 5);
								MyGraphicsPath.AddLines(new Point[] {new Point(MyInnerRectangle.Right, MyInnerRectangle.Y), new Point(MyInnerRectangle.X, MyInnerRectangle.Bottom), new Point(MyInnerRectangle.Right, MyInnerRectangle.Bottom)});
								MyGraphicsPath.CloseFigure();
								g.SmoothingMode = SmoothingMode.AntiAlias;
								g.DrawPath(Pens.Black, MyGraphicsPath);
								g.FillPath(Brushes.Black, MyGraphicsPath);
								g.SmoothingMode = SmoothingMode.Default;
							}
							MyGraphicsPath.Dispose();
						}
						else{
							// The themed glyph is used only when themes are enabled on the node
							// style, supported by the system, and on for the client area;
							// otherwise the hand-drawn box is used.
							if(PNodeStyle.EnableThemes && VisualStyleRenderer.IsSupported && (Application.VisualStyleState == VisualStyleState.ClientAndNonClientAreasEnabled || Application.VisualStyleState == VisualStyleState.ClientAreaEnabled)){
								VisualStyleRenderer MyPlusMinusVisualStyleRenderer = null;
								if(!MyNode.Expanded && (MyNode.Nodes.Count > 0 || MyNode.VirtualNode))
									MyPlusMinusVisualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.TreeView.Glyph.Closed);
								if(MyNode.Expanded && (MyNode.Nodes.Count > 0 || MyNode.VirtualNode))
									MyPlusMinusVisualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.TreeView.Glyph.Opened);
								if(MyPlusMinusVisualStyleRenderer != null) MyPlusMinusVisualStyleRenderer.DrawBackground(g, MyPlusMinusBounds);
							}
							else{
								// Shrunk by one pixel because DrawRectangle strokes one pixel past
								// the width and height, so the outline stays inside the layout
								// bounds.
								MyPlusMinusBounds.Width -= 1;
								MyPlusMinusBounds.Height -= 1;
								// The condition reduces to having child nodes, so a VirtualNode
								// with no children gets the plus sign without a box.
								if((!MyNode.Expanded && MyNode.Nodes.Count > 0) || (MyNode.Expanded && MyNode.Nodes.Count > 0)){
									g.FillRectangle(Brushes.White, MyPlusMinusBounds);
									g.DrawRectangle(Pens.Black, MyPlusMinusBounds);
								}
								Point MyPlusMinusForeIndent = PNodeStyle.PlusMinusStyle.ForeIndent;
								MyPlusMinusBounds.Inflate(-MyPlusMinusForeIndent.X, -PNodeStyle.PlusMinusStyle.ForeIndent.Y);
								// Center of the rectangle after the indent; for Left 10 and Right
								// 18 the center X is (18 - 10) / 2 + 10 = 14.
								int MyPlusMinusCenterX = (MyPlusMinusBounds.Right - MyPlusMinusBounds.Left) / 2 + MyPlusMinusBounds.Left;
								int MyPlusMinusCenterY = (MyPlusMinusBounds.Bottom - MyPlusMinusBounds.Top) / 2 + MyPlusMinusBounds.Top;
								if(!MyNode.Expanded && (MyNode.Nodes.Count > 0 || MyNode.VirtualNode)){
									g.DrawLine(Pens.Black, new Point(MyPlusMinusCenterX, MyPlusMinusBounds.Top), new Point(MyPlusMinusCenterX, MyPlusMinusBounds.Bottom));
									g.DrawLine(Pens.Black, new Point(MyPlusMinusBounds.Left, MyPlusMinusCenterY), new Point(MyPlusMinusBounds.Right, MyPlusMinusCenterY));
								}
								if(MyNode.Expanded && (MyNode.Nodes.Count > 0 || MyNode.VirtualNode))
									g.DrawLine(Pens.Black, new Point(MyPlusMinusBounds.Left, MyPlusMinusCenterY), new Point(MyPlusMinusBounds.Right, MyPlusMinusCenterY));
							}
						}
					}
					else{
						// The shared styles are cloned so that applying this node's PlusMinusStyle
						// overrides changes only the copy and not the style of every other node.
						PaintStyle MyPlusMinusPaintStyle = (PaintStyle)PNodeStyle.PlusMinusStyle.BackgroundStyle.Clone();
						BorderStyle MyPlusMinusBorderStyle = (BorderStyle)PNodeStyle.PlusMinusStyle.BorderStyle.Clone();
						Pen MyForePen = new Pen(PNodeStyle.PlusMinusStyle.ForeColor);
						if(!MyNode.PlusMinusStyle.IsDefault){
							MyNode.PlusMinusStyle.UpdatePaintStyle(MyPlusMinusPaintStyle);
							MyNode.PlusMinusStyle.UpdateBorderStyle(MyPlusMinusBorderStyle);
							if(MyNode.PlusMinusStyle.ForeColor != Color.Empty)
								MyForePen.Color = MyNode.PlusMinusStyle.ForeColor;
						}

						GraphicsPath MyInnerGraphicsPath = PNodeStyle.PlusMinusStyle.BorderStyle.GetGraphicsPath(MyPlusMinusBounds);
						// The box is painted for nodes that can expand, and for leaf nodes too
						// when ShowEmptyPlusMinus is on.
						if(MyNode.Nodes.Count > 0 || MyNode.VirtualNode || PShowEmptyPlusMinus){
							MyPlusMinusPaintStyle.PaintPath(g, MyInnerGraphicsPath, MyPlusMinusBounds, PNodeStyle.PlusMinusStyle.BorderStyle.BorderType == BorderTypes.Rounded);
							MyPlusMinusBorderStyle.Paint(g, MyPlusMinusBounds, false, Office2003BorderColors.Default);
						}

						Point MyPlusMinusForeIndent = PNodeStyle.PlusMinusStyle.ForeIndent;
						MyPlusMinusBounds.Inflate(-MyPlusMinusForeIndent.X, -PNodeStyle.PlusMinusStyle.ForeIndent.Y);
						MyPlusMinusBounds.Width -= 1;
						MyPlusMinusBounds.Height -= 1;
						int MyPlusMinusCenterX = (MyPlusMinusBounds.Right - MyPlusMinusBounds.Left) / 2 + MyPlusMinusBounds.Left;
						int MyPlusMinusCenterY = (MyPlusMinusBounds.Bottom - MyPlusMinusBounds.Top) / 2 + MyPlusMinusBounds.Top;
						if(!MyNode.Expanded && (MyNode.Nodes.Count > 0 || MyNode.VirtualNode)){
							g.DrawLine(MyForePen, new Point(MyPlusMinusCenterX, MyPlusMinusBounds.Top), new Point(MyPlusMinusCenterX, MyPlusMinusBounds.Bottom));
							g.DrawLine(MyForePen, new Point(MyPlusMinusBounds.Left, MyPlusMinusCenterY), new Point(MyPlusMinusBounds.Right, MyPlusMinusCenterY));
						}
						else if(MyNode.Expanded && (MyNode.Nodes.Count > 0 || MyNode.VirtualNode)){
							g.DrawLine(MyForePen, new Point(MyPlusMinusBounds.Left, MyPlusMinusCenterY), new Point(MyPlusMinusBounds.Right, MyPlusMinusCenterY));
						}
						else if(PShowEmptyPlusMinus){
							// A leaf node with ShowEmptyPlusMinus on gets a single-pixel dot at
							// the box center instead of a sign.
							g.FillRectangle(MyForePen.Brush, new Rectangle(MyPlusMinusCenterX, MyPlusMinusCenterY, 1, 1));
						}
						MyForePen.Dispose();
						MyInnerGraphicsPath.Dispose();
					}
				}
			}
		}
		private void DrawChecks(Graphics g, int MyStartIndex, int MyEndIndex){
			for (int i = MyStartIndex; i <= MyEndIndex; i++){
				NLTreeNode MyNode = MyVisibleNodes[i];
				Rectangle MyCheckBounds = new Rectangle(MyNode.CheckBoxBounds.X - HorizontalValue, MyNode.CheckBoxBounds.Y - VerticalValue, MyNode.CheckBoxBounds.Width, MyNode.CheckBoxBounds.Height);
				if(PShowChecks && MyNode.ShowCheck){
					PaintStyle MyPaintStyle = null;
					BorderStyle MyBorderStyle = null;
					Pen MyForePen = null;
					if(MyNode.CheckType == NLTreeNodeCheckTypes.CheckBox){
						MyPaintStyle = (PaintStyle)PNodeStyle.CheckBoxStyle.BackgroundStyle.Clone();
						MyBorderStyle = (BorderStyle)PNodeStyle.CheckBoxStyle.BorderStyle.Clone();
						MyForePen = new Pen(PNodeStyle.CheckBoxStyle.ForeColor);
					}
					else{
						MyPaintStyle = (PaintStyle)PNodeStyle.RadioButtonStyle.BackgroundStyle.Clone();
						MyBorderStyle = (BorderStyle)PNodeStyle.RadioButtonStyle.BorderStyle.Clone();
						MyForePen = new Pen(PNodeStyle.RadioButtonStyle.ForeColor);
					}
					if(!MyNode.CheckStyle.IsDefault){
						MyNode.CheckStyle.UpdatePaintStyle(MyPaintStyle);
						MyNode.CheckStyle.UpdateBorderStyle(MyBorderStyle);
						if(MyNode.CheckStyle.ForeColor != Color.Empty)
							MyForePen.Color = MyNode.CheckStyle.ForeColor;
					}
					if(MyNode.CheckType == NLTreeNodeCheckTypes.CheckBox){
						if(PNodeStyle.ItemVisualStyle == TreeViewItemVisualStyles.System)
							DrawSystemCheckBox(g, MyCheckBounds, MyNode.CheckState);
						else{
							// Paint UnChecked CheckBox
							GraphicsPath MyInnerGraphicsPath = MyBorderStyle.GetGraphicsPath(MyCheckBounds);
							MyPaintStyle.PaintPath(g, MyInnerGraphicsPath, MyCheckBounds, PNodeStyle.CheckBoxStyle.BorderStyle.BorderType == BorderTypes.Rounded);
							MyBorderStyle.Paint(g, MyCheckBounds, false, Office2003BorderColors.Default);
							Point MyCheckForeIndent = PNodeStyle.CheckBoxStyle.ForeIndent;
							MyCheckBounds.Inflate(-MyCheckForeIndent.X, -PNodeStyle.CheckBoxStyle.ForeIndent.Y);
							// Now Paint Check Shape
							if(MyNode.CheckState == CheckState.Checked){
								// Worked example: a 9-pixel inner box becomes 8, the pen width is
								// 8 / 3 = 2 and MyHalf is 8 / 5 * 2 = 2 in integer math. The tick
								// runs from the top-right corner down to (Left + 2, Bottom) and
								// then up to the left edge at half height.
								MyCheckBounds.Width -= 1;
								MyCheckBounds.Height -= 1;
								MyForePen.Width = MyCheckBounds.Width / 3;
								int MyHalf = MyCheckBounds.Width / 5 * 2;
								g.SmoothingMode = SmoothingMode.AntiAlias;
								g.DrawLine(MyForePen, new Point(MyCheckBounds.Right, MyCheckBounds.Top), new Point(MyCheckBounds.Left + MyHalf, MyCheckBounds.Bottom));
								g.DrawLine(MyForePen, new Point(MyCheckBounds.Left + MyHalf, MyCheckBounds.Bottom), new Point(MyCheckBounds.Left,  MyCheckBounds.Bottom - MyCheckBounds.Height / 2));
								g.SmoothingMode = SmoothingMode.Default;
							}
							else if(MyNode.CheckState == CheckState.Indeterminate)
								g.FillRectangle(MyForePen.Brush, MyCheckBounds);
							MyInnerGraphicsPath.Dispose();
						}
					}
					else if(PNodeStyle.ItemVisualStyle == TreeViewItemVisualStyles.System)
						DrawSystemRadioButton(g, MyCheckBounds, MyNode.CheckState);
					else{
						// Paint UnChecked RadioButton
						GraphicsPath MyInnerGraphicsPath = MyBorderStyle.GetGraphicsPath(MyCheckBounds);
						MyPaintStyle.PaintPath(g, MyInnerGraphicsPath, MyCheckBounds, PNodeStyle.RadioButtonStyle.BorderStyle.BorderType == BorderTypes.Rounded);
						MyBorderStyle.Paint(g, MyCheckBounds, false, Office2003BorderColors.Default);
						Point MyCheckForeIndent = PNodeStyle.RadioButtonStyle.ForeIndent;
						MyCheckBounds.Inflate(-MyCheckForeIndent.X, -PNodeStyle.RadioButtonStyle.ForeIndent.Y);
						// Now Paint CheckShape
						MyForePen.Width = MyCheckBounds.Width / 3;
						if(MyNode.Checked){
							g.SmoothingMode = SmoothingMode.AntiAlias;
							GraphicsPath MyCheckedGraphicsPath = PNodeStyle.RadioButtonStyle.BorderStyle.GetGraphicsPath(MyCheckBounds);
							g.FillPath(MyForePen.Brush, MyCheckedGraphicsPath);
							g.DrawPath(MyForePen, MyCheckedGraphicsPath);
							MyCheckedGraphicsPath.Dispose();
							g.SmoothingMode = SmoothingMode.Default;
						}
						MyInnerGraphicsPath.Dispose();
					}
					MyForePen.Dispose();
					MyPaintStyle.Dispose();
					MyBorderStyle.Dispose();
				}
			}
		}
		/// <summary>
		/// Chooses the themed checkbox element for the state and enabled flag when themes apply.
		/// Otherwise it falls back to ControlPaint, where Indeterminate is drawn as a mixed
		/// checkbox in the Checked button state and a disabled control adds ButtonState.Inactive.
		/// </summary>
		private void DrawSystemCheckBox(Graphics MyGraphics, Rectangle MyRectangle, CheckState MyCheckState){
			if(PNodeStyle.EnableThemes && VisualStyleRenderer.IsSupported && (Application.VisualStyleState == VisualStyleState.ClientAndNonClientAreasEnabled || Application.VisualStyleState == VisualStyleState.ClientAreaEnabled)){
				VisualStyleRenderer MyVisualStyleRenderer = null;
				switch(MyCheckState){
					case CheckState.Checked:
						if(Enabled) MyVisualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.CheckedNormal);
						else MyVisualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.CheckedDisabled);
						break;
					case CheckState.Indeterminate:
						if(Enabled) MyVisualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.MixedNormal);
						else MyVisualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.MixedDisabled);
						break;
					case CheckState.Unchecked:
						if(Enabled) MyVisualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.UncheckedNormal);
						else MyVisualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.UncheckedDisabled);
						break;
				}
				MyVisualStyleRenderer.DrawBackground(MyGraphics, MyRectangle);
			}
			else{
				ButtonState MyButtonState = ButtonState.Normal;
				switch(MyCheckState){
					case CheckState.Checked:
						MyButtonState = ButtonState.Checked;
						break;
					case CheckState.Indeterminate:
						MyButtonState = ButtonState.Checked;
						break;
					case CheckState.Unchecked:
						MyButtonState = ButtonState.Normal;
						break;
				}
				if(MyCheckState == CheckState.Indeterminate){
					if(!Enabled)
						ControlPaint.DrawMixedCheckBox(MyGraphics, MyRectangle, MyButtonState | ButtonState.Inactive);
					else
						ControlPaint.DrawMixedCheckBox(MyGraphics, MyRectangle, MyButtonState);
				}
				else{
					if(!Enabled)
						ControlPaint.DrawCheckBox(MyGraphics, MyRectangle, MyButtonState | ButtonState.Inactive);
					else
						ControlPaint.DrawCheckBox(MyGraphics, MyRectangle, MyButtonState);
				}
			}
		}
		/// <summary>
		/// Same pattern as DrawSystemCheckBox with only the Checked and Unchecked states;
		/// ControlPaint is the fallback when themes are off or unsupported.
		/// </summary>
		private void DrawSystemRadioButton(Graphics MyGraphics, Rectangle MyRectangle, CheckState MyCheckState){
			if(PNodeStyle.EnableThemes && VisualStyleRenderer.IsSupported && (Application.VisualStyleState == VisualStyleState.ClientAndNonClientAreasEnabled || Application.VisualStyleState == VisualStyleState.ClientAreaEnabled)){
				VisualStyleRenderer MyVisualStyleRenderer = null;
				switch(MyCheckState){
					case CheckState.Checked:
						if(Enabled) MyVisualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.Button.RadioButton.CheckedNormal);
						else MyVisualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.Button.RadioButton.CheckedDisabled);
						break;
					case CheckState.Unchecked:
						if(Enabled) MyVisualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.Button.RadioButton.UncheckedNormal);
						else MyVisualStyleRenderer = new VisualStyleRenderer(VisualStyleElement.Button.RadioButton.UncheckedDisabled);
						break;
				}
				MyVisualStyleRenderer.DrawBackground(MyGraphics, MyRectangle);
			}
			else{
				ButtonState MyButtonState = ButtonState.Normal;
				switch(MyCheckState){
					case CheckState.Checked:
						MyButtonState = ButtonState.Checked;
						break;
					case CheckState.Unchecked:
						MyButtonState = ButtonState.Normal;
						break;
				}
				if(!Enabled)
					ControlPaint.DrawRadioButton(MyGraphics, MyRectangle, MyButtonState | ButtonState.Inactive);
				else
					ControlPaint.DrawRadioButton(MyGraphics, MyRectangle, MyButtonState);
			}
		}
		/// <summary>
		/// Resolves font and colors in order of increasing priority: the control's Font and
		/// ForeColor, the selection palette for a hot or selected row, the node's default
		/// TextStyle, then the node's hot-track or selected TextStyle. It then paints the highlight
		/// and draws the text and the description.
		/// </summary>
		private void DrawText(Graphics MyGraphics, int MyStartIndex, int MyEndIndex){
			for (int i = MyStartIndex; i <= MyEndIndex; i++){
				NLTreeNode MyNode = MyVisibleNodes[i];
				Rectangle MyLabelBounds = new Rectangle(MyNode.LabelBounds.X - HorizontalValue, MyNode.LabelBounds.Y - VerticalValue, MyNode.LabelBounds.Width, MyNode.LabelBounds.Height);
				Rectangle MySelectedBounds = new Rectangle(MyNode.SelectedBounds.X - HorizontalValue, MyNode.SelectedBounds.Y - VerticalValue, MyNode.SelectedBounds.Width, MyNode.SelectedBounds.Height);
				Font MyTextFont = Font;
				Font MyDescriptionTextFont = PDescriptionFont;
				Color MyForeColor = ForeColor;
				Color MyDescriptionForeColor = PDescriptionForeColor;
				// Hot-tracking takes priority over selection for colors, so a selected row under
				// the pointer shows the hot-track colors.
				if(PEnterNode == MyNode && PHotTrackNode){
					MyForeColor = PNodeStyle.SelectionStyle.HotTrackStyle.TextColor;
					MyDescriptionForeColor = PNodeStyle.SelectionStyle.HotTrackStyle.DescriptionTextColor;
				}
				else if(PSelectedNode == MyNode){
					MyForeColor = PNodeStyle.SelectionStyle.SelectedStyle.TextColor;
					MyDescriptionForeColor = PNodeStyle.SelectionStyle.SelectedStyle.DescriptionTextColor;
				}
				if(MyNode.TextStyle.DefaultStyle.TextFont != null) MyTextFont = MyNode.TextStyle.DefaultStyle.TextFont;
				if(MyNode.TextStyle.DefaultStyle.DescriptionTextFont != null) MyDescriptionTextFont = MyNode.TextStyle.DefaultStyle.DescriptionTextFont;
				if(MyNode.TextStyle.DefaultStyle.TextColor != Color.Empty) MyForeColor = MyNode.TextStyle.DefaultStyle.TextColor;
				if(MyNode.TextStyle.DefaultStyle.DescriptionTextColor != Color.Empty) MyDescriptionForeColor = MyNode.TextStyle.DefaultStyle.DescriptionTextColor;
				if(PEnterNode == MyNode && PHotTrackNode){
					if(MyNode.TextStyle.HotTrackStyle.TextFont != null) MyTextFont = MyNode.TextStyle.HotTrackStyle.TextFont;
					if(MyNode.TextStyle.HotTrackStyle.DescriptionTextFont != null) MyDescriptionTextFont = MyNode.TextStyle.HotTrackStyle.DescriptionTextFont;
					if(MyNode.TextStyle.HotTrackStyle.TextColor != Color.Empty) MyForeColor = MyNode.TextStyle.HotTrackStyle.TextColor;
					if(MyNode.TextStyle.HotTrackStyle.DescriptionTextColor != Color.Empty) MyDescriptionForeColor = MyNode.TextStyle.HotTrackStyle.DescriptionTextColor;
				}
				else if(PSelectedNode == MyNode){
					if(MyNode.TextStyle.SelectedStyle.TextFont != null) MyTextFont = MyNode.TextStyle.SelectedStyle.TextFont;
					if(MyNode.TextStyle.SelectedStyle.DescriptionTextFont != null) MyDescriptionTextFont = MyNode.TextStyle.SelectedStyle.DescriptionTextFont;
					if(MyNode.TextStyle.SelectedStyle.TextColor != Color.Empty) MyForeColor = MyNode.TextStyle.SelectedStyle.TextColor;
					if(MyNode.TextStyle.SelectedStyle.DescriptionTextColor != Color.Empty) MyDescriptionForeColor = MyNode.TextStyle.SelectedStyle.DescriptionTextColor;
				}
				// The highlight is widened according to NodeHighlightType. Content keeps the
				// node's SelectedBounds, FullContent extends it to the container's far edge, and
				// FullRow spans the full container width. GetNodeHitRectangle applies the same
				// rule for hit tests.
				if(MyNode == PSelectedNode || (PEnterNode == MyNode && PHotTrackNode)){
					Rectangle MyHighlightRectangle = ContainerRectangle;
					switch(PNodeHighlightType){
						case NLTreeViewNodeHighlightTypes.Content:
							break;
						// In left-to-right layout with a node at X 56 and a container whose right
						// edge is 240, the highlight becomes 184 pixels wide, ending at the
						// container edge.
						case NLTreeViewNodeHighlightTypes.FullContent:
							if(RightToLeft == RightToLeft.Yes)
								MySelectedBounds = new Rectangle(MyHighlightRectangle.X, MySelectedBounds.Y, MySelectedBounds.Right - MyHighlightRectangle.X, MySelectedBounds.Height);
							else
								MySelectedBounds = new Rectangle(MySelectedBounds.X, MySelectedBounds.Y, MyHighlightRectangle.Right - MySelectedBounds.X, MySelectedBounds.Height);
							break;
						case NLTreeViewNodeHighlightTypes.FullRow:
							MySelectedBounds = new Rectangle(MyHighlightRectangle.X, MySelectedBounds.Y, MyHighlightRectangle.Width, MySelectedBounds.Height);
							break;
					}
				}
				// A selected row is painted with the selected style. The Office 2007 path passes
				// Hover as its state when the pointer is also over it, so a selected and hovered
				// row looks different from a selected one alone.
				if(MyNode == PSelectedNode){
					GraphicsPath MyGraphicsPath = PNodeStyle.SelectionStyle.SelectedStyle.BorderStyle.GetGraphicsPath(MySelectedBounds);
					ControlStates MyItemState = ControlStates.Normal;
					if(PEnterNode == MyNode) MyItemState = ControlStates.Hover;
					if(PVisualStyle == ControlVisualStyles.Office2007){
						PNodeStyle.SelectionStyle.SelectedStyle.BackgroundStyle.PaintOffice2007BackgroundPath(MyGraphics, MySelectedBounds, MyGraphicsPath, POffice2007Scheme, Office2007BackgroundItem.ButtonPopup, MyItemState, PNodeStyle.SelectionStyle.SelectedStyle.BorderStyle.BorderType == BorderTypes.Rounded);
						PNodeStyle.SelectionStyle.SelectedStyle.BorderStyle.PaintOffice2007WithGraphicsPath(MyGraphics, MyGraphicsPath, POffice2007Scheme, MyItemState);
					}
					else if(PVisualStyle == ControlVisualStyles.Office2003){
						PNodeStyle.SelectionStyle.SelectedStyle.BackgroundStyle.PaintOffice2003Path(MyGraphics, MySelectedBounds, MyGraphicsPath, POffice2003Scheme, ControlStates.Hover, PNodeStyle.SelectionStyle.SelectedStyle.BorderStyle.BorderType == BorderTypes.Rounded);
						PNodeStyle.SelectionStyle.SelectedStyle.BorderStyle.PaintWithGraphicsPath(MyGraphics, MyGraphicsPath, Brushes.Transparent, true, Office2003BorderColors.Default);
					}
					else{
						PNodeStyle.SelectionStyle.SelectedStyle.BackgroundStyle.PaintPath(MyGraphics, MyGraphicsPath, MySelectedBounds, PNodeStyle.SelectionStyle.SelectedStyle.BorderStyle.BorderType == BorderTypes.Rounded);
						PNodeStyle.SelectionStyle.SelectedStyle.BorderStyle.PaintWithGraphicsPath(MyGraphics, MyGraphicsPath, Brushes.Transparent, false, Office2003BorderColors.Default);
					}
					MyGraphicsPath.Dispose();
				}
				else if(MyNode == PEnterNode && PHotTrackNode){
					GraphicsPath MyGraphicsPath = PNodeStyle.SelectionStyle.HotTrackStyle.BorderStyle.GetGraphicsPath(MySelectedBounds);
					if(PVisualStyle == ControlVisualStyles.Office2007){
						PNodeStyle.SelectionStyle.HotTrackStyle.BackgroundStyle.PaintOffice2007BackgroundPath(MyGraphics, MySelectedBounds, MyGraphicsPath, POffice2007Scheme, Office2007BackgroundItem.ButtonPopup, ControlStates.Pressed, PNodeStyle.SelectionStyle.HotTrackStyle.BorderStyle.BorderType == BorderTypes.Rounded);
						PNodeStyle.SelectionStyle.HotTrackStyle.BorderStyle.PaintOffice2007WithGraphicsPath(MyGraphics, MyGraphicsPath, POffice2007Scheme, ControlStates.Pressed);
					}
					else if(PVisualStyle == ControlVisualStyles.Office2003){
						PNodeStyle.SelectionStyle.HotTrackStyle.BackgroundStyle.PaintOffice2003Path(MyGraphics, MySelectedBounds, MyGraphicsPath, POffice2003Scheme, ControlStates.Pressed, PNodeStyle.SelectionStyle.HotTrackStyle.BorderStyle.BorderType == BorderTypes.Rounded);
						PNodeStyle.SelectionStyle.HotTrackStyle.BorderStyle.PaintWithGraphicsPath(MyGraphics, MyGraphicsPath, Brushes.Transparent, true, Office2003BorderColors.Default);
					}
					else{
						PNodeStyle.SelectionStyle.HotTrackStyle.BackgroundStyle.PaintPath(MyGraphics, MyGraphicsPath, MySelectedBounds, PNodeStyle.SelectionStyle.HotTrackStyle.BorderStyle.BorderType == BorderTypes.Rounded);
						PNodeStyle.SelectionStyle.HotTrackStyle.BorderStyle.PaintWithGraphicsPath(MyGraphics, MyGraphicsPath, Brushes.Transparent, false, Office2003BorderColors.Default);
					}
					MyGraphicsPath.Dispose();
				}
				// LineLimit with EllipsisCharacter trimming shows only whole lines and ends cut
				// text with an ellipsis.
				StringFormat MyTextStringFormat = new StringFormat();
				MyTextStringFormat.FormatFlags = StringFormatFlags.LineLimit;
				MyTextStringFormat.Trimming = StringTrimming.EllipsisCharacter;
				SolidBrush MyTextBrush = new SolidBrush(MyForeColor);
				SolidBrush MyDescriptionTextBrush = new SolidBrush(MyDescriptionForeColor);
				Rectangle MyTextBounds = MyLabelBounds;
				// Starts from the measured description size stored on the node by SetNodeBounds;
				// only its location is changed below.
				Rectangle MyDescriptionBounds = new Rectangle(MyLabelBounds.Location, MyNode.MyDescriptionTextSize);
				// Right alignment puts the description beside the text on the same row, both the
				// full label height, with TextAlignment setting the vertical line alignment. In
				// right-to-left layout the text is placed at the right end and the description to
				// its left.
				if(PNodeStyle.DescriptionAlignment == NLTreeNodeDescriptionTextAlignment.Right){
					if(RightToLeft == RightToLeft.Yes){
						MyTextBounds.Location = new Point(MyLabelBounds.Right - MyNode.MyTextSize.Width, MyLabelBounds.Y);
						MyDescriptionBounds.Location = new Point(MyTextBounds.X - MyNode.MyDescriptionTextSize.Width, MyLabelBounds.Y);
					}
					else{
						MyTextBounds.Location = new Point(MyLabelBounds.X, MyLabelBounds.Y);
						MyDescriptionBounds.Location = new Point(MyTextBounds.X + MyNode.MyTextSize.Width, MyLabelBounds.Y);
					}
			
					switch(PNodeStyle.TextAlignment){
						case VerticalAlignment.Bottom:
							MyTextStringFormat.LineAlignment = StringAlignment.Far;
							break;
						case VerticalAlignment.Center:
							MyTextStringFormat.LineAlignment = StringAlignment.Center;
							break;
						case VerticalAlignment.Top:
							MyTextStringFormat.LineAlignment = StringAlignment.Near;
							break;
					}
					MyTextBounds.Height = MyNode.LabelBounds.Height;
					MyDescriptionBounds.Height = MyNode.LabelBounds.Height;
				}
				else{
					// Below alignment puts the description directly under the text, offset by the
					// measured text height.
					MyTextBounds.Location = new Point(MyLabelBounds.X, MyLabelBounds.Y);
					MyDescriptionBounds.Location = new Point(MyTextBounds.X, MyTextBounds.Y + MyNode.MyTextSize.Height);
				}
				MyGraphics.DrawString(MyNode.Text, MyTextFont, MyTextBrush, MyTextBounds, MyTextStringFormat);
				MyGraphics.DrawString(MyNode.DescriptionText, MyDescriptionTextFont, MyDescriptionTextBrush, MyDescriptionBounds, MyTextStringFormat);
				MyTextBrush.Dispose();
				MyDescriptionTextBrush.Dispose();
				MyTextStringFormat.Dispose();
			}
		}
		/// <summary>
		/// The node's own Image is used first, otherwise the ImageList entry by valid index, then
		/// by key. An expanded node then switches to its ExpandedImage or expanded list entry when
		/// one is found, otherwise it keeps the normal image.
		/// </summary>
		private void DrawImages(Graphics g, int MyStartIndex, int MyEndIndex){
			for (int i = MyStartIndex; i <= MyEndIndex; i++){
				NLTreeNode MyNode = MyVisibleNodes[i];
				Rectangle MyImageBounds = new Rectangle(MyNode.ImageBounds.X - HorizontalValue, MyNode.ImageBounds.Y - VerticalValue, MyNode.ImageBounds.Width, MyNode.ImageBounds.Height);
				Image MyImage = MyNode.Image;
				if(MyImage == null && PImageList != null){
					if(MyNode.ImageIndex > -1 && PImageList.Images.Count > MyNode.ImageIndex)
						MyImage = PImageList.Images[MyNode.ImageIndex];
					else if(PImageList.Images.ContainsKey(MyNode.ImageKey))
						MyImage = PImageList.Images[MyNode.ImageKey];
				}
				if(MyNode.Expanded){
					if(MyNode.ExpandedImage != null)
						MyImage = MyNode.ExpandedImage;
					else if(PImageList != null){
						if(MyNode.ExpandedImageIndex > -1 && PImageList.Images.Count > MyNode.ExpandedImageIndex)
							MyImage = PImageList.Images[MyNode.ExpandedImageIndex];
						else if(PImageList.Images.ContainsKey(MyNode.ExpandedImageKey))
							MyImage = PImageList.Images[MyNode.ExpandedImageKey];
					}
				}
				if(MyImage != null)
					g.DrawImage(MyImage, MyImageBounds);
			}
		}
		/// <summary>
		/// Draws the drop indicator and, as a side effect, sets MyDragMode. The pointer in the top
		/// half of the row means Before; in the bottom half, the left half of the width means After
		/// and the right half means Under. The arrow line marks the edge and a thick bar marks the
		/// choice.
		/// </summary>
		private void DrawDropLocation(NLTreeNode node, Graphics MyGraphics){
			// Calculate TotalRectangle
			Rectangle MyInnerRectangle = new Rectangle(node.SelectedBounds.X - HorizontalValue, node.SelectedBounds.Y - VerticalValue + 2, node.SelectedBounds.Width, node.SelectedBounds.Height - 4);
			if(RightToLeft == RightToLeft.Yes){
				if(MyInnerRectangle.X < ContainerRectangle.X){
					MyInnerRectangle.Width = MyInnerRectangle.Right - ContainerRectangle.X;
					MyInnerRectangle.X = ContainerRectangle.X;
				}
			}
			else if(MyInnerRectangle.Right > ContainerRectangle.Right) MyInnerRectangle.Width = ContainerRectangle.Right - MyInnerRectangle.X;
			Rectangle MyBeforeRectangle = new Rectangle(MyInnerRectangle.X, MyInnerRectangle.Y, MyInnerRectangle.Width, MyInnerRectangle.Height / 2);
			Rectangle MyAfterRectangle = new Rectangle(MyInnerRectangle.X, MyInnerRectangle.Y + MyInnerRectangle.Height / 2, MyInnerRectangle.Width, MyInnerRectangle.Height / 2);
			Rectangle MyInsideRectangle = new Rectangle(MyInnerRectangle.X, MyInnerRectangle.Y, MyInnerRectangle.Width / 2, MyInnerRectangle.Height);
			Rectangle SelectedLine = MyInnerRectangle;
			Rectangle SelectedIndicator = MyInnerRectangle;
			Color MyIndicatorColor = PNodeStyle.DragDropIndicatorColor;
			// Reads the live mouse position instead of a drag event point, because this runs
			// during painting.
			Point MyCurrenrPoint = PointToClient(Control.MousePosition);
			// For an inner rectangle 40 wide and 16 high at (0, 0), a pointer at (30, 5) is
			// Before, (10, 12) is After and (30, 12) is Under.
			if(MyBeforeRectangle.Contains(MyCurrenrPoint)){
				SelectedLine = new Rectangle(MyBeforeRectangle.X, MyBeforeRectangle.Y, MyInnerRectangle.Width, 1);
				SelectedIndicator = new Rectangle(SelectedLine.X + MyInsideRectangle.Width / 2, SelectedLine.Y, MyInsideRectangle.Width, 4);
				MyDragMode = NodeDragDropLocations.Before;
			}
			else{
				SelectedLine = new Rectangle(MyAfterRectangle.X, MyAfterRectangle.Bottom, MyInnerRectangle.Width, 1);
				if(MyInsideRectangle.Contains(MyCurrenrPoint)){
					SelectedIndicator = new Rectangle(SelectedLine.X + MyInsideRectangle.Width / 2, SelectedLine.Y, MyInsideRectangle.Width, 4);
					MyDragMode = NodeDragDropLocations.After;
				}
				else{
					SelectedIndicator = new Rectangle(SelectedLine.Right - 4 - MyInsideRectangle.Width / 2, SelectedLine.Y, MyInsideRectangle.Width / 2, 4);
					MyDragMode = NodeDragDropLocations.Under;
				}
			}
			// The same pen draws the 1-pixel arrow-capped line and then, widened to 4 with round
			// caps, the indicator bar.
			Pen MyPen = new Pen(new SolidBrush(MyIndicatorColor), 1);
			MyPen.StartCap = LineCap.ArrowAnchor;
			MyPen.EndCap = LineCap.ArrowAnchor;
			MyGraphics.SmoothingMode = SmoothingMode.AntiAlias;
			MyGraphics.DrawLine(MyPen, SelectedLine.X, SelectedLine.Y, SelectedLine.Right, SelectedLine.Y);
			MyPen.Width = 4;
			MyPen.StartCap = LineCap.Round;
			MyPen.EndCap = LineCap.Round;
			MyGraphics.DrawLine(MyPen, SelectedIndicator.X, SelectedIndicator.Y, SelectedIndicator.Right, SelectedIndicator.Y);
			MyGraphics.SmoothingMode = SmoothingMode.Default;
			MyPen.Dispose();
		}
		/// <summary>
		/// Pure version of the zone rules in DrawDropLocation. It fills the Location in drag event
		/// args, while the drop itself still follows MyDragMode.
		/// </summary>
		private NodeDragDropLocations GetDropLocation(NLTreeNode MyNode, Point MyCurrentPoint){
			// Calculate TotalRectangle
			Rectangle MyInnerRectangle = new Rectangle(MyNode.SelectedBounds.X - HorizontalValue, MyNode.SelectedBounds.Y - VerticalValue + 2, MyNode.SelectedBounds.Width, MyNode.SelectedBounds.Height - 4);
			if(RightToLeft == RightToLeft.Yes){
				if(MyInnerRectangle.X < ContainerRectangle.X){
					MyInnerRectangle.Width = MyInnerRectangle.Right - ContainerRectangle.X;
					MyInnerRectangle.X = ContainerRectangle.X;
				}
			}
			else if(MyInnerRectangle.Right > ContainerRectangle.Right) MyInnerRectangle.Width = ContainerRectangle.Right - MyInnerRectangle.X;
			Rectangle MyBeforeRectangle = new Rectangle(MyInnerRectangle.X, MyInnerRectangle.Y, MyInnerRectangle.Width, MyInnerRectangle.Height / 2);
			Rectangle MyInsideRectangle = new Rectangle(MyInnerRectangle.X, MyInnerRectangle.Y, MyInnerRectangle.Width / 2, MyInnerRectangle.Height);
			if(MyBeforeRectangle.Contains(MyCurrentPoint))
				return NodeDragDropLocations.Before;
			else{
				if(MyInsideRectangle.Contains(MyCurrentPoint))
					return NodeDragDropLocations.After;
				else
					return NodeDragDropLocations.Under;
			}
		}
		#endregion
		#endregion
		#region NLTreeNode Public Helper Functions
		#region SetVisibleNodeBounds
		/// <summary>
		/// Layout pass over every visible node, not just the drawn range. The steps run in this
		/// order because each reads bounds the previous one wrote: node, sign image, plus/minus
		/// (which reads the previous row's plus/minus), checkbox, selected area, image, then text.
		/// </summary>
		private void SetVisibleNodeBounds(Graphics MyGraphics){
			// For Each Node
			for (int i = 0; i < MyVisibleNodes.Count; i++){
				NLTreeNode node = MyVisibleNodes[i];
				SetNodeBounds(node, i, MyGraphics);
				SetSignImageBounds(node);
				SetPlusMinusBounds(i);
				SetCheckBoxBounds(node);
				SetSelectedBounds(node, false);
				SetImageBounds(node);
				SetTextBounds(node);
			}
		}
		/// <summary>
		/// Computes the row rectangle. The width is a 5-pixel margin plus the sign column,
		/// plus/minus, check, image, text and description widths; the height is the tallest of
		/// NodeStyle.MinimumHeight, those parts and the text block. Rows stack with a 1-pixel gap
		/// below the previous row.
		/// </summary>
		private void SetNodeBounds(NLTreeNode MyNode, int index, Graphics MyGraphics){
			Font MyTextFont = Font;
			Font MyDescriptionTextFont = PDescriptionFont;
			int MyTreeTotalHeight = 0;
			int MyTreeBeforeHeight = 0;
			int MyTreeWidth = DefaultVerticalSpace;
			int MyTreeHeight = PNodeStyle.MinimumHeight;
			if(MyNode.TextStyle.DefaultStyle.TextFont != null) MyTextFont = MyNode.TextStyle.DefaultStyle.TextFont;
			if(MyNode.TextStyle.DefaultStyle.DescriptionTextFont != null) MyDescriptionTextFont = MyNode.TextStyle.DefaultStyle.DescriptionTextFont;
			// Calculate SignImage Dimentions
			if(PShowSignImages && PSignImageList != null){
				if(MyTreeHeight < PSignImageList.ImageSize.Height) MyTreeHeight = PSignImageList.ImageSize.Height;
				MyTreeWidth +=  PSignImageList.ImageSize.Width;
			}
			// Calculate PlusMinus Dimentions
			if(PShowPlusMinus && MyNode.ShowPlusMinus)
				if(MyTreeHeight < PNodeStyle.PlusMinusSize.Height){
					// Plus/minus width is added only when its height raised the row height, so a
					// glyph shorter than the current height adds no width here.
					MyTreeHeight = PNodeStyle.PlusMinusSize.Height;
					MyTreeWidth += DefaultVerticalSpace + PNodeStyle.PlusMinusSize.Width;
				}
			// Calculate CheckBoxDimentions
			if(MyNode.ShowCheck && PShowChecks)
				if(MyTreeHeight < PNodeStyle.CheckSize.Height){
					// The same rule applies to the checkbox: its width is counted only when its
					// height exceeds the height found so far.
					MyTreeHeight = PNodeStyle.CheckSize.Height;
					MyTreeWidth += DefaultVerticalSpace + PNodeStyle.CheckSize.Width;
				}
			// Calculate Image Dimentions
			if(MyNode.Image != null){
				if(MyTreeHeight < MyNode.Image.Height) MyTreeHeight = MyNode.Image.Height;
				MyTreeWidth += MyNode.Image.Width;
			}
			else if(MyNode.ImageIndex > -1 || MyNode.ImageKey.Trim() != string.Empty){
				if(PImageList != null){
					if(MyTreeHeight < PImageList.ImageSize.Height) MyTreeHeight = PImageList.ImageSize.Height;
					MyTreeWidth += PImageList.ImageSize.Width;
				}
			}

			// Measure Text
			MyTreeBeforeHeight = 0;
			Size MyTextSize = Size.Empty;
			if(MyNode.Text.Trim() != string.Empty){
				// Measured sizes are cached on the node for the later layout steps and DrawText;
				// blank text caches Size.Empty.
				MyTextSize = MyGraphics.MeasureString(MyNode.Text, MyTextFont).ToSize();
				MyNode.MyTextSize = MyTextSize;
			}
			else
				MyNode.MyTextSize = Size.Empty;
			Size MyDescriptionTextSize = Size.Empty;
			if(MyNode.DescriptionText.Trim() != string.Empty){
				MyDescriptionTextSize = MyGraphics.MeasureString(MyNode.DescriptionText, MyDescriptionTextFont).ToSize();
				// A quarter of the description height is added as trailing space; a measured 60x12
				// description is stored as 63x12.
				MyNode.MyDescriptionTextSize = new Size(MyDescriptionTextSize.Width + MyDescriptionTextSize.Height / 4, MyDescriptionTextSize.Height);
			}
			else
				MyNode.MyDescriptionTextSize = Size.Empty;
			if(PNodeStyle.DescriptionAlignment == NLTreeNodeDescriptionTextAlignment.Below) MyTreeBeforeHeight = MyTextSize.Height + MyDescriptionTextSize.Height;
			else MyTreeBeforeHeight = (MyTextSize.Height > MyDescriptionTextSize.Height) ? MyTextSize.Height : MyDescriptionTextSize.Height;

			// Below alignment stacks text and description, so their heights add up and the width
			// is the wider of the two. Otherwise the heights take the maximum and the widths add,
			// each with a quarter-height gap; text 50 wide in a 13-high font adds 50 + 3 to the
			// width.
			if(MyTreeHeight < MyTreeBeforeHeight) MyTreeHeight = MyTreeBeforeHeight;
			// Update MyTreeWidth
			if(PNodeStyle.DescriptionAlignment == NLTreeNodeDescriptionTextAlignment.Below)
				MyTreeWidth += (MyTextSize.Width > MyDescriptionTextSize.Width) ? MyTextSize.Width + MyTextFont.Height / 4: MyDescriptionTextSize.Width;
			else
				MyTreeWidth += MyTextSize.Width + MyTextFont.Height / 4 + MyDescriptionTextSize.Width + MyDescriptionTextSize.Height / 4;
			// Now calculate bounds
			if(index != 0) MyTreeTotalHeight = MyVisibleNodes[index - 1].BoundsNode.Bottom + 1;
			// In right-to-left layout the row is aligned to the right edge of the control by
			// starting at Width minus the row width.
			if(RightToLeft == RightToLeft.Yes) MyVisibleNodes[index].PBoundsNode = new Rectangle(Width - MyTreeWidth, MyTreeTotalHeight, MyTreeWidth, MyTreeHeight);
			else MyVisibleNodes[index].PBoundsNode = new Rectangle(0, MyTreeTotalHeight, MyTreeWidth, MyTreeHeight);
		}
		/// <summary>
		/// Places the sign image at the row's leading edge, left or right by reading direction,
		/// sized by the sign image list, or zero-sized without one, and aligned vertically by
		/// SignImageAlignment.
		/// </summary>
		private void SetSignImageBounds(NLTreeNode node){
			int X = (RightToLeft != RightToLeft.Yes) ? node.BoundsNode.X : node.BoundsNode.Right;
			int Y = node.BoundsNode.Y;
			int MyWidth = 0;
			int MyHeight = 0;
			if(PSignImageList != null){
				MyWidth = PSignImageList.ImageSize.Width;
				MyHeight = PSignImageList.ImageSize.Height;
			}
			Y = GetItemVerticalPosition(node.BoundsNode, new Size(MyWidth, MyHeight), PSignImageAlignment);
			if(RightToLeft == RightToLeft.Yes)
				node.PBoundsSignImage = new Rectangle(X - MyWidth, Y, MyWidth, MyHeight);
			else
				node.PBoundsSignImage = new Rectangle(X, Y, MyWidth, MyHeight);
		}
		/// <summary>
		/// Places the plus/minus box. Level 1 rows sit 5 pixels from the row edge, or just past the
		/// sign column. Deeper rows take the previous row's X and move one step per level
		/// difference, a step being the previous box width plus NodeStyle.Indent, so indentation
		/// builds up row by row.
		/// </summary>
		private void SetPlusMinusBounds(int index){
			int X;
			int Y;
			int Width;
			int Height;
			NLTreeNode MyNode = MyVisibleNodes[index];
			X = (RightToLeft != RightToLeft.Yes) ? MyNode.BoundsNode.X + 5 : MyNode.BoundsNode.Right - 5;
			Y = GetItemVerticalPosition(MyNode.BoundsNode, PNodeStyle.PlusMinusSize, PNodeStyle.PlusMinusAlignment);
			// With both plus/minus and lines off, a 5-pixel wide, zero-height placeholder keeps
			// the X position for the checkbox and label that follow.
			if(!PShowPlusMinus && !PShowLines){
				MyNode.PBoundsPlusMinus = new Rectangle(X, Y, 5, 0);
				return;
			}
			NLTreeNode LastNode = (index == 0) ? null : MyVisibleNodes[index - 1];
			Width = PNodeStyle.PlusMinusSize.Width;
			Height = PNodeStyle.PlusMinusSize.Height;
			if(RightToLeft == RightToLeft.Yes){
				if(ShowSignImages && MyNode.Level == 1) X = MyNode.BoundsNode.Right - MyNode.BoundsSignImage.Width - 5 - Width;
				else if(ShowSignImages && MyNode.Level != 1){
					X = LastNode.BoundsPlusMinus.Right - Width;
					if(LastNode.Level < MyNode.Level)
						X -= (LastNode.BoundsPlusMinus.Width + PNodeStyle.Indent) * (MyNode.Level - LastNode.Level);
					if(LastNode.Level > MyNode.Level)
						X += (LastNode.BoundsPlusMinus.Width + PNodeStyle.Indent) * (LastNode.Level - MyNode.Level);
				}
				else if(MyNode.Level != 1){
					X = LastNode.BoundsPlusMinus.Right - Width;
					if(LastNode.Level < MyNode.Level)
						X -= (LastNode.BoundsPlusMinus.Width + PNodeStyle.Indent) * (MyNode.Level - LastNode.Level);
					if(LastNode.Level > MyNode.Level)
						X += (LastNode.BoundsPlusMinus.Width + PNodeStyle.Indent) * (LastNode.Level - MyNode.Level);
				}
			}
			else{
				// Example: with a 16-pixel sign column the level 1 box starts at 0 + 16 + 5 = 21.
				if(ShowSignImages && MyNode.Level == 1) X = MyNode.BoundsNode.X + MyNode.BoundsSignImage.Width + 5;
				else if(ShowSignImages && MyNode.Level != 1){
					// Example: with the previous row at X 24, box width 9 and Indent 10, a row one
					// level deeper starts at 24 + 19 = 43, and a row one level shallower starts at
					// 24 - 19 = 5.
					X = LastNode.BoundsPlusMinus.X;
					if(LastNode.Level < MyNode.Level)
						X += (LastNode.BoundsPlusMinus.Width + PNodeStyle.Indent) * (MyNode.Level - LastNode.Level);
					if(LastNode.Level > MyNode.Level)
						X -= (LastNode.BoundsPlusMinus.Width + PNodeStyle.Indent) * (LastNode.Level - MyNode.Level);
				}
				else if(MyNode.Level != 1){
					X = LastNode.BoundsPlusMinus.X;
					if(LastNode.Level < MyNode.Level)
						X += (LastNode.BoundsPlusMinus.Width + PNodeStyle.Indent) * (MyNode.Level - LastNode.Level);
					if(LastNode.Level > MyNode.Level)
						X -= (LastNode.BoundsPlusMinus.Width + PNodeStyle.Indent) * (LastNode.Level - MyNode.Level);
				}
			}
			MyNode.PBoundsPlusMinus = new Rectangle(X, Y, Width, Height);
		}
		/// <summary>
		/// Puts the checkbox after the plus/minus box with a 5-pixel gap when a box or lines are
		/// shown; otherwise it starts at the plus/minus X. In left-to-right layout, a box at X 24
		/// and 9 wide gives a check at 33 + 5 = 38.
		/// </summary>
		private void SetCheckBoxBounds(NLTreeNode node){
			Point MyPoint = new Point(0, GetItemVerticalPosition(node.BoundsNode, PNodeStyle.CheckSize, PNodeStyle.CheckAlignment));
			Size MySize = PNodeStyle.CheckSize;
			if(RightToLeft == RightToLeft.Yes){
				if((PShowPlusMinus && node.ShowPlusMinus) || node.ShowLines)
					MyPoint.X = node.BoundsPlusMinus.Right - node.PBoundsPlusMinus.Width - PNodeStyle.CheckSize.Width - 5;
				else MyPoint.X = node.BoundsPlusMinus.X - PNodeStyle.CheckSize.Width - 5;
			}
			else{
				if((PShowPlusMinus && node.ShowPlusMinus) || node.ShowLines)
					MyPoint.X = node.BoundsPlusMinus.X + node.BoundsPlusMinus.Width + DefaultVerticalSpace ;
				else
					MyPoint.X = node.BoundsPlusMinus.X;
			}
			node.PCheckBoxBounds = new Rectangle(MyPoint, MySize);
		}
		private void SetSelectedBounds(NLTreeNode node, bool isEnd){
			// The highlight area starts at the checkbox X; in left-to-right layout with checks
			// shown it moves past the check and a 5-pixel gap, so a 13-wide check at 38 gives 56.
			Point MyPoint = new Point(node.CheckBoxBounds.X, node.BoundsNode.Y);
			Size MySize = new Size(0, node.BoundsNode.Height);
			SizeF MyTextSize = node.MyTextSize;
			MySize.Width = (int)MyTextSize.Width;
			// With Right alignment the description sits on the same line, so its width is added to
			// the highlight.
			if(PNodeStyle.DescriptionAlignment == NLTreeNodeDescriptionTextAlignment.Right)
				MySize.Width += node.MyDescriptionTextSize.Width;
			if(RightToLeft == RightToLeft.Yes){
				if(node.Image != null) MySize.Width += node.Image.Width;
				MyPoint.X -= MySize.Width;
			}
			else{
				if(node.ShowCheck && ShowChecks) MyPoint.X = node.CheckBoxBounds.X + node.CheckBoxBounds.Width + DefaultVerticalSpace;
				if(node.Image != null) MySize.Width += node.Image.Width + DefaultVerticalSpace;
			}
			node.PSelectedBounds = new Rectangle(MyPoint, MySize);
			if(!isEnd)
				SetSelectedBounds(node, true);
		}
		/// <summary>
		/// The image sits one pixel inside the selected area's leading edge. Its size comes from
		/// the node's Image, or from the ImageList when the node names an index or key; otherwise
		/// it is zero-sized and still positioned.
		/// </summary>
		private void SetImageBounds(NLTreeNode node){
			Point MyPoint = new Point((RightToLeft != RightToLeft.Yes) ? node.SelectedBounds.X + 1 : node.SelectedBounds.Right - 1, node.SelectedBounds.Y);
			Size MySize = Size.Empty;
			if(node.Image != null){
				MySize = node.Image.Size;
				if(RightToLeft == RightToLeft.Yes)
					MyPoint.X -= MySize.Width;
			}
			else if(PImageList != null){
				if(node.ImageIndex > -1 || node.ImageKey.Trim() != string.Empty){
					MySize = PImageList.ImageSize;
					if(RightToLeft == RightToLeft.Yes)
						MyPoint.X -= MySize.Width;
				}
			}
			// Centered or aligned within the selected area rather than the whole row.
			MyPoint.Y = GetItemVerticalPosition(node.SelectedBounds, MySize, PNodeStyle.ImageAlignment);
			node.PImageBounds = new Rectangle(MyPoint, MySize);
		}
		/// <summary>
		/// The label starts at the image X and moves past the image and a 5-pixel gap when the node
		/// has an image. With Below alignment the combined text and description block is aligned
		/// vertically as one unit. The width is the selected width plus 5.
		/// </summary>
		private void SetTextBounds(NLTreeNode node){
			Size MySize = new Size(node.SelectedBounds.Width + 5, node.SelectedBounds.Height);
			Point MyPoint = new Point(node.ImageBounds.X, node.SelectedBounds.Y);
			if(PNodeStyle.DescriptionAlignment == NLTreeNodeDescriptionTextAlignment.Below)
				MyPoint.Y = GetItemVerticalPosition(node.SelectedBounds, new Size(node.MyTextSize.Width, node.MyTextSize.Height + node.MyDescriptionTextSize.Height), PNodeStyle.TextAlignment);
			// In right-to-left layout the label is shifted left by the image, text and description
			// widths plus 5.
			if(RightToLeft == RightToLeft.Yes)
				MyPoint.X -= (node.ImageBounds.Width + node.MyTextSize.Width + node.MyDescriptionTextSize.Width + 5);
			else if(node.Image != null || (PImageList != null && (node.ImageIndex > -1 || node.ImageKey.Trim() != string.Empty)))
				MyPoint.X += (node.ImageBounds.Width + 5);
			node.PLabelBounds = new Rectangle(MyPoint, MySize);
		}
		/// <summary>
		/// Returns the top Y that aligns an item inside a rectangle. Center is the default: a
		/// 24-high row at Y 20 with a 16-high item gives (24 - 16) / 2 + 20 = 24; Bottom gives 44 -
		/// 16 = 28.
		/// </summary>
		private int GetItemVerticalPosition(Rectangle MyTotalRectangle, Size MyItemSize, VerticalAlignment MyVerticalAlignment){
			switch(MyVerticalAlignment){
				case VerticalAlignment.Top:
					return MyTotalRectangle.Y;
				case VerticalAlignment.Bottom:
					return MyTotalRectangle.Bottom - MyItemSize.Height;
				case VerticalAlignment.Center:
				default:
					return (MyTotalRectangle.Height - MyItemSize.Height) / 2 + MyTotalRectangle.Y;
			}
		}
		#endregion
		#endregion
		#region Functions and Events
		#region CollapseAll, ExpandAll
		/// <summary>
		/// Sets Expanded on every node, including those inside collapsed branches, depth-first.
		/// </summary>
		private void ExpandCollapseNodesRecursive(NLTreeNodeCollection MyNodes, bool MyExpand){
			foreach(NLTreeNode node in MyNodes){
				node.Expanded = MyExpand;
				if(node.Nodes.Count > 0)
					ExpandCollapseNodesRecursive(node.Nodes, MyExpand);
			}
		}
		#endregion
		#region Databinding
		/// <summary>
		/// Re-resolves the binding. It unhooks ListChanged from the old list, looks up the
		/// CurrencyManager, matches each member's BindingField against the item property names, and
		/// hooks ListChanged on IBindingList sources. Callers run FillDataSource afterwards to
		/// rebuild the nodes.
		/// </summary>
		private void UpdateBindingInfo()
		{
			// first, remove ourselves from the current currency manager, if any
			if(MyDataManager != null && MyDataManager.List is IBindingList)
				((IBindingList) MyDataManager.List).ListChanged -= new ListChangedEventHandler(MyDataManager_ListChanged);
			// With no data source it stops after unhooking, leaving the manager and descriptors
			// from the previous binding in place.
			if(PDataSource == null) return;
			// Reading BindingContext here can raise OnBindingContextChanged, which calls back into
			// this method.
			MyDataManager = BindingContext[PDataSource] as CurrencyManager;
			// Update Members
			MyTextMember = new BindingMemberInfo(PTextMember);
			// BindingField is the last segment of a dotted member path, so only that name is
			// compared with the item property names below.
			MyDescriptionTextMember = new BindingMemberInfo(PDescriptionTextMember);
			MyKeyMember = new BindingMemberInfo(PKeyMember);
			MyParentKeyMember = new BindingMemberInfo(PParentKeyMember);
			MyImageIndexMember = new BindingMemberInfo(PImageIndexMember);
			MyImageKeyMember = new BindingMemberInfo(PImageKeyMember);
			MyCheckStateMember = new BindingMemberInfo(PCheckStateMember);
			MySignImageIndexMember = new BindingMemberInfo(PSignImageIndexMember);
			MySignImageKeyMember = new BindingMemberInfo(PSignImageKeyMember);
			// Now update the property descriptor collection
			MyPropertyDescriptorCollection = MyDataManager.GetItemProperties();
			// Update property descriptors
			MyTextPropertyDescriptor = null;
			// All descriptors are reset first, so a member that no longer names a property stays
			// null and its value is then skipped.
			MyDescriptionTextPropertyDescriptor = null;
			MyKeyPropertyDescriptor = null;
			MyParentKeyPropertyDescriptor = null;
			MyImageIndexPropertyDescriptor = null;
			MyImageKeyPropertyDescriptor = null;
			MyCheckStatePropertyDescriptor = null;
			MySignImageIndexPropertyDescriptor = null;
			MySignImageKeyPropertyDescriptor = null;
			// Plain name comparison; when several members name the same property, each gets the
			// same descriptor.
			foreach(PropertyDescriptor MyPropertyDescriptor in MyPropertyDescriptorCollection){
				if(MyTextMember.BindingField == MyPropertyDescriptor.Name) MyTextPropertyDescriptor = MyPropertyDescriptor;
				if(MyDescriptionTextMember.BindingField == MyPropertyDescriptor.Name) MyDescriptionTextPropertyDescriptor = MyPropertyDescriptor;
				if(MyKeyMember.BindingField == MyPropertyDescriptor.Name) MyKeyPropertyDescriptor = MyPropertyDescriptor;
				if(MyParentKeyMember.BindingField == MyPropertyDescriptor.Name) MyParentKeyPropertyDescriptor = MyPropertyDescriptor;
				if(MyImageIndexMember.BindingField == MyPropertyDescriptor.Name) MyImageIndexPropertyDescriptor = MyPropertyDescriptor;
				if(MyImageKeyMember.BindingField == MyPropertyDescriptor.Name) MyImageKeyPropertyDescriptor = MyPropertyDescriptor;
				if(MyCheckStateMember.BindingField == MyPropertyDescriptor.Name) MyCheckStatePropertyDescriptor = MyPropertyDescriptor;
				if(MySignImageIndexMember.BindingField == MyPropertyDescriptor.Name) MySignImageIndexPropertyDescriptor = MyPropertyDescriptor;
				if(MySignImageKeyMember.BindingField == MyPropertyDescriptor.Name) MySignImageKeyPropertyDescriptor = MyPropertyDescriptor;
			}
			// Now subscibe to the manager's event, once: reading BindingContext above can rebind
			// through OnBindingContextChanged, which subscribes already.
			if(MyDataManager != null && MyDataManager.List is IBindingList){
				((IBindingList) MyDataManager.List).ListChanged -= new ListChangedEventHandler(MyDataManager_ListChanged);
				((IBindingList) MyDataManager.List).ListChanged += new ListChangedEventHandler(MyDataManager_ListChanged);
			}
			// Remembered so OnBindingContextChanged can tell a real context change from a repeated
			// notification.
			MyBindingContext = BindingContext;
		}
		/// <summary>
		/// Keeps the tree in step with an IBindingList. Changed rows update their node in place,
		/// deleted rows remove their node and shift the index map, moves are ignored, and every
		/// other change type rebinds and rebuilds the whole tree.
		/// </summary>
		private void MyDataManager_ListChanged(object sender, ListChangedEventArgs e){
			switch(e.ListChangedType){
				case ListChangedType.ItemChanged:
					// proyDescriptorCollection changed for one item
					object changedItem = MyIndexNodes[e.NewIndex];
					// A row with no node in the index map falls through to break and is ignored.
					if(changedItem != null){
						UpdateNodeFromDataItem((NLTreeNode) changedItem, MyDataManager.List[e.NewIndex]);
						return;
					}
					break;
				case ListChangedType.ItemDeleted:
					// After a delete, later entries of MyIndexNodes are shifted down by one so
					// they keep matching the list positions.
					object deletedItem = MyIndexNodes[e.NewIndex];
					if(deletedItem != null){
						((NLTreeNode) deletedItem).Remove();
						// Example: with entries 0 to 3 and row 1 deleted, node 1 is removed, entry
						// 1 takes entry 2, entry 2 takes entry 3, and key 3 is removed.
						int MyLastIndex = MyIndexNodes.Count - 1;
						for(int i = e.NewIndex; i < MyLastIndex; i++)
							MyIndexNodes[i] = MyIndexNodes[i + 1];
						MyIndexNodes.Remove(MyLastIndex);
						return;
					}
					break;
				// Moves are ignored, so the index map can disagree with list positions after a
				// move until the next full rebuild.
				case ListChangedType.ItemMoved:
					break;
				// Additions, resets and schema changes take the full rebuild path.
				default:
					UpdateBindingInfo();
					FillDataSource();
					break;
			}
		}
		/// <summary>
		/// Rebinds only when the context differs from the one last used, so a repeated notification
		/// with the same context does not rebind.
		/// </summary>
		protected override void OnBindingContextChanged(EventArgs e)
		{
			if(MyBindingContext != BindingContext)
			{
				UpdateBindingInfo();
			}
			base.OnBindingContextChanged (e);
		}
		/// <summary>
		/// Rebuilds every node from the bound list in two passes. The first creates a node per row
		/// and fills the key and position maps. The second attaches each node under its parent by
		/// ParentKey, or at the root. All of this happens inside BeginUpdate and EndUpdate, so the
		/// layout runs once.
		/// </summary>
		private void FillDataSource()
		{
			if(MyDataManager != null){
				BeginUpdate();

				List<NLTreeNode> MyLoadedNodes = new List<NLTreeNode>();
				// The existing nodes and both maps are cleared, so nodes added by hand are lost on
				// every refill.
				Nodes.Clear();
				MyKeyItemNodes.Clear();
				MyIndexNodes.Clear();
				int MyIndex = 0;
				NLTreeNode MyNode;
				foreach(object MyDataItem in MyDataManager.List){
					MyNode = new NLTreeNode("");
					UpdateNodeFromDataItem(MyNode, MyDataItem);
					// Null keys are not indexed, and only the first row with a given key can be
					// found as a parent.
					if(MyNode.Key != null)
						if(!MyKeyItemNodes.Contains(MyNode.Key))
							MyKeyItemNodes.Add(MyNode.Key, MyNode);
					// Map key is the row's position in the list, matching
					// ListChangedEventArgs.NewIndex.
					MyIndexNodes.Add(MyIndex, MyNode);
					MyLoadedNodes.Add(MyNode);
					MyIndex++;
				}
				object MyResult;
				// Parents are found through the key map built in the first pass, so a child may
				// appear before its parent in the list.
				foreach(NLTreeNode Mynode in MyLoadedNodes){
					MyResult = null;
					// With RootNodeKey set, rows whose ParentKey equals it become roots. Rows with
					// another ParentKey attach to that parent if one exists and are dropped
					// otherwise, and rows with a null ParentKey are dropped.
					if(PRootNodeKey != null){
						if(!PRootNodeKey.Equals(Mynode.ParentKey) && Mynode.ParentKey != null){
							MyResult = MyKeyItemNodes[Mynode.ParentKey];
							if(MyResult != null)
								((NLTreeNode)MyResult).Nodes.Add(Mynode);
						}
						else if(PRootNodeKey.Equals(Mynode.ParentKey))
							Nodes.Add(Mynode);
					}
					else
						if(Mynode.ParentKey != null){
							// Without RootNodeKey, a row whose ParentKey names no loaded row
							// becomes a root, and so does a row with a null ParentKey.
							MyResult = MyKeyItemNodes[Mynode.ParentKey];
							if(MyResult != null)
								((NLTreeNode)MyResult).Nodes.Add(Mynode);
							else
								Nodes.Add(Mynode);
						}
						else
							Nodes.Add(Mynode);
				}
				// Clears the update lock and does the single relayout for the whole refill.
				EndUpdate();
			}
		}
		/// <summary>
		/// Reads each bound column through its descriptor, skipping members without one, and copies
		/// non-null, non-DBNull values onto the node. Skipped values leave the node's current value
		/// unchanged, which matters when an existing node is updated after ItemChanged. The check
		/// state is always reassigned.
		/// </summary>
		private void UpdateNodeFromDataItem(NLTreeNode MyNode, object MyDataItem){
			// Get Values
			object MyText = null;
			object MyDescriptionText = null;
			object MyKey = null;
			object MyParentKey = null;
			object MyImageIndex = null;
			object MyImageKey = null;
			object MyCheckState = null;
			object MySignImageIndex = null;
			object MySignImageKey = null;
			if(MyTextPropertyDescriptor != null) MyText = MyTextPropertyDescriptor.GetValue(MyDataItem);
			if(MyDescriptionTextPropertyDescriptor != null) MyDescriptionText = MyDescriptionTextPropertyDescriptor.GetValue(MyDataItem);
			if(MyKeyPropertyDescriptor != null) MyKey = MyKeyPropertyDescriptor.GetValue(MyDataItem);
			if(MyParentKeyPropertyDescriptor != null) MyParentKey = MyParentKeyPropertyDescriptor.GetValue(MyDataItem);
			if(MyImageIndexPropertyDescriptor != null) MyImageIndex = MyImageIndexPropertyDescriptor.GetValue(MyDataItem);
			if(MyImageKeyPropertyDescriptor != null) MyImageKey = MyImageKeyPropertyDescriptor.GetValue(MyDataItem);
			if(MyCheckStatePropertyDescriptor != null) MyCheckState = MyCheckStatePropertyDescriptor.GetValue(MyDataItem);
			if(MySignImageIndexPropertyDescriptor != null) MySignImageIndex = MySignImageIndexPropertyDescriptor.GetValue(MyDataItem);
			if(MySignImageKeyPropertyDescriptor != null) MySignImageKey = MySignImageKeyPropertyDescriptor.GetValue(MyDataItem);
			// Update MyNode with Values
			if(MyText != null && !Convert.IsDBNull(MyText)) MyNode.Text = MyText.ToString();
			if(MyDescriptionText != null && !Convert.IsDBNull(MyDescriptionText)) MyNode.DescriptionText = MyDescriptionText.ToString();
			if(MyKey != null && !Convert.IsDBNull(MyKey)) MyNode.Key = MyKey;
			if(MyParentKey != null && !Convert.IsDBNull(MyParentKey)) MyNode.ParentKey = MyParentKey;
			// Unboxed directly, so the column must hold a boxed Int32 and not, for example, a long
			// or a string.
			if(MyImageIndex != null && !Convert.IsDBNull(MyImageIndex)) MyNode.ImageIndex = (int) MyImageIndex;
			if(MyImageKey != null && !Convert.IsDBNull(MyImageKey)) MyNode.ImageKey = MyImageKey.ToString();
			// A boolean column maps true to Checked and false to Unchecked.
			if(MyCheckState is bool){
				if((bool) MyCheckState){
					MyCheckState = CheckState.Checked;
				}
				else{
					MyCheckState = CheckState.Unchecked;
				}
			}
			else if(!Convert.IsDBNull(MyCheckState) && MyCheckState != null){
				// Other values go through their text: 0 maps to Unchecked, 2 to Checked, and 1 to
				// Indeterminate for checkboxes but Unchecked for radio buttons. Text that does not
				// parse counts as 0. Null or DBNull gives Unchecked.
				int MyCheckStateInt = 0;
				if(!Int32.TryParse(MyCheckState.ToString(), out MyCheckStateInt))
					MyCheckStateInt = 0;
				switch(MyCheckStateInt){
					case 0:
						MyCheckState = CheckState.Unchecked;
						break;
					case 1:
						if(MyNode.CheckType == NLTreeNodeCheckTypes.CheckBox)
							MyCheckState = CheckState.Indeterminate;
						else
							MyCheckState = CheckState.Unchecked;
						break;
					case 2:
						MyCheckState = CheckState.Checked;
						break;
				}
			}
			else MyCheckState = CheckState.Unchecked;
			MyNode.CheckState = (CheckState) MyCheckState;
			if(MySignImageIndex != null && !Convert.IsDBNull(MySignImageIndex)) MyNode.SignImageIndex = (int)MySignImageIndex;
			if(MySignImageKey != null && !Convert.IsDBNull(MySignImageKey)) MyNode.SignImageKey = MySignImageKey.ToString();
			// Links the node to its source row through the node's SetDataItem.
			MyNode.SetDataItem(MyDataItem);
		}
		#endregion
		#region DrawHelpers
		/// <summary>
		/// Derives the scrollable content size. The height is the last visible row's bottom; the
		/// width is the widest selected area, but only with FullContent highlighting, otherwise 0.
		/// The size grows by a scrollbar's thickness where the other bar takes space, and is then
		/// passed to AutoScrollMinSize.
		/// </summary>
		private void SetScrolling()
		{
			// Make Control's area to MyArea
			Size MyArea = Size.Empty;
			if(MyVisibleNodes.Count > 0){
				Rectangle MyLastNodeRectangle = MyVisibleNodes[MyVisibleNodes.Count - 1].BoundsNode;
				MyArea.Height = MyLastNodeRectangle.Bottom;
			}
			// A visible horizontal bar is scrolled back to 0 before widths are measured.
			if(m_hScrollBar.Visible)
				m_hScrollBar.Value = 0;
			if(PNodeHighlightType == NLTreeViewNodeHighlightTypes.FullContent){
				foreach(NLTreeNode MyNode in MyVisibleNodes)
					if(MyNode.SelectedBounds.Right - AutoScrollPosition.X > MyArea.Width) MyArea.Width = MyNode.SelectedBounds.Right - AutoScrollPosition.X;
			}
			else
				MyArea.Width = 0;
			// Example: content 400 wide in a 300-wide container adds the horizontal bar's height
			// to the height; if the content is then also taller than the container, the vertical
			// bar's width is added to the width.
			if(MyArea.Width > ContainerRectangle.Width)
				MyArea.Height += m_hScrollBar.Height;
			if(MyArea.Width > ContainerRectangle.Width)
				if(MyArea.Height > ContainerRectangle.Height)
					MyArea.Width += m_vScrollBar.Width;
			// Now Update the max value of scrollbars
			HorizontalLargeChange = Width;
			// A page is the full control width or height.
			VerticalLargeChange = Height;
			AutoScrollMinSize = MyArea;
		}
		/// <summary>
		/// Closes any inline edit. It looks for child TextBox controls, optionally copies the text
		/// into the selected node, removes the box, then raises NodeEdited or NodeEditCancelled.
		/// Callers pass true on mouse-down, resize, leave and arrow keys, which commits the edit.
		/// </summary>
		internal void CancelEdit(bool UpdateValue){
			for(int i = 0; i < Controls.Count; i++){
				Control MyControl = Controls[i];
				// An exact type match, so TextBox subclasses are not treated as edit boxes.
				if(MyControl.GetType() == typeof(TextBox)){
					if(UpdateValue)
						PSelectedNode.Text = MyControl.Text;
					Controls.Remove(MyControl);
					if(UpdateValue)
						RaiseNodeEdited(PSelectedNode);
					else
						OnNodeEditCancelled(PSelectedNode);
				}
			}
		}
		/// <summary>
		/// Depth-first walk that appends the nodes whose parents are expanded and descends only
		/// into expanded nodes with children. The list is cleared only when called with this
		/// control's root collection, so recursive calls append to the same list.
		/// </summary>
		internal void PopulateVisibleNodes(NLTreeNodeCollection MyNodes){
			if(MyNodes.ParentObject is InnerTreeView)
				MyVisibleNodes.Clear();
			foreach(NLTreeNode MyNode in MyNodes){
				// Adding a node before descending into its children gives top-to-bottom display
				// order.
				if(MyNode.IsParentNodeExpanded) MyVisibleNodes.Add(MyNode);
				if(MyNode.Expanded && MyNode.Nodes.Count != 0) PopulateVisibleNodes(MyNode.Nodes);
			}
		}
		#endregion
		#region ScrollBarFunctions
		#region Property Changes
		protected override void ShowScrollBars(){
			base.ShowScrollBars();
		}
		protected override void OnScroll(ScrollBarsEventArgs e){
			base.OnScroll(e);
		}
		/// <summary>
		/// Any scrollbar change repaints, since drawing subtracts the current scroll values.
		/// </summary>
		protected override void OnValueChanged(ScrollOrientation orientation){
			base.OnValueChanged (orientation);
			Invalidate();
		}
		#endregion
		#endregion
		#region MouseEvents
		// Mouse Wheel
		protected override void OnMouseWheel(MouseEventArgs e){
			// Scrolling moves the content under a stationary pointer, so hover is re-checked at
			// the current pointer position.
			base.OnMouseWheel (e);
			Point MyCurrentPoint = PointToClient(Control.MousePosition);
			CheckMouseMove(new MouseEventArgs(Control.MouseButtons, 0, MyCurrentPoint.X, MyCurrentPoint.Y, 0));
		}
		// MouseMove
		private Rectangle GetNodeHitRectangle(NLTreeNode MyNode){
			// Hit rectangle in content coordinates, widened the same way DrawText widens the
			// highlight: FullContent runs to the far edge of the visible container and FullRow
			// covers its full width. The container is shifted by the scroll values so it lines up
			// with node bounds.
			Rectangle MyRectangle = MyNode.SelectedBounds;
			Rectangle MyNodeRectangle = ContainerRectangle;
			Rectangle MyHighlightRectangle = new Rectangle(MyNodeRectangle.X + HorizontalValue, ContainerRectangle.Y + VerticalValue, ContainerRectangle.Width, ContainerRectangle.Height);
			switch(PNodeHighlightType){
				case NLTreeViewNodeHighlightTypes.FullContent:
					if(RightToLeft == RightToLeft.Yes)
						MyRectangle = new Rectangle(MyHighlightRectangle.X, MyNode.SelectedBounds.Y, MyNode.SelectedBounds.Right - MyHighlightRectangle.X, MyNode.SelectedBounds.Height);
					else
						MyRectangle = new Rectangle(MyNode.SelectedBounds.X, MyNode.SelectedBounds.Y, MyHighlightRectangle.Right - MyNode.SelectedBounds.X, MyNode.SelectedBounds.Height);
					break;
				case NLTreeViewNodeHighlightTypes.FullRow:
					MyRectangle = new Rectangle(MyHighlightRectangle.X, MyNode.SelectedBounds.Y, MyHighlightRectangle.Width, MyNode.SelectedBounds.Height);
					break;
				case NLTreeViewNodeHighlightTypes.Content:
					break;
			}
			return MyRectangle;
		}
		/// <summary>
		/// Raises NodeSignImageClick for every drawn node whose sign image contains the click and
		/// which has a sign index or key; the base handler runs afterwards.
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e){
			if(MyStartIndex > -1 && MyEndIndex > -1){
				Point MyPoint = new Point(e.X + HorizontalValue, e.Y + VerticalValue);
				for (int i = MyStartIndex; i <= MyEndIndex; i++){
					NLTreeNode MyNode = MyVisibleNodes[i];
					if(PSignImageList != null && PShowSignImages){
						if(MyNode.SignImageIndex > -1 || MyNode.SignImageKey.Trim() != string.Empty)
							if(MyNode.BoundsSignImage.Contains(MyPoint))
								OnNodeSignImageClick(MyVisibleNodes[i]);
					}
				}
			}
			base.OnMouseClick(e);
		}
		/// <summary>
		/// Commits any edit and takes focus first. Then, for the drawn rows, a hit on a row selects
		/// it, raises NodeClick and records the point for a possible drag. A left click on the
		/// plus/minus or checkbox toggles it and stops the scan.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e){
			CancelEdit(true);
			Select();
			if(MyStartIndex > -1 && MyEndIndex > -1){
				Point MyPoint = new Point(e.X + HorizontalValue, e.Y + VerticalValue);
				for (int i = MyStartIndex; i <= MyEndIndex; i++){
					
					Rectangle MyRectangle = GetNodeHitRectangle(MyVisibleNodes[i]);
					// Several rows could match when their widened hit rectangles overlap; each
					// match selects and records, so the last match wins.
					if(MyRectangle.Contains(MyPoint.X, MyPoint.Y)){
						OnNodeClick(MyVisibleNodes[i], e);
						MyMouseDownNode = MyVisibleNodes[i];
						MyMouseDownPoint = e.Location;
					}
					if(e.Button == MouseButtons.Left){
						Rectangle MyPlusMinus = MyVisibleNodes[i].BoundsPlusMinus;
						if(MyPlusMinus.Contains(MyPoint.X, MyPoint.Y)){
							OnPlusMinusClick(MyVisibleNodes[i]);
							break;
						}
						if(MyVisibleNodes[i].CheckBoxBounds.Contains(MyPoint.X, MyPoint.Y)){
							OnCheckBoxClick(MyVisibleNodes[i]);
							break;
						}
					}
				}
			}
			base.OnMouseDown (e);
		}
		/// <summary>
		/// Clears any pending drag, then on a right button release shows the node's own
		/// ContextMenuStrip, or the control-wide one, at the pointer, for the first drawn row that
		/// is hit and has a menu.
		/// </summary>
		protected override void OnMouseUp (MouseEventArgs e){
			MyMouseDownPoint = Point.Empty;
			if(MouseButtons.Right == e.Button)
				if(MyStartIndex > -1 && MyEndIndex > -1){
					Point MyPoint = new Point(e.X + HorizontalValue, e.Y + VerticalValue);
					for (int i = MyStartIndex; i <= MyEndIndex; i++){
						Rectangle MyRectangle = GetNodeHitRectangle(MyVisibleNodes[i]);
						if(MyRectangle.Contains(MyPoint.X, MyPoint.Y)){
							ContextMenuStrip MyContextMenuStrip = PNodeContextMenuStrip ;
							if(MyVisibleNodes[i].ContextMenuStrip != null) MyContextMenuStrip = MyVisibleNodes[i].ContextMenuStrip;
							if(MyContextMenuStrip != null){
								MyContextMenuStrip.Show(PointToScreen(e.Location));
								break;
							}
						}
					}
				}
			base.OnMouseUp (e);
		}
		/// <summary>
		/// Raises NodeDoubleClick for the hit row. With ExpandOnDoubleClick on, it then collapses
		/// an expanded node or expands one that has children or is a VirtualNode.
		/// </summary>
		protected override void OnMouseDoubleClick (MouseEventArgs e){
			base.OnMouseDoubleClick (e);
			if(MyStartIndex > -1 && MyEndIndex > -1){
				// Can't continue when right button is clicked
				if (Control.MouseButtons == MouseButtons.Right) return;
				// Ignored while the right button is down.
				Point MyPoint = new Point(e.X + HorizontalValue, e.Y + VerticalValue);
				for (int i = MyStartIndex; i <= MyEndIndex; i++){
					NLTreeNode MyNode = MyVisibleNodes[i];
					Rectangle MyRectangle = GetNodeHitRectangle(MyVisibleNodes[i]);
					if(MyRectangle.Contains(MyPoint)){
						OnNodeDoubleClick(MyNode, e);
						if(!PExpandOnDoubleClick) break;
						if(MyNode.Expanded)
							MyNode.Collapse();
						else if(MyNode.Nodes.Count > 0 || MyNode.VirtualNode)
							MyNode.Expand();
						break;
					}
				}
			}
		}
		#endregion
		#region OtherEvents
		/// <summary>
		/// Commits any edit, since the edit box position depends on the layout, then recomputes
		/// scroll ranges for the new size.
		/// </summary>
		protected override void OnResize (EventArgs e)
		{
			CancelEdit(true);
			base.OnResize (e);
			SetScrolling();
		}
		/// <summary>
		/// Every bounds calculation depends on reading direction, so a full relayout is needed.
		/// </summary>
		protected override void OnRightToLeftChanged (EventArgs e){
			base.OnRightToLeftChanged (e);
			ReCalculateNodeBounds();
			Invalidate();
		}
		/// <summary>
		/// Updates hover first. When dropping is allowed and a button is held after a mouse-down on
		/// a node, moving more than 3 pixels from the down point starts a drag with Copy and Move
		/// allowed, unless the Dragging handler cancels it.
		/// </summary>
		protected override void OnMouseMove (MouseEventArgs e){
			CheckMouseMove(e);
			if(AllowDrop)
				if(MyMouseDownPoint != Point.Empty && e.Button != MouseButtons.None){
					Rectangle DragRect = new Rectangle(MyMouseDownPoint.X - 3, MyMouseDownPoint.Y - 3, 6, 6);
					if(!DragRect.Contains(e.Location))
						{
							// Cleared before DoDragDrop, so one mouse press starts at most one
							// drag.
							MyMouseDownPoint = Point.Empty;
							DragDropEffects dde = DragDropEffects.Copy | DragDropEffects.Move;
							NLTreeViewCancelDragEventArgs de = new NLTreeViewCancelDragEventArgs(MyMouseDownNode, NodeDragDropLocations.Control, dde, null, 0, false);
							OnDragging(de);
							if(!de.Cancel)
								DoDragDrop(MyMouseDownNode, dde);
						}
				}
			base.OnMouseMove (e);
		}
		/// <summary>
		/// Raises leave for the hovered node when the pointer is outside its hit rectangle, then
		/// enter for the first drawn row under the pointer that is not already hovered.
		/// </summary>
		private void CheckMouseMove(MouseEventArgs e){
			Point MyPoint = new Point(e.X + HorizontalValue, e.Y + VerticalValue);
			if(PEnterNode != null){
				Rectangle nodeRectangle = GetNodeHitRectangle(PEnterNode);
				if(!nodeRectangle.Contains(MyPoint.X, MyPoint.Y))
					OnNodeMouseLeave(PEnterNode);
			}
			for (int i = MyStartIndex; i <= MyEndIndex; i++){
				// The drawn range dates from the last paint, so indices are checked against the
				// current visible list before use.
				if(i >= MyVisibleNodes.Count) return;
				if(i < 0) return;
				Rectangle nodeRectangle = GetNodeHitRectangle(MyVisibleNodes[i]);
				if(nodeRectangle.Contains(MyPoint.X, MyPoint.Y))
					if(PEnterNode != MyVisibleNodes[i]){
						OnNodeMouseEnter(MyVisibleNodes[i]);
						return;
					}
			}
		}
		/// <summary>
		/// Leaving the control clears hover and repaints to remove the hot-track highlight.
		/// </summary>
		protected override void OnMouseLeave (EventArgs e){
			base.OnMouseLeave (e);
			if(PEnterNode != null){
				NLTreeViewEventArgs MyEventHandler = new NLTreeViewEventArgs(PEnterNode);
				OnNodeMouseLeave(PEnterNode);
				PEnterNode = null;
			}
			Invalidate();
		}
		/// <summary>
		/// F2 starts an edit on the selected node. Left collapses an expanded node, or moves to the
		/// parent when already collapsed. Right expands, or moves to the first child when already
		/// expanded. Up and Down move through PrevNode and NextNode. Each arrow key commits any
		/// open edit.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e){
			if(e.KeyData == Keys.F2 && SelectedNode != null){
				SelectedNode.BeginEdit();
				return;
			}
			switch(e.KeyCode){
				case Keys.Left:
					if(SelectedNode != null){
						if(SelectedNode.Nodes.Count != 0 && SelectedNode.Expanded)
							SelectedNode.Collapse();
						else if(!SelectedNode.Expanded && SelectedNode.ParentNode != null)
							SelectedNode = SelectedNode.ParentNode;
						CancelEdit(true);
					}
					break;
				case Keys.Right:
					if(SelectedNode != null){
						if(SelectedNode.Nodes.Count != 0 && !SelectedNode.Expanded)
							SelectedNode.Expand();
						else if(SelectedNode.Nodes.Count != 0 && SelectedNode.Expanded)
							SelectedNode = SelectedNode.Nodes[0];
						CancelEdit(true);
					}
					break;
				case Keys.Up:
					if(SelectedNode != null){
						if(SelectedNode.PrevNode != null)
							SelectedNode = SelectedNode.PrevNode;
						CancelEdit(true);
					}
					break;
				case Keys.Down:
					if(SelectedNode != null){
						if(SelectedNode.NextNode != null)
							SelectedNode = SelectedNode.NextNode;
						CancelEdit(true);
					}
					break;
			}
			base.OnKeyDown(e);
		}
		/// <summary>
		/// Arrow keys are taken here and sent to OnKeyDown, because returning true marks them
		/// handled before focus navigation could consume them.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch(keyData)
			{
				case Keys.Left:
				case Keys.Right:
				case Keys.Up:
				case Keys.Down:
					OnKeyDown(new KeyEventArgs(keyData));
					return true;
			}
			return base.ProcessCmdKey (ref msg ,keyData);
		}
		/// <summary>
		/// Works out the node under the pointer, the dragged node and a proposed effect, then lets
		/// DragFeedback decide the final effect. The repaint redraws the drop indicator, which also
		/// updates MyDragMode.
		/// </summary>
		protected override void OnDragOver(DragEventArgs drgevent){
			MyOverNode = GetNodeAt(PointToClient(new Point(drgevent.X, drgevent.Y)));
			MyDragNode = drgevent.Data.GetData(typeof(NLTreeNode)) as NLTreeNode;
			DragDropEffects MyDragDropEffects = DragDropEffects.None;
			if(MyDragNode != null) {
				// Bit 8 of KeyState is the Ctrl key, so Ctrl gives Copy and no Ctrl gives Move.
				if((drgevent.KeyState & 8) == 8)
					MyDragDropEffects = DragDropEffects.Copy;
				else
					MyDragDropEffects = DragDropEffects.Move;
			}
			NodeDragDropLocations MyNodeDragDropLocations = NodeDragDropLocations.Control;
			if(MyOverNode != null)
				MyNodeDragDropLocations = GetDropLocation(MyOverNode, PointToClient(new Point(drgevent.X, drgevent.Y)));
			NLTreeViewDragEventArgs MyArgs = new NLTreeViewDragEventArgs(MyOverNode, MyNodeDragDropLocations, MyDragDropEffects, drgevent.Data, drgevent.KeyState);
			OnDragFeedback(MyArgs);
			drgevent.Effect = MyArgs.Effect;
			Invalidate();
			base.OnDragOver (drgevent);
		}
		/// <summary>
		/// Recomputes the drop target and effect, raises Dropping, then inserts a copy or moves the
		/// node according to MyDragMode and the final Effect. The drag state is cleared afterwards.
		/// </summary>
		protected override void OnDragDrop(DragEventArgs drgevent){
			MyOverNode = GetNodeAt(PointToClient(new Point(drgevent.X, drgevent.Y)));
			MyDragNode = drgevent.Data.GetData(typeof(NLTreeNode)) as NLTreeNode;
			NodeDragDropLocations MyNodeDragDropLocations = NodeDragDropLocations.Control;
			if(MyOverNode != null)
				MyNodeDragDropLocations = GetDropLocation(MyOverNode, PointToClient(new Point(drgevent.X, drgevent.Y)));
			DragDropEffects MyDragDropEffects = DragDropEffects.None;
			if(MyDragNode != null) {
				if((drgevent.KeyState & 8) == 8)
					MyDragDropEffects = DragDropEffects.Copy;
				else
					MyDragDropEffects = DragDropEffects.Move;
			}
			NLTreeViewCancelDragEventArgs MyArgs = new NLTreeViewCancelDragEventArgs(MyOverNode, MyNodeDragDropLocations, MyDragDropEffects, drgevent.Data, drgevent.KeyState, false);
			OnDropping(MyArgs);
			if(!MyArgs.Cancel)
				if(MyDragNode != null && MyDragNode != MyOverNode && !(MyArgs.Effect != DragDropEffects.Copy && MyOverNode != null && IsDescendantOf(MyOverNode, MyDragNode))){
					// A drop on empty space always appends at the root.
					if(MyOverNode == null) MyDragMode = NodeDragDropLocations.Control;
					switch(MyDragMode){
						case NodeDragDropLocations.Before:
							if(MyArgs.Effect == DragDropEffects.Copy)
								MyOverNode.Collection.Insert(MyOverNode.Collection.IndexOf(MyOverNode), MyDragNode.Copy());
							else{
								// The node is removed before the index is read, so positions
								// within the same collection are right. With siblings A, B, C and
								// A dropped after C, removing A leaves B, C; IndexOf(C) is 1 and A
								// is inserted at 2.
								MyDragNode.Remove();
								MyOverNode.Collection.Insert(MyOverNode.Collection.IndexOf(MyOverNode), MyDragNode);
							}
							break;
						case NodeDragDropLocations.After:
							if(MyArgs.Effect == DragDropEffects.Copy)
								MyOverNode.Collection.Insert(MyOverNode.Collection.IndexOf(MyOverNode) + 1, MyDragNode.Copy());
							else{
								MyDragNode.Remove();
								MyOverNode.Collection.Insert(MyOverNode.Collection.IndexOf(MyOverNode) + 1, MyDragNode);
							}
							break;
						case NodeDragDropLocations.Under:
							if(MyArgs.Effect == DragDropEffects.Copy)
								MyOverNode.Nodes.Add(MyDragNode.Copy());
							else{
								MyDragNode.Remove();
								MyOverNode.Nodes.Add(MyDragNode);
							}
							break;
						case NodeDragDropLocations.Control:
							if(MyArgs.Effect == DragDropEffects.Copy)
								Nodes.Add(MyDragNode.Copy());
							else{
								MyDragNode.Remove();
								Nodes.Add(MyDragNode);
							}
							break;
					}
				}
			// Reset so the next paint draws no indicator and the next drag starts from Control.
			MyOverNode = null;
			MyDragNode = null;
			MyDragMode = NodeDragDropLocations.Control;
			base.OnDragDrop (drgevent);
		}
		/// <summary>
		/// Walks up the ParentNode chain from MyNode; the node itself does not count as its own
		/// descendant.
		/// </summary>
		private bool IsDescendantOf(NLTreeNode MyNode, NLTreeNode MyAncestor){
			for(NLTreeNode MyParent = MyNode.ParentNode; MyParent != null; MyParent = MyParent.ParentNode)
				if(MyParent == MyAncestor) return true;
			return false;
		}
		/// <summary>
		/// Clears the drag state and repaints only when an indicator was showing.
		/// </summary>
		protected override void OnDragLeave (EventArgs e){
			if(MyOverNode != null){
				MyOverNode = null;
				MyDragNode = null;
				MyDragMode = NodeDragDropLocations.Control;
				Invalidate();
			}
			base.OnDragLeave (e);
		}
		/// <summary>
		/// Losing focus commits any open edit.
		/// </summary>
		protected override void OnLeave(EventArgs e){
			CancelEdit(true);
			base.OnLeave(e);
		}
		#endregion
		#region Raise Events
		internal void RaiseNodeRemoved(NLTreeNode node){
			NLTreeViewEventArgs MyNewNodeEventArgs = new NLTreeViewEventArgs(node);
			if(m_NodeRemoved != null)
				m_NodeRemoved(this, MyNewNodeEventArgs);
		}
		/// <summary>
		/// The Check* methods create args with Cancel false, let handlers set it, and return it, so
		/// true means abort. With no handlers they return false.
		/// </summary>
		internal bool CheckNodeRemoving(NLTreeNode node){
			NLTreeViewCancelEventArgs MyNewNodeEventArgs = new NLTreeViewCancelEventArgs(node, false);
			if(m_NodeRemoving != null)
				m_NodeRemoving(this, MyNewNodeEventArgs);
			return MyNewNodeEventArgs.Cancel;
		}
		internal void RaiseNodeCheckStateChanged(NLTreeNode node){
			NLTreeViewEventArgs MyNewNodeEventArgs = new NLTreeViewEventArgs(node);
			if(m_NodeCheckStateChanged != null)
				m_NodeCheckStateChanged(this, MyNewNodeEventArgs);
		}
		internal void RaiseNodeAdded(NLTreeNode node){
			NLTreeViewEventArgs MyNewNodeEventArgs = new NLTreeViewEventArgs(node);
			if(m_NodeAdded != null)
				m_NodeAdded(this, MyNewNodeEventArgs);
		}
		internal void RaiseNodeEdited(NLTreeNode node){
			NLTreeViewEventArgs MyNewNodeEventArgs = new NLTreeViewEventArgs(node);
			if(m_NodeEdited != null)
				m_NodeEdited(this, MyNewNodeEventArgs);
		}
		internal bool CheckNodeEditing(NLTreeNode node){
			NLTreeViewCancelEventArgs MyNewNodeEventArgs = new NLTreeViewCancelEventArgs(node, false);
			if(m_NodeEditing != null)
				m_NodeEditing(this, MyNewNodeEventArgs);
			return MyNewNodeEventArgs.Cancel;
		}
		internal bool CheckNodeCheckStateChanging(NLTreeNode node){
			NLTreeViewCancelEventArgs MyNewNodeEventArgs = new NLTreeViewCancelEventArgs(node, false);
			if(m_NodeCheckStateChanging != null)
				m_NodeCheckStateChanging(this, MyNewNodeEventArgs);
			return MyNewNodeEventArgs.Cancel;
		}
		internal bool CheckNodeAdding(NLTreeNode node){
			NLTreeViewCancelEventArgs MyNewNodeEventArgs = new NLTreeViewCancelEventArgs(node, false);
			if(m_NodeAdding != null)
				m_NodeAdding(this, MyNewNodeEventArgs);
			return MyNewNodeEventArgs.Cancel;
		}
		internal void RaiseNodeCollapsed(NLTreeNode node){
			NLTreeViewEventArgs MyNewNodeEventArgs = new NLTreeViewEventArgs(node);
			if(m_NodeCollapsed != null)
				m_NodeCollapsed(this, MyNewNodeEventArgs);
		}
		internal void RaiseNodeExpanded(NLTreeNode node){
			NLTreeViewEventArgs MyNewNodeEventArgs = new NLTreeViewEventArgs(node);
			if(m_NodeExpanded != null)
				m_NodeExpanded(this, MyNewNodeEventArgs);
		}
		internal bool CheckNodeCollapse(NLTreeNode node){
			NLTreeViewCancelEventArgs MyNewNodeEventArgs = new NLTreeViewCancelEventArgs(node, false);
			if(m_NodeCollapsing != null)
				m_NodeCollapsing(this, MyNewNodeEventArgs);
			return MyNewNodeEventArgs.Cancel;
		}
		internal bool CheckNodeExpand(NLTreeNode node){
			NLTreeViewCancelEventArgs MyNewNodeEventArgs = new NLTreeViewCancelEventArgs(node, false);
			if(m_NodeExpanding != null)
				m_NodeExpanding(this, MyNewNodeEventArgs);
			return MyNewNodeEventArgs.Cancel;
		}
		internal bool CheckNodeSelection(NLTreeNode node){
			NLTreeViewCancelEventArgs MyNewNodeEventArgs = new NLTreeViewCancelEventArgs(node, false);
			if(m_NodeSelectionChanging != null)
				m_NodeSelectionChanging(this, MyNewNodeEventArgs);
			return MyNewNodeEventArgs.Cancel;
		}
		#endregion
		#region Raise Functions
		protected virtual void OnNodeEditCancelled(NLTreeNode node){
			NLTreeViewEventArgs MyNewNodeEventArgs = new NLTreeViewEventArgs(node);
			if(m_NodeEditCancelled != null)
				m_NodeEditCancelled(this, MyNewNodeEventArgs);
		}
		protected virtual void OnNodeSelectionChanged(NLTreeNode node){
			NLTreeViewEventArgs MyNewNodeEventArgs = new NLTreeViewEventArgs(node);
			if(m_NodeSelectionChanged != null)
				m_NodeSelectionChanged(this, MyNewNodeEventArgs);
		}
		//
		//		Summary:
		//			Raise OnNodeMouseEnter
		//
		//		Parameters:
		//			node: Raising Node
		//
		protected virtual void OnNodeMouseEnter(NLTreeNode node){
			// Hover state is set before the event so handlers already see the new EnterNode; the
			// tooltip switches to this node's text when tooltips are enabled.
			PEnterNode = node;
			if(ShowToolTips){
				MyToolTip.Active = true;
				MyToolTip.SetToolTip(this, node.ToolTipText);
			}
			if(m_NodeMouseEnter != null){
				NLTreeViewEventArgs MyNewNodeEventArgs = new NLTreeViewEventArgs(node);
				m_NodeMouseEnter(this, MyNewNodeEventArgs);
			}
			if(PHotTrackNode)
				Invalidate();
		}
		//
		//		Summary:
		//			Raise OnNodeMouseLeave
		//
		//		Parameters:
		//			node: Raising Node
		//
		protected virtual void OnNodeMouseLeave(NLTreeNode node){
			// Clears the tooltip text and deactivates it so no tip lingers over space between
			// nodes.
			PEnterNode = null;
			if(ShowToolTips){
				MyToolTip.SetToolTip(this, "");
				MyToolTip.Active = false;
			}
			if(m_NodeMouseLeave != null){
				NLTreeViewEventArgs MyNewNodeEventArgs = new NLTreeViewEventArgs(node);
				m_NodeMouseLeave(this, MyNewNodeEventArgs);
			}
			if(PHotTrackNode)
				Invalidate();
		}
		//
		//		Summary:
		//			Raise OnNodeMouseClick
		//
		//		Parameters:
		//			node: Raising Node
		//
		protected virtual void OnNodeClick(NLTreeNode node, MouseEventArgs e){
			// Selection goes through the SelectedNode setter, so NodeSelectionChanging can veto
			// it; NodeClick is raised either way.
			SelectedNode = node;
			if(m_NodeClick != null){
				NLTreeViewMouseEventArgs MyNewNodeEventArgs = new NLTreeViewMouseEventArgs(node, e);
				m_NodeClick(this, MyNewNodeEventArgs);
			}
		}
		/// <summary>
		/// Only nodes with children, or VirtualNodes, respond to the plus/minus click.
		/// </summary>
		protected virtual void OnPlusMinusClick(NLTreeNode node){
			if(node.Nodes.Count != 0 || node.VirtualNode){
				if(node.Expanded){
					node.Collapse();
					// If collapsing hid the selected node from the visible list, selection moves
					// to the collapsed node.
					if(PSelectedNode != null && !MyVisibleNodes.Contains(PSelectedNode)){
						SelectedNode = node;
					}
				}
				else
					node.Expand();
			}
		}
		/// <summary>
		/// A checkbox toggles. A radio button can only be turned on by clicking; clicking a checked
		/// one does nothing.
		/// </summary>
		protected virtual void OnCheckBoxClick(NLTreeNode node){
			if(node.CheckType == NLTreeNodeCheckTypes.CheckBox)
				node.Checked = !node.Checked;
			else
				if(!node.Checked)
					node.Checked = true;
		}
		/// <summary>
		/// Only raises the event; expansion on double click is handled in OnMouseDoubleClick.
		/// </summary>
		protected virtual void OnNodeDoubleClick(NLTreeNode node, MouseEventArgs e){
			if(m_NodeDoubleClick != null){
				NLTreeViewMouseEventArgs MyNewNodeEventArgs = new NLTreeViewMouseEventArgs(node, e);
				m_NodeDoubleClick(this, MyNewNodeEventArgs);
			}
		}
		//
		//		Summary:
		//			Raise OnNodeSignImageClick
		//
		//		Parameters:
		//			node: Raising Node
		//
		protected virtual void OnNodeSignImageClick(NLTreeNode node){
			// Only raised from OnMouseClick after its sign-image hit test.
			if(m_NodeSignImageClick != null){
				NLTreeViewEventArgs MyNewNodeEventArgs = new NLTreeViewEventArgs(node);
				m_NodeSignImageClick(this, MyNewNodeEventArgs);
			}
		}
		//
		//		Summary:
		//			Raise OnDragging
		//
		protected virtual void OnDragging(NLTreeViewCancelDragEventArgs e){
			// The same args object goes to all handlers, so the Cancel left by the last one is
			// what OnMouseMove sees.
			if(m_Dragging != null)
				m_Dragging(this, e);
		}
		//
		//		Summary:
		//			Raise OnDragFeedback
		//
		protected virtual void OnDragFeedback(NLTreeViewDragEventArgs e){
			if(m_DragFeedback != null)
				m_DragFeedback(this, e);
		}
		//
		//		Summary:
		//			Raise OnDropping
		//
		protected virtual void OnDropping(NLTreeViewCancelDragEventArgs e){
			if(m_Dropping != null)
				m_Dropping(this, e);
		}
		#endregion
		#endregion
	}
}
