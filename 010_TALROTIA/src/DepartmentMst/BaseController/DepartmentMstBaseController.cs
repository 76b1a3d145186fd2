/*
 * Reads and writes rows of the 部門マスタ table through DBCommon, keyed by CustomerId, 事業所SEQ and
 * 部門SEQ. search runs a parameterised SELECT that skips rows whose 削除フラグ is 1. searchForModel
 * passes that DataTable to getModelList, which copies each row into a DepartmentMstModel stored
 * from index 1 onward, and getPrimarySearchModel reads index 1 of such an array. insert and update
 * either work inside a DBCommon the caller passes in, or open, commit or roll back, and close a
 * transaction of their own.
 */
using DepartmentMst.Model;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

namespace DepartmentMst.BaseController
{
    /// <summary>
    /// 部門マスタBaseController
    /// </summary>
    public class DepartmentMstBaseController
    {
        /// <summary>
        /// 部門マスタの検索を行う処理
        /// </summary>
        /// <param name="model">部門マスタModel</param>
        /// <return>取得結果のデータ</return>
        public async Task<DataTable> search(DepartmentMstModel model)
        {
            // All three key columns must match. A row whose 削除フラグ is NULL is kept as not deleted;
            // only a value equal to 1 is filtered out.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 部門マスタ")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND   事業所SEQ = @事業所SEQ")
              .AppendLine("AND   部門SEQ = @部門SEQ")
              .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")
              .AppendLine("ORDER BY")
              .AppendLine("CustomerId")
              .AppendLine(",事業所SEQ")
              .AppendLine(",部門SEQ");
            // Values reach the SQL as named parameters rather than as text, each converted to its
            // DB form by NsConvert. The dictionary keys must match the @ names used in the
            // statement.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@部門SEQ", NsConvert.ToDBInteger(model.部門SEQ) },
            };
            // This connection belongs to this call alone: it is opened in the try and closed in
            // finally, whether GetDataAsync returns or throws.
            DBCommon dbCon = new DBCommon();

            try
            {
                await dbCon.Open(false);
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                dbCon.Close(true);
            }
        }

        /// <summary>
        /// 部門マスタ情報を更新
        /// </summary>
        /// <param name="model">更新対象のModel</param>
        /// <returns></returns>
        public async Task update(DepartmentMstModel model, DBCommon dbCon = null)
        {
            // Every non-key column is overwritten, including 作成日時 and 作成者ID, so the model must
            // carry the row's current creation values or they are replaced. The WHERE clause
            // matches on the three key columns only.
            var sb = new StringBuilder();
            sb.AppendLine("UPDATE 部門マスタ SET")
              .AppendLine("部門コード = @部門コード,")
              .AppendLine("部門名称 = @部門名称,")
              .AppendLine("親部門SEQ = @親部門SEQ,")
              .AppendLine("削除フラグ = @削除フラグ,")
              .AppendLine("削除日時 = @削除日時,")
              .AppendLine("削除者ID = @削除者ID,")
              .AppendLine("作成日時 = @作成日時,")
              .AppendLine("作成者ID = @作成者ID,")
              .AppendLine("更新日時 = @更新日時,")
              .AppendLine("更新者ID = @更新者ID")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND 事業所SEQ = @事業所SEQ")
              .AppendLine("AND 部門SEQ = @部門SEQ");

            var parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@部門SEQ", NsConvert.ToDBInteger(model.部門SEQ) },
                { "@部門コード", NsConvert.ToDBString(model.部門コード) },
                { "@部門名称", NsConvert.ToDBString(model.部門名称) },
                { "@親部門SEQ", NsConvert.ToDBInteger(model.親部門SEQ) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@作成日時", NsConvert.ToDBDate(model.作成日時) },
                { "@作成者ID", NsConvert.ToDBString(model.作成者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) },
            };
            // flgNull records whether this method owns the connection. With no dbCon given, it
            // creates one and starts a transaction, then commits, rolls back and closes that
            // transaction itself. A dbCon from the caller is used as is, and committing, rolling
            // back and closing stay with the caller, so several writes can share one transaction.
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
                if (flgNull) {
                    dbCon.TransCommit();
                }                
            }
            catch
            {
                // Rollback runs only for a transaction this method began. The exception is
                // rethrown in both cases, so the caller still sees the failure.
                if (flgNull) { 
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull) { 
                    dbCon.Close(true);
                }
            }
        }

        /// <summary>
        /// 部門マスタ情報の登録をする処理
        /// </summary>
        /// <param name="model">登録する部門マスタのModel</param>
        /// <returns></returns>
        public async Task insert(DepartmentMstModel model, DBCommon dbCon = null)
        {
            // Insert文
            var sb = new StringBuilder();
            // All thirteen columns are written, including the three key columns, so the key values
            // must be set on the model before the call.
            sb.AppendLine("INSERT INTO 部門マスタ (")
              .AppendLine("CustomerId,")
              .AppendLine("事業所SEQ,")
              .AppendLine("部門SEQ,")
              .AppendLine("部門コード,")
              .AppendLine("部門名称,")
              .AppendLine("親部門SEQ,")
              .AppendLine("削除フラグ,")
              .AppendLine("削除日時,")
              .AppendLine("削除者ID,")
              .AppendLine("作成日時,")
              .AppendLine("作成者ID,")
              .AppendLine("更新日時,")
              .AppendLine("更新者ID")
              .AppendLine(") VALUES (")
              .AppendLine("@CustomerId,")
              .AppendLine("@事業所SEQ,")
              .AppendLine("@部門SEQ,")
              .AppendLine("@部門コード,")
              .AppendLine("@部門名称,")
              .AppendLine("@親部門SEQ,")
              .AppendLine("@削除フラグ,")
              .AppendLine("@削除日時,")
              .AppendLine("@削除者ID,")
              .AppendLine("@作成日時,")
              .AppendLine("@作成者ID,")
              .AppendLine("@更新日時,")
              .AppendLine("@更新者ID")
              .AppendLine(")");

            var parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@部門SEQ", NsConvert.ToDBInteger(model.部門SEQ) },
                { "@部門コード", NsConvert.ToDBString(model.部門コード) },
                { "@部門名称", NsConvert.ToDBString(model.部門名称) },
                { "@親部門SEQ", NsConvert.ToDBInteger(model.親部門SEQ) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@作成日時", NsConvert.ToDBDate(model.作成日時) },
                { "@作成者ID", NsConvert.ToDBString(model.作成者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) },
            };
            // The same ownership rule as update applies: a new DBCommon with its own transaction
            // is created only when none is passed in.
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
                if (flgNull) {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                if (flgNull) { 
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull) {
                    dbCon.Close(true);
                }
            }
        }

        /// <summary>
        /// 抽出条件用のModelを取得
        /// </summary>
        /// <param name="models">モデル配列</param>
        /// <param name="none">抽出条件用Model取得不可の場合:null/取得可の場合:true</param>
        /// <returns>抽出条件用のModel</returns>
        public object getPrimarySearchModel(object[] models, bool none = true)
        {
            // Arrays from getModelList keep index 0 empty, so an array longer than one holds its
            // first result at index 1, and that element is returned. With fewer than two elements,
            // none set to true gives null. none set to false returns models[0], which throws
            // IndexOutOfRangeException on an empty array.
            if (models.Length > 1)
            {
                return models[1];
            }
            if (none)
            {
                return null;
            }
            return models[0];
        }

        /// <summary>
        /// 部門マスタの検索を行う処理
        /// </summary>
        /// <param name="model">部門マスタModel</param>
        /// <return>取得結果のModel</return>
        public async Task<DepartmentMstModel[]> searchForModel(DepartmentMstModel model)
        {
            // search opens and closes its own connection, so this lookup never shares a caller's
            // transaction.
            DataTable dt = await search(model);
            return getModelList(dt);
        }

        /// <summary>
        /// DataTableをモデルリストクラスに変換する。
        /// </summary>
        /// <param name="dt">部門マスタModelのDataTable</param>
        /// <returns>取得結果のModel</returns>
        public DepartmentMstModel[] getModelList(DataTable dt)
        {
            // The result starts as an empty array, and a null or empty table returns it unchanged
            // with length zero.
            var count = 0;
            var models = new DepartmentMstModel[count];
            if (dt != null && dt.Rows.Count > 0)
            {
                // Rows are stored from index 1, and index 0 stays null. count runs from 1 to
                // Rows.Count, the array grows to count + 1 on each pass, and row count - 1 fills
                // slot count. For 3 rows the array is resized to 2, 3 and then 4, giving a
                // length-4 array with models[1..3] taken from rows 0..2.
                count = 1;
                for (; count <= dt.Rows.Count; count++)
                {
                    System.Array.Resize(ref models, count + 1);
                    models[count] = new DepartmentMstModel();
                    models[count].CustomerId = NsConvert.toString(dt.Rows[count - 1]["CustomerId"]);
                    models[count].事業所SEQ = NsConvert.toInt(dt.Rows[count - 1]["事業所SEQ"]);
                    models[count].部門SEQ = NsConvert.toInt(dt.Rows[count - 1]["部門SEQ"]);
                    models[count].部門コード = NsConvert.toString(dt.Rows[count - 1]["部門コード"]);
                    models[count].部門名称 = NsConvert.toString(dt.Rows[count - 1]["部門名称"]);
                    models[count].親部門SEQ = NsConvert.toInt(dt.Rows[count - 1]["親部門SEQ"]);
                    models[count].削除フラグ = NsConvert.toString(dt.Rows[count - 1]["削除フラグ"]);
                    models[count].削除日時 = NsConvert.toDateTime(dt.Rows[count - 1]["削除日時"], "D");
                    models[count].削除者ID = NsConvert.toString(dt.Rows[count - 1]["削除者ID"]);
                    models[count].作成日時 = NsConvert.toDateTime(dt.Rows[count - 1]["作成日時"], "D");
                    models[count].作成者ID = NsConvert.toString(dt.Rows[count - 1]["作成者ID"]);
                    models[count].更新日時 = NsConvert.toDateTime(dt.Rows[count - 1]["更新日時"], "D");
                    models[count].更新者ID = NsConvert.toString(dt.Rows[count - 1]["更新者ID"]);
                }
            }
            return models;
        }
    }
}
