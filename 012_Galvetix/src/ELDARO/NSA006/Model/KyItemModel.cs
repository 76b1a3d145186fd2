using ELDARO.NSA006.Model.@base;

namespace ELDARO.NSA006.Model
{
    /// <summary>
    /// 給与項目テーブル情報モデル
    /// </summary>
    public class KyItemModel : KyItemBaseModel
    {
        /// <summary>
        /// 個人SEQ
        /// </summary>
        public int 個人SEQ { get; set; }
    }
}
