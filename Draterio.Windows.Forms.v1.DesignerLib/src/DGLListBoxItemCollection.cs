/*
 * Gives the untyped item storage of BaseItemCollection a DGLListBoxItem-typed face. Each typed
 * member passes its item through CheckValue and then forwards it to the matching base method. The
 * base class holds the items; this class only narrows the types it takes and returns.
 */
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.DesignerLib;

namespace Draterio.Windows.Forms.v1.Classes
{
    /// <summary>
    /// The items of an InnerListBox, or the view of its selected, unselected or checked items
    /// (see BaseItemCollection).
    /// </summary>
    public class DGLListBoxItemCollection : BaseItemCollection
    {
        #region Constructors
        public DGLListBoxItemCollection(InnerListBox owner)
            : base(owner)
        {
        }
        public DGLListBoxItemCollection(InnerListBox owner, bool selected)
            : base(owner, selected)
        {
        }
        public DGLListBoxItemCollection(InnerListBox owner, CheckState checkState)
            : base(owner, checkState)
        {
        }
        #endregion

        #region Methods
        public DGLListBoxItem this[int index]
        {
            // The stored object is cast back on read, so an entry of another type makes the cast
            // throw InvalidCastException.
            get { return (DGLListBoxItem)InnerGetObject(index); }
        }

        public int Add(DGLListBoxItem item)
        {
            CheckValue(item);
            // Returns the index that AddItem reports for the new item.
            return AddItem(item);
        }

        public void Insert(int index, DGLListBoxItem item)
        {
            CheckValue(item);
            InsertItem(index, item);
        }

        public void Remove(DGLListBoxItem item)
        {
            CheckValue(item);
            RemoveItem(item);
        }

        public int IndexOf(DGLListBoxItem item)
        {
            CheckValue(item);
            return IndexOfItem(item);
        }
        #endregion
    }
}
