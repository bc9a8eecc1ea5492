/*
 * Event data pairing an object with an XML element; handlers may replace the object or set
 * Handled, while the element is read-only and exposed as an XmlNode.
 */
using System;
using System.Xml;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    public class DGLObjectEventArgs : EventArgs
    {
        #region Members
        protected object PObject;
        protected System.Xml.XmlElement PXmlElement;
        /// <summary>
        /// Handled starts false and changes only through its setter.
        /// </summary>
        protected bool PHandled;
        #endregion

        #region Constructors
        public DGLObjectEventArgs(object value, XmlElement xmlNode)
        {
            PObject = value;
            PXmlElement = xmlNode;
        }
        #endregion

        #region Properties
        public object Object
        {
            get { return PObject; }
            set { PObject = value; }
        }
        public System.Xml.XmlNode XmlElement
        {
            get { return PXmlElement; }
        }
        public bool Handled
        {
            get { return PHandled; }
            set { PHandled = value; }
        }
        #endregion
    }
}
