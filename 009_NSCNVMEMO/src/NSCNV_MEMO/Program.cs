/*
 * Starts the memo conversion app: sets visual styles and text rendering, loads setting files, then
 * runs the converter form on an STA thread.
 */
namespace NSCNV_MEMO
{
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }

    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
            Galvetix.Utility.DatabaseHelper.LoadSettingFiles();
            Application.Run(new frmMemoConverter());
        }
    }
}
