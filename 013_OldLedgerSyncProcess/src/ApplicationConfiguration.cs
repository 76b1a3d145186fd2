/*
 * Enables visual styles and GDI-based text rendering before any form appears.
 */
namespace OldLedgerSyncProcess;

static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
    }
}
