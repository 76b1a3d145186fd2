/*
 * Reads, saves, soft-deletes and lists rows of 事業所所定労働マスタ, keyed by CustomerId, 事業所SEQ and
 * 所定労働SEQ. ReadAsync and CodeCheckAsync copy the first matching row whose 削除フラグ is not '1' into
 * the caller's model and report Exsist or NoData. UpdateAsync reads by key to choose between
 * UPDATE and INSERT, then calls RemoveDeleteFlgOn to physically remove a soft-deleted row with the
 * same key before writing. DeleteAsync only sets the flag. SearchList adds display columns and
 * hands off to RunSelectAndCleanUp, which manages a connection only when the caller supplies none.
 */
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility.Provider.Common;
using static TALROTIA.Utils.AppEnums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace TALROTIA.NSJ002.Controller
{
    /// <summary>
    /// 事業所所定労働マスタ Controller
    /// </summary>
    public class JgySyoteiMstController : JgySyoteiMstBaseController
    {

        #region DB基本処理


        #region "Read() 事業所所定労働マスタを読み込む"
        /// <summary>
        /// 事業所所定労働マスタを読み込む
        /// </summary>
        /// <param name="mdl"></param>
        /// <returns></returns>
        internal static async System.Threading.Tasks.Task<ReadResult> ReadAsync(JgySyoteiMstModel mdl)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            String sql = "";

            // COALESCE maps a NULL 削除フラグ to '0', so rows with a NULL flag count as live and only
            // an explicit '1' is filtered out.
            sql = "SELECT * FROM 事業所所定労働マスタ WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 所定労働SEQ = @所定労働SEQ AND COALESCE(削除フラグ, '0') <> '1' ORDER BY CustomerId,事業所SEQ,所定労働SEQ";

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", mdl.CustomerId },
                { "@事業所SEQ", mdl.事業所SEQ },
                { "@所定労働SEQ", mdl.所定労働SEQ },
            };
            Galvetix.Utility.Provider.Common.DBCommon dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
            // Open sits inside the try, so Close in the finally runs even when Open itself throws.
            try
            {
                await dbCon.Open();
                dt = await dbCon.GetDataAsync(sql, parameters);
            }
            finally
            {
                dbCon.Close();
            }

            // On NoData the model is returned untouched, so the caller still holds the values it
            // passed in.
            if (dt.Rows.Count == 0)
            {
                //該当データが無い場合
                return ReadResult.NoData;
            }
            else
            {
                // Only the first row is used, and every field of mdl is overwritten with database
                // values, including the three key fields.
                System.Data.DataRow dr = dt.Rows[0];

                mdl.CustomerId = NsConvert.toString(dr["CustomerId"]);
                mdl.事業所SEQ = NsConvert.toInt(dr["事業所SEQ"]);
                mdl.所定労働SEQ = NsConvert.toInt(dr["所定労働SEQ"]);
                mdl.所定労働コード = NsConvert.toString(dr["所定労働コード"]);
                mdl.所定労働名称 = NsConvert.toString(dr["所定労働名称"]);
                mdl.所定労働起算月度 = NsConvert.toString(dr["所定労働起算月度"]);
                mdl.所定労働起算日付 = NsConvert.toString(dr["所定労働起算日付"]);
                mdl.法定休日曜日 = NsConvert.toString(dr["法定休日曜日"]);
                mdl.所定休日曜日 = NsConvert.toString(dr["所定休日曜日"]);
                mdl.年間休日数 = NsConvert.toInt(dr["年間休日数"]);
                mdl.一日所定時間 = NsConvert.toInt(dr["一日所定時間"]);
                mdl.削除フラグ = NsConvert.toString(dr["削除フラグ"]);
                mdl.削除日時 = NsConvert.toDateTime(dr["削除日時"], "D");
                mdl.削除者ID = NsConvert.toString(dr["削除者ID"]);
                mdl.作成日時 = NsConvert.toDateTime(dr["作成日時"], "D");
                mdl.作成者ID = NsConvert.toString(dr["作成者ID"]);
                mdl.更新日時 = NsConvert.toDateTime(dr["更新日時"], "D");
                mdl.更新者ID = NsConvert.toString(dr["更新者ID"]);

                return ReadResult.Exsist;
            }
        }
        #endregion
        #region "Update() 事業所所定労働マスタを更新する"
        /// <summary>
        /// 事業所所定労働マスタを更新する
        /// </summary>
        /// <param name="mdl"></param>
        /// <param name="userId"></param>
        /// <param name="procDate"></param>
        /// <param name="readResult"></param>
        /// <returns></returns>
        internal static async System.Threading.Tasks.Task<DbResult> UpdateAsync(JgySyoteiMstModel mdl, String userId, DateTime procDate, ReadResult readResult)
        {
            // This replaces whatever readResult the caller passed. The read uses a fresh model so
            // the caller's mdl is not overwritten with database values. Because the read skips
            // rows flagged '1', a soft-deleted row with this key yields NoData and leads to the
            // INSERT branch.
            readResult = await ReadAsync(new JgySyoteiMstModel { CustomerId = mdl.CustomerId, 事業所SEQ = mdl.事業所SEQ, 所定労働SEQ = mdl.所定労働SEQ });

            //Updateするレコードが削除フラグONになっていたら物理的にDELETEしてしまう。でないとレコード名のユニークエラーになっていしまう。
            await RemoveDeleteFlgOn(mdl);

            // Every column is prepared here. The UPDATE uses only a subset, and the INSERT branch
            // replaces the flag and audit values.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters["@CustomerId"] = NsConvert.ToDBString(mdl.CustomerId);
            parameters["@事業所SEQ"] = NsConvert.ToDBInteger(mdl.事業所SEQ);
            // The SEQ is passed as-is, without the ToDBInteger conversion used for 事業所SEQ.
            parameters["@所定労働SEQ"] = mdl.所定労働SEQ;
            parameters["@所定労働コード"] = NsConvert.ToDBString(mdl.所定労働コード);
            parameters["@所定労働名称"] = NsConvert.ToDBString(mdl.所定労働名称);
            parameters["@所定労働起算月度"] = NsConvert.ToDBString(mdl.所定労働起算月度);
            parameters["@所定労働起算日付"] = NsConvert.ToDBString(mdl.所定労働起算日付);
            parameters["@法定休日曜日"] = NsConvert.ToDBString(mdl.法定休日曜日);
            parameters["@所定休日曜日"] = NsConvert.ToDBString(mdl.所定休日曜日);
            parameters["@年間休日数"] = NsConvert.ToDBInteger(mdl.年間休日数);
            parameters["@一日所定時間"] = NsConvert.ToDBInteger(mdl.一日所定時間);
            parameters["@削除フラグ"] = NsConvert.ToDBString(mdl.削除フラグ);
            parameters["@削除日時"] = NsConvert.ToDBDate(mdl.削除日時);
            parameters["@削除者ID"] = NsConvert.ToDBString(mdl.削除者ID);
            parameters["@作成日時"] = NsConvert.ToDBDate(mdl.作成日時);
            parameters["@作成者ID"] = NsConvert.ToDBString(mdl.作成者ID);
            parameters["@更新日時"] = NsConvert.ToDBDate(mdl.更新日時);
            parameters["@更新者ID"] = NsConvert.ToDBString(mdl.更新者ID);

            String sql = "";
            // UPDATE changes only the content columns plus 更新日時/更新者ID. Those two come from mdl,
            // not from userId/procDate, and the 削除 and 作成 columns are left as stored.
            if (readResult == ReadResult.Exsist)
            {
                //UPDATE
                sql = "UPDATE 事業所所定労働マスタ SET 所定労働コード = @所定労働コード,所定労働名称 = @所定労働名称,所定労働起算月度 = @所定労働起算月度,所定労働起算日付 = @所定労働起算日付,法定休日曜日 = @法定休日曜日,所定休日曜日 = @所定休日曜日,年間休日数 = @年間休日数,一日所定時間 = @一日所定時間,更新日時 = @更新日時,更新者ID = @更新者ID WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 所定労働SEQ = @所定労働SEQ";
            }
            else
            {
                //INSERT
                parameters["@削除フラグ"] = "0";
                // On INSERT the audit columns come from procDate and userId, and the flag is
                // forced to "0". 削除日時 and 削除者ID are not in the column list, so they keep the
                // table's defaults.
                parameters["@作成日時"] = NsConvert.ToDBDate(procDate);
                parameters["@作成者ID"] = NsConvert.ToDBString(userId);
                parameters["@更新日時"] = NsConvert.ToDBDate(procDate);
                parameters["@更新者ID"] = NsConvert.ToDBString(userId);
                sql = "INSERT INTO 事業所所定労働マスタ ( CustomerId,事業所SEQ,所定労働SEQ,所定労働コード,所定労働名称,所定労働起算月度,所定労働起算日付,法定休日曜日,所定休日曜日,年間休日数,一日所定時間,削除フラグ,作成日時,作成者ID,更新日時,更新者ID) VALUES( @CustomerId,@事業所SEQ,@所定労働SEQ,@所定労働コード,@所定労働名称,@所定労働起算月度,@所定労働起算日付,@法定休日曜日,@所定休日曜日,@年間休日数,@一日所定時間,@削除フラグ,@作成日時,@作成者ID,@更新日時,@更新者ID)";
            }

            Galvetix.Utility.Provider.Common.DBCommon dbCon = null;
            Boolean flgNull = false;

            // dbCon was just set to null, so this branch is always taken and the method always
            // works in its own new transaction.
            if (dbCon == null)
            {
                //DB共通インスタンスNULLの場合、DBに接続する。
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.BeginTransaction();
            }
            try
            {
                await dbCon.ExecuteAsync(sql, parameters, true);

                //DB共通インスタンスNULLの場合、DBに接続してるのでCommitを行う。
                if (flgNull == true)
                {
                    // Commit happens only after ExecuteAsync returns without an exception.
                    dbCon.TransCommit();
                }
            }
            catch
            {
                //DB共通インスタンスNULLの場合、DBに接続してるのでRollbackを行う。
                if (flgNull == true)
                {
                    dbCon.TransRollback();
                }
                // The original exception is rethrown after rollback. The method therefore either
                // throws or returns Success; no other DbResult is produced.
                throw;
            }
            finally
            {
                //DB共通インスタンスNULLの場合、DBに接続してるのでCloseを行う。
                if (flgNull == true)
                {
                    // Close runs after either commit or rollback, so the connection created above
                    // is released on every path.
                    dbCon.Close();
                }
            }

            return DbResult.Success;
        }
        #endregion

        #endregion


        #region DB Section

        #region "DeleteAsync() 事業所所定労働マスタを削除する"
        /// <summary>
        /// 事業所所定労働マスタを削除する
        /// </summary>
        /// <param name="mdl"></param>
        /// <param name="userId"></param>
        /// <param name="procDate"></param>
        /// <returns></returns>
        internal static async System.Threading.Tasks.Task<DbResult> DeleteAsync(JgySyoteiMstModel mdl, String userId, DateTime procDate)
        {
            // Soft delete: the row stays in the table with 削除フラグ='1', which hides it from the
            // reads and SearchList. 更新日時 and 更新者ID are not touched.
            String sql = "";
            sql += "UPDATE 事業所所定労働マスタ";
            sql += "   SET 削除フラグ='1'";
            sql += "     , 削除者ID=@userId";
            sql += "     , 削除日時=@procDate";
            sql += " WHERE CustomerId=@customerId";
            sql += "   AND 事業所SEQ=@officeSeq";
            sql += "   AND 所定労働SEQ = @所定労働SEQ";

            // These parameter names (@customerId, @officeSeq) differ from those in ReadAsync and
            // must match the placeholders in the SQL text above.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
                                                        {
                                                            { "@customerId", mdl.CustomerId }
                                                            , { "@officeSeq", mdl.事業所SEQ }
                                                            , { "@所定労働SEQ", mdl.所定労働SEQ }
                                                            , { "@userId", userId }
                                                            , { "@procDate", procDate }
                                                        };


            Galvetix.Utility.Provider.Common.DBCommon dbCon = null;
            Boolean flgNull = false;

            if (dbCon == null)
            {
                //DB共通インスタンスNULLの場合、DBに接続する。
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.BeginTransaction();
            }
            try
            {
                // No affected-row count is inspected, so a key with no matching row still reaches
                // the commit and returns Success.
                await dbCon.ExecuteAsync(sql, parameters, true);

                //DB共通インスタンスNULLの場合、DBに接続してるのでCommitを行う。
                if (flgNull == true)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                //DB共通インスタンスNULLの場合、DBに接続してるのでRollbackを行う。
                if (flgNull == true)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                //DB共通インスタンスNULLの場合、DBに接続してるのでCloseを行う。
                if (flgNull == true)
                {
                    dbCon.Close();
                }
            }

            return DbResult.Success;
        }
        #endregion

        #region "RemoveDeleteFlgOn() Updateするレコードが削除フラグONになっていたら物理的にDELETEしてしまう。でないとレコード名のユニークエラーになっていしまう。"
        /// <summary>
        /// Updateするレコードが削除フラグONになっていたら物理的にDELETEしてしまう。でないとレコード名のユニークエラーになっていしまう。
        /// </summary>
        /// <param name="mdl"></param>
        /// <returns></returns>
        private static async System.Threading.Tasks.Task RemoveDeleteFlgOn(JgySyoteiMstModel mdl)
        {
            // Only rows with the exact key and a flag of exactly '1' are removed. A row with flag
            // '0' or NULL survives, and the UPDATE branch then edits it.
            String sql = "";
            sql += "DELETE FROM 事業所所定労働マスタ";
            sql += " WHERE CustomerId=@customerId";
            sql += "   AND 事業所SEQ=@officeSeq";
            sql += "   AND 所定労働SEQ = @所定労働SEQ";
            sql += "   AND 削除フラグ='1'";

            Dictionary<string, object> parameters = new Dictionary<string, object>()
                                                            {
                                                                { "@customerId", mdl.CustomerId }
                                                                , { "@officeSeq", mdl.事業所SEQ }
                                                                , { "@所定労働SEQ", mdl.所定労働SEQ }
                                                            };

            Galvetix.Utility.Provider.Common.DBCommon dbCon = null;
            Boolean flgNull = false;

            if (dbCon == null)
            {
                //DB共通インスタンスNULLの場合、DBに接続する。
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.BeginTransaction();
            }
            try
            {
                // Deleting zero rows is not an error here, so the call is harmless when no
                // soft-deleted row exists.
                await dbCon.ExecuteAsync(sql, parameters, true);

                //DB共通インスタンスNULLの場合、DBに接続してるのでCommitを行う。
                if (flgNull == true)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                //DB共通インスタンスNULLの場合、DBに接続してるのでRollbackを行う。
                if (flgNull == true)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                //DB共通インスタンスNULLの場合、DBに接続してるのでCloseを行う。
                if (flgNull == true)
                {
                    dbCon.Close();
                }
            }
        }
        #endregion

        #region "CodeCheckAsync() 事業所所定労働マスタを読み込む"
        /// <summary>
        /// 事業所所定労働マスタを所定労働コードで読み込む
        /// </summary>
        /// <param name="mdl"></param>
        /// <returns></returns>
        internal static async System.Threading.Tasks.Task<ReadResult> CodeCheckAsync(JgySyoteiMstModel mdl)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            String sql = "";

            // Matches by code within the customer and office, not by 所定労働SEQ. On a hit, the
            // model's 所定労働SEQ is replaced by the found row's. Example: if SEQ 2 and SEQ 5 share a
            // code, the ORDER BY puts SEQ 2 first, and that row is the one copied.
            sql = "SELECT * FROM 事業所所定労働マスタ WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 所定労働コード = @所定労働コード AND COALESCE(削除フラグ, '0') <> '1' ORDER BY CustomerId,事業所SEQ,所定労働SEQ";

            // Only @CustomerId, @事業所SEQ and @所定労働コード appear in the SQL text above.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", mdl.CustomerId },
                { "@事業所SEQ", mdl.事業所SEQ },
                { "@所定労働SEQ", mdl.所定労働SEQ },
                { "@所定労働コード", mdl.所定労働コード },
            };
            Galvetix.Utility.Provider.Common.DBCommon dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
            try
            {
                await dbCon.Open();
                dt = await dbCon.GetDataAsync(sql, parameters);
            }
            finally
            {
                dbCon.Close();
            }

            if (dt.Rows.Count == 0)
            {
                //該当データが無い場合
                return ReadResult.NoData;
            }
            else
            {
                // As in ReadAsync, every model field, including the key, is overwritten from this
                // first row.
                System.Data.DataRow dr = dt.Rows[0];

                mdl.CustomerId = NsConvert.toString(dr["CustomerId"]);
                mdl.事業所SEQ = NsConvert.toInt(dr["事業所SEQ"]);
                mdl.所定労働SEQ = NsConvert.toInt(dr["所定労働SEQ"]);
                mdl.所定労働コード = NsConvert.toString(dr["所定労働コード"]);
                mdl.所定労働名称 = NsConvert.toString(dr["所定労働名称"]);
                mdl.所定労働起算月度 = NsConvert.toString(dr["所定労働起算月度"]);
                mdl.所定労働起算日付 = NsConvert.toString(dr["所定労働起算日付"]);
                mdl.法定休日曜日 = NsConvert.toString(dr["法定休日曜日"]);
                mdl.所定休日曜日 = NsConvert.toString(dr["所定休日曜日"]);
                mdl.年間休日数 = NsConvert.toInt(dr["年間休日数"]);
                mdl.一日所定時間 = NsConvert.toInt(dr["一日所定時間"]);
                mdl.削除フラグ = NsConvert.toString(dr["削除フラグ"]);
                mdl.削除日時 = NsConvert.toDateTime(dr["削除日時"], "D");
                mdl.削除者ID = NsConvert.toString(dr["削除者ID"]);
                mdl.作成日時 = NsConvert.toDateTime(dr["作成日時"], "D");
                mdl.作成者ID = NsConvert.toString(dr["作成者ID"]);
                mdl.更新日時 = NsConvert.toDateTime(dr["更新日時"], "D");
                mdl.更新者ID = NsConvert.toString(dr["更新者ID"]);

                return ReadResult.Exsist;
            }
        }
        #endregion


        #endregion

        #region 照会画面用 DB基本処理

        #region SearchList 上検索リスト照会
        /// <summary>
        /// 上検索リスト照会
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dbCon"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<DataTable> SearchList(JgySyoteiMstModel model, Galvetix.Utility.Provider.Common.DBCommon dbCon = null)
        {

            // SELECT * returns the raw columns, and the aliases add second copies under the short
            // names the list screen binds to.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("     , 所定労働コード AS コード");
            sb.AppendLine("     , 所定労働名称 AS 名称 ");
            sb.AppendLine("     , 所定労働起算月度 AS 起算月度");
            sb.AppendLine("     , 所定労働起算日付 AS 起算日付 ");
            sb.AppendLine("     , 法定休日曜日 AS 法定休日");
            // Treats 所定労働起算日付 as MMDD text, and the INT casts drop leading zeros. Example: '0401'
            // splits into '04' and '01', giving 4 and 1, so the result is 4月1日.
            sb.AppendLine("     , CONVERT(VARCHAR, CAST(SUBSTRING(所定労働起算日付, 1, 2) AS INT)) + N'月' + CONVERT(VARCHAR, CAST(SUBSTRING(所定労働起算日付, 3, 2) AS INT)) + N'日' AS 所定労働起算日付_値");
            // 一日所定時間 is in minutes and is split with integer division and modulo. Example: 450
            // gives 7 and 30, shown as 7時間30分. 480 gives 8時間 with no minute part, 45 gives 45分,
            // and 0 gives an empty string.
            sb.AppendLine("     , CASE WHEN 一日所定時間 = 0 THEN ''");
            sb.AppendLine("       ELSE");
            sb.AppendLine("        CASE WHEN 一日所定時間 / 60 > 0 THEN CAST(一日所定時間 / 60 AS VARCHAR) + '時間'");
            sb.AppendLine("        ELSE ''");
            sb.AppendLine("        END +");
            sb.AppendLine("        CASE WHEN 一日所定時間 % 60 > 0 THEN CAST(一日所定時間 % 60 AS VARCHAR) + '分'");
            sb.AppendLine("        ELSE ''");
            sb.AppendLine("        END");
            sb.AppendLine("       END AS 所定時間_表示");
            sb.AppendLine("  FROM 事業所所定労働マスタ");
            sb.AppendLine(" WHERE CustomerId = @CustomerId");
            sb.AppendLine(" AND 事業所SEQ = @事業所SEQ");
            // Soft-deleted rows are excluded, as in the single-row reads.
            sb.AppendLine(" AND COALESCE(削除フラグ, '0') <> '1'");
            sb.AppendLine(" ORDER BY");
            sb.AppendLine(" CustomerId");
            sb.AppendLine(",事業所SEQ");
            sb.AppendLine(",所定労働SEQ");

            // The office SEQ goes through ToDBString here, whereas the single-row reads pass the
            // model value directly.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                 { "@CustomerId", NsConvert.ToDBString(model.CustomerId) }
                 , { "@事業所SEQ", NsConvert.ToDBString(model.事業所SEQ) }
            };

            // A caller-supplied dbCon is passed through, so the query can share the caller's open
            // connection.
            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// Runs a SELECT and returns the table. When the caller passes a connection, the caller
        /// owns it and this method neither opens nor closes it. When none is passed, a new one is
        /// opened with Open (no transaction) and closed in the finally.
        /// </summary>
        private static async System.Threading.Tasks.Task<DataTable> RunSelectAndCleanUp(Galvetix.Utility.Provider.Common.DBCommon dbCon, StringBuilder sb, Dictionary<string, object> parameters)
        {
            Boolean flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.Open();
            }
            try
            {
                // A null result from GetDataAsync becomes an empty DataTable, so callers get no
                // null from this path.
                return await dbCon.GetDataAsync(sb.ToString(), parameters) ?? new DataTable();
            }
            finally
            {
                // Close runs even when the query throws, but only for the connection created here.
                if (flgNull == true) dbCon.Close();
            }
        }

        #endregion

        #endregion
    }
}
