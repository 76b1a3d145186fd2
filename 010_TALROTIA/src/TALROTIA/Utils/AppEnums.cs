using System.Data.Common;

namespace TALROTIA.Utils
{
    /// <summary>
    /// アプリケーションの列挙型定義クラス
    /// </summary>
    public static class AppEnums
    {
        /// <summary>
        /// 画面データ作成タイプ
        /// </summary>
        /// <remarks>
        /// 以下に明示的に要素番号を設定することで、結果の値が変更されるのを防ぐ
        /// </remarks>
        public enum DataCreationType
        {
            /// <summary>
            /// 新規作成
            /// </summary>
            CreateNew = 0,
            /// <summary>
            /// 更新
            /// </summary>
            Update = 1
        }

        /// <summary>
        /// 存在チェックの結果型
        /// </summary>
        /// <remarks>
        /// 以下に明示的に要素番号を設定することで、結果の値が変更されるのを防ぐ
        /// </remarks>
        public enum ReadResult
        {
            /// <summary>
            /// データ取得成功
            /// </summary>
            Exsist = 0,
            /// <summary>
            /// データ無し
            /// </summary>
            NoData = 1,
            /// <summary>
            /// SQLエラー
            /// </summary>
            Error = -1
        }

        /// <summary>
        /// DB更新処理結果型（InsertとUpdateで共通利用）
        /// </summary>
        /// <remarks>
        /// 以下に明示的に要素番号を設定することで、結果の値が変更されるのを防ぐ
        /// </remarks>
        public enum DbResult
        {
            /// <summary>
            /// 成功
            /// </summary>
            Success = 0,
            /// <summary>
            /// バリデーションエラー
            /// </summary>
            ValidationError = 1,
            /// <summary>
            /// 例外エラー
            /// </summary>
            ExceptionError = 2,
            /// <summary>
            /// 対象データ無し
            /// </summary>
            NonExistent = 3
        }
        
        /// <summary>
        /// 明細行編集モード
        /// </summary>
        public enum EditMode
        {
            /// <summary>
            /// 編集不可
            /// </summary>
            ReadOnly = 0,
            /// <summary>
            /// 編集可能
            /// </summary>
            Editable = 1
        }
        }
}
