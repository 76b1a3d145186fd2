using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// クライアントマスター(customers)テーブルにアクセスするためのクラス。
    /// </summary>
    public class CustomersModel : CustomersBaseModel
    {

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public CustomersModel() { }

    }

}
