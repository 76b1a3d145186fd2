/*
 * Wraps at most one DatabaseHelper at a time for opening, transactions, queries and closing. A
 * flag records whether a transaction is open, so rollback knows whether there is anything to undo.
 * Open creates the helper on demand, and Close disposes it and clears the field, so one instance
 * can be reopened. Every SQL call goes through Helper, which throws when nothing is open. TryOpen
 * and GetTargetIndexFromColumnName are static and touch no instance state.
 */
using static Ns.Common.NsLog;
using FarPoint.Win.Spread;
using System.Data;

namespace Galvetix.Utility.Provider.Common;

/// <summary>
/// 業務データベースへのアクセス。DatabaseHelper（顧客データベース）1つの上で、開く・トランザクション・SQL実行・閉じるを行う。
/// 1つのインスタンスで開く・閉じるを何度でも繰り返せる（閉じるとDatabaseHelperを破棄し、次に開くとき作り直す）。
/// </summary>
public class DBCommon : IDisposable
{
    /// <summary>
    /// Null while closed, in which state Helper throws InvalidOperationException.
    /// </summary>
    DatabaseHelper? _helper;
    /// <summary>
    /// True only between BeginTransaction and the next commit, rollback or close.
    /// </summary>
    bool _inTransaction;

    /// <summary>
    /// 接続を開く。開いていれば何もしない。
    /// </summary>
    /// <param name="useOleDb">OleDb 接続はなく、false だけを受ける</param>
    public async Task Open(bool useOleDb = false)
    {
        if (useOleDb)
            throw new NotSupportedException("OleDb 接続はありません。");

        // Reuses the existing helper; a new one is made only on first use or after Close.
        _helper ??= new DatabaseHelper();
        await _helper.OpenConnectionAsync();
    }

    /// <summary>
    /// トランザクションを開始する。接続が開いていなければ先に開く。
    /// </summary>
    public async Task BeginTransaction(bool useOleDb = false)
    {
        await Open(useOleDb);
        // The flag is set only after BeginTrans returns, so a failed begin leaves it false and a
        // later TransRollback does nothing.
        _helper!.BeginTrans();
        _inTransaction = true;
    }

    public void TransCommit()
    {
        // DatabaseHelper は成否にかかわらずトランザクションを破棄する
        _inTransaction = false;
        Helper.CommitTrans();
    }

    /// <summary>
    /// 開始しているトランザクションを取り消す。開始していなければ（コミット済み・未開始）何もしない。
    /// </summary>
    public void TransRollback()
    {
        if (!_inTransaction)
            return;

        _inTransaction = false;
        Helper.RollbackTrans();
    }

    public Task<DataTable> GetDataAsync(string sql, Dictionary<string, object>? parameters = null)
        => Helper.GetDataAsync(sql, parameters);

    /// <summary>
    /// 更新系SQLを実行する。
    /// </summary>
    /// <param name="allowLogging">true なら更新件数をログに書く（SQL 文そのものは DatabaseHelper が書く）</param>
    public async Task ExecuteAsync(string sql, Dictionary<string, object>? parameters = null, bool allowLogging = false)
    {
        // The affected count only feeds the log line and is not returned. Numbering therefore uses
        // a SELECT to learn whether its UPDATE found a row.
        var affected = await Helper.ExecuteReturnAffectedAsync(sql, parameters);
        if (allowLogging)
            NsLogger.Info($"更新件数: {affected}");
    }

    /// <summary>
    /// 接続を閉じる。未確定のトランザクションは取り消される。
    /// </summary>
    public void Close(bool isConnectionClose = true)
    {
        // With false nothing happens and the connection stays open.
        if (!isConnectionClose)
            return;

        _inTransaction = false;
        // Clearing _helper lets a later Open build a new helper on the same instance.
        _helper?.Dispose();
        _helper = null;
    }

    /// <summary>
    /// 接続を閉じる。
    /// </summary>
    /// <param name="attemptCalcWalSize">ファイルDB（WAL）の大きさ計算の指定。サーバーのデータベースにはWALファイルがなく、閉じるだけ</param>
    public void Close(bool attemptCalcWalSize, bool isConnectionClose = true) => Close(isConnectionClose);

    public void Dispose() => Close(true);

    /// <summary>
    /// 開いた接続を返す。開けなかったときは null（呼び出し先は自分で接続を開く）。
    /// </summary>
    public static DBCommon? TryOpen(ProviderType providerType)
    {
        var db = new DBCommon();
        try
        {
            // UI スレッドから呼ばれても待ち合わせで止まらないよう、別スレッドで開く
            Task.Run(() => db.Open(providerType == ProviderType.OleDb)).GetAwaiter().GetResult();
            return db;
        }
        catch (Exception ex)
        {
            NsLogger.Error(ex, "DB接続に失敗しました。");
            // Releases any helper created before the failure, then returns null.
            db.Dispose();
            return null;
        }
    }

    /// <summary>
    /// 一覧（DataTable を表示したシート）で、データ列名（DataField）か見出しが columnName の列の番号。無ければ -1。
    /// </summary>
    public static int GetTargetIndexFromColumnName(SheetView sheet, string columnName)
    {
        for (int i = 0; i < sheet.ColumnCount; i++)
        {
            var column = sheet.Columns[i];
            // DataField and Label are both compared ignoring case, and the first match wins. The
            // returned index is 0-based.
            if (string.Equals(column.DataField, columnName, StringComparison.OrdinalIgnoreCase) || string.Equals(column.Label, columnName, StringComparison.OrdinalIgnoreCase))
                return i;
        }
        return -1;
    }

    DatabaseHelper Helper => _helper ?? throw new InvalidOperationException("DB接続が開いていません。");
}

/// <summary>
/// DBCommon の接続の種類
/// </summary>
public enum ProviderType
{
    /// <summary>
    /// TryOpen passes OleDb on as useOleDb = true, which Open rejects.
    /// </summary>
    SqlClient,
    OleDb
}
