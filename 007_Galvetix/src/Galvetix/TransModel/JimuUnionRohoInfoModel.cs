using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 事務組合労保情報テーブルにアクセスするためのクラス。
    /// </summary>
    public class JimuUnionRohoInfoModel : JimuUnionRohoInfoBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JimuUnionRohoInfoModel() { }

    }

}
