/*
 * Reads and writes rows of the 事業所労保マスタ table, each picked out by the three-part key CustomerId,
 * 事業所SEQ and 事業所労保SEQ taken from a JgyRouhoMstModel. Search, Update, Insert and Delete each build
 * a SQL string and a parameter dictionary from the model, then run it on a DBCommon. That DBCommon
 * is either supplied by the caller or created by the method itself, and only in the second case
 * does the method open the connection or begin a transaction, commit or roll back, and close.
 * SearchForModel chains Search into GetModelList, which turns DataTable rows into a model array
 * whose index 0 is left empty. GetPrimarySearchModel reads such an array by taking the element at
 * index 1 when there is one. To run several statements in one transaction, pass the same DBCommon
 * to each call and commit it outside.
 */
using System.Data;
using System.Text;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using BELMEMEX.Model;

namespace TALROTIA.BELMEMEX.Controller
{
    /// <summary>
    /// Has no fields, so an instance keeps no state between calls; all state lives in the model
    /// passed in and in the optional DBCommon.
    /// </summary>
    public class JgyRouhoMstBaseController
    {
        /// <summary>
        ///  指定条件のデータを取得する
        /// </summary>
        /// <param name="model">モデル</param>
        /// <param name="dbCon">DB接続オブジェクト</param>
        /// <returns>データテーブル</returns>
        public async Task<DataTable> Search(JgyRouhoMstModel model, DBCommon? dbCon = null) {
            // Every value reaches the query as a named parameter, so the SQL text itself never
            // changes with the model's contents.
            StringBuilder sb = new StringBuilder();
            //SQL文
            sb.AppendLine("SELECT * FROM 事業所労保マスタ");
            // All three key columns are matched by equality, so at most the rows sharing one full
            // key come back, not a range of keys.
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND   事業所労保SEQ = @事業所労保SEQ");
            // Rows whose 削除フラグ is 1 are hidden here, while a NULL flag or any other value still
            // counts as live. Delete below removes rows outright without looking at this flag.
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            // With every key column fixed by the WHERE clause, this ordering only makes the order
            // of several rows with the same key predictable.
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CustomerId");
            sb.AppendLine(",事業所SEQ");
            sb.AppendLine(",事業所労保SEQ");

            //Paramの設定
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId!)}
                , {"@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ!)}
                , {"@事業所労保SEQ", NsConvert.ToDBInteger(model.事業所労保SEQ!)}
            };

            //DBCommonがなければ接続して、作成したらClose
            bool flgNull = false;
            // A caller-supplied DBCommon is used as it is, already open, and this method never
            // closes it. A null one triggers a private connection opened here.
            if (dbCon == null) {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open();
            }

            // Using finally means the private connection is closed both after a normal return and
            // when GetDataAsync throws; the exception itself still reaches the caller.
            try {
                // The null-coalescing fallback means Search always hands back a DataTable, so a
                // call with no matches yields an empty table rather than null, and GetModelList
                // then returns a zero-length array.
                return await dbCon.GetDataAsync(sb.ToString(), parameters)
                    ?? new DataTable();
            } finally {
                // flgNull is the only record of who owns the connection; a DBCommon passed in by
                // the caller is left open for further calls.
                if (flgNull) {
                    dbCon.Close();
                }
            }
        }
        /// <summary>
        ///  指定条件のデータを更新する
        /// </summary>
        /// <param name="model">モデル</param>
        /// <param name="dbCon">DB接続オブジェクト</param>
        public async Task Update(JgyRouhoMstModel model, DBCommon? dbCon = null)
        {
            // Every data column, the audit columns 作成日時 and 作成者ID included, is overwritten from
            // the model. A caller that fills in only some fields therefore also writes whatever
            // the converters produce for the empty ones, so load the full row first, for example
            // with SearchForModel.
            StringBuilder sb = new StringBuilder();
            //SQL文
            sb.AppendLine("UPDATE 事業所労保マスタ SET");
            sb.AppendLine("事業所労保コード = @事業所労保コード,");
            sb.AppendLine("労働保険名称 = @労働保険名称,");
            sb.AppendLine("事業場SEQ = @事業場SEQ,");
            sb.AppendLine("労保番号1 = @労保番号1,");
            sb.AppendLine("労保番号2 = @労保番号2,");
            sb.AppendLine("労保番号3 = @労保番号3,");
            sb.AppendLine("労保番号4 = @労保番号4,");
            sb.AppendLine("労保枝番号 = @労保枝番号,");
            sb.AppendLine("労保末尾番号 = @労保末尾番号,");
            sb.AppendLine("労保関係成立区分 = @労保関係成立区分,");
            sb.AppendLine("労保関係成立年月日 = @労保関係成立年月日,");
            sb.AppendLine("労保関係適用区分 = @労保関係適用区分,");
            sb.AppendLine("労保関係計算区分 = @労保関係計算区分,");
            sb.AppendLine("労保関係消滅年月日 = @労保関係消滅年月日,");
            sb.AppendLine("労保関係消滅理由 = @労保関係消滅理由,");
            sb.AppendLine("労保保険料支払区分 = @労保保険料支払区分,");
            sb.AppendLine("労保担当者氏名 = @労保担当者氏名,");
            sb.AppendLine("事務組合SEQ = @事務組合SEQ,");
            sb.AppendLine("取引銀行SEQ = @取引銀行SEQ,");
            sb.AppendLine("事務組合銀行SEQ = @事務組合銀行SEQ,");
            sb.AppendLine("雇保事業所番号1 = @雇保事業所番号1,");
            sb.AppendLine("雇保事業所番号2 = @雇保事業所番号2,");
            sb.AppendLine("雇保事業所番号3 = @雇保事業所番号3,");
            sb.AppendLine("安定所コード = @安定所コード,");
            sb.AppendLine("雇保区分 = @雇保区分,");
            sb.AppendLine("監督署コード = @監督署コード,");
            sb.AppendLine("事業分類コード = @事業分類コード,");
            sb.AppendLine("事業種類コード = @事業種類コード,");
            sb.AppendLine("事業種類細目コード = @事業種類細目コード,");
            sb.AppendLine("事業概要 = @事業概要,");
            sb.AppendLine("削除フラグ = @削除フラグ,");
            sb.AppendLine("削除日時 = @削除日時,");
            sb.AppendLine("削除者ID = @削除者ID,");
            sb.AppendLine("作成日時 = @作成日時,");
            sb.AppendLine("作成者ID = @作成者ID,");
            sb.AppendLine("更新日時 = @更新日時,");
            sb.AppendLine("更新者ID = @更新者ID");
            // The key columns are used only to find the row and are not in the SET list, so this
            // statement cannot change a row's key; zero matching rows runs without error as far as
            // this method checks.
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND 事業所労保SEQ = @事業所労保SEQ");

            //Paramの設定
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId!)}
                , {"@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ!)}
                , {"@事業所労保SEQ", NsConvert.ToDBInteger(model.事業所労保SEQ!)}
                , {"@事業所労保コード", NsConvert.ToDBString(model.事業所労保コード!)}
                , {"@労働保険名称", NsConvert.ToDBString(model.労働保険名称!)}
                , {"@事業場SEQ", NsConvert.ToDBInteger(model.事業場SEQ!)}
                , {"@労保番号1", NsConvert.ToDBString(model.労保番号1!)}
                , {"@労保番号2", NsConvert.ToDBString(model.労保番号2!)}
                , {"@労保番号3", NsConvert.ToDBString(model.労保番号3!)}
                , {"@労保番号4", NsConvert.ToDBString(model.労保番号4!)}
                , {"@労保枝番号", NsConvert.ToDBString(model.労保枝番号!)}
                , {"@労保末尾番号", NsConvert.ToDBString(model.労保末尾番号!)}
                , {"@労保関係成立区分", NsConvert.ToDBString(model.労保関係成立区分!)}
                , {"@労保関係成立年月日", NsConvert.ToDBDate(model.労保関係成立年月日!)}
                , {"@労保関係適用区分", NsConvert.ToDBString(model.労保関係適用区分!)}
                , {"@労保関係計算区分", NsConvert.ToDBString(model.労保関係計算区分!)}
                , {"@労保関係消滅年月日", NsConvert.ToDBDate(model.労保関係消滅年月日!)}
                , {"@労保関係消滅理由", NsConvert.ToDBString(model.労保関係消滅理由!)}
                , {"@労保保険料支払区分", NsConvert.ToDBString(model.労保保険料支払区分!)}
                , {"@労保担当者氏名", NsConvert.ToDBString(model.労保担当者氏名!)}
                , {"@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ!)}
                , {"@取引銀行SEQ", NsConvert.ToDBInteger(model.取引銀行SEQ!)}
                , {"@事務組合銀行SEQ", NsConvert.ToDBInteger(model.事務組合銀行SEQ!)}
                , {"@雇保事業所番号1", NsConvert.ToDBString(model.雇保事業所番号1!)}
                , {"@雇保事業所番号2", NsConvert.ToDBString(model.雇保事業所番号2!)}
                , {"@雇保事業所番号3", NsConvert.ToDBString(model.雇保事業所番号3!)}
                , {"@安定所コード", NsConvert.ToDBString(model.安定所コード!)}
                , {"@雇保区分", NsConvert.ToDBString(model.雇保区分!)}
                , {"@監督署コード", NsConvert.ToDBString(model.監督署コード!)}
                , {"@事業分類コード", NsConvert.ToDBString(model.事業分類コード!)}
                , {"@事業種類コード", NsConvert.ToDBString(model.事業種類コード!)}
                , {"@事業種類細目コード", NsConvert.ToDBString(model.事業種類細目コード!)}
                , {"@事業概要", NsConvert.ToDBString(model.事業概要!)}
                , {"@削除フラグ", NsConvert.ToDBString(model.削除フラグ!)}
                , {"@削除日時", NsConvert.ToDBDate(model.削除日時!)}
                , {"@削除者ID", NsConvert.ToDBString(model.削除者ID!)}
                , {"@作成日時", NsConvert.ToDBDate(model.作成日時!)}
                , {"@作成者ID", NsConvert.ToDBString(model.作成者ID!)}
                , {"@更新日時", NsConvert.ToDBDate(model.更新日時!)}
                , {"@更新者ID", NsConvert.ToDBString(model.更新者ID!)}
            };
            
            //DBCommonがなければ接続して、作成したらトランザクション管理を行う
            bool flgNull = false;
            // A private DBCommon starts a transaction here, not a plain Open as in Search, so the
            // single statement below is committed or rolled back as a unit by this method.
            if (dbCon == null) {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction();
            }

            // Commit sits inside the try so that a failing commit also lands in the catch and is
            // rolled back.
            try {
                //SQLの実行
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

                //自前でCommonを作成していればトランザクション
                if (flgNull) {
                    dbCon.TransCommit();
                }
                
            //エラーならロールバック
            } catch {
                // Rollback happens only for a private transaction. With a caller's DBCommon the
                // caller decides whether the whole unit of work is undone.
                if (flgNull) {
                    dbCon.TransRollback();
                }
                // The bare throw keeps the original exception and stack trace for the caller after
                // any rollback.
                throw;
            } finally {
                // Close runs after commit or rollback in every path, but only for a connection
                // this method made.
                if (flgNull) {
                    dbCon.Close();
                }
            }
        }
        /// <summary>
        ///  指定条件のデータを登録する
        /// </summary>
        /// <param name="model">モデル</param>
        /// <param name="dbCon">DB接続オブジェクト</param>
        public async Task Insert(JgyRouhoMstModel model, DBCommon? dbCon = null)
        {
            // The column list and the VALUES list below must stay in the same order and count, 40
            // entries each, since they are paired by position, not by name.
            StringBuilder sb = new StringBuilder();
            //SQL文
            sb.AppendLine("INSERT INTO 事業所労保マスタ (");
            sb.AppendLine("CustomerId,");
            sb.AppendLine("事業所SEQ,");
            sb.AppendLine("事業所労保SEQ,");
            sb.AppendLine("事業所労保コード,");
            sb.AppendLine("労働保険名称,");
            sb.AppendLine("事業場SEQ,");
            sb.AppendLine("労保番号1,");
            sb.AppendLine("労保番号2,");
            sb.AppendLine("労保番号3,");
            sb.AppendLine("労保番号4,");
            sb.AppendLine("労保枝番号,");
            sb.AppendLine("労保末尾番号,");
            sb.AppendLine("労保関係成立区分,");
            sb.AppendLine("労保関係成立年月日,");
            sb.AppendLine("労保関係適用区分,");
            sb.AppendLine("労保関係計算区分,");
            sb.AppendLine("労保関係消滅年月日,");
            sb.AppendLine("労保関係消滅理由,");
            sb.AppendLine("労保保険料支払区分,");
            sb.AppendLine("労保担当者氏名,");
            sb.AppendLine("事務組合SEQ,");
            sb.AppendLine("取引銀行SEQ,");
            sb.AppendLine("事務組合銀行SEQ,");
            sb.AppendLine("雇保事業所番号1,");
            sb.AppendLine("雇保事業所番号2,");
            sb.AppendLine("雇保事業所番号3,");
            sb.AppendLine("安定所コード,");
            sb.AppendLine("雇保区分,");
            sb.AppendLine("監督署コード,");
            sb.AppendLine("事業分類コード,");
            sb.AppendLine("事業種類コード,");
            sb.AppendLine("事業種類細目コード,");
            sb.AppendLine("事業概要,");
            sb.AppendLine("削除フラグ,");
            sb.AppendLine("削除日時,");
            sb.AppendLine("削除者ID,");
            sb.AppendLine("作成日時,");
            sb.AppendLine("作成者ID,");
            sb.AppendLine("更新日時,");
            sb.AppendLine("更新者ID");
            // Each column above has a matching @-parameter below with the same name, and each one
            // must also appear as a key in the parameters dictionary.
            sb.AppendLine(") VALUES (");
            sb.AppendLine("@CustomerId,");
            sb.AppendLine("@事業所SEQ,");
            sb.AppendLine("@事業所労保SEQ,");
            sb.AppendLine("@事業所労保コード,");
            sb.AppendLine("@労働保険名称,");
            sb.AppendLine("@事業場SEQ,");
            sb.AppendLine("@労保番号1,");
            sb.AppendLine("@労保番号2,");
            sb.AppendLine("@労保番号3,");
            sb.AppendLine("@労保番号4,");
            sb.AppendLine("@労保枝番号,");
            sb.AppendLine("@労保末尾番号,");
            sb.AppendLine("@労保関係成立区分,");
            sb.AppendLine("@労保関係成立年月日,");
            sb.AppendLine("@労保関係適用区分,");
            sb.AppendLine("@労保関係計算区分,");
            sb.AppendLine("@労保関係消滅年月日,");
            sb.AppendLine("@労保関係消滅理由,");
            sb.AppendLine("@労保保険料支払区分,");
            sb.AppendLine("@労保担当者氏名,");
            sb.AppendLine("@事務組合SEQ,");
            sb.AppendLine("@取引銀行SEQ,");
            sb.AppendLine("@事務組合銀行SEQ,");
            sb.AppendLine("@雇保事業所番号1,");
            sb.AppendLine("@雇保事業所番号2,");
            sb.AppendLine("@雇保事業所番号3,");
            sb.AppendLine("@安定所コード,");
            sb.AppendLine("@雇保区分,");
            sb.AppendLine("@監督署コード,");
            sb.AppendLine("@事業分類コード,");
            sb.AppendLine("@事業種類コード,");
            sb.AppendLine("@事業種類細目コード,");
            sb.AppendLine("@事業概要,");
            sb.AppendLine("@削除フラグ,");
            sb.AppendLine("@削除日時,");
            sb.AppendLine("@削除者ID,");
            sb.AppendLine("@作成日時,");
            sb.AppendLine("@作成者ID,");
            sb.AppendLine("@更新日時,");
            sb.AppendLine("@更新者ID");
            sb.AppendLine(")");

            // Same parameter set as Update, including the key columns, so the new row takes its
            // key from the model; nothing here generates 事業所労保SEQ.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId!)}
                , {"@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ!)}
                , {"@事業所労保SEQ", NsConvert.ToDBInteger(model.事業所労保SEQ!)}
                , {"@事業所労保コード", NsConvert.ToDBString(model.事業所労保コード!)}
                , {"@労働保険名称", NsConvert.ToDBString(model.労働保険名称!)}
                , {"@事業場SEQ", NsConvert.ToDBInteger(model.事業場SEQ!)}
                , {"@労保番号1", NsConvert.ToDBString(model.労保番号1!)}
                , {"@労保番号2", NsConvert.ToDBString(model.労保番号2!)}
                , {"@労保番号3", NsConvert.ToDBString(model.労保番号3!)}
                , {"@労保番号4", NsConvert.ToDBString(model.労保番号4!)}
                , {"@労保枝番号", NsConvert.ToDBString(model.労保枝番号!)}
                , {"@労保末尾番号", NsConvert.ToDBString(model.労保末尾番号!)}
                , {"@労保関係成立区分", NsConvert.ToDBString(model.労保関係成立区分!)}
                , {"@労保関係成立年月日", NsConvert.ToDBDate(model.労保関係成立年月日!)}
                , {"@労保関係適用区分", NsConvert.ToDBString(model.労保関係適用区分!)}
                , {"@労保関係計算区分", NsConvert.ToDBString(model.労保関係計算区分!)}
                , {"@労保関係消滅年月日", NsConvert.ToDBDate(model.労保関係消滅年月日!)}
                , {"@労保関係消滅理由", NsConvert.ToDBString(model.労保関係消滅理由!)}
                , {"@労保保険料支払区分", NsConvert.ToDBString(model.労保保険料支払区分!)}
                , {"@労保担当者氏名", NsConvert.ToDBString(model.労保担当者氏名!)}
                , {"@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ!)}
                , {"@取引銀行SEQ", NsConvert.ToDBInteger(model.取引銀行SEQ!)}
                , {"@事務組合銀行SEQ", NsConvert.ToDBInteger(model.事務組合銀行SEQ!)}
                , {"@雇保事業所番号1", NsConvert.ToDBString(model.雇保事業所番号1!)}
                , {"@雇保事業所番号2", NsConvert.ToDBString(model.雇保事業所番号2!)}
                , {"@雇保事業所番号3", NsConvert.ToDBString(model.雇保事業所番号3!)}
                , {"@安定所コード", NsConvert.ToDBString(model.安定所コード!)}
                , {"@雇保区分", NsConvert.ToDBString(model.雇保区分!)}
                , {"@監督署コード", NsConvert.ToDBString(model.監督署コード!)}
                , {"@事業分類コード", NsConvert.ToDBString(model.事業分類コード!)}
                , {"@事業種類コード", NsConvert.ToDBString(model.事業種類コード!)}
                , {"@事業種類細目コード", NsConvert.ToDBString(model.事業種類細目コード!)}
                , {"@事業概要", NsConvert.ToDBString(model.事業概要!)}
                , {"@削除フラグ", NsConvert.ToDBString(model.削除フラグ!)}
                , {"@削除日時", NsConvert.ToDBDate(model.削除日時!)}
                , {"@削除者ID", NsConvert.ToDBString(model.削除者ID!)}
                , {"@作成日時", NsConvert.ToDBDate(model.作成日時!)}
                , {"@作成者ID", NsConvert.ToDBString(model.作成者ID!)}
                , {"@更新日時", NsConvert.ToDBDate(model.更新日時!)}
                , {"@更新者ID", NsConvert.ToDBString(model.更新者ID!)}
            };

            //DBCommonがなければ接続して、作成したらトランザクション管理を行う
            bool flgNull = false;
            // Same ownership rule as Update: a null dbCon means this call begins, commits or rolls
            // back, and closes its own transaction.
            if (dbCon == null) {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction();
            }

            // With a caller's DBCommon nothing is committed here, so the inserted row stays inside
            // the caller's open transaction until they commit.
            try {
                //SQLの実行
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

                //自前でCommonを作成していればトランザクション
                if (flgNull) {
                    dbCon.TransCommit();
                }
                
            //エラーならロールバック
            } catch {
                // On failure a private transaction is rolled back before the exception is
                // rethrown, so no partial insert survives it.
                if (flgNull) {
                    dbCon.TransRollback();
                }
                throw;
            } finally {
                // Runs after both the commit path and the rethrow path, closing only a DBCommon
                // created in this method.
                if (flgNull) {
                    dbCon.Close();
                }
            }
        }
        /// <summary>
        ///  指定条件のデータを削除する
        /// </summary>
        /// <param name="model">モデル</param>
        /// <param name="dbCon">DB接続オブジェクト</param>
        public async Task Delete(JgyRouhoMstModel model, DBCommon? dbCon = null)
        {
            // This is a physical delete: the row is removed whatever its 削除フラグ, unlike Search,
            // which only filters on that flag.
            StringBuilder sb = new StringBuilder();
            //SQL文
            sb.AppendLine("DELETE FROM 事業所労保マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND 事業所労保SEQ = @事業所労保SEQ"); 
            
            //Paramの設定
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId!)}
                , {"@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ!)}
                , {"@事業所労保SEQ", NsConvert.ToDBInteger(model.事業所労保SEQ!)}
            };
            
            //DBCommonがなければ接続して、作成したらトランザクション管理を行う
            bool flgNull = false;
            // Same ownership rule as Update and Insert: a private DBCommon gets its own
            // transaction, while a caller's is used inside theirs.
            if (dbCon == null) {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction();
            }

            // If the key matches no row the statement still runs, so any check that something was
            // deleted has to be done by the caller.
            try {
                //SQLの実行
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

                //自前でCommonを作成していればトランザクション
                if (flgNull) {
                    dbCon.TransCommit();
                }
                
            //エラーならロールバック
            } catch {
                if (flgNull) {
                    dbCon.TransRollback();
                }
                // Rethrowing after rollback lets callers see the failure while this method's own
                // transaction is already undone.
                throw;
            } finally {
                if (flgNull) {
                    dbCon.Close();
                }
            }
        }
        
        
        
        /// <summary>
        /// 主たる検索条件モデルを取得する
        /// </summary>
        /// <param name="models">モデル</param>
        /// <param name="none">いない場合</param>
        public object GetPrimarySearchModel(object[] models, bool none = true) {
            // Matches GetModelList's layout, where index 0 is empty and the first real row sits at
            // index 1. For an array of length 3 (two rows) this returns models[1], the first row.
            if (models.Length > 1) {
                return models[1];
            } else {
                // Length 0 or 1 means no row is present in that layout; with none true the caller
                // gets null and must check for it.
                if (none) {
                    return null!;
                } else {
                    // Reached only when none is false and the array has at most one element.
                    return models[0];
                }
            }
        }
        
        /// <summary>
        /// 指定条件のデータを取得する
        /// </summary>
        /// <param name="model">モデル</param>
        public async Task<JgyRouhoMstModel[]> SearchForModel(JgyRouhoMstModel model) {
            //取得
            var dt = await Search(model);
            
            //モデルリスト化
            var ret = GetModelList(dt);
            
            // SearchForModel calls Search with no DBCommon, so it always uses its own short-lived
            // connection and never sees uncommitted changes in a caller's transaction.
            return ret;
        }
        /// <summary>
        /// データテーブルからモデルリストへ変換
        /// </summary>
        /// <param name="dt">データテーブル</param>
        public JgyRouhoMstModel[] GetModelList(DataTable dt) {

            // A zero-length array is what comes back for a null or empty table, as the if below is
            // skipped.
            int len = 0;
            var retModels = new JgyRouhoMstModel[len];

            // The null check lets callers pass a table from any source, not only from Search,
            // whose result is never null.
            if (dt != null && dt.Rows.Count > 0) {
                
                // The loop counter doubles as the array index and starts at 1, so index 0 is never
                // filled and stays null.
                len = 1;
                // For a table of 3 rows: len goes 1, 2, 3. The array grows to length 2, 3, 4, and
                // row len-1 fills slot len, giving [null, row0, row1, row2].
                for(; len <= dt.Rows.Count; len++) {
                    // The array is resized by one element per row; each Array.Resize allocates a
                    // new array and copies the old slots.
                    Array.Resize(ref retModels, len + 1);
                    retModels[len] = new JgyRouhoMstModel();
                    // Every column is read by name, so a missing column makes the DataRow indexer
                    // throw. Search uses SELECT *, which returns all of them.
                    retModels[len].CustomerId = NsConvert.toString(dt.Rows[len - 1]["CustomerId"]);
                    retModels[len].事業所SEQ = NsConvert.toInt(dt.Rows[len - 1]["事業所SEQ"]);
                    retModels[len].事業所労保SEQ = NsConvert.toInt(dt.Rows[len - 1]["事業所労保SEQ"]);
                    retModels[len].事業所労保コード = NsConvert.toString(dt.Rows[len - 1]["事業所労保コード"]);
                    retModels[len].労働保険名称 = NsConvert.toString(dt.Rows[len - 1]["労働保険名称"]);
                    retModels[len].事業場SEQ = NsConvert.toInt(dt.Rows[len - 1]["事業場SEQ"]);
                    retModels[len].労保番号1 = NsConvert.toString(dt.Rows[len - 1]["労保番号1"]);
                    retModels[len].労保番号2 = NsConvert.toString(dt.Rows[len - 1]["労保番号2"]);
                    retModels[len].労保番号3 = NsConvert.toString(dt.Rows[len - 1]["労保番号3"]);
                    retModels[len].労保番号4 = NsConvert.toString(dt.Rows[len - 1]["労保番号4"]);
                    retModels[len].労保枝番号 = NsConvert.toString(dt.Rows[len - 1]["労保枝番号"]);
                    retModels[len].労保末尾番号 = NsConvert.toString(dt.Rows[len - 1]["労保末尾番号"]);
                    retModels[len].労保関係成立区分 = NsConvert.toString(dt.Rows[len - 1]["労保関係成立区分"]);
                    // Date columns go through toDateTime with "D", and the null-forgiving operator
                    // only silences the compiler; whatever the converter returns, null included,
                    // is stored as it is.
                    retModels[len].労保関係成立年月日 = NsConvert.toDateTime(dt.Rows[len - 1]["労保関係成立年月日"], "D")!;
                    retModels[len].労保関係適用区分 = NsConvert.toString(dt.Rows[len - 1]["労保関係適用区分"]);
                    retModels[len].労保関係計算区分 = NsConvert.toString(dt.Rows[len - 1]["労保関係計算区分"]);
                    retModels[len].労保関係消滅年月日 = NsConvert.toDateTime(dt.Rows[len - 1]["労保関係消滅年月日"], "D")!;
                    retModels[len].労保関係消滅理由 = NsConvert.toString(dt.Rows[len - 1]["労保関係消滅理由"]);
                    retModels[len].労保保険料支払区分 = NsConvert.toString(dt.Rows[len - 1]["労保保険料支払区分"]);
                    retModels[len].労保担当者氏名 = NsConvert.toString(dt.Rows[len - 1]["労保担当者氏名"]);
                    retModels[len].事務組合SEQ = NsConvert.toInt(dt.Rows[len - 1]["事務組合SEQ"]);
                    retModels[len].取引銀行SEQ = NsConvert.toInt(dt.Rows[len - 1]["取引銀行SEQ"]);
                    retModels[len].事務組合銀行SEQ = NsConvert.toInt(dt.Rows[len - 1]["事務組合銀行SEQ"]);
                    retModels[len].雇保事業所番号1 = NsConvert.toString(dt.Rows[len - 1]["雇保事業所番号1"]);
                    retModels[len].雇保事業所番号2 = NsConvert.toString(dt.Rows[len - 1]["雇保事業所番号2"]);
                    retModels[len].雇保事業所番号3 = NsConvert.toString(dt.Rows[len - 1]["雇保事業所番号3"]);
                    retModels[len].安定所コード = NsConvert.toString(dt.Rows[len - 1]["安定所コード"]);
                    retModels[len].雇保区分 = NsConvert.toString(dt.Rows[len - 1]["雇保区分"]);
                    retModels[len].監督署コード = NsConvert.toString(dt.Rows[len - 1]["監督署コード"]);
                    retModels[len].事業分類コード = NsConvert.toString(dt.Rows[len - 1]["事業分類コード"]);
                    retModels[len].事業種類コード = NsConvert.toString(dt.Rows[len - 1]["事業種類コード"]);
                    retModels[len].事業種類細目コード = NsConvert.toString(dt.Rows[len - 1]["事業種類細目コード"]);
                    retModels[len].事業概要 = NsConvert.toString(dt.Rows[len - 1]["事業概要"]);
                    retModels[len].削除フラグ = NsConvert.toString(dt.Rows[len - 1]["削除フラグ"]);
                    retModels[len].削除日時 = NsConvert.toDateTime(dt.Rows[len - 1]["削除日時"], "D")!;
                    retModels[len].削除者ID = NsConvert.toString(dt.Rows[len - 1]["削除者ID"]);
                    retModels[len].作成日時 = NsConvert.toDateTime(dt.Rows[len - 1]["作成日時"], "D")!;
                    retModels[len].作成者ID = NsConvert.toString(dt.Rows[len - 1]["作成者ID"]);
                    retModels[len].更新日時 = NsConvert.toDateTime(dt.Rows[len - 1]["更新日時"], "D")!;
                    retModels[len].更新者ID = NsConvert.toString(dt.Rows[len - 1]["更新者ID"]);
                }
            }
            // The result has length rows+1, or 0 when there are no rows, with index 0 null
            // whenever any row exists, so loops over it must start at 1 or skip null.
            return retModels;
        }

    }
}
