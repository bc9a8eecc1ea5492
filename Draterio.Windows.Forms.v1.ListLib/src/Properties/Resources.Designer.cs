namespace Draterio.Windows.Forms.v1.ListLib.Properties {
    /// <summary>
    /// The library's resources: the style of LLRichDataGridViewCellButton in each theme, as
    /// XmlSerializer documents that its designer applies.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("Draterio.Windows.Forms.v1.ListLib.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string LLRichDataGridViewCellButton_Office2007ModernBlue {
            get { return ResourceManager.GetString("LLRichDataGridViewCellButton_Office2007ModernBlue", resourceCulture); }
        }

        internal static string LLRichDataGridViewCellButton_Office2007ClassicBlue {
            get { return ResourceManager.GetString("LLRichDataGridViewCellButton_Office2007ClassicBlue", resourceCulture); }
        }

        internal static string LLRichDataGridViewCellButton_Office2007ModernSilver {
            get { return ResourceManager.GetString("LLRichDataGridViewCellButton_Office2007ModernSilver", resourceCulture); }
        }

        internal static string LLRichDataGridViewCellButton_Office2007ClassicSilver {
            get { return ResourceManager.GetString("LLRichDataGridViewCellButton_Office2007ClassicSilver", resourceCulture); }
        }

        internal static string LLRichDataGridViewCellButton_Office2007ModernBlack {
            get { return ResourceManager.GetString("LLRichDataGridViewCellButton_Office2007ModernBlack", resourceCulture); }
        }

        internal static string LLRichDataGridViewCellButton_Office2007ClassicBlack {
            get { return ResourceManager.GetString("LLRichDataGridViewCellButton_Office2007ClassicBlack", resourceCulture); }
        }

        internal static string LLRichDataGridViewCellButton_Office2003 {
            get { return ResourceManager.GetString("LLRichDataGridViewCellButton_Office2003", resourceCulture); }
        }

        internal static string LLRichDataGridViewCellButton_CoolBlue {
            get { return ResourceManager.GetString("LLRichDataGridViewCellButton_CoolBlue", resourceCulture); }
        }

        internal static string LLRichDataGridViewCellButton_SoftXP {
            get { return ResourceManager.GetString("LLRichDataGridViewCellButton_SoftXP", resourceCulture); }
        }

        internal static string LLRichDataGridViewCellButton_BurningRed {
            get { return ResourceManager.GetString("LLRichDataGridViewCellButton_BurningRed", resourceCulture); }
        }

        internal static string LLRichDataGridViewCellButton_IceBlue {
            get { return ResourceManager.GetString("LLRichDataGridViewCellButton_IceBlue", resourceCulture); }
        }

        internal static string LLRichDataGridViewCellButton_LiveGreen {
            get { return ResourceManager.GetString("LLRichDataGridViewCellButton_LiveGreen", resourceCulture); }
        }
    }
}
