// Stand-in for FarPoint Spread for WinForms: the grid control FpSpread, painted on a WinForms Control,
// with its sheets, scrolling, mouse and keyboard handling, cell editing, the events the screens handle,
// input maps, hit testing and Excel export. Written from the project's callers only.
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;
using FarPoint.Excel;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);
    public delegate void EditorNotifyEventHandler(object sender, EditorNotifyEventArgs e);
    public delegate void SubEditorOpeningEventHandler(object sender, SubEditorOpeningEventArgs e);

    public class CellClickEventArgs : EventArgs
    {
        public CellClickEventArgs(SheetView view, int row, int column, int x, int y, MouseButtons button, bool columnHeader, bool rowHeader)
        { View = view; Row = row; Column = column; X = x; Y = y; Button = button; ColumnHeader = columnHeader; RowHeader = rowHeader; }
        public SheetView View { get; }
        public int Row { get; }
        public int Column { get; }
        public int X { get; }
        public int Y { get; }
        public MouseButtons Button { get; }
        public bool ColumnHeader { get; }
        public bool RowHeader { get; }
        /// <summary>Set by a handler to stop the grid's own handling (moving the active cell, starting an edit).</summary>
        public bool Cancel { get; set; }
    }

    public class EditorNotifyEventArgs : EventArgs
    {
        public EditorNotifyEventArgs(SheetView view, Control editingControl, int row, int column)
        { View = view; EditingControl = editingControl; Row = row; Column = column; }
        public SheetView View { get; }
        public Control EditingControl { get; }
        public int Row { get; }
        public int Column { get; }
    }

    public class SubEditorOpeningEventArgs : CancelEventArgs
    {
        public SubEditorOpeningEventArgs(int row, int column) { Row = row; Column = column; }
        public int Row { get; }
        public int Column { get; }
    }

    /// <summary>A key with its modifiers, as bound in an InputMap.</summary>
    public sealed class Keystroke : IEquatable<Keystroke>
    {
        public Keystroke(Keys keyCode, Keys modifiers) { KeyCode = keyCode; Modifiers = modifiers; }
        public Keys KeyCode { get; }
        public Keys Modifiers { get; }
        public bool Equals(Keystroke o) => o != null && o.KeyCode == KeyCode && o.Modifiers == Modifiers;
        public override bool Equals(object obj) => Equals(obj as Keystroke);
        public override int GetHashCode() => (int)KeyCode ^ (int)Modifiers;
    }

    /// <summary>A named grid action that a key can be bound to.</summary>
    public sealed class SpreadAction
    {
        internal SpreadAction(string name) => Name = name;
        public string Name { get; }
        public override string ToString() => Name;
    }

    public static class SpreadActions
    {
        /// <summary>The grid ignores the key and leaves it to the form.</summary>
        public static readonly SpreadAction None = new SpreadAction(nameof(None));
        public static readonly SpreadAction MoveToNextRow = new SpreadAction(nameof(MoveToNextRow));
        public static readonly SpreadAction MoveToPreviousRow = new SpreadAction(nameof(MoveToPreviousRow));
        public static readonly SpreadAction MoveToNextColumn = new SpreadAction(nameof(MoveToNextColumn));
        public static readonly SpreadAction MoveToPreviousColumn = new SpreadAction(nameof(MoveToPreviousColumn));
        public static readonly SpreadAction MoveToNextColumnWrap = new SpreadAction(nameof(MoveToNextColumnWrap));
        public static readonly SpreadAction MoveToPreviousColumnWrap = new SpreadAction(nameof(MoveToPreviousColumnWrap));
        public static readonly SpreadAction MoveToNextCellThenControl = new SpreadAction(nameof(MoveToNextCellThenControl));
        public static readonly SpreadAction MoveToPreviousCellThenControl = new SpreadAction(nameof(MoveToPreviousCellThenControl));
    }

    /// <summary>Key → action bindings of one input mode.</summary>
    public class InputMap
    {
        private readonly Dictionary<Keystroke, object> map = new Dictionary<Keystroke, object>();
        public void Put(Keystroke keystroke, object actionMapKey) => map[keystroke] = actionMapKey;
        public object Get(Keystroke keystroke) => map.TryGetValue(keystroke, out var a) ? a : null;
    }

    public class ViewportHitTestInformation
    {
        internal ViewportHitTestInformation(int row, int column) { Row = row; Column = column; }
        public int Row { get; }
        public int Column { get; }
    }

    public class HitTestInformation
    {
        /// <summary>The cell under the point, or null when the point is not over the cell area.</summary>
        public ViewportHitTestInformation ViewportInfo { get; internal set; }
        public bool ColumnHeader { get; internal set; }
    }

    public class SheetViewCollection : IEnumerable<SheetView>
    {
        private readonly FpSpread spread;
        private readonly List<SheetView> list = new List<SheetView>();
        internal SheetViewCollection(FpSpread spread) => this.spread = spread;

        public int Count => list.Count;
        public SheetView this[int index] => list[index];

        public void Add(SheetView sheet)
        {
            sheet.FpSpread = spread;
            list.Add(sheet);
            if (list.Count == 1) spread.ActiveSheetIndex = 0;
            spread.SheetChanged(sheet);
        }

        public void Clear()
        {
            foreach (var s in list) s.FpSpread = null;
            list.Clear();
            spread.ActiveSheetIndex = -1;
        }

        public IEnumerator<SheetView> GetEnumerator() => list.ToList().GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The grid control: shows the active sheet, raises cell events and edits cells in place.</summary>
    public class FpSpread : Control, ISupportInitialize
    {
        private const int TabHeight = 22;
        private readonly VScrollBar vScroll = new VScrollBar();
        private readonly HScrollBar hScroll = new HScrollBar();
        /// <summary>
        /// Both maps start empty here, so Get on a fresh map returns null and the default keys come
        /// from DefaultAction instead. In Spread these maps are already filled with the default
        /// bindings.
        /// </summary>
        private readonly Dictionary<InputMapMode, InputMap> inputMaps = new Dictionary<InputMapMode, InputMap>
        { { InputMapMode.WhenFocused, new InputMap() }, { InputMapMode.WhenAncestorOfFocused, new InputMap() } };
        private int activeSheetIndex = -1;
        private int topRow, leftColumn;   // first visible row/column (indexes into the visible lists)
        private Control editor;
        private int editRow, editColumn;
        private bool initializing, endingEdit, focusingEditor;

        public FpSpread()
        {
            Sheets = new SheetViewCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            vScroll.Dock = DockStyle.Right;
            hScroll.Dock = DockStyle.Bottom;
            vScroll.Scroll += (s, e) => { topRow = e.NewValue; EndEdit(true); Invalidate(); };
            hScroll.Scroll += (s, e) => { leftColumn = e.NewValue; EndEdit(true); Invalidate(); };
            Controls.Add(vScroll);
            Controls.Add(hScroll);
        }

        /// <summary>
        /// Designer form. <paramref name="layout"/> is the form's .resx entry: null, or a string of sheet
        /// definitions separated by "|", each a sheet name followed by optional ";Key=value" parts:
        /// ColumnCount=n, RowCount=n, Labels=a,,c (column header texts, empty for a blank header; sets the column count),
        /// DataFields=a,b,c (the data column each designed column shows; the sheet keeps these columns when bound) and
        /// CheckBoxes=i,j (columns whose cells and header cell are check boxes),
        /// Texts=A1=text,B2=text (fixed texts in cells, e.g. row titles; the cells are locked),
        /// Sums=C3=C1+C2,… (a cell that shows the sum of other cells, as a designed SUM formula; A1 is row 0, column 0) and
        /// OperationMode=ReadOnly (the sheet's OperationMode, e.g. a list whose columns come from its data: no cell editor opens).
        /// </summary>
        public FpSpread(LegacyBehaviors legacyBehaviors, object layout) : this()
        {
            var text = layout as string;
            foreach (var def in (string.IsNullOrWhiteSpace(text) ? "Sheet1" : text).Split('|'))
            {
                var parts = def.Split(';').Select(p => p.Trim()).ToArray();
                var sheet = new SheetView { SheetName = parts[0].Length > 0 ? parts[0] : "Sheet" + (Sheets.Count + 1) };
                foreach (var p in parts.Skip(1).Where(p => p.Contains('=')))
                {
                    string key = p.Substring(0, p.IndexOf('=')).Trim(), value = p.Substring(p.IndexOf('=') + 1);
                    var items = value.Split(',').Select(v => v.Trim()).ToArray();
                    switch (key)
                    {
                        case "ColumnCount": sheet.ColumnCount = int.Parse(value, CultureInfo.InvariantCulture); break;
                        case "RowCount": sheet.RowCount = int.Parse(value, CultureInfo.InvariantCulture); break;
                        case "Labels":
                            sheet.ColumnCount = Math.Max(sheet.ColumnCount, items.Length);
                            for (int i = 0; i < items.Length; i++) sheet.Columns[i].Label = items[i];   // an empty one is a blank header
                            break;
                        case "DataFields":
                            sheet.AutoGenerateColumns = false;   // designed columns bound by name keep their places
                            for (int i = 0; i < items.Length; i++) if (items[i].Length > 0) sheet.Columns[i].DataField = items[i];
                            break;
                        case "CheckBoxes":
                            foreach (var i in items.Select(v => int.Parse(v, CultureInfo.InvariantCulture)))
                            {
                                sheet.Columns[i].CellType = sheet.ColumnHeader.Cells[0, i].CellType = new CheckBoxCellType();
                                sheet.ColumnHeader.Cells[0, i].Value = null;   // a check box holds no Labels text: unticked
                            }
                            break;
                        case "Texts":
                            foreach (var item in items.Where(v => v.Contains('=')))
                            {
                                var (row, column) = CellRef(item.Substring(0, item.IndexOf('=')));
                                sheet.Cells[row, column].Value = item.Substring(item.IndexOf('=') + 1);
                                sheet.Cells[row, column].Locked = true;
                            }
                            break;
                        case "Sums":
                            foreach (var item in items.Where(v => v.Contains('=')))
                                sheet.sums[CellRef(item.Substring(0, item.IndexOf('=')))] = item.Substring(item.IndexOf('=') + 1).Split('+').Select(CellRef).ToArray();
                            break;
                        case "OperationMode": sheet.OperationMode = (OperationMode)Enum.Parse(typeof(OperationMode), value); break;
                        default: throw new FormatException("unknown grid layout key " + key);
                    }
                }
                Sheets.Add(sheet);
            }
        }

        /// <summary>A cell reference of the layout string: column letter(s) and 1-based row, e.g. C3 is row 2, column 2.</summary>
        private static (int Row, int Column) CellRef(string a1)
        {
            int i = 0, column = 0;
            for (; i < a1.Length && char.IsLetter(a1[i]); i++) column = column * 26 + char.ToUpperInvariant(a1[i]) - 'A' + 1;
            return (int.Parse(a1.Substring(i), CultureInfo.InvariantCulture) - 1, column - 1);
        }

        public SheetViewCollection Sheets { get; }

        public int ActiveSheetIndex
        {
            get => activeSheetIndex;
            set { EndEdit(true); activeSheetIndex = value; topRow = leftColumn = 0; SheetChanged(ActiveSheet); }
        }

        public SheetView ActiveSheet
        {
            get => activeSheetIndex >= 0 && activeSheetIndex < Sheets.Count ? Sheets[activeSheetIndex] : null;
            set
            {
                int i = Sheets.ToList().IndexOf(value);
                if (i < 0) { Sheets.Add(value); i = Sheets.Count - 1; }
                ActiveSheetIndex = i;
            }
        }

        public SheetView GetSheet(int index) => Sheets[index];

        // ---- settings kept for the screens (styling ones only stored) ----
        public bool EditModePermanent { get; set; }
        /// <summary>Typing into a cell replaces its text instead of appending.</summary>
        public bool EditModeReplace { get; set; }
        public bool RetainSelectionBlock { get; set; } = true;
        public ScrollBarTrackPolicy ScrollBarTrackPolicy { get; set; }
        public SolidFocusIndicatorRenderer FocusRenderer { get; set; }

        public InputMap GetInputMap(InputMapMode mode) => inputMaps[mode];

        /// <summary>
        /// Only CursorType.Normal takes effect in this stub and every other cursor type is ignored,
        /// unlike Spread, which sets the cursor for the area the type names.
        /// </summary>
        public void SetCursor(CursorType type, Cursor cursor) { if (type == CursorType.Normal) Cursor = cursor; }

        // ---- events ----
        public event CellClickEventHandler CellClick;
        public event CellClickEventHandler CellDoubleClick;
        public event EditorNotifyEventHandler ButtonClicked;
        public event EditorNotifyEventHandler ComboSelChange;
        public event EditorNotifyEventHandler EditChange;
        public event EventHandler EditModeOn;
        public event EventHandler EditModeOff;
#pragma warning disable CS0067 // the cells here have no sub-editor (pop-up calculator/calendar) to open
        public event SubEditorOpeningEventHandler SubEditorOpening;
#pragma warning restore CS0067

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; SheetChanged(ActiveSheet); }

        internal void SheetChanged(SheetView sheet)
        {
            if (initializing || sheet != ActiveSheet) return;
            UpdateScrollBars();
            Invalidate();
        }

        // ---- layout ----

        private List<int> VisibleRows(SheetView s) => Enumerable.Range(0, s.RowCount).Where(i => s.rowList[i].Visible).ToList();
        private List<int> VisibleColumns(SheetView s) => Enumerable.Range(0, s.ColumnCount).Where(i => s.columnList[i].Visible).ToList();
        private int HeaderHeight(SheetView s) => s.ColumnHeader.Visible ? (int)s.ColumnHeader.rowList.Sum(r => r.Height) : 0;
        private int RowHeaderWidth(SheetView s) => s.RowHeader.Visible ? (int)s.RowHeader.Width : 0;
        private int TabBand => Sheets.Count > 1 ? TabHeight : 0;

        private Rectangle CellArea
        {
            get
            {
                var s = ActiveSheet;
                int x = RowHeaderWidth(s), y = HeaderHeight(s);
                return new Rectangle(x, y,
                    Math.Max(0, ClientSize.Width - x - (vScroll.Visible ? vScroll.Width : 0)),
                    Math.Max(0, ClientSize.Height - y - (hScroll.Visible ? hScroll.Height : 0) - TabBand));
            }
        }

        private void UpdateScrollBars()
        {
            var s = ActiveSheet;
            if (s == null) { vScroll.Visible = hScroll.Visible = false; return; }
            int rows = VisibleRows(s).Count, cols = VisibleColumns(s).Count;
            vScroll.Maximum = Math.Max(0, rows - 1);
            vScroll.LargeChange = 1;
            hScroll.Maximum = Math.Max(0, cols - 1);
            hScroll.LargeChange = 1;
            topRow = Math.Max(0, Math.Min(topRow, Math.Max(0, rows - 1)));
            leftColumn = Math.Max(0, Math.Min(leftColumn, Math.Max(0, cols - 1)));
            vScroll.Value = topRow;
            hScroll.Value = leftColumn;
            float h = s.rowList.Where(r => r.Visible).Sum(r => r.Height), w = s.columnList.Where(c => c.Visible).Sum(c => c.Width);
            vScroll.Visible = h > ClientSize.Height - HeaderHeight(s) - TabBand - SystemInformation.HorizontalScrollBarHeight;
            hScroll.Visible = w > ClientSize.Width - RowHeaderWidth(s) - SystemInformation.VerticalScrollBarWidth;
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateScrollBars(); }

        /// <summary>Screen rectangle of a cell, or empty when it is scrolled out of view or hidden.</summary>
        private Rectangle CellBounds(SheetView s, int row, int column)
        {
            var area = CellArea;
            var rows = VisibleRows(s); var cols = VisibleColumns(s);
            int ri = rows.IndexOf(row), ci = cols.IndexOf(column);
            if (ri < topRow || ci < leftColumn) return Rectangle.Empty;
            int y = area.Y; for (int i = topRow; i < ri; i++) y += (int)s.rowList[rows[i]].Height;
            int x = area.X; for (int i = leftColumn; i < ci; i++) x += (int)s.columnList[cols[i]].Width;
            return new Rectangle(x, y, (int)s.columnList[column].Width, (int)s.rowList[row].Height);
        }

        /// <summary>Cell under a client point: (row, column, columnHeader); row/column -1 when none.</summary>
        private (int row, int column, bool header) CellAt(int px, int py)
        {
            var s = ActiveSheet;
            if (s == null) return (-1, -1, false);
            var area = CellArea;
            int column = -1, row = -1;
            var cols = VisibleColumns(s);
            for (int i = leftColumn, x = area.X; i < cols.Count && x < area.Right; x += (int)s.columnList[cols[i]].Width, i++)
                if (px >= x && px < x + (int)s.columnList[cols[i]].Width) { column = cols[i]; break; }
            if (py >= 0 && py < area.Y)
            {
                for (int hr = 0, y = 0; hr < s.ColumnHeader.rowList.Count; y += (int)s.ColumnHeader.rowList[hr].Height, hr++)
                    if (py < y + (int)s.ColumnHeader.rowList[hr].Height) { row = hr; break; }
                return (row, column, column >= 0);
            }
            var rows = VisibleRows(s);
            for (int i = topRow, y = area.Y; i < rows.Count && y < area.Bottom; y += (int)s.rowList[rows[i]].Height, i++)
                if (py >= y && py < y + (int)s.rowList[rows[i]].Height) { row = rows[i]; break; }
            return (row, column, false);
        }

        /// <summary>
        /// The two viewport indexes are ignored because this stub has one viewport. Spread uses
        /// them to choose among split viewports.
        /// </summary>
        public CellRange GetCellFromPixel(int rowViewportIndex, int columnViewportIndex, int x, int y)
        {
            var (row, column, header) = CellAt(x, y);
            return row >= 0 && column >= 0 && !header ? new CellRange(row, column, 1, 1) : null;
        }

        public HitTestInformation HitTest(int x, int y)
        {
            var (row, column, header) = CellAt(x, y);
            return new HitTestInformation
            {
                ColumnHeader = header,
                ViewportInfo = !header && (row >= 0 || column >= 0) ? new ViewportHitTestInformation(row, column) : null,
            };
        }

        /// <summary>Scrolls so that the active cell is in view.</summary>
        public void ShowActiveCell(VerticalPosition verticalPosition, HorizontalPosition horizontalPosition)
        {
            var s = ActiveSheet;
            if (s == null) return;
            int ri = VisibleRows(s).IndexOf(s.ActiveRowIndex), ci = VisibleColumns(s).IndexOf(s.ActiveColumnIndex);
            int shown = Math.Max(1, CellArea.Height / (int)Math.Max(1, s.Rows.Default.Height));
            // With Nearest, and with Top, a row below the view becomes the top row here. In
            // Spread, Nearest scrolls only far enough to bring the row to the nearer edge.
            if (ri >= 0 && (ri < topRow || ri >= topRow + shown))
                topRow = verticalPosition == VerticalPosition.Center ? Math.Max(0, ri - shown / 2) : verticalPosition == VerticalPosition.Bottom ? Math.Max(0, ri - shown + 1) : ri;
            // The horizontal position is ignored and the view only scrolls left, so a cell to the
            // right of the view stays out of sight. Spread scrolls the column into view either way
            // and honours the position.
            if (ci >= 0 && ci < leftColumn) leftColumn = ci;
            UpdateScrollBars();
            Invalidate();
        }

        // ---- painting ----

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var s = ActiveSheet;
            var g = e.Graphics;
            if (s == null) return;
            var area = CellArea;
            var rows = VisibleRows(s); var cols = VisibleColumns(s);
            var gridPen = SystemPens.ControlLight;
            var headerBack = SystemColors.Control;

            // column header
            if (s.ColumnHeader.Visible)
            {
                int y = 0;
                for (int hr = 0; hr < s.ColumnHeader.rowList.Count; hr++)
                {
                    int h = (int)s.ColumnHeader.rowList[hr].Height;
                    bool last = hr == s.ColumnHeader.rowList.Count - 1;
                    for (int i = leftColumn, x = area.X; i < cols.Count && x < area.Right; x += (int)s.columnList[cols[i]].Width, i++)
                    {
                        var col = s.columnList[cols[i]];
                        var r = new Rectangle(x, y, (int)col.Width, h);
                        using (var b = new SolidBrush(headerBack)) g.FillRectangle(b, r);
                        g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                        var hc = s.ColumnHeader.Cells[hr, cols[i]];
                        if (!hc.BackColor.IsEmpty) using (var b = new SolidBrush(hc.BackColor)) g.FillRectangle(b, r);
                        if (hc.Border is ComplexBorder hb) DrawBorder(g, r, hb);
                        if (hc.CellType is CheckBoxCellType hct) { hct.Paint(g, r, hc.Value, Font, ForeColor, CellHorizontalAlignment.Center); continue; }
                        var v = last ? col.Label : hc.Text;
                        if (last && col.SortIndicator != SortIndicator.None) v += col.SortIndicator == SortIndicator.Ascending ? " ▲" : " ▼";
                        var wrap = (s.ColumnHeader.DefaultStyle.Renderer as EnhancedColumnHeaderRenderer)?.WordWrap ?? true;
                        TextRenderer.DrawText(g, v, hc.Font ?? Font, r, hc.ForeColor.IsEmpty ? ForeColor : hc.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | (wrap ? TextFormatFlags.WordBreak : TextFormatFlags.EndEllipsis));
                    }
                    y += h;
                }
            }

            // rows
            for (int i = topRow, y = area.Y; i < rows.Count && y < area.Bottom; y += (int)s.rowList[rows[i]].Height, i++)
            {
                int row = rows[i];
                int h = (int)s.rowList[row].Height;
                if (s.RowHeader.Visible)
                {
                    var rh = new Rectangle(0, y, RowHeaderWidth(s), h);
                    using (var b = new SolidBrush(headerBack)) g.FillRectangle(b, rh);
                    g.DrawRectangle(SystemPens.ControlDark, rh.X, rh.Y, rh.Width - 1, rh.Height - 1);
                    TextRenderer.DrawText(g, (row + 1).ToString(), Font, rh, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                for (int j = leftColumn, x = area.X; j < cols.Count && x < area.Right; x += (int)s.columnList[cols[j]].Width, j++)
                {
                    int column = cols[j];
                    var cell = s.Cells[row, column];
                    var r = new Rectangle(x, y, (int)s.columnList[column].Width, h);
                    var back = s.IsSelected(row, column) ? SystemColors.Highlight : cell.BackColor.IsEmpty ? BackColor : cell.BackColor;
                    var fore = s.IsSelected(row, column) ? SystemColors.HighlightText : cell.ForeColor.IsEmpty ? ForeColor : cell.ForeColor;
                    using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
                    g.DrawRectangle(gridPen, r.X, r.Y, r.Width - 1, r.Height - 1);
                    if (cell.Border is ComplexBorder cb) DrawBorder(g, r, cb);
                    if (!(editor != null && row == editRow && column == editColumn))
                        (cell.CellType ?? BaseCellType.Plain).Paint(g, Rectangle.Inflate(r, -2, 0), cell.Value, cell.Font ?? Font, fore, cell.HorizontalAlignment);
                    if (row == s.ActiveRowIndex && column == s.ActiveColumnIndex && Focused || editor != null && row == editRow && column == editColumn)
                    {
                        var fr = FocusRenderer;
                        using (var p = new Pen(fr?.Color ?? Color.Black, Math.Max(1, fr?.Thickness ?? 2)))
                            g.DrawRectangle(p, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
                    }
                }
            }

            // sheet tabs
            if (Sheets.Count > 1)
            {
                int x = 0, y = ClientSize.Height - TabHeight;
                for (int i = 0; i < Sheets.Count; i++)
                {
                    int w = TextRenderer.MeasureText(Sheets[i].SheetName ?? "", Font).Width + 16;
                    var r = new Rectangle(x, y, w, TabHeight - 1);
                    using (var b = new SolidBrush(i == activeSheetIndex ? SystemColors.Window : SystemColors.Control)) g.FillRectangle(b, r);
                    g.DrawRectangle(SystemPens.ControlDark, r);
                    TextRenderer.DrawText(g, Sheets[i].SheetName, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    x += w;
                }
            }
        }

        private static void DrawBorder(Graphics g, Rectangle r, ComplexBorder b)
        {
            void Side(ComplexBorderSide side, int x1, int y1, int x2, int y2)
            {
                if (side == null || side.Width <= 0) return;
                using (var p = new Pen(side.Color, side.Width)) g.DrawLine(p, x1, y1, x2, y2);
            }
            Side(b.Left, r.Left, r.Top, r.Left, r.Bottom - 1);
            Side(b.Top, r.Left, r.Top, r.Right - 1, r.Top);
            Side(b.Right, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            Side(b.Bottom, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
        }

        // ---- mouse ----

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            var s = ActiveSheet;
            if (Sheets.Count > 1 && e.Y >= ClientSize.Height - TabHeight) { ClickTab(e.X); return; }
            if (s == null) return;
            var (row, column, header) = CellAt(e.X, e.Y);
            if (column < 0 || row < 0) return;
            var args = new CellClickEventArgs(s, row, column, e.X, e.Y, e.Button, header, false);
            var before = header ? null : s.Cells[row, column].Value;
            OnCellClick(args);
            if (!args.Cancel && header && column < s.ColumnCount && s.Columns[column].AllowAutoSort)
                s.SortRows(column, s.Columns[column].SortIndicator != SortIndicator.Ascending, true);
            if (args.Cancel || header || row >= s.RowCount || column >= s.ColumnCount) return;
            // A handler that already changed the clicked cell (screens toggle their check boxes themselves) has handled the click.
            ClickCell(row, column, !Equals(before, s.Cells[row, column].Value));
        }

        private void ClickTab(int px)
        {
            for (int i = 0, x = 0; i < Sheets.Count; i++)
            {
                x += TextRenderer.MeasureText(Sheets[i].SheetName ?? "", Font).Width + 16;
                if (px < x) { ActiveSheetIndex = i; return; }
            }
        }

        /// <summary>What a click on a cell does after CellClick: make it active, select it, toggle a check box, press a button.</summary>
        internal void ClickCell(int row, int column, bool valueHandled)
        {
            var s = ActiveSheet;
            var cell = s.Cells[row, column];
            if (!cell.CanFocus) return;
            MoveActiveCell(row, column);
            var ct = cell.CellType;
            bool canChange = s.OperationMode == OperationMode.Normal && !cell.Locked;
            if (ct is CheckBoxCellType && canChange && !valueHandled)
            {
                cell.Value = !CheckBoxCellType.IsChecked(cell.Value);
                ButtonClicked?.Invoke(this, new EditorNotifyEventArgs(s, null, row, column));
            }
            else if (ct is ButtonCellType && canChange)
                ButtonClicked?.Invoke(this, new EditorNotifyEventArgs(s, null, row, column));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var s = ActiveSheet;
            if (s == null) return;
            var (row, column, header) = CellAt(e.X, e.Y);
            if (row < 0 || column < 0) return;
            var args = new CellClickEventArgs(s, row, column, e.X, e.Y, e.Button, header, false);
            OnCellDoubleClick(args);
            if (!args.Cancel && !header) BeginEdit(null, true);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            topRow = Math.Max(0, topRow - Math.Sign(e.Delta) * 3);
            EndEdit(true);
            UpdateScrollBars();
            Invalidate();
        }

        protected virtual void OnCellClick(CellClickEventArgs e) => CellClick?.Invoke(this, e);
        protected virtual void OnCellDoubleClick(CellClickEventArgs e) => CellDoubleClick?.Invoke(this, e);

        // ---- active cell and keyboard ----

        private void MoveActiveCell(int row, int column)
        {
            var s = ActiveSheet;
            EndEdit(true);
            s.SetActiveCell(row, column);
            if (s.SelectionUnit == SelectionUnit.Row || s.OperationMode == OperationMode.RowMode || s.OperationMode == OperationMode.SingleSelect)
            { s.selections.Clear(); s.AddSelection(row, -1, 1, -1); }
            else if (s.SelectionUnit == SelectionUnit.Column)
            { s.selections.Clear(); s.AddSelection(-1, column, -1, 1); }
            else s.ClearSelection();
            ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Nearest);
            if (EditModePermanent) BeginEdit(null, false);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Enter: case Keys.Tab: return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var s = ActiveSheet;
            if (s != null)
            {
                var mode = editor != null && editor.ContainsFocus ? InputMapMode.WhenAncestorOfFocused : InputMapMode.WhenFocused;
                var ks = new Keystroke(keyData & Keys.KeyCode, keyData & Keys.Modifiers);
                var action = inputMaps[mode].Get(ks) as SpreadAction ?? DefaultAction(keyData, mode);
                if (action == SpreadActions.None) return base.ProcessCmdKey(ref msg, keyData);
                if (action != null) { Perform(action); return true; }
                if (editor != null && (keyData & Keys.KeyCode) == Keys.Escape) { EndEdit(false); return true; }
                if (editor == null && keyData == Keys.F2) { BeginEdit(null, false); return true; }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private static SpreadAction DefaultAction(Keys keyData, InputMapMode mode)
        {
            switch (keyData)
            {
                case Keys.Enter: return SpreadActions.MoveToNextRow;
                case Keys.Enter | Keys.Shift: return SpreadActions.MoveToPreviousRow;
                case Keys.Tab: return SpreadActions.MoveToNextColumnWrap;
                case Keys.Tab | Keys.Shift: return SpreadActions.MoveToPreviousColumnWrap;
                case Keys.Down: return SpreadActions.MoveToNextRow;
                case Keys.Up: return SpreadActions.MoveToPreviousRow;
                case Keys.Right: return mode == InputMapMode.WhenFocused ? SpreadActions.MoveToNextColumn : null;
                case Keys.Left: return mode == InputMapMode.WhenFocused ? SpreadActions.MoveToPreviousColumn : null;
            }
            return null;
        }

        private void Perform(SpreadAction action)
        {
            var s = ActiveSheet;
            int r = s.ActiveRowIndex, c = s.ActiveColumnIndex;
            int lastRow = s.RowCount - 1, lastCol = s.ColumnCount - 1;
            if (lastRow < 0 || lastCol < 0) return;
            bool Focusable(int rr, int cc) => s.rowList[rr].Visible && s.columnList[cc].Visible && s.Cells[rr, cc].CanFocus && s.Cells[rr, cc].TabStop;
            // steps through cells in reading order; returns false at either end
            bool Step(int dir, ref int rr, ref int cc)
            {
                int pos = rr * (lastCol + 1) + cc;
                for (pos += dir; pos >= 0 && pos <= (lastRow + 1) * (lastCol + 1) - 1; pos += dir)
                    if (Focusable(pos / (lastCol + 1), pos % (lastCol + 1))) { rr = pos / (lastCol + 1); cc = pos % (lastCol + 1); return true; }
                return false;
            }
            if (action == SpreadActions.MoveToNextRow) r = Math.Min(lastRow, r + 1);
            else if (action == SpreadActions.MoveToPreviousRow) r = Math.Max(0, r - 1);
            else if (action == SpreadActions.MoveToNextColumn) c = Math.Min(lastCol, c + 1);
            else if (action == SpreadActions.MoveToPreviousColumn) c = Math.Max(0, c - 1);
            else if (action == SpreadActions.MoveToNextColumnWrap) Step(1, ref r, ref c);
            else if (action == SpreadActions.MoveToPreviousColumnWrap) Step(-1, ref r, ref c);
            else if (action == SpreadActions.MoveToNextCellThenControl || action == SpreadActions.MoveToPreviousCellThenControl)
            {
                bool forward = action == SpreadActions.MoveToNextCellThenControl;
                if (!Step(forward ? 1 : -1, ref r, ref c))
                {
                    EndEdit(true);
                    Parent?.SelectNextControl(this, forward, true, true, true);
                    return;
                }
            }
            bool typing = editor != null && editor.ContainsFocus;
            MoveActiveCell(r, c);
            if (typing && editor == null) Focus();   // an edit ended by a key (Tab, Enter …) leaves the focus in the grid
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (editor == null && !char.IsControl(e.KeyChar) && BeginEdit(e.KeyChar.ToString(), false)) e.Handled = true;
        }

        protected override void OnEnter(EventArgs e) { if (!focusingEditor) base.OnEnter(e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        // ---- editing ----

        /// <summary>True while a cell editor is open.</summary>
        public bool EditMode => editor != null;

        /// <summary>The open cell editor (a GeneralEditor for text and numbers, a ComboBox for lists), or null.</summary>
        public Control EditingControl => editor;

        public void StartCellEditing(EventArgs e, bool selectAll) => BeginEdit(null, selectAll);

        private bool BeginEdit(string typed, bool selectAll)
        {
            var s = ActiveSheet;
            if (editor != null || s?.ActiveCell == null || s.OperationMode != OperationMode.Normal) return false;
            int row = s.ActiveRowIndex, column = s.ActiveColumnIndex;
            var cell = s.Cells[row, column];
            var ct = cell.CellType ?? BaseCellType.Plain;
            if (cell.Locked || !cell.CanFocus || !ct.Editable) return false;
            var bounds = CellBounds(s, row, column);
            if (bounds.IsEmpty) { ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Nearest); bounds = CellBounds(s, row, column); }
            var ed = ct.CreateEditor(cell.Value);
            ed.Font = cell.Font ?? Font;
            ed.Bounds = Rectangle.Inflate(bounds, -2, -2);
            editRow = row; editColumn = column;
            editor = ed;
            if (ed is TextBox tb)
            {
                tb.TextChanged += (o, a) =>
                {
                    EditChange?.Invoke(this, new EditorNotifyEventArgs(s, ed, row, column));
                    (ct as NumberCellType)?.OnEditorValueChanged(ed);
                };
                tb.Leave += (o, a) => EndEdit(true);
            }
            else if (ed is ComboBox cbx)
            {
                cbx.SelectedIndexChanged += (o, a) => ComboSelChange?.Invoke(this, new EditorNotifyEventArgs(s, ed, row, column));
                cbx.Leave += (o, a) => EndEdit(true);
            }
            Controls.Add(ed);
            focusingEditor = true;   // the grid keeps the focus: its own editor taking it raises no Enter
            ed.Focus();
            focusingEditor = false;
            if (ed is TextBox t2) { if (typed != null || !selectAll && !EditModeReplace) t2.Select(t2.TextLength, 0); else t2.SelectAll(); }
            EditModeOn?.Invoke(this, EventArgs.Empty);
            // the typed key reaches the editor after EditModeOn, as in Spread
            if (typed != null && editor is TextBox t3) { t3.Text = typed; t3.Select(t3.TextLength, 0); }
            Invalidate();
            return true;
        }

        /// <summary>Closes the editor; with <paramref name="commit"/> its content becomes the cell value. EditModeOff is raised while EditingControl is still set.</summary>
        internal void EndEdit(bool commit)
        {
            var ed = editor;
            var s = ActiveSheet;
            if (ed == null || s == null || endingEdit) return;
            endingEdit = true;      // EditModeOff handlers may move the focus, which ends the edit again through Leave
            try
            {
                if (commit && editRow < s.RowCount && editColumn < s.ColumnCount)
                {
                    var cell = s.Cells[editRow, editColumn];
                    cell.Value = (cell.CellType ?? BaseCellType.Plain).EditorResult(ed);
                }
                EditModeOff?.Invoke(this, EventArgs.Empty);
            }
            finally
            {
                editor = null;
                endingEdit = false;
            }
            Controls.Remove(ed);
            // the editor may be ending from inside its own Leave event: dispose it afterwards
            if (IsHandleCreated) BeginInvoke(new Action(ed.Dispose)); else ed.Dispose();
            Invalidate();
        }

        // ---- Excel export ----

        /// <summary>
        /// Writes every sheet's cell texts to an Excel file: OOXML (.xlsx) with UseOOXMLFormat, otherwise
        /// an Excel 2003 XML workbook. Returns false when the file cannot be written.
        /// </summary>
        public bool SaveExcel(string fileName, ExcelSaveFlags flags)
        {
            try
            {
                // Without UseOOXMLFormat, Spread writes a binary Excel (.xls) file rather than an
                // XML workbook, and this stub ignores every other flag.
                if ((flags & ExcelSaveFlags.UseOOXMLFormat) != 0) WriteXlsx(fileName);
                else WriteXml2003(fileName);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                return false;
            }
        }

        private static IEnumerable<List<string>> SheetTable(SheetView s)
        {
            // The column labels always form the first row here. Spread writes header rows only
            // when a header flag such as SaveCustomColumnHeaders is given.
            yield return s.columnList.Select(c => c.Label).ToList();
            for (int r = 0; r < s.RowCount; r++)
                yield return Enumerable.Range(0, s.ColumnCount).Select(c => s.Cells[r, c].Text).ToList();
        }

        private static string X(string s) => SecurityElement.Escape(s ?? "");

        private void WriteXml2003(string fileName)
        {
            var sb = new StringBuilder("<?xml version=\"1.0\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n");
            foreach (var s in Sheets)
            {
                sb.Append("<Worksheet ss:Name=\"").Append(X(s.SheetName)).Append("\"><Table>\n");
                foreach (var row in SheetTable(s))
                    sb.Append("<Row>").Append(string.Concat(row.Select(v => "<Cell><Data ss:Type=\"String\">" + X(v) + "</Data></Cell>"))).Append("</Row>\n");
                sb.Append("</Table></Worksheet>\n");
            }
            File.WriteAllText(fileName, sb.Append("</Workbook>\n").ToString(), new UTF8Encoding(false));
        }

        private void WriteXlsx(string fileName)
        {
            const string ns = "http://schemas.openxmlformats.org/spreadsheetml/2006/main", rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            var sheets = Sheets.ToList();
            if (File.Exists(fileName)) File.Delete(fileName);
            using (var zip = ZipFile.Open(fileName, ZipArchiveMode.Create))
            {
                void Put(string name, string xml)
                {
                    using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n" + xml);
                }
                Put("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + string.Concat(sheets.Select((s, i) => $"<Override PartName=\"/xl/worksheets/sheet{i + 1}.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>")) + "</Types>");
                Put("_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Put("xl/workbook.xml", $"<workbook xmlns=\"{ns}\" xmlns:r=\"{rel}\"><sheets>" + string.Concat(sheets.Select((s, i) => $"<sheet name=\"{X(s.SheetName)}\" sheetId=\"{i + 1}\" r:id=\"rId{i + 1}\"/>")) + "</sheets></workbook>");
                Put("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" + string.Concat(sheets.Select((s, i) => $"<Relationship Id=\"rId{i + 1}\" Type=\"{rel}/worksheet\" Target=\"worksheets/sheet{i + 1}.xml\"/>")) + "</Relationships>");
                for (int i = 0; i < sheets.Count; i++)
                    Put($"xl/worksheets/sheet{i + 1}.xml", $"<worksheet xmlns=\"{ns}\"><sheetData>" + string.Concat(SheetTable(sheets[i]).Select((row, r) =>
                        $"<row r=\"{r + 1}\">" + string.Concat(row.Select((v, c) => $"<c r=\"{Column.ColumnLetters(c)}{r + 1}\" t=\"inlineStr\"><is><t>{X(v)}</t></is></c>")) + "</row>")) + "</sheetData></worksheet>");
            }
        }
    }
}
