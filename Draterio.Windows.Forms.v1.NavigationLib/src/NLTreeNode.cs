/*
 * Represents one node of a custom tree view, holding its text, images, check state, style objects,
 * child nodes and the layout rectangles the tree computes for it. A node has no direct parent
 * pointer: it finds its parent node and its InnerTreeView through PCollection, the collection that
 * holds it, and that collection's ParentObject, which is either another node or the tree view.
 * Setters that affect appearance call Update, which asks the tree view to recalculate node bounds,
 * and structural moves wrap their collection edits in BeginUpdate/EndUpdate. Expand and check
 * changes go through tree view hooks that can cancel them. Accepted check changes then spread to
 * radio siblings or to checkbox descendants and ancestors. A node with no tree view just stores
 * the values.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
#pragma warning disable
namespace Draterio.Windows.Forms.v1.NavigationLib
{
	


	
	[Serializable(), System.ComponentModel.TypeConverterAttribute(typeof(NLTreeNodeConverter)), System.ComponentModel.DefaultProperty("Text")]
	public class NLTreeNode : IRefreshable
	{

		/// <summary>
		/// User-supplied identifier, set by the constructors or Key and copied by Copy. This class
		/// stores it but never reads its value.
		/// </summary>
		protected Object PKey;
		protected String PText = string.Empty;
		protected String PToolTipText = string.Empty;
		/// <summary>
		/// Written directly only when the node has no tree view. Otherwise the Expanded setter
		/// writes it only after the tree view accepts the change.
		/// </summary>
		protected bool PExpanded = false;
		protected bool PShowPlusMinus = true;
		protected bool PShowLines = true;
		protected bool PShowCheck = true;
		/// <summary>
		/// PChecked mirrors PCheckState and is kept in step only by the CheckState setter. Checked
		/// maps to true, while Unchecked and Indeterminate both map to false.
		/// </summary>
		protected bool PChecked = false;
		protected CheckState PCheckState = CheckState.Unchecked;
		protected bool PShowSignImage = true;
		/// <summary>
		/// Child nodes of this node. Initialize makes this node the collection's parent object, so
		/// every child can reach this node as its ParentNode and, through it, the tree view.
		/// </summary>
		protected NLTreeNodeCollection PNodes = new NLTreeNodeCollection();
		/// <summary>
		/// Only CheckBox nodes take part in the parent/child check cascade. RadioButton nodes
		/// instead clear their checked radio siblings.
		/// </summary>
		protected NLTreeNodeCheckTypes PCheckType = NLTreeNodeCheckTypes.CheckBox;
		protected string PDescriptionText = string.Empty;
		protected Image PImage = null;
		/// <summary>
		/// The -1 default matches the DefaultValue attribute on ImageIndex, and the same -1 is used
		/// for ExpandedImageIndex and SignImageIndex.
		/// </summary>
		protected int PImageIndex = -1;
		protected string PImageKey = string.Empty;
		protected int PSignImageIndex = -1;
		protected string PSignImageKey = string.Empty;
		/// <summary>
		/// Each node owns its own style instances. Initialize points their Parent back at this
		/// node, and the style setters re-parent any replacement object.
		/// </summary>
		protected NLTreeViewItemLocalStyle PCheckStyle = new NLTreeViewItemLocalStyle();
		protected NLTreeViewItemLocalStyle PPlusMinusStyle = new NLTreeViewItemLocalStyle();
		protected NLTreeViewNodeTextLocalStyles PTextStyle = new NLTreeViewNodeTextLocalStyles();
		protected Image PExpandedImage = null;
		protected int PExpandedImageIndex = -1;
		protected string PExpandedImageKey = string.Empty;
		protected ContextMenuStrip PContextMenuStrip = null;
		protected bool PVirtualNode = false;
		protected object PTag = null;

		/*Internally Used*/
		protected Object PParentKey;
		/// <summary>
		/// Written only through SetDataItem. The public DataItem property has no setter.
		/// </summary>
		protected Object PDataItem;
		/**/

		internal NLTreeNodeCollection PCollection = null;
		/// <summary>
		/// Layout rectangles exposed by the internal properties below. This class never assigns
		/// them; it only reads BoundsNode in EnsureVisible and PLabelBounds in BeginEdit.
		/// </summary>
		internal Rectangle PBoundsNode = Rectangle.Empty;
		internal Rectangle PBoundsSignImage = Rectangle.Empty;
		internal Rectangle PBoundsPlusMinus = Rectangle.Empty;
		/// <summary>
		/// These are content coordinates that include scrolling, which is why BeginEdit subtracts
		/// the tree view's scroll values before placing the text box.
		/// </summary>
		internal Rectangle PLabelBounds = Rectangle.Empty;
		internal Rectangle PCheckBoxBounds = Rectangle.Empty;
		internal Rectangle PSelectedBounds = Rectangle.Empty;
		internal Rectangle PImageBounds = Rectangle.Empty;

		internal Size MyTextSize  = Size.Empty;
		internal Size MyDescriptionTextSize = Size.Empty;

		/*Functions-Methods*/
		#region "Functions-Methods"
#pragma warning disable
		public NLTreeNode():this("NLTreeNode")
		{
		}

		/// <summary>
		/// Initialize runs first so the child collection and the styles are wired before use. The
		/// text is then assigned to the field directly, so no Update or tree view hook runs during
		/// construction.
		/// </summary>
		public NLTreeNode(string text) 
		{
			Initialize();
			PText = text;
		}

		/// <summary>
		/// The check state is written to PCheckState directly, bypassing the CheckState setter, so
		/// no veto, cascade or event happens at construction time.
		/// </summary>
		public NLTreeNode(string text, CheckState checkState) 
		{
			Initialize();
			PText = text;
			PCheckState = checkState;
		}

		public NLTreeNode(string text, Image image) 
		{
			Initialize();
			PText = text;
			PImage = image;
		}

		/// <summary>
		/// The key is stored as given, including null.
		/// </summary>
		public NLTreeNode(string text, object key) 
		{
			Initialize();
			PText = text;
			PKey = key;
		}

		public NLTreeNode(string text, object key, Image image) 
		{
			Initialize();
			PText = text;
			PKey = key;
			PImage = image;
		}

		public NLTreeNode(string text, CheckState checkState, Image image) 
		{
			Initialize();
			PText = text;
			PCheckState = checkState;
			PImage = image;
		}

		/// <summary>
		/// Sets the back-references that let children and style objects find this node. Every
		/// constructor must call this before the node is used.
		/// </summary>
		private void Initialize()
		{
			PNodes.PParentObject = this;
			PCheckStyle.Parent = this;
			PPlusMinusStyle.Parent = this;
			PTextStyle.Parent = this;
		}

		/// <summary>
		/// Returns a deep copy of this node and its whole subtree. The copy is not placed in any
		/// collection, so it has no tree view or parent until it is added somewhere.
		/// </summary>
		public NLTreeNode Copy()
		{
			return CopyNode(this);
		}

		//My Node - Node to be copied
		private NLTreeNode CopyNode(NLTreeNode MyNode)
		{
			// Starts from the default constructor, so the copy briefly has the text "NLTreeNode"
			// until Text is assigned below.
			NLTreeNode MyTreeNode = new NLTreeNode();

			// The copy is detached, so both check setters only store values; no tree view veto,
			// cascade or event runs.
			MyTreeNode.Checked = MyNode.Checked;
			MyTreeNode.CheckState = MyNode.CheckState;
			
			// Style members are copied one at a time into the copy's own style objects, so later
			// edits to one node's styles do not show on the other.
			MyTreeNode.CheckStyle.BackgroundGradientAngle = MyNode.CheckStyle.BackgroundGradientAngle;
			MyTreeNode.CheckStyle.BackgroundGradientBlend = MyNode.CheckStyle.BackgroundGradientBlend;
			MyTreeNode.CheckStyle.BackgroundGradientEndColor = MyNode.CheckStyle.BackgroundGradientEndColor;
			MyTreeNode.CheckStyle.BackgroundGradientStartColor = MyNode.CheckStyle.BackgroundGradientStartColor;
			MyTreeNode.CheckStyle.BackgroundPaintType = MyNode.CheckStyle.BackgroundPaintType;
			MyTreeNode.CheckStyle.BackgroundSolidColor = MyNode.CheckStyle.BackgroundSolidColor;
			MyTreeNode.CheckStyle.BorderBorderType = MyNode.CheckStyle.BorderBorderType;
			MyTreeNode.CheckStyle.BorderGradientAngle = MyNode.CheckStyle.BorderGradientAngle;
			MyTreeNode.CheckStyle.BorderGradientBlend = MyNode.CheckStyle.BorderGradientBlend;
			MyTreeNode.CheckStyle.BorderGradientEndColor = MyNode.CheckStyle.BorderGradientEndColor;
			MyTreeNode.CheckStyle.BorderGradientStartColor = MyNode.CheckStyle.BorderGradientStartColor;
			MyTreeNode.CheckStyle.BorderPaintType = MyNode.CheckStyle.BorderPaintType;
			MyTreeNode.CheckStyle.BorderSolidColor = MyNode.CheckStyle.BorderSolidColor;
			MyTreeNode.CheckStyle.ForeColor = MyNode.CheckStyle.ForeColor;

			MyTreeNode.CheckType = MyNode.CheckType;
			// ContextMenuStrip, Image and ExpandedImage are reference types, so the copy shares
			// the same menu and image instances with the source.
			MyTreeNode.ContextMenuStrip = MyNode.ContextMenuStrip;
			// Goes through SetDataItem because DataItem is read-only from outside.
			MyTreeNode.SetDataItem(MyNode.DataItem);
			MyTreeNode.DescriptionText = MyNode.DescriptionText;
			// On a detached copy this only stores the flag, with no expand hooks or events.
			MyTreeNode.Expanded = MyNode.Expanded;
			MyTreeNode.ExpandedImage = MyNode.ExpandedImage;
			MyTreeNode.ExpandedImageIndex = MyNode.ExpandedImageIndex;
			MyTreeNode.ExpandedImageKey = MyNode.ExpandedImageKey;
			MyTreeNode.Image = MyNode.Image;
			MyTreeNode.ImageIndex = MyNode.ImageIndex;
			MyTreeNode.ImageKey = MyNode.ImageKey;
			MyTreeNode.Key = MyNode.Key;

			MyTreeNode.PlusMinusStyle.BackgroundGradientAngle = MyNode.PlusMinusStyle.BackgroundGradientAngle;
			MyTreeNode.PlusMinusStyle.BackgroundGradientBlend = MyNode.PlusMinusStyle.BackgroundGradientBlend;
			MyTreeNode.PlusMinusStyle.BackgroundGradientEndColor = MyNode.PlusMinusStyle.BackgroundGradientEndColor;
			MyTreeNode.PlusMinusStyle.BackgroundGradientStartColor = MyNode.PlusMinusStyle.BackgroundGradientStartColor;
			MyTreeNode.PlusMinusStyle.BackgroundPaintType = MyNode.PlusMinusStyle.BackgroundPaintType;
			MyTreeNode.PlusMinusStyle.BackgroundSolidColor = MyNode.PlusMinusStyle.BackgroundSolidColor;
			MyTreeNode.PlusMinusStyle.BorderBorderType = MyNode.PlusMinusStyle.BorderBorderType;
			MyTreeNode.PlusMinusStyle.BorderGradientAngle = MyNode.PlusMinusStyle.BorderGradientAngle;
			MyTreeNode.PlusMinusStyle.BorderGradientBlend = MyNode.PlusMinusStyle.BorderGradientBlend;
			MyTreeNode.PlusMinusStyle.BorderGradientEndColor = MyNode.PlusMinusStyle.BorderGradientEndColor;
			MyTreeNode.PlusMinusStyle.BorderGradientStartColor = MyNode.PlusMinusStyle.BorderGradientStartColor;
			MyTreeNode.PlusMinusStyle.BorderPaintType = MyNode.PlusMinusStyle.BorderPaintType;
			MyTreeNode.PlusMinusStyle.BorderSolidColor = MyNode.PlusMinusStyle.BorderSolidColor;
			MyTreeNode.PlusMinusStyle.ForeColor = MyNode.PlusMinusStyle.ForeColor;

			MyTreeNode.ShowCheck = MyNode.ShowCheck;
			MyTreeNode.ShowLines = MyNode.ShowLines;
			MyTreeNode.ShowPlusMinus = MyNode.ShowPlusMinus;
			MyTreeNode.ShowSignImage = MyNode.ShowSignImage;
			MyTreeNode.SignImageIndex = MyNode.SignImageIndex;
			MyTreeNode.SignImageKey = MyNode.SignImageKey;
			MyTreeNode.Tag = MyNode.Tag;
			MyTreeNode.Text = MyNode.Text;

			MyTreeNode.TextStyle.DefaultStyle.DescriptionTextColor = MyNode.TextStyle.DefaultStyle.DescriptionTextColor;
			MyTreeNode.TextStyle.DefaultStyle.DescriptionTextFont = MyNode.TextStyle.DefaultStyle.DescriptionTextFont;
			MyTreeNode.TextStyle.DefaultStyle.TextColor = MyNode.TextStyle.DefaultStyle.TextColor;
			MyTreeNode.TextStyle.DefaultStyle.TextFont = MyNode.TextStyle.DefaultStyle.TextFont;

			MyTreeNode.TextStyle.HotTrackStyle.DescriptionTextColor = MyNode.TextStyle.HotTrackStyle.DescriptionTextColor;
			MyTreeNode.TextStyle.HotTrackStyle.DescriptionTextFont = MyNode.TextStyle.HotTrackStyle.DescriptionTextFont;
			MyTreeNode.TextStyle.HotTrackStyle.TextColor = MyNode.TextStyle.HotTrackStyle.TextColor;
			MyTreeNode.TextStyle.HotTrackStyle.TextFont = MyNode.TextStyle.HotTrackStyle.TextFont;

			MyTreeNode.TextStyle.SelectedStyle.DescriptionTextColor = MyNode.TextStyle.SelectedStyle.DescriptionTextColor;
			MyTreeNode.TextStyle.SelectedStyle.DescriptionTextFont = MyNode.TextStyle.SelectedStyle.DescriptionTextFont;
			MyTreeNode.TextStyle.SelectedStyle.TextColor = MyNode.TextStyle.SelectedStyle.TextColor;
			MyTreeNode.TextStyle.SelectedStyle.TextFont = MyNode.TextStyle.SelectedStyle.TextFont;

			MyTreeNode.ToolTipText = MyNode.ToolTipText;
			MyTreeNode.VirtualNode = MyNode.VirtualNode;

			// Recurses into each child so the copy has the same tree shape. Recursion depth equals
			// the depth of the subtree.
			foreach (NLTreeNode node in MyNode.Nodes)
			{
				MyTreeNode.Nodes.Add(CopyNode(node));
			}

			return MyTreeNode;
		}
		//My DataItem - DataItem Attached to Node
		internal void SetDataItem(object MyDataItem)
		{
			PDataItem = MyDataItem;
		}

		/// <summary>
		/// Expands every ancestor of this node, but not the node itself. The expansion runs inside
		/// one BeginUpdate/EndUpdate pair, and then the tree view's scroll values are changed so
		/// BoundsNode falls inside the visible container.
		/// </summary>
		public void EnsureVisible()
		{
			if (TreeView != null)
			{
				TreeView.BeginUpdate();
			}
			// The walk stops at the top-level node, whose ParentNode is null. On a detached node
			// the loop does not run at all.
			NLTreeNode ParentNode = this;
			while (ParentNode.ParentNode != null)
			{
				ParentNode.ParentNode.Expand();
				ParentNode = ParentNode.ParentNode;
			}
			if (TreeView != null)
			{
				TreeView.EndUpdate();
			}
			if (TreeView != null)
			{
				// HPoint is the current scroll offset, compared against BoundsNode in the same
				// content coordinates.
				Point HPoint = new Point(TreeView.HorizontalValue,TreeView.VerticalValue);
				Rectangle TViewRectangle = TreeView.ContainerRectangle;
		
				// If the view starts below the node, it scrolls up so the node's top is at the
				// view's top. For example, VerticalValue 200 with the node at Top 50 and Bottom 70
				// gives 200 + (50 - 200) = 50. If the view ends above the node, it scrolls down so
				// the node's bottom meets the view's bottom. For example, VerticalValue 0, height
				// 100 and node Top 150, Bottom 170 gives 0 - (100 - 170) = 70.
				if (HPoint.Y > BoundsNode.Bottom)
					TreeView.VerticalValue = TreeView.VerticalValue + (BoundsNode.Top - HPoint.Y);
				else if (HPoint.Y + TViewRectangle.Height < BoundsNode.Top)
					TreeView.VerticalValue = TreeView.VerticalValue - ((HPoint.Y + TViewRectangle.Height) - BoundsNode.Bottom);

				// Horizontal scrolling follows the same two cases, using the node's X and Right
				// edges against the container width.
				if (HPoint.X > BoundsNode.X)
					TreeView.HorizontalValue = TreeView.HorizontalValue + (BoundsNode.X - HPoint.X);
				else if (HPoint.X + TViewRectangle.Width < BoundsNode.X)
					TreeView.HorizontalValue = TreeView.HorizontalValue - ((HPoint.X + TViewRectangle.Width) - BoundsNode.Right);
			}
		}
	
		/// <summary>
		/// Goes through the Expanded setter, so the tree view can still cancel the change.
		/// </summary>
		public void Expand()
		{
			Expanded = true;
		}
	
		public void Collapse()
		{
			Expanded = false;
		}
	
		/// <summary>
		/// Collapses this node and every descendant inside one update batch. Each node's change can
		/// be cancelled on its own, and the recursion still visits the children of a node whose
		/// collapse was cancelled.
		/// </summary>
		public void CollapseAll()
		{
			if (TreeView != null)
			{
				TreeView.BeginUpdate();
			}
			Expanded = false;
			ExpandCollapseNodesRecursive(PNodes ,false);
			if (TreeView != null)
			{
				TreeView.EndUpdate();
			}
		}
	
		/// <summary>
		/// Mirror of CollapseAll. Each descendant's expansion is checked by the tree view
		/// separately.
		/// </summary>
		public void ExpandAll()
		{
			if (TreeView != null)
			{
				TreeView.BeginUpdate();
			}
			Expanded = true;
			ExpandCollapseNodesRecursive(PNodes ,true);
			if (TreeView != null)
			{
				TreeView.EndUpdate();
			}
		}

		/// <summary>
		/// Depth-first walk that sets the flag on each node before descending into its children.
		/// </summary>
		private void ExpandCollapseNodesRecursive(NLTreeNodeCollection MyNodes ,bool MyExpand)
		{
			foreach (NLTreeNode Node in MyNodes)
			{
				Node.Expanded = MyExpand;
				if (Node.Nodes.Count > 0)
				{
					ExpandCollapseNodesRecursive( Node.Nodes ,MyExpand);
				}
			}
		}

		#endregion
	
		/*Functions-Methods - Causing change in Paintings */

		#region "Functions-Methods - Causing change in Paintings"
		public void Remove()
		{
			// Does nothing for a detached node. The node is removed from its own collection, and
			// Update runs only if the node is actually gone afterwards.
			if (Collection != null)
			{
				Collection.Remove(this);
				if (! Collection.Contains(this))
				{
					Update();
				}
			}
		}

		/// <summary>
		/// A node already at index 0 is left alone. Otherwise it is removed and reinserted at index
		/// 0, but only if the removal took effect. The whole move is one update batch.
		/// </summary>
		public void MoveToTop()
		{
			if (Collection != null)
			{
				int MyIndex = Collection.IndexOf(this);
				if (MyIndex != 0)
				{
					if (TreeView != null)
					{
						TreeView.BeginUpdate();
					}
					// MyNode is this same node, fetched by index before removal so it can be
					// reinserted.
					NLTreeNode MyNode = (NLTreeNode) Collection[MyIndex];

					Collection.RemoveAt(MyIndex);
					if (! Collection.Contains(this))
					{
						Collection.Insert(0,MyNode);
					}

					if (TreeView != null)
					{
						TreeView.EndUpdate();
					}
				}
			}
		}

		public void MoveToBottom()
		{
			if (Collection != null)
			{
				int MyIndex = Collection.IndexOf(this);
				// Skipped when the node is already last. After removal, Count is one smaller, so
				// inserting at Count places the node at the end.
				if (MyIndex != Collection.Count - 1)
				{
					if (TreeView != null)
					{
						TreeView.BeginUpdate();
					}
					NLTreeNode MyNode = (NLTreeNode) Collection[MyIndex];
					Collection.RemoveAt(MyIndex);
					if (! Collection.Contains(this))
					{
						Collection.Insert(Collection.Count,MyNode);
					}

					if (TreeView != null)
					{
						TreeView.EndUpdate();
					}
				}
			}
		}

		/// <summary>
		/// Swaps the node with its next sibling. For example, at index 2 of 5 the node is removed,
		/// leaving 4, and reinserted at 3.
		/// </summary>
		public void MoveDown()
		{
			if (Collection != null)
			{
				int MyIndex = Collection.IndexOf(this);
				if (MyIndex != Collection.Count - 1)
				{
					if (TreeView != null)
					{
						TreeView.BeginUpdate();
					}
					NLTreeNode MyNode = (NLTreeNode) Collection[MyIndex];
					Collection.RemoveAt(MyIndex);
					if (! Collection.Contains(this))
					{
						Collection.Insert(MyIndex + 1,MyNode);
					}
					if (TreeView != null)
					{
						TreeView.EndUpdate();
					}
				}
			}
		}
			
		/// <summary>
		/// Swaps the node with its previous sibling. For example, at index 2 the node is removed
		/// and reinserted at 1. Index 0 is left alone.
		/// </summary>
		public void MoveUp()
		{
			if (Collection != null)
			{
				int MyIndex = Collection.IndexOf(this);
				if (MyIndex != 0)
				{
					if (TreeView != null)
					{
						TreeView.BeginUpdate();
					}
					NLTreeNode MyNode = (NLTreeNode) Collection[MyIndex];
					Collection.RemoveAt(MyIndex);
					if (! Collection.Contains(this))
					{
						Collection.Insert(MyIndex - 1,MyNode);
					}
					if (TreeView != null)
					{
						TreeView.EndUpdate();
					}
				}
			}
		}

		
		/// <summary>
		/// Makes this node the last child of its previous sibling. For siblings A, B, C, calling
		/// B.MoveRight leaves A and C as siblings, with B appended to A's children. A first sibling
		/// cannot move right.
		/// </summary>
		public void MoveRight()
		{
			int MyIndex =   Collection.IndexOf(this);
			if (MyIndex != 0)
			{
				if (TreeView != null)
				{
					TreeView.BeginUpdate();
				}
				
				NLTreeNode MyNode = (NLTreeNode) Collection[MyIndex];

				// Removing index MyIndex does not shift earlier entries, so Collection[MyIndex -
				// 1] below is still the previous sibling.
				Collection.Remove(this);

				if (! Collection.Contains(this))
				{
					((NLTreeNode) Collection[MyIndex - 1]).Nodes.Add(MyNode);
				}

				if (TreeView != null)
				{
					TreeView.EndUpdate();
				}
			}
		}

		
		/// <summary>
		/// Only works when the parent is a node, not the tree view. The node moves out of its
		/// parent's children and is inserted directly after the parent. For example, with R holding
		/// P, and P holding X and Y, calling X.MoveLeft gives R: P, X and P: Y.
		/// </summary>
		public void MoveLeft()
		{
			if (Collection != null && Collection.ParentObject != null && Collection.ParentObject is NLTreeNode)
			{
				// The parent's position is read before removal. Removal happens in a different
				// collection, so that index stays valid for the insert.
				int MyIndex = (Collection.ParentObject as NLTreeNode).Collection.IndexOf((Collection.ParentObject as NLTreeNode));
				if (TreeView != null)
				{
					TreeView.BeginUpdate();
				}

				NLTreeNode MyNode = (NLTreeNode) Collection[Collection.IndexOf(this)];
				Collection.Remove(this);
				if (! Collection.Contains(this))
				{
					(Collection.ParentObject as NLTreeNode).Collection.Insert(MyIndex + 1,MyNode);
				}

				if (TreeView != null)
				{
					TreeView.EndUpdate();
				}
			}
		}

		/// <summary>
		/// Editing starts only when the node is in a tree view, AllowEdit is on and
		/// CheckNodeEditing does not cancel it. A borderless multiline TextBox is laid over the
		/// label and given focus. Ending the edit is left to the tree view's CancelEdit.
		/// </summary>
		public void BeginEdit()
		{
			if (TreeView != null && TreeView.AllowEdit && ! TreeView.CheckNodeEditing(this))
			{
				TextBox txtBox = new TextBox();

				txtBox.Text = Text;
				txtBox.Bounds = PLabelBounds;
				// Converts the label rectangle from content coordinates to the tree view's client
				// coordinates by subtracting the current scroll offsets.
				txtBox.Left = txtBox.Left - TreeView.HorizontalValue;
				txtBox.Top = txtBox.Top - TreeView.VerticalValue;
				txtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
				txtBox.Multiline = true;

				// The font is chosen in this order: the tree font, then the default style font,
				// then a state font. The hot-track font is used when the node is under the mouse
				// with HotTrackNode on. The selected font is used otherwise if the node is
				// selected. A hovered node with no hot-track font keeps the default font even if
				// it is selected.
				Font MyFont = TreeView.Font;
				if (TextStyle.DefaultStyle.TextFont != null)
					MyFont = TextStyle.DefaultStyle.TextFont;

				if (TreeView.EnterNode == this && TreeView.HotTrackNode)
				{
					if (TextStyle.HotTrackStyle.TextFont != null)
						MyFont = TextStyle.HotTrackStyle.TextFont;
				}
				else if (TreeView.SelectedNode == this && TextStyle.SelectedStyle.TextFont != null)
					MyFont = TextStyle.SelectedStyle.TextFont;

				txtBox.Font = MyFont;
				// The handler maps Return and Escape to the tree view's CancelEdit.
				txtBox.KeyDown += new KeyEventHandler(txtBox_KeyDown);
				TreeView.Controls.Add(txtBox);
				txtBox.Select();
			}
		}
			
		/// <summary>
		/// Passes true, whereas the Escape key handler passes false.
		/// </summary>
		public void EndEdit()
		{
			if (TreeView != null)
			{
				TreeView.CancelEdit(true);
			}
		}
		#endregion

		/*Other Function*/
		#region "Other Function"

		public void DoRefresh()
		{
			// Recalculates the bounds of the whole tree, not just this node. It does nothing when
			// the node has no tree view.
			if (TreeView != null)
			{
				TreeView.ReCalculateNodeBounds();
			}
		}

		public void DoRefresh(Rectangle RefreshRactangle)
		{
			if (TreeView != null)
			{
				TreeView.ReCalculateNodeBounds();
			}
		}

		/// <summary>
		/// The single hook that the appearance setters call after changing a field. It is virtual,
		/// so a subclass can change what a property change triggers.
		/// </summary>
		protected virtual void Update()
		{
			if (TreeView != null)
			{
				TreeView.ReCalculateNodeBounds();
			}
		}

		#endregion

		/*Properties*/
		#region "Properties"

		[System.ComponentModel.Description("Indicates an extra data field to store a value."), System.ComponentModel.Editor(typeof(ObjectTypeUITypeEditor),typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.Category("Data"), System.ComponentModel.DefaultValue(null)]
		public object Tag
		{
            // Tag does not call Update, since it has no effect on layout.
            get{return PTag;}
            set{
				PTag = value;
			}
		}

		[System.ComponentModel.Description("Indicates the ContextMenuStrip associated with the node."), System.ComponentModel.Category("Behavior"), System.ComponentModel.DefaultValue(null)]
		public ContextMenuStrip ContextMenuStrip
		{
            get{return PContextMenuStrip;}
            set{
				PContextMenuStrip = value;
			}
		}

		#endregion

		/*Design Properties*/
		#region "Design Properties"

		[System.ComponentModel.Description("Indicates the Local Text Style of Node."), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content), System.ComponentModel.Category("Appearance")]
		public NLTreeViewNodeTextLocalStyles TextStyle
		{
			get
			{
				return PTextStyle;	
			}
		
			set
			{
				// A null value throws at the next line, because the style's Parent is assigned
				// right away.
				PTextStyle = value;
				PTextStyle.Parent = this;
				DoRefresh();
			}
		}

		public bool ShouldSerializeTextStyle()
		{
			// Follows the designer's ShouldSerialize convention, so the style is written out only
			// when it differs from its defaults.
			return ! PTextStyle.IsDefault;
		}

		[System.ComponentModel.Description("Indicates the Style of the CheckBox/RadioButton."), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content), System.ComponentModel.Category("Appearance")]
		public NLTreeViewItemLocalStyle CheckStyle
		{
			get
			{
				return PCheckStyle;	
			}
		
			set
			{
				PCheckStyle = value;
				PCheckStyle.Parent = this;
				DoRefresh();
			}
		}

		public bool ShouldSerializeCheckBoxStyle()
		{
			return ! PCheckStyle.IsDefault;
		}

		[System.ComponentModel.Description("Indicates the Style of the PlusMinus."), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content), System.ComponentModel.Category("Appearance")]
		public NLTreeViewItemLocalStyle PlusMinusStyle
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
			return ! PPlusMinusStyle.IsDefault;
		}

		[System.ComponentModel.Description("Indicates the the Image."), System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(null)]
		public Image Image
		{
            get{return PImage;}
            set{
				// This is a reference comparison: assigning the same Image instance skips the
				// relayout, while an equal but distinct instance triggers it.
				if (value != PImage)
				{
					PImage = value;
					Update();
				}
			}
		}

		[System.ComponentModel.Description("Indicates the Index of the Image to be picked up from the ImageList."), System.ComponentModel.Editor(typeof(ImageIndexUITypeEditor),typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.TypeConverter(typeof(System.Windows.Forms.ImageIndexConverter)), System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(-1)]
		public int ImageIndex
		{
            get{return PImageIndex;}
            set{
				// Unlike Image, the index setters call Update even when the value is unchanged.
				PImageIndex = value;
				Update();
			}
		}

		[System.ComponentModel.Description("Indicates the Key of the Image to be picked up from the ImageList."), System.ComponentModel.Editor(typeof(ImageKeyUITypeEditor),typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.TypeConverter(typeof(System.Windows.Forms.ImageKeyConverter)), System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue("")]
		public string ImageKey
		{
            get{return PImageKey;}
            set{
				PImageKey = value;
				Update();
			}
		}

		[System.ComponentModel.Description("Indicates the ExpandedImage."), System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(null)]
		public Image ExpandedImage
		{
            get{return PExpandedImage;}
            set{
				if (value != PExpandedImage)
				{
					PExpandedImage = value;
					Update();
				}
			}
		}

		[System.ComponentModel.Description("Indicates the Index of the ExpandedImage to be picked up from the ImageList."), System.ComponentModel.Editor(typeof(ImageIndexUITypeEditor),typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.TypeConverter(typeof(System.Windows.Forms.ImageIndexConverter)), System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(-1)]
		public int ExpandedImageIndex
		{
            get{return PExpandedImageIndex;}
            set{
				PExpandedImageIndex = value;
				Update();
			}
		}

		[System.ComponentModel.Description("Indicates the Key of the ExpandedImage to be picked up from the ImageList."), System.ComponentModel.Editor(typeof(ImageKeyUITypeEditor),typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.TypeConverter(typeof(System.Windows.Forms.ImageKeyConverter)), System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue("")]
		public string ExpandedImageKey
		{
            get{return PExpandedImageKey;}
            set{
				PExpandedImageKey = value;
				Update();
			}
		}

		[System.ComponentModel.Description("Indicates the Index of the SignImage to be picked up from the SignImageList."), System.ComponentModel.Editor(typeof(ImageIndexUITypeEditor),typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.TypeConverter(typeof(System.Windows.Forms.ImageIndexConverter)), System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(-1)]
		public int SignImageIndex
		{
            get{return PSignImageIndex;}
            set{
				PSignImageIndex = value;
				Update();
			}
		}

		[System.ComponentModel.Description("Indicates the Key of the SignImage to be picked up from the SignImageList."), System.ComponentModel.Editor(typeof(ImageKeyUITypeEditor),typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.TypeConverter(typeof(System.Windows.Forms.ImageKeyConverter)), System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue("")]
		public string SignImageKey
		{
            get{return PSignImageKey;}
            set{
				PSignImageKey = value;
				Update();
			}
		}

		[System.ComponentModel.Description("Indicates Text of the Node."), System.ComponentModel.Editor(typeof(System.ComponentModel.Design.MultilineStringEditor),typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue("")]
		public string Text
		{
            get{return PText;}
            set{
				// String != compares contents, so assigning equal text causes no relayout.
				if (value != PText)
				{
					PText = value;
					Update();
				}
			}
		}

		[System.ComponentModel.Description("Indicates Description Text of the Node."), System.ComponentModel.Editor(typeof(System.ComponentModel.Design.MultilineStringEditor),typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue("")]
		public string DescriptionText
		{
            get{return PDescriptionText;}
            set{
				if (value != PDescriptionText)
				{
					PDescriptionText = value;
					Update();
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(false)]
		public bool Expanded
		{
			get
			{
				return PExpanded;	
			}
		
			// In a tree view, a change is applied only if CheckNodeCollapse or CheckNodeExpand
			// does not cancel it. The field is stored, then Update runs, then the event is raised,
			// so handlers see the new layout. A detached node just stores the flag with no events.
			set
			{
				if (value != PExpanded)
				{
					if (TreeView != null)
					{
						if (! value)
						{
							if (! TreeView.CheckNodeCollapse(this))
							{
								PExpanded = value;
								Update();
								TreeView.RaiseNodeCollapsed(this);
							}
						}
						else
						{
							if (! TreeView.CheckNodeExpand(this))
							{
								PExpanded = value;
								Update();
								TreeView.RaiseNodeExpanded(this);
							}
						}
					}
					else
					{
						PExpanded = value;
					}
				}
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content), System.ComponentModel.Category("Data")]
		public NLTreeNodeCollection Nodes
		{
			// The collection itself is never replaced, which keeps the parent link set in
			// Initialize valid.
			get
			{
				return PNodes;	
			}
		}

		public bool ShouldSerializeNodes()
		{
			// Tells the designer to write out child nodes only when there is at least one.
			return !(PNodes.Count == 0);
		}

		[System.ComponentModel.Browsable(false)]
		public InnerTreeView TreeView
		{
			// Walks up through parent nodes until it reaches a collection owned by an
			// InnerTreeView. A node whose topmost ancestor is not inside a tree view yields null.
			get
			{
				if (Collection != null && Collection.ParentObject != null)
				{
					if (Collection.ParentObject is InnerTreeView)
					{
						return (InnerTreeView) Collection.ParentObject;
					}
					else if (Collection.ParentObject is NLTreeNode)
					{
						return (Collection.ParentObject as NLTreeNode).TreeView;
					}
				}
				return null;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public NLTreeNode ParentNode
		{
			get
			{
				// Null both for a top-level node of a tree view and for a detached node.
				if (Collection != null && Collection.ParentObject != null && Collection.ParentObject is NLTreeNode)
				{
					return (NLTreeNode) (Collection.ParentObject);
				}
				return null;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public NLTreeNode RootNode
		{
			get
			{
				// Returns the top-level ancestor, or null when this node has no parent. For
				// example, in R → P → X, X.RootNode is R and R.RootNode is null.
				NLTreeNode RootNode = ParentNode;
				if (RootNode != null)
				{
					while (RootNode.ParentNode != null)
					{
						RootNode = RootNode.ParentNode;
					}
				}
				return RootNode;
			}
		}

		[System.ComponentModel.Description("Indicates whether the CheckBox/RadioButton is should be shown."), System.ComponentModel.Category("Behavior"), System.ComponentModel.DefaultValue(true)]
		public bool ShowCheck
		{
			get
			{
				return PShowCheck;	
			}
		
			set
			{
				if (value != PShowCheck)
				{
					PShowCheck = value;
					Update();
				}
			}
		}

		[System.ComponentModel.Description("Indicates whether the CheckBox/RadioButton of the node is checked."), System.ComponentModel.Category("Behavior"), System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint), System.ComponentModel.DefaultValue(false)]
		public bool Checked
		{
			get
			{
				return PChecked;	
			}
		
			set
			{
				// Delegates to CheckState, so the veto, the PChecked sync and the propagation all
				// happen there. Setting false on an Indeterminate node does nothing, because
				// PChecked is already false.
				if (value != PChecked)
				{
					if (value)
					{
						CheckState = CheckState.Checked;
					}
					else
					{
						CheckState = CheckState.Unchecked;
					}
				}
			}
		}

		[System.ComponentModel.Description("Indicates CheckState of CheckBox/RadioButton of the node."), System.ComponentModel.Category("Behavior"), System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint), System.ComponentModel.DefaultValue(CheckState.Unchecked)]
		public CheckState CheckState
		{
			get
			{
				return PCheckState;	
			}
		
			set
			{
				if (value != PCheckState)
				{
					if (TreeView != null)
					{
						// A true result from CheckNodeCheckStateChanging cancels the change
						// entirely: no field changes, no cascade and no event.
						if (! TreeView.CheckNodeCheckStateChanging(this))
						{
							PCheckState = value;
							if (PCheckState == CheckState.Unchecked || PCheckState == CheckState.Indeterminate)
							{
								PChecked = false;
							}
							else if (PCheckState == CheckState.Checked)
							{
								PChecked = true;
							}
							// Radio nodes uncheck every other checked radio node in the same
							// collection. SuspendCheckState is set during the loop so each
							// sibling's nested setter skips this block and does not start its own
							// pass.
							if (PCheckType == NLTreeNodeCheckTypes.RadioButton && PCollection != null)
							{
								if (! PCollection.SuspendCheckState)
								{
									PCollection.SuspendCheckState = true;
									foreach (NLTreeNode Node in PCollection)
									{
										if (Node != this && Node.CheckType == NLTreeNodeCheckTypes.RadioButton && Node.Checked == true)
										{
											Node.Checked = false;
										}
									}
									PCollection.SuspendCheckState = false;
								}
							}
							else
							{
								// The checkbox cascade runs only when CheckParentChildRelation is
								// on and this collection is not suspended. ChangeParentCheckState
								// suspends the collection so that updating an ancestor does not
								// push the state back down over its mixed children.
								if (TreeView.CheckParentChildRelation && PCollection != null && ! PCollection.SuspendCheckState)
								{
									TreeView.LockDrawing = true;
									// Pushes the new state to every checkbox descendant. A radio
									// child is left alone, and so is everything beneath it.
									ChangeNodeChecks(Nodes,PCheckState);
									// The state the parent should take: this node's state if every
									// checkbox sibling matches, otherwise Indeterminate.
									CheckState PCheckStateTemp = GetParentCheckState();

									if (ParentNode != null)
									{
										ChangeParentCheckState(ParentNode,PCheckStateTemp);
									}
									TreeView.LockDrawing = false;
								}
							}
							// Raised for every accepted change in a tree view, radio or checkbox.
							TreeView.RaiseNodeCheckStateChanged(this);
							TreeView.Invalidate();
						}
					}
					else
					{
						// A detached node only stores the state and syncs PChecked, with no
						// propagation or events.
						PCheckState = value;
						if (PCheckState == CheckState.Unchecked || PCheckState == CheckState.Indeterminate)
						{
							PChecked = false;
						}
						else if (PCheckState == CheckState.Checked)
						{
							PChecked = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Recursion stops at radio nodes, so their subtrees are not touched.
		/// </summary>
		private void ChangeNodeChecks(NLTreeNodeCollection MyNodes ,CheckState MyCheckState)
		{
			foreach (NLTreeNode Node in MyNodes)
			{
				if (Node.CheckType == NLTreeNodeCheckTypes.CheckBox)
				{
					Node.CheckState = MyCheckState;
					if (Node.Nodes.Count > 0)
					{
						ChangeNodeChecks(Node.Nodes,MyCheckState);
					}
				}
			}
		}

		private CheckState GetParentCheckState()
		{
			// Radio siblings are ignored. For example, checkbox siblings A Checked and B Unchecked
			// give Indeterminate, while all Checked gives Checked. Both callers reach this only
			// when PCollection is non-null: one checks it directly, and the other needs a
			// ParentNode, which requires a collection.
			CheckState PCheckStateTemp = PCheckState;
			foreach (NLTreeNode Node in PCollection)
			{
				if (Node.CheckState != PCheckStateTemp && Node.CheckType == NLTreeNodeCheckTypes.CheckBox)
				{
					PCheckStateTemp = CheckState.Indeterminate;
					break;
				}
			}
			return PCheckStateTemp;
		}

		/// <summary>
		/// Walks up the ancestors while each one is a checkbox whose state differs. It stops at the
		/// first ancestor that already matches or is a radio node. Each higher level receives the
		/// state recomputed from the updated ancestor and its own siblings.
		/// </summary>
		private void ChangeParentCheckState(NLTreeNode MyNode ,CheckState MyCheckState)
		{
			if (MyNode.CheckState != MyCheckState && MyNode.CheckType == NLTreeNodeCheckTypes.CheckBox)
			{
				if (MyNode.PCollection != null)
				{
					// Suspending the ancestor's own collection makes its nested CheckState setter
					// skip the downward cascade. That nested setter also skips its own upward
					// step, so this method does the walk up level by level.
					MyNode.PCollection.SuspendCheckState = true;
				}
				MyNode.CheckState = MyCheckState;
				if (MyNode.PCollection != null)
				{
					MyNode.PCollection.SuspendCheckState = false;
				}
				if (MyNode.ParentNode != null)
				{
					// The next level's state is computed from the just-updated ancestor and its
					// own siblings.
					ChangeParentCheckState(MyNode.ParentNode,MyNode.GetParentCheckState());
				}
			}
		}

		[System.ComponentModel.Description("Indicates whether the SignImage should be shown for this Node."), System.ComponentModel.Category("Behavior"), System.ComponentModel.DefaultValue(true)]
		public bool ShowSignImage
		{
			get
			{
				return PShowSignImage;	
			}
		
			set
			{
				if (value != PShowSignImage)
				{
					PShowSignImage = value;
					Update();
				}
			}
		}

		[System.ComponentModel.Description("Indicates whether the PlusMinus should be shown for this node."), System.ComponentModel.Category("Behavior"), System.ComponentModel.DefaultValue(true)]
		public bool ShowPlusMinus
		{
			get
			{
				return PShowPlusMinus;	
			}
		
			set
			{
				if (value != PShowPlusMinus)
				{
					PShowPlusMinus = value;
					Update();
				}
			}
		}

		[System.ComponentModel.Description("Indicates whether Lines should be shown for this node."), System.ComponentModel.Category("Behavior"), System.ComponentModel.DefaultValue(true)]
		public bool ShowLines
		{
			get
			{
				return PShowLines;	
			}
		
			set
			{
				if (value != PShowLines)
				{
					PShowLines = value;
					Update();
				}
			}
		}

		[System.ComponentModel.Description("Indicates whether the node is a VirtualNode meaning the PlusMinus will be drawn/act as if there are subnodes."), System.ComponentModel.Category("Behavior"), System.ComponentModel.DefaultValue(false)]
		public bool VirtualNode
		{
			get
			{
				return PVirtualNode;	
			}
		
			set
			{
				if (value != PVirtualNode)
				{
					// Only triggers relayout; Nodes.Count is not changed.
					PVirtualNode = value;
					Update();
				}
			}
		}

		internal NLTreeNodeCollection Collection
		{
			get
			{
				return PCollection;	
			}
		}

		[System.ComponentModel.Browsable(false)]
		public NLTreeNode NextNode
		{
			get
			{
				// Null for the last sibling or a detached node.
				if (Collection != null)
				{
					int MyIndex = Collection.IndexOf(this);
					if (MyIndex != Collection.Count - 1)
					{
						return Collection[MyIndex + 1] as NLTreeNode;
					}
				}
				return null;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public NLTreeNode PrevNode
		{
			get
			{
				if (Collection != null)
				{
					int MyIndex = Collection.IndexOf(this);
					if (MyIndex != 0)
					{
						return Collection[MyIndex - 1] as NLTreeNode;
					}
				}
				return null;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public NLTreeNode FirstNode
		{
			get
			{
				// Returns the first node of this node's own sibling collection, which may be this
				// node; it is not the first child. LastNode works the same way.
				if (Collection != null && Collection.Count != 0)
				{
					return Collection[0] as NLTreeNode;
				}
				return null;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public NLTreeNode LastNode
		{
			get
			{
				if (Collection != null && Collection.Count != 0)
				{
					return Collection[Collection.Count - 1] as NLTreeNode;
				}
				return null;				
			}
		}

		[System.ComponentModel.Browsable(false)]
		public int Level
		{
			get
			{
				// Counting starts at 1 and adds one per ancestor, so a top-level node is 1 and its
				// child is 2.
				int MyLevel = 1;
				NLTreeNode MyParent = this;
				do
				{
					if (MyParent.ParentNode != null)
					{
						MyLevel++;
					}
					MyParent = MyParent.ParentNode;
				}while (MyParent != null);
				return MyLevel;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public string FullPath
		{
			get
			{
				// Collects the texts from this node upward, then joins them root-first, putting
				// the separator before every part. For example, R → P → X with the backslash
				// default gives \R\P\X.
				string MyPath = "";
				NLTreeNode MyParent = this;
				ArrayList MyCollectionList = new ArrayList();
				do
				{
					MyCollectionList.Add(MyParent.Text);
					MyParent = MyParent.ParentNode;
				}while (MyParent != null);
				string MySeparator;
				if (TreeView != null)
					MySeparator = TreeView.Separator;
				else
					MySeparator = "\\";
				for (int i = MyCollectionList.Count - 1;i >= 0 ;i --)
				{
					MyPath = MyPath + MySeparator + (string) MyCollectionList[i];
				}
				return MyPath;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public int Index
		{
			get
			{
				if (Collection != null)
				{
					// One-based: the first sibling returns 1. A detached node returns -1.
					return Collection.IndexOf(this) + 1;										
				}
				return -1;
			}
		}

		[System.ComponentModel.Editor(typeof(ObjectTypeUITypeEditor),typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.Category("Data"), System.ComponentModel.DefaultValue(null)]
		public object Key
		{
			get
			{
				return PKey;	
			}
		
			set
			{
				PKey = value;
			}
		}

		/*Internally Used*/
		#region "Internally Used"

		/*Key of Parent*/
		internal object ParentKey
		{
			// Stored for internal use; this class never reads it.
			get
			{
				return PParentKey;	
			}
		
			set
			{
				PParentKey = value;
			}
		}

		/*Object To serialize and bind the Node*/
		[System.ComponentModel.Browsable(false), System.ComponentModel.Category("Data"), System.ComponentModel.DefaultValue(null)]
		public object DataItem
		{
			get
			{
				return PDataItem;	
			}
		}

		#endregion

		[System.ComponentModel.Description("Indicates the ToolTip text."), System.ComponentModel.Editor(typeof(System.ComponentModel.Design.MultilineStringEditor),typeof(System.Drawing.Design.UITypeEditor)), System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue("")]
		public String ToolTipText
		{
            get{return PToolTipText;}
            set{
				PToolTipText = value;
			}
		}

		[System.ComponentModel.Description("Indicates the type of Check to be shown."), System.ComponentModel.Category("Appearance"), System.ComponentModel.DefaultValue(NLTreeNodeCheckTypes.CheckBox)]
		public NLTreeNodeCheckTypes CheckType
		{
            get{return PCheckType;}
            // Changing the type only triggers relayout; the current check state and siblings are
            // not adjusted.
            set{
				if (value != PCheckType)
				{
					PCheckType = value;
					Update();
				}
			}
		}

		#endregion

		/*Internal Properties*/
		#region "Internal Properties"
		
		internal Rectangle BoundsNode
		{
			get
			{
				return PBoundsNode;	
			}
		}

		internal Rectangle BoundsSignImage
		{
			get
			{
				return PBoundsSignImage;	
			}
		}

		internal Rectangle BoundsPlusMinus
		{
			get
			{
				return PBoundsPlusMinus;	
			}
		}

		internal Rectangle LabelBounds
		{
			get
			{
				return PLabelBounds;	
			}
		}

		internal Rectangle CheckBoxBounds
		{
			get
			{
				return PCheckBoxBounds;	
			}
		}

		internal Rectangle SelectedBounds
		{
			get
			{
				return PSelectedBounds;	
			}
		}

		internal Rectangle ImageBounds
		{
			get
			{
				return PImageBounds;	
			}
		}

		internal bool IsParentNodeExpanded
		{
			get
			{
				// True when the node has no parent node. Only the immediate parent is tested, not
				// ancestors further up.
				if (ParentNode != null)
				{
					if (ParentNode.Expanded)
					{
						return true;
					}
					return false;
				}
				return true;
			}
		}
		#endregion

		/*Events*/
		#region "Events"

		private void txtBox_KeyDown(object sender,KeyEventArgs e)
		{
			// KeyData includes modifier keys, so Shift+Return or Ctrl+Return does not match and
			// editing continues.
			if (e.KeyData == Keys.Return)
			{
				EndEdit();
			}
			else if (e.KeyData == Keys.Escape)
			{
				TreeView.CancelEdit(false);
			}
		}

		#endregion

		/*Property Handlers*/
		#region "Property Handlers"

		private void PNodeStyle_MemberChanged()
		{
			Update();
		}
		#endregion

		/*Auto Code*/
		#region "Auto Code"
		private void InitializeComponent()
		{
		}
		#endregion "Auto Code"
	}

}
