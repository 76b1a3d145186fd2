/*
 * Opens Access databases through a DAO workspace and reads them through DAO and ADO recordsets.
 * Each open or close is logged at debug level, and each failure is logged at error level and then
 * rethrown. A caller first gets a Database from DbOpen. It then either reads one value with
 * GetFieldString or opens an ADO recordset with RsOpenADO, which it must later hand to RsClose.
 * GetFieldString closes its own recordset, and none of these methods closes the Database.
 */
namespace Galvetix.ShUtility;
using ADODB;
using DAO;
using System;

/// <summary>
/// Accessデータベース オブジェクトヘルパークラス（007 が NsDAO.DaoCls として呼ぶメンバー）
/// </summary>
public partial class AccessDBDaoHelper : NsDAO.DaoCls
{
    /// <summary>
    /// DB接続（フルパス指定）
    /// </summary>
    /// <param name="strDbPath">DBのパス</param>
    /// <param name="strPassword">Password</param>
    /// <returns></returns>
    public DAO.Database DbOpen(string strDbPath, string strPassword)
    {
        try
        {
            // The password is appended to the DAO connect string after ";pwd=". The two false
            // arguments open the file shared rather than exclusive, and writable rather than
            // read-only.
            DAO.Database db = _workspaces.OpenDatabase(strDbPath, false, false, ";pwd=" + strPassword);
            _logger.Debug("データベースをオープンしました。：\"" + strDbPath + "\"");
            return db;
        }
        catch (Exception ex)
        {
            // ロギングしてエラー再スロー
            _logger.Error(ex, "データベースのオープンに失敗しました。：" + "\"" + strDbPath + "\"");
            // A bare throw keeps the original DAO exception and its stack trace for the caller,
            // after the failure has been logged with the path.
            throw;
        }
    }

    /// <summary>
    /// レコードセットオープン（SQL、ADO形式）
    /// </summary>
    /// <param name="sql">sql文</param>
    /// <param name="db">Database</param>
    /// <returns></returns>
    public RecordsetClass RsOpenADO(string sql, DAO.Database db)
    {
        try
        {
            RecordsetClass rs = new RecordsetClass();
            // db is passed as the connection argument of the ADO Open call. The returned recordset
            // stays open until the caller passes it to RsClose.
            rs.Open(sql, db);
            _logger.Debug($"レコードセットをオープンしました。：\"{db.Name}#{sql}\"");
            return rs;
        }
        catch (Exception ex)
        {
            // ロギングしてエラー再スロー
            _logger.Error(ex, $"レコードセットのオープンに失敗しました。：\"{db?.Name}#{sql}\"");
            throw;
        }
    }

    /// <summary>
    /// SQL文の結果（先頭行の先頭項目）を文字列で取得。該当行がなければ空文字
    /// </summary>
    /// <param name="db">Database</param>
    /// <param name="sql">sql文</param>
    /// <returns>文字列</returns>
    public string GetFieldString(DAO.Database db, string sql)
    {
        try
        {
            Recordset rs = db.OpenRecordset(sql, System.Type.Missing, System.Type.Missing, System.Type.Missing);
            // Only the first field of the first row is read. With no rows EOF is true and the
            // result is "" rather than null. For example, a COUNT(*) query returns its count as
            // text through ShUtil.toString.
            string value = rs.EOF ? "" : ShUtil.toString(rs.Fields[0].Value);
            rs.Close();
            return value;
        }
        catch (Exception ex)
        {
            // ロギングしてエラー再スロー
            _logger.Error(ex, $"SQL文の実行に失敗しました。：\"{db?.Name}#{sql}\"");
            throw;
        }
    }

    /// <summary>
    /// レコードセットクローズ（ADO形式）
    /// </summary>
    /// <param name="rs">RecordsetClass</param>
    /// <returns></returns>
    public void RsClose(RecordsetClass rs)
    {
        try
        {
            // A null recordset is skipped, so RsClose can sit in a finally block even when
            // RsOpenADO threw before the caller got a recordset.
            if (rs != null)
            {
                rs.Close();
                _logger.Debug("レコードセットをクローズしました。");
            }
        }
        catch (Exception ex)
        {
            // ロギングしてエラー再スロー
            _logger.Error(ex, "レコードセットのクローズに失敗しました。");
            throw;
        }
    }
}
