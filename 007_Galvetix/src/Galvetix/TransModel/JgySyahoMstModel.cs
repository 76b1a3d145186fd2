using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 事業所社保情報マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class JgySyahoMstModel : JgySyahoMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JgySyahoMstModel() { }

    }

}
