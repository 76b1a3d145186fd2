/*
 * Builds the month-by-group list used to select a payroll target month, and marks one month as
 * completed. GetList reads the structure groups and all stored payroll data sets once. For every
 * group and every month in the requested range it adds one row with computed cutoff and default
 * pay dates, overlays values from a matching data set when one exists, and then sorts the table.
 * GetKyDataSetModel matches on the month the loop has just written into the parameter object, so
 * it must run after that assignment. UpdateForFin sets the completion flag for one month and group
 * inside its own transaction.
 */
using Galvetix.Common;
using Galvetix.KyController;
using Galvetix.KyModel;
using Galvetix.Utility.Provider.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace Galvetix.KyUtility
{
    /// <summary>
    /// 対象年月選択ユーティリティクラス
    /// </summary>
    public class KyUtilYmSelect
    {
        #region 公開メソッド

        /// <summary>
        /// 対象年月、体系グループ一覧を取得
        /// </summary>
        /// <param name="param">パラメータ</param>
        /// <returns>対象年月、体系グループ一覧</returns>
        public static async Task<DataTable> GetList(KyUtilYmSelectModel param)
        {
            DataTable dt = new DataTable();

            try
            {
                // ***** テーブル作成 *****
                dt.Columns.Add("支給月度", typeof(string));
                dt.Columns.Add("体系グループSEQ", typeof(int));
                dt.Columns.Add("体系グループコード", typeof(string));
                dt.Columns.Add("体系グループ名称", typeof(string));
                dt.Columns.Add("締切日", typeof(DateTime));
                dt.Columns.Add("支払日", typeof(DateTime));
                dt.Columns.Add("給与計算件数", typeof(int));
                dt.Columns.Add("完了フラグ", typeof(string));
                dt.Columns.Add("給与設定SEQ", typeof(int));

                // ***** 体系グループ一覧取得 *****
                DataTable dtTaikei = await GetTaikeiGroupList(param);
                // When there are no groups, the table is returned empty but with its columns
                // already defined, so callers get the same schema either way.
                if (dtTaikei == null || dtTaikei.Rows.Count <= 0)
                {
                    return dt;
                }

                // ***** 給与データセットリスト *****
                List<KyDataSetModel> lstKyDataSet = await GetKyDataSetList(param);

                // ***** 2次元ループ *****
                for (int iTaikeiIndex = 0; iTaikeiIndex <= dtTaikei.Rows.Count - 1; iTaikeiIndex++)
                {
                    // The bound is inclusive. For 対象開始年月 202401 and 対象終了年月 202403, 対象月数 is 2 and j
                    // runs 0, 1, 2, which gives three months. If the end month is before the
                    // start, 対象月数 is negative and no rows are added. param.支給月度 is overwritten on
                    // each pass, so after the call the caller's object holds the last month
                    // processed.
                    for (int j = 0; j <= param.対象月数; j++)
                    {
                        // 月度
                        param.支給月度 = param.対象開始日.AddMonths(j).ToString("yyyyMM");

                        // 締切日
                        DateTime dateCutoff = KyUtil.GetCutoffDateFromPayYm(param.支給月度, NsConvert.toString(dtTaikei.Rows[iTaikeiIndex]["締日"]), NsConvert.toString(dtTaikei.Rows[iTaikeiIndex]["月度表示"]));

                        // デフォルト支払日
                        DateTime dateDefPay = KyUtil.GetPayDate(NsConvert.toString(dtTaikei.Rows[iTaikeiIndex]["支払日"]), NsConvert.toString(dtTaikei.Rows[iTaikeiIndex]["支払月区分"]), dateCutoff, NsConvert.toString(dtTaikei.Rows[iTaikeiIndex]["支払休日区分"]));

                        // 給与データセットMODEL
                        KyDataSetModel modelKyDataSet = GetKyDataSetModel(param, dtTaikei.Rows[iTaikeiIndex], lstKyDataSet);

                        // 1行分のテーブル作成
                        DataRow row = dt.NewRow();
                        // Each row starts with defaults: count 0, flag "0" and the computed pay
                        // date. The branch below replaces these when a stored data set exists.
                        row["支給月度"] = param.支給月度;
                        row["体系グループSEQ"] = NsConvert.toInt(dtTaikei.Rows[iTaikeiIndex]["体系グループSEQ"]);
                        row["体系グループコード"] = NsConvert.toString(dtTaikei.Rows[iTaikeiIndex]["体系グループコード"]);
                        row["体系グループ名称"] = NsConvert.toString(dtTaikei.Rows[iTaikeiIndex]["体系グループ名称"]);
                        row["締切日"] = dateCutoff;
                        row["支払日"] = dateDefPay;
                        row["給与計算件数"] = 0;
                        row["完了フラグ"] = "0";
                        // A null model means no data set matches this customer, office, month and
                        // group. The row then keeps the computed default pay date and 給与設定SEQ 0.
                        if (modelKyDataSet == null)
                        {
                            // デフォルト値
                            row["支払日"] = dateDefPay;
                            row["給与設定SEQ"] = 0;
                        }
                        else
                        {
                            // 既存値
                            row["支払日"] = NsConvert.toDateTime(modelKyDataSet.支払日, "D");
                            row["給与設定SEQ"] = NsConvert.toInt(modelKyDataSet.給与設定SEQ);
                            row["完了フラグ"] = NsConvert.toString(modelKyDataSet.完了フラグ);
                            row["給与計算件数"] = NsConvert.toInt(modelKyDataSet.給与計算件数);
                        }
                        dt.Rows.Add(row);
                    }
                }

                // 対象月の降順、体系グループコードの昇順、体系グループSEQの昇順でソート
                dt = KyUtil.sortForDataTable(dt, "支給月度 DESC,体系グループコード ASC,体系グループSEQ ASC");

                return dt;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// [完了処理]給与データ年月テーブルを更新
        /// </summary>
        /// <param name="param">パラメータ</param>
        public static async Task<bool> UpdateForFin(KyUtilYmSelectFinModel param)
        {
            DBCommon dbCon = new DBCommon();
            KyDataYmController kyDataYmController = new KyDataYmController();

            try
            {
                // 【DB接続】
                await dbCon.Open(false);

                // 【排他開始】
                await dbCon.BeginTransaction(false);

                // 【完了フラグ情報更新】
                KyDataYmModel kyDataYmModel = new KyDataYmModel();
                kyDataYmModel.CustomerId = NsConvert.toString(param.CustomerId);
                kyDataYmModel.事業所SEQ = NsConvert.toInt(param.事業所SEQ);
                kyDataYmModel.支給月度 = NsConvert.toString(param.支給月度);
                kyDataYmModel.体系グループSEQ = NsConvert.toInt(param.体系グループSEQ);
                kyDataYmModel.完了フラグ = "1";
                // The completion time and the update time both come from the local clock. The same
                // user ID is recorded as both completer and updater.
                kyDataYmModel.完了日時 = DateTime.Now;
                kyDataYmModel.完了者ID = param.UserId;
                kyDataYmModel.更新日時 = DateTime.Now;
                kyDataYmModel.更新者ID = param.UserId;
                await kyDataYmController.UpdateForFin(kyDataYmModel, dbCon);

                // ***** 排他終了 *****
                dbCon.TransCommit();

                // true is returned only after the commit. A failure rolls back and rethrows
                // instead of returning false.
                return true;
            }
            catch (Exception e)
            {
                if (dbCon != null) dbCon.TransRollback();

                throw;
            }
            finally
            {
                // Errors from closing are swallowed so they cannot replace an exception already
                // rethrown from the catch block.
                try { if (dbCon != null) dbCon.Close(true); } catch { }
            }
        }

        #region [非公開メソッド]

        /// <summary>
        /// 体系グループ一覧を取得
        /// </summary>
        /// <param name="param">パラメータ</param>
        /// <returns>体系グループ一覧</returns>
        private static async Task<DataTable> GetTaikeiGroupList(KyUtilYmSelectModel param)
        {
            TaikeiGroupController taikeiGroupController = new TaikeiGroupController();
            TaikeiGroupModel model = new TaikeiGroupModel();
            // The group list is filtered by customer, office and the parameter's group SEQ.
            model.CustomerId = param.CustomerId;
            model.事業所SEQ = param.事業所SEQ;
            model.体系グループSEQ = param.体系グループSEQ;
            return await taikeiGroupController.GetTaikeiGroupList(model, null);
        }

        /// <summary>
        /// 給与データセットリストを取得
        /// </summary>
        /// <param name="param">パラメータ</param>
        /// <returns>給与データセットリスト</returns>
        private static async Task<List<KyDataSetModel>> GetKyDataSetList(KyUtilYmSelectModel param)
        {
            KyDataSetController kyDataSetController = new KyDataSetController();
            // The data sets are fetched once per GetList call using the whole selection parameter.
            // They are then converted to models so the loop can match them without further
            // queries.
            DataTable dt = await kyDataSetController.GetKyDataSetList(param, null);
            return kyDataSetController.GetModelListForEx(dt);
        }

        /// <summary>
        /// 給与データセットモデルを取得
        /// </summary>
        /// <param name="param">パラメータ</param>
        /// <returns>給与データセットモデル</returns>
        private static KyDataSetModel? GetKyDataSetModel(KyUtilYmSelectModel param, DataRow rowTaikei, List<KyDataSetModel> lstKyDataSet)
        {
            // A null or empty list means no month has a stored data set, so every row in GetList
            // keeps its defaults.
            if (lstKyDataSet == null || lstKyDataSet.Count <= 0)
            {
                return null;
            }

            foreach (KyDataSetModel model in lstKyDataSet)
            {
                // The pay month comes from param.支給月度, which GetList sets just before this call,
                // while the group SEQ comes from the group row. The first match in list order
                // wins.
                if (NsConvert.toString(model.CustomerId) == NsConvert.toString(param.CustomerId)
                    && NsConvert.toInt(model.事業所SEQ) == NsConvert.toInt(param.事業所SEQ)
                    && NsConvert.toString(model.支給月度) == NsConvert.toString(param.支給月度)
                    && NsConvert.toInt(model.体系グループSEQ) == NsConvert.toInt(rowTaikei["体系グループSEQ"]))
                {
                    return model;
                }
            }

            return null;
        }

        #endregion

        #endregion
    }
}
