/*
 * Supplies string and DataTable helpers for list display: Mid forwards to NsStringUtil, and
 * applyCodeToNameMapping adds a name column by looking codes up in a second table.
 */
using System.Data;
using System.Linq;
using Ns.Common;

namespace WELMERA
{
    /// <summary>
    /// 一覧表示用の文字列・コード変換（WELMERA_List が呼ぶ）
    /// </summary>
    internal static class Util
    {
        /// <summary>start は 1 始まり（VB の Mid と同じ）</summary>
        public static string Mid(string value, int start) => NsStringUtil.Mid(value, start);
        public static string Mid(string value, int start, int length) => NsStringUtil.Mid(value, start, length);

        /// <summary>
        /// mainTable の codeColumnInMain のコードを mappingTable で名称に引き、nameColumnToAdd 列に入れる（無ければ空）
        /// </summary>
        public static void applyCodeToNameMapping(DataTable mainTable, DataTable mappingTable, string codeColumnInMain, string nameColumnToAdd, string mappingCodeColumn, string mappingNameColumn)
        {
            // Rows with a DBNull code are skipped, duplicate codes keep the first row's name, and
            // codes compare as strings, so "01" and "1" do not match.
            var mapping = mappingTable.AsEnumerable()
                                      .Where(row => row[mappingCodeColumn] != DBNull.Value)
                                      .GroupBy(row => NsConvert.toString(row[mappingCodeColumn]))
                                      .ToDictionary(g => g.Key, g => NsConvert.toString(g.First()[mappingNameColumn]));
            // An existing column of that name is reused and its values overwritten.
            if (!mainTable.Columns.Contains(nameColumnToAdd))
            {
                mainTable.Columns.Add(nameColumnToAdd, typeof(string));
            }
            foreach (DataRow row in mainTable.Rows)
            {
                // Codes missing from the mapping get "", so every row ends up with a string value.
                row[nameColumnToAdd] = mapping.TryGetValue(NsConvert.toString(row[codeColumnInMain]), out var name) ? name : "";
            }
        }
    }
}
