/*
 * Supplies the property list for a grid tab and lets the owning DGLPropertyGrid filter it before
 * display. GetProperties copies the component's properties into a collection that handlers may
 * change, raises PropertyFilter, and returns whatever collection the event arguments hold
 * afterwards.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms.Design;
using System.Drawing;


namespace Draterio.Windows.Forms.v1.DesignerLib
{
    //Implement PropertyTab
    internal class ModifiedTab : PropertyTab
    {
        internal DGLPropertyGrid Parent;
        public ModifiedTab()
        {

        }
        public override PropertyDescriptorCollection GetProperties(object component, Attribute[] attributes)
        {
            //Get component's properities
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(component, attributes);
            // The copy is needed because the collection from TypeDescriptor is read-only, and
            // filter handlers must be able to add or remove entries.
            PropertyDescriptor[] pArr = new PropertyDescriptor[props.Count];
            props.CopyTo(pArr, 0);
            PropertyDescriptorCollection col = new PropertyDescriptorCollection(pArr);

            DGLPropertyFilterEventArgs e = new DGLPropertyFilterEventArgs(component, attributes,col);
            // With no Parent, the copied list is returned unfiltered.
            if (Parent != null)
                Parent.RaisePropertyFilter(e);
            //Return the properties to PropertyGrid Control
            return e.PropertyDescriptorCollection;
        }

        public override PropertyDescriptorCollection GetProperties(object component)
        {
            return GetProperties(component, null);
        }

        public override string TabName
        {
            get { return "Properties"; }
        }
        public override Bitmap Bitmap
        {
            get
            {
                // A blank 16 by 16 image, created anew on every read.
                return new Bitmap(16, 16);
            }
        }
    }
}
