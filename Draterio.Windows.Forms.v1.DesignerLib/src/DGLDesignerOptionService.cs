using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms.Design;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    /// <summary>
    /// Grid and snap options of a design surface, kept in memory. The framework's
    /// WindowsFormsDesignerOptionService fills its options from DesignerOptions, whose members
    /// Mono leaves unimplemented (they throw NotImplementedException), so the options are held
    /// here for both runtimes.
    /// </summary>
    internal class DGLDesignerOptionService : WindowsFormsDesignerOptionService
    {
        protected override void PopulateOptionCollection(DesignerOptionCollection options)
        {
            // Only the top collection holds the options, as in the framework's own service.
            if (options.Parent == null)
                CreateOptionCollection(options, "DesignerOptions", new DGLDesignerOptions());
        }

        private class DGLDesignerOptions : DesignerOptions
        {
            public override Size GridSize { get; set; }
            public override bool ShowGrid { get; set; }
            public override bool SnapToGrid { get; set; }
            public override bool UseSnapLines { get; set; }
            public override bool UseSmartTags { get; set; }
        }
    }
}
