/*
 * Turns 給与データ勤怠値 query results into KyDataKintaiValueModel objects and picks one model from a
 * list; it is the base of KyDataKintaiValueController, whose query returns the raw table these
 * helpers convert.
 */
using Ns.Common;
using DbUtil = Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Provider.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using NSA004.model;

namespace NSA004.controller
{
    internal class KyDataKintaiValueBaseController
    {
        /// <summary>
        /// 主キーからモデルを取得する
        /// </summary>
        /// <param name="models">モデルのリスト</param>
        /// <param name="none">見つからない場合,nullを返すかどうか</param>
        /// <returns></returns>
        public KyDataKintaiValueModel GetPrimaryKyDataKintaiValueModel(List<KyDataKintaiValueModel> models, bool none = false)
        {
            // The first element is taken as the match; with an empty list, none=true gives null
            // and none=false gives a blank model, so callers choose between a null check and
            // default values. models itself must not be null.
            if (models.Count >= 1) { return models[0]; }
            else if (none) { return null; }
            else { return new KyDataKintaiValueModel(); }
        }

        /// <summary>
        /// テーブルからリストに変換
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<KyDataKintaiValueModel> GetKyDataKintaiValueModelList(DataTable dt)
        {
            List<KyDataKintaiValueModel> list = new List<KyDataKintaiValueModel>();
            // A null or empty table yields an empty list rather than null.
            if (dt == null || dt.Rows.Count <= 0) { return list; }

            // One model is added per row before its fields are set, so list[i] always corresponds
            // to dt.Rows[i]; every named column must exist in the table or the row indexer throws.
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                list.Add(new KyDataKintaiValueModel());
                list[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                list[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                list[i].支給月度 = NsConvert.toString(dt.Rows[i]["支給月度"]);
                list[i].個人SEQ = NsConvert.toInt(dt.Rows[i]["個人SEQ"]);
                list[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                list[i].項目SEQ = NsConvert.toInt(dt.Rows[i]["項目SEQ"]);
                list[i].項目値 = NsConvert.toDecimal(dt.Rows[i]["項目値"]);
                list[i].項目手入力有無 = NsConvert.toString(dt.Rows[i]["項目手入力有無"]);
                // Timestamps are converted with the "D" format argument, the same conversion used
                // for 支給月度 elsewhere in these controllers.
                list[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                list[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                list[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                list[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }
            return list;
        }
    }
}
