using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 事務組合振込先情報テーブルにアクセスするためのクラス。
    /// </summary>
    public class JimuUnionBankUInfoModel : JimuUnionBankUInfoBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JimuUnionBankUInfoModel() { }

    }

}
