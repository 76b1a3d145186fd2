/*
 * Property bag with no logic for a department record, scoped by CustomerId and 事業所SEQ, with
 * soft-delete and audit columns plus StartID, EndID, StartNumber and EndNumber.
 */
using System;

namespace TALROTIA.model.@base
{
    public class DepartmentMstBaseModel
    {
        public string CustomerId { get; set; }

        public int 事業所SEQ { get; set; }

        public int 部門SEQ { get; set; }

        public string 部門コード { get; set; }

        public string 部門名称 { get; set; }

        /// <summary>
        /// 親部門SEQ is a non-nullable int, so an unset value reads as 0.
        /// </summary>
        public int 親部門SEQ { get; set; }

        public string 削除フラグ { get; set; }

        /// <summary>
        /// Each DateTime here is non-nullable and reads as DateTime.MinValue until set.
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
