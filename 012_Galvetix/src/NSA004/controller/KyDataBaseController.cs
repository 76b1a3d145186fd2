/*
 * Converts salary data rows from a DataTable into KyDataModel objects and picks one model out of
 * such a list. GetKyDataModelList fills only the base columns, read by name, and leaves the 検索
 * search properties of KyDataModel at their defaults. GetPrumaryKyDataModel then returns the first
 * element or a fallback chosen by its none flag.
 */
using System.Collections.Generic;
using System.Data;
using NSA004.model;
using NsConvert = Ns.Common.NsConvert;
namespace NSA004.controller
{
    /// <summary>
    /// 給与データコントローラー
    /// </summary>
    class KyDataBaseController
    {
        /// <summary>
        /// nullの場合添え字0が無い場合は新規でインスタンスを返す
        /// </summary>
        /// <param name="models"></param>
        /// <param name="none"></param>
        /// <returns></returns>
        public KyDataModel GetPrumaryKyDataModel(List<KyDataModel> models, bool none = false)
        {
            // Index 0 is returned whatever the list length. A null list throws when Count is read.
            if (models.Count >= 1)
            {
                return models[0];
            }
            // For an empty list, none=true returns null, so callers must check the result.
            // none=false returns a new KyDataModel with zero numbers and null strings.
            if (none)
            {
                return null;
            }
            return new KyDataModel();
        }
        /// <summary>
        /// モデルリスト作成
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<KyDataModel> GetKyDataModelList(DataTable? dt)
        {
            List<KyDataModel> models = new List<KyDataModel>();
            // A null or empty table gives an empty list, not null.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return models;
            }
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // One model is added per row before it is filled, which keeps models[i] matched to
                // dt.Rows[i]. A missing column name makes the DataRow indexer throw
                // ArgumentException.
                models.Add(new KyDataModel());
                models[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                models[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                // 支給月度 stays a string to match its VARCHAR(6) key column, while the sequence keys
                // are converted to int.
                models[i].支給月度 = NsConvert.toString(dt.Rows[i]["支給月度"]);
                models[i].個人SEQ = NsConvert.toInt(dt.Rows[i]["個人SEQ"]);
                models[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                models[i].個人コード = NsConvert.toString(dt.Rows[i]["個人コード"]);
                models[i].姓 = NsConvert.toString(dt.Rows[i]["姓"]);
                models[i].名 = NsConvert.toString(dt.Rows[i]["名"]);
                models[i].給与計算状況 = NsConvert.toString(dt.Rows[i]["給与計算状況"]);
                models[i].給与計算方法 = NsConvert.toString(dt.Rows[i]["給与計算方法"]);
                models[i].給与設定SEQ = NsConvert.toInt(dt.Rows[i]["給与設定SEQ"]);
                models[i].支払日 = NsConvert.toDateTime(dt.Rows[i]["支払日"], "D");
                models[i].開始日 = NsConvert.toDateTime(dt.Rows[i]["開始日"], "D");
                models[i].締切日 = NsConvert.toDateTime(dt.Rows[i]["締切日"], "D");
                // Money totals are read as long to match their BIGINT columns. 固定的賃金変動区分, which
                // sits among them, is a string code.
                models[i].支給額合計 = NsConvert.toLong(dt.Rows[i]["支給額合計"]);
                models[i].社保算定額合計 = NsConvert.toLong(dt.Rows[i]["社保算定額合計"]);
                models[i].社保算定除外 = NsConvert.toLong(dt.Rows[i]["社保算定除外"]);
                models[i].労保算定額合計 = NsConvert.toLong(dt.Rows[i]["労保算定額合計"]);
                models[i].労保算定除外 = NsConvert.toLong(dt.Rows[i]["労保算定除外"]);
                models[i].課税額合計 = NsConvert.toLong(dt.Rows[i]["課税額合計"]);
                models[i].非課税額合計 = NsConvert.toLong(dt.Rows[i]["非課税額合計"]);
                models[i].固定的賃金合計 = NsConvert.toLong(dt.Rows[i]["固定的賃金合計"]);
                models[i].固定的賃金変動区分 = NsConvert.toString(dt.Rows[i]["固定的賃金変動区分"]);
                models[i].固定的賃金変動差異 = NsConvert.toLong(dt.Rows[i]["固定的賃金変動差異"]);
                models[i].社会保険料合計 = NsConvert.toLong(dt.Rows[i]["社会保険料合計"]);
                models[i].社保控除後計 = NsConvert.toLong(dt.Rows[i]["社保控除後計"]);
                models[i].控除額合計 = NsConvert.toLong(dt.Rows[i]["控除額合計"]);
                models[i].差引支給額 = NsConvert.toLong(dt.Rows[i]["差引支給額"]);
                // Paid leave days go through toDecimal because the column is DECIMAL(4,1), for
                // example 1.5 days. The leave hours next to it are an int.
                models[i].有給休暇日数 = NsConvert.toDecimal(dt.Rows[i]["有給休暇日数"]);
                models[i].有給休暇時間数 = NsConvert.toInt(dt.Rows[i]["有給休暇時間数"]);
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
