/*
 * Edits one office's annual prescribed-work master record and shows its yearly work table and
 * twelve monthly rows. MyLoadAsync reads the master through JgySyoteiMstController, calling
 * firstSetting when no record exists. It then builds the start-month label, lays out the month
 * headers with DispMonth, reads the latest yearly table and reads one monthly row for each of
 * twelve months from the start month on. MyLoadDetailAsync repeats the yearly and monthly part for
 * the year chosen in dtWYear. MySaveAsync writes the master back, assigning a new sequence number
 * on first save and recording an operation log. The methods share _customerId, _officeSeq,
 * _syoteiSeq, _isNew, the held master model and the parent control's title and buttons.
 */
using Galvetix.Controls;
using Galvetix.Utility;
using TALROTIA.NSJ002.Controller;
using TALROTIA.Utils;
using Ns.Spread;
using Ns.Common;
using FarPoint.Win.Spread;
using Ns.Common.User;
using Color = System.Drawing.Color;
using NsLog = Ns.Common.NsLog;

namespace TALROTIA.NSJ002
{
    public partial class ucSyoteiMstDetailPanel : UserControl
    {
        /// <summary>
        /// コントロールの編集可否を設定
        /// </summary>
        private void MySetAttributeShowEdit(bool isEnabled, bool isNew)
        {
            //事業所基準設定
            if (_isNew)
            {
                // The code input follows the field _isNew, not the isNew parameter. When _isNew is
                // false this line leaves numCode as it was, rather than disabling it.
                numCode.Enabled = true;
            }

            txtName.Enabled = true;

            cmbSyoteiKisanM.Enabled = true;

            numKisanMonth.Enabled = true;
            numKisanDay.Enabled = true;
            cmbHouteiHoliday.Enabled = true;
            cmbSyoteiHoliday.Enabled = true;
            numNenTotalHoliday.Enabled = true;
            numSyoteiHH.Enabled = true;
            numSyoteiMM.Enabled = true;

            // The parent's delete, cancel and save buttons are enabled on every call, whatever
            // isEnabled is.
            parentUc.ubtnDel.Enabled = true;
            parentUc.ubtnCancel.Enabled = true;
            parentUc.ubtnSave.Enabled = true;

            // 新規登録
            btnNew.Enabled = true;

            // 編集
            if (dtWYear.Value == null)
            {
                // Edit and Delete need a chosen year. MySetSyoteiModelToControl clears dtWYear
                // when the stored year does not parse, which keeps both buttons off.
                btnEdit.Enabled = false;
                btnDel.Enabled = false;
            }
            else
            {
                btnEdit.Enabled = true;
                btnDel.Enabled = true;
            }
            // 取消
            btnCancel.Enabled = false;

            // 履歴
            btnHistory.Enabled = true;

            // Both captions are reset on every call, so they always read new/edit after this
            // method, whatever they showed before.
            btnNew.Title = "新規登録";

            btnEdit.Title = "編集";


            // 年度
            if (isNew)
            {
                // Unlike numCode, the year picker follows the isNew parameter. It is editable only
                // while a new yearly record is being entered.
                dtWYear.Enabled = true;
            }
            else
            {
                dtWYear.Enabled = false;
            }

            // isEnabled controls only the yearly settings and the twelve monthly columns below.
            // The master fields above are enabled unconditionally.
            cmbSetting.Enabled = isEnabled;
            numWorkDay.Enabled = isEnabled;
            numWorkHour.Enabled = isEnabled;
            numWorkMinute.Enabled = isEnabled;

            // 自動計算値
            lblCalcDay.Visible = false;
            // Together with lblCalcDay just above, every auto-calculated display is hidden on each
            // call, independent of isEnabled.
            numCalcWorkDay.Visible = false;
            lblCalcTime.Visible = false;
            numCalcWorkHour.Visible = false;
            lblCalcHour.Visible = false;
            numCalcWorkMinute.Visible = false;
            lblCalcMinute.Visible = false;

            chkManualSet.Enabled = isEnabled;
            cmbRound.Enabled = isEnabled;
            numDigit.Enabled = isEnabled;

            // 月別設定ボタン
            btnCMonSet.Visible = isEnabled;
            // Together with btnCMonSet above, the month-setting buttons are hidden, not just
            // disabled, when isEnabled is false.
            btnPMonSet.Visible = isEnabled;
            btnNMonSet.Visible = isEnabled;
            btnNNMonSet.Visible = isEnabled;

            // 暦日数
            numDay1.Enabled = isEnabled;
            // Suffixes 1 to 12 are display positions counted from the start month, as laid out by
            // DispMonth, not calendar months.
            numDay2.Enabled = isEnabled;
            numDay3.Enabled = isEnabled;
            numDay4.Enabled = isEnabled;
            numDay5.Enabled = isEnabled;
            numDay6.Enabled = isEnabled;
            numDay7.Enabled = isEnabled;
            numDay8.Enabled = isEnabled;
            numDay9.Enabled = isEnabled;
            numDay10.Enabled = isEnabled;
            numDay11.Enabled = isEnabled;
            numDay12.Enabled = isEnabled;

            // 所定労働日数
            numWorkDay1.Enabled = isEnabled;
            numWorkDay2.Enabled = isEnabled;
            numWorkDay3.Enabled = isEnabled;
            numWorkDay4.Enabled = isEnabled;
            numWorkDay5.Enabled = isEnabled;
            numWorkDay6.Enabled = isEnabled;
            numWorkDay7.Enabled = isEnabled;
            numWorkDay8.Enabled = isEnabled;
            numWorkDay9.Enabled = isEnabled;
            numWorkDay10.Enabled = isEnabled;
            numWorkDay11.Enabled = isEnabled;
            numWorkDay12.Enabled = isEnabled;

            // 所定労働時間
            numWorkHour1.Enabled = isEnabled;
            numWorkHour2.Enabled = isEnabled;
            numWorkHour3.Enabled = isEnabled;
            numWorkHour4.Enabled = isEnabled;
            numWorkHour5.Enabled = isEnabled;
            numWorkHour6.Enabled = isEnabled;
            numWorkHour7.Enabled = isEnabled;
            numWorkHour8.Enabled = isEnabled;
            numWorkHour9.Enabled = isEnabled;
            numWorkHour10.Enabled = isEnabled;
            numWorkHour11.Enabled = isEnabled;
            numWorkHour12.Enabled = isEnabled;

            // 所定労働分
            numWorkMinute1.Enabled = isEnabled;
            numWorkMinute2.Enabled = isEnabled;
            numWorkMinute3.Enabled = isEnabled;
            numWorkMinute4.Enabled = isEnabled;
            numWorkMinute5.Enabled = isEnabled;
            numWorkMinute6.Enabled = isEnabled;
            numWorkMinute7.Enabled = isEnabled;
            numWorkMinute8.Enabled = isEnabled;
            numWorkMinute9.Enabled = isEnabled;
            numWorkMinute10.Enabled = isEnabled;
            numWorkMinute11.Enabled = isEnabled;
            numWorkMinute12.Enabled = isEnabled;

        }
        /// <summary>
        /// コントロールにモデル値の表示
        /// </summary>
        /// <param name="mdl">表示するモデル</param>
        private void MySetModelToControl(JgySyoteiMstModel mdl)
        {
            // モデルを退避
            _jgySyoteiMstModel = mdl;

            #region 画面に値を表示する処理を記載する
            // 所定労働コード
            numCode.InputValue = mdl.所定労働コード.toDecimal();

            // 所定労働名称
            txtName.InputText = mdl.所定労働名称;

            // 詳細の再描画
            if (_isNew)
            {
                // A new record has no code or name yet, so the parent shows a fixed title instead.
                parentUc.lblTitle.Text = "年間所定労働：新規作成";
            }
            else
            {
                // For an existing record the title is the code and the name joined by a space.
                parentUc.lblTitle.Text = mdl.所定労働コード.toString() + " " + mdl.所定労働名称.toString();
            }

            // 所定労働起算月度
            cmbSyoteiKisanM.SelectValue = mdl.所定労働起算月度;

            // 所定労働起算日付
            if (!string.IsNullOrEmpty(mdl.所定労働起算日付))
            {
                //XX月、XX日
                numKisanMonth.InputValue = Converter.NullToInt(Converter.Left(mdl.所定労働起算日付, 2));
                // With the month line above, this reads the start date stored as a four-character
                // MMDD string: the left two characters are the month and the right two are the
                // day. For example, "0401" gives month 4 and day 1, the same format MySaveAsync
                // writes.
                numKisanDay.InputValue = Converter.NullToInt(Converter.Right(mdl.所定労働起算日付, 2));
            }

            // 法定休日曜日
            cmbHouteiHoliday.SelectValue = mdl.法定休日曜日;

            // 所定休日曜日
            cmbSyoteiHoliday.SelectValue = mdl.所定休日曜日;

            // 年間休日数
            numNenTotalHoliday.InputValue = mdl.年間休日数;

            // 一日所定時間(分単位で保存するため、表示するときに文字列結合）
            string str = MinutesToHour(mdl.一日所定時間);

            // The daily prescribed time is stored in minutes and turned into an HHMM string. For
            // example, 450 gives "0730", which fills hour 7 and minute 30. The left/right split
            // lines up only while the hour part has two digits, that is below 6000 minutes.
            numSyoteiHH.InputValue = Converter.NullToInt(Converter.Left(str, 2));

            numSyoteiMM.InputValue = Converter.NullToInt(Converter.Right(str, 2));

            SetActive();

            #endregion
        }

        /// <summary>
        /// Builds the HHMM string from integer division and remainder by 60. For example, 485
        /// minutes gives hour 8 and minute 5, returned as "0805".
        /// </summary>
        private string MinutesToHour(int minutes)
        {
            // 時
            int hour = minutes / 60;

            // 分
            int min = minutes % 60;

            // 文字列の結合
            string hourStr = hour.ToString("D2") + min.ToString("D2");

            return hourStr;
        }

        /// <summary>
        /// コントロールに所定労働情報の表示
        /// </summary>
        /// <param name="syoteiWorkTableModel">モデル</param>
        private void MySetSyoteiModelToControl(SyoteiWorkTableModel syoteiWorkTableModel)
        {
            #region 画面に値を表示する処理を記載する
            // The yearly record stores its year as text. A parsable year Y is shown as the date
            // "Y/01/01", and the edit and delete buttons become available.
            if (int.TryParse(syoteiWorkTableModel.所定労働年度, out int tmpInt))
            {
                dtWYear.Value = (tmpInt.ToString() + "/01/01").toDateTime("D");
                btnEdit.Enabled = true;
                btnDel.Enabled = true;
            }
            else
            {
                // An empty or non-numeric year leaves no yearly record to act on. The picker is
                // cleared and edit/delete are turned off.
                dtWYear.Value = null;
                btnEdit.Enabled = false;
                btnDel.Enabled = false;
            }

            cmbSetting.SelectValue = syoteiWorkTableModel.所定労働最終設定区分;
            numWorkDay.InputValue = syoteiWorkTableModel.年平均所定労働日数;
            // The yearly average time is held in minutes and split into hours and leftover
            // minutes. For example, 125 shows as 2 and 5.
            numWorkHour.InputValue = syoteiWorkTableModel.年平均所定労働時間 / 60;
            numWorkMinute.InputValue = syoteiWorkTableModel.年平均所定労働時間 % 60;
            // Only the exact string "1" ticks the box. Null or any other value leaves it unticked.
            if (syoteiWorkTableModel.年平均自動計算有無 == "1")
            {
                chkManualSet.Checked = true;
            }
            else
            {
                chkManualSet.Checked = false;
            }

            cmbRound.SelectValue = syoteiWorkTableModel.年平均端数処理区分;
            numDigit.InputValue = syoteiWorkTableModel.年平均小数桁数;
            #endregion
        }

        /// <summary>
        /// コントロールに所定労働月テーブルの表示
        /// </summary>
        /// <param name="syoteiWorkMonthTableModel">所定労働月テーブルモデル</param>
        private void MySetSyoteiMonthModelToControl(SyoteiWorkMonthTableModel syoteiWorkMonthTableModel, int monthCount)
        {
            // monthCount is the zero-based display position from the start month. A value outside
            // 0–11 matches no case and changes nothing.
            try
            {
                switch (monthCount)
                {
                    // 評価月1月
                    case 0:
                        numDay1.InputValue = syoteiWorkMonthTableModel.暦日数;
                        numWorkDay1.InputValue = syoteiWorkMonthTableModel.月所定労働日数;
                        numWorkHour1.InputValue = syoteiWorkMonthTableModel.月所定労働時間 / 60;
                        numWorkMinute1.InputValue = syoteiWorkMonthTableModel.月所定労働時間 % 60;
                        break;
                    // 評価月2月
                    case 1:
                        numDay2.InputValue = syoteiWorkMonthTableModel.暦日数;
                        numWorkDay2.InputValue = syoteiWorkMonthTableModel.月所定労働日数;
                        numWorkHour2.InputValue = syoteiWorkMonthTableModel.月所定労働時間 / 60;
                        numWorkMinute2.InputValue = syoteiWorkMonthTableModel.月所定労働時間 % 60;
                        break;
                    // 評価月3月
                    case 2:
                        numDay3.InputValue = syoteiWorkMonthTableModel.暦日数;
                        numWorkDay3.InputValue = syoteiWorkMonthTableModel.月所定労働日数;
                        numWorkHour3.InputValue = syoteiWorkMonthTableModel.月所定労働時間 / 60;
                        numWorkMinute3.InputValue = syoteiWorkMonthTableModel.月所定労働時間 % 60;
                        break;
                    // 評価月4月
                    case 3:
                        numDay4.InputValue = syoteiWorkMonthTableModel.暦日数;
                        numWorkDay4.InputValue = syoteiWorkMonthTableModel.月所定労働日数;
                        numWorkHour4.InputValue = syoteiWorkMonthTableModel.月所定労働時間 / 60;
                        numWorkMinute4.InputValue = syoteiWorkMonthTableModel.月所定労働時間 % 60;
                        break;
                    // 評価月5月
                    case 4:
                        numDay5.InputValue = syoteiWorkMonthTableModel.暦日数;
                        numWorkDay5.InputValue = syoteiWorkMonthTableModel.月所定労働日数;
                        numWorkHour5.InputValue = syoteiWorkMonthTableModel.月所定労働時間 / 60;
                        numWorkMinute5.InputValue = syoteiWorkMonthTableModel.月所定労働時間 % 60;
                        break;
                    // 評価月6月
                    case 5:
                        numDay6.InputValue = syoteiWorkMonthTableModel.暦日数;
                        numWorkDay6.InputValue = syoteiWorkMonthTableModel.月所定労働日数;
                        numWorkHour6.InputValue = syoteiWorkMonthTableModel.月所定労働時間 / 60;
                        numWorkMinute6.InputValue = syoteiWorkMonthTableModel.月所定労働時間 % 60;
                        break;
                    // 評価月7月
                    case 6:
                        numDay7.InputValue = syoteiWorkMonthTableModel.暦日数;
                        numWorkDay7.InputValue = syoteiWorkMonthTableModel.月所定労働日数;
                        numWorkHour7.InputValue = syoteiWorkMonthTableModel.月所定労働時間 / 60;
                        numWorkMinute7.InputValue = syoteiWorkMonthTableModel.月所定労働時間 % 60;
                        break;
                    // 評価月8月
                    case 7:
                        numDay8.InputValue = syoteiWorkMonthTableModel.暦日数;
                        numWorkDay8.InputValue = syoteiWorkMonthTableModel.月所定労働日数;
                        numWorkHour8.InputValue = syoteiWorkMonthTableModel.月所定労働時間 / 60;
                        numWorkMinute8.InputValue = syoteiWorkMonthTableModel.月所定労働時間 % 60;
                        break;
                    // 評価月9月
                    case 8:
                        numDay9.InputValue = syoteiWorkMonthTableModel.暦日数;
                        numWorkDay9.InputValue = syoteiWorkMonthTableModel.月所定労働日数;
                        numWorkHour9.InputValue = syoteiWorkMonthTableModel.月所定労働時間 / 60;
                        numWorkMinute9.InputValue = syoteiWorkMonthTableModel.月所定労働時間 % 60;
                        break;
                    // 評価月10月
                    case 9:
                        numDay10.InputValue = syoteiWorkMonthTableModel.暦日数;
                        numWorkDay10.InputValue = syoteiWorkMonthTableModel.月所定労働日数;
                        numWorkHour10.InputValue = syoteiWorkMonthTableModel.月所定労働時間 / 60;
                        numWorkMinute10.InputValue = syoteiWorkMonthTableModel.月所定労働時間 % 60;
                        break;
                    // 評価月11月
                    case 10:
                        numDay11.InputValue = syoteiWorkMonthTableModel.暦日数;
                        numWorkDay11.InputValue = syoteiWorkMonthTableModel.月所定労働日数;
                        numWorkHour11.InputValue = syoteiWorkMonthTableModel.月所定労働時間 / 60;
                        numWorkMinute11.InputValue = syoteiWorkMonthTableModel.月所定労働時間 % 60;
                        break;
                    // 評価月12月
                    case 11:
                        numDay12.InputValue = syoteiWorkMonthTableModel.暦日数;
                        numWorkDay12.InputValue = syoteiWorkMonthTableModel.月所定労働日数;
                        numWorkHour12.InputValue = syoteiWorkMonthTableModel.月所定労働時間 / 60;
                        numWorkMinute12.InputValue = syoteiWorkMonthTableModel.月所定労働時間 % 60;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any error while filling a column is logged with the customer, user and selected
                // office and shown through the common error dialog. It is not rethrown, so the
                // caller's month loop goes on to the next position.
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailPanel", UserInfo.CustomerId, UserInfo.UserId, UserSetting.SelectedJgy.toString());
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        /// <summary>
        /// 事業所年間所定労働情報取得処理
        /// </summary>
        private async Task<AppEnums.DbResult> MyLoadAsync()
        {
            // Starts as ExceptionError so that any exception caught below returns this value
            // unchanged.
            AppEnums.DbResult result = AppEnums.DbResult.ExceptionError;

            try
            {
                #region データ取得から、コントローラ又はビジネスロジック内部の処理を記載する
                JgySyoteiMstModel mdl = new JgySyoteiMstModel()
                {
                    CustomerId = _customerId,
                    事業所SEQ = _officeSeq,
                    所定労働SEQ = _syoteiSeq
                };

                // The same mdl instance is later passed to MySetModelToControl, so the read is
                // expected to fill it in place. The raw return value is cast to ReadResult.
                var retMode = (AppEnums.ReadResult)await JgySyoteiMstController.ReadAsync(mdl);
                switch(retMode)
                {
                    //「新規登録」ボタンの場合
                    case AppEnums.ReadResult.NoData:
                        // NoData means no master exists for this sequence, so the code becomes
                        // enterable and defaults are applied. Every other result takes the default
                        // branch and displays mdl as an existing record.
                        numCode.Enabled = true;
                        //初期設定
                        firstSetting();

                        break;

                    //「編集」ボタンの場合
                    default:
                        // An existing record keeps its code, so the code input is locked.
                        numCode.Enabled = false;

                        //事業所基準画面に表示
                        MySetModelToControl(mdl);
                        break;
                }

                // 起算月度の取得
                int kisanMonth = cmbSyoteiKisanM.SelectValue.toInt();
                int kisanMonthM = numKisanMonth.InputValue.toInt();
                int kisanMonthD = numKisanDay.InputValue.toInt();

                // 起算月度の月度部分
                string kisanMonthDo = "";
                // The label is built from the controls just filled, not from mdl. For example,
                // start month 4 and date 0401 give "04 月度（04月01日～）". Month 0 shows "X 月度", and a
                // zero month or day shows "XX月XX日".
                if (kisanMonth != 0)
                {
                    kisanMonthDo = kisanMonth.ToString("D2") + " 月度";
                }
                else // 0月度ならXを入れる
                {
                    kisanMonthDo = "X 月度";
                }

                // 起算月度の月日部分
                string kisanMonthMaD = "";

                if (kisanMonthM != 0 && kisanMonthD != 0)
                {
                    kisanMonthMaD = kisanMonthM.ToString("D2") + "月" + kisanMonthD.ToString("D2") + "日";
                }
                else // 設定されていない場合はXXにしておく
                {
                    kisanMonthMaD = "XX月XX日";
                }

                // This label has no leading "年 ", unlike the one built in MyLoadDetailAsync.
                lblKisan.Text = kisanMonthDo + "（" + kisanMonthMaD + "～）";

                // 表示する月の設定とラベルの表示
                DispMonth(kisanMonth);

                //所定労働情報
                var syoteiWorkTableModel = new SyoteiWorkTableModel();

                // The yearly query carries only customer, office and sequence, and no year,
                // because ReadLatestAsync looks up the latest one itself.
                syoteiWorkTableModel = new SyoteiWorkTableModel()
                {
                    CustomerId = _customerId,
                    事業所SEQ = _officeSeq,
                    所定労働SEQ = _syoteiSeq
                };

                // The model is displayed as the read leaves it. Its 所定労働年度 therefore decides
                // dtWYear, which in turn decides the year the monthly loop starts from.
                await SyoteiWorkTableController.ReadLatestAsync(syoteiWorkTableModel);

                //画面表示
                MySetSyoteiModelToControl(syoteiWorkTableModel);

                // The loop's starting year is read from the picker just set by
                // MySetSyoteiModelToControl, so the order of these two steps matters.
                int workYear = dtWYear.Value.toDateTime("D").ToString("yyyy").toInt();

                // The starting month comes from the start-month combo and forms the MM part of
                // each monthly key.
                int workMonth = cmbSyoteiKisanM.SelectValue.toInt();

                int monthCount = 0;

                // Exactly twelve monthly reads are made, each keyed by a yyyyMM string. For
                // example, year Y with start month 4 reads Y04 through Y12, then (Y+1)01 through
                // (Y+1)03, and fills positions 0 to 11 in that order.
                while (monthCount < 12)
                {
                    //所定労働月テーブル情報
                    var syoteiWorkMonthTableModel = new SyoteiWorkMonthTableModel()
                    {
                        CustomerId = _customerId,
                        事業所SEQ = _officeSeq,
                        所定労働SEQ = _syoteiSeq,
                        所定労働年月 = workYear.ToString() + workMonth.ToString("D2")
                    };

                    await SyoteiWorkMonthTableController.ReadAsyncMonth(syoteiWorkMonthTableModel);

                    //画面表示
                    MySetSyoteiMonthModelToControl(syoteiWorkMonthTableModel, monthCount);

                    // With start month 0 (unset) the month is never advanced, so all twelve reads
                    // use the same key ending in "00".
                    if (workMonth != 0)
                    {
                        workMonth++;

                        if (workMonth > 12)
                        {
                            // Crossing December rolls the year forward. For example, month 13
                            // becomes month 1 of the next year.
                            workYear++;
                            workMonth -= 12;
                        }
                    }


                    monthCount++;
                }

                #endregion

                // The loaded flag is set only after the master, yearly and all twelve monthly
                // reads complete without an exception.
                _IsLoaded = true;

                result = AppEnums.DbResult.Success;
            }
            catch (Exception)
            {
                // The exception is swallowed. The caller only sees ExceptionError, and _IsLoaded
                // keeps its previous value.
                result = AppEnums.DbResult.ExceptionError;
            }

            return result;
        }

        /// <summary>
        /// 年度別所定労働情報取得処理
        /// </summary>
        public async Task<AppEnums.DbResult> MyLoadDetailAsync()
        {
            // Reloads the yearly and monthly parts for the year in dtWYear without re-reading the
            // master. It uses the master fields already on screen for the label and month layout.
            AppEnums.DbResult result = AppEnums.DbResult.ExceptionError;

            try
            {
                // 起算月度の取得
                int kisanMonth = cmbSyoteiKisanM.SelectValue.toInt();
                int kisanMonthM = numKisanMonth.InputValue.toInt();
                int kisanMonthD = numKisanDay.InputValue.toInt();

                // 起算月度の月度部分
                string kisanMonthDo = "";
                if (kisanMonth != 0)
                {
                    kisanMonthDo = kisanMonth.ToString("D2") + " 月度";
                }
                else // 0月度ならXを入れる
                {
                    kisanMonthDo = "X 月度";
                }

                // 起算月度の月日部分
                string kisanMonthMaD = "";

                if (kisanMonthM != 0 && kisanMonthD != 0)
                {
                    kisanMonthMaD = kisanMonthM.ToString("D2") + "月" + kisanMonthD.ToString("D2") + "日";
                }
                else // 設定されていない場合はXXにしておく
                {
                    kisanMonthMaD = "XX月XX日";
                }

                // The label here begins with "年 " and has a space before the bracket, unlike
                // MyLoadAsync's.
                lblKisan.Text = "年 " + kisanMonthDo + " （" + kisanMonthMaD + "～）";

                // 表示する月の設定とラベルの表示
                DispMonth(kisanMonth);

                //所定労働情報
                var syoteiWorkTableModel = new SyoteiWorkTableModel();

                // Unlike MyLoadAsync, this query includes the year taken from the picker, so
                // ReadAsync targets that specific year.
                syoteiWorkTableModel = new SyoteiWorkTableModel()
                {
                    CustomerId = _customerId,
                    事業所SEQ = _officeSeq,
                    所定労働SEQ = _syoteiSeq,
                    所定労働年度 = dtWYear.Value.toDateTime("D").ToString("yyyy")
                };

                // workYear is fixed before the read and display. A later change to dtWYear by
                // MySetSyoteiModelToControl does not affect the monthly keys here.
                int workYear = dtWYear.Value.toDateTime("D").ToString("yyyy").toInt();

                // The model is shown as the read leaves it. If its year does not parse, the picker
                // is cleared and edit/delete are disabled.
                await SyoteiWorkTableController.ReadAsync(syoteiWorkTableModel);

                //画面表示
                MySetSyoteiModelToControl(syoteiWorkTableModel);

                // The monthly loop below follows the same yyyyMM stepping and December rollover as
                // in MyLoadAsync.
                int workMonth = cmbSyoteiKisanM.SelectValue.toInt();

                int monthCount = 0;

                while (monthCount < 12)
                {
                    //所定労働月テーブル情報
                    var syoteiWorkMonthTableModel = new SyoteiWorkMonthTableModel()
                    {
                        CustomerId = _customerId,
                        事業所SEQ = _officeSeq,
                        所定労働SEQ = _syoteiSeq,
                        所定労働年月 = workYear.ToString() + workMonth.ToString("D2")
                    };

                    await SyoteiWorkMonthTableController.ReadAsyncMonth(syoteiWorkMonthTableModel);

                    //画面表示
                    MySetSyoteiMonthModelToControl(syoteiWorkMonthTableModel, monthCount);

                    if (workMonth != 0)
                    {
                        workMonth++;

                        if (workMonth > 12)
                        {
                            workYear++;
                            workMonth -= 12;
                        }
                    }


                    monthCount++;
                }

                // Success is reported only when the yearly and all twelve monthly reads finish
                // without an exception. Per-month display errors are handled inside
                // MySetSyoteiMonthModelToControl.
                result = AppEnums.DbResult.Success;
            }
            catch (Exception)
            {
                // The caller only sees ExceptionError. No error is logged or shown from this
                // catch.
                result = AppEnums.DbResult.ExceptionError;
            }

            return result;
        }

        /// <summary>
        /// 表示する月を再設定
        /// </summary>
        public void DispMonth(int month)
        {
            // 初期値を起算月に設定
            int setInt = month;

            // 値が入っていれば
            if (setInt >= 1 && setInt <= 12)
            {
                //　各タブの月を起算月で始まる月にする
                for(int i = 0; i < 12; setInt++, i++)
                {
                    // 12月超えたら1月からに戻す
                    if (setInt > 12)
                    {
                        // The loop advances setInt and i together, and wraps setInt past 12 back
                        // to 1. For example, start month 10 labels the positions 10, 11, 12, 01, …
                        // 09.
                        setInt -= 12;
                    }

                    // i picks the header box, so position i always matches the monthly column that
                    // monthCount i fills.
                    switch(i)
                    {
                        case 0:
                            numMonth1.InputText = setInt.ToString("D2");
                            break;
                        case 1:
                            numMonth2.InputText = setInt.ToString("D2");
                            break;
                        case 2:
                            numMonth3.InputText = setInt.ToString("D2");
                            break;
                        case 3:
                            numMonth4.InputText = setInt.ToString("D2");
                            break;
                        case 4:
                            numMonth5.InputText = setInt.ToString("D2");
                            break;
                        case 5:
                            numMonth6.InputText = setInt.ToString("D2");
                            break;
                        case 6:
                            numMonth7.InputText = setInt.ToString("D2");
                            break;
                        case 7:
                            numMonth8.InputText = setInt.ToString("D2");
                            break;
                        case 8:
                            numMonth9.InputText = setInt.ToString("D2");
                            break;
                        case 9:
                            numMonth10.InputText = setInt.ToString("D2");
                            break;
                        case 10:
                            numMonth11.InputText = setInt.ToString("D2");
                            break;
                        case 11:
                            numMonth12.InputText = setInt.ToString("D2");
                            break;
                    }
                }
            }
            // 相当するものがない
            else
            {
                // A start month of 0, a negative value or one above 12 leaves every header blank,
                // since no month sequence can be built.
                numMonth1.InputText = "";
                numMonth2.InputText = "";
                numMonth3.InputText = "";
                numMonth4.InputText = "";
                numMonth5.InputText = "";
                numMonth6.InputText = "";
                numMonth7.InputText = "";
                numMonth8.InputText = "";
                numMonth9.InputText = "";
                numMonth10.InputText = "";
                numMonth11.InputText = "";
                numMonth12.InputText = "";
            }
        }

        /// <summary>
        /// 保存処理
        /// </summary>
        private async Task MySaveAsync(string userId, DateTime procDate)
        {
            //作成更新パラメータ
            var mdl = new JgySyoteiMstModel();

            //ログ用、新規/編集フラグ
            var read = AppEnums.ReadResult.Exsist;
            //検索条件
            mdl.CustomerId = _customerId;
            // Customer, office and sequence identify the master row, and they double as lookup
            // keys for the duplicate-code check.
            mdl.事業所SEQ = _officeSeq;
            mdl.所定労働SEQ = _syoteiSeq;

            #region モデルに保存する値を記載する
            // 所定労働コード
            mdl.所定労働コード = numCode.InputValue.toString().PadLeft(2, '0');

            // 新規ボタンを押下した時のみ表示化(編集時はエラーチェックしない)
            if (mdl.所定労働SEQ == 0)
            {
                // Sequence 0 marks a record not saved yet. read switches to NoData so that
                // UpdateAsync and the operation log treat the save as an insert.
                read = AppEnums.ReadResult.NoData;
                // コードの重複確認
                AppEnums.DbResult codeCheckRes = (AppEnums.DbResult)await JgySyoteiMstController.CodeCheckAsync(mdl);
                // The code is left-padded to two characters, so 5 becomes "05". Success from
                // CodeCheckAsync means that code already exists. The exception is not caught here,
                // so it reaches the caller before any sequence number is drawn; the new sequence
                // is then written to both mdl and _syoteiSeq so later loads use it.
                if (codeCheckRes == AppEnums.DbResult.Success) // 重複していた
                {
                    throw new Exception("所定労働コードが重複しています：所定労働コード=["
                                + mdl.所定労働コード + "]");
                }
                // 新規の所定労働SEQを採番（JG03）
                mdl.所定労働SEQ = _syoteiSeq = await Numbering.ExecuteAsync(_customerId, "JG03", 1);
            }

            // 年間所定労働名称
            mdl.所定労働名称 = txtName.InputText;

            // 所定労働起算月度（空文字はOnValueで""になってしまい、TryParseでエラーをはじいて登録できない）
            mdl.所定労働起算月度 = cmbSyoteiKisanM.SelectValue;

            // 所定労働起算日付(月日を結合して保存)
            if (numKisanMonth.InputValue != null)
            {
                // The start date is stored only when both month and day are entered, as MMDD. For
                // example, month 4 and day 1 give "0401". If either is empty the model keeps its
                // default.
                if (numKisanDay.InputValue != null)
                {
                    mdl.所定労働起算日付 = Converter.NullToInt(numKisanMonth.InputValue).ToString("00") + Converter.NullToInt(numKisanDay.InputValue).ToString("00");
                }
            }

            // 法定休日曜日
            mdl.法定休日曜日 = cmbHouteiHoliday.SelectValue;

            // 所定休日曜日
            mdl.所定休日曜日 = cmbSyoteiHoliday.SelectValue;

            // 年間休日数
            mdl.年間休日数 = Converter.NullToInt(numNenTotalHoliday.InputValue);

            // 一日所定時間
            int JikanMin = 0;
            if (numSyoteiHH.InputValue != null)
            {
                // An empty hour counts as 0 minutes.
                JikanMin = Converter.NullToInt(numSyoteiHH.InputValue) * 60;
            }
            // The daily time is saved as total minutes. For example, 7 hours 30 minutes gives 450,
            // which MinutesToHour turns back into "0730" when loading.
            mdl.一日所定時間 = JikanMin + Converter.NullToInt(numSyoteiMM.InputValue);

            #endregion

            //DBとの保存処理呼び出し
            AppEnums.DbResult result = await JgySyoteiMstController.UpdateAsync(mdl, userId, procDate, read);

            // The operation log is written only on success. Any other result ends the method
            // quietly, without an exception.
            if (result == AppEnums.DbResult.Success)
            {
                //操作ログ記録
                #region 操作ログ記録

                //画面ID
                string scrId = "NSJ002";

                //区分
                OperationLog.OperationLogType area = OperationLog.OperationLogType.Update;

                // read is NoData only when this call assigned a new sequence, so only a first save
                // is logged as an insert.
                if (read == AppEnums.ReadResult.NoData)
                {
                    //新規
                    area = OperationLog.OperationLogType.Insert;
                }

                //事業所のSEQ
                int? kaisyaSeq = UserSetting.SelectedJgy;

                //所定労働SEQ
                int? syoteiSeq = mdl.所定労働SEQ;


                //操作ログ記録
                await OperationLog.Insert(
                        OperationLog.CreateTemplateOperationLog(
                            scrId,
                            area,
                            null,
                            kaisyaSeq,
                            syoteiSeq: syoteiSeq
                        ));
                #endregion
            }
        }
    }
}
