/*
 * Fills a name column of one DataTable by looking up each row's code in a second table of
 * code/name pairs, so stored codes can be shown as names.
 */
using System.Data;
using Ns.Common;

namespace ELDARO.NSA010.Common
{
    /// <summary>
    /// このプロジェクト内の、共通メソッド群を定義する静的クラスです。
    /// </summary>
    public static class Util
    {

        /// <summary>
        /// DataTableの列（codeColumnInMain列）のコードをマッピングテーブル（mappingTable）のマッピングコード列（mappingCodeColumn）と照合し、名称（mappingNameColumn）に変換して新しい列（nameColumnToAdd）に追加します。（nameColumnToAddが存在しない場合は新しく作成し、mappingCodeColumnが見つからない場合はstrDefaultの値を設定します。）
        /// </summary>
        /// <param name="mainTable">DataTableの変換元。</param>
        /// <param name="mappingTable">コードと名称の変換のマッピングテーブル。</param>
        /// <param name="codeColumnInMain">DataTableの変換元列。</param>
        /// <param name="nameColumnToAdd">DataTableの変換先列。</param>
        /// <param name="mappingCodeColumn">コード マッピングテーブル列。</param>
        /// <param name="mappingNameColumn">名称 マッピングテーブル列。</param>
        /// <returns>-</returns>
        public static void applyCodeToNameMapping(DataTable mainTable,
                                        DataTable mappingTable,
                                        string codeColumnInMain,
                                        string nameColumnToAdd,
                                        string mappingCodeColumn,
                                        string mappingNameColumn,
                                        string strDefault = "")
        {
            // Rows with a DBNull code are skipped, and a code that appears twice makes
            // ToDictionary throw. Keys are boxed objects, so a lookup matches only on the same
            // type and value: an int 1 in the main table does not find a long 1 or a string "1"
            // here.
            var codeToNameMap = mappingTable.AsEnumerable()
                .Where(row => row[mappingCodeColumn] != DBNull.Value)
                .ToDictionary(
                    row => row[mappingCodeColumn],
                    row => NsConvert.toString(row[mappingNameColumn]) ?? ""
                );

            // An existing column keeps its type; a missing one is created as string.
            if (!mainTable.Columns.Contains(nameColumnToAdd))
            {
                mainTable.Columns.Add(nameColumnToAdd, typeof(string));
            }
            foreach (DataRow row in mainTable.Rows)
            {

                var code = row[codeColumnInMain];
                // A DBNull code, or one absent from the map, writes strDefault, so every row's
                // name column is overwritten on each call.
                if (code != DBNull.Value && codeToNameMap.TryGetValue(code, out string name))
                {
                    row[nameColumnToAdd] = name;
                }
                else
                {
                    row[nameColumnToAdd] = strDefault;
                }
            }
        }
    }
}
