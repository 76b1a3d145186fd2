using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 基金マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class KikinOrgMstModel : KikinOrgMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public KikinOrgMstModel() { }

    }

}
