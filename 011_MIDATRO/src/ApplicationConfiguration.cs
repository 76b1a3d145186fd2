/*
 * Enables visual styles and GDI-based text rendering; both calls belong before the first window is
 * created.
 */
namespace MIDATRO
{
    /// <summary>
    /// アプリケーションの表示設定（net48 には高 DPI モードの設定が無い）
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
