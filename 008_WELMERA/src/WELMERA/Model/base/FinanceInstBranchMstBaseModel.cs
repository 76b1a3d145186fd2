/*
 * A logic-free bag of settable properties: codes, names and validity dates as strings, audit times
 * as DateTime, and four int members.
 */
using System;

namespace WELMERA.Model.@base
{
    public class FinanceInstBranchMstBaseModel
    {
        public string 全銀コード { get; set; }
        public string 全銀支店コード { get; set; }
        public string 金融機関支店区分 { get; set; }
        public string 金融機関支店名称 { get; set; }
        public string 金融機関支店カナ名 { get; set; }
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 削除フラグ { get; set; }
        /// <summary>
        /// An unassigned DateTime stays DateTime.MinValue instead of null.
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
