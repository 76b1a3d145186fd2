using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 個人入社履歴テーブルにアクセスするためのクラス。
    /// </summary>
    public class KjnEntHistModel : KjnEntHistBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public KjnEntHistModel() { }

    }

}
