/*
 * Builds an operation-log record from the signed-in user and a screen's key values, and writes it
 * to the 操作ログ table. CreateTemplateOperationLog only fills the object; nothing is saved until
 * Insert is called with it. Insert opens its own DBCommon connection and starts no transaction, so
 * the row is not part of anything the caller has open.
 */
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using Ns.Common.OperationLog;

namespace Galvetix.Utility;

/// <summary>
/// 操作ログ。CreateTemplateOperationLog でログイン中の利用者・ユーザーと画面のキー値を詰め、
/// Insert でテーブル「操作ログ」に書く。
/// </summary>
public class OperationLog : OperationLogModel
{
    /// <summary>操作の種類（名前のまま 操作種別 に書く）</summary>
    public enum OperationLogType
    {
        /// <summary>
        /// 操作種別 stores the member name through ToString, so renaming a member changes the text that
        /// is written.
        /// </summary>
        View, Show, Search, OpenScreen, InitialDisplay, FormLoadStart, Etsuran, 参照,
        Insert, Regist, Tuika, 登録, I,
        Update, UPDATE, Modify, Koshin, Data更新, 編集,
        Delete, Deletion, DeleteSingle, Sakujo, 削除,
        Export, OutPortEl, Import, InPortEl, Report, 帳票印刷,
        ExternalProgram, SpecificOperation,
    }

    /// <summary>
    /// 操作ログの雛形を作る。位置引数：プログラムID、操作種別、プログラム名、事業所SEQ、個人SEQ、家族SEQ、
    /// 対象年月日（dt18）、その他SEQ_01（int29）、その他SEQ_02、その他キー（10〜17 番目）。
    /// kenSeq・syoteiSeq・selectedTaikeiGroupSeq は画面ごとの主キーの呼び名で、その他SEQ_01 に入る。
    /// </summary>
    public static OperationLog CreateTemplateOperationLog(string pgId, OperationLogType logType = OperationLogType.View, string? pgName = null,
        object? jgyoSeq = null, object? kjnSeq = null, object? famSeq = null, object? dt18 = null, object? int29 = null, object? int30 = null,
        object? key10 = null, object? key11 = null, object? key12 = null, object? key13 = null,
        object? key14 = null, object? key15 = null, object? key16 = null, object? key17 = null,
        object? kenSeq = null, object? syoteiSeq = null, object? selectedTaikeiGroupSeq = null)
    {
        // Null, DBNull and blank text become null so the column stays empty; anything else goes
        // through NsConvert.toInt. Example: DBNull.Value or "  " gives null.
        static int? seq(object? v) => v == null || v is DBNull || NsConvert.toString(v).Trim() == "" ? null : NsConvert.toInt(v);
        // Keys whose text is empty are dropped before joining, so their positions are lost.
        // Example: key10 = "A", key11 = "", key12 = "B" stores "A,B".
        var keys = new[] { key10, key11, key12, key13, key14, key15, key16, key17 }.Select(NsConvert.toString).Where(k => k != "").ToArray();
        // 操作日時 is local time. 対象年月日 is stored as text. If int29 is null, the first non-null of
        // kenSeq, syoteiSeq and selectedTaikeiGroupSeq fills その他SEQ_01, so only the earliest one
        // in that order is kept.
        return new OperationLog
        {
            CustomerId = UserInfo.CustomerId,
            UserId = UserInfo.UserId,
            操作日時 = DateTime.Now,
            プログラムID = pgId,
            プログラム名 = pgName,
            操作種別 = logType.ToString(),
            事業所SEQ = seq(jgyoSeq),
            個人SEQ = seq(kjnSeq),
            家族SEQ = seq(famSeq),
            対象年月日 = dt18 == null ? null : NsConvert.toString(dt18),
            その他SEQ_01 = seq(int29 ?? kenSeq ?? syoteiSeq ?? selectedTaikeiGroupSeq),
            その他SEQ_02 = seq(int30),
            その他キー = keys.Length == 0 ? null : string.Join(",", keys),
        };
    }

    /// <summary>操作ログを一件書く（自分の接続で、呼び出し側のトランザクションとは別）</summary>
    public static async Task Insert(OperationLogModel log)
    {
        // The parameter names follow the column list one for one, and each value goes through the
        // NsConvert.ToDB helper for its kind.
        const string sql = "INSERT INTO 操作ログ (CustomerId, UserId, 操作日時, プログラムID, プログラム名, 操作種別, 事業所SEQ, 個人SEQ, 家族SEQ, 対象年月日, その他SEQ_01, その他SEQ_02, その他キー)"
            + " VALUES (@CustomerId, @UserId, @操作日時, @プログラムID, @プログラム名, @操作種別, @事業所SEQ, @個人SEQ, @家族SEQ, @対象年月日, @その他SEQ_01, @その他SEQ_02, @その他キー)";
        var parameters = new Dictionary<string, object>
        {
            { "@CustomerId", NsConvert.ToDBString(log.CustomerId) },
            { "@UserId", NsConvert.ToDBString(log.UserId) },
            { "@操作日時", NsConvert.ToDBDate(log.操作日時) },
            { "@プログラムID", NsConvert.ToDBString(log.プログラムID) },
            { "@プログラム名", NsConvert.ToDBString(log.プログラム名) },
            { "@操作種別", NsConvert.ToDBString(log.操作種別) },
            { "@事業所SEQ", NsConvert.ToDBInteger(log.事業所SEQ) },
            { "@個人SEQ", NsConvert.ToDBInteger(log.個人SEQ) },
            { "@家族SEQ", NsConvert.ToDBInteger(log.家族SEQ) },
            { "@対象年月日", NsConvert.ToDBString(log.対象年月日) },
            { "@その他SEQ_01", NsConvert.ToDBInteger(log.その他SEQ_01) },
            { "@その他SEQ_02", NsConvert.ToDBInteger(log.その他SEQ_02) },
            { "@その他キー", NsConvert.ToDBString(log.その他キー) },
        };
        // A new connection is opened for every call. The finally block closes it even when the
        // INSERT throws, and the exception still reaches the caller.
        var db = new DBCommon();
        await db.Open(false);
        try
        {
            await db.ExecuteAsync(sql, parameters, true);
        }
        finally
        {
            db.Close(true);
        }
    }
}
