using System;
using System.Drawing;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.Common.Components
{
    /// <summary>
    /// Draws the tool strips of a KFormManager's form in its ToolStripOffice2007Scheme: the strip
    /// backgrounds and the hot or pressed buttons and menu items. Drop-down menus keep the
    /// professional look.
    /// </summary>
    internal class KFormToolStripRenderer : ToolStripProfessionalRenderer
    {
        private readonly KFormManager MyFormManager;
        private readonly PaintStyle MyPaintStyle = new PaintStyle();

        internal KFormToolStripRenderer(KFormManager formManager)
        {
            MyFormManager = formManager;
            RoundedEdges = false;
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
            {
                base.OnRenderToolStripBackground(e);
                return;
            }
            MyPaintStyle.PaintOffice2007Background(e.Graphics, new Rectangle(Point.Empty, e.ToolStrip.Size), MyFormManager.ToolStripOffice2007Scheme, Office2007BackgroundItem.Ribbon, ControlStates.Normal);
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            if (!PaintItemState(e.Graphics, e.Item)) base.OnRenderButtonBackground(e);
        }

        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
        {
            if (!PaintItemState(e.Graphics, e.Item)) base.OnRenderDropDownButtonBackground(e);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (e.Item.IsOnDropDown || !PaintItemState(e.Graphics, e.Item)) base.OnRenderMenuItemBackground(e);
        }

        /// <summary>
        /// Paints a pressed or hot item in the scheme's button colours; returns false for an item
        /// in its normal state, which keeps the strip's background.
        /// </summary>
        private bool PaintItemState(Graphics MyGraphics, ToolStripItem MyItem)
        {
            if (!MyItem.Enabled || !(MyItem.Pressed || MyItem.Selected)) return false;
            MyPaintStyle.PaintOffice2007Background(MyGraphics, new Rectangle(Point.Empty, MyItem.Size), MyFormManager.ToolStripOffice2007Scheme,
                MyItem.Pressed ? Office2007BackgroundItem.ButtonPressed : Office2007BackgroundItem.Button, MyItem.Pressed ? ControlStates.Pressed : ControlStates.Hover);
            return true;
        }
    }
}
