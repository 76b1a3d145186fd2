/*
 * Builds small in-memory DataTables of fixed choices, each row holding a code in VALUE and a
 * Japanese label in TEXT. One further table lists two item names with their settings. Nothing is
 * read from storage, and each method creates a new table on every call, so callers may change the
 * returned table freely.
 */
using System.Collections.Generic;
using System.Data;
using Galvetix.KyCommon;

namespace NSA012.View
{
    public class CreateTestData
    {
        /// <summary>
        /// 締日データ作成
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable CreateCloseDate()
        {
            DataTable dt = new DataTable();

            List<string> valueList = new List<string>();
            List<string> textList = new List<string>();

            dt.Columns.Add("VALUE", typeof(string));
            dt.Columns.Add("TEXT", typeof(string));

            // Day 31 is replaced by the month-end entry, so the list holds "01" to "30" followed
            // by "99": 31 rows in total, with no separate entry for the 31st.
            for (int i = 1; i <= 31; i++)
            {
                if (i == 31)
                {
                    valueList.Add("99");
                    textList.Add("月末");
                }
                else
                {
                    // Days are padded to 2 digits. For example, 5 becomes "05", like the
                    // 2-character "99".
                    valueList.Add(i.ToString().PadLeft(2, '0') + "");
                    textList.Add(i.ToString() + "日");
                }
            }

            // valueList and textList are filled together, so index i always pairs a code with its
            // own label.
            for (int i = 0; i <= valueList.Count - 1; i++)
            {
                DataRow dr = dt.NewRow();
                dr["VALUE"] = valueList[i];
                dr["TEXT"] = textList[i];
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// 支給日
        /// </summary>
        /// <returns></returns>
        public static DataTable CreatePaymentDate()
        {
            DataTable dt = new DataTable();

            List<string> valueList = new List<string>();
            List<string> textList = new List<string>();

            dt.Columns.Add("VALUE", typeof(string));
            dt.Columns.Add("TEXT", typeof(string));

            // This builds the same 31 rows as CreateCloseDate, "01" to "30" and then "99" for
            // month end.
            for (int i = 1; i <= 31; i++)
            {
                if (i == 31)
                {
                    valueList.Add("99");
                    textList.Add("月末");
                }
                else
                {
                    // Padded to 2 digits in the same way, so 5 becomes "05".
                    valueList.Add(i.ToString().PadLeft(2, '0') + "");
                    textList.Add(i.ToString() + "日");
                }
            }

            for (int i = 0; i <= valueList.Count - 1; i++)
            {
                DataRow dr = dt.NewRow();
                dr["VALUE"] = valueList[i];
                dr["TEXT"] = textList[i];
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// 支給作成月区分
        /// </summary>
        /// <returns></returns>
        public static DataTable CreatePaymentMonthType()
        {
            DataTable dt = new DataTable();

            // The value and text arrays are paired by index, so they must keep the same length and
            // order. Only the first code comes from ConstCommon.FLG_YES.
            string[] value = { ConstCommon.FLG_YES, "2", "3", "4" };

            string[] text = { "当月", "翌月", "翌々月", "前月" };

            dt.Columns.Add("VALUE", typeof(string));
            dt.Columns.Add("TEXT", typeof(string));

            for (int i = 0; i <= value.Length - 1; i++)
            {
                DataRow dr = dt.NewRow();
                dr["VALUE"] = value[i];
                dr["TEXT"] = text[i];
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// 支給日補正区分
        /// </summary>
        /// <returns></returns>
        public static DataTable CreateHolidayPaymentDate()
        {
            DataTable dt = new DataTable();

            // Three codes, "0" to "2"; the first two are taken from FLG_NO and FLG_YES.
            string[] value = { ConstCommon.FLG_NO, ConstCommon.FLG_YES, "2" };

            string[] text = { "何もしない", "前倒し", "後倒し" };

            dt.Columns.Add("VALUE", typeof(string));
            dt.Columns.Add("TEXT", typeof(string));

            for (int i = 0; i <= value.Length - 1; i++)
            {
                DataRow dr = dt.NewRow();
                dr["VALUE"] = value[i];
                dr["TEXT"] = text[i];
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// 当月月区分
        /// </summary>
        /// <returns></returns>
        public static DataTable CreateMonthlyDisplay()
        {
            DataTable dt = new DataTable();

            // The codes are the same "1" to "4" as in CreatePaymentMonthType, but the labels
            // differ. Here "2" is 前月 and "4" is 翌々月, while there "2" is 翌月 and "4" is 前月.
            string[] value = { ConstCommon.FLG_YES, "2", "3", "4" };

            string[] text = { "当月", "前月", "翌月", "翌々月" };

            dt.Columns.Add("VALUE", typeof(string));
            dt.Columns.Add("TEXT", typeof(string));

            for (int i = 0; i <= value.Length - 1; i++)
            {
                DataRow dr = dt.NewRow();
                dr["VALUE"] = value[i];
                dr["TEXT"] = text[i];
                dt.Rows.Add(dr);
            }
            return dt;
        }


        /// <summary>
        /// データベース項目データ作成
        /// </summary>
        /// <returns></returns>
        public static DataTable CreateDataBaseItemLinkData()
        {
            DataTable dt = new DataTable();

            // The four lists run in parallel, one entry per row. The loop indexes all four by
            // itemName's count, so they must hold the same number of entries.
            List<string> itemName = new List<string>() {"給与明細備考コード","給与明細備考"};

            List<string> setString = new List<string>() {"2","2"};

            List<string> oyako = new List<string>() { "","" };

            List<string> cls = new List<string>() { "", "" };

            DataRow dr;
            // Columns added without a type default to string.
            dt.Columns.Add("項目");
            dt.Columns.Add("設定");
            dt.Columns.Add("親子");
            dt.Columns.Add("区分");

            for (int i = 0; i <= itemName.Count - 1; i++)
            {
                dr = dt.NewRow();
                dr["項目"] = itemName[i];
                dr["設定"] = setString[i];
                dr["親子"] = oyako[i];
                dr["区分"] = cls[i];
                dt.Rows.Add(dr);
            }
            return dt;
        }
    }
}
