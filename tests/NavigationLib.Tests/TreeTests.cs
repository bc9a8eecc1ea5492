/*
 * Tests InnerTreeView and NLTreeNode. It covers how nodes join a tree through their parents, the
 * cancellable add, remove, check and expand events, node moves, radio and parent-child check
 * rules, copying with local styles, and building nodes from a DataTable by key and parent-key
 * columns. xUnit makes a new instance for each test, so the constructor gives each test a fresh
 * tree on a fresh form, and Dispose disposes that form. Of turns a node collection into an array
 * so whole collections can be compared in order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.NavigationLib;
using Xunit;

namespace NavigationLib.Tests
{
    /// <summary>
    /// Runs on InnerTreeView, the tree an NLTreeView is built of (NLTreeView itself is refused by
    /// the licence check when created from here).
    /// </summary>
    public class TreeTests : IDisposable
    {
        /// <summary>
        /// The form hosting the tree; disposing it in Dispose also disposes the tree it contains.
        /// </summary>
        private readonly Form MyForm = new Form();
        private readonly InnerTreeView MyTree = new InnerTreeView();

        public TreeTests()
        {
            MyForm.Controls.Add(MyTree);
        }

        public void Dispose()
        {
            MyForm.Dispose();
        }

        private static NLTreeNode[] Of(NLTreeNodeCollection nodes)
        {
            return nodes.Cast<NLTreeNode>().ToArray();
        }

        [Fact]
        public void NodesJoinTheTreeThroughTheirParents()
        {
            NLTreeNode root = new NLTreeNode("A");
            NLTreeNode child = new NLTreeNode("B");
            root.Nodes.Add(child);
            // A node added under a parent that is not yet in a tree has no TreeView.
            Assert.Null(child.TreeView);

            // Adding the root gives the whole subtree to the tree. The child then reports MyTree,
            // its parent, a backslash-separated path from the top, and level 2 as a child of a
            // top-level node.
            MyTree.Nodes.Add(root);

            Assert.Same(MyTree, child.TreeView);
            Assert.Same(root, child.ParentNode);
            Assert.Equal(@"\A\B", child.FullPath);
            Assert.Equal(2, child.Level);
        }

        [Fact]
        public void NodeAddingCanCancelAnAdd()
        {
            List<NLTreeNode> added = new List<NLTreeNode>();
            // NodeAdding cancels any node whose text is no. A cancelled Add returns -1 instead of
            // an index, raises no NodeAdded and leaves the node out of the tree.
            MyTree.NodeAdding += delegate(object s, NLTreeViewCancelEventArgs e) { e.Cancel = e.Node.Text == "no"; };
            MyTree.NodeAdded += delegate(object s, NLTreeViewEventArgs e) { added.Add(e.Node); };
            NLTreeNode yes = new NLTreeNode("yes");
            NLTreeNode no = new NLTreeNode("no");

            Assert.Equal(0, MyTree.Nodes.Add(yes));
            Assert.Equal(-1, MyTree.Nodes.Add(no));

            Assert.Equal(new[] { yes }, Of(MyTree.Nodes));
            Assert.Equal(new[] { yes }, added);
            Assert.Null(no.TreeView);
        }

        [Fact]
        public void NodeRemovingCanCancelAndARemovedSelectionIsCleared()
        {
            NLTreeNode a = new NLTreeNode("a");
            NLTreeNode b = new NLTreeNode("b");
            NLTreeNode c = new NLTreeNode("c");
            MyTree.Nodes.AddRange(new[] { a, b });
            b.Nodes.Add(c);
            // The selected node c is a child of b, so removing b also affects the selection.
            MyTree.SelectedNode = c;
            bool veto = true;
            MyTree.NodeRemoving += delegate(object s, NLTreeViewCancelEventArgs e) { e.Cancel = veto; };

            // With the veto on, Remove leaves b and the selection alone. With it off, b goes and
            // the selection inside it is cleared to null.
            b.Remove();
            Assert.True(MyTree.Nodes.Contains(b));
            Assert.Same(c, MyTree.SelectedNode);

            veto = false;
            b.Remove();
            Assert.False(MyTree.Nodes.Contains(b));
            Assert.Null(MyTree.SelectedNode);
        }

        [Fact]
        public void MovesKeepEachNodeOnceInItsCollection()
        {
            NLTreeNode a = new NLTreeNode("a");
            NLTreeNode b = new NLTreeNode("b");
            NLTreeNode c = new NLTreeNode("c");
            MyTree.Nodes.AddRange(new[] { a, b, c });

            // MoveUp swaps c with the sibling before it. MoveRight then makes c the last child of
            // its previous sibling a, and MoveLeft puts it back among a's siblings, right after a.
            // Each move takes the node out of its old collection, so it never appears twice.
            c.MoveUp();
            Assert.Equal(new[] { a, c, b }, Of(MyTree.Nodes));
            c.MoveRight();
            Assert.Equal(new[] { a, b }, Of(MyTree.Nodes));
            Assert.Equal(new[] { c }, Of(a.Nodes));
            c.MoveLeft();
            Assert.Equal(new[] { a, c, b }, Of(MyTree.Nodes));
            Assert.Equal(0, a.Nodes.Count);
        }

        [Fact]
        public void RadioNodesAreExclusiveAmongTheirSiblings()
        {
            NLTreeNode parent = new NLTreeNode("p");
            NLTreeNode r1 = new NLTreeNode("r1");
            NLTreeNode r2 = new NLTreeNode("r2");
            NLTreeNode box = new NLTreeNode("box");
            r1.CheckType = r2.CheckType = NLTreeNodeCheckTypes.RadioButton;
            parent.Nodes.AddRange(new[] { r1, r2, box });
            MyTree.Nodes.Add(parent);

            // Checking r2 unchecks its radio sibling r1, while the ordinary box node keeps its
            // check.
            box.Checked = true;
            r1.Checked = true;
            r2.Checked = true;

            Assert.False(r1.Checked);
            Assert.True(r2.Checked);
            Assert.True(box.Checked);
        }

        [Fact]
        public void ParentChildRelationCascadesDownAndSummarisesUp()
        {
            // With CheckParentChildRelation on, checking a parent checks every child. A change in
            // a child sets the parent to Indeterminate when the children differ, or to Checked
            // when all of them are checked.
            MyTree.CheckParentChildRelation = true;
            NLTreeNode parent = new NLTreeNode("p");
            NLTreeNode c1 = new NLTreeNode("c1");
            NLTreeNode c2 = new NLTreeNode("c2");
            parent.Nodes.AddRange(new[] { c1, c2 });
            MyTree.Nodes.Add(parent);

            parent.Checked = true;
            Assert.True(c1.Checked && c2.Checked);

            c1.Checked = false;
            Assert.Equal(CheckState.Indeterminate, parent.CheckState);
            Assert.True(c2.Checked);

            c1.Checked = true;
            Assert.Equal(CheckState.Checked, parent.CheckState);

            NLTreeNode grand = new NLTreeNode("g");
            NLTreeNode uncle = new NLTreeNode("u");
            MyTree.Nodes.Add(grand);
            // parent and uncle are moved under a new top node, grand. Unchecking and rechecking c1
            // makes the states recompute up the chain: parent is Checked, and grand is
            // Indeterminate because uncle is unchecked.
            grand.Nodes.AddRange(new[] { parent, uncle });
            c1.Checked = false;
            c1.Checked = true;
            Assert.Equal(CheckState.Checked, parent.CheckState);
            Assert.Equal(CheckState.Indeterminate, grand.CheckState);
        }

        [Fact]
        public void NodeCheckStateChangingCanVeto()
        {
            NLTreeNode node = new NLTreeNode("n");
            MyTree.Nodes.Add(node);
            int changed = 0;
            // Cancelling every check change leaves the node unchecked, and NodeCheckStateChanged
            // is never raised.
            MyTree.NodeCheckStateChanging += delegate(object s, NLTreeViewCancelEventArgs e) { e.Cancel = true; };
            MyTree.NodeCheckStateChanged += delegate { changed++; };

            node.Checked = true;

            Assert.False(node.Checked);
            Assert.Equal(0, changed);
        }

        [Fact]
        public void AVirtualNodeIsFilledWhenItExpands()
        {
            NLTreeNode folder = new NLTreeNode("folder");
            // folder has no children when Expand is called; NodeExpanding adds one, and the node
            // should be expanded afterwards. Collapsing is vetoed, so it stays expanded.
            folder.VirtualNode = true;
            MyTree.Nodes.Add(folder);
            MyTree.NodeExpanding += delegate(object s, NLTreeViewCancelEventArgs e)
            {
                if (e.Node.Nodes.Count == 0) e.Node.Nodes.Add(new NLTreeNode("sub"));
            };
            MyTree.NodeCollapsing += delegate(object s, NLTreeViewCancelEventArgs e) { e.Cancel = true; };

            folder.Expand();
            folder.Collapse();

            Assert.True(folder.Expanded);
            Assert.Equal("sub", folder.Nodes[0].Text);
        }

        [Fact]
        public void ACopyKeepsOnlyTheLocalStylesThatWereSet()
        {
            NLTreeNode node = new NLTreeNode("n");
            node.CheckStyle.BackgroundGradientEndColor = System.Drawing.Color.LightGreen;
            node.Nodes.Add(new NLTreeNode("child"));

            NLTreeNode copy = node.Copy();

            Assert.Equal(System.Drawing.Color.LightGreen, copy.CheckStyle.BackgroundGradientEndColor);
            Assert.False(copy.CheckStyle.IsDefault);
            Assert.True(copy.PlusMinusStyle.IsDefault);
            Assert.Equal("child", copy.Nodes[0].Text);
        }

        [Fact]
        public void TheSampleDataBuildsTheTreeAndFollowsRowChanges()
        {
            DataTable data = new DataTable();
            // The schema is read first so that ReadXml fills columns of the declared types.
            data.ReadXmlSchema(typeof(TreeTests).Assembly.GetManifestResourceStream("TreeViewDataSchema.xsd"));
            data.ReadXml(typeof(TreeTests).Assembly.GetManifestResourceStream("TreeViewData.xml"));
            List<object> added = new List<object>();
            // Records the DataItem of each node being added. Each must be a DataRowView, and there
            // must be one per table row.
            MyTree.NodeAdding += delegate(object s, NLTreeViewCancelEventArgs e) { added.Add(e.Node.DataItem); };
            // These member properties name the columns for the key, parent key, text, description,
            // image indexes and check state.
            MyTree.KeyMember = "id";
            MyTree.ParentKeyMember = "parent_id";
            MyTree.TextMember = "node_text";
            MyTree.DescriptionTextMember = "node_description";
            MyTree.ImageIndexMember = "node_image_index";
            MyTree.SignImageIndexMember = "sign_image_index";
            MyTree.CheckStateMember = "isChecked";

            // Setting DataSource builds the nodes and places each row under the row whose id
            // equals its parent_id.
            MyTree.DataSource = data;

            NLTreeNode root = Assert.Single(Of(MyTree.Nodes));
            Assert.Equal("Projects", root.Text);
            Assert.Equal(new[] { "Design", "Build", "Release channel" }, new[] { root.Nodes[0].Text, root.Nodes[1].Text, root.Nodes[2].Text });
            NLTreeNode design = root.Nodes[0];
            Assert.Equal("(2 tasks)", design.DescriptionText);
            Assert.Equal(2, design.ImageIndex);
            Assert.Equal(3, design.SignImageIndex);
            Assert.True(design.Checked);
            Assert.False(root.Nodes[1].Checked);
            Assert.Equal(3, root.Nodes[2].Nodes.Count);
            Assert.Equal(data.Rows.Count, added.Count);
            Assert.All(added, item => Assert.IsType<DataRowView>(item));

            // The tree follows row edits: changing row 1's text renames Design, the node built
            // from that row.
            data.Rows[1]["node_text"] = "Drafts";
            Assert.Equal("Drafts", design.Text);
            // The test expects each delete at index 2 to take that row out so the next row moves
            // up. The first delete removes one of Design's two children, the second removes
            // Review, and index 2 then holds the row behind root's second child.
            data.Rows[2].Delete();
            Assert.Equal("Review", Assert.Single(Of(design.Nodes)).Text);
            data.Rows[2].Delete();
            Assert.Empty(Of(design.Nodes));
            data.Rows[2]["node_text"] = "Make";
            Assert.Equal("Make", root.Nodes[1].Text);
        }

        [Fact]
        public void RowsWithoutAParentKeyBecomeRootsWhenNoRootKeyIsSet()
        {
            // Rows 1 and 3 have a null parent_id and no root key is set, so both become top-level
            // nodes in row order, and row 2 goes under a.
            DataTable data = new DataTable();
            data.Columns.Add("id", typeof(int));
            data.Columns.Add("parent_id", typeof(int));
            data.Columns.Add("node_text");
            data.Rows.Add(1, null, "a");
            data.Rows.Add(2, 1, "b");
            data.Rows.Add(3, null, "c");
            MyTree.KeyMember = "id";
            MyTree.ParentKeyMember = "parent_id";
            MyTree.TextMember = "node_text";

            MyTree.DataSource = data;

            Assert.Equal(new[] { "a", "c" }, Of(MyTree.Nodes).Select(n => n.Text));
            Assert.Equal("b", Assert.Single(Of(MyTree.Nodes[0].Nodes)).Text);
        }
    }
}
