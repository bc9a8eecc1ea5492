using System.ComponentModel.Design;
using Draterio.Windows.Forms.v1.Common.Design;

namespace Draterio.Windows.Forms.v1.ListLib.Design
{
    // The designers of the ListLib controls and components: each gives its control the quick
    // access menu of the common designers.

    internal class LLListBoxDesigner : KBaseControlDesigner
    {
    }

    internal class LLTimeLineListDesigner : KBaseControlDesigner
    {
    }

    internal class LLCarouselDesigner : KBaseControlDesigner
    {
    }

    internal class LLGridPrintDocumentDesigner : KBaseComponentDesigner
    {
    }

    internal class RichDataGridViewComboColumnDesigner : ComponentDesigner
    {
    }

    internal class RichDataGridViewRichComboColumnDesigner : ComponentDesigner
    {
    }
}
