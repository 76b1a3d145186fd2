/*
 * Starts the main menu. Visual styles and text rendering are set before any form exists, settings
 * are loaded, and the form from CreateMainForm runs the loop. That form is the message owner, and
 * every screen error shows one fixed message, whatever the exception.
 */
using Galvetix.Controls;
using Ns.Common.UiExecution;

namespace NSMENU
{
    internal static class Program
    {
        /// <summary>メインメニューを起動する</summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Startup.LoadSettings();
            Application.Run(CreateMainForm());
        }

        /// <summary>メインメニューを作り、メッセージの親（NsMessageBox.MainForm）と画面処理の実行口（UiExecution.Context）を置く</summary>
        internal static frmMain CreateMainForm()
        {
            var form = new frmMain();
            NsMessageBox.Initialize(new DBMessageProvider(), form);
            UiExecution.Context = new UiExecutionContext
            {
                ReportError = ex => NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004")
            };
            return form;
        }
    }
}
