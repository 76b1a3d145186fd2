/*
 * Static conversion and formatting helpers for monthly data entry, turning codes, digit counts,
 * dates and minute totals into labels and numbers, plus a sample item generator and public static
 * cell colors. The methods keep no state of their own and can be called in any order.
 * ConvertMinutesToHour and ConvertHourToMinutes invert each other for nonzero whole-minute totals,
 * packing the minutes into the two decimal places after the hour.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Ns.Common;
using Galvetix.KyModel;
using Galvetix.Utility.Provider.Common;
using OBVOBEX.controller;
using OBVOBEX.model;
using KyItemModel = OBVOBEX.model.KyItemModel;
using KyDataSetModel = OBVOBEX.model.KyDataSetModel;
using OBVOBEX.View.MonthlyDataEntry.ucPayrollMonthlyKjnList;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OBVOBEX.View.MonthlyDataEntry.MonthlyDataEntryDetail
{
    internal class clsMonthlyDataEntryDetail
    {
        /// <summary>
        /// 入力可能色
        /// </summary>
        public static Color inputColor = Color.White;

        /// <summary>
        /// 入力不可能色
        /// </summary>
        public static Color lockColor = SystemColors.Control;

        public static Color ManualColor = ColorTranslator.FromHtml("#F4CCCC");

        /// <summary>
        /// clsPayrollMonthlyKjnList has same-named fields with the same hex values that color
        /// headers by 項目分類 1 to 4; the two sets are separate statics, so changing one does not
        /// change the other.
        /// </summary>
        public static Color kintaiColor = ColorTranslator.FromHtml("#DEF5E8");
        public static Color tankaColor = ColorTranslator.FromHtml("#F8F8DC");
        public static Color shikyuColor = ColorTranslator.FromHtml("#DCE6F5");
        public static Color koujyoColor = ColorTranslator.FromHtml("#F6DEE8");


        public clsMonthlyDataEntryDetail()
        {
        }



        /// <summary>
        /// yyyyMMを「ggyy年MM月」の形に変換する
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public static string ConvertToMonthlyFromYYYYMM(string target)
        {
            DateTime tmpDateTime = new DateTime();
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("ja-JP");

            try
            {
                // カレンダーを変換する(西暦から和暦)
                ci.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();

                // A null target throws here; any string shorter than six characters yields an
                // empty label.
                if (target.Length < 6)
                {
                    return "";
                }

                // The year is the first four characters and the month is everything after them, so
                // a seventh character joins the month; a month outside 1 to 12 makes the DateTime
                // constructor throw, and the catch rethrows it.
                tmpDateTime = new DateTime(NsConvert.toInt(target.Substring(0, 4)), NsConvert.toInt(target.Substring(4)), 1);
                return tmpDateTime.ToString("ggyy年MM月", ci);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Subtracts the years, then takes one off while this year's birthday, found by adding that
        /// many years to the birth date, is still after today; a 29 February birthday counts as
        /// reached on 28 February in non-leap years because AddYears clamps the day, and a birth
        /// date carrying a time of day is not yet reached on the birthday itself since Today is
        /// midnight.
        /// </summary>
        public static int GetAgeFromBirthDay(DateTime birthDay)
        {
            var today = new DateTime();
            int age;

            try
            {
                today = DateTime.Today;

                age = today.Year - birthDay.Year;

                if (today < birthDay.AddYears(age))
                {
                    age--;
                }

                return age;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps input-unit codes 01 to 07 to unit labels, the same codes that pick cell types in
        /// clsPayrollMonthlyKjnList; any other value, null included, returns an empty string.
        /// </summary>
        public static string InputDigitsConvertToValue(string inpuDigits)
        {
            string retStr = "";
            try
            {
                switch(inpuDigits)
                {
                    case "01":
                        retStr = "日";
                        break;
                    case "02":
                        retStr = "時間";
                        break;
                    case "03":
                        retStr = "分";
                        break;
                    case "04":
                        retStr = "時間+分";
                        break;
                    case "05":
                        retStr = "回";
                        break;
                    case "06":
                        retStr = "円";
                        break;
                    case "07":
                        retStr = "無し";
                        break;
                }


                return retStr;
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sums 9 × 10^idx to build the largest number with maxLength digits: 3 gives 9 + 90 + 900
        /// = 999. Zero or a negative length returns 0, and only lengths up to 9 fit in an int.
        /// </summary>
        public static int ConvertToValueFromLength(int maxLength)
        {
            int retVal = 0;

            try
            {
                for(int idx = 0; idx < maxLength; idx++)
                {
                    retVal += 9 * (int)Math.Pow(10, idx);
                }

                return retVal;
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Produces 4 × 18 = 72 sample items, one per index of the parallel lists for each 項目分類 1
        /// to 4; the lists share idx, so they must stay as long as beforeKbnList. 入力単位 steps in
        /// time with 標準入力区分, and 項目SEQ is left unset.
        /// </summary>
        public static List<KyItemModel> GetTestData_ItemList()
        {
            var retList = new List<KyItemModel>();
            var itemClassList = new List<string>();
            itemClassList.Add("1");
            itemClassList.Add("2");
            itemClassList.Add("3");
            itemClassList.Add("4");

            var beforeKbnList = new List<string>() { "1", "1", "1", "1", "1", "1", "2", "2", "2", "2", "2", "2", "3", "3", "3", "3", "3", "3" };
            var userKbnList = new List<string>() { "1", "2", "3", "4", "5", "6", "1", "2", "3", "4", "5", "6", "1", "2", "3", "4", "5", "6" };
            var itemNameList = new List<string>() { "シス標準_PG自動", "シス標準_毎回入力", "シス標準_前月値使用", "シス標準_計算", "シス標準_個人固定", "シス標準_体系固定", "毎回入力_PG自動", "毎回入力_毎回入力", "毎回入力_前月値使用", "毎回入力_計算", "毎回入力_個人固定", "毎回入力_体系固定", "前月値使用_PG自動", "前月値使用_毎回入力", "前月値使用_前月値使用", "前月値使用_計算", "前月値使用_個人固定", "前月値使用_体系固定" };
            var itemTypeList = new List<string>() { "01", "02", "03", "04", "05", "06", "01", "02", "03", "04", "05", "06", "01", "02", "03", "04", "05", "06" };

            foreach(var itemClass in itemClassList)
            {
                for(int idx = 0; idx <= beforeKbnList.Count - 1; idx++)
                {
                    var model = new KyItemModel();
                    model.項目分類 = itemClass;
                    model.入力区分 = beforeKbnList[idx];
                    model.標準入力区分 = userKbnList[idx];
                    model.項目名称 = itemNameList[idx];
                    model.入力単位 = itemTypeList[idx];
                    model.整数部桁数 = 2;
                    model.小数部桁数 = 2;
                    retList.Add(model);
                }
            }

            return retList;
        }

        /// <summary>
        /// Packs a minute total as hours plus minutes/100, so 125 becomes 2 + 5/100 = 2.05; the
        /// fraction is a count of minutes, not a decimal part of an hour. Zero returns 0 at once.
        /// </summary>
        public static decimal ConvertMinutesToHour(string value)
        {
            decimal minutes = NsConvert.toDecimal(value);
            if(minutes == 0)
            {
                return minutes;
            }

            int hours = (int)(minutes / 60);
            decimal remainingMinutes = minutes % 60;

            return hours + remainingMinutes / 100;
        }

        /// <summary>
        /// Reverses ConvertMinutesToHour: 2.05 gives 2 × 60 + 5 = 125. Digits past the second
        /// decimal place are truncated, a fraction of .60 or more is read as minutes as it stands
        /// (1.75 gives 135), and zero returns an empty string rather than "0".
        /// </summary>
        public static string ConvertHourToMinutes(string value)
        {
            decimal hourValue;
            int hour = 0;
            int minutes = 0;
            string retStr = "";

            hourValue = NsConvert.toDecimal(value);
            if (hourValue == 0)
            {
                return retStr;
            }

            hour = (int)hourValue;
            minutes = (int)((hourValue - hour) * 100);

            retStr = NsConvert.toString(hour * 60 + minutes);
            return retStr;
        }

        /// <summary>
        /// Pairs the last ')' with the nearest '(' before it rather than its matching one, so
        /// "a(b)c(d)" gives "d" and "(x(y))" gives "y)"; with no ')' or no '(' before it the result
        /// is empty.
        /// </summary>
        public static string GetLastParenthesizedContent(string input)
        {
            if(NsConvert.toString(input) == "")
            {
                return "";
            }

            // 最後の終了括弧の位置を見つける
            int lastCloseParenIndex = input.LastIndexOf(')');

            // 閉じ括弧が見つからない場合は空文字を返す
            if (lastCloseParenIndex == -1)
            {
                return "";
            }

            // 最後の終了括弧より前にある開始括弧の位置を見つける
            int lastOpenParenIndex = input.LastIndexOf('(', lastCloseParenIndex);

            // 開始括弧が見つからない場合も空文字を返す
            if (lastOpenParenIndex == -1)
            {
                return "";
            }

            // 開始括弧の位置と最後の終了括弧の位置の間の文字列を返す
            return input.Substring(lastOpenParenIndex + 1, lastCloseParenIndex - lastOpenParenIndex - 1);
        }

        /// <summary>
        /// 桁数から最大値を返す
        /// </summary>
        /// <param name="digit"></param>
        /// <returns></returns>
        public static int GetMaxValueByDigits(int digit)
        {
            if(digit <= 0)
            {
                return 0;
            }

            // Gives the same result as ConvertToValueFromLength for positive digits, here as
            // 10^digit − 1: 4 gives 9999.
            return (int)(Math.Pow(10, digit) - 1);
        }

    }
}
