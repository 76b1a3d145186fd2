using BELMEMEX.Model;
using Galvetix.Common;
using Galvetix.KyModel;
using Galvetix.KyUtility;

namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算機能 所定用モデルクラス
    /// </summary>
    public class KyUtilDataSetSyoteiModel : JgySyoteiMstBaseModel
    {
        #region プロパティ

        #region 年平均所定労働

        /// <summary>
        /// 当年平均所定設定有無プロパティ
        /// </summary>
        public bool 当年平均所定設定有無 { get; set; }

        /// <summary>
        /// 所定労働年度プロパティ
        /// </summary>
        public string 所定労働年度 { get; set; }

        /// <summary>
        /// 年平均所定労働日数プロパティ
        /// </summary>
        public decimal 年平均所定労働日数 { get; set; }

        /// <summary>
        /// 年平均所定労働時間プロパティ
        /// </summary>
        public int 年平均所定労働時間 { get; set; }

        #endregion

        #region 月別所定労働

        /// <summary>
        /// 当月所定設定有無プロパティ
        /// </summary>
        public bool 当月所定設定有無 { get; set; }

        /// <summary>
        /// 所定労働年月プロパティ
        /// </summary>
        public string 所定労働年月 { get; set; }

        /// <summary>
        /// 暦日数プロパティ
        /// </summary>
        public int 暦日数 { get; set; }

        /// <summary>
        /// 月所定労働日数プロパティ
        /// </summary>
        public int 月所定労働日数 { get; set; }

        /// <summary>
        /// 月所定労働時間プロパティ
        /// </summary>
        public int 月所定労働時間 { get; set; }

        #endregion

        #endregion
    }
}
