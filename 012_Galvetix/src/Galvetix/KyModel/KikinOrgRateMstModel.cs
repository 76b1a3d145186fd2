using Newtonsoft.Json;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 基金団体料率マスタ[KikinOrgRateMstModel]
    /// </summary>
    public class KikinOrgRateMstModel : KikinOrgRateMstBaseModel
    {
        /// <summary>
        /// 基金団体コード
        /// </summary>
        /// <remarks>
        /// 基金団体コード
        /// </remarks>
        [JsonProperty("kkn_org_code")]
        public string 基金団体コード
        {
            // Only these two fields carry JSON keys; the base class fields map on their own.
            get;
            set;
        }
        /// <summary>
        /// 基金名称
        /// </summary>
        /// <remarks>
        /// 基金名称
        /// </remarks>
        [JsonProperty("kkn_name")]
        public string 基金団体名称
        {
            // Maps the JSON key kkn_name, not a key that matches the property name.
            get;
            set;
        }
    }
}
