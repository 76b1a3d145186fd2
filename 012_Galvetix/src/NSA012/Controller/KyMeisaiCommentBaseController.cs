/*
 * Turns query results for payslip remarks into KyMeisaiCommentModel objects and picks the first
 * entry of such a list. GetKyMeisaiCommentModelList copies each DataTable row into a new model by
 * fixed column names. GetPrimaryKyMeisaiCommentModel then returns the first entry of that list, a
 * new empty model, or null.
 */
using System.Data;
using NSA012.Model;
using Ns.Common;
using System.Collections.Generic;
using System;

namespace NSA012.Controller
{
    internal class KyMeisaiCommentBaseController
    {
        /// <summary>
        /// モデルのリストの最初のものを取得する処理
        /// 空の時は空のクラスを返す。noneにtrueを設定した場合は空のクラスではなく、null
        /// </summary>
        /// <param name="models">取得対象のモデルのリスト</param>
        /// <param name="none">trueの時、リストが空ならnullを返す</param>
        /// <returns>リストの最初のモデル、リストが空の場合は空のクラスまたはnull</returns>
        public KyMeisaiCommentModel GetPrimaryKyMeisaiCommentModel(List<KyMeisaiCommentModel> models, bool none = false)
        {
            // Only Count is checked, so models must not be null; a null list throws instead of
            // taking the empty branch.
            if (models.Count >= 1)
            {
                //一つ以上の時は最初のもの
                return models[0];
            }
            else
            {
                //空の時でnone=trueはnull
                if (none)
                {
                    return null;
                }
                else
                {
                    return new KyMeisaiCommentModel();
                }
            }
        }


        /// <summary>
        /// データテーブルをmodelに変換
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<KyMeisaiCommentModel> GetKyMeisaiCommentModelList(DataTable dt)
        {
            List<KyMeisaiCommentModel> ret = new List<KyMeisaiCommentModel>();
            // A null or row-less table gives an empty list, never null.
            if (dt == null || dt.Rows.Count <= 0) return ret;

            // Every column name below must exist in the table or the row indexer throws. ret[i] is
            // always the model just added for row i, because exactly one model is added per row.
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                ret.Add(new KyMeisaiCommentModel());
                ret[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);

                ret[i].給与明細備考SEQ = NsConvert.toInt(dt.Rows[i]["給与明細備考SEQ"]);
                ret[i].給与明細備考コード = NsConvert.toString(dt.Rows[i]["給与明細備考コード"]);
                ret[i].給与明細備考 = NsConvert.toString(dt.Rows[i]["給与明細備考"]);
                ret[i].削除フラグ = NsConvert.toString(dt.Rows[i]["削除フラグ"]);
                ret[i].削除日時 = NsConvert.toDateTime(dt.Rows[i]["削除日時"], "D");
                ret[i].削除者ID = NsConvert.toString(dt.Rows[i]["削除者ID"]);
                ret[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                ret[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                ret[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                ret[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }
            return ret;
        }
    }
}
