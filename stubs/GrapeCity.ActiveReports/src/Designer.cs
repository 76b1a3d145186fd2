// Stand-in for the ActiveReports end-user designer (GrapeCity.ActiveReports.Design: Designer, Toolbox,
// ReportExplorer, LayerList): a plain layout editor. The report's items are listed in a grid (name, kind,
// value, position and size, in the layout's own units); they can be edited there or in the attached
// PropertyGrid, added from the toolbox and deleted (each change asks LayoutChanging first), previewed in
// a viewer, and SaveReport writes the layout file back.
using System.ComponentModel;
using System.Xml;
using GrapeCity.ActiveReports.SectionReportModel;
using Label = GrapeCity.ActiveReports.SectionReportModel.Label;
using TextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;

namespace GrapeCity.ActiveReports.Design
{
    public enum LayoutChangeType { Add, Change, Delete }

    public class LayoutChangingArgs : EventArgs
    {
        public LayoutChangingArgs(LayoutChangeType type) { Type = type; }
        public LayoutChangeType Type { get; }
        public bool AllowChange { get; set; } = true;
    }

    public delegate void LayoutChangingEventHandler(object sender, LayoutChangingArgs e);

    [Flags] public enum PageReportDesignerActions { None = 0 }
    public enum ToolPanelButton { None = 0 }

    /// <summary>One report item as the grid and the property grid show it.</summary>
    internal abstract class DesignItem
    {
        [ReadOnly(true)] public string Kind { get; protected set; } = "";
        public abstract string Name { get; set; }
        public abstract string Value { get; set; }
        public abstract string Left { get; set; }
        public abstract string Top { get; set; }
        public abstract string Width { get; set; }
        public abstract string Height { get; set; }
        internal abstract void Remove();
    }

    /// <summary>An item of a page report (.rdlx): the XML element itself is edited.</summary>
    internal sealed class RdlItem : DesignItem
    {
        readonly XmlElement e;
        public RdlItem(XmlElement element) { e = element; Kind = element.LocalName; }
        string Get(string n) => Document.Rdl.Text(e, n) ?? "";
        void Set(string n, string v)
        {
            var c = Document.Rdl.Child(e, n) ?? (XmlElement)e.AppendChild(e.OwnerDocument.CreateElement(n, e.NamespaceURI));
            c.InnerText = v;
        }
        public override string Name { get => e.GetAttribute("Name"); set => e.SetAttribute("Name", value); }
        public override string Value { get => Kind == "Subreport" ? Get("ReportName") : Kind == "List" ? Get("DataSetName") : Get("Value"); set => Set(Kind == "Subreport" ? "ReportName" : Kind == "List" ? "DataSetName" : "Value", value); }
        public override string Left { get => Get("Left"); set => Set("Left", value); }
        public override string Top { get => Get("Top"); set => Set("Top", value); }
        public override string Width { get => Get("Width"); set => Set("Width", value); }
        public override string Height { get => Get("Height"); set => Set("Height", value); }
        internal override void Remove() => e.ParentNode?.RemoveChild(e);
    }

    /// <summary>A control of a section report (.rpx); the value is the bound field of a text box, or its text.</summary>
    internal sealed class SectionItem : DesignItem
    {
        readonly Section section;
        readonly ARControl c;
        public SectionItem(Section section, ARControl control) { this.section = section; c = control; Kind = section.Name + "." + (control is Label ? "Label" : "TextBox"); }
        static string F(float v) => v.ToString(System.Globalization.CultureInfo.InvariantCulture);
        static float P(string v) => float.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var f) ? f : 0;
        public override string Name { get => c.Name; set => c.Name = value; }
        public override string Value
        {
            get => c is TextBox t && t.DataField != "" ? t.DataField : c.Text;
            set { if (c is TextBox t && t.DataField != "") t.DataField = value; else c.Text = value; }
        }
        public override string Left { get => F(c.Left); set => c.Left = P(value); }
        public override string Top { get => F(c.Top); set => c.Top = P(value); }
        public override string Width { get => F(c.Width); set => c.Width = P(value); }
        public override string Height { get => F(c.Height); set => c.Height = P(value); }
        internal override void Remove() => section.Controls.Remove(c);
    }

    public class Designer : UserControl
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly TabPage layoutPage = new TabPage("デザイン"), previewPage = new TabPage("プレビュー");
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersWidth = 24 };
        readonly Viewer.Win.Viewer preview = new Viewer.Win.Viewer { Dock = DockStyle.Fill };
        readonly BindingList<DesignItem> items = new BindingList<DesignItem>();
        XmlDocument? rdl;
        SectionReport? section;
        string extension = "";
        bool lockControls, enablePreview = true, tabsVisible = true;
        PropertyGrid? propertyGrid;

        public Designer()
        {
            grid.DataSource = items;
            layoutPage.Controls.Add(grid);
            previewPage.Controls.Add(preview);
            tabs.TabPages.Add(layoutPage);
            tabs.TabPages.Add(previewPage);
            Controls.Add(tabs);
            grid.CellBeginEdit += (s, e) => e.Cancel = !Ask(LayoutChangeType.Change);
            grid.CellEndEdit += (s, e) => { IsDirty = true; Items?.Invoke(); };
            grid.UserDeletingRow += (s, e) =>
            {
                if (!Ask(LayoutChangeType.Delete)) { e.Cancel = true; return; }
                ((DesignItem)e.Row.DataBoundItem).Remove();
                IsDirty = true;
            };
            grid.SelectionChanged += (s, e) => { if (propertyGrid != null) propertyGrid.SelectedObject = grid.CurrentRow?.DataBoundItem; };
            tabs.SelectedIndexChanged += (s, e) => { if (tabs.SelectedTab == previewPage) Preview(); };
            grid.DataBindingComplete += (s, e) => ApplyLock();
        }

        public event LayoutChangingEventHandler? LayoutChanging;
        internal event Action? Items;

        public bool IsDirty { get; set; }
        public bool EnablePreview { get => enablePreview; set { enablePreview = value; ShowTabs(); } }
        public bool EnableScripting { get; set; }
        public bool LaunchDataSourceWizard { get; set; }
        public bool LockControls { get => lockControls; set { lockControls = value; ApplyLock(); } }
        public PageReportDesignerActions PageReportDesignerActions { get; set; }
        public int PreviewPages { get; set; }
        public bool PromptUser { get; set; }
        public string ReportPartsDirectory { get; set; } = "";
        public bool ReportTabsPanelVisible { get; set; } = true;
        public bool ReportTabsVisible { get => tabsVisible; set { tabsVisible = value; ShowTabs(); } }
        public bool ShowDataSourceIcon { get; set; }
        public object? ToolBoxItem { get; set; }
        public ToolPanelButton ToolPanel { get; set; }

        public PropertyGrid? PropertyGrid
        {
            get => propertyGrid;
            set
            {
                propertyGrid = value;
                if (value != null) value.PropertyValueChanged += (s, e) => { IsDirty = true; grid.Refresh(); Items?.Invoke(); };
            }
        }

        global::GrapeCity.ActiveReports.Design.Toolbox.Toolbox? toolbox;
        public global::GrapeCity.ActiveReports.Design.Toolbox.Toolbox? Toolbox
        {
            get => toolbox;
            set { toolbox = value; if (value != null) value.ItemChosen = AddItem; }
        }

        /// <summary>The report's data sets, parameters and items, for the report explorer.</summary>
        internal IEnumerable<string> Outline()
        {
            if (rdl != null)
            {
                foreach (var ds in Document.Rdl.All(Document.Rdl.Child(rdl.DocumentElement, "DataSets"), "DataSet"))
                    yield return "DataSet: " + ds.GetAttribute("Name");
                foreach (var p in Document.Rdl.All(Document.Rdl.Child(rdl.DocumentElement, "ReportParameters"), "ReportParameter"))
                    yield return "Parameter: " + p.GetAttribute("Name");
            }
            if (section != null)
                foreach (var s in section.Sections) yield return "Section: " + s.Name;
            foreach (var i in items) yield return i.Kind + ": " + i.Name;
        }

        public void LoadReport(FileInfo file)
        {
            items.Clear();
            extension = file.Extension.ToLowerInvariant();
            if (extension == ".rpx")
            {
                section = new SectionReport();
                using (var reader = XmlReader.Create(file.FullName)) section.LoadLayout(reader);
                rdl = null;
                foreach (var s in section.Sections)
                    foreach (var c in s.Controls) items.Add(new SectionItem(s, c));
            }
            else
            {
                rdl = new XmlDocument();
                rdl.Load(file.FullName);
                section = null;
                foreach (var e in rdl.GetElementsByTagName("*").OfType<XmlElement>()
                                     .Where(e => e.ParentNode?.LocalName == "ReportItems" && e.HasAttribute("Name")))
                    items.Add(new RdlItem(e));
            }
            IsDirty = false;
            Items?.Invoke();
        }

        public void SaveReport(FileInfo file)
        {
            grid.EndEdit();
            if (section != null) section.SaveLayout(file.FullName);
            else rdl?.Save(file.FullName);
            IsDirty = false;
        }

        bool Ask(LayoutChangeType type)
        {
            var args = new LayoutChangingArgs(type);
            LayoutChanging?.Invoke(this, args);
            return args.AllowChange;
        }

        /// <summary>Adds a text box or label from the toolbox to the body (or the Detail section).</summary>
        void AddItem(string kind)
        {
            if ((rdl == null && section == null) || !Ask(LayoutChangeType.Add)) return;
            string name = kind + (items.Count + 1);
            if (section != null)
            {
                var detail = section.Sections.FirstOrDefault(s => s.Type == "Detail") ?? section.Sections.First();
                ARControl c = kind == "Label" ? new Label() : new TextBox();
                c.Name = name;
                detail.Controls.Add(c);
                items.Add(new SectionItem(detail, c));
            }
            else
            {
                var body = Document.Rdl.Child(Document.Rdl.Child(rdl!.DocumentElement, "Body"), "ReportItems")!;
                var e = (XmlElement)body.AppendChild(rdl.CreateElement("Textbox", body.NamespaceURI));
                e.SetAttribute("Name", name);
                var item = new RdlItem(e) { Top = "0cm", Left = "0cm", Width = "3cm", Height = "0.6cm", Value = kind == "Label" ? name : "" };
                items.Add(item);
            }
            IsDirty = true;
            Items?.Invoke();
        }

        void ApplyLock()
        {
            foreach (DataGridViewColumn c in grid.Columns)
                c.ReadOnly = c.DataPropertyName == "Kind" || (lockControls && c.DataPropertyName != "Value" && c.DataPropertyName != "Name");
        }

        void ShowTabs()
        {
            bool show = enablePreview && tabsVisible;
            if (!show && tabs.TabPages.Contains(previewPage)) tabs.TabPages.Remove(previewPage);
            else if (show && !tabs.TabPages.Contains(previewPage)) tabs.TabPages.Add(previewPage);
        }

        void Preview()
        {
            var temp = Path.Combine(Path.GetTempPath(), "ar-preview-" + Guid.NewGuid().ToString("N") + (extension == ".rpx" ? ".rpx" : ".rdlx"));
            SaveReport(new FileInfo(temp));
            IsDirty = true;
            if (section != null)
            {
                var report = new SectionReport();
                using (var reader = XmlReader.Create(temp)) report.LoadLayout(reader);
                preview.LoadDocument(report);
            }
            else
            {
                var report = new PageReport();
                report.Load(new FileInfo(temp));
                preview.LoadDocument(report.Document);
            }
            File.Delete(temp);
        }
    }

    public class LayerList : UserControl
    {
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        public LayerList() { Controls.Add(list); list.Items.Add("Default"); }
        public Designer? ReportDesigner { get; set; }
    }
}

namespace GrapeCity.ActiveReports.Design.Toolbox
{
    public class Toolbox : UserControl, ISupportInitialize
    {
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        internal Action<string>? ItemChosen;

        public Toolbox()
        {
            list.Items.AddRange(new object[] { "Textbox", "Label" });
            list.DoubleClick += (s, e) => { if (list.SelectedItem is string kind) ItemChosen?.Invoke(kind); };
            Controls.Add(list);
        }

        public object? DesignerHost { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace GrapeCity.ActiveReports.Design.ReportExplorer
{
    public class ReportExplorer : UserControl
    {
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        Designer? designer;

        public ReportExplorer() { Controls.Add(list); }

        public Designer? ReportDesigner
        {
            get => designer;
            set
            {
                designer = value;
                if (value != null) value.Items += Refill;
                Refill();
            }
        }

        void Refill()
        {
            list.Items.Clear();
            if (designer != null) list.Items.AddRange(designer.Outline().Cast<object>().ToArray());
        }
    }
}
