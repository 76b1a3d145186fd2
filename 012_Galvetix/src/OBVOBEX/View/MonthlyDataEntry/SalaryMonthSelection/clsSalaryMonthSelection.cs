/*
 * Helpers for a salary-closing selection screen. They find a spread column by label or tag, and
 * they cache the column indexes of a FarPoint sheet and of a DataTable in static fields. They also
 * build a filter list of structure groups that starts with an "all" row, and they format dates as
 * an era letter plus a two-digit era year. The index fields are shared static state, so
 * SetSpreadColumnIndex and SetDatatableColumnIndex must run before any code reads them. Both era
 * converters call CreateEraList first, which fills the shared eras dictionary on its first
 * successful pass and returns early after that.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using OBVOBEX.controller;
using OBVOBEX.model;
using Ns.Spread;
using System.Globalization;
using System.Diagnostics;

namespace OBVOBEX.View.MonthlyDataEntry.SalaryMonthSelection
{
    internal class clsSalaryMonthSelection
    {
        public const string ProgramId = "OBVOBEX";

        //給与締切選択画面：スプレッド一覧列インデックス格納用
        public static int idxColKySetiingSeq;
        public static int idxColTaikeiSeq;
        public static int idxColKyMonth;
        public static int idxColCloseDate;
        public static int idxColPayDate;
        public static int idxColDispKyMonth;
        public static int idxColTaikei;
        public static int idxColDispCloseDate;
        public static int idxColDispPayDate;
        public static int idxColKyCnt;
        public static int idxColKyState;

        //給与締切選択画面：DataTable一覧列インデックス格納用
        public static int idxDtColKySetiingSeq;
        public static int idxDtColTaikeiSeq;
        public static int idxDtColKyMonth;
        public static int idxDtColCloseDate;
        public static int idxDtColPayDate;
        public static int idxDtColDispKyMonth;
        public static int idxDtColTaikei;
        public static int idxDtColDispCloseDate;
        public static int idxDtColDispPayDate;
        public static int idxDtColKyCnt;
        public static int idxDtColCompFlg;
        public static int idxDtColKyState;

        /// <summary>
        /// Static, so each new instance replaces the form seen by all instances.
        /// </summary>
        private static System.Windows.Forms.Form parentForm;

        /// <summary>
        /// Maps a JapaneseCalendar era number to the single letter that DateTimeFormatInfo.GetEra
        /// accepted for it; filled once by CreateEraList.
        /// </summary>
        private static Dictionary<int, string> eras = new Dictionary<int, string>();

        /// <summary>
        /// 結果
        /// </summary>
        public enum UpdateForFinResult
        {
            Success,    // 成功
            Cancel,     // キャンセル
            Error,      // エラー
        }

        public clsSalaryMonthSelection(System.Windows.Forms.Form form)
        {
            parentForm = form;
        }

        /// <summary>
        /// 画面列情報の設定
        /// </summary>
        /// <param name="target"></param>
        /// <param name="sheet"></param>
        /// <returns></returns>
        public static int GetTargetCol(string target, SheetView sheet)
        {
            // Stays -1 when no column's label or tag equals target.
            int index = -1;
            try
            {
                for (int i = 0; i <= sheet.Columns.Count - 1; i++)
                {
                    // Label is tested before tag within each column, and the scan stops at the
                    // first hit, so if column 1's label and column 2's tag both equal target, 1 is
                    // returned.
                    if (sheet.Columns[i].Label == target)
                    {
                        index = i;
                        break;
                    }
                    if (Ns.Common.NsConvert.toString(sheet.Columns[i].Tag) == target)
                    {
                        index = i;
                        break;
                    }
                }
                return index;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 給与締切が選択された際の体系絞込リストを作成する。
        /// </summary>
        /// <param name="custId"></param>
        /// <param name="jgySeq">事業所SEQ</param>
        /// <returns>体系リスト</returns>
        public static async Task<DataTable> CreateKyItemTaikeiList(string custId, int jgySeq)
        {
            KyItemTaikeiController kyItemTaikeiController = new KyItemTaikeiController();
            KyItemTaikeiModel kyItemTaikeiModel = new KyItemTaikeiModel();
            List<KyItemTaikeiModel> kyItemTaikeiModelList = new List<KyItemTaikeiModel>();
            DataTable dt = new DataTable();

            try
            {
                kyItemTaikeiModel.CustomerId = custId;
                kyItemTaikeiModel.事業所SEQ = jgySeq;
                // The raw result is awaited first, then converted to a model list; the rows below
                // follow that list's order.
                kyItemTaikeiModelList = kyItemTaikeiController.GetKyItemTaikeiModelList(await kyItemTaikeiController.GetKyItemTaikeiList(kyItemTaikeiModel, null));

                // Both columns are untyped, so the SEQ values are stored as text.
                dt.Columns.Add("Value");
                dt.Columns.Add("Text");

                //全表示用
                DataRow dr = dt.NewRow();
                dr["Text"] = "全て";
                dr["Value"] = "0";
                dt.Rows.Add(dr);

                foreach (KyItemTaikeiModel kyItemTaikeiModelI in kyItemTaikeiModelList)
                {
                    dr = dt.NewRow();
                    dr["Text"] = kyItemTaikeiModelI.体系グループ名称;
                    dr["Value"] = kyItemTaikeiModelI.体系グループSEQ;
                    dt.Rows.Add(dr);
                }

                return dt;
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
        /// <returns>R03/08</returns>
        public static string ConvertToMonthlyFromYYYYMM(string target)
        {
            System.Globalization.CultureInfo jpCulture = new System.Globalization.CultureInfo("ja-JP");
            DateTime dt = new DateTime();
            try
            {
                // Must run before the lookup below, or eras would be empty and every date would
                // take the fallback path.
                CreateEraList(); //ERA表示用データの作成
                jpCulture.DateTimeFormat.Calendar = new JapaneseCalendar();
                // Shorter input yields an empty string; a null target throws at Length and is
                // rethrown.
                if (target.Length < 6)
                {
                    return "";
                }
                // Characters 0–3 become the year and everything from index 4 becomes the month, so
                // a seven-character input gives a three-character month text; a month outside 1–12
                // makes the DateTime constructor throw.
                dt = new DateTime(Ns.Common.NsConvert.toInt(target.Substring(0, 4)), Ns.Common.NsConvert.toInt(target.Substring(4)), 1);
                int era = jpCulture.DateTimeFormat.Calendar.GetEra(dt);
                if (era != -1 && eras.ContainsKey(era))
                {
                    // With the JapaneseCalendar set on the culture, "yy" gives the two-digit year
                    // within the era, so the result is the era letter followed by
                    // year-in-era/month.
                    return eras[era] + dt.ToString("yy/MM", jpCulture);
                }
                // Fallback when the era has no letter in eras: the plain converted DateTime text.
                return Ns.Common.NsConvert.toString(dt);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 日付から元号略称表記への変換
        /// </summary>
        /// <param name="target">日付</param>
        /// <returns>R03/08/01</returns>
        public static string ConvertToAbbreviationJapaneseCalendar(DateTime target)
        {
            // useUserOverride false keeps the user's regional settings from changing the format.
            System.Globalization.CultureInfo jpCulture = new System.Globalization.CultureInfo("ja-jp", false);
            jpCulture.DateTimeFormat.Calendar = new JapaneseCalendar();
            int era = -1;

            try
            {
                CreateEraList(); //ERA表示用データの作成
                era = jpCulture.DateTimeFormat.Calendar.GetEra(target);
                if (era != -1 && eras.ContainsKey(era))
                {
                    return eras[era] + target.ToString("yy/MM/dd", jpCulture);
                }
                return Ns.Common.NsConvert.toString(target);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Probes every letter A–Z with DateTimeFormatInfo.GetEra, which recognises era names and
        /// abbreviations. Each letter that resolves to an era number above zero is recorded.
        /// </summary>
        private static void CreateEraList()
        {
            System.Globalization.CultureInfo jpCulture = new System.Globalization.CultureInfo("ja-jp", false);
            jpCulture.DateTimeFormat.Calendar = new JapaneseCalendar();
            string alpha;
            int ret = -1;
            try
            {
                // Any existing entry means the list was already built, so later calls cost
                // nothing.
                if (eras.Count >= 1)
                {
                    return;
                }
                for (char l = 'A'; l <= 'Z'; l++)
                {
                    alpha = l.ToString();
                    // GetEra returns -1 for a string it does not recognise as an era, which the
                    // check below filters out.
                    ret = jpCulture.DateTimeFormat.GetEra(Ns.Common.NsConvert.toString(alpha));
                    if (ret > 0)
                    {
                        eras.Add(ret, alpha);
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods, the error is shown rather than rethrown, so callers
                // carry on with whatever eras holds and use their fallback text.
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
            }
            
        }

        /// <summary>
        /// スプレッド一覧列インデックスの設定
        /// </summary>
        /// <param name="sheet"></param>
        public static void SetSpreadColumnIndex(FarPoint.Win.Spread.SheetView sheet)
        {
            try
            {
                // スプレッドシート 列番号
                idxColKySetiingSeq = sheet.GetColumnIndexFromColumnName("@給与設定SEQ");
                idxColTaikeiSeq = sheet.GetColumnIndexFromColumnName("@体系グループSEQ");
                idxColKyMonth = sheet.GetColumnIndexFromColumnName("@支給月度");
                idxColCloseDate = sheet.GetColumnIndexFromColumnName("@締切日");
                idxColPayDate = sheet.GetColumnIndexFromColumnName("@支払日");
                idxColDispKyMonth = sheet.GetColumnIndexFromColumnName("給与月度");
                idxColTaikei = sheet.GetColumnIndexFromColumnName("体系");
                idxColDispCloseDate = sheet.GetColumnIndexFromColumnName("表示締切日");
                idxColDispPayDate = sheet.GetColumnIndexFromColumnName("表示支払日");
                idxColKyCnt = sheet.GetColumnIndexFromColumnName("給与計算");
                idxColKyState = sheet.GetColumnIndexFromColumnName("状態");

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// DataTable一覧列インデックスの設定
        /// </summary>
        /// <param name="dt"></param>
        public static void SetDatatableColumnIndex(DataTable dt)
        {
            try
            {
                idxDtColKySetiingSeq = dt.Columns.IndexOf("給与設定SEQ");
                idxDtColTaikeiSeq = dt.Columns.IndexOf("体系グループSEQ");
                idxDtColKyMonth = dt.Columns.IndexOf("支給月度");
                idxDtColCloseDate = dt.Columns.IndexOf("締切日");
                idxDtColPayDate = dt.Columns.IndexOf("支払日");
                // The sheet's "給与月度" column corresponds to "表示支給月度" here; the names differ between
                // sheet and table.
                idxDtColDispKyMonth = dt.Columns.IndexOf("表示支給月度");
                idxDtColDispCloseDate = dt.Columns.IndexOf("表示締切日");
                idxDtColDispPayDate = dt.Columns.IndexOf("表示支払日");
                idxDtColTaikei = dt.Columns.IndexOf("体系グループ名称");
                idxDtColKyCnt = dt.Columns.IndexOf("給与計算件数");
                // Has no sheet counterpart in SetSpreadColumnIndex.
                idxDtColCompFlg = dt.Columns.IndexOf("完了フラグ");
                idxDtColKyState = dt.Columns.IndexOf("状態");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

    }
}
