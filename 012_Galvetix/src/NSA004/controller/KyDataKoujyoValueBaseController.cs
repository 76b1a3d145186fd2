/*
 * Converts 給与データ控除値 query results into KyDataKoujyoValueModel objects and picks one model from a
 * list, following the same pattern as the 勤怠値 base controller plus the 日割り計算有無 column.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using NSA004.model;

namespace NSA004.controller
{
    internal class KyDataKoujyoValueBaseController
    {
        /// <summary>
        /// 給与データ控除値情報取得
        /// </summary>
        /// <param name="models"></param>
        /// <param name="none"></param>
        /// <returns></returns>
        public KyDataKoujyoValueModel GetKyDataKoujyoValueModel(List<KyDataKoujyoValueModel> models, bool none = false)
        {
            // Returns the first model when any exist; otherwise null when none is true, or a new
            // blank model when it is false. models must not be null.
            if (models.Count >= 1) { return models[0]; }
            else if (none) { return null; }
            else { return new KyDataKoujyoValueModel(); }
        }

        /// <summary>
        /// テーブルからリストに変換
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<KyDataKoujyoValueModel> GetKyDataKoujyoValueModelList(DataTable dt)
        {
            List<KyDataKoujyoValueModel> list = new List<KyDataKoujyoValueModel>();
            // A null or empty table gives an empty list, never null.
            if (dt == null || dt.Rows.Count <= 0) { return list; }

            // Rows map to list entries one-to-one by index; each column named below must be
            // present in the table.
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                list.Add(new KyDataKoujyoValueModel());
                list[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                list[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                list[i].支給月度 = NsConvert.toString(dt.Rows[i]["支給月度"]);
                list[i].個人SEQ = NsConvert.toInt(dt.Rows[i]["個人SEQ"]);
                list[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                list[i].項目SEQ = NsConvert.toInt(dt.Rows[i]["項目SEQ"]);
                list[i].項目値 = NsConvert.toDecimal(dt.Rows[i]["項目値"]);
                list[i].項目手入力有無 = NsConvert.toString(dt.Rows[i]["項目手入力有無"]);
                // This column is specific to the 控除値 table and is kept as a string, not converted
                // to a boolean.
                list[i].日割り計算有無 = NsConvert.toString(dt.Rows[i]["日割り計算有無"]);
                list[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                list[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                list[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                list[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }
            return list;
        }
    }
}
