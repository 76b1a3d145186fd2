using ELDARO.NSA006.Model.@base;

namespace ELDARO.NSA006.Model
{
    /// <summary>
    /// 給与項目個人固定テーブル情報モデル
    /// </summary>
    public class KyKjnFixModel : KyKjnFixBaseModel
    {
        /// <summary>
        /// 新規登録判定フラグ
        /// </summary>
        public bool 新規登録 { get; set; }
    }
}
