using System;

namespace BELMEMEX.Model
{
    /// <summary>
    /// 事務組合口座読込情報 取得情報モデル
    /// </summary>
    public class JimuUnionBankUInfoBaseModel
    {
        /// <summary>
        /// 契約先ID
        /// </summary>
        public string CustomerId { get; set; }
        /// <summary>
        /// 事務組合SEQ
        /// </summary>
        public int 事務組合SEQ { get; set; }
        /// <summary>
        /// 事務組合口座SEQ
        /// </summary>
        public int 事務組合口座SEQ { get; set; }
        /// <summary>
        /// 事務組合口座コード
        /// </summary>
        public string 事務組合口座コード { get; set; }
        /// <summary>
        /// 全銀銀行コード
        /// </summary>
        public string 全銀銀行コード { get; set; }
        /// <summary>
        /// 全銀支店コード
        /// </summary>
        public string 全銀支店コード { get; set; }
        /// <summary>
        /// 銀行名称
        /// </summary>
        public string 銀行名称 { get; set; }
        /// <summary>
        /// 支店名称
        /// </summary>
        public string 支店名称 { get; set; }
        /// <summary>
        /// 預金種別
        /// </summary>
        public string 預金種別 { get; set; }
        /// <summary>
        /// 口座番号
        /// </summary>
        public string 口座番号 { get; set; }
        /// <summary>
        /// 口座名義
        /// </summary>
        public string 口座名義 { get; set; }
        /// <summary>
        /// 口座振替情報
        /// </summary>
        public string 口座振替情報 { get; set; }
        /// <summary>
        /// 削除フラグ
        /// </summary>
        public string 削除フラグ { get; set; }
        /// <summary>
        /// 削除日時
        /// </summary>
        public System.DateTime 削除日時 { get; set; }
        /// <summary>
        /// 削除者ID
        /// </summary>
        public string 削除者ID { get; set; }
        /// <summary>
        /// 作成日時
        /// </summary>
        public System.DateTime 作成日時 { get; set; }
        /// <summary>
        /// 作成者ID
        /// </summary>
        public string 作成者ID { get; set; }
        /// <summary>
        /// 更新日時
        /// </summary>
        public System.DateTime 更新日時 { get; set; }
        /// <summary>
        /// 更新者ID
        /// </summary>
        public string 更新者ID { get; set; }
    }
}
