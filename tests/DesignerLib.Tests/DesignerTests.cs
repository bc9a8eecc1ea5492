/*
 * Drives a DGLDesigner the way a user would: activate a root UserControl inside a Panel, drop
 * controls in designer transactions, edit properties through TypeDescriptor, and invoke Undo, Redo
 * and Delete as menu commands. Save writes the design to a stream, and Load rebuilds it, either as
 * a detached control from a new designer or into the active design. xUnit creates a fresh designer
 * and design area for each test through the constructor and disposes both in Dispose, so no state
 * carries over between tests. The assertions pin down the undo and redo counts, when events fire,
 * and the names the designer gives.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.DesignerLib;
using Xunit;

namespace DesignerLib.Tests
{
    public class DesignerTests : IDisposable
    {
        private readonly Panel DesignArea = new Panel();
        private readonly DGLDesigner Designer;

        /// <summary>
        /// The design area is assigned before any test calls Activate, which places the design view
        /// inside this Panel.
        /// </summary>
        public DesignerTests()
        {
            Designer = new DGLDesigner(new Container());
            Designer.DesignAreaContainer = DesignArea;
        }

        public void Dispose()
        {
            Designer.Dispose();
            DesignArea.Dispose();
        }

        /// <summary>
        /// Places a control on the root the way the designer does for a toolbox item: one
        /// transaction that creates the component and sets its parent and location.
        /// </summary>
        private Control Place(Type type, int x, int y)
        {
            // Setting Parent and Location through property descriptors raises change notifications
            // that the undo engine records; because all three steps share one transaction, each
            // drop counts as a single undo step.
            IDesignerHost host = Designer.DesignerHost;
            using (DesignerTransaction transaction = host.CreateTransaction("Create " + type.Name))
            {
                Control control = (Control)host.CreateComponent(type);
                TypeDescriptor.GetProperties(control)["Parent"].SetValue(control, host.RootComponent);
                TypeDescriptor.GetProperties(control)["Location"].SetValue(control, new Point(x, y));
                transaction.Commit();
                return control;
            }
        }

        /// <summary>
        /// Summarises a root and its direct children as type, location and text, so a saved design
        /// and a reloaded one can be compared as strings; for example, a button at 10,10 adds
        /// "|Button {X=10,Y=10} " followed by its text.
        /// </summary>
        private static string Describe(Control root)
        {
            string text = root.GetType().Name;
            foreach (Control child in root.Controls)
                text += "|" + child.GetType().Name + " " + child.Location + " " + child.Text;
            return text;
        }

        [Fact]
        public void DesignUndoRedoSaveAndLoad()
        {
            UserControl root = (UserControl)Designer.Activate(typeof(UserControl));
            Place(typeof(Button), 10, 10);
            Control label = Place(typeof(Label), 10, 60);
            TypeDescriptor.GetProperties(label)["Text"].SetValue(label, "Name");
            // Three undo steps: one for each Place transaction, plus one for the Text edit made
            // outside a transaction.
            Assert.Equal(3, Designer.UndoEngine.UndoCount);

            // The two undos take back the Text edit and then the label drop, which leaves only the
            // button.
            Designer.InvokeMenuCommand(StandardCommands.Undo);
            Designer.InvokeMenuCommand(StandardCommands.Undo);
            Assert.Single(root.Controls);
            Assert.Equal(2, Designer.UndoEngine.RedoCount);
            Designer.InvokeMenuCommand(StandardCommands.Redo);
            Designer.InvokeMenuCommand(StandardCommands.Redo);
            Assert.Equal(2, root.Controls.Count);
            // After both redos the label is back at index 1 with its edited text, so redo replays
            // both the drop and the edit.
            Assert.Equal("Name", root.Controls[1].Text);

            MemoryStream stream = new MemoryStream();
            Designer.Save(stream);
            stream.Position = 0;
            // A second designer that was never activated loads the stream into a detached control
            // tree, which has no site but keeps the names given at design time.
            Control loaded = (Control)new DGLDesigner().Load(stream);
            Assert.Equal(Describe(root), Describe(loaded));
            Assert.Null(loaded.Site);
            Assert.Equal("Button1", loaded.Controls[0].Name);
        }

        [Fact]
        public void LoadIntoActiveDesignCreatesDesignedComponentsWithoutUndo()
        {
            Designer.Activate(typeof(UserControl));
            Place(typeof(TextBox), 20, 30);
            MemoryStream stream = new MemoryStream();
            Designer.Save(stream);

            // Activating again starts an empty design, and Load fills that root rather than
            // building a new one, as the Same check shows.
            Control root = (Control)Designer.Activate(typeof(UserControl));
            stream.Position = 0;
            Assert.Same(root, Designer.Load(stream));
            Assert.Equal(new Point(20, 30), root.Controls[0].Location);
            // The loaded TextBox is sited in the host under its saved name, while the load itself
            // leaves nothing to undo and the engine stays enabled.
            Assert.NotNull(Designer.DesignerHost.Container.Components["TextBox1"]);
            Assert.Equal(0, Designer.UndoEngine.UndoCount);
            Assert.True(Designer.UndoEngine.Enabled);
        }

        [Fact]
        public void ActivateReplacesTheDesignInTheDesignArea()
        {
            Designer.Activate(typeof(UserControl));
            Place(typeof(Button), 0, 0);
            // A second Activate must leave one design view in the panel and only the new root in
            // the container, so the old button is gone.
            Designer.Activate(typeof(UserControl));
            Assert.Single(DesignArea.Controls);
            Assert.Single(Designer.DesignerHost.Container.Components);
        }

        [Fact]
        public void UndoOfDeleteBringsTheControlBack()
        {
            Control root = (Control)Designer.Activate(typeof(UserControl));
            Control button = Place(typeof(Button), 40, 40);
            // Delete acts on the current selection, so the button is selected first.
            Designer.SelectionService.SetSelectedComponents(new object[] { button });
            Designer.InvokeMenuCommand(StandardCommands.Delete);
            Assert.Empty(root.Controls);

            Designer.InvokeMenuCommand(StandardCommands.Undo);
            Assert.Single(root.Controls);
            // Undo must put the control back at its original 40,40 rather than at a default
            // location.
            Assert.Equal(new Point(40, 40), root.Controls[0].Location);
        }

        [Fact]
        public void ComponentChangedAfterUndoSeesTheRedoCount()
        {
            Designer.Activate(typeof(UserControl));
            Place(typeof(Button), 0, 0);
            int redoCount = -1;
            // The handler reads RedoCount when ComponentChanged fires during the undo; a value of
            // 1 means the undone step is already counted as redoable by then.
            Designer.ComponentChanged += delegate { redoCount = Designer.UndoEngine.RedoCount; };
            Designer.InvokeMenuCommand(StandardCommands.Undo);
            Assert.Equal(1, redoCount);
        }

        [Fact]
        public void TheChangeHandlerSeesTheStepOfTheFirstChange()
        {
            UserControl root = (UserControl)Designer.Activate(typeof(UserControl));
            // The sample turns the engine off and on again while it prepares a new design.
            Designer.UndoEngine.Enabled = false;
            Designer.UndoEngine.Enabled = true;
            // The handler is added after the toggle, so it sees only the changes below; the values
            // 1 and 2 show the undo count is already up to date each time the handler runs.
            int undoCount = -1;
            Designer.ComponentChanged += delegate { undoCount = Designer.UndoEngine.UndoCount; };
            // A drop is one transaction; a property edit outside one is recorded at once.
            Place(typeof(Button), 0, 0);
            Assert.Equal(1, undoCount);
            TypeDescriptor.GetProperties(root)["BackColor"].SetValue(root, Color.White);
            Assert.Equal(2, undoCount);
        }

        [Fact]
        public void RedoIsEmptyAfterUndoFollowedByANewChange()
        {
            Designer.Activate(typeof(UserControl));
            Control button = Place(typeof(Button), 0, 0);
            TypeDescriptor.GetProperties(button)["Text"].SetValue(button, "A");
            Designer.InvokeMenuCommand(StandardCommands.Undo);
            // A new edit after an undo must discard the redo step that the undo created.
            TypeDescriptor.GetProperties(button)["Text"].SetValue(button, "B");
            Assert.Equal(0, Designer.UndoEngine.RedoCount);
        }

        [Fact]
        public void SerializePropertyHandlerLeavesAPropertyOut()
        {
            Designer.Activate(typeof(UserControl));
            Place(typeof(Button), 15, 25);
            // The handler runs for each property being saved; returning false for Location drops
            // it, so the reloaded button sits at Point.Empty instead of 15,25.
            Designer.SerializeProperty += (sender, e) => e.Serialize = e.PropertyDescriptor.Name != "Location";
            MemoryStream stream = new MemoryStream();
            Designer.Save(stream);
            stream.Position = 0;
            Control loaded = (Control)new DGLDesigner().Load(stream);
            Assert.Equal(Point.Empty, loaded.Controls[0].Location);
        }

        [Fact]
        public void SelectionChangedIsRaisedForTheSurface()
        {
            Designer.Activate(typeof(UserControl));
            Control button = Place(typeof(Button), 0, 0);
            int raised = 0;
            Designer.SelectionChanged += delegate { raised++; };
            // Two selection changes, first to the root and then to the button, must raise
            // SelectionChanged once each.
            Designer.SelectionService.SetSelectedComponents(new object[] { Designer.DesignerHost.RootComponent });
            Designer.SelectionService.SetSelectedComponents(new object[] { button });
            Assert.Equal(2, raised);
        }
    }
}
