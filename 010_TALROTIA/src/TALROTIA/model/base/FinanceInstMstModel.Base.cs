using System;

namespace TALROTIA.model.@base
{
    /// <summary>
    /// Property bag with no logic for a record keyed by 全銀コード, with soft-delete and audit columns
    /// plus StartID, EndID, StartNumber and EndNumber.
    /// </summary>
    public class FinanceInstMstBaseModel
    {
        public string 全銀コード { get; set; }

        public string 金融機関区分 { get; set; }

        public string 金融機関名称 { get; set; }

        public string 金融機関カナ名 { get; set; }

        /// <summary>
        /// 適用開始日 and 適用終了日 are strings here too, so comparing them as dates needs explicit parsing.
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

        public int StartID { get; set; }

        public int EndID { get; set; }

        public int StartNumber { get; set; }

        public int EndNumber { get; set; }
    }
}
