using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 事務組合マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class JimuUnionMstModel : JimuUnionMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JimuUnionMstModel() { }

    }

}
