using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 基金料率パターンマスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class KikinRatePtnModel : KikinRatePtnBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public KikinRatePtnModel() { }

    }

}
