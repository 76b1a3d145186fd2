/*
 * Lets the user export one report, either a page report or a section report, to a file in a chosen
 * format. A caller passes the report through ShowPageReportExport or ShowSectionReportExport,
 * which stores it in pr or sr and opens the form modally. Load then fills the format list
 * according to which field is set, checking pr first. Changing the format refills the extension
 * list. The export button builds a save dialog from both lists, maps the chosen extension to a
 * library format value, and hands the report, folder and base name to an ActiveReportsCommon
 * helper. Closing the form clears both report fields.
 */
using System;
using System.Windows.Forms;

// ActiveReports 名前空間
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Excel.Page;
using GrapeCity.ActiveReports.Export.Word.Page;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Export.Image.Page.Renderers;
using Galvetix.ActiveReports;

namespace ActiveReportsSample.Views
{
    /// <summary>
    /// ActiveReports レポート出力フォーム
    /// </summary>
    public partial class frmExport : Form
    {
        // ページレポートセット用
        public PageReport pr = null;
        // セクションレポートセット用
        public SectionReport sr = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmExport()
        {
            // The Load, FormClosed, export-type TextChanged and both button Click handlers are
            // wired inside InitializeComponent, so none of them runs until this call has
            // completed.
            InitializeComponent();
        }

        /// <summary>
        /// 画面読込時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmExport_Load(object sender, EventArgs e)
        {
            // Load fires inside ShowDialog, after ShowPageReportExport or ShowSectionReportExport
            // has stored the report, so pr or sr is already set when the format list is built
            // here.
            try
            {
                // 出力形式の初期化
                ddlExportType.Items.Clear();

                // ページレポートが存在する場合、以下を追加
                if (pr != null)
                {
                    // Page reports get nine formats. Each text must match a case in
                    // ddlExportType_TextChanged and in the page-report switch of btnExport_Click,
                    // because both branch on the displayed text rather than on an index.
                    ddlExportType.Items.Add("HTML");
                    ddlExportType.Items.Add("PDF");
                    ddlExportType.Items.Add("画像");
                    ddlExportType.Items.Add("XML");
                    ddlExportType.Items.Add("Excel");
                    ddlExportType.Items.Add("Word");
                    ddlExportType.Items.Add("CSV");
                    ddlExportType.Items.Add("JSON");
                    ddlExportType.Items.Add("Text");
                }
                // セクションレポートが存在する場合、以下を追加
                else if (sr != null)
                {
                    // Section reports get six formats, and RTF and TIFF appear only here. Because
                    // pr is checked first, a form holding both reports would show the page-report
                    // list instead.
                    ddlExportType.Items.Add("HTML");
                    ddlExportType.Items.Add("PDF");
                    ddlExportType.Items.Add("Excel");
                    ddlExportType.Items.Add("Text");
                    ddlExportType.Items.Add("RTF");
                    ddlExportType.Items.Add("TIFF");
                }
                else
                {
                    // With neither report set there is nothing to export, so the form disposes
                    // itself right after telling the user.
                    MessageBox.Show("帳票が設定されていません。");
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                // This handler shows the exception message and stack trace to the user, which the
                // other handlers do not, as well as writing them to the log under the same
                // category label used throughout the form.
                MessageBox.Show("予期せぬエラーが発生しました。" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
                ActiveReportsLog.WriteExceptionLog("レポート出力", ex.Message + Environment.NewLine + ex.StackTrace, "", "", "");
                this.Dispose();
            }

        }

        /// <summary>
        /// ページレポートエクスポート画面表示
        /// </summary>
        /// <param name="report"></param>
        public void ShowPageReportExport(PageReport report)
        {
            // ShowDialog blocks until the form closes, so this method returns only after the
            // export has succeeded, failed or been cancelled. By then FormClosed has already set
            // pr back to null.
            try
            {
                // 親フォームからPageReport情報セット
                this.pr = report;

                // 画面表示
                ShowDialog();
            }
            catch (Exception ex)
            {
                // Exceptions that escape ShowDialog end up here. They are logged with their stack
                // trace, the user sees only a short message, and the form is disposed.
                MessageBox.Show("予期せぬエラーが発生しました。");
                ActiveReportsLog.WriteExceptionLog("レポート出力", ex.Message + Environment.NewLine + ex.StackTrace, "", "", "");
                this.Dispose();
            }

        }

        /// <summary>
        /// セクションレポートエクスポート画面表示
        /// </summary>
        /// <param name="report"></param>
        public void ShowSectionReportExport(SectionReport report)
        {
            // This follows the same flow as ShowPageReportExport but goes through sr, so Load
            // offers the section-report formats and btnExport_Click takes the section branch.
            try
            {
                // 親フォームからSectionReport情報セット
                this.sr = report;

                // 画面表示
                ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。");
                ActiveReportsLog.WriteExceptionLog("レポート出力", ex.Message + Environment.NewLine + ex.StackTrace, "", "", "");
                this.Dispose();
            }
        }

        /// <summary>
        /// 出力ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // exportFlg stays false unless a helper reports success. An export type that matches
            // no case below therefore falls through to the failure message.
            bool exportFlg = false;
            string saveFolderName = "";
            // These defaults reach the helpers when the extension text matches no inner case. For
            // example, choosing 画像 and typing .jpg exports with ImageType.BMP.
            ImageType pageReportExportImageExtension = ImageType.BMP;
            GrapeCity.ActiveReports.Export.Excel.Page.FileFormat pageReportExportExcelExtension = GrapeCity.ActiveReports.Export.Excel.Page.FileFormat.Xls;
            // The section Excel default Xls95 is replaced by Xls97Plus when .xls is chosen, so
            // Xls95 is used only for an extension the inner switch does not match.
            GrapeCity.ActiveReports.Export.Excel.Section.FileFormat sectionReportExportExcelExtension = GrapeCity.ActiveReports.Export.Excel.Section.FileFormat.Xls95;
            GrapeCity.ActiveReports.Export.Word.Page.FileFormat pageReportExportWordExtension = GrapeCity.ActiveReports.Export.Word.Page.FileFormat.HTML;

            try
            {
                // 出力ファイル保存ダイアログ作成
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "保存先フォルダを選択してください。";
                // With PDF and .pdf selected, the dialog proposes example.pdf and the filter is
                // PDFファイル (*.pdf)|*.pdf, a label before the bar and a pattern after it. With no
                // extension selected, it proposes example and the filter is PDFファイル (*)|*.
                sfd.FileName = "example" + ddlFileType.Text;
                sfd.Filter = ddlExportType.Text + "ファイル (*" + ddlFileType.Text + ")|*" + ddlFileType.Text;

                // 保存ダイアログが閉じられた時、以下処理が実行される
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Only the folder part goes to the helpers, and each branch derives the base
                    // name separately. GetDirectoryName returns null for a root path such as C:\,
                    // which the check below handles.
                    saveFolderName = System.IO.Path.GetDirectoryName(sfd.FileName);

                    if (saveFolderName == null)
                    {
                        MessageBox.Show("保存先が取得できませんでした。");
                        // Returning here skips the Close calls below, so the form stays open and
                        // the user can try again.
                        return;
                    }

                    // ##### ページレポート存在時 #####
                    if (pr != null)
                    {
                        // Page reports go to the helpers without a Run call and receive the name
                        // with its extension stripped. For example, C:\out\example.pdf gives the
                        // folder C:\out and the name example.
                        switch (ddlExportType.Text)
                        {
                            // HTML出力
                            case "HTML":
                                exportFlg = ActiveReportsCommon.CreateHTMLFromPageReport(pr, saveFolderName, System.IO.Path.GetFileNameWithoutExtension(sfd.FileName));
                                break;
                            // PDF出力
                            case "PDF":
                                exportFlg = ActiveReportsCommon.CreatePDFFromPageReport(pr, saveFolderName, System.IO.Path.GetFileNameWithoutExtension(sfd.FileName));
                                break;
                            // 画像出力
                            case "画像":
                                // The selected extension text picks the ImageType. These five
                                // strings are exactly the ones ddlExportType_TextChanged lists for
                                // 画像.
                                switch (ddlFileType.Text)
                                {
                                    // *.bmpに保存する場合の処理
                                    case ".bmp":
                                        pageReportExportImageExtension = ImageType.BMP;
                                        break;
                                    // *.gifに保存する場合の処理
                                    case ".gif":
                                        pageReportExportImageExtension = ImageType.GIF;
                                        break;
                                    // *.jpegに保存する場合の処理
                                    case ".jpeg":
                                        pageReportExportImageExtension = ImageType.JPEG;
                                        break;
                                    // *.tiffに保存する場合の処理
                                    case ".tiff":
                                        pageReportExportImageExtension = ImageType.TIFF;
                                        break;
                                    // *.pngに保存する場合の処理
                                    case ".png":
                                        pageReportExportImageExtension = ImageType.PNG;
                                        break;
                                }

                                exportFlg = ActiveReportsCommon.CreateIMGFromPageReport(pr, saveFolderName, System.IO.Path.GetFileNameWithoutExtension(sfd.FileName), pageReportExportImageExtension);
                                break;
                            // XML出力
                            case "XML":
                                exportFlg = ActiveReportsCommon.CreateXMLFromPageReport(pr, saveFolderName, System.IO.Path.GetFileNameWithoutExtension(sfd.FileName));
                                break;
                            // Excel出力
                            case "Excel":
                                // Only .xls is listed for Excel, and the designer leaves
                                // ddlFileType at its default editable style, so the .xlsx case is
                                // reached only when the user types it in.
                                switch (ddlFileType.Text)
                                {
                                    // *.xlsに保存する場合の処理
                                    case ".xls":
                                        pageReportExportExcelExtension = GrapeCity.ActiveReports.Export.Excel.Page.FileFormat.Xls;
                                        break;
                                    // *.xlsxに保存する場合の処理
                                    case ".xlsx":
                                        pageReportExportExcelExtension = GrapeCity.ActiveReports.Export.Excel.Page.FileFormat.Xlsx;
                                        break;
                                }

                                exportFlg = ActiveReportsCommon.CreateExcelFromPageReport(pr, saveFolderName, System.IO.Path.GetFileNameWithoutExtension(sfd.FileName), pageReportExportExcelExtension);
                                break;
                            // Word出力
                            case "Word":
                                // .doc selects the HTML Word format and .docx selects OOXML. As
                                // with Excel, only .doc is listed, so .docx has to be typed.
                                switch (ddlFileType.Text)
                                {
                                    // *.docに保存する場合の処理
                                    case ".doc":
                                        pageReportExportWordExtension = GrapeCity.ActiveReports.Export.Word.Page.FileFormat.HTML;
                                        break;
                                    // *.docxに保存する場合の処理
                                    case ".docx":
                                        pageReportExportWordExtension = GrapeCity.ActiveReports.Export.Word.Page.FileFormat.OOXML;
                                        break;
                                }

                                exportFlg = ActiveReportsCommon.CreateWordFromPageReport(pr, saveFolderName, System.IO.Path.GetFileNameWithoutExtension(sfd.FileName), pageReportExportWordExtension);
                                break;
                            // CSV出力
                            case "CSV":
                                exportFlg = ActiveReportsCommon.CreateCSVFromPageReport(pr, saveFolderName, System.IO.Path.GetFileNameWithoutExtension(sfd.FileName));
                                break;
                            // JSON出力
                            case "JSON":
                                exportFlg = ActiveReportsCommon.CreateJSONFromPageReport(pr, saveFolderName, System.IO.Path.GetFileNameWithoutExtension(sfd.FileName));
                                break;
                            // Text出力
                            case "Text":
                                exportFlg = ActiveReportsCommon.CreateTextFromPageReport(pr, saveFolderName, System.IO.Path.GetFileNameWithoutExtension(sfd.FileName));
                                break;
                        }
                    }
                    // ##### セクションレポート存在時 #####
                    else if (sr != null)
                    {
                        // 帳票生成を実行
                        sr.Run();

                        // The sr.Run call above builds the section report's pages before any
                        // helper reads them. It runs even when the export type then matches no
                        // case.
                        switch (ddlExportType.Text)
                        {
                            // HTML出力
                            case "HTML":
                                // In this branch the extension is appended before stripping. For
                                // example, C:\out\example.html with .html gives example.html,
                                // keeping one extension, while the page-report branch would pass
                                // example.
                                exportFlg = ActiveReportsCommon.CreateHTMLFromSectionReport(sr, saveFolderName, System.IO.Path.GetFileNameWithoutExtension(sfd.FileName + ddlFileType.Text));
                                break;
                            // PDF出力
                            case "PDF":
                                exportFlg = ActiveReportsCommon.CreatePDFFromSectionReport(sr, saveFolderName, System.IO.Path.GetFileNameWithoutExtension(sfd.FileName + ddlFileType.Text));
                                break;
                            // Excel出力
                            case "Excel":
                                switch (ddlFileType.Text)
                                {
                                    // *.xlsに保存する場合の処理
                                    case ".xls":
                                        // Here .xls maps to Xls97Plus rather than to the Xls95
                                        // default declared above.
                                        sectionReportExportExcelExtension = GrapeCity.ActiveReports.Export.Excel.Section.FileFormat.Xls97Plus;
                                        break;
                                    // *.xlsxに保存する場合の処理
                                    case ".xlsx":
                                        sectionReportExportExcelExtension = GrapeCity.ActiveReports.Export.Excel.Section.FileFormat.Xlsx;
                                        break;
                                }

                                exportFlg = ActiveReportsCommon.CreateExcelFromSectionReport(sr, saveFolderName, System.IO.Path.GetFileNameWithoutExtension(sfd.FileName + ddlFileType.Text), sectionReportExportExcelExtension);
                                break;
                            // Text出力
                            case "Text":
                                exportFlg = ActiveReportsCommon.CreateTextFromSectionReport(sr, saveFolderName, System.IO.Path.GetFileNameWithoutExtension(sfd.FileName + ddlFileType.Text));
                                break;
                            // Rtf出力
                            case "RTF":
                                exportFlg = ActiveReportsCommon.CreateRTFFromSectionReport(sr, saveFolderName, System.IO.Path.GetFileNameWithoutExtension(sfd.FileName + ddlFileType.Text));
                                break;
                            // Tiff出力
                            case "TIFF":
                                // The TIFF result is copied into exportFlg only when it is true. A
                                // false result leaves exportFlg false, which has the same effect
                                // as a plain assignment.
                                if (ActiveReportsCommon.CreateTIFFFromSectionReport(sr, saveFolderName, System.IO.Path.GetFileNameWithoutExtension(sfd.FileName + ddlFileType.Text)))
                                {
                                    exportFlg = true;
                                }

                                break;
                        }
                    }

                    // 出力実施
                    if (exportFlg)
                    {
                        // Both success and failure close the form, so one dialog serves one
                        // export attempt.
                        MessageBox.Show("出力しました。");
                        this.Close();
                    }
                    // 出力失敗
                    else
                    {
                        // This branch is reached both when a helper returned false and when the
                        // export type matched none of the cases.
                        MessageBox.Show("予期せぬエラーが発生しました。" + Environment.NewLine + "帳票の出力に失敗しました。");
                        this.Close();
                    }
                }
            }
            catch (Exception)
            {
                // The exception here is not logged, unlike the other handlers; only the message is
                // shown before the form is closed.
                MessageBox.Show("予期せぬエラーが発生しました。" + Environment.NewLine + "帳票の出力に失敗しました。");
                this.Close();
            }
        }

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes the form without exporting, leaving exportFlg and the report
            // untouched.
            this.Close();
        }

        /// <summary>
        /// 出力形式コンボボックス値変更後処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ddlExportType_TextChanged(object sender, EventArgs e)
        {
            // ログ出力機能の出力パスに識別文言を設定
            ActiveReportsLog.type = "レポート出力";

            // RTF and TIFF are offered only for section reports, and 画像, XML, Word, CSV and JSON
            // only for page reports. This switch, however, handles all of them whichever report is
            // loaded.
            try
            {
                // デフォルトで表示されていた拡張子をクリアする
                ddlFileType.Items.Clear();

                // Runs on every text change, including typed text, since the combo box is
                // editable. Any text matching no case, such as partly typed text, leaves the list
                // empty. No extension is then selected.
                switch (ddlExportType.Text)
                {
                    // HTMLに保存する場合の処理
                    case "HTML":
                        ddlFileType.Items.Add(".html");
                        break;
                    // PDFに保存する場合の処理
                    case "PDF":
                        ddlFileType.Items.Add(".pdf");
                        break;
                    // 画像に保存する場合の処理
                    case "画像":
                        ddlFileType.Items.Add(".bmp");
                        ddlFileType.Items.Add(".gif");
                        ddlFileType.Items.Add(".jpeg");
                        ddlFileType.Items.Add(".tiff");
                        ddlFileType.Items.Add(".png");
                        break;
                    // XMLに保存する場合の処理
                    case "XML":
                        ddlFileType.Items.Add(".xml");
                        break;
                    // Excelに保存する場合の処理
                    case "Excel":
                        ddlFileType.Items.Add(".xls");
                        break;
                    // Wordに保存する場合の処理
                    case "Word":
                        ddlFileType.Items.Add(".doc");
                        break;
                    // CSVに保存する場合の処理
                    case "CSV":
                        ddlFileType.Items.Add(".csv");
                        break;
                    // JSONに保存する場合の処理
                    case "JSON":
                        ddlFileType.Items.Add(".json");
                        break;
                    // Textに保存する場合の処理
                    case "Text":
                        ddlFileType.Items.Add(".txt");
                        break;
                    // RTFに保存する場合の処理
                    case "RTF":
                        ddlFileType.Items.Add(".rtf");
                        break;
                    // TIFFに保存する場合の処理
                    case "TIFF":
                        // Section-report TIFF uses the same .tiff extension as the page-report
                        // image option but is sent to a different helper in btnExport_Click.
                        ddlFileType.Items.Add(".tiff");
                        break;
                }

                // 初期表示
                if (ddlFileType.Items.Count > 0)
                {
                    // Selecting index zero sets ddlFileType's text, which btnExport_Click reads
                    // for the file name, filter and format value, so the first extension listed
                    // becomes the default.
                    ddlFileType.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。");
                ActiveReportsLog.WriteExceptionLog("レポート出力", ex.Message + Environment.NewLine + ex.StackTrace, "", "", "");
                // On failure the handler logs the error and disposes the form, as the Load and
                // Show handlers do.
                this.Dispose();
            }

        }

        /// <summary>
        /// 画面が閉じられた時、処理実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmExport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both references are cleared on close, so the form no longer holds the report. If the
            // instance is shown again, the pr-first checks in Load and btnExport_Click cannot pick
            // up a report left from the earlier show.
            pr = null;
            sr = null;
        }
    }
}
