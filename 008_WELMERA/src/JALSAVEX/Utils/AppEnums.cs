namespace JALSAVEX.Utils
{
    /// <summary>
    /// アプリケーションで使用する共通の列挙型
    /// </summary>
    public static class AppEnums
    {
        /// <summary>
        /// データ処理の状態
        /// </summary>
        public enum DataCreationType
        {
            /// <summary>新規作成</summary>
            CreateNew = 0,

            /// <summary>更新</summary>
            Update = 1
        }

        /// <summary>
        /// データベース処理の結果
        /// </summary>
        public enum DbResult
        {
            /// <summary>成功</summary>
            Success = 0,

            /// <summary>バリデーションエラー</summary>
            ValidationError = 1,

            /// <summary>例外エラー</summary>
            ExceptionError = 2,

            /// <summary>存在しないデータ</summary>
            NonExistent = 3
        }

        /// <summary>
        /// 読み込み結果
        /// </summary>
        public enum ReadResult
        {
            /// <summary>データが存在する</summary>
            Exsist = 0,

            /// <summary>データが存在しない</summary>
            NoData = 1,

            /// <summary>エラー発生</summary>
            Error = -1
        }

        /// <summary>
        /// 表示タイプ
        /// </summary>
        public enum EditMode
        {
            /// <summary>参照専用</summary>
            ReadOnly,

            /// <summary>編集可能</summary>
            Editable
        }
    }
}
