/*
 * Runs payroll queries scoped to one customer, office (事業所SEQ), payment month (支給月度) and system
 * group (体系グループSEQ), and returns raw DataTables. Each public method builds its SQL text and a
 * named-parameter dictionary. It then either uses the caller's DBCommon connection, or opens its
 * own and closes it whether the query succeeds or fails. GetKyDataListGroupKjn starts from the
 * person master and outer-joins payroll data, so people without payroll rows can still appear; it
 * appends optional filters, and AddInParameters turns comma-separated filter values into bound IN
 * lists. GetUnCalculatedList and GetReCalcTargetList start from the payroll data and keep only
 * rows whose status is "1" or "2". Because the class derives from KyDataBaseController, the
 * results can be mapped to models with the inherited helpers.
 */
using OBVOBEX.model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace OBVOBEX.controller
{
    /// <summary>
    /// Adds database queries on top of the DataTable-to-model mapping inherited from
    /// KyDataBaseController.
    /// </summary>
    class KyDataController : KyDataBaseController
    {

        /// <summary>
        /// 給与データ名簿作成検索
        /// </summary>
        public async Task<DataTable> GetKyDataListGroupKjn(KyDataModel param, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            // Collects every named parameter for the query. IN-list parameters are added while the
            // SQL is being built, and scalar ones after it.
            Dictionary<string, Object> dicParam = new Dictionary<string, object>();
            DataTable dtbl = new DataTable();
            string sql = "";
            List<string> list;
            bool flgNull = false;

            // The person master (A) drives the query, and B, C, D and E are LEFT OUTER JOINs. So
            // every undeleted person of the customer, office and group is kept, even without
            // payroll (D) or basis (E) rows for @支給月度. D and E are matched on the same month, so
            // one parameter serves both joins. A filter appended below on a B, C, D or E column
            // compares against NULL for people without a matching row, so that filter drops them.
            sql = "SELECT A.*, A.姓 + A.名 AS 氏名, A.カナ姓 + A.カナ名 AS 氏名フリガナ, D.給与計算状況 ,D.支給額合計 ,D.控除額合計 ,D.差引支給額 FROM 個人マスタ AS A " +
                        " LEFT OUTER JOIN 個人雇保情報 AS B ON A.CustomerId = B.CustomerId AND A.事業所SEQ = B.事業所SEQ AND A.個人SEQ = B.個人SEQ AND B.適用終了日 = '99999999' " +
                        " LEFT OUTER JOIN 個人給与設定マスタ AS C " +
                        " ON A.CustomerId = C.CustomerId " +
                        " AND A.事業所SEQ = C.事業所SEQ " +
                        " AND A.個人SEQ = C.個人SEQ " +
                        " AND C.適用終了日 = '99999999' " +
                        "  LEFT OUTER JOIN 給与データ AS D " +
                        "    ON A.CustomerId = D.CustomerId " +
                        "    AND A.事業所SEQ = D.事業所SEQ " +
                        "    AND A.個人SEQ = D.個人SEQ " +
                        "    AND A.体系グループSEQ = D.体系グループSEQ " +
                        "    AND D.支給月度 = @支給月度 " +
                        "  LEFT OUTER JOIN 給与データ計算根拠 AS E " +
                        "     ON A.CustomerId = E.CustomerId " +
                        "     AND A.事業所SEQ = E.事業所SEQ " +
                        "     AND E.支給月度 = @支給月度 " +
                        "     AND A.個人SEQ = E.個人SEQ " +
                        "     AND A.体系グループSEQ = E.体系グループSEQ WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND A.体系グループSEQ = @体系グループSEQ AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";

            // Each filter is appended only when its search value is non-empty. Every fragment ends
            // with a space, so the next AND or the ORDER BY joins on cleanly.
            if (Ns.Common.NsConvert.toString(param.検索部門SEQ) != "")
            {
                // The IN list is made of bound parameter names, not the raw text. For example,
                // "3,'5'" becomes two parameters, as shown in AddInParameters.
                sql += "AND A.部門SEQ IN (" + AddInParameters(dicParam, "@検索部門SEQ", Ns.Common.NsConvert.toString(param.検索部門SEQ)) + ") ";
            }
            // The person-code filter is added only when the code converts to a nonzero integer; a
            // code that converts to 0 applies no filter.
            if (Ns.Common.NsConvert.toInt(param.検索個人コード) != 0)
            {
                sql += "AND A.個人コード = @検索個人コード ";
            }
            if (Ns.Common.NsConvert.toString(param.検索給与計算状況) != "")
            {
                sql += "AND D.給与計算状況 = @検索給与計算状況 ";
            }
            if (Ns.Common.NsConvert.toString(param.検索給与計算方法) != "")
            {
                sql += "AND D.給与計算方法 = @検索給与計算方法 ";
            }
            if (Ns.Common.NsConvert.toString(param.検索雇保雇用形態) != "")
            {
                sql += "AND B.雇保雇用形態 = @検索雇保雇用形態 ";
            }
            if (Ns.Common.NsConvert.toString(param.検索給与区分) != "")
            {
                sql += "AND C.給与区分 IN(" + AddInParameters(dicParam, "@検索給与区分", Ns.Common.NsConvert.toString(param.検索給与区分)) + ") ";
            }
            if (Ns.Common.NsConvert.toString(param.検索健保控除有無) != "")
            {
                sql += "AND E.健保控除有無 = @検索健保控除有無 ";
            }
            if (Ns.Common.NsConvert.toString(param.検索厚年控除有無) != "")
            {
                sql += "AND E.厚年控除有無 = @検索厚年控除有無 ";
            }
            if (Ns.Common.NsConvert.toString(param.検索雇用控除有無) != "")
            {
                sql += "AND E.雇用控除有無 = @検索雇用控除有無 ";
            }
            if (Ns.Common.NsConvert.toString(param.検索介護控除有無) != "")
            {
                sql += "AND E.介護控除有無 = @検索介護控除有無 ";
            }
            if (Ns.Common.NsConvert.toString(param.検索所定区分) != "")
            {
                sql += "AND E.所定区分 = @検索所定区分 ";
            }
            if (Ns.Common.NsConvert.toString(param.検索固定的賃金変動区分) != "")
            {
                sql += "AND D.固定的賃金変動区分 = @検索固定的賃金変動区分 ";
            }

            // Casting 個人コード to INT sorts codes numerically, so "9" comes before "10"; compared as
            // text, "10" would come first.
            sql += "ORDER BY A.事業所SEQ,A.体系グループSEQ,CAST(A.個人コード AS INT)";

            // Every scalar parameter is bound whether or not its condition was appended. A
            // parameter whose condition is absent is simply not referenced by the SQL; only the
            // IN-list parameters depend on the filters.
            dicParam["@CustomerId"] = Ns.Common.NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = Ns.Common.NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = Ns.Common.NsConvert.ToDBString(param.支給月度);
            dicParam["@体系グループSEQ"] = Ns.Common.NsConvert.ToDBInteger(param.体系グループSEQ);
            dicParam["@検索個人コード"] = Ns.Common.NsConvert.ToDBString(param.検索個人コード);
            dicParam["@検索給与計算状況"] = Ns.Common.NsConvert.ToDBString(param.検索給与計算状況);
            dicParam["@検索給与計算方法"] = Ns.Common.NsConvert.ToDBString(param.検索給与計算方法);
            dicParam["@検索雇保雇用形態"] = Ns.Common.NsConvert.ToDBString(param.検索雇保雇用形態);
            dicParam["@検索健保控除有無"] = Ns.Common.NsConvert.ToDBString(param.検索健保控除有無);
            dicParam["@検索厚年控除有無"] = Ns.Common.NsConvert.ToDBString(param.検索厚年控除有無);
            dicParam["@検索雇用控除有無"] = Ns.Common.NsConvert.ToDBString(param.検索雇用控除有無);
            dicParam["@検索介護控除有無"] = Ns.Common.NsConvert.ToDBString(param.検索介護控除有無);
            dicParam["@検索所定区分"] = Ns.Common.NsConvert.ToDBString(param.検索所定区分);
            dicParam["@検索固定的賃金変動区分"] = Ns.Common.NsConvert.ToDBString(param.検索固定的賃金変動区分);

            // A connection is opened here only when the caller passed none, and flgNull records
            // that this method owns it. A connection passed in lets several queries share one, and
            // it is left open for the caller.
            if (con == null)
            {
                //DB接続開始
                flgNull = true;
                con = new Galvetix.Utility.Provider.Common.DBCommon();
                await con.Open(false);
            }

            try
            {

                // Returning inside try still runs finally after the awaited query completes or
                // throws, so an owned connection is closed on both paths.
                return await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }

        /// <summary>
        /// カンマ区切りの値をIN句用のパラメータとして登録
        /// </summary>
        private static string AddInParameters(Dictionary<string, object> dicParam, string prefix, string values)
        {
            // Splits values on commas and registers one parameter per item, named prefix_index,
            // then returns those names joined with commas for an IN (...) clause. Example: prefix
            // "@検索部門SEQ" with values "3, '5'" adds @検索部門SEQ_0 = "3" and @検索部門SEQ_1 = "5", and
            // returns "@検索部門SEQ_0,@検索部門SEQ_1". Whitespace is trimmed before single quotes, so
            // quoted and unquoted items give the same string. An empty item, as in "3,,5", becomes
            // an empty-string parameter.
            List<string> names = new List<string>();
            string[] items = values.Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                string name = prefix + "_" + i;
                dicParam[name] = items[i].Trim().Trim('\'');
                names.Add(name);
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// 再計算対象一覧取得
        /// </summary>
        public async Task<DataTable> GetUnCalculatedList(KyDataModel param, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            Dictionary<string, Object> dicParam = new Dictionary<string, object>();
            DataTable dtbl = new DataTable();
            string sql = "";
            bool flgNull = false;

            // Reads payroll rows (給与データ) directly, with no join to the person master, so 姓 and 名
            // come from the payroll row itself. Only rows whose 給与計算状況 equals one of the two fixed
            // values bound below are kept, and rows with 削除フラグ 1 are excluded.
            sql = "SELECT A.*,A.姓 + A.名 AS 氏名 " +
                "FROM 給与データ AS A " +
                "WHERE A.CustomerId = @CustomerId " +
                "AND A.事業所SEQ = @事業所SEQ " +
                "AND A.支給月度 = @支給月度 " +
                "AND A.体系グループSEQ = @体系グループSEQ " +
                "AND (A.給与計算状況 = @給与計算状況_計算待ち OR A.給与計算状況 = @給与計算状況_計算済み) " +
                "AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";
            // Sorts by numeric person code, then by family and given name for equal codes.
            sql += "ORDER BY CAST(A.個人コード AS INT),A.姓,A.名 ";

            dicParam["@CustomerId"] = Ns.Common.NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = Ns.Common.NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = Ns.Common.NsConvert.ToDBString(param.支給月度);
            dicParam["@体系グループSEQ"] = Ns.Common.NsConvert.ToDBInteger(param.体系グループSEQ);
            // The two status values are bound as string parameters, "1" and "2", rather than
            // written into the SQL.
            dicParam["@給与計算状況_計算待ち"] = "1";
            dicParam["@給与計算状況_計算済み"] = "2";

            if (con == null)
            {
                //DB接続開始
                flgNull = true;
                con = new Galvetix.Utility.Provider.Common.DBCommon();
                await con.Open(false);
            }

            try
            {

                return await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }

        /// <summary>
        /// 再計算対象一覧取得
        /// </summary>
        public async Task<DataTable> GetReCalcTargetList(Galvetix.KyModel.KyDataSetModel param, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            Dictionary<string, Object> dicParam = new Dictionary<string, object>();
            DataTable dtbl = new DataTable();
            string sql = "";
            bool flgNull = false;

            // The INNER JOIN keeps only payroll rows whose person exists, undeleted, in 個人マスタ for
            // the same group, and 姓 and 名 come from that master row. Rows whose 給与設定SEQ equals
            // @給与設定SEQ are excluded, and so are rows where it is NULL, because != against NULL is
            // not true. The SELECT list names exactly the columns GetKyDataModelList reads.
            sql = "SELECT A.CustomerId,A.事業所SEQ,A.支給月度,A.個人SEQ,A.体系グループSEQ,A.個人コード,B.姓,B.名,A.給与計算状況,A.給与計算方法,A.給与設定SEQ,A.支払日,A.開始日,A.締切日,A.支給額合計,A.社保算定額合計,A.社保算定除外,A.労保算定額合計,A.労保算定除外,A.課税額合計,A.非課税額合計,A.固定的賃金合計,A.固定的賃金変動区分,A.固定的賃金変動差異,A.社会保険料合計,A.社保控除後計,A.控除額合計,A.差引支給額,A.有給休暇日数,A.有給休暇時間数,A.削除フラグ,A.削除日時,A.削除者ID,A.作成日時,A.作成者ID,A.更新日時,A.更新者ID " +
                "FROM 給与データ AS A " +
                    "INNER JOIN 個人マスタ AS B " +
                    "ON A.CustomerId = B.CustomerId " +
                    "AND A.事業所SEQ = B.事業所SEQ " +
                    "AND A.個人SEQ = B.個人SEQ " +
                    "AND A.体系グループSEQ = B.体系グループSEQ " +
                    "AND (B.削除フラグ IS NULL OR B.削除フラグ != 1) " +
                "WHERE  A.CustomerId = @CustomerId " +
                "AND A.事業所SEQ = @事業所SEQ " +
                "AND A.支給月度 = @支給月度 " +
                "AND A.体系グループSEQ = @体系グループSEQ " +
                "AND A.給与設定SEQ != @給与設定SEQ " +
                "AND (A.給与計算状況 = @給与計算状況_計算待ち OR A.給与計算状況 = @給与計算状況_計算済み) " +
                "AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) " +
                "ORDER BY B.個人コード,B.姓,B.名,B.個人SEQ ";

            dicParam["@CustomerId"] = Ns.Common.NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = Ns.Common.NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = Ns.Common.NsConvert.ToDBString(param.支給月度);
            dicParam["@体系グループSEQ"] = Ns.Common.NsConvert.ToDBInteger(param.体系グループSEQ);
            // param here is KyModel.KyDataSetModel, not KyDataModel; its 給与設定SEQ decides which
            // setting's rows are left out.
            dicParam["@給与設定SEQ"] = Ns.Common.NsConvert.ToDBInteger(param.給与設定SEQ);
            dicParam["@給与計算状況_計算待ち"] = "1";
            dicParam["@給与計算状況_計算済み"] = "2";

            // Same ownership rule as the other queries: only a connection created here is closed
            // here, and one passed in stays open.
            if (con == null)
            {
                //DB接続開始
                flgNull = true;
                con = new Galvetix.Utility.Provider.Common.DBCommon();
                await con.Open(false);
            }

            try
            {

                return await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }

    }
}
