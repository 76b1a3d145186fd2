// Stand-in for ActiveReports' page reports (GrapeCity.ActiveReports.PageReport, PageDocument and the
// PageReportModel): loads a page report layout (.rdlx, RDL 2005 XML), asks for each data set's data
// through LocateDataSource, fills the text boxes and lays them out as plain pages (see Layout.cs).
using System.Collections.ObjectModel;
using System.Data;
using System.Xml;
using GrapeCity.ActiveReports.Layout;
using Rdl = GrapeCity.ActiveReports.Document.Rdl;

namespace GrapeCity.ActiveReports
{
    public delegate void LocateDataSourceEventHandler(object sender, LocateDataSourceEventArgs args);

    public class LocateDataSourceEventArgs : EventArgs
    {
        public LocateDataSourceEventArgs(PageReportModel.DataSet dataSet) { DataSet = dataSet; }
        public PageReportModel.DataSet DataSet { get; }
        /// <summary>The data for the data set: a DataTable, DataView or a list of objects.</summary>
        public object? Data { get; set; }
    }

    public class ResourceLocator
    {
        public ResourceLocator(Uri baseUri) { BaseUri = baseUri; }
        /// <summary>The folder of the loaded layout (LocalPath ends with a separator).</summary>
        public Uri BaseUri { get; }
    }

    public class PageReport : IDisposable
    {
        internal XmlDocument? Xml;

        public PageReport()
        {
            Report = new PageReportModel.Report();
            ResourceLocator = new ResourceLocator(new Uri(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar));
            Document = new Document.PageDocument(this);
        }

        public PageReportModel.Report Report { get; private set; }
        public ResourceLocator ResourceLocator { get; private set; }
        public Document.PageDocument Document { get; }

        public void Load(FileInfo file)
        {
            var xml = new XmlDocument();
            xml.Load(file.FullName);
            Xml = xml;
            Report = PageReportModel.Report.FromXml(xml, file.Name);
            ResourceLocator = new ResourceLocator(new Uri(file.DirectoryName!.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar));
            Document.Parameters.Reset(xml);
        }

        /// <summary>Runs the report: locates the data and lays out the pages.</summary>
        public void Run() => Document.Build();

        public void Dispose() { }
    }
}

namespace GrapeCity.ActiveReports.PageReportModel
{
    public class DataSet
    {
        public DataSet(string name) { Name = name; }
        public string Name { get; set; }
        /// <summary>Field name → column name (DataField) as the layout declares them.</summary>
        internal Dictionary<string, string> Fields = new Dictionary<string, string>();
    }

    public class DataSetCollection : Collection<DataSet> { }

    public class Report
    {
        public string Name { get; set; } = "";
        public DataSetCollection DataSets { get; } = new DataSetCollection();

        internal static Report FromXml(XmlDocument xml, string fileName)
        {
            var report = new Report { Name = fileName };
            foreach (var ds in Rdl.All(Rdl.Child(xml.DocumentElement, "DataSets"), "DataSet"))
            {
                var set = new DataSet(ds.GetAttribute("Name"));
                foreach (var f in Rdl.All(Rdl.Child(ds, "Fields"), "Field"))
                    set.Fields[f.GetAttribute("Name")] = Rdl.Text(f, "DataField") ?? f.GetAttribute("Name");
                report.DataSets.Add(set);
            }
            return report;
        }
    }
}

namespace GrapeCity.ActiveReports.Document
{
    public class Parameter
    {
        public Parameter(string name) { Name = name; }
        public string Name { get; }
        public object? CurrentValue { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] =>
            this.FirstOrDefault(p => p.Name == name) ?? throw new ArgumentException($"レポートにパラメータ {name} がありません。", nameof(name));

        internal void Reset(XmlDocument xml)
        {
            Clear();
            foreach (var p in Rdl.All(Rdl.Child(xml.DocumentElement, "ReportParameters"), "ReportParameter"))
            {
                var value = Rdl.Child(Rdl.Child(p, "DefaultValue"), "Values")?.InnerText;
                Add(new Parameter(p.GetAttribute("Name")) { CurrentValue = value });
            }
        }
    }

    public class PageDocument
    {
        readonly PageReport owner;
        internal PageDocument(PageReport owner) { this.owner = owner; }

        public event LocateDataSourceEventHandler? LocateDataSource;
        public ParameterCollection Parameters { get; } = new ParameterCollection();

        /// <summary>Writes the report through a rendering extension (PDF, Excel, HTML …) into the stream provider.</summary>
        public void Render(Export.RenderingExtension renderingExtension, Rendering.IO.FileStreamProvider streams, object settings)
            => renderingExtension.Render(Build(), streams, settings);

        /// <summary>Prints to the printer in the settings (see Printing.cs); false when the dialog is cancelled.</summary>
        public bool Print(Printing.PrinterSettings printerSettings)
            => Printing.PrintJob.Print(Build(), printerSettings.Printer, printerSettings.ShowPrintDialog);

        internal RenderedDocument Build()
        {
            var xml = owner.Xml;
            var root = xml?.DocumentElement;
            var page = Rdl.Child(root, "Page") ?? root;
            float pw = Units.ToInches(Rdl.Text(page, "PageWidth"), 8.27f), ph = Units.ToInches(Rdl.Text(page, "PageHeight"), 11.69f);
            float ml = Units.ToInches(Rdl.Text(page, "LeftMargin")), mt = Units.ToInches(Rdl.Text(page, "TopMargin")), mb = Units.ToInches(Rdl.Text(page, "BottomMargin"));
            var header = Rdl.Child(root, "PageHeader");
            var footer = Rdl.Child(root, "PageFooter");
            float hh = Units.ToInches(Rdl.Text(header, "Height")), fh = Units.ToInches(Rdl.Text(footer, "Height"));
            var p = new Paginator(pw, ph, ml, mt + hh, ph - mb - fh);
            p.Document.Name = owner.Report.Name;
            if (root == null) return p.Document;

            var ctx = new Context(this, owner.Report, owner.ResourceLocator.BaseUri.LocalPath);
            float shift = 0;
            ctx.RenderBody(Rdl.Child(Rdl.Child(root, "Body"), "ReportItems"), p, 0, 0, ref shift);
            var firstRow = ctx.FirstRow(null);
            p.Decorate((n, total) => ctx.Cells(Rdl.Child(header, "ReportItems"), 0, 0, firstRow, n, total), mt,
                       (n, total) => ctx.Cells(Rdl.Child(footer, "ReportItems"), 0, 0, firstRow, n, total), ph - mb - fh);
            return p.Document;
        }

        internal DataTable? Locate(PageReportModel.DataSet dataSet)
        {
            var args = new LocateDataSourceEventArgs(dataSet);
            LocateDataSource?.Invoke(owner, args);
            return Layout.Data.ToTable(args.Data);
        }

        /// <summary>One run: the located tables and the evaluation of the layout's items.</summary>
        sealed class Context
        {
            readonly PageDocument document;
            readonly PageReportModel.Report report;
            readonly string baseDir;
            readonly Dictionary<string, DataTable?> tables = new Dictionary<string, DataTable?>();

            public Context(PageDocument document, PageReportModel.Report report, string baseDir)
            { this.document = document; this.report = report; this.baseDir = baseDir; }

            DataTable? Table(string? name)
            {
                var set = name == null ? report.DataSets.FirstOrDefault() : report.DataSets.FirstOrDefault(d => d.Name == name);
                if (set == null) return null;
                if (!tables.TryGetValue(set.Name, out var t)) tables[set.Name] = t = document.Locate(set);
                return t;
            }

            public DataRow? FirstRow(string? dataSet)
            {
                var t = Table(dataSet);
                return t != null && t.Rows.Count > 0 ? t.Rows[0] : null;
            }

            string Column(DataRow? row, string field)
            {
                foreach (var ds in report.DataSets)
                    if (row != null && ds.Fields.TryGetValue(field, out var col) && row.Table.Columns.Contains(col)) return col;
                return field;
            }

            object? Value(XmlElement box, DataRow? row, int page, int pages) =>
                Expression.Evaluate(Rdl.Text(box, "Value"),
                    f => Layout.Data.Field(row, Column(row, f)),
                    n => document.Parameters.FirstOrDefault(x => x.Name == n)?.CurrentValue,
                    (f, ds) => { var r = FirstRow(string.IsNullOrEmpty(ds) ? null : ds); return Layout.Data.Field(r, Column(r, f)); },
                    page, pages);

            /// <summary>The text cells of the items under <paramref name="items"/>, evaluated on one row.</summary>
            public List<Cell> Cells(XmlElement? items, float left, float top, DataRow? row, int page = 0, int pages = 0)
            {
                var cells = new List<Cell>();
                foreach (var item in Rdl.Items(items))
                {
                    float l = left + Units.ToInches(Rdl.Text(item, "Left")), t = top + Units.ToInches(Rdl.Text(item, "Top"));
                    if (item.LocalName == "Textbox")
                        cells.Add(new Cell
                        {
                            Name = item.GetAttribute("Name"), Left = l, Top = t,
                            Width = Units.ToInches(Rdl.Text(item, "Width"), 1), Height = Units.ToInches(Rdl.Text(item, "Height"), 0.25f),
                            Text = Layout.Data.Format(Value(item, row, page, pages), Rdl.Text(Rdl.Child(item, "Style"), "Format")),
                        });
                    else
                        cells.AddRange(Cells(Rdl.Child(item, "ReportItems"), l, t, row, page, pages));
                }
                return cells;
            }

            /// <summary>Lays out body items top to bottom; lists repeat per row and push later items down.</summary>
            public void RenderBody(XmlElement? items, Paginator p, float baseLeft, float baseTop, ref float shift)
            {
                foreach (var item in Rdl.Items(items).OrderBy(i => Units.ToInches(Rdl.Text(i, "Top"))))
                {
                    float l = baseLeft + Units.ToInches(Rdl.Text(item, "Left")), t = baseTop + Units.ToInches(Rdl.Text(item, "Top"));
                    float h = Units.ToInches(Rdl.Text(item, "Height"), 0.25f);
                    switch (item.LocalName)
                    {
                        case "List":
                            var table = Table(Rdl.Text(item, "DataSetName"));
                            var rows = table?.Rows.Cast<DataRow>().ToList() ?? new List<DataRow>();
                            foreach (var row in rows)
                            {
                                var used = p.PlaceBlock(t + shift, h, Cells(Rdl.Child(item, "ReportItems"), l, 0, row));
                                shift = used - t + h;
                            }
                            shift -= h;
                            break;
                        case "Subreport":
                            var sub = new PageReport();
                            var name = Rdl.Text(item, "ReportName") ?? "";
                            var file = Path.Combine(baseDir, name);
                            sub.Load(new FileInfo(File.Exists(file) || file.EndsWith(".rdlx") ? file : file + ".rdlx"));
                            var subContext = new Context(document, sub.Report, baseDir);
                            float subShift = 0;
                            subContext.RenderBody(Rdl.Child(Rdl.Child(sub.Xml!.DocumentElement, "Body"), "ReportItems"), p, l, t + shift, ref subShift);
                            shift += subShift;
                            break;
                        default:
                            shift = p.PlaceBlock(t + shift, h, Cells(Rdl.Wrap(item), baseLeft, 0, FirstRow(null))) - t;
                            break;
                    }
                }
            }
        }
    }

    /// <summary>Namespace-agnostic reading of the layout XML (elements matched by local name).</summary>
    internal static class Rdl
    {
        public static XmlElement? Child(XmlNode? parent, string name) =>
            parent?.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name);

        public static IEnumerable<XmlElement> All(XmlNode? parent, string name) =>
            parent?.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == name) ?? Enumerable.Empty<XmlElement>();

        public static IEnumerable<XmlElement> Items(XmlNode? reportItems) =>
            reportItems?.ChildNodes.OfType<XmlElement>() ?? Enumerable.Empty<XmlElement>();

        public static string? Text(XmlNode? parent, string name) => Child(parent, name)?.InnerText;

        /// <summary>A detached ReportItems holder for a single item, positioned at the item's own Left (Top 0).</summary>
        public static XmlElement Wrap(XmlElement item)
        {
            var holder = item.OwnerDocument.CreateElement("ReportItems", item.NamespaceURI);
            var copy = (XmlElement)item.CloneNode(true);
            var top = Child(copy, "Top");
            if (top != null) top.InnerText = "0in";
            holder.AppendChild(copy);
            return holder;
        }
    }
}
