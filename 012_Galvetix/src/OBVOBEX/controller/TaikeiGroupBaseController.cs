/*
 * Maps 体系グループ rows from a DataTable into TaikeiGroupModel objects and returns the first model of
 * such a list. The mapping yields one model per row in row order. The pick returns element 0, or
 * for an empty list either a new blank model or null depending on none. No database access or
 * stored state is involved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Ns.Common;
using Galvetix.Utility;

using OBVOBEX.model;
using OBVOBEX.Common;

namespace OBVOBEX.controller
{
    /// <summary>
    /// TaikeiGroupController derives from this class, so its query results can be mapped by the
    /// same instance.
    /// </summary>
    internal class TaikeiGroupBaseController
    {
        #region 分析メソッド
        /// <summary>
        /// モデルの配列から先頭データを取得する
        /// </summary>
        /// <param name="models">共通モデルの配列</param>
        /// <param name="none">空の場合にnull返却するか否か</param>
        /// <returns>共通モデル</returns>
        public TaikeiGroupModel GetPrimaryTaikeiGroupModel(List<TaikeiGroupModel> models, bool none = false)
        {
            // A null list throws at Count. For a non-empty list, the query's ORDER BY decides
            // which group is returned.
            if (models.Count >= 1)
            {
                return models[0];
            }

            // Only an explicit none = true yields null for an empty list; callers using the
            // default get an object.
            if (none)
            {
                return null;
            }
            else
            {
                return new TaikeiGroupModel();
            }
        }

        /// <summary>
        /// DataTableから取得してTaikeiGroupModelの配列に格納して返却する
        /// </summary>
        /// <param name="dt">データテーブル</param>
        /// <returns>共通テーブルモデルの配列</returns>
        public List<TaikeiGroupModel> GetTaikeiGroupModelList(DataTable dt)
        {
            List<TaikeiGroupModel> models = new List<TaikeiGroupModel>();

            // Null or row-less input returns an empty list, so loops over the result need no null
            // check.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return models;
            }

            for (Int32 parentRow = 0; parentRow <= dt.Rows.Count - 1; parentRow++)
            {
                // Because the list starts empty and grows by one per row, models[parentRow] is the
                // model just added.
                models.Add(new TaikeiGroupModel());

                // The indexer looks columns up by name and throws ArgumentException for one that
                // is not present, so the table must carry all seventeen columns read here.
                models[parentRow].CustomerId = NsConvert.toString(dt.Rows[parentRow]["CustomerId"]);

                models[parentRow].事業所SEQ = NsConvert.toInt(dt.Rows[parentRow]["事業所SEQ"]);

                models[parentRow].体系グループSEQ = NsConvert.toInt(dt.Rows[parentRow]["体系グループSEQ"]);

                models[parentRow].体系グループコード = NsConvert.toString(dt.Rows[parentRow]["体系グループコード"]);

                models[parentRow].体系グループ名称 = NsConvert.toString(dt.Rows[parentRow]["体系グループ名称"]);

                models[parentRow].締日 = NsConvert.toString(dt.Rows[parentRow]["締日"]);

                models[parentRow].支払日 = NsConvert.toString(dt.Rows[parentRow]["支払日"]);

                models[parentRow].支払月区分 = NsConvert.toString(dt.Rows[parentRow]["支払月区分"]);

                models[parentRow].支払休日区分 = NsConvert.toString(dt.Rows[parentRow]["支払休日区分"]);

                models[parentRow].月度表示 = NsConvert.toString(dt.Rows[parentRow]["月度表示"]);

                models[parentRow].削除フラグ = NsConvert.toString(dt.Rows[parentRow]["削除フラグ"]);

                // The three timestamps use NsConvert.toDateTime with the same "D" argument, while
                // 締日 and 支払日 are kept as strings rather than dates or numbers.
                models[parentRow].削除日時 = NsConvert.toDateTime(dt.Rows[parentRow]["削除日時"], "D");

                models[parentRow].削除者ID = NsConvert.toString(dt.Rows[parentRow]["削除者ID"]);

                models[parentRow].作成日時 = NsConvert.toDateTime(dt.Rows[parentRow]["作成日時"], "D");

                models[parentRow].作成者ID = NsConvert.toString(dt.Rows[parentRow]["作成者ID"]);

                models[parentRow].更新日時 = NsConvert.toDateTime(dt.Rows[parentRow]["更新日時"], "D");

                models[parentRow].更新者ID = NsConvert.toString(dt.Rows[parentRow]["更新者ID"]);
            }

            return models;
        }

        #endregion 分析メソッド

    }
}
