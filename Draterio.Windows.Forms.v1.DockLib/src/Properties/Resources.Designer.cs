namespace Draterio.Windows.Forms.v1.DockLib.Properties
{
    /// <summary>
    /// The library's resources (Properties/Resources.resx): the images it draws and the preset
    /// styles of DLDockItem and DLDockManager as XML text.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Draterio.Windows.Forms.v1.DockLib.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name)
        {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        private static string GetString(string name)
        {
            return ResourceManager.GetString(name, resourceCulture);
        }

        internal static global::System.Drawing.Bitmap Add { get { return GetBitmap("Add"); } }
        internal static global::System.Drawing.Bitmap Close { get { return GetBitmap("Close"); } }
        internal static global::System.Drawing.Bitmap DownArrow { get { return GetBitmap("DownArrow"); } }
        internal static global::System.Drawing.Bitmap LeftArrow { get { return GetBitmap("LeftArrow"); } }
        internal static global::System.Drawing.Bitmap Pin { get { return GetBitmap("Pin"); } }
        internal static global::System.Drawing.Bitmap Remove16 { get { return GetBitmap("Remove16"); } }
        internal static global::System.Drawing.Bitmap RightArrow { get { return GetBitmap("RightArrow"); } }
        internal static global::System.Drawing.Bitmap SingleStyle16 { get { return GetBitmap("SingleStyle16"); } }
        internal static global::System.Drawing.Bitmap Style16 { get { return GetBitmap("Style16"); } }
        internal static global::System.Drawing.Bitmap UnPin { get { return GetBitmap("UnPin"); } }
        internal static global::System.Drawing.Bitmap UpArrow { get { return GetBitmap("UpArrow"); } }

        internal static string DLDockItem_BurningRed { get { return GetString("DLDockItem_BurningRed"); } }
        internal static string DLDockItem_CoolBlue { get { return GetString("DLDockItem_CoolBlue"); } }
        internal static string DLDockItem_IceBlue { get { return GetString("DLDockItem_IceBlue"); } }
        internal static string DLDockItem_LiveGreen { get { return GetString("DLDockItem_LiveGreen"); } }
        internal static string DLDockItem_Office2003 { get { return GetString("DLDockItem_Office2003"); } }
        internal static string DLDockItem_Office2007ClassicBlack { get { return GetString("DLDockItem_Office2007ClassicBlack"); } }
        internal static string DLDockItem_Office2007ClassicBlue { get { return GetString("DLDockItem_Office2007ClassicBlue"); } }
        internal static string DLDockItem_Office2007ClassicSilver { get { return GetString("DLDockItem_Office2007ClassicSilver"); } }
        internal static string DLDockItem_Office2007ModernBlack { get { return GetString("DLDockItem_Office2007ModernBlack"); } }
        internal static string DLDockItem_Office2007ModernBlue { get { return GetString("DLDockItem_Office2007ModernBlue"); } }
        internal static string DLDockItem_Office2007ModernSilver { get { return GetString("DLDockItem_Office2007ModernSilver"); } }
        internal static string DLDockItem_SoftXP { get { return GetString("DLDockItem_SoftXP"); } }
        internal static string DLDockItem_VisualStudio { get { return GetString("DLDockItem_VisualStudio"); } }
        internal static string DLDockManager_BurningRed { get { return GetString("DLDockManager_BurningRed"); } }
        internal static string DLDockManager_CoolBlue { get { return GetString("DLDockManager_CoolBlue"); } }
        internal static string DLDockManager_IceBlue { get { return GetString("DLDockManager_IceBlue"); } }
        internal static string DLDockManager_LiveGreen { get { return GetString("DLDockManager_LiveGreen"); } }
        internal static string DLDockManager_Office2003 { get { return GetString("DLDockManager_Office2003"); } }
        internal static string DLDockManager_Office2007ClassicBlack { get { return GetString("DLDockManager_Office2007ClassicBlack"); } }
        internal static string DLDockManager_Office2007ClassicBlue { get { return GetString("DLDockManager_Office2007ClassicBlue"); } }
        internal static string DLDockManager_Office2007ClassicSilver { get { return GetString("DLDockManager_Office2007ClassicSilver"); } }
        internal static string DLDockManager_Office2007ModernBlack { get { return GetString("DLDockManager_Office2007ModernBlack"); } }
        internal static string DLDockManager_Office2007ModernBlue { get { return GetString("DLDockManager_Office2007ModernBlue"); } }
        internal static string DLDockManager_Office2007ModernSilver { get { return GetString("DLDockManager_Office2007ModernSilver"); } }
        internal static string DLDockManager_SoftXP { get { return GetString("DLDockManager_SoftXP"); } }
        internal static string DLDockManager_VisualStudio { get { return GetString("DLDockManager_VisualStudio"); } }
    }
}
