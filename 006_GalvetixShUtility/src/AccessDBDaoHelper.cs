/*
 * Wraps DAO access to password-protected Access database files: each helper takes the default
 * workspace of a new DBEngine, opens databases inside it, opens and closes recordsets, runs SQL
 * and reads field values through ShUtil conversions. Every database opened through one helper
 * shares that workspace, so BeginTrans, CommitTrans and RollbackTrans span all of them at once.
 * Callers open with Open, work through RsOpen, Index, ExecuteSql and the GetValue methods, then
 * release with RsClose, DbClose and finally Close. Most operations log success at debug level and,
 * on failure, log the error with the database or recordset name before rethrowing it unchanged.
 */
namespace Galvetix.ShUtility;
using DAO;
using NLog;
using System;
/// <summary>
/// Accessデータベース オブジェクトヘルパークラス
/// </summary>
public partial class AccessDBDaoHelper
{
    /// <summary>
    /// Workspace taken in the constructor; Open, Close and the transaction methods all act on this
    /// one object.
    /// </summary>
    private DAO.Workspace? _workspaces = null;
    private Logger _logger = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Folder and full path from the latest Open call, kept in fields so the failure log in Open
    /// can name the file.
    /// </summary>
    private string _dbFolder = "";
    private string _dbPath = "";

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public AccessDBDaoHelper()
    {
        // Workspaces[0] is the default workspace of the new engine, so the helper needs the DAO
        // library available before any other method can work.
        _workspaces = new DAO.DBEngine().Workspaces[0];
    }
    /// <summary>
    /// DB接続
    /// </summary>
    /// <param name="strDbFolder">DbFolder</param>
    /// <param name="strDbName">DBName</param>
    /// <param name="strPassword">Password</param>
    /// <returns></returns>
    public DAO.Database Open(string strDbFolder, string strDbName, string strPassword = "")
    {
        try
        {
            _dbFolder = strDbFolder;
            // Ensures one separator before the file name: folder "data" with name "SHMSTR01.DB"
            // gives "data\SHMSTR01.DB", while a folder already ending in a backslash is used as it
            // is.
            if (ShUtil.Right(_dbFolder, 1) != @"\")
            {
                _dbFolder += @"\";
            }
            _dbPath = _dbFolder + strDbName;
            // An empty password means look it up by file name, so a caller cannot force an empty
            // password for a name GetPassword knows; unknown names still end up with an empty one.
            if (strPassword == "")
            {
                strPassword = this.GetPassword(strDbName);
            }
            // Opened non-exclusive and read-write; the password goes in the connect string as
            // ";pwd=" followed by the value.
            DAO.Database db = _workspaces.OpenDatabase
            (
                _dbPath,
                 false,
                 false,
                 ";pwd=" + strPassword
            );
            _logger.Debug("データベースをオープンしました。：\"" + _dbPath + "\"");
            return db;
        }
        catch (Exception ex)
        {
            // ロギングしてエラー再スロー
            _logger.Error(ex, "データベースのオープンに失敗しました。：" + "\"" + _dbPath + "\"");
            throw;
        }
    }
    /// <summary>
    /// ワークスペースクローズ
    /// </summary>
    /// <returns></returns>
    public void Close()
    {
        // Closes the shared workspace itself, so it belongs after all DbClose calls; the field is
        // not cleared or replaced, so this helper gets no new workspace afterwards.
        try
        {
            _workspaces.Close();
            _logger.Debug("ワークスペースをクローズしました。");
        }
        catch (Exception ex)
        {
            // ロギングしてエラー再スロー
            _logger.Error(ex, "ワークスペースのクローズに失敗しました。");
            throw;
        }
    }

    /// <summary>
    /// DBクローズ
    /// </summary>
    /// <param name="db">Database</param>
    /// <returns></returns>
    public void DbClose(DAO.Database db)
    {
        // The name is read before Close because it is logged after closing and in the catch block;
        // a null database is skipped without any logging.
        string strDbName = "";
        try
        {
            if (db != null)
            {
                strDbName = db.Name;
                db.Close();
                _logger.Debug("データベースをクローズしました。：" + "\"" + strDbName + "\"");
            }
        }
        catch (Exception ex)
        {
            // ロギングしてエラー再スロー
            _logger.Error(ex, "データベースのクローズに失敗しました。：" + "\"" + strDbName + "\"");
            throw;
        }
    }

    /// <summary>
    /// レコードセットオープン
    /// </summary>
    /// <param name="db">Database</param>
    /// <param name="strTdName">TDName</param>
    /// <param name="objRsType">RsType</param>
    /// <param name="strIxName">IXName</param>
    /// <returns></returns>
    public Recordset RsOpen(DAO.Database db, string strTdName, object? objRsType = null, string strIxName = "KEY1")
    {
        Recordset rs;
        string strDbName = "";
        try
        {
            strDbName = db.Name;
            // Null selects a table-type recordset, the one type for which an index is set below.
            if (objRsType == null)
            {
                objRsType = RecordsetTypeEnum.dbOpenTable;
            }
            rs = db.OpenRecordset(ShUtil.toString(strTdName), objRsType, System.Type.Missing, System.Type.Missing);
            // Equals on the boxed value compares type as well as value, so only a
            // RecordsetTypeEnum.dbOpenTable value gets the index (default KEY1); the same number
            // passed as a plain int does not.
            if (objRsType.Equals(RecordsetTypeEnum.dbOpenTable)) rs.Index = ShUtil.toString(strIxName);
            _logger.Debug($"レコードセットをオープンしました。：\"{strDbName}#{strTdName}\"");
            return rs;
        }
        catch (Exception ex)
        {
            // ロギングしてエラー再スロー
            _logger.Error(ex, $"レコードセットのオープンに失敗しました。：\"{strDbName}#{strTdName}\"");
            throw;
        }
    }
    /// <summary>
    /// インデックスセット
    /// </summary>
    /// <param name="rs">Recordset</param>
    /// <param name="strIxName">IXName</param>
    /// <returns></returns>
    public void Index(Recordset rs, string strIxName)
    {
        try
        {
            // Index applies only to table-type recordsets, such as those RsOpen opens by default.
            rs.Index = ShUtil.toString(strIxName);
            _logger.Debug($"インデックスをセットしました。：\"{rs.Name}#{strIxName}\"");
        }
        catch (Exception ex)
        {
            // ロギングしてエラー再スロー
            _logger.Error(ex, $"インデックスのセットに失敗しました。：\"{rs.Name}#{strIxName}\"");
            throw;
        }
    }


    /// <summary>
    /// レコードセットクローズ
    /// </summary>
    /// <param name="rs">Recordset</param>
    /// <returns></returns>
    public void RsClose(Recordset rs)
    {
        string strRsName = "";
        try
        {
            if (rs != null)
            {
                // Name captured before Close for the same logging reason as in DbClose; a null
                // recordset is skipped.
                strRsName = rs.Name;
                rs.Close();
                _logger.Debug("レコードセットをクローズしました。：" + "\"" + strRsName + "\"");
            }
        }
        catch (Exception ex)
        {
            // ロギングしてエラー再スロー
            _logger.Error(ex, "レコードセットのクローズに失敗しました。：" + "\"" + strRsName + "\"");
            throw;
        }
    }

    /// <summary>
    /// SQL文実行
    /// </summary>
    /// <param name="db">Database</param>
    /// <param name="sql">sql文</param>
    /// <returns>bool</returns>
    public bool ExecuteSql(DAO.Database db, string sql)
    {
        string strDbName = "";
        try
        {
            // With a null database nothing runs yet true is still returned; an execution error is
            // rethrown, so the method never returns false.
            if (db != null)
            {
                strDbName = db.Name;
                // Type.Missing leaves the DAO execute options at their default.
                db.Execute(sql, System.Type.Missing);
                _logger.Debug($"SQL文を実行しました。：\"{strDbName}#{sql}\"");
            }
            return true;
        }
        catch (Exception ex)
        {
            // ロギングしてエラー再スロー
            _logger.Error(ex, $"SQL文の実行に失敗しました。：\"{strDbName}#{sql}\"");
            throw;
        }
    }

    /// <summary>
    /// トランザクション開始
    /// </summary>
    /// <returns></returns>
    public void BeginTrans()
    {
        try
        {
            // The workspace covers every database opened through this helper, so one transaction
            // spans all of them; pair each BeginTrans with CommitTrans or RollbackTrans.
            if (_workspaces != null)
            {
                _workspaces.BeginTrans();
                _logger.Debug("トランザクションを開始しました。");
            }
        }
        catch (Exception ex)
        {
            // ロギングしてエラー再スロー
            _logger.Error(ex, "トランザクションの開始に失敗しました。");
            throw;
        }

    }

    /// <summary>
    /// トランザクションコミット
    /// </summary>
    /// <returns></returns>
    public void CommitTrans()
    {
        try
        {
            if (_workspaces != null)
            {
                _workspaces.CommitTrans(0);
                _logger.Debug("コミットしました。");
            }
        }
        catch (Exception ex)
        {
            // ロギングしてエラー再スロー
            _logger.Error(ex, "コミットの開始に失敗しました。");
            throw;
        }
    }

    /// <summary>
    /// トランザクションロールバック
    /// </summary>
    /// <returns></returns>
    public void RollbackTrans()
    {
        try
        {
            if (_workspaces != null)
            {
                _workspaces.Rollback();
                _logger.Debug("ロールバックしました。");
            }
        }
        catch (Exception ex)
        {
            // ロギングしてエラー再スロー
            _logger.Error(ex, "ロールバックの開始に失敗しました。");
            throw;
        }
    }

    /// <summary>
    /// 共通関数(自アプリ(Fsh){Rsh}共通)
    /// </summary>
    /// <param name="strDbName">Db名</param>
    /// <returns>文字列</returns>
    public string GetPassword(string strDbName)
    {
        // Matching is case-insensitive through upper-casing and compares the whole string, so a
        // name that still carries a folder matches none of the cases. Exact names are checked
        // first, then the prefix rules below; anything unmatched yields an empty password.
        switch (ShUtil.toString(strDbName).ToUpper())
        {
            case "SHMSTR00.DB":
                return "<DB_PASSWORD_00>";
            case "SHMSTR01.DB":
                return "<DB_PASSWORD_01>";
            case "SHMSTR02.DB":
                return "<DB_PASSWORD_02>";
            case "SHMSTR03.DB":
                return "<DB_PASSWORD_03>";
            case "SHMSTR04.DB":
                return "<DB_PASSWORD_04>";
            case "SHMSTR05.DB":
                return "<DB_PASSWORD_05>";
            case "SHMSTR06.DB":
                return "<DB_PASSWORD_06>";
            case "SHMSTR07.DB":
                return "<DB_PASSWORD_07>";
            case "SHMSTR08.DB":
                return "<DB_PASSWORD_08>";
            case "SHMSTR09.DB":
                return "<DB_PASSWORD_09>";
            case "SHMSTR10.DB":
                return "<DB_PASSWORD_10>";
            case "SHMSTR11.DB":
                return "<DB_PASSWORD_11>";
            case "SHMSTR12.DB":
                return "<DB_PASSWORD_12>";
            case "SHMSTR13.DB":
                return "<DB_PASSWORD_13>";
            case "SHMSTR15.DB":
                return "<DB_PASSWORD_15>";
            case "SHMSTR20.DB":
                return "<DB_PASSWORD_20>";
            case "SHMSTR91.DB":
                return "<DB_PASSWORD_91>";
            case "SHMSTRAB.DB":
                return "<DB_PASSWORD_AB>";
            case "SHLG0000.DB":
                return "<DB_PASSWORD_LG>";
            // Listed with an empty password, the same result an unknown name would get.
            case "KANCHOMSTR.DB":
                return "";
            case "SHKANRI.DB":
                return "<DB_PASSWORD_KANRI>";
        }

        // Prefix match on the first seven characters: "shur053a.db" becomes "SHUR053A.DB", whose
        // first seven characters match, so every name with that prefix shares one password.
        if (ShUtil.Left(ShUtil.toString(strDbName).ToUpper(), 7) == "SHUR053")
        {
            return "<DB_PASSWORD_UR053>";

        }

        // This compares the first 11 characters, so longer names that begin with "PRILEZO.DB"
        // also match. They share the password of SHMSTR04.DB.
        if (ShUtil.Left(ShUtil.toString(strDbName).ToUpper(), 11) == "PRILEZO.DB")
        {
            return "<DB_PASSWORD_04>";

        }

        return "";
    }

    /// <summary>
    /// 共通関数(自アプリ(Fsh){Rsh}共通)
    /// </summary>
    /// <param name="rs">Recordset</param>
    /// <param name="strFldName">フィールド名</param>
    /// <returns>Type</returns>
    public string GetValueStr(DAO.Recordset rs, string strFldName)
    {
        try
        {
            // Reads from the current record by field name and leaves conversion of the raw value
            // to ShUtil.toString; a field name the recordset lacks makes the Fields lookup throw,
            // and catch rethrows that error unchanged without logging.
            return ShUtil.toString(rs.Fields[strFldName].Value);
        }
        catch { throw; }
    }

    /// <summary>
    /// 共通関数(自アプリ(Fsh){Rsh}共通)
    /// </summary>
    /// <param name="rs">Recordset</param>
    /// <param name="strFldName">フィールド名</param>
    /// <returns>Type</returns>
    public int GetValueInt(DAO.Recordset rs, string strFldName)
    {
        try
        {
            // Same lookup as GetValueStr, with the value converted by ShUtil.toInt.
            return ShUtil.toInt(rs.Fields[strFldName].Value);
        }
        catch { throw; }
    }

    /// <summary>
    /// 共通関数(自アプリ(Fsh){Rsh}共通)
    /// </summary>
    /// <param name="rs">Recordset</param>
    /// <param name="strFldName">フィールド名</param>
    /// <returns>Type</returns>
    public decimal GetValueDecimal(DAO.Recordset rs, string strFldName)
    {
        try
        {
            // Same lookup as GetValueStr, with the value converted by ShUtil.toDecimal.
            return ShUtil.toDecimal(rs.Fields[strFldName].Value);
        }
        catch { throw; }
    }

    /// <summary>
    /// 共通関数(自アプリ(Fsh){Rsh}共通)
    /// </summary>
    /// <param name="rs">Recordset</param>
    /// <param name="strFldName">フィールド名</param>
    /// <param name="strType">型</param>
    /// <returns>Type</returns>
    public DateTime GetValueDateTime(DAO.Recordset rs, string strFldName, string strType = "D")
    {
        try
        {
            // strType, "D" by default, is passed straight to ShUtil.toDateTime together with the
            // raw field value.
            return ShUtil.toDateTime(rs.Fields[strFldName].Value, strType);
        }
        catch { throw; }
    }

}
