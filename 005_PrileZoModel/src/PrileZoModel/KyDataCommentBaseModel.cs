namespace PrileZoModel;
using Newtonsoft.Json;
using System;

/// <summary>
/// One payslip remark for one person in one payment month. Rows line up with the other per-person
/// models through the shared keys customer_id, jgy_seq, payment_ym, kjn_seq and taikei_grp_seq. The
/// JSON names in the attributes are what the service exchanges, so renaming a C# property is
/// harmless but changing an attribute string breaks the mapping. Every code and flag here is a
/// string and is null when the field is absent. The DateTime fields instead fall back to
/// DateTime.MinValue, and Newtonsoft.Json always writes them out.
/// </summary>
public class KyDataCommentBaseModel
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
    /// 給与明細備考区分
    /// </summary>
    [JsonProperty("ky_meisai_cmt_id") ]
    public string 給与明細備考区分 { get; set; }

    /// <summary>
    /// 給与明細備考コード
    /// </summary>
    [JsonProperty("ky_meisai_cmt_code") ]
    public string 給与明細備考コード { get; set; }

    /// <summary>
    /// 給与明細備考
    /// </summary>
    [JsonProperty("ky_meisai_cmt") ]
    public string 給与明細備考 { get; set; }

    /// <summary>
    /// 給与明細備考次月使用区分
    /// </summary>
    [JsonProperty("ky_meisai_cmt_next_id") ]
    public string 給与明細備考次月使用区分 { get; set; }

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
