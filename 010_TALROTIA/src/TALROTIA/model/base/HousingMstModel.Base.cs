using System;

namespace TALROTIA.model.@base
{
    /// <summary>
    /// Property bag with no logic for a housing record, scoped by CustomerId and 事業所SEQ, with
    /// soft-delete and audit columns plus StartID, EndID, StartNumber and EndNumber.
    /// </summary>
    public class HousingMstBaseModel
    {
        public string CustomerId { get; set; }

        public int 事業所SEQ { get; set; }

        public int 住居SEQ { get; set; }

        public string 住居コード { get; set; }

        public string 住居名称 { get; set; }

        /// <summary>
        /// 住居手当 is an int, so it holds whole amounts only and reads as 0 when unset.
        /// </summary>
        public int 住居手当 { get; set; }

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
