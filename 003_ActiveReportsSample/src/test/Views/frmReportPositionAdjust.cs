/*
 * Shows and edits the print offset of a report file in millimetres, as a vertical (downward) value
 * and a horizontal (rightward) value. A caller uses ShowReportPositionSetting, which stores the
 * path and opens the dialog. Load checks the file with CheckReport and reads the current offsets
 * into tagValue: from the Detail section tag for .rpx, or from the first page's margins for .rdlx.
 * It then shows them. The change spinners recompute the "after" values from tagValue. Set writes
 * the after values back as margins and saves over the same file.
 */
using GrapeCity.ActiveReports;
using GrapeCity.DataVisualization.TypeScript;
using Galvetix.ActiveReports;
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace test.Views
{
    /// <summary>
    /// レポート印字位置調整画面
    /// </summary>
    public partial class frmReportPositionAdjust : Form
    {
        /// <summary>
        /// Must be set before the form loads, because the Load handler and btnSuccess_Click both
        /// open the file at this path.
        /// </summary>
        public string path = "";
        /// <summary>
        /// Offsets read at load, in millimetres, as strings: index 0 is vertical and index 1 is
        /// horizontal. The change handlers always add to these, not to the shown results. A split
        /// Detail tag can give more than two elements, and only the first two are read.
        /// </summary>
        string[] tagValue = { "0", "0" };

        public frmReportPositionAdjust()
        {
            InitializeComponent();
        }

        private void frmReportPositionAdjust_Load(object sender, EventArgs e)
        {
            // 帳票の開けるかどうかを判断する
            if (CheckReport())
            {
                // Reset so that a file whose offset cannot be read, through a missing tag, an
                // unmatched extension or missing margin nodes, shows 0 in both directions.
                tagValue[0] = "0";
                tagValue[1] = "0";
                try
                {
                    // Combine with one argument returns that path unchanged.
                    var reportPath = System.IO.Path.Combine(path);
                    // 外部保存ファイルの拡張子
                    switch (reportPath.ToString().substring(reportPath.LastIndexOf(".")))
                    {
                        // The string switch compares case-sensitively, so a name ending in ".RPX"
                        // goes to default and keeps the zero offsets.
                        case ".rpx":
                            {
                                // レポートを定義してます。
                                var report = ActiveReportsCommon.GetSectionReport(reportPath);
                                // 詳細にタグが存在するか
                                if (report.Sections["Detail"].Tag != null && report.Sections["Detail"].Tag.ToString().Contains(","))
                                {
                                    // A tag such as "12.5,-3" gives 12.5 mm down and -3 mm right,
                                    // the same text btnSuccess_Click writes. A part that is not a
                                    // number makes decimal.Parse below throw, which ends in the
                                    // catch.
                                    tagValue = report.Sections["Detail"].Tag.ToString().Split(',');
                                }
                                break;
                            }
                        case ".rdlx":
                            {
                                // レポートを定義してます。
                                var report = ActiveReportsCommon.GetPageReportForXML(reportPath);
                                // The XPath queries below find the page and margin elements only
                                // in the namespace mapped to the rpt prefix.
                                XmlNamespaceManager nsmgr = new XmlNamespaceManager(report.NameTable);
                                nsmgr.AddNamespace("rpt", "http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition");
                                nsmgr.AddNamespace("dd", "http://schemas.datadynamics.com/reporting/2005/02/reportdefinition");

                                // Only the first Page element (sel is 0) is read here and later
                                // written.
                                XmlNodeList PageList = report.SelectNodes("//rpt:Page", nsmgr);
                                int sel = 0;
                                if (PageList != null && PageList[sel] != null && sel >= 0 && sel < PageList.Count)
                                {
                                    XmlNode leftMarginNode = PageList[sel].SelectSingleNode("rpt:LeftMargin", nsmgr);
                                    XmlNode rightMarginNode = PageList[sel].SelectSingleNode("rpt:RightMargin", nsmgr);
                                    XmlNode topMarginNode = PageList[sel].SelectSingleNode("rpt:TopMargin", nsmgr);
                                    XmlNode bottomMarginNode = PageList[sel].SelectSingleNode("rpt:BottomMargin", nsmgr);

                                    // PrintCommon.ConvertInch_mmをしてはダメ
                                    if (leftMarginNode != null && rightMarginNode != null && topMarginNode != null && bottomMarginNode != null)
                                    {
                                        // btnSuccess_Click puts the whole offset on one side of
                                        // each pair and 0 on the other, so top minus bottom gives
                                        // back the signed offset. Multiplying by 10 turns
                                        // centimetres into millimetres. Example: top "0cm" and
                                        // bottom "0.45cm" give (0 - 0.45) * 10 = -4.5. Margin text
                                        // that does not parse counts as 0 through toDecimal.
                                        tagValue[0] = toString((toDecimal(topMarginNode.InnerText.replace("cm", "")) - toDecimal(bottomMarginNode.InnerText.replace("cm", ""))) * 10);
                                        tagValue[1] = toString((toDecimal(leftMarginNode.InnerText.replace("cm", "")) - toDecimal(rightMarginNode.InnerText.replace("cm", ""))) * 10);
                                    }
                                    else
                                    {
                                        MessageBox.Show("タグが見つかりません。");
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("ページが存在しません。");
                                }
                                break;
                            }
                        default:
                            break;
                    }

                    // NumericUpDown throws when Value is set outside its Minimum and Maximum, so a
                    // stored offset beyond -100 to 100 goes to the catch and closes the form. The
                    // after fields start equal to the current ones because the change starts at 0.
                    udNowDown.Value = decimal.Parse(tagValue[0]);
                    udNowRight.Value = decimal.Parse(tagValue[1]);
                    udAfterDown.Value = decimal.Parse(tagValue[0]);
                    udAfterRight.Value = decimal.Parse(tagValue[1]);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("予期せぬエラーが発生しました。");
                    ActiveReportsLog.WriteExceptionLog(@"レポート印字位置調整画面", ex.Message + Environment.NewLine + ex.StackTrace);
                    // Disposing the form during Load ends the dialog, so ShowDialog returns before
                    // the user can edit anything.
                    Dispose();
                }
            }
            else
            {
                // CheckReport has already shown the reason the report cannot be opened.
                Dispose();
            }
        }

        /// <summary>
        /// クラス起動する
        /// </summary>
        /// <param name="rpPath"></param>
        public void ShowReportPositionSetting(string rpPath)
        {
            // The path is set first because the Load handler, run by ShowDialog, reads it. The
            // call blocks until the form is closed or disposed.
            path = rpPath;
            ShowDialog();
        }

        /// <summary>
        /// 帳票の開けるかどうかを判断する
        /// </summary>
        /// <returns></returns>
        public bool CheckReport()
        {
            try
            {
                // The non-short-circuit | evaluates both tests, and either one being true rejects
                // the path.
                if (path == "" | path == null)
                {
                    MessageBox.Show("帳票が設定されていません。");
                    return false;
                }
                else if (!File.Exists(path))
                {
                    MessageBox.Show("帳票が存在しません。");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged and treated as "cannot open", with no message box,
                // unlike the two checks above.
                ActiveReportsLog.WriteExceptionLog(@"レポート印字位置調整画面", ex.Message + Environment.NewLine + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// 上下数値が変わります
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void udChgDown_Changed(object sender, EventArgs e)
        {
            // The result is always the stored original plus the change, not the previous result,
            // so repeated edits do not add up. A sum outside the range of -100 to 100 stops at its
            // end.
            udAfterDown.Value = Math.Max(udAfterDown.Minimum, Math.Min(udAfterDown.Maximum, decimal.Parse(tagValue[0]) + udCngDown.Value));
        }

        /// <summary>
        /// 左右数値が変わります
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void udCngRight_Changed(object sender, EventArgs e)
        {
            // Same rule as the vertical handler, for the horizontal offset in tagValue[1].
            // Example: an original of 95.0 and a change of 10.0 give 105.0, which stops at 100. An
            // original of 12.5 and a change of -3.0 give 9.5.
            udAfterRight.Value = Math.Max(udAfterRight.Minimum, Math.Min(udAfterRight.Maximum, decimal.Parse(tagValue[1]) + udCngRight.Value));
        }

        /// <summary>
        /// キャンセルを押すとき、クラスをクローズします。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without writing anything to the report file.
            Dispose();
        }

        /// <summary>
        /// 設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSuccess_Click(object sender, EventArgs e)
        {
            try
            {
                var reportPath = System.IO.Path.Combine(path);
                // 外部保存ファイルの拡張子
                switch (reportPath.ToString().substring(reportPath.LastIndexOf(".")))
                {
                    case ".rpx":
                        {
                            // レポートを定義してください。  
                            var report = ActiveReportsCommon.GetSectionReport(reportPath);
                            // The signed offset becomes one non-zero margin. A positive value goes
                            // into the top margin, a negative one goes as its absolute value into
                            // the bottom margin, and 0 clears both. Example: -4.5 gives Top from 0
                            // and Bottom from 4.5 through PrintCommon.ConvertInch_mm. The Load
                            // handler reads .rpx offsets back from the Detail tag written below,
                            // not from these margins.
                            if (udAfterDown.Value == 0)
                            {
                                // 値はゼロの場合
                                report.PageSettings.Margins.Top = PrintCommon.ConvertInch_mm(0);
                                report.PageSettings.Margins.Bottom = PrintCommon.ConvertInch_mm(0);
                            }
                            else if (udAfterDown.Value > 0)
                            {
                                // 値は正の場合
                                report.PageSettings.Margins.Top = PrintCommon.ConvertInch_mm(udAfterDown.Value);
                                report.PageSettings.Margins.Bottom = PrintCommon.ConvertInch_mm(0);
                            }
                            else
                            {
                                // 値は負の場合  
                                report.PageSettings.Margins.Top = PrintCommon.ConvertInch_mm(0);
                                report.PageSettings.Margins.Bottom = PrintCommon.ConvertInch_mm(Math.Abs(udAfterDown.Value));
                            }

                            // The same split for the horizontal offset: a positive value goes to
                            // the left margin and a negative one to the right.
                            if (udAfterRight.Value == 0)
                            {
                                // 値はゼロの場合
                                report.PageSettings.Margins.Left = PrintCommon.ConvertInch_mm(0);
                                report.PageSettings.Margins.Right = PrintCommon.ConvertInch_mm(0);
                            }
                            else if (udAfterRight.Value > 0)
                            {
                                // 値は正の場合
                                report.PageSettings.Margins.Left = PrintCommon.ConvertInch_mm(udAfterRight.Value);
                                report.PageSettings.Margins.Right = PrintCommon.ConvertInch_mm(0);
                            }
                            else
                            {
                                // 値は負の場合  
                                report.PageSettings.Margins.Left = PrintCommon.ConvertInch_mm(0);
                                report.PageSettings.Margins.Right = PrintCommon.ConvertInch_mm(Math.Abs(udAfterRight.Value));
                            }

                            // タグを値を設定する
                            report.Sections["Detail"].Tag = $"{udAfterDown.Value},{udAfterRight.Value}";
                            // 外部保存ファイルを変更した値を保存する
                            report.SaveLayout(reportPath);
                            break;
                        }
                    case ".rdlx":
                        {
                            // レポートを定義してます。
                            var report = ActiveReportsCommon.GetPageReportForXML(reportPath);
                            XmlNamespaceManager nsmgr = new XmlNamespaceManager(report.NameTable);
                            nsmgr.AddNamespace("rpt", "http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition");
                            nsmgr.AddNamespace("dd", "http://schemas.datadynamics.com/reporting/2005/02/reportdefinition");

                            // The same first-Page lookup as in Load, so both read and write the
                            // same four margin elements.
                            XmlNodeList PageList = report.SelectNodes("//rpt:Page", nsmgr);
                            int sel = 0;
                            if (PageList != null && PageList[sel] != null && sel >= 0 && sel < PageList.Count)
                            {
                                XmlNode leftMarginNode = PageList[sel].SelectSingleNode("rpt:LeftMargin", nsmgr);
                                XmlNode rightMarginNode = PageList[sel].SelectSingleNode("rpt:RightMargin", nsmgr);
                                XmlNode topMarginNode = PageList[sel].SelectSingleNode("rpt:TopMargin", nsmgr);
                                XmlNode bottomMarginNode = PageList[sel].SelectSingleNode("rpt:BottomMargin", nsmgr);

                                if (leftMarginNode != null && rightMarginNode != null && topMarginNode != null && bottomMarginNode != null)
                                {
                                    // Millimetres are divided by 10 and written as centimetres,
                                    // with only one side of each pair non-zero. Example: 12.5
                                    // writes "1.25cm" to the top and "0cm" to the bottom. This
                                    // layout is what the top-minus-bottom subtraction in Load
                                    // relies on.
                                    if (udAfterDown.Value == 0)
                                    {
                                        // 値はゼロの場合
                                        topMarginNode.InnerText = $"{Math.Abs(udAfterDown.Value / 10)}cm";
                                        bottomMarginNode.InnerText = $"{Math.Abs(udAfterDown.Value / 10)}cm";
                                    }
                                    else if (udAfterDown.Value > 0)
                                    {
                                        // 値は正の場合
                                        topMarginNode.InnerText = $"{Math.Abs(udAfterDown.Value / 10)}cm";
                                        bottomMarginNode.InnerText = $"{0}cm";
                                    }
                                    else
                                    {
                                        // 値は負の場合  
                                        topMarginNode.InnerText = $"{0}cm";
                                        bottomMarginNode.InnerText = $"{Math.Abs(udAfterDown.Value / 10)}cm";
                                    }

                                    if (udAfterRight.Value == 0)
                                    {
                                        // 値はゼロの場合
                                        leftMarginNode.InnerText = $"{Math.Abs(udAfterRight.Value / 10)}cm";
                                        rightMarginNode.InnerText = $"{Math.Abs(udAfterRight.Value / 10)} cm";
                                    }
                                    else if (udAfterRight.Value > 0)
                                    {
                                        // 値は正の場合
                                        leftMarginNode.InnerText = $"{Math.Abs(udAfterRight.Value / 10)}cm";
                                        rightMarginNode.InnerText = $"{0}cm";
                                    }
                                    else
                                    {
                                        // 値は負の場合  
                                        leftMarginNode.InnerText = $"{0}cm";
                                        rightMarginNode.InnerText = $"{Math.Abs(udAfterRight.Value / 10)}cm";
                                    }

                                    // Overwrites the file it was loaded from, and only when all
                                    // four margin nodes were found.
                                    report.Save(reportPath);
                                }
                                else
                                {
                                    MessageBox.Show("タグが見つかりません。");
                                }
                            }
                            else
                            {
                                MessageBox.Show("ページが存在しません。");
                            }
                            break;
                        }
                    default:
                        break;
                }

                // Reached after any case of the switch, including default for other extensions.
                // The form is then disposed, which ends the dialog.
                MessageBox.Show("印字位置調整が完了しました。");
                Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。");
                // WriteLog in the finally reads these shared members. Only this failure path sets
                // state and message here.
                ActiveReportsLog.state = "異常";
                ActiveReportsLog.message = ex.Message + Environment.NewLine + ex.StackTrace;
                Dispose();
            }
            finally
            {
                // The finally runs after both success and failure, so one log entry is written
                // either way, after Dispose has run.
                ActiveReportsLog.type = @"レポート印字位置調整画面";
                ActiveReportsLog.WriteLog();
            }
        }

        /// <summary>
        /// object型を文字列型に変換する。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string toString(object value)
        {
            try
            {
                // Null gives an empty string; otherwise only spaces are trimmed from both ends.
                // Example from Load: the decimal 15.0 gives "15.0".
                if (value == null) { return ""; }
                return value.ToString()?.Trim(' ') ?? "";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// object型を数値型に変換する。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static decimal toDecimal(object value)
        {
            try
            {
                // Null, or text that decimal.TryParse rejects, gives 0, so margin text such as
                // "abc" reads as 0 instead of throwing. Example: "1.25" gives 1.25.
                if (value == null) { return 0; }
                else if (decimal.TryParse(value.ToString(), out decimal result)) { return result; }
                return 0;
            }
            catch
            {
                throw;
            }
        }
    }
}
