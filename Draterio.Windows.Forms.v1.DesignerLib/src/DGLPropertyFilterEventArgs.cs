/*
 * Read-only event data carrying a component, the attribute filter and the property descriptor
 * collection, all fixed at construction.
 */
using System;
using System.ComponentModel;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    public class DGLPropertyFilterEventArgs : EventArgs
    {
        #region Members
        protected object PComponent;
        protected Attribute[] PAttributes;
        protected PropertyDescriptorCollection PPropertyDescriptorCollection;
        #endregion

        #region Constructors
        /// <summary>
        /// The arguments are stored as given, without copying or null checks, so changes a handler
        /// makes to the array or the collection are seen by whoever passed them.
        /// </summary>
        public DGLPropertyFilterEventArgs(object component, Attribute[] attributes, 
            PropertyDescriptorCollection propertyDescriptorCollection)
        {
            PComponent = component;
            PAttributes = attributes;
            PPropertyDescriptorCollection = propertyDescriptorCollection;
        }
        #endregion

        #region Properties
        public object Component
        {
            get { return PComponent; }
        }
        public Attribute[] Attributes
        {
            get { return PAttributes; }
        }
        public PropertyDescriptorCollection PropertyDescriptorCollection
        {
            get { return PPropertyDescriptorCollection; }
        }
        #endregion
    }
}
