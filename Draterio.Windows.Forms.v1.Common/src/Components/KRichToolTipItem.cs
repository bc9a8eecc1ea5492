using System;
using System.ComponentModel;
using System.Drawing;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// The tool tip of one control or button: its text, shown between the header and footer of the
    /// owning KRichToolTip's ToolTipStyle. SetRichToolTip makes that KRichToolTip its owner, so the
    /// item can show and hide itself.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class KRichToolTipItem : IDefault
    {
        private string PMiddleText = string.Empty;
        private bool PEnabled = true;
        internal KRichToolTip MyOwner = null;
        internal KRichToolTip MyShowingToolTip = null;

        [DefaultValue(""), Description("Indicates the text of the tool tip."), Localizable(true)]
        public string MiddleText
        {
            get { return PMiddleText; }
            set { PMiddleText = value ?? string.Empty; }
        }

        [DefaultValue(true), Description("Indicates whether the tool tip is shown.")]
        public bool Enabled
        {
            get { return PEnabled; }
            set { PEnabled = value; }
        }

        /// <summary>
        /// True while the tool tip waits for its delay or is on screen.
        /// </summary>
        [Browsable(false)]
        public bool IsToolTipShowing
        {
            get { return MyShowingToolTip != null && MyShowingToolTip.IsShowing(this); }
        }

        /// <summary>
        /// An item with no text of its own and enabled, as newly created.
        /// </summary>
        [Browsable(false)]
        public bool IsDefault
        {
            get { return PMiddleText.Length == 0 && PEnabled; }
        }

        /// <summary>
        /// Shows the tool tip at the screen location after the owner's delay. An item that no
        /// KRichToolTip owns, or that is disabled, shows nothing.
        /// </summary>
        public void ShowWithDelay(Point ScreenLocation)
        {
            if (MyOwner != null && PEnabled) MyOwner.ShowWithDelay(this, ScreenLocation);
        }

        public void Hide()
        {
            if (MyShowingToolTip != null) MyShowingToolTip.Hide(this);
        }
    }
}
