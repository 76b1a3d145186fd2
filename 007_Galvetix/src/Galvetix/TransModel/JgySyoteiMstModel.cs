using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 事業所所定情報マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class JgySyoteiMstModel : JgySyoteiMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JgySyoteiMstModel() { }

    }

}
