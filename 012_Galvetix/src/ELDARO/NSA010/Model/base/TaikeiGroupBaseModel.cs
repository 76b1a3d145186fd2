/*
 * Holds one 体系グループ row as typed properties, plus four range properties not stored in the table.
 * The timestamps are non-nullable DateTime, so an unset one is DateTime.MinValue rather than null.
 */
using System;

namespace ELDARO.NSA010.Model.@base
{
    /// <summary>
    /// 体系グループEntity
    /// <para>DB外も含む</para>
    /// </summary>
    public class TaikeiGroupBaseModel
    {
        // DBEntity

        public string CustomerId { get; set; }

        /// <summary>
        /// CustomerId and 事業所SEQ scope a group; TaikeiGroupController.SearchList filters on only
        /// these two.
        /// </summary>
        public int 事業所SEQ { get; set; }

        public int 体系グループSEQ { get; set; }

        /// <summary>
        /// Held as a string, although the queries sort groups by this value cast to INT.
        /// </summary>
        public string 体系グループコード { get; set; }

        public string 体系グループ名称 { get; set; }

        public string 締日 { get; set; }

        public string 支払日 { get; set; }

        public string 支払月区分 { get; set; }

        public string 支払休日区分 { get; set; }

        public string 月度表示 { get; set; }

        public string 削除フラグ { get; set; }

        public DateTime 削除日時 { get; set; }

        public string 削除者ID { get; set; }

        public DateTime 作成日時 { get; set; }

        public string 作成者ID { get; set; }

        public DateTime 更新日時 { get; set; }

        public string 更新者ID { get; set; }

        // DB外 プロパティ

        /// <summary>並列処理対象 始ID</summary>
        public int StartID { get; set; }

        /// <summary>並列処理対象 終ID</summary>
        public int EndID { get; set; }

        /// <summary>並列処理対象 始順序</summary>
        public int StartNumber { get; set; }

        /// <summary>並列処理対象 終順序</summary>
        public int EndNumber { get; set; }
    }
}
