/*
 * Reads and writes rows of the 不就労マスタ table, keyed by CustomerId, 事業所SEQ, 体系グループSEQ and 給与区分,
 * through parameterised SQL sent over a DBCommon connection. search, update, insert and delete
 * each take an optional caller-owned DBCommon. When none is given, search opens its own connection
 * and the three writes begin their own transaction; each method then finishes and closes what it
 * created, so writes share one transaction only when the caller passes the same connection to
 * each. searchForModel runs search and hands the DataTable to getModelList, which builds a model
 * array whose first row sits at index 1 with index 0 left null. getPrimarySearchModel reads that
 * layout to pick the first row.
 */
using System;
using System.Text;
using System.Data;
using System.Threading.Tasks;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using ELDARO.NSA009.Model;

namespace ELDARO.NSA009.Controller.@base
{
    /// <summary>
    /// 不就労マスタ コントローラー
    /// </summary>
	public class UnemployedMstBaseController
    {
        // ########################
        // ##
        // ##  DB取得 Daoメソッド 
        // ##
        // ########################

        /// <summary>
        /// 指定されたキーで検索した結果を取得します。
        /// </summary>
        /// <param name="model">不就労マスタを検索キー</param>
        /// <param name="con">DBCommon</param>
        /// <returns>DataTable</returns>
        public async Task<System.Data.DataTable> search(UnemployedMstModel model, DBCommon con = null)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            new Galvetix.Utility.Provider.Common.DBCommon();

            // flgNull records whether this method created the connection itself, and so whether it
            // must also close it; a connection passed in by the caller is left open for the
            // caller.
            bool flgNull = false;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT * FROM 不就労マスタ"             );
            sb.AppendLine("WHERE CustomerId = @CustomerId"         );
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ"           );
            sb.AppendLine("AND   体系グループSEQ = @体系グループSEQ");
            sb.AppendLine("AND   給与区分 = @給与区分"             );
            // Rows whose 削除フラグ is 1 count as logically deleted and are left out. NULL needs its
            // own test because in SQL the comparison NULL != 1 is not true, so without IS NULL
            // rows with no flag would be dropped as well.
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)"      );
            
            sb.AppendLine("ORDER BY"      );
            sb.AppendLine("CustomerId"    );
            sb.AppendLine(",事業所SEQ"   );
            sb.AppendLine(",給与区分"      );

            // Each key value passes through an NsConvert.ToDB* helper before binding. Dictionary
            // keys must match the @ placeholders in the SQL text exactly, Japanese names included.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>() { 
                                              { "@CustomerId"        , NsConvert.ToDBString (model.CustomerId        )}
                                             ,{ "@事業所SEQ"         , NsConvert.ToDBInteger(model.事業所SEQ         )}
                                             ,{ "@体系グループSEQ"   , NsConvert.ToDBInteger(model.体系グループSEQ   )}
                                             ,{ "@給与区分"          , NsConvert.ToDBString (model.給与区分          )}
                                             };

            // With no connection passed in, a fresh DBCommon is opened here; a read runs without a
            // transaction.
            if (con == null) {
                flgNull = true;
                con = new Galvetix.Utility.Provider.Common.DBCommon();
                await con.Open();
            }

            try
            {
                dt = await con.GetDataAsync(sb.ToString(), parameters);
                return dt;
            }
            finally
            {
                // Runs on success and on exception alike, but closes only a connection this method
                // opened, so a caller's connection stays usable for further calls.
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }

        /// <summary>
        /// 検索条件に基づいて、DB更新を行います。
        /// </summary>
        /// <param name="model">不就労マスタ更新</param>
        /// <param name="con">DBCommon</param>
        public async Task update(UnemployedMstModel model, DBCommon con = null)
        {
            // Same ownership flag as in search, but here it also decides who commits or rolls back
            // the transaction.
            bool flgNull = false;
            
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Every non-key column is overwritten, including 作成日時, 作成者ID and the deletion fields,
            // so the model must carry the row's current value for any column that is not meant to
            // change. Unlike search, there is no 削除フラグ condition, so a logically deleted row is
            // updated too.
            sb.AppendLine("UPDATE 不就労マスタ SET");
            sb.AppendLine("欠勤免除 = @欠勤免除,"          );
            sb.AppendLine("欠勤上限 = @欠勤上限,"          );
            sb.AppendLine("遅早免除 = @遅早免除,"          );
            sb.AppendLine("遅早上限 = @遅早上限,"          );
            sb.AppendLine("遅早変換 = @遅早変換,"          );
            sb.AppendLine("削除フラグ = @削除フラグ,"      );
            sb.AppendLine("削除日時 = @削除日時,"          );
            sb.AppendLine("削除者ID = @削除者ID,"          );
            sb.AppendLine("作成日時 = @作成日時,"          );
            sb.AppendLine("作成者ID = @作成者ID,"          );
            sb.AppendLine("更新日時 = @更新日時,"          );
            sb.AppendLine("更新者ID = @更新者ID"           );
            // The four WHERE columns are the same key used by search and delete. A model whose key
            // matches no row changes nothing, and this code raises no error for that case.
            sb.AppendLine("WHERE CustomerId = @CustomerId" );
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ" );
            sb.AppendLine("AND 体系グループSEQ = @体系グループSEQ" );
            sb.AppendLine("AND 給与区分 = @給与区分" );

            // The parameter set is identical to the one insert binds, so update and insert both
            // write the full record from the model.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>() { 
                                              { "@CustomerId"        , NsConvert.ToDBString (model.CustomerId        )}
                                             ,{ "@事業所SEQ"         , NsConvert.ToDBInteger(model.事業所SEQ         )}
                                             ,{ "@体系グループSEQ"   , NsConvert.ToDBInteger(model.体系グループSEQ   )}
                                             ,{ "@給与区分"          , NsConvert.ToDBString (model.給与区分          )}
                                             ,{ "@欠勤免除"          , NsConvert.ToDBInteger(model.欠勤免除          )}
                                             ,{ "@欠勤上限"          , NsConvert.ToDBInteger(model.欠勤上限          )}
                                             ,{ "@遅早免除"          , NsConvert.ToDBInteger(model.遅早免除          )}
                                             ,{ "@遅早上限"          , NsConvert.ToDBInteger(model.遅早上限          )}
                                             ,{ "@遅早変換"          , NsConvert.ToDBInteger(model.遅早変換          )}
                                             ,{ "@削除フラグ"        , NsConvert.ToDBString (model.削除フラグ        )}
                                             ,{ "@削除日時"          , NsConvert.ToDBDate   (model.削除日時          )}
                                             ,{ "@削除者ID"          , NsConvert.ToDBString (model.削除者ID          )}
                                             ,{ "@作成日時"          , NsConvert.ToDBDate   (model.作成日時          )}
                                             ,{ "@作成者ID"          , NsConvert.ToDBString (model.作成者ID          )}
                                             ,{ "@更新日時"          , NsConvert.ToDBDate   (model.更新日時          )}
                                             ,{ "@更新者ID"          , NsConvert.ToDBString (model.更新者ID          )}
                                                  };

            // When the method owns the connection it starts a transaction itself. A
            // caller-supplied connection is used as it is, and its transaction state stays the
            // caller's business.
            if (con == null) {
                flgNull = true;
                con = new Galvetix.Utility.Provider.Common.DBCommon();
                await con.BeginTransaction();
            }

            try
            {
                await con.ExecuteAsync(sb.ToString(), parameters, true);

                // Commit happens only for a transaction this method began; with a passed-in
                // connection, the caller decides when to commit.
                if (flgNull)
                {
                    con.TransCommit();
                }
            }
            catch (Exception)
            {
                // Rolls back only a self-started transaction. The bare throw then rethrows the
                // original exception with its stack trace, so the caller still sees the failure.
                if (flgNull)
                {
                    con.TransRollback();
                }
                throw;
            }
            finally
            {
                // finally runs after commit or rollback, so the self-created connection is closed
                // on every path.
                if (flgNull)
                {
                    con.Close(true);
                }
            }

        }

        /// <summary>
        /// 検索条件に基づいて、DB追加を行います。
        /// </summary>
        /// <param name="model">不就労マスタ更新</param>
        /// <param name="con">DBCommon</param>
        public async Task insert(UnemployedMstModel model, DBCommon con = null)
        {
            bool flgNull = false;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The column list and the VALUES list must keep the same order. Adding a column needs
            // an entry in both lists and a matching parameter below.
            sb.AppendLine("INSERT INTO 不就労マスタ (");
            sb.AppendLine("CustomerId,"        );
            sb.AppendLine("事業所SEQ,"         );
            sb.AppendLine("体系グループSEQ,"   );
            sb.AppendLine("給与区分,"          );
            sb.AppendLine("欠勤免除,"          );
            sb.AppendLine("欠勤上限,"          );
            sb.AppendLine("遅早免除,"          );
            sb.AppendLine("遅早上限,"          );
            sb.AppendLine("遅早変換,"          );
            sb.AppendLine("削除フラグ,"        );
            sb.AppendLine("削除日時,"          );
            sb.AppendLine("削除者ID,"          );
            sb.AppendLine("作成日時,"          );
            sb.AppendLine("作成者ID,"          );
            sb.AppendLine("更新日時,"          );
            sb.AppendLine("更新者ID"           );
            sb.AppendLine(") VALUES (");
            sb.AppendLine("@CustomerId,"        );
            sb.AppendLine("@事業所SEQ,"         );
            sb.AppendLine("@体系グループSEQ,"   );
            sb.AppendLine("@給与区分,"          );
            sb.AppendLine("@欠勤免除,"          );
            sb.AppendLine("@欠勤上限,"          );
            sb.AppendLine("@遅早免除,"          );
            sb.AppendLine("@遅早上限,"          );
            sb.AppendLine("@遅早変換,"          );
            sb.AppendLine("@削除フラグ,"        );
            sb.AppendLine("@削除日時,"          );
            sb.AppendLine("@削除者ID,"          );
            sb.AppendLine("@作成日時,"          );
            sb.AppendLine("@作成者ID,"          );
            sb.AppendLine("@更新日時,"          );
            sb.AppendLine("@更新者ID"           );
            sb.AppendLine(")");
            
            // Key columns and all data columns come straight from the model; nothing here fills
            // timestamps or user IDs, so the caller sets 作成日時, 更新日時 and the ID fields before
            // calling.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>() { 
                                              { "@CustomerId"        , NsConvert.ToDBString (model.CustomerId        )}
                                             ,{ "@事業所SEQ"         , NsConvert.ToDBInteger(model.事業所SEQ         )}
                                             ,{ "@体系グループSEQ"   , NsConvert.ToDBInteger(model.体系グループSEQ   )}
                                             ,{ "@給与区分"          , NsConvert.ToDBString (model.給与区分          )}
                                             ,{ "@欠勤免除"          , NsConvert.ToDBInteger(model.欠勤免除          )}
                                             ,{ "@欠勤上限"          , NsConvert.ToDBInteger(model.欠勤上限          )}
                                             ,{ "@遅早免除"          , NsConvert.ToDBInteger(model.遅早免除          )}
                                             ,{ "@遅早上限"          , NsConvert.ToDBInteger(model.遅早上限          )}
                                             ,{ "@遅早変換"          , NsConvert.ToDBInteger(model.遅早変換          )}
                                             ,{ "@削除フラグ"        , NsConvert.ToDBString (model.削除フラグ        )}
                                             ,{ "@削除日時"          , NsConvert.ToDBDate   (model.削除日時          )}
                                             ,{ "@削除者ID"          , NsConvert.ToDBString (model.削除者ID          )}
                                             ,{ "@作成日時"          , NsConvert.ToDBDate   (model.作成日時          )}
                                             ,{ "@作成者ID"          , NsConvert.ToDBString (model.作成者ID          )}
                                             ,{ "@更新日時"          , NsConvert.ToDBDate   (model.更新日時          )}
                                             ,{ "@更新者ID"          , NsConvert.ToDBString (model.更新者ID          )}
                                                                                            };

            // Same ownership rule as update: a self-created connection gets its own transaction,
            // which is committed, rolled back and closed inside this method.
            if (con == null) {
                flgNull = true;
                con = new Galvetix.Utility.Provider.Common.DBCommon();
                await con.BeginTransaction();
            }

            try
            {
                await con.ExecuteAsync(sb.ToString(), parameters, true);

                if (flgNull)
                {
                    con.TransCommit();
                }
            }
            catch (Exception)
            {
                if (flgNull)
                {
                    con.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }

        /// <summary>
        /// 検索条件に基づいて、DB削除を行います。
        /// </summary>
        /// <param name="model">不就労マスタ更新</param>
        /// <param name="con">DBCommon</param>
        public async Task delete(UnemployedMstModel model, DBCommon con = null) 
        {
            bool flgNull = false;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // A physical delete: the row is removed whatever its 削除フラグ holds. The logical deletion
            // that search filters on is instead expressed through update by setting 削除フラグ.
            sb.AppendLine("DELETE FROM 不就労マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId" );
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ" );
            sb.AppendLine("AND 体系グループSEQ = @体系グループSEQ" );
            sb.AppendLine("AND 給与区分 = @給与区分" );

            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>() { 
                                              { "@CustomerId"        , NsConvert.ToDBString (model.CustomerId        )}
                                             ,{ "@事業所SEQ"         , NsConvert.ToDBInteger(model.事業所SEQ         )}
                                             ,{ "@体系グループSEQ"   , NsConvert.ToDBInteger(model.体系グループSEQ   )}
                                             ,{ "@給与区分"          , NsConvert.ToDBString (model.給与区分          )}
                                             };

            // Same connection and transaction handling as update and insert. Passing one
            // connection lets a delete and a later insert succeed or fail together.
            if (con == null) {
                flgNull = true;
                con = new Galvetix.Utility.Provider.Common.DBCommon();
                await con.BeginTransaction();
            }

            try
            {
                await con.ExecuteAsync(sb.ToString(), parameters, true);

                if (flgNull)
                {
                    con.TransCommit();
                }
            }
            catch (Exception)
            {
                if (flgNull)
                {
                    con.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }


        /// <summary>
        /// 不就労マスタ 検索結果DataTableから特定のRowを取得
        /// </summary>
        /// <param name="models">UnemployedMstModelの配列</param>
        /// <param name="none">
        /// <para>Rowが1件もないとき、</para>
        /// <para>true:null, false:Rows[0]をそれぞれreturnする</para>
        /// </param>
        /// <returns>
        /// <para>models[1] またはnull</para>
        /// </returns>
        public UnemployedMstModel getPrimarySearchModel(UnemployedMstModel[] models, bool none = true)
        {
            // Models built by getModelList leave index 0 null and start the data at index 1, so
            // Length > 1 means at least one row and models[1] is the first row. Example: a two-row
            // result has Length 3 and returns models[1], which holds Rows[0].
            if (models.Length > 1)
            {
                //Rowsが1件以上なら、1件目を返す
                return models[1];
            }
            else
            {
                // With the default none = true, an empty result gives null. With none = false, an
                // array from getModelList also yields null here: an empty result has Length 0, and
                // index 0 is never filled.
                if (none)
                {
                    return null;
                }
                else
                {
                    //Rowsが1件もないなら、Rows[0]を返す
                    return models.Length > 0 ? models[0] : null;
                }
            }
        }

        /// <summary>
        /// 検索結果をModel配列にして返す。
        /// </summary>
        /// <param name="model">UnemployedMstModelで指定</param>
        /// <returns>検索結果が0件の場合は、長さ0の配列を返す。</returns>
        public async Task<UnemployedMstModel[]> searchForModel(UnemployedMstModel model)
        {
            // search is called without a connection, so this read opens and closes its own and
            // takes no part in any caller transaction.
            System.Data.DataTable dt = await this.search(model);

            return getModelList(dt);
        }

        /// <summary>
        /// DataTableからModel配列を作成して返す。
        /// </summary>
        /// <param name="dt">動的テーブル</param>
        /// <returns>DataTableがnullまたは0件の場合は長さ0のModel配列を返す</returns>
        public UnemployedMstModel[] getModelList(DataTable dt)
        {
            // Starting from a zero-length array means a null or empty DataTable returns an empty
            // array rather than null.
            int i = 0;
            UnemployedMstModel[] models = new UnemployedMstModel[i];

            if (dt != null && dt.Rows.Count > 0)
            {
                // i runs from 1 to Rows.Count and reads row i - 1 into models[i]. Example with two
                // rows: i = 1 grows the array to length 2 and fills models[1] from Rows[0]; i = 2
                // grows it to length 3 and fills models[2] from Rows[1]. The result has length 3
                // with models[0] null, so callers that loop over it must start at index 1.
                for (i = 1; i <= dt.Rows.Count; i++)
                {
                    // Each pass grows the array by exactly one slot, copying the existing entries,
                    // so the length stays Rows.Count + 1 throughout.
                    Array.Resize(ref models, i + 1);

                    models[i] = new UnemployedMstModel();
                    // Column names must match those returned by SELECT *. A name missing from the
                    // DataTable makes the DataRow indexer throw an ArgumentException, and the
                    // whole conversion fails.
                    models[i].CustomerId = NsConvert.toString(dt.Rows[i - 1]["CustomerId"]);
                    models[i].事業所SEQ = NsConvert.toInt(dt.Rows[i - 1]["事業所SEQ"]);
                    models[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i - 1]["体系グループSEQ"]);
                    models[i].給与区分 = NsConvert.toString(dt.Rows[i - 1]["給与区分"]);
                    models[i].欠勤免除 = NsConvert.toInt(dt.Rows[i - 1]["欠勤免除"]);
                    models[i].欠勤上限 = NsConvert.toInt(dt.Rows[i - 1]["欠勤上限"]);
                    models[i].遅早免除 = NsConvert.toInt(dt.Rows[i - 1]["遅早免除"]);
                    models[i].遅早上限 = NsConvert.toInt(dt.Rows[i - 1]["遅早上限"]);
                    models[i].遅早変換 = NsConvert.toInt(dt.Rows[i - 1]["遅早変換"]);
                    models[i].削除フラグ = NsConvert.toString(dt.Rows[i - 1]["削除フラグ"]);
                    models[i].削除日時 = NsConvert.toDateTime(dt.Rows[i - 1]["削除日時"], "D");
                    models[i].削除者ID = NsConvert.toString(dt.Rows[i - 1]["削除者ID"]);
                    models[i].作成日時 = NsConvert.toDateTime(dt.Rows[i - 1]["作成日時"], "D");
                    models[i].作成者ID = NsConvert.toString(dt.Rows[i - 1]["作成者ID"]);
                    models[i].更新日時 = NsConvert.toDateTime(dt.Rows[i - 1]["更新日時"], "D");
                    models[i].更新者ID = NsConvert.toString(dt.Rows[i - 1]["更新者ID"]);
                }
            }

            // Either the empty array from the start or the one-slot-offset array filled above;
            // rows that were logically deleted never reach here because search filtered them out.
            return models;
        }


    }

}
