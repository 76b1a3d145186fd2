using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 金融機関支店マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class FinanceInstBranchMstModel : FinanceInstBranchMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public FinanceInstBranchMstModel() { }

    }

}
