/*
 * Round-trips a DLDockContainerStyle through the XML serializer and checks the style XML held in
 * the DockLib resources. The first test sets values deep in the nested header, caption and caption
 * area styles, reads them into a new style and compares the two. The second walks each static
 * non-public string property of the resource class and loads it as XML. It then finds the class
 * for DLDockItem or DLDockManager and checks that class's names and values against the type
 * through StyleXml.CheckProperties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Xml;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.DockLib;
using Xunit;

namespace DockLib.Tests
{
    /// <summary>
    /// A DockLib style written to XML and read back, and the preset styles the library ships.
    /// </summary>
    public class XmlTests
    {
        [Fact]
        public void AContainerStyleComesBackFromItsXml()
        {
            DLDockContainerStyle MyStyle = new DLDockContainerStyle();
            MyStyle.SplitterColor = Color.DarkRed;
            MyStyle.HeaderStyle.StateStyles.FocusStyle.BackgroundGradientEndColor = Color.Gold;
            MyStyle.HeaderStyle.ButtonStyle.StateStyles.HoverStyle.BackgroundPaintType = PaintTypes.SolidColor;
            MyStyle.CaptionStyle.BorderShape = DockContainerCaptionBorderShapes.Chamfer;
            MyStyle.CaptionAreaStyle.Office2003Scheme = Office2003Schemes.VisualStudio;
            GradientBlend MyBlend = new GradientBlend();
            MyBlend.Factor = 0.25f;
            MyBlend.Position = 0.5f;
            // A blend added to a nested list checks that list items several levels down are both
            // written and read back.
            MyStyle.CaptionStyle.StateStyles.FocusStyle.BackgroundGradientBlend.Add(MyBlend);

            XmlDocument MyDocument = new XmlDocument();
            XmlSerializer.SerializeObjectToXml(MyStyle, MyDocument, true);
            DLDockContainerStyle MyCopy = new DLDockContainerStyle();
            XmlSerializer.DeSerializeObjectFromXML(MyCopy, MyDocument);

            Assert.Equal(Color.DarkRed, MyCopy.SplitterColor);
            Assert.Equal(Color.Gold, MyCopy.HeaderStyle.StateStyles.FocusStyle.BackgroundGradientEndColor);
            Assert.Equal(PaintTypes.SolidColor, MyCopy.HeaderStyle.ButtonStyle.StateStyles.HoverStyle.BackgroundPaintType);
            Assert.Equal(DockContainerCaptionBorderShapes.Chamfer, MyCopy.CaptionStyle.BorderShape);
            Assert.Equal(Office2003Schemes.VisualStudio, MyCopy.CaptionAreaStyle.Office2003Scheme);
            Assert.Equal(1, MyCopy.CaptionStyle.StateStyles.FocusStyle.BackgroundGradientBlend.Count);
            // IsDefault is compared between original and copy, so reading must leave the header
            // style in the same default state it had when written.
            Assert.True(MyCopy.HeaderStyle.IsDefault == MyStyle.HeaderStyle.IsDefault);
        }

        /// <summary>
        /// The serializer passes over names a type does not have, so a preset that misnames a
        /// property would load without effect; every name and value must belong to the type.
        /// An Office 2003 look needs a caption area scheme the splitter has a colour for.
        /// </summary>
        [Fact]
        public void ThePresetStylesNameOnlyPropertiesAndValuesOfTheirTypes()
        {
            int MyCount = 0;
            foreach (PropertyInfo MyResource in typeof(Draterio.Windows.Forms.v1.DockLib.Properties.Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                // Only string resources hold style XML; resources of other types are skipped.
                if (MyResource.PropertyType != typeof(string))
                    continue;
                XmlDocument MyDocument = new XmlDocument();
                MyDocument.LoadXml((string)MyResource.GetValue(null));
                // The resource name chooses the type: names starting with DLDockItem_ describe a
                // DLDockItem, and all others a DLDockManager.
                Type MyType = MyResource.Name.StartsWith("DLDockItem_") ? typeof(DLDockItem) : typeof(DLDockManager);

                XmlElement MyClass = (XmlElement)MyDocument.SelectSingleNode("/KWFControlStyle/Class[@Type='" + MyType.FullName + "']");
                // The resource name is passed as the failure message, so a failure shows which
                // preset lacks a class for its type.
                Assert.True(MyClass != null, MyResource.Name);
                StyleXml.CheckProperties(MyType, MyClass);

                // A manager preset whose visual style is Office2003 must use one of the listed
                // caption area schemes.
                if (MyType == typeof(DLDockManager) && MyClass["VisualStyle"].InnerText == "Office2003")
                    Assert.Contains(MyClass.SelectSingleNode("DockContainerStyle/CaptionAreaStyle/Office2003Scheme").InnerText,
                        new[] { "VisualStudio", "Default", "Professional", "Borland", "IDE2005", "CustomOverrides", "WinXP", "WinXPEmbedded" });
                MyCount++;
            }
            // Exactly 26 string resources are expected, so adding or removing a preset means
            // changing this count.
            Assert.Equal(26, MyCount);
        }
    }
}
