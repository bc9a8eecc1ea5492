/*
 * Hosts a DGLDesigner surface that the designer partial class wires to the design panel, the
 * toolbox and the property grid. On load it applies the first theme, activates a UserControl root
 * and fills the toolbox. Menu, toolbar and context-menu items forward their clicks to the designer
 * as StandardCommands through InvokeMenuCommand. The designer's SelectionChanged and
 * ComponentChanged events decide which of those items are enabled. A private IsDirty flag is set
 * on component changes while the undo engine is enabled and is cleared in PrepareDesignSurface;
 * New, Open and closing the form read it to offer a save. Run serialises the design to memory and
 * reloads it into a separate FrmRun to show it as a dialog.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.DesignerLib;
using System.Drawing.Design;
using Draterio.Windows.Forms.v1.Common;
using System.ComponentModel;
using System.IO;

namespace DesignerLib1Sample
{
    public partial class FrmDGLDesigner : Form
    {
        public FrmDGLDesigner()
        {
            InitializeComponent();
        }

        private void FrmDGLDesigner_Load(object sender, EventArgs e)
        {
            // Moving the index from -1 to 0 raises SelectedIndexChanged, so the first embedded
            // style is loaded and applied before the surface is activated.
            TSCboTheme.SelectedIndex = 0;
            PrepareDesignSurface();
            PopulateToolbox();
        }

        /// <summary>
        /// The toolbox shows items in the order they are added here, so the Pointer entry comes
        /// first.
        /// </summary>
        private void PopulateToolbox()
        {
            // This item is built with no component type, so its bitmap and display name are set by
            // hand; the bitmap is image 0 of ImgLst16, keyed PointerHS.png in the designer file.
            ToolboxItem ti = new ToolboxItem(null);
            ti.Bitmap = (Bitmap)ImgLst16.Images[0];
            ti.DisplayName = "Pointer";
            this.dglToolBox1.AddToolboxItem(ti);
            // Each of these items is built from a control type, so its name and bitmap come from
            // that type rather than being set here.
            this.dglToolBox1.AddToolboxItem(new ToolboxItem(typeof(Button)));
            this.dglToolBox1.AddToolboxItem(new ToolboxItem(typeof(TextBox)));
            this.dglToolBox1.AddToolboxItem(new ToolboxItem(typeof(ComboBox)));
            this.dglToolBox1.AddToolboxItem(new ToolboxItem(typeof(Label)));
            this.dglToolBox1.AddToolboxItem(new ToolboxItem(typeof(ListBox)));
            this.dglToolBox1.AddToolboxItem(new ToolboxItem(typeof(Panel)));
            this.dglToolBox1.AddToolboxItem(new ToolboxItem(typeof(PictureBox)));
        }

        private void dglDesigner1_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-button release opens the menu; e.Location is relative to the sender, so
            // it is converted to screen coordinates for Show.
            if (e.Button == MouseButtons.Right)
            {
                Control c = (Control)sender;
                this.CtxMenu.Show(c.PointToScreen(e.Location));
            }
        }

        private void dglDesigner1_SelectionChanged(object sender, EventArgs e)
        {
            // A selection of nothing, or of the root component alone, is treated as empty, because
            // the root is the design surface itself and cannot be deleted, cut, copied or
            // arranged.
            if (this.dglDesigner1.SelectionService.SelectionCount == 0
                || (this.dglDesigner1.SelectionService.SelectionCount == 1
                && this.dglDesigner1.SelectionService.GetComponentSelected(this.dglDesigner1.DesignerHost.RootComponent)))
            {
                this.TSMnDelete.Enabled = false;
                this.TSCtxMnDelete.Enabled = false;

                this.TSMnCut.Enabled = false;
                this.TSCtxMnCut.Enabled = false;
                this.TSBtnCut.Enabled = false;

                this.TSMnCopy.Enabled = false;
                this.TSCtxMnCopy.Enabled = false;
                this.TSBtnCopy.Enabled = false;

                this.TSMnBringToFront.Enabled = false;
                this.TSMnSendToBack.Enabled = false;

                this.TSMnCenterHorizontally.Enabled = false;
                this.TSMnCenterVertically.Enabled = false;

                this.TSMnAlignBottoms.Enabled = false;
                this.TSMnAlignCenters.Enabled = false;
                this.TSMnAlignLefts.Enabled = false;
                this.TSMnAlignMiddles.Enabled = false;
                this.TSMnAlignRights.Enabled = false;
                this.TSMnAlignTops.Enabled = false;
            }
            else
            {
                this.TSMnDelete.Enabled = true;
                this.TSCtxMnDelete.Enabled = true;

                this.TSMnCut.Enabled = true;
                this.TSCtxMnCut.Enabled = true;
                this.TSBtnCut.Enabled = true;

                this.TSMnCopy.Enabled = true;
                this.TSCtxMnCopy.Enabled = true;
                this.TSBtnCopy.Enabled = true;

                this.TSMnBringToFront.Enabled = true;
                this.TSMnSendToBack.Enabled = true;

                this.TSMnCenterHorizontally.Enabled = true;
                this.TSMnCenterVertically.Enabled = true;

                // Alignment needs at least two selected controls that are not the root, so this is
                // true for more than one item without the root or more than two with it. For
                // example, root plus one button gives count 2 with the root selected: both parts
                // fail and nothing is enabled; root plus two buttons gives count 3 and the second
                // part enables alignment.
                if (!(this.dglDesigner1.SelectionService.SelectionCount <= 1
                    || this.dglDesigner1.SelectionService.GetComponentSelected(this.dglDesigner1.DesignerHost.RootComponent))
                    || !(this.dglDesigner1.SelectionService.SelectionCount <= 2
                    || !this.dglDesigner1.SelectionService.GetComponentSelected(this.dglDesigner1.DesignerHost.RootComponent)))
                {
                    this.TSMnAlignBottoms.Enabled = true;
                    this.TSMnAlignCenters.Enabled = true;
                    this.TSMnAlignLefts.Enabled = true;
                    this.TSMnAlignMiddles.Enabled = true;
                    this.TSMnAlignRights.Enabled = true;
                    this.TSMnAlignTops.Enabled = true;
                }
            }
        }

        private void TSMnDelete_Click(object sender, EventArgs e)
        {
            // The Delete command is sent only on Yes; No leaves the selection untouched.
            DialogResult dr = MessageBox.Show(this, "Are you sure you want to delete the selected controls?", "Delete confirmation!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
                this.dglDesigner1.InvokeMenuCommand(StandardCommands.Delete);
        }

        /// <summary>
        /// Shared by the menu, toolbar and context-menu Cut items, which all wire their Click here.
        /// </summary>
        private void TSMnCut_Click(object sender, EventArgs e)
        {
            this.dglDesigner1.InvokeMenuCommand(StandardCommands.Cut);
            // The paste items start disabled and are enabled only after a Cut or Copy has been
            // issued.
            TSMnPaste.Enabled = true;
            TSCtxMnPaste.Enabled = true;
            TSBtnPaste.Enabled = true;
        }

        private void TSMnCopy_Click(object sender, EventArgs e)
        {
            this.dglDesigner1.InvokeMenuCommand(StandardCommands.Copy);
            TSMnPaste.Enabled = true;
            TSCtxMnPaste.Enabled = true;
            TSBtnPaste.Enabled = true;
        }

        private void TSMnPaste_Click(object sender, EventArgs e)
        {
            this.dglDesigner1.InvokeMenuCommand(StandardCommands.Paste);
        }

        /// <summary>
        /// Runs after every component change, so the Undo and Redo items always mirror the undo
        /// engine's current counts.
        /// </summary>
        private void dglDesigner1_ComponentChanged(object sender, ComponentChangedEventArgs e)
        {
            if (this.dglDesigner1.UndoEngine.UndoCount > 0)
            {
                this.TSMnUndo.Enabled = true;
                this.TSBtnUndo.Enabled = true;
            }
            else
            {
                this.TSMnUndo.Enabled = false;
                this.TSBtnUndo.Enabled = false;
            }

            if (this.dglDesigner1.UndoEngine.RedoCount > 0)
            {
                this.TSMnRedo.Enabled = true;
                this.TSBtnRedo.Enabled = true;
            }
            else
            {
                this.TSMnRedo.Enabled = false;
                this.TSBtnRedo.Enabled = false;
            }

            // Changes made while the undo engine is disabled, such as the setup in
            // PrepareDesignSurface, do not mark the design dirty.
            if (this.dglDesigner1.UndoEngine.Enabled)
            {
                IsDirty = true;
            }
        }

        private void TSMnUndo_Click(object sender, EventArgs e)
        {
            this.dglDesigner1.InvokeMenuCommand(StandardCommands.Undo);
        }

        private void TSMnRedo_Click(object sender, EventArgs e)
        {
            this.dglDesigner1.InvokeMenuCommand(StandardCommands.Redo);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TSMnBringToFront_Click(object sender, EventArgs e)
        {
            this.dglDesigner1.InvokeMenuCommand(StandardCommands.BringToFront);
        }

        private void TSMnSendToBack_Click(object sender, EventArgs e)
        {
            this.dglDesigner1.InvokeMenuCommand(StandardCommands.SendToBack);
        }

        private void TSMnAlignLefts_Click(object sender, EventArgs e)
        {
            this.dglDesigner1.InvokeMenuCommand(StandardCommands.AlignLeft);
        }

        private void TSMnAlignCenters_Click(object sender, EventArgs e)
        {
            this.dglDesigner1.InvokeMenuCommand(StandardCommands.AlignHorizontalCenters);
        }

        private void TSMnAlignRights_Click(object sender, EventArgs e)
        {
            this.dglDesigner1.InvokeMenuCommand(StandardCommands.AlignRight);
        }

        private void TSMnAlignTops_Click(object sender, EventArgs e)
        {
            this.dglDesigner1.InvokeMenuCommand(StandardCommands.AlignTop);
        }

        private void TSMnAlignMiddles_Click(object sender, EventArgs e)
        {
            this.dglDesigner1.InvokeMenuCommand(StandardCommands.AlignVerticalCenters);
        }

        private void TSMnAlignBottoms_Click(object sender, EventArgs e)
        {
            this.dglDesigner1.InvokeMenuCommand(StandardCommands.AlignBottom);
        }

        private void TSMnCenterHorizontally_Click(object sender, EventArgs e)
        {
            this.dglDesigner1.InvokeMenuCommand(StandardCommands.CenterHorizontally);
        }

        private void TSMnCenterVertically_Click(object sender, EventArgs e)
        {
            this.dglDesigner1.InvokeMenuCommand(StandardCommands.CenterVertically);
        }

        private void TSBtnRun_Click(object sender, EventArgs e)
        {
            // The design is round-tripped through memory: saved here, rewound to position 0
            // because Save leaves the position at the end, then loaded into the run form's own
            // designer.
            MemoryStream ms = new MemoryStream();
            this.dglDesigner1.Save(ms);
            FrmRun run = new FrmRun();
            ms.Position = 0;
            // Load returns the loaded root component, which is cast to Control so it can be sized
            // and added to the run form.
            Control c = (Control)run.dglDesigner1.Load(ms);
            // x and y are the run form's border and title-bar sizes. For a form 300x300 with a
            // 284x262 client area, x is 16 and y is 38; a 400x300 root then gives a 416x338 form
            // whose client area matches the root exactly.
            int x = run.Width - run.ClientSize.Width;
            int y = run.Height - run.ClientSize.Height;
            run.Size = new Size(c.Width + x, c.Height + y);
            run.Controls.Add(c);
            // ShowDialog blocks until the run form closes, after which the form and the stream are
            // disposed.
            run.ShowDialog(this);
            run.Dispose();
            ms.Dispose();
        }

        private void PrepareDesignSurface()
        {
            // Activate creates a new root of the given type and returns it; the undo engine is
            // switched off around the BackColor and Dock setup so those changes are not recorded
            // as undo steps and do not set IsDirty.
            UserControl myrc = (UserControl)this.dglDesigner1.Activate(typeof(UserControl));
            this.dglDesigner1.UndoEngine.Enabled = false;
            myrc.BackColor = SystemColors.Window;
            myrc.Dock = DockStyle.Fill;
            this.dglDesigner1.UndoEngine.Enabled = true;
            // Cleared explicitly so that a freshly prepared surface always starts clean.
            IsDirty = false;
        }

        /// <summary>
        /// Set by dglDesigner1_ComponentChanged while undo is enabled, cleared by
        /// PrepareDesignSurface, and read by New, Open and FormClosing to decide whether to offer a
        /// save.
        /// </summary>
        private bool IsDirty = false;

        private void TSMnNew_Click(object sender, EventArgs e)
        {
            //if the current file is not saved and designer is dirty.
            if (IsDirty)
            {
                // Whatever the answer, and even if the save dialog is cancelled, the surface is
                // then replaced by a fresh one.
                if (MessageBox.Show(this, "Would you like to save your current design first?", "Confirmation!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    TSMnSave_Click(this.TSMnSave, EventArgs.Empty);
                }
            }
            PrepareDesignSurface();
        }

        private void TSMnOpen_Click(object sender, EventArgs e)
        {
            if (IsDirty)
            {
                if (MessageBox.Show(this, "Would you like to save your current design first?", "Confirmation!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    TSMnSave_Click(this.TSMnSave, EventArgs.Empty);
                }
            }
            // If the open dialog is cancelled, the current design stays on the surface; otherwise
            // a fresh surface is prepared first so the file loads into a clean root with IsDirty
            // reset.
            if (this.OFile.ShowDialog(this) == DialogResult.OK)
            {
                PrepareDesignSurface();
                this.dglDesigner1.Load(this.OFile.FileName);
            }
        }

        private void TSMnSave_Click(object sender, EventArgs e)
        {
            // The save dialog is shown on every save, including saves triggered by the New, Open
            // and closing prompts; no file name is kept between saves.
            if (this.SFile.ShowDialog(this) == DialogResult.OK)
            {
                this.dglDesigner1.Save(this.SFile.FileName);
            }
        }

        private void FrmDGLDesigner_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDirty)
            {
                // Closing is never cancelled here; the prompt only offers a save before the form
                // goes away.
                if (MessageBox.Show(this, "Would you like to save your current design first?", "Confirmation!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    TSMnSave_Click(this.TSMnSave, EventArgs.Empty);
                }
            }
        }

        private void TSCboTheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The case numbers follow the order of the combo items in the designer file; each case
            // copies an embedded style into a MemoryStream, loads it into the shared style
            // manager, disposes the stream and then applies the style.
            switch (this.TSCboTheme.SelectedIndex)
            {
                case 0:
                    {
                        MemoryStream ms = new MemoryStream(Properties.Resources.Office2007ModernBlue);
                        this.kStyleManager1.LoadStyle(ms);
                        ms.Dispose();
                        this.kStyleManager1.ApplyStyle();
                        break;
                    }
                case 1:
                    {
                        MemoryStream ms = new MemoryStream(Properties.Resources.Office2007ClassicBlue);
                        this.kStyleManager1.LoadStyle(ms);
                        ms.Dispose();
                        this.kStyleManager1.ApplyStyle();
                        break;
                    }
                case 2:
                    {
                        MemoryStream ms = new MemoryStream(Properties.Resources.Office2007ModernSilver);
                        this.kStyleManager1.LoadStyle(ms);
                        ms.Dispose();
                        this.kStyleManager1.ApplyStyle();
                        break;
                    }
                case 3:
                    {
                        MemoryStream ms = new MemoryStream(Properties.Resources.Office2007ClassicSilver);
                        this.kStyleManager1.LoadStyle(ms);
                        ms.Dispose();
                        this.kStyleManager1.ApplyStyle();
                        break;
                    }
                case 4:
                    {
                        MemoryStream ms = new MemoryStream(Properties.Resources.Office2007ModernBlack);
                        this.kStyleManager1.LoadStyle(ms);
                        ms.Dispose();
                        this.kStyleManager1.ApplyStyle();
                        break;
                    }
                case 5:
                    {
                        MemoryStream ms = new MemoryStream(Properties.Resources.Office2007ClassicBlack);
                        this.kStyleManager1.LoadStyle(ms);
                        ms.Dispose();
                        this.kStyleManager1.ApplyStyle();
                        break;
                    }
            }
        }

    }
}
