/*
 * Converts query results for 給与データ単価値 into KyDataTankaValueModel objects and selects a single
 * model from such a list. GetKyDataTankaValueModelList maps each DataRow by column name through
 * NsConvert. GetPrimaryKyDataTankaValueModel returns the first element, null, or a blank model
 * depending on its none flag. KyDataTankaValueController derives from this class and produces the
 * DataTable used here.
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
    // KyDataTankaValueBaseController
    //
    //============================================================
    internal class KyDataTankaValueBaseController
    {
        //------------------------------------------------------------
        //--給与データ単価値情報モデルを取得する
        //------------------------------------------------------------
        // 引数：
        // 　models：モデルリスト
        // 　none：取得しない可否
        // 戻値：
        // 　モデルリストの先頭
        //------------------------------------------------------------
        public KyDataTankaValueModel GetPrimaryKyDataTankaValueModel(List<KyDataTankaValueModel> models, Boolean none = false)
        {
            // models must not be null, because Count is read first. Only models[0] is ever
            // returned, so the order of the source query decides which row wins.
            if (models.Count >= 1) return models[0];
            // For an empty list, none=true gives null. The default, false, gives a fresh blank
            // model so callers can read fields without checking for null.
            if (none == true) return null;
            return new KyDataTankaValueModel();
        }

        //------------------------------------------------------------
        //--給与データ単価値リスト情報モデルを取得する
        //------------------------------------------------------------
        // 引数：
        // 　dt：データーテーブル
        // 戻値：
        // 　モデルリスト
        //------------------------------------------------------------
        public List<KyDataTankaValueModel> GetKyDataTankaValueModelList(DataTable dt)
        {
            List<KyDataTankaValueModel> modelList = new List<KyDataTankaValueModel>();

            // A null table or a table with no rows gives an empty list rather than null.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return modelList;
            }

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // The new model is appended before its fields are set through modelList[i], which
                // relies on list index and row index moving together.
                modelList.Add(new KyDataTankaValueModel());
                // Every listed column must exist in the table, because a missing name makes the
                // row indexer throw. Unlike the 支給値 mapping, 日割り計算有無 is not read here.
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
                modelList[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                modelList[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                modelList[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                modelList[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }

            return modelList;
        }
    }
}
