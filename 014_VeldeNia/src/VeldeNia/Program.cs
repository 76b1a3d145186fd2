namespace VeldeNia
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            // The database connection of this machine (Connection.json beside the program).
            Galvetix.Utility.DatabaseHelper.LoadSettingFiles();
            // Runs the message loop until the form closes itself once the transfer finishes.
            Application.Run(new frmTranfer());
        }
    }
}
