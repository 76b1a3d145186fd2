/*
 * Shows, in a spreadsheet, the years stored for one customer, office and prescribed-work key, and
 * lets the user pick one by double-clicking. The constructor fixes the three keys, and
 * SetControlNSJ002_Entry must supply the detail panel before viewProcess or a double-click runs,
 * because both read its year picker. When that picker is visible, years are listed as Japanese era
 * text and converted back to a four-digit year on selection. A selection writes the year into the
 * picker, reloads the panel and disposes the hosting window. Any exception is logged and a common
 * error dialog is shown.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Ns.Common;
using Ns.Common.User;
using Galvetix.Controls;
using Ns.Spread;
using Galvetix.Utility;
using TALROTIA.NSJ002;
using TALROTIA.NSJ002.Controller;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALROTIA
{
    public partial class ucSyoteiMstDetailHist : UserControl
    {
        #region プライベート変数
        /// <summary> 
        /// NSJ002作業パネル（詳細）
        /// </summary>
        private NSJ002.ucSyoteiMstDetailPanel _detailPanel;
        /// <summary>
        /// Lookup keys fixed by the constructor and copied into every query model built here.
        /// </summary>
        private string _customerId;
        private int _officeSeq;
        private int _syoteiSeq;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucSyoteiMstDetailHist(string customerId, int officeSeq, int syoteiSeq)
        {
            InitializeComponent();
            _customerId = customerId;
            _officeSeq = officeSeq;
            _syoteiSeq = syoteiSeq;
        }

        /// <summary>
        /// 詳細パネルへの参照を設定
        /// </summary>
        public void SetControlNSJ002_Entry(NSJ002.ucSyoteiMstDetailPanel detailPanel)
        {
            _detailPanel = detailPanel;
        }

        /// <summary>
        /// 画面読込処理
        /// </summary>
        public async Task viewProcess()
        {
            try
            {
                // Styles and column settings are applied before data is bound, so every load
                // starts from the same layout.
                spHistory.SetSpreadStyle(true, false, false, false, false, true, true, false);
                NsSpread.SetSpreadColumnSetting(ref spHistory);

                DataTable dtTmp = await SyoteiWorkTableController.ReadYearAsync(new SyoteiWorkTableModel()
                {
                    CustomerId = _customerId,
                    事業所SEQ = _officeSeq,
                    所定労働SEQ = _syoteiSeq,
                });

                // 任意指定年度
                if (_detailPanel.DtWYear.Visible)
                {
                    DataTable dt = new DataTable();
                    dt.Columns.Add("年度", typeof(string));

                    // 西暦から和暦への変換
                    var ci = new System.Globalization.CultureInfo("ja-JP", false);
                    // With the Japanese calendar, "gg" yields the era name and "yy" the two-digit
                    // year within that era.
                    ci.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();

                    foreach (DataRow dr in dtTmp.Rows)
                    {
                        // A year value that Convert.ToInt32 cannot parse throws and ends in the
                        // catch block, leaving the grid unfilled.
                        int year = Convert.ToInt32(dr["年度"]);

                        // January 1 decides the era, so a year whose era changed mid-year shows
                        // the earlier one: 2019 becomes Heisei 31, not Reiwa 1.
                        DateTime date = new DateTime(year, 1, 1);
                        string eraYear = date.ToString("ggyy年", ci);

                        dt.Rows.Add(eraYear);
                    }

                    NsSpread.SetSpreadData(ref spHistory, dt, 40);
                }
                else
                {
                    NsSpread.SetSpreadData(ref spHistory, dtTmp, 40);
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailHist",
                    UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy),
                    "", "", "", "", "", "");

                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// 二重実行防止用フラグ
        /// </summary>
        bool isProc = false;

        /// <summary>
        /// ダブルクリック
        /// </summary>
        private async void spHistory_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            // Re-entry guard: a second double-click while the previous load is still awaited is
            // ignored; finally always clears the flag, even on early return.
            if (isProc)
            { return; }
            isProc = true;

            try
            {
                if (e.Row < 0 || e.Column < 0)
                { return; }

                // The year is read from the active row rather than e.Row.
                int iRow = spHistory_Sheet1.ActiveRowIndex;
                string syoteiYear;
                // 任意指定年度
                if (_detailPanel.DtWYear.Visible)
                {
                    // In era mode the cell holds era text, so it is turned into a date and
                    // reformatted as a four-digit year.
                    syoteiYear = NsConvert.toString(NsConvert.toDateTime(spHistory_Sheet1.Cells[iRow, 0].Value, "D").ToString("yyyy"));
                }
                else
                {
                    syoteiYear = NsConvert.toString(spHistory_Sheet1.Cells[iRow, 0].Value);
                }

                var model = new SyoteiWorkTableModel();
                model.CustomerId = _customerId;
                model.事業所SEQ = _officeSeq;
                model.所定労働SEQ = _syoteiSeq;
                model.所定労働年度 = syoteiYear;

                // A non-numeric year clears the picker to null instead of setting a date.
                if (int.TryParse(syoteiYear, out int year))
                {
                    _detailPanel.DtWYear.Value = NsConvert.toDateTime(year.ToString() + @"/01/01", "D");
                }
                else
                {
                    _detailPanel.DtWYear.Value = null;
                }

                // データ表示
                await _detailPanel.MyLoadDetailAsync();

                // プラグインを閉じる
                TopLevelControl.Dispose();
            }
            catch (Exception ex)
            {
                // The owning form for the dialog is this control's top-level window.
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailHist",
                    UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy),
                    "", "", "", "", "", "");

                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
            }
            finally
            {
                isProc = false;
            }
        }
    }
}
