/*
 * Holds one 事務組合労働保険情報 row as plain properties. Unlike the other base models it has no deletion
 * columns, and JimuUnionRohoInfoController.SearchList filters that table by CustomerId alone.
 */
using System;
using Ns.Common;
using NLog;
using Galvetix.Utility.Logic;
using Galvetix.Utility.Provider.Common;

namespace WELROREX.BaseModel
{
    public class JimuUnionRohoInfoBaseModel
    {
        public string CustomerId { get; set; }
        public int 事務組合SEQ { get; set; }
        /// <summary>
        /// SearchList orders a customer's rows by 事務組合SEQ and then by this value, without any
        /// numeric cast.
        /// </summary>
        public string 事務組合労働保険末尾区分 { get; set; }
        public string 事務組合労働保険設定区分 { get; set; }
        public string 労保番号1 { get; set; }
        public string 労保番号2 { get; set; }
        public string 労保番号3 { get; set; }
        public string 労保番号4 { get; set; }
        public string 労保最終枝番号 { get; set; }
        public string 保険料延納回数 { get; set; }
        public string 保険料支払口座 { get; set; }
        public string 申告済保険料 { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }
}
