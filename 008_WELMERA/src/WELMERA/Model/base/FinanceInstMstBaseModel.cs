/*
 * Holds only settable properties with no behaviour, and has the same shape as
 * FinanceInstBranchMstBaseModel except for the 全銀支店コード member.
 */
using System;

namespace WELMERA.Model.@base
{
    public class FinanceInstMstBaseModel
    {
        public string 全銀コード { get; set; }
        public string 金融機関区分 { get; set; }
        public string 金融機関名称 { get; set; }
        public string 金融機関カナ名 { get; set; }
        /// <summary>
        /// Because these dates are strings, nothing here parses or checks their format.
        /// </summary>
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        /// <summary>
        /// Each of these four int members is zero until it is set.
        /// </summary>
        public int StartID { get; set; }
        public int EndID { get; set; }
        public int StartNumber { get; set; }
        public int EndNumber { get; set; }
    }
}
