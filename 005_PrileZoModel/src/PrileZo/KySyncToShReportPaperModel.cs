using PrileZoModel;
using System.Collections.Generic;

namespace PrileZo
{
    /// <summary>
    /// 帳票_用紙
    /// </summary>
    public class KySyncToShReportPaperModel
    {
        /// <summary>
        /// 体系グループSEQ
        /// </summary>
        public int 体系グループSEQ { get; set; }
        /// <summary>
        /// 体系グループコード
        /// </summary>
        public string 体系グループコード { get; set; }
        /// <summary>
        /// 体系グループ名
        /// </summary>
        public string 体系グループ名称 { get; set; }

        /// <summary>
        /// リストID
        /// </summary>
        public string リストID { get; set; }
        /// <summary>
        /// リスト名称
        /// </summary>
        public string リスト名称 { get; set; }
        /// <summary>
        /// フォーム名称
        /// </summary>
        public string フォーム名称 { get; set; }
        /// <summary>
        /// 印刷機種類
        /// </summary>
        public string 印刷機種類 { get; set; }
        /// <summary>
        /// 給与明細書印刷有無
        /// </summary>
        public string? 給与明細書印刷有無 { get; set; }
        /// <summary>
        /// 給与明細書行数
        /// </summary>
        public int 給与明細書行数 { get; set; }
        /// <summary>
        /// 給与明細一覧表行数
        /// </summary>
        public int 給与明細一覧表行数 { get; set; }
        /// <summary>
        /// 印刷項目連携設定
        /// </summary>
        public List<KyPrintSetSyncModel> PrintSetSync { get; set; }
    }
}
