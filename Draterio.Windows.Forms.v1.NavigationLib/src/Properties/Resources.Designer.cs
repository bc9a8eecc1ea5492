namespace Draterio.Windows.Forms.v1.NavigationLib.Properties {
    /// <summary>
    ///   The library's resources: the predefined NLStepNavigator styles (XML) and the menu images
    ///   of its designers.
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Draterio.Windows.Forms.v1.NavigationLib.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string NLStepNavigator_CoolBlue {
            get {
                return ResourceManager.GetString("NLStepNavigator_CoolBlue", resourceCulture);
            }
        }

        internal static string NLStepNavigator_SoftXP {
            get {
                return ResourceManager.GetString("NLStepNavigator_SoftXP", resourceCulture);
            }
        }

        internal static string NLStepNavigator_BurningRed {
            get {
                return ResourceManager.GetString("NLStepNavigator_BurningRed", resourceCulture);
            }
        }

        internal static string NLStepNavigator_IceBlue {
            get {
                return ResourceManager.GetString("NLStepNavigator_IceBlue", resourceCulture);
            }
        }

        internal static string NLStepNavigator_LiveGreen {
            get {
                return ResourceManager.GetString("NLStepNavigator_LiveGreen", resourceCulture);
            }
        }

        internal static string NLStepNavigator_Office2003 {
            get {
                return ResourceManager.GetString("NLStepNavigator_Office2003", resourceCulture);
            }
        }

        internal static string NLStepNavigator_Office2007ModernBlue {
            get {
                return ResourceManager.GetString("NLStepNavigator_Office2007ModernBlue", resourceCulture);
            }
        }

        internal static string NLStepNavigator_Office2007ClassicBlue {
            get {
                return ResourceManager.GetString("NLStepNavigator_Office2007ClassicBlue", resourceCulture);
            }
        }

        internal static string NLStepNavigator_Office2007ModernSilver {
            get {
                return ResourceManager.GetString("NLStepNavigator_Office2007ModernSilver", resourceCulture);
            }
        }

        internal static string NLStepNavigator_Office2007ClassicSilver {
            get {
                return ResourceManager.GetString("NLStepNavigator_Office2007ClassicSilver", resourceCulture);
            }
        }

        internal static string NLStepNavigator_Office2007ModernBlack {
            get {
                return ResourceManager.GetString("NLStepNavigator_Office2007ModernBlack", resourceCulture);
            }
        }

        internal static string NLStepNavigator_Office2007ClassicBlack {
            get {
                return ResourceManager.GetString("NLStepNavigator_Office2007ClassicBlack", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Edit16 {
            get {
                object obj = ResourceManager.GetObject("Edit16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SingleStyle16 {
            get {
                object obj = ResourceManager.GetObject("SingleStyle16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Style16 {
            get {
                object obj = ResourceManager.GetObject("Style16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
