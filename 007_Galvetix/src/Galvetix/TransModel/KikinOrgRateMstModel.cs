using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 基金料率マスター(基金会社入力項目)テーブルにアクセスするためのクラス。
    /// </summary>
    public class KikinOrgRateMstModel : KikinOrgRateMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public KikinOrgRateMstModel() { }

    }

}
