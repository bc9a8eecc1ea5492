using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;

using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
    /// <summary>
    /// This class represents a collection of NLMessageBarButton.
    /// </summary>
    [Serializable()]
    public class NLMessageBarButtonCollection : System.Collections.CollectionBase, IRefreshable
    {
        #region Internal variables
        /// <summary>
        /// This is set by the owning control. While it is null, changes to the collection repaint
        /// nothing.
        /// </summary>
        internal IRefreshable Parent;
        #endregion

        #region Public Methods
        /// <summary>
        /// Refreshes the control.
        /// </summary>
        public void DoRefresh()
        {
            if (Parent != null) Parent.DoRefresh();
        }

        /// <summary>
        /// Refreshes the control to the requested rectangle.
        /// </summary>
        /// <param name="RefreshRactangle"></param>
        public void DoRefresh(Rectangle RefreshRactangle)
        {
            if (Parent != null) Parent.DoRefresh(RefreshRactangle);
        }

        /// <summary>
        /// Adds new NLMessageBarButton to the last of collection.
        /// </summary>
        /// <param name="NLMessageBarButton">
        /// Specify new NLMessageBarButton.
        /// </param>
        public void Add(NLMessageBarButton NLMessageBarButton)
        {
            // Parenting and repaint happen in OnInsertComplete, so Add, Insert and IList paths all
            // behave the same.
            List.Add(NLMessageBarButton);
        }

        /// <summary>
        /// Removes NLMessageBarButton from these collection.
        /// </summary>
        /// <param name="NLMessageBarButton">
        /// Specify NLMessageBarButton to remove.
        /// </param>
        public void Remove(NLMessageBarButton NLMessageBarButton)
        {
            List.Remove(NLMessageBarButton);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The collection's indexer; gets NLMessageBarButton at a specific index in the collection.
        /// </summary>
        public NLMessageBarButton this[int index]
        {
            get
            {
                return (NLMessageBarButton)List[index];
            }
        }

        /// <summary>
        /// The collection's indexer; gets NLMessageBarButton that has specified name in the collection.
        /// </summary>
        public NLMessageBarButton this[string name]
        {
            get
            {
                // Returns the first button whose Name matches exactly and case-sensitively, or
                // null if none does. Duplicate names hide the later buttons.
                foreach (NLMessageBarButton ti in List)
                    if (ti.Name == name)
                        return ti;
                return null;
            }
        }

        /// <summary>
        /// Check to see if the specified item is in the collection.
        /// </summary>
        /// <param name="NLMessageBarButton">
        /// The item to search for.
        /// </param>
        public bool Contains(NLMessageBarButton NLMessageBarButton)
        {
            return List.Contains(NLMessageBarButton);
        }
        #endregion

        #region CollectionBase overrides
        /// <summary>
        /// Every button entering the collection is parented to it, so its own changes bubble up
        /// through DoRefresh. A value that is not an NLMessageBarButton throws on the cast.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            ((NLMessageBarButton)value).Parent = this;
            DoRefresh();
        }

        /// <summary>
        /// The removed button keeps its Parent link; only the repaint happens here.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            DoRefresh();
        }

        /// <summary>
        /// A replacement set through the IList indexer is parented the same way an inserted button
        /// is.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            ((NLMessageBarButton)newValue).Parent = this;
            DoRefresh();
        }
        #endregion
    }
}
