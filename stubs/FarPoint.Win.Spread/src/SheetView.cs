// Stand-in for FarPoint Spread for WinForms (GrapeCity/MESCIUS, not served by any registry here):
// the sheet model — SheetView with its cells, rows, columns, column header, active cell, selection,
// data binding to a DataTable/DataView, row sort and text export. Written from the project's callers only.
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    /// <summary>One sheet of a grid: rows × columns of cells, a column header and the active cell.</summary>
    public class SheetView
    {
        internal readonly List<Row> rowList = new List<Row>();
        internal readonly List<Column> columnList = new List<Column>();
        internal readonly List<CellRange> selections = new List<CellRange>();
        private DataView boundView;
        private object dataSource;
        private int activeRow, activeColumn;
        /// <summary>Cells that show the sum of other cells (the layout's Sums): (row, column) → the summed cells.</summary>
        internal readonly Dictionary<(int Row, int Column), (int Row, int Column)[]> sums = new Dictionary<(int Row, int Column), (int Row, int Column)[]>();

        public SheetView()
        {
            Rows = new Rows(this, rowList);
            Columns = new Columns(this);
            Cells = new Cells(this, rowList);
            ColumnHeader = new ColumnHeader(this);
            RowHeader = new RowHeader(this);
        }

        /// <summary>The grid showing this sheet (null until the sheet is added to one).</summary>
        public FpSpread FpSpread { get; internal set; }
        public string SheetName { get; set; } = "Sheet1";
        public Cells Cells { get; }
        public Rows Rows { get; }
        public Columns Columns { get; }
        public ColumnHeader ColumnHeader { get; }
        public RowHeader RowHeader { get; }
        public OperationMode OperationMode { get; set; } = OperationMode.Normal;
        public SelectionUnit SelectionUnit { get; set; } = SelectionUnit.Cell;
        public SelectionPolicy SelectionPolicy { get; set; } = SelectionPolicy.MultiRange;
        public int FrozenColumnCount { get; set; }
        public int FrozenRowCount { get; set; }
        /// <summary>When true, binding a data source makes one column per data column.</summary>
        public bool AutoGenerateColumns { get; set; } = true;

        public int RowCount
        {
            get => rowList.Count;
            set { Resize(rowList, value, () => new Row(this, rowList)); Changed(); }
        }

        public int ColumnCount
        {
            get => columnList.Count;
            set { Resize(columnList, value, () => new Column(this)); Changed(); }
        }

        private void Resize<T>(List<T> list, int count, Func<T> make)
        {
            if (count < 0) throw new ArgumentOutOfRangeException(nameof(count));
            if (count < list.Count) list.RemoveRange(count, list.Count - count);
            while (list.Count < count) list.Add(make());
            ClampActive();
        }

        public void AddRows(int row, int count)
        {
            for (int i = 0; i < count; i++) rowList.Insert(row, new Row(this, rowList));
            Changed();
        }

        public void RemoveRows(int row, int count)
        {
            rowList.RemoveRange(row, count);
            ClampActive();
            Changed();
        }

        public void AddColumns(int column, int count)
        {
            for (int i = 0; i < count; i++) columnList.Insert(column, new Column(this));
            Changed();
        }

        public void RemoveColumns(int column, int count)
        {
            columnList.RemoveRange(column, count);
            ClampActive();
            Changed();
        }

        /// <summary>Moves row <paramref name="fromRow"/> (with its cells) so that it ends at index <paramref name="toRow"/>.</summary>
        public void MoveRow(int fromRow, int toRow, bool moveSpan)
        {
            // The moveSpan argument is ignored here, because this stub keeps no cell spans; in
            // Spread, passing true also moves the row's spans with it.
            var row = rowList[fromRow];
            rowList.RemoveAt(fromRow);
            rowList.Insert(toRow, row);
            Changed();
        }

        public object GetValue(int row, int column) => Cells[row, column].Value;
        public void SetValue(int row, int column, object value) => Cells[row, column].Value = value;
        public string GetText(int row, int column) => Cells[row, column].Text;
        public void SetText(int row, int column, string text) => Cells[row, column].Text = text;

        // ---- active cell and selection ----

        public int ActiveRowIndex { get => activeRow; set { activeRow = value; Changed(); } }
        public int ActiveColumnIndex { get => activeColumn; set { activeColumn = value; Changed(); } }

        /// <summary>The active cell, or null when the sheet has no cells.</summary>
        public Cell ActiveCell =>
            activeRow >= 0 && activeRow < RowCount && activeColumn >= 0 && activeColumn < ColumnCount ? Cells[activeRow, activeColumn] : null;

        public void SetActiveCell(int row, int column)
        {
            FpSpread?.EndEdit(true);
            activeRow = row;
            activeColumn = column;
            Changed();
        }

        private void ClampActive()
        {
            if (activeRow >= RowCount) activeRow = Math.Max(0, RowCount - 1);
            if (activeColumn >= ColumnCount) activeColumn = Math.Max(0, ColumnCount - 1);
        }

        public void AddSelection(int row, int column, int rowCount, int columnCount)
        {
            if (SelectionPolicy == SelectionPolicy.Single || SelectionPolicy == SelectionPolicy.Range) selections.Clear();
            selections.Add(new CellRange(row, column, rowCount, columnCount));
            Changed();
        }

        public void ClearSelection()
        {
            selections.Clear();
            Changed();
        }

        public CellRange[] GetSelections() => selections.ToArray();

        /// <summary>True when the cell lies in a selected range (-1 counts in a range means whole rows/columns).</summary>
        public bool IsSelected(int row, int column) => selections.Any(s =>
            (s.Row == -1 || row >= s.Row && row < s.Row + s.RowCount) &&
            (s.Column == -1 || column >= s.Column && column < s.Column + s.ColumnCount));

        // ---- data binding ----

        /// <summary>A DataTable, DataView or DataSet (its first table); the rows show its rows and edits are written back.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (boundView != null) boundView.ListChanged -= BoundListChanged;
                dataSource = value;
                boundView = value switch
                {
                    DataView v => v,
                    DataTable t => t.DefaultView,
                    DataSet s when s.Tables.Count > 0 => s.Tables[0].DefaultView,
                    _ => null,
                };
                if (boundView != null && AutoGenerateColumns)
                {
                    columnList.Clear();
                    ColumnHeader.ClearCells();
                    foreach (DataColumn dc in boundView.Table.Columns)
                        columnList.Add(new Column(this) { DataField = dc.ColumnName, CellType = dc.DataType == typeof(bool) ? new CheckBoxCellType() : null });
                }
                if (boundView != null) boundView.ListChanged += BoundListChanged;
                LoadBoundRows();
            }
        }

        private void BoundListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded ||
                e.ListChangedType == System.ComponentModel.ListChangedType.ItemDeleted ||
                e.ListChangedType == System.ComponentModel.ListChangedType.Reset)
                LoadBoundRows();
            else
                Changed();
        }

        private void LoadBoundRows()
        {
            rowList.Clear();
            if (boundView != null)
                foreach (DataRowView drv in boundView)
                    rowList.Add(new Row(this, rowList) { dataRow = drv.Row });
            activeRow = 0;
            activeColumn = 0;
            selections.Clear();
            Changed();
        }

        // ---- sorting ----

        /// <summary>Sorts all rows by the values of one column (stable, so earlier sorts break ties).</summary>
        public void SortRows(int column, bool ascending, bool showIndicator)
        {
            var col = columnList[column];
            var keyed = rowList.Select((r, i) => (row: r, i, key: r.GetValue(col))).ToList();
            keyed.Sort((a, b) =>
            {
                int c = CompareValues(a.key, b.key);
                if (!ascending) c = -c;
                return c != 0 ? c : a.i.CompareTo(b.i);
            });
            rowList.Clear();
            rowList.AddRange(keyed.Select(k => k.row));
            foreach (var c in columnList) c.SortIndicator = SortIndicator.None;
            if (showIndicator) col.SortIndicator = ascending ? SortIndicator.Ascending : SortIndicator.Descending;
            Changed();
        }

        internal static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull || a is string sa && sa.Length == 0;
            bool nb = b == null || b is DBNull || b is string sb && sb.Length == 0;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a is DateTime da && b is DateTime db) return da.CompareTo(db);
            if (IsNumber(a, out var xa) && IsNumber(b, out var xb)) return xa.CompareTo(xb);
            if (a is bool ba && b is bool bb) return ba.CompareTo(bb);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }

        private static bool IsNumber(object v, out double d)
        {
            d = 0;
            if (v is string || v is bool || v is DateTime || !(v is IConvertible)) return false;
            try { d = Convert.ToDouble(v, CultureInfo.InvariantCulture); return true; } catch { return false; }
        }

        // ---- measuring and export ----

        /// <summary>Width in pixels that shows the longest text of the column, header included.</summary>
        public float GetPreferredColumnWidth(int column)
        {
            var col = columnList[column];
            var font = FpSpread?.Font ?? Control.DefaultFont;
            int w = TextRenderer.MeasureText(col.Label ?? "", font).Width;
            foreach (var row in rowList)
                w = Math.Max(w, TextRenderer.MeasureText(Cells[row.Index, column].Text, font).Width);
            return w + 6;
        }

        /// <summary>Writes the sheet as delimited text; returns false when the file cannot be written.</summary>
        public bool SaveTextFile(string fileName, TextFileFlags flags, IncludeHeaders includeHeaders, string rowDelimiter, string columnDelimiter, string cellDelimiter)
        {
            try
            {
                // The flags argument is ignored here, and this stub defines only None, whereas
                // Spread's SaveTextFile uses TextFileFlags to change how the text is written.
                var nl = string.IsNullOrEmpty(rowDelimiter) ? "\r\n" : rowDelimiter;
                string Quote(string s) => cellDelimiter + s + cellDelimiter;
                var sb = new StringBuilder();
                if (includeHeaders != IncludeHeaders.None)
                    sb.Append(string.Join(columnDelimiter, columnList.Select(c => Quote(c.Label)))).Append(nl);
                for (int r = 0; r < RowCount; r++)
                    sb.Append(string.Join(columnDelimiter, Enumerable.Range(0, ColumnCount).Select(c => Quote(Cells[r, c].Text)))).Append(nl);
                File.WriteAllText(fileName, sb.ToString(), new UTF8Encoding(true));
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                return false;
            }
        }

        internal void Changed() => FpSpread?.SheetChanged(this);
    }

    /// <summary>The column header band of a sheet: its own rows of header cells over the sheet's columns.</summary>
    public class ColumnHeader
    {
        private readonly SheetView sheet;
        internal readonly List<Row> rowList = new List<Row>();

        internal ColumnHeader(SheetView sheet)
        {
            this.sheet = sheet;
            rowList.Add(new Row(sheet, rowList));
            Rows = new Rows(sheet, rowList);
            Cells = new Cells(sheet, rowList);
        }

        public Cells Cells { get; }
        public Rows Rows { get; }
        public int RowCount { get => rowList.Count; set => Rows.Count = value; }
        public bool Visible { get; set; } = true;
        public StyleInfo DefaultStyle { get; } = new StyleInfo();

        internal void ClearCells() { foreach (var r in rowList) r.cells.Clear(); }
    }

    /// <summary>The row header band (row numbers) of a sheet.</summary>
    public class RowHeader
    {
        private readonly SheetView sheet;
        internal RowHeader(SheetView sheet) => this.sheet = sheet;
        public bool Visible { get; set; } = true;
        public float Width { get; set; } = 40;
    }

    /// <summary>Style settings shared by a band of cells.</summary>
    public class StyleInfo
    {
        public IRenderer Renderer { get; set; }
    }

    /// <summary>Draws a part of the grid.</summary>
    public interface IRenderer { }

    /// <summary>Column header renderer; WordWrap lets long labels wrap.</summary>
    public class EnhancedColumnHeaderRenderer : IRenderer
    {
        public bool WordWrap { get; set; } = true;
    }

    /// <summary>Border of the active cell: a solid frame of the given colour and thickness.</summary>
    public class SolidFocusIndicatorRenderer : IRenderer
    {
        public SolidFocusIndicatorRenderer(Color color, int thickness) { Color = color; Thickness = thickness; }
        public Color Color { get; }
        public int Thickness { get; }
    }

    // ---------------- cells ----------------

    /// <summary>Per-cell settings; unset ones fall back to the row, then the column.</summary>
    internal sealed class CellData
    {
        internal object value, tag;
        internal BaseCellType cellType;
        internal Color? backColor, foreColor;
        internal Font font;
        internal bool? locked, canFocus, tabStop;
        internal CellHorizontalAlignment? hAlign;
        internal ComplexBorder border;
    }

    /// <summary>Indexer over a band's cells: [row, column] or the block [row, column, row2, column2].</summary>
    public class Cells
    {
        private readonly SheetView sheet;
        private readonly List<Row> rows;
        internal Cells(SheetView sheet, List<Row> rows) { this.sheet = sheet; this.rows = rows; }

        public Cell this[int row, int column] => this[row, column, row, column];

        public Cell this[int row, int column, int row2, int column2]
        {
            get
            {
                if (row < 0 || row >= rows.Count || row2 < row || row2 >= rows.Count)
                    throw new ArgumentOutOfRangeException(nameof(row), $"row {row}..{row2} of {rows.Count}");
                if (column < 0 || column >= sheet.columnList.Count || column2 < column || column2 >= sheet.columnList.Count)
                    throw new ArgumentOutOfRangeException(nameof(column), $"column {column}..{column2} of {sheet.columnList.Count}");
                return new Cell(sheet, rows, row, column, row2, column2);
            }
        }
    }

    /// <summary>A cell, or a block of cells (reads give the first cell, writes go to every cell).</summary>
    public class Cell
    {
        private readonly SheetView sheet;
        private readonly List<Row> rows;
        private readonly int r1, c1, r2, c2;

        internal Cell(SheetView sheet, List<Row> rows, int r1, int c1, int r2, int c2)
        { this.sheet = sheet; this.rows = rows; this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2; }

        private Column Col => sheet.columnList[c1];
        public Row Row => rows[r1];
        public Column Column => Col;

        private CellData Data(bool create) => rows[r1].Data(Col, create);

        private void Set(Action<CellData> set)
        {
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++)
                    set(rows[r].Data(sheet.columnList[c], true));
            sheet.Changed();
        }

        public object Value
        {
            get => rows == sheet.rowList && sheet.sums.TryGetValue((r1, c1), out var parts)
                ? parts.Sum(p => Convert.ToDecimal(sheet.Cells[p.Row, p.Column].Value ?? 0m, CultureInfo.InvariantCulture))
                : rows[r1].GetValue(Col);
            set
            {
                for (int r = r1; r <= r2; r++)
                    for (int c = c1; c <= c2; c++)
                        rows[r].SetValue(sheet.columnList[c], value);
                sheet.Changed();
            }
        }

        /// <summary>The value as shown, formatted by the cell type; setting it parses the text into the value.</summary>
        public string Text
        {
            get => (CellType ?? BaseCellType.Plain).Format(Value);
            set { var ct = CellType ?? BaseCellType.Plain; Value = ct.Parse(value); }
        }

        public object Tag { get => Data(false)?.tag; set => Set(d => d.tag = value); }

        public BaseCellType CellType
        {
            get => Data(false)?.cellType ?? Row.cellType ?? (rows == sheet.rowList ? Col.CellType : null);   // a header cell has its own type, not its column's
            set => Set(d => d.cellType = value);
        }

        public bool Locked { get => Data(false)?.locked ?? Row.locked ?? Col.Locked; set => Set(d => d.locked = value); }
        public bool CanFocus { get => Data(false)?.canFocus ?? true; set => Set(d => d.canFocus = value); }
        public bool TabStop { get => Data(false)?.tabStop ?? true; set => Set(d => d.tabStop = value); }

        public Color BackColor
        {
            get => Data(false)?.backColor ?? Row.backColor ?? Col.backColor ?? Color.Empty;
            set => Set(d => d.backColor = value);
        }

        public Color ForeColor { get => Data(false)?.foreColor ?? Color.Empty; set => Set(d => d.foreColor = value); }
        public Font Font { get => Data(false)?.font ?? Col.Font; set => Set(d => d.font = value); }

        public CellHorizontalAlignment HorizontalAlignment
        {
            get => Data(false)?.hAlign ?? Col.hAlign ?? CellHorizontalAlignment.General;
            set => Set(d => d.hAlign = value);
        }

        public ComplexBorder Border { get => Data(false)?.border; set => Set(d => d.border = value); }

        public void ResetBackColor() => Set(d => d.backColor = null);
    }

    // ---------------- rows ----------------

    public class Rows : IEnumerable
    {
        private readonly SheetView sheet;
        private readonly List<Row> list;
        internal Rows(SheetView sheet, List<Row> list) { this.sheet = sheet; this.list = list; Default = new Row(sheet, list) { height = 20 }; }

        /// <summary>Settings every row takes unless it has its own (Height).</summary>
        public Row Default { get; }
        public Row this[int index] => list[index];
        public Row Get(int index) => list[index];

        public int Count
        {
            get => list.Count;
            set
            {
                if (value < 0) throw new ArgumentOutOfRangeException(nameof(value));
                if (value < list.Count) list.RemoveRange(value, list.Count - value);
                while (list.Count < value) list.Add(new Row(sheet, list));
                sheet.Changed();
            }
        }

        public void Add(int row, int count)
        {
            for (int i = 0; i < count; i++) list.Insert(row, new Row(sheet, list));
            sheet.Changed();
        }

        public void Remove(int row, int count)
        {
            list.RemoveRange(row, count);
            sheet.Changed();
        }

        public IEnumerator GetEnumerator() => list.ToList().GetEnumerator();
        internal Row DefaultRow => Default;
    }

    /// <summary>A row; in a bound sheet it reads and writes its DataRow for columns with a DataField.</summary>
    public class Row
    {
        private readonly SheetView sheet;
        private readonly List<Row> owner;
        internal readonly Dictionary<Column, CellData> cells = new Dictionary<Column, CellData>();
        internal DataRow dataRow;
        internal float? height;
        internal Color? backColor;
        internal bool? locked;
        internal BaseCellType cellType;

        internal Row(SheetView sheet, List<Row> owner) { this.sheet = sheet; this.owner = owner; }

        public int Index => owner.IndexOf(this);
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public float Height { get => height ?? (owner == sheet.rowList ? sheet.Rows.Default.height : sheet.ColumnHeader.Rows.Default.height) ?? 20; set { height = value; sheet.Changed(); } }
        public Color BackColor { get => backColor ?? Color.Empty; set { backColor = value; sheet.Changed(); } }
        public bool Locked { get => locked ?? false; set => locked = value; }
        public BaseCellType CellType { get => cellType; set => cellType = value; }

        /// <summary>Takes this row out of its sheet.</summary>
        public void Remove()
        {
            owner.Remove(this);
            sheet.Changed();
        }

        internal CellData Data(Column col, bool create)
        {
            if (cells.TryGetValue(col, out var d) || !create) return d;
            return cells[col] = new CellData();
        }

        private bool Bound(Column col) =>
            dataRow != null && !string.IsNullOrEmpty(col.DataField) && dataRow.Table.Columns.Contains(col.DataField) && dataRow.RowState != DataRowState.Detached;

        internal object GetValue(Column col)
        {
            if (Bound(col))
            {
                var v = dataRow.RowState == DataRowState.Deleted ? dataRow[col.DataField, DataRowVersion.Original] : dataRow[col.DataField];
                return v is DBNull ? null : v;
            }
            return Data(col, false)?.value;
        }

        internal void SetValue(Column col, object value)
        {
            if (Bound(col)) dataRow[col.DataField] = value ?? DBNull.Value;
            else Data(col, true).value = value;
        }
    }

    // ---------------- columns ----------------

    public class Columns : IEnumerable
    {
        private readonly SheetView sheet;
        internal Columns(SheetView sheet) => this.sheet = sheet;

        public Column this[int index] => sheet.columnList[index];
        public Column Get(int index) => sheet.columnList[index];
        public int Count { get => sheet.ColumnCount; set => sheet.ColumnCount = value; }
        public void Add(int column, int count) => sheet.AddColumns(column, count);
        public void Remove(int column, int count) => sheet.RemoveColumns(column, count);
        public IEnumerator GetEnumerator() => sheet.columnList.ToList().GetEnumerator();
    }

    public class Column
    {
        private readonly SheetView sheet;
        internal Color? backColor;
        internal CellHorizontalAlignment? hAlign;
        private float width = 80;
        private bool visible = true;

        internal Column(SheetView sheet) => this.sheet = sheet;

        public int Index => sheet.columnList.IndexOf(this);
        /// <summary>Name of the bound data column whose values this column shows.</summary>
        public string DataField { get; set; }
        public object Tag { get; set; }
        public BaseCellType CellType { get; set; }
        public bool Locked { get; set; }
        public Font Font { get; set; }
        public SortIndicator SortIndicator { get; set; }
        /// <summary>A click on the column header (not cancelled in CellClick) sorts by this column, toggling the order.</summary>
        public bool AllowAutoSort { get; set; }
        public float Width { get => width; set { width = value; sheet.Changed(); } }
        public bool Visible { get => visible; set { visible = value; sheet.Changed(); } }
        public Color BackColor { get => backColor ?? Color.Empty; set { backColor = value; sheet.Changed(); } }
        public CellHorizontalAlignment HorizontalAlignment { get => hAlign ?? CellHorizontalAlignment.General; set { hAlign = value; sheet.Changed(); } }

        /// <summary>Text of the column's cell in the last header row: set text, else the DataField, else A, B, C …</summary>
        public string Label
        {
            get
            {
                var hdr = sheet.ColumnHeader.rowList;
                var v = hdr.Count > 0 ? hdr[hdr.Count - 1].GetValue(this) : null;
                if (v != null) return Convert.ToString(v);
                if (!string.IsNullOrEmpty(DataField)) return DataField;
                return ColumnLetters(Index);
            }
            set
            {
                var hdr = sheet.ColumnHeader.rowList;
                if (hdr.Count > 0) hdr[hdr.Count - 1].SetValue(this, value);
                sheet.Changed();
            }
        }

        public float GetPreferredWidth() => sheet.GetPreferredColumnWidth(Index);

        internal static string ColumnLetters(int i)
        {
            var s = "";
            for (i++; i > 0; i = (i - 1) / 26) s = (char)('A' + (i - 1) % 26) + s;
            return s;
        }
    }

    // ---------------- enums ----------------

    public enum LegacyBehaviors { None }
    public enum CellHorizontalAlignment { General, Left, Center, Right }
    public enum OperationMode { Normal, ReadOnly, RowMode, SingleSelect, MultiSelect, ExtendedSelect }
    public enum SelectionPolicy { Single, Range, MultiRange }
    public enum InputMapMode { WhenFocused, WhenAncestorOfFocused }
    public enum HorizontalPosition { Nearest, Left, Center, Right }
    public enum VerticalPosition { Nearest, Top, Center, Bottom }
    public enum ScrollBarTrackPolicy { Off, Vertical, Horizontal, Both }
    public enum CursorType { Normal, ColumnHeader, RowHeader }
    [Flags] public enum TextFileFlags { None = 0 }
}

namespace FarPoint.Win.Spread.Model
{
    public enum SortIndicator { None, Ascending, Descending }
    public enum SelectionUnit { Cell, Row, Column }
    public enum IncludeHeaders { None, ColumnHeadersCustomOnly }

    /// <summary>A block of cells; -1 for Row/Column means whole columns/rows.</summary>
    public class CellRange
    {
        public CellRange(int row, int column, int rowCount, int columnCount) { Row = row; Column = column; RowCount = rowCount; ColumnCount = columnCount; }
        public int Row { get; }
        public int Column { get; }
        public int RowCount { get; }
        public int ColumnCount { get; }
    }
}

namespace FarPoint.Win
{
    /// <summary>One side of a cell border.</summary>
    public class ComplexBorderSide
    {
        public ComplexBorderSide(Color color, int width) { Color = color; Width = width; }
        public Color Color { get; }
        public int Width { get; }
    }

    /// <summary>A cell border; a null side is not drawn.</summary>
    public class ComplexBorder
    {
        public ComplexBorder(ComplexBorderSide left, ComplexBorderSide top, ComplexBorderSide right, ComplexBorderSide bottom)
        { Left = left; Top = top; Right = right; Bottom = bottom; }
        public ComplexBorderSide Left { get; }
        public ComplexBorderSide Top { get; }
        public ComplexBorderSide Right { get; }
        public ComplexBorderSide Bottom { get; }
    }
}

namespace FarPoint.Excel
{
    [Flags] public enum ExcelSaveFlags { NoFlagsSet = 0, SaveAsFiltered = 1, UseOOXMLFormat = 2 }
}
