using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common.Components;

namespace Draterio.Windows.Forms.v1.Common
{
    /// <summary>
    /// Shows rich tool tips: a window with a header row, the item's text and a footer row, drawn
    /// from ToolTipStyle. As an extender it gives each control or button a RichToolTip item; a
    /// control shows its tool tip when the mouse rests on it, a button through its host (which
    /// calls the item's ShowWithDelay and Hide). A tool tip appears after a delay and fades in;
    /// with AnimationType FadeInOut it also fades out.
    /// </summary>
    [ProvideProperty("RichToolTip", typeof(Component))]
    [ToolboxItem(true)]
    public class KRichToolTip : Component, IExtenderProvider, ISupportInitialize, IRefreshable, IStyleManager
    {
        internal const int InitialDelay = 500;
        private const int AnimationInterval = 25;
        private const double AnimationStep = 0.2;

        private static readonly List<KRichToolTip> MyInstances = new List<KRichToolTip>();

        private readonly Dictionary<object, KRichToolTipItem> MyItems = new Dictionary<object, KRichToolTipItem>();
        private KRichToolTipStyle PToolTipStyle = new KRichToolTipStyle();
        private DropDownAnimationType PAnimationType = DropDownAnimationType.Fade;
        private KStyleManager PStyleManager = null;

        private readonly Timer MyDelayTimer = new Timer();
        private readonly Timer MyAnimationTimer = new Timer();
        private KRichToolTipWindow MyWindow = null;
        private KRichToolTipItem MyPendingItem = null;
        private Point MyPendingLocation;
        private KRichToolTipItem MyShownItem = null;
        private bool MyFadingOut = false;

        public KRichToolTip()
        {
            PToolTipStyle.Parent = this;
            MyDelayTimer.Interval = InitialDelay;
            MyDelayTimer.Tick += new EventHandler(MyDelayTimer_Tick);
            MyAnimationTimer.Interval = AnimationInterval;
            MyAnimationTimer.Tick += new EventHandler(MyAnimationTimer_Tick);
            lock (MyInstances) MyInstances.Add(this);
        }

        public KRichToolTip(IContainer container)
            : this()
        {
            container.Add(this);
        }

        #region Properties
        [Category("Appearance"), Description("Indicates the style of the tool tips."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public KRichToolTipStyle ToolTipStyle
        {
            get { return PToolTipStyle; }
            set { PToolTipStyle = value; PToolTipStyle.Parent = this; DoRefresh(); }
        }

        public bool ShouldSerializeToolTipStyle()
        {
            return !PToolTipStyle.IsDefault;
        }

        [Category("Behavior"), DefaultValue(DropDownAnimationType.Fade), Description("Indicates how the tool tip appears and disappears.")]
        public DropDownAnimationType AnimationType
        {
            get { return PAnimationType; }
            set { PAnimationType = value; }
        }

        [Category("Style Manager"), DefaultValue(null), Description("Indicates the KStyleManager who manages the style of this control/component.")]
        public KStyleManager StyleManager
        {
            get { return PStyleManager; }
            set
            {
                if (PStyleManager != null) PStyleManager.ExcludeClass(this);
                PStyleManager = value;
                if (PStyleManager != null) PStyleManager.IncludeClass(this);
            }
        }
        #endregion

        #region Extender
        public bool CanExtend(object extendee)
        {
            return extendee is Component && !(extendee is KRichToolTip);
        }

        /// <summary>
        /// The tool tip item of the control or button; one that has none gets a new default item.
        /// </summary>
        [Category("Appearance"), Description("Indicates the rich tool tip of the control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public KRichToolTipItem GetRichToolTip(object target)
        {
            KRichToolTipItem MyItem;
            if (target != null && MyItems.TryGetValue(target, out MyItem)) return MyItem;
            MyItem = new KRichToolTipItem();
            MyItem.MyOwner = this;
            return MyItem;
        }

        /// <summary>
        /// Gives the control or button its tool tip item (null removes it). A control then shows the
        /// tool tip whenever the mouse rests on it.
        /// </summary>
        public void SetRichToolTip(object target, KRichToolTipItem value)
        {
            if (target == null) return;
            Control MyControl = target as Control;
            if (value == null)
            {
                KRichToolTipItem MyOldItem;
                if (MyItems.TryGetValue(target, out MyOldItem)) Hide(MyOldItem);
                MyItems.Remove(target);
                if (MyControl != null) UnhookControl(MyControl);
                return;
            }
            bool MyIsNew = !MyItems.ContainsKey(target);
            MyItems[target] = value;
            value.MyOwner = this;
            if (MyIsNew && MyControl != null)
            {
                MyControl.MouseEnter += new EventHandler(MyControl_MouseEnter);
                MyControl.MouseLeave += new EventHandler(MyControl_MouseLeave);
                MyControl.MouseDown += new MouseEventHandler(MyControl_MouseDown);
            }
        }

        private void UnhookControl(Control MyControl)
        {
            MyControl.MouseEnter -= new EventHandler(MyControl_MouseEnter);
            MyControl.MouseLeave -= new EventHandler(MyControl_MouseLeave);
            MyControl.MouseDown -= new MouseEventHandler(MyControl_MouseDown);
        }

        private void MyControl_MouseEnter(object sender, EventArgs e)
        {
            GetRichToolTip(sender).ShowWithDelay(Cursor.Position + new Size(0, 20));
        }

        private void MyControl_MouseLeave(object sender, EventArgs e)
        {
            GetRichToolTip(sender).Hide();
        }

        private void MyControl_MouseDown(object sender, MouseEventArgs e)
        {
            GetRichToolTip(sender).Hide();
        }

        /// <summary>
        /// The non-default tool tip item that any live KRichToolTip holds for the target, or null.
        /// Hosts of buttons that are not controls (header buttons, entry box buttons) use it to show
        /// their buttons' tool tips.
        /// </summary>
        public static KRichToolTipItem FindRichToolTip(object target)
        {
            lock (MyInstances)
            {
                foreach (KRichToolTip MyToolTip in MyInstances)
                {
                    KRichToolTipItem MyItem;
                    if (MyToolTip.MyItems.TryGetValue(target, out MyItem) && !MyItem.IsDefault) return MyItem;
                }
            }
            return null;
        }

        /// <summary>
        /// The live KRichToolTips that hold an item for the target; a host of buttons that are not
        /// controls (NLMessageBar) asks each of them for its button's tool tip.
        /// </summary>
        public static List<KRichToolTip> FindRichToolTips(object target)
        {
            List<KRichToolTip> MyToolTips = new List<KRichToolTip>();
            lock (MyInstances)
            {
                foreach (KRichToolTip MyToolTip in MyInstances)
                    if (MyToolTip.MyItems.ContainsKey(target)) MyToolTips.Add(MyToolTip);
            }
            return MyToolTips;
        }
        #endregion

        #region Show and Hide
        /// <summary>
        /// Shows the item at the screen location once the delay has passed, replacing any tool tip
        /// this component shows or waits to show.
        /// </summary>
        public void ShowWithDelay(KRichToolTipItem Item, Point ScreenLocation)
        {
            if (Item == null || !Item.Enabled) return;
            MyDelayTimer.Stop();
            if (MyShownItem != null && MyShownItem != Item) HideNow();
            MyPendingItem = Item;
            MyPendingLocation = ScreenLocation;
            Item.MyShowingToolTip = this;
            MyDelayTimer.Start();
        }

        /// <summary>
        /// Hides the item, or cancels its pending show. Another item's tool tip is left alone.
        /// </summary>
        public void Hide(KRichToolTipItem Item)
        {
            if (Item == null) return;
            if (MyPendingItem == Item)
            {
                MyDelayTimer.Stop();
                MyPendingItem = null;
            }
            if (MyShownItem == Item)
            {
                if (PAnimationType == DropDownAnimationType.FadeInOut && MyWindow != null && MyWindow.Visible)
                {
                    MyFadingOut = true;
                    MyAnimationTimer.Start();
                }
                else
                    HideNow();
            }
        }

        internal bool IsShowing(KRichToolTipItem Item)
        {
            return Item == MyPendingItem || (Item == MyShownItem && !MyFadingOut);
        }

        private void MyDelayTimer_Tick(object sender, EventArgs e)
        {
            MyDelayTimer.Stop();
            KRichToolTipItem MyItem = MyPendingItem;
            MyPendingItem = null;
            if (MyItem == null) return;
            if (MyWindow == null || MyWindow.IsDisposed) MyWindow = new KRichToolTipWindow();
            MyShownItem = MyItem;
            MyFadingOut = false;
            MyWindow.ShowItem(PToolTipStyle, MyItem, MyPendingLocation, 0.0);
            MyWindow.Opacity = 0.0;
            MyAnimationTimer.Start();
        }

        /// <summary>
        /// Fades the window in, or out when a FadeInOut tool tip is being hidden.
        /// </summary>
        private void MyAnimationTimer_Tick(object sender, EventArgs e)
        {
            if (MyWindow == null || MyWindow.IsDisposed)
            {
                MyAnimationTimer.Stop();
                return;
            }
            if (MyFadingOut)
            {
                MyWindow.Opacity = Math.Max(0.0, MyWindow.Opacity - AnimationStep);
                if (MyWindow.Opacity <= 0.0) HideNow();
            }
            else
            {
                MyWindow.Opacity = Math.Min(1.0, MyWindow.Opacity + AnimationStep);
                if (MyWindow.Opacity >= 1.0) MyAnimationTimer.Stop();
            }
        }

        private void HideNow()
        {
            MyAnimationTimer.Stop();
            MyFadingOut = false;
            MyShownItem = null;
            if (MyWindow != null && !MyWindow.IsDisposed) MyWindow.Hide();
        }
        #endregion

        #region ISupportInitialize and IRefreshable
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            DoRefresh();
        }

        /// <summary>
        /// A style change redraws the tool tip on screen.
        /// </summary>
        public void DoRefresh()
        {
            if (MyWindow != null && !MyWindow.IsDisposed && MyWindow.Visible && MyShownItem != null)
                MyWindow.ShowItem(PToolTipStyle, MyShownItem, MyWindow.Location, MyWindow.Opacity);
        }

        public void DoRefresh(Rectangle RefreshRectangle)
        {
            DoRefresh();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                lock (MyInstances) MyInstances.Remove(this);
                MyDelayTimer.Dispose();
                MyAnimationTimer.Dispose();
                foreach (object MyTarget in MyItems.Keys)
                    if (MyTarget is Control) UnhookControl((Control)MyTarget);
                MyItems.Clear();
                if (MyWindow != null) MyWindow.Dispose();
                MyWindow = null;
                StyleManager = null;
            }
            base.Dispose(disposing);
        }
    }
}
