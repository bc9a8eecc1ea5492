/*
 * Round-trips a control style through XmlSerializer into a fresh instance, checks each string
 * resource of the StylerLib resources as an XML preset, and checks the designer converter of each
 * style type. A preset is first walked with StyleXml.CheckProperties against STLControlStyle's
 * property descriptors, then deserialized onto a new style, so both its names and its values are
 * tried. The converter test needs only a parameterless constructor on each listed type, since
 * Activator.CreateInstance builds the sample.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.StylerLib;
using Xunit;

namespace StylerLib.Tests
{
    /// <summary>
    /// A control's style written to XML and read back (the designer's Edit, Load and Save Style),
    /// the preset styles its quick access menu applies, and the converters that let the designer
    /// write each style as code.
    /// </summary>
    public class XmlTests
    {
        /// <summary>
        /// Values are set at several depths on one style and read back from a separate
        /// STLControlStyle, so each can pass only by going through the XML document.
        /// </summary>
        [Fact]
        public void AControlStyleComesBackFromItsXml()
        {
            STLControlStyle MyStyle = new STLControlStyle();
            MyStyle.StyleType = StyleTypes.Panel;
            MyStyle.Enabled = true;
            MyStyle.EntryStyle.CaptionStyle.StateStyles.HoverStyle.BackgroundSolidColor = Color.Gold;
            MyStyle.EntryStyle.CaptionStyle.StateStyles.FocusStyle.BorderType = BorderTypes.Dash;
            MyStyle.EntryStyle.CaptionStyle.SignImageStyle.ImagePosition = LeftRightAlignment.Left;
            MyStyle.EntryStyle.EditBoxStyle.StateStyles.DisabledStyle.ForeColor = Color.Gray;
            MyStyle.PanelStyle.DrawBounds = DrawBounds.Inside;
            MyStyle.PanelStyle.HeaderStyle.Height = 30;
            MyStyle.MirrorStyle.AlphaRatio = 70;

            XmlDocument MyDocument = new XmlDocument();
            XmlSerializer.SerializeObjectToXml(MyStyle, MyDocument, true);
            STLControlStyle MyCopy = new STLControlStyle();
            XmlSerializer.DeSerializeObjectFromXML(MyCopy, MyDocument);

            Assert.Equal(StyleTypes.Panel, MyCopy.StyleType);
            Assert.True(MyCopy.Enabled);
            Assert.Equal(Color.Gold, MyCopy.EntryStyle.CaptionStyle.StateStyles.HoverStyle.BackgroundSolidColor);
            // An untouched hover colour must come back as Color.Empty, since an empty state colour
            // leaves the caption's colour in place when the state style is applied.
            Assert.Equal(Color.Empty, MyCopy.EntryStyle.CaptionStyle.StateStyles.HoverStyle.BorderSolidColor);
            Assert.Equal(BorderTypes.Dash, MyCopy.EntryStyle.CaptionStyle.StateStyles.FocusStyle.BorderType);
            Assert.Equal(LeftRightAlignment.Left, MyCopy.EntryStyle.CaptionStyle.SignImageStyle.ImagePosition);
            Assert.Equal(Color.Gray, MyCopy.EntryStyle.EditBoxStyle.StateStyles.DisabledStyle.ForeColor);
            Assert.Equal(DrawBounds.Inside, MyCopy.PanelStyle.DrawBounds);
            Assert.Equal(30, MyCopy.PanelStyle.HeaderStyle.Height);
            Assert.Equal(70, MyCopy.MirrorStyle.AlphaRatio);
            // The disabled state was never set, so it must still report IsDefault after reading.
            Assert.True(MyCopy.EntryStyle.CaptionStyle.StateStyles.DisabledStyle.IsDefault);
        }

        /// <summary>
        /// The serializer passes over names a style does not have, so a preset that misnames a
        /// property would apply without effect: every name and value must belong to the style.
        /// </summary>
        [Fact]
        public void ThePresetStylesNameOnlyPropertiesAndValuesOfTheControlStyle()
        {
            int MyCount = 0;
            foreach (PropertyInfo MyResource in typeof(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                // Only string resources are read as XML; resources of any other type are skipped
                // and not counted.
                if (MyResource.PropertyType != typeof(string))
                    continue;
                XmlDocument MyDocument = new XmlDocument();
                MyDocument.LoadXml((string)MyResource.GetValue(null));
                // The element is found by STLControlStyle's full type name under the root, and a
                // resource without it fails with the resource's name as the message.
                XmlElement MyClass = (XmlElement)MyDocument.SelectSingleNode("/KWFControlStyle/Class[@Type='" + typeof(STLControlStyle).FullName + "']");
                Assert.True(MyClass != null, MyResource.Name);
                // Checking the names before deserializing matters because the serializer passes
                // over unknown names silently.
                StyleXml.CheckProperties(typeof(STLControlStyle), MyClass);

                STLControlStyle MyStyle = new STLControlStyle();
                XmlSerializer.DeSerializeObjectFromXML(MyStyle, MyDocument);
                // The header's VisualStyle read from the XML must equal the element's text,
                // compared through ToString.
                Assert.Equal(MyClass.SelectSingleNode("PanelStyle/HeaderStyle/VisualStyle").InnerText, MyStyle.PanelStyle.HeaderStyle.VisualStyle.ToString());
                MyCount++;
            }
            // Pins the number of string resources at 12, so adding or removing one means changing
            // this number.
            Assert.Equal(12, MyCount);
            Assert.NotNull(Draterio.Windows.Forms.v1.StylerLib.Properties.Resources.Style16);
        }

        /// <summary>
        /// The designer writes a style as "new Type()" from its converter's InstanceDescriptor, so
        /// each converter must build the style it stands on, and show no text in the grid.
        /// </summary>
        [Theory]
        [InlineData(typeof(STLControlStyle))]
        [InlineData(typeof(STLEntryStyle))]
        [InlineData(typeof(STLCaptionStyle))]
        [InlineData(typeof(STLCaptionStateStyles))]
        [InlineData(typeof(STLCaptionStateStyle))]
        [InlineData(typeof(STLSignImageStyle))]
        [InlineData(typeof(STLEditBoxStyle))]
        [InlineData(typeof(STLEditBoxStateStyles))]
        [InlineData(typeof(STLEditBoxStateStyle))]
        [InlineData(typeof(STLPanelStyle))]
        [InlineData(typeof(STLHeaderStyle))]
        [InlineData(typeof(STLContainerStyle))]
        [InlineData(typeof(STLMirrorStyle))]
        public void EachStyleConverterBuildsItsOwnStyle(Type MyType)
        {
            // Each style is built with its parameterless constructor, which every listed type must
            // have.
            object MyStyle = Activator.CreateInstance(MyType);
            TypeConverter MyConverter = TypeDescriptor.GetConverter(MyStyle);

            // The designer asks CanConvertTo before converting, so a converter that answers false
            // would never be used for code.
            Assert.True(MyConverter.CanConvertTo(typeof(InstanceDescriptor)));
            InstanceDescriptor MyDescriptor = (InstanceDescriptor)MyConverter.ConvertTo(MyStyle, typeof(InstanceDescriptor));
            // Invoking the descriptor must yield exactly the tested type, not a base or sibling
            // style.
            Assert.IsType(MyType, MyDescriptor.Invoke());
            // An empty string keeps the style's row blank in the property grid while
            // GetPropertiesSupported lets it expand.
            Assert.Equal("", MyConverter.ConvertTo(MyStyle, typeof(string)));
            Assert.True(MyConverter.GetPropertiesSupported());
        }
    }
}
