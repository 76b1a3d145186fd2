/*
 * Computes payroll period dates from a yyyyMM target month and day codes, where 99 means the
 * month's last day and a day past the month's end falls back to that end. GetCutoffDateFromPayYm
 * shifts the target month by a month code before placing the closing day. GetStartDateFromPayYm
 * takes the previous month's cutoff plus one day, and GetPayDate places the pay day in a month
 * chosen relative to a cutoff date.
 */
using System;

using Ns.Common;
using TalteNix;

namespace Galvetix.TransCommon
{
    /// <summary>
    /// 給与ワークに登録される締日や支払日の計算を行う
    /// </summary>
    public class KyUtil
    {
        /// <summary>
        /// 対象年月と締日から締日日付を取得
        /// </summary>
        /// <param name="strPayYm"></param>
        /// <param name="strCloseDay"></param>
        /// <param name="strPayMmDispId"></param>
        /// <returns></returns>
        public static DateTime GetCutoffDateFromPayYm(string strPayYm
                                                    , string strCloseDay
                                                    , string strPayMmDispId)
        {
            // strPayYm is expected as yyyyMM; 01 is appended to form the first day of that month.
            DateTime datPayDate = NsConvert.toDateTime(NsConvert.toString(strPayYm) + "01", "D");

            DateTime datCutoffDate;
            // Codes 2 and 3 both move one month ahead; any other code keeps the target month.
            switch (NsConvert.toString(strPayMmDispId))
            {
                case "1": datCutoffDate = datPayDate; break;                //当月
                case "2": datCutoffDate = datPayDate.AddMonths(1); break;   //翌月
                case "3": datCutoffDate = datPayDate.AddMonths(1); break;   //翌々月(翌月)
                case "4": datCutoffDate = datPayDate.AddMonths(2); break;   //翌々月
                default: datCutoffDate = datPayDate; break;
            }
            DateTime datRet;
            if (NsConvert.toString(strCloseDay) == "99")
            {
                datRet = datCutoffDate.AddMonths(1).AddDays(-1);
            }
            else
            {
                // A day beyond the month overflows into the next month, so the day no longer
                // matches and the month's last day is used, e.g. 202302 with day 31: Feb 1 plus 30
                // days is Mar 3, replaced by Feb 28.
                datRet = datCutoffDate.AddDays(NsConvert.toInt(strCloseDay) - 1);
                if (datRet.Day != NsConvert.toInt(strCloseDay)) 
                {
                    datRet = datCutoffDate.AddMonths(1).AddDays(-1);
                }
            }
            return datRet;
        }

        /// <summary>
        /// 対象年月と締日から開始日(前月の締日の翌日)付を取得
        /// </summary>
        /// <param name="strPayYm"></param>
        /// <param name="strCloseDay"></param>
        /// <param name="strPayMmDispId"></param>
        /// <returns></returns>
        public static DateTime GetStartDateFromPayYm(string strPayYm
                                                   , string strCloseDay
                                                   , string strPayMmDispId)
        {
            DateTime datPayDate = NsConvert.toDateTime(NsConvert.toString(strPayYm) + "01", "D");
            //1か月前の締日を取得し、翌日にして返す
            DateTime datRet = GetCutoffDateFromPayYm(datPayDate.AddMonths(-1).ToString("yyyyMM"), strCloseDay, strPayMmDispId);
            // e.g. 202303 with closing day 20 and code 1: the 202302 cutoff is Feb 20, so the
            // start is Feb 21.
            return datRet.AddDays(1);
        }

        /// <summary>
        /// 締日から対象支払日を計算
        /// </summary>
        /// <param name="strPayDate"></param>
        /// <param name="strPayMonthId"></param>
        /// <param name="datCutoffDate"></param>
        /// <returns></returns>
        public static DateTime GetPayDate(string strPayDate
                                        , string strPayMonthId
                                        , DateTime datCutoffDate)
        {
            DateTime datTemp = new DateTime(datCutoffDate.Year, datCutoffDate.Month, 1);
            // Code 2 moves to the next month, 3 two months ahead and 4 back one month; any other
            // code keeps the cutoff's month, e.g. cutoff Jan 31 2023, code 2 and pay day 25 give
            // Feb 25 2023.
            switch (NsConvert.toString(strPayMonthId))
            {
                case "2": datTemp = datTemp.AddMonths(1); break;
                case "3": datTemp = datTemp.AddMonths(2); break;
                case "4": datTemp = datTemp.AddMonths(-1); break;
            }

            DateTime datRet;
            if (NsConvert.toString(strPayDate) == "99")
            {
                datRet = datTemp.AddMonths(1).AddDays(-1);
            }
            else
            {
                datRet = datTemp.AddDays(NsConvert.toInt(strPayDate) - 1);
                if (datRet.Day != NsConvert.toInt(strPayDate))
                {
                    datRet = datTemp.AddMonths(1).AddDays(-1);
                }
            }
            return datRet;
        }
    }
}
