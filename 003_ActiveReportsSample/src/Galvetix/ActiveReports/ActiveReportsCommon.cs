/*
 * Loads ActiveReports page reports (.rdlx XML files) and section reports (XML layouts), sets
 * textbox values, prints either kind of report and exports it to many file formats. Section
 * textboxes are changed on the in-memory report. Page textboxes are changed by rewriting the
 * report's XML file on disk through GetPageReportForXML, which GetSubReportListFromPageReport also
 * uses after GetLocalPathFromPageReport has found the file. Printing and every export catch their
 * own exceptions, return false, and fill the static ActiveReportsLog fields before calling
 * WriteLog in a finally block, so a log entry is written on success, failure or skip. The loaders,
 * the type checks and the XML helpers rethrow instead and leave handling to the caller.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Export.Html.Page;
using GrapeCity.ActiveReports.Export.Excel.Page;
using GrapeCity.ActiveReports.Export.Pdf.Page;
using GrapeCity.ActiveReports.Export.Text.Page;
using GrapeCity.ActiveReports.Export.Word.Page;
using GrapeCity.ActiveReports.Export.Xml.Page;
using GrapeCity.ActiveReports.Export.Image.Page.Renderers;
using GrapeCity.ActiveReports.Export.Image.Page;
using GrapeCity.ActiveReports.Rendering.IO;
using GrapeCity.ActiveReports.SectionReportModel;
using TextBox = GrapeCity.ActiveReports.SectionReportModel.TextBox;
using GrapeCity.ActiveReports.Printing;
using GrapeCity.ActiveReports.Viewer.Win;
using System;
using System.IO;
using System.Xml;
using GrapeCity.ActiveReports.Export.Word.Section;
using GrapeCity.ActiveReports.Export.Xml.Section;
using GrapeCity.ActiveReports.Export.Html.Section;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Export.Image.Tiff.Section;
using System.Collections.Generic;
using System.Xml.XPath;
using GrapeCity.DataVisualization.TypeScript;

namespace Galvetix.ActiveReports
{
    /// <summary>
    /// Active Reports帳票処理で、頻繁に使用する処理をメソッド化。
    /// </summary>
    public static class ActiveReportsCommon
    {
        /// <summary>
        /// Static slot that every caller in the process shares; no method in this class reads or
        /// assigns it.
        /// </summary>
        public static PageReport PageRep { get; set; }
        /// <summary>
        /// Static slot for a section report, shared the same way as PageRep; no method in this
        /// class reads or assigns it.
        /// </summary>
        public static SectionReport SectionRep { get; set; }

        #region 帳票処理関連メソッド

        /// <summary>
        /// PageReportオブジェクト取得
        /// </summary>
        /// <param name="rpPath">Report Path</param>
        /// <returns>PageReport</returns>
        public static PageReport GetPageReport(string rpPath)
        {
            // The catch only rethrows with the original stack, so a missing or unreadable .rdlx
            // file reaches the caller as whatever exception Load raises.
            try
            {
                // Each call builds a new PageReport, so two callers never share a report object
                // through this method.
                var report = new PageReport();
                //PageReportを読み込み
                report.Load(new FileInfo($@"{rpPath}"));
                // The report is returned loaded but not run; each page export below calls Run
                // itself before rendering.
                return report;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// SectionReportオブジェクト取得
        /// </summary>
        /// <param name="rpPath">Report Path</param>
        /// <returns>SectionReport</returns>
        public static SectionReport GetSectionReport(string rpPath)
        {
            try
            {
                // The report starts empty and gets its sections and controls only from the layout
                // XML read below.
                var report = new SectionReport();

                // XmlReader.Create opens rpPath as a file path or URI. The using block disposes
                // the reader, and with it the file, as soon as LoadLayout has consumed the layout.
                using (XmlReader xmlReader = XmlReader.Create(rpPath))
                {
                    report.LoadLayout(xmlReader);
                }

                // As with GetPageReport, the section report is returned unrun, and the section
                // exports call Run on it.
                return report;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// SectionReport内のTexstboxにセットする
        /// </summary>
        /// <param name="report">SectionReport</param>
        /// <param name="sections">対象のSections Name</param>
        /// <param name="target">対象のTextboxのName</param>
        /// <param name="value">値</param>
        public static void SetSectionReportTextBoxValue(SectionReport report, string sections, string target, string value)
        {
            // TextBox here is the section-report control type, chosen by the alias at the top of
            // the file rather than a Windows Forms textbox.
            TextBox txtBox;

            try
            {
                // A null report is ignored without error, and nothing is changed.
                if (report != null)
                {
                    // Sections and Controls are looked up by name. The type test means a control
                    // with that name that is not a TextBox, such as a label, is left unchanged.
                    if (report.Sections[sections].Controls[target] is TextBox)
                    {
                        // The lookup is repeated here and cast with as, which yields null rather
                        // than throwing when the control is not a TextBox.
                        txtBox = report.Sections[sections].Controls[target] as TextBox;
                        if (txtBox != null)
                        {
                            // Only this in-memory report instance changes. The layout file it was
                            // loaded from is not rewritten, which differs from
                            // SetPageReportTextBoxValue.
                            txtBox.Value = value;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure in the name lookups is rethrown to the caller unchanged and is not
                // logged here.
                throw;
            }
        }

        /// <summary>
        /// 帳票内のテキストボックスにデータをセットする
        /// </summary>
        /// <param name="rpPath">帳票パス</param>
        /// <param name="target">target</param>
        /// <param name="value">value</param>
        public static void SetPageReportTextBoxValue(string rpPath, string target, string value)
        {
            // Works on the .rdlx file itself rather than on a PageReport object. It loads the
            // file's XML, replaces the Value of the named Textbox, and saves the document back
            // over rpPath, so every later load of that path sees the new text.
            try
            {
                using (MemoryStream rptData = new MemoryStream())
                {
                    // GetPageReportForXML returns a fully loaded document, which replaces the
                    // empty one created here.
                    var xmlDoc = new XmlDocument();
                    xmlDoc = GetPageReportForXML(rpPath);

                    // The rpt prefix is bound to the report-definition namespace and dd to the
                    // vendor extension namespace. XPath 1.0 cannot match elements in a default
                    // namespace by unprefixed names, so the query below needs the rpt prefix.
                    XmlNamespaceManager nsManager = new XmlNamespaceManager(xmlDoc.NameTable);
                    nsManager.AddNamespace("rpt", @"http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition");
                    nsManager.AddNamespace("dd", @"http://schemas.datadynamics.com/reporting/2005/02/reportdefinition");

                    // 対象のTextboxを取得
                    string xpath = "//rpt:Textbox[@Name='" + target + "']/rpt:Value";
                    // 対象のTextbox内にバインドを取得
                    XmlNode xmlNode = xmlDoc.SelectSingleNode(xpath, nsManager);

                    // For target "txtTitle" the query is
                    // //rpt:Textbox[@Name='txtTitle']/rpt:Value, and SelectSingleNode returns the
                    // first match anywhere in the report. When no Textbox has that name, or the
                    // match has no Value child, the file is left untouched and the method returns
                    // normally.
                    if (xmlNode != null)
                    {
                        // テキストボックスに値を設定
                        xmlNode.InnerText = value;
                        // InnerText replaces the whole Value, so any earlier binding expression in
                        // it is lost. Save then writes over the source file, so the change
                        // outlasts this call and applies to every later load of rpPath.
                        xmlDoc.Save(rpPath);
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// XMLに変換
        /// </summary>
        /// <param name="rpPath">Report Path</param>
        /// <returns>XmlDocument</returns>
        public static XmlDocument GetPageReportForXML(string rpPath)
        {
            // The document is created outside the try, but it is returned only when the load
            // succeeds; any failure is rethrown.
            XmlDocument xmlDoc = new XmlDocument();

            try
            {
                // FileMode.Open requires the file to exist, so a missing path throws
                // FileNotFoundException, which is passed up. This constructor also asks for
                // read/write access, so a read-only file fails to open. The using block releases
                // the file right after Load.
                using (FileStream fs = new FileStream(rpPath, FileMode.Open))
                {
                    xmlDoc.Load(fs);
                }
            }
            catch (Exception)
            {
                throw;
            }

            // The returned document is detached from the file, and edits to it reach disk only if
            // the caller saves it, as SetPageReportTextBoxValue does.
            return xmlDoc;

        }

        /// <summary>
        /// SectionReport型か判定
        /// </summary>
        /// <param name="obj">object</param>
        /// <returns>bool</returns>
        public static bool IsSectionReport(object obj)
        {
            // The result is a plain type test: null gives false, as does any object that is
            // neither a SectionReport nor derived from one.
            bool ret = false;

            try
            {
                if (obj is SectionReport)
                {
                    ret = true;
                }
                return ret;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// PageReport型か判定
        /// </summary>
        /// <param name="obj">object</param>
        /// <returns>bool</returns>
        public static bool IsPageReport(object obj)
        {
            // Same test for PageReport: null gives false, as does any object that is not a
            // PageReport or a subclass of it. CustomPrintProcess uses these two checks to choose
            // its branch.
            bool ret = false;

            try
            {
                if (obj is PageReport)
                {
                    ret = true;
                }
                return ret;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region プリンタ処理
        /// <summary>
        /// ページレポート・セクションレポートの印刷処理
        /// </summary>
        /// <param name="report">Report Object</param>
        /// <param name="printer">プリンタ名</param>
        /// <param name="kind">PageKind</param>
        /// <param name="dialog">プリントダイアログ(false=「印刷」ダイアログを表示しない/true=「印刷」ダイアログを表示する)</param>
        /// <param name="size">印刷サイズ</param>
        /// <returns>印刷結果</returns>
        public static bool CustomPrintProcess(object report, string printer, PaperKind kind, bool dialog, PaperSize size = null)
        {
            // Stays false unless the Print call of the chosen branch returns true. An object of
            // neither report type, or null, matches neither branch, and false is returned without
            // printing.
            bool bln = false;       //印刷後のブール値

            try
            {
                // Page reports get a new PrinterSettings object for this print only. Section
                // reports instead have their document's own Printer changed, so those settings
                // stay on the report after the call.
                if (IsPageReport(report))
                {
                    var printerSettings = new PrinterSettings();
                    // The custom size is applied only when kind is Custom and a size is given.
                    // With Custom and a null size the size steps are skipped, and only the name,
                    // kind and dialog flag are set.
                    if (kind == PaperKind.Custom && size != null)
                    {
                        //カスタムサイズの場合
                        printerSettings.Printer.CommonPaperSize = size;
                        // The same PaperSize object is given both to the common paper size and to
                        // the default page settings.
                        printerSettings.Printer.CommonDefaultPageSettings.PaperSize = size;
                    }
                    // Name, kind and dialog flag are set for every page-report print, whatever the
                    // paper kind.
                    printerSettings.Printer.PrinterName = printer;
                    printerSettings.Printer.CommonPaperKind = kind;
                    // According to the parameter docs, true shows the print dialog before printing
                    // and false prints straight to the named printer.
                    printerSettings.ShowPrintDialog = dialog;
                    // The result of Print decides the return value, so any false result from Print
                    // leaves bln false.
                    if (((PageReport)report).Document.Print(printerSettings))
                    {
                        bln = true;
                    }
                }
                else if (IsSectionReport(report))
                {
                    // Unlike the page branch, size is not checked for null here, so Custom with no
                    // size assigns null to the printer's PaperSize.
                    if (kind == PaperKind.Custom)
                    {
                        //カスタムサイズの場合
                        ((SectionReport)report).Document.Printer.PaperSize = size;
                    }
                    ((SectionReport)report).Document.Printer.PrinterName = printer;
                    ((SectionReport)report).Document.Printer.PaperKind = kind;
                    // The section document's Print takes the dialog flag directly instead of a
                    // settings object.
                    if (((SectionReport)report).Document.Print(dialog))
                    {
                        bln = true;
                    }
                }

                // Reached only when no exception occurred, and the finally block still runs before
                // the value is returned.
                return bln;
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
                // Exceptions do not reach the caller. The message and stack trace are stored for
                // the log and false is returned, so callers must check the result.
                ActiveReportsLog.state = "異常";

                // bln is still false here unless Print returned true before the exception.
                return bln;
            }
            finally
            {
                // Setting type in finally tags the entry for success and failure alike. This call
                // uses the WriteLog overload with no path, while the exports pass their path and
                // file name.
                ActiveReportsLog.type = "レポート印刷";
                // WriteLog runs after every print attempt, including attempts with an object of
                // neither report type.
                ActiveReportsLog.WriteLog();
            }
        }
        #endregion

        #region Export処理
        #region ページレポートのExport処理
        /// <summary>
        /// ページレポートをHtmlファイルにExportの処理
        /// </summary>
        /// <param name="pr">PageReport</param>
        /// <param name="filePath">出力ファイルパス</param>
        /// <param name="filename">出力ファイル名</param>
        /// <returns>Export結果</returns>
        public static bool CreateHTMLFromPageReport(PageReport pr, string filePath, string filename)
        {
            // Every page export follows this pattern: check the path and name, run the report,
            // build a FileStreamProvider for the target directory and file name, set overwrite,
            // render with a format-specific extension and settings, then log in finally.
            bool bln = false;
            try
            {
                // A null or empty path or name skips the export: nothing runs, false is returned,
                // and the finally block still logs with the values given. A null pr passes this
                // check, fails at Run, and the catch turns that into false.
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(filename))
                {
                    //ページレポートの実行
                    pr.Run();
                    //Documentを作成 
                    var doc = pr.Document;
                    //出力ファイルパス(出力ディレクトリ)＋ファイル名を設定
                    var streamProvider = new FileStreamProvider(new DirectoryInfo($@"{filePath}"), $@"{filename}");

                    //出力設定を作成
                    var htmlSettings = new GrapeCity.ActiveReports.Export.Html.Page.Settings();
                    //HTML出力拡張機能を作成
                    var renderingExtension = new HtmlRenderingExtension();
                    //既存のファイルに上書き
                    streamProvider.OverwriteOutputFile = true;
                    //HTMLに出力
                    doc.Render(renderingExtension, streamProvider, htmlSettings);
                    // Set only after Render returns, so true means the report ran and rendering
                    // finished without an exception.
                    bln = true;

                }
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.state = "異常";
                // The exception is not rethrown. Its message and stack trace are kept in the log
                // fields, and the method returns false.
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
            }
            finally
            {
                // Each export writes its own type tag, so the log shows which format was
                // attempted.
                ActiveReportsLog.type = "ページレポート出力_HTML";
                ActiveReportsLog.WriteLog(filePath, filename);
            }
            // Returned after the finally block has written the log entry.
            return bln;
        }

        /// <summary>
        /// ページレポートをPdfファイルにExportの処理
        /// </summary>
        /// <param name="pr">PageReport</param>
        /// <param name="filePath">出力ファイルパス</param>
        /// <param name="filename">出力ファイル名</param>
        /// <returns>Export結果</returns>
        public static bool CreatePDFFromPageReport(PageReport pr, string filePath, string filename)
        {
            // Same flow as the HTML export, with the PDF rendering extension and default PDF
            // settings.
            bool bln = false;

            try
            {
                // Both path and name must be non-empty. Otherwise the method skips the export and
                // returns false, and the finally block still logs an entry.
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(filename))
                {
                    //ページレポートの実行
                    pr.Run();
                    //Documentを作成 
                    var doc = pr.Document;
                    //出力ファイルパス(出力ディレクトリ)＋ファイル名を設定
                    var streamProvider = new FileStreamProvider(new DirectoryInfo($@"{filePath}"), $@"{filename}");

                    //出力設定を作成
                    var setting = new GrapeCity.ActiveReports.Export.Pdf.Page.Settings();
                    //Pdf出力拡張機能を作成
                    var renderingExtension = new PdfRenderingExtension();
                    //既存のファイルに上書き
                    streamProvider.OverwriteOutputFile = true;
                    //Pdfに出力
                    doc.Render(renderingExtension, streamProvider, setting);
                    // Set only after Render completes, so a partial write caused by an exception
                    // leaves false.
                    bln = true;

                }
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.state = "異常";
                // The failure is recorded for WriteLog and not rethrown, so callers learn of it
                // only from the false result and the log.
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
            }
            finally
            {
                // The tag is fixed to PDF. WriteLog receives the directory and the file name as
                // the caller passed them.
                ActiveReportsLog.type = "ページレポート出力_PDF";
                ActiveReportsLog.WriteLog(filePath, filename);
            }

            // True only when Run and Render both succeeded.
            return bln;
        }

        /// <summary>
        /// ページレポートをImgファイルにExportの処理(サムネイル対応)
        /// </summary>
        /// <param name="pr">PageReport</param>
        /// <param name="filePath">出力ファイルパス</param>
        /// <param name="filename">出力ファイル名</param>
        /// <returns>Export結果</returns>
        public static bool CreateIMGFromPageReport(PageReport pr, string filePath, string filename, ImageType filetype)
        {
            // Image output can produce several files for one report, and FileStreamProvider
            // receives only the directory and the name pattern.
            bool bln = false;
            try
            {
                // Skips rendering when either output argument is empty, and still logs under the
                // requested image type.
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(filename))
                {
                    //ページレポートの実行
                    pr.Run();
                    //Documentを作成 
                    var doc = pr.Document;
                    //出力ファイルパス(出力ディレクトリ)＋ファイル名を設定　※一度に複数ファイル出力する場合は、{0}付き(ナンバリングのため)
                    var streamProvider = new FileStreamProvider(new DirectoryInfo($@"{filePath}"), $@"{filename}");

                    // The settings start at their defaults, and the switch below changes only
                    // ImageType.
                    var imageSettings = new GrapeCity.ActiveReports.Export.Image.Page.Settings();
                    // PNG, BMP, GIF, JPEG, EMF and TIFF are mapped. Any other ImageType leaves the
                    // settings at their default format, while the log still names the requested
                    // type.
                    switch (filetype)
                    {
                        //png
                        case ImageType.PNG:
                            imageSettings.ImageType = ImageType.PNG;
                            break;
                        //bmp
                        case ImageType.BMP:
                            imageSettings.ImageType = ImageType.BMP;
                            break;
                        //gif
                        case ImageType.GIF:
                            imageSettings.ImageType = ImageType.GIF;
                            break;
                        //jpg
                        case ImageType.JPEG:
                            imageSettings.ImageType = ImageType.JPEG;
                            break;
                        //emf
                        case ImageType.EMF:
                            imageSettings.ImageType = ImageType.EMF;
                            break;
                        //tiff
                        case ImageType.TIFF:
                            imageSettings.ImageType = ImageType.TIFF;
                            break;
                    }
                    //Img出力拡張機能を作成
                    var renderingExtension = new ImageRenderingExtension();

                    //既存のファイルに上書き
                    streamProvider.OverwriteOutputFile = true;
                    //Imgに出力
                    doc.Render(renderingExtension, streamProvider, imageSettings);
                    // Reached only after every image file has been rendered without an exception.
                    bln = true;

                }
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.state = "異常";
                // The exception text is kept for the log, and the method returns false.
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
            }
            finally
            {
                // The tag names the requested enum member, so ImageType.PNG gives ページレポート出力_PNG.
                // For a numeric value with no named member, GetName returns null, which
                // concatenates as an empty string.
                ActiveReportsLog.type = "ページレポート出力_" + Enum.GetName(typeof(ImageType), filetype);
                ActiveReportsLog.WriteLog(filePath, filename);
            }

            // The result reflects only whether rendering threw, not which image format was
            // actually used.
            return bln;
        }

        /// <summary>
        /// ページレポートをXmlファイルにExportの処理
        /// </summary>
        /// <param name="pr">PageReport</param>
        /// <param name="filePath">出力ファイルパス</param>
        /// <param name="filename">出力ファイル名</param>
        /// <returns>Export結果</returns>
        public static bool CreateXMLFromPageReport(PageReport pr, string filePath, string filename)
        {
            // Same flow as the other page exports, rendering with the XML extension and its
            // default settings.
            bool bln = false;

            try
            {
                // Empty output arguments skip the export, and the result stays false.
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(filename))
                {
                    //ページレポートの実行
                    pr.Run();
                    //Documentを作成 
                    var doc = pr.Document;
                    //出力ファイルパス(出力ディレクトリ)＋ファイル名を設定　※一度に複数ファイル出力する場合は、{0}付き(ナンバリングのため)
                    var streamProvider = new FileStreamProvider(new DirectoryInfo($@"{filePath}"), $@"{filename}");

                    //出力設定を作成
                    var setting = new GrapeCity.ActiveReports.Export.Xml.Page.Settings();
                    //Xml出力拡張機能を作成
                    var renderingExtension = new XmlRenderingExtension();

                    //既存のファイルに上書き
                    streamProvider.OverwriteOutputFile = true;
                    //Xmlに出力
                    doc.Render(renderingExtension, streamProvider, setting);
                    // Set after Render returns. Because OverwriteOutputFile is true, an existing
                    // file with the same name is replaced.
                    bln = true;

                }
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.state = "異常";
                // Failures are logged, not rethrown.
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
            }
            finally
            {
                // The tag is fixed to XML whatever extension the file name carries.
                ActiveReportsLog.type = "ページレポート出力_XML";
                ActiveReportsLog.WriteLog(filePath, filename);
            }

            // True only when Run and Render both completed.
            return bln;
        }

        /// <summary>
        /// ページレポートをExcelファイルにExportの処理
        /// </summary>
        /// <param name="pr">PageReport</param>
        /// <param name="filePath">出力ファイルパス</param>
        /// <param name="filename">出力ファイル名</param>
        /// <returns>Export結果</returns>
        public static bool CreateExcelFromPageReport(PageReport pr, string filePath, string filename, GrapeCity.ActiveReports.Export.Excel.Page.FileFormat filetype)
        {
            // filetype chooses between the two Excel formats of the page-report exporter, and it
            // also names the log entry.
            bool bln = false;
            try
            {
                // Empty path or name skips the export, but the log still records the requested
                // format.
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(filename))
                {
                    //ページレポートの実行
                    pr.Run();
                    //Documentを作成 
                    var doc = pr.Document;
                    //出力ファイルパス(出力ディレクトリ)＋ファイル名を設定
                    var streamProvider = new FileStreamProvider(new DirectoryInfo($@"{filePath}"), $@"{filename}");

                    //出力設定を作成
                    var setting = new ExcelRenderingExtensionSettings();
                    // Only Xls and Xlsx are copied into the settings. Any other FileFormat value
                    // leaves the settings at their default format, while the log still names the
                    // requested value.
                    switch (filetype)
                    {
                        //xls
                        case GrapeCity.ActiveReports.Export.Excel.Page.FileFormat.Xls:
                            setting.FileFormat = GrapeCity.ActiveReports.Export.Excel.Page.FileFormat.Xls;
                            break;
                        //xlsx
                        case GrapeCity.ActiveReports.Export.Excel.Page.FileFormat.Xlsx:
                            setting.FileFormat = GrapeCity.ActiveReports.Export.Excel.Page.FileFormat.Xlsx;
                            break;
                    }

                    //Excel出力拡張機能を作成
                    var renderingExtension = new ExcelRenderingExtension();
                    //既存のファイルに上書き
                    streamProvider.OverwriteOutputFile = true;
                    //Excelに出力
                    doc.Render(renderingExtension, streamProvider, setting.GetSettings());
                    // Render above receives setting.GetSettings() rather than the settings object
                    // itself, unlike the other page exports.
                    bln = true;

                }
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.state = "異常";
                // The exception is kept for the log and the method returns false.
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
            }
            finally
            {
                // FileFormat.Xlsx, for example, gives the tag ページレポート出力_Xlsx.
                ActiveReportsLog.type = "ページレポート出力_" + Enum.GetName(typeof(GrapeCity.ActiveReports.Export.Excel.Page.FileFormat), filetype);
                ActiveReportsLog.WriteLog(filePath, filename);
            }

            // True only after a completed render.
            return bln;
        }

        /// <summary>
        /// ページレポートをWordファイルにExportの処理
        /// </summary>
        /// <param name="pr">PageReport</param>
        /// <param name="filePath">出力ファイルパス</param>
        /// <param name="filename">出力ファイル名</param>
        /// <returns>Export結果</returns>
        public static bool CreateWordFromPageReport(PageReport pr, string filePath, string filename, GrapeCity.ActiveReports.Export.Word.Page.FileFormat filetype)
        {
            // filetype chooses the Word output format and also names the log entry.
            bool bln = false;
            try
            {
                // Empty output arguments skip the export and return false, and the log entry is
                // still written.
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(filename))
                {
                    //ページレポートの実行
                    pr.Run();
                    //Documentを作成 
                    var doc = pr.Document;
                    //出力ファイルパス(出力ディレクトリ)＋ファイル名を設定
                    var streamProvider = new FileStreamProvider(new DirectoryInfo($@"{filePath}"), $@"{filename}");

                    //出力設定を作成
                    var wordSettings = new GrapeCity.ActiveReports.Export.Word.Page.Settings();
                    // Only HTML and OOXML are copied. Any other value leaves the Word settings at
                    // their default format.
                    switch (filetype)
                    {
                        //doc
                        case GrapeCity.ActiveReports.Export.Word.Page.FileFormat.HTML:
                            wordSettings.FileFormat = GrapeCity.ActiveReports.Export.Word.Page.FileFormat.HTML;
                            break;
                        //docx
                        case GrapeCity.ActiveReports.Export.Word.Page.FileFormat.OOXML:
                            wordSettings.FileFormat = GrapeCity.ActiveReports.Export.Word.Page.FileFormat.OOXML;
                            break;
                    }

                    //Word出力拡張機能を作成
                    var renderingExtension = new WordRenderingExtension();
                    //既存のファイルに上書き
                    streamProvider.OverwriteOutputFile = true;
                    //Wordに出力
                    doc.Render(renderingExtension, streamProvider, wordSettings);
                    // Set only after Render has returned without an exception.
                    bln = true;

                }
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.state = "異常";
                // Failures are logged, not rethrown.
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
            }
            finally
            {
                // FileFormat.OOXML, for example, gives the tag ページレポート出力_OOXML.
                ActiveReportsLog.type = "ページレポート出力_" + Enum.GetName(typeof(GrapeCity.ActiveReports.Export.Word.Page.FileFormat), filetype);
                ActiveReportsLog.WriteLog(filePath, filename);
            }

            // Returned after the log entry is written.
            return bln;
        }

        /// <summary>
        /// ページレポートをCsvファイルにExportの処理
        /// </summary>
        /// <param name="pr">PageReport</param>
        /// <param name="filePath">出力ファイルパス</param>
        /// <param name="filename">出力ファイル名</param>
        /// <returns>Export結果</returns>
        public static bool CreateCSVFromPageReport(PageReport pr, string filePath, string filename)
        {
            // CSV output uses fixed settings: comma columns, UTF-8 encoding, double-quote quoting,
            // CRLF row ends, and NoHeader set to true. None of these can be changed by the caller.
            bool bln = false;

            try
            {
                // Empty output arguments skip the export, and the result stays false.
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(filename))
                {
                    //ページレポートの実行
                    pr.Run();
                    //Documentを作成 
                    var doc = pr.Document;
                    //出力ファイルパス(出力ディレクトリ)＋ファイル名を設定　※一度に複数ファイル出力する場合は、{0}付き(ナンバリングのため)
                    var streamProvider = new FileStreamProvider(new DirectoryInfo($@"{filePath}"), $@"{filename}");

                    //出力設定を作成
                    var csvSettings = new GrapeCity.ActiveReports.Export.Text.Page.CsvRenderingExtension.Settings
                    {
                        //カラム出力時の区切り文字
                        ColumnsDelimiter = ",",
                        //エンコーディングを指定
                        Encoding = System.Text.Encoding.UTF8,
                        //ヘッダー出力を行うかどうか
                        NoHeader = true,
                        //クォーテーション記号
                        QuotationSymbol = '\"',
                        //行区切り文字。レポート行の終端に挿入
                        RowsDelimiter = "\r\n"
                    };

                    //Csv出力拡張機能を作成
                    var renderingExtension = new CsvRenderingExtension();

                    //既存のファイルに上書き
                    streamProvider.OverwriteOutputFile = true;
                    //Csvに出力
                    doc.Render(renderingExtension, streamProvider, csvSettings);
                    // Set only when Render returned, so the CSV file or files were written
                    // completely.
                    bln = true;

                }
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.state = "異常";
                // The exception is swallowed after its text is stored for the log.
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
            }
            finally
            {
                // The tag is fixed to CSV.
                ActiveReportsLog.type = "ページレポート出力_CSV";
                ActiveReportsLog.WriteLog(filePath, filename);
            }

            // True only after a completed CSV render.
            return bln;
        }

        /// <summary>
        /// ページレポートをJSONファイルにExportの処理
        /// </summary>
        /// <param name="pr">PageReport</param>
        /// <param name="filePath">出力ファイルパス</param>
        /// <param name="filename">出力ファイル名</param>
        /// <returns>Export結果</returns>
        public static bool CreateJSONFromPageReport(PageReport pr, string filePath, string filename)
        {
            // JSON output differs from the defaults only in Formatted being true.
            bool bln = false;
            try
            {
                // Empty path or name skips the export, and the finally block still logs.
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(filename))
                {
                    //ページレポートの実行
                    pr.Run();
                    //Documentを作成 
                    var doc = pr.Document;
                    //出力ファイルパス(出力ディレクトリ)＋ファイル名を設定　※一度に複数ファイル出力する場合は、{0}付き(ナンバリングのため)
                    var streamProvider = new FileStreamProvider(new DirectoryInfo($@"{filePath}"), $@"{filename}");

                    //出力設定を作成
                    var jsonSettings = new GrapeCity.ActiveReports.Export.Text.Page.JsonRenderingExtension.Settings();

                    // The only setting changed from the JSON defaults.
                    jsonSettings.Formatted = true;

                    //Json出力拡張機能を作成
                    var renderingExtension = new JsonRenderingExtension();

                    //既存のファイルに上書き
                    streamProvider.OverwriteOutputFile = true;
                    //Jsonに出力
                    doc.Render(renderingExtension, streamProvider, jsonSettings);
                    // Reached only when rendering finished without an exception.
                    bln = true;

                }
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.state = "異常";
                // Failures are recorded for the log and turned into a false result.
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
            }
            finally
            {
                // The tag is fixed to JSON.
                ActiveReportsLog.type = "ページレポート出力_JSON";
                ActiveReportsLog.WriteLog(filePath, filename);
            }
            // Returned after the finally block has logged.
            return bln;
        }

        /// <summary>
        /// ページレポートをTextファイルにExportの処理
        /// </summary>
        /// <param name="pr">PageReport</param>
        /// <param name="filePath">出力ファイルパス</param>
        /// <param name="filename">出力ファイル名</param>
        /// <returns>Export結果</returns>
        public static bool CreateTextFromPageReport(PageReport pr, string filePath, string filename)
        {
            // Text output fixes the character cell at CharWidth 7 and CharHeight 13, lets the
            // exporter calculate horizontal padding, and ends lines with CRLF. Changing the cell
            // sizes changes how the page layout maps to text rows and columns.
            bool bln = false;

            try
            {
                // Empty output arguments skip the export and leave the result false.
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(filename))
                {
                    //ページレポートの実行
                    pr.Run();
                    //Documentを作成 
                    var doc = pr.Document;
                    //出力ファイルパス(出力ディレクトリ)＋ファイル名を設定　※一度に複数ファイル出力する場合は、{0}付き(ナンバリングのため)
                    var streamProvider = new FileStreamProvider(new DirectoryInfo($@"{filePath}"), $@"{filename}");

                    //出力設定を作成
                    var textSettings = new GrapeCity.ActiveReports.Export.Text.Page.Settings
                    {
                        //ページの水平方向にレポートを配置するのに使用される 空白セルの文字数
                        HorizontalPaddings = PaddingsType.Calculated,
                        //行の区切り文字
                        LineEnding = "\r\n",
                        //行の高さ
                        CharHeight = 13,
                        //列の幅
                        CharWidth = 7
                    };

                    //テキスト出力拡張機能を作成
                    var renderingExtension = new TxtRenderingExtension();

                    //既存のファイルに上書き
                    streamProvider.OverwriteOutputFile = true;
                    //Textに出力
                    doc.Render(renderingExtension, streamProvider, textSettings);
                    // Set after the text render completes.
                    bln = true;

                }
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.state = "異常";
                // The exception is not rethrown, and only the log keeps its details.
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
            }
            finally
            {
                // The tag is fixed to Text.
                ActiveReportsLog.type = "ページレポート出力_Text";
                ActiveReportsLog.WriteLog(filePath, filename);
            }

            // True only when Run and Render both succeeded.
            return bln;
        }

        #endregion

        #region セクションレポートのExport処理
        /// <summary>
        /// セクションレポートをHtmlファイルにExportの処理
        /// </summary>
        /// <param name="sr">SectionReport</param>
        /// <param name="filePath">出力ファイルパス</param>
        /// <param name="filename">出力ファイル名</param>
        /// <returns>Export結果</returns>
        public static bool CreateHTMLFromSectionReport(SectionReport sr, string filePath, string filename)
        {
            // Section exports differ from the page exports. Each passes Path.Combine(filePath,
            // filename) as one full file path to the exporter's Export method, instead of a
            // directory plus a stream provider, and sets no overwrite flag here. For example,
            // C:\out and a.html give C:\out\a.html. A rooted filename makes Path.Combine return
            // filename alone.
            bool bln = false;
            try
            {
                // Empty path or name skips Run and Export, returns false, and still logs.
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(filename))
                {
                    //セクションレポートの実行
                    sr.Run();

                    //出力設定を作成
                    var htmlExport = new HtmlExport();

                    //出力
                    htmlExport.Export(sr.Document, Path.Combine(filePath, filename));
                    // Set only after Export returns without an exception.
                    bln = true;

                }
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.state = "異常";
                // The exception text goes to the log, and false is returned.
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
            }
            finally
            {
                // The section tags use the セクションレポート prefix, so section and page exports of the
                // same format can be told apart in the log.
                ActiveReportsLog.type = "セクションレポート出力_HTML";
                ActiveReportsLog.WriteLog(filePath, filename);
            }

            // Returned after logging.
            return bln;
        }

        /// <summary>
        /// セクションレポートをPdfファイルにExportの処理
        /// </summary>
        /// <param name="sr">SectionReport</param>
        /// <param name="filePath">出力ファイルパス</param>
        /// <param name="filename">出力ファイル名</param>
        /// <returns>Export結果</returns>
        public static bool CreatePDFFromSectionReport(SectionReport sr, string filePath, string filename)
        {
            // Same flow as the section HTML export, using the PDF exporter with its defaults.
            bool bln = false;

            try
            {
                // Empty output arguments skip the export, and the result stays false.
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(filename))
                {
                    //セクションレポートの実行
                    sr.Run();
                    //出力設定を作成
                    var pdfExport = new PdfExport();

                    //出力
                    pdfExport.Export(sr.Document, Path.Combine(filePath, filename));
                    // Reached only after the PDF has been exported.
                    bln = true;

                }
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.state = "異常";
                // The exception is kept for the log and not rethrown.
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
            }
            finally
            {
                // The tag is fixed to PDF.
                ActiveReportsLog.type = "セクションレポート出力_PDF";
                ActiveReportsLog.WriteLog(filePath, filename);
            }

            // True only when Run and Export both completed.
            return bln;
        }

        /// <summary>
        /// セクションレポートをExcelファイルにExportの処理
        /// </summary>
        /// <param name="sr">SectionReport</param>
        /// <param name="filePath">出力ファイルパス</param>
        /// <param name="filename">出力ファイル名</param>
        /// <returns>Export結果</returns>
        public static bool CreateExcelFromSectionReport(SectionReport sr, string filePath, string filename, GrapeCity.ActiveReports.Export.Excel.Section.FileFormat filetype)
        {
            // filetype chooses the section-report Excel format. The same XlsExport object both
            // carries the format and performs the export.
            bool bln = false;
            try
            {
                // Empty output arguments skip the export, and the log still records the requested
                // format.
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(filename))
                {
                    //セクションレポートの実行
                    sr.Run();

                    //出力設定を作成
                    var exportSettings = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport();
                    // Only Xls97Plus and Xlsx are copied. Any other value leaves XlsExport at its
                    // default format.
                    switch (filetype)
                    {
                        //xls
                        case GrapeCity.ActiveReports.Export.Excel.Section.FileFormat.Xls97Plus:
                            exportSettings.FileFormat = GrapeCity.ActiveReports.Export.Excel.Section.FileFormat.Xls97Plus;
                            break;
                        //xlsx
                        case GrapeCity.ActiveReports.Export.Excel.Section.FileFormat.Xlsx:
                            exportSettings.FileFormat = GrapeCity.ActiveReports.Export.Excel.Section.FileFormat.Xlsx;
                            break;
                    }

                    //出力
                    exportSettings.Export(sr.Document, Path.Combine(filePath, filename));
                    // Set after Export returns.
                    bln = true;

                }
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.state = "異常";
                // The failure is logged and turned into false.
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
            }
            finally
            {
                // FileFormat.Xlsx, for example, gives the tag セクションレポート出力_Xlsx. An unnamed numeric
                // value adds nothing after the underscore.
                ActiveReportsLog.type = "セクションレポート出力_" + Enum.GetName(typeof(GrapeCity.ActiveReports.Export.Excel.Section.FileFormat), filetype);
                ActiveReportsLog.WriteLog(filePath, filename);
            }

            // Returned after the log entry.
            return bln;
        }

        /// <summary>
        /// セクションレポートをTextファイルにExportの処理
        /// </summary>
        /// <param name="sr">SectionReport</param>
        /// <param name="filePath">出力ファイルパス</param>
        /// <param name="filename">出力ファイル名</param>
        /// <returns>Export結果</returns>
        public static bool CreateTextFromSectionReport(SectionReport sr, string filePath, string filename)
        {
            // The text exporter is set to UTF-8, and all other settings keep their defaults.
            bool bln = false;

            try
            {
                // Empty output arguments skip the export, and the result stays false.
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(filename))
                {
                    //セクションレポートの実行
                    sr.Run();

                    //出力設定を作成
                    var exportSettings = new TextExport
                    {
                        Encoding = System.Text.Encoding.UTF8
                    };

                    //出力
                    exportSettings.Export(sr.Document, Path.Combine(filePath, filename));
                    // Set only after the text export completes.
                    bln = true;

                }
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.state = "異常";
                // The exception is logged, not rethrown.
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
            }
            finally
            {
                // The tag is fixed to Text.
                ActiveReportsLog.type = "セクションレポート出力_Text";
                ActiveReportsLog.WriteLog(filePath, filename);
            }

            // True only on a completed export.
            return bln;
        }

        /// <summary>
        /// セクションレポートをRTFファイルにExportの処理
        /// </summary>
        /// <param name="sr">SectionReport</param>
        /// <param name="filePath">出力ファイルパス</param>
        /// <param name="filename">出力ファイル名</param>
        /// <returns>Export結果</returns>
        public static bool CreateRTFFromSectionReport(SectionReport sr, string filePath, string filename)
        {
            // RTF output uses RtfExport with its default settings.
            bool bln = false;
            try
            {
                // Skips the export when either output argument is empty.
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(filename))
                {
                    //セクションレポートの実行
                    sr.Run();

                    //出力設定を作成
                    var exportSettings = new RtfExport();

                    //出力
                    exportSettings.Export(sr.Document, Path.Combine(filePath, filename));
                    // Set after Export returns without an exception.
                    bln = true;

                }
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.state = "異常";
                // Failures are logged and turned into false.
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
            }
            finally
            {
                // The tag is fixed to RTF.
                ActiveReportsLog.type = "セクションレポート出力_RTF";
                ActiveReportsLog.WriteLog(filePath, filename);
            }

            // Returned after logging.
            return bln;
        }

        /// <summary>
        /// セクションレポートをTIFFファイルにExportの処理
        /// </summary>
        /// <param name="sr">SectionReport</param>
        /// <param name="filePath">出力ファイルパス</param>
        /// <param name="filename">出力ファイル名</param>
        /// <returns>Export結果</returns>
        public static bool CreateTIFFFromSectionReport(SectionReport sr, string filePath, string filename)
        {
            // TIFF output uses TiffExport with its defaults, writing to the single combined path.
            bool bln = false;

            try
            {
                // Empty output arguments skip the export, and the result stays false.
                if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrEmpty(filename))
                {
                    //セクションレポートの実行
                    sr.Run();

                    //出力設定を作成
                    var exportSettings = new TiffExport();

                    //出力
                    exportSettings.Export(sr.Document, Path.Combine(filePath, filename));
                    // Set only after the TIFF export completes.
                    bln = true;

                }
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.state = "異常";
                // The exception is logged and swallowed.
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;               //メッセージ
            }
            finally
            {
                // The tag is fixed to TIFF.
                ActiveReportsLog.type = "セクションレポート出力_TIFF";
                ActiveReportsLog.WriteLog(filePath, filename);
            }

            // True only when Run and Export both succeeded.
            return bln;
        }
        #endregion

        #region レポート情報の取得
        /// <summary>
        /// ページレポートのローカルパスを取得
        /// </summary>
        /// <param name="report">Report</param>
        /// <returns>ローカルパス</returns>
        public static string GetLocalPathFromPageReport(PageReport report)
        {
            // Starts empty, so the warning and exception logs receive an empty path if they fire
            // before the path is built.
            string rptPath = "";
            try
            {
                // A null report is not an error here: a warning is logged and an empty string is
                // returned.
                if (report != null)
                {
                    //レポートの拡張子確認
                    if (GrapeCity.DataVisualization.TypeScript.StringExtension.indexOf(report.Report.Name, ".rdlx") <= 0)
                    {
                        // Any indexOf result of 0 or less counts as lacking the extension. "Sales"
                        // becomes "Sales.rdlx", while "Sales.rdlx" is kept. The name is changed on
                        // the caller's report object, so the suffix stays on it after this call.
                        report.Report.Name += ".rdlx";
                    }

                    // Path.Combine gets one string that is already concatenated, so no separator
                    // is inserted and the base path must end with one. For example, LocalPath
                    // C:\rpt\ and name Sales.rdlx give C:\rpt\Sales.rdlx.
                    rptPath = Path.Combine(report.ResourceLocator.BaseUri.LocalPath + report.Report.Name);
                }
                else
                {
                    //ログ出力
                    ActiveReportsLog.WriteWarningLog("ページレポートのローカルパスを取得", "レポートが設定されていません。", rptPath);
                    // An empty string is the "not found" result. Callers must test for it before
                    // using the path.
                    return "";
                }

                // The built path must exist on disk. Otherwise a warning with that path is logged
                // and an empty string is returned.
                if (!File.Exists(rptPath))
                {
                    //ログ出力
                    ActiveReportsLog.WriteWarningLog("ページレポートのローカルパスを取得", "ローカルパスが存在しません。", rptPath);
                    // Same empty-string result as for a null report, so callers cannot tell the
                    // two cases apart from the return value.
                    return "";
                }

                // The path is returned only after the file was confirmed to exist.
                return rptPath;
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.WriteExceptionLog("ページレポートのローカルパスを取得", ex.Message + Environment.NewLine + ex.StackTrace, rptPath);
                // Unexpected errors are logged with the partly built path and then rethrown,
                // unlike the warning cases above.
                throw;
            }
        }

        /// <summary>
        /// ページレポートのサブレポートのレポート一覧を取得
        /// </summary>
        /// <param name="report">Report</param>
        /// <returns>サブレポートのReportPath一覧</returns>
        public static List<string> GetSubReportListFromPageReport(PageReport report)
        {
            // The list starts empty, so a report with no subreports yields an empty list rather
            // than null.
            XmlDocument xmlDoc = new XmlDocument();
            List<string> subReportList = new List<string>();

            // When GetLocalPathFromPageReport returns an empty string, GetPageReportForXML is
            // handed "" and FileStream throws ArgumentException. The catch logs and rethrows it,
            // so a null report or a missing file reaches the caller as an exception, not as an
            // empty list.
            try
            {
                using (MemoryStream rptData = new MemoryStream())
                {
                    // rdlxファイル読み込み
                    xmlDoc = GetPageReportForXML(GetLocalPathFromPageReport(report));

                    // The same prefixes as in SetPageReportTextBoxValue, needed to match Subreport
                    // and ReportName in the report-definition namespace.
                    XmlNamespaceManager nsManager = new XmlNamespaceManager(xmlDoc.NameTable);
                    nsManager.AddNamespace("rpt", @"http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition");
                    nsManager.AddNamespace("dd", @"http://schemas.datadynamics.com/reporting/2005/02/reportdefinition");

                    // サブレポートを取得
                    string xpath = "//rpt:Subreport/rpt:ReportName";
                    // サブレポート内のレポートパス
                    XmlNodeList xmlNodereportName = xmlDoc.SelectNodes(xpath, nsManager);

                    // SelectNodes on an XmlDocument returns an empty list when nothing matches, so
                    // the loop simply does not run for a report without subreports.
                    if (xmlNodereportName != null)
                    {
                        // サブレポートのレポートパスをリストに追加
                        foreach (XmlNode node in xmlNodereportName)
                        {
                            // Names are added in document order, and a subreport referenced twice
                            // appears twice.
                            if (node.InnerText != null)
                            {
                                subReportList.Add(node.InnerText);
                            }
                        }
                    }
                }

                // The names are returned as written in the ReportName elements, without resolving
                // them to file paths.
                return subReportList;
            }
            catch (Exception ex)
            {
                //ログ出力
                ActiveReportsLog.WriteExceptionLog("サブレポート名一覧を取得", ex.Message + Environment.NewLine + ex.StackTrace);
                // Errors are logged with the fixed subreport-list label and then rethrown to the
                // caller.
                throw;
            }
        }
        #endregion
        #endregion
    }
}
