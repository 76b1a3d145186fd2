using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 健保組合マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class KenpoUnionMstModel : KenpoUnionMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public KenpoUnionMstModel() { }

    }

}
