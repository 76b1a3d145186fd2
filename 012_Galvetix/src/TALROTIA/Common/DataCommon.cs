/*
 * Builds small in-memory DataTables of code/label pairs for combo boxes and looks labels up by
 * code. createDataTable turns a string[,] definition into a table with a Key column followed by
 * Value1, Value2 and so on. The searchDataTable methods then scan such a table by Key.
 */
using Ns.Common;
using System.Data;


namespace TALROTIA.Common
{
    /// <summary>
    /// コンボボックスにセットする定義データの共通クラス.
    /// </summary>
    public static class DataCommon
    {
        private static string[,] getItemClassData()
        {
            return new string[,] {
                {"1", "勤怠"},
                {"2", "単価等"},
                {"3", "支給"},
                {"4", "控除"},
                {"9", "その他"}
            };
        }

        /// <summary>
        /// 項目区分リストを取得する.
        /// </summary>
        /// <returns>項目区分リスト</returns>
        public static DataTable getItemClassList()
        {
            // A new table is built on each call, so callers can change the returned table without
            // affecting later calls.
            return createDataTable(getItemClassData());
        }

        /// <summary>
        /// 項目区分のコードからコードの説明を取得する.
        /// </summary>
        /// <param name="code">項目区分コード</param>
        /// <returns>項目区分</returns>
        public static string getItemClassValue(string code)
        {
            // Example: code "3" matches the Key of the third row and returns its Value1 label; an
            // unknown code returns "".
            return searchDataTable1(getItemClassList(), code);
        }

        /// <summary>
        /// DataTable 作成
        /// </summary>
        /// <param name="data">作成するデータ </param>
        /// <returns></returns>
        public static DataTable createDataTable(string[,] data)
        {
            var dt = new DataTable();

            // The column count comes from the array's second dimension: a 5×2 array gives Key and
            // Value1, and a 5×3 array adds Value2.
            for (int i = 0; i <= data.GetLength(1) - 1; i++)
            {
                if (i == 0)
                {
                    dt.Columns.Add("Key", typeof(string));
                }
                else
                {
                    dt.Columns.Add("Value" + i, typeof(string));
                }
            }

            // Adds one row per first-dimension entry, converting each cell through
            // NsConvert.toString.
            for (int i = 0; i <= data.GetLength(0) - 1; i++)
            {
                var dr = dt.NewRow();

                for (int j = 0; j <= data.GetLength(1) - 1; j++)
                {
                    if (j == 0)
                    {
                        dr["Key"] = NsConvert.toString(data[i, j]);
                    }
                    else
                    {
                        dr["Value" + j] = NsConvert.toString(data[i, j]);
                    }
                }
                dt.Rows.Add(dr);
            }

            return dt;
        }

        /// <summary>
        /// コードマスタからコードで値を取得
        /// </summary>
        /// <param name="dt">取得したデータ</param>
        /// <param name="value">取得キー</param>
        /// <returns>取得した値</returns>
        public static string searchDataTable1(DataTable dt, string value)
        {
            string strData = "";

            for (int c = 0; c < dt.Rows.Count; c++)
            {
                // There is no break, so if several rows share a Key the last one wins; "" is
                // returned when none matches.
                if (NsConvert.toString(dt.Rows[(c)][(0)]) == value)
                {
                    strData = NsConvert.toString(dt.Rows[(c)][(1)]);
                }
            }

            return strData;
        }

        /// <summary>
        /// コードマスタからコードで値を取得
        /// </summary>
        /// <param name="dt">取得したデータ</param>
        /// <param name="value">取得キー</param>
        /// <returns>取得した値</returns>
        public static string searchDataTable2(DataTable dt, string value)
        {
            string strData = "";

            for (int c = 0; c < dt.Rows.Count; c++)
            {
                if (NsConvert.toString(dt.Rows[(c)][(0)]) == value)
                {
                    // Reads column 2, so the table needs at least three columns, as a three-wide
                    // array passed to createDataTable gives; otherwise indexing throws once a Key
                    // matches.
                    strData = NsConvert.toString(dt.Rows[(c)][(2)]);
                }
            }

            return strData;
        }
    }
}
