/*
 * Helpers for working-hour settings: one formats a "yyyyMM" string as a Japanese-era year and
 * month, two convert between a minute total and an hour/minute pair, and one reports which 所定区分
 * codes the individual master holds for each 所定労働SEQ in a list. The async lookup first seeds an
 * entry per input sequence, then reads the master rows for the current customer and selected
 * office and sets flags only on those seeded entries.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ELDARO.OBVOBEX.ShoteiSetting
{
    class clsShoteiSetting
    {
        #region 定数

        /// <summary>
        /// 所定区分 codes, compared as strings against the master table's 所定区分 column in
        /// GetKjnShoteiType.
        /// </summary>
        public const string SYOTEI_TYPE_YEAR = "1";
        public const string SYOTEI_TYPE_MONTH = "2";
        public const string SYOTEI_TYPE_SELF = "3";
        public const string SYOTEI_TYPE_MORE = "99";

        #endregion

        #region パブリック メソッド

        public static string ConvertToMonthlyFromYYYYMM(string target)
        {
            DateTime dt = new DateTime();
            var ci = new System.Globalization.CultureInfo("ja-JP");
            try
            {
                // Putting JapaneseCalendar on the culture makes "gg" print the era name and "yy"
                // the year within the era, not the Gregorian year.
                ci.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();
                // Strings shorter than six characters return an empty string before Substring
                // could fail.
                if (target.Length < 6)
                {
                    return "";

                }
                // The first four characters are the year and everything after them is the month,
                // with the day fixed at 1; "202404" becomes April 1, 2024.
                dt = new DateTime(Ns.Common.NsConvert.toInt(target.Substring(0, 4)), Ns.Common.NsConvert.toInt(target.Substring(4)), 1);
                return dt.ToString("ggyy年MM月", ci);
            }
            catch (System.Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// minute to H.mm
        /// </summary>
        /// <param name="totalMinutes"></param>
        /// <returns>List/0:hour,List/1:minutes</returns>
        public static List<int> ConvertMinutesToHourDotMinute(decimal totalMinutes)
        {

            var retval = new List<int> { 0, 0 };

            if (totalMinutes == 0)
            {

                return retval;

            }

            // The total is rounded to whole minutes before splitting, so 125.6 becomes 126, giving
            // 2 hours here and 6 minutes below.
            retval[0] = Ns.Common.NsConvert.toInt(Math.Floor(Math.Round(totalMinutes) / 60));
            retval[1] = Ns.Common.NsConvert.toInt(Math.Round(totalMinutes) % 60);



            return retval;
        }


        /// <summary>
        /// H.mm to minute
        /// </summary>
        /// <param name="hour"></param>
        /// <param name="minute"></param>
        /// <returns>total minutes</returns>
        public static int ConvertHourDotMinuteToMinutes(int hour, int minute)
        {
            var retval = new List<int> { 0, 0 };

            retval[0] = Ns.Common.NsConvert.toInt(hour * 60);
            retval[1] = Ns.Common.NsConvert.toInt(minute);

            // For example, hour 2 and minute 6 give 120 + 6 = 126.
            return retval[0] + retval[1];
        }

        /// <summary>
        ///   個人別所定マスタの所定区分の取得
        /// </summary>
        /// <param name="list"></param>
        public static async Task<Dictionary<int, Dictionary<string, bool>>> GetKjnShoteiType(List<Galvetix.KyUtility.KyUtilDataSetSyoteiModel> list)
        {

            var mdl = new global::OBVOBEX.model.KjnMasterModel();
            var ctr = new global::OBVOBEX.controller.KjnMasterController();

            var dicShoteiType = new Dictionary<int, Dictionary<string, bool>>();

            int kjnseqIdx;
            int shoteiTyIdx;

            // Each distinct sequence gets one entry with all three flags false, so a sequence with
            // no master row still appears in the result.
            for (int idx = 0; idx <= list.Count - 1; idx++)
            {
                if (!dicShoteiType.ContainsKey(list[idx].所定労働SEQ))
                {
                    dicShoteiType[list[idx].所定労働SEQ] = new Dictionary<string, bool> { { SYOTEI_TYPE_SELF, false }, { SYOTEI_TYPE_MONTH, false }, { SYOTEI_TYPE_YEAR, false } };
                }
            }

            mdl.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
            mdl.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;


            var dt = await ctr.GetKKjnMasterList(mdl, null);
            // Column positions are looked up by name once and reused for every row.
            kjnseqIdx = dt.Columns.IndexOf("所定労働SEQ");
            shoteiTyIdx = dt.Columns.IndexOf("所定区分");

            foreach (System.Data.DataRow dr in dt.Rows)
            {

                var tmpSeq = Ns.Common.NsConvert.toInt(dr[kjnseqIdx]);

                // Master rows whose sequence is not in the input list are skipped.
                if (dicShoteiType.ContainsKey(tmpSeq))
                {
                    // A cell that is not a string yields null here, and it or any other code
                    // leaves the flags unchanged.
                    switch (dr[shoteiTyIdx] as string)
                    {
                        case SYOTEI_TYPE_SELF:
                            dicShoteiType[tmpSeq][SYOTEI_TYPE_SELF] = true;
                            break;

                        case SYOTEI_TYPE_MONTH:
                            dicShoteiType[tmpSeq][SYOTEI_TYPE_MONTH] = true;
                            break;

                        case SYOTEI_TYPE_YEAR:
                            dicShoteiType[tmpSeq][SYOTEI_TYPE_YEAR] = true;
                            break;
                    }
                }


            }

            return dicShoteiType;
        }

        #endregion


    }
}
