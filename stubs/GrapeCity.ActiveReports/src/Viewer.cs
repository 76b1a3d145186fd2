// Stand-in for the ActiveReports WinForms viewer (GrapeCity.ActiveReports.Viewer.Win.Viewer): a plain
// UserControl showing the laid-out pages as images, with a page list as sidebar and a Toolbar.ToolStrip
// whose 40 items stand in the order the callers index them (toggle sidebar, print, … touch mode).
using GrapeCity.ActiveReports.Layout;

namespace GrapeCity.ActiveReports.Core.Document
{
    /// <summary>
    /// Viewer runs or takes a laid-out document, and on the next timer tick fills the page list and
    /// shows page one as a bitmap drawn at 96 dpi times the zoom. The toolbar buttons, page list,
    /// page box and zoom box all go through CurrentPage and SetZoom, which clamp the value and
    /// redraw. Unlike the ActiveReports viewer, the sidebar panes (parameters, search, thumbnails,
    /// table of contents) only keep the values set on them; only Sidebar.Width reaches the page
    /// list.
    /// </summary>
    public class LoadCompletedEventArgs : EventArgs { }
    public delegate void LoadCompletedEventHandler(object sender, LoadCompletedEventArgs e);
}

namespace GrapeCity.ActiveReports.Viewer.Win
{
    public class Toolbar
    {
        internal Toolbar(ToolStrip strip) { ToolStrip = strip; }
        public ToolStrip ToolStrip { get; }
    }

    public class SidebarPane
    {
        public ContextMenu? ContextMenu { get; set; }
        public string Text { get; set; } = "";
        public int Width { get; set; } = 200;
        public double Zoom { get; set; } = 0.1;
        public bool Expanded { get; set; }
    }

    public class Sidebar
    {
        readonly Control host;
        internal Sidebar(Control host) { this.host = host; }
        public SidebarPane ParametersPanel { get; } = new SidebarPane();
        public SidebarPane SearchPanel { get; } = new SidebarPane();
        public SidebarPane ThumbnailsPanel { get; } = new SidebarPane();
        public SidebarPane TocPanel { get; } = new SidebarPane();
        public int Width { get => host.Width; set => host.Width = value; }
    }

    /// <summary>Shows one page image at its own size.</summary>
    sealed class Canvas : Control
    {
        Image? image;
        public Canvas() { DoubleBuffered = true; BackColor = Color.White; }
        public Image? Image
        {
            get => image;
            set { image = value; Size = value?.Size ?? Size.Empty; Invalidate(); }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (image != null) e.Graphics.DrawImage(image, new Rectangle(Point.Empty, image.Size));
        }
    }

    public class Viewer : UserControl
    {
        readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };
        readonly ListBox pages = new ListBox { Dock = DockStyle.Left, Width = 200, IntegralHeight = false };
        readonly Panel view = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
        readonly Canvas picture = new Canvas { Location = new Point(8, 8) };
        readonly ToolStripComboBox zoomBox = new ToolStripComboBox { Name = "CurrentZoom", Width = 70 };
        readonly ToolStripTextBox pageBox = new ToolStripTextBox { Name = "Current", Width = 60 };
        Func<RenderedDocument>? source;
        RenderedDocument document = new RenderedDocument();
        int currentPage;
        double zoom = 1;

        public Viewer()
        {
            Toolbar = new Toolbar(strip);
            Sidebar = new Sidebar(pages);
            view.Controls.Add(picture);
            Controls.Add(view);
            Controls.Add(pages);
            Controls.Add(strip);
            pages.SelectedIndexChanged += (s, e) => { if (pages.SelectedIndex >= 0 && pages.SelectedIndex != currentPage) CurrentPage = pages.SelectedIndex; };
            zoomBox.Items.AddRange(new object[] { "50%", "75%", "100%", "150%", "200%" });
            zoomBox.SelectedIndexChanged += (s, e) => { if (zoomBox.SelectedIndex >= 0) SetZoom(int.Parse(((string)zoomBox.SelectedItem).TrimEnd('%')) / 100.0); };
            pageBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && int.TryParse(pageBox.Text.Split('/')[0].Trim(), out var n)) CurrentPage = n - 1; };

            // A button made with no handler is disabled, so galley mode, find, the single,
            // continuous and multipage modes, history, back to parent, cancel, pan and select
            // modes, snapshot, annotations and touch mode do nothing here, although the
            // ActiveReports viewer provides them; those items still keep their names and places in
            // the strip.
            ToolStripButton B(string name, string text, EventHandler? click)
            {
                var b = new ToolStripButton(text) { Name = name, ToolTipText = text, Enabled = click != null };
                if (click != null) b.Click += click;
                return b;
            }
            ToolStripSeparator S(string name) => new ToolStripSeparator { Name = name };
            strip.Items.AddRange(new ToolStripItem[]
            {
                B("ToggleSidebar", "サイドバー", (s, e) => pages.Visible = !pages.Visible), S("SidebarSeparator"),
                B("Print", "印刷", (s, e) => Printing.PrintJob.Print(document, new Printing.Printer(), true)),
                B("GalleyMode", "ゴーリーモード", null), S("GalleySeparator"),
                B("Copy", "コピー", (s, e) => { if (PageText() is string t && t != "") Clipboard.SetText(t); }),
                B("Find", "検索", null), S("FindSeparator"),
                B("ZoomOut", "縮小", (s, e) => SetZoom(zoom / 1.25)), B("ZoomIn", "拡大", (s, e) => SetZoom(zoom * 1.25)),
                zoomBox, S("ZoomSeparator"),
                B("FitWidth", "幅に合わせる", (s, e) => Fit(false)), B("FitPage", "ページに合わせる", (s, e) => Fit(true)), S("FitPageSeparator"),
                B("SinglePage", "単一ページ", null), B("ContinuousMode", "連続ページ", null), B("MultipageMode", "複数ページ", null), S("MultipageSeparator"),
                B("FirstPage", "最初のページ", (s, e) => CurrentPage = 0), B("PreviousPage", "前のページ", (s, e) => CurrentPage = currentPage - 1),
                pageBox,
                B("NextPage", "次のページ", (s, e) => CurrentPage = currentPage + 1), B("LastPage", "最後のページ", (s, e) => CurrentPage = document.Pages.Count - 1),
                S("PageSeparator"),
                B("HistoryBack", "戻る", null), B("HistoryForward", "進む", null), S("HistorySeparator"),
                B("BackToParent", "親レポートに戻る", null), S("ParentSeparator"),
                B("Refresh", "更新", (s, e) => { if (source != null) Show(source); }),
                B("CancelButton", "キャンセル", null), S("CancelSeparator"),
                B("PanMode", "パンモード", null), B("CopySelect", "選択モード", null), B("Snapshot", "スナップショット", null), S("SnapshotSeparator"),
                B("Annotations", "注釈", null), S("AnnotationSeparator"),
                B("TouchMode", "タッチモード", null),
            });
        }

        public Toolbar Toolbar { get; }
        public Sidebar Sidebar { get; }
        public Color PagesBackColor { get => view.BackColor; set => view.BackColor = Color.FromArgb(255, value); }
        public int PreviewPages { get; set; }

        /// <summary>Raised once the loaded document's pages are shown.</summary>
        public event Core.Document.LoadCompletedEventHandler? LoadCompleted;

        /// <summary>The page shown (from 0).</summary>
        public int CurrentPage
        {
            get => currentPage;
            set
            {
                currentPage = Math.Max(0, Math.Min(value, document.Pages.Count - 1));
                ShowPage();
            }
        }

        public void LoadDocument(SectionReport report) => Show(() => { report.Run(); return report.Document.Pages; });
        public void LoadDocument(ActiveReports.Document.PageDocument document) => Show(document.Build);
        public void LoadDocument(ActiveReports.Document.SectionDocument document) => Show(() => document.Pages);

        /// <summary>Lays the document out now and shows it once the caller's work is done, as a background load would.</summary>
        void Show(Func<RenderedDocument> build)
        {
            source = build;
            document = build();
            var timer = new System.Windows.Forms.Timer { Interval = 1 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                timer.Dispose();
                pages.Items.Clear();
                for (int n = 1; n <= document.Pages.Count; n++) pages.Items.Add($"{n} / {document.Pages.Count}");
                CurrentPage = 0;
                LoadCompleted?.Invoke(this, new Core.Document.LoadCompletedEventArgs());
            };
            timer.Start();
        }

        void ShowPage()
        {
            var old = picture.Image;
            picture.Image = document.Pages.Count == 0 ? null : GrapeCity.ActiveReports.Layout.Drawing.PageBitmap(document.Pages[currentPage], (float)(96 * zoom));
            old?.Dispose();
            pageBox.Text = document.Pages.Count == 0 ? "" : $"{currentPage + 1} / {document.Pages.Count}";
            if (zoomBox.SelectedIndex < 0 || zoomBox.Text != $"{Math.Round(zoom * 100)}%") { zoomBox.SelectedIndex = -1; zoomBox.Text = $"{Math.Round(zoom * 100)}%"; }
            if (pages.Items.Count > currentPage && pages.SelectedIndex != currentPage) pages.SelectedIndex = currentPage;
        }

        void SetZoom(double value)
        {
            zoom = Math.Max(0.1, Math.Min(value, 8));
            ShowPage();
        }

        void Fit(bool wholePage)
        {
            if (document.Pages.Count == 0) return;
            var page = document.Pages[currentPage];
            double byWidth = (view.ClientSize.Width - 20) / (page.Width * 96.0), byHeight = (view.ClientSize.Height - 20) / (page.Height * 96.0);
            SetZoom(wholePage ? Math.Min(byWidth, byHeight) : byWidth);
        }

        string PageText() => document.Pages.Count == 0 ? "" :
            string.Join(Environment.NewLine, document.Pages[currentPage].Lines().Select(l => string.Join("\t", l.Select(i => i.Text))));

        protected override void Dispose(bool disposing)
        {
            if (disposing) picture.Image?.Dispose();
            base.Dispose(disposing);
        }
    }
}
