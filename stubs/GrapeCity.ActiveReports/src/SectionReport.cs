// Stand-in for ActiveReports' section reports (GrapeCity.ActiveReports.SectionReport, its sections,
// text boxes and SectionDocument). The layout file (.rpx) is plain XML:
//   <ActiveReportsLayout>
//     <PageSettings LeftMargin=".." RightMargin=".." TopMargin=".." BottomMargin=".." PaperWidth=".." PaperHeight=".."/>  (inches)
//     <Sections><Section Type="PageHeader|ReportHeader|Detail|ReportFooter|PageFooter" Name=".." Height=".." Tag="..">
//       <Control Type="TextBox|Label" Name=".." DataField=".." Text=".." OutputFormat=".." Left=".." Top=".." Width=".." Height=".."/>
//     </Section></Sections>
//   </ActiveReportsLayout>
// Run() repeats the Detail section for each row of DataSource and lays the sections out as plain pages.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Xml;
using GrapeCity.ActiveReports.Layout;
using GrapeCity.ActiveReports.SectionReportModel;
using Label = GrapeCity.ActiveReports.SectionReportModel.Label;
using TextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;

namespace GrapeCity.ActiveReports
{
    public class Margins
    {
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }

    public class PageSettings
    {
        public Margins Margins { get; } = new Margins();
        public float PaperWidth { get; set; } = 8.27f;
        public float PaperHeight { get; set; } = 11.69f;
    }

    public class Section
    {
        public string Name { get; set; } = "";
        public string Type { get; set; } = "Detail";
        public float Height { get; set; } = 0.25f;
        public object? Tag { get; set; }
        public ControlCollection Controls { get; } = new ControlCollection();
    }

    public class SectionCollection : Collection<Section>
    {
        public Section this[string name] =>
            this.FirstOrDefault(s => s.Name == name) ?? throw new ArgumentException($"セクション {name} がありません。", nameof(name));
    }

    public class ControlCollection : Collection<ARControl>
    {
        /// <summary>The control with that name, or null.</summary>
        public ARControl? this[string name] => this.FirstOrDefault(c => c.Name == name);
    }

    public class SectionReport : Component
    {
        public object? DataSource { get; set; }
        public PageSettings PageSettings { get; private set; } = new PageSettings();
        public SectionCollection Sections { get; } = new SectionCollection();
        public Document.SectionDocument Document { get; } = new Document.SectionDocument();
        public string Name { get; set; } = "";

        public void LoadLayout(XmlReader reader)
        {
            var xml = new XmlDocument();
            xml.Load(reader);
            var root = xml.DocumentElement!;
            Name = root.GetAttribute("Name");
            var ps = root["PageSettings"];
            PageSettings = new PageSettings();
            if (ps != null)
            {
                PageSettings.Margins.Left = F(ps, "LeftMargin"); PageSettings.Margins.Right = F(ps, "RightMargin");
                PageSettings.Margins.Top = F(ps, "TopMargin"); PageSettings.Margins.Bottom = F(ps, "BottomMargin");
                PageSettings.PaperWidth = F(ps, "PaperWidth", 8.27f); PageSettings.PaperHeight = F(ps, "PaperHeight", 11.69f);
            }
            Sections.Clear();
            foreach (XmlElement s in root["Sections"]?.ChildNodes.OfType<XmlElement>() ?? Enumerable.Empty<XmlElement>())
            {
                var section = new Section { Name = s.GetAttribute("Name"), Type = s.GetAttribute("Type"), Height = F(s, "Height", 0.25f), Tag = s.HasAttribute("Tag") ? s.GetAttribute("Tag") : null };
                foreach (XmlElement c in s.ChildNodes.OfType<XmlElement>())
                {
                    ARControl control = c.GetAttribute("Type") == "Label" ? new Label() : new TextBox { DataField = c.GetAttribute("DataField"), OutputFormat = c.GetAttribute("OutputFormat") };
                    control.Name = c.GetAttribute("Name"); control.Text = c.GetAttribute("Text");
                    control.Left = F(c, "Left"); control.Top = F(c, "Top"); control.Width = F(c, "Width", 1); control.Height = F(c, "Height", 0.25f);
                    section.Controls.Add(control);
                }
                Sections.Add(section);
            }
        }

        public void SaveLayout(string filePath)
        {
            var xml = new XmlDocument();
            var root = xml.CreateElement("ActiveReportsLayout");
            xml.AppendChild(xml.CreateXmlDeclaration("1.0", "utf-8", null));
            xml.AppendChild(root);
            if (Name != "") root.SetAttribute("Name", Name);
            var ps = xml.CreateElement("PageSettings");
            S(ps, "LeftMargin", PageSettings.Margins.Left); S(ps, "RightMargin", PageSettings.Margins.Right);
            S(ps, "TopMargin", PageSettings.Margins.Top); S(ps, "BottomMargin", PageSettings.Margins.Bottom);
            S(ps, "PaperWidth", PageSettings.PaperWidth); S(ps, "PaperHeight", PageSettings.PaperHeight);
            root.AppendChild(ps);
            var sections = (XmlElement)root.AppendChild(xml.CreateElement("Sections"));
            foreach (var section in Sections)
            {
                var s = (XmlElement)sections.AppendChild(xml.CreateElement("Section"));
                s.SetAttribute("Type", section.Type); s.SetAttribute("Name", section.Name); S(s, "Height", section.Height);
                if (section.Tag != null) s.SetAttribute("Tag", section.Tag.ToString());
                foreach (var control in section.Controls)
                {
                    var c = (XmlElement)s.AppendChild(xml.CreateElement("Control"));
                    c.SetAttribute("Type", control is Label ? "Label" : "TextBox");
                    c.SetAttribute("Name", control.Name);
                    if (control is TextBox t) { c.SetAttribute("DataField", t.DataField); c.SetAttribute("OutputFormat", t.OutputFormat); }
                    c.SetAttribute("Text", control.Text);
                    S(c, "Left", control.Left); S(c, "Top", control.Top); S(c, "Width", control.Width); S(c, "Height", control.Height);
                }
            }
            xml.Save(filePath);
        }

        /// <summary>Lays the report out from DataSource into Document.</summary>
        public void Run()
        {
            var table = Layout.Data.ToTable(DataSource);
            var rows = table?.Rows.Cast<DataRow>().ToList() ?? new List<DataRow>();
            var first = rows.FirstOrDefault();
            var ps = PageSettings;
            Section? Of(string type) => Sections.FirstOrDefault(s => s.Type == type);
            float hh = Of("PageHeader")?.Height ?? 0, fh = Of("PageFooter")?.Height ?? 0;
            var p = new Paginator(ps.PaperWidth, ps.PaperHeight, ps.Margins.Left, ps.Margins.Top + hh, ps.PaperHeight - ps.Margins.Bottom - fh);
            p.Document.Name = Name;
            float y = 0;
            foreach (var section in Sections.Where(s => s.Type != "PageHeader" && s.Type != "PageFooter"))
                foreach (var row in section.Type == "Detail" ? rows : new List<DataRow?> { first }!)
                    y = p.PlaceBlock(y, section.Height, Cells(section, row)) + section.Height;
            p.Decorate((n, t) => Of("PageHeader") is Section h ? Cells(h, first) : new List<Cell>(), ps.Margins.Top,
                       (n, t) => Of("PageFooter") is Section f ? Cells(f, first) : new List<Cell>(), ps.PaperHeight - ps.Margins.Bottom - fh);
            Document.Pages = p.Document;
        }

        static List<Cell> Cells(Section section, DataRow? row) => section.Controls.Select(c => new Cell
        {
            Name = c.Name, Left = c.Left, Top = c.Top, Width = c.Width, Height = c.Height,
            Text = c is TextBox t
                ? (!string.IsNullOrEmpty(t.DataField) ? Layout.Data.Format(Layout.Data.Field(row, t.DataField), t.OutputFormat) : Layout.Data.Format(t.Value ?? t.Text, t.OutputFormat))
                : c.Text,
        }).ToList();

        static float F(XmlElement e, string name, float fallback = 0) =>
            float.TryParse(e.GetAttribute(name), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : fallback;

        static void S(XmlElement e, string name, float value) => e.SetAttribute(name, value.ToString(CultureInfo.InvariantCulture));
    }
}

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public abstract class ARControl
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; } = 1;
        public float Height { get; set; } = 0.25f;
    }

    public class TextBox : ARControl
    {
        public string DataField { get; set; } = "";
        public string OutputFormat { get; set; } = "";
        /// <summary>A value set by code; shown when no DataField is bound.</summary>
        public object? Value { get; set; }
    }

    public class Label : ARControl { }
}

namespace GrapeCity.ActiveReports.Document
{
    public class SectionDocument
    {
        internal RenderedDocument Pages = new RenderedDocument();
        public Printing.Printer Printer { get; } = new Printing.Printer();

        /// <summary>Prints the pages laid out by Run(); false when the dialog is cancelled.</summary>
        public bool Print(bool showPrintDialog) => Printing.PrintJob.Print(Pages, Printer, showPrintDialog);
    }
}
