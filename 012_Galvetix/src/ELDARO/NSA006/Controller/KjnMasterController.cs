/*
 * Builds and runs read-only SQL Server queries for an employee pay-item screen. The queries return
 * a grid of employees in one pay-structure group with one column per chosen item, the fixed items
 * of a single employee, and the plain employee list of an office. The grid query first assembles
 * its item columns and optional enrolment filters as string fragments, then joins them with fixed
 * SQL in one StringBuilder; the other two use fixed SQL only. Each method uses the caller's
 * DBCommon as is when one is passed and leaves it open, or opens its own and closes it in finally,
 * so several calls can share one connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Provider.Sql;


using ELDARO.NSA006.Model;

namespace ELDARO.NSA006.Controller
{
    /// <summary>
    /// 個人給与項目コントローラ
    /// </summary>
    public class KjnMasterController : Controller.@base.KjnMasterBaseController
    {
        //---------------------------------------------------------------------
        // SELECT
        //---------------------------------------------------------------------
        /// <summary>
        /// 個人固定一覧を検索
        /// </summary>
        /// <param name="model">システム設定画面モデルクラス</param>
        /// <param name="con">DB接続</param>
        /// <returns>data</returns>
        public async Task<System.Data.DataTable> searchForKjnFixedList(KjnMasterModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();
            #region SQL組立
            // SELECT値定義
            int i;                                          // ループを回す
            string selectStr = "";
            // True only when this method created the connection, so finally closes only a
            // connection it owns.
            bool flgNull = false;

            // Both arrays must be set for any item columns to be added; when either is null the
            // grid has only the employee and group columns.
            if (model.配列項目SEQ != null && model.配列項目名称 != null)
            {
                // The loop bound comes from 配列項目SEQ alone. 配列項目名称, 整数部桁数 and 小数部桁数 are read at the
                // same index, so each must be at least as long, or an IndexOutOfRangeException is
                // thrown.
                for (i = 0; i <= (model.配列項目SEQ.Length - 1); i++)
                {
                    // Each item adds four columns after B.体系グループ名称: a correlated subquery for this
                    // employee's fixed value, aliased by the item name, then the item's 項目SEQ,
                    // 整数部桁数 and 少数部桁数 as literals. For example, 配列項目SEQ {3, 7} with names {基本給,
                    // 手当} yields [基本給], 項目SEQ, 整数部桁数, 少数部桁数, [手当], 項目SEQ, 整数部桁数, 少数部桁数. ISNULL
                    // turns a stored NULL into 0, but when no 給与個人固定 row matches, the subquery
                    // itself returns NULL. Doubling ] keeps a name that contains ] inside its
                    // bracketed alias.
                    selectStr +=
                        ",( SELECT ISNULL(X.給与個人固定値, 0)" +
                        "   FROM   給与個人固定 AS X" +
                        "   WHERE  X.CustomerId = A.CustomerId" +
                        "   AND    X.事業所SEQ = A.事業所SEQ" +
                        "   AND    X.体系グループSEQ = A.体系グループSEQ" +
                        "   AND    X.個人SEQ = A.個人SEQ" +
                        "   AND    X.項目SEQ = " + model.配列項目SEQ[i] + ") AS [" + model.配列項目名称[i]?.Replace("]", "]]") + "]" +
                        ",(" + model.配列項目SEQ[i] + ") AS 項目SEQ" +
                        ",(" + model.整数部桁数[i] + ") AS 整数部桁数" +
                        ",(" + model.小数部桁数[i] + ") AS 少数部桁数";
                }
            }

            // 給与計算対象者
            string sqlFrom_01 = "";
            string sqlWhere_01 = "";
            // Limits the grid to employees whose 個人給与設定マスタ row has 給与計算対象有無 = '1'. Because the
            // test sits in WHERE, an employee with no such row drops out despite the LEFT JOIN.
            if (model.対象者選択_給与計算対象者)
            {
                sqlFrom_01 += " LEFT JOIN 個人給与設定マスタ AS KyMstr ON";
                sqlFrom_01 += "    A.CustomerId = KyMstr.CustomerId AND";
                sqlFrom_01 += "   A.事業所SEQ = KyMstr.事業所SEQ AND";
                sqlFrom_01 += "   A.個人SEQ = KyMstr.個人SEQ";

                sqlWhere_01 += " AND KyMstr.給与計算対象有無 = '1'";
            }

            // 対象者選択用
            string sqlFrom_02 = "";
            string sqlFrom_03 = "";
            string sqlWhere_02 = "";
            // A null 在籍区分 also passes this test, since null == "" is false; only the empty string
            // skips the enrolment join and its filters.
            if (!(model.在籍区分 == ""))
            {
                // Grouping is per employee after deleted history rows are dropped, so each employee
                // yields at most one EntHist row.
                sqlFrom_02 +=
                    " LEFT JOIN (" +
                    "     SELECT CustomerId" +
                    "           , 事業所SEQ" +
                    "          , 個人SEQ" +
                    "          , MAX(入社年月日) AS 入社年月日" +
                    "          , MAX(退職年月日) AS 退職年月日" +
                    "          , MAX(CAST(削除フラグ AS INT)) AS 削除フラグ" +
                    "          , MAX(退職者フラグ) AS 退職者フラグ" +
                    "     FROM 個人入退社履歴" +
                    "     WHERE (削除フラグ IS NULL OR 削除フラグ != 1)" +
                    "     GROUP BY CustomerId, 事業所SEQ, 個人SEQ" +
                    " ) AS EntHist ON" +
                    "    A.CustomerId = EntHist.CustomerId AND" +
                    "   A.事業所SEQ = EntHist.事業所SEQ AND" +
                    "   A.個人SEQ = EntHist.個人SEQ";

                // "1" keeps employees whose 入社年月日 is on or before @基準日 and whose 退職年月日 is on or
                // after it. Either branch reads EntHist columns in WHERE, so an employee with no
                // remaining history row is excluded.
                if (model.在籍区分 == "1")
                {
                    sqlWhere_02 +=
                        " AND EntHist.入社年月日 <= @基準日 AND @基準日 <= EntHist.退職年月日";
                }
                else
                {
                    // Any other non-empty 在籍区分 keeps only employees flagged 退職者フラグ = '1' who
                    // joined and left on or before @基準日.
                    sqlWhere_02 +=
                        " AND EntHist.退職者フラグ = '1' AND EntHist.入社年月日 <= @基準日 AND EntHist.退職年月日 <= @基準日";
                }

                // Deleted history rows are already excluded inside EntHist; this line repeats that
                // condition on the joined row.
                sqlWhere_02 += " AND (EntHist.削除フラグ IS NULL OR EntHist.削除フラグ != 1)";
            }

            #endregion

            #region SQLMake
            // Fragments are appended in SELECT, FROM, WHERE order, and an empty fragment adds only
            // a blank line. The ORDER BY casts both codes to INT, so a code that is not a whole
            // number makes SQL Server fail the whole query with a conversion error.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT")
            .AppendLine("A.CustomerId,")
            .AppendLine("A.事業所SEQ,")
            .AppendLine("A.体系グループSEQ,")
            .AppendLine("A.個人SEQ,")
            .AppendLine("A.個人コード,")
            .AppendLine("A.姓 + ' ' + A.名 AS 氏名,")
            .AppendLine("B.体系グループコード,")
            .AppendLine("B.体系グループ名称")
            .AppendLine(selectStr)
            .AppendLine(sqlFrom_03)
            .AppendLine("FROM 個人マスタ AS A")
            .AppendLine("INNER JOIN 体系グループ AS B")
            .AppendLine("ON    A.CustomerId = B.CustomerId")
            .AppendLine("AND   A.事業所SEQ = B.事業所SEQ")
            .AppendLine("AND   A.体系グループSEQ = B.体系グループSEQ")
            .AppendLine(sqlFrom_01)
            .AppendLine(sqlFrom_02)
            .AppendLine("WHERE A.CustomerId = @CustomerId")
            .AppendLine("AND   A.事業所SEQ = @事業所SEQ")
            .AppendLine("AND   A.体系グループSEQ = @体系グループSEQ")
            .AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)")
            .AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)")
            .AppendLine(sqlWhere_01)
            .AppendLine(sqlWhere_02)
            .AppendLine("ORDER BY")
            .AppendLine("CAST(B.体系グループコード AS INT),")
            .AppendLine("CAST(A.個人コード AS INT)");

            // SQLパラメータを定義
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId"                 , NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ"                  , NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@体系グループSEQ"            , NsConvert.ToDBInteger(model.体系グループSEQ) },
                { "@基準日"                     , NsConvert.ToDBString(model.基準日) }
            };
            #endregion

            #region 処理
            // Without a caller connection, a new DBCommon is opened here and closed in finally
            // even if the query throws. A supplied connection is neither opened nor closed, so the
            // caller opens it beforehand and closes it afterwards.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open();
            }
            try
            {
                // DBから基本幹事を取得する
                dt = await con.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                if (flgNull) { con.Close(); }
            }
            #endregion
            // Holds the table from GetDataAsync; a query exception propagates instead, after any
            // owned connection is closed.
            return dt;
        }

        /// <summary>
        /// 個人固定詳細を検索
        /// </summary>
        /// <param name="model">システム設定画面モデルクラス</param>
        /// <param name="con">DB接続</param>
        /// <returns>data</returns>
        public async Task<System.Data.DataTable> searchForKjnFixedDetail(KjnMasterModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();

            // Marks whether this method owns the connection and must close it.
            bool flgNull = false;

            #region SQLMake
            StringBuilder sb = new StringBuilder();
            // Starts from the single employee matched by @個人SEQ and pairs it with every qualifying
            // 給与項目 of the same group. The item filter is 入力区分 '5', or '1' with 標準入力区分 '5', and
            // results are ordered by 並び順 then 項目SEQ. The LEFT JOIN attaches that employee's stored
            // fixed value through D.*; when none exists, the D columns are NULL, which still
            // passes the D.削除フラグ test in WHERE, so the item appears with empty values. C.項目SEQ is
            // aliased 給与項目_項目SEQ so it stays distinct from D.項目SEQ inside D.*.
            sb.AppendLine("SELECT")
            .AppendLine("A.個人コード,")
            .AppendLine("A.姓 + ' ' + A.名 AS 氏名,")
            .AppendLine("B.体系グループコード,")
            .AppendLine("B.体系グループ名称,")
            .AppendLine("C.項目分類,")
            .AppendLine("C.項目SEQ AS 給与項目_項目SEQ,")
            .AppendLine("C.項目名称1 AS 項目名称,")
            .AppendLine("C.入力単位,")
            .AppendLine("C.整数部桁数,")
            .AppendLine("C.小数部桁数,")
            .AppendLine("CODE.コード区分名称,")
            .AppendLine("D.*")
            .AppendLine("FROM 個人マスタ AS A")
            .AppendLine("INNER JOIN 体系グループ AS B")
            .AppendLine("ON    A.CustomerId = B.CustomerId")
            .AppendLine("AND   A.事業所SEQ = B.事業所SEQ")
            .AppendLine("AND   A.体系グループSEQ = B.体系グループSEQ")
            .AppendLine("INNER JOIN 給与項目 AS C")
            .AppendLine("ON    A.CustomerId = C.CustomerId")
            .AppendLine("AND   A.事業所SEQ = C.事業所SEQ")
            .AppendLine("AND   A.体系グループSEQ = C.体系グループSEQ")
            .AppendLine("LEFT OUTER JOIN 給与個人固定 AS D")
            .AppendLine("ON    C.CustomerId = D.CustomerId")
            .AppendLine("AND   C.事業所SEQ = D.事業所SEQ")
            .AppendLine("AND   C.体系グループSEQ = D.体系グループSEQ")
            .AppendLine("AND   C.項目SEQ = D.項目SEQ")
            .AppendLine("AND   D.個人SEQ = @個人SEQ")
            .AppendLine("AND  (D.削除フラグ IS NULL OR D.削除フラグ != 1)")
            .AppendLine("LEFT JOIN コードマスタ AS CODE")
            .AppendLine("ON  CODE.コードキー = 'input_unit'")
            .AppendLine("AND CODE.コード区分 = C.入力単位")
            .AppendLine("WHERE A.CustomerId = @CustomerId")
            .AppendLine("AND   A.事業所SEQ = @事業所SEQ")
            .AppendLine("AND   A.体系グループSEQ = @体系グループSEQ")
            .AppendLine("AND   A.個人SEQ = @個人SEQ")
            .AppendLine("AND  (C.入力区分 = '5' OR (C.入力区分 = '1' AND C.標準入力区分 = '5'))")
            .AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)")
            .AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)")
            .AppendLine("AND  (C.削除フラグ IS NULL OR C.削除フラグ != 1)")
            .AppendLine("AND  (D.削除フラグ IS NULL OR D.削除フラグ != 1)")
            .AppendLine("ORDER BY")
            .AppendLine("C.並び順,")
            .AppendLine("C.項目SEQ");

            // SQLパラメータを定義
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId"                 , NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ"                  , NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@体系グループSEQ"            , NsConvert.ToDBInteger(model.体系グループSEQ) },
                { "@個人SEQ"                    , NsConvert.ToDBInteger(model.個人SEQ) }
            };
            #endregion

            #region 処理
            // Same ownership rule as the grid query: a connection opened here is closed in
            // finally, and a supplied one is left open.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open();
            }
            try
            {
                // DBから基本幹事を取得する
                dt = await con.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                if (flgNull) { con.Close(); }
            }
            #endregion
            return dt;
        }

        /// <summary>
        /// 個人マスタを検索
        /// </summary>
        /// <param name="model">システム設定画面モデルクラス</param>
        /// <param name="con">DB接続</param>
        /// <returns>data</returns>
        public async Task<System.Data.DataTable> searchKjnList(KjnMasterModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();
            #region SQLMake
            StringBuilder sb = new StringBuilder();
            // Lists every non-deleted employee of the office across all pay-structure groups,
            // ordered by 個人コード cast to INT; SELECT * returns whatever columns 個人マスタ has.
            sb.AppendLine("SELECT *")
            .AppendLine("FROM 個人マスタ")
            .AppendLine("WHERE CustomerId = @CustomerId")
            .AppendLine("AND   事業所SEQ = @事業所SEQ")
            .AppendLine("AND  (削除フラグ IS NULL OR 削除フラグ != 1)")
            .AppendLine("ORDER BY")
            .AppendLine("CAST(個人コード AS INT)");

            // SQLパラメータを定義
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId"                 , NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ"                  , NsConvert.ToDBInteger(model.事業所SEQ) }
            };
            #endregion

            #region 処理
            // Declared after the SQL here, but as in the other methods it decides whether finally
            // closes the connection.
            bool flgNull = false;

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open();
            }
            try
            {
                // DBから基本幹事を取得する
                dt = await con.GetDataAsync(sb.ToString(), parameters);

            }
            finally
            {
                if (flgNull) { con.Close(); }
            }
            #endregion
            // The table comes back as filled by GetDataAsync, with no further shaping.
            return dt;
        }
    }
}
