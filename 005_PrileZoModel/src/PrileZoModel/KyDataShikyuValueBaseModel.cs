namespace PrileZoModel;
using Newtonsoft.Json;
using System;

/// <summary>
/// One pay value for one person and item in a payment month. Besides item_value it carries
/// fixed_pay_change_id and fixed_pay_change_diff, a decimal difference, and etc_item_value, the
/// value before amounts from other items were added under etc_item_add_id. Nothing here keeps
/// item_value, etc_item_value and the difference consistent with one another, because each is
/// stored as received. For example, an item_value of 250000 with an etc_item_value of 240000 is not
/// checked against any other item. All decimals default to 0 when absent.
/// </summary>
public class KyDataShikyuValueBaseModel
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
    /// 固定的賃金変動区分
    /// </summary>
    [JsonProperty("fixed_pay_change_id") ]
    public string 固定的賃金変動区分 { get; set; }

    /// <summary>
    /// 固定的賃金変動差異
    /// </summary>
    [JsonProperty("fixed_pay_change_diff") ]
    public decimal 固定的賃金変動差異 { get; set; }

    /// <summary>
    /// 日割り計算有無
    /// </summary>
    [JsonProperty("daily_rate_flg") ]
    public string 日割り計算有無 { get; set; }

    /// <summary>
    /// 他項目加算区分
    /// </summary>
    [JsonProperty("etc_item_add_id") ]
    public string 他項目加算区分 { get; set; }

    /// <summary>
    /// 他項目加算前項目値
    /// </summary>
    [JsonProperty("etc_item_value") ]
    public decimal 他項目加算前項目値 { get; set; }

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
