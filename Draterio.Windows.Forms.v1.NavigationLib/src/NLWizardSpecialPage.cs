/*
 * Extends the wizard page with three image sources, for the page background, the banner background
 * and the banner foreground. Each source has this page as its Parent from construction on.
 * Replacing a source sets its Parent again, gives it a new change-id Guid and repaints the owning
 * wizard when there is one. The ShouldSerialize methods let the designer write a source only when
 * it holds an image.
 */
namespace Draterio.Windows.Forms.v1.NavigationLib {
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;

	public abstract class NLWizardSpecialPage : NLWizardBasePage {
		/// <summary>
		/// Created here, so each getter returns an object before any setter runs.
		/// </summary>
		protected Common.ImageSource PPageBackgroundImage=new Common.ImageSource();
		protected Common.ImageSource PBannerBackgroundImage=new Common.ImageSource();
		protected Common.ImageSource PBannerForegroundImage=new Common.ImageSource();
		internal Common.BackgroundImageStyle MyPageBackgroundImageStyle;
		internal Common.BackgroundImageStyle MyBannerBackgroundImageStyle;
		internal Common.ForegroundImageStyle MyBannerForegroundImageStyle;

		/// <summary>
		/// Each id starts as a fresh Guid; the three image ids are renewed by their setters, while
		/// the three style ids are assigned only here.
		/// </summary>
		internal System.Guid MyPageBackgroundImageChangeId=System.Guid.NewGuid();
		internal System.Guid MyPageBackgroundImageStyleChangeId=System.Guid.NewGuid();
		internal System.Guid MyBannerBackgroundImageChangeId=System.Guid.NewGuid();
		internal System.Guid MyBannerBackgroundImageStyleChangeId=System.Guid.NewGuid();
		internal System.Guid MyBannerForegroundImageChangeId=System.Guid.NewGuid();
		internal System.Guid MyBannerForegroundImageStyleChangeId=System.Guid.NewGuid();

		public NLWizardSpecialPage() : base() {
			PPageBackgroundImage.Parent=this;
			PBannerBackgroundImage.Parent=this;
			PBannerForegroundImage.Parent=this;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Category("Appearance"),
		Description("Indicates the BackgroundImage of the Page.")
		]
		public Common.ImageSource PageBackgroundImage {
			get {return PPageBackgroundImage;}
			set {
				// The new source gets this page as Parent, and the wizard repaints whenever it has
				// one, active page or not.
				PPageBackgroundImage=value;
				PPageBackgroundImage.Parent=this;
				MyPageBackgroundImageChangeId=System.Guid.NewGuid();
				if (OwnerWizard!=null) OwnerWizard.Invalidate();
			}
		}
		public bool ShouldSerializePageBackgroundImage() {
			return PPageBackgroundImage.HasImage;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Category("Appearance"),
		Description("Indicates the BackgroundImage of the Banner.")
		]
		public Common.ImageSource BannerBackgroundImage {
			get {return PBannerBackgroundImage;}
			set {
				// Same steps as the page background setter: reparent, new change id, repaint.
				PBannerBackgroundImage=value;
				PBannerBackgroundImage.Parent=this;
				MyBannerBackgroundImageChangeId=System.Guid.NewGuid();
				if (OwnerWizard!=null) OwnerWizard.Invalidate();
			}
		}
		/// <summary>
		/// Follows the ShouldSerialize naming pattern the designer uses, so a source without an
		/// image is left out of the generated code.
		/// </summary>
		public bool ShouldSerializeBannerBackgroundImage() {
			return PBannerBackgroundImage.HasImage;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Category("Appearance"),
		Description("Indicates the ForegroundImage of the Banner.")
		]
		public Common.ImageSource BannerForegroundImage {
			get {return PBannerForegroundImage;}
			set {
				PBannerForegroundImage=value;
				PBannerForegroundImage.Parent=this;
				MyBannerForegroundImageChangeId=System.Guid.NewGuid();
				if (OwnerWizard!=null) OwnerWizard.Invalidate();
			}
		}
		public bool ShouldSerializeBannerForegroundImage() {
			return PBannerForegroundImage.HasImage;
		}
	}
}
