/*
 * Carries the fields of one operation-log row as a plain data object; UiExecutionContext inserts
 * it after a screen action succeeds.
 */
namespace Ns.Common.OperationLog
{
    /// <summary>操作ログの一件（テーブル「操作ログ」の一行）</summary>
    public class OperationLogModel
    {
        public string CustomerId { get; set; } = string.Empty;
        public string UserId { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to when the object is created, not when it is inserted.
        /// </summary>
        public DateTime 操作日時 { get; set; } = DateTime.Now;
        public string プログラムID { get; set; } = string.Empty;
        public string? プログラム名 { get; set; }
        public string 操作種別 { get; set; } = string.Empty;
        public int? 事業所SEQ { get; set; }
        public int? 個人SEQ { get; set; }
        public int? 家族SEQ { get; set; }
        /// <summary>対象の年月日・支給月度など</summary>
        public string? 対象年月日 { get; set; }
        public int? その他SEQ_01 { get; set; }
        public int? その他SEQ_02 { get; set; }
        /// <summary>その他のキー値（カンマ区切り）</summary>
        public string? その他キー { get; set; }
    }
}
