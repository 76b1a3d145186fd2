using System;

namespace JgyLocalGovOrgMst.BaseModel
{
    /// <summary>
    /// 事業所地方公共団体マスタBaseModel
    /// </summary>
    public class JgyLocalGovOrgMstBaseModel
    {
        /// <summary>
        /// システム事業者コード
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        /// 事業SEQ
        /// </summary>
        public int 事業所SEQ { get; set; }

        /// <summary>
        /// 団体コード
        /// </summary>
        public string 団体コード { get; set; }

        /// <summary>
        /// 徴収義務者番号
        /// </summary>
        public string 徴収義務者番号 { get; set; }

        /// <summary>
        /// 削除フラグ
        /// </summary>
        public string 削除フラグ { get; set; }

        /// <summary>
        /// 削除日時
        /// </summary>
        public DateTime 削除日時 { get; set; }

        /// <summary>
        /// 削除者ID
        /// </summary>
        public string 削除者ID { get; set; }

        /// <summary>
        /// 作成日時
        /// </summary>
        public DateTime 作成日時 { get; set; }

        /// <summary>
        /// 作成者ID
        /// </summary>
        public string 作成者ID { get; set; }

        /// <summary>
        /// 更新日時
        /// </summary>
        public DateTime 更新日時 { get; set; }

        /// <summary>
        /// 更新者ID
        /// </summary>
        public string 更新者ID { get; set; }
    }
}
