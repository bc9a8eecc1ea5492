/*
 * Models one entry of an owner list box: a displayed value, an optional key, a check state, a
 * selection flag and an image index. Setters that change how the item looks call back into the
 * owning InnerListBox to refresh it and, for check and selection changes, to mark which kinds of
 * change happened before firing pending notifications. The display text is cached from the value
 * and cleared when the value is replaced.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    [Serializable()]
    [TypeConverter(typeof(DGLListBoxItemConverter))]
    public class DGLListBoxItem : IComparable
    {
        #region Members
        protected internal object PValue;
        protected internal object PKey;
        protected internal CheckState PCheckState = CheckState.Unchecked;
        protected internal bool PSelected = false;
        protected string cachedToString = null;
        /// <summary>
        /// The owner link and bounds are not serialized, so a deserialized item has no owner and
        /// its setters update only the item.
        /// </summary>
        [NonSerialized]
        protected internal InnerListBox POwner = null;
        [NonSerialized]
        protected internal System.Drawing.Rectangle PBounds;
        protected internal int PImageIndex = -1;
        #endregion

        #region Constructors
        public DGLListBoxItem(object value, object key, CheckState checkState, int imageIndex)
        {
            PValue = value;
            PKey = key;
            PCheckState = checkState;
            PImageIndex = imageIndex;
        }
        public DGLListBoxItem(object value, object key, CheckState checkState)
        {
            PValue = value;
            PKey = key;
            PCheckState = checkState;
        }
        public DGLListBoxItem(object value, object key)
        {
            PValue = value;
            PKey = key;
        }
        public DGLListBoxItem(object value)
        {
            PValue = value;
        }
        /// <summary>
        /// A parameterless item gets the string "item" as its value.
        /// </summary>
        public DGLListBoxItem()
            : this("item")
        {

        }
        #endregion

        #region Properties
        [DefaultValue(null)]
        public object Value
        {
            get { return PValue; }
            set
            {
                // Compares references, so assigning an equal but separately boxed value still
                // counts as a change and refreshes the view.
                if (PValue == value)
                    return;

                PValue = value;
                cachedToString = null;

                if (POwner != null)
                    POwner.RefreshView(this, true);
            }
        }
        [DefaultValue(null)]
        public object Key
        {
            get { return PKey; }
            set { PKey = value; }
        }
        public CheckState CheckState
        {
            get { return PCheckState; }
            set
            {
                // Before the state changes, each owner flag for the old or new state is set;
                // Unchecked to Checked sets checkedChanged and uncheckedChanged but not
                // indeterminateChanged.
                if (PCheckState == value) return;
                if (POwner != null)
                {
                    if (((value == CheckState.Checked) || (PCheckState == CheckState.Checked)))
                        POwner.checkedChanged = true;
                    if (((value == CheckState.Indeterminate) || (PCheckState == CheckState.Indeterminate)))
                        POwner.indeterminateChanged = true;
                    if (((value == CheckState.Unchecked) || (PCheckState == CheckState.Unchecked)))
                        POwner.uncheckedChanged = true;
                }
                PCheckState = value;

                if (POwner != null)
                {
                    POwner.RefreshItem(this);
                    POwner.FirePendingChanges();
                }
            }
        }
        [
        DefaultValue(-1),
        Description("Indicates the Index of the Image to be picked up from the ImageList."),
        Editor(typeof(ImageIndexUITypeEditor), typeof(UITypeEditor))
        ]
        public int ImageIndex
        {
            get { return PImageIndex; }
            set
            {
                if (PImageIndex == value) return;
                PImageIndex = value;
                if (POwner != null)
                    POwner.RefreshItem(this);
            }
        }
        public bool Selected
        {
            get { return PSelected; }
            set
            {
                // Either direction sets both the selected and unselected flags on the owner.
                if (PSelected == value) return;
                if (POwner != null)
                {
                    POwner.selectedChanged = true;
                    POwner.unSelectedChanged = true;
                }
                PSelected = value;
                if (POwner != null)
                {
                    POwner.RefreshItem(this);
                    POwner.FirePendingChanges();
                }
            }
        }
        #endregion

        #region Member Methods
        internal bool Owned()
        {
            return (POwner == null);
        }
        /// <summary>
        /// Detached items report Rectangle.Empty; otherwise PBounds is read only after the owner's
        /// ReallyRefreshView call.
        /// </summary>
        internal System.Drawing.Rectangle Bounds()
        {
            if (POwner == null)
                return System.Drawing.Rectangle.Empty;

            POwner.ReallyRefreshView();
            return PBounds;
        }
        /// <summary>
        /// string.Concat turns a null value into an empty string; the text stays cached until Value
        /// is assigned a different object.
        /// </summary>
        internal string GetText()
        {
            if (cachedToString == null)
            {
                cachedToString = string.Concat(PValue);
            }
            return cachedToString;
        }
        public override string ToString()
        {
            return GetText();
        }
        /// <summary>
        /// Does nothing for a detached item; otherwise removal goes through the owner's Items
        /// collection.
        /// </summary>
        internal void Remove()
        {
            if (POwner != null)
                POwner.Items.Remove(this);
        }
        /// <summary>
        /// Compares display texts ignoring case, with a null obj treated as empty text; an item
        /// showing "apple" compared with "Apple" returns 0.
        /// </summary>
        public int CompareTo(object obj)
        {
            return string.Compare(ToString(), string.Concat(obj), true);
        }
        #endregion
    }
}
