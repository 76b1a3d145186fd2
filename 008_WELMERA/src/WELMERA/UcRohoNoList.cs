/*
 * Shows the labor-insurance number rows of one 事務組合 in four FpSpread sheets, one per 設定区分 0–3,
 * each bound to its own DataTable with the columns in Columns. ViewProcess reloads all four tables
 * from the controller, routes each row by its 設定区分, pads with blank rows and snapshots the
 * non-blank content for IsEdit. DataCheck walks the non-deleted rows, colours bad cells and
 * records the first one for SetErrorControlFocus; DataGetForSave turns one table's rows that have
 * a 末尾区分 into models. The tables, grids and tab pages share indexes, so set n means tables[n],
 * grids[n] and the n-th tab.
 */
using Ns.Common;
using WELMERA.Controller;
using WELMERA.model;
using JALSAVEX.Utils.Common;
using System.Data;
using System.Text.RegularExpressions;
using FarPoint.Win.Spread;

namespace WELMERA
{
    /// <summary>
    /// 事務組合登録：労保番号の一覧（事務組合労働保険情報。設定区分 0 標準、1～3 追加ごとに 1 表）。
    /// 表はスプレッドで、読んだ行の後ろに入力用の空き行を置く（全部で 10 行以上）。空き行は保存しない。
    /// </summary>
    public class UcRohoNoList : UserControl
    {
        // 列名, 桁数（0 は数値・桁自由、-1 は文字）
        private static readonly (string Name, int Digits)[] Columns =
        {
            ("事務組合労働保険末尾区分", -1), ("労保番号1", 2), ("労保番号2", 1), ("労保番号3", 2), ("労保番号4", 6),
            ("労保最終枝番号", 0), ("保険料延納回数", 0), ("保険料支払口座", -1), ("申告済保険料", 0)
        };
        /// <summary>
        /// Index equals 設定区分, so 0 is the 標準 tab and 1–3 are 追加1–3.
        /// </summary>
        private static readonly string[] SetTitles = { "標準", "追加1", "追加2", "追加3" };

        /// <summary>
        /// Each table shows at least this many rows; AddBlankRows tops up to it.
        /// </summary>
        private const int MinRows = 10;
        /// <summary>
        /// Parallel to tables; grids[i] displays tables[i] through its bound sheet.
        /// </summary>
        private readonly FpSpread[] grids = new FpSpread[4];
        private readonly DataTable[] tables = new DataTable[4];
        private JimuUnionMstModel glModel = new JimuUnionMstModel();
        /// <summary>
        /// Set, row and column of the first bad cell in the last DataCheck; the row is the index
        /// among non-deleted rows, used directly as the sheet row.
        /// </summary>
        private (int Set, int Row, int Col)? errorCell;
        /// <summary>
        /// Snapshot of non-blank rows after loading, compared by IsEdit.
        /// </summary>
        private string loaded = "";

        public UcRohoNoList()
        {
            Width = 760;
            Height = 300;
            Controls.Add(new Label { Text = "労保番号", AutoSize = true, Font = new Font(Font.FontFamily, 11f, FontStyle.Bold), Location = new Point(8, 8) });
            // Fills the remaining area: 744 wide and 256 high for the 760×300 control.
            var tab = new TabControl { Location = new Point(8, 36), Size = new Size(Width - 16, Height - 44) };
            for (int i = 0; i < 4; i++)
            {
                tables[i] = new DataTable();
                foreach (var c in Columns) tables[i].Columns.Add(c.Name);
                grids[i] = new FpSpread { Dock = DockStyle.Fill };
                // The sheet is bound to the table, so grid edits land in tables[i] and rows added
                // to the table appear in the grid.
                grids[i].Sheets.Add(new SheetView { DataSource = tables[i] });
                // Padding is added before any data, so an empty panel still shows MinRows rows.
                AddBlankRows(tables[i]);
                var page = new TabPage(SetTitles[i]);
                page.Controls.Add(grids[i]);
                tab.TabPages.Add(page);
            }
            Controls.Add(tab);
        }

        public void SetInfo(JimuUnionMstModel model, ConstCommon.DisplayType type)
        {
            // The display type is not used here; only the model is kept for its CustomerId and
            // 事務組合SEQ.
            glModel = model ?? new JimuUnionMstModel();
        }

        /// <summary>
        /// 事務組合の労保番号を読み、設定区分ごとの表に出す
        /// </summary>
        public async Task ViewProcess()
        {
            // Rows.Clear removes rows outright, including the padding, before reloading.
            foreach (var t in tables) t.Rows.Clear();
            var dt = await new JimuUnionRohoInfoController().SearchRohoNumberList(new JimuUnionRohoInfoModel { CustomerId = glModel.CustomerId, 事務組合SEQ = glModel.事務組合SEQ });
            foreach (DataRow r in dt.Rows)
            {
                int set = NsConvert.toInt(r["事務組合労働保険設定区分"]);
                // Rows whose 設定区分 is outside 0–3 are dropped without any message.
                if (set < 0 || set > 3) continue;
                // Values are copied as strings in Columns order, matching the DataTable's column
                // order.
                tables[set].Rows.Add(Columns.Select(c => (object)NsConvert.toString(r[c.Name])).ToArray());
            }
            // Always adds at least one blank row: 12 loaded rows become 13, and 0 become 10.
            foreach (var t in tables) AddBlankRows(t);
            // Blank rows are excluded from the snapshot, so the padding never counts as an edit.
            loaded = Snapshot();
        }

        /// <summary>
        /// 入力チェック：末尾区分は必須・設定区分内で重複なし、労保番号は桁数どおりの数字、回数・金額は数字
        /// </summary>
        public bool DataCheck(bool isFirst)
        {
            errorCell = null;
            bool ok = true;
            for (int set = 0; set < 4; set++)
            {
                // Created per set, so the same 末尾区分 may appear once in each of the four tables.
                var seen = new HashSet<string>();
                var rows = tables[set].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
                for (int i = 0; i < rows.Count; i++)
                {
                    // Entirely blank rows are skipped and never marked as errors.
                    if (IsBlank(rows[i])) continue;
                    // 表のそのセルの色でエラーを示す
                    for (int col = 0; col < Columns.Length; col++)
                    {
                        // Column position col matches Columns[col], since each table was built
                        // from that array.
                        string v = NsConvert.toString(rows[i][col]).Trim();
                        string err = "";
                        if (col == 0)
                        {
                            if (v.Length == 0) err = "末尾区分を入力してください。";
                            else if (!seen.Add(v)) err = "末尾区分が重複しています。";
                        }
                        else if (v.Length > 0 && Columns[col].Digits > 0 && !Regex.IsMatch(v, $"^[0-9]{{{Columns[col].Digits}}}$"))
                            err = $"{Columns[col].Digits}桁の数字で入力してください。";
                        else if (v.Length > 0 && Columns[col].Digits == 0 && !Regex.IsMatch(v, "^[0-9]+$"))
                            err = "数字で入力してください。";
                        // Every checked cell is recoloured, so a corrected cell loses its earlier
                        // highlight.
                        grids[set].ActiveSheet.Cells[i, col].BackColor = err.Length > 0 ? Color.MistyRose : Color.Empty;
                        if (err.Length == 0) continue;
                        // Keeps the first error in set, row, column order.
                        if (errorCell == null) errorCell = (set, i, col);
                        ok = false;
                    }
                }
            }
            return ok;
        }

        public void SetErrorControlFocus(ref bool focused)
        {
            if (focused || errorCell == null) return;
            var (set, row, col) = errorCell.Value;
            var grid = grids[set];
            ((TabControl)grid.Parent.Parent).SelectedTab = (TabPage)grid.Parent;
            grid.ActiveSheet.SetActiveCell(row, col);
            grid.Focus();
            focused = true;
        }

        /// <summary>
        /// 保存用：設定区分 setKbn の表の行（末尾区分のある行）をモデルにする
        /// </summary>
        public List<JimuUnionRohoInfoModel> DataGetForSave(int seq, string setKbn)
        {
            var ret = new List<JimuUnionRohoInfoModel>();
            // setKbn is converted to the table index, so "2" reads the 追加2 table.
            foreach (DataRow r in tables[NsConvert.toInt(setKbn)].Rows)
            {
                // Rows without a 末尾区分 are not saved even if other cells are filled; DataCheck
                // flags such rows first.
                if (r.RowState == DataRowState.Deleted || NsConvert.toString(r["事務組合労働保険末尾区分"]).Trim().Length == 0) continue;
                // 事務組合SEQ comes from the seq argument, not from glModel.
                ret.Add(new JimuUnionRohoInfoModel
                {
                    CustomerId = glModel.CustomerId,
                    事務組合SEQ = seq,
                    事務組合労働保険設定区分 = setKbn,
                    事務組合労働保険末尾区分 = NsConvert.toString(r["事務組合労働保険末尾区分"]).Trim(),
                    労保番号1 = NsConvert.toString(r["労保番号1"]),
                    労保番号2 = NsConvert.toString(r["労保番号2"]),
                    労保番号3 = NsConvert.toString(r["労保番号3"]),
                    労保番号4 = NsConvert.toString(r["労保番号4"]),
                    労保最終枝番号 = NsConvert.toInt(r["労保最終枝番号"]),
                    保険料延納回数 = NsConvert.toInt(r["保険料延納回数"]),
                    保険料支払口座 = NsConvert.toString(r["保険料支払口座"]),
                    申告済保険料 = NsConvert.toInt(r["申告済保険料"]),
                });
            }
            return ret;
        }

        public void SetControlsAvailable(bool toEnable)
        {
            // Switches every sheet between Normal and ReadOnly rather than disabling the grids.
            foreach (var g in grids) g.ActiveSheet.OperationMode = toEnable ? OperationMode.Normal : OperationMode.ReadOnly;
        }

        public bool IsEdit() => loaded != Snapshot();

        /// <summary>
        /// Rows are tab-joined, rows within a table joined by '|', and tables by newline, so moving
        /// a row to another tab changes the snapshot.
        /// </summary>
        private string Snapshot() => string.Join("\n", tables.Select(t => string.Join("|", t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && !IsBlank(r)).Select(r => string.Join("\t", r.ItemArray)))));

        /// <summary>
        /// A row counts as blank when every cell is empty after trimming.
        /// </summary>
        private static bool IsBlank(DataRow r) => r.ItemArray.All(v => NsConvert.toString(v).Trim().Length == 0);

        /// <summary>入力用の空き行：読んだ行の後ろに 1 行以上、全部で MinRows 行以上</summary>
        private static void AddBlankRows(DataTable t)
        {
            // The do-while always adds one row, even when the table already has MinRows or more.
            do t.Rows.Add(); while (t.Rows.Count < MinRows);
        }
    }
}
