using System;

namespace TALROTIA.model.@base
{
    /// <summary>
    /// Property bag with no logic that ties a 事業所SEQ under a CustomerId to a 団体コード and 徴収義務者番号,
    /// with soft-delete and audit columns.
    /// </summary>
    public class JgyLocalGovOrgMstBaseModel
    {
        public string CustomerId { get; set; }

        public int 事業所SEQ { get; set; }

        public string 団体コード { get; set; }

        public string 徴収義務者番号 { get; set; }

        public string 削除フラグ { get; set; }

        public DateTime 削除日時 { get; set; }

        public string 削除者ID { get; set; }

        public DateTime 作成日時 { get; set; }

        public string 作成者ID { get; set; }

        public DateTime 更新日時 { get; set; }

        public string 更新者ID { get; set; }

    }
}
