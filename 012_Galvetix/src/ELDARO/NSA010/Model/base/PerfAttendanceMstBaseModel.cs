/*
 * Holds one 精皆勤マスタ row as typed properties, plus four range properties not stored in the table.
 * PerfAttendanceMstController reads keys, flags and audit fields from it to fill its query
 * parameters. Keys and counts are int, 掛率 is decimal and the timestamps are non-nullable DateTime,
 * so unset values are 0 or DateTime.MinValue, never null.
 */
using System;

namespace ELDARO.NSA010.Model.@base
{
    /// <summary>
    /// 精皆勤マスタEntity
    /// <para>DB外も含む</para>
    /// </summary>
    public class PerfAttendanceMstBaseModel
    {
        // DBEntity

        public string CustomerId { get; set; }

        /// <summary>
        /// Together with CustomerId, 事業所SEQ, 体系グループSEQ and 精皆勤SEQ form the key that SearchDetail
        /// and DelLogicPerfAttendanceMst match on.
        /// </summary>
        public int 事業所SEQ { get; set; }

        public int 体系グループSEQ { get; set; }

        public int 精皆勤SEQ { get; set; }

        public string 出勤使用フラグ { get; set; }

        public string 有給フラグ { get; set; }

        public string 特休フラグ { get; set; }

        public string 欠勤日数フラグ { get; set; }

        public string 遅早時間フラグ { get; set; }

        public string 遅早回数フラグ { get; set; }

        public int 出勤日数 { get; set; }

        public int 欠勤日数 { get; set; }

        public int 遅早時間 { get; set; }

        public int 遅早回数 { get; set; }

        public decimal 掛率 { get; set; }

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
