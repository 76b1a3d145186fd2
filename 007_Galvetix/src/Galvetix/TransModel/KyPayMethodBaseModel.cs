using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;


namespace Galvetix.TransModel {
	/// <summary>
	/// 給与_給与支払方法 のテーブル定義
	/// </summary>
	public class KyPayMethodBaseModel {

		/// <summary>
		///  customer_id : s_ky_pay_method.customer_id 
		///  CustomerId
		/// </summary>
		[JsonProperty("customer_id")]
		public string CustomerId { get; set; }
		/// <summary>
		///  事業所SEQ : s_ky_pay_method.jgy_seq 
		///  事業所SEQ
		/// </summary>
		[JsonProperty("jgy_seq")]
		public int 事業所SEQ { get; set; }
		/// <summary>
		///  個人SEQ : s_ky_pay_method.kjn_seq 
		///  個人SEQ
		/// </summary>
		[JsonProperty("kjn_seq")]
		public int 個人SEQ { get; set; }
		/// <summary>
		///  給与支払番号 : s_ky_pay_method.ky_pay_no 
		///  給与支払番号
		/// </summary>
		[JsonProperty("ky_pay_no")]
		public int 給与支払番号 { get; set; }
		/// <summary>
		///  給与支払区分 : s_ky_pay_method.ky_pay_id 
		///  給与支払区分
		/// </summary>
		[JsonProperty("ky_pay_id")]
		public string 給与支払区分 { get; set; }
		/// <summary>
		///  給与支払方法 : s_ky_pay_method.ky_pay_method 
		///  給与支払方法
		/// </summary>
		[JsonProperty("ky_pay_method")]
		public string 給与支払方法 { get; set; }
		/// <summary>
		///  固定額 : s_ky_pay_method.fixed_amount 
		///  固定額
		/// </summary>
		[JsonProperty("fixed_amount")]
		public int 固定額 { get; set; }
		/// <summary>
		///  端数額 : s_ky_pay_method.fraction_amount 
		///  端数額
		/// </summary>
		[JsonProperty("fraction_amount")]
		public int 端数額 { get; set; }
		/// <summary>
		///  全銀銀行コード : s_ky_pay_method.all_bank_code 
		///  全銀銀行コード
		/// </summary>
		[JsonProperty("all_bank_code")]
		public string 全銀銀行コード { get; set; }
		/// <summary>
		///  全銀支店コード : s_ky_pay_method.all_branch_code 
		///  全銀支店コード
		/// </summary>
		[JsonProperty("all_branch_code")]
		public string 全銀支店コード { get; set; }
		/// <summary>
		///  預金種別 : s_ky_pay_method.deposit_type 
		///  預金種別
		/// </summary>
		[JsonProperty("deposit_type")]
		public string 預金種別 { get; set; }
		/// <summary>
		///  口座番号 : s_ky_pay_method.account_no 
		///  口座番号
		/// </summary>
		[JsonProperty("account_no")]
		public string 口座番号 { get; set; }
		/// <summary>
		///  口座名義 : s_ky_pay_method.account_name 
		///  口座名義
		/// </summary>
		[JsonProperty("account_name")]
		public string 口座名義 { get; set; }
		/// <summary>
		///  口座名義カナ : s_ky_pay_method.account_kana 
		///  口座名義カナ
		/// </summary>
		[JsonProperty("account_kana")]
		public string 口座名義カナ { get; set; }
		/// <summary>
		///  振込登録番号 : s_ky_pay_method.trans_reg_no 
		///  振込登録番号
		/// </summary>
		[JsonProperty("trans_reg_no")]
		public string 振込登録番号 { get; set; }
		/// <summary>
		///  取引銀行SEQ : s_ky_pay_method.trading_bank_seq 
		///  取引銀行SEQ
		/// </summary>
		[JsonProperty("trading_bank_seq")]
		public int 取引銀行SEQ { get; set; }
		/// <summary>
		///  支払月度 : s_ky_pay_method.pay_ym 
		///  支払月度
		/// </summary>
		[JsonProperty("pay_ym")]
		public string 支払月度 { get; set; }
		/// <summary>
		///  支払額 : s_ky_pay_method.pay_money 
		///  支払月度での給与支払額
		/// </summary>
		[JsonProperty("pay_money")]
		public int 支払額 { get; set; }
		/// <summary>
		///  削除フラグ : s_ky_pay_method.delete_flg 
		///  削除フラグ
		/// </summary>
		[JsonProperty("delete_flg")]
		public string 削除フラグ { get; set; }
		/// <summary>
		///  削除日時 : s_ky_pay_method.delete_dt 
		///  削除日時
		/// </summary>
		[JsonProperty("delete_dt")]
		public DateTime 削除日時 { get; set; }
		/// <summary>
		///  削除者ID : s_ky_pay_method.delete_id 
		///  削除者ID
		/// </summary>
		[JsonProperty("delete_id")]
		public string 削除者ID { get; set; }
		/// <summary>
		///  作成日時 : s_ky_pay_method.create_dt 
		///  作成日時
		/// </summary>
		[JsonProperty("create_dt")]
		public DateTime 作成日時 { get; set; }
		/// <summary>
		///  作成者ID : s_ky_pay_method.create_id 
		///  作成者ID
		/// </summary>
		[JsonProperty("create_id")]
		public string 作成者ID { get; set; }
		/// <summary>
		///  更新日時 : s_ky_pay_method.update_dt 
		///  更新日時
		/// </summary>
		[JsonProperty("update_dt")]
		public DateTime 更新日時 { get; set; }
		/// <summary>
		///  更新者ID : s_ky_pay_method.update_id 
		///  更新者ID
		/// </summary>
		[JsonProperty("update_id")]
		public string 更新者ID { get; set; }
	}
}
