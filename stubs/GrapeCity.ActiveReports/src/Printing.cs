// Stand-in for ActiveReports' printing (GrapeCity.ActiveReports.Printing): prints the laid-out pages
// with System.Drawing.Printing to the named (or default) printer. Where no such printer is installed
// (as on this machine) the job is written as a PDF into the spool folder
// %TEMP%/GrapeCity.ActiveReports.Print/<printer name>/ instead.
using GrapeCity.ActiveReports.Layout;

namespace GrapeCity.ActiveReports.Printing
{
    /// <summary>Paper kinds, numbered as the Windows paper codes (as System.Drawing.Printing.PaperKind).</summary>
    public enum PaperKind { Custom = 0, Letter = 1, A3 = 8, A4 = 9, A5 = 11, B4 = 12, B5 = 13 }

    public class PaperSize
    {
        public PaperSize() { }
        /// <summary>Width and height in hundredths of an inch.</summary>
        public PaperSize(string name, int width, int height) { PaperName = name; Width = width; Height = height; }
        public string PaperName { get; set; } = "";
        public int Width { get; set; }
        public int Height { get; set; }
        public PaperKind Kind { get; set; } = PaperKind.Custom;
    }

    public class PageSettings
    {
        public PaperSize? PaperSize { get; set; }
    }

    public class Printer
    {
        public string PrinterName { get; set; } = "";
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public PaperSize? PaperSize { get; set; }
        public PaperKind CommonPaperKind { get => PaperKind; set => PaperKind = value; }
        public PaperSize? CommonPaperSize { get => PaperSize; set => PaperSize = value; }
        public PageSettings CommonDefaultPageSettings { get; } = new PageSettings();
    }

    public class PrinterSettings
    {
        public Printer Printer { get; } = new Printer();
        public bool ShowPrintDialog { get; set; }
    }

    internal static class PrintJob
    {
        public static bool Print(RenderedDocument doc, Printer printer, bool showDialog)
        {
            var pd = new System.Drawing.Printing.PrintDocument { DocumentName = doc.Name };
            if (!string.IsNullOrEmpty(printer.PrinterName)) pd.PrinterSettings.PrinterName = printer.PrinterName;
            bool valid;
            try { valid = pd.PrinterSettings.IsValid && System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0; }
            catch (Exception) { valid = false; }
            if (!valid) return Spool(doc, printer.PrinterName);

            if (showDialog)
                using (var dialog = new PrintDialog { Document = pd, UseEXDialog = true })
                    if (dialog.ShowDialog() != DialogResult.OK) return false;

            var size = printer.PaperSize ?? printer.CommonDefaultPageSettings.PaperSize;
            if (printer.PaperKind == PaperKind.Custom && size != null)
                pd.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize(size.PaperName, size.Width, size.Height);
            else
                foreach (System.Drawing.Printing.PaperSize s in pd.PrinterSettings.PaperSizes)
                    if ((int)s.Kind == (int)printer.PaperKind) { pd.DefaultPageSettings.PaperSize = s; break; }

            int next = 0;
            pd.PrintPage += (sender, e) =>
            {
                if (doc.Pages.Count > 0) Drawing.DrawPage(e.Graphics, doc.Pages[next], 100f, 0, 0);
                next++;
                e.HasMorePages = next < doc.Pages.Count;
            };
            pd.Print();
            return true;
        }

        /// <summary>Writes the job as a PDF into the spool folder of the printer.</summary>
        static bool Spool(RenderedDocument doc, string printerName)
        {
            var name = string.IsNullOrEmpty(printerName) ? "default" : printerName;
            foreach (var c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            var dir = Path.Combine(Path.GetTempPath(), "GrapeCity.ActiveReports.Print", name);
            Directory.CreateDirectory(dir);
            var file = Path.GetFileNameWithoutExtension(doc.Name);
            File.WriteAllBytes(Path.Combine(dir, (file == "" ? "report" : file) + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".pdf"), Writers.Pdf(doc));
            return true;
        }
    }
}
