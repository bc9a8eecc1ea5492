/*
 * Checks the library's XML style serializer in both directions: SerializeObjectToXml writes an
 * object's properties into an XmlDocument, and DeSerializeObjectFromXML reads them back into an
 * instance that already exists. Each test builds its document either by serializing or by hand,
 * reads it into a fresh or partly set object, and asserts on what was read. The tests expect the
 * root element to be KWFControlStyle and nested styles to be re-parented to the object read into.
 * They also expect entries the document lacks to leave values alone, unknown entries to be passed
 * over, and a second class of the same type to replace the first.
 */
using System.Drawing;
using System.Xml;
using Draterio.Windows.Forms.v1.Common;
using Xunit;

namespace Common.Tests
{
    public class StyleXmlTests
    {
        /// <summary>
        /// Builds one gradient stop; the round-trip test adds two of these so it can check that
        /// list items come back with their values.
        /// </summary>
        private static GradientBlend Blend(float factor, float position)
        {
            GradientBlend blend = new GradientBlend();
            blend.Factor = factor;
            blend.Position = position;
            return blend;
        }

        [Fact]
        public void AStyleComesBackFromItsXml()
        {
            HeaderStyle style = new HeaderStyle();
            style.Height = 31;
            style.VisualStyle = ControlVisualStyles.Custom;
            style.BackgroundStyle.PaintType = PaintTypes.Solid;
            style.BackgroundStyle.SolidColor = Color.FromArgb(128, 10, 20, 30);
            style.BackgroundStyle.GradientBlend.Add(Blend(0f, 0f));
            style.BackgroundStyle.GradientBlend.Add(Blend(1f, 0.5f));
            style.TextStyle.Font = new Font(FontFamily.GenericSansSerif, 11f, FontStyle.Bold);
            style.TextStyle.TextAlign = ContentAlignment.BottomRight;
            style.TextStyle.TextIndent.Left = 7;

            XmlDocument document = new XmlDocument();
            // True is passed for the first write into a new document, as in every test here; the
            // last test adds a second class to a document that already has one by passing false.
            XmlSerializer.SerializeObjectToXml(style, document, true);
            HeaderStyle read = new HeaderStyle();
            XmlSerializer.DeSerializeObjectFromXML(read, document);

            Assert.Equal("KWFControlStyle", document.DocumentElement.Name);
            Assert.Equal(31, read.Height);
            Assert.Equal(ControlVisualStyles.Custom, read.VisualStyle);
            Assert.Equal(PaintTypes.Solid, read.BackgroundStyle.PaintType);
            // Color equality also compares how a colour was made, so the check uses ToArgb to
            // compare only the channel values 128, 10, 20 and 30.
            Assert.Equal(style.BackgroundStyle.SolidColor.ToArgb(), read.BackgroundStyle.SolidColor.ToArgb());
            Assert.Equal(2, read.BackgroundStyle.GradientBlend.Count);
            Assert.Equal(0.5f, read.BackgroundStyle.GradientBlend[1].Position);
            Assert.Equal(style.TextStyle.Font, read.TextStyle.Font);
            Assert.Equal(ContentAlignment.BottomRight, read.TextStyle.TextAlign);
            Assert.Equal(7, read.TextStyle.TextIndent.Left);
            // The nested background style must point back to the style it was read into, not to
            // the one that was written.
            Assert.Same(read, read.BackgroundStyle.Parent);
        }

        [Fact]
        public void AHandWrittenClassSetsOnlyWhatItNamesAndABaseTypesClassIsTaken()
        {
            XmlDocument document = new XmlDocument();
            // The class names BorderStyle while the target is a subclass, so the reader must
            // accept a class of a base type; Unknown matches no property and must be skipped
            // without an exception.
            document.LoadXml(
                "<Style><Class Type=\"Draterio.Windows.Forms.v1.Common.BorderStyle\">" +
                "<BorderType>Dot</BorderType><Unknown>1</Unknown>" +
                "<BorderShape><TopLeft>Rounding</TopLeft></BorderShape>" +
                "<GradientBlend><Item><Factor>0.25</Factor><Position>1</Position></Item></GradientBlend>" +
                "</Class></Style>");
            DerivedBorder border = new DerivedBorder();
            // SolidColor does not appear in the XML, so the Lime set here must survive, since
            // reading only overwrites what the document names.
            border.SolidColor = Color.Lime;
            XmlSerializer.DeSerializeObjectFromXML(border, document);
            Assert.Equal(BorderTypes.Dot, border.BorderType);
            // Rounding in the XML is expected to map to BorderShapes.Round, while TopRight, absent
            // from the XML, keeps Square.
            Assert.Equal(BorderShapes.Round, border.BorderShape.TopLeft);
            Assert.Equal(BorderShapes.Square, border.BorderShape.TopRight);
            Assert.Equal(Color.Lime, border.SolidColor);
            Assert.Equal(0.25f, border.GradientBlend[0].Factor);
        }

        /// <summary>
        /// Its array property starts with one element, so the test can tell an array that was
        /// replaced from one that was filled in place.
        /// </summary>
        public class Labels
        {
            private string[] PTexts = new string[] { "a" };
            public string[] Texts { get { return PTexts; } set { PTexts = value; } }
        }

        [Fact]
        public void AnArrayIsReadIntoANewArray()
        {
            Labels labels = new Labels();
            labels.Texts = new string[] { "7", "8", "9" };
            XmlDocument document = new XmlDocument();
            XmlSerializer.SerializeObjectToXml(labels, document, true);
            Labels read = new Labels();
            XmlSerializer.DeSerializeObjectFromXML(read, document);
            // Three values read into an object whose array held one shows that the reader builds a
            // new array of the written length.
            Assert.Equal(new string[] { "7", "8", "9" }, read.Texts);
        }

        private class DerivedBorder : BorderStyle
        {
        }

        [Fact]
        public void AComponentWritesItsOwnAppearanceAndAClassOfTheSameTypeIsReplaced()
        {
            HeaderButton button = new HeaderButton();
            button.Name = "Close";
            button.BorderColor = Color.Red;
            XmlDocument document = new XmlDocument();
            // A plain PaintStyle is written first, so the document already holds one class when
            // the button is then written twice with false.
            XmlSerializer.SerializeObjectToXml(new PaintStyle(), document, true);
            XmlSerializer.SerializeObjectToXml(button, document, false);
            button.BorderColor = Color.Blue;
            XmlSerializer.SerializeObjectToXml(button, document, false);

            // Two classes rather than three: the second write of the button replaces its earlier
            // class instead of adding another.
            Assert.Equal(2, document.DocumentElement.SelectNodes("Class").Count);
            XmlElement buttonClass = (XmlElement)document.DocumentElement.SelectSingleNode("Class[@Type='Draterio.Windows.Forms.v1.Common.HeaderButton']");
            Assert.Equal("Blue", buttonClass.SelectSingleNode("BorderColor").InnerText);
            // Name and Site belong to the component rather than to its look, so they are expected
            // to be left out of the written class.
            Assert.Null(buttonClass.SelectSingleNode("Name"));
            Assert.Null(buttonClass.SelectSingleNode("Site"));
        }
    }
}
