/*
 * A two- or three-state check box built on ELCheckControlBase: CheckState holds the state, Checked
 * and Value read it as a bool, and a click or Space toggles it. Changes that flip the bool go
 * through the base OnCheckedChanged, which repaints and raises CheckedChanged. The base OnPaint
 * calls PaintGlyph here to draw the box in the chosen visual style.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.EntryLib
{
    /// <summary>
    /// A check box drawn with Common's styles. A click toggles Checked; Value is the same state
    /// as a data value.
    /// </summary>
    [ToolboxItem(true)]
    public class ELCheckBox : ELCheckControlBase
    {
        /// <summary>
        /// Both Indeterminate and Checked read as checked.
        /// </summary>
        protected CheckState PCheckState = CheckState.Unchecked;

        #region Properties
        [Category("Appearance"), Description("Indicates whether the box is checked."), DefaultValue(false)]
        public bool Checked
        {
            get { return PCheckState != CheckState.Unchecked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        /// <summary>
        /// Indeterminate counts as checked; it is drawn as a filled square.
        /// </summary>
        [Category("Appearance"), Description("Indicates the state of the check box."), DefaultValue(CheckState.Unchecked)]
        public CheckState CheckState
        {
            get { return PCheckState; }
            set
            {
                // Setting the current state again does nothing.
                if (PCheckState == value) return;
                bool MyWasChecked = Checked;
                PCheckState = value;
                // CheckedChanged fires only when the bool flips: Unchecked to Indeterminate raises
                // it, while Checked to Indeterminate only repaints.
                if (MyWasChecked != Checked) OnCheckedChanged(EventArgs.Empty);
                else Invalidate();
            }
        }

        [Category("Data"), Description("Indicates the value of the check box: true when checked."), DefaultValue(false)]
        public bool Value
        {
            get { return Checked; }
            set { Checked = value; }
        }
        #endregion

        protected override void OnClick(EventArgs e)
        {
            // Toggling through Checked takes Indeterminate to Unchecked, since Indeterminate reads
            // as checked. The state changes before base raises Click, so Click handlers see the
            // new value.
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void PaintGlyph(Graphics MyGraphics, Rectangle Bounds, ControlStates State)
        {
            if (PVisualStyle == CheckBoxVisualStyles.Normal)
            {
                CheckBoxState MyState;
                // CheckBoxState numbers its states 1-4 for unchecked, 5-8 for checked and 9-12 for
                // mixed, each group in the order normal, hot, pressed, disabled. The offset picks
                // the group: Checked and Hover give 2 + 4 = 6, CheckedHot.
                int MyOffset = PCheckState == CheckState.Checked ? 4 : PCheckState == CheckState.Indeterminate ? 8 : 0;
                switch (State)
                {
                    case ControlStates.Disabled: MyState = (CheckBoxState)(4 + MyOffset); break;
                    case ControlStates.Pressed: MyState = (CheckBoxState)(3 + MyOffset); break;
                    case ControlStates.Hover: MyState = (CheckBoxState)(2 + MyOffset); break;
                    default: MyState = (CheckBoxState)(1 + MyOffset); break;
                }
                // The system renderer draws at its own glyph size from the top-left corner of
                // Bounds.
                CheckBoxRenderer.DrawCheckBox(MyGraphics, Bounds.Location, MyState);
                return;
            }
            PaintGlyphBackground(MyGraphics, Bounds, State, false);
            if (PCheckState == CheckState.Indeterminate)
            {
                Rectangle MySquare = Bounds;
                // An inset of 3 on each side turns the 13-pixel glyph into a 7-pixel square.
                MySquare.Inflate(-3, -3);
                using (SolidBrush MyBrush = new SolidBrush(GlyphMarkColor))
                    MyGraphics.FillRectangle(MyBrush, MySquare);
            }
            else if (PCheckState == CheckState.Checked)
            {
                SmoothingMode MyOldMode = MyGraphics.SmoothingMode;
                MyGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                // The tick points are fixed offsets laid out for the 13-pixel GlyphSize.
                using (Pen MyPen = new Pen(GlyphMarkColor, 2F))
                    MyGraphics.DrawLines(MyPen, new Point[] {
                        new Point(Bounds.X + 3, Bounds.Y + 6), new Point(Bounds.X + 5, Bounds.Y + 9), new Point(Bounds.X + 10, Bounds.Y + 3) });
                MyGraphics.SmoothingMode = MyOldMode;
            }
        }
    }
}
