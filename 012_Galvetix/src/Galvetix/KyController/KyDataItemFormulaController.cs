/*
 * Reads, fills and clears the payroll-data formula rows (給与データ項目計算式) for one customer, office, pay
 * month, structure group and pay setting. CopyFromKyItemFormula fills that key set from the master
 * formula table 給与項目計算式 and stamps the target month and setting on each copy.
 * DeleteFromKySettingSeq removes exactly the same key set, and GetKyDataItemFormulaList reads it
 * back. Each method hands the optional connection to DbOpen, builds its SQL in the inherited sql
 * and parameters members, runs it through dbCon and calls DbClose in a finally block.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Galvetix.KyController
{
    /// <summary>
    ///  テーブル操作クラス
    /// </summary>
    public class KyDataItemFormulaController : KyDataItemFormulaBaseController
    {
        /// <summary>
        ///  給与データ項目計算式取得処理
        /// </summary>
        ///  DBオブジェクト（オプション）
        /// <param name="model">
        ///   KyDataItemFormulaModel型、KyDataItemFormulaのデータ保持クラス
        /// </param>
        /// <returns>
        ///  DataTable型、KyDataItemFormulaの全データを格納した一覧
        /// </returns>
        public async Task<System.Data.DataTable> GetKyDataItemFormulaList(KyModel.KyDataItemFormulaModel model, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            // The try/finally makes DbClose run both when the query returns and when it throws.
            try
            {
                // The caller's connection, or null when none was passed, goes to DbOpen before
                // dbCon is used below.
                await DbOpen(con);

                // All five key columns must match, and 項目SEQ and 計算式SEQ are not filtered, so every
                // formula of every item under the setting comes back, sorted by item and then by
                // formula number; an unmatched key set gives an empty table.
                sql = "SELECT * FROM 給与データ項目計算式 " +
                      "WHERE CustomerId = @CustomerId " +
                      "AND 事業所SEQ = @事業所SEQ " +
                      "AND 支給月度 = @支給月度 " +
                      "AND 体系グループSEQ = @体系グループSEQ " +
                      "AND 給与設定SEQ = @給与設定SEQ " +
                      "ORDER BY CustomerId,事業所SEQ,支給月度,体系グループSEQ,給与設定SEQ,項目SEQ,計算式SEQ";
                // A fresh dictionary replaces the one left in the shared member by an earlier
                // call, so no leftover keys reach this query.
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = Galvetix.Common.NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@支給月度"] = Galvetix.Common.NsConvert.ToDBString(model.支給月度);
                parameters["@体系グループSEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.体系グループSEQ);
                parameters["@給与設定SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.給与設定SEQ);

                // Awaiting here, rather than handing back the task, keeps the finally block from
                // closing before the rows have been read.
                return await dbCon.GetDataAsync(sql, parameters);
            }
            catch
            {
                // Rethrows the original exception unchanged; the only added behaviour is the
                // finally block.
                throw;
            }
            finally
            {
                DbClose();
            }
        }

        /// <summary>
        ///  コピー処理
        /// </summary>
        ///  DBオブジェクト（オプション）
        /// <param name="model">
        ///   KyDataItemFormulaModel型、KyDataItemFormulaのデータ保持クラス
        /// </param>
        public async Task CopyFromKyItemFormula(KyModel.KyDataItemFormulaModel model, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            try
            {
                await DbOpen(con);

                // Each master formula row A becomes one row here when its 削除フラグ is '0' and its
                // item B in 給与項目 has 有効フラグ '1' and 削除フラグ '0'. 支給月度 and 給与設定SEQ do not exist in the
                // master and come from the parameters, so the same master row can be copied into
                // any month and setting. Example: an enabled item with formulas 1 and 2, where 2
                // is flagged deleted, yields one copied row for formula 1.
                sql = "INSERT INTO 給与データ項目計算式 ( " +
                      "CustomerId," +
                      "事業所SEQ," +
                      "支給月度," +
                      "体系グループSEQ," +
                      "給与設定SEQ," +
                      "項目SEQ," +
                      "計算式SEQ," +
                      "条件式有無," +
                      "条件式," +
                      "計算式," +
                      "作成日時," +
                      "作成者ID," +
                      "更新日時," +
                      "更新者ID) " +
                      "SELECT @CustomerId," +
                      "@事業所SEQ," +
                      "@支給月度," +
                      "@体系グループSEQ," +
                      "@給与設定SEQ," +
                      "A.項目SEQ," +
                      "A.計算式SEQ," +
                      "A.条件式有無," +
                      "A.条件式," +
                      "A.計算式," +
                      "@作成日時," +
                      "@作成者ID," +
                      "@更新日時," +
                      "@更新者ID " +
                      "FROM 給与項目計算式 AS A, " +
                      "給与項目 AS B " +
                      "WHERE A.CustomerId = @CustomerId " +
                      "AND   A.事業所SEQ = @事業所SEQ " +
                      "AND   A.体系グループSEQ = @体系グループSEQ " +
                      "AND   A.削除フラグ = '0' " +
                      "AND   B.CustomerId = A.CustomerId " +
                      "AND   B.事業所SEQ = A.事業所SEQ " +
                      "AND   B.体系グループSEQ = A.体系グループSEQ " +
                      "AND   B.項目SEQ = A.項目SEQ " +
                      "AND   B.有効フラグ = '1' " +
                      "AND   B.削除フラグ = '0'";
                // The model's five keys name the target set; CustomerId, 事業所SEQ and 体系グループSEQ also
                // select the source rows in the WHERE clause.
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = Galvetix.Common.NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@支給月度"] = Galvetix.Common.NsConvert.ToDBString(model.支給月度);
                parameters["@体系グループSEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.体系グループSEQ);
                parameters["@給与設定SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.給与設定SEQ);
                // One creation stamp and one update stamp from the model are written on every
                // copied row.
                parameters["@作成日時"] = Galvetix.Common.NsConvert.ToDBDate(model.作成日時);
                parameters["@作成者ID"] = Galvetix.Common.NsConvert.ToDBString(model.作成者ID);
                parameters["@更新日時"] = Galvetix.Common.NsConvert.ToDBDate(model.更新日時);
                parameters["@更新者ID"] = Galvetix.Common.NsConvert.ToDBString(model.更新者ID);

                // Rows already present under the target keys are not removed here;
                // DeleteFromKySettingSeq clears that same set. When no master row matches, nothing
                // is inserted.
                await dbCon.ExecuteAsync(sql, parameters, true);

                return;
            }
            catch
            {
                throw;
            }
            finally
            {
                DbClose();
            }
        }

        /// <summary>
        ///  削除処理（給与設定SEQ限定）
        /// </summary>
        ///  DBオブジェクト（オプション）
        /// <param name="model">
        ///   KyDataItemFormulaModel型、KyDataItemFormulaのデータ保持クラス
        /// </param>
        public async Task DeleteFromKySettingSeq(KyModel.KyDataItemFormulaModel model, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            try
            {
                await DbOpen(con);

                // Removes every formula row for the five keys, which is the set
                // CopyFromKyItemFormula writes and GetKyDataItemFormulaList reads; other settings
                // of the same month are untouched.
                sql = "DELETE FROM 給与データ項目計算式 " +
                      "WHERE CustomerId = @CustomerId " +
                      "AND 事業所SEQ = @事業所SEQ " +
                      "AND 支給月度 = @支給月度 " +
                      "AND 体系グループSEQ = @体系グループSEQ " +
                      "AND 給与設定SEQ = @給与設定SEQ";
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = Galvetix.Common.NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@支給月度"] = Galvetix.Common.NsConvert.ToDBString(model.支給月度);
                parameters["@体系グループSEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.体系グループSEQ);
                parameters["@給与設定SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.給与設定SEQ);

                await dbCon.ExecuteAsync(sql, parameters, true);

                return;
            }
            catch
            {
                throw;
            }
            finally
            {
                DbClose();
            }
        }
    }
}
