/*
 * A wizard control keeps an ordered collection of pages, shows one page at a time and drives
 * external Back, Next/Finish and Cancel buttons that are assigned to it. Button clicks go to
 * ChangeToNextPage, ChangeToPreviousPage or the cancel handler, which raise cancellable events
 * before ActivatePage swaps the visible page and sets button text, enabled state and DialogResult.
 * An NLWizardRenderer created in the constructor supplies page bounds and draws the background,
 * and DoRefresh copies panel sizes from the shared NLWizardStyle into it. On finish or cancel the
 * hosting form can be given a DialogResult and closed. Event argument classes for the wizard and
 * for a tree view follow the control.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.NavigationLib.Design;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// These attributes attach the license provider, the toolbox icon and NLWizardDesigner for
	/// design-time editing.
	/// </summary>
	[LicenseProvider(typeof(KWF1LicenseProvider))]
	[ToolboxBitmap(typeof(NLWizard), "NLWizard.ico")]
	[Designer(typeof(NLWizardDesigner))]
	[ToolboxItem(true)]
    public class NLWizard : KControlBase, ISupportInitialize
	{

        #region Wizard Events

        /// <summary>
        /// Raised by ChangeToNextPage when the active page is the last page or a finish page; a
        /// handler that sets Cancel stops the form close and the Finished event.
        /// </summary>
        [Category("Action"), Description("Occurs whenever the SelectedItem is about to change.")]
		public event NLWizardCancelEventHandler Finishing;

        [Category("Action"), Description("Occurs whenever the wizard is finished.")]
        public event NLWizardEventHandler Finished;

        /// <summary>
        /// Raised by the cancel button's click handler; setting Cancel stops the form close and the
        /// Canceled event.
        /// </summary>
        [Category("Action"), Description("Occurs whenever the SelectedItem is about to change.")]
        public event NLWizardCancelEventHandler Canceling;

        [Category("Action"), Description("Occurs whenever the wizard is Canceled.")]
        public event NLWizardEventHandler Canceled;

        /// <summary>
        /// Raised by ChangeToNextPage, ChangeToPreviousPage and ChangeToPage; handlers can veto
        /// with Cancel or redirect by replacing NewPage.
        /// </summary>
        [Category("Action"), Description("Occurs whenever Active Page is about to Change.")]
        public event NLWizardChangeEventHandler PageChanging;

        [Category("Action"), Description("Occurs whenever Active Page is Changed.")]
        public event NLWizardEventHandler PageChanged;
        #endregion

        #region Members

        /// <summary>
        /// Shared style whose banner width, header height and footer height DoRefresh copies into
        /// the renderer.
        /// </summary>
        protected NLWizardStyle PWizardStyle = new NLWizardStyle();

        protected IButtonControl PBackButton;
        protected IButtonControl PNextFinishButton;
        protected IButtonControl PCancelButton;

        /// <summary>
        /// The ampersand marks the following character as the keyboard access key in Windows Forms
        /// button text.
        /// </summary>
        protected string PNextText = "&Next >";
        protected string PBackText = "< &Back";
        protected string PCancelText = "&Cancel";
        protected string PFinishText = "Fi&nish";

        /// <summary>
        /// When true, Finish and Cancel set the form's DialogResult and close the form that
        /// contains the wizard.
        /// </summary>
        protected bool PAllowFinishCancelFormClose = true;

        private NLWizardPageCollection PPages;
        /// <summary>
        /// The page currently shown, or null when there are no pages or the index given was out of
        /// range.
        /// </summary>
        protected NLWizardBasePage PActivePage;

        internal NLWizardRenderer PRenderer;

        internal bool DesignerRemoving = false;
        protected bool PInitializing = false;

        #endregion

        #region Constructor

        public NLWizard()
            : base()
        {
            // DO NOT DELETE.........
            if (Assembly.GetCallingAssembly() != typeof(NLWizard).Assembly)
            {
                // The license check is skipped when the constructor is called from the control's
                // own assembly.
                KWF1LicenseProvider.CheckLicense(typeof(NLWizard), this);
            }
            // DO NOT DELETE.........

            PPages = new NLWizardPageCollection(this);
			// Double buffering with all painting in WM_PAINT reduces flicker, and ResizeRedraw
			// repaints the whole control on every resize.
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserMouse | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			this.Dock = DockStyle.Fill;
            PRenderer = new NLWizardRenderer(this);
            
			// With a new, empty page collection, index 0 is out of range, so this leaves the
			// active page null; no buttons are assigned yet to disable.
			ActivatePage(0);

			Form form = FindForm();
			if (form != null && !this.DesignMode)
			{
                form.CancelButton = PCancelButton;
			}
            // Links the style back to this wizard, as the WizardStyle setter does.
            PWizardStyle.Parent = this;
        }
        #endregion

        /// <summary>
        /// Pushes the style's three panel sizes into the renderer before resizing the active page,
        /// so the new bounds are computed from the new sizes.
        /// </summary>
        public override void DoRefresh()
        {
            PRenderer.LeftPanelWidth = PWizardStyle.ExteriorPageStyle.BannerWidth;
            PRenderer.TopPanelHeight = PWizardStyle.InteriorPageStyle.HeaderHeight;
            PRenderer.BottomPanelHeight = PWizardStyle.FooterStyle.Height;
            if (ActivePage != null)
            {
                UpdateContentBounds(ActivePage);
            }
            base.DoRefresh();
        }

        #region Public Properties

        /// <summary>
        /// This and the following overrides hide inherited appearance properties from the property
        /// grid and from designer-generated code.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			get
			{
				return base.BackgroundImageLayout;
			}
			set
			{
				base.BackgroundImageLayout = value;
			}
		}

		/// <summary>
		/// Reading always gives Transparent, and whatever is assigned, the base receives
		/// Transparent.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new Color BackColor
		{
			get
			{
				return Color.Transparent;
			}
			set
			{
				base.BackColor = Color.Transparent;
			}
		}

		/// <summary>
		/// Shown in the property grid with a multi-line editor but not written to
		/// designer-generated code.
		/// </summary>
		[Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor)), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new Image BackgroundImage
		{
			get
			{
				return base.BackgroundImage;
			}
			set
			{
				base.BackgroundImage = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new Font Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new Color ForeColor
		{
			get
			{
				return base.ForeColor;
			}
			set
			{
				base.ForeColor = value;
			}
		}

        internal Rectangle BackRectangle
        {
            get
            {
                // The null check lets these rectangles be read before the constructor has created
                // the renderer.
                if (PRenderer != null)
                {
                    return PRenderer.BackRectangle;
                }
                else
                {
                    return Rectangle.Empty;
                }
            }
        }

        internal Rectangle NextRectangle
        {
            get
            {
                if (PRenderer != null)
                {
                    return PRenderer.NextRectangle;
                }
                else
                {
                    return Rectangle.Empty;
                }
            }
        }

        /// <summary>
        /// Content serialization makes the designer write code for the pages inside the collection
        /// rather than replacing the collection.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NLWizardPageCollection Pages
        {
            get { return PPages; }
        }

        internal int ActivePageIndex
        {
            get
            {
                // ChangeToNextPage and ChangeToPreviousPage treat a negative value here as having
                // no active page.
                return PPages.IndexOf(PActivePage);
            }
            set
            {
                // For Designer.
                if (PPages.Count == 0)
                {
                    ActivatePage(-1);
                    return;
                }

                // -1 is accepted and clears the active page; with 3 pages, 3 or -2 throw.
                if (value < -1 || value >= PPages.Count)
                {
                    throw new ArgumentOutOfRangeException("PageIndex", value, "The page index must be between 0 and " + Convert.ToString(PPages.Count - 1));
                }
                ActivatePage(value);
            }
        }

        internal NLWizardBasePage ActivePage
        {
            get { return PActivePage; }
        }

        internal NLWizardRenderer Renderer
        {
            get { return PRenderer; }
        }

        [Category("Button"), Description("Indicates the button control to be used as 'Next/Finish' button.")]
        public IButtonControl NextFinishButton
        {
            get { return PNextFinishButton; }
            set
            {
                // The reference check stops a reassignment of the same button from subscribing
                // btnNext_Click twice.
                if (!object.ReferenceEquals(PNextFinishButton, value))
                {
                    // The old button is unhooked before the new one is stored so a replaced button
                    // no longer moves the wizard.
                    if (PNextFinishButton != null)
                    {
                        (PNextFinishButton as Control).Click -= new EventHandler(btnNext_Click);
                    }
                    PNextFinishButton = value;
                    if (PNextFinishButton != null && PNextFinishButton is Control)
                    {
                        (PNextFinishButton as Control).Click += new EventHandler(btnNext_Click);
                    }
                }
            }
        }

        [Category("Button"), Description("Indicates the button control to be used as 'Back' button.")]
        public IButtonControl BackButton
        {
            get { return PBackButton; }
            set
            {
                if (!object.ReferenceEquals(PBackButton, value))
                {
                    if (PBackButton != null)
                    {
                        (PBackButton as Control).Click -= new EventHandler(btnBack_Click);
                    }
                    PBackButton = value;
                    if (PBackButton != null && PBackButton is Control)
                    {
                        (PBackButton as Control).Click += new EventHandler(btnBack_Click);
                    }
                }
            }
        }

        [Category("Button"), Description("Indicates the button control to be used as 'Cancel' button.")]
        public IButtonControl CancelButton
        {
            get { return PCancelButton; }
            set
            {
                if (!object.ReferenceEquals(PCancelButton, value))
                {
                    // Unlike the other two button setters, this one unhooks the old button only
                    // when it is a Control.
                    if (PCancelButton is Control)
                    {
                        (PCancelButton as Control).Click -= new EventHandler(btnCancel_Click);
                    }
                    PCancelButton = value;
                    if (PCancelButton != null && PCancelButton is Control)
                    {
                        (PCancelButton as Control).Click += new EventHandler(btnCancel_Click);
                    }
                }
            }
        }

        [Category("Button"), Description("Indicates the text of 'Back' button."), Localizable(true), DefaultValue("< &Back")]
        public string BackText
        {
            get { return PBackText; }
            set
            {
                PBackText = value;
                // The new text is written straight onto the current button if it is a Control;
                // with no button it is kept and used later by ActivatePage.
                if (PBackButton is Control)
                {
                    ((Control)PBackButton).Text = PBackText;
                }
            }
        }

        [Category("Button"), Description("Indicates the text of 'Cancel' button."), Localizable(true), DefaultValue("&Cancel")]
        public string CancelText
        {
            get { return PCancelText; }
            set
            {
                PCancelText = value;
                if (PCancelButton is Control)
                {
                    ((Control)PCancelButton).Text = PCancelText;
                }
            }
        }

        [Category("Button"), Description("Indicates the text of 'Next' button."), Localizable(true), DefaultValue("&Next >")]
        public string NextText
        {
            get { return PNextText; }
            set
            {
                PNextText = value;
                // The text is pushed to the button only when the active page is not a finish page;
                // ActivatePage sets it again on each page change.
                if (PActivePage != null && !(PActivePage is NLWizardFinishPage) && PNextFinishButton is Control)
                {
                    ((Control)PNextFinishButton).Text = PNextText;
                }
            }
        }

        [Category("Button"), Description("Indicates the text of 'Finish' button."), Localizable(true), DefaultValue("Fi&nish")]
        public string FinishText
        {
            get { return PFinishText; }
            set
            {
                PFinishText = value;
                // Pushed only while a finish page is active.
                if (PActivePage != null && PActivePage is NLWizardFinishPage && PNextFinishButton is Control)
                {
                    ((Control)PNextFinishButton).Text = PFinishText;
                }
            }
        }

        [Category("Appearance"), Description("Indicates the Style of the Wizard.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        
        public NLWizardStyle WizardStyle
        {
            get
            {
                return PWizardStyle;
            }
            set
            {
                // Reparents the new style and refreshes so the renderer picks up its panel sizes
                // at once.
                PWizardStyle = value;
                PWizardStyle.Parent = this;
                this.DoRefresh();
            }
        }

        /// <summary>
        /// Windows Forms designers call ShouldSerialize plus the property name; the style is
        /// written to code only when it differs from its defaults.
        /// </summary>
        public bool ShouldSerializeWizardStyle()
        {
            return !PWizardStyle.IsDefault;
        }
        [Category("Behavior"), DefaultValue(true)]
        [Description("Indicates whether 'Cancel/Finish' button click should close the form.")]
        public bool AllowFinishCancelFormClose
        {
            get
            {
                return PAllowFinishCancelFormClose;
            }
            set
            {
                PAllowFinishCancelFormClose = value;
            }
        }
        #endregion

        #region Internal Used Properties

        /// <summary>
        /// Exposes the protected base DesignMode to the renderer and designer classes of this
        /// assembly.
        /// </summary>
        internal bool DesignMode
        {
            get { return base.DesignMode; }
        }

        #endregion

        #region Internal Functions

        /// <summary>
        /// Runs on every layout and sizes every page from the renderer, then shows and raises only
        /// the active page while hiding the rest.
        /// </summary>
        internal void UpdateContentBounds()
        {
            if (PRenderer != null)
            {
                //
                // Loop through each of the buttons and center them.
                //
                foreach (NLWizardBasePage page in PPages)
                {
                    // Ask the renderer what the bounds are so they are consistant.
                    page.Bounds = PRenderer.GetWizardPageBounds(page);

                    // Determine if the current page is selected
                    if (page == this.ActivePage)
                    {
                        page.Visible = true;
                        // Bringing the active page to the front keeps it above hidden pages in the
                        // z-order.
                        page.BringToFront();
                    }
                    else
                    {
                        // Hide the page and send it to the back so Tab Order will work properly
                        page.Visible = false;
                        page.SendToBack();
                    }
                }
            }
        }

        /// <summary>
        /// Resizes a single page without touching visibility; DoRefresh uses it for the active
        /// page.
        /// </summary>
        internal void UpdateContentBounds(NLWizardBasePage wizardBasePage)
        {
            if (wizardBasePage != null && PRenderer != null)
            {
                wizardBasePage.Bounds = PRenderer.GetWizardPageBounds(wizardBasePage);
            }
        }

        /// <summary>
        /// Out-of-range indexes, including -1 and any index on an empty collection, disable Back
        /// and Next/Finish and clear the active page.
        /// </summary>
        internal void ActivatePage(int index)
        {
            // for Designer.....
            if (index < 0 || index >= PPages.Count)
            {
                if (PNextFinishButton is Control)
                {
                    (PNextFinishButton as Control).Enabled = false;
                }
                if (PBackButton is Control)
                {
                    (PBackButton as Control).Enabled = false;
                }
                PActivePage = null;
                return;
            }

            NLWizardBasePage page = PPages[index];
            ActivatePage(page);
        }

        /// <summary>
        /// Swaps the visible page and then derives the button states from the new page's position
        /// in the collection.
        /// </summary>
        internal void ActivatePage(NLWizardBasePage page)
        {
            //
            // Deactivate the current page.
            //
            if (PActivePage != null)
            {
                PActivePage.Visible = false;
            }

            //
            // Activate the new page.
            //
            PActivePage = page;

            //
            // Display any input controls that are contained on the selected page.
            //
            if (PActivePage != null)
            {
                // A page not yet in the Controls collection, such as one passed to ChangeToPage,
                // is added before being shown.
                if (!this.Controls.Contains(PActivePage))
                {
                    this.Controls.Add(PActivePage);
                }
                PActivePage.Visible = true;
                PActivePage.BringToFront();

                PActivePage.FocusFirstTabIndex();

                // In the designer the new page is also selected so the property grid shows it.
                if (DesignMode)
                {
                    System.ComponentModel.Design.ISelectionService service = (System.ComponentModel.Design.ISelectionService)this.GetService(typeof(System.ComponentModel.Design.ISelectionService));
                    service.SetSelectedComponents(new System.ComponentModel.Component[] { PActivePage });
                }
            }
            // Back is enabled only after the first page; with pages 0 to 2, index 0 disables it
            // and indexes 1 and 2 enable it.
            if (PBackButton is Control)
            {
                if (this.ActivePageIndex > 0)
                {
                    (PBackButton as Control).Enabled = true;
                }
                else
                {
                    (PBackButton as Control).Enabled = false;
                }
            }

            // Covers every page before the last that isn't a finish page; a finish page that isn't
            // last is handled like the last page below.
            if (PPages.IndexOf(PActivePage) < PPages.Count - 1 && !(PActivePage is NLWizardFinishPage) && (PNextFinishButton is Control))
            {
                (PNextFinishButton as Control).Text = PNextText;
                (PNextFinishButton as Control).Enabled = true;
                PNextFinishButton.DialogResult = DialogResult.None;
            }
            else
                if ((ActivePageIndex == PPages.Count - 1 || PActivePage is NLWizardFinishPage) && (PNextFinishButton is Control))
                {
                    (PNextFinishButton as Control).Text = PFinishText;
                    (PNextFinishButton as Control).Enabled = true;
                    // On the last page or a finish page the button reads Finish and carries DialogResult.OK, which
                    // a Button on a modal form passes to the form when clicked. With three pages,
                    // index 1 shows Next and index 2 shows Finish.
                    PNextFinishButton.DialogResult = DialogResult.OK;
                }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// The same handler serves Next and Finish; ChangeToNextPage decides which applies from the
        /// active page.
        /// </summary>
        internal void btnNext_Click(object sender, System.EventArgs e)
        {
            ChangeToNextPage();
        }

        internal void btnBack_Click(object sender, System.EventArgs e)
        {
            ChangeToPreviousPage();

        }

        /// <summary>
        /// Raises Canceling with Cancel false, and if no handler vetoes it, optionally closes the
        /// form and then raises Canceled.
        /// </summary>
        internal void btnCancel_Click(object sender, System.EventArgs e)
        {
            NLWizardCancelEventArgs args = new NLWizardCancelEventArgs(PActivePage, false);
            if (Canceling != null)
            {
                Canceling(this, args);
            }

            if (!args.Cancel)
            {
                if (PAllowFinishCancelFormClose)
                {
                    Form form = FindForm();
                    if (form != null)
                    {
                        // DialogResult is set before Close so a caller of ShowDialog reads Cancel.
                        form.DialogResult = DialogResult.Cancel;
                        form.Close();
                    }
                }
                // Canceled is raised after the close request, so handlers run with the form
                // already asked to close.
                NLWizardEventArgs canceledArgs = new NLWizardEventArgs(PActivePage);
                if (Canceled != null)
                {
                    Canceled(this, canceledArgs);
                }
            }
        }

        /// <summary>
        /// Moves forward one page, or finishes the wizard when the active page is the last one or a
        /// finish page.
        /// </summary>
        public void ChangeToNextPage()
        {
            if (this.ActivePageIndex >= 0)
            {
                // In design mode a finish page does not end the wizard, so the designer can still
                // step to pages after it.
                if (this.ActivePageIndex < PPages.Count - 1
                    && (!(PActivePage is NLWizardFinishPage) || this.DesignMode))
                {
                    // With 3 pages and index 1 active, page 2 is proposed as the new page.
                    NLWizardBasePage newPage = Pages[this.ActivePageIndex + 1];
                    NLWizardChangeEventArgs args = new NLWizardChangeEventArgs(this.ActivePage, newPage, WizardPageChangeTypes.Next, false);
                    if (PageChanging != null)
                    {
                        PageChanging(this, args);
                    }

                    if (!args.Cancel)
                    {
                        // The page activated is args.NewPage, so a PageChanging handler can
                        // redirect the move to another page.
                        ActivatePage(args.NewPage);
                        // Invalidating with children repaints the background and the newly shown
                        // page together.
                        this.Invalidate(true);
                        NLWizardEventArgs e = new NLWizardEventArgs(args.NewPage);
                        if (PageChanged != null)
                        {
                            PageChanged(this, e);
                        }
                    }
                }
                else
                    if (this.ActivePageIndex < PPages.Count)
                    {
                        NLWizardCancelEventArgs args = new NLWizardCancelEventArgs(PActivePage, false);
                        if (Finishing != null)
                        {
                            Finishing(this, args);
                        }

                        if (!args.Cancel)
                        {
                            if (PAllowFinishCancelFormClose)
                            {
                                Form form = FindForm();
                                if (form != null)
                                {
                                    // DialogResult OK is set before Close so the caller of
                                    // ShowDialog sees a completed wizard.
                                    form.DialogResult = DialogResult.OK;
                                    form.Close();
                                }
                            }
                            // Finished is raised after the optional close, with the page that was
                            // active when Finish was pressed.
                            NLWizardEventArgs e = new NLWizardEventArgs(PActivePage);
                            if (Finished != null)
                            {
                                Finished(this, e);
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Jumps to any page with ChangeType Unknown and no range check; the page need not be in
        /// Pages beforehand.
        /// </summary>
        public void ChangeToPage(NLWizardBasePage page)
        {
            NLWizardBasePage newPage = page;
            NLWizardChangeEventArgs args = new NLWizardChangeEventArgs(this.ActivePage, newPage, WizardPageChangeTypes.Unknown, false);
            if (PageChanging != null)
            {
                PageChanging(this, args);
            }

            if (!args.Cancel)
            {
                ActivatePage(args.NewPage);
                this.Invalidate(true);
                NLWizardEventArgs e = new NLWizardEventArgs(args.NewPage);
                if (PageChanged != null)
                {
                    PageChanged(this, e);
                }
            }
        }
        public void ChangeToPreviousPage()
        {
            // Does nothing on the first page or when no page is active.
            if (this.ActivePageIndex > 0 && this.ActivePageIndex < PPages.Count)
            {
                NLWizardBasePage newPage = Pages[this.ActivePageIndex - 1];
                NLWizardChangeEventArgs args = new NLWizardChangeEventArgs(this.ActivePage, newPage, WizardPageChangeTypes.Previous, false);
                if (PageChanging != null)
                {
                    PageChanging(this, args);
                }

                if (!args.Cancel)
                {
                    ActivatePage(args.NewPage);
                    this.Invalidate(true);
                    NLWizardEventArgs e = new NLWizardEventArgs(args.NewPage);
                    if (PageChanged != null)
                    {
                        PageChanged(this, e);
                    }
                }
            }
        }

        /// <summary>
        /// Delegates default button placement to the renderer, and does nothing if none exists.
        /// </summary>
        internal void SetBoundsDefaultButtons()
        {
            if (PRenderer != null)
            {
                PRenderer.SetBoundsDefaultButtons();
            }
        }

        #endregion

        #region Event Overloads

        /// <summary>
        /// Layout runs base layout first so the page bounds are computed from the wizard's final
        /// size.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            this.UpdateContentBounds();
        }

        /// <summary>
        /// On a change of reading order each assigned button is mirrored across the wizard.
        /// </summary>
        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);

            if (PCancelButton != null)
            {
                ChangeControlRightToLeft((Control)PCancelButton);
            }
            if (PNextFinishButton != null)
            {
                ChangeControlRightToLeft((Control)PNextFinishButton);
            }
            if (PBackButton != null)
            {
                ChangeControlRightToLeft((Control)PBackButton);
            }
        }

        /// <summary>
        /// Both branches mirror the X position: with a wizard Right of 500 and a button at Left
        /// 380, Width 100, the new Left is 500 minus 480, which is 20.
        /// </summary>
        private void ChangeControlRightToLeft(Control MyControl)
        {
            if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
            {
                MyControl.Bounds = new Rectangle(this.Right - MyControl.Right, MyControl.Top, MyControl.Width, MyControl.Height);
                // The anchor is flipped only when it is exactly Bottom and Left, so the mirrored
                // button keeps its side when resized.
                if (MyControl.Anchor == (AnchorStyles.Bottom | AnchorStyles.Left))
                {
                    MyControl.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
                }
            }
            else
            {
                MyControl.Bounds = new Rectangle(this.Right - MyControl.Left - MyControl.Width, MyControl.Top, MyControl.Width, MyControl.Height);
                if (MyControl.Anchor == (AnchorStyles.Bottom | AnchorStyles.Right))
                {
                    MyControl.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
                }
            }
        }

        /// <summary>
        /// Paints the background, first activating page 0 if pages exist but none is active, for
        /// example when pages were added after construction.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Pages.Count > 0 && ActivePage == null)
            {
                this.ActivatePage(0);
                // Pages after the first are hidden and sent back so only page 0 shows and tab
                // order follows it.
                for (int i = 1; i < Pages.Count; i++)
                {
                    Pages[i].Visible = false;
                    Pages[i].SendToBack();
                }
            }
            base.OnPaintBackground(e);
            if (this.PRenderer != null)
            {
                // The renderer draws the wizard chrome after the base background.
                PRenderer.DrawWizardBackground(e);
            }
        }

		#endregion
	}

	#region EventArgClasses

	#region NLWizardEventArgs

	/// <summary>
	/// Carries the page an event refers to: the page reached for PageChanged, or the active page
	/// for Finished and Canceled.
	/// </summary>
	public class NLWizardEventArgs : System.EventArgs
	{
		protected NLWizardBasePage PPage;

        public NLWizardEventArgs()
            : base()
        {
        }

        public NLWizardEventArgs(NLWizardBasePage page)
            :base()
		{
			PPage = page;
		}

        public NLWizardBasePage Page
		{
			get { return PPage; }
		}
	}

	#endregion

	#region NLWizardChangeEventArgs

	/// <summary>
	/// Change arguments for PageChanging; Cancel and NewPage are writable so handlers can veto or
	/// redirect, while ChangeType is fixed at construction.
	/// </summary>
	public class NLWizardChangeEventArgs : NLWizardEventArgs
	{
		protected bool PCancel;
		protected NLWizardBasePage PNewPage;
		protected WizardPageChangeTypes PChangeType = WizardPageChangeTypes.Next;

        public NLWizardChangeEventArgs(NLWizardBasePage page, NLWizardBasePage newPage, WizardPageChangeTypes changeType, bool cancel)
			:base()
		{
			// The base constructor used takes no page, so the current page is stored in the
			// inherited field directly.
			PPage = page;
			PNewPage = newPage;
			PChangeType = changeType;
			PCancel = cancel;
		}

		public bool Cancel
		{
			get { return PCancel; }
			set { PCancel = value; }
		}

        public NLWizardBasePage NewPage
		{
			get { return PNewPage; }
			set { PNewPage = value; }
		}

		public WizardPageChangeTypes ChangeType
		{
			get { return PChangeType; }
		}
	}

	#endregion
	#region NLTreeViewEventArgs

	/// <summary>
	/// Carries the tree node an event refers to.
	/// </summary>
	public class NLTreeViewEventArgs : System.EventArgs
	{
		protected NLTreeNode PNode;

		public NLTreeViewEventArgs() : base()
		{
		}

		public NLTreeViewEventArgs(NLTreeNode node) : base()
		{
			PNode = node;
		}

		public NLTreeNode Node
		{
			get { return PNode; }
		}
	}

	#endregion
	#region NLTreeViewMouseEventArgs

	public class NLTreeViewMouseEventArgs : NLTreeViewEventArgs
	{
		protected MouseEventArgs PMouseArgs;

		/// <summary>
		/// The implicit base call leaves the node unset, so it is stored here together with the
		/// mouse data.
		/// </summary>
		public NLTreeViewMouseEventArgs(NLTreeNode node, MouseEventArgs mouseArgs)
		{
			PNode = node;
			PMouseArgs = mouseArgs;
		}

		public MouseEventArgs MouseArgs
		{
			get { return PMouseArgs; }
			set { PMouseArgs = value; }
		}
	}

	#endregion

	#endregion
}
