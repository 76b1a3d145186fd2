/*
 * Three controllers each build one SQL statement with named parameters and run it on a DBCommon
 * obtained through the base class's DbOpen, either opened there or borrowed from the caller.
 * DbClose runs in a finally block, so an owned connection is closed even when the statement
 * throws. KyDataController and InsurerMstFixedController return the raw DataTable and leave
 * conversion to GetModelList. KyDataItemController runs an INSERT … SELECT and returns true;
 * failures arrive as exceptions, never as false.
 */
using System.Data;
using Ns.Common;
using Galvetix.TransModel;
using Galvetix.Utility.Provider.Common;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与データ）
    /// </summary>
    public class KyDataController : TransBaseController<KyDataModel>
    {
        /// <summary>
        /// 給与データを検索する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<DataTable> GetKyDataList(KyDataModel model, DBCommon con = null)
        {
            // Only CustomerId filters the rows, so every column of every 給与データ row for that
            // customer is returned.
            sql = "SELECT * FROM 給与データ "
                + "WHERE CustomerId = @CustomerId "
                ;

            //プレースホルダーのパラメータを格納するDictionaryオフジェクトを作成
            parameters = new Dictionary<string, object>();
            // The customer value is bound to @CustomerId after NsConvert.ToDBString, rather than
            // being written into the SQL text.
            parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);

            try
            {
                // DbOpen sits inside the try block, so DbClose runs after a failure in either
                // DbOpen or the query.
                await DbOpen(con);
                return await dbCon.GetDataAsync(sql, parameters);
            }
            finally
            {
                DbClose();
            }
        }
    }

    /// <summary>
    /// 送信コントローラクラス（保険者マスタ_固定）
    /// </summary>
    public class InsurerMstFixedController : TransBaseController<InsurerMstFixedModel>
    {
        /// <summary>
        /// 保険者マスタ_固定を検索する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<DataTable> GetInsurerMstFixedList(InsurerMstFixedModel model, DBCommon con = null)
        {
            // There is no WHERE clause, so the whole 保険者マスタ_固定 table is read. An empty parameter
            // dictionary is passed.
            sql = "SELECT * FROM 保険者マスタ_固定 "
                ;

            //プレースホルダーのパラメータを格納するDictionaryオフジェクトを作成
            parameters = new Dictionary<string, object>();

            try
            {
                await DbOpen(con);
                return await dbCon.GetDataAsync(sql, parameters);
            }
            finally
            {
                DbClose();
            }
        }
    }

    /// <summary>
    /// 送信コントローラクラス（給与データ項目）
    /// </summary>
    public class KyDataItemController : TransBaseController<KyDataItemModel>
    {
        /// <summary>
        /// 給与項目を給与データ設定の支給月度ごとに給与データ項目へ複写する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<bool> Transfer(KyDataItemModel model, DBCommon con = null)
        {
            try
            {
                // The connection is opened before the SQL is built, unlike the two queries above.
                // Either order gives the same result, because building sql touches no connection.
                await DbOpen(con);

                // Each 給与項目 row of the customer with 有効フラグ '1' and 削除フラグ '0' is joined to every
                // 給与データ設定 row with the same CustomerId, 事業所SEQ and 体系グループSEQ. Each pair inserts
                // one row, taking 支給月度 and 給与設定SEQ from the setting. Example: 10 such items and
                // settings for 3 支給月度 insert 30 rows. Items with no matching setting insert
                // nothing, and rows already in 給与データ項目 are not looked at.
                sql = "INSERT INTO 給与データ項目 ( "
                    + " CustomerId,事業所SEQ,支給月度,体系グループSEQ,給与設定SEQ "
                    + ",項目SEQ,項目分類,項目タイプ,項目名称,項目名称1,項目名称2,項目名称3,項目名称4,項目セットID,項目セット連番,属性変更可否,入力区分,標準入力区分,入力単位,整数部桁数,小数部桁数,まるめ方法,割増率,加算区分,時間外基礎,不就労基礎,割増基礎区分,社保算定基礎,労保算定基礎,課税区分,固定的賃金区分,日割り計算有無,有休加算区分,有休加算対象区分,欠勤控除単価区分,介護保険料加算区分,まるめ時期,通勤手当減額区分,基礎単価使用区分,手当消費税区分,小数非課税区分,印字有無,並び順 "
                    + ",作成日時,作成者ID,更新日時,更新者ID "
                    + ")SELECT "
                    + " A.CustomerId,A.事業所SEQ,C.支給月度,A.体系グループSEQ,C.給与設定SEQ "
                    + ",A.項目SEQ,A.項目分類,A.項目タイプ,A.項目名称,A.項目名称1,A.項目名称2,A.項目名称3,A.項目名称4,A.項目セットID,A.項目セット連番,A.属性変更可否,A.入力区分,A.標準入力区分,A.入力単位,A.整数部桁数,A.小数部桁数,A.まるめ方法,A.割増率,A.加算区分,A.時間外基礎,A.不就労基礎,A.割増基礎区分,A.社保算定基礎,A.労保算定基礎,A.課税区分,A.固定的賃金区分,A.日割り計算有無,A.有休加算区分,A.有休加算対象区分,A.欠勤控除単価区分,A.介護保険料加算区分,A.まるめ時期,A.通勤手当減額区分,A.基礎単価使用区分,A.手当消費税区分,A.小数非課税区分,A.印字有無,A.並び順 "
                    + ",@作成日時,@作成者ID,@更新日時,@更新者ID "
                    + "FROM 給与項目 AS A "
                    + "INNER JOIN 給与データ設定 AS C "
                    + "ON  C.CustomerId = A.CustomerId "
                    + "AND C.事業所SEQ = A.事業所SEQ "
                    + "AND C.体系グループSEQ = A.体系グループSEQ "
                    + "WHERE A.CustomerId = @CustomerId "
                    + "AND A.有効フラグ = '1' "
                    + "AND A.削除フラグ = '0' "
                    ;
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                // All four audit values come from the model, so every row inserted by one call
                // carries the same creation and update stamps.
                parameters["@作成日時"] = NsConvert.ToDBDate(model.作成日時);
                parameters["@作成者ID"] = NsConvert.ToDBString(model.作成者ID);
                parameters["@更新日時"] = NsConvert.ToDBDate(model.更新日時);
                parameters["@更新者ID"] = NsConvert.ToDBString(model.更新者ID);

                await dbCon.ExecuteAsync(sql, parameters, false);

                // Reached only when ExecuteAsync completes. The number of inserted rows is not
                // returned.
                return true;
            }
            finally
            {
                DbClose();
            }
        }
    }
}
