using System.Data;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using Xunit;

namespace Tests.Spread
{
    /// <summary>The grid behaviour the screens rely on, through the FarPoint Spread stand-in.</summary>
    public class SpreadTests
    {
        /// <summary>A grid whose mouse handlers can be driven at client coordinates.</summary>
        private class ClickSpread : FpSpread
        {
            /// <summary>
            /// The 400x300 size keeps every cell the tests click inside the control; the tests
            /// reach the added sheet through ActiveSheet.
            /// </summary>
            public ClickSpread(int rows, int columns)
            {
                Size = new Size(400, 300);
                Sheets.Add(new SheetView { RowCount = rows, ColumnCount = columns });
            }
            /// <summary>
            /// Calls the protected handler directly, so hit-testing runs without a real window or
            /// message loop.
            /// </summary>
            public void Down(int x, int y) => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            public void DoubleClick(int x, int y) => OnMouseDoubleClick(new MouseEventArgs(MouseButtons.Left, 2, x, y, 0));
        }

        // Default layout: row header 40 px wide, column header and rows 20 px high, columns 80 px wide.
        private static Point CellPoint(int row, int column) => new Point(40 + column * 80 + 5, 20 + row * 20 + 5);

        [Fact]
        public void CellValuesAreKeptAndRowCountChangesKeepTheRest()
        {
            var sheet = new SheetView { RowCount = 3, ColumnCount = 2 };
            sheet.Cells[0, 0].Value = "山田";
            sheet.Cells[2, 1].CellType = new NumberCellType { DecimalPlaces = 1 };
            // The text is parsed and rounded to one decimal: "1234.56" is stored as 1234.6 and
            // shown as "1234.6".
            sheet.Cells[2, 1].Text = "1234.56";
            sheet.Cells[1, 0, 2, 0].Value = "x";                 // a block sets every cell

            Assert.Equal("山田", sheet.Cells[0, 0].Value);
            Assert.Equal(1234.6, sheet.Cells[2, 1].Value);
            Assert.Equal("1234.6", sheet.Cells[2, 1].Text);
            Assert.Equal("x", sheet.Cells[2, 0].Value);

            // Adding a row and then removing row 1 leaves three rows, with old row 2 shifted up to
            // row 1.
            sheet.Rows.Count += 1;
            sheet.Rows.Get(1).Remove();
            Assert.Equal(3, sheet.RowCount);
            Assert.Equal("x", sheet.Cells[1, 0].Value);          // old row 2 moved up
            Assert.Null(sheet.Cells[2, 0].Value);                // the added row is empty
            sheet.RowCount = 1;
            // After shrinking to one row, index 1 is out of range.
            Assert.Throws<ArgumentOutOfRangeException>(() => sheet.Cells[1, 0].Value);
        }

        [Fact]
        public void SortRowsOrdersNumbersByValueAndSetsTheIndicator()
        {
            var sheet = new SheetView { RowCount = 4, ColumnCount = 2 };
            object[] keys = { 10, 9, null, 100 };
            for (int r = 0; r < 4; r++) { sheet.Cells[r, 0].Value = keys[r]; sheet.Cells[r, 1].Value = "r" + r; }

            // Sorting is numeric, not by text: ascending gives null, 9, 10, 100, which is rows r2,
            // r1, r0, r3. Descending reverses this and puts the null last.
            sheet.SortRows(0, true, true);
            Assert.Equal(new[] { "r2", "r1", "r0", "r3" }, Enumerable.Range(0, 4).Select(r => sheet.Cells[r, 1].Value));
            Assert.Equal(SortIndicator.Ascending, sheet.Columns[0].SortIndicator);

            sheet.SortRows(0, false, true);
            Assert.Equal(new[] { "r3", "r0", "r1", "r2" }, Enumerable.Range(0, 4).Select(r => sheet.Cells[r, 1].Value));
            Assert.Equal(SortIndicator.Descending, sheet.Columns[0].SortIndicator);
        }

        [Fact]
        public void ClickOnCheckBoxCellTogglesItsValueUnlessLocked()
        {
            var sp = new ClickSpread(2, 2);
            var sheet = sp.ActiveSheet;
            sheet.Columns[1].CellType = new CheckBoxCellType();
            sheet.Cells[1, 1].Locked = true;
            int buttonRow = -1;
            sp.ButtonClicked += (s, e) => buttonRow = e.Row;

            // CellPoint(0, 1) gives (40 + 80 + 5, 20 + 0 + 5) = (125, 25), five pixels inside the
            // cell.
            var p = CellPoint(0, 1);
            sp.Down(p.X, p.Y);
            Assert.Equal(true, sheet.Cells[0, 1].Value);
            Assert.Equal(0, buttonRow);
            sp.Down(p.X, p.Y);
            Assert.Equal(false, sheet.Cells[0, 1].Value);

            p = CellPoint(1, 1);
            // The locked cell keeps its null value, but the click still moves the active row to 1.
            sp.Down(p.X, p.Y);
            Assert.Null(sheet.Cells[1, 1].Value);
            Assert.Equal(1, sheet.ActiveRowIndex);

            // screens that toggle the check box in their CellClick handler get exactly one toggle
            sp.CellClick += (s, e) => sheet.Cells[e.Row, e.Column].Value = !((bool?)sheet.Cells[e.Row, e.Column].Value).GetValueOrDefault();
            // The value starts as false; the handler makes it true. A second toggle by the grid
            // itself would leave it false.
            p = CellPoint(0, 1);
            sp.Down(p.X, p.Y);
            Assert.Equal(true, sheet.Cells[0, 1].Value);
        }

        [Fact]
        public void CellDoubleClickReportsTheRowAndColumnUnderThePointer()
        {
            var sp = new ClickSpread(5, 3);
            CellClickEventArgs got = null, header = null;
            sp.CellDoubleClick += (s, e) => got = e;
            sp.CellClick += (s, e) => { if (e.ColumnHeader) header = e; };

            var p = CellPoint(3, 2);
            sp.DoubleClick(p.X, p.Y);
            Assert.Equal((3, 2, false), (got.Row, got.Column, got.ColumnHeader));

            // After row 1 is hidden, the same point lands on row 4, which now occupies row 3's old
            // position.
            sp.ActiveSheet.Rows[1].Visible = false;              // hidden rows take no space
            sp.DoubleClick(p.X, p.Y);
            Assert.Equal(4, got.Row);

            // y = 5 falls in the 20-pixel column header, so CellClick reports a header click for
            // column 1.
            sp.Down(CellPoint(0, 1).X, 5);
            Assert.Equal(1, header.Column);
        }

        [Fact]
        public void EditingANumberCellStoresTheParsedValueAndShowsTheEditorToEditModeOff()
        {
            var sp = new ClickSpread(2, 1);
            var sheet = sp.ActiveSheet;
            sheet.Columns[0].CellType = new CurrencyCellType();
            sheet.SetActiveCell(1, 0);
            string seenInEditModeOff = null;
            // Reads the editor's text inside the handler, showing that the editor still exists
            // when EditModeOff fires.
            sp.EditModeOff += (s, e) => seenInEditModeOff = sp.EditingControl?.Text;

            sp.StartCellEditing(EventArgs.Empty, false);
            Assert.True(sp.EditMode);
            sp.EditingControl.Text = "12,345";
            sp.EndEdit(true);

            Assert.Equal("12,345", seenInEditModeOff);
            Assert.False(sp.EditMode);
            // "12,345" is parsed to 12345.0 and shown again with its separator.
            Assert.Equal(12345.0, sheet.Cells[1, 0].Value);
            Assert.Equal("12,345", sheet.Cells[1, 0].Text);
        }

        [Fact]
        public void GridBoundToADataTableShowsItsRowsAndWritesEditsBack()
        {
            var dt = new DataTable();
            dt.Columns.Add("コード", typeof(int));
            dt.Columns.Add("名称", typeof(string));
            dt.Rows.Add(2, "大阪");
            dt.Rows.Add(1, "東京");
            var sheet = new SheetView { DataSource = dt };

            Assert.Equal((2, 2), (sheet.RowCount, sheet.ColumnCount));
            Assert.Equal("名称", sheet.Columns[1].Label);
            Assert.Equal("大阪", sheet.Cells[0, 1].Text);

            // After sorting by code, grid row 0 holds 東京 (code 1). That is dt.Rows[1], so the edit
            // reaches the bound DataRow, not the row at the same position.
            sheet.SortRows(0, true, true);
            sheet.Cells[0, 1].Value = "東京都";
            Assert.Equal("東京都", dt.Rows[1]["名称"]);

            dt.Rows.Add(3, "名古屋");
            // A row added to the table appears in the grid without rebinding.
            Assert.Equal(3, sheet.RowCount);
        }

        [Fact]
        public void DesignerStyleFormGetsItsGridLayoutFromTheResx()
        {
            using (var form = new SpreadResxForm())
            {
                Assert.Same(form.spList.ActiveSheet, form.spList_Sheet1);
                // Both the sheet name and the column count come from SpreadResxForm.resx.
                Assert.Equal("一覧", form.spList_Sheet1.SheetName);
                Assert.Equal(3, form.spList_Sheet1.ColumnCount);
            }
        }
    }
}
