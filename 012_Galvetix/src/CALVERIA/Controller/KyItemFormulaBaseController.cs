/*
 * Converts rows of a 給与項目計算式 query result into KyItemFormulaModel objects and picks the first
 * model out of such a list. KyItemFormulaController inherits both methods. The list method returns
 * exactly the type the first-row method takes, so the two chain: DataTable to model list, then
 * model list to a single model.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using CALVERIA.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CALVERIA.Controller
{
    /// <summary>
    /// 給与項目計算式基底コントローラークラス
    /// </summary>
    class KyItemFormulaBaseController
    {

        /// <summary>
        /// モデルリストの先頭データを抽出する
        /// </summary>
        /// <param name="models">モデルリスト</param>
        /// <param name="none">trueの場合、先頭が空の場合はNullを返す。falseの場合は空のモデルを返す</param>
        /// <returns></returns>
        public KyItemFormulaModel GetPrimaryKyItemFormulaModel(List<KyItemFormulaModel> models, bool none = false)
        {
            // models must not be null, because Count is read without a check. With one or more
            // entries the first one is returned and any further entries are ignored.
            if (models.Count >= 1)
            {
                return models[0];
            }
            else
            {
                // For an empty list, none decides the result: true gives null, and false (the
                // default) gives a new KyItemFormulaModel with default property values, so the
                // caller always receives an object to read.
                if (none)
                {
                    return null;
                }
                else
                {
                    return new KyItemFormulaModel();
                }
            }
        }

        /// <summary>
        /// <para>給与項目計算式モデルのリストを取得する。</para>
        /// <para>※対象データが存在しない場合は空のリストを返す。</para>
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<KyItemFormulaModel> GetKyItemFormulaModelList(DataTable dt)
        {
            List<KyItemFormulaModel> models = new List<KyItemFormulaModel>();
            // A null table and a table with no rows both give the same empty list, never null.
            if(dt == null || dt.Rows.Count <= 0)
            {
                return models;
            }
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // The model is appended first and then filled through models[i], which works
                // because i always equals the index just added. Every named column must exist in
                // dt, since the DataRow name indexer throws for a missing column.
                models.Add(new KyItemFormulaModel());
                models[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                models[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                models[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                models[i].項目SEQ = NsConvert.toInt(dt.Rows[i]["項目SEQ"]);
                models[i].計算式SEQ = NsConvert.toInt(dt.Rows[i]["計算式SEQ"]);
                models[i].条件式有無 = NsConvert.toString(dt.Rows[i]["条件式有無"]);
                models[i].条件式 = NsConvert.toString(dt.Rows[i]["条件式"]);
                models[i].計算式 = NsConvert.toString(dt.Rows[i]["計算式"]);
                models[i].旧システム式番号 = NsConvert.toInt(dt.Rows[i]["旧システム式番号"]);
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
