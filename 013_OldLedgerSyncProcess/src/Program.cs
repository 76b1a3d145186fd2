using OldLedgerSyncProcess;

namespace OldLedgerSyncProcess
{
    static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            // 接続先などの設定ファイル（Connection.json）をプログラムの横から読む
            Galvetix.Utility.DatabaseHelper.LoadSettingFiles();
            // The command-line arguments are passed unchanged to the main form, and the
            // application ends when that form closes.
            Application.Run(new frmOldLedgerSyncProcess(args));
            
        }
    }
}
