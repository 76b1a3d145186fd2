/*
 * Converts payroll data between DataTable form and KyDataModel lists in both directions, and picks
 * a single model out of such a list. GetKyDataModelList reads a table column by column into
 * models. GetKyDataFromModelList goes the other way: it builds a fixed 38-column typed table that
 * adds a derived 氏名 column. GetPrumaryKyDataModel takes the first model from a list like the one
 * GetKyDataModelList returns. The class holds no state, so its methods can be called in any order,
 * either directly or through a derived controller such as KyDataController.
 */
using OBVOBEX.model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace OBVOBEX.controller
{
    /// <summary>
    /// Stateless base class. KyDataController inherits these mapping helpers, so its query results
    /// can be turned into models without a second instance.
    /// </summary>
    class KyDataBaseController
    {

        /// <summary>
        /// Returns the first model, so when there are several matches the list order decides which
        /// one is chosen; that order is the row order of the source table. For an empty list, none
        /// picks between null and a new default model: callers can either test for absence or read
        /// fields without a null check. models itself must not be null, because Count is read
        /// first.
        /// </summary>
        public KyDataModel GetPrumaryKyDataModel(List<KyDataModel> models, bool none = false)
        {
            if (models.Count >= 1)
            {
                return models[0];
            }
            else
            {
                // Example: an empty list with none = true gives null, and the same list with the
                // default none = false gives new KyDataModel().
                if (none)
                {
                    return null;
                }
                else
                {
                    return new KyDataModel();
                }
            }
        }

        /// <summary>
        /// Maps each DataRow to one KyDataModel in row order, converting every column to the
        /// property's type through the Ns.Common.NsConvert helpers. The table must contain every
        /// column named below, because the DataRow indexer throws for an unknown column name. Extra
        /// columns, such as 氏名, are ignored. These columns are exactly the SELECT list of
        /// KyDataController.GetReCalcTargetList, so that query's result maps here directly.
        /// </summary>
        public List<KyDataModel> GetKyDataModelList(DataTable dt)
        {
            List<KyDataModel> list = new List<KyDataModel>();

            // A null or empty table yields an empty list, never null, so callers can iterate the
            // result without a check.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return list;
            }

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // The model is appended before its fields are set. list[i] refers to it because
                // the list starts empty and grows by exactly one per row, so index i always
                // matches row i.
                list.Add(new KyDataModel());
                list[i].CustomerId = Ns.Common.NsConvert.toString(dt.Rows[i]["CustomerId"]);
                list[i].事業所SEQ = Ns.Common.NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                list[i].支給月度 = Ns.Common.NsConvert.toString(dt.Rows[i]["支給月度"]);
                list[i].個人SEQ = Ns.Common.NsConvert.toInt(dt.Rows[i]["個人SEQ"]);
                list[i].体系グループSEQ = Ns.Common.NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                list[i].個人コード = Ns.Common.NsConvert.toString(dt.Rows[i]["個人コード"]);
                list[i].姓 = Ns.Common.NsConvert.toString(dt.Rows[i]["姓"]);
                list[i].名 = Ns.Common.NsConvert.toString(dt.Rows[i]["名"]);
                list[i].給与計算状況 = Ns.Common.NsConvert.toString(dt.Rows[i]["給与計算状況"]);
                list[i].給与計算方法 = Ns.Common.NsConvert.toString(dt.Rows[i]["給与計算方法"]);
                list[i].給与設定SEQ = Ns.Common.NsConvert.toInt(dt.Rows[i]["給与設定SEQ"]);
                list[i].支払日 = Ns.Common.NsConvert.toDateTime(dt.Rows[i]["支払日"], "D");
                list[i].開始日 = Ns.Common.NsConvert.toDateTime(dt.Rows[i]["開始日"], "D");
                list[i].締切日 = Ns.Common.NsConvert.toDateTime(dt.Rows[i]["締切日"], "D");
                // Money totals are read as long and 有給休暇日数 as decimal. These match the column
                // types that GetKyDataFromModelList declares for the reverse direction.
                list[i].支給額合計 = Ns.Common.NsConvert.toLong(dt.Rows[i]["支給額合計"]);
                list[i].社保算定額合計 = Ns.Common.NsConvert.toLong(dt.Rows[i]["社保算定額合計"]);
                list[i].社保算定除外 = Ns.Common.NsConvert.toLong(dt.Rows[i]["社保算定除外"]);
                list[i].労保算定額合計 = Ns.Common.NsConvert.toLong(dt.Rows[i]["労保算定額合計"]);
                list[i].労保算定除外 = Ns.Common.NsConvert.toLong(dt.Rows[i]["労保算定除外"]);
                list[i].課税額合計 = Ns.Common.NsConvert.toLong(dt.Rows[i]["課税額合計"]);
                list[i].非課税額合計 = Ns.Common.NsConvert.toLong(dt.Rows[i]["非課税額合計"]);
                list[i].固定的賃金合計 = Ns.Common.NsConvert.toLong(dt.Rows[i]["固定的賃金合計"]);
                list[i].固定的賃金変動区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["固定的賃金変動区分"]);
                list[i].固定的賃金変動差異 = Ns.Common.NsConvert.toLong(dt.Rows[i]["固定的賃金変動差異"]);
                list[i].社会保険料合計 = Ns.Common.NsConvert.toLong(dt.Rows[i]["社会保険料合計"]);
                list[i].社保控除後計 = Ns.Common.NsConvert.toLong(dt.Rows[i]["社保控除後計"]);
                list[i].控除額合計 = Ns.Common.NsConvert.toLong(dt.Rows[i]["控除額合計"]);
                list[i].差引支給額 = Ns.Common.NsConvert.toLong(dt.Rows[i]["差引支給額"]);
                list[i].有給休暇日数 = Ns.Common.NsConvert.toDecimal(dt.Rows[i]["有給休暇日数"]);
                list[i].有給休暇時間数 = Ns.Common.NsConvert.toInt(dt.Rows[i]["有給休暇時間数"]);
                list[i].削除フラグ = Ns.Common.NsConvert.toString(dt.Rows[i]["削除フラグ"]);
                list[i].削除日時 = Ns.Common.NsConvert.toDateTime(dt.Rows[i]["削除日時"], "D");
                list[i].削除者ID = Ns.Common.NsConvert.toString(dt.Rows[i]["削除者ID"]);
                list[i].作成日時 = Ns.Common.NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                list[i].作成者ID = Ns.Common.NsConvert.toString(dt.Rows[i]["作成者ID"]);
                list[i].更新日時 = Ns.Common.NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                list[i].更新者ID = Ns.Common.NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }
            return list;
        }

        /// <summary>
        /// Builds a typed DataTable from a model list, the reverse of GetKyDataModelList, with one
        /// row per model in list order. The schema has the same 37 columns plus 氏名, so a table
        /// produced here can be read back by GetKyDataModelList. Column types are declared
        /// explicitly, so each model value must be convertible to its column's type when the row
        /// field is set; otherwise the DataRow setter throws.
        /// </summary>
        public DataTable GetKyDataFromModelList(List<KyDataModel> param)
        {

            DataTable list = new DataTable();

            list.Columns.Add("CustomerId", typeof(string));
            list.Columns.Add("事業所SEQ", typeof(int));
            list.Columns.Add("支給月度", typeof(string));
            list.Columns.Add("個人SEQ", typeof(int));
            list.Columns.Add("体系グループSEQ", typeof(int));
            list.Columns.Add("個人コード", typeof(string));
            list.Columns.Add("姓", typeof(string));
            list.Columns.Add("名", typeof(string));
            list.Columns.Add("給与計算状況", typeof(string));
            list.Columns.Add("給与計算方法", typeof(string));
            list.Columns.Add("給与設定SEQ", typeof(int));
            list.Columns.Add("支払日", typeof(DateTime));
            list.Columns.Add("開始日", typeof(DateTime));
            list.Columns.Add("締切日", typeof(DateTime));
            list.Columns.Add("支給額合計", typeof(long));
            list.Columns.Add("社保算定額合計", typeof(long));
            list.Columns.Add("社保算定除外", typeof(long));
            list.Columns.Add("労保算定額合計", typeof(long));
            list.Columns.Add("労保算定除外", typeof(long));
            list.Columns.Add("課税額合計", typeof(long));
            list.Columns.Add("非課税額合計", typeof(long));
            list.Columns.Add("固定的賃金合計", typeof(long));
            list.Columns.Add("固定的賃金変動区分", typeof(string));
            list.Columns.Add("固定的賃金変動差異", typeof(long));
            list.Columns.Add("社会保険料合計", typeof(long));
            list.Columns.Add("社保控除後計", typeof(long));
            list.Columns.Add("控除額合計", typeof(long));
            list.Columns.Add("差引支給額", typeof(long));
            list.Columns.Add("有給休暇日数", typeof(decimal));
            list.Columns.Add("有給休暇時間数", typeof(int));
            list.Columns.Add("削除フラグ", typeof(string));
            list.Columns.Add("削除日時", typeof(DateTime));
            list.Columns.Add("削除者ID", typeof(string));
            list.Columns.Add("作成日時", typeof(DateTime));
            list.Columns.Add("作成者ID", typeof(string));
            list.Columns.Add("更新日時", typeof(DateTime));
            list.Columns.Add("更新者ID", typeof(string));
            list.Columns.Add("氏名", typeof(string));

            // The schema is built before this check, so a null or empty list still returns a table
            // with all 38 columns and zero rows. That table binds and maps like any other result.
            if (param == null || param.Count <= 0)
            {
                return list;
            }

            int i_CustomerId = list.Columns.IndexOf("CustomerId");
            int i_事業所SEQ = list.Columns.IndexOf("事業所SEQ");
            int i_支給月度 = list.Columns.IndexOf("支給月度");
            int i_個人SEQ = list.Columns.IndexOf("個人SEQ");
            int i_体系グループSEQ = list.Columns.IndexOf("体系グループSEQ");
            int i_個人コード = list.Columns.IndexOf("個人コード");
            int i_姓 = list.Columns.IndexOf("姓");
            int i_名 = list.Columns.IndexOf("名");
            int i_給与計算状況 = list.Columns.IndexOf("給与計算状況");
            int i_給与計算方法 = list.Columns.IndexOf("給与計算方法");
            int i_給与設定SEQ = list.Columns.IndexOf("給与設定SEQ");
            int i_支払日 = list.Columns.IndexOf("支払日");
            int i_開始日 = list.Columns.IndexOf("開始日");
            int i_締切日 = list.Columns.IndexOf("締切日");
            int i_支給額合計 = list.Columns.IndexOf("支給額合計");
            int i_社保算定額合計 = list.Columns.IndexOf("社保算定額合計");
            int i_社保算定除外 = list.Columns.IndexOf("社保算定除外");
            int i_労保算定額合計 = list.Columns.IndexOf("労保算定額合計");
            int i_労保算定除外 = list.Columns.IndexOf("労保算定除外");
            int i_課税額合計 = list.Columns.IndexOf("課税額合計");
            int i_非課税額合計 = list.Columns.IndexOf("非課税額合計");
            int i_固定的賃金合計 = list.Columns.IndexOf("固定的賃金合計");
            int i_固定的賃金変動区分 = list.Columns.IndexOf("固定的賃金変動区分");
            int i_固定的賃金変動差異 = list.Columns.IndexOf("固定的賃金変動差異");
            int i_社会保険料合計 = list.Columns.IndexOf("社会保険料合計");
            int i_社保控除後計 = list.Columns.IndexOf("社保控除後計");
            int i_控除額合計 = list.Columns.IndexOf("控除額合計");
            int i_差引支給額 = list.Columns.IndexOf("差引支給額");
            int i_有給休暇日数 = list.Columns.IndexOf("有給休暇日数");
            int i_有給休暇時間数 = list.Columns.IndexOf("有給休暇時間数");
            int i_削除フラグ = list.Columns.IndexOf("削除フラグ");
            int i_削除日時 = list.Columns.IndexOf("削除日時");
            int i_削除者ID = list.Columns.IndexOf("削除者ID");
            int i_作成日時 = list.Columns.IndexOf("作成日時");
            int i_作成者ID = list.Columns.IndexOf("作成者ID");
            int i_更新日時 = list.Columns.IndexOf("更新日時");
            int i_更新者ID = list.Columns.IndexOf("更新者ID");
            int i_氏名 = list.Columns.IndexOf("氏名");

            for (int i = 0; i <= param.Count - 1; i++)
            {
                // NewRow creates a row with this table's schema but does not attach it; the
                // Rows.Add call at the end of each iteration does that.
                DataRow dr = list.NewRow();
                dr["CustomerId"] = param[i].CustomerId;
                dr["事業所SEQ"] = param[i].事業所SEQ;
                dr["支給月度"] = param[i].支給月度;
                dr["個人SEQ"] = param[i].個人SEQ;
                dr["体系グループSEQ"] = param[i].体系グループSEQ;
                dr["個人コード"] = param[i].個人コード;
                dr["姓"] = param[i].姓;
                dr["名"] = param[i].名;
                dr["給与計算状況"] = param[i].給与計算状況;
                dr["給与計算方法"] = param[i].給与計算方法;
                dr["給与設定SEQ"] = param[i].給与設定SEQ;
                dr["支払日"] = param[i].支払日;
                dr["開始日"] = param[i].開始日;
                dr["締切日"] = param[i].締切日;
                dr["支給額合計"] = param[i].支給額合計;
                dr["社保算定額合計"] = param[i].社保算定額合計;
                dr["社保算定除外"] = param[i].社保算定除外;
                dr["労保算定額合計"] = param[i].労保算定額合計;
                dr["労保算定除外"] = param[i].労保算定除外;
                dr["課税額合計"] = param[i].課税額合計;
                dr["非課税額合計"] = param[i].非課税額合計;
                dr["固定的賃金合計"] = param[i].固定的賃金合計;
                dr["固定的賃金変動区分"] = param[i].固定的賃金変動区分;
                dr["固定的賃金変動差異"] = param[i].固定的賃金変動差異;
                dr["社会保険料合計"] = param[i].社会保険料合計;
                dr["社保控除後計"] = param[i].社保控除後計;
                dr["控除額合計"] = param[i].控除額合計;
                dr["差引支給額"] = param[i].差引支給額;
                dr["有給休暇日数"] = param[i].有給休暇日数;
                dr["有給休暇時間数"] = param[i].有給休暇時間数;
                dr["削除フラグ"] = param[i].削除フラグ;
                dr["削除日時"] = param[i].削除日時;
                dr["削除者ID"] = param[i].削除者ID;
                dr["作成日時"] = param[i].作成日時;
                dr["作成者ID"] = param[i].作成者ID;
                dr["更新日時"] = param[i].更新日時;
                dr["更新者ID"] = param[i].更新者ID;
                // 氏名 is derived rather than read from the model: 姓 and 名 joined with one space.
                // For example, 姓 "A" and 名 "B" give "A B", and an empty or null 名 leaves a
                // trailing space. This differs from the SQL in KyDataController, which
                // concatenates the two names with no separator.
                dr["氏名"] = param[i].姓 + " " + param[i].名;
                list.Rows.Add(dr);
            }
            return list;
        }
    }
}
