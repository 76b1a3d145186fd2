using System;

namespace TALROTIA.model.@base
{
    /// <summary>
    /// Property bag with no logic for a branch record keyed by 全銀コード and 全銀支店コード, with soft-delete
    /// and audit columns plus StartID, EndID, StartNumber and EndNumber.
    /// </summary>
    public class FinanceInstBranchMstBaseModel
    {
        public string 全銀コード { get; set; }

        public string 全銀支店コード { get; set; }

        public string 金融機関支店区分 { get; set; }

        public string 金融機関支店名称 { get; set; }

        public string 金融機関支店カナ名 { get; set; }

        /// <summary>
        /// The two 適用 dates are strings rather than DateTime, so any format check or date
        /// comparison falls to the code that fills or reads them.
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
