using Galvetix.Common;
using System;

namespace Galvetix.KyUtility
{
    /// <summary>
    /// 対象年月選択ユーティリティ パラメータ用モデルクラス
    /// </summary>
    public class KyUtilYmSelectModel
    {
        #region プロパティ

        /// <summary>
        /// 顧客SEQプロパティ
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        /// 事業所SEQプロパティ
        /// </summary>
        public int 事業所SEQ { get; set; }

        /// <summary>
        /// 体系グループSEQプロパティ
        /// </summary>
        public int 体系グループSEQ { get; set; }

        /// <summary>
        /// 対象月（開始）プロパティ
        /// </summary>
        public string 対象開始年月 { get; set; }

        /// <summary>
        /// 対象月（終了）プロパティ
        /// </summary>
        public string 対象終了年月 { get; set; }

        /// <summary>
        /// 支給月度プロパティ
        /// </summary>
        public string 支給月度 { get; set; }

        /// <summary>
        /// 対象開始日プロパティ
        /// </summary>
        public DateTime 対象開始日 { get { return NsConvert.toDateTime(NsConvert.toString(対象開始年月) + "01", "D"); } }

        /// <summary>
        /// 対象終了日プロパティ
        /// </summary>
        public DateTime 対象終了日 { get { return NsConvert.toDateTime(NsConvert.toString(対象終了年月) + "01", "D"); } }

        /// <summary>
        /// 対象月数プロパティ
        /// </summary>
        public int 対象月数
        {
            // The result is the number of months from start to end, exclusive of the start.
            get
            {
                // Years are turned into months so that ranges crossing a year boundary work:
                // 202311..202402 gives 12 + (2 - 11) = 3.
                int nYearDiff = (対象終了日.Year - 対象開始日.Year) * 12;
                int nMonthDiff = (対象終了日.Month - 対象開始日.Month);
                // If the end month is before the start, the result is negative and GetList
                // produces no rows for any group.
                return nYearDiff + nMonthDiff;
            }
        }

        #endregion
    }
}
