/*
 * Reads, duplicate-checks and logically deletes 事務組合 bank account rows using parameterized SQL.
 * The two reads build their SQL and hand it to RunSelectAndCleanUp. LogicalDelete runs its UPDATE
 * itself. Every method takes an optional DBCommon. When it is null, the method opens and closes
 * its own connection, with its own transaction for the update. When a connection is passed in, the
 * caller owns it and decides commit and close. Both reads skip rows whose 削除フラグ is 1, so a
 * logically deleted row no longer shows up in the list or the duplicate check.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using WELMERA.Controller.@base;
using WELMERA.model;

namespace JALSAVEX.WELMERA.Controller
{
    /// <summary>
    /// 事務組合銀行口座情報 Controller 実装
    /// </summary>
    public class JimuUnionBankUInfoController : JimuUnionBankUInfoBaseController
    {
        // =========================================================================
        // 01. SearchBankList：金融機関リストの取得（検索）
        // =========================================================================

        /// <summary>
        /// 事務組合口座コード順に事務組合 銀行口座情報および関連金融機関情報を取得します。
        /// </summary>
        public async Task<DataTable> SearchBankList(JimuUnionBankUInfoModel model, DBCommon dbCon = null)
        {
            // LEFT OUTER JOIN keeps account rows whose bank or branch code has no master row,
            // leaving the name columns NULL. The branch master is matched on bank code plus branch
            // code together.
            var sb = new StringBuilder();
            sb.AppendLine("SELECT")
              .AppendLine("A.*,")
              .AppendLine("B.金融機関名称,")
              .AppendLine("C.金融機関支店名称")
              .AppendLine("FROM 事務組合銀行口座情報 AS A")
              .AppendLine("LEFT OUTER JOIN 金融機関マスタ AS B")
              .AppendLine("ON    B.全銀コード = A.全銀銀行コード")
              .AppendLine("LEFT OUTER JOIN 金融機関支店マスタ AS C")
              .AppendLine("ON    C.全銀コード = A.全銀銀行コード")
              .AppendLine("AND   C.全銀支店コード = A.全銀支店コード")
              .AppendLine("WHERE A.CustomerId = @CustomerId")
              .AppendLine("AND   A.事務組合SEQ = @事務組合SEQ")
              .AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)")
              .AppendLine("ORDER BY")
              .AppendLine("A.事務組合口座コード ASC");

            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ) }
            };

            // Ordering by 事務組合口座コード is done in SQL, so the returned table is already sorted.
            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        // =========================================================================
        // 02. LogicalDelete：論理削除
        // =========================================================================

        /// <summary>
        /// 指定された口座情報（シーケンス番号）を物理削除の代わりに「削除フラグ」を立てて論理削除します。
        /// </summary>
        public async Task LogicalDelete(JimuUnionBankUInfoModel model, DBCommon dbCon = null)
        {
            // The flag value is not fixed here. It comes from model.削除フラグ, and the reads hide the
            // row only when that value is 1. The three-column WHERE limits the update to one
            // account of one customer and 事務組合SEQ.
            var sb = new StringBuilder();
            sb.AppendLine("UPDATE 事務組合銀行口座情報 SET")
              .AppendLine("削除フラグ = @削除フラグ,")
              .AppendLine("削除日時 = @削除日時,")
              .AppendLine("削除者ID = @削除者ID,")
              .AppendLine("更新日時 = @更新日時,")
              .AppendLine("更新者ID = @更新者ID")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND 事務組合SEQ = @事務組合SEQ")
              .AppendLine("AND 事務組合口座SEQ = @事務組合口座SEQ");

            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ) },
                { "@事務組合口座SEQ", NsConvert.ToDBInteger(model.事務組合口座SEQ) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) }
            };

            // flgNull records that this method created the connection and therefore owns the
            // transaction. Commit, rollback and close happen only in that case. With a passed-in
            // dbCon, none of them happen here.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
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
                // The rollback runs before the bare throw, which rethrows the original exception
                // to the caller.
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
                    // Because this is in finally, the connection is closed after a commit or a
                    // rollback alike.
                    dbCon.Close(isConnectionClose: true);
                }
            }
        }

        // =========================================================================
        // 03. IsDuplicateAccountCode：口座コード重複チェック
        // =========================================================================

        /// <summary>
        /// 登録時の重複する事務組合口座コードが存在するかを検索し判定します。
        /// </summary>
        public async Task<bool> IsDuplicateAccountCode(JimuUnionBankUInfoModel model, DBCommon dbCon = null)
        {
            // Deleted rows are excluded, so the code of a logically deleted account can be
            // registered again.
            var sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 事務組合銀行口座情報")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND   事務組合SEQ = @事務組合SEQ")
              .AppendLine("AND   事務組合口座コード = @事務組合口座コード")
              .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ) },
                { "@事務組合口座コード", NsConvert.ToDBString(model.事務組合口座コード) }
            };

            var dt = await RunSelectAndCleanUp(dbCon, sb, parameters);
            // The result is true when at least one live row has the same code for this customer
            // and 事務組合SEQ. For example, zero rows gives false and one row gives true. A null table
            // is also treated as a duplicate.
            return dt == null || dt.Rows.Count > 0;
        }

        // =========================================================================
        // 共通化されたクエリ抽出・共通実行メソッド
        // =========================================================================

        private static async Task<DataTable> RunSelectAndCleanUp(DBCommon dbCon, StringBuilder sb, Dictionary<string, object> parameters)
        {
            // A connection created here is opened without a transaction, since it only reads.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open(false);
            }

            try
            {
                // A null result becomes an empty DataTable, so callers can read Rows.Count
                // directly. The finally block runs only after the awaited read finishes.
                return await dbCon.GetDataAsync(sb.ToString(), parameters) ?? new DataTable();
            }
            finally
            {
                if (flgNull)
                {
                    // Only connections created in this method are closed. A caller's dbCon stays
                    // open.
                    dbCon.Close(isConnectionClose: true);
                }
            }
        }
    }
}
