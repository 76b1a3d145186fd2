namespace Galvetix.Controls.DB.UI.Search.JobCenterSearch.Model
{
    /// <summary>
    /// マスタ検索の結合条件
    /// </summary>
    public class MasterModel
    {
        /// <summary>都道府県コード（空なら全件）</summary>
        public string 都道府県コード { get; set; } = "";
    }
}
