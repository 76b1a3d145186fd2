/*
 * Extends the base rate model with four string fields that Newtonsoft.Json reads and writes under
 * the snake_case keys named in each JsonProperty attribute.
 */
using SELRABEX.Model.@base;
using Newtonsoft.Json;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 健保組合料率マスタ[KenpoUnionRateMstModel]
    /// </summary>
    public class KenpoUnionRateMstModel : KenpoUnionRateMstBaseModel
    {
        /// <summary>
        /// These keys, not the property names, must match the JSON payload, so renaming a key
        /// silently leaves that field unset.
        /// </summary>
        [JsonProperty("kenpo_union_code")]
        public string 健保組合コード
        {
            get;
            set;
        }

        [JsonProperty("kenpo_union_name")]
        public string 健保組合名称
        {
            get;
            set;
        }

        [JsonProperty("kenpo_union_kaigo_method")]
        public string 健組介護保険料調整方法
        {
            get;
            set;
        }

        [JsonProperty("kenpo_union_adjust_method")]
        public string 健組調整保険料調整方法
        {
            get;
            set;
        }
    }
}
