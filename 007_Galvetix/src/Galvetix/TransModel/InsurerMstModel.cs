/*
 * Extends the insurer master base model with a single extra string property, RepCustomerId, plus
 * an empty constructor.
 */
using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 保険者マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class InsurerMstModel : InsurerMstBaseModel
    {
        /// <summary>
        /// Has no initializer, so a new instance holds null here until it is set.
        /// </summary>
        public string RepCustomerId { get; set; }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public InsurerMstModel() { }

    }

}
