/*
 * Holds one row of the postal-code master. Every property starts as an empty string rather than
 * null.
 */
namespace Galvetix.Controls.DB.UI.Search.PostNoSearch.Model
{
    /// <summary>
    /// 郵便番号検索の結果（郵便番号マスタの1行）
    /// </summary>
    public class PostNumberSearchModel
    {
        public string 都道府県コード { get; set; } = "";
        public string 都道府県名 { get; set; } = "";
        public string 都道府県カナ名 { get; set; } = "";
        public string 住所1 { get; set; } = "";
        public string 住所2 { get; set; } = "";
        public string 住所 { get; set; } = "";
        public string 住所カナ1 { get; set; } = "";
        public string 住所カナ2 { get; set; } = "";
        public string 住所カナ { get; set; } = "";
        public string 団体コード { get; set; } = "";
        public string 郵便番号 { get; set; } = "";
    }
}
