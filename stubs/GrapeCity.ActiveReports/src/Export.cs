// Stand-in for ActiveReports' export API: the page rendering extensions with their settings, the file
// stream provider, and the section report exports. Each writes the plain form made in Writers.cs.
using System.Drawing.Imaging;
using System.Text;
using GrapeCity.ActiveReports.Layout;

namespace GrapeCity.ActiveReports.Rendering.IO
{
    /// <summary>Output files in a folder: the primary name plus the extension the renderer picks.</summary>
    public class FileStreamProvider
    {
        readonly DirectoryInfo folder;
        readonly string primaryName;

        public FileStreamProvider(DirectoryInfo destination, string primaryStreamName)
        {
            folder = destination;
            primaryName = primaryStreamName;
        }

        public bool OverwriteOutputFile { get; set; }

        /// <summary>Path of output <paramref name="index"/> (0 = the primary file, then name_2.ext …).</summary>
        internal string PathFor(string extension, int index = 0)
        {
            folder.Create();
            var path = Path.Combine(folder.FullName, primaryName + (index == 0 ? "" : "_" + (index + 1)) + extension);
            if (File.Exists(path) && !OverwriteOutputFile) throw new IOException($"出力ファイル {path} は既に存在します。");
            return path;
        }
    }
}

namespace GrapeCity.ActiveReports.Export
{
    /// <summary>Base of the page rendering extensions handed to PageDocument.Render.</summary>
    public abstract class RenderingExtension
    {
        internal abstract void Render(RenderedDocument document, Rendering.IO.FileStreamProvider streams, object? settings);
    }
}

namespace GrapeCity.ActiveReports.Export.Html.Page
{
    public class Settings { }
    public class HtmlRenderingExtension : RenderingExtension
    {
        internal override void Render(RenderedDocument d, Rendering.IO.FileStreamProvider s, object? settings) =>
            File.WriteAllText(s.PathFor(".html"), Writers.Html(d, false), new UTF8Encoding(false));
    }
}

namespace GrapeCity.ActiveReports.Export.Pdf.Page
{
    public class Settings { }
    public class PdfRenderingExtension : RenderingExtension
    {
        internal override void Render(RenderedDocument d, Rendering.IO.FileStreamProvider s, object? settings) =>
            File.WriteAllBytes(s.PathFor(".pdf"), Writers.Pdf(d));
    }
}

namespace GrapeCity.ActiveReports.Export.Image.Page.Renderers
{
    public enum ImageType { BMP, EMF, GIF, JPEG, PNG, TIFF }
}

namespace GrapeCity.ActiveReports.Export.Image.Page
{
    using GrapeCity.ActiveReports.Export.Image.Page.Renderers;

    public class Settings
    {
        public ImageType ImageType { get; set; } = ImageType.PNG;
    }

    public class ImageRenderingExtension : RenderingExtension
    {
        internal override void Render(RenderedDocument d, Rendering.IO.FileStreamProvider s, object? settings)
        {
            var type = (settings as Settings)?.ImageType ?? ImageType.PNG;
            if (type == ImageType.TIFF) { Layout.Drawing.Tiff(d, s.PathFor(".tiff")); return; }
            var (format, ext) = type switch
            {
                ImageType.BMP => (ImageFormat.Bmp, ".bmp"),
                ImageType.GIF => (ImageFormat.Gif, ".gif"),
                ImageType.JPEG => (ImageFormat.Jpeg, ".jpeg"),
                ImageType.EMF => (ImageFormat.Emf, ".emf"),
                _ => (ImageFormat.Png, ".png"),
            };
            Layout.Drawing.Images(d, n => s.PathFor(ext, n), format);
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Xml.Page
{
    public class Settings { }
    public class XmlRenderingExtension : RenderingExtension
    {
        internal override void Render(RenderedDocument d, Rendering.IO.FileStreamProvider s, object? settings) => Writers.Xml(d, s.PathFor(".xml"));
    }
}

namespace GrapeCity.ActiveReports.Export.Excel.Page
{
    public enum FileFormat { Xls, Xlsx }

    public class ExcelRenderingExtensionSettings
    {
        public FileFormat FileFormat { get; set; } = FileFormat.Xlsx;
        public object GetSettings() => this;
    }

    public class ExcelRenderingExtension : RenderingExtension
    {
        internal override void Render(RenderedDocument d, Rendering.IO.FileStreamProvider s, object? settings)
        {
            if ((settings as ExcelRenderingExtensionSettings)?.FileFormat == FileFormat.Xls)
                File.WriteAllText(s.PathFor(".xls"), Writers.SpreadsheetMl(d), new UTF8Encoding(false));
            else
                Writers.Xlsx(d, s.PathFor(".xlsx"));
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Word.Page
{
    public enum FileFormat { HTML, OOXML }

    public class Settings
    {
        public FileFormat FileFormat { get; set; } = FileFormat.OOXML;
    }

    public class WordRenderingExtension : RenderingExtension
    {
        internal override void Render(RenderedDocument d, Rendering.IO.FileStreamProvider s, object? settings)
        {
            if ((settings as Settings)?.FileFormat == FileFormat.HTML)
                File.WriteAllText(s.PathFor(".doc"), Writers.Html(d, true), new UTF8Encoding(false));
            else
                Writers.Docx(d, s.PathFor(".docx"));
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Text.Page
{
    public enum PaddingsType { Calculated, None }

    /// <summary>Settings of the plain text export: a character grid of CharWidth × CharHeight pixels.</summary>
    public class Settings
    {
        public PaddingsType HorizontalPaddings { get; set; } = PaddingsType.Calculated;
        public string LineEnding { get; set; } = "\r\n";
        public float CharHeight { get; set; } = 13;
        public float CharWidth { get; set; } = 7;
    }

    public class TxtRenderingExtension : RenderingExtension
    {
        internal override void Render(RenderedDocument d, Rendering.IO.FileStreamProvider s, object? settings)
        {
            var t = settings as Settings ?? new Settings();
            File.WriteAllText(s.PathFor(".txt"), Writers.Text(d, t.CharWidth, t.CharHeight, t.LineEnding), new UTF8Encoding(false));
        }
    }

    public class CsvRenderingExtension : RenderingExtension
    {
        public class Settings
        {
            public string ColumnsDelimiter { get; set; } = ",";
            public string RowsDelimiter { get; set; } = "\r\n";
            public char QuotationSymbol { get; set; } = '"';
            public bool NoHeader { get; set; }
            public Encoding Encoding { get; set; } = Encoding.UTF8;
        }

        internal override void Render(RenderedDocument d, Rendering.IO.FileStreamProvider s, object? settings)
        {
            var c = settings as Settings ?? new Settings();
            File.WriteAllText(s.PathFor(".csv"), Writers.Csv(d, c.ColumnsDelimiter, c.RowsDelimiter, c.QuotationSymbol, c.NoHeader), c.Encoding);
        }
    }

    public class JsonRenderingExtension : RenderingExtension
    {
        public class Settings
        {
            public bool Formatted { get; set; }
        }

        internal override void Render(RenderedDocument d, Rendering.IO.FileStreamProvider s, object? settings) =>
            File.WriteAllText(s.PathFor(".json"), Writers.Json(d, (settings as Settings)?.Formatted ?? false), new UTF8Encoding(false));
    }
}

namespace GrapeCity.ActiveReports.Export.Html.Section
{
    public class HtmlExport
    {
        public void Export(Document.SectionDocument document, string filePath) =>
            File.WriteAllText(filePath, Writers.Html(document.Pages, false), new UTF8Encoding(false));
    }
}

namespace GrapeCity.ActiveReports.Export.Pdf.Section
{
    public class PdfExport
    {
        public void Export(Document.SectionDocument document, string filePath) => File.WriteAllBytes(filePath, Writers.Pdf(document.Pages));
    }
}

namespace GrapeCity.ActiveReports.Export.Excel.Section
{
    public enum FileFormat { Xls95, Xls97Plus, Xlsx }

    public class XlsExport
    {
        public FileFormat FileFormat { get; set; } = FileFormat.Xls97Plus;

        public void Export(Document.SectionDocument document, string filePath)
        {
            if (FileFormat == FileFormat.Xlsx) Writers.Xlsx(document.Pages, filePath);
            else File.WriteAllText(filePath, Writers.SpreadsheetMl(document.Pages), new UTF8Encoding(false));
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Xml.Section
{
    /// <summary>Plain text: one line per report line, items separated by tabs.</summary>
    public class TextExport
    {
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public void Export(Document.SectionDocument document, string filePath) => File.WriteAllText(filePath, Writers.PlainText(document.Pages), Encoding);
    }
}

namespace GrapeCity.ActiveReports.Export.Word.Section
{
    public class RtfExport
    {
        public void Export(Document.SectionDocument document, string filePath) => File.WriteAllText(filePath, Writers.Rtf(document.Pages), Encoding.ASCII);
    }
}

namespace GrapeCity.ActiveReports.Export.Image.Tiff.Section
{
    public class TiffExport
    {
        public void Export(Document.SectionDocument document, string filePath) => Layout.Drawing.Tiff(document.Pages, filePath);
    }
}
