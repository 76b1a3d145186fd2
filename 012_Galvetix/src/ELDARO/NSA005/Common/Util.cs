/*
 * Copies a display name into each row of a DataTable by looking up that row's code in a second
 * table, adding the name column as a string column when it is absent.
 */
using System;
using System.Data;
using System.Linq;

namespace ELDARO.NSA005.Common
{
    public static class Util
    {
        public static void applyCodeToNameMapping(DataTable mainTable, DataTable mappingTable, string codeColumnInMain, string nameColumnToAdd, string mappingCodeColumn, string mappingNameColumn, string strDefault = "")
        {
            // Keys are the raw cell objects, so a code must have the same runtime type in both
            // tables to match; null codes are skipped, and a repeated code makes ToDictionary
            // throw.
            var mapping = mappingTable.AsEnumerable()
                                      .Where(row => row[mappingCodeColumn] != DBNull.Value)
                                      .ToDictionary(row => row[mappingCodeColumn],
                                                    row => Ns.Common.NsConvert.toString(row[mappingNameColumn]) ?? "");

            if (!mainTable.Columns.Contains(nameColumnToAdd))
            {
                mainTable.Columns.Add(nameColumnToAdd, typeof(string));
            }

            foreach (DataRow row in mainTable.Rows)
            {
                var code = row[codeColumnInMain];
                if (code != DBNull.Value && mapping.TryGetValue(code, out var mappedName))
                {
                    row[nameColumnToAdd] = mappedName;
                }
                else
                {
                    row[nameColumnToAdd] = strDefault;
                }
            }
        }
    }
}
