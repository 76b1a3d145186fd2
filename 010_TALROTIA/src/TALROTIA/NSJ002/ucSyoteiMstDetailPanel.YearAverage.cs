/*
 * Averages the twelve monthly working-day and working-time inputs into the calculated day, hour
 * and minute fields, then rounds them by the selected rounding mode and number of decimal places.
 * Only months with a positive day count add to the divisor, and that divisor is used for both
 * averages. Time is converted to minutes, summed, averaged and rounded in minutes, then split back
 * into hours and minutes. The isCalculating flag stops a run from starting while another is in
 * progress, and it is cleared in finally even when a calculation fails.
 */
#region

using Newtonsoft.Json.Linq;
using Ns.Common;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.DB;
using Galvetix.Utility;
using System;
using System.Windows.Forms;
#endregion

namespace TALROTIA.NSJ002
{
    public partial class ucSyoteiMstDetailPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 『年度累計』⇒『年間平均』タブの計算
        /// </summary>
        private void CalcAvgMonthToYear()
        {
            //相互の計算により、処理を再起動することを防ぐ
            if (!this.isCalculating)
            {
                // The flag is set inside the try so that the finally block always clears it, even
                // if an exception is logged and shown to the user.
                try
                {
                    //処理中フラグON
                    this.isCalculating = true;

                    // month counts only the months whose day input is above zero, and it becomes
                    // the divisor for both the day average and the time average.
                    int month = 0;
                    decimal yearDay = 0;
                    decimal yearTime = 0;
                    decimal calcDay = 0;
                    decimal calcTime = 0;
                    // A month with a zero or negative day input is skipped here: it is neither
                    // counted nor added to yearDay.
                    if (numWorkDay1.InputValue > 0) {
                        month++;
                        yearDay += NsConvert.toDecimal(numWorkDay1.InputValue);
                    }
                    if (numWorkDay2.InputValue > 0) {
                        month++;
                        yearDay += NsConvert.toDecimal(numWorkDay2.InputValue);
                    }
                    if (numWorkDay3.InputValue > 0) {
                        month++;
                        yearDay += NsConvert.toDecimal(numWorkDay3.InputValue);
                    }
                    if (numWorkDay4.InputValue > 0) {
                        month++;
                        yearDay += NsConvert.toDecimal(numWorkDay4.InputValue);
                    }
                    if (numWorkDay5.InputValue > 0) {
                        month++;
                        yearDay += NsConvert.toDecimal(numWorkDay5.InputValue);
                    }
                    if (numWorkDay6.InputValue > 0) {
                        month++;
                        yearDay += NsConvert.toDecimal(numWorkDay6.InputValue);
                    }
                    if (numWorkDay7.InputValue > 0) {
                        month++;
                        yearDay += NsConvert.toDecimal(numWorkDay7.InputValue);
                    }
                    if (numWorkDay8.InputValue > 0) {
                        month++;
                        yearDay += NsConvert.toDecimal(numWorkDay8.InputValue);
                    }
                    if (numWorkDay9.InputValue > 0) {
                        month++;
                        yearDay += NsConvert.toDecimal(numWorkDay9.InputValue);
                    }
                    if (numWorkDay10.InputValue > 0) {
                        month++;
                        yearDay += NsConvert.toDecimal(numWorkDay10.InputValue);
                    }
                    if (numWorkDay11.InputValue > 0) {
                        month++;
                        yearDay += NsConvert.toDecimal(numWorkDay11.InputValue);
                    }
                    if (numWorkDay12.InputValue > 0) {
                        month++;
                        yearDay += NsConvert.toDecimal(numWorkDay12.InputValue);
                    }
                    // Working time is handled in minutes throughout, so 7 hours 45 minutes becomes
                    // 7*60+45 = 465.
                    int minutesPerHour = 60;
                    // All twelve months are summed here whether or not their day input was
                    // counted, so a month with time but zero days adds to the numerator without
                    // raising the divisor.
                    yearTime = NsConvert.toDecimal(numWorkHour1.InputValue * minutesPerHour + numWorkMinute1.InputValue) +
NsConvert.toDecimal((numWorkHour2.InputValue * minutesPerHour + numWorkMinute2.InputValue)) +
NsConvert.toDecimal((numWorkHour3.InputValue * minutesPerHour + numWorkMinute3.InputValue)) +
NsConvert.toDecimal((numWorkHour4.InputValue * minutesPerHour + numWorkMinute4.InputValue)) +
NsConvert.toDecimal((numWorkHour5.InputValue * minutesPerHour + numWorkMinute5.InputValue)) +
NsConvert.toDecimal((numWorkHour6.InputValue * minutesPerHour + numWorkMinute6.InputValue)) +
NsConvert.toDecimal((numWorkHour7.InputValue * minutesPerHour + numWorkMinute7.InputValue)) + NsConvert.toDecimal((numWorkHour8.InputValue * minutesPerHour + numWorkMinute8.InputValue));
                    // Adds months 9 to 12 to the running total from the first eight months.
                    yearTime = yearTime + NsConvert.toDecimal(numWorkHour9.InputValue * minutesPerHour + numWorkMinute9.InputValue) + NsConvert.toDecimal((numWorkHour10.InputValue * minutesPerHour + numWorkMinute10.InputValue)) + NsConvert.toDecimal((numWorkHour11.InputValue * minutesPerHour + numWorkMinute11.InputValue)) + NsConvert.toDecimal((numWorkHour12.InputValue * minutesPerHour + numWorkMinute12.InputValue));
                    // With no counted month there is nothing to divide by, so all three result
                    // fields are reset to zero.
                    if (month > 0)
                    {                        
                        // The rounding mode comes from cmbRound and the number of decimal places
                        // from numDigit. The same settings are applied to days and minutes.
                        calcDay = Rounding(yearDay / month, cmbRound.SelectValue, NsConvert.toInt(numDigit.InputValue));
                        // Rounding is applied to minutes before the split. For example, 5580
                        // minutes over 12 months gives 465, which becomes 7 hours and 45 minutes.
                        calcTime = Rounding(yearTime / month, cmbRound.SelectValue, NsConvert.toInt(numDigit.InputValue));
                        numCalcWorkDay.InputValue = calcDay;
                        // Hours are the whole part of minutes/60. The remainder keeps any
                        // fractional minute left when numDigit allows decimals.
                        numCalcWorkHour.InputValue = Math.Floor(calcTime / minutesPerHour);
                        numCalcWorkMinute.InputValue = calcTime % minutesPerHour;
                    }
                    else
                    {
                        numCalcWorkDay.InputValue = 0;
                        numCalcWorkHour.InputValue = 0;
                        numCalcWorkMinute.InputValue = 0;
                    }
                }
                catch (System.Exception ex)
                {
                    //ログ情報の格納
                    NsLog.ErrorLog(ex,
                                  "TALROTIA：NSJ002_ucSyoteiMstDetailPanel",
                                  UserInfo.CustomerId,
                                  UserInfo.UserId,
                                  NsConvert.toString(UserSetting.SelectedJgy),
                                  "",
                                  "",
                                  "",
                                  "",
                                  "",
                                  "");
                    //画面上のエラーメッセージの配置
                    NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004");
                  }
                finally
                {
                    //処理中フラグOFF
                    this.isCalculating = false;
                }
            }
        }

        /// <summary>
        /// Mode "1" rounds up, "2" rounds half away from zero and "3" rounds down, each to
        /// intDecLen decimals. Any other mode value leaves the result at 0.
        /// </summary>
        public static decimal Rounding(decimal target, string strRoundId, int intDecLen)
        {
            decimal rounded = 0;
            int i = 1;

            switch (NsConvert.toString(strRoundId)) {
                case "1":
                    // Builds 10^intDecLen by repeated multiplication. A zero or negative length
                    // leaves i at 1, so the value is rounded to a whole number. For example, 2.341
                    // with 2 digits becomes 234.1, its ceiling is 235, and 235/100 gives 2.35.
                    for (int iCt0 = 0; iCt0 < intDecLen; iCt0++)
                    {
                        i *= 10;
                    }
                    target = target * i;
                    rounded = Math.Ceiling(target) / i;
                    break;
                case "2":
                    // Math.Round accepts only 0 to 28 decimal places and throws an
                    // ArgumentOutOfRangeException outside that range.
                    rounded = Math.Round(target, intDecLen, MidpointRounding.AwayFromZero);
                    break;
                case "3":
                    for (var iCt0 = 0; iCt0 < intDecLen; iCt0++)
                    {
                        i *= 10;
                    }
                    target = target * i;
                    // Floor moves negative values away from zero, so -2.341 with 2 digits becomes
                    // -2.35.
                    rounded = Math.Floor(target) / i;
                    break;
            }

            return rounded;
        }

        /// <summary>
        /// リソースを解放します
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です</param>
        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit dispose and only if the container was
            // created.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base UserControl cleanup runs in both the disposing and finalizing cases.
            base.Dispose(disposing);
        }
    }
}
