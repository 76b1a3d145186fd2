using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 保険者マスター(インサイトセキュアビジネスサーチ連携用)テーブルにアクセスするためのクラス。
    /// </summary>
    public class InsurerMstFixedModel : InsurerMstFixedBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public InsurerMstFixedModel() { }

    }

}
