using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 健康保険組合料率マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class KenpoUnionRateMstModel : KenpoUnionRateMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public KenpoUnionRateMstModel() { }

    }

}
