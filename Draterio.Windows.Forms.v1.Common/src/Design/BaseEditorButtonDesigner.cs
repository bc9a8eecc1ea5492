using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Xml;

namespace Draterio.Windows.Forms.v1.Common.Design
{
    /// <summary>
    /// Designer base of the editor buttons (buttons held by a control's button collection). Its
    /// quick access menu lists the predefined themes; a derived designer maps a theme name to the
    /// button's style XML in GetItemStyleXML, and the chosen one is applied as one undoable change.
    /// </summary>
    public class BaseEditorButtonDesigner : KBaseComponentDesigner
    {
        private static readonly string[] MyThemeNames = {
            "Office2007ModernBlue", "Office2007ClassicBlue", "Office2007ModernSilver", "Office2007ClassicSilver",
            "Office2007ModernBlack", "Office2007ClassicBlack", "Office2003", "CoolBlue", "SoftXP",
            "BurningRed", "IceBlue", "LiveGreen" };

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            ToolStripMenuItem MyStyles = (ToolStripMenuItem)MyQAMButton.MyQAMMenu.Items["MnStyles"];
            foreach (string MyThemeName in MyThemeNames)
                MyStyles.DropDownItems.Add(new ToolStripMenuItem(MyThemeName, null, new EventHandler(ThemeItem_Click), MyThemeName));
        }

        /// <summary>
        /// The style XML of the named theme for this button, or an empty string when there is none.
        /// </summary>
        protected virtual string GetItemStyleXML(string ItemName)
        {
            return string.Empty;
        }

        private void ThemeItem_Click(object sender, EventArgs e)
        {
            string MyStyleXml = GetItemStyleXML(((ToolStripItem)sender).Name);
            if (MyStyleXml.Length == 0) return;

            XmlDocument MyDocument = new XmlDocument();
            MyDocument.LoadXml(MyStyleXml);
            IDesignerHost MyHost = (IDesignerHost)GetService(typeof(IDesignerHost));
            DesignerTransaction MyTransaction = MyHost != null ? MyHost.CreateTransaction("Apply Style") : null;
            try
            {
                RaiseComponentChanging(null);
                ISupportInitialize MyInitialize = Component as ISupportInitialize;
                if (MyInitialize != null) MyInitialize.BeginInit();
                XmlSerializer.DeSerializeObjectFromXML(Component, MyDocument);
                if (MyInitialize != null) MyInitialize.EndInit();
                RaiseComponentChanged(null, null, null);
            }
            finally
            {
                if (MyTransaction != null) MyTransaction.Commit();
            }
        }
    }
}
