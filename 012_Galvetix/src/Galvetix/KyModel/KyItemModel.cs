using CALVERIA.Model;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与項目データモデル[KyItemModel]
    /// </summary>
    public class KyItemModel : KyItemBaseModel
    {
        /// <summary>
        /// 項目セット分類
        /// </summary>
        /// <remarks>
        /// "項目セット分類が「支給」、「控除」、またはNULL空白であっても「控除」として計算する項目を特別に「控除項目」としてみなして集計する(支給に累計する）項目"を管理するためのフィールド。
        /// ＮＵＬＩ空白:支給項目
        /// 0:支給項目
        /// 1:控除項目
        /// 2:支給項目(控除とするー＞支給に累計する)
        /// </remarks>
        public string 項目セット分類
        {
            // Blank or null is treated as 支給; 2 adds a deduction-style amount into the 支給 totals.
            get;
            set;
        }
    }
}
