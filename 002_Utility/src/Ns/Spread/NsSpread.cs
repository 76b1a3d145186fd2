/*
 * Binds DataTables to the active sheet of an FpSpread through column labels, sorts its rows by
 * several keys, and filters tables with a loose text match. SetSpreadColumnSetting is meant to run
 * before SetSpreadData. It copies each label into DataField and Tag and turns off
 * AutoGenerateColumns, so assigning DataSource fills the designed columns by name. SearchFuzzy
 * returns a new table that callers then pass to SetSpreadData. It compares the search text and
 * each cell through the same Normalize key.
 */
using System.Data;
using System.Globalization;
using System.Text;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;

namespace Ns.Spread
{
    /// <summary>
    /// 一覧（Spread）への表示・並べ替え・絞り込みの共通処理。
    /// 列は列名（Designer のラベル）で DataTable の列に結び付ける。
    /// </summary>
    public static class NsSpread
    {
        /// <summary>
        /// 列の設定：各列の列名（ラベル）を DataField と Tag にし、データを載せても列を作り直さないようにする。
        /// </summary>
        public static void SetSpreadColumnSetting(ref FpSpread spread)
        {
            var sheet = spread.ActiveSheet;
            sheet.AutoGenerateColumns = false;
            foreach (Column col in sheet.Columns)
            {
                string name = col.Label;
                // An existing DataField or Tag is kept, so calling this again on the same sheet
                // changes nothing.
                if (string.IsNullOrEmpty(col.DataField)) col.DataField = name;
                if (col.Tag == null) col.Tag = name;
            }
        }

        /// <summary>データを表示する（列名の一致する列に値が入る）。rowHeight が 0 より大きければ行の高さにする。</summary>
        public static void SetSpreadData(ref FpSpread spread, DataTable dt, int rowHeight = 0)
        {
            var sheet = spread.ActiveSheet;
            sheet.DataSource = dt;
            foreach (Column col in sheet.Columns) col.SortIndicator = SortIndicator.None;
            if (rowHeight > 0)
            {
                for (int r = 0; r < sheet.RowCount; r++) sheet.Rows[r].Height = rowHeight;
            }
        }

        /// <summary>
        /// 列の並べ替え。Dictionary の先頭が第1キー、以降が第2キー…（並べ替えは安定）。指定列に並べ替え表示を付ける。
        /// </summary>
        public static void setSpreadColumnSort(ref FpSpread spread, Dictionary<int, SortIndicator> sorts)
        {
            var sheet = spread.ActiveSheet;
            // Keys outside the sheet's column range, or set to None, are dropped without error.
            // The rest keep the dictionary's enumeration order, and its first remaining entry
            // becomes the primary key.
            var keys = sorts.Where(kv => kv.Key >= 0 && kv.Key < sheet.ColumnCount && kv.Value != SortIndicator.None).ToList();
            // Sorting runs from the last key to the first, so the last pass, on the first key,
            // decides the order and ties keep the earlier order. For example, keys {2: Ascending,
            // 0: Descending} sort by column 0 first and then by column 2, making column 2 primary.
            for (int i = keys.Count - 1; i >= 0; i--)
            {
                sheet.SortRows(keys[i].Key, keys[i].Value == SortIndicator.Ascending, false);
            }
            foreach (Column col in sheet.Columns) col.SortIndicator = SortIndicator.None;
            foreach (var kv in keys) sheet.Columns[kv.Key].SortIndicator = kv.Value;
        }

        /// <summary>
        /// あいまい検索：指定列のどれかに検索文字を含む行だけの DataTable（写し）を返す。
        /// 全角・半角、大文字・小文字、ひらがな・カタカナの違いは区別しない。検索文字が空なら全行。
        /// </summary>
        public static DataTable SearchFuzzy(DataTable dt, List<string> columns, string text)
        {
            if (dt == null) return null;
            var result = dt.Clone();
            string key = Normalize(text);
            // Names that are not in the table are ignored. If none remain, a non-empty search text
            // matches no row and the result is an empty table with the original columns.
            var targets = columns.Where(c => dt.Columns.Contains(c)).ToList();
            foreach (DataRow row in dt.Rows)
            {
                // Convert.ToString turns DBNull into an empty string, so empty cells never match a
                // non-empty key.
                if (key.Length == 0 || targets.Any(c => Normalize(Convert.ToString(row[c], CultureInfo.InvariantCulture)).Contains(key)))
                {
                    result.ImportRow(row);
                }
            }
            return result;
        }

        /// <summary>比較用の文字列（NFKC で全角英数・半角カナを揃え、大文字、カタカナ→ひらがな、空白除去）</summary>
        internal static string Normalize(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            var sb = new StringBuilder();
            foreach (char c in text.Normalize(NormalizationForm.FormKC).ToUpperInvariant())
            {
                if (char.IsWhiteSpace(c)) continue;
                // For example, "ｱｲ Abc" becomes "アイ ABC" after NFKC and upper-casing. It then
                // loses the space and each katakana is shifted down by 0x60, giving "あいABC".
                sb.Append(c >= '\u30A1' && c <= '\u30F6' ? (char)(c - 0x60) : c);
            }
            return sb.ToString();
        }
    }
}
