using System;

namespace TALROTIA.model.@base
{
    /// <summary>
    /// Property bag with no logic for a record keyed by 全銀コード with a name and 会社コード, with
    /// soft-delete and audit columns, an optional period, and StartID, EndID, StartNumber and
    /// EndNumber.
    /// </summary>
    public class TransBankMstBaseModel
    {
        public string 全銀コード { get; set; }

        public string 金融機関向先名称 { get; set; }

        public string 削除フラグ { get; set; }

        public DateTime 削除日時 { get; set; }

        public string 削除者ID { get; set; }

        public DateTime 作成日時 { get; set; }

        public string 作成者ID { get; set; }

        public DateTime 更新日時 { get; set; }

        public string 更新者ID { get; set; }

        public string 会社コード { get; set; }

        /// <summary>
        /// 開始日 and 終了日 are nullable, unlike the audit DateTimes, so an unset value is null rather
        /// than DateTime.MinValue.
        /// </summary>
        public DateTime? 開始日 { get; set; }

        public DateTime? 終了日 { get; set; }

        public int StartID { get; set; }

        public int EndID { get; set; }

        public int StartNumber { get; set; }

        public int EndNumber { get; set; }
    }
}
