/*
 * Turns 体系グループ query results into TaikeiGroupModel objects and picks the first one, in the same
 * way as the 給与項目体系 helpers. A DataTable from a SELECT goes to GetTaikeiGroupModelList, and the
 * resulting list goes to GetPrimaryTaikeiGroupModel.
 */
using System.Data;
using Ns.Common;
using CALVERIA.Model;

namespace CALVERIA.Controller
{
    /// <summary>
    /// 体系グループ基礎クラス
    /// </summary>
    internal class TaikeiGroupBaseController
    {
        /// <summary>
        /// モデルリストから主キーで先頭要素を検索する。
        /// </summary>
        /// <param name="models">モデルのリスト</param>
        /// <param name="none">trueなら先頭要素がない場合にnullを返す、基本常にfalse</param>
        /// <returns>体系グループモデル</returns>
        public TaikeiGroupModel GetPrimaryTaikeiGroupModel(List<TaikeiGroupModel> models, bool none = false)
        {
            // The first element is the one the query ordered first. An empty list gives a blank
            // TaikeiGroupModel by default, and null only when none is true. Callers using the
            // default need no null check, but must tell a blank model from a real one.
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
                //空のモデルを返す
                return new TaikeiGroupModel();
            }
        }

        /// <summary>
        /// 体系グループのモデルのリストを取得する。
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>体系グループモデルのリスト</returns>
        public List<TaikeiGroupModel> GetTaikeiGroupModelList(DataTable? dt)
        {
            List<TaikeiGroupModel> models = new List<TaikeiGroupModel>();

            //入力値存在チェック
            if (dt == null || dt.Rows.Count <= 0)
            {
                // Null or empty input returns an empty list, not null.
                return models;
            }

            // Builds one model per row, in table order. Every column read below must exist in the
            // table, because DataRow's indexer throws for an unknown name. 締日, 支払日, 支払月区分, 支払休日区分
            // and 月度表示 stay strings, while the two SEQ columns become ints through
            // NsConvert.toInt.
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                models.Add(new TaikeiGroupModel());

                models[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                models[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                models[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                models[i].体系グループコード = NsConvert.toString(dt.Rows[i]["体系グループコード"]);
                models[i].体系グループ名称 = NsConvert.toString(dt.Rows[i]["体系グループ名称"]);
                models[i].締日 = NsConvert.toString(dt.Rows[i]["締日"]);
                models[i].支払日 = NsConvert.toString(dt.Rows[i]["支払日"]);
                models[i].支払月区分 = NsConvert.toString(dt.Rows[i]["支払月区分"]);
                models[i].支払休日区分 = NsConvert.toString(dt.Rows[i]["支払休日区分"]);
                models[i].月度表示 = NsConvert.toString(dt.Rows[i]["月度表示"]);
                models[i].削除フラグ = NsConvert.toString(dt.Rows[i]["削除フラグ"]);
                // The date columns use NsConvert.toDateTime with the "D" option, like the other
                // converters.
                models[i].削除日時 = NsConvert.toDateTime(dt.Rows[i]["削除日時"], "D");
                models[i].削除者ID = NsConvert.toString(dt.Rows[i]["削除者ID"]);
                models[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                models[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                models[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                models[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }

            return models;
        }
    }
}
