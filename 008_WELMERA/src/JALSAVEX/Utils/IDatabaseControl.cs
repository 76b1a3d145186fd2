using Galvetix.Utility;

namespace JALSAVEX.Utils
{
    /// <summary>
    /// データベースの読込や登録などの処理を担うコントロールのインターフェースで、MainRendererと呼ばれます
    /// </summary>
    public interface IDatabaseControl
    {
        /// <summary>
        /// データベースから読み込む
        /// </summary>
        /// <returns></returns>
        Task<AppEnums.DbResult> LoadDataFromDbAsync();

        /// <summary>
        /// コントロールの内容をデータベースに保存する
        /// </summary>
        /// <param name="userId">データベースのユーザID</param>
        /// <param name="procDate">データベースの処理日</param>
        /// <param name="dbHelper">使い回すDatabaseHelper</param>
        /// <returns></returns>
        Task<AppEnums.DbResult> SaveToDbAsync(string userId, DateTime procDate, DatabaseHelper? dbHelper = null);

        /// <summary>
        /// データベースのレコードを削除する
        /// </summary>
        /// <param name="userId">データベースのユーザID</param>
        /// <param name="procDate">データベースの処理日</param>
        /// <param name="dbHelper">使い回すDatabaseHelper</param>
        /// <returns></returns>
        Task<AppEnums.DbResult> DeleteFromDbAsync(string userId, DateTime procDate, DatabaseHelper? dbHelper = null);

    }

}
