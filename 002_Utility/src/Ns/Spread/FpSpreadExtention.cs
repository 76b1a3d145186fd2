/*
 * Applies selection, sorting, locking and header settings to FarPoint Spread grids, and exports
 * what a grid shows to CSV. The spread-level overloads set control properties and then pass each
 * sheet to SetSheetStyle, which holds the per-column and selection logic. ExportSpreadDisplayItems
 * reads only the active sheet and writes visible content, and GetColumnIndexFromColumnName looks
 * up a column by several identifiers.
 */
using System.Text;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;

namespace Ns.Spread
{
    /// <summary>一覧（Spread）の見た目・操作の設定と、表示中の項目の出力</summary>
    public static class FpSpreadExtention
    {
        /// <summary>
        /// 一覧の操作の設定。autoSort: 見出しクリックで並べ替え、lockAllColumns: 全列編集不可、selectInvolved: 範囲選択を残す、
        /// horizonGrid / verticalGrid / allowVHGridLine: 罫線、rowSelect: 行単位の選択、columnMove: 列の移動。
        /// </summary>
        public static void SetSpreadStyle(this FpSpread spread, bool autoSort = false, bool lockAllColumns = false, bool selectInvolved = false,
            bool horizonGrid = false, bool verticalGrid = false, bool allowVHGridLine = false, bool rowSelect = false, bool columnMove = false)
        {
            spread.RetainSelectionBlock = selectInvolved;
            foreach (SheetView sheet in spread.Sheets)
            {
                // Every sheet is styled, not just the active one.
                SetSheetStyle(sheet, autoSort, lockAllColumns, rowSelect);
            }
        }

        /// <summary>列見出しを出さない一覧（NoHeader = true）</summary>
        public static void SetSpreadStyle(this FpSpread spread, bool NoHeader)
        {
            foreach (SheetView sheet in spread.Sheets)
            {
                sheet.ColumnHeader.Visible = !NoHeader;
            }
        }

        /// <summary>
        /// 入力用一覧の設定。EnableTabStop: Tab でフォーカス移動、AllowDragDrop: ドラッグ＆ドロップ、RetainSelectionBlock: 範囲選択を残す、
        /// ReadOnly: 全列編集不可、ImeMode: IME を有効にする。KeyCellReadonly / CheckView / IsSelectionState はこの一覧では見た目を変えない。
        /// </summary>
        public static void SetSpreadStyle(System.Windows.Forms.Control control, bool EnableTabStop, bool AllowDragDrop, bool RetainSelectionBlock, bool ReadOnly,
            bool ImeMode, bool KeyCellReadonly, bool CheckView, bool IsSelectionState)
        {
            // 引数名で呼ぶ形（上の同じ並びの bool 版と区別するため、受け取りは Control）
            var spread = (FpSpread)control;
            // The cast throws InvalidCastException when control is not an FpSpread.
            spread.TabStop = EnableTabStop;
            spread.AllowDrop = AllowDragDrop;
            spread.RetainSelectionBlock = RetainSelectionBlock;
            // When ImeMode is false the IME is disabled rather than left at its default.
            spread.ImeMode = ImeMode ? System.Windows.Forms.ImeMode.On : System.Windows.Forms.ImeMode.Disable;
            foreach (SheetView sheet in spread.Sheets)
            {
                // Sorting and row selection stay off here; only the ReadOnly lock is applied.
                SetSheetStyle(sheet, false, ReadOnly, false);
            }
        }

        /// <summary>シート単位の設定（並べ替え・全列編集不可・範囲選択を残す・行単位の選択）</summary>
        public static void SetSpreadStyle(this SheetView sheet, bool autoSort, bool lockAllColumns, bool selectInvolved, bool rowSelect)
        {
            SetSheetStyle(sheet, autoSort, lockAllColumns, rowSelect);
            // A sheet not attached to a spread has a null FpSpread, and then selectInvolved has no
            // effect.
            if (sheet.FpSpread != null) sheet.FpSpread.RetainSelectionBlock = selectInvolved;
        }

        private static void SetSheetStyle(SheetView sheet, bool autoSort, bool lockAllColumns, bool rowSelect)
        {
            foreach (Column col in sheet.Columns)
            {
                // autoSort is assigned to each column, so false also turns off sorting set
                // earlier.
                col.AllowAutoSort = autoSort;
                // Locking only ever sets true, so passing false leaves existing locks in place.
                if (lockAllColumns) col.Locked = true;
            }
            // rowSelect false leaves the current selection unit and policy unchanged.
            if (rowSelect)
            {
                sheet.SelectionUnit = SelectionUnit.Row;
                sheet.SelectionPolicy = SelectionPolicy.Single;
            }
        }

        /// <summary>列名（DataField・ラベル・Tag）の列番号（無ければ -1）</summary>
        public static int GetColumnIndexFromColumnName(this SheetView sheet, string columnName)
        {
            foreach (Column col in sheet.Columns)
            {
                // The first column in order matching any of the three wins; Equals tolerates a
                // missing or non-string Tag.
                if (col.DataField == columnName || col.Label == columnName || Equals(col.Tag as string, columnName)) return col.Index;
            }
            return -1;
        }

        /// <summary>
        /// 表示中の列・行を CSV（UTF-8、BOM 付き）に書き出す。filePath を省くと保存先を尋ねる（既定名は 名称_yyyyMMdd.csv）。
        /// 書き出したら true、取り消したら false。
        /// </summary>
        public static bool ExportSpreadDisplayItems(this FpSpread spread, string name, string filePath = null)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                using (var dlg = new SaveFileDialog { Filter = "CSVファイル (*.csv)|*.csv", FileName = $"{name}_{DateTime.Now:yyyyMMdd}.csv" })
                {
                    // The dialog is owned by the grid's form; cancelling returns false and writes
                    // nothing.
                    if (dlg.ShowDialog(spread.FindForm()) != DialogResult.OK) return false;
                    filePath = dlg.FileName;
                }
            }
            var sheet = spread.ActiveSheet;
            // Hidden, zero-width and check box columns are excluded from both the header and the
            // rows.
            var cols = sheet.Columns.Cast<Column>().Where(c => c.Visible && c.Width > 0 && !(c.CellType is FarPoint.Win.Spread.CellType.CheckBoxCellType)).ToList();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(",", cols.Select(c => Quote(c.Label))));
            for (int r = 0; r < sheet.RowCount; r++)
            {
                if (!sheet.Rows[r].Visible) continue;
                // Cells use Text, the displayed string, and hidden rows are skipped.
                sb.AppendLine(string.Join(",", cols.Select(c => Quote(sheet.Cells[r, c.Index].Text))));
            }
            // UTF8Encoding(true) writes a byte-order mark, and an existing file at the path is
            // overwritten.
            File.WriteAllText(filePath, sb.ToString(), new UTF8Encoding(true));
            return true;
        }

        /// <summary>
        /// Every field is quoted with inner quotes doubled, so He said "hi" becomes "He said
        /// ""hi"""; null becomes an empty quoted field.
        /// </summary>
        private static string Quote(string s) => "\"" + (s ?? "").Replace("\"", "\"\"") + "\"";
    }
}
