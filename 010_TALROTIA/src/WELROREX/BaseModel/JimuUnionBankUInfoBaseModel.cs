/*
 * Holds one 事務組合銀行口座情報 row as plain properties. JimuUnionBankUInfoController reads only CustomerId
 * from it. In the table, 全銀銀行コード and 全銀支店コード are the columns SearchList joins to the bank and
 * branch masters.
 */
using System;
using Ns.Common;
using NLog;
using Galvetix.Utility.Logic;
using Galvetix.Utility.Provider.Common;

namespace WELROREX.BaseModel
{
    public class JimuUnionBankUInfoBaseModel
    {
        public string CustomerId { get; set; }
        public int 事務組合SEQ { get; set; }
        public int 事務組合口座SEQ { get; set; }
        public string 全銀銀行コード { get; set; }
        public string 全銀支店コード { get; set; }
        public string 銀行名称 { get; set; }
        public string 支店名称 { get; set; }
        public string 預金種別 { get; set; }
        public string 口座番号 { get; set; }
        public string 口座名義 { get; set; }
        public string 口座振替情報 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }
}
