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

            var form = new frmMain();
            NsMessageBox.Initialize(new DBMessageProvider(), form);
            UiExecution.Context = new UiExecutionContext
            {
                ReportError = ex => NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004")
            };
            Application.Run(form);
        }
    }
}
