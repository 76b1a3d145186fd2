/*
 * Detail panel for one prescribed-work master and its per-year detail. The host sets the keys
 * through SetParam and then calls viewProcess, which loads the code lists once and then the
 * master. saveProcess writes the master and, while isEditing is set, also the year's table and
 * twelve month rows. StartEdit switches into editing; btnCancel_Click or a save leave it again.
 * MonthKeys turns the start month and a year into twelve yyyyMM keys, and save, delete and the
 * calendar-day buttons all pair key i with the i-th control of the month arrays.
 */
using Galvetix.Controls;
using Galvetix.Utility;
using Ns.Common;
using Ns.Common.User;
using TALROTIA.NSJ002.Controller;
using TALROTIA.Utils;

namespace TALROTIA.NSJ002
{
    /// <summary>
    /// 事業所所定労働（NSJ002）の詳細パネル：ホスト（ucSyoteiMstDetail）との受け渡し、状態、
    /// 「詳細設定」（年度別の所定労働テーブル・所定労働月別テーブル）のボタンと入力の処理
    /// </summary>
    public partial class ucSyoteiMstDetailPanel : UserControl
    {
        #region プライベート変数
        /// <summary>ホスト（タイトルと保存・削除・キャンセル）</summary>
        private ucSyoteiMstDetail parentUc;
        private string _customerId;
        private int _officeSeq;
        /// <summary>
        /// Read by the host's delete and cancel buttons through SyoteiSeq; 0 marks a master not yet
        /// saved.
        /// </summary>
        private int _syoteiSeq;
        /// <summary>読込完了</summary>
        private bool _IsLoaded = false;
        /// <summary>表示中の事業所所定労働マスタ</summary>
        private JgySyoteiMstModel _jgySyoteiMstModel;
        /// <summary>月別・年平均の相互計算中</summary>
        private bool isCalculating = false;
        /// <summary>
        /// The shared code lookup; Initialize must finish before GetCodeList is used, which
        /// viewProcess ensures through _isCodeLoaded.
        /// </summary>
        private readonly CodeCommon codeCon = new CodeCommon();
        private bool _isCodeLoaded = false;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucSyoteiMstDetailPanel()
        {
            InitializeComponent();
            // 年度は和暦で表示する（「西暦にする」で切り替え）
            dtWYear.SetYearDisplayType(true);
        }

        /// <summary>年度（履歴画面が参照・設定する）</summary>
        public ucDate DtWYear => dtWYear;

        /// <summary>所定労働SEQ（新規保存で採番した後の値）</summary>
        public int SyoteiSeq => _syoteiSeq;

        /// <summary>
        /// 表示する所定労働の指定（所定労働SEQ = 0 は新規）
        /// </summary>
        internal void SetParam(ucSyoteiMstDetail parent, string customerId, int officeSeq, int syoteiSeq)
        {
            parentUc = parent;
            _customerId = customerId;
            _officeSeq = officeSeq;
            _syoteiSeq = syoteiSeq;
            // Only stores the keys and the new flag; nothing is displayed until viewProcess is
            // called.
            _isNew = syoteiSeq == 0;
        }

        /// <summary>
        /// 画面読込処理
        /// </summary>
        public async Task<AppEnums.DbResult> viewProcess()
        {
            // The combo code lists are loaded only on the first view of this panel instance and
            // reused for later records.
            if (!_isCodeLoaded)
            {
                await codeCon.Initialize();
                cmbSyoteiKisanM.ShowControl(codeCon.GetCodeList("regular_work_start_month"));
                cmbHouteiHoliday.ShowControl(codeCon.GetCodeList("week_id", true));
                cmbSyoteiHoliday.ShowControl(codeCon.GetCodeList("week_id", true));
                cmbSetting.ShowControl(codeCon.GetCodeList("syotei_fin_set_id"));
                cmbRound.ShowControl(codeCon.GetCodeList("year_avg_round_id"));
                _isCodeLoaded = true;
            }
            // Editing state is cleared before loading, so a record opened in the middle of an edit
            // starts in view mode.
            isEditing = false;
            _IsLoaded = false;
            var result = await MyLoadAsync();
            if (result != AppEnums.DbResult.Success)
            {
                // A failed load still falls through to the view-mode attributes and returns the
                // result to the caller.
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000012");
            }
            MySetAttributeShowEdit(false, false);
            return result;
        }

        /// <summary>
        /// 保存処理（事業所所定労働マスタ、編集中なら年度の所定労働テーブル・所定労働月別テーブルも）
        /// </summary>
        public async Task<bool> saveProcess()
        {
            // While editing, the year is the key of the detail rows, so saving without it is
            // refused before anything is written.
            if (isEditing && !dtWYear.Value.HasValue)
            {
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000064");
                return false;
            }
            try
            {
                // One timestamp is passed to the master write and the detail writes so they share
                // the same update time.
                DateTime procDate = DateTime.Now;
                await MySaveAsync(UserInfo.UserId, procDate);
                if (isEditing)
                {
                    await SaveDetailToDbAsync(UserInfo.UserId, procDate);
                }
                // The year is read before the reload, so the detail reload depends on the year
                // present at save time.
                bool hadYear = dtWYear.Value.HasValue;
                _isNew = false;
                isEditing = false;
                // The master is reloaded, then the year's detail if a year was entered, so the
                // panel shows what was stored.
                await MyLoadAsync();
                if (hadYear)
                {
                    await MyLoadDetailAsync();
                }
                MySetAttributeShowEdit(false, false);
                return true;
            }
            catch (Exception ex)
            {
                // A failure in either write is logged and reported here, and false tells the host
                // not to refresh its list.
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailPanel", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
                return false;
            }
        }

        /// <summary>
        /// 新規作成の初期表示
        /// </summary>
        private void firstSetting()
        {
            // A new empty model replaces the previous one, so no keys from the last record remain.
            _jgySyoteiMstModel = new JgySyoteiMstModel();
            numCode.InputValue = null;
            txtName.InputText = "";
            cmbSyoteiKisanM.SelectIndex = 0;
            numKisanMonth.InputValue = null;
            numKisanDay.InputValue = null;
            cmbHouteiHoliday.SelectIndex = 0;
            cmbSyoteiHoliday.SelectIndex = 0;
            numNenTotalHoliday.InputValue = null;
            numSyoteiHH.InputValue = null;
            numSyoteiMM.InputValue = null;
            // parentUc is set by SetParam, which must run before this.
            parentUc.lblTitle.Text = "年間所定労働：新規作成";
            SetActive();
        }

        /// <summary>
        /// 入力できる最初の項目にフォーカスを置く
        /// </summary>
        private void SetActive()
        {
            // The code field can be disabled, so the name field is the fallback.
            if (numCode.Enabled)
            {
                numCode.Focus();
            }
            else
            {
                txtName.Focus();
            }
        }

        #region 月別の項目
        /// <summary>
        /// Each property builds a new array of twelve controls on every access; index i is the i-th
        /// month counted from the start month, matching MonthKeys.
        /// </summary>
        private ucNumber[] MonthDays => new[] { numDay1, numDay2, numDay3, numDay4, numDay5, numDay6, numDay7, numDay8, numDay9, numDay10, numDay11, numDay12 };
        private ucNumber[] MonthWorkDays => new[] { numWorkDay1, numWorkDay2, numWorkDay3, numWorkDay4, numWorkDay5, numWorkDay6, numWorkDay7, numWorkDay8, numWorkDay9, numWorkDay10, numWorkDay11, numWorkDay12 };
        private ucNumber[] MonthWorkHours => new[] { numWorkHour1, numWorkHour2, numWorkHour3, numWorkHour4, numWorkHour5, numWorkHour6, numWorkHour7, numWorkHour8, numWorkHour9, numWorkHour10, numWorkHour11, numWorkHour12 };
        private ucNumber[] MonthWorkMinutes => new[] { numWorkMinute1, numWorkMinute2, numWorkMinute3, numWorkMinute4, numWorkMinute5, numWorkMinute6, numWorkMinute7, numWorkMinute8, numWorkMinute9, numWorkMinute10, numWorkMinute11, numWorkMinute12 };

        /// <summary>
        /// 月度の順（起算月度から12か月）の所定労働年月（yyyyMM）。読込（MyLoadAsync）と同じ進め方
        /// </summary>
        private List<string> MonthKeys(int workYear)
        {
            var keys = new List<string>();
            // Example: year 2024 with start month 4 gives 202404 through 202412, then 202501,
            // 202502 and 202503. With start month 0 the month never advances, so all twelve keys
            // are the year followed by 00.
            int workMonth = cmbSyoteiKisanM.SelectValue.toInt();
            for (int monthCount = 0; monthCount < 12; monthCount++)
            {
                keys.Add(workYear.ToString() + workMonth.ToString("D2"));
                if (workMonth != 0)
                {
                    workMonth++;
                    if (workMonth > 12)
                    {
                        workYear++;
                        workMonth -= 12;
                    }
                }
            }
            return keys;
        }
        #endregion

        /// <summary>
        /// 年度の所定労働テーブルと12か月の所定労働月別テーブルを保存
        /// </summary>
        private async Task SaveDetailToDbAsync(string userId, DateTime procDate)
        {
            // The four-digit year from the year control serves both as 所定労働年度 and as the base year
            // for MonthKeys.
            string year = dtWYear.Value.toDateTime("D").ToString("yyyy");
            bool auto = chkManualSet.Checked;
            // With the checkbox on, the averages are recalculated first, so the calculated
            // controls hold current values when they are read below.
            if (auto)
            {
                CalcAvgMonthToYear();
            }
            // Times are stored as minutes: 7 hours 45 minutes becomes 7 * 60 + 45 = 465, both for
            // the yearly average and for each month.
            var work = new SyoteiWorkTableModel()
            {
                CustomerId = _customerId,
                事業所SEQ = _officeSeq,
                所定労働SEQ = _syoteiSeq,
                所定労働年度 = year,
                // 自動計算なら月別の平均（計算値）を年平均にする
                年平均所定労働日数 = NsConvert.toDecimal(auto ? numCalcWorkDay.InputValue : numWorkDay.InputValue),
                年平均所定労働時間 = auto ? NsConvert.toInt(numCalcWorkHour.InputValue * 60 + numCalcWorkMinute.InputValue)
                                         : NsConvert.toInt(numWorkHour.InputValue * 60 + numWorkMinute.InputValue),
                年平均自動計算有無 = auto ? "1" : "0",
                年平均端数処理区分 = cmbRound.SelectValue,
                年平均小数桁数 = NsConvert.toInt(numDigit.InputValue),
                所定労働最終設定区分 = cmbSetting.SelectValue,
            };
            await SyoteiWorkTableController.UpdateAsync(work, userId, procDate, "3");

            // keys[i] and the i-th control of each month array together form one month row.
            var keys = MonthKeys(year.toInt());
            for (int i = 0; i < 12; i++)
            {
                await SyoteiWorkMonthTableController.UpdateAsync(new SyoteiWorkMonthTableModel()
                {
                    CustomerId = _customerId,
                    事業所SEQ = _officeSeq,
                    所定労働SEQ = _syoteiSeq,
                    所定労働年度 = year,
                    所定労働年月 = keys[i],
                    暦日数 = NsConvert.toInt(MonthDays[i].InputValue),
                    月所定労働日数 = NsConvert.toInt(MonthWorkDays[i].InputValue),
                    月所定労働時間 = NsConvert.toInt(MonthWorkHours[i].InputValue * 60 + MonthWorkMinutes[i].InputValue),
                }, userId, procDate, null);
            }
        }

        /// <summary>
        /// 表示中の年度の所定労働テーブルと所定労働月別テーブルを削除（論理削除）
        /// </summary>
        private async Task DeleteDetailFromDbAsync(string userId, DateTime procDate, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            // Deletion is scoped to the year in dtWYear and to the twelve keys that the current
            // start month yields, and it uses the caller's connection.
            string year = dtWYear.Value.toDateTime("D").ToString("yyyy");
            await SyoteiWorkTableController.DeleteAsync(new SyoteiWorkTableModel()
            {
                CustomerId = _customerId,
                事業所SEQ = _officeSeq,
                所定労働SEQ = _syoteiSeq,
                所定労働年度 = year,
            }, userId, procDate, dbCon);
            foreach (string ym in MonthKeys(year.toInt()))
            {
                await SyoteiWorkMonthTableController.DeleteAsync(new SyoteiWorkMonthTableModel()
                {
                    CustomerId = _customerId,
                    事業所SEQ = _officeSeq,
                    所定労働SEQ = _syoteiSeq,
                    所定労働年度 = year,
                    所定労働年月 = ym,
                }, userId, procDate, dbCon);
            }
        }

        /// <summary>
        /// 詳細設定を編集中の表示にする（isNew = 年度も入力する）
        /// </summary>
        private void StartEdit(bool isNew)
        {
            // isEditing is set first because ShowCalcValues below shows the calculated fields only
            // while editing.
            isEditing = true;
            MySetAttributeShowEdit(true, isNew);
            // Only cancel stays enabled, so another new, edit, delete or history action cannot
            // start during an edit.
            btnNew.Enabled = false;
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
            btnHistory.Enabled = false;
            btnCancel.Enabled = true;
            ShowCalcValues();
        }

        /// <summary>
        /// 自動計算するときは計算値を表示する
        /// </summary>
        private void ShowCalcValues()
        {
            // Calculated values appear only while editing with the auto checkbox on, and they are
            // recomputed each time they are shown.
            bool show = isEditing && chkManualSet.Checked;
            lblCalcDay.Visible = show;
            numCalcWorkDay.Visible = show;
            lblCalcTime.Visible = show;
            numCalcWorkHour.Visible = show;
            lblCalcHour.Visible = show;
            numCalcWorkMinute.Visible = show;
            lblCalcMinute.Visible = show;
            if (show)
            {
                CalcAvgMonthToYear();
            }
        }

        /// <summary>
        /// 暦日数を、月度ごとに月をずらした暦月の日数でセット（0 = 当月、-1 = 前月、1 = 翌月、2 = 翌々月）
        /// </summary>
        private void SetCalendarDays(int shift)
        {
            // Both the year and a non-zero start month are needed to build real dates; otherwise a
            // warning is shown and no field changes.
            if (!dtWYear.Value.HasValue || cmbSyoteiKisanM.SelectValue.toInt() == 0)
            {
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000064");
                return;
            }
            var keys = MonthKeys(dtWYear.Value.toDateTime("D").Year);
            for (int i = 0; i < 12; i++)
            {
                // Example: key 202404 with shift -1 becomes March 2024, so that month gets 31;
                // with shift 0, key 202402 gets 29.
                var month = new DateTime(keys[i].Left(4).toInt(), keys[i].Substring(4, 2).toInt(), 1).AddMonths(shift);
                MonthDays[i].InputValue = DateTime.DaysInMonth(month.Year, month.Month);
            }
        }

        /// <summary>
        /// 起算月度・起算日付の表示（「X 月度（XX月XX日～）」）と月度の並び
        /// </summary>
        private void DispKisan()
        {
            int kisanMonth = cmbSyoteiKisanM.SelectValue.toInt();
            int kisanMonthM = numKisanMonth.InputValue.toInt();
            int kisanMonthD = numKisanDay.InputValue.toInt();
            // Example: start month 4 with month 4 and day 1 yields 年 04 月度 （04月01日～）; any zero
            // part shows its placeholder instead.
            string kisanMonthDo = kisanMonth != 0 ? kisanMonth.ToString("D2") + " 月度" : "X 月度";
            string kisanMonthMaD = kisanMonthM != 0 && kisanMonthD != 0 ? kisanMonthM.ToString("D2") + "月" + kisanMonthD.ToString("D2") + "日" : "XX月XX日";
            lblKisan.Text = "年 " + kisanMonthDo + " （" + kisanMonthMaD + "～）";
            // DispMonth receives the raw start month, including 0.
            DispMonth(kisanMonth);
        }

        #region イベント
        private void btnNew_Click(object sender, EventArgs e)
        {
            // 新しい年度：年度と年平均・月別を空にし、既定の設定で入力を始める
            dtWYear.Value = null;
            numWorkDay.InputValue = null;
            numWorkHour.InputValue = null;
            numWorkMinute.InputValue = null;
            foreach (var num in MonthDays.Concat(MonthWorkDays).Concat(MonthWorkHours).Concat(MonthWorkMinutes))
            {
                num.InputValue = null;
            }
            cmbSetting.SelectIndex = 0;
            chkManualSet.Checked = true;
            cmbRound.SelectValue = "3";
            numDigit.InputValue = 4;
            // DispKisan runs before StartEdit, so the month labels match the start month before
            // input begins.
            DispKisan();
            StartEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            StartEdit(false);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DeleteButton_Click(sender, e);
        }

        private async void btnCancel_Click(object sender, EventArgs e)
        {
            isEditing = false;
            // With a year chosen, only that year's detail is reloaded; without one, for example
            // after cancelling a new year, the whole record is reloaded.
            if (dtWYear.Value.HasValue)
            {
                await MyLoadDetailAsync();
            }
            else
            {
                await MyLoadAsync();
            }
            MySetAttributeShowEdit(false, false);
        }

        private async void btnHistory_Click(object sender, EventArgs e)
        {
            var hist = new ucSyoteiMstDetailHist(_customerId, _officeSeq, _syoteiSeq);
            hist.SetControlNSJ002_Entry(this);
            // 履歴はダブルクリックで自分のフォームを Dispose して閉じる（FormClosed は出ない）ので、親を無効にしない詳細画面として開く
            NsModalManager.Instance.CreateForm(TopLevelControl as Form, hist, "履歴").Show();
            // viewProcess is awaited after Show, so the form appears before its data is loaded.
            await hist.viewProcess();
        }

        private void btnYearChange_Click(object sender, EventArgs e)
        {
            // After a click the title names the other format, which the next click would switch
            // to.
            bool toWareki = dtWYear.YearDisplayType != YearDisplayType.Wareki;
            dtWYear.SetYearDisplayType(toWareki);
            btnYearChange.Title = toWareki ? "西暦にする" : "和暦にする";
        }

        private void btnCMonSet_Click(object sender, EventArgs e) => SetCalendarDays(0);

        private void btnPMonSet_Click(object sender, EventArgs e) => SetCalendarDays(-1);

        private void btnNMonSet_Click(object sender, EventArgs e) => SetCalendarDays(1);

        private void btnNNMonSet_Click(object sender, EventArgs e) => SetCalendarDays(2);

        private void chkManualSet_CheckedChanged(object sender, EventArgs e)
        {
            ShowCalcValues();
        }

        private void cmbRound_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // The rounding setting and the digit count affect only the calculated average, so a
            // change to either reruns the calculation.
            CalcAvgMonthToYear();
        }

        private void numDigit_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            CalcAvgMonthToYear();
        }

        private void cmbSetting_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // 所定労働最終設定区分は保存するだけ（表示の切り替えは無い）
        }

        private void cmbSyoteiKisanM_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // The start month, start month-day and start day all feed the label and the month
            // order, so each change redraws them.
            DispKisan();
        }

        private void numKisanMonth_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            DispKisan();
        }

        private void numKisanDay_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            DispKisan();
        }
        #endregion
    }
}
