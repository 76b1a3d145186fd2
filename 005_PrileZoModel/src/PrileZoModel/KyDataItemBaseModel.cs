namespace PrileZoModel;
using Newtonsoft.Json;
using System;

public class KyDataItemBaseModel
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
    /// 体系グループSEQ
    /// </summary>
    [JsonProperty("taikei_grp_seq") ]
    public int 体系グループSEQ { get; set; }

    /// <summary>
    /// 給与設定SEQ
    /// </summary>
    [JsonProperty("ky_setting_seq") ]
    public int 給与設定SEQ { get; set; }

    /// <summary>
    /// 項目SEQ
    /// </summary>
    [JsonProperty("item_seq") ]
    public int 項目SEQ { get; set; }

    /// <summary>
    /// 項目分類
    /// </summary>
    [JsonProperty("item_class") ]
    public string 項目分類 { get; set; }

    /// <summary>
    /// 項目タイプ
    /// </summary>
    [JsonProperty("item_type") ]
    public string 項目タイプ { get; set; }

    /// <summary>
    /// 項目名称
    /// </summary>
    [JsonProperty("item_name") ]
    public string 項目名称 { get; set; }

    /// <summary>
    /// 項目名称1
    /// </summary>
    [JsonProperty("item_name1") ]
    public string 項目名称1 { get; set; }

    /// <summary>
    /// 項目名称2
    /// </summary>
    [JsonProperty("item_name2") ]
    public string 項目名称2 { get; set; }

    /// <summary>
    /// 項目名称3
    /// </summary>
    [JsonProperty("item_name3") ]
    public string 項目名称3 { get; set; }

    /// <summary>
    /// 項目名称4
    /// </summary>
    [JsonProperty("item_name4") ]
    public string 項目名称4 { get; set; }

    /// <summary>
    /// 項目セットID
    /// </summary>
    [JsonProperty("item_set_id") ]
    public string 項目セットID { get; set; }

    /// <summary>
    /// 項目セット連番
    /// </summary>
    [JsonProperty("item_set_seq_no") ]
    public int 項目セット連番 { get; set; }

    /// <summary>
    /// 属性変更可否
    /// </summary>
    [JsonProperty("attr_rep_flg") ]
    public string 属性変更可否 { get; set; }

    /// <summary>
    /// 入力区分
    /// </summary>
    [JsonProperty("input_id") ]
    public string 入力区分 { get; set; }

    /// <summary>
    /// 標準入力区分
    /// </summary>
    [JsonProperty("input_std_id") ]
    public string 標準入力区分 { get; set; }

    /// <summary>
    /// 入力単位
    /// </summary>
    [JsonProperty("input_unit") ]
    public string 入力単位 { get; set; }

    /// <summary>
    /// 整数部桁数
    /// </summary>
    [JsonProperty("int_len") ]
    public int 整数部桁数 { get; set; }

    /// <summary>
    /// 小数部桁数
    /// </summary>
    [JsonProperty("dec_len") ]
    public int 小数部桁数 { get; set; }

    /// <summary>
    /// まるめ方法
    /// </summary>
    [JsonProperty("round_id") ]
    public string まるめ方法 { get; set; }

    /// <summary>
    /// 割増率
    /// </summary>
    [JsonProperty("extra_rate") ]
    public int 割増率 { get; set; }

    /// <summary>
    /// 加算区分
    /// </summary>
    [JsonProperty("add_id") ]
    public string 加算区分 { get; set; }

    /// <summary>
    /// 時間外基礎
    /// </summary>
    [JsonProperty("out_hour_basic_id") ]
    public string 時間外基礎 { get; set; }

    /// <summary>
    /// 不就労基礎
    /// </summary>
    [JsonProperty("unjob_basic_id") ]
    public string 不就労基礎 { get; set; }

    /// <summary>
    /// 割増基礎区分
    /// </summary>
    [JsonProperty("extra_basic_id") ]
    public string 割増基礎区分 { get; set; }

    /// <summary>
    /// 社保算定基礎
    /// </summary>
    [JsonProperty("syaho_calc_basic_id") ]
    public string 社保算定基礎 { get; set; }

    /// <summary>
    /// 労保算定基礎
    /// </summary>
    [JsonProperty("rouho_calc_basic_id") ]
    public string 労保算定基礎 { get; set; }

    /// <summary>
    /// 課税区分
    /// </summary>
    [JsonProperty("taxation_id") ]
    public string 課税区分 { get; set; }

    /// <summary>
    /// 固定的賃金区分
    /// </summary>
    [JsonProperty("fixed_pay_id") ]
    public string 固定的賃金区分 { get; set; }

    /// <summary>
    /// 日割り計算有無
    /// </summary>
    [JsonProperty("daily_rate_flg") ]
    public string 日割り計算有無 { get; set; }

    /// <summary>
    /// 有休加算区分
    /// </summary>
    [JsonProperty("paid_leave_add_id") ]
    public string 有休加算区分 { get; set; }

    /// <summary>
    /// 有休加算対象区分
    /// </summary>
    [JsonProperty("paid_leave_target_id") ]
    public string 有休加算対象区分 { get; set; }

    /// <summary>
    /// 欠勤控除単価区分
    /// </summary>
    [JsonProperty("absence_price_id") ]
    public string 欠勤控除単価区分 { get; set; }

    /// <summary>
    /// 介護保険料加算区分
    /// </summary>
    [JsonProperty("kaigo_add_id") ]
    public string 介護保険料加算区分 { get; set; }

    /// <summary>
    /// まるめ時期
    /// </summary>
    [JsonProperty("round_timing") ]
    public string まるめ時期 { get; set; }

    /// <summary>
    /// 通勤手当減額区分
    /// </summary>
    [JsonProperty("tsukin_deduction_id") ]
    public string 通勤手当減額区分 { get; set; }

    /// <summary>
    /// 基礎単価使用区分
    /// </summary>
    [JsonProperty("basic_price_use_id") ]
    public string 基礎単価使用区分 { get; set; }

    /// <summary>
    /// 手当消費税区分
    /// </summary>
    [JsonProperty("allowance_tax_id") ]
    public string 手当消費税区分 { get; set; }

    /// <summary>
    /// 小数非課税区分
    /// </summary>
    [JsonProperty("dec_none_tax_id") ]
    public string 小数非課税区分 { get; set; }

    /// <summary>
    /// 印字有無
    /// </summary>
    [JsonProperty("print_flg") ]
    public string 印字有無 { get; set; }

    /// <summary>
    /// 並び順
    /// </summary>
    [JsonProperty("order_no") ]
    public int 並び順 { get; set; }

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
