namespace EntryLib2Sample.Properties {
    /// <summary>
    /// The sample's resources: the twelve themes that FrmStyleManager loads with KStyleManager.LoadStyle.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("EntryLib2Sample.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static byte[] Office2007ClassicBlue {
            get { return (byte[])ResourceManager.GetObject("Office2007ClassicBlue", resourceCulture); }
        }

        internal static byte[] Office2007ModernBlue {
            get { return (byte[])ResourceManager.GetObject("Office2007ModernBlue", resourceCulture); }
        }

        internal static byte[] Office2007ClassicSilver {
            get { return (byte[])ResourceManager.GetObject("Office2007ClassicSilver", resourceCulture); }
        }

        internal static byte[] Office2007ModernSilver {
            get { return (byte[])ResourceManager.GetObject("Office2007ModernSilver", resourceCulture); }
        }

        internal static byte[] Office2007ClassicBlack {
            get { return (byte[])ResourceManager.GetObject("Office2007ClassicBlack", resourceCulture); }
        }

        internal static byte[] Office2007ModernBlack {
            get { return (byte[])ResourceManager.GetObject("Office2007ModernBlack", resourceCulture); }
        }

        internal static byte[] Office2003 {
            get { return (byte[])ResourceManager.GetObject("Office2003", resourceCulture); }
        }

        internal static byte[] CoolBlue {
            get { return (byte[])ResourceManager.GetObject("CoolBlue", resourceCulture); }
        }

        internal static byte[] SoftXP {
            get { return (byte[])ResourceManager.GetObject("SoftXP", resourceCulture); }
        }

        internal static byte[] IceBlue {
            get { return (byte[])ResourceManager.GetObject("IceBlue", resourceCulture); }
        }

        internal static byte[] BurningRed {
            get { return (byte[])ResourceManager.GetObject("BurningRed", resourceCulture); }
        }

        internal static byte[] LiveGreen {
            get { return (byte[])ResourceManager.GetObject("LiveGreen", resourceCulture); }
        }
    }
}
