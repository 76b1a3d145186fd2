/*
 * Reads and writes rows of the 事業所マスタ table, each identified by the pair CustomerId and 事業所SEQ,
 * and maps result rows onto JgyMasterModel objects. Every data method takes an optional DBCommon.
 * When none is passed, the method creates, opens and closes its own, and the write methods also
 * wrap their single statement in a transaction they commit or roll back themselves. When one is
 * passed, the caller keeps ownership of the connection and of any transaction. SearchForModel
 * chains Search into GetModelList, whose output leaves slot 0 empty, and GetPrimarySearchModel
 * picks element 1 from arrays laid out that way.
 */
using Newtonsoft.Json;
using NLog;
using BELMEMEX.Model;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility.Provider.Common;
using System.Data;
using System.Text;
using System.Text.Json;

namespace TALROTIA.BELMEMEX.Controller;
/// <summary>
/// Holds no fields, so one instance can serve any number of calls; every method builds its SQL text
/// and parameter dictionary fresh on each call.
/// </summary>
public class JgyMasterBaseController
{
    /// <summary>
    /// Returns the rows matching one CustomerId and 事業所SEQ pair. The filter keeps rows whose 削除フラグ
    /// is NULL or any value other than 1, so rows flagged 1 are hidden here, while Delete removes
    /// rows outright regardless of the flag.
    /// </summary>
    public async Task<DataTable> Search(JgyMasterModel model, DBCommon? dbCon = null)
    {
        StringBuilder sb = new();
        sb.AppendLine("SELECT * FROM 事業所マスタ")
        .AppendLine("WHERE CustomerId = @CustomerId")
        .AppendLine("AND   事業所SEQ = @事業所SEQ")
        .AppendLine("AND(削除フラグ IS NULL OR 削除フラグ != 1)")
        .AppendLine("ORDER BY")
        .AppendLine(" CustomerId")
        .AppendLine(", 事業所SEQ");

        // Dictionary keys must match the SQL placeholders exactly, including the Japanese column
        // names. The key pair goes through the same ToDBString and ToDBInteger conversions that
        // Update, Insert and Delete use.
        Dictionary<string, object> parameters = new() {
          { "@CustomerId",NsConvert.ToDBString(model.CustomerId) }
        , { "@事業所SEQ",NsConvert.ToDBInteger(model.事業所SEQ) }
        };

        // flgNull records whether this call owns the connection. Only then does the finally block
        // close it, so a caller-supplied connection stays open for further work.
        bool flgNull = false;
        if (dbCon == null)
        {
            flgNull = true;
            dbCon = new DBCommon();
            // Search only opens the connection it creates and starts no transaction, unlike the
            // three write methods.
            await dbCon.Open();
        }

        try
        {
            // A null result is replaced with an empty DataTable, so a returned table is never
            // null. The finally block still runs after the return value has been computed.
            return await dbCon.GetDataAsync(sb.ToString(), parameters) ?? new();
        }
        finally
        {
            if (flgNull)
            {
                dbCon.Close(true);
            }
        }

    }

    /// <summary>
    /// Overwrites every column of the row matched by CustomerId and 事業所SEQ with the model's values,
    /// including the audit and deletion columns. Fields left unset on the model are written as
    /// whatever NsConvert produces for them, not kept from the existing row.
    /// </summary>
    public async Task Update(JgyMasterModel model, DBCommon? dbCon = null)
    {
        StringBuilder sb = new();
        // The SET list and the WHERE clause both use @CustomerId and @事業所SEQ. The key columns are
        // therefore rewritten with the values they were matched on, and a row's key cannot be
        // changed through this method.
        sb.AppendLine("UPDATE 事業所マスタ SET")
        .AppendLine("CustomerId = @CustomerId, ")
        .AppendLine("事業所SEQ = @事業所SEQ, ")
        .AppendLine("事業所コード = @事業所コード, ")
        .AppendLine("事業所名称 = @事業所名称, ")
        .AppendLine("事業所カナ名 = @事業所カナ名, ")
        .AppendLine("事業所略称 = @事業所略称, ")
        .AppendLine("事業所カナ略称 = @事業所カナ略称, ")
        .AppendLine("事業開始年月日 = @事業開始年月日, ")
        .AppendLine("事業形態区分 = @事業形態区分, ")
        .AppendLine("法人番号 = @法人番号, ")
        .AppendLine("郵便番号 = @郵便番号, ")
        .AppendLine("都道府県コード = @都道府県コード, ")
        .AppendLine("住所1 = @住所1, ")
        .AppendLine("住所2 = @住所2, ")
        .AppendLine("住所3 = @住所3, ")
        .AppendLine("住所カナ1 = @住所カナ1, ")
        .AppendLine("住所カナ2 = @住所カナ2, ")
        .AppendLine("住所カナ3 = @住所カナ3, ")
        .AppendLine("電話番号 = @電話番号, ")
        .AppendLine("FAX番号 = @FAX番号, ")
        .AppendLine("代表者氏名 = @代表者氏名, ")
        .AppendLine("代表者カナ名 = @代表者カナ名, ")
        .AppendLine("代表者職名 = @代表者職名, ")
        .AppendLine("代表者生年月日 = @代表者生年月日, ")
        .AppendLine("代表者郵便番号 = @代表者郵便番号, ")
        .AppendLine("代表者都道府県コード = @代表者都道府県コード, ")
        .AppendLine("代表者住所1 = @代表者住所1, ")
        .AppendLine("代表者住所2 = @代表者住所2, ")
        .AppendLine("代表者住所3 = @代表者住所3, ")
        .AppendLine("代表者住所1カナ = @代表者住所1カナ, ")
        .AppendLine("代表者住所2カナ = @代表者住所2カナ, ")
        .AppendLine("代表者住所3カナ = @代表者住所3カナ, ")
        .AppendLine("代表者電話番号 = @代表者電話番号, ")
        .AppendLine("代表者携帯電話番号 = @代表者携帯電話番号, ")
        .AppendLine("代表者FAX番号 = @代表者FAX番号, ")
        .AppendLine("代表者メールアドレス = @代表者メールアドレス, ")
        .AppendLine("処理コード = @処理コード, ")
        .AppendLine("地区コード = @地区コード, ")
        .AppendLine("産業分類コード = @産業分類コード, ")
        .AppendLine("決算月 = @決算月, ")
        .AppendLine("メモ = @メモ, ")
        .AppendLine("Zeroシステム連携区分 = @Zeroシステム連携区分, ")
        .AppendLine("Zero事業所SEQ = @Zero事業所SEQ, ")
        .AppendLine("Zero同期区分 = @Zero同期区分, ")
        .AppendLine("削除フラグ = @削除フラグ, ")
        .AppendLine("削除日時 = @削除日時, ")
        .AppendLine("削除者ID = @削除者ID, ")
        .AppendLine("作成日時 = @作成日時, ")
        .AppendLine("作成者ID = @作成者ID, ")
        .AppendLine("更新日時 = @更新日時, ")
        .AppendLine("更新者ID = @更新者ID ")
        .AppendLine("WHERE CustomerId = @CustomerId")
        .AppendLine("AND   事業所SEQ = @事業所SEQ");
        // Holds one entry per placeholder, so adding a column means changing this SET list,
        // Insert, GetModelList and the model together. Date columns go through ToDBDate and the
        // two SEQ columns through ToDBInteger. Everything else, including 事業開始年月日 and 決算月, goes
        // through ToDBString.
        Dictionary<string, object> parameters = new() {
        { "@CustomerId",NsConvert.ToDBString(model.CustomerId)}
        , { "@事業所SEQ",NsConvert.ToDBInteger(model.事業所SEQ)}
        , { "@事業所コード",NsConvert.ToDBString(model.事業所コード)}
        , { "@事業所名称",NsConvert.ToDBString(model.事業所名称)}
        , { "@事業所カナ名",NsConvert.ToDBString(model.事業所カナ名)}
        , { "@事業所略称",NsConvert.ToDBString(model.事業所略称)}
        , { "@事業所カナ略称",NsConvert.ToDBString(model.事業所カナ略称)}
        , { "@事業開始年月日",NsConvert.ToDBString(model.事業開始年月日)}
        , { "@事業形態区分",NsConvert.ToDBString(model.事業形態区分)}
        , { "@法人番号",NsConvert.ToDBString(model.法人番号)}
        , { "@郵便番号",NsConvert.ToDBString(model.郵便番号)}
        , { "@都道府県コード",NsConvert.ToDBString(model.都道府県コード)}
        , { "@住所1",NsConvert.ToDBString(model.住所1)}
        , { "@住所2",NsConvert.ToDBString(model.住所2)}
        , { "@住所3",NsConvert.ToDBString(model.住所3)}
        , { "@住所カナ1",NsConvert.ToDBString(model.住所カナ1)}
        , { "@住所カナ2",NsConvert.ToDBString(model.住所カナ2)}
        , { "@住所カナ3",NsConvert.ToDBString(model.住所カナ3)}
        , { "@電話番号",NsConvert.ToDBString(model.電話番号)}
        , { "@FAX番号",NsConvert.ToDBString(model.FAX番号)}
        , { "@代表者氏名",NsConvert.ToDBString(model.代表者氏名)}
        , { "@代表者カナ名",NsConvert.ToDBString(model.代表者カナ名)}
        , { "@代表者職名",NsConvert.ToDBString(model.代表者職名)}
        , { "@代表者生年月日",NsConvert.ToDBDate(model.代表者生年月日)}
        , { "@代表者郵便番号",NsConvert.ToDBString(model.代表者郵便番号)}
        , { "@代表者都道府県コード",NsConvert.ToDBString(model.代表者都道府県コード)}
        , { "@代表者住所1",NsConvert.ToDBString(model.代表者住所1)}
        , { "@代表者住所2",NsConvert.ToDBString(model.代表者住所2)}
        , { "@代表者住所3",NsConvert.ToDBString(model.代表者住所3)}
        , { "@代表者住所1カナ",NsConvert.ToDBString(model.代表者住所1カナ)}
        , { "@代表者住所2カナ",NsConvert.ToDBString(model.代表者住所2カナ)}
        , { "@代表者住所3カナ",NsConvert.ToDBString(model.代表者住所3カナ)}
        , { "@代表者電話番号",NsConvert.ToDBString(model.代表者電話番号)}
        , { "@代表者携帯電話番号",NsConvert.ToDBString(model.代表者携帯電話番号)}
        , { "@代表者FAX番号",NsConvert.ToDBString(model.代表者FAX番号)}
        , { "@代表者メールアドレス",NsConvert.ToDBString(model.代表者メールアドレス)}
        , { "@処理コード",NsConvert.ToDBString(model.処理コード)}
        , { "@地区コード",NsConvert.ToDBString(model.地区コード)}
        , { "@産業分類コード",NsConvert.ToDBString(model.産業分類コード)}
        , { "@決算月",NsConvert.ToDBString(model.決算月)}
        , { "@メモ",NsConvert.ToDBString(model.メモ)}
        , { "@Zeroシステム連携区分",NsConvert.ToDBString(model.Zeroシステム連携区分)}
        , { "@Zero事業所SEQ",NsConvert.ToDBInteger(model.Zero事業所SEQ)}
        , { "@Zero同期区分",NsConvert.ToDBString(model.Zero同期区分)}
        , { "@削除フラグ",NsConvert.ToDBString(model.削除フラグ)}
        , { "@削除日時",NsConvert.ToDBDate(model.削除日時)}
        , { "@削除者ID",NsConvert.ToDBString(model.削除者ID)}
        , { "@作成日時",NsConvert.ToDBDate(model.作成日時)}
        , { "@作成者ID",NsConvert.ToDBString(model.作成者ID)}
        , { "@更新日時",NsConvert.ToDBDate(model.更新日時)}
        , { "@更新者ID",NsConvert.ToDBString(model.更新者ID)}
        };

        // With no connection passed, the method creates one and begins a transaction on it, making
        // the single UPDATE commit or roll back on its own. With a caller's connection, it runs
        // inside whatever transaction the caller manages and neither commits nor rolls back.
        bool flgNull = false;
        if (dbCon == null)
        {
            flgNull = true;
            dbCon = new DBCommon();
            await dbCon.BeginTransaction();
        }

        try
        {
            // Commit is reached only after ExecuteAsync completes without throwing.
            await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
            if (flgNull)
            {
                dbCon.TransCommit();
            }
        }
        catch
        {
            // Rollback applies only to an owned transaction. The bare throw then rethrows the
            // original exception with its stack trace, so a caller sharing the connection sees the
            // failure and decides whether to roll back.
            if (flgNull)
            {
                dbCon.TransRollback();
            }
            throw;
        }
        finally
        {
            // Runs after either commit or rollback and closes only the connection this method
            // created.
            if (flgNull)
            {
                dbCon.Close(true);
            }
        }
    }
    /// <summary>
    /// Adds one row with every column taken from the model. No value is filled in here, so 作成日時,
    /// 更新日時 and the other audit columns are written exactly as the model holds them.
    /// </summary>
    public async Task Insert(JgyMasterModel model, DBCommon? dbCon = null)
    {
        StringBuilder sb = new();
        // The column list and the VALUES list are positional: the nth column receives the nth
        // placeholder. Both lists must stay in the same order and length whenever a column is
        // added or removed.
        sb.AppendLine("INSERT INTO 事業所マスタ(")
        .AppendLine("CustomerId, ")
        .AppendLine("事業所SEQ, ")
        .AppendLine("事業所コード, ")
        .AppendLine("事業所名称, ")
        .AppendLine("事業所カナ名, ")
        .AppendLine("事業所略称, ")
        .AppendLine("事業所カナ略称, ")
        .AppendLine("事業開始年月日, ")
        .AppendLine("事業形態区分, ")
        .AppendLine("法人番号, ")
        .AppendLine("郵便番号, ")
        .AppendLine("都道府県コード, ")
        .AppendLine("住所1, ")
        .AppendLine("住所2, ")
        .AppendLine("住所3, ")
        .AppendLine("住所カナ1, ")
        .AppendLine("住所カナ2, ")
        .AppendLine("住所カナ3, ")
        .AppendLine("電話番号, ")
        .AppendLine("FAX番号, ")
        .AppendLine("代表者氏名, ")
        .AppendLine("代表者カナ名, ")
        .AppendLine("代表者職名, ")
        .AppendLine("代表者生年月日, ")
        .AppendLine("代表者郵便番号, ")
        .AppendLine("代表者都道府県コード, ")
        .AppendLine("代表者住所1, ")
        .AppendLine("代表者住所2, ")
        .AppendLine("代表者住所3, ")
        .AppendLine("代表者住所1カナ, ")
        .AppendLine("代表者住所2カナ, ")
        .AppendLine("代表者住所3カナ, ")
        .AppendLine("代表者電話番号, ")
        .AppendLine("代表者携帯電話番号, ")
        .AppendLine("代表者FAX番号, ")
        .AppendLine("代表者メールアドレス, ")
        .AppendLine("処理コード, ")
        .AppendLine("地区コード, ")
        .AppendLine("産業分類コード, ")
        .AppendLine("決算月, ")
        .AppendLine("メモ, ")
        .AppendLine("Zeroシステム連携区分, ")
        .AppendLine("Zero事業所SEQ, ")
        .AppendLine("Zero同期区分, ")
        .AppendLine("削除フラグ, ")
        .AppendLine("削除日時, ")
        .AppendLine("削除者ID, ")
        .AppendLine("作成日時, ")
        .AppendLine("作成者ID, ")
        .AppendLine("更新日時, ")
        .AppendLine("更新者ID  ")
        .AppendLine(") VALUES (")
        .AppendLine("@CustomerId, ")
        .AppendLine("@事業所SEQ, ")
        .AppendLine("@事業所コード, ")
        .AppendLine("@事業所名称, ")
        .AppendLine("@事業所カナ名, ")
        .AppendLine("@事業所略称, ")
        .AppendLine("@事業所カナ略称, ")
        .AppendLine("@事業開始年月日, ")
        .AppendLine("@事業形態区分, ")
        .AppendLine("@法人番号, ")
        .AppendLine("@郵便番号, ")
        .AppendLine("@都道府県コード, ")
        .AppendLine("@住所1, ")
        .AppendLine("@住所2, ")
        .AppendLine("@住所3, ")
        .AppendLine("@住所カナ1, ")
        .AppendLine("@住所カナ2, ")
        .AppendLine("@住所カナ3, ")
        .AppendLine("@電話番号, ")
        .AppendLine("@FAX番号, ")
        .AppendLine("@代表者氏名, ")
        .AppendLine("@代表者カナ名, ")
        .AppendLine("@代表者職名, ")
        .AppendLine("@代表者生年月日, ")
        .AppendLine("@代表者郵便番号, ")
        .AppendLine("@代表者都道府県コード, ")
        .AppendLine("@代表者住所1, ")
        .AppendLine("@代表者住所2, ")
        .AppendLine("@代表者住所3, ")
        .AppendLine("@代表者住所1カナ, ")
        .AppendLine("@代表者住所2カナ, ")
        .AppendLine("@代表者住所3カナ, ")
        .AppendLine("@代表者電話番号, ")
        .AppendLine("@代表者携帯電話番号, ")
        .AppendLine("@代表者FAX番号, ")
        .AppendLine("@代表者メールアドレス, ")
        .AppendLine("@処理コード, ")
        .AppendLine("@地区コード, ")
        .AppendLine("@産業分類コード, ")
        .AppendLine("@決算月, ")
        .AppendLine("@メモ, ")
        .AppendLine("@Zeroシステム連携区分, ")
        .AppendLine("@Zero事業所SEQ, ")
        .AppendLine("@Zero同期区分, ")
        .AppendLine("@削除フラグ, ")
        .AppendLine("@削除日時, ")
        .AppendLine("@削除者ID, ")
        .AppendLine("@作成日時, ")
        .AppendLine("@作成者ID, ")
        .AppendLine("@更新日時, ")
        .AppendLine("@更新者ID  ")
        .AppendLine(")");
        // Uses the same entries and conversions as Update, and every placeholder in the VALUES
        // list needs a matching key here.
        Dictionary<string, object> parameters = new() {
        { "@CustomerId",NsConvert.ToDBString(model.CustomerId)}
        , { "@事業所SEQ",NsConvert.ToDBInteger(model.事業所SEQ)}
        , { "@事業所コード",NsConvert.ToDBString(model.事業所コード)}
        , { "@事業所名称",NsConvert.ToDBString(model.事業所名称)}
        , { "@事業所カナ名",NsConvert.ToDBString(model.事業所カナ名)}
        , { "@事業所略称",NsConvert.ToDBString(model.事業所略称)}
        , { "@事業所カナ略称",NsConvert.ToDBString(model.事業所カナ略称)}
        , { "@事業開始年月日",NsConvert.ToDBString(model.事業開始年月日)}
        , { "@事業形態区分",NsConvert.ToDBString(model.事業形態区分)}
        , { "@法人番号",NsConvert.ToDBString(model.法人番号)}
        , { "@郵便番号",NsConvert.ToDBString(model.郵便番号)}
        , { "@都道府県コード",NsConvert.ToDBString(model.都道府県コード)}
        , { "@住所1",NsConvert.ToDBString(model.住所1)}
        , { "@住所2",NsConvert.ToDBString(model.住所2)}
        , { "@住所3",NsConvert.ToDBString(model.住所3)}
        , { "@住所カナ1",NsConvert.ToDBString(model.住所カナ1)}
        , { "@住所カナ2",NsConvert.ToDBString(model.住所カナ2)}
        , { "@住所カナ3",NsConvert.ToDBString(model.住所カナ3)}
        , { "@電話番号",NsConvert.ToDBString(model.電話番号)}
        , { "@FAX番号",NsConvert.ToDBString(model.FAX番号)}
        , { "@代表者氏名",NsConvert.ToDBString(model.代表者氏名)}
        , { "@代表者カナ名",NsConvert.ToDBString(model.代表者カナ名)}
        , { "@代表者職名",NsConvert.ToDBString(model.代表者職名)}
        , { "@代表者生年月日",NsConvert.ToDBDate(model.代表者生年月日)}
        , { "@代表者郵便番号",NsConvert.ToDBString(model.代表者郵便番号)}
        , { "@代表者都道府県コード",NsConvert.ToDBString(model.代表者都道府県コード)}
        , { "@代表者住所1",NsConvert.ToDBString(model.代表者住所1)}
        , { "@代表者住所2",NsConvert.ToDBString(model.代表者住所2)}
        , { "@代表者住所3",NsConvert.ToDBString(model.代表者住所3)}
        , { "@代表者住所1カナ",NsConvert.ToDBString(model.代表者住所1カナ)}
        , { "@代表者住所2カナ",NsConvert.ToDBString(model.代表者住所2カナ)}
        , { "@代表者住所3カナ",NsConvert.ToDBString(model.代表者住所3カナ)}
        , { "@代表者電話番号",NsConvert.ToDBString(model.代表者電話番号)}
        , { "@代表者携帯電話番号",NsConvert.ToDBString(model.代表者携帯電話番号)}
        , { "@代表者FAX番号",NsConvert.ToDBString(model.代表者FAX番号)}
        , { "@代表者メールアドレス",NsConvert.ToDBString(model.代表者メールアドレス)}
        , { "@処理コード",NsConvert.ToDBString(model.処理コード)}
        , { "@地区コード",NsConvert.ToDBString(model.地区コード)}
        , { "@産業分類コード",NsConvert.ToDBString(model.産業分類コード)}
        , { "@決算月",NsConvert.ToDBString(model.決算月)}
        , { "@メモ",NsConvert.ToDBString(model.メモ)}
        , { "@Zeroシステム連携区分",NsConvert.ToDBString(model.Zeroシステム連携区分)}
        , { "@Zero事業所SEQ",NsConvert.ToDBInteger(model.Zero事業所SEQ)}
        , { "@Zero同期区分",NsConvert.ToDBString(model.Zero同期区分)}
        , { "@削除フラグ",NsConvert.ToDBString(model.削除フラグ)}
        , { "@削除日時",NsConvert.ToDBDate(model.削除日時)}
        , { "@削除者ID",NsConvert.ToDBString(model.削除者ID)}
        , { "@作成日時",NsConvert.ToDBDate(model.作成日時)}
        , { "@作成者ID",NsConvert.ToDBString(model.作成者ID)}
        , { "@更新日時",NsConvert.ToDBDate(model.更新日時)}
        , { "@更新者ID",NsConvert.ToDBString(model.更新者ID)}
        };

        // Uses the same ownership rule as Update: a transaction is created, committed or rolled
        // back, and closed only when no connection was supplied.
        bool flgNull = false;
        if (dbCon == null)
        {
            flgNull = true;
            dbCon = new DBCommon();
            await dbCon.BeginTransaction();
        }

        try
        {
            await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
            if (flgNull)
            {
                dbCon.TransCommit();
            }
        }
        catch
        {
            if (flgNull)
            {
                // A failed insert, such as a duplicate key rejected by the database, is rolled
                // back only on an owned transaction and is always rethrown.
                dbCon.TransRollback();
            }
            throw;
        }
        finally
        {
            if (flgNull)
            {
                dbCon.Close(true);
            }
        }
    }
    /// <summary>
    /// Physically removes the row for the key pair, whatever its 削除フラグ holds, rather than setting
    /// the flag that Search filters on. To hide a row instead, call Update with 削除フラグ, 削除日時 and
    /// 削除者ID set on the model.
    /// </summary>
    public async Task Delete(JgyMasterModel model, DBCommon? dbCon = null)
    {
        StringBuilder sb = new();
        sb.AppendLine("DELETE FROM 事業所マスタ")
        .AppendLine("WHERE CustomerId = @CustomerId")
        .AppendLine("AND   事業所SEQ = @事業所SEQ");
        Dictionary<string, object> parameters = new() {
        { "@CustomerId",NsConvert.ToDBString(model.CustomerId)}
        , { "@事業所SEQ",NsConvert.ToDBInteger(model.事業所SEQ)}
        };

        // Follows the same transaction ownership pattern as Update and Insert, so several deletes
        // can share one caller-managed transaction by passing the same DBCommon.
        bool flgNull = false;
        if (dbCon == null)
        {
            flgNull = true;
            dbCon = new DBCommon();
            await dbCon.BeginTransaction();
        }

        try
        {
            await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
            if (flgNull)
            {
                dbCon.TransCommit();
            }
        }
        catch
        {
            if (flgNull)
            {
                dbCon.TransRollback();
            }
            throw;
        }
        finally
        {
            if (flgNull)
            {
                dbCon.Close(true);
            }
        }
    }

    /// <summary>
    /// Picks the record to act on from an array where index 0 is unused, as GetModelList produces.
    /// With two or more elements it returns element 1, the first real row. With zero or one element
    /// it returns null when none is true, otherwise element 0. An empty array with none false
    /// therefore throws IndexOutOfRangeException. Example: a three-element array gives models[1].
    /// </summary>
    public object GetPrimarySearchModel(object[] models, bool none = true)
    {
        if (models.Length > 1)
        {
            return models[1];
        }
        else
        {
            if (none)
            {
                return null;
            }

            return models[0];
        }
    }

    /// <summary>
    /// Calls Search without a connection, so Search opens and closes its own before the table is
    /// converted. For a key with one matching row, the result has length 2 with that row at index
    /// 1.
    /// </summary>
    public async Task<JgyMasterModel[]> SearchForModel(JgyMasterModel model)
    {
        DataTable? dt = await Search(model);
        return GetModelList(dt);
    }

    /// <summary>
    /// Builds a 1-based array. ret starts empty, and each pass grows it to i + 1, so table row i -
    /// 1 lands at index i and index 0 stays null. Example: 2 rows give length 3, laid out as [null,
    /// row 0, row 1]. A null or empty table returns a zero-length array, not one with a null slot.
    /// </summary>
    public JgyMasterModel[] GetModelList(DataTable dt)
    {
        int i = 0;

        JgyMasterModel[] ret = new JgyMasterModel[i];

        if (dt != null && dt.Rows.Count > 0)
        {
            for (i = 1; i <= dt.Rows.Count; i++)
            {
                // Array.Resize allocates a new array and copies the existing elements on every
                // pass, keeping the array exactly one longer than the number of rows read so far.
                Array.Resize(ref ret, i + 1);

                ret[i] = new();

                // Column names must match the SELECT * result exactly; a name missing from the
                // table makes the DataRow indexer throw ArgumentException.
                ret[i].CustomerId = NsConvert.toString(dt.Rows[i - 1]["CustomerId"]);
                // Both SEQ columns are read with toInt, mirroring the ToDBInteger used when they
                // are written.
                ret[i].事業所SEQ = NsConvert.toInt(dt.Rows[i - 1]["事業所SEQ"]);
                ret[i].事業所コード = NsConvert.toString(dt.Rows[i - 1]["事業所コード"]);
                ret[i].事業所名称 = NsConvert.toString(dt.Rows[i - 1]["事業所名称"]);
                ret[i].事業所カナ名 = NsConvert.toString(dt.Rows[i - 1]["事業所カナ名"]);
                ret[i].事業所略称 = NsConvert.toString(dt.Rows[i - 1]["事業所略称"]);
                ret[i].事業所カナ略称 = NsConvert.toString(dt.Rows[i - 1]["事業所カナ略称"]);
                // 事業開始年月日 is read as a string, just as it is written through ToDBString. The other
                // four date columns go through toDateTime and ToDBDate instead.
                ret[i].事業開始年月日 = NsConvert.toString(dt.Rows[i - 1]["事業開始年月日"]);
                ret[i].事業形態区分 = NsConvert.toString(dt.Rows[i - 1]["事業形態区分"]);
                ret[i].法人番号 = NsConvert.toString(dt.Rows[i - 1]["法人番号"]);
                ret[i].郵便番号 = NsConvert.toString(dt.Rows[i - 1]["郵便番号"]);
                ret[i].都道府県コード = NsConvert.toString(dt.Rows[i - 1]["都道府県コード"]);
                ret[i].住所1 = NsConvert.toString(dt.Rows[i - 1]["住所1"]);
                ret[i].住所2 = NsConvert.toString(dt.Rows[i - 1]["住所2"]);
                ret[i].住所3 = NsConvert.toString(dt.Rows[i - 1]["住所3"]);
                ret[i].住所カナ1 = NsConvert.toString(dt.Rows[i - 1]["住所カナ1"]);
                ret[i].住所カナ2 = NsConvert.toString(dt.Rows[i - 1]["住所カナ2"]);
                ret[i].住所カナ3 = NsConvert.toString(dt.Rows[i - 1]["住所カナ3"]);
                ret[i].電話番号 = NsConvert.toString(dt.Rows[i - 1]["電話番号"]);
                ret[i].FAX番号 = NsConvert.toString(dt.Rows[i - 1]["FAX番号"]);
                ret[i].代表者氏名 = NsConvert.toString(dt.Rows[i - 1]["代表者氏名"]);
                ret[i].代表者カナ名 = NsConvert.toString(dt.Rows[i - 1]["代表者カナ名"]);
                ret[i].代表者職名 = NsConvert.toString(dt.Rows[i - 1]["代表者職名"]);
                // Every date column passes the same "D" format argument to toDateTime, so a change
                // here should be made to all four together.
                ret[i].代表者生年月日 = NsConvert.toDateTime(dt.Rows[i - 1]["代表者生年月日"], "D");
                ret[i].代表者郵便番号 = NsConvert.toString(dt.Rows[i - 1]["代表者郵便番号"]);
                ret[i].代表者都道府県コード = NsConvert.toString(dt.Rows[i - 1]["代表者都道府県コード"]);
                ret[i].代表者住所1 = NsConvert.toString(dt.Rows[i - 1]["代表者住所1"]);
                ret[i].代表者住所2 = NsConvert.toString(dt.Rows[i - 1]["代表者住所2"]);
                ret[i].代表者住所3 = NsConvert.toString(dt.Rows[i - 1]["代表者住所3"]);
                ret[i].代表者住所1カナ = NsConvert.toString(dt.Rows[i - 1]["代表者住所1カナ"]);
                ret[i].代表者住所2カナ = NsConvert.toString(dt.Rows[i - 1]["代表者住所2カナ"]);
                ret[i].代表者住所3カナ = NsConvert.toString(dt.Rows[i - 1]["代表者住所3カナ"]);
                ret[i].代表者電話番号 = NsConvert.toString(dt.Rows[i - 1]["代表者電話番号"]);
                ret[i].代表者携帯電話番号 = NsConvert.toString(dt.Rows[i - 1]["代表者携帯電話番号"]);
                ret[i].代表者FAX番号 = NsConvert.toString(dt.Rows[i - 1]["代表者FAX番号"]);
                ret[i].代表者メールアドレス = NsConvert.toString(dt.Rows[i - 1]["代表者メールアドレス"]);
                ret[i].処理コード = NsConvert.toString(dt.Rows[i - 1]["処理コード"]);
                ret[i].地区コード = NsConvert.toString(dt.Rows[i - 1]["地区コード"]);
                ret[i].産業分類コード = NsConvert.toString(dt.Rows[i - 1]["産業分類コード"]);
                ret[i].決算月 = NsConvert.toString(dt.Rows[i - 1]["決算月"]);
                ret[i].メモ = NsConvert.toString(dt.Rows[i - 1]["メモ"]);
                ret[i].Zeroシステム連携区分 = NsConvert.toString(dt.Rows[i - 1]["Zeroシステム連携区分"]);
                ret[i].Zero事業所SEQ = NsConvert.toInt(dt.Rows[i - 1]["Zero事業所SEQ"]);
                ret[i].Zero同期区分 = NsConvert.toString(dt.Rows[i - 1]["Zero同期区分"]);
                // 削除フラグ is held as a string on the model, while Search compares the column against
                // the number 1 in SQL.
                ret[i].削除フラグ = NsConvert.toString(dt.Rows[i - 1]["削除フラグ"]);
                ret[i].削除日時 = NsConvert.toDateTime(dt.Rows[i - 1]["削除日時"], "D");
                ret[i].削除者ID = NsConvert.toString(dt.Rows[i - 1]["削除者ID"]);
                ret[i].作成日時 = NsConvert.toDateTime(dt.Rows[i - 1]["作成日時"], "D");
                ret[i].作成者ID = NsConvert.toString(dt.Rows[i - 1]["作成者ID"]);
                ret[i].更新日時 = NsConvert.toDateTime(dt.Rows[i - 1]["更新日時"], "D");
                ret[i].更新者ID = NsConvert.toString(dt.Rows[i - 1]["更新者ID"]);
            }
        }

        // Callers index from 1; reading ret[0] from a non-empty result yields null.
        return ret;
    }
}
