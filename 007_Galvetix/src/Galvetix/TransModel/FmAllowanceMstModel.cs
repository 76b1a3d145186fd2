using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 家族手当マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class FmAllowanceMstModel : FmAllowanceMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public FmAllowanceMstModel() { }


    }

}
