namespace ListLibNet1Sample.Properties {
    /// <summary>
    /// The sample's resources: the twelve themes that KStyleManager loads.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("ListLibNet1Sample.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static byte[] ListLibNet1_Office2007ModernBlue {
            get { return (byte[])ResourceManager.GetObject("ListLibNet1_Office2007ModernBlue", resourceCulture); }
        }

        internal static byte[] ListLibNet1_Office2007ClassicBlue {
            get { return (byte[])ResourceManager.GetObject("ListLibNet1_Office2007ClassicBlue", resourceCulture); }
        }

        internal static byte[] ListLibNet1_Office2007ModernSilver {
            get { return (byte[])ResourceManager.GetObject("ListLibNet1_Office2007ModernSilver", resourceCulture); }
        }

        internal static byte[] ListLibNet1_Office2007ClassicSilver {
            get { return (byte[])ResourceManager.GetObject("ListLibNet1_Office2007ClassicSilver", resourceCulture); }
        }

        internal static byte[] ListLibNet1_Office2007ModernBlack {
            get { return (byte[])ResourceManager.GetObject("ListLibNet1_Office2007ModernBlack", resourceCulture); }
        }

        internal static byte[] ListLibNet1_Office2007ClassicBlack {
            get { return (byte[])ResourceManager.GetObject("ListLibNet1_Office2007ClassicBlack", resourceCulture); }
        }

        internal static byte[] ListLibNet1_Office2003 {
            get { return (byte[])ResourceManager.GetObject("ListLibNet1_Office2003", resourceCulture); }
        }

        internal static byte[] ListLibNet1_CoolBlue {
            get { return (byte[])ResourceManager.GetObject("ListLibNet1_CoolBlue", resourceCulture); }
        }

        internal static byte[] ListLibNet1_SoftXP {
            get { return (byte[])ResourceManager.GetObject("ListLibNet1_SoftXP", resourceCulture); }
        }

        internal static byte[] ListLibNet1_BurningRed {
            get { return (byte[])ResourceManager.GetObject("ListLibNet1_BurningRed", resourceCulture); }
        }

        internal static byte[] ListLibNet1_LiveGreen {
            get { return (byte[])ResourceManager.GetObject("ListLibNet1_LiveGreen", resourceCulture); }
        }

        internal static byte[] ListLibNet1_IceBlue {
            get { return (byte[])ResourceManager.GetObject("ListLibNet1_IceBlue", resourceCulture); }
        }
    }
}
