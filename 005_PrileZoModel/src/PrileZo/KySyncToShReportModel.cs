using System.Collections.Generic;

namespace PrileZo
{
    /// <summary>
    /// 帳票
    /// </summary>
    public class KySyncToShReportModel
    {
        /// <summary>
        /// CustomerId
        /// </summary>
        public string? CustomerId { get; set; }
        /// <summary>
        /// ユーザーID
        /// </summary>
        public string? UserId { get; set; }
        /// <summary>
        /// 事業所SEQ
        /// </summary>
        public int 事業所SEQ { get; set; }

        /// <summary>
        /// 支給月度
        /// </summary>
        public string? 支給月度 { get; set; }
        /// <summary>
        /// 個人SEQ
        /// </summary>
        public List<int> 個人SEQ { get; set; }
        /// <summary>
        /// 旧プログラムID
        /// </summary>
        public string? 旧プログラムID { get; set; }
        /// <summary>
        /// 検索月度
        /// </summary>
        public string? 検索月度 { get; set; }
        /// <summary>
        /// 指定対象日（支払日。未設定は基準日）
        /// </summary>
        public DateTime? 指定対象日 { get; set; }
    }
}
