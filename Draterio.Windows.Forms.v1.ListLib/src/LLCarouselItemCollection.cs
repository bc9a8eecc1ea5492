/*
 * Keeps the items of one carousel and ties each item to it. CollectionBase calls the hooks below
 * around every insert, removal, replacement and clear. They set or clear each item's Owner, which
 * the item reads to pick its style and to invalidate the carousel. After each change they ask the
 * carousel to refresh.
 */
using System;
using System.Collections;

namespace Draterio.Windows.Forms.v1.ListLib
{
    /// <summary>
    /// The items of an LLCarousel. An item added here belongs to the carousel, and every change
    /// builds the carousel's scene again.
    /// </summary>
    public class LLCarouselItemCollection : CollectionBase
    {
        /// <summary>
        /// Carousel given to each added item as Owner and refreshed after every change; when it is
        /// null, items get a null Owner and no refresh runs.
        /// </summary>
        private LLCarousel POwner;

        public LLCarouselItemCollection(LLCarousel owner)
        {
            POwner = owner;
        }

        public LLCarouselItem this[Int32 index]
        {
            get
            {
                return (LLCarouselItem)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        public Int32 Add(LLCarouselItem item)
        {
            return List.Add(item);
        }

        public void Insert(Int32 index, LLCarouselItem item)
        {
            List.Insert(index, item);
        }

        public void Remove(LLCarouselItem item)
        {
            List.Remove(item);
        }

        public Boolean Contains(LLCarouselItem item)
        {
            return List.Contains(item);
        }

        public Int32 IndexOf(LLCarouselItem item)
        {
            return List.IndexOf(item);
        }

        protected override void OnValidate(object value)
        {
            // CollectionBase calls OnValidate before an insert or a set changes the list, so null
            // or any other type throws here and leaves the list as it was.
            if (!(value is LLCarouselItem)) throw new ArgumentException("Value must be an LLCarouselItem.");
        }

        protected override void OnInsertComplete(Int32 index, object value)
        {
            ((LLCarouselItem)value).Owner = POwner;
            RefreshOwner();
        }

        protected override void OnRemoveComplete(Int32 index, object value)
        {
            ((LLCarouselItem)value).Owner = null;
            RefreshOwner();
        }

        /// <summary>
        /// The old item is released before the new one is claimed, so replacing an item with itself
        /// still leaves it owned by this carousel.
        /// </summary>
        protected override void OnSetComplete(Int32 index, object oldValue, object newValue)
        {
            ((LLCarouselItem)oldValue).Owner = null;
            ((LLCarouselItem)newValue).Owner = POwner;
            RefreshOwner();
        }

        /// <summary>
        /// OnClear runs before the list is emptied, the last point where the items can still be
        /// reached to drop their Owner.
        /// </summary>
        protected override void OnClear()
        {
            foreach (LLCarouselItem MyItem in List) MyItem.Owner = null;
        }

        protected override void OnClearComplete()
        {
            RefreshOwner();
        }

        private void RefreshOwner()
        {
            if (POwner != null) POwner.DoRefresh();
        }
    }
}
