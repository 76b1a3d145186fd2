/*
 * Lets the user map the columns of a CSV-style file onto a list of screen items, and turns the
 * file rows into tables keyed by item name. ShowImportLinkToItem has to run first. It parses the
 * file into the fileHeader and fileRows fields and builds one label and one drop-down per item
 * into links. Import then reads links by position, checks the required items and copies each kept
 * file row through the chosen drop-down indexes. Both Import and Cancel end in Close, which sets
 * LinkResult before raising ucClose, so the host reads the result tables inside its handler.
 */
using System.Data;
using System.Text;
using Galvetix.Controls;

namespace Ns.Spread
{
    /// <summary>取込画面の種類（どの画面からの取込か）</summary>
    public enum ImportItemType
    {
        EditableGrid,
        POPUP,
        ADD_POPUP,
        KyMeisaiComments,
        MonthEntry,
    }

    /// <summary>
    /// インポートの項目リンク：取り込むファイル（CSV、1行目が見出し）の列を画面の項目に結び付ける。
    /// ShowImportLinkToItem で項目（列「項目」「設定」…、設定 "2" は必須）とファイルを受け取り、見出しが項目名と
    /// 同じ列は最初から結び付けておく（同じ名前の項目は、その見出しの列に順に）。「取込」で必須項目が全て結び付いていれば、
    /// 項目名を列名にした DtLinkImportData（項目の順、名前の重なる列は既定の列名。ファイルの行ごと、結び付けの無い項目は空）と、先頭に「行番号」を付けた DtLinkImportIndexData
    /// を作って LinkResult = true、キャンセルなら false にし、どちらも ucClose を上げる。
    /// </summary>
    public class ucImportLinkToItem : UserControl
    {
        /// <summary>
        /// Always entry 0 of every drop-down, so drop-down index i + 1 stands for file column i.
        /// </summary>
        private const string NotLinked = "（取り込まない）";

        private readonly Label lblFile = new Label { Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8, 0, 0, 0) };
        private readonly TableLayoutPanel tblItems = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(8) };
        private readonly ucButton btnImport = new ucButton { Title = "取込", ApplyStyle = ucButton.ButtonStyle.Primary, Size = new Size(100, 32) };
        private readonly ucButton btnCancel = new ucButton { Title = "キャンセル", Size = new Size(100, 32) };
        /// <summary>
        /// One entry per row of the items table, in that order. Import reads it by index, so this
        /// order is the output column order.
        /// </summary>
        private readonly List<(string Item, bool Required, ComboBox Column)> links = new List<(string, bool, ComboBox)>();
        /// <summary>
        /// fileHeader and fileRows stay empty until ShowImportLinkToItem runs. Before that, links
        /// is empty too and Import would build a table with no columns.
        /// </summary>
        private List<string> fileHeader = new List<string>();
        private List<string[]> fileRows = new List<string[]>();

        /// <summary>取込・キャンセルで閉じるときに上がる</summary>
        public event EventHandler ucClose;

        public ucImportLinkToItem()
        {
            Text = "インポート項目設定";
            Size = new Size(520, 520);
            BackColor = Color.White;
            tblItems.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200));
            tblItems.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 280));
            var pnlScroll = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            pnlScroll.Controls.Add(tblItems);
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 48, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            // With right-to-left flow, the first control added is placed rightmost, so Cancel sits
            // to the right of Import.
            pnlButtons.Controls.Add(btnCancel);
            pnlButtons.Controls.Add(btnImport);
            // The Fill panel is added first so that it is docked last and gets only the space left
            // between the top label and the bottom buttons.
            Controls.Add(pnlScroll);
            Controls.Add(pnlButtons);
            Controls.Add(lblFile);
            btnImport.Click += (s, e) => Import();
            btnCancel.Click += (s, e) => Close(false);
        }

        /// <summary>取込画面の種類</summary>
        public ImportItemType ImportType { get; private set; }

        /// <summary>取込が確定した</summary>
        public bool LinkResult { get; private set; }

        /// <summary>項目名を列名にした取込データ</summary>
        public DataTable DtLinkImportData { get; private set; }

        /// <summary>DtLinkImportData の先頭にファイルの行番号（見出しの次の行が 1）を付けたもの</summary>
        public DataTable DtLinkImportIndexData { get; private set; }

        /// <summary>取込ボタン</summary>
        internal ucButton ImportButton => btnImport;

        /// <summary>項目ごとの結び付け先（ファイルの列）</summary>
        internal IReadOnlyList<(string Item, bool Required, ComboBox Column)> Links => links;

        /// <summary>
        /// 取り込むファイルを選び（filePath を省くと尋ねる）、項目との結び付けを用意する。
        /// ファイルを選ばなかった・見出しが無いときは false。
        /// </summary>
        public bool ShowImportLinkToItem(ImportItemType type, DataTable items, string filePath = null)
        {
            ImportType = type;
            // Cleared so that a result from an earlier successful import does not remain if this
            // run is cancelled or fails.
            LinkResult = false;
            if (string.IsNullOrEmpty(filePath))
            {
                using (var dlg = new OpenFileDialog { Filter = "CSVファイル (*.csv;*.txt)|*.csv;*.txt|すべてのファイル (*.*)|*.*" })
                {
                    if (dlg.ShowDialog(NsMessageBox.MainForm) != DialogResult.OK) return false;
                    filePath = dlg.FileName;
                }
            }
            var lines = ReadCsv(filePath);
            // An empty file parses to no rows at all, so there is no header line to map.
            if (lines.Count == 0)
            {
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000001", null, "取込ファイルに見出しがありません。");
                return false;
            }
            // Header names are trimmed before they are compared with item names, while data values
            // are kept as read.
            fileHeader = lines[0].Select(h => h.Trim()).ToList();
            // Rows whose fields are all empty are dropped; for example, a blank line parses to one
            // empty field and is skipped. The count shown counts only the kept rows.
            fileRows = lines.Skip(1).Where(r => r.Any(v => v.Length > 0)).ToList();
            lblFile.Text = Path.GetFileName(filePath) + $"（{fileRows.Count}件）";

            // Clears the previous mapping so the same control can be prepared again for another
            // file.
            links.Clear();
            tblItems.SuspendLayout();
            tblItems.Controls.Clear();
            tblItems.RowCount = 0;
            foreach (DataRow row in items.Rows)
            {
                string item = Convert.ToString(row["項目"]);
                // Only the exact text "2" makes an item required; any other value, empty included,
                // leaves it optional.
                bool required = Convert.ToString(row["設定"]) == "2";
                var cmb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
                cmb.Items.Add(NotLinked);
                foreach (var h in fileHeader) cmb.Items.Add(h);
                // nth counts earlier items with the same name, so repeated names take matching
                // headers in turn. With items A, A and header [A, B, A], the first A preselects
                // entry 1 and the second preselects entry 3. A third A finds none and gets
                // NotLinked.
                int nth = links.Count(l => l.Item == item);
                int same = Enumerable.Range(0, fileHeader.Count).Where(i => fileHeader[i] == item).Skip(nth).DefaultIfEmpty(-1).First();
                cmb.SelectedIndex = same >= 0 ? same + 1 : 0;
                tblItems.Controls.Add(new Label { Text = item + (required ? " ※" : ""), AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(3, 8, 3, 3) });
                tblItems.Controls.Add(cmb);
                links.Add((item, required, cmb));
            }
            tblItems.ResumeLayout();
            return true;
        }

        private void Import()
        {
            // Index 0 is NotLinked and -1 means nothing is selected, so both count as unlinked.
            // Missing required items are listed by name and nothing is closed.
            var missing = links.Where(l => l.Required && l.Column.SelectedIndex <= 0).Select(l => l.Item).ToList();
            if (missing.Count > 0)
            {
                NsMessageBox.ShowCustomDialog(FindForm(), "必須項目の取込列を選択してください。" + Environment.NewLine + string.Join("、", missing), "インポート", Ns.Common.Enums.NsMessageBoxIcon.Warning);
                return;
            }
            var data = new DataTable();
            // Passing null makes the DataTable assign a default column name. A repeated item name
            // therefore still gets its own column, and column i stays aligned with links[i].
            foreach (var l in links) data.Columns.Add(data.Columns.Contains(l.Item) ? null : l.Item);
            foreach (var values in fileRows)
            {
                var dr = data.NewRow();
                for (int i = 0; i < links.Count; i++)
                {
                    // For example, drop-down index 3 reads file column 2. A row with only two
                    // fields, or an unlinked item, gives an empty string.
                    int col = links[i].Column.SelectedIndex - 1;
                    dr[i] = col >= 0 && col < values.Length ? values[col] : "";
                }
                data.Rows.Add(dr);
            }
            // The copy gets an int column moved to position 0 and numbered from 1 over the kept
            // rows. Blank lines dropped earlier are therefore not counted.
            var indexData = data.Copy();
            var no = indexData.Columns.Add("行番号", typeof(int));
            no.SetOrdinal(0);
            for (int r = 0; r < indexData.Rows.Count; r++) indexData.Rows[r][0] = r + 1;
            DtLinkImportData = data;
            DtLinkImportIndexData = indexData;
            Close(true);
        }

        private void Close(bool linked)
        {
            // Set before the event so handlers of ucClose already see the final value.
            LinkResult = linked;
            ucClose?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>CSV を読む（UTF-8 でなければ Shift_JIS）。"…" の中のカンマ・改行・"" を扱う。</summary>
        private static List<string[]> ReadCsv(string path)
        {
            byte[] bytes = File.ReadAllBytes(path);
            string text;
            try
            {
                // The decoder is created to throw on invalid bytes. That exception is what
                // switches to the fallback encoding, and a leading BOM character is removed.
                text = new UTF8Encoding(false, true).GetString(bytes).TrimStart('\uFEFF');
            }
            catch (DecoderFallbackException)
            {
                text = Encoding.GetEncoding(932).GetString(bytes);
            }
            var rows = new List<string[]>();
            var fields = new List<string>();
            var sb = new StringBuilder();
            // While quoted is true, commas and line breaks become part of the current field.
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    // Inside quotes, a doubled quote adds one quote character and skips the second
                    // one.
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { sb.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else sb.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { fields.Add(sb.ToString()); sb.Clear(); }
                else if (c == '\r' || c == '\n')
                {
                    // CR LF counts as one line break, and a lone CR or LF also ends the row.
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    fields.Add(sb.ToString()); sb.Clear();
                    rows.Add(fields.ToArray()); fields.Clear();
                }
                else sb.Append(c);
            }
            // Adds a last row that has no line break after it. Text ending in a line break adds
            // nothing more here.
            if (sb.Length > 0 || fields.Count > 0)
            {
                fields.Add(sb.ToString());
                rows.Add(fields.ToArray());
            }
            return rows;
        }
    }
}
