/*
 * Reads, fills and clears the payroll-data formula detail rows (給与データ項目計算式詳細) for one customer,
 * office, pay month, structure group and pay setting. These rows sit one level below the formula
 * rows handled by KyDataItemFormulaController and follow the same pattern.
 * CopyFromKyItemFormulaDtl copies master details from 給与項目計算式詳細 into the key set named by the
 * model, DeleteFromKySettingSeq clears that key set, and GetKyDataItemFormulaDtlList reads it back
 * in formula order. Every method passes the optional connection to DbOpen, uses the inherited sql,
 * parameters and dbCon members, and closes through DbClose in a finally block.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Galvetix.KyController
{
    /// <summary>
    ///  テーブル操作クラス
    /// </summary>
    public class KyDataItemFormulaDtlController : KyDataItemFormulaDtlBaseController
    {
        /// <summary>
        ///  給与データ項目計算式詳細取得処理
        /// </summary>
        ///  DBオブジェクト（オプション）
        /// <param name="model">
        ///   KyDataItemFormulaDtlModel型、KyDataItemFormulaDtlのデータ保持クラス
        /// </param>
        /// <returns>
        ///  DataTable型、KyDataItemFormulaDtlの全データを格納した一覧
        /// </returns>
        public async Task<System.Data.DataTable> GetKyDataItemFormulaDtlList(KyModel.KyDataItemFormulaDtlModel model, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            // The finally block below closes the connection on every path, including when the
            // query throws.
            try
            {
                await DbOpen(con);

                // Filters on the five keys only, so all details of all items and formulas under
                // the setting are returned. The sort runs through item, formula, 式区分 and detail
                // number, so each formula's details arrive grouped by 式区分 and in detail order.
                sql = "SELECT * FROM 給与データ項目計算式詳細 " +
                      "WHERE CustomerId = @CustomerId " +
                      "AND 事業所SEQ = @事業所SEQ " +
                      "AND 支給月度 = @支給月度 " +
                      "AND 体系グループSEQ = @体系グループSEQ " +
                      "AND 給与設定SEQ = @給与設定SEQ " +
                      "ORDER BY CustomerId,事業所SEQ,支給月度,体系グループSEQ,給与設定SEQ,項目SEQ,計算式SEQ,式区分,計算式詳細SEQ";
                // A new dictionary replaces whatever an earlier call left in the shared parameters
                // member.
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = Galvetix.Common.NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@支給月度"] = Galvetix.Common.NsConvert.ToDBString(model.支給月度);
                parameters["@体系グループSEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.体系グループSEQ);
                parameters["@給与設定SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.給与設定SEQ);

                // The result is awaited inside try so DbClose in finally runs only after the table
                // has been read.
                return await dbCon.GetDataAsync(sql, parameters);
            }
            catch
            {
                // Rethrows the exception unchanged so the caller sees the original error after
                // DbClose has run.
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
        ///   KyDataItemFormulaDtlModel型、KyDataItemFormulaDtlのデータ保持クラス
        /// </param>
        public async Task CopyFromKyItemFormulaDtl(KyModel.KyDataItemFormulaDtlModel model, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            try
            {
                await DbOpen(con);

                // Three-way join: A is the master detail, B is its item in 給与項目 and C is its
                // parent formula in 給与項目計算式. A detail is copied only when A and C both have 削除フラグ
                // '0' and B has 有効フラグ '1' and 削除フラグ '0'. These conditions hold exactly when
                // CopyFromKyItemFormula would also copy the parent formula for the same model
                // keys, so details never outnumber copied parents. Example: a live detail whose
                // parent formula is flagged deleted is skipped.
                sql = "INSERT INTO 給与データ項目計算式詳細 ( " +
                      "CustomerId," +
                      "事業所SEQ," +
                      "支給月度," +
                      "体系グループSEQ," +
                      "給与設定SEQ," +
                      "項目SEQ," +
                      "計算式SEQ," +
                      "式区分," +
                      "計算式詳細SEQ," +
                      "行番号," +
                      "式選択タイプ," +
                      "式項目SEQ," +
                      "式基礎項目分類," +
                      "式基礎項目タイプ," +
                      "式数値," +
                      "式まるめ区分," +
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
                      "A.式区分," +
                      "A.計算式詳細SEQ," +
                      "A.行番号," +
                      "A.式選択タイプ," +
                      "A.式項目SEQ," +
                      "A.式基礎項目分類," +
                      "A.式基礎項目タイプ," +
                      "A.式数値," +
                      "A.式まるめ区分," +
                      "@作成日時," +
                      "@作成者ID," +
                      "@更新日時," +
                      "@更新者ID " +
                      "FROM 給与項目計算式詳細 AS A, " +
                      "給与項目 AS B, " +
                      "給与項目計算式 AS C " +
                      "WHERE A.CustomerId = @CustomerId " +
                      "AND   A.事業所SEQ = @事業所SEQ " +
                      "AND   A.体系グループSEQ = @体系グループSEQ " +
                      "AND   A.削除フラグ = '0' " +
                      "AND   B.CustomerId = A.CustomerId " +
                      "AND   B.事業所SEQ = A.事業所SEQ " +
                      "AND   B.体系グループSEQ = A.体系グループSEQ " +
                      "AND   B.項目SEQ = A.項目SEQ " +
                      "AND   B.有効フラグ = '1' " +
                      "AND   B.削除フラグ = '0' " +
                      "AND   C.CustomerId = A.CustomerId " +
                      "AND   C.事業所SEQ = A.事業所SEQ " +
                      "AND   C.体系グループSEQ = A.体系グループSEQ " +
                      "AND   C.項目SEQ = A.項目SEQ " +
                      "AND   C.計算式SEQ = A.計算式SEQ " +
                      "AND   C.削除フラグ = '0'";
                // 支給月度 and 給与設定SEQ exist only in the target, so these model values are stamped on
                // every copied detail; the other three keys also pick the source rows.
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = Galvetix.Common.NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@支給月度"] = Galvetix.Common.NsConvert.ToDBString(model.支給月度);
                parameters["@体系グループSEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.体系グループSEQ);
                parameters["@給与設定SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.給与設定SEQ);
                // A single creation and update stamp from the model applies to all rows inserted
                // by this statement.
                parameters["@作成日時"] = Galvetix.Common.NsConvert.ToDBDate(model.作成日時);
                parameters["@作成者ID"] = Galvetix.Common.NsConvert.ToDBString(model.作成者ID);
                parameters["@更新日時"] = Galvetix.Common.NsConvert.ToDBDate(model.更新日時);
                parameters["@更新者ID"] = Galvetix.Common.NsConvert.ToDBString(model.更新者ID);

                // Existing rows under the target keys are not cleared first;
                // DeleteFromKySettingSeq removes that same set. When no master detail qualifies,
                // nothing is inserted.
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
        ///   KyDataItemFormulaDtlModel型、KyDataItemFormulaDtlのデータ保持クラス
        /// </param>
        public async Task DeleteFromKySettingSeq(KyModel.KyDataItemFormulaDtlModel model, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            try
            {
                await DbOpen(con);

                // Deletes every detail row under the five keys, across all items, formulas and 式区分
                // values, mirroring the formula-level delete in KyDataItemFormulaController.
                sql = "DELETE FROM 給与データ項目計算式詳細 " +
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
                parameters["@項目SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.項目SEQ);
                parameters["@計算式SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.計算式SEQ);
                parameters["@式区分"] = Galvetix.Common.NsConvert.ToDBString(model.式区分);
                parameters["@計算式詳細SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.計算式詳細SEQ);

                // The statement runs with the five key filters in the WHERE clause above.
                await dbCon.ExecuteAsync(sql, parameters, true);

                return;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Closing happens here whether the delete succeeded or threw.
                DbClose();
            }
        }
    }
}
