using Galvetix.KyModel;
using System.Data;

namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算 データセット結果用モデルクラス
    /// </summary>
    public class KyUtilDataSetResultModel
    {
        #region プロパティ

        /// <summary>
        /// 扶養人数適用年度表示有無プロパティ
        /// </summary>
        public bool 扶養人数適用年度表示有無 { get; set; }

        /// <summary>
        /// 扶養人数適用年度リストプロパティ
        /// </summary>
        public DataTable 扶養人数適用年度リスト { get; set; }

        /// <summary>
        /// 所得税率表示有無プロパティ
        /// </summary>
        public bool 所得税率表示有無 { get; set; }

        /// <summary>
        /// 所得税率リストプロパティ
        /// </summary>
        public DataTable 所得税率リスト { get; set; }

        /// <summary>
        /// 雇用保険料率表示有無プロパティ
        /// </summary>
        public bool 雇用保険料率表示有無 { get; set; }

        /// <summary>
        /// 雇用保険料率リストプロパティ
        /// </summary>
        public DataTable 雇用保険料率リスト { get; set; }

        /// <summary>
        /// 非課税限度額表示有無プロパティ
        /// </summary>
        public bool 非課税限度額表示有無 { get; set; }

        /// <summary>
        /// 非課税限度額リストプロパティ
        /// </summary>
        public DataTable 非課税限度額リスト { get; set; }

        /// <summary>
        /// 事業所マスタプロパティ
        /// </summary>
        public JgyMasterModel JgyMaster { get; set; }

        /// <summary>
        /// 事業所基本設定マスタプロパティ
        /// </summary>
        public JgyBasicSetMstModel JgyBasicSetMst { get; set; }

        /// <summary>
        /// 事業所社保マスタプロパティ
        /// </summary>
        public JgySyahoMstModel JgySyahoMst { get; set; }

        /// <summary>
        /// 体系グループプロパティ
        /// </summary>
        public TaikeiGroupModel TaikeiGroup { get; set; }

        /// <summary>
        /// 給与データセットプロパティ
        /// </summary>
        public KyDataSetModel KyDataSet { get; set; }

        #endregion
    }
}
