using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 個人家族情報テーブルにアクセスするためのクラス。
    /// 家族情報（DB上は家族の他に旧姓、ハンディも入る）
    /// </summary>
    public class KjnFamilyInfoModel : KjnFamilyInfoBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public KjnFamilyInfoModel() { }

    }

}
