using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// Applies a theme to every control or component that names this manager as its
    /// StyleManager. A theme is one style document holding a Class element per type (the format
    /// that XmlSerializer reads, see LoadStyle); ApplyStyle gives each registered object the
    /// element of its own type.
    /// </summary>
    [ToolboxItem(true)]
    [DesignTimeVisible(true)]
    public class KStyleManager : Component
    {
        private readonly List<object> MyClasses = new List<object>();
        private XmlDocument MyStyleDocument = null;

        public KStyleManager()
        {
        }

        public KStyleManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// Registers an object whose style this manager sets; the object's StyleManager setter
        /// calls it. An object registers once however often it is included.
        /// </summary>
        public void IncludeClass(object MyClass)
        {
            if (MyClass != null && !MyClasses.Contains(MyClass)) MyClasses.Add(MyClass);
        }

        /// <summary>
        /// Removes an object, so later themes no longer reach it.
        /// </summary>
        public void ExcludeClass(object MyClass)
        {
            MyClasses.Remove(MyClass);
        }

        /// <summary>
        /// Reads a theme: a document whose root is KWFControlStyle (or Style) with one
        /// Class element per type, e.g. &lt;Class Type="Draterio.Windows.Forms.v1.EntryLib.ELButton"&gt;.
        /// Nothing changes on screen until ApplyStyle. A stream that is not such a document throws
        /// and leaves the theme loaded before in place.
        /// </summary>
        public void LoadStyle(Stream stream)
        {
            XmlDocument MyDocument = new XmlDocument();
            MyDocument.XmlResolver = null;
            MyDocument.Load(stream);
            XmlElement MyRoot = MyDocument.DocumentElement;
            if (MyRoot.Name != XmlSerializer.RootName && MyRoot.Name != "Style")
                throw new XmlException("A theme's root element is KWFControlStyle or Style, not " + MyRoot.Name + ".");
            MyStyleDocument = MyDocument;
        }

        /// <summary>
        /// Applies the loaded theme to each registered object that the theme has a Class for.
        /// An object that loads styles itself (IXMLSerializable) is handed the whole theme and
        /// picks its own Class; others are deserialized here between BeginInit and EndInit and
        /// then refreshed. Objects without a Class in the theme keep their style.
        /// </summary>
        public void ApplyStyle()
        {
            if (MyStyleDocument == null) return;
            foreach (object MyClass in MyClasses.ToArray())
            {
                XmlElement MyElement = XmlSerializer.FindClass(MyStyleDocument.DocumentElement, MyClass.GetType());
                if (MyElement == null) continue;

                IXMLSerializable MySerializable = MyClass as IXMLSerializable;
                if (MySerializable != null)
                {
                    MySerializable.LoadStyle(new XmlNodeReader(MyStyleDocument));
                    continue;
                }

                ISupportInitialize MyInitialize = MyClass as ISupportInitialize;
                if (MyInitialize != null) MyInitialize.BeginInit();
                XmlSerializer.DeSerializeObjectFromXML(MyClass, MyElement);
                if (MyInitialize != null) MyInitialize.EndInit();

                IRefreshable MyRefreshable = MyClass as IRefreshable;
                if (MyRefreshable != null) MyRefreshable.DoRefresh();
                else if (MyClass is System.Windows.Forms.Control) ((System.Windows.Forms.Control)MyClass).Invalidate(true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) MyClasses.Clear();
            base.Dispose(disposing);
        }
    }
}
