namespace DesignerLib1Sample.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("DesignerLib1Sample.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        
        /// <summary>
        ///   KStyleManager themes, one per entry of the theme box.
        /// </summary>
        internal static byte[] Office2007ModernBlue {
            get { return ((byte[])(ResourceManager.GetObject("Office2007ModernBlue", resourceCulture))); }
        }
        
        internal static byte[] Office2007ClassicBlue {
            get { return ((byte[])(ResourceManager.GetObject("Office2007ClassicBlue", resourceCulture))); }
        }
        
        internal static byte[] Office2007ModernSilver {
            get { return ((byte[])(ResourceManager.GetObject("Office2007ModernSilver", resourceCulture))); }
        }
        
        internal static byte[] Office2007ClassicSilver {
            get { return ((byte[])(ResourceManager.GetObject("Office2007ClassicSilver", resourceCulture))); }
        }
        
        internal static byte[] Office2007ModernBlack {
            get { return ((byte[])(ResourceManager.GetObject("Office2007ModernBlack", resourceCulture))); }
        }
        
        internal static byte[] Office2007ClassicBlack {
            get { return ((byte[])(ResourceManager.GetObject("Office2007ClassicBlack", resourceCulture))); }
        }
    }
}
