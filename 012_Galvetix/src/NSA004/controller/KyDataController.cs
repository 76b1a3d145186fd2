/*
 * Builds and runs parameterised SQL reads over 給与データ and the tables joined to it, always scoped to
 * one CustomerId and 事業所SEQ, and returns the raw DataTable. Comma-separated filter values from the
 * model go through ToInParams, which writes numbered parameters into the same dictionary that
 * later receives the fixed parameters, and returns the IN-list text to splice into the SQL. Each
 * query method appends optional conditions only when the matching model field is non-empty or
 * true, fills the dictionary, then runs on the caller's DBCommon or on one it opens itself and
 * closes in a finally block. Rows whose 削除フラグ is 1 are left out of every query.
 */
using Ns.Common;
using DbUtil = Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Provider.Common;
using NSA004.model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection.Emit;

namespace NSA004.controller
{
    /// <summary>
    /// Payroll-data query methods; the static ToInParams is also called by
    /// KyDataKintaiValueController, so a change to its output format affects both classes.
    /// </summary>
    internal class KyDataController : KyDataBaseController
    {
        /// <summary>
        /// カンマ区切りの値リストをSQLパラメーターに変換
        /// </summary>
        /// <param name="list"></param>
        /// <param name="name"></param>
        /// <param name="dicParam"></param>
        /// <returns></returns>
        internal static string ToInParams(object list, string name, Dictionary<string, object> dicParam)
        {
            // Collects the generated parameter names in input order; names.Count also serves as
            // the next numeric suffix, so keys are only numbered for non-empty items.
            List<string> names = new List<string>();
            foreach (string item in NsConvert.toString(list).Split(','))
            {
                // Surrounding spaces and single quotes are stripped so both "1,2" and "'1', '2'"
                // give the values "1" and "2"; each value is stored as a string.
                string value = item.Trim().Trim('\'');
                if (value == "") { continue; }
                // Example: list "'10', 20,,30" with name "X" stores @X_0="10", @X_1="20",
                // @X_2="30" (the blank item is skipped) and returns "@X_0,@X_1,@X_2"; callers pass
                // a distinct name per list because reusing one on the same dictionary would
                // overwrite earlier keys.
                string key = "@" + name + "_" + names.Count;
                dicParam[key] = value;
                names.Add(key);
            }
            // With no non-empty item the fragment is "NULL", so the caller's SQL becomes "IN
            // (NULL)", which is never true and matches no rows.
            return names.Count > 0 ? string.Join(",", names) : "NULL";
        }

        /// <summary>
        /// 対象データの給与データ取得[グルーピング]
        /// </summary>
        /// <param name="param"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<DataTable> GetKyDataListGroupKjn(KyDataModel param, DbUtil.DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            string sql = "";
            bool flgNull = false;
            DataTable dt = new DataTable();

            DbUtil.DBCommon dbCon = new DbUtil.DBCommon();

            //SQL作成
            sql = "";
            sql += "SELECT A.個人SEQ,A.体系グループSEQ, A.個人コード, A.姓 + A.名 AS 氏名,A.支払日, A.支給額合計 ,A.控除額合計 ,A.差引支給額 ,A.固定的賃金変動区分,C.体系グループ名称 ";
            sql += "FROM 給与データ AS A ";
            sql += " INNER JOIN 給与データ計算根拠 AS B ";
            sql += " ON B.CustomerId = A.CustomerId ";
            sql += " AND B.事業所SEQ = A.事業所SEQ ";
            sql += " AND B.支給月度 = A.支給月度 ";
            sql += " AND B.個人SEQ = A.個人SEQ ";
            sql += " AND B.体系グループSEQ = A.体系グループSEQ ";

            //部門コード
            if (NsConvert.toString(param.検索部門コード) != "")
            {
                // Conditions from here up to the join with C are appended to the ON clause of the
                // INNER JOIN with B, so a 給与データ row survives only when its 計算根拠 row meets them.
                sql += " AND B.部門コード IN (" + ToInParams(param.検索部門コード, "検索部門コード", dicParam) + ") ";
            }
            //雇用形態
            if (NsConvert.toString(param.検索雇用形態) != "")
            {
                // Only the condition text is added here; @雇用形態 is always bound further down,
                // whether or not this branch ran.
                sql += " AND B.雇用形態 = @雇用形態 ";
            }
            //給与区分
            if (NsConvert.toString(param.検索給与区分) != "")
            {
                sql += " AND B.給与区分 IN (" + ToInParams(param.検索給与区分, "検索給与区分", dicParam) + ") ";
            }
            //健康保険控除
            if (NsConvert.toBool(param.検索健保控除有無))
            {
                // Applied only when the flag converts to true; a false flag means "no filter", not
                // "must be false". The same holds for the three insurance flags that follow.
                sql += " AND B.健保控除有無 = @健保控除有無 ";
            }
            //厚生保険控除有無
            if (NsConvert.toBool(param.検索厚年控除有無))
            {
                sql += " AND B.厚年控除有無 = @厚年控除有無 ";
            }
            //雇用保険控除有無
            if (NsConvert.toBool(param.検索雇用控除有無))
            {
                sql += " AND B.雇用控除有無 = @雇用控除有無 ";
            }
            //介護保険控除有無
            if (NsConvert.toBool(param.検索介護控除有無))
            {
                sql += " AND B.介護控除有無 = @介護控除有無 ";
            }
            //所定区分
            if (NsConvert.toString(param.検索所定区分) != "")
            {
                sql += " AND B.所定区分 = @所定区分 ";
            }
            //個人コード
            if (NsConvert.toString(param.個人コード) != "")
            {
                sql += "AND A.個人コード = @個人コード ";
            }
            
            // The join with C drops payroll rows whose 体系グループ is deleted, and supplies 体系グループ名称
            // for the result.
            sql += "  INNER JOIN  体系グループ AS C ";
            sql += "  ON C.CustomerId = A.CustomerId ";
            sql += "  AND C.事業所SEQ = A.事業所SEQ ";
            sql += "  AND C.体系グループSEQ = A.体系グループSEQ ";
            sql += "  AND (C.削除フラグ IS NULL OR C.削除フラグ != 1) ";

            // These three keys are mandatory; the optional filters below refine within one
            // customer, office and payment month.
            sql += "WHERE A.CustomerId = @CustomerId ";
            sql += "AND A.事業所SEQ = @事業所SEQ ";
            sql += "AND A.支給月度 = @支給月度 ";
            //体系グループ
            if (NsConvert.toString(param.検索体系グループSEQ) != "")
            {
                sql += " AND A.体系グループSEQ IN (" + ToInParams(param.検索体系グループSEQ, "検索体系グループSEQ", dicParam) + ") ";
            }
            //給与計算方法
            if (NsConvert.toString(param.給与計算方法) != "")
            {
                sql += " AND A.給与計算方法 = @給与計算方法 ";
            }
            //固定的賃金変動区分
            if (NsConvert.toString(param.固定的賃金変動区分) != "")
            {
                sql += " AND A.固定的賃金変動区分 = @固定的賃金変動区分 ";
            }
            //削除フラグ
            sql += "AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";

            // Sort by group then person so rows of one 体系グループ come out together for the caller's
            // grouping.
            sql += "ORDER BY A.事業所SEQ,A.体系グループSEQ,A.個人コード ";


            //SQLパラメーター
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(param.支給月度);
            // Every parameter is set regardless of which conditions were appended; entries for
            // filters that were skipped are simply not referenced by the SQL.
            dicParam["@個人コード"] = NsConvert.ToDBString(param.個人コード);
            dicParam["@雇用形態"] = NsConvert.ToDBString(param.検索雇用形態);
            dicParam["@健保控除有無"] = NsConvert.ToDBString(param.検索健保控除有無);
            dicParam["@厚年控除有無"] = NsConvert.ToDBString(param.検索厚年控除有無);
            dicParam["@雇用控除有無"] = NsConvert.ToDBString(param.検索雇用控除有無);
            dicParam["@介護控除有無"] = NsConvert.ToDBString(param.検索介護控除有無);
            dicParam["@所定区分"] = NsConvert.ToDBString(param.検索所定区分);
            dicParam["@給与計算方法"] = NsConvert.ToDBString(param.給与計算方法);
            dicParam["@固定的賃金変動区分"] = NsConvert.ToDBString(param.固定的賃金変動区分);

            //DBCommon null OR Close
            if (con == null)
            {
                // A connection created here is owned by this call and closed in finally; a
                // connection passed in by the caller is left open for it to reuse.
                flgNull = true;
                con = new DbUtil.DBCommon();
                await con.Open(false);
            }

            try
            {
                // The await sits inside try, so the finally block closes an owned connection only
                // after the query finishes, including when it throws.
                return await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull) { con.Close(true); }
            }
        }

        /// <summary>
        /// 給与データ取得[給与明細書］※勤怠項目も含む
        /// </summary>
        /// <param name="param"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<DataTable> GetKyDataReportList(KyDataModel param, DbUtil.DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            string sql = "";
            bool flgNull = false;
            DataTable dt = new DataTable();

            //SQL作成
            sql = "";
            // Returns the payslip header: the payroll row, the office master (B, non-deleted only)
            // and the full 計算根拠 row (C) for each selected person.
            sql += "SELECT A.CustomerId,A.事業所SEQ,A.支給月度,A.個人SEQ,A.体系グループSEQ,A.個人コード,A.姓,A.名,A.給与計算状況,A.給与計算方法,A.給与設定SEQ,A.支払日,A.開始日,A.締切日,A.支給額合計,A.社保算定額合計,A.社保算定除外,A.労保算定額合計,A.労保算定除外,A.課税額合計,A.非課税額合計,A.固定的賃金合計,A.固定的賃金変動区分,A.固定的賃金変動差異,A.社会保険料合計,A.社保控除後計,A.控除額合計,A.差引支給額,A.有給休暇日数,A.有給休暇時間数,A.給与支払額1,A.給与支払額2,A.給与支払額3,A.給与支払額4,A.給与支払額5,A.給与支払方法1,A.給与支払方法2,A.給与支払方法3,A.給与支払方法4,A.給与支払方法5,A.賃金データ作成フラグ,A.賃金データ作成日時,A.賃金データ作成者ID, ";
            sql += "B.事業所名称 ,B.電話番号,B.事業所コード, ";
            sql += "C.生年月日,C.年齢,C.入社日,C.退職日,C.退職者フラグ,C.雇用形態,C.給与区分,C.基本給,C.処理コード,C.役職コード,C.役職名称,C.資格コード,C.資格名称,C.住居コード,C.住居名称,C.部門コード,C.部門名称,C.部門内連番,C.日割り計算方法,C.健保控除有無,C.厚年控除有無,C.雇用控除有無,C.介護控除有無,C.労働時間自動計算有無,C.個人労働時間自動計算有無,C.通勤手当減額区分,C.所定区分,C.日所定労働時間数,C.月所定労働日数,C.月所定労働時間数,C.年平均所定労働日数,C.年平均所定労働時間,C.当月所定労働日数,C.当月所定労働時間,C.当月暦日数,C.一日所定労働時間,C.健保加入区分,C.健保保険料区分,C.健保指定金額_従業員,C.健保指定金額_事業主,C.健保標準報酬月額,C.健保等級,C.介護保険料区分,C.介護指定金額_従業員,C.介護指定金額_事業主,C.短時間労働者区分,C.二以上勤務区分,C.二以上勤務選択事業所区分,C.二以上勤務報酬月額_自社賃金,C.二以上勤務報酬月額_自社現物,C.二以上勤務報酬月額_他社,C.厚年加入区分,C.厚年保険料区分,C.厚年指定金額_従業員,C.厚年指定金額_事業主,C.厚年標準報酬月額,C.厚年等級,C.基金保険料区分,C.基金指定金額_従業員,C.基金指定金額_事業主,C.七十歳以上被用者区分,C.七十歳以上相当額,C.雇保被保険者区分,C.事業場コード,C.雇保区分,C.雇保保険料区分,C.雇保保険料指定額,C.雇保料率_従業員,C.雇保料率_事業主,C.労災保険労働者区分,C.労災業種,C.労災保険料率,C.住民税端数月控除額,C.住民税通常月控除額,C.住民税月割額,C.所得税区分,C.所得税定額,C.所得税定率,C.税法上扶養人数,C.給与計算対象有無,C.時間外対象有無,C.不就労対象有無,C.精皆勤対象有無,C.職位対象有無,C.資格対象有無,C.住宅手当対象有無,C.宿日直手当対象有無,C.食事手当対象有無,C.家族手当対象有無,C.家族手当人数,C.家族手当配偶者有無,C.家族手当子供,C.家族手当その他 ";
            sql += "FROM 給与データ AS A ";
            sql += "INNER JOIN 事業所マスタ AS B ";
            sql += "ON B.CustomerId = A.CustomerId ";
            sql += "AND B.事業所SEQ = A.事業所SEQ ";
            sql += "AND (B.削除フラグ IS NULL OR B.削除フラグ != 1) ";
            sql += "INNER JOIN 給与データ計算根拠 AS C ";
            sql += "ON C.CustomerId = A.CustomerId ";
            sql += "AND C.事業所SEQ = A.事業所SEQ ";
            sql += "AND C.支給月度 = A.支給月度 ";
            sql += "AND C.個人SEQ = A.個人SEQ ";
            sql += "AND C.体系グループSEQ = A.体系グループSEQ ";
            sql += "WHERE A.CustomerId = @CustomerId ";
            sql += "AND A.事業所SEQ = @事業所SEQ ";
            sql += "AND A.支給月度 = @支給月度 ";
            //個人SEQ
            sql += "AND A.個人SEQ IN (" + ToInParams(param.検索個人SEQ, "検索個人SEQ", dicParam) + ") ";
            //体系グループ
            if (NsConvert.toString(param.検索体系グループSEQ) != "")
            {
                sql += "AND A.体系グループSEQ IN (" + ToInParams(param.検索体系グループSEQ, "検索体系グループSEQ", dicParam) + ") ";
            }
            //削除フラグ
            sql += "AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";

            // Ordered by department code taken from the 計算根拠 row, then by personal code.
            sql += "ORDER BY A.CustomerId,C.部門コード,A.個人コード ";

            //SQLパラメーター
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(param.支給月度);

            //DBCommon null OR Close
            if (con == null)
            {
                flgNull = true;
                con = new DbUtil.DBCommon();
                await con.Open(false);
            }

            try
            {
                return await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull) { con.Close(true); }
            }
        }
        /// <summary>
        /// 給与データ取得[明細詳細情報]
        /// </summary>
        /// <param name="param"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<DataTable> GetKyDataReportDetailList(KyDataModel param, DbUtil.DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            string sql = "";
            bool flgNull = false;
            DataTable dt = new DataTable();
            // Built once before the SQL so the parameters @検索個人SEQ_0.. are registered a single
            // time, while the fragment is reused in all eight IN clauses below.
            string kjnSeqIn = ToInParams(param.検索個人SEQ, "検索個人SEQ", dicParam);

            //SQL作成
            sql = "";
            // CONCAT turns NULL into an empty string, so when only one of B, C, D, E matched, the
            // concatenation is that row's 個人SEQ and the cast gives it back as an INT; @支給月度 is
            // echoed as a column because 給与項目 has none.
            sql += "	SELECT A.CustomerId,A.事業所SEQ,A.体系グループSEQ,A.項目SEQ,A.項目分類,A.項目タイプ,@支給月度 AS 支給月度,CAST(CONCAT(B.個人SEQ,C.個人SEQ,D.個人SEQ,E.個人SEQ)AS INT) AS 個人SEQ,A.項目名称,A.項目名称1,A.項目名称2,A.項目名称3,A.項目名称4,A.項目セットID,A.項目セット連番,A.属性変更可否,A.入力区分,A.標準入力区分,A.入力単位,A.整数部桁数,A.小数部桁数,A.まるめ方法,A.割増率,A.加算区分,A.時間外基礎,A.不就労基礎,A.割増基礎区分,A.社保算定基礎,A.労保算定基礎,A.課税区分,A.固定的賃金区分,A.日割り計算有無,A.有休加算区分,A.有休加算対象区分,A.欠勤控除単価区分,A.介護保険料加算区分,A.まるめ時期,A.通勤手当減額区分,A.基礎単価使用区分,A.手当消費税区分,A.小数非課税区分,A.印字有無,A.旧システム項目分類,A.旧システム項目タイプ,A.旧システム項目番号,A.旧システム計算式数,A.旧システムデータ1,A.旧システムデータ2,A.旧システムデータ3,A.旧システムデータ4,A.並び順 ";
            sql += "	, B.項目値 AS 勤怠_項目値,B.項目手入力有無 AS 勤怠_項目手入力有無 ";
            sql += "	, C.項目値 AS 単価_項目値,C.項目手入力有無 AS 単価_項目手入力有無,C.固定的賃金変動区分 AS 単価_固定的賃金変動区分,C.固定的賃金変動差異 AS 単価_固定的賃金変動差異, D.項目値 AS 支給_項目値,D.項目手入力有無 AS 支給_項目手入力有無,D.固定的賃金変動区分 AS 支給_固定的賃金変動区分,D.固定的賃金変動差異 AS 支給_固定的賃金変動差異,D.日割り計算有無 AS 支給_日割り計算有無, E.項目値 AS 控除_項目値,E.項目手入力有無 AS 控除_項目手入力有無,E.日割り計算有無 AS 控除_日割り計算有無 ";
            sql += "	FROM 給与項目 AS A ";
            // LEFT JOINs keep each item definition even when a given value table has no row for
            // it; missing values come back as NULL in the prefixed columns.
            sql += "	LEFT JOIN 給与データ勤怠値 AS B ";
            sql += "	ON B.CustomerId = A.CustomerId ";
            sql += "	AND B.事業所SEQ = A.事業所SEQ ";
            sql += "	AND B.支給月度 = @支給月度 ";
            sql += "	AND B.個人SEQ IN (" + kjnSeqIn + ") ";
            sql += "	AND B.体系グループSEQ = A.体系グループSEQ ";
            sql += "	AND B.項目SEQ = A.項目SEQ ";
            sql += "	LEFT JOIN 給与データ単価値 AS C ";
            sql += "	ON C.CustomerId = A.CustomerId ";
            sql += "	AND C.事業所SEQ = A.事業所SEQ ";
            sql += "	AND C.支給月度 = @支給月度 ";
            sql += "	AND C.個人SEQ IN (" + kjnSeqIn + ") ";
            sql += "	AND C.体系グループSEQ = A.体系グループSEQ ";
            sql += "	AND C.項目SEQ = A.項目SEQ ";
            sql += "	LEFT JOIN 給与データ支給値 AS D ";
            sql += "	ON D.CustomerId = A.CustomerId ";
            sql += "	AND D.事業所SEQ = A.事業所SEQ ";
            sql += "	AND D.支給月度 = @支給月度 ";
            sql += "	AND D.個人SEQ IN (" + kjnSeqIn + ") ";
            sql += "	AND D.体系グループSEQ = A.体系グループSEQ ";
            sql += "	AND D.項目SEQ = A.項目SEQ ";
            sql += "	LEFT JOIN 給与データ控除値 AS E ";
            sql += "	ON E.CustomerId = A.CustomerId ";
            sql += "	AND E.事業所SEQ = A.事業所SEQ ";
            sql += "	AND E.支給月度 = @支給月度 ";
            sql += "	AND E.個人SEQ IN (" + kjnSeqIn + ") ";
            sql += "	AND E.体系グループSEQ = A.体系グループSEQ ";
            sql += "	AND E.項目SEQ = A.項目SEQ ";

            sql += "	WHERE A.CustomerId = @CustomerId ";
            sql += "	AND A.事業所SEQ = @事業所SEQ ";
            //体系グループ
            if (NsConvert.toString(param.検索体系グループSEQ) != "")
            {
                sql += "AND A.体系グループSEQ IN (" + ToInParams(param.検索体系グループSEQ, "検索体系グループSEQ", dicParam) + ") ";
            }
            // Only enabled items marked for printing are returned; these flags are compared as the
            // string '1'.
            sql += "	AND A.有効フラグ = '1' ";
            sql += "	AND A.印字有無 = '1' ";
            sql += "	AND (A.削除フラグ IS NULL OR A.削除フラグ != '1') ";
            //勤怠・単価・支給・控除いずれかの値が存在するかを判定
            sql += "	AND ";
            sql += "	( ";
            sql += "	EXISTS ";
            sql += "		( ";
            sql += "		SELECT 1 FROM 給与データ勤怠値 AS W ";
            sql += "		WHERE W.CustomerId = A.CustomerId ";
            sql += "		AND W.事業所SEQ = A.事業所SEQ ";
            sql += "		AND W.支給月度 = @支給月度	";
            sql += "		AND W.個人SEQ IN (" + kjnSeqIn + ") ";
            sql += "		AND W.体系グループSEQ = A.体系グループSEQ ";
            sql += "		AND W.項目SEQ = A.項目SEQ ";
            sql += "		) ";
            sql += "		OR EXISTS ";
            sql += "		( ";
            sql += "		SELECT 1 FROM 給与データ単価値 AS X ";
            sql += "		WHERE X.CustomerId = A.CustomerId ";
            sql += "		AND X.事業所SEQ = A.事業所SEQ ";
            sql += "		AND X.支給月度 = @支給月度 ";
            sql += "		AND X.個人SEQ IN (" + kjnSeqIn + ") ";
            sql += "		AND X.体系グループSEQ = A.体系グループSEQ ";
            sql += "		AND X.項目SEQ = A.項目SEQ ";
            sql += "		) ";
            sql += "		OR EXISTS ";
            sql += "		( ";
            sql += "		SELECT 1 FROM 給与データ支給値 AS Y ";
            sql += "		WHERE Y.CustomerId = A.CustomerId ";
            sql += "		AND Y.事業所SEQ = A.事業所SEQ ";
            sql += "		AND Y.支給月度 = @支給月度 ";
            sql += "		AND Y.個人SEQ IN (" + kjnSeqIn + ") ";
            sql += "		AND Y.体系グループSEQ = A.体系グループSEQ ";
            sql += "		AND Y.項目SEQ = A.項目SEQ ";
            sql += "		) ";
            sql += "		OR EXISTS ";
            sql += "		( ";
            sql += "		SELECT 1 FROM 給与データ控除値 AS Z	";
            sql += "		WHERE Z.CustomerId = A.CustomerId ";
            sql += "		AND Z.事業所SEQ = A.事業所SEQ ";
            sql += "		AND Z.支給月度 = @支給月度	";
            sql += "		AND Z.個人SEQ IN (" + kjnSeqIn + ") ";
            sql += "		AND Z.体系グループSEQ = A.体系グループSEQ ";
            sql += "		AND Z.項目SEQ = A.項目SEQ ";
            sql += "		) ";
            sql += "	) ";

            // Ordered so items appear by group, then category, then display order.
            sql += "	ORDER BY A.CustomerId,A.事業所SEQ,A.体系グループSEQ,A.項目分類,A.並び順,A.項目タイプ,A.項目名称";

            //SQLパラメーター
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(param.支給月度);

            //DBCommon null OR Close
            if (con == null)
            {
                flgNull = true;
                con = new DbUtil.DBCommon();
                await con.Open(false);
            }

            try
            {
                return await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull) { con.Close(true); }
            }
        }

        /// <summary>
        /// 指定支給月度情報前の最大支給月度取得
        /// </summary>
        /// <param name="param"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<DataTable> GetKyDataByLastPayMoth(KyDataModel param, DbUtil.DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            string sql = "";
            bool flgNull = false;
            DataTable dt = new DataTable();

            DbUtil.DBCommon dbCon = new DbUtil.DBCommon();

            //SQL作成
            sql = "";
            // MAX without GROUP BY always yields exactly one row, whose 支給月度 is NULL when the
            // office has no live payroll data; the query has no month condition, so param.支給月度
            // plays no part.
            sql += "SELECT MAX(A.支給月度) AS 支給月度 ";
            sql += "FROM 給与データ AS A ";
            sql += "WHERE A.CustomerId = @CustomerId ";
            sql += "AND A.事業所SEQ = @事業所SEQ ";
            sql += "AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";


            //SQLパラメーター
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);

            //DBCommon null OR Close
            if (con == null)
            {
                flgNull = true;
                con = new DbUtil.DBCommon();
                await con.Open(false);
            }

            try
            {
                return await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull) { con.Close(true); }
            }
        }

        /// <summary>
        /// 対象データ取得
        /// </summary>
        /// <param name="param"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<DataTable> GetTargetKyData(OBVOBEX.model.KyDataModel param, DbUtil.DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            string sql = "";
            bool flgNull = false;
            DataTable dt = new DataTable();

            //SQL作成
            sql = "";
            // Looks up a single payroll row by its full key (customer, office, month, person,
            // group).
            sql += "SELECT A.* ";
            sql += "FROM 給与データ AS A ";
            sql += "WHERE A.CustomerId = @CustomerId ";
            sql += "AND A.事業所SEQ = @事業所SEQ ";
            sql += "AND A.支給月度 = @支給月度 ";
            sql += "AND A.個人SEQ = @個人SEQ ";
            sql += "AND A.体系グループSEQ= @体系グループSEQ ";
            sql += "AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";


            //SQLパラメーター
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            // The model's 支給月度 is parsed as a date and reformatted as a four-digit year followed
            // by a two-digit month to match the stored month key.
            dicParam["@支給月度"] = NsConvert.ToDBString(NsConvert.toDateTime(param.支給月度, "D").ToString("yyyyMM"));
            // 個人SEQ and 体系グループSEQ are converted as integers here, unlike the string-typed month
            // and CustomerId.
            dicParam["@個人SEQ"] = NsConvert.ToDBInteger(param.個人SEQ);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);

            //DBCommon null OR Close
            if (con == null)
            {
                flgNull = true;
                con = new DbUtil.DBCommon();
                await con.Open(false);
            }

            try
            {
                return await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull) { con.Close(true); }
            }
        }
    }
}
