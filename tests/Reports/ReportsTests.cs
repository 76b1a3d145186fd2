/*
 * Tests report export and the report screens. Each export test binds a one-row payroll DataTable
 * to a page or section report through DataSourceControlClass, writes every format into a temporary
 * folder and checks that the files hold the row's values. Screen tests never show their forms.
 * They run private handlers by reflection through Call, read private fields through Field, and
 * close message boxes with a timer that polls the open forms.
 */
using System.Data;
using System.Reflection;
using System.Text;
using ActiveReportsSample.Views;
using FarPoint.Win.Spread;
using Galvetix.ActiveReports;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Image.Page.Renderers;
using test.Views;
using Xunit;

namespace Tests.Reports
{
    /// <summary>The report jobs of 003 through the ActiveReports stand-in and the layouts 012 opens.</summary>
    public class ReportsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test writes its exports into a
        /// folder of its own.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "reports-" + Guid.NewGuid().ToString("N"));

        public ReportsTests() => Directory.CreateDirectory(dir);

        public void Dispose()
        {
            // Only IOException is ignored, so a file still in use at cleanup does not fail the
            // test; other exceptions still propagate.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Layouts are resolved under Report next to the test binary, so those layout files must be
        /// copied to the output folder.
        /// </summary>
        static string Layout(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report", name);

        /// <summary>
        /// Looks up public and non-public instance fields on the runtime type; a misspelled name
        /// makes the null-forgiving access throw NullReferenceException.
        /// </summary>
        static object? Field(object o, string name) => o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.GetValue(o);

        /// <summary>
        /// Only non-public methods are found, and each is called with the object itself as sender
        /// and EventArgs.Empty, so the target must take (object, EventArgs).
        /// </summary>
        static void Call(object o, string handler) =>
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(o, new object[] { o, EventArgs.Empty });

        /// <summary>The list data set as clsReportCommon.setPayrollStatementList builds it: one row per person and item.</summary>
        static DataTable ListTable(string name, int value)
        {
            var dt = new DataTable();
            foreach (var c in new[] { "部門名称", "部門コード", "個人コード", "処理コード", "氏名", "データ項目", "データ項目ID", "データ項目詳細" })
                dt.Columns.Add(c, typeof(string));
            // The value column is typed int, unlike the eight string columns; the edit test later
            // writes 777 into this column by its index.
            dt.Columns.Add("値", typeof(int));
            dt.Rows.Add("総務部", "01", "1001", "0", name, "支給", "CE201", "基本給", value);
            return dt;
        }

        static PageReport ListReport(DataTable dt)
        {
            // Clears previously registered datasets so the report binds only the table passed
            // here; registering must come before SetPageReportDatasource.
            DataSourceControlClass.DisposeDatasetData();
            var pr = ActiveReportsCommon.GetPageReport(Layout("pr_payrollStatementList_Vert.rdlx"));
            // Every export except the CSV is later checked for this parameter value.
            pr.Document.Parameters["prmJgyName"].CurrentValue = "本社工場";
            DataSourceControlClass.SetDatasetList("dsPayrollStatementList", dt);
            DataSourceControlClass.SetPageReportDatasource(pr);
            return pr;
        }

        /// <summary>
        /// The PDF check looks for text as uppercase hex of UTF-16 big-endian code units; for
        /// example 山 (U+5C71) becomes "5C71".
        /// </summary>
        static string PdfText(string s) => string.Concat(Encoding.BigEndianUnicode.GetBytes(s).Select(b => b.ToString("X2")));

        [Fact]
        public void PageReportFromDataTableExportsEachFormatWithTheValues()
        {
            var pr = ListReport(ListTable("山田 太郎", 305123));
            // Page exports take a base name, and each writes r plus its own extension into dir.
            Assert.True(ActiveReportsCommon.CreateHTMLFromPageReport(pr, dir, "r"));
            Assert.True(ActiveReportsCommon.CreatePDFFromPageReport(pr, dir, "r"));
            Assert.True(ActiveReportsCommon.CreateIMGFromPageReport(pr, dir, "r", ImageType.PNG));
            Assert.True(ActiveReportsCommon.CreateIMGFromPageReport(pr, dir, "r", ImageType.TIFF));
            Assert.True(ActiveReportsCommon.CreateXMLFromPageReport(pr, dir, "r"));
            Assert.True(ActiveReportsCommon.CreateExcelFromPageReport(pr, dir, "r", GrapeCity.ActiveReports.Export.Excel.Page.FileFormat.Xls));
            Assert.True(ActiveReportsCommon.CreateWordFromPageReport(pr, dir, "r", GrapeCity.ActiveReports.Export.Word.Page.FileFormat.HTML));
            Assert.True(ActiveReportsCommon.CreateCSVFromPageReport(pr, dir, "r"));
            Assert.True(ActiveReportsCommon.CreateJSONFromPageReport(pr, dir, "r"));
            Assert.True(ActiveReportsCommon.CreateTextFromPageReport(pr, dir, "r"));

            // The Word export with FileFormat.HTML is read back as r.doc; the PDF and images are
            // binary and are checked separately below.
            foreach (var ext in new[] { ".html", ".xml", ".xls", ".doc", ".csv", ".json", ".txt" })
            {
                var text = File.ReadAllText(Path.Combine(dir, "r" + ext));
                Assert.Contains("山田 太郎", text);
                Assert.Contains("305123", text);
                if (ext != ".csv") Assert.Contains("本社工場", text); // the CSV holds the data lines only
            }
            // Reading as ASCII keeps one character per byte, so the hex search sees the raw bytes.
            var pdf = File.ReadAllText(Path.Combine(dir, "r.pdf"), Encoding.ASCII);
            Assert.StartsWith("%PDF-", pdf);
            Assert.Contains(PdfText("山田 太郎"), pdf);
            // Samples the whole PNG on a 4-pixel grid (x = 0, 4, … up to Width-4) and passes if
            // any pixel has red below 128, meaning something dark was drawn.
            using (var png = new Bitmap(Path.Combine(dir, "r.png")))
                Assert.Contains(Enumerable.Range(0, png.Width / 4).SelectMany(x => Enumerable.Range(0, png.Height / 4).Select(y => png.GetPixel(x * 4, y * 4))),
                                c => c.R < 128);
            // 210 mm / 25.4 × 96 ≈ 793.7 and 297 mm gives ≈ 1122.5, both cut to whole pixels.
            using (var tiff = Image.FromFile(Path.Combine(dir, "r.tiff")))
                Assert.Equal(new Size(793, 1122), tiff.Size); // A4 portrait at 96 dpi
        }

        [Fact]
        public void SectionReportFromDataTableExportsEachFormatWithTheValues()
        {
            var rpx = Path.Combine(dir, "list.rpx");
            // The layout is written inline: a page header with txtTitle and a detail band bound to
            // 氏名 and 値, so all values come from the dataset and the title.
            File.WriteAllText(rpx, "<ActiveReportsLayout><PageSettings LeftMargin=\"0.5\" TopMargin=\"0.5\" /><Sections>" +
                "<Section Type=\"PageHeader\" Name=\"PageHeader\" Height=\"0.4\"><Control Type=\"TextBox\" Name=\"txtTitle\" Width=\"3\" /></Section>" +
                "<Section Type=\"Detail\" Name=\"Detail\" Height=\"0.3\"><Control Type=\"TextBox\" Name=\"txtName\" DataField=\"氏名\" Width=\"2\" />" +
                "<Control Type=\"TextBox\" Name=\"txtValue\" DataField=\"値\" Left=\"2\" /></Section></Sections></ActiveReportsLayout>");
            var sr = ActiveReportsCommon.GetSectionReport(rpx);
            // Same order as for page reports: clear, register under "DataSource", then bind by
            // that same name.
            DataSourceControlClass.DisposeDatasetData();
            DataSourceControlClass.SetDatasetList("DataSource", ListTable("佐藤 花子", 271828));
            DataSourceControlClass.SetSectionReportDatasource(sr, "DataSource");
            // The title is set after binding; the HTML, XLS and text exports are checked for it.
            ActiveReportsCommon.SetSectionReportTextBoxValue(sr, "PageHeader", "txtTitle", "給与一覧");

            // Section exports take the full file name with extension, unlike the page exports
            // above.
            Assert.True(ActiveReportsCommon.CreateHTMLFromSectionReport(sr, dir, "s.html"));
            Assert.True(ActiveReportsCommon.CreatePDFFromSectionReport(sr, dir, "s.pdf"));
            Assert.True(ActiveReportsCommon.CreateExcelFromSectionReport(sr, dir, "s.xls", GrapeCity.ActiveReports.Export.Excel.Section.FileFormat.Xls97Plus));
            Assert.True(ActiveReportsCommon.CreateTextFromSectionReport(sr, dir, "s.txt"));
            Assert.True(ActiveReportsCommon.CreateRTFFromSectionReport(sr, dir, "s.rtf"));
            Assert.True(ActiveReportsCommon.CreateTIFFFromSectionReport(sr, dir, "s.tiff"));

            foreach (var file in new[] { "s.html", "s.xls", "s.txt" })
            {
                var text = File.ReadAllText(Path.Combine(dir, file));
                Assert.Contains("佐藤 花子", text);
                Assert.Contains("271828", text);
                Assert.Contains("給与一覧", text);
            }
            Assert.Contains(PdfText("佐藤 花子"), File.ReadAllText(Path.Combine(dir, "s.pdf"), Encoding.ASCII));
            var rtf = File.ReadAllText(Path.Combine(dir, "s.rtf"));
            Assert.Contains("271828", rtf);
            Assert.Contains(string.Concat("給与一覧".Select(c => "\\u" + (short)c + "?")), rtf);
            using (var tiff = Image.FromFile(Path.Combine(dir, "s.tiff")))
                Assert.True(tiff.Width > 0);
        }

        [Fact]
        public void RowEditedInTheDataEditDialogReachesTheExport()
        {
            var dt = ListTable("山田 太郎", 100);
            var pr = ListReport(dt);
            // The dialog gets the report through its pr field, and Load fills sheet 0 from the
            // registered dataset, naming the sheet after it.
            using (var edit = new frmDataSourceEdit { pr = pr })
            {
                Call(edit, "frmDataSourceEdit_Load");
                var sheet = ((FpSpread)Field(edit, "spEditTable")!).Sheets[0];
                Assert.Equal("dsPayrollStatementList", sheet.SheetName);
                // The column index comes from the DataTable, so the sheet's columns are expected
                // in the table's order.
                sheet.Cells[0, dt.Columns.IndexOf("値")].Value = 777;
                Call(edit, "btnSave_Click");
                Assert.True((bool)Field(edit, "result")!);
            }
            // The CSV quotes each value, so finding "777" and no "100" shows the edit replaced the
            // report's data.
            Assert.True(ActiveReportsCommon.CreateCSVFromPageReport(pr, dir, "edited"));
            var csv = File.ReadAllText(Path.Combine(dir, "edited.csv"));
            Assert.Contains("\"777\"", csv);
            Assert.DoesNotContain("\"100\"", csv);
        }

        [Fact]
        public async Task ViewerStaysUsableAfterTheExportAndTheDataEditDialogsAreCancelled()
        {
            var pr = ListReport(ListTable("山田 太郎", 100));
            var usable = new List<bool>();
            using var host = new Tests.Welmera.ScreenHost();
            // Each Answer pairs a form type with the steps run on it; both dialogs are ended
            // through their cancel handlers.
            host.Answer<frmExport>(x => Call(x, "btnCancel_Click"));
            host.Answer<frmDataSourceEdit>(x => Call(x, "btnCancel_Click"));
            host.Answer<frmSampleMultiViewer>(v =>
            {
                // the viewer's エクスポート and データ編集, each ended with キャンセル
                Call(v, "btnExportClick");
                // The viewer's Enabled is recorded after each cancelled dialog; both must be true
                // for the test to pass.
                usable.Add(v.Enabled);
                Call(v, "DataEditProcess");
                usable.Add(v.Enabled);
                v.Enabled = true;
                v.Close();
            });
            await Tests.Welmera.ScreenHost.Run(form => { new frmSampleMultiViewer().PageReportPreViewProcess(pr); return Task.CompletedTask; });
            Assert.Equal(new[] { true, true }, usable);
        }

        /// <summary>Closes the message boxes a handler shows (under Mono they are forms of their own).</summary>
        sealed class MessageBoxCloser : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the thread pumping messages, so it still fires while
            /// a modal box runs its own loop on that thread.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

            /// <param name="answer">the button pressed (Cancel: the box is closed)</param>
            public MessageBoxCloser(DialogResult answer = DialogResult.Cancel)
            {
                timer.Tick += (s, e) =>
                {
                    // Matches forms whose type name contains MessageBox and sets DialogResult,
                    // which closes a modal form; ToList copies the set before any form closes.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList()) f.DialogResult = answer;
                };
                timer.Start();
            }

            public void Dispose() => timer.Dispose();
        }

        /// <summary>
        /// Saves the given changes through one dialog, then opens a second dialog on the same file
        /// and returns the current down and right values it loads.
        /// </summary>
        static (decimal down, decimal right) Adjust(string path, decimal down, decimal right)
        {
            using (var form = new frmReportPositionAdjust { path = path })
            {
                Call(form, "frmReportPositionAdjust_Load");
                ((NumericUpDown)Field(form, "udCngDown")!).Value = down;
                ((NumericUpDown)Field(form, "udCngRight")!).Value = right;
                // The success handler may show a message box, which the closer dismisses.
                using (new MessageBoxCloser()) Call(form, "btnSuccess_Click");
            }
            using (var form = new frmReportPositionAdjust { path = path })
            {
                Call(form, "frmReportPositionAdjust_Load");
                return (((NumericUpDown)Field(form, "udNowDown")!).Value, ((NumericUpDown)Field(form, "udNowRight")!).Value);
            }
        }

        [Fact]
        public void SavedPrintOffsetIsReadBackFromPageAndSectionLayouts()
        {
            var rdlx = Path.Combine(dir, "slip.rdlx");
            File.Copy(Layout("pr_payrollStatement.rdlx"), rdlx);
            // The values are changes added to the saved offset, so the second call starts from 5
            // and -2.5.
            Assert.Equal((5m, -2.5m), Adjust(rdlx, 5, -2.5m));
            Assert.Equal((100m, -100m), Adjust(rdlx, 98, -98)); // 5 + 98 and -2.5 - 98 stop at the range

            var rpx = Path.Combine(dir, "slip.rpx");
            // A minimal section layout with no PageSettings, so every margin comes from the saved
            // offset alone.
            File.WriteAllText(rpx, "<ActiveReportsLayout><Sections><Section Type=\"Detail\" Name=\"Detail\" /></Sections></ActiveReportsLayout>");
            Assert.Equal((-3m, 4m), Adjust(rpx, -3, 4));
            var margins = ActiveReportsCommon.GetSectionReport(rpx).PageSettings.Margins;
            // The -3 down offset ends up in the bottom margin, compared to three decimals against
            // PrintCommon.ConvertInch_mm(3), while the top margin stays 0.
            Assert.Equal(PrintCommon.ConvertInch_mm(3), margins.Bottom, 3);
            Assert.Equal(0f, margins.Top);
        }

        [Fact]
        public void DesignerStaysOpenAfterAFailedSaveAndSavesOnTheNextTry()
        {
            var folder = Path.Combine(dir, "layouts");
            var rdlx = Path.Combine(folder, "slip.rdlx");
            Directory.CreateDirectory(folder);
            File.Copy(Layout("pr_payrollStatement.rdlx"), rdlx);
            using (var form = new ActiveReportsSample.frmSampleMultiDesigner())
            {
                // rpPath is private and is read by Load, so it is set by reflection before the
                // load handler runs.
                form.GetType().GetField("rpPath", BindingFlags.Instance | BindingFlags.NonPublic)!.SetValue(form, rdlx);
                Call(form, "frmSampleMultiDesigner_Load");
                Directory.Delete(folder, true); // 保存 fails: the folder is gone
                // Yes answers the save prompt; after the failed save the form must stay open
                // rather than close.
                using (new MessageBoxCloser(DialogResult.Yes)) Call(form, "btnSave_Click");
                Assert.False(form.IsDisposed);
                Directory.CreateDirectory(folder);
                // With the folder back, the same save succeeds and the form closes, which disposes
                // it.
                using (new MessageBoxCloser(DialogResult.Yes)) Call(form, "btnSave_Click");
                Assert.True(form.IsDisposed);
            }
            // The rewritten file must hold report XML again, since the folder and its copy were
            // deleted.
            Assert.Contains("<Report", File.ReadAllText(rdlx));
        }
    }
}
