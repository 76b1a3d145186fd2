/*
 * Declares the DAO operations the migration and report code call on the Access wrapper: opening
 * databases by folder or full path, opening and indexing recordsets, reading one value by SQL, and
 * closing recordsets, databases and the wrapper itself.
 */
using ADODB;
using DAO;

namespace NsDAO
{
    /// <summary>
    /// 旧システム(Access)DB の DAO ラッパー。007 TalteNix.Transfer が `DAO.DaoCls _dao = new AccessDBDaoHelper()` として使う名前で、
    /// 実体は Galvetix.ShUtility.AccessDBDaoHelper。
    /// </summary>
    public interface DaoCls
    {
        Database Open(string strDbFolder, string strDbName, string strPassword = "");
        Database DbOpen(string strDbPath, string strPassword);
        Recordset RsOpen(Database db, string strTdName, object? objRsType = null, string key = "KEY1");
        RecordsetClass RsOpenADO(string sql, Database db);
        string GetFieldString(Database db, string sql);
        void Index(Recordset rs, string strIxName);
        void RsClose(Recordset rs);
        void RsClose(RecordsetClass rs);
        void DbClose(Database db);
        void Close();
    }
}
