namespace NSCNV_MEMO
{
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // SystemAware takes one DPI at startup for the whole session.
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
        }
    }
}
