using DAO = NsDAO;
namespace TalteNix {
    /// <summary>
    /// Transfer 定数・グローバル変数
    /// </summary>
    public partial class Transfer {
        //共通項目として利用されるグローバル宣言
        string _SHMSTR01DB;
        /// <summary>
        /// Database name read by GetKojinJushaInfo; when null, that method returns an empty list
        /// without opening the DAO.
        /// </summary>
        string _SHMSTR02DB;
        private DAO.DaoCls _dao;

        // 新旧データベースの格納先
        string _OldDbName;
        string _NewDbName;
    }
}
