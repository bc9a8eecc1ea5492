using System;
using System.Drawing;
using System.Windows.Forms;

using Draterio.Windows.Forms.v1.Common;

namespace Draterio.Windows.Forms.v1.NavigationLib
{
	/// <summary>
	/// Lays out and paints an NLWizard from its WizardStyle. Special pages (such as the finish
	/// page) are exterior pages: a banner on the leading side and the page beside it. Other pages
	/// are interior pages: a header with the page title and description above the page. The footer
	/// under both holds the Back, Next/Finish and Cancel buttons.
	/// </summary>
	internal class NLWizardRenderer
	{
		private const int ButtonGap = 8;
		private static readonly Size ButtonSize = new Size(75, 23);

		private NLWizard MyWizard;

		/// <summary>
		/// The panel sizes start at the style defaults; NLWizard.DoRefresh copies the current
		/// style values in.
		/// </summary>
		internal int LeftPanelWidth = 180;
		internal int TopPanelHeight = 60;
		internal int BottomPanelHeight = 48;

		public NLWizardRenderer(NLWizard wizard)
		{
			MyWizard = wizard;
		}

		private bool IsRightToLeft
		{
			get { return MyWizard.RightToLeft == RightToLeft.Yes; }
		}

		private Rectangle FooterRectangle
		{
			get
			{
				Rectangle r = MyWizard.ClientRectangle;
				return new Rectangle(r.Left, r.Bottom - BottomPanelHeight, r.Width, BottomPanelHeight);
			}
		}

		/// <summary>
		/// The place of the Next/Finish button: left of the Cancel button, which stands at the
		/// trailing edge of the footer.
		/// </summary>
		internal Rectangle NextRectangle
		{
			get { return GetButtonRectangle(1); }
		}

		/// <summary>
		/// The place of the Back button, just before the Next/Finish button.
		/// </summary>
		internal Rectangle BackRectangle
		{
			get { return GetButtonRectangle(2); }
		}

		/// <summary>
		/// Button slots counted from the trailing edge: 0 Cancel, 1 Next, 2 Back. Back and Next
		/// touch; Cancel is a gap apart from Next.
		/// </summary>
		private Rectangle GetButtonRectangle(int MySlot)
		{
			Rectangle MyFooter = FooterRectangle;
			int MyOffset = ButtonGap + MySlot * ButtonSize.Width + (MySlot > 0 ? ButtonGap : 0);
			int MyTop = MyFooter.Top + (MyFooter.Height - ButtonSize.Height) / 2;
			int MyX = IsRightToLeft ? MyFooter.Left + MyOffset : MyFooter.Right - MyOffset - ButtonSize.Width;
			return new Rectangle(new Point(MyX, MyTop), ButtonSize);
		}

		/// <summary>
		/// Moves the assigned buttons to their footer places and anchors them to the bottom
		/// trailing corner.
		/// </summary>
		internal void SetBoundsDefaultButtons()
		{
			AnchorStyles MyAnchor = AnchorStyles.Bottom | (IsRightToLeft ? AnchorStyles.Left : AnchorStyles.Right);
			PlaceButton(MyWizard.CancelButton as Control, GetButtonRectangle(0), MyAnchor);
			PlaceButton(MyWizard.NextFinishButton as Control, NextRectangle, MyAnchor);
			PlaceButton(MyWizard.BackButton as Control, BackRectangle, MyAnchor);
		}

		private void PlaceButton(Control MyButton, Rectangle MyBounds, AnchorStyles MyAnchor)
		{
			if (MyButton == null)
				return;
			// Buttons that are not children of the wizard are placed in its parent's coordinates.
			if (MyButton.Parent != MyWizard)
				MyBounds.Offset(MyWizard.Location);
			MyButton.Bounds = MyBounds;
			MyButton.Anchor = MyAnchor;
		}

		/// <summary>
		/// An exterior page fills the area beside the banner, an interior page the area under the
		/// header; both end above the footer.
		/// </summary>
		internal Rectangle GetWizardPageBounds(NLWizardBasePage page)
		{
			Rectangle r = MyWizard.ClientRectangle;
			int MyHeight = Math.Max(0, r.Height - BottomPanelHeight);
			if (page is NLWizardSpecialPage)
			{
				int MyWidth = Math.Max(0, r.Width - LeftPanelWidth);
				int MyX = IsRightToLeft ? r.Left : r.Left + LeftPanelWidth;
				return new Rectangle(MyX, r.Top, MyWidth, MyHeight);
			}
			return new Rectangle(r.Left, r.Top + TopPanelHeight, r.Width, Math.Max(0, MyHeight - TopPanelHeight));
		}

		internal void DrawWizardBackground(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			NLWizardStyle MyStyle = MyWizard.WizardStyle;
			NLWizardBasePage MyPage = MyWizard.ActivePage;
			Rectangle r = MyWizard.ClientRectangle;
			RightToLeft MyRightToLeft = MyWizard.RightToLeft;

			if (MyPage is NLWizardSpecialPage)
			{
				NLWizardSpecialPage MySpecialPage = (NLWizardSpecialPage)MyPage;
				NLWizardExteriorPageStyle MyExterior = MyStyle.ExteriorPageStyle;
				Rectangle MyPageArea = GetWizardPageBounds(MyPage);
				Rectangle MyBanner = new Rectangle(IsRightToLeft ? MyPageArea.Right : r.Left, r.Top, LeftPanelWidth, MyPageArea.Height);

				PaintBackground(g, MyExterior.BannerBackgroundStyle, MyBanner, MyExterior.BannerVisualStyle, MyExterior.BannerOffice2003Scheme, MyExterior.BannerOffice2007Scheme);
				PaintImage(g, MyExterior.BannerBackgroundImageStyle, MySpecialPage.BannerBackgroundImage, MyBanner, MyRightToLeft, e.ClipRectangle);
				ForegroundImageStyle MyBannerImageStyle = (ForegroundImageStyle)MyExterior.BannerForegroundImageStyle.Clone();
				if (MySpecialPage.BannerForegroundImage.HasImage)
					MyBannerImageStyle.Image = MySpecialPage.BannerForegroundImage.GetImage();
				MyBannerImageStyle.Paint(g, MyBanner, MyRightToLeft);
				MyBannerImageStyle.Dispose();

				PaintBackground(g, MyExterior.BackgroundStyle, MyPageArea, MyExterior.VisualStyle, MyExterior.Office2003Scheme, MyExterior.Office2007Scheme);
				PaintImage(g, MyExterior.BackgroundImageStyle, MySpecialPage.PageBackgroundImage, MyPageArea, MyRightToLeft, e.ClipRectangle);
				Rectangle MyTextArea = Rectangle.Inflate(MyPageArea, -12, -12);
				int MyTitleHeight = PaintText(g, MyExterior.TitleTextStyle, MyPage.Text, MyTextArea, MyRightToLeft);
				MyTextArea = new Rectangle(MyTextArea.X, MyTextArea.Y + MyTitleHeight + 8, MyTextArea.Width, Math.Max(0, MyTextArea.Height - MyTitleHeight - 8));
				PaintText(g, MyExterior.DescriptionTextStyle, MyPage.DescriptionText, MyTextArea, MyRightToLeft);
			}
			else
			{
				NLWizardInteriorPageStyle MyInterior = MyStyle.InteriorPageStyle;
				Rectangle MyHeader = new Rectangle(r.Left, r.Top, r.Width, TopPanelHeight);
				Rectangle MyPageArea = new Rectangle(r.Left, MyHeader.Bottom, r.Width, Math.Max(0, r.Height - TopPanelHeight - BottomPanelHeight));

				PaintBackground(g, MyInterior.HeaderBackgroundStyle, MyHeader, MyInterior.HeaderVisualStyle, MyInterior.HeaderOffice2003Scheme, MyInterior.HeaderOffice2007Scheme);
				MyInterior.HeaderBackgroundImageStyle.Paint(g, MyHeader, MyRightToLeft, e.ClipRectangle);
				MyInterior.HeaderForegroundImageStyle.Paint(g, Rectangle.Inflate(MyHeader, -8, -4), MyRightToLeft);
				if (MyPage != null)
				{
					Rectangle MyTextArea = Rectangle.Inflate(MyHeader, -12, -6);
					int MyTitleHeight = PaintText(g, MyInterior.HeaderTitleTextStyle, MyPage.Text, MyTextArea, MyRightToLeft);
					MyTextArea = new Rectangle(MyTextArea.X + 12, MyTextArea.Y + MyTitleHeight + 2, Math.Max(0, MyTextArea.Width - 12), Math.Max(0, MyTextArea.Height - MyTitleHeight - 2));
					PaintText(g, MyInterior.HeaderDescriptionTextStyle, MyPage.DescriptionText, MyTextArea, MyRightToLeft);
				}
				using (Pen MyPen = new Pen(SystemColors.ControlDark))
					g.DrawLine(MyPen, MyHeader.Left, MyHeader.Bottom - 1, MyHeader.Right, MyHeader.Bottom - 1);

				PaintBackground(g, MyInterior.BackgroundStyle, MyPageArea, MyInterior.VisualStyle, MyInterior.Office2003Scheme, MyInterior.Office2007Scheme);
				MyInterior.BackgroundImageStyle.Paint(g, MyPageArea, MyRightToLeft, e.ClipRectangle);
			}

			NLWizardFooterStyle MyFooterStyle = MyStyle.FooterStyle;
			Rectangle MyFooter = FooterRectangle;
			PaintBackground(g, MyFooterStyle.BackgroundStyle, MyFooter, MyFooterStyle.VisualStyle, MyFooterStyle.Office2003Scheme, MyFooterStyle.Office2007Scheme);
			using (Pen MyPen = new Pen(MyFooterStyle.BorderColor))
				g.DrawLine(MyPen, MyFooter.Left, MyFooter.Top, MyFooter.Right, MyFooter.Top);
		}

		private static void PaintBackground(Graphics g, PaintStyle MyPaintStyle, Rectangle MyRectangle, ControlVisualStyles MyVisualStyle, Office2003Schemes MyOffice2003Scheme, Office2007Schemes MyOffice2007Scheme)
		{
			if (MyRectangle.Width <= 0 || MyRectangle.Height <= 0)
				return;
			if (MyVisualStyle == ControlVisualStyles.Office2007)
				MyPaintStyle.PaintOffice2007Background(g, MyRectangle, MyOffice2007Scheme, Office2007BackgroundItem.Panel, ControlStates.Normal);
			else if (MyVisualStyle == ControlVisualStyles.Office2003)
				MyPaintStyle.PaintOffice2003(g, MyRectangle, MyOffice2003Scheme, ControlStates.Normal);
			else
				MyPaintStyle.Paint(g, MyRectangle);
		}

		/// <summary>
		/// The page's own image, when it has one, is painted with a copy of the style.
		/// </summary>
		private static void PaintImage(Graphics g, BackgroundImageStyle MyStyle, ImageSource MyImage, Rectangle MyRectangle, RightToLeft MyRightToLeft, Rectangle MyClipRectangle)
		{
			if (!MyImage.HasImage)
			{
				MyStyle.Paint(g, MyRectangle, MyRightToLeft, MyClipRectangle);
				return;
			}
			BackgroundImageStyle MyCopy = (BackgroundImageStyle)MyStyle.Clone();
			MyCopy.Image = MyImage.GetImage();
			MyCopy.Paint(g, MyRectangle, MyRightToLeft, MyClipRectangle);
			MyCopy.Dispose();
		}

		/// <summary>
		/// Paints MyText at the top of MyArea with a copy of the style and returns the height used.
		/// </summary>
		private static int PaintText(Graphics g, TextStyle MyStyle, string MyText, Rectangle MyArea, RightToLeft MyRightToLeft)
		{
			if (string.IsNullOrEmpty(MyText) || MyArea.Width <= 0 || MyArea.Height <= 0)
				return 0;
			TextStyle MyCopy = (TextStyle)MyStyle.Clone();
			MyCopy.Text = MyText;
			MyCopy.TextAlign = ContentAlignment.TopLeft;
			int MyHeight = Math.Min(MyArea.Height, TextRenderer.MeasureText(g, MyText, MyCopy.Font, new Size(MyArea.Width, int.MaxValue), TextFormatFlags.WordBreak).Height);
			MyCopy.Paint(g, new Rectangle(MyArea.X, MyArea.Y, MyArea.Width, MyHeight), MyRightToLeft);
			MyCopy.Dispose();
			return MyHeight;
		}
	}
}
