using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 事業所地方公共団体マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class JgyLocalGovOrgMstModel : JgyLocalGovOrgMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JgyLocalGovOrgMstModel() { }



    }

}
