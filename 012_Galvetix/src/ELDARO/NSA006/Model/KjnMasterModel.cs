using ELDARO.NSA006.Model.@base;

namespace ELDARO.NSA006.Model
{
    /// <summary>
    /// 個人マスタテーブル情報モデル
    /// </summary>
    public class KjnMasterModel : KjnMasterBaseModel
    {
        /// <summary>
        /// 配列項目SEQ
        /// </summary>
        public int[] 配列項目SEQ { get; set; }
        /// <summary>
        /// 配列項目名称
        /// </summary>
        public string[] 配列項目名称 { get; set; }
        /// <summary>
        /// 整数部桁数
        /// </summary>
        public int[] 整数部桁数 { get; set; }
        /// <summary>
        /// 小数部桁数
        /// </summary>
        public int[] 小数部桁数 { get; set; }
        /// <summary>
        /// 基準日
        /// </summary>
        public string 基準日 { get; set; } = "";
        /// <summary>
        /// 在籍区分
        /// </summary>
        public string 在籍区分 { get; set; } = "";
        /// <summary>
        /// 対象者選択 給与計算対象者
        /// </summary>
        public bool 対象者選択_給与計算対象者 { get; set; } = false;
    }
}
