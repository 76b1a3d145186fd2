/*
 * Shows the data tables behind a report as editable spreadsheet sheets and writes the edited
 * tables back through DataSourceControlClass. A caller passes a report to ShowDataSourceEdit,
 * which stores it in pr or sr and opens the form modally. The Load handler then builds one sheet
 * for each dataset name that has an entry in DataSourceControlClass.dicDataControl. The save
 * button routes each sheet's table back by whether its name belongs to the page report's own
 * datasets, and ShowDataSourceEdit returns the result flag set by the button handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using GrapeCity.ActiveReports;
using Galvetix.ActiveReports;

namespace ActiveReportsSample.Views
{
    /// <summary>
    /// frmDataSourceEdit の概要の説明です
    /// </summary>
    public partial class frmDataSourceEdit : Form
    {
        public frmDataSourceEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load checks pr before sr, so a page report takes precedence if both fields are set.
        /// </summary>
        public PageReport pr;
        public SectionReport sr;


        /// <summary>
        /// Stays false unless btnSave_Click reaches its assignment, so closing the window any other
        /// way makes ShowDataSourceEdit return false.
        /// </summary>
        private bool result;

        #region イベント

        /// <summary>
        /// 画面ロード時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDataSourceEdit_Load(object sender, EventArgs e)
        {
            // Removes every sheet, including the designer's default one, so only dataset sheets
            // are shown; if no name matches, the control has no sheets.
            spEditTable.Sheets.Clear();
            try
            {
                if (pr != null)
                {
                    var lstSubReport = ActiveReportsCommon.GetSubReportListFromPageReport(pr);

                    foreach (var dataSet in pr.Report.DataSets)
                    {
                        // A dataset with no entry in dicDataControl gets no sheet.
                        if (DataSourceControlClass.dicDataControl.ContainsKey(dataSet.Name))
                        {
                            var tmpSheetController = new FarPoint.Win.Spread.SheetView()
                            {
                                SheetName = dataSet.Name
                            };
                            // Top-level tables are bound directly, while subreport and
                            // section-report tables go through ConvertDataTableForReportEdit
                            // first.
                            tmpSheetController.DataSource = DataSourceControlClass.dicDataControl[dataSet.Name];
                            spEditTable.Sheets.Add(tmpSheetController);
                        }
                    }
                    foreach (var report in lstSubReport)
                    {
                        // Subreport paths are resolved against the local path of the parent
                        // report's resource locator base URI.
                        var subReport = ActiveReportsCommon.GetPageReport(Path.Combine(pr.ResourceLocator.BaseUri.LocalPath, report));

                        foreach (var dataSet in subReport.Report.DataSets)
                        {
                            if (DataSourceControlClass.dicDataControl.ContainsKey(dataSet.Name))
                            {
                                var tmpSheetController = new FarPoint.Win.Spread.SheetView()
                                {
                                    SheetName = dataSet.Name
                                };
                                var dt = DataSourceControlClass.dicDataControl[dataSet.Name];
                                // The converter takes an array, so the table is wrapped in a
                                // one-element array and element 0 is taken back.
                                tmpSheetController.DataSource = DataSourceControlClass.ConvertDataTableForReportEdit(new DataTable[] { dt })[0];
                                spEditTable.Sheets.Add(tmpSheetController);
                            }
                        }
                    }
                }
                else if (sr != null)
                {
                    // A section report has a single table, stored under the fixed key
                    // "DataSource".
                    if (DataSourceControlClass.dicDataControl.ContainsKey("DataSource"))
                    {
                        var tmpSheetController = new FarPoint.Win.Spread.SheetView()
                        {
                            SheetName = "DataSource"
                        };
                        var dt = DataSourceControlClass.dicDataControl["DataSource"];
                        tmpSheetController.DataSource = DataSourceControlClass.ConvertDataTableForReportEdit(new DataTable[] { dt })[0];
                        spEditTable.Sheets.Add(tmpSheetController);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("編集画面の表示に失敗しました。");
                ActiveReportsLog.WriteExceptionLog("レポートの値を変更", ex.Message + System.Environment.NewLine + ex.StackTrace, "", "", "");
                // Any failure while building sheets shows a message, logs the exception and
                // disposes the form.
                this.Dispose();
            }
        }

        /// <summary>
        /// 画面表示を行う
        /// </summary>
        /// <returns></returns>
        public bool ShowDataSourceEdit(object report)
        {
            try
            {
                // If the object is neither report type, neither field is set and the form opens
                // with no sheets.
                if (ActiveReportsCommon.IsPageReport(report))
                {
                    pr = (PageReport)report;
                }
                else if (ActiveReportsCommon.IsSectionReport(report))
                {
                    sr = (SectionReport)report;
                }
                // This blocks until a handler closes the form, and only then is result read.
                this.ShowDialog();
                return result;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("編集画面の表示に失敗しました。");
                ActiveReportsLog.WriteExceptionLog("レポートの値を変更", ex.Message + System.Environment.NewLine + ex.StackTrace, "", "", "");
                return false;
            }
        }

        /// <summary>
        /// [レポートに表示]ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var keyList = new List<string>();
            var bookList = new List<DataTable>();
            try
            {
                if (pr != null) ActiveReportsCommon.GetSubReportListFromPageReport(pr);

                foreach (FarPoint.Win.Spread.SheetView sheettag in spEditTable.Sheets)
                {

                    var isDataSet = false;
                    // The pr != null test ends the loop at once for a section report, so its
                    // "DataSource" sheet always takes the subreport branch.
                    for (int i = 0; pr != null && i <= (pr.Report.DataSets.Count - 1); i++)
                    {
                        if (pr.Report.DataSets[i].Name == sheettag.SheetName)
                        {
                            isDataSet = true;
                            break;
                        }
                    }

                    // For example, with a page report dataset "A" and a subreport dataset "B",
                    // sheet A goes to SetDatasetList and sheet B is queued in keyList and
                    // bookList.
                    if (isDataSet == true)
                    {
                        DataSourceControlClass.SetDatasetList(sheettag.SheetName, (DataTable)sheettag.DataSource);
                    }
                    else
                    {
                        keyList.Add(sheettag.SheetName);
                        // keyList and bookList are filled together, so index i in each refers to
                        // the same sheet.
                        bookList.Add((DataTable)sheettag.DataSource);
                    }

                }
                // Skipped when every sheet matched a top-level dataset.
                if (keyList.Count >= 1 && bookList.Count >= 1)
                {
                    DataSourceControlClass.SetSubReportDatasetList(keyList.ToArray(), bookList.ToArray(), DataSourceControlClass.keyList);

                }
                // This must be set before Close ends ShowDialog, so that ShowDataSourceEdit
                // returns true.
                result = true;
                // The log category is set before WriteLog is called.
                ActiveReportsLog.type = "レポートの値を変更";
                ActiveReportsLog.WriteLog("", "", "");

                this.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show("処理が異常終了しました。");
                ActiveReportsLog.WriteExceptionLog("レポートの値を変更", ex.Message + System.Environment.NewLine + ex.StackTrace, "", "", "");
                // Closes even on failure, leaving result as it was when the exception was thrown.
                this.Close();
            }



        }

        /// <summary>
        /// [キャンセル]ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reset explicitly so the caller receives false even after an earlier save on this
            // form.
            result = false;
            this.Close();
        }

        #endregion

    }
}
