/*
 * Demonstrates four NLTreeView setups on one form. nlTreeView1 is filled with about a thousand
 * randomly styled nodes, using RandomNodeCount shared between button1_Click and CreateRandomNode
 * to stop the loop. nlTreeView2 starts with one node per fixed drive, and
 * nlTreeView2_NodeExpanding reads subfolders from disk only when a node is first expanded.
 * nlTreeView4 is bound to a DataTable read from embedded XML, and NodeAdding sets each node's
 * check type from its row.
 */
using System;
using System.Windows.Forms;

using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.NavigationLib;
using System.IO;

namespace NavigationLib1Sample
{
    public partial class FrmNLTreeView : Form
    {
        /// <summary>
        /// Incremented once per created node, children included. button1_Click stops adding roots
        /// once this reaches 1000.
        /// </summary>
        int RandomNodeCount = 0;

        public FrmNLTreeView()
        {
            InitializeComponent();

            // Must follow InitializeComponent, since nlTreeView2 does not exist before it.
            PrepareFolderSelectionTreeView(); //Creates the virtual nodes
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //Start populating nodes with random characteristics with
            //random number of children
            nlTreeView1.BeginUpdate();
            // Clearing and resetting the counter lets a second click refill the tree. Without the
            // reset the loop would already be at 1000 and add nothing.
            nlTreeView1.Nodes.Clear();
            RandomNodeCount = 0;

            while (RandomNodeCount < 1000)
            {
                // The root collection is passed so its current size drives the random choices for
                // each new root.
                nlTreeView1.Nodes.Add(CreateRandomNode(nlTreeView1.Nodes));
            }

            nlTreeView1.EndUpdate();
        }

        private NLTreeNode CreateRandomNode(NLTreeNodeCollection MyNodes)
        {
            Random rnd = new Random();
            NLTreeNode ReturnValue = new NLTreeNode();

            // Next(n) returns 0..n-1, and Next(0) returns 0. For example, with 5 roots already
            // present the values 0..4 map to styles 0,1,2,0,1. The very first root always gets
            // style 0.
            switch (rnd.Next(MyNodes.Count) % 3)
            {
                case 0:
                    ReturnValue.Text = "Random Style 1";
                    ReturnValue.DescriptionText = "Random Description 1";
                    ReturnValue.Image = ImgLst16.Images[rnd.Next(ImgLst16.Images.Count)];

                    ReturnValue.CheckStyle.BackgroundGradientEndColor = System.Drawing.Color.LightGreen;
                    ReturnValue.CheckStyle.BorderSolidColor = System.Drawing.Color.DarkGreen;
                    ReturnValue.CheckStyle.ForeColor = System.Drawing.Color.DarkGreen;
                    ReturnValue.CheckType = NLTreeNodeCheckTypes.RadioButton;
                    break;

                case 1:
                    ReturnValue.Text = "Random Style 2";
                    ReturnValue.DescriptionText = "Random Description 2";
                    ReturnValue.Image = ImgLst48.Images[rnd.Next(ImgLst48.Images.Count)];
                    // One Font instance is shared by the default, hot-track and selected states,
                    // so all three show the same size.
                    ReturnValue.TextStyle.DefaultStyle.TextFont = new System.Drawing.Font("Arial", 16);
                    ReturnValue.TextStyle.HotTrackStyle.TextFont = ReturnValue.TextStyle.DefaultStyle.TextFont;
                    ReturnValue.TextStyle.SelectedStyle.TextFont = ReturnValue.TextStyle.DefaultStyle.TextFont;

                    ReturnValue.PlusMinusStyle.BackgroundGradientEndColor = System.Drawing.Color.Red;
                    ReturnValue.PlusMinusStyle.BorderSolidColor = System.Drawing.Color.Maroon;
                    ReturnValue.PlusMinusStyle.ForeColor = System.Drawing.Color.Maroon;
                    ReturnValue.CheckType = NLTreeNodeCheckTypes.CheckBox;
                    break;

                case 2:
                    ReturnValue.Text = "Random Style 3";
                    ReturnValue.DescriptionText = "Random Description 3";
                    ReturnValue.Image = ImgLst128.Images[rnd.Next(ImgLst128.Images.Count)];
                    ReturnValue.TextStyle.DefaultStyle.TextFont = new System.Drawing.Font("Arial", 24);
                    ReturnValue.TextStyle.DefaultStyle.TextColor = System.Drawing.Color.Maroon;
                    ReturnValue.TextStyle.HotTrackStyle.TextFont = ReturnValue.TextStyle.DefaultStyle.TextFont;
                    ReturnValue.TextStyle.HotTrackStyle.TextColor = System.Drawing.Color.Maroon;
                    ReturnValue.TextStyle.SelectedStyle.TextFont = ReturnValue.TextStyle.DefaultStyle.TextFont;
                    ReturnValue.TextStyle.SelectedStyle.TextColor = System.Drawing.Color.Maroon;
                    ReturnValue.TextStyle.DefaultStyle.DescriptionTextFont = new System.Drawing.Font("Tahoma", 16);
                    ReturnValue.TextStyle.HotTrackStyle.DescriptionTextFont = ReturnValue.TextStyle.DefaultStyle.DescriptionTextFont;
                    ReturnValue.TextStyle.SelectedStyle.DescriptionTextFont = ReturnValue.TextStyle.DefaultStyle.DescriptionTextFont;
                    ReturnValue.ShowCheck = false;
                    break;
            }

            // An odd draw checks the node and an even draw leaves it unchecked. An empty
            // collection always draws 0, so the node stays unchecked.
            ReturnValue.Checked = Convert.ToBoolean(rnd.Next(MyNodes.Count) % 2);

            // A child is created with this node's still-empty Nodes collection. Every draw inside
            // that call is 0, so the child is style 0, unchecked, has no sign image and never gets
            // its own child. Each root therefore adds 1 or 2 to the counter, and the total ends at
            // 1000 or 1001.
            if (rnd.Next(MyNodes.Count) % 2 == 1)
            {
                ReturnValue.Nodes.Add(CreateRandomNode(ReturnValue.Nodes));
            }

            if (rnd.Next(MyNodes.Count) % 2 == 1)
            {
                // Draws an index that is always within ImgLst16, the list set as SignImageList.
                ReturnValue.SignImageIndex = rnd.Next(ImgLst16.Images.Count);
            }

            RandomNodeCount++;

            return ReturnValue;
        }

        /// <summary>
        /// Builds the folder tree's root and one child per fixed drive. Each drive's DriveInfo is
        /// stored in Tag so the expanding handler knows which root directory to read.
        /// </summary>
        private void PrepareFolderSelectionTreeView()
        {
            //Create the root node.
            NLTreeNode node = new NLTreeNode("My Computer");
            node.ImageIndex = 0;


            //Create the drive nodes.
            DriveInfo[] Drives = DriveInfo.GetDrives();
            foreach (DriveInfo d in Drives)
            {
                //Allow only hard disks
                if (d.DriveType != DriveType.Fixed)
                    continue;

                NLTreeNode virtualNode = new NLTreeNode();
                virtualNode.Tag = d;
                // For a drive named "C:\" the text becomes "Local Disk C:".
                virtualNode.Text = "Local Disk " + d.Name.Replace("\\", "");
                virtualNode.ImageIndex = 1;
                // Marked virtual and left without children. nlTreeView2_NodeExpanding fills it in
                // later.
                virtualNode.VirtualNode = true;

                node.Nodes.Add(virtualNode);
            }

            //Add all disk nodes to treeview
            nlTreeView2.Nodes.Add(node);
        }

        private void nlTreeView2_NodeExpanding(object sender, NLTreeViewCancelEventArgs e)
        {
            // Only nodes with no children are read, so expanding a node again does not add
            // duplicates. The "My Computer" root is skipped because it already holds the drive
            // nodes.
            if (e.Node.Nodes.Count == 0)
            {
                try
                {
                    //Prepare to get child folders..
                    NLTreeNode MyNode = e.Node;
                    DirectoryInfo Folder = null;

                    // Drive nodes carry a DriveInfo in Tag and folder nodes carry a DirectoryInfo,
                    // so each case needs its own conversion to a directory.
                    if (MyNode.Tag is DriveInfo)
                    {
                        DriveInfo MyDisk = (DriveInfo)MyNode.Tag;
                        Folder = MyDisk.RootDirectory;
                    }
                    else
                    {
                        Folder = (DirectoryInfo)MyNode.Tag;
                    }

                    // If the folder's subfolders cannot be listed, the outer catch leaves the node
                    // with no children.
                    foreach (DirectoryInfo cFolder in Folder.GetDirectories())
                    {
                        NLTreeNode SubNode = new NLTreeNode();
                        SubNode.Tag = cFolder;
                        SubNode.Text = cFolder.Name;
                        SubNode.ImageIndex = 2;
                        // New children copy the parent's checked state at the moment of expansion.
                        SubNode.Checked = MyNode.Checked;

                        // Reading each subfolder can throw. A folder that cannot be read is
                        // still added, without the option to expand it.
                        try
                        {
                            // Only tests whether subfolders exist so the node can be marked
                            // virtual. Its own children are read when it is expanded.
                            if (cFolder.GetDirectories().Length > 0)
                            {
                                SubNode.VirtualNode = true;
                            }
                        }
                        catch
                        {
                        }

                        MyNode.Nodes.Add(SubNode);
                    }
                }
                catch
                {
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            #region Optional data load from XML
            //Load the data from resources
            System.Data.DataTable data = new System.Data.DataTable();
            // The schema is read before the data so the table has its columns and types before
            // rows are loaded.
            data.ReadXmlSchema(new System.IO.MemoryStream(NavigationLib1Sample.Properties.Resources.TreeViewDataSchema));
            data.ReadXml(new System.IO.MemoryStream(NavigationLib1Sample.Properties.Resources.TreeViewData));
            #endregion

            //Databind it into NLTreeView
            nlTreeView4.DataSource = data;
            // Expands every node after binding so the whole hierarchy is visible.
            nlTreeView4.ExpandAll();
        }

        private void nlTreeView4_NodeAdding(object sender, NLTreeViewCancelEventArgs e)
        {
            // Fires for each node added while binding. The handler adjusts the check type from the
            // node's row.
            UpdateSingleNode(e.Node);
        }

        private void UpdateSingleNode(NLTreeNode MyNode)
        {
            // DataItem is read as the bound row. isCheckBox and isRadioButton are then applied in
            // that order, so when both are true the radio button wins. A DBNull or false value
            // leaves the current check type unchanged.
            System.Data.DataRowView datarow =
                MyNode.DataItem as System.Data.DataRowView;

            if (!Convert.IsDBNull(datarow["isCheckBox"]))
            {
                if (Convert.ToBoolean(datarow["isCheckBox"]))
                {
                    MyNode.CheckType = NLTreeNodeCheckTypes.CheckBox;
                }
            }

            if (!Convert.IsDBNull(datarow["isRadioButton"]))
            {
                if (Convert.ToBoolean(datarow["isRadioButton"]))
                {
                    MyNode.CheckType = NLTreeNodeCheckTypes.RadioButton;
                }
            }

            // Also applies the same rule to any children already attached to this node.
            foreach (NLTreeNode Node in MyNode.Nodes)
            {
                UpdateSingleNode(Node);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Header and footer flashing both act on nlTreeView1, whose FlashStyle colours are set
            // in the designer.
            nlTreeView1.Flash(FlashParts.Header);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            nlTreeView1.Flash(FlashParts.Footer);
        }
    }
}
