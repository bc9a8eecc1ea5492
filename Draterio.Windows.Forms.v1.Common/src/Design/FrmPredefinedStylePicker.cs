using System;
using System.Drawing;
using System.Windows.Forms;

namespace Draterio.Windows.Forms.v1.Common.Design
{
    /// <summary>
    /// Dialog that picks one of the predefined themes. The designers read
    /// CboPredefinedStyles.SelectedIndex after OK; the order of the names is theirs: the six
    /// Office 2007 themes at 0-5, then Office 2003, Cool Blue, Soft XP, Burning Red, Ice Blue and
    /// Live Green.
    /// </summary>
    public class FrmPredefinedStylePicker : Form
    {
        public ComboBox CboPredefinedStyles = new ComboBox();
        private Label LblStyle = new Label();
        private Button BtnOK = new Button();
        private Button BtnCancel = new Button();

        public FrmPredefinedStylePicker()
        {
            Text = "Predefined Styles";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 96);

            LblStyle.Text = "Style:";
            LblStyle.Bounds = new Rectangle(12, 18, 50, 20);
            CboPredefinedStyles.DropDownStyle = ComboBoxStyle.DropDownList;
            CboPredefinedStyles.Bounds = new Rectangle(64, 14, 224, 21);
            CboPredefinedStyles.Items.AddRange(new object[] {
                "Office 2007 Modern Blue", "Office 2007 Classic Blue", "Office 2007 Modern Silver",
                "Office 2007 Classic Silver", "Office 2007 Modern Black", "Office 2007 Classic Black",
                "Office 2003", "Cool Blue", "Soft XP", "Burning Red", "Ice Blue", "Live Green" });
            CboPredefinedStyles.SelectedIndex = 0;

            BtnOK.Text = "OK";
            BtnOK.DialogResult = DialogResult.OK;
            BtnOK.Bounds = new Rectangle(132, 60, 75, 23);
            BtnCancel.Text = "Cancel";
            BtnCancel.DialogResult = DialogResult.Cancel;
            BtnCancel.Bounds = new Rectangle(213, 60, 75, 23);

            Controls.Add(LblStyle);
            Controls.Add(CboPredefinedStyles);
            Controls.Add(BtnOK);
            Controls.Add(BtnCancel);
            AcceptButton = BtnOK;
            CancelButton = BtnCancel;
        }
    }
}
