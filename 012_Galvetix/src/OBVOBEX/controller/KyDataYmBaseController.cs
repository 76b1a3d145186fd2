/*
 * Maps rows of the 給与データ月度 table into KyDataYmModel objects and selects the first model of such a
 * list. When the list is empty, the caller's flag decides between null and a new empty model.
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
    class KyDataYmBaseController
    {
        /// <summary>
        /// 主キーから給与データ月度モデルを取得
        /// </summary>
        /// <param name="models">給与データ月度モデルのリスト</param>
        /// <param name="none">空欄の場合Nullを返します。</param>
        /// <returns>給与データ月度モデル</returns>
        public KyDataYmModel GetPrumaryKyDataYmModel(List<KyDataYmModel> models,
            bool none = false)
        {
            // The first element is returned as the same instance. An empty list gives null if none
            // is true and a default KyDataYmModel otherwise; a null list throws on Count.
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
                return new KyDataYmModel();
            }
        }

        /// <summary>
        /// DataTableから全件を取り出します。
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<KyDataYmModel> GetKyDataYmModelList(DataTable dt)
        {
            List<KyDataYmModel> list = new List<KyDataYmModel>();

            // Null or empty input returns an empty list rather than null.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return list;
            }

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // Adding first keeps list[i] aligned with row i. Each named column, including
                // 完了フラグ, 完了日時 and 完了者ID, must be present in the table or the row indexer throws.
                list.Add(new KyDataYmModel());
                list[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                list[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                list[i].支給月度 = NsConvert.toString(dt.Rows[i]["支給月度"]);
                list[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                list[i].完了フラグ = NsConvert.toString(dt.Rows[i]["完了フラグ"]);
                list[i].完了日時 = NsConvert.toDateTime(dt.Rows[i]["完了日時"], "D");
                list[i].完了者ID = NsConvert.toString(dt.Rows[i]["完了者ID"]);
                list[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                list[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                list[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                list[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }

            return list;
        }
    }
}
