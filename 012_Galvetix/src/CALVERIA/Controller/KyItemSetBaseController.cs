/*
 * Converts rows of a 給与項目セット query result into KyItemSetModel objects and picks the first model
 * out of such a list. The list method returns exactly the type the first-row method takes, so a
 * DataTable can go to a list and then to a single model. Unlike the formula mappings, these rows
 * are keyed by 項目セットID and 項目セット連番 rather than by CustomerId and the SEQ columns.
 */
using Ns.Common;
using CALVERIA.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CALVERIA.Controller
{
    /// <summary>
    /// 給与項目セット基底コントローラークラス
    /// </summary>
    class KyItemSetBaseController
    {

        /// <summary>
        /// モデルリストの先頭データを抽出する
        /// </summary>
        /// <param name="models">モデルリスト</param>
        /// <param name="none">trueの場合、先頭が空の場合はNullを返す。falseの場合は空のモデルを返す</param>
        /// <returns></returns>
        public KyItemSetModel GetPrimaryKyItemSetModel(List<KyItemSetModel> models, bool none = false)
        {
            // models must not be null, because Count is read without a check. With one or more
            // entries the first one is returned and the rest are ignored.
            if (models.Count >= 1)
            {
                return models[0];
            }
            else
            {
                // For an empty list, none decides the result: true gives null, and false (the
                // default) gives a new KyItemSetModel with default property values, so the caller
                // always receives an object to read.
                if (none)
                {
                    return null;
                }
                else
                {
                    return new KyItemSetModel();
                }
            }
        }

        /// <summary>
        /// <para>給与項目セットモデルのリストを取得する。</para>
        /// <para>※対象データが存在しない場合は空のリストを返す。</para>
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<KyItemSetModel> GetKyItemSetModelList(DataTable dt)
        {
            List<KyItemSetModel> models = new List<KyItemSetModel>();
            // A null table and a table with no rows both give the same empty list, never null.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return models;
            }
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // The model is appended first and then filled through models[i], which works
                // because i always equals the index just added. Every named column must exist in
                // dt, since the DataRow name indexer throws for a missing column.
                models.Add(new KyItemSetModel());
                models[i].項目セットID = NsConvert.toString(dt.Rows[i]["項目セットID"]);
                models[i].項目セット連番 = NsConvert.toInt(dt.Rows[i]["項目セット連番"]);
                models[i].項目セット名称 = NsConvert.toString(dt.Rows[i]["項目セット名称"]);
                models[i].項目分類 = NsConvert.toString(dt.Rows[i]["項目分類"]);
                models[i].項目選択可否 = NsConvert.toString(dt.Rows[i]["項目選択可否"]);
                models[i].項目固定有無 = NsConvert.toString(dt.Rows[i]["項目固定有無"]);
                models[i].デフォルト有無 = NsConvert.toString(dt.Rows[i]["デフォルト有無"]);
                models[i].複数設定可否 = NsConvert.toString(dt.Rows[i]["複数設定可否"]);
                models[i].備考 = NsConvert.toString(dt.Rows[i]["備考"]);
                models[i].並び順 = NsConvert.toInt(dt.Rows[i]["並び順"]);
                models[i].削除フラグ = NsConvert.toString(dt.Rows[i]["削除フラグ"]);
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
