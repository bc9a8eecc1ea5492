/*
 * Implements a radio button whose group is the set of ELRadioButton controls directly under the
 * same parent. Checking one, whether by a click, by the arrow keys or through Checked or Value,
 * unchecks the rest through the Checked setter. The glyph is painted either with the system radio
 * button renderer or as a styled background with a filled dot.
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
    /// A radio button drawn with Common's styles. Checking it unchecks the other ELRadioButtons
    /// of the same parent. Value is CheckedValue while checked and false otherwise, so a group's
    /// choice can be read as the CheckedValue of its checked button (see ELContainer.RadioGroupValue).
    /// </summary>
    [ToolboxItem(true)]
    public class ELRadioButton : ELCheckControlBase
    {
        protected bool PChecked = false;
        /// <summary>
        /// Defaults to the boolean true, so an unchanged button's Value is true when checked and
        /// false otherwise.
        /// </summary>
        protected object PCheckedValue = true;

        #region Properties
        [Category("Appearance"), Description("Indicates whether the button is checked."), DefaultValue(false)]
        public bool Checked
        {
            get { return PChecked; }
            set
            {
                // The early return keeps unchecking finite: a sibling set to false that is already
                // false returns here, and one that was checked is set false without calling
                // UncheckSiblings again.
                if (PChecked == value) return;
                PChecked = value;
                if (value) UncheckSiblings();
                OnCheckedChanged(EventArgs.Empty);
            }
        }

        [Category("Data"), Description("Indicates the value the button stands for when it is checked.")]
        [TypeConverter(typeof(StringConverter))]
        public object CheckedValue
        {
            get { return PCheckedValue; }
            set { PCheckedValue = value; }
        }
        /// <summary>
        /// Written by the designer unless it is still the boolean true.
        /// </summary>
        public bool ShouldSerializeCheckedValue() { return !true.Equals(PCheckedValue); }

        /// <summary>
        /// CheckedValue while checked, false otherwise. Setting a value equal to CheckedValue checks
        /// the button; any other value unchecks it.
        /// </summary>
        [Category("Data"), Description("Indicates the value of the button: CheckedValue when checked, false otherwise.")]
        [TypeConverter(typeof(StringConverter))]
        public object Value
        {
            get { return PChecked ? PCheckedValue : false; }
            // object.Equals compares value and type. With CheckedValue set to the string "2", the
            // int 2 unchecks the button while the string "2" checks it.
            set { Checked = object.Equals(value, PCheckedValue); }
        }
        /// <summary>
        /// Only a checked button writes Value.
        /// </summary>
        public bool ShouldSerializeValue() { return PChecked; }
        #endregion

        private void UncheckSiblings()
        {
            // Only direct children of the parent are visited, so buttons inside nested containers
            // form their own groups.
            if (Parent == null) return;
            foreach (Control MyControl in Parent.Controls)
            {
                ELRadioButton MyRadioButton = MyControl as ELRadioButton;
                if (MyRadioButton != null && MyRadioButton != this) MyRadioButton.Checked = false;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // Clicking a checked button leaves it checked, so a click cannot clear a radio button.
            Checked = true;
            base.OnClick(e);
        }

        /// <summary>
        /// Arrow keys move the check to the next or previous radio button of the parent, as in a
        /// standard radio group.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Walks the parent's tab order with GetNextControl, skipping anything that is not a
            // selectable ELRadioButton directly under the same parent. When none is left in that
            // direction, the walk ends with null and the key goes to the base handling; the walk
            // does not wrap around.
            if (Parent != null && (keyData == Keys.Down || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Left))
            {
                bool MyForward = keyData == Keys.Down || keyData == Keys.Right;
                Control MyNext = this;
                do
                {
                    MyNext = Parent.GetNextControl(MyNext, MyForward);
                    if (MyNext == null) break;
                } while (!(MyNext is ELRadioButton) || !MyNext.CanSelect || MyNext.Parent != Parent);
                if (MyNext != null)
                {
                    ((ELRadioButton)MyNext).Checked = true;
                    MyNext.Focus();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void PaintGlyph(Graphics MyGraphics, Rectangle Bounds, ControlStates State)
        {
            if (PVisualStyle == CheckBoxVisualStyles.Normal)
            {
                // RadioButtonState numbers the unchecked states 1 to 4 (normal, hot, pressed,
                // disabled) and the checked states 5 to 8 in the same order, so adding 4 picks the
                // checked form. For example, a checked button in the Hover state gives 6,
                // CheckedHot.
                int MyOffset = PChecked ? 4 : 0;
                RadioButtonState MyState;
                switch (State)
                {
                    case ControlStates.Disabled: MyState = (RadioButtonState)(4 + MyOffset); break;
                    case ControlStates.Pressed: MyState = (RadioButtonState)(3 + MyOffset); break;
                    case ControlStates.Hover: MyState = (RadioButtonState)(2 + MyOffset); break;
                    default: MyState = (RadioButtonState)(1 + MyOffset); break;
                }
                RadioButtonRenderer.DrawRadioButton(MyGraphics, Bounds.Location, MyState);
                return;
            }
            PaintGlyphBackground(MyGraphics, Bounds, State, true);
            if (PChecked)
            {
                Rectangle MyDot = Bounds;
                // The dot is the glyph shrunk by 4 pixels on each side, so a 13 by 13 glyph gives
                // a 5 by 5 dot.
                MyDot.Inflate(-4, -4);
                SmoothingMode MyOldMode = MyGraphics.SmoothingMode;
                MyGraphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (SolidBrush MyBrush = new SolidBrush(GlyphMarkColor))
                    MyGraphics.FillEllipse(MyBrush, MyDot);
                MyGraphics.SmoothingMode = MyOldMode;
            }
        }
    }
}
