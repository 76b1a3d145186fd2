namespace VeldeNia
{
    internal static class ApplicationConfiguration
    {
        /// <summary>
        ///  Initializes application configuration.
        /// </summary>
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            // Must be called before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // Application.SetHighDpiMode(HighDpiMode.SystemAware): not in net48, where DPI awareness is set by the app manifest.
        }
    }
}
