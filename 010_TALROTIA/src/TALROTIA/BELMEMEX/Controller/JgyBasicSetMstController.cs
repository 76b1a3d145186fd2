/*
 * Reads, soft-deletes and duplicates rows of the office basic settings master for one customer.
 * GetJgyMstList selects the non-deleted rows ordered by customer and office sequence through
 * RunSelectAndCleanUp. DeleteLogic writes deletion and update audit values onto one office row.
 * CopyJgyBasicSetMst inserts a copy of one non-deleted office row under a new sequence number.
 * Each method uses a caller-supplied DBCommon when one is given. Otherwise it creates its own,
 * wraps writes in its own transaction, and commits, rolls back and closes only that owned
 * connection.
 */
using BELMEMEX.Model;
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

namespace TALROTIA.BELMEMEX.Controller
{
    internal class JgyBasicSetMstController : JgyBasicSetMstBaseController
    {
        /// <summary>
        /// 事業所基本設定マスタを全て取得
        /// </summary>
        /// <returns>事業所基本設定マスタの全件を返します。見つからなければ0件の事業所基本設定データテーブルを返します。</returns>
        public async Task<DataTable> GetJgyMstList(JgyBasicSetMstModel model, DBCommon dbCon = null)
        {
            // Only model.CustomerId is read; the other model properties play no part in the query.
            StringBuilder sb = new StringBuilder();
            // The deletion flag is compared as the string '1', and rows with a NULL flag count as
            // live.
            sb.AppendLine("SELECT * FROM 事業所基本設定マスタ AS A")
                .AppendLine(" WHERE A.CustomerId = @CustomerId")
                .AppendLine(" AND(A.削除フラグ IS NULL OR A.削除フラグ != '1')")
                .AppendLine(" ORDER BY")
                .AppendLine(" CustomerId")
                .AppendLine(",事業所SEQ");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", NsConvert.ToDBString(model.CustomerId)},
            };

            // Read-only path: no transaction is started, and a missing match yields an empty table
            // rather than null.
            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }
        /// <summary>
        /// Issues an UPDATE, not a DELETE, and writes whatever the model holds. The row counts as
        /// deleted only if the caller has set 削除フラグ to '1', which GetJgyMstList then filters out.
        /// No match on CustomerId and 事業所SEQ updates nothing without error.
        /// </summary>
        public async Task DeleteLogic(JgyBasicSetMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE 事業所基本設定マスタ SET")
                .AppendLine(" 削除フラグ = @削除フラグ")
                .AppendLine(",削除日時 = @削除日時")
                .AppendLine(",削除者ID = @削除者ID")
                .AppendLine(",更新日時 = @更新日時")
                .AppendLine(",更新者ID = @更新者ID")
                .AppendLine(" WHERE CustomerId = @CustomerId")
                .AppendLine(" AND 事業所SEQ = @事業所SEQ");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId",NsConvert.ToDBString(model.CustomerId)},
                {"@事業所SEQ",NsConvert.ToDBInteger(model.事業所SEQ)},
                {"@削除フラグ",NsConvert.ToDBString(model.削除フラグ)},
                {"@削除日時",NsConvert.ToDBDate(model.削除日時)},
                {"@削除者ID",NsConvert.ToDBString(model.削除者ID)},
                {"@更新日時", NsConvert.ToDBDate(model.更新日時)},
                {"@更新者ID",NsConvert.ToDBString(model.更新者ID)},
            };

            // When no connection is passed in, the update runs in a transaction owned by this
            // method.
            bool flgNull = false;
            if (null == dbCon)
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
                    // Commits only the owned transaction; with a caller's connection, commit and
                    // rollback are left to the caller.
                    dbCon.TransCommit();
                }
            }
            catch
            {
                if (flgNull)
                {
                    // Rolls back the owned transaction, then rethrows so the caller still sees the
                    // failure.
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    // Closes the owned connection after the commit or rollback.
                    dbCon.Close();
                }
            }
        }

        /// <summary>
        /// 事業所基本設定マスタをコピー作成します
        /// </summary>
        public async Task CopyJgyBasicSetMst(JgyCopyModel model, DBCommon dbCon = null)
        {
            // The INSERT column list and the SELECT expression list are matched by position. A new
            // column must be added to both lists at the same place, or values land in the wrong
            // columns. CustomerId and the settings and deletion columns are copied from the source
            // row. 事業所SEQ and the four creation and update audit columns take parameter values
            // instead.
            StringBuilder sb = new StringBuilder();
            // The source is filtered to the live row of the old 事業所SEQ. If that row is missing or
            // deleted, the INSERT…SELECT inserts zero rows and raises no error.
            sb.AppendLine("INSERT INTO 事業所基本設定マスタ (")
            .AppendLine(" CustomerId")
            .AppendLine(",事業所SEQ")
            .AppendLine(",給与計算有無")
            .AppendLine(",給与体系使用区分")
            .AppendLine(",賃金入力方法区分")
            .AppendLine(",部門使用有無")
            .AppendLine(",給与現金支払初期値設定区分")
            .AppendLine(",社保_控除月区分")
            .AppendLine(",社保_健保_端数処理法令区分")
            .AppendLine(",社保_健保_端数処理区分")
            .AppendLine(",社保_健保_切上額")
            .AppendLine(",社保_健保_介護保険料調整方法")
            .AppendLine(",社保_健組_調整保険料調整方法")
            .AppendLine(",社保_厚年_端数処理法令区分")
            .AppendLine(",社保_厚年_端数処理区分")
            .AppendLine(",社保_厚年_切上額")
            .AppendLine(",所得税_年末調整有無")
            .AppendLine(",所得税_計算区分")
            .AppendLine(",所得税_税務署コード")
            .AppendLine(",所得税_徴収義務者番号")
            .AppendLine(",労保_端数処理区分")
            .AppendLine(",雇保_計算区分")
            .AppendLine(",有給_有給管理区分")
            .AppendLine(",有給_繰越区分")
            .AppendLine(",有給_管理簿作成区分")
            .AppendLine(",有給_基準日区分")
            .AppendLine(",有給_付与月_区分")
            .AppendLine(",有給_付与月_開始月_事業所単位")
            .AppendLine(",有給_付与月_初年度")
            .AppendLine(",有給_付与日数_区分")
            .AppendLine(",有給_付与日数_初年度")
            .AppendLine(",有給_付与日数_次年度増加日数")
            .AppendLine(",有給_付与日数_次次年度増加日数")
            .AppendLine(",有給_付与日数_上限")
            .AppendLine(",有給_付与日数_入社時")
            .AppendLine(",日付入力形式")
            .AppendLine(",住民税指定番号")
            .AppendLine(",削除フラグ")
            .AppendLine(",削除日時")
            .AppendLine(",削除者ID")
            .AppendLine(",作成日時")
            .AppendLine(",作成者ID")
            .AppendLine(",更新日時")
            .AppendLine(",更新者ID")
            .AppendLine(")")

            .AppendLine(" SELECT")
            .AppendLine(" CustomerId")
            .AppendLine(",@新事業所SEQ")
            .AppendLine(",給与計算有無")
            .AppendLine(",給与体系使用区分")
            .AppendLine(",賃金入力方法区分")
            .AppendLine(",部門使用有無")
            .AppendLine(",給与現金支払初期値設定区分")
            .AppendLine(",社保_控除月区分")
            .AppendLine(",社保_健保_端数処理法令区分")
            .AppendLine(",社保_健保_端数処理区分")
            .AppendLine(",社保_健保_切上額")
            .AppendLine(",社保_健保_介護保険料調整方法")
            .AppendLine(",社保_健組_調整保険料調整方法")
            .AppendLine(",社保_厚年_端数処理法令区分")
            .AppendLine(",社保_厚年_端数処理区分")
            .AppendLine(",社保_厚年_切上額")
            .AppendLine(",所得税_年末調整有無")
            .AppendLine(",所得税_計算区分")
            .AppendLine(",所得税_税務署コード")
            .AppendLine(",所得税_徴収義務者番号")
            .AppendLine(",労保_端数処理区分")
            .AppendLine(",雇保_計算区分")
            .AppendLine(",有給_有給管理区分")
            .AppendLine(",有給_繰越区分")
            .AppendLine(",有給_管理簿作成区分")
            .AppendLine(",有給_基準日区分")
            .AppendLine(",有給_付与月_区分")
            .AppendLine(",有給_付与月_開始月_事業所単位")
            .AppendLine(",有給_付与月_初年度")
            .AppendLine(",有給_付与日数_区分")
            .AppendLine(",有給_付与日数_初年度")
            .AppendLine(",有給_付与日数_次年度増加日数")
            .AppendLine(",有給_付与日数_次次年度増加日数")
            .AppendLine(",有給_付与日数_上限")
            .AppendLine(",有給_付与日数_入社時")
            .AppendLine(",日付入力形式")
            .AppendLine(",住民税指定番号")
            .AppendLine(",削除フラグ")
            .AppendLine(",削除日時")
            .AppendLine(",削除者ID")
            .AppendLine(",@作成日時")
            .AppendLine(",@作成者ID")
            .AppendLine(",@更新日時")
            .AppendLine(",@更新者ID")
            .AppendLine(" FROM 事業所基本設定マスタ")
            .AppendLine(" WHERE CustomerId = @CustomerId")
            .AppendLine(" AND   事業所SEQ = @事業所SEQ")
            .AppendLine(" AND (削除フラグ <> '1' OR 削除フラグ IS NULL)");
            
            // @事業所SEQ picks the source row and @新事業所SEQ becomes the key of the copy. For example,
            // copying sequence 3 to 7 leaves row 3 unchanged and adds row 7.
            Dictionary<string,object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId",NsConvert.ToDBString(model.CustomerId)},
                {"@事業所SEQ",NsConvert.ToDBInteger(model.事業所SEQ)},
                {"@新事業所SEQ",NsConvert.ToDBInteger(model.新事業所SEQ)},
                {"@作成日時",NsConvert.ToDBDate(model.作成日時)},
                {"@作成者ID",NsConvert.ToDBString(model.作成者ID)},
                {"@更新日時",NsConvert.ToDBDate(model.更新日時)},
                {"@更新者ID",NsConvert.ToDBString(model.更新者ID)},
            };
            // Same ownership rule as DeleteLogic: an owned connection gets its own transaction,
            // while a caller's connection lets several copies share one transaction.
            bool flgNull = false;
            if (null == dbCon)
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
                    dbCon.Close();
                }
            }
        }

        /// <summary>
        /// Opens a connection only when none is supplied, closes only that one, and never returns
        /// null.
        /// </summary>
        private static async Task<DataTable> RunSelectAndCleanUp(DBCommon dbCon, StringBuilder sb, Dictionary<string, object> parameters)
        {
            bool flgNull = false;
            if (null == dbCon)
            {
                flgNull = true;
                dbCon = new DBCommon();
                // 必ず読み取り専用指定でオープンしてください
                await dbCon.Open(false);
            }

            try
            {
                DataTable ret = await dbCon.GetDataAsync(sb.ToString(), parameters);
                return ret ?? new DataTable();
            }
            finally
            {
                if (flgNull)
                {
                    dbCon.Close();
                }
            }
        }
    }
}
