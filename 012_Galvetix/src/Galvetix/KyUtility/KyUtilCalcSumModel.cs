namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算用集計モデルクラス
    /// </summary>
    public class KyUtilCalcSumModel
    {
        #region プロパティ

        /// <summary>
        /// その他日給時給手当計プロパティ
        /// </summary>
        public decimal その他日給時給手当計 { get; set; }

        /// <summary>
        /// 基本給計プロパティ
        /// </summary>
        public decimal 基本給計 { get; set; }

        /// <summary>
        /// 宿日直手当計プロパティ
        /// </summary>
        public decimal 宿日直手当計 { get; set; }

        /// <summary>
        /// 諸手当計プロパティ
        /// </summary>
        public decimal 諸手当計 { get; set; }

        /// <summary>
        /// 諸控除計プロパティ
        /// </summary>
        public decimal 諸控除計 { get; set; }

        /// <summary>
        /// 時間外手当計プロパティ
        /// </summary>
        public decimal 時間外手当計 { get; set; }

        /// <summary>
        /// 超過割増残業手当計プロパティ
        /// </summary>
        public decimal 超過割増残業手当計 { get; set; }

        /// <summary>
        /// 無給休暇控除計プロパティ
        /// </summary>
        public decimal 無給休暇控除計 { get; set; }

        /// <summary>
        /// 労保算定額合計プロパティ
        /// </summary>
        public decimal 労保算定額合計 { get; set; }

        /// <summary>
        /// 労保算定除外プロパティ
        /// </summary>
        public decimal 労保算定除外 { get; set; }

        /// <summary>
        /// 社保算定額合計プロパティ
        /// </summary>
        public decimal 社保算定額合計 { get; set; }

        /// <summary>
        /// 社保算定除外プロパティ
        /// </summary>
        public decimal 社保算定除外 { get; set; }

        /// <summary>
        /// 源泉支給額プロパティ
        /// </summary>
        public decimal 源泉支給額 { get; set; }

        /// <summary>
        /// 支給額合計プロパティ
        /// </summary>
        public decimal 支給額合計 { get; set; }

        /// <summary>
        /// 健康保険料計プロパティ
        /// </summary>
        public decimal 健康保険料計 { get; set; }

        /// <summary>
        /// 雇用保険料プロパティ
        /// </summary>
        public decimal 雇用保険料 { get; set; }

        /// <summary>
        /// 社会保険料合計プロパティ
        /// </summary>
        public decimal 社会保険料合計 { get; set; }

        /// <summary>
        /// 非課税通勤手当等プロパティ
        /// </summary>
        public decimal 非課税通勤手当等 { get; set; }

        /// <summary>
        /// 課税対象額プロパティ
        /// </summary>
        public decimal 課税対象額 { get; set; }

        /// <summary>
        /// 源泉所得税プロパティ
        /// </summary>
        public decimal 源泉所得税 { get; set; }

        /// <summary>
        /// 控除額合計プロパティ
        /// </summary>
        public decimal 控除額合計 { get; set; }

        /// <summary>
        /// 差引支給額プロパティ
        /// </summary>
        public decimal 差引支給額 { get; set; }

        /// <summary>
        /// 固定的賃金合計プロパティ
        /// </summary>
        public decimal 固定的賃金合計 { get; set; }

        /// <summary>
        /// 固定的賃金変動差異プロパティ
        /// </summary>
        public decimal 固定的賃金変動差異 { get; set; }

        #endregion
    }
}
