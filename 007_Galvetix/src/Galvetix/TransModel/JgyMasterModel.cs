using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 事業所マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class JgyMasterModel : JgyMasterBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JgyMasterModel() { }

    }

}
