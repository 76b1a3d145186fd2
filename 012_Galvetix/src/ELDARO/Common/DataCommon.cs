/*
 * Builds small key/value lookup tables for yes/no style flags and turns a flag code into its
 * display text. Each flag has three methods. A private Data method returns a two-column string
 * array, a public List method turns that array into a DataTable through createDataTable, and a
 * public Value method passes the table to searchDataTable1. Nothing is cached, so every List or
 * Value call builds a new array and a new table, and a caller can change a returned table without
 * affecting later calls. The keys are the strings "1" and "0"; any other code resolves to an empty
 * string.
 */
using Ns.Common;
using System;
using System.Data;

namespace ELDARO.Common
{
    /// <summary>
    /// データクラスを作成
    /// </summary>
    public static class DataCommon
    {
        /// <summary>
        /// 出勤フラグ
        /// </summary>
        private static string[,] getWorkUseFlgData()
        {
            // Column 0 becomes the Key column and column 1 becomes Value1 in createDataTable. The
            // row order here is the row order of the resulting table, so "1" comes before "0" in
            // the list.
            string[,] dataDetailList = {
                //  [Key]    [Value]
                    {"1","出勤"},
                    {"0","欠勤"}
                    };
            return dataDetailList;
        }
        /// <summary>
        /// 出勤フラグリストを作成
        /// </summary>
        /// <returns></returns>
        public static DataTable getWorkUseFlgList()
        {
            // Builds a fresh two-row table with the columns Key and Value1 on every call.
            return createDataTable(getWorkUseFlgData());
        }
        /// <summary>
        /// 出勤フラグの結果を取得
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string getWorkUseFlgValue(string code)
        {
            // Example: code "1" matches the first row and returns that row's Value1 text. A code
            // of "2" or an empty string matches no key and returns an empty string.
            return searchDataTable1(getWorkUseFlgList(), code);
        }

        /// <summary>
        /// 有給フラグのデータを作成
        /// </summary>
        private static string[,] getPaidLeaveFlgData()
        {
            // Uses the same Key/Value1 layout as the other flag arrays, so the shared
            // searchDataTable1 lookup applies unchanged.
            string[,] dataDetailList = {
                //  [Key]    [Value]
                    {"1","含む"},
                    {"0","含まない"}
                    };
            return dataDetailList;
        }
        /// <summary>
        /// 有給フラグのリストを作成
        /// </summary>
        /// <returns></returns>
        public static DataTable getPaidLeaveFlgList()
        {
            return createDataTable(getPaidLeaveFlgData());
        }
        /// <summary>
        /// 有給フラグの結果を取得
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string getPaidLeaveFlgValue(string code)
        {
            return searchDataTable1(getPaidLeaveFlgList(), code);
        }

        /// <summary>
        /// 特欠フラグのデータを作成
        /// </summary>
        private static string[,] getSpHolidayFlgData()
        {
            // Holds the same pairs as getPaidLeaveFlgData, but the two arrays are built
            // separately, so editing one text does not change the other flag.
            string[,] dataDetailList = {
                //  [Key]    [Value]
                    {"1","含む"},
                    {"0","含まない"}
                    };
            return dataDetailList;
        }
        /// <summary>
        /// 特欠フラグのリストを作成
        /// </summary>
        /// <returns></returns>
        public static DataTable getSpHolidayFlgList()
        {
            return createDataTable(getSpHolidayFlgData());
        }
        /// <summary>
        /// 特欠フラグの結果を取得
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string getSpHolidayFlgValue(string code)
        {
            return searchDataTable1(getSpHolidayFlgList(), code);
        }

        /// <summary>
        /// 欠勤日数利用フラグのデータを作成
        /// </summary>
        private static string[,] getAbsenceDayFlgData()
        {
            string[,] dataDetailList = {
                //  [Key]    [Value]
                    {"1","使用する"},
                    {"0","使用しない"}
                    };
            return dataDetailList;
        }
        /// <summary>
        /// 欠勤日数利用フラグのリストを作成
        /// </summary>
        /// <returns></returns>
        public static DataTable getAbsenceDayFlgList()
        {
            return createDataTable(getAbsenceDayFlgData());
        }
        /// <summary>
        /// 欠勤日数利用フラグの結果を取得
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string getAbsenceDayFlgValue(string code)
        {
            return searchDataTable1(getAbsenceDayFlgList(), code);
        }

        /// <summary>
        /// 控除時間利用フラグのデータを作成
        /// </summary>
        private static string[,] getBeaTimeFlgData()
        {
            // This array and the ones for 欠勤日数 and 控除額 hold identical 使用する/使用しない pairs, each built
            // independently.
            string[,] dataDetailList = {
                //  [Key]    [Value]
                    {"1","使用する"},
                    {"0","使用しない"}
                    };
            return dataDetailList;
        }
        /// <summary>
        /// 控除時間利用フラグのリストを作成
        /// </summary>
        /// <returns></returns>
        public static DataTable getBeaTimeFlgList()
        {
            return createDataTable(getBeaTimeFlgData());
        }
        /// <summary>
        /// 控除時間利用フラグの結果を取得
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string getBeaTimeFlgValue(string code)
        {
            return searchDataTable1(getBeaTimeFlgList(), code);
        }

        /// <summary>
        /// 控除額利用フラグのデータを作成
        /// </summary>
        private static string[,] getBeaCountFlgData()
        {
            string[,] dataDetailList = {
                //  [Key]    [Value]
                    {"1","使用する"},
                    {"0","使用しない"}
                    };
            return dataDetailList;
        }
        /// <summary>
        /// 控除額利用フラグのリストを作成
        /// </summary>
        /// <returns></returns>
        public static DataTable getBeaCountFlgList()
        {
            return createDataTable(getBeaCountFlgData());
        }
        /// <summary>
        /// 控除額利用フラグの結果を取得
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string getBeaCountFlgValue(string code)
        {
            return searchDataTable1(getBeaCountFlgList(), code);
        }

        /// <summary>
        /// ２次元配列からデータテーブルを作成
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static DataTable createDataTable(string[,] data)
        {
            DataTable table = new DataTable();

            // Column names come from the array width: index 0 is named Key and index n is named
            // "Value" + n. For example, a width of 3 gives Key, Value1 and Value2. A width of 0
            // adds no columns; rows are still added but carry no fields.
            for (int colIdx = 0; colIdx <= data.GetLength(1) - 1; colIdx++)
            {
                if (colIdx == 0)
                {
                    table.Columns.Add("Key", typeof(String));
                }
                else
                {
                    table.Columns.Add("Value" + colIdx, typeof(String));
                }
            }

            DataRow row;
            // Each array row becomes one DataRow. Values pass through NsConvert.toString before
            // they are stored, and the row is added to the table only after all its columns are
            // filled.
            for (int rowIdx = 0; rowIdx <= data.GetLength(0) - 1; rowIdx++)
            {
                row = table.NewRow();
                for (int colIdx = 0; colIdx <= data.GetLength(1) - 1; colIdx++)
                {
                    if (colIdx == 0)
                    {
                        row["Key"] = NsConvert.toString(data[rowIdx, colIdx]);
                    }
                    else
                    {
                        row["Value" + colIdx] = NsConvert.toString(data[rowIdx, colIdx]);
                    }
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// データテーブルを検索して結果を取得
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string searchDataTable1(DataTable dt, string value)
        {
            // Starts empty so that a table with no rows, or with no matching key, returns an empty
            // string.
            string result = "";
            // The loop does not stop at the first hit, so when several rows share a key, the last
            // one's column 1 value is returned. Column 1 is Value1 for tables built by
            // createDataTable, and the table needs at least two columns for the read to succeed.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (NsConvert.toString(dt.Rows[i][0]) == value)
                {
                    result = NsConvert.toString(dt.Rows[i][1]);
                }
            }
            return result;
        }

        /// <summary>
        /// データテーブルを検索して結果を取得
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string searchDataTable2(DataTable dt, string value)
        {
            // Reads column 2, which only exists when the data has three or more columns; no match
            // returns an empty string.
            string result = "";
            // As in searchDataTable1, a later row with the same key overwrites an earlier match.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (NsConvert.toString(dt.Rows[i][0]) == value)
                {
                    result = NsConvert.toString(dt.Rows[i][2]);
                }
            }
            return result;
        }
    }
}
