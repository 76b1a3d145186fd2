using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 家族税情報テーブルにアクセスするためのクラス。
    /// </summary>
    public class KjnFamilyInTaxInfoModel : KjnFamilyInTaxInfoBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public KjnFamilyInTaxInfoModel() { }

    }

}
