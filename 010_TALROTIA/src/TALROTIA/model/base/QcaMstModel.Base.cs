using System;

namespace TALROTIA.model.@base
{
    /// <summary>
    /// Property bag with no logic that pairs キュー郵便番号 with 住所コード, with soft-delete and audit columns
    /// plus StartID, EndID, StartNumber and EndNumber.
    /// </summary>
    public class QcaMstBaseModel
    {
        public string キュー郵便番号 { get; set; }

        public string 住所コード { get; set; }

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
