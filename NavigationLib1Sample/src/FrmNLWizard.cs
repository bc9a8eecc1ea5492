/*
 * Shows an NLWizard with a single finish page that holds a list of twelve style names, plus Back,
 * Next and Cancel buttons placed on the wizard itself. Picking a name loads the matching embedded
 * XML resource and deserializes it onto the wizard, restyling it in place.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.NavigationLib;
using NavigationLib1Sample.Properties;

namespace NavigationLib1Sample
{
    /// <summary>
    /// A wizard with one finish page, on which a list applies the NLWizard_* styles of the
    /// sample's resources.
    /// </summary>
    public class FrmNLWizard : Form
    {
        /// <summary>
        /// The order must match the styles array in LstStyles_SelectedIndexChanged, because the
        /// selected index picks the resource there: index 0 is BurningRed, index 11 SoftXP.
        /// </summary>
        private static readonly string[] StyleNames = { "BurningRed", "CoolBlue", "IceBlue", "LiveGreen", "Office2003",
            "Office2007ClassicBlack", "Office2007ClassicBlue", "Office2007ClassicSilver", "Office2007ModernBlack",
            "Office2007ModernBlue", "Office2007ModernSilver", "SoftXP" };

        private NLWizard nlWizard1;
        private ListBox LstStyles;

        public FrmNLWizard()
        {
            Text = "NLWizard Demonstration";
            ClientSize = new Size(500, 360);
            StartPosition = FormStartPosition.CenterParent;

            // The wizard must exist before AddButton runs, since AddButton adds each button to its
            // Controls.
            nlWizard1 = new NLWizard();
            NLWizardFinishPage page = new NLWizardFinishPage();
            page.Text = "Wizard Styles";
            page.DescriptionText = "Choose a style to apply it to this wizard.";
            LstStyles = new ListBox();
            LstStyles.Items.AddRange(StyleNames);
            LstStyles.SetBounds(12, 80, 200, 170);
            LstStyles.SelectedIndexChanged += new EventHandler(LstStyles_SelectedIndexChanged);
            page.Controls.Add(LstStyles);
            nlWizard1.Pages.Add(page);
            nlWizard1.BackButton = AddButton("< &Back", 176);
            nlWizard1.NextFinishButton = AddButton("&Next >", 251);
            nlWizard1.CancelButton = AddButton("&Cancel", 334);
            Controls.Add(nlWizard1);
        }

        private Button AddButton(string text, int left)
        {
            Button button = new Button();
            button.Text = text;
            // Left edges come out at 259, 334 and 417, each button 75 wide at y 324; the anchor
            // keeps them at the wizard's bottom-right as it resizes.
            button.Bounds = new Rectangle(left + 83, 324, 75, 23);
            button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            nlWizard1.Controls.Add(button);
            return button;
        }

        private void LstStyles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The array is built on every selection change, so all twelve resource properties are
            // read each time, not only the selected one.
            byte[][] styles = { Resources.NLWizard_BurningRed, Resources.NLWizard_CoolBlue, Resources.NLWizard_IceBlue,
                Resources.NLWizard_LiveGreen, Resources.NLWizard_Office2003, Resources.NLWizard_Office2007ClassicBlack,
                Resources.NLWizard_Office2007ClassicBlue, Resources.NLWizard_Office2007ClassicSilver,
                Resources.NLWizard_Office2007ModernBlack, Resources.NLWizard_Office2007ModernBlue,
                Resources.NLWizard_Office2007ModernSilver, Resources.NLWizard_SoftXP };
            XmlDocument doc = new XmlDocument();
            doc.Load(new MemoryStream(styles[LstStyles.SelectedIndex]));
            // BeginInit and EndInit bracket the deserialization so the wizard takes the loaded
            // properties as one batch.
            nlWizard1.BeginInit();
            XmlSerializer.DeSerializeObjectFromXML(nlWizard1, doc);
            nlWizard1.EndInit();
        }
    }
}
