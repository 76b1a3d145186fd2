namespace Galvetix.Controls.DB.UI.Search.PostNoSearch.Controller
{
    /// <summary>
    /// 郵便番号検索のマスタ取得（安定所検索と同じ取得処理）
    /// </summary>
    public class MasterController : Search.JobCenterSearch.Controller.MasterController
    {
    }
}
