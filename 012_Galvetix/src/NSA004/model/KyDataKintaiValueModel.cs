/*
 * Kintai value model that adds a string search group key used in controller queries.
 */
using Newtonsoft.Json;

namespace NSA004.model
{
    public class KyDataKintaiValueModel : KyDataKintaiValueBaseModel
    {
        /// <summary>
        /// 抽出された体系グループのコードSEQを戻す
        /// </summary>
        public string 検索体系グループSEQ { get; set; }
    }
}
