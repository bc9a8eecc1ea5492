using System;
using System.Collections.Generic;
using System.Drawing.Design;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
    /// <summary>
    /// This class represents a collection of NLWizardBasePage.
    /// </summary>
    public class NLWizardPageCollection : System.Collections.CollectionBase
    {
        #region member variables
        /// <summary>
        /// This may be null, and the insert and Clear paths check for that before use.
        /// </summary>
        private NLWizard PParent;
        #endregion

        /// <summary> 
        /// Create a new NLWizardPageCollection instance, with the
        /// specified parent.
        /// </summary>
        /// <param name="parent">
        /// The NLWizard instance that represents the parent
        /// (owner) of this collection.
        /// </param>
        public NLWizardPageCollection(NLWizard parent)
        {
            PParent = parent;
        }


        ///<summary>Gets the parent control for this collection.</summary>
        public NLWizard Parent
        {
            get
            {
                return PParent;
            }
        }

        /// <summary>
        /// The collection's indexer; sets and gets pages at a specific
        /// index in the collection.
        /// </summary>
        public NLWizardBasePage this[int index]
        {
            get
            {
                return (NLWizardBasePage)(List[index]);
            }
            set
            {
                // Setting through the indexer does not assign OwnerCollection, unlike Add and
                // Insert.
                List[index] = value;
            }
        }

        /// <summary> 
        /// Add a NLWizardBasePage to the end of the collection.
        /// </summary>
        /// <param name="value">
        /// The NLWizardPage to add to the collection.
        /// </param>
        public int Add(NLWizardBasePage value)
        {
            // The page is added first, which triggers OnInsertComplete and its layout update, and
            // only then gets its owner.
            int ret = List.Add(value);
            value.OwnerCollection = this;

            return ret;
        }

        /// <summary> 
        /// Add an array of NLWizardBasePage to the end of the collection.
        /// </summary>
        /// <param name="pages">
        /// The pages to add
        /// </param>
        public void AddRange(NLWizardBasePage[] pages)
        {            
            // A null array throws. Each page gets OwnerCollection assigned just after its own
            // insert.
            foreach (NLWizardBasePage page in pages)
            {
                List.Add(page);
                page.OwnerCollection = this;
            }
        }

        /// <summary>
        /// Gets the index of a NLWizardPage in the collection.
        /// </summary>
        /// <param name="value">
        /// A NLWizardPage instance that is in the collection.
        /// </param>
        public int IndexOf(NLWizardBasePage value)
        {
            return List.IndexOf(value);
        }

        /// <summary> 
        /// Add a NLWizardBasePage at position index.
        /// </summary>
        /// <param name="index">
        /// The index where the page is to be placed.
        /// </param>
        /// <param name="value">
        /// The NLWizardBasePage to add to the collection.
        /// </param>
        public void Insert(int index, NLWizardBasePage value)
        {
            List.Insert(index, value);
            value.OwnerCollection = this;
        }

        /// <summary> 
        /// Remove a specific NLWizardBasePage from the collection.
        /// </summary>
        /// <param name="value">
        /// The NLWizardBasePage to remove from the collection.
        /// </param>
        public void Remove(NLWizardBasePage value)
        {
            // The owner link is cleared before removal, and it is cleared even when the page is
            // not in the collection.
            value.OwnerCollection = null;
            List.Remove(value);
        }

        /// <summary>
        /// Remove everything from the collection.
        /// </summary>
        public new void Clear()
        {
            // CollectionBase.Clear raises OnClear and OnClearComplete rather than OnRemoveComplete
            // per item, so the owner is repainted here explicitly.
            base.Clear();

            if (PParent != null)
            {
                PParent.Invalidate();
            }
        }

        /// <summary>
        /// Check to see if a NLWizardBasePage is in the collection.
        /// </summary>
        /// <param name="value">
        /// The NLWizardBasePage to search for.
        /// </param>
        public bool Contains(NLWizardBasePage value)
        {
            return List.Contains(value);
        }

        #region CollectionBase overrides
        protected override void OnInsertComplete(int index, object value)
        {
            base.OnInsertComplete(index, value);

            if (null != PParent)
            {
                // Sizes the new page to the wizard content area before the repaint. The cast
                // yields null if the value is not a page.
                PParent.UpdateContentBounds(value as NLWizardBasePage);
                PParent.Invalidate(true);
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            base.OnRemoveComplete(index, value);

            if (null == PParent)
            {
                return;
            }

            // Only reacts when the active page is the one removed. The page that slid into its
            // index becomes active, or the last page if the removed one was at the end; this is -1
            // when the collection becomes empty.
            if (PParent.ActivePageIndex == index)
            {
                if (index < this.InnerList.Count)
                {
                    PParent.ActivePageIndex = index;
                }
                else
                {
                    PParent.ActivePageIndex = InnerList.Count - 1;
                }
            }
        }
        #endregion
    }
}
