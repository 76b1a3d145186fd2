/*
 * Holds one 事業場マスタ row as settable properties with no behaviour.
 * JgyLocationMstController.SearchList reads only CustomerId and 事業所SEQ from it, as bound query
 * parameters.
 */
using System;
using Ns.Common;
using NLog;
using Galvetix.Utility.Logic;
using Galvetix.Utility.Provider.Common;

namespace WELROREX.BaseModel
{
    public class JgyLocationMstBaseModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 事業場SEQ { get; set; }
        public string 事業場コード { get; set; }
        public string 事業場名称 { get; set; }
        public string 事業場カナ名 { get; set; }
        public string 郵便番号 { get; set; }
        public string 都道府県コード { get; set; }
        public string 住所1 { get; set; }
        public string 住所2 { get; set; }
        public string 住所カナ1 { get; set; }
        public string 住所カナ2 { get; set; }
        public string 電話番号 { get; set; }
        public string FAX番号 { get; set; }
        public string 代表者氏名 { get; set; }
        public string 代表者職名 { get; set; }
        /// <summary>
        /// The queries in this program treat a row as deleted only when this column equals 1, so
        /// null or any other value keeps the row listed.
        /// </summary>
        public string 削除フラグ { get; set; }
        /// <summary>
        /// Being a non-nullable DateTime, it reads as DateTime.MinValue until assigned, and the
        /// same holds for the other DateTime properties here.
        /// </summary>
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
