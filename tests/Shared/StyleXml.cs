using System;
using System.ComponentModel;
using System.Xml;
using Xunit;

/// <summary>
/// Each element of a style file names a property of the type it is read into, and each value
/// converts with that property's converter.
/// </summary>
internal static class StyleXml
{
    internal static void CheckProperties(Type MyType, XmlElement MyElement)
    {
        foreach (XmlElement MyChild in MyElement.ChildNodes)
        {
            PropertyDescriptor MyProperty = TypeDescriptor.GetProperties(MyType)[MyChild.Name];
            Assert.True(MyProperty != null, MyType.Name + " has no " + MyChild.Name);
            if (MyChild.SelectSingleNode("*") != null)
                CheckProperties(MyProperty.PropertyType, MyChild);
            else
                MyProperty.Converter.ConvertFromInvariantString(MyChild.InnerText);
        }
    }
}
