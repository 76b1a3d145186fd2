// Stand-in for the ActiveReports layout engine (no renderer is rebuilt): the reports below lay out
// their items as plain pages of positioned text, which the viewer, the printer and every export write.
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;

namespace GrapeCity.ActiveReports.Layout
{
    /// <summary>One piece of text on a page; positions and sizes in inches from the page's top-left.</summary>
    internal sealed class RenderedItem
    {
        public string Name = "";
        public string Text = "";
        public float Left, Top, Width, Height;
    }

    internal sealed class RenderedPage
    {
        public float Width = 8.27f, Height = 11.69f;
        public List<RenderedItem> Items = new List<RenderedItem>();

        /// <summary>Items grouped into lines (same top), each line left to right.</summary>
        public List<List<RenderedItem>> Lines()
        {
            return Items.GroupBy(i => Math.Round(i.Top, 2)).OrderBy(g => g.Key)
                        .Select(g => g.OrderBy(i => i.Left).ToList()).ToList();
        }
    }

    internal sealed class RenderedDocument
    {
        public string Name = "";
        public List<RenderedPage> Pages = new List<RenderedPage>();
    }

    /// <summary>A report item relative to the block (row, section) that holds it.</summary>
    internal sealed class Cell
    {
        public string Name = "";
        public string Text = "";
        public float Left, Top, Width, Height;
    }

    /// <summary>Stacks blocks onto pages, starting a new page when a block would pass the body's bottom.</summary>
    internal sealed class Paginator
    {
        readonly float width, height, left, bodyTop, bodyBottom;
        public readonly RenderedDocument Document = new RenderedDocument();
        RenderedPage page;

        public Paginator(float pageWidth, float pageHeight, float marginLeft, float bodyTop, float bodyBottom)
        {
            width = pageWidth; height = pageHeight; left = marginLeft;
            this.bodyTop = bodyTop; this.bodyBottom = Math.Max(bodyBottom, bodyTop + 0.5f);
            NewPage();
        }

        public void NewPage()
        {
            page = new RenderedPage { Width = width, Height = height };
            Document.Pages.Add(page);
        }

        /// <summary>Places a block whose wanted top is <paramref name="top"/> (from the body's top); returns the top used.</summary>
        public float PlaceBlock(float top, float blockHeight, IEnumerable<Cell> cells)
        {
            if (bodyTop + top + blockHeight > bodyBottom + 0.001f && top > 0.001f)
            {
                NewPage();
                top = 0;
            }
            foreach (var c in cells)
                page.Items.Add(new RenderedItem { Name = c.Name, Text = c.Text, Left = left + c.Left, Top = bodyTop + top + c.Top, Width = c.Width, Height = c.Height });
            return top;
        }

        /// <summary>Adds header/footer cells to every page, given the page number and the page count.</summary>
        public void Decorate(Func<int, int, IEnumerable<Cell>> header, float headerTop, Func<int, int, IEnumerable<Cell>> footer, float footerTop)
        {
            int n = Document.Pages.Count;
            for (int i = 0; i < n; i++)
            {
                foreach (var c in header(i + 1, n))
                    Document.Pages[i].Items.Add(new RenderedItem { Name = c.Name, Text = c.Text, Left = left + c.Left, Top = headerTop + c.Top, Width = c.Width, Height = c.Height });
                foreach (var c in footer(i + 1, n))
                    Document.Pages[i].Items.Add(new RenderedItem { Name = c.Name, Text = c.Text, Left = left + c.Left, Top = footerTop + c.Top, Width = c.Width, Height = c.Height });
            }
        }
    }

    internal static class Units
    {
        /// <summary>"2.5cm", "10mm", "1in", "12pt" or a plain number of inches, to inches.</summary>
        public static float ToInches(string? value, float fallback = 0)
        {
            if (string.IsNullOrWhiteSpace(value)) return fallback;
            var m = Regex.Match(value!.Trim(), @"^(-?[0-9]*\.?[0-9]+)\s*(cm|mm|in|pt)?$");
            if (!m.Success) return fallback;
            float v = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            switch (m.Groups[2].Value)
            {
                case "cm": return v / 2.54f;
                case "mm": return v / 25.4f;
                case "pt": return v / 72f;
                default: return v;
            }
        }
    }

    internal static class Data
    {
        /// <summary>The data handed to a report (DataTable, DataView, DataSet or a list of objects) as a table.</summary>
        public static DataTable? ToTable(object? data)
        {
            switch (data)
            {
                case null: return null;
                case DataTable t: return t;
                case DataView v: return v.ToTable();
                case DataSet s: return s.Tables.Count > 0 ? s.Tables[0] : null;
                case IEnumerable list:
                    var table = new DataTable();
                    foreach (var o in list)
                    {
                        var props = o.GetType().GetProperties();
                        if (table.Columns.Count == 0)
                            foreach (var p in props) table.Columns.Add(p.Name, typeof(object));
                        table.Rows.Add(props.Select(p => p.GetValue(o, null)).ToArray());
                    }
                    return table;
                default: return null;
            }
        }

        public static object? Field(DataRow? row, string name)
        {
            if (row == null || !row.Table.Columns.Contains(name)) return null;
            return row[name] is DBNull ? null : row[name];
        }

        public static string Format(object? value, string? format)
        {
            if (value == null) return "";
            if (!string.IsNullOrEmpty(format) && value is IFormattable f) return f.ToString(format, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
        }
    }

    /// <summary>The plain expressions a layout holds: literals, =Fields!X.Value, =Parameters!X.Value,
    /// =Globals!PageNumber / TotalPages, =First(Fields!X.Value, "ds"), joined with &amp;.</summary>
    internal static class Expression
    {
        static readonly Regex FieldRx = new Regex(@"^Fields!(\w+)\.Value$");
        static readonly Regex ParamRx = new Regex(@"^Parameters!(\w+)\.Value$");
        static readonly Regex FirstRx = new Regex(@"^First\(\s*Fields!(\w+)\.Value\s*(?:,\s*""([^""]*)"")?\s*\)$");

        public static object? Evaluate(string? expr, Func<string, object?> field, Func<string, object?> parameter,
                                       Func<string, string, object?> first, int page = 0, int pages = 0)
        {
            if (expr == null) return null;
            if (!expr.StartsWith("=")) return expr;
            var terms = Split(expr.Substring(1));
            if (terms.Count == 1) return Term(terms[0].Trim(), field, parameter, first, page, pages);
            return string.Concat(terms.Select(t => Data.Format(Term(t.Trim(), field, parameter, first, page, pages), null)));
        }

        static object? Term(string t, Func<string, object?> field, Func<string, object?> parameter,
                            Func<string, string, object?> first, int page, int pages)
        {
            Match m;
            if (t.Length >= 2 && t[0] == '"' && t[t.Length - 1] == '"') return t.Substring(1, t.Length - 2).Replace("\"\"", "\"");
            if ((m = FieldRx.Match(t)).Success) return field(m.Groups[1].Value);
            if ((m = ParamRx.Match(t)).Success) return parameter(m.Groups[1].Value);
            if ((m = FirstRx.Match(t)).Success) return first(m.Groups[1].Value, m.Groups[2].Value);
            if (t == "Globals!PageNumber") return page;
            if (t == "Globals!TotalPages") return pages;
            return t;
        }

        /// <summary>Splits on &amp; outside double quotes.</summary>
        static List<string> Split(string s)
        {
            var parts = new List<string>();
            bool quoted = false; int start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '"') quoted = !quoted;
                else if (s[i] == '&' && !quoted) { parts.Add(s.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(s.Substring(start));
            return parts;
        }
    }
}
