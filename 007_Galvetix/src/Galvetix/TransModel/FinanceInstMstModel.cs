using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 金融機関マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class FinanceInstMstModel : FinanceInstMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public FinanceInstMstModel() { }

    }

}
