/*
 * Turns query results for 給与データ支給値 into KyDataShikyuValueModel objects and picks one model out of
 * such a list. GetKyDataShikyuValueModelList maps each DataRow by column name through NsConvert.
 * GetPrimaryKyDataShikyuValueModel then takes a list like that and returns its first element,
 * null, or a blank model, depending on the none flag. The derived KyDataShikyuValueController
 * supplies the DataTable that feeds this mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Galvetix.Utility.Provider.Common;

using NSA004.model;
using Ns.Common;

namespace DRALALIN.controller
{
    //============================================================
    // KyDataShikyuValueBaseController
    //
    //============================================================
    internal class KyDataShikyuValueBaseController
    {
        //------------------------------------------------------------
        //--給与データ支給値情報モデルを取得する
        //------------------------------------------------------------
        // 引数：
        // 　models：モデルリスト
        // 　none：取得しない可否
        // 戻値：
        // 　モデルリストの先頭
        //------------------------------------------------------------
        public KyDataShikyuValueModel GetPrimaryKyDataShikyuValueModel(List<KyDataShikyuValueModel> models, Boolean none = false)
        {
            // models must not be null, because Count is read straight away. When there are two or
            // more entries only the first is returned, so which row the caller gets depends on the
            // query's ORDER BY.
            if (models.Count >= 1) return models[0];
            // For an empty list, none=true returns null so the caller can test for absence. The
            // default, false, returns a new blank model so the caller can read its properties
            // without a null check.
            if (none == true) return null;
            return new KyDataShikyuValueModel();
        }

        //------------------------------------------------------------
        //--給与データ支給値リスト情報モデルを取得する
        //------------------------------------------------------------
        // 引数：
        // 　dt：データーテーブル
        // 戻値：
        // 　モデルリスト
        //------------------------------------------------------------
        public List<KyDataShikyuValueModel> GetKyDataShikyuValueModelList(DataTable dt)
        {
            List<KyDataShikyuValueModel> modelList = new List<KyDataShikyuValueModel>();

            // A null table or a table with no rows gives an empty list, never null.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return modelList;
            }

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // The model is added first and then filled through modelList[i]. This works only
                // because list index i stays equal to row index i.
                modelList.Add(new KyDataShikyuValueModel());
                // Columns are read by name, so the table must contain every column named here or
                // the row indexer throws. The controller's SELECT A.* returns the whole table row.
                modelList[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                modelList[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                modelList[i].支給月度 = NsConvert.toString(dt.Rows[i]["支給月度"]);
                modelList[i].個人SEQ = NsConvert.toInt(dt.Rows[i]["個人SEQ"]);
                modelList[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                modelList[i].項目SEQ = NsConvert.toInt(dt.Rows[i]["項目SEQ"]);
                modelList[i].項目値 = NsConvert.toDecimal(dt.Rows[i]["項目値"]);
                modelList[i].項目手入力有無 = NsConvert.toString(dt.Rows[i]["項目手入力有無"]);
                modelList[i].固定的賃金変動区分 = NsConvert.toString(dt.Rows[i]["固定的賃金変動区分"]);
                modelList[i].固定的賃金変動差異 = NsConvert.toDecimal(dt.Rows[i]["固定的賃金変動差異"]);
                modelList[i].日割り計算有無 = NsConvert.toString(dt.Rows[i]["日割り計算有無"]);
                // Both timestamp columns are converted with the same "D" argument to
                // NsConvert.toDateTime.
                modelList[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                modelList[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                modelList[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                modelList[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }

            return modelList;
        }
    }
}
