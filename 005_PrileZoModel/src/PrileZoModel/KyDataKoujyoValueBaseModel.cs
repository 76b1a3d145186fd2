namespace PrileZoModel;
using Newtonsoft.Json;
using System;

/// <summary>
/// One deduction value for one person and item in a payment month. It has the same keys and
/// item_value handling as the attendance model, plus daily_rate_flg, which copies the name of the
/// item-level flag. Both are strings, and nothing here keeps them consistent with each other.
/// item_value is a decimal that defaults to 0 when the field is missing. A JSON null makes
/// Newtonsoft.Json throw instead.
/// </summary>
public class KyDataKoujyoValueBaseModel
{
    /// <summary>
    /// 契約ID
    /// </summary>
    [JsonProperty("customer_id") ]
    public string CustomerId { get; set; }

    /// <summary>
    /// 事業所SEQ
    /// </summary>
    [JsonProperty("jgy_seq") ]
    public int 事業所SEQ { get; set; }

    /// <summary>
    /// 支給月度
    /// </summary>
    [JsonProperty("payment_ym") ]
    public string 支給月度 { get; set; }

    /// <summary>
    /// 個人SEQ
    /// </summary>
    [JsonProperty("kjn_seq") ]
    public int 個人SEQ { get; set; }

    /// <summary>
    /// 体系グループSEQ
    /// </summary>
    [JsonProperty("taikei_grp_seq") ]
    public int 体系グループSEQ { get; set; }

    /// <summary>
    /// 項目SEQ
    /// </summary>
    [JsonProperty("item_seq") ]
    public int 項目SEQ { get; set; }

    /// <summary>
    /// 項目値
    /// </summary>
    [JsonProperty("item_value") ]
    public decimal 項目値 { get; set; }

    /// <summary>
    /// 項目手入力有無
    /// </summary>
    [JsonProperty("item_hand_input_flg") ]
    public string 項目手入力有無 { get; set; }

    /// <summary>
    /// 日割り計算有無
    /// </summary>
    [JsonProperty("daily_rate_flg") ]
    public string 日割り計算有無 { get; set; }

    /// <summary>
    /// 作成日時
    /// </summary>
    [JsonProperty("create_dt") ]
    public DateTime 作成日時 { get; set; }

    /// <summary>
    /// 作成者ID
    /// </summary>
    [JsonProperty("create_id") ]
    public string 作成者ID { get; set; }

    /// <summary>
    /// 更新日時
    /// </summary>
    [JsonProperty("update_dt") ]
    public DateTime 更新日時 { get; set; }

    /// <summary>
    /// 更新者ID
    /// </summary>
    [JsonProperty("update_id") ]
    public string 更新者ID { get; set; }
}
