/*
 * Extends the item model with search conditions, all prefixed 検索, and two flags for the save side.
 * None of these are base-model columns.
 */
namespace CALVERIA.Model {
    /// <summary>
    ///  項目情報のModelクラス
    /// </summary>
    public class KyItemModel : KyItemBaseModel {
        // --------------- 検索用 ------------
        public bool 検索勤怠項目 { get; set; }

        public bool 検索単価項目 { get; set; }

        public bool 検索支給項目 { get; set; }

        public bool 検索控除項目 { get; set; }

        public int 検索体系グループSEQ { get; set; }

        /// <summary>
        /// Unlike the int 項目SEQ, this search value is a string.
        /// </summary>
        public string 検索項目SEQ { get; set; }

        public bool 検索有効フラグ { get; set; }

        public string 検索入力区分 { get; set; }

        public string 検索加算区分 { get; set; }

        public string 検索時間外基礎 { get; set; }

        public string 検索不就労基礎 { get; set; }

        public string 検索社保算定基礎 { get; set; }

        public string 検索労保算定基礎 { get; set; }

        public string 検索固定的賃金区分 { get; set; }

        public string 検索課税区分 { get; set; }

        public string 検索日割り計算有無 { get; set; }

        public string 検索印字有無 { get; set; }

        // Save側のモデルで使用した時、データ取得が必要かを判定する為に追加
        public bool 更新フラグ { get; set; }

        /// <summary>
        /// Like 更新フラグ, this flag is set and read only by code that uses the model; nothing shown
        /// here sets it.
        /// </summary>
        public bool 新規追加項目 { get; set; }
    }
}
