/*
 * Reads 給与項目セット rows for the payroll item set screens. Each method builds one SELECT with named
 * parameters and returns the DataTable from DBCommon.GetDataAsync. Every method takes an optional
 * DBCommon. A connection passed in is used as it is and left open, so several reads can share it.
 * When null is passed, the method opens its own connection, and its finally block closes only that
 * one. GetKyItemInTaikei and GetTargetPayrollItemSet split sets by whether a 給与項目体系 row exists for
 * a customer, 事業所SEQ and 体系グループSEQ. The other two methods read the set table without that check.
 */
using System.Data;
using Ns.Common;
using Galvetix.Utility;
using CALVERIA.Model;
using Galvetix.Utility.Provider.Common;

namespace CALVERIA.Controller
{
    /// <summary>
    /// 給与項目セットControllerクラス
    /// </summary>
    internal class KyItemSetController : KyItemSetBaseController
    {


        /// <summary>
        /// 給与項目体系にないセット一覧を取得
        /// </summary>
        /// <param name="param">モデル</param>
        /// <param name="con">DBCommon</param>
        /// <returns>取得データ</returns>
        public async Task<DataTable> GetKyItemInTaikei(KyItemModel param, DBCommon? con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            string sql = "";

            List<string> categoryList = ["0"];

            //DBCommon
            bool flgNull = false;

            // Turns the detail rows into one row per set. The LEFT JOINs pair each set with its
            // non-deleted details of 項目セット分類 '1' and with their 給与項目基礎 names. MAX(CASE …) then
            // keeps one 項目名称1 for each 項目分類 1–4, under the columns 勤怠, 単価, 支給 and 控除. A set with
            // no details still appears, with those four columns null. NOT EXISTS drops any set
            // that already has a non-deleted 給与項目体系 row with the same ID and 連番 for the given
            // customer, 事業所SEQ and 体系グループSEQ.
            sql = "SELECT \t"
                + "A.項目セットID, A.項目分類, A.並び順, A.項目セット連番, A.項目セット名称,A.項目選択可否,A.デフォルト有無,"
                + "     MAX(CASE WHEN B.項目分類 = '1' THEN C.項目名称1 END) AS 勤怠, "
                + "	MAX(CASE WHEN B.項目分類 = '2' THEN C.項目名称1 END) AS 単価, "
                + "	MAX(CASE WHEN B.項目分類 = '3' THEN C.項目名称1 END) AS 支給, "
                + "	MAX(CASE WHEN B.項目分類 = '4' THEN C.項目名称1 END) AS 控除, " 
                + " A.賃金管理データ移送先 "
                + "FROM 給与項目セット AS A "
                + " LEFT JOIN 給与項目セット詳細 AS B "
                + " ON B.項目セットID = A.項目セットID "
                + " AND B.項目セット分類 = '1' "
                + " AND COALESCE(B.削除フラグ, '0') <> '1'  "
                + " LEFT JOIN 給与項目基礎 AS C  "
                + "  ON C.項目セットID = B.項目セットID  "
                + "  AND C.項目分類 = B.項目分類  "
                + "  AND C.項目タイプ = B.項目タイプ "
                + "WHERE (A.削除フラグ IS NULL OR A.削除フラグ != 1) "
                + "AND A.項目選択可否 = '1' "
                + "AND NOT EXISTS(SELECT 1 "
                + "           FROM 給与項目体系 AS X "
                + "           WHERE X.CustomerId = @CustomerId "
                + "           AND X.事業所SEQ = @事業所SEQ "
                + "           AND X.体系グループSEQ = @体系グループSEQ "
                + "           AND X.項目セットID = A.項目セットID "
                + "           AND X.項目セット連番 = A.項目セット連番 "
                + "           AND COALESCE(X.削除フラグ, '0') <> '1') "
                + "GROUP BY A.項目セットID, A.項目分類, A.並び順, A.項目セット連番,A.項目セット名称,A.項目選択可否,A.デフォルト有無 "
                + " ,A.賃金管理データ移送先 "
                + " ORDER BY A.項目セットID, A.項目分類, A.並び順, A.項目セット連番"
                ;

            // These three values feed only the NOT EXISTS subquery. A set counts as already
            // registered only within this exact customer, office and group.
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);


            // Open is called inside the try, so if Open fails the finally still runs and closes
            // the connection this method created.
            try
            {
                //DBコネクターがNULLの場合
                if (con == null)
                {
                    // flgNull marks the connection as owned by this method. The finally closes it
                    // only in that case and leaves a caller's connection open.
                    flgNull = true;
                    con = new DBCommon();
                    await con.Open(false);
                }

                //とる
                dt = await con.GetDataAsync(sql, dicParam);

            }
            finally
            {
                //DBコネクタークローズ
                if (flgNull)
                {
                    con.Close();
                }
            }

            return dt;
        }

        /// <summary>
        /// ユーザーセットのみを取得
        /// </summary>
        /// <param name="con">DBCommon</param>
        /// <returns>取得データ</returns>
        public async Task<DataTable> GetUserItemSet(DBCommon? con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            string sql = "";

            List<string> categoryList = ["0"];

            //DBCommon
            bool flgNull = false;

            // The same label fills all four category columns. The row then has the same column
            // names and order as the rows of GetKyItemInTaikei, which shows real item names in
            // those columns.
            string strUserSet = "ユーザー任意設定";

            sql = "SELECT \t"
                + $"A.項目セットID, A.項目分類, A.並び順, A.項目セット連番, A.項目セット名称,A.項目選択可否,A.デフォルト有無,'{strUserSet}' AS 勤怠,'{strUserSet}' AS 単価,'{strUserSet}' AS 支給,'{strUserSet}' AS 控除, "
                + " A.賃金管理データ移送先 "
                + "FROM 給与項目セット AS A "
                + "WHERE (A.削除フラグ IS NULL OR A.削除フラグ != 1) "
                + "AND A.項目セットID = @項目セットID "
                + " ORDER BY A.項目セットID, A.項目分類, A.並び順, A.項目セット連番"
                ;

            // Only rows whose 項目セットID equals the fixed value "AA90" are read.
            // GetTargetPayrollItemSet also handles this ID differently when it picks the 連番.
            dicParam["@項目セットID"] = "AA90";

            try
            {
                //DBコネクターがNULLの場合
                if (con == null)
                {
                    flgNull = true;
                    con = new DBCommon();
                    await con.Open(false);
                }

                //とる
                dt = await con.GetDataAsync(sql, dicParam);

            }
            finally
            {
                //DBコネクタークローズ
                if (flgNull)
                {
                    con.Close();
                }
            }

            return dt;
        }

        /// <summary>
        /// 給与項目セット一覧用SELECT(画面読出用)
        /// </summary>
        /// <param name="param">モデル</param>
        /// <param name="con">DBCommon</param>
        /// <returns>取得データ</returns>
        public async Task<DataTable> GetPayrollItemSettingsSetList(KyItemModel param, DBCommon? con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            string sql = "";

            List<string> categoryList = ["0"];

            //DBCommon
            bool flgNull = false;
            // categoryList starts with "0", so category 0 is always included. Each search flag
            // that is set adds its own category. For example, with 勤怠 and 支給 set, the filter
            // becomes 項目分類 IN (0,1,3).
            if (param.検索勤怠項目)
            {
                categoryList.Add("1");
            }

            if (param.検索単価項目)
            {
                categoryList.Add("2");
            }

            if (param.検索支給項目)
            {
                categoryList.Add("3");
            }

            if (param.検索控除項目)
            {
                categoryList.Add("4");
            }


            // The category values are joined into the SQL text unquoted rather than bound as
            // parameters. They come only from the fixed strings added above.
            sql = " SELECT A.* "
                + " FROM 給与項目セット AS A"
                + " WHERE (削除フラグ IS NULL OR 削除フラグ != 1) "
                + " AND 項目分類 IN (" + string.Join(",", categoryList) + ")"
                + " AND 項目選択可否 = '1'"
                + " ORDER BY A.項目分類,A.並び順,A.項目セットID,A.項目セット連番"
                ;

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);


            try
            {
                //DBコネクターがNULLの場合
                if (con == null)
                {
                    flgNull = true;
                    con = new DBCommon();
                    await con.Open(false);
                }

                //とる
                dt = await con.GetDataAsync(sql, dicParam);

            }
            finally
            {
                //DBコネクターがNULLだったら
                if (flgNull)
                {
                    con.Close();
                }
            }

            return dt;
        }

        /// <summary>
        /// 給与項目体系に登録されているセット一覧を取得
        /// </summary>
        /// <param name="param">モデル</param>
        /// <param name="con">DBCommon</param>
        /// <returns>取得データ</returns>
        public async Task<DataTable> GetTargetPayrollItemSet(KyItemTaikeiModel param, DBCommon? con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            string sql = "";

            //DBCommon
            bool flgNull = false;

            // B is LEFT OUTER JOINed, but the WHERE clause also tests B.CustomerId, B.事業所SEQ and
            // B.体系グループSEQ. A row therefore comes back only when the set has a non-deleted 給与項目体系
            // row for those keys. B.* supplies that row's columns next to the set's name and 備考.
            sql = "SELECT A.項目セット名称,A.備考,B.* "
                + "FROM 給与項目セット AS A "
                + "LEFT OUTER JOIN 給与項目体系 AS B "
                + "ON A.項目セットID = B.項目セットID "
                + "AND B.項目セット連番 = @項目セット連番 "
                + "AND(B.削除フラグ IS NULL OR B.削除フラグ != 1)"
                + "WHERE A.項目セットID = @項目セットID "
                + "AND A.項目セット連番 = @給与項目セット用連番 "
                + "AND(A.削除フラグ IS NULL OR A.削除フラグ != 1) "
                + "AND B.CustomerId = @CustomerId "
                + "AND B.事業所SEQ = @事業所SEQ "
                + "AND B.体系グループSEQ = @体系グループSEQ "
                + "ORDER BY  A.項目分類,A.並び順,A.項目セットID,A.項目セット連番";

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
            dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
            dicParam["@項目セット連番"] = NsConvert.ToDBInteger(param.項目セット連番);
            // A and B are matched on different 連番 parameters. For ID "AA90", the set row is looked
            // up at 連番 "1", while B still uses param.項目セット連番. For any other ID, both use the same
            // number. For example, ID "AA90" with 連番 3 reads set row 1 and 体系 row 3.
            dicParam["@給与項目セット用連番"] = NsConvert.toString(param.項目セットID) == "AA90" ? "1" : NsConvert.ToDBInteger(param.項目セット連番);

            //DBコネクターがNULLの場合
            if (con == null)
            {
                // Here the connection is opened before the try, so the finally covers only the
                // query.
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                dt = await con.GetDataAsync(sql, dicParam);

            }
            finally
            {
                //DBコネクターがNULLだったら
                if (flgNull)
                {
                    con.Close();
                }
            }

            return dt;
        }
    }
}
