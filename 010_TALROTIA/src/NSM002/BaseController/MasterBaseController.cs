namespace NSM002.BaseController
{
    /// <summary>
    /// マスタのコントローラクラス
    /// </summary>
    public class MasterBaseController
    {
        /// <summary>
        /// マスタベースのコントローラクラスのデフォルトコンストラクタ
        /// </summary>
        public MasterBaseController()
        {
            // 何もしません
        }
    }
}
