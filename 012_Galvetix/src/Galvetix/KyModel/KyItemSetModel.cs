using CALVERIA.Model;
using Newtonsoft.Json;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与項目設定[KyItemSetModel]
    /// </summary>
    public class KyItemSetModel : KyItemSetBaseModel
    {
        /// <summary>
        /// 契約先ID
        /// </summary>
        /// <remarks>
        /// 契約先ID
        /// </remarks>
        [JsonProperty("customer_id")]
        public string CustomerId
        {
            // The JSON keys match the ones used by the other models (customer_id, jgy_seq,
            // taikei_grp_seq).
            get;
            set;
        }
        /// <summary>
        /// 事業所SEQ
        /// </summary>
        /// <remarks>
        /// 事業所SEQ
        /// </remarks>
        [JsonProperty("jgy_seq")]
        public int 事業所SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 支給月度
        /// </summary>
        /// <remarks>
        /// 支給月度
        /// </remarks>
        [JsonProperty("payment_ym")]
        public string 支給月度
        {
            // The pay month is kept as a string under the payment_ym key.
            get;
            set;
        }
        /// <summary>
        /// 体系グループSEQ
        /// </summary>
        /// <remarks>
        /// 体系グループSEQ
        /// </remarks>
        [JsonProperty("taikei_grp_seq")]
        public int 体系グループSEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 給与設定SEQ
        /// </summary>
        /// <remarks>
        /// 給与設定SEQ
        /// </remarks>
        [JsonProperty("ky_setting_seq")]
        public int 給与設定SEQ
        {
            // Together with the customer, office, pay month and group, this identifies the item
            // setting.
            get;
            set;
        }
    }
}
