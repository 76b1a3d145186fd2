/*
 * Builds combo data and era-formatted text for a payroll monthly setting screen. One method makes
 * a three-row Value/Text table of the current and two previous years for choosing the
 * dependant-count year. Another turns a yyyyMM string into full era-name year and month text. Both
 * use a ja-JP culture with JapaneseCalendar, so "gg" gives the era name and "yy" gives the year
 * within the era.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using System.Globalization;
using Ns.Common;

namespace OBVOBEX.View.MonthlyDataEntry.ucPayrollMonthlySetting
{
    internal class clsPayrollMonthlySetting
    {
        /// <summary>
        /// Static, so each new instance replaces the form for all instances.
        /// </summary>
        private static System.Windows.Forms.Form parentForm;

       

        public clsPayrollMonthlySetting(System.Windows.Forms.Form form)
        {
            parentForm = form;
        }

        /// <summary>
        /// 扶養人数計算適用年を選択できるように、頭３年度を自動生成する
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable CreateFuyoCntApplyYearData()
        {
            System.Globalization.CultureInfo jpCulture = new System.Globalization.CultureInfo("ja-JP");
            System.Data.DataTable dtAns = new System.Data.DataTable();
            jpCulture.DateTimeFormat.Calendar = new JapaneseCalendar();
            try
            {
                dtAns.Columns.Add("Value");
                dtAns.Columns.Add("Text");

                // i = 0, 1, 2 gives this year, last year and the year before, newest first. Value
                // holds the Gregorian year and Text the era-name year.
                for (int i = 0; i < 3; i++)
                {
                    var addrow = dtAns.NewRow();
                    addrow["Value"] = DateTime.Today.AddYears(-i).Year;
                    addrow["Text"] = DateTime.Today.AddYears(-i).ToString("ggyy年", jpCulture) + " の扶養人数";
                    dtAns.Rows.Add(addrow);
                }
                return dtAns;
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// 年月表記から元号表記への変換
        /// </summary>
        /// <param name="target">yyyyMM形式の文字列</param>
        /// <returns>令和04年03月</returns>
        public static string ConvertToMonthlyFromYYYYMM(string target)
        {
            DateTime dt = new DateTime();
            System.Globalization.CultureInfo jpCulture = new System.Globalization.CultureInfo("ja-JP");
            try
            {
                jpCulture.DateTimeFormat.Calendar = new JapaneseCalendar();
                // Input under six characters returns an empty string; a null target throws at
                // Length and is rethrown.
                if (target.Length < 6)
                {
                    return "";
                }
                // Everything after the first four characters is read as the month, so a month text
                // outside 1–12 makes the DateTime constructor throw.
                dt = new DateTime(Ns.Common.NsConvert.toInt(target.Substring(0, 4)), Ns.Common.NsConvert.toInt(target.Substring(4)), 1);
                // "gg" gives the full era name, and "yy" and "MM" are zero-padded to two digits,
                // which gives the shape shown in the summary.
                return dt.ToString("ggyy年MM月", jpCulture);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }

}
