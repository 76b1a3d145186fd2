/*
 * Keeps each of the twelve monthly rows on this panel consistent. When a month's working-day count
 * changes, its handler multiplies the per-day time from numSyoteiHH and numSyoteiMM by that count
 * and writes the result, split into hours and minutes, into that month's hour and minute controls.
 * Edits to any month's hour or minute control, and every day recompute that succeeds, end in a
 * call to CalcAvgMonthToYear. The day handlers share the isCalculating field: they raise it before
 * writing the derived values and lower it before CalcAvgMonthToYear runs. Failures are logged
 * through NsLog and reported in a system error dialog instead of leaving the event.
 */
using Ns.Common.User;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility;
using System;
using System.Windows.Forms;

namespace TALROTIA.NSJ002
{
    public partial class ucSyoteiMstDetailPanel : UserControl
    {
        #region [月別予定労働日数、予定労働時間、予定労働分についてのイベント処理]
        /// <summary>
        /// Rebuilds month 1's hour and minute totals from numWorkDay1 and the per-day time, then
        /// calls CalcAvgMonthToYear. Anything already typed into numWorkHour1 or numWorkMinute1 is
        /// overwritten here, so a day change always wins over earlier manual edits.
        /// </summary>
        private void numWorkDay1_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // The same 60 is used to turn the per-day hours into minutes and to split the monthly
            // total back into hours and minutes, so both directions share one base.
            const int minutesPerHour = 60; // 1時間 = 60分

            // Exceptions from the arithmetic, the control writes or CalcAvgMonthToYear are all
            // caught below, so this ValueChanged handler does not rethrow them to the control that
            // raised it.
            try
            {
                // 重複処理を抑止
                isCalculating = true;

                // This total is held as a decimal so that the division and remainder below work on
                // the exact minute count.
                decimal decTotalMinutes;

                // 時と分を分に変換して合計
                decimal? decSyoteiHHasMinute = numSyoteiHH.InputValue * minutesPerHour; // 予定労働時間の「時」を分に変換
                // Worked example: 7 hours and 50 minutes per day gives 7 × 60 + 50 = 470. The sum
                // passes through NsConvert.toInt and is stored as a decimal for the multiplication
                // that follows.
                decimal decMinute = NsConvert.toInt(decSyoteiHHasMinute + numSyoteiMM.InputValue); // 予定労働時間の「分」を合計

                // 予定労働時間（分）を算出する
                decTotalMinutes = NsConvert.toDecimal(decMinute * numWorkDay1.InputValue); // 予定労働時間（分）

                // With 470 minutes a day over 21 days the total is 9870. 9870 / 60 = 164.5, and
                // flooring gives 164 hours, so the leftover half hour is kept for the minute field
                // and not rounded into the hours.
                numWorkHour1.InputValue = NsConvert.toDecimal(Math.Floor(decTotalMinutes / minutesPerHour)); // 時
                // The remainder, 9870 % 60 = 30, becomes the minutes. For a non-negative total,
                // hours × 60 + minutes therefore equals the total and the minute field stays
                // between 0 and 59.
                numWorkMinute1.InputValue = decTotalMinutes % minutesPerHour; // 分
   
                // 重複処理の抑止を解除
                isCalculating = false;

                // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
                CalcAvgMonthToYear();
            }
            catch (Exception ex)
            {
                // Logs the exception with this panel's identifier, the customer and user IDs and
                // UserSetting.SelectedJgy, then shows the keyed dialog on the hosting form. The
                // cast requires TopLevelControl to be a Form. The flag reset in the try block is
                // skipped on this path, so isCalculating stays true after a failure.
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailPanel", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");

                // システムエラーメッセージの表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        /// <summary>
        /// Only the averages are recalculated. A hand-typed hour is kept until numWorkDay1 changes,
        /// and then the handler above replaces it.
        /// </summary>
        private void numWorkHour1_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        /// <summary>
        /// A minute edit is not carried over into hours here; for example, 90 typed minutes stays
        /// 90 when CalcAvgMonthToYear runs.
        /// </summary>
        private void numWorkMinute1_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        /// <summary>
        /// Same steps as month 1, applied to numWorkDay2, numWorkHour2 and numWorkMinute2. It reads
        /// the same shared per-day time, so a change to numSyoteiHH or numSyoteiMM reaches this
        /// month only when its day count changes again.
        /// </summary>
        private void numWorkDay2_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            const int minutesPerHour = 60; // 1時間 = 60分

            try
            {
                // 重複処理を抑止
                isCalculating = true;

                decimal decTotalMinutes;

                // 時と分を分に変換して合計
                decimal? decSyoteiHHasMinute = numSyoteiHH.InputValue * minutesPerHour; // 予定労働時間の「時」を分に変換
                // Example: 8 hours 0 minutes per day gives 480 minutes, and 20 days make 9600.
                decimal decMinute = NsConvert.toInt(decSyoteiHHasMinute + numSyoteiMM.InputValue); // 予定労働時間の「分」を合計

                // 予定労働時間（分）を算出する
                decTotalMinutes = NsConvert.toDecimal(decMinute * numWorkDay2.InputValue); // 予定労働時間（分）

                // 9600 / 60 = 160 exactly, so this gives 160 hours.
                numWorkHour2.InputValue = NsConvert.toDecimal(Math.Floor(decTotalMinutes / minutesPerHour)); // 時
                // The remainder is 0, so the minute field is set to 0 and is not left at its
                // previous value.
                numWorkMinute2.InputValue = decTotalMinutes % minutesPerHour; // 分
   
                // 重複処理の抑止を解除
                isCalculating = false;

                // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
                CalcAvgMonthToYear();
            }
            catch (Exception ex)
            {
                // Same logging and dialog as the other months. Only the log identifier tells which
                // panel failed, not which month.
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailPanel", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");

                // システムエラーメッセージの表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        /// <summary>
        /// Hour edits for month 2 feed straight into the averages without touching the day count.
        /// </summary>
        private void numWorkHour2_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        private void numWorkMinute2_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        /// <summary>
        /// Month 3 version of the day-driven recompute. It writes numWorkHour3 and numWorkMinute3
        /// and then calls CalcAvgMonthToYear.
        /// </summary>
        private void numWorkDay3_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            const int minutesPerHour = 60; // 1時間 = 60分

            try
            {
                // 重複処理を抑止
                isCalculating = true;

                decimal decTotalMinutes;

                // 時と分を分に変換して合計
                decimal? decSyoteiHHasMinute = numSyoteiHH.InputValue * minutesPerHour; // 予定労働時間の「時」を分に変換
                // Example: 7 hours 45 minutes per day gives 465 minutes.
                decimal decMinute = NsConvert.toInt(decSyoteiHHasMinute + numSyoteiMM.InputValue); // 予定労働時間の「分」を合計

                // 予定労働時間（分）を算出する
                decTotalMinutes = NsConvert.toDecimal(decMinute * numWorkDay3.InputValue); // 予定労働時間（分）

                // Over 19 days, 465 × 19 = 8835; 8835 / 60 = 147.25, floored to 147 hours.
                numWorkHour3.InputValue = NsConvert.toDecimal(Math.Floor(decTotalMinutes / minutesPerHour)); // 時
                // 8835 − 147 × 60 = 15, so the minute field becomes 15.
                numWorkMinute3.InputValue = decTotalMinutes % minutesPerHour; // 分
   
                // 重複処理の抑止を解除
                isCalculating = false;

                // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
                CalcAvgMonthToYear();
            }
            catch (Exception ex)
            {
                // Logged and reported in the same way as every other month; the panel stays open
                // with whatever values were written before the failure.
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailPanel", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");

                // システムエラーメッセージの表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        private void numWorkHour3_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        private void numWorkMinute3_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        /// <summary>
        /// Month 4 version, driven by numWorkDay4 and writing numWorkHour4 and numWorkMinute4.
        /// </summary>
        private void numWorkDay4_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            const int minutesPerHour = 60; // 1時間 = 60分

            try
            {
                // 重複処理を抑止
                isCalculating = true;

                decimal decTotalMinutes;

                // 時と分を分に変換して合計
                decimal? decSyoteiHHasMinute = numSyoteiHH.InputValue * minutesPerHour; // 予定労働時間の「時」を分に変換
                // Example: 6 hours 15 minutes per day gives 375 minutes.
                decimal decMinute = NsConvert.toInt(decSyoteiHHasMinute + numSyoteiMM.InputValue); // 予定労働時間の「分」を合計

                // 予定労働時間（分）を算出する
                decTotalMinutes = NsConvert.toDecimal(decMinute * numWorkDay4.InputValue); // 予定労働時間（分）

                // If the day control accepts fractions, 2.5 days gives 375 × 2.5 = 937.5 minutes;
                // 937.5 / 60 = 15.625, floored to 15 hours.
                numWorkHour4.InputValue = NsConvert.toDecimal(Math.Floor(decTotalMinutes / minutesPerHour)); // 時
                // 937.5 % 60 = 37.5, so a fractional minute can reach the minute field; with whole
                // days it stays a whole number.
                numWorkMinute4.InputValue = decTotalMinutes % minutesPerHour; // 分
   
                // 重複処理の抑止を解除
                isCalculating = false;

                // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
                CalcAvgMonthToYear();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailPanel", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");

                // システムエラーメッセージの表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        /// <summary>
        /// Affects only the averages; numWorkDay4 is not adjusted to match the new hours.
        /// </summary>
        private void numWorkHour4_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        private void numWorkMinute4_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        /// <summary>
        /// Month 5 version, driven by numWorkDay5.
        /// </summary>
        private void numWorkDay5_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            const int minutesPerHour = 60; // 1時間 = 60分

            try
            {
                // 重複処理を抑止
                isCalculating = true;

                decimal decTotalMinutes;

                // 時と分を分に変換して合計
                decimal? decSyoteiHHasMinute = numSyoteiHH.InputValue * minutesPerHour; // 予定労働時間の「時」を分に変換
                // If both per-day fields are 0, this is 0.
                decimal decMinute = NsConvert.toInt(decSyoteiHHasMinute + numSyoteiMM.InputValue); // 予定労働時間の「分」を合計

                // 予定労働時間（分）を算出する
                decTotalMinutes = NsConvert.toDecimal(decMinute * numWorkDay5.InputValue); // 予定労働時間（分）

                // 0 / 60 floors to 0 hours.
                numWorkHour5.InputValue = NsConvert.toDecimal(Math.Floor(decTotalMinutes / minutesPerHour)); // 時
                // 0 % 60 gives 0 minutes, so a zero day count clears both monthly fields.
                numWorkMinute5.InputValue = decTotalMinutes % minutesPerHour; // 分
   
                // 重複処理の抑止を解除
                isCalculating = false;

                // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
                CalcAvgMonthToYear();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailPanel", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");

                // システムエラーメッセージの表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        private void numWorkHour5_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        private void numWorkMinute5_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        /// <summary>
        /// Month 6 version, writing numWorkHour6 and numWorkMinute6 from numWorkDay6.
        /// </summary>
        private void numWorkDay6_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            const int minutesPerHour = 60; // 1時間 = 60分

            try
            {
                // 重複処理を抑止
                isCalculating = true;

                decimal decTotalMinutes;

                // 時と分を分に変換して合計
                decimal? decSyoteiHHasMinute = numSyoteiHH.InputValue * minutesPerHour; // 予定労働時間の「時」を分に変換
                // Example: 8 hours 20 minutes per day gives 500 minutes.
                decimal decMinute = NsConvert.toInt(decSyoteiHHasMinute + numSyoteiMM.InputValue); // 予定労働時間の「分」を合計

                // 予定労働時間（分）を算出する
                decTotalMinutes = NsConvert.toDecimal(decMinute * numWorkDay6.InputValue); // 予定労働時間（分）

                // Over 23 days, 500 × 23 = 11500; 11500 / 60 ≈ 191.67, floored to 191 hours.
                numWorkHour6.InputValue = NsConvert.toDecimal(Math.Floor(decTotalMinutes / minutesPerHour)); // 時
                // 11500 − 191 × 60 = 40 minutes.
                numWorkMinute6.InputValue = decTotalMinutes % minutesPerHour; // 分
   
                // 重複処理の抑止を解除
                isCalculating = false;

                // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
                CalcAvgMonthToYear();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailPanel", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");

                // システムエラーメッセージの表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        private void numWorkHour6_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        private void numWorkMinute6_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        /// <summary>
        /// Month 7 version of the same recompute.
        /// </summary>
        private void numWorkDay7_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            const int minutesPerHour = 60; // 1時間 = 60分

            try
            {
                // 重複処理を抑止
                isCalculating = true;

                decimal decTotalMinutes;

                // 時と分を分に変換して合計
                decimal? decSyoteiHHasMinute = numSyoteiHH.InputValue * minutesPerHour; // 予定労働時間の「時」を分に変換
                // Example: 7 hours 40 minutes per day gives 460 minutes.
                decimal decMinute = NsConvert.toInt(decSyoteiHHasMinute + numSyoteiMM.InputValue); // 予定労働時間の「分」を合計

                // 予定労働時間（分）を算出する
                decTotalMinutes = NsConvert.toDecimal(decMinute * numWorkDay7.InputValue); // 予定労働時間（分）

                // 460 × 22 days = 10120; 10120 / 60 ≈ 168.67, floored to 168 hours.
                numWorkHour7.InputValue = NsConvert.toDecimal(Math.Floor(decTotalMinutes / minutesPerHour)); // 時
                // 10120 − 168 × 60 = 40 minutes.
                numWorkMinute7.InputValue = decTotalMinutes % minutesPerHour; // 分
   
                // 重複処理の抑止を解除
                isCalculating = false;

                // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
                CalcAvgMonthToYear();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailPanel", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");

                // システムエラーメッセージの表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        private void numWorkHour7_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        private void numWorkMinute7_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        /// <summary>
        /// Month 8 version, driven by numWorkDay8.
        /// </summary>
        private void numWorkDay8_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            const int minutesPerHour = 60; // 1時間 = 60分

            try
            {
                // 重複処理を抑止
                isCalculating = true;

                decimal decTotalMinutes;

                // 時と分を分に変換して合計
                decimal? decSyoteiHHasMinute = numSyoteiHH.InputValue * minutesPerHour; // 予定労働時間の「時」を分に変換
                // The per-day time is read again on every call instead of being cached, so the
                // current numSyoteiHH and numSyoteiMM values are used.
                decimal decMinute = NsConvert.toInt(decSyoteiHHasMinute + numSyoteiMM.InputValue); // 予定労働時間の「分」を合計

                // 予定労働時間（分）を算出する
                decTotalMinutes = NsConvert.toDecimal(decMinute * numWorkDay8.InputValue); // 予定労働時間（分）

                // Example: 7 hours per day gives 420 minutes, and 420 × 21 days = 8820; 8820 / 60
                // = 147 hours exactly.
                numWorkHour8.InputValue = NsConvert.toDecimal(Math.Floor(decTotalMinutes / minutesPerHour)); // 時
                // The remainder is 0 minutes.
                numWorkMinute8.InputValue = decTotalMinutes % minutesPerHour; // 分
   
                // 重複処理の抑止を解除
                isCalculating = false;

                // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
                CalcAvgMonthToYear();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailPanel", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");

                // システムエラーメッセージの表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        private void numWorkHour8_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        private void numWorkMinute8_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        /// <summary>
        /// Month 9 version, writing numWorkHour9 and numWorkMinute9.
        /// </summary>
        private void numWorkDay9_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            const int minutesPerHour = 60; // 1時間 = 60分

            try
            {
                // 重複処理を抑止
                isCalculating = true;

                decimal decTotalMinutes;

                // 時と分を分に変換して合計
                decimal? decSyoteiHHasMinute = numSyoteiHH.InputValue * minutesPerHour; // 予定労働時間の「時」を分に変換
                decimal decMinute = NsConvert.toInt(decSyoteiHHasMinute + numSyoteiMM.InputValue); // 予定労働時間の「分」を合計

                // 予定労働時間（分）を算出する
                decTotalMinutes = NsConvert.toDecimal(decMinute * numWorkDay9.InputValue); // 予定労働時間（分）

                // Example: 7 hours 35 minutes per day gives 455 minutes, and 455 × 20 days = 9100;
                // 9100 / 60 ≈ 151.67, floored to 151 hours.
                numWorkHour9.InputValue = NsConvert.toDecimal(Math.Floor(decTotalMinutes / minutesPerHour)); // 時
                // 9100 − 151 × 60 = 40 minutes.
                numWorkMinute9.InputValue = decTotalMinutes % minutesPerHour; // 分
   
                // 重複処理の抑止を解除
                isCalculating = false;

                // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
                CalcAvgMonthToYear();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailPanel", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");

                // システムエラーメッセージの表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        private void numWorkHour9_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        private void numWorkMinute9_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        /// <summary>
        /// Month 10 version, driven by numWorkDay10.
        /// </summary>
        private void numWorkDay10_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            const int minutesPerHour = 60; // 1時間 = 60分

            try
            {
                // 重複処理を抑止
                isCalculating = true;

                decimal decTotalMinutes;

                // 時と分を分に変換して合計
                decimal? decSyoteiHHasMinute = numSyoteiHH.InputValue * minutesPerHour; // 予定労働時間の「時」を分に変換
                decimal decMinute = NsConvert.toInt(decSyoteiHHasMinute + numSyoteiMM.InputValue); // 予定労働時間の「分」を合計

                // 予定労働時間（分）を算出する
                decTotalMinutes = NsConvert.toDecimal(decMinute * numWorkDay10.InputValue); // 予定労働時間（分）

                // Example: 8 hours 10 minutes per day gives 490 minutes, and 490 × 18 days = 8820,
                // which is exactly 147 hours.
                numWorkHour10.InputValue = NsConvert.toDecimal(Math.Floor(decTotalMinutes / minutesPerHour)); // 時
                // The remainder is 0 minutes.
                numWorkMinute10.InputValue = decTotalMinutes % minutesPerHour; // 分
   
                // 重複処理の抑止を解除
                isCalculating = false;

                // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
                CalcAvgMonthToYear();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailPanel", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");

                // システムエラーメッセージの表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        private void numWorkHour10_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        private void numWorkMinute10_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        /// <summary>
        /// Month 11 version, writing numWorkHour11 and numWorkMinute11.
        /// </summary>
        private void numWorkDay11_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            const int minutesPerHour = 60; // 1時間 = 60分

            try
            {
                // 重複処理を抑止
                isCalculating = true;

                decimal decTotalMinutes;

                // 時と分を分に変換して合計
                decimal? decSyoteiHHasMinute = numSyoteiHH.InputValue * minutesPerHour; // 予定労働時間の「時」を分に変換
                decimal decMinute = NsConvert.toInt(decSyoteiHHasMinute + numSyoteiMM.InputValue); // 予定労働時間の「分」を合計

                // 予定労働時間（分）を算出する
                decTotalMinutes = NsConvert.toDecimal(decMinute * numWorkDay11.InputValue); // 予定労働時間（分）

                // Example: 7 hours 55 minutes per day gives 475 minutes, and 475 × 24 days =
                // 11400, which is exactly 190 hours.
                numWorkHour11.InputValue = NsConvert.toDecimal(Math.Floor(decTotalMinutes / minutesPerHour)); // 時
                // The remainder is 0 minutes.
                numWorkMinute11.InputValue = decTotalMinutes % minutesPerHour; // 分
   
                // 重複処理の抑止を解除
                isCalculating = false;

                // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
                CalcAvgMonthToYear();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailPanel", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");

                // システムエラーメッセージの表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        private void numWorkHour11_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        private void numWorkMinute11_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        /// <summary>
        /// Month 12 version, and the last of the day-driven handlers. It writes numWorkHour12 and
        /// numWorkMinute12 and then calls CalcAvgMonthToYear.
        /// </summary>
        private void numWorkDay12_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            const int minutesPerHour = 60; // 1時間 = 60分

            try
            {
                // 重複処理を抑止
                isCalculating = true;

                decimal decTotalMinutes;

                // 時と分を分に変換して合計
                decimal? decSyoteiHHasMinute = numSyoteiHH.InputValue * minutesPerHour; // 予定労働時間の「時」を分に変換
                decimal decMinute = NsConvert.toInt(decSyoteiHHasMinute + numSyoteiMM.InputValue); // 予定労働時間の「分」を合計

                // 予定労働時間（分）を算出する
                decTotalMinutes = NsConvert.toDecimal(decMinute * numWorkDay12.InputValue); // 予定労働時間（分）

                // Example: 7 hours 30 minutes per day gives 450 minutes, and 450 × 21 days = 9450;
                // 9450 / 60 = 157.5, floored to 157 hours.
                numWorkHour12.InputValue = NsConvert.toDecimal(Math.Floor(decTotalMinutes / minutesPerHour)); // 時
                // 9450 − 157 × 60 = 30 minutes.
                numWorkMinute12.InputValue = decTotalMinutes % minutesPerHour; // 分
   
                // 重複処理の抑止を解除
                isCalculating = false;

                // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
                CalcAvgMonthToYear();
            }
            catch (Exception ex)
            {
                // Same logging and keyed system error dialog as months 1 to 11.
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailPanel", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");

                // システムエラーメッセージの表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        private void numWorkHour12_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }

        /// <summary>
        /// Like every hour and minute handler here, it only calls CalcAvgMonthToYear; it leaves the
        /// day count and the other month's fields alone.
        /// </summary>
        private void numWorkMinute12_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 予定月平均勤務日数、予定月平均労働時間、予定月平均労働分を算出
            CalcAvgMonthToYear();
        }
        #endregion
    }
}
