using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// Writes the style of an object to XML and reads it back: the format of every LoadStyle and
    /// SaveStyle file and of the theme resources (see STYLE-XML-FORMAT.md).
    /// 
    /// A document holds a root KWFControlStyle (Style is read too) with one Class element per
    /// type, Type being the type's full name. In a Class, each property is an element of its
    /// name: a simple value (enum, colour, font, number, size, ...) as its invariant text, a
    /// style object as nested property elements, a list (such as GradientBlend) as one Item
    /// element per entry. Of a control or component, only its own Appearance properties are
    /// written; of style objects, every property that can be read back. Images, image lists and
    /// references to other components are not written.
    /// </summary>
    public static class XmlSerializer
    {
        public const string RootName = "KWFControlStyle";
        public const string ClassName = "Class";
        public const string ItemName = "Item";

        /// <summary>
        /// Writes the object's style as a Class element: into a new document (NewDocument, the
        /// document's content is replaced) or added to the document's root, where it replaces a
        /// Class of the same type.
        /// </summary>
        public static void SerializeObjectToXml(object MyObject, XmlDocument MyDocument, bool NewDocument)
        {
            if (NewDocument || MyDocument.DocumentElement == null)
            {
                MyDocument.RemoveAll();
                MyDocument.AppendChild(MyDocument.CreateXmlDeclaration("1.0", "utf-8", null));
                MyDocument.AppendChild(MyDocument.CreateElement(RootName));
            }
            XmlElement MyRoot = MyDocument.DocumentElement;
            string MyType = MyObject.GetType().FullName;
            XmlElement MyOld = FindClass(MyRoot, MyType);
            if (MyOld != null) MyRoot.RemoveChild(MyOld);

            XmlElement MyClass = MyDocument.CreateElement(ClassName);
            MyClass.SetAttribute("Type", MyType);
            WriteProperties(MyObject, MyClass, MyObject is IComponent, 0);
            MyRoot.AppendChild(MyClass);
        }

        /// <summary>
        /// Reads into the object the Class of its type, or else of its nearest base type, from
        /// the document. Nothing changes when the document has none.
        /// </summary>
        public static void DeSerializeObjectFromXML(object MyObject, XmlDocument MyDocument)
        {
            XmlElement MyRoot = MyDocument.DocumentElement;
            if (MyRoot == null) return;
            XmlElement MyClass = FindClass(MyRoot, MyObject.GetType());
            if (MyClass != null) DeSerializeObjectFromXML(MyObject, MyClass);
        }

        /// <summary>
        /// The Class of the type, or else of its nearest base type, in the root (or the root
        /// itself when it is that Class); null when there is none.
        /// </summary>
        internal static XmlElement FindClass(XmlElement MyRoot, Type MyObjectType)
        {
            for (Type MyType = MyObjectType; MyType != null && MyType != typeof(object); MyType = MyType.BaseType)
            {
                XmlElement MyClass = MyRoot.Name == ClassName && MyRoot.GetAttribute("Type") == MyType.FullName ? MyRoot : FindClass(MyRoot, MyType.FullName);
                if (MyClass != null) return MyClass;
            }
            return null;
        }

        /// <summary>
        /// Sets the object's properties from the elements of a Class (or any element holding
        /// property elements). Properties the object does not have are passed over.
        /// </summary>
        public static void DeSerializeObjectFromXML(object MyObject, XmlElement MyElement)
        {
            PropertyDescriptorCollection MyProperties = TypeDescriptor.GetProperties(MyObject);
            foreach (XmlNode MyNode in MyElement.ChildNodes)
            {
                XmlElement MyChild = MyNode as XmlElement;
                if (MyChild == null) continue;
                PropertyDescriptor MyProperty = MyProperties[MyChild.Name];
                if (MyProperty == null) continue;
                ReadProperty(MyObject, MyProperty, MyChild);
            }
        }

        private static XmlElement FindClass(XmlElement MyRoot, string MyType)
        {
            foreach (XmlNode MyNode in MyRoot.ChildNodes)
            {
                XmlElement MyElement = MyNode as XmlElement;
                if (MyElement != null && MyElement.Name == ClassName && MyElement.GetAttribute("Type") == MyType)
                    return MyElement;
            }
            return null;
        }

        #region Write
        private static void WriteProperties(object MyObject, XmlElement MyElement, bool IsComponent, int MyDepth)
        {
            if (MyDepth > 16) return;
            foreach (PropertyDescriptor MyProperty in TypeDescriptor.GetProperties(MyObject))
            {
                if (!MyProperty.IsBrowsable || MyProperty.SerializationVisibility == DesignerSerializationVisibility.Hidden) continue;
                if (IsComponent && (MyProperty.Category != "Appearance" || IsFrameworkType(MyProperty.ComponentType))) continue;
                if (IsSkipped(MyProperty.PropertyType)) continue;
                object MyValue = MyProperty.GetValue(MyObject);
                if (MyValue == null || MyValue is IComponent) continue;

                XmlElement MyChild = MyElement.OwnerDocument.CreateElement(MyProperty.Name);
                if (IsSimple(MyProperty.PropertyType, MyProperty.Converter))
                {
                    if (MyProperty.IsReadOnly) continue;
                    MyChild.InnerText = ToText(MyValue, MyProperty.Converter);
                }
                else if (MyValue is IList)
                {
                    if (!WriteList((IList)MyValue, MyChild, MyDepth)) continue;
                }
                else
                {
                    WriteProperties(MyValue, MyChild, false, MyDepth + 1);
                    if (!MyChild.HasChildNodes) continue;
                }
                MyElement.AppendChild(MyChild);
            }
        }

        /// <summary>
        /// Writes the entries of a list as Item elements; false for lists of components, which
        /// are not written.
        /// </summary>
        private static bool WriteList(IList MyList, XmlElement MyElement, int MyDepth)
        {
            foreach (object MyItem in MyList)
            {
                if (MyItem == null || MyItem is IComponent) return false;
                XmlElement MyItemElement = MyElement.OwnerDocument.CreateElement(ItemName);
                TypeConverter MyConverter = TypeDescriptor.GetConverter(MyItem);
                if (IsSimple(MyItem.GetType(), MyConverter))
                    MyItemElement.InnerText = ToText(MyItem, MyConverter);
                else
                    WriteProperties(MyItem, MyItemElement, false, MyDepth + 1);
                MyElement.AppendChild(MyItemElement);
            }
            return true;
        }

        /// <summary>
        /// The invariant text of a value; an enum value that has several names is written by the
        /// first name declared for it.
        /// </summary>
        private static string ToText(object MyValue, TypeConverter MyConverter)
        {
            Type MyType = MyValue.GetType();
            if (MyType.IsEnum && !MyType.IsDefined(typeof(FlagsAttribute), false))
                foreach (System.Reflection.FieldInfo MyField in MyType.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
                    if (MyField.GetValue(null).Equals(MyValue)) return MyField.Name;
            return MyConverter.ConvertToInvariantString(MyValue);
        }

        private static bool IsFrameworkType(Type MyType)
        {
            return MyType.Assembly == typeof(Control).Assembly || MyType.Assembly == typeof(Component).Assembly || MyType.Assembly == typeof(object).Assembly;
        }

        private static bool IsSkipped(Type MyType)
        {
            return MyType == typeof(object) || MyType.IsInterface || typeof(Image).IsAssignableFrom(MyType) ||
                typeof(Icon).IsAssignableFrom(MyType) || typeof(Delegate).IsAssignableFrom(MyType);
        }

        /// <summary>
        /// A value written as text: one its converter turns into a string and back, and that is
        /// not an object of properties.
        /// </summary>
        private static bool IsSimple(Type MyType, TypeConverter MyConverter)
        {
            if (MyType == typeof(string) || MyType.IsPrimitive || MyType.IsEnum) return true;
            if (MyConverter == null || MyConverter is ExpandableObjectConverter || MyConverter is CollectionConverter) return false;
            return MyConverter.CanConvertTo(typeof(string)) && MyConverter.CanConvertFrom(typeof(string)) && MyConverter.GetType() != typeof(TypeConverter);
        }
        #endregion

        #region Read
        private static void ReadProperty(object MyObject, PropertyDescriptor MyProperty, XmlElement MyElement)
        {
            Type MyType = MyProperty.PropertyType;
            if (IsSimple(MyType, MyProperty.Converter) && !HasElements(MyElement))
            {
                if (!MyProperty.IsReadOnly)
                    MyProperty.SetValue(MyObject, MyProperty.Converter.ConvertFromInvariantString(MyElement.InnerText));
                return;
            }
            if (MyType.IsArray)
            {
                // An array cannot grow: its items are read into a list and set as a new array.
                if (MyProperty.IsReadOnly) return;
                ArrayList MyItems = new ArrayList();
                ReadItems(MyItems, MyType.GetElementType(), MyElement);
                MyProperty.SetValue(MyObject, MyItems.ToArray(MyType.GetElementType()));
                return;
            }
            object MyValue = MyProperty.GetValue(MyObject);
            if (MyValue == null)
            {
                if (MyProperty.IsReadOnly || MyType.IsAbstract || MyType.GetConstructor(Type.EmptyTypes) == null) return;
                MyValue = Activator.CreateInstance(MyType);
            }
            if (MyValue is IList)
                ReadList((IList)MyValue, MyElement);
            else
                DeSerializeObjectFromXML(MyValue, MyElement);
            // Setting the object back lets its owner take it up (parent, repaint) as with any
            // assignment.
            if (!MyProperty.IsReadOnly) MyProperty.SetValue(MyObject, MyValue);
        }

        /// <summary>
        /// Replaces the entries of the list by the Item elements: each a new object (or simple
        /// value) of the Item's Type attribute, or else of the list's entry type.
        /// </summary>
        private static void ReadList(IList MyList, XmlElement MyElement)
        {
            Type MyItemType = GetItemType(MyList);
            MyList.Clear();
            ReadItems(MyList, MyItemType, MyElement);
        }

        private static void ReadItems(IList MyList, Type MyItemType, XmlElement MyElement)
        {
            foreach (XmlNode MyNode in MyElement.ChildNodes)
            {
                XmlElement MyItemElement = MyNode as XmlElement;
                if (MyItemElement == null || MyItemElement.Name != ItemName) continue;
                Type MyType = MyItemType;
                string MyTypeName = MyItemElement.GetAttribute("Type");
                if (MyTypeName.Length > 0) MyType = FindType(MyTypeName) ?? MyItemType;
                TypeConverter MyConverter = TypeDescriptor.GetConverter(MyType);
                if (IsSimple(MyType, MyConverter) && !HasElements(MyItemElement))
                    MyList.Add(MyConverter.ConvertFromInvariantString(MyItemElement.InnerText));
                else
                {
                    object MyItem = Activator.CreateInstance(MyType);
                    DeSerializeObjectFromXML(MyItem, MyItemElement);
                    MyList.Add(MyItem);
                }
            }
        }

        private static Type GetItemType(IList MyList)
        {
            System.Reflection.PropertyInfo MyIndexer = MyList.GetType().GetProperty("Item", new Type[] { typeof(int) });
            return MyIndexer != null ? MyIndexer.PropertyType : typeof(object);
        }

        private static Type FindType(string MyName)
        {
            Type MyType = Type.GetType(MyName);
            if (MyType != null) return MyType;
            foreach (System.Reflection.Assembly MyAssembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                MyType = MyAssembly.GetType(MyName);
                if (MyType != null) return MyType;
            }
            return null;
        }

        private static bool HasElements(XmlElement MyElement)
        {
            foreach (XmlNode MyNode in MyElement.ChildNodes)
                if (MyNode is XmlElement) return true;
            return false;
        }
        #endregion
    }
}
