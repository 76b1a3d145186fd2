namespace TalteNix {
    /// <summary>
    /// Transfer 定数・グローバル変数
    /// </summary>
    public partial class Transfer {
        //共通項目として利用されるグローバル宣言
        // _SHMSTR01DB / _SHMSTR02DB: declared with the other databases in Transfer.cs
        private NsDAO.DaoCls _dao;

        // 新旧データベースの格納先
        string _OldDbName;
        string _NewDbName;
    }
}
