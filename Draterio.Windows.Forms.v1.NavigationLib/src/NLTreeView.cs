using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using System.Drawing.Drawing2D;
using System.Reflection;
using Draterio.Windows.Forms.v1.NavigationLib.Design;
namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// NLTreeView Control.
	/// </summary>
	[ToolboxBitmap(typeof(NLTreeView), "NLTreeView.ico")]
	[LicenseProvider(typeof(KWF1LicenseProvider))]
	[ToolboxItem(true)]
	[Designer(typeof(NLTreeViewDesigner))]
	public class NLTreeView : KPanelControlBase
	{

		/// <summary>
		/// The inner tree view does all node storage, drawing and input handling. This control
		/// passes its properties through to it and re-raises its events.
		/// </summary>
		internal InnerTreeView MyInnerTreeView = new InnerTreeView();
		//Indicates a node is going to be added to the Nodes collection.
		[Description("Occurs when a node is about to be added."), Category("Action")]
		public event NLTreeViewCancelEventHandler NodeAdding=null;
		//Indicates a node has just added to the Nodes collection.
		[Description("Occurs when a node is added."), Category("Action")]
		public event NLTreeViewEventHandler NodeAdded=null;
		//Indicates a node is going to be removed from the Nodes collection.
		[Description("Occurs when a node is about to be removed."), Category("Action")]
		public event NLTreeViewCancelEventHandler NodeRemoving=null;
		//Indicates a node has just been removed from the Nodes collection.
		[Description("Occurs when a node is removed."), Category("Action")]
		public event NLTreeViewEventHandler NodeRemoved=null;
		//Indicates the SelectedNode will be changed.
		[Description("Occurs when the selected node is about to be changed."), Category("Action")]
		public event NLTreeViewCancelEventHandler NodeSelectionChanging=null;
		//Indicates the SelectedNode has just been changed.
		[Description("Occurs when the selected node is changed."), Category("Action")]
		public event NLTreeViewEventHandler NodeSelectionChanged=null;
		//Indicates the node's SignImage was clicked.
		[Description("Occurs when a node signimage is clicked."), Category("Action")]
		public event NLTreeViewEventHandler NodeSignImageClick=null;
		//Indicates a node was clicked.
		[Description("Occurs when a node is clicked."), Category("Action")]
		public event NLTreeViewMouseEventHandler NodeClick=null;
		//Indicates a node was double clicked.
		[Description("Occurs when a node is double clicked."), Category("Action")]
		public event NLTreeViewMouseEventHandler NodeDoubleClick=null;
		//Indicates a node's bounds was entered.
		[Description("Occurs when mouse enters to a node bounds."), Category("Action")]
		public event NLTreeViewEventHandler NodeMouseEnter=null;
		//Indicates a node's bounds was left.
		[Description("Occurs when mouse leaves a node bounds."), Category("Action")]
		public event NLTreeViewEventHandler NodeMouseLeave=null;
		//Indicates a node is going to be expanded.
		[Description("Occurs when a node is about to be expanded."), Category("Action")]
		public event NLTreeViewCancelEventHandler NodeExpanding=null;
		//Indicates a node has just expanded.
		[Description("Occurs when a node is expanded."), Category("Action")]
		public event NLTreeViewEventHandler NodeExpanded=null;
		//Indicates a node is going to be collapsed.
		[Description("Occurs when a node is about to be collapsed."), Category("Action")]
		public event NLTreeViewCancelEventHandler NodeCollapsing=null;
		//Indicates a node has just collapsed.
		[Description("Occurs when a node is collapsed."), Category("Action")]
		public event NLTreeViewEventHandler NodeCollapsed=null;
		//Indicates a node's check state is going to be changed.
		[Description("Occurs when a node's CheckState is about to be changed."), Category("Action")]
		public event NLTreeViewCancelEventHandler NodeCheckStateChanging=null;
		//Indicates a node's check state has just been changed.
		[Description("Occurs when a node's CheckState is changed."), Category("Action")]
		public event NLTreeViewEventHandler NodeCheckStateChanged=null;
		//Indicates a node's text is about to be edited.
		[Description("Occurs when a node text is about to be edited by the user."), Category("Action")]
		public event NLTreeViewCancelEventHandler NodeEditing=null;
		//Indicates a node's text edit has just ended.
		[Description("Occurs when a node edit is commited and the text of the node has changed."), Category("Action")]
		public event NLTreeViewEventHandler NodeEdited=null;
		//Indicates a node's text edit has just been cancelled.
		[Description("Occurs when a node edit is cancelled by the user with pressing the ESC key."), Category("Action")]
		public event NLTreeViewEventHandler NodeEditCancelled=null;
		//Indicates a node is about to be dragged.
		[Description("Occurs when a node is about to start dragging."), Category("Action")]
		public event NLTreeViewCancelDragEventHandler Dragging = null;
		//Indicates node dragging is occuring.
		[Description("Occurs when feedback is needed for a drag operation."), Category("Action")]
		public event NLTreeViewDragEventHandler DragFeedback = null;
		//Indicates node is being dropped.
		[Description("Occurs when a drop operation is about to complete."), Category("Action")]
		public event NLTreeViewCancelDragEventHandler Dropping = null;
		/// <summary>
		/// Constructor for NLTreeview.
		/// </summary>
		public NLTreeView()
		{
			//License check when created from another assembly.
			if (Assembly.GetCallingAssembly() != typeof(NLTreeView).Assembly)
				KWF1LicenseProvider.CheckLicense(typeof(NLTreeView),this);
			// The control is a single focusable control rather than a container, so it can be
			// selected and tabbed to as one unit.
			this.ShouldDrawContainerImage = false;
			this.SetStyle(ControlStyles.ContainerControl, false);
			this.SetStyle(ControlStyles.Selectable, true);
			// The bounds start empty, and PositionTreeView sets the real bounds on the first size
			// change or paint.
			MyInnerTreeView.Bounds=Rectangle.Empty;
			//Hook events
			MyInnerTreeView.NodeAdded += new NLTreeViewEventHandler(MyInnerTreeView_NodeAdded);
			// Each inner event is forwarded by a handler that re-raises it with this control as
			// the sender. The Args object is passed through unchanged, so a Cancel set by a
			// subscriber reaches the inner tree view.
			MyInnerTreeView.NodeAdding += new NLTreeViewCancelEventHandler(MyInnerTreeView_NodeAdding);
			MyInnerTreeView.NodeCheckStateChanged += new NLTreeViewEventHandler(MyInnerTreeView_NodeCheckStateChanged);
			MyInnerTreeView.NodeCheckStateChanging += new NLTreeViewCancelEventHandler(MyInnerTreeView_NodeCheckStateChanging);
			MyInnerTreeView.NodeClick += new NLTreeViewMouseEventHandler(MyInnerTreeView_NodeClick);
			MyInnerTreeView.NodeCollapsed += new NLTreeViewEventHandler(MyInnerTreeView_NodeCollapsed);
			MyInnerTreeView.NodeCollapsing += new NLTreeViewCancelEventHandler(MyInnerTreeView_NodeCollapsing);
			MyInnerTreeView.NodeDoubleClick += new NLTreeViewMouseEventHandler(MyInnerTreeView_NodeDoubleClick);
			MyInnerTreeView.NodeExpanded += new NLTreeViewEventHandler(MyInnerTreeView_NodeExpanded);
			MyInnerTreeView.NodeExpanding += new NLTreeViewCancelEventHandler(MyInnerTreeView_NodeExpanding);
			MyInnerTreeView.NodeMouseEnter += new NLTreeViewEventHandler(MyInnerTreeView_NodeMouseEnter);
			MyInnerTreeView.NodeMouseLeave += new NLTreeViewEventHandler(MyInnerTreeView_NodeMouseLeave);
			MyInnerTreeView.NodeRemoved += new NLTreeViewEventHandler(MyInnerTreeView_NodeRemoved);
			MyInnerTreeView.NodeRemoving += new NLTreeViewCancelEventHandler(MyInnerTreeView_NodeRemoving);
			MyInnerTreeView.NodeSelectionChanged += new NLTreeViewEventHandler(MyInnerTreeView_NodeSelectionChanged);
			MyInnerTreeView.NodeSelectionChanging += new NLTreeViewCancelEventHandler(MyInnerTreeView_NodeSelectionChanging);
			MyInnerTreeView.NodeSignImageClick += new NLTreeViewEventHandler(MyInnerTreeView_NodeSignImageClick);
			MyInnerTreeView.NodeEditing += new NLTreeViewCancelEventHandler(MyInnerTreeView_NodeEditing);
			MyInnerTreeView.NodeEdited += new NLTreeViewEventHandler(MyInnerTreeView_NodeEdited);
			MyInnerTreeView.NodeEditCancelled += new NLTreeViewEventHandler(MyInnerTreeView_NodeEditCancelled);
			MyInnerTreeView.Dragging += new NLTreeViewCancelDragEventHandler(MyInnerTreeView_Dragging);
			MyInnerTreeView.DragFeedback += new NLTreeViewDragEventHandler(MyInnerTreeView_DragFeedback);
            MyInnerTreeView.Dropping += new NLTreeViewCancelDragEventHandler(MyInnerTreeView_Dropping);
            // The inner tree view is added only after all handlers are hooked, so events raised
            // while it is being added to Controls are already forwarded.
            this.Controls.Add(MyInnerTreeView);
		}
		#region DataSource and related Properties
		/// <summary>
		/// Indicates the list that this NLTreeView will get it's nodes.
		/// </summary>
		[AttributeProvider(typeof(IListSource))]
		[RefreshProperties(RefreshProperties.Repaint), DefaultValue(null),Description("Indicates the list that this NLTreeView will get it's nodes."),Category("Data")]
		public object DataSource
		{
			get
			{
				return MyInnerTreeView.DataSource;
			}
			set
			{
				// Null clears the binding. Any other value must be an IList or an IListSource,
				// otherwise an ArgumentException is thrown before the inner tree view is touched.
				if(value != null && !(value is IList) && !(value is IListSource))
					throw new ArgumentException("DataSource must implement IList interface.");
				MyInnerTreeView.DataSource = value;
			}
		}

		/// <summary>
		/// Indicates the property to use as the Text in the Nodes in the NLTreeView.
		/// </summary>
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design"), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(UITypeEditor)), DefaultValue(""), Description("Indicates the property to use as the Text in the Nodes in the NLTreeView."),Category("Data")]
		public string TextMember
		{
			get
			{
				return MyInnerTreeView.TextMember;
			}
			set
			{
				// Setting a member to the value it already has returns early, so the inner tree
				// view does not rebind for no change. The same pattern is used in the other
				// *Member setters.
				if(MyInnerTreeView.TextMember == value)
					return;
				MyInnerTreeView.TextMember = value;
			}
		}
		/// <summary>
		/// Indicates the property to use as the DescriptionText in the Nodes in the NLTreeView.
		/// </summary>
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design"), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(UITypeEditor)), DefaultValue(""), Description("Indicates the property to use as the DescriptionText in the Nodes in the NLTreeView."),Category("Data")]
		public string DescriptionTextMember
		{
			get
			{
				return MyInnerTreeView.DescriptionTextMember;
			}
			set
			{
				if(MyInnerTreeView.DescriptionTextMember == value)
					return;
				MyInnerTreeView.DescriptionTextMember = value;
			}
		}
		/// <summary>
		/// Indicates the property to use as the Key in the Nodes in the NLTreeView.
		/// </summary>
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design"), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(UITypeEditor)), DefaultValue(""), Description("Indicates the property to use as the Key in the Nodes in the NLTreeView."),Category("Data")]
		public string KeyMember
		{
			get
			{
				return MyInnerTreeView.KeyMember;
			}
			set
			{
				if(MyInnerTreeView.KeyMember == value)
					return;
				MyInnerTreeView.KeyMember = value;
			}
		}
		/// <summary>
		/// Indicates the property to use as the ParentKey in the Nodes in the NLTreeView.
		/// </summary>
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design"), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(UITypeEditor)), DefaultValue(""), Description("Indicates the property to use as the ParentKey in the Nodes in the NLTreeView."),Category("Data")]
		public string ParentKeyMember
		{
			get
			{
				return MyInnerTreeView.ParentKeyMember;
			}
			set
			{
				if(MyInnerTreeView.ParentKeyMember == value)
					return;
				MyInnerTreeView.ParentKeyMember = value;
			}
		}
		/// <summary>
		/// Indicates the property to use as the ImageIndex in the Nodes in the NLTreeView.
		/// </summary>
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design"), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(UITypeEditor)), DefaultValue(""), Description("Indicates the property to use as the ImageIndex in the Nodes in the NLTreeView."),Category("Data")]
		public string ImageIndexMember
		{
			get
			{
				return MyInnerTreeView.ImageIndexMember;
			}
			set
			{
				if(MyInnerTreeView.ImageIndexMember == value)
					return;
				MyInnerTreeView.ImageIndexMember = value;
			}
		}
		/// <summary>
		/// Indicates the property to use as the ImageKey in the Nodes in the NLTreeView.
		/// </summary>
		[TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design"), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(UITypeEditor)), DefaultValue(""), Description("Indicates the property to use as the ImageKey in the Nodes in the NLTreeView."),Category("Data")]
		public string ImageKeyMember
		{
			get
			{
				return MyInnerTreeView.ImageKeyMember;
			}
			set
			{
				if(MyInnerTreeView.ImageKeyMember == value)
					return;
				MyInnerTreeView.ImageKeyMember = value;
			}
		}
		/// <summary>
		/// Indicates the property to use as the CheckState in the Nodes in the NLTreeView.
		/// </summary>
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design"), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(UITypeEditor)), DefaultValue(""), Description("Indicates the property to use as the CheckState in the Nodes in the NLTreeView."),Category("Data")]
		public string CheckStateMember
		{
			get
			{
				return MyInnerTreeView.CheckStateMember;
			}
			set
			{
				if(MyInnerTreeView.CheckStateMember == value)
					return;
				MyInnerTreeView.CheckStateMember = value;
			}
		}
		/// <summary>
		/// Indicates the property to use as the SignImageIndex in the Nodes in the NLTreeView.
		/// </summary>
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design"), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(UITypeEditor)), DefaultValue(""), Description("Indicates the property to use as the SignImageIndex in the Nodes in the NLTreeView."),Category("Data")]
		public string SignImageIndexMember
		{
			get
			{
				return MyInnerTreeView.SignImageIndexMember;
			}
			set
			{
				if(MyInnerTreeView.SignImageIndexMember == value)
					return;
				MyInnerTreeView.SignImageIndexMember = value;
			}
		}
		/// <summary>
		/// Indicates the property to use as the SignImageKey in the Nodes in the NLTreeView.
		/// </summary>
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design"), Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", typeof(UITypeEditor)), DefaultValue(""), Description("Indicates the property to use as the SignImageKey in the Nodes in the NLTreeView."),Category("Data")]
		public string SignImageKeyMember
		{
			get
			{
				return MyInnerTreeView.SignImageKeyMember;
			}
			set
			{
				if(MyInnerTreeView.SignImageKeyMember == value)
					return;
				MyInnerTreeView.SignImageKeyMember = value;
			}
		}

		/// <summary>
		/// Indicates the Key value, when a node's key is that value, it'll be added to root nodes collection in databound mode.
		/// </summary>
		[Editor(typeof(Draterio.Windows.Forms.v1.Common.ObjectTypeUITypeEditor), typeof(UITypeEditor)), DefaultValue(null), Description("Indicates the Key value, when a node's key is that value, it'll be added to root nodes collection in databound mode."),Category("Data")]
		public object RootNodeKey
		{
			get
			{
				return MyInnerTreeView.RootNodeKey;
			}
			set
			{
				// Nodes whose key matches this value are placed in the root collection when the
				// tree is data bound. Null is the default.
				MyInnerTreeView.RootNodeKey = value;
			}
		}
		#endregion

		#region Layout, Behavior, Appearance
		/// <summary>
		/// Indicates the alignment of SignImage.
		/// </summary>
		[DefaultValue(VerticalAlignment.Middle), Description("Indicates the alignment of SignImage."), Category("Appearance")]
		public VerticalAlignment SignImageAlignment
		{
			get
			{
				return MyInnerTreeView.SignImageAlignment;
			}
			set
			{
				MyInnerTreeView.SignImageAlignment = value;
			}
		}
		/// <summary>
		/// Indicates whether a CheckState change on a node should affect parent/child nodes.
		/// </summary>
		[DefaultValue(false), Description("Indicates whether a CheckState change on a node should affect parent/child nodes."), Category("Behavior")]
		public bool CheckParentChildRelation
		{
			get
			{
				return MyInnerTreeView.CheckParentChildRelation;
			}
			set
			{
				MyInnerTreeView.CheckParentChildRelation = value;
			}
		}
		/// <summary>
		/// Indicates the ForeColor of the Description.
		/// </summary>
		[Description("Indicates the ForeColor of the Description."), Category("Appearance")]
		public Color DescriptionForeColor
		{
			get
			{
				return MyInnerTreeView.DescriptionForeColor;
			}
			set
			{
				MyInnerTreeView.DescriptionForeColor = value;
			}
		}
		/// <summary>
		/// The designer serializes this colour only when it differs from SystemColors.ControlDark,
		/// which is also the value restored by ResetDescriptionForeColor. These two methods must
		/// use the same value.
		/// </summary>
		public bool ShouldSerializeDescriptionForeColor()
		{
			return !MyInnerTreeView.DescriptionForeColor.Equals(SystemColors.ControlDark);
		}
		public void ResetDescriptionForeColor()
		{
			this.DescriptionForeColor = SystemColors.ControlDark;
		}

		/// <summary>
		/// Indicates the Font of the description to be drawn.
		/// </summary>
		[Description("Indicates the Font of the description to be drawn."), Category("Appearance")]
		public Font DescriptionFont
		{
			get
			{
				return MyInnerTreeView.DescriptionFont;
			}
			set
			{
				MyInnerTreeView.DescriptionFont = value;
			}
		}
		/// <summary>
		/// A new Font is created on each comparison. Font.Equals compares the font's properties,
		/// not the instance. The font used here must stay the same as the one in
		/// ResetDescriptionFont.
		/// </summary>
		public bool ShouldSerializeDescriptionFont()
		{
			return !MyInnerTreeView.DescriptionFont.Equals(new Font("Microsoft Sans Serif",8.25f));
		}
		public void ResetDescriptionFont()
		{
			this.DescriptionFont = new Font("Microsoft Sans Serif",8.25f);
		}
		/// <summary>
		/// Overriding Font to make it browsable.
		/// </summary>
		[Browsable(true)]
		public override Font Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
			}
		}
		/// <summary>
		/// Overriding ForeColor to make it browsable.
		/// </summary>
		[Browsable(true)]
		public override Color ForeColor
		{
			get
			{
				return base.ForeColor;
			}
			set
			{
				base.ForeColor = value;
			}
		}
		/// <summary>
		/// Indicates the ContextMenuStrip to be shown when a right-click on a node occurs.
		/// </summary>
		[DefaultValue(null), Description("Indicates the ContextMenuStrip to be shown when a right-click on a node occurs."), Category("Behavior")]
		public ContextMenuStrip NodeContextMenuStrip
		{
			get
			{
				return MyInnerTreeView.NodeContextMenuStrip;
			}
			set
			{
				MyInnerTreeView.NodeContextMenuStrip = value;
			}
		}
		/// <summary>
		/// Indicates the collection of Treeview Nodes.
		/// </summary>
		[Description("Indicates the collection of Treeview Nodes."), Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NLTreeNodeCollection Nodes
		{
			get
			{
				return MyInnerTreeView.Nodes;
			}
		}
		/// <summary>
		/// Nodes are written to designer code only when at least one exists, so an empty tree adds
		/// no serialization code.
		/// </summary>
		public bool ShouldSerializeNodes()
		{
			return (MyInnerTreeView.Nodes.Count > 0); 
		}

		/// <summary>
		/// Indicates the highlight type when a node is selected.
		/// </summary>
		[Description("Indicates the highlight type when a node is selected."), Category("Behavior"), DefaultValue(NLTreeViewNodeHighlightTypes.FullContent)]
		public NLTreeViewNodeHighlightTypes NodeHighlightType
		{
			get
			{
				return MyInnerTreeView.NodeHighlightType;
			}
			set
			{
				MyInnerTreeView.NodeHighlightType = value;
			}
		}
		
		/// <summary>
		/// Indicates the ImageList to be used to pick images.
		/// </summary>
		[DefaultValue(null), Description("Indicates the ImageList to be used to pick images."), Category("Appearance")]
		public ImageList ImageList
		{
			get
			{
				return MyInnerTreeView.ImageList;
			}
			set
			{
				MyInnerTreeView.ImageList = value;
			}
		}
		/// <summary>
		/// Indicates the ImageList to be used to pick sign images.
		/// </summary>
		[DefaultValue(null), Description("Indicates the ImageList to be used to pick sign images."), Category("Appearance")]
		public ImageList SignImageList
		{
			get
			{
				return MyInnerTreeView.SignImageList;
			}
			set
			{
				MyInnerTreeView.SignImageList = value;
			}
		}
		/// <summary>
		/// Indicates whether the ToolTips of the nodes will be shown while hovering over them.
		/// </summary>
		[DefaultValue(true), Category("Behavior")]
		public bool ShowToolTips
		{
			get
			{
				return MyInnerTreeView.ShowToolTips;
			}
			set
			{
				MyInnerTreeView.ShowToolTips = value;
			}
		}
		/// <summary>
		/// ToolTip life length
		/// </summary>
		[DefaultValue(3500), Category("Behavior")]
		public int TooltipPopDelay
		{
			get
			{
				return MyInnerTreeView.TooltipPopDelay;
			}
			set
			{
				MyInnerTreeView.TooltipPopDelay = value;
			}
		}
		/// <summary>
		/// ToolTip appearance delay.
		/// </summary>
		[DefaultValue(500), Category("Behavior")]
		public int TooltipInitialDelay
		{
			get
			{
				return MyInnerTreeView.TooltipInitialDelay;
			}
			set
			{
				MyInnerTreeView.TooltipInitialDelay = value;
			}
		}
		/// <summary>
		/// Indicates the currently selected node.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public NLTreeNode SelectedNode
		{
			get
			{
				return MyInnerTreeView.SelectedNode;
			}
			set
			{
				MyInnerTreeView.SelectedNode = value;
			}
		}
		/// <summary>
		/// Indicates whether Nodes should show SignImages.
		/// </summary>
		[DefaultValue(false), Description("Indicates whether Nodes should show SignImages."), Category("Behavior")]
		public bool ShowSignImages
		{
			get
			{
				return MyInnerTreeView.ShowSignImages;
			}
			set
			{
				MyInnerTreeView.ShowSignImages = value;
			}
		}
		/// <summary>
		/// Indicates whether Nodes should show CheckBox/RadioButton.
		/// </summary>
		[DefaultValue(false), Description("Indicates whether Nodes should show CheckBox/RadioButton."), Category("Behavior")]
		public bool ShowChecks
		{
			get
			{
				return MyInnerTreeView.ShowChecks;
			}
			set
			{
				MyInnerTreeView.ShowChecks = value;
			}
		}
		/// <summary>
		/// Indicates whether DoubleClick on node should Expand/Collapse it.
		/// </summary>
		[DefaultValue(true), Description("Indicates whether DoubleClick on node should Expand/Collapse it."), Category("Behavior")]
		public bool ExpandOnDoubleClick
		{
			get
			{
				return MyInnerTreeView.ExpandOnDoubleClick;
			}
			set
			{
				MyInnerTreeView.ExpandOnDoubleClick = value;
			}
		}
		/// <summary>
		/// Overriding AllowDrop
		/// </summary>
		public override bool AllowDrop
		{
			get
			{
				return base.AllowDrop;
			}
			set
			{
				// The value is set on both this control and the inner tree view, because drops
				// land on the inner control that covers the client area.
				base.AllowDrop = value;
				this.MyInnerTreeView.AllowDrop = value;
			}
		}
		/// <summary>
		/// Indicates whether node text should be editable using F2.
		/// </summary>
		[DefaultValue(false), Description("Indicates whether node text should be editable using F2."), Category("Behavior")]
		public bool AllowEdit
		{
			get
			{
				return MyInnerTreeView.AllowEdit;
			}
			set
			{
				MyInnerTreeView.AllowEdit = value;
			}
		}
		/// <summary>
		/// Indicates the DashStyle of the Lines.
		/// </summary>
		[DefaultValue(DashStyle.Dot), Description("Indicates the DashStyle of the Lines."), Category("Appearance")]
		public DashStyle LineDashStyle
		{
			get
			{
				return MyInnerTreeView.LineDashStyle;
			}
			set
			{
				MyInnerTreeView.LineDashStyle = value;
			}
		}
		/// <summary>
		/// Indicates the Color of the Lines.
		/// </summary>
		[DefaultValue(typeof(Color),"Black"), Description("Indicates the Color of the Lines."), Category("Appearance")]
		public Color LineColor
		{
			get
			{
				return MyInnerTreeView.LineColor;
			}
			set
			{
				MyInnerTreeView.LineColor = value;
			}
		}
		/// <summary>
		/// Indicates whether Lines should be shown between Nodes.
		/// </summary>
		[DefaultValue(true), Category("Behavior")]
		public bool ShowLines
		{
			get
			{
				return MyInnerTreeView.ShowLines;
			}
			set
			{
				MyInnerTreeView.ShowLines = value;
			}
		}
		/// <summary>
		/// Indicates the separator character used to build nodes paths from parents to children.
		/// </summary>
		[DefaultValue(@"\"), Category("Behavior")]
		public string Separator
		{
			get
			{
				return MyInnerTreeView.Separator;
			}
			set
			{
				MyInnerTreeView.Separator = value;
			}
		}
		/// <summary>
		/// Indicates the Style of the Treeview Node.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("Indicates the Style of the Treeview Node."), Category("Appearance")]
		public NLTreeViewNodeStyle NodeStyle
		{
			get
			{
				return MyInnerTreeView.NodeStyle;
			}
			set
			{
				MyInnerTreeView.NodeStyle = value;
			}
		}
		/// <summary>
		/// Styles are serialized only when they differ from their defaults, as reported by
		/// IsDefault.
		/// </summary>
		public bool ShouldSerializeNodeStyle()
		{
			return !MyInnerTreeView.NodeStyle.IsDefault;
		}
		/// <summary>
		/// Indicates the Style of the SignImage Background.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("Indicates the Style of the SignImage Background."), Category("Appearance")]
		public PaintStyle SignImageBackgroundStyle
		{
			get
			{
				return MyInnerTreeView.SignImageBackgroundStyle;
			}
			set
			{
				MyInnerTreeView.SignImageBackgroundStyle = value;
			}
		}
		public bool ShouldSerializeSignImageBackgroundStyle()
		{
			return !MyInnerTreeView.SignImageBackgroundStyle.IsDefault;
		}
		/// <summary>
		/// Indicates whether PlusMinus should be shown.
		/// </summary>
		[DefaultValue(true), Description("Indicates whether PlusMinus should be shown."), Category("Behavior")]
		public bool ShowPlusMinus
		{
			get
			{
				return MyInnerTreeView.ShowPlusMinus;
			}
			set
			{
				MyInnerTreeView.ShowPlusMinus = value;
			}
		}
		/// <summary>
		/// Indicates whether empty PlusMinus, meaning that doesn't have any subnode, should be shown.
		/// </summary>
		[DefaultValue(true), Description("Indicates whether empty PlusMinus, meaning that doesn't have any subnode, should be shown."), Category("Behavior")]
		public bool ShowEmptyPlusMinus
		{
			get
			{
				return MyInnerTreeView.ShowEmptyPlusMinus;
			}
			set
			{
				MyInnerTreeView.ShowEmptyPlusMinus = value;
			}
		}

        /// <summary>
        /// Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003.
        /// </summary>
        [DefaultValue(Office2003Schemes.Blue), Description("Indicates the Office2003 Color Scheme to be used by the control if VisualStyle is Office2003."), Category("Appearance")]
        public Office2003Schemes Office2003Scheme
        {
            get
            {
                return MyInnerTreeView.Office2003Scheme;
            }
            set
            {
                MyInnerTreeView.Office2003Scheme = value;
            }
        }
        /// <summary>
        /// Indicates the Office2007 Color Scheme to be used by the control if VisualStyle is Office2007.
        /// </summary>
        [DefaultValue(Office2007Schemes.Silver), Description("Indicates the Office2007 Color Scheme to be used by the control if VisualStyle is Office2007."), Category("Appearance")]
        public Office2007Schemes Office2007Scheme
        {
            get
            {
                return MyInnerTreeView.Office2007Scheme;
            }
            set
            {
                MyInnerTreeView.Office2007Scheme = value;
            }
        }
        /// <summary>
        /// Indicates the VisualStyle of the Control.
        /// </summary>
        [DefaultValue(ControlVisualStyles.Native), Description("Indicates the VisualStyle of the Control."), Category("Appearance")]
        public ControlVisualStyles VisualStyle
        {
            get
            {
                return MyInnerTreeView.VisualStyle;
            }
            set
            {
                MyInnerTreeView.VisualStyle = value;
            }
        }

		/// <summary>
		/// Indicates whether a nodes should be highlighted when pointer passes over them.
		/// </summary>
		[DefaultValue(true), Description("Indicates whether a nodes should be highlighted when pointer passes over them."), Category("Appearance")]
		public bool HotTrackNode
		{
			get
			{
				return MyInnerTreeView.HotTrackNode;
			}
			set
			{
				MyInnerTreeView.HotTrackNode = value;
			}
		}
		#endregion
		#region Private Functions
		/// <summary>
		/// Each forwarding handler checks for null first, so raising an event with no subscribers
		/// does not throw.
		/// </summary>
		private void MyInnerTreeView_NodeEditCancelled(object sender, NLTreeViewEventArgs e)
		{
			if(NodeEditCancelled!=null)
				NodeEditCancelled(this,e);
		}
		private void MyInnerTreeView_NodeEdited(object sender, NLTreeViewEventArgs e)
		{
			if(NodeEdited!=null)
				NodeEdited(this,e);
		}
		private void MyInnerTreeView_NodeEditing(object sender, NLTreeViewCancelEventArgs e)
		{
			if(NodeEditing!=null)
				NodeEditing(this,e);
		}
		private void MyInnerTreeView_NodeSignImageClick(object sender, NLTreeViewEventArgs e)
		{
			if(NodeSignImageClick!=null)
				NodeSignImageClick(this,e);
		}
		private void MyInnerTreeView_NodeSelectionChanging(object sender, NLTreeViewCancelEventArgs e)
		{
			if(NodeSelectionChanging!=null)
				NodeSelectionChanging(this,e);
		}
		private void MyInnerTreeView_NodeSelectionChanged(object sender, NLTreeViewEventArgs e)
		{
			if(NodeSelectionChanged!=null)
				NodeSelectionChanged(this,e);
		}
		private void MyInnerTreeView_NodeRemoving(object sender, NLTreeViewCancelEventArgs e)
		{
			if(NodeRemoving!=null)
				NodeRemoving(this,e);
		}
		private void MyInnerTreeView_NodeRemoved(object sender, NLTreeViewEventArgs e)
		{
			if(NodeRemoved!=null)
				NodeRemoved(this,e);
		}
		private void MyInnerTreeView_NodeMouseLeave(object sender, NLTreeViewEventArgs e)
		{
			if(NodeMouseLeave!=null)
				NodeMouseLeave(this,e);
		}
		private void MyInnerTreeView_NodeMouseEnter(object sender, NLTreeViewEventArgs e)
		{
			if(NodeMouseEnter!=null)
				NodeMouseEnter(this,e);
		}
		private void MyInnerTreeView_NodeExpanding(object sender, NLTreeViewCancelEventArgs e)
		{
			if(NodeExpanding!=null)
				NodeExpanding(this,e);
		}
		private void MyInnerTreeView_NodeExpanded(object sender, NLTreeViewEventArgs e)
		{
			if(NodeExpanded!=null)
				NodeExpanded(this,e);
		}
		private void MyInnerTreeView_NodeDoubleClick(object sender, NLTreeViewMouseEventArgs e)
		{
			if(NodeDoubleClick!=null)
				NodeDoubleClick(this,e);
		}
		private void MyInnerTreeView_NodeCollapsing(object sender, NLTreeViewCancelEventArgs e)
		{
			if(NodeCollapsing!=null)
				NodeCollapsing(this,e);
		}
		private void MyInnerTreeView_NodeCollapsed(object sender, NLTreeViewEventArgs e)
		{
			if(NodeCollapsed!=null)
				NodeCollapsed(this,e);
		}
		private void MyInnerTreeView_NodeClick(object sender, NLTreeViewMouseEventArgs e)
		{
			if(NodeClick!=null)
				NodeClick(this,e);
		}
		private void MyInnerTreeView_NodeCheckStateChanging(object sender, NLTreeViewCancelEventArgs e)
		{
			if(NodeCheckStateChanging!=null)
				NodeCheckStateChanging(this,e);
		}
		private void MyInnerTreeView_NodeCheckStateChanged(object sender, NLTreeViewEventArgs e)
		{
			if(NodeCheckStateChanged!=null)
				NodeCheckStateChanged(this,e);
		}
		private void MyInnerTreeView_NodeAdding(object sender, NLTreeViewCancelEventArgs e)
		{
			if(NodeAdding!=null)
				NodeAdding(this,e);
		}
		private void MyInnerTreeView_NodeAdded(object sender, NLTreeViewEventArgs e)
		{
			if(NodeAdded!=null)
				NodeAdded(this,e);
		}
		private void MyInnerTreeView_Dropping(object sender, NLTreeViewCancelDragEventArgs e)
		{
			if (Dropping != null)
				Dropping(this, e);
		}
		private void MyInnerTreeView_DragFeedback(object sender, NLTreeViewDragEventArgs e)
		{
			if (DragFeedback != null)
				DragFeedback(this, e);
		}
		private void MyInnerTreeView_Dragging(object sender, NLTreeViewCancelDragEventArgs e)
		{
			if (Dragging != null)
				Dragging(this, e);
		}
		/// <summary>
		/// Raises the OnPaintBackground method.
		/// </summary>
		/// <param name="e">PaintEventArgs</param>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// The tree view is repositioned on every background paint, not only on resize. This
			// means header, footer or border style changes that only cause a repaint still move
			// the inner tree view.
			base.OnPaintBackground (e);
			PositionTreeView();
		}
		/// <summary>
		/// Raises the OnSizeChanged method.
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged (e);
			// Keeps the inner tree view sized to the area left between the header, footer and
			// border after every size change.
			PositionTreeView();
		}
		/// <summary>
		/// Refreshes NLTreeView Size to fit actual area.
		/// </summary>
		private void PositionTreeView()
		{
			// The default rectangle is the container's inner rectangle; if that is empty, the
			// border style's inner rectangle of the full client area is used instead.
			Rectangle r=this.MyContainerInnerRectangle;
			if(r.IsEmpty)
				r=this.PContainerStyle.BorderStyle.GetInnerRectangle(new Rectangle(0,0,this.Width,this.Height));
			// When both header and footer are visible, the rectangle is rebuilt from the whole
			// control, so the inner rectangle computed above is discarded. Only the width is
			// trimmed for the border here, because the header and footer already cover the top and
			// bottom edges. Example: a 200x300 control with a 24-pixel header and a 20-pixel
			// footer gives Y=24 and Height=256 before the border adjustment.
			if(this.PHeaderStyle.Visible && this.PFooterStyle.Visible)
			{
				r=new Rectangle(0,0,this.Width,this.Height);
				r.Y+=this.PHeaderStyle.Height;
				r.Height-=this.PHeaderStyle.Height;
				r.Height-=this.PFooterStyle.Height;
				this.AdjustBorderType(ref r,false);
			}
			else
			{
				// Any rounded corner makes the rectangle start again from the full control size
				// with both width and height trimmed for the border. With square corners, the
				// inner rectangle from above is kept as it is.
				if(this.PContainerStyle.BorderStyle.BorderShape.BottomLeft==BorderShapes.Rounded||
					this.PContainerStyle.BorderStyle.BorderShape.BottomRight==BorderShapes.Rounded||
					this.PContainerStyle.BorderStyle.BorderShape.TopLeft==BorderShapes.Rounded||
					this.PContainerStyle.BorderStyle.BorderShape.TopRight==BorderShapes.Rounded)
				{
					r=new Rectangle(0,0,this.Width,this.Height);
					this.AdjustBorderType(ref r,true);
				}
				// Header and footer heights are subtracted after the border adjustment, so the
				// header offset is added on top of any inset already applied to Y.
				if(this.PHeaderStyle.Visible)
				{
					r.Y+=this.PHeaderStyle.Height;
					r.Height-=this.PHeaderStyle.Height;
				}
				if(this.PFooterStyle.Visible)
				{
					r.Height-=this.PFooterStyle.Height;
				}
			}
			// Bounds are assigned only when they differ. This method runs on every background
			// paint, and setting Bounds on a child triggers layout and repaint again.
			if(!MyInnerTreeView.Bounds.Equals(r))
				MyInnerTreeView.Bounds=r;
		}
		/// <summary>
		/// Shrinks the rectangle so the inner tree view does not paint over the container border.
		/// Inflate with a negative value removes that amount from each side. For example, -2 on a
		/// width of 200 gives X+2 and Width 196. Width is always adjusted, but height is adjusted
		/// only when AdjustHeight is true. Border types not listed here leave the rectangle
		/// unchanged.
		/// </summary>
		private void AdjustBorderType(ref Rectangle MyRectangle,bool AdjustHeight)
		{
			switch(this.PContainerStyle.BorderStyle.BorderType)
			{
				case BorderTypes.Dot:
				case BorderTypes.Dash:
				case BorderTypes.DashDot:
				case BorderTypes.DashDotDot:
				case BorderTypes.Null:
					// One-pixel borders: Inflate(-1,0) takes one pixel off the left and one off
					// the right, so the width shrinks by 2.
					MyRectangle.Inflate(-1,0);
					if(AdjustHeight)
						MyRectangle.Inflate(0,-1);
					break;
				case BorderTypes.DoubleDash:
				case BorderTypes.DoubleDot:
					// Double borders take two pixels off each side and then give one pixel of
					// width back. A width of 200 becomes 197, not 196.
					MyRectangle.Inflate(-2,0);
					MyRectangle.Width+=1;
					if(AdjustHeight)
						MyRectangle.Inflate(0,-2);
					break;
				case BorderTypes.Solid:
					// Solid borders take two pixels off each side, so a width of 200 becomes 196.
					MyRectangle.Inflate(-2,0);
					if(AdjustHeight)
						MyRectangle.Inflate(0,-2);
					break;
			}
		}
		#endregion
		#region Public Functions
		/// <summary>
		/// Suspends the repainting of Active area.
		/// </summary>
		public void BeginUpdate()
		{
			this.MyInnerTreeView.BeginUpdate();
		}
		/// <summary>
		/// Resumes the repainting of Active area.
		/// </summary>
		public void EndUpdate()
		{
			this.MyInnerTreeView.EndUpdate();
		}
		/// <summary>
		/// Collapses all Nodes.
		/// </summary>
		public void CollapseAll()
		{
			this.MyInnerTreeView.CollapseAll();
		}
		/// <summary>
		/// Expands all Nodes.
		/// </summary>
		public void ExpandAll()
		{
			this.MyInnerTreeView.ExpandAll();
		}
		/// <summary>
		/// Gets a node at the location specified. If there is no node at that location, it returns null.
		/// </summary>
		/// <param name="x">X</param>
		/// <param name="y">Y</param>
		/// <returns></returns>
		public NLTreeNode GetNodeAt(int x,int y)
		{
			// The point is passed to the inner tree view as it is, so x and y are taken in the
			// inner tree view's coordinates, not adjusted for the header offset.
			return MyInnerTreeView.GetNodeAt(new Point(x,y));
		}
		/// <summary>
		/// Gets a node at the point specified. If there is no node at that location, it returns null.
		/// </summary>
		/// <param name="point">Point</param>
		/// <returns></returns>
		public NLTreeNode GetNodeAt(Point point)
		{
			return MyInnerTreeView.GetNodeAt(point);
		}
		/// <summary>
		/// Locates a node in the Nodes collection of the treeview or any sub collection recursively.
		/// </summary>
		/// <param name="key">The key value of the node to find.</param>
		/// <returns>The node with the key value specified.</returns>
		public NLTreeNode FindNodeByKey(object key)
		{
			// The search starts from the root Nodes collection.
			return MyInnerTreeView.FindNodeByKey(this.Nodes,key);
		}
		#endregion
	}
}
