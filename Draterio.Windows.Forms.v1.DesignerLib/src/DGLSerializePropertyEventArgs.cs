using System;
using System.ComponentModel;
using Draterio.Windows.Forms.v1.Common.Designers;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    /// <summary>
    /// This class is used to notify the property serialization process
    /// that a user has made a change to a property via the .Net IDE.
    /// </summary>
    public class DGLSerializePropertyEventArgs : EventArgs
    {
        /// <summary>
        /// The value being changed.
        /// </summary>
        protected object PValue;
        /// <summary>
        /// The PropertyDescriptor of the property change.
        /// </summary>
        protected PropertyDescriptor PPropertyDescriptor;
        /// <summary>
        /// The component which has had a property changed.
        /// </summary>
        protected Component PParent;

        /// <summary>
        /// Defaults to true, so the change is serialized unless a handler sets Serialize to false.
        /// </summary>
        protected bool PSerialize = true;

        /// <summary>
        /// Instantiates a new instance of DGLSerializePropertyEventArgs.
        /// </summary>
        /// <param name="value">The value being changed.</param>
        /// <param name="propertyDescriptor">The PropertyDescriptor of the property change.</param>
        /// <param name="parent">The component which has had a property changed.</param>
        public DGLSerializePropertyEventArgs(object value, PropertyDescriptor propertyDescriptor, Component parent)
        {
            // The values are stored as given and are not checked for null.
            this.PValue = value;
            this.PPropertyDescriptor = propertyDescriptor;
            this.PParent = parent;
        }

        /// <summary>
        /// Returns the value being changed.
        /// </summary>
        public object Value
        {
            get {
                return this.PValue;
            }
        }

        /// <summary>
        /// Returns the PropertyDescriptor of the property change.
        /// </summary>
        public PropertyDescriptor PropertyDescriptor
        {
            get
            {
                return this.PPropertyDescriptor;
            }
        }
        /// <summary>
        /// Returns the component which has had a property changed.
        /// </summary>
        public Component Parent
        {
            get
            {
                return this.PParent;
            }
        }

        /// <summary>
        /// The only settable member. It lets an event handler tell the serialization process
        /// whether this property change should be written out.
        /// </summary>
        public bool Serialize
        {
            get
            {
                return this.PSerialize;
            }
            set
            {
                this.PSerialize = value;
            }
        }
    }
}
