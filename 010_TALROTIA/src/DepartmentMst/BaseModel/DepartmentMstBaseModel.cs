using System;
using Ns.Common;
using Galvetix.Utility;

namespace DepartmentMst.BaseModel
{
    /// <summary>
    ///     部門マスタベースモデル
    /// </summary>
    public class DepartmentMstBaseModel
    {
        /// <summary>
        ///     CustomerId プロパティ
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        ///     事業所SEQ プロパティ
        /// </summary>
        public int 事業所SEQ { get; set; }

        /// <summary>
        ///     部門SEQ プロパティ
        /// </summary>
        public int 部門SEQ { get; set; }

        /// <summary>
        ///     部門コード プロパティ
        /// </summary>
        public string 部門コード { get; set; }

        /// <summary>
        ///     部門名称 プロパティ
        /// </summary>
        public string 部門名称 { get; set; }

        /// <summary>
        ///     親部門SEQ プロパティ
        /// </summary>
        public int 親部門SEQ { get; set; }

        /// <summary>
        ///     削除フラグ プロパティ
        /// </summary>
        public string 削除フラグ { get; set; }

        /// <summary>
        ///     削除日時 プロパティ
        /// </summary>
        public DateTime 削除日時 { get; set; }

        /// <summary>
        ///     削除者ID プロパティ
        /// </summary>
        public string 削除者ID { get; set; }

        /// <summary>
        ///     作成日時 プロパティ
        /// </summary>
        public DateTime 作成日時 { get; set; }

        /// <summary>
        ///     作成者ID プロパティ
        /// </summary>
        public string 作成者ID { get; set; }

        /// <summary>
        ///     更新日時 プロパティ
        /// </summary>
        public DateTime 更新日時 { get; set; }

        /// <summary>
        ///     更新者ID プロパティ
        /// </summary>
        public string 更新者ID { get; set; }

        /// <summary>
        ///     開始ID プロパティ
        /// </summary>
        public int StartID { get; set; }

        /// <summary>
        ///     終了ID プロパティ
        /// </summary>
        public int EndID { get; set; }

        /// <summary>
        ///     開始番号 プロパティ
        /// </summary>
        public int StartNumber { get; set; }

        /// <summary>
        ///     終了番号 プロパティ
        /// </summary>
        public int EndNumber { get; set; }

    }
}
