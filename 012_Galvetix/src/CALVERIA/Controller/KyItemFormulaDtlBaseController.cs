/*
 * Converts rows of a 給与項目計算式詳細 query result into KyItemFormulaDtlModel objects and picks the first
 * model out of such a list. KyItemFormulaDtlController inherits both methods. The list method
 * returns exactly the type the first-row method takes, so a DataTable can go to a list and then to
 * a single model. A detail row carries the same CustomerId, 事業所SEQ, 体系グループSEQ, 項目SEQ and 計算式SEQ as
 * its parent formula, plus 式区分, 計算式詳細SEQ and per-line fields.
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
    /// 給与項目計算式詳細基底コントローラークラス
    /// </summary>
    class KyItemFormulaDtlBaseController
    {

        /// <summary>
        /// モデルリストの先頭データを抽出する
        /// </summary>
        /// <param name="models">モデルリスト</param>
        /// <param name="none">trueの場合、先頭が空の場合はNullを返す。falseの場合は空のモデルを返す</param>
        /// <returns></returns>
        public KyItemFormulaDtlModel GetPrimaryPayrollItemModel(List<KyItemFormulaDtlModel> models, bool none = false)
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
                // default) gives a new KyItemFormulaDtlModel with default property values.
                if (none)
                {
                    return null;
                }
                else
                {
                    return new KyItemFormulaDtlModel();
                }
            }
        }

        /// <summary>
        /// <para>給与項目計算式モデルのリストを取得する。</para>
        /// <para>※対象データが存在しない場合は空のリストを返す。</para>
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<KyItemFormulaDtlModel> GetPayrollItemFormulaDtlModelList(DataTable dt)
        {
            List<KyItemFormulaDtlModel> models = new List<KyItemFormulaDtlModel>();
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
                models.Add(new KyItemFormulaDtlModel());
                models[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                models[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                models[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                models[i].項目SEQ = NsConvert.toInt(dt.Rows[i]["項目SEQ"]);
                models[i].計算式SEQ = NsConvert.toInt(dt.Rows[i]["計算式SEQ"]);
                models[i].式区分 = NsConvert.toString(dt.Rows[i]["式区分"]);
                models[i].計算式詳細SEQ = NsConvert.toInt(dt.Rows[i]["計算式詳細SEQ"]);
                models[i].行番号 = NsConvert.toInt(dt.Rows[i]["行番号"]);
                models[i].式選択タイプ = NsConvert.toString(dt.Rows[i]["式選択タイプ"]);
                models[i].式項目SEQ = NsConvert.toInt(dt.Rows[i]["式項目SEQ"]);
                models[i].式基礎項目分類 = NsConvert.toString(dt.Rows[i]["式基礎項目分類"]);
                models[i].式基礎項目タイプ = NsConvert.toString(dt.Rows[i]["式基礎項目タイプ"]);
                // 式数値 is the only column read as a decimal; the other numeric columns go through
                // toInt.
                models[i].式数値 = NsConvert.toDecimal(dt.Rows[i]["式数値"]);
                models[i].式まるめ区分 = NsConvert.toString(dt.Rows[i]["式まるめ区分"]);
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
