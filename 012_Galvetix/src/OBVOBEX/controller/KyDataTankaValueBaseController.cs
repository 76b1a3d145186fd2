/*
 * Turns query results for the 給与データ単価値 table into KyDataTankaValueModel objects and picks one
 * model out of such a list. GetKyDataTankaValueModelList maps each DataTable row by column name
 * into a new model. GetPrimaryKyDataTankaValueModel returns the first model of a list, and the
 * caller chooses between null and an empty model when the list is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using OBVOBEX.model;
using Galvetix.Utility.Provider.Common;
using Ns.Common;

namespace OBVOBEX.controller
{
    class KyDataTankaValueBaseController
    {
        /// <summary>
        /// 先頭の給与データ単価値モデルを取得
        /// </summary>
        /// <param name="models">給与データ単価値モデルのリスト</param>
        /// <param name="none">空欄の場合Nullを返します。</param>
        /// <returns>給与データ単価値モデル</returns>
        public KyDataTankaValueModel GetPrimaryKyDataTankaValueModel(List<KyDataTankaValueModel> models,
            bool none = false)
        {
            // Returns the list's own first instance, not a copy. An empty list gives null when
            // none is true and a new default model otherwise; a null list throws
            // NullReferenceException on Count.
            if (models.Count >= 1)
            {
                return models[0];
            }
            else if (none)
            {
                return null;
            }
            else
            {
                return new KyDataTankaValueModel();
            }
        }

        /// <summary>
        /// DataTableから全件を取り出します。
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<KyDataTankaValueModel> GetKyDataTankaValueModelList(DataTable dt)
        {
            List<KyDataTankaValueModel> list = new List<KyDataTankaValueModel>();

            // A null or empty table yields an empty list, never null, so callers can iterate
            // without a check.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return list;
            }

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // The model is added before its fields are set, so list[i] is always the model for
                // row i. Every listed column must exist in the table, or the DataRow indexer
                // throws.
                list.Add(new KyDataTankaValueModel());
                list[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                list[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                list[i].支給月度 = NsConvert.toString(dt.Rows[i]["支給月度"]);
                list[i].個人SEQ = NsConvert.toInt(dt.Rows[i]["個人SEQ"]);
                list[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                list[i].項目SEQ = NsConvert.toInt(dt.Rows[i]["項目SEQ"]);
                list[i].項目値 = NsConvert.toDecimal(dt.Rows[i]["項目値"]);
                list[i].項目手入力有無 = NsConvert.toString(dt.Rows[i]["項目手入力有無"]);
                list[i].固定的賃金変動区分 = NsConvert.toString(dt.Rows[i]["固定的賃金変動区分"]);
                list[i].固定的賃金変動差異 = NsConvert.toDecimal(dt.Rows[i]["固定的賃金変動差異"]);
                list[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                list[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                list[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                list[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }

            return list;
        }
    }
}
