/*
 * Converts 給与項目体系 query results into KyItemTaikeiModel objects and picks the first of them.
 * KyItemTaikeiController inherits these helpers. A DataTable from one of its SELECTs can be passed
 * to GetKyItemTaikeiModelList, and the resulting list to GetPrimaryKyItemTaikeiModel.
 */
using System.Data;
using Ns.Common;
using CALVERIA.Model;

namespace CALVERIA.Controller
{
    /// <summary>
    /// 給与項目体系基礎クラス
    /// </summary>
    internal class KyItemTaikeiBaseController
    {
        /// <summary>
        /// 主キーでDataTableから給与項目体系モデルの先頭要素を検索する
        /// </summary>
        /// <param name="models">モデルのリスト</param>
        /// <param name="none">trueなら先頭要素がない場合にnullを返す、基本常にfalse</param>
        /// <returns>給与項目体系モデル</returns>
        public KyItemTaikeiModel GetPrimaryKyItemTaikeiModel(List<KyItemTaikeiModel> models, bool none = false)
        {
            // Returns the first element, which is the row the query's ORDER BY placed first. On an
            // empty list the default returns a new blank model instead of null. Only none = true
            // gives null, so callers using the default must tell a blank model from a real one.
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
                return new KyItemTaikeiModel();
            }
        }

        /// <summary>
        /// 給与項目体系のモデルのリストを取得する。
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>給与項目体系モデルのリスト</returns>
        public List<KyItemTaikeiModel> GetKyItemTaikeiModelList(DataTable? dt)
        {
            List<KyItemTaikeiModel> models = new List<KyItemTaikeiModel>();

            //入力値存在チェック
            if (dt == null || dt.Rows.Count <= 0)
            {
                // A null or empty table gives an empty list, never null.
                return models;
            }

            // Row i fills models[i], so the list keeps the table's order. Every column read below
            // must exist in the table, because DataRow's indexer throws for an unknown column
            // name.
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                models.Add(new KyItemTaikeiModel());

                models[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                models[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                models[i].項目セットID = NsConvert.toString(dt.Rows[i]["項目セットID"]);
                models[i].項目セット連番 = NsConvert.toInt(dt.Rows[i]["項目セット連番"]);
                models[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                models[i].有効フラグ = NsConvert.toString(dt.Rows[i]["有効フラグ"]);
                models[i].削除フラグ = NsConvert.toString(dt.Rows[i]["削除フラグ"]);
                // The three timestamps go through NsConvert.toDateTime with the "D" option, as in
                // the other model converters.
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
