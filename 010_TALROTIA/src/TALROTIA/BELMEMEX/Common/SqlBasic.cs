/*
 * Loads code and name pairs for the office screens' combo boxes and list lookups. Each result is a
 * DataTable with CODE and NAME columns. Public readers pass a table name, column list and optional
 * filter to one of two builders. nowData keeps rows whose 適用開始日 to 適用終了日 range contains today, and
 * perCustomer keeps one customer's rows with an optional SEQ filter. Every query, the hand-written
 * ones included, ends in get, which opens and closes its own connection, so the readers share no
 * state and need no call order; ReadMonth alone builds its table in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Galvetix.Utility.Provider.Common;

namespace TALROTIA.BELMEMEX.Common
{
    /// <summary>
    /// 事業所画面のマスタ読込み（コンボ・一覧の名称引き）。1列目がコード（CODE）、2列目が名称（NAME）。
    /// </summary>
    public static partial class SqlBasic
    {
        /// <summary>ReadMST で読むマスタ</summary>
        public enum MstType
        {
            /// <summary>労災事業種類マスタ</summary>
            RosaiGyoshu,
        }

        /// <summary>都道府県（code 指定でその県だけ）</summary>
        public static Task<DataTable> ReadCityMST(string code)
            => nowData("都道府県マスタ", "都道府県コード AS CODE, 都道府県名 AS NAME", "都道府県コード", code, "CAST(都道府県コード AS INT)");

        /// <summary>税務署（都道府県・税務署コードの指定で絞る）</summary>
        public static async Task<DataTable> ReadZeimusyoMST(string prefCode, string code)
        {
            // Today is an eight-digit yyyyMMdd string taken from the local clock, and both ends of
            // the period check are inclusive. Each optional filter is added only when its argument
            // is non-empty, so null for both returns every current 税務署 ordered by code.
            var p = new Dictionary<string, object> { { "@今日", DateTime.Now.ToString("yyyyMMdd") } };
            string where = "";
            if (!string.IsNullOrEmpty(prefCode)) { where += " AND 都道府県コード = @都道府県コード"; p.Add("@都道府県コード", prefCode); }
            if (!string.IsNullOrEmpty(code)) { where += " AND 税務署コード = @税務署コード"; p.Add("@税務署コード", code); }
            return await get("SELECT 税務署コード AS CODE, 税務署名称 AS NAME FROM 税務署マスタ WHERE 適用開始日 <= @今日 AND 適用終了日 >= @今日 AND (削除フラグ IS NULL OR 削除フラグ != '1')" + where + " ORDER BY 税務署コード", p);
        }

        /// <summary>年金事務所</summary>
        public static Task<DataTable> ReadNenkinOfficeMST(string code)
            => nowData("年金事務所マスタ", "年金事務所コード AS CODE, 年金事務所名称 AS NAME", "年金事務所コード", code, "年金事務所コード");

        /// <summary>1月～12月</summary>
        public static DataTable ReadMonth()
        {
            // No database call happens here: the loop adds twelve rows whose CODE is the month
            // number as text and whose NAME appends 月, e.g. m = 3 gives ("3", "3月").
            var dt = new DataTable();
            dt.Columns.Add("CODE", typeof(string));
            dt.Columns.Add("NAME", typeof(string));
            for (int m = 1; m <= 12; m++) dt.Rows.Add(m.ToString(), m + "月");
            return dt;
        }

        /// <summary>保険者（seq 0 は契約先の全件）</summary>
        public static Task<DataTable> ReadHokenjaMST(string customerId, int seq, string flag)
            => perCustomer("保険者マスタ", "保険者SEQ", "保険者名称", customerId, seq);

        /// <summary>健保組合（seq 0 は契約先の全件）</summary>
        public static Task<DataTable> ReadKumiaiMST(string customerId, int seq)
            => perCustomer("健保組合マスタ", "健保組合SEQ", "健保組合名称", customerId, seq);

        /// <summary>基金団体（seq 0 は契約先の全件）</summary>
        public static Task<DataTable> ReadKikinMST(string customerId, int seq)
            => perCustomer("基金団体マスタ", "基金団体SEQ", "基金団体名称", customerId, seq);

        /// <summary>種類ごとのマスタ</summary>
        public static async Task<DataTable> ReadMST(string customerId, int jgySeq, MstType type)
        {
            // Only 労災事業種類マスタ has a query, and that query has no customer or office condition. The
            // default branch returns a DataTable with no columns and no rows.
            switch (type)
            {
                case MstType.RosaiGyoshu:
                    return await get("SELECT 事業種類コード AS CODE, 事業種類名称 AS NAME FROM 労災事業種類マスタ WHERE (削除フラグ IS NULL OR 削除フラグ != '1') ORDER BY 事業種類コード", null);
                default:
                    return new DataTable();
            }
        }

        /// <summary>
        /// The table, column and order names are pasted into the SQL text, while today and the code
        /// go in as parameters. An empty or null code drops the code filter and returns all current
        /// rows.
        /// </summary>
        private static Task<DataTable> nowData(string table, string cols, string codeCol, string code, string orderBy)
        {
            var p = new Dictionary<string, object> { { "@今日", DateTime.Now.ToString("yyyyMMdd") } };
            string where = "";
            if (!string.IsNullOrEmpty(code)) { where = " AND " + codeCol + " = @コード"; p.Add("@コード", code); }
            return get("SELECT " + cols + " FROM " + table + " WHERE 適用開始日 <= @今日 AND 適用終了日 >= @今日 AND (削除フラグ IS NULL OR 削除フラグ != '1')" + where + " ORDER BY " + orderBy, p);
        }

        /// <summary>
        /// seq 0 lists every undeleted row of customerId, and any other seq adds a match on seqCol.
        /// For example, seq 5 on 保険者マスタ keeps only rows with 保険者SEQ = 5, and the SEQ itself comes
        /// back as CODE.
        /// </summary>
        private static Task<DataTable> perCustomer(string table, string seqCol, string nameCol, string customerId, int seq)
        {
            var p = new Dictionary<string, object> { { "@CustomerId", customerId } };
            string where = "";
            if (seq != 0) { where = " AND " + seqCol + " = @SEQ"; p.Add("@SEQ", seq); }
            return get("SELECT " + seqCol + " AS CODE, " + nameCol + " AS NAME FROM " + table + " WHERE CustomerId = @CustomerId AND (削除フラグ IS NULL OR 削除フラグ != '1')" + where + " ORDER BY " + seqCol, p);
        }

        /// <summary>
        /// The connection is closed in finally, so it is released even when the query throws. A
        /// null result becomes an empty DataTable, so callers can read Rows without a null check.
        /// </summary>
        private static async Task<DataTable> get(string sql, Dictionary<string, object> p)
        {
            var dbCon = new DBCommon();
            try
            {
                await dbCon.Open();
                return await dbCon.GetDataAsync(sql, p) ?? new DataTable();
            }
            finally { dbCon.Close(); }
        }
    }
}
