/*
 * Holds one 取引銀行 row as plain properties: CustomerId, 事業所SEQ and 取引銀行SEQ alongside bank, account
 * and FB values. It has the same deletion, audit and StartID/EndID/StartNumber/EndNumber fields as
 * JgyLocationMstBaseModel.
 */
using System;
using Ns.Common;
using NLog;
using Galvetix.Utility.Logic;
using Galvetix.Utility.Provider.Common;

namespace WELROREX.BaseModel
{
    public class TransBankMstBaseModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        /// <summary>
        /// A 取引銀行SEQ property also sits on JgyRouhoMstBaseModel, so a 事業所労保 row carries this value.
        /// </summary>
        public int 取引銀行SEQ { get; set; }
        public string 取引銀行コード { get; set; }
        public string 全銀コード { get; set; }
        public string 全銀支店コード { get; set; }
        public string 預金種別 { get; set; }
        public string 口座番号 { get; set; }
        public string 口座名義 { get; set; }
        public string 口座名義カナ { get; set; }
        public string FB会社コード { get; set; }
        public string FBレコード区切 { get; set; }
        public string FB最終レコード { get; set; }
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
