/*
 * Fills a spread sheet from a DataTable and tracks which rows are checked. Column 0 holds each
 * row's check box, with the row's first DataTable value kept in the cell Tag; the other columns
 * show the remaining values as text. The checked Tags are kept twice, as integers in resultInt and
 * as quoted strings in resultString, and resultType holds a label for the selection.
 * SetAccordionItemBody must run first so that the Tags exist. Each later cell click updates the
 * check boxes, both lists and resultType, then raises SpreadCheckChanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Ns.Common;
using Ns.Spread;

namespace NSA004 {
    public partial class ucAccordionItemBody : UserControl {
        /// <summary>
        /// Tags of checked rows as integers; kept in the same order as resultString.
        /// </summary>
        private List<int> resultInt = new List<int>();
        /// <summary>
        /// The same Tags wrapped in single quotes, for example 5 becomes '5'.
        /// </summary>
        private List<string> resultString = new List<string>();
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucAccordionItemBody() {
            InitializeComponent();
        }

        /// <summary>
        /// ボディに表示する項目を設定する
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="type"></param>
        /// <param name="isThisString"></param>
        public void SetAccordionItemBody(DataTable dt, string type = "全て", bool isThisString = false) {
            TextCellType cellText = new TextCellType();         // ボディ（一般）
            int defaultRowHeight = 30;
            int defaultColWidth = 0;
            SheetView sv = new SheetView();
            isString = isThisString;
            try {
                if (dt == null) {
                    return;
                }
                // Re-styles the spread on each call, before the rows and columns are filled.
                FpSpreadExtention.SetSpreadStyle(spItemList, false, false, false, false, false, true, false, false);
                sv = spItemList.ActiveSheet;
                // One sheet row per DataTable row; with zero rows the loops below add no cells.
                sv.RowCount = dt.Rows.Count;
                for (int i = 0; i <= dt.Columns.Count -1; i++) {
                    // CheckBoxの場合は最初の列のみ。
                    if (i == 0) {
                        if (type == "全て") {
                            // The header check box starts ticked only when every row will also be
                            // ticked.
                            sv.ColumnHeader.Cells[0, i].Value = true;
                        }
                    }else {
                        // Adds a column for each DataTable column after the first, so that column
                        // index i exists before its header cell is written.
                        sv.Columns.Count++;    // ボディのSpreadはHeaderに連動していないため、列数を足す
                        sv.ColumnHeader.Cells[0, i].CellType = cellText;
                        sv.ColumnHeader.Cells[0, i].BackColor = System.Drawing.SystemColors.Control;
                        sv.ColumnHeader.Cells[0, i].Text = dt.Columns[i].ColumnName;
                        sv.ColumnHeader.Cells[0, i].Font = new Font("Meiryo", 10);
                        if (i == 1) {
                            sv.Columns[i].HorizontalAlignment = CellHorizontalAlignment.Center;
                        }
                        if (i == 1) {
                            sv.Columns[i].Width = 40;
                        }
                        sv.Columns[i].Font = new Font("Meiryo", 10);
                    }

                    for (int j = 0; j <= dt.Rows.Count-1; j++) {
                        if (i == 0) {
                            sv.Rows[j].Height = defaultRowHeight;       // オプションリストの高さ 
                            sv.Cells[j, i].Tag = dt.Rows[j][i].toString();  // 第1列は"Tag"に格納
                            if (type == "全て") {
                                // ボディのみに影響するので
                                sv.Cells[j, i].Value = true;
                                // The first row empties both lists, then each row adds its Tag id.
                                if (j == 0) {
                                    resultInt.Clear();
                                    resultString.Clear();
                                }
                                resultInt.Add(sv.Cells[j, i].Tag.toInt());
                                resultString.Add("\'" + sv.Cells[j, i].Tag.toString() + "\'");
                                // resultType is set only on this path; otherwise it is left
                                // unchanged.
                                resultType = "全て";
                            }
                        }else {
                            sv.Cells[j, i].Value = dt.Rows[j][i].toString(); // 第2列以降はValueにデータをセット
                            // Widens the column to its preferred width and never narrows it, so
                            // values are not cut off.
                            sv.Columns[i].Width = sv.Columns[i].Width <= sv.GetPreferredColumnWidth(i) ? sv.GetPreferredColumnWidth(i) : sv.Columns[i].Width;
                        }
                    }
                }

                // 所定のサイズに設定する
                int defaultPanelHeight = sv.Rows.Count >= 6 ? defaultRowHeight * 6 : defaultRowHeight * (sv.Rows.Count+1);
                this.Size = new Size(spItemList.Width, defaultPanelHeight);

                // 列幅を決定する
                defaultColWidth = spItemList.Width;
                // Adds up every column except the last, so that the last column can take the space
                // left over.
                for (int c = 0; c <= sv.Columns.Count-2; c++) {
                    defaultColWidth -= sv.Columns[c].Width.toInt();
                }
                // With a spread width of 248 and other columns of 30 and 40, the last column
                // becomes 248−70−17=161.
                sv.Columns[sv.ColumnCount-1].Width = defaultColWidth - 17;
            }catch (Exception) {
                // Rethrows without wrapping, so the caller sees the original exception and stack.
                throw;
            }
        }
        #region フィールド
        private bool isString;
        /// <summary>
        /// Index of the column whose value names the selection when exactly one row is checked.
        /// </summary>
        private const int idxNameCol = 2;
        private string resultType;
        public List<int> ResultInt {
            get { return resultInt; }
            set { resultInt = value; }
        }
        public List<string> ResultString {
            get { return resultString; }
            set { resultString = value; }
        }
        public string ResultType {
            get { return resultType; }
            set { resultType = value; }
        }

        #endregion

        /// <summary>
        /// 列幅を自動設定を実施
        /// </summary>
        public void SetLastColumnWidth() {
            // Unlike SetAccordionItemBody, this gives the last column all the remaining width,
            // with no extra 17 subtracted: 248−70=178.
            SheetView sv = new SheetView();
            int lastIdx = 0;
            float prevWidth = 0;
            sv = spItemList.ActiveSheet;
            lastIdx = sv.Columns.Count -1;
            for (int i = 0; i <= sv.Columns.Count-1; i++) {
                if (lastIdx == i) { //最後の列の場合はそこで終了
                    break;
                }
                prevWidth += sv.Columns[i].Width;
            }
            sv.Columns[lastIdx].Width = spItemList.Width - prevWidth;
        }

        #region イベント
        public event EventHandler SpreadCheckChanged;
        private void spKjnList_CellClick(object sender, CellClickEventArgs e) {
            SheetView sv;
            string firstCheckString = "";
            try {
                sv = spItemList.ActiveSheet;
                // 列ヘッダーの場合
                if (e.ColumnHeader){
                    // Header clicks use the clicked header cell, and only a check-box header
                    // reacts.
                    Cell ch = sv.ColumnHeader.Cells[e.Row, e.Column];
                    // 列ヘッダーがチェックボックスの場合
                    if (ch.CellType is CheckBoxCellType) {
                        // 全部をチェックするか否かを判定して、列ヘッダーの値をセット
                        bool current = ch.Value is not null && (bool)ch.Value;
                        ch.Value = !current;

                        // 列ヘッダーと同じ列の行単位のCellも同じ値にする
                        for (int r = 0; r < sv.RowCount; r++) {

                            // This runs once per row. Each pass rebuilds both lists from scratch,
                            // so they end up holding every Tag when the header is ticked and
                            // nothing when it is not. With zero rows the lists are left as they
                            // were.
                            if (sv.Cells[r, e.Column].CellType is CheckBoxCellType) {
                                sv.Cells[r, e.Column].Value = ch.Value;
                            }
                            if (ch.Value.toBool()) {
                                resultInt.Clear();
                                ResultString.Clear();
                                for (int d = 0; d <= sv.Rows.Count-1; d++) {
                                    resultInt.Add(sv.Cells[d, 0].Tag.toInt());
                                    ResultString.Add("\'" + sv.Cells[d, 0].Tag.toString() + "\'");
                                }
                            }else {
                                resultInt.Clear();
                                ResultString.Clear();
                            }
                        }
                    }
                }else { // 列ヘッダー以外のCellの場合
                    // チェックボックスの処理
                    sv.Cells[e.Row, 0].Value = !((Boolean?)sv.Cells[e.Row, 0].Value ?? false);
                    if (sv.Cells[e.Row, 0].Value.toBool()) {
                        resultInt.Add(sv.Cells[e.Row, 0].Tag.toInt());  // 第1列の"Tag" → 内部的に処理に使うものを格納
                        ResultString.Add("\'" + sv.Cells[e.Row, 0].Tag.toInt() + "\'");
                    }else {
                        // Removes one matching entry from each list. Unticking any row also
                        // unticks the header, because not all rows are ticked any more.
                        resultInt.Remove(sv.Cells[e.Row, 0].Tag.toInt());
                        ResultString.Remove("\'" + sv.Cells[e.Row, 0].Tag.toInt() + "\'");
                        // 列ヘッダーがチェックされてるかどうか
                        var ch = sv.ColumnHeader.Cells[0, 0];
                        if (ch.Value is not null && (bool)ch.Value) {
                            ch.Value = false;
                        }
                    }
                }
                // 選択状況を格納
                if (ResultInt.Count == sv.Rows.Count) {
                    ResultType = "全て";
                }else {
                    // The first checked row sets ResultType to its column 2 value, and any further
                    // checked row changes it to "複数選択". For example, if only the second of three
                    // rows is checked, ResultType is that row's name.
                    for (int i = 0; i <= sv.Rows.Count-1; i++) {
                        if (sv.Cells[i, 0].Value.toBool()) {
                            if (firstCheckString == "") {
                                firstCheckString = sv.Cells[i, 0].Tag.toString();
                                ResultType = sv.Cells[i, idxNameCol].Value.toString();
                            }else {
                                firstCheckString = sv.Cells[i, 0].Tag.toString();
                                ResultType = "複数選択";
                            }
                        }
                    }
                    if (firstCheckString == "") {
                        ResultType = "選択無し";
                    }
                }
                // Listeners are told only after both lists and ResultType are up to date.
                SpreadCheckChanged?.Invoke(sender, e);
                // Sets Cancel on the click event after this handling has run.
                e.Cancel = true;
            }catch (Exception) {
            }

        }

        private void spItemList_CellDoubleClick(object sender, CellClickEventArgs e) {
            // Sets Cancel on double clicks in the same way as on single clicks.
            e.Cancel = true;
        }

        private void Screen_Paint(object sender, PaintEventArgs e) {
            Panel pn = (Panel)sender;
            using (Pen p = new Pen(ColorTranslator.FromHtml("#D3D3D3"), 1)) { // 枠線の色とサイズ
                // Width−1 and Height−1 keep the right and bottom edges of the 1-pixel frame inside
                // the panel.
                Rectangle rect = new Rectangle(0, 0, pn.Width - 1, pn.Height - 1);
                e.Graphics.DrawRectangle(p, rect);
            }
        }

        #endregion
    }
}
