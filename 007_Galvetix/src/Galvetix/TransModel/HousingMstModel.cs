using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 社宅情報マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class HousingMstModel : HousingMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public HousingMstModel() { }

    }

}
