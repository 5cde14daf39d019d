namespace Ralsavel.DVRClient.EventConfigurator.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings and images.
    /// </summary>
    internal class Resources
    {
        static ResourceManager resourceMan;

        /// <summary>
        /// The cached ResourceManager instance used by this class.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Ralsavel.DVRClient.EventConfigurator.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture for lookups through this class.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static System.Drawing.Bitmap Loading
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Loading", Culture); }
        }

        internal static string sImportFailedText
        {
            get { return ResourceManager.GetString("sImportFailedText", Culture); }
        }

        internal static string sImportFailedTitle
        {
            get { return ResourceManager.GetString("sImportFailedTitle", Culture); }
        }

        internal static string sSaveDialogText
        {
            get { return ResourceManager.GetString("sSaveDialogText", Culture); }
        }

        internal static string sSaveDialogTitle
        {
            get { return ResourceManager.GetString("sSaveDialogTitle", Culture); }
        }
    }
}
