// Stand-in for ActiveReports' renderers: writes the laid-out pages (Layout.cs) in plain forms of each
// export format — a minimal PDF with the text, HTML, XML, CSV, JSON, text, an XML spreadsheet or a
// minimal .xlsx for Excel, HTML/.docx/RTF for Word, and page images drawn with System.Drawing
// (TIFF through 001's helpers, which choose between WIC and GDI+).
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Security;
using System.Text;
using System.Xml;
using GrapeCity.ActiveReports.Core.Export.Tiff.Section;

namespace GrapeCity.ActiveReports.Layout
{
    internal static class Drawing
    {
        static float FontSize(RenderedItem i) => Math.Max(6f, Math.Min(12f, i.Height * 72f * 0.7f));

        /// <summary>Draws one page; <paramref name="unitsPerInch"/> is the scale of the Graphics' units.</summary>
        public static void DrawPage(Graphics g, RenderedPage page, float unitsPerInch, float x, float y)
        {
            foreach (var i in page.Items)
                using (var font = new Font(FontFamily.GenericSansSerif, FontSize(i), GraphicsUnit.Point))
                    g.DrawString(i.Text, font, Brushes.Black, new RectangleF(x + i.Left * unitsPerInch, y + i.Top * unitsPerInch,
                        Math.Max(i.Width * unitsPerInch, 1), Math.Max(i.Height * unitsPerInch, 1)));
        }

        public static Bitmap PageBitmap(RenderedPage page, float dpi)
        {
            var bmp = new Bitmap(Math.Max(1, (int)(page.Width * dpi)), Math.Max(1, (int)(page.Height * dpi)), PixelFormat.Format24bppRgb);
            bmp.SetResolution(dpi, dpi);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                DrawPage(g, page, dpi, 0, 0);
            }
            return bmp;
        }

        /// <summary>One image file per page (page 1 at <paramref name="path"/>, later pages name_2.ext …).</summary>
        public static void Images(RenderedDocument d, Func<int, string> path, ImageFormat format)
        {
            for (int n = 0; n < Math.Max(1, d.Pages.Count); n++)
            {
                var page = d.Pages.Count > 0 ? d.Pages[n] : new RenderedPage();
                if (format.Guid == ImageFormat.Emf.Guid)
                {
                    using (var probe = new Bitmap(1, 1))
                    using (var pg = Graphics.FromImage(probe))
                    {
                        var hdc = pg.GetHdc();
                        try
                        {
                            using (var mf = new Metafile(path(n), hdc, EmfType.EmfPlusDual))
                            using (var g = Graphics.FromImage(mf))
                                DrawPage(g, page, g.DpiX, 0, 0);
                        }
                        finally { pg.ReleaseHdc(hdc); }
                    }
                    continue;
                }
                using (var bmp = PageBitmap(page, 96))
                    bmp.Save(path(n), format);
            }
        }

        /// <summary>A multi-page TIFF. 001's helpers pick the path: WIC where the platform has it (also the
        /// only way inside the Azure sandbox, where GDI+ is blocked), otherwise GDI+ drawing and a plain TIFF writer.</summary>
        public static void Tiff(RenderedDocument d, string path)
        {
            var pages = d.Pages.Count > 0 ? d.Pages : new List<RenderedPage> { new RenderedPage() };
            if (WicUtils.IsSupported) TiffWic(pages, path);
            else if (AzureUtils.IsAzure) throw new PlatformNotSupportedException("TIFF export needs WIC inside Azure, where GDI+ is not available.");
            else TiffGdi(pages, path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void TiffWic(List<RenderedPage> pages, string path)
        {
            var encoder = new System.Windows.Media.Imaging.TiffBitmapEncoder();
            foreach (var page in pages)
            {
                var visual = new System.Windows.Media.DrawingVisual();
                using (var dc = visual.RenderOpen())
                {
                    dc.DrawRectangle(System.Windows.Media.Brushes.White, null, new System.Windows.Rect(0, 0, page.Width * 96, page.Height * 96));
                    foreach (var i in page.Items)
                        dc.DrawText(new System.Windows.Media.FormattedText(i.Text, System.Globalization.CultureInfo.CurrentCulture,
                            System.Windows.FlowDirection.LeftToRight, new System.Windows.Media.Typeface("MS Gothic"), FontSize(i) * 96 / 72,
                            System.Windows.Media.Brushes.Black, 1.0), new System.Windows.Point(i.Left * 96, i.Top * 96));
                }
                var bmp = new System.Windows.Media.Imaging.RenderTargetBitmap((int)(page.Width * 96), (int)(page.Height * 96), 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
                bmp.Render(visual);
                encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(bmp));
            }
            using (var fs = File.Create(path)) encoder.Save(fs);
        }

        /// <summary>Pages drawn with GDI+, written as an uncompressed 8-bit grey multi-page TIFF.</summary>
        static void TiffGdi(List<RenderedPage> pages, string path)
        {
            const int dpi = 96;
            using (var w = new BinaryWriter(File.Create(path)))
            {
                w.Write(new byte[] { (byte)'I', (byte)'I', 42, 0 });
                long nextIfdPointer = w.BaseStream.Position;
                w.Write(0u);
                foreach (var page in pages)
                    using (var bmp = PageBitmap(page, dpi))
                    {
                        int width = bmp.Width, height = bmp.Height;
                        var data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                        var rgb = new byte[data.Stride * height];
                        System.Runtime.InteropServices.Marshal.Copy(data.Scan0, rgb, 0, rgb.Length);
                        bmp.UnlockBits(data);
                        long strip = w.BaseStream.Position;
                        for (int y = 0; y < height; y++)
                            for (int x = 0; x < width; x++)
                            {
                                int o = y * data.Stride + x * 3;
                                w.Write((byte)((rgb[o] * 114 + rgb[o + 1] * 587 + rgb[o + 2] * 299) / 1000));
                            }
                        if (w.BaseStream.Position % 2 == 1) w.Write((byte)0);
                        long resolution = w.BaseStream.Position;
                        w.Write((uint)dpi); w.Write(1u);
                        long ifd = w.BaseStream.Position;
                        w.BaseStream.Position = nextIfdPointer; w.Write((uint)ifd); w.BaseStream.Position = ifd;
                        var entries = new (ushort tag, ushort type, uint value)[]
                        {
                            (256, 4, (uint)width), (257, 4, (uint)height), (258, 3, 8), (259, 3, 1), (262, 3, 1),
                            (273, 4, (uint)strip), (277, 3, 1), (278, 4, (uint)height), (279, 4, (uint)(width * height)),
                            (282, 5, (uint)resolution), (283, 5, (uint)resolution), (296, 3, 2),
                        };
                        w.Write((ushort)entries.Length);
                        foreach (var (tag, type, value) in entries)
                        {
                            w.Write(tag); w.Write(type); w.Write(1u);
                            if (type == 3) { w.Write((ushort)value); w.Write((ushort)0); } else w.Write(value);
                        }
                        nextIfdPointer = w.BaseStream.Position;
                        w.Write(0u);
                    }
            }
        }
    }

    internal static class Writers
    {
        static string X(string s) => SecurityElement.Escape(s) ?? "";

        static IEnumerable<RenderedPage> Pages(RenderedDocument d) => d.Pages.Count > 0 ? d.Pages : new List<RenderedPage> { new RenderedPage() };

        public static string Html(RenderedDocument d, bool word)
        {
            var sb = new StringBuilder();
            sb.Append(word
                ? "<html xmlns:o=\"urn:schemas-microsoft-com:office:office\" xmlns:w=\"urn:schemas-microsoft-com:office:word\">"
                : "<!DOCTYPE html>\n<html>");
            sb.Append("<head><meta charset=\"utf-8\"><title>").Append(X(d.Name)).Append("</title></head>\n<body>\n");
            int n = 0;
            foreach (var page in Pages(d))
            {
                if (word)
                {
                    if (n++ > 0) sb.Append("<br style=\"page-break-before:always\">\n");
                    sb.Append("<table>\n");
                    foreach (var line in page.Lines())
                        sb.Append("<tr>").Append(string.Concat(line.Select(i => "<td>" + X(i.Text) + "</td>"))).Append("</tr>\n");
                    sb.Append("</table>\n");
                    continue;
                }
                sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture,
                    "<div class=\"page\" style=\"position:relative;width:{0}in;height:{1}in;border:1px solid #ccc;margin:8px\">\n", page.Width, page.Height);
                foreach (var i in page.Items)
                    sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture,
                        "<div id=\"{0}\" style=\"position:absolute;left:{1}in;top:{2}in;width:{3}in;height:{4}in;font-size:9pt;overflow:hidden\">{5}</div>\n",
                        X(i.Name), i.Left, i.Top, i.Width, i.Height, X(i.Text));
                sb.Append("</div>\n");
            }
            return sb.Append("</body></html>\n").ToString();
        }

        public static void Xml(RenderedDocument d, string path)
        {
            using (var w = XmlWriter.Create(path, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("Report");
                w.WriteAttributeString("Name", d.Name);
                int n = 0;
                foreach (var page in Pages(d))
                {
                    w.WriteStartElement("Page");
                    w.WriteAttributeString("Number", (++n).ToString());
                    foreach (var i in page.Items.OrderBy(i => i.Top).ThenBy(i => i.Left))
                    {
                        w.WriteStartElement("TextBox");
                        w.WriteAttributeString("Name", i.Name);
                        w.WriteString(i.Text);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        public static string Csv(RenderedDocument d, string columns, string rows, char quote, bool noHeader)
        {
            string Q(string s) => quote == '\0' ? s : quote + s.Replace(quote.ToString(), new string(quote, 2)) + quote;
            var lines = Pages(d).SelectMany(p => p.Lines()).ToList();
            var output = new List<string>();
            if (!noHeader && lines.Count > 0) output.Add(string.Join(columns, lines[0].Select(i => Q(i.Name))));
            output.AddRange(lines.Select(l => string.Join(columns, l.Select(i => Q(i.Text)))));
            return string.Join(rows, output) + rows;
        }

        public static string Json(RenderedDocument d, bool formatted)
        {
            string S(string s)
            {
                var sb = new StringBuilder("\"");
                foreach (var c in s)
                    if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                    else if (c < ' ') sb.AppendFormat("\\u{0:x4}", (int)c);
                    else sb.Append(c);
                return sb.Append('"').ToString();
            }
            string nl = formatted ? "\n" : "", i1 = formatted ? "  " : "", i2 = formatted ? "    " : "", i3 = formatted ? "      " : "";
            var pages = Pages(d).Select((p, n) =>
                i1 + "{" + nl + i2 + "\"page\": " + (n + 1) + "," + nl + i2 + "\"items\": [" + nl +
                string.Join("," + nl, p.Items.OrderBy(x => x.Top).ThenBy(x => x.Left).Select(x => i3 + "{ \"name\": " + S(x.Name) + ", \"value\": " + S(x.Text) + " }")) +
                nl + i2 + "]" + nl + i1 + "}");
            return "{" + nl + i1 + "\"report\": " + S(d.Name) + "," + nl + i1 + "\"pages\": [" + nl + string.Join("," + nl, pages) + nl + i1 + "]" + nl + "}" + nl;
        }

        /// <summary>Text laid on a character grid of <paramref name="charWidth"/> × <paramref name="charHeight"/> pixels (96 dpi).</summary>
        public static string Text(RenderedDocument d, float charWidth, float charHeight, string lineEnding)
        {
            var sb = new StringBuilder();
            foreach (var page in Pages(d))
            {
                var grid = new SortedDictionary<int, StringBuilder>();
                foreach (var i in page.Items.OrderBy(i => i.Left))
                {
                    int row = (int)Math.Round(i.Top * 96 / Math.Max(1, charHeight)), col = (int)Math.Round(i.Left * 96 / Math.Max(1, charWidth));
                    if (!grid.TryGetValue(row, out var line)) grid[row] = line = new StringBuilder();
                    int used = line.ToString().Sum(c => c > 0xFF ? 2 : 1);
                    line.Append(' ', Math.Max(used > 0 ? 1 : 0, col - used)).Append(i.Text);
                }
                int last = grid.Count > 0 ? grid.Keys.First() : 0;
                foreach (var kv in grid)
                {
                    for (int r = last + 1; r < kv.Key; r++) sb.Append(lineEnding);
                    sb.Append(kv.Value).Append(lineEnding);
                    last = kv.Key;
                }
                sb.Append('\f').Append(lineEnding);
            }
            return sb.ToString();
        }

        /// <summary>One line per report line, the items separated by tabs.</summary>
        public static string PlainText(RenderedDocument d) =>
            string.Concat(Pages(d).SelectMany(p => p.Lines()).Select(l => string.Join("\t", l.Select(i => i.Text)) + "\r\n"));

        public static string SpreadsheetMl(RenderedDocument d)
        {
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n");
            sb.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n");
            int n = 0;
            foreach (var page in Pages(d))
            {
                sb.Append("<Worksheet ss:Name=\"Page").Append(++n).Append("\"><Table>\n");
                foreach (var line in page.Lines())
                    sb.Append("<Row>").Append(string.Concat(line.Select(i => "<Cell><Data ss:Type=\"String\">" + X(i.Text) + "</Data></Cell>"))).Append("</Row>\n");
                sb.Append("</Table></Worksheet>\n");
            }
            return sb.Append("</Workbook>\n").ToString();
        }

        const string Rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        static void Zip(string path, IEnumerable<(string name, string content)> parts)
        {
            if (File.Exists(path)) File.Delete(path);
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
                foreach (var (name, content) in parts)
                    using (var s = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                        s.Write(content);
        }

        static string Types(string overrides) =>
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
            "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
            overrides + "</Types>";

        static string Rels(IEnumerable<(string id, string type, string target)> rels) =>
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
            string.Concat(rels.Select(r => $"<Relationship Id=\"{r.id}\" Type=\"{Rel}/{r.type}\" Target=\"{r.target}\"/>")) + "</Relationships>";

        /// <summary>A minimal .xlsx: one sheet per page, one row per line, inline strings.</summary>
        public static void Xlsx(RenderedDocument d, string path)
        {
            var pages = Pages(d).ToList();
            var parts = new List<(string, string)>
            {
                ("[Content_Types].xml", Types("<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    string.Concat(pages.Select((p, n) => $"<Override PartName=\"/xl/worksheets/sheet{n + 1}.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>")))),
                ("_rels/.rels", Rels(new[] { ("rId1", "officeDocument", "xl/workbook.xml") })),
                ("xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + Rel + "\"><sheets>" +
                    string.Concat(pages.Select((p, n) => $"<sheet name=\"Page{n + 1}\" sheetId=\"{n + 1}\" r:id=\"rId{n + 1}\"/>")) + "</sheets></workbook>"),
                ("xl/_rels/workbook.xml.rels", Rels(pages.Select((p, n) => ($"rId{n + 1}", "worksheet", $"worksheets/sheet{n + 1}.xml")))),
            };
            parts.AddRange(pages.Select((p, n) => ($"xl/worksheets/sheet{n + 1}.xml",
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" +
                string.Concat(p.Lines().Select((l, r) => $"<row r=\"{r + 1}\">" + string.Concat(l.Select(i => "<c t=\"inlineStr\"><is><t xml:space=\"preserve\">" + X(i.Text) + "</t></is></c>")) + "</row>")) +
                "</sheetData></worksheet>")));
            Zip(path, parts);
        }

        /// <summary>A minimal .docx: one paragraph per line, items separated by tabs, a page break between pages.</summary>
        public static void Docx(RenderedDocument d, string path)
        {
            var body = string.Join("<w:p><w:r><w:br w:type=\"page\"/></w:r></w:p>", Pages(d).Select(p => string.Concat(p.Lines().Select(l =>
                "<w:p>" + string.Join("<w:r><w:tab/></w:r>", l.Select(i => "<w:r><w:t xml:space=\"preserve\">" + X(i.Text) + "</w:t></w:r>")) + "</w:p>"))));
            Zip(path, new[]
            {
                ("[Content_Types].xml", Types("<Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/>")),
                ("_rels/.rels", Rels(new[] { ("rId1", "officeDocument", "word/document.xml") })),
                ("word/document.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body>" + body + "</w:body></w:document>"),
            });
        }

        public static string Rtf(RenderedDocument d)
        {
            string R(string s)
            {
                var sb = new StringBuilder();
                foreach (var c in s)
                    if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                    else if (c > 127) sb.Append("\\u").Append((short)c).Append('?');
                    else sb.Append(c);
                return sb.ToString();
            }
            var pages = Pages(d).Select(p => string.Concat(p.Lines().Select(l => string.Join("\\tab ", l.Select(i => R(i.Text))) + "\\par\n")));
            return "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 MS Mincho;}}\\f0\\fs20\n" + string.Join("\\page\n", pages) + "}\n";
        }

        /// <summary>A minimal PDF: each item's text at its place, in a non-embedded Japanese CID font (UCS-2 codes).</summary>
        public static byte[] Pdf(RenderedDocument d)
        {
            var pages = Pages(d).ToList();
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Count " + pages.Count + " /Kids [" + string.Join(" ", pages.Select((p, n) => (6 + 2 * n) + " 0 R")) + "] >>",
                "<< /Type /Font /Subtype /Type0 /BaseFont /HeiseiKakuGo-W5 /Encoding /UniJIS-UCS2-H /DescendantFonts [4 0 R] >>",
                "<< /Type /Font /Subtype /CIDFontType0 /BaseFont /HeiseiKakuGo-W5 /CIDSystemInfo << /Registry (Adobe) /Ordering (Japan1) /Supplement 2 >> /FontDescriptor 5 0 R /DW 1000 >>",
                "<< /Type /FontDescriptor /FontName /HeiseiKakuGo-W5 /Flags 4 /FontBBox [-92 -250 1010 922] /ItalicAngle 0 /Ascent 752 /Descent -221 /CapHeight 737 /StemV 114 >>",
            };
            var inv = System.Globalization.CultureInfo.InvariantCulture;
            foreach (var p in pages)
            {
                var content = new StringBuilder();
                foreach (var i in p.Items.Where(i => i.Text != ""))
                {
                    float size = Math.Max(6f, Math.Min(12f, i.Height * 72f * 0.7f));
                    var hex = string.Concat(Encoding.BigEndianUnicode.GetBytes(i.Text).Select(b => b.ToString("X2")));
                    content.AppendFormat(inv, "BT /F1 {0:0.##} Tf 1 0 0 1 {1:0.##} {2:0.##} Tm <{3}> Tj ET\n", size, i.Left * 72, (p.Height - i.Top) * 72 - size, hex);
                }
                objects.Add(string.Format(inv, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>",
                    p.Width * 72, p.Height * 72, objects.Count + 2));
                objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream");
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int n = 0; n < objects.Count; n++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(n + 1).Append(" 0 obj\n").Append(objects[n]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
