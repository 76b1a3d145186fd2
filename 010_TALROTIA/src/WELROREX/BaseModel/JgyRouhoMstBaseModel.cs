/*
 * Carries the columns of the 事業所労保マスタ table as plain properties, and the derived JgyRouhoMstModel
 * is the type the controller methods take. SearchList, DelLogicJgyRouhoMst and SearchForCode all
 * read CustomerId and 事業所SEQ. The update and the code check also read 事業所労保SEQ, only the code
 * check reads 事業所労保コード, and only the logical delete reads the deletion and update audit fields.
 */
using System;
using Ns.Common;
using NLog;
using Galvetix.Utility.Logic;
using Galvetix.Utility.Provider.Common;

namespace WELROREX.BaseModel
{
    public class JgyRouhoMstBaseModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        /// <summary>
        /// A value of 0 makes SearchForCode compare the code against every live row of the 事業所
        /// instead of excluding one row, and a nonzero value also picks the single row that
        /// DelLogicJgyRouhoMst updates.
        /// </summary>
        public int 事業所労保SEQ { get; set; }
        public string 事業所労保コード { get; set; }
        public string 労働保険名称 { get; set; }
        public int 事業場SEQ { get; set; }
        public string 労保番号1 { get; set; }
        public string 労保番号2 { get; set; }
        public string 労保番号3 { get; set; }
        public string 労保番号4 { get; set; }
        public string 労保枝番号 { get; set; }
        public string 労保末尾番号 { get; set; }
        public string 労保関係成立区分 { get; set; }
        public DateTime 労保関係成立年月日 { get; set; }
        public string 労保関係適用区分 { get; set; }
        public string 労保関係計算区分 { get; set; }
        public DateTime 労保関係消滅年月日 { get; set; }
        public string 労保関係消滅理由 { get; set; }
        public string 労保保険料支払区分 { get; set; }
        public string 労保担当者氏名 { get; set; }
        public int 事務組合SEQ { get; set; }
        public int 取引銀行SEQ { get; set; }
        public int 事務組合銀行SEQ { get; set; }
        public string 雇保事業所番号1 { get; set; }
        public string 雇保事業所番号2 { get; set; }
        public string 雇保事業所番号3 { get; set; }
        public string 安定所コード { get; set; }
        public string 雇保区分 { get; set; }
        public string 監督署コード { get; set; }
        public string 事業分類コード { get; set; }
        public string 事業種類コード { get; set; }
        public string 事業種類細目コード { get; set; }
        public string 事業概要 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        public int StartID { get; set; }
        public int EndID { get; set; }
        public int StartNumber { get; set; }
        public int EndNumber { get; set; }
    }
}
