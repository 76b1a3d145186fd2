using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 
    /// 都道府県マスタ取込
    /// 
    /// </summary>
    public class PrefectureMstBaseModel
    {
        /// <summary>
        /// 都道府県コード
        /// </summary>
        [JsonProperty("pref_code")]
        public string 都道府県コード { get; set; }

        /// <summary>
        /// 都道府県名
        /// </summary>
        [JsonProperty("pref_name")]
        public string 都道府県名 { get; set; }

        /// <summary>
        /// 都道府県カナ名
        /// </summary>
        [JsonProperty("pref_kana")]
        public string 都道府県カナ名 { get; set; }

        /// <summary>
        /// 適用開始日
        /// </summary>
        [JsonProperty("effective_date_start")]
        public string 適用開始日 { get; set; }

        /// <summary>
        /// 適用終了日
        /// </summary>
        [JsonProperty("effective_date_end")]
        public string 適用終了日 { get; set; }

        /// <summary>
        /// 削除フラグ
        /// </summary>
        [JsonProperty("delete_flg")]
        public string 削除フラグ { get; set; }

        /// <summary>
        /// 削除日時
        /// </summary>
        [JsonProperty("delete_dt")]
        public DateTime 削除日時 { get; set; }

        /// <summary>
        /// 削除者ID
        /// </summary>
        [JsonProperty("delete_id")]
        public string 削除者ID { get; set; }

        /// <summary>
        /// 作成日時
        /// </summary>
        [JsonProperty("create_dt")]
        public DateTime 作成日時 { get; set; }

        /// <summary>
        /// 作成者ID
        /// </summary>
        [JsonProperty("create_id")]
        public string 作成者ID { get; set; }

        /// <summary>
        /// 更新日時
        /// </summary>
        [JsonProperty("update_dt")]
        public DateTime 更新日時 { get;set; }

        /// <summary>
        /// 更新者ID
        /// </summary>
        [JsonProperty("update_id")]
        public string 更新者ID { get; set; }
    }
}
