namespace Galvetix.Utility
{
    /// <summary>
    /// ログイン結果
    /// </summary>
    public enum LoginStatus
    {
        /// <summary>
        /// ログイン成功
        /// </summary>
        Success = 0,

        /// <summary>
        /// ログイン画面が表示された後のログイン失敗
        /// </summary>
        LoginError = 2,

        /// <summary>
        /// ログイン画面が表示された後キャンセルボタンが押下された
        /// </summary>
        Canceled = 3,

        /// <summary>
        /// ライセンス無し
        /// </summary>
        Unlicensed = 4
    }

    /// <summary>
    /// 認証情報の保存先
    /// </summary>
    public enum CledentialStoreTarget
    {
        /// <summary>
        /// データベースに保存
        /// </summary>
        Database = 1,

        /// <summary>
        /// MS Graph APIで保存
        /// </summary>
        Graph = 2,

        /// <summary>
        /// Azure Blob Storageに保存
        /// </summary>
        Blob = 3,

        /// <summary>
        /// Key Vaultに保存
        /// </summary>
        KeyVault = 4
    }
}
