/*
 * Checks KStyleManager theming. LoadStyle reads an XML theme whose Class elements are keyed by
 * full type name, and ApplyStyle copies those settings onto the objects attached through
 * StyleManager or IncludeClass. Loading alone changes nothing, and objects that are not attached
 * keep their styles. A stream that is not a theme is refused, and the previously loaded theme
 * stays.
 */
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using Draterio.Windows.Forms.v1.Common;
using Xunit;

namespace Common.Tests
{
    public class StyleManagerTests
    {
        private class ThemedPanel : KPanelControlBase
        {
        }

        /// <summary>
        /// The KPanelControlBase entry is expected to reach its subclass ThemedPanel as well.
        /// </summary>
        private const string RedTheme =
            "<KWFControlStyle>" +
            "<Class Type=\"Draterio.Windows.Forms.v1.Common.KFormManager\"><BackgroundStyle><PaintType>Solid</PaintType><SolidColor>Red</SolidColor></BackgroundStyle></Class>" +
            "<Class Type=\"Draterio.Windows.Forms.v1.Common.KPanelControlBase\"><HeaderStyle><Height>40</Height></HeaderStyle></Class>" +
            "</KWFControlStyle>";

        private static Stream Theme(string xml)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(xml));
        }

        [Fact]
        public void ApplyStyleChangesTheStylesOfTheObjectsThatUseTheManager()
        {
            KStyleManager manager = new KStyleManager();
            KFormManager managed = new KFormManager();
            managed.StyleManager = manager;
            KFormManager unmanaged = new KFormManager();
            ThemedPanel panel = new ThemedPanel();
            manager.IncludeClass(panel);

            manager.LoadStyle(Theme(RedTheme));
            // LoadStyle only reads the theme; no style changes until ApplyStyle runs.
            Assert.NotEqual(Color.Red, managed.BackgroundStyle.SolidColor);
            manager.ApplyStyle();

            Assert.Equal(PaintTypes.Solid, managed.BackgroundStyle.PaintType);
            Assert.Equal(Color.Red, managed.BackgroundStyle.SolidColor);
            // A form manager never attached to the style manager keeps its own colour.
            Assert.NotEqual(Color.Red, unmanaged.BackgroundStyle.SolidColor);
            Assert.Equal(40, panel.HeaderStyle.Height);
        }

        [Fact]
        public void AnExcludedObjectKeepsItsStyle()
        {
            KStyleManager manager = new KStyleManager();
            KFormManager formManager = new KFormManager();
            formManager.StyleManager = manager;
            // Setting StyleManager back to null detaches the object, so the later ApplyStyle
            // passes it by.
            formManager.StyleManager = null;
            manager.LoadStyle(Theme(RedTheme));
            manager.ApplyStyle();
            Assert.NotEqual(Color.Red, formManager.BackgroundStyle.SolidColor);
        }

        [Fact]
        public void AStreamThatIsNoThemeIsRefusedAndTheLoadedThemeStays()
        {
            KStyleManager manager = new KStyleManager();
            KFormManager formManager = new KFormManager();
            formManager.StyleManager = manager;
            manager.LoadStyle(Theme(RedTheme));
            // The root element is not KWFControlStyle, so LoadStyle throws XmlException and the
            // red theme loaded before remains in effect.
            Assert.Throws<XmlException>(() => manager.LoadStyle(Theme("<Settings><Class Type=\"x\"/></Settings>")));
            manager.ApplyStyle();
            Assert.Equal(Color.Red, formManager.BackgroundStyle.SolidColor);
        }
    }
}
