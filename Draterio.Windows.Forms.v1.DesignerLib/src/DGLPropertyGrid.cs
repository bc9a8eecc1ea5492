/*
 * Provides a property grid, checked against KWF1LicenseProvider at construction, whose every
 * property tab is a ModifiedTab pointing back at the grid. When a tab builds the property list for
 * the selected object, it calls RaisePropertyFilter, giving PropertyFilter subscribers a chance to
 * change the list before the grid shows it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Draterio.Windows.Forms.v1.Common;
using System.Windows.Forms.Design;
using Draterio.Windows.Forms.v1.DesignerLib.Design;
using System.Drawing;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    [Designer(typeof(DGLPropertyGridDesigner))]
    [LicenseProvider(typeof(KWF1LicenseProvider))]
    [ToolboxBitmapAttribute(typeof(DGLPropertyGrid), "DGLPropertyGrid.ico")]
    public class DGLPropertyGrid : PropertyGrid
    {
        public delegate void PropertyFilterEventHandler(object sender, DGLPropertyFilterEventArgs e);
        private PropertyFilterEventHandler m_PropertyFilter;

        public DGLPropertyGrid()
        {
            KWF1LicenseProvider.CheckLicense(typeof(DGLPropertyGrid), this);
        }

        protected override PropertyTab CreatePropertyTab(System.Type tabType)
        {
            // The requested tab type is ignored and each tab is a ModifiedTab; setting Parent is
            // what lets the tab raise PropertyFilter on this grid.
            ModifiedTab x = new ModifiedTab();
            x.Parent = this;
            return x;
        }
                /// <summary>
        /// Occurs when a component's properties is being filtered.
        /// </summary>
        [DescriptionAttribute("Occurs when a component's properties is being filtered.")]
        [Category("Designer")]
        public event PropertyFilterEventHandler PropertyFilter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { m_PropertyFilter = (PropertyFilterEventHandler)Delegate.Combine(m_PropertyFilter, value); }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { m_PropertyFilter = (PropertyFilterEventHandler)Delegate.Remove(m_PropertyFilter, value); }
        }

        internal void RaisePropertyFilter(DGLPropertyFilterEventArgs e)
        {
            // Copying the field first means that a handler removed on another thread between the
            // null check and the call cannot turn the call into a null dereference.
            PropertyFilterEventHandler handler2 = this.m_PropertyFilter;
            if (handler2 != null)
            {
                handler2(this, e);
            }
        }
    }
}
