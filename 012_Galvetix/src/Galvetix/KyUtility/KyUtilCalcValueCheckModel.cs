namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算機能 給与計算値チェック用モデルクラス
    /// </summary>
    public class KyUtilCalcValueCheckModel
    {
        #region プロパティ

        /// <summary>
        /// 項目SEQプロパティ
        /// </summary>
        public int 項目SEQ { get; set; }

        /// <summary>
        /// 項目分類プロパティ
        /// </summary>
        public string 項目分類 { get; set; }

        /// <summary>
        /// 項目タイププロパティ
        /// </summary>
        public string 項目タイプ { get; set; }

        /// <summary>
        /// 基礎項目名称プロパティ
        /// </summary>
        public string 基礎項目名称 { get; set; }

        /// <summary>
        /// 項目名称プロパティ
        /// </summary>
        public string 項目名称 { get; set; }

        /// <summary>
        /// 入力区分プロパティ
        /// </summary>
        public string 入力区分 { get; set; }

        /// <summary>
        /// 項目値プロパティ
        /// </summary>
        public decimal 項目値 { get; set; }

        /// <summary>
        /// 移行項目値プロパティ
        /// </summary>
        public decimal 移行項目値 { get; set; }

        /// <summary>
        /// 差異プロパティ
        /// </summary>
        public decimal 差異 { get; set; }

        /// <summary>
        /// 項目手入力有無プロパティ
        /// </summary>
        public string 項目手入力有無 { get; set; }

        /// <summary>
        /// 固定的賃金変動区分プロパティ
        /// </summary>
        public string 固定的賃金変動区分 { get; set; }

        /// <summary>
        /// 固定的賃金変動差異プロパティ
        /// </summary>
        public decimal 固定的賃金変動差異 { get; set; }

        /// <summary>
        /// 日割り計算有無プロパティ
        /// </summary>
        public string 日割り計算有無 { get; set; }

        /// <summary>
        /// 項目セットIDプロパティ
        /// </summary>
        public string 項目セットID { get; set; }

        /// <summary>
        /// 項目セット連番プロパティ
        /// </summary>
        public int 項目セット連番 { get; set; }

        /// <summary>
        /// 入力単位プロパティ
        /// </summary>
        public string 入力単位 { get; set; }

        /// <summary>
        /// 整数部桁数プロパティ
        /// </summary>
        public int 整数部桁数 { get; set; }

        /// <summary>
        /// 小数部桁数プロパティ
        /// </summary>
        public int 小数部桁数 { get; set; }

        /// <summary>
        /// まるめ方法プロパティ
        /// </summary>
        public string まるめ方法 { get; set; }

        /// <summary>
        /// 割増率プロパティ
        /// </summary>
        public int 割増率 { get; set; }

        /// <summary>
        /// 加算区分プロパティ
        /// </summary>
        public string 加算区分 { get; set; }

        /// <summary>
        /// 時間外基礎プロパティ
        /// </summary>
        public string 時間外基礎 { get; set; }

        /// <summary>
        /// 不就労基礎プロパティ
        /// </summary>
        public string 不就労基礎 { get; set; }

        /// <summary>
        /// 割増基礎区分プロパティ
        /// </summary>
        public string 割増基礎区分 { get; set; }

        /// <summary>
        /// 社保算定基礎プロパティ
        /// </summary>
        public string 社保算定基礎 { get; set; }

        /// <summary>
        /// 労保算定基礎プロパティ
        /// </summary>
        public string 労保算定基礎 { get; set; }

        /// <summary>
        /// 課税区分プロパティ
        /// </summary>
        public string 課税区分 { get; set; }

        /// <summary>
        /// 固定的賃金区分プロパティ
        /// </summary>
        public string 固定的賃金区分 { get; set; }

        /// <summary>
        /// 有休加算区分プロパティ
        /// </summary>
        public string 有休加算区分 { get; set; }

        /// <summary>
        /// 有休加算対象区分プロパティ
        /// </summary>
        public string 有休加算対象区分 { get; set; }

        /// <summary>
        /// 欠勤控除単価区分プロパティ
        /// </summary>
        public string 欠勤控除単価区分 { get; set; }

        /// <summary>
        /// 介護保険料加算区分プロパティ
        /// </summary>
        public string 介護保険料加算区分 { get; set; }

        /// <summary>
        /// まるめ時期プロパティ
        /// </summary>
        public string まるめ時期 { get; set; }

        /// <summary>
        /// 通勤手当減額区分プロパティ
        /// </summary>
        public string 通勤手当減額区分 { get; set; }

        /// <summary>
        /// 基礎単価使用区分プロパティ
        /// </summary>
        public string 基礎単価使用区分 { get; set; }

        /// <summary>
        /// 手当消費税区分プロパティ
        /// </summary>
        public string 手当消費税区分 { get; set; }

        /// <summary>
        /// 小数非課税区分プロパティ
        /// </summary>
        public string 小数非課税区分 { get; set; }

        #endregion
    }
}
