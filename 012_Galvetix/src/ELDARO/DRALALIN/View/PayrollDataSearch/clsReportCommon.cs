/*
 * Builds the data behind two payroll page reports from a header table with one row per employee
 * and a detail table of item rows linked to it by 個人SEQ. setPayrollStatement spreads each
 * employee's attendance and unit-price, payment and deduction items over one or more fixed-slot
 * slip rows. These rows alternate between two tables by a running odd/even count, and the last one
 * carries totals, transfer slots and insurance and tax fields. setPayrollStatementList flattens
 * every employee into one row per item plus summary and transfer rows, then adds grand totals per
 * item name and filler rows. Both methods register their tables with DataSourceControlClass under
 * fixed dataset names before binding the report. The static helpers format era-style year/month
 * and date text and trim item values to their digit counts.
 */
using ActiveReportsSample.Views;
using FarPoint.Win.Spread;
using GrapeCity.ActiveReports;
using Ns;
using Ns.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ELDARO.DRALALIN.View.PayrollDataSearch
{
    /// <summary>
    /// 帳票共通クラス
    /// </summary>
    class clsReportCommon
    {
        #region ○宣言部

        // 明細 
        public const string KY_MEISAI_VERTICAL_DOUBLE =  "pr_payrollStatement.rdlx";
        // 一覧 
        public const string KY_LIST_VERTICAL = "pr_payrollStatementList_Vert.rdlx";
        /// <summary>
        /// The two list file names also serve as switch keys in setPayrollStatementList: a
        /// flgVertHori equal to this value sets 17 employees per block, the vertical name 12, and
        /// any other value 10.
        /// </summary>
        public const string KY_LIST_HORIZONTAL = "pr_payrollStatementList_Hori.rdlx";
        // レポートパス設定
        public static string REPORT_PATH = Path.Combine(Application.StartupPath, "Report");

        #endregion

        #region ○帳票設定処理

        /// <summary>
        /// 帳票に出力する項目を設定します
        //  引数：target    データクラス
        //  引数：pr        レポートクラス
        //  戻値：レポートクラス
        /// </summary>
        public static PageReport setPayrollStatement(DataTable target, DataTable detail, PageReport pr)
        {
            CultureInfo cuInfo = new CultureInfo("ja-JP", false);
            cuInfo.DateTimeFormat.Calendar = new JapaneseCalendar();


            DataTable dt = new DataTable();
            DataTable dt1 = new DataTable();
            // Both tables get the same layout from createDtCol: 23 attendance/unit-price slots, 22
            // payment slots and 22 deduction slots, each a name column plus a value column. dt
            // receives the rows placed at odd counts and dt1 those at even counts.
            dt = clsReportCommon.createDtCol(23,22,22);
            dt1 = clsReportCommon.createDtCol(23, 22, 22);
            DataRow row;
            // These caps stop the fill loops below. The matching Max counters start at 1 and each
            // break comes when they reach a multiple of the cap. So an employee's first slip holds
            // 22 attendance items and 21 payment items, and later slips hold 23 and 22.
            int iTaisyouMaxCnt = 23;
            int iShikyuMaxCnt = 22;
            // Column positions are looked up once by name and reused for every row. IndexOf
            // returns -1 for an absent column, and indexing a DataRow with -1 throws, so both
            // tables must carry every name listed here.
            int sTukiDo = target.Columns.IndexOf("支給月度");
            int sDat = target.Columns.IndexOf("支払日");
            int sMyogi = target.Columns.IndexOf("姓");
            int sNamae = target.Columns.IndexOf("名");
            int sBumon = target.Columns.IndexOf("部門名称");
            int sKojin = target.Columns.IndexOf("個人コード");
            int sJigyosho = target.Columns.IndexOf("事業所名称");
            int sTelNo = target.Columns.IndexOf("電話番号");
            int sKomokuBunrui = detail.Columns.IndexOf("項目分類");
            int sKomoku = detail.Columns.IndexOf("項目名称1");
            int sNyuryokuTani = detail.Columns.IndexOf("入力単位");
            int sSeisu = detail.Columns.IndexOf("整数部桁数");
            int sSyosu = detail.Columns.IndexOf("小数部桁数");
            int sTaisyou = detail.Columns.IndexOf("勤怠_項目値");
            int sTanka = detail.Columns.IndexOf("単価_項目値");
            int sSikyu = detail.Columns.IndexOf("支給_項目値");
            int sKozyo = detail.Columns.IndexOf("控除_項目値");
            int sSasihiki = target.Columns.IndexOf("差引支給額");
            int sKingaku1 = target.Columns.IndexOf("給与支払額1");
            int sKingaku2 = target.Columns.IndexOf("給与支払額2");
            int sKingaku3 = target.Columns.IndexOf("給与支払額3");
            int sKingaku4 = target.Columns.IndexOf("給与支払額4");
            int sKingaku5 = target.Columns.IndexOf("給与支払額5");
            int sHouhou1 = target.Columns.IndexOf("給与支払方法1");
            int sHouhou2 = target.Columns.IndexOf("給与支払方法2");
            int sHouhou3 = target.Columns.IndexOf("給与支払方法3");
            int sHouhou4 = target.Columns.IndexOf("給与支払方法4");
            int sHouhou5 = target.Columns.IndexOf("給与支払方法5");
            int sKenpo = target.Columns.IndexOf("健保標準報酬月額");
            int sKousei = target.Columns.IndexOf("厚年標準報酬月額");
            int sHaigu = target.Columns.IndexOf("家族手当配偶者有無");
            int sZeihyo = target.Columns.IndexOf("所得税区分");
            int sFuyo = target.Columns.IndexOf("税法上扶養人数");

            // Totals are declared once but reset per employee at the top of the loop. The payment
            // and deduction sums keep growing across all slips of one employee until the bottom
            // block writes them.
            decimal iSikyuTotal = 0;
            decimal iKozyoTotal = 0;
            decimal iSasihikiTogetu = 0;
            decimal iSokyuTotal = 0;
            decimal iHuridasi = 0;
            decimal iGenkin = 0;
            try
            {


                // swRows counts slips over all employees, and its parity picks dt or dt1. It is
                // not reset per employee, so one employee's slips continue the alternation from
                // the previous one.
                int swRows = 0;
                int i = 0;
                while (i < target.Rows.Count)
                {
                    // The first slip of an employee is counted here, before it is known whether
                    // any detail rows exist. The check after the inner loop takes the count back
                    // when none were placed.
                    swRows++;
                    iSikyuTotal = 0;
                    iKozyoTotal = 0;
                    iSasihikiTogetu = 0;
                    iSokyuTotal = 0;
                    iHuridasi = 0;
                    iGenkin = 0;
                    // There is one cursor per category into the employee's detail rows. Each
                    // cursor walks all rows and skips the other categories. They persist across
                    // slips, so a continuation slip resumes right after the last item placed.
                    int jTaisyou = 0, jShikyu = 0, jKozyo = 0;
                    bool swfirst = true;

                    // Field<int> needs the detail 個人SEQ column to hold int values. The header side
                    // goes through NsConvert.toInt, so the comparison is numeric.
                    var allPairs = detail.AsEnumerable()
    .Where(row => row.Field<int>("個人SEQ") == NsConvert.toInt(target.Rows[i]["個人SEQ"]));

                    DataTable dataTable;
                    // CopyToDataTable throws on an empty sequence, so an employee with no items
                    // gets an empty clone with the same schema. With zero rows the slip loop below
                    // does not run at all.
                    if (allPairs.Any())
                    {
                        // フィルタリングした行をDataTableに変換
                         dataTable = allPairs.CopyToDataTable();
                    }
                    else
                    {
                        dataTable = detail.Clone();
                    }



                    // The slot counters restart per employee but not per slip, which is why the
                    // first slip's capacity differs from later ones (see the caps above).
                    int jTaisyouMax = 1, jShikyuMax = 1, jKozyoMax = 1;
                    // Each pass builds exactly one slip row. The loop ends only when all three
                    // cursors have passed the last detail row.
                    while ((jTaisyou < dataTable.Rows.Count) || (jShikyu < dataTable.Rows.Count) || (jKozyo < dataTable.Rows.Count))
                    {
                        // The first pass reuses the count taken at the top of the employee loop.
                        // Each later pass adds one, so consecutive slips of one employee alternate
                        // tables. Example: an employee with two slips at counts 1 and 2 fills dt
                        // then dt1, and the next employee starts at 3 in dt.
                        if (swfirst)
                        {
                            swfirst = false;
                        }
                        else
                        {
                            swRows++;
                        }

                        // Every slip row, continuations included, repeats the same header fields
                        // from the employee's target row. Both branches fill identical columns and
                        // differ only in the table that creates the row.
                        if (swRows % 2 != 0)
                        {
                            row = dt.NewRow();
                            row["年月"] = ConvertToJapaneseEra(NsConvert.toString(target.Rows[i][sTukiDo]));
                            row["支給日"] = FormatJapaneseDate(NsConvert.toDateTime(target.Rows[i][sDat], "D"));
                            row["事業所名称"] = NsConvert.toString(target.Rows[i][sJigyosho]);
                            row["電話番号"] = NsConvert.toString(target.Rows[i][sTelNo]);
                            row["氏名"] = NsConvert.toString(target.Rows[i][sMyogi]) + " " + NsConvert.toString(target.Rows[i][sNamae]);
                            row["部門名"] = NsConvert.toString(target.Rows[i][sBumon]);
                            row["個人コード"] = NsConvert.toString(target.Rows[i][sKojin]);
                            // データ設定
                        }
                        else
                        {
                            // データ設定
                            row = dt1.NewRow();
                            row["年月"] = ConvertToJapaneseEra(NsConvert.toString(target.Rows[i][sTukiDo]));
                            row["支給日"] = FormatJapaneseDate(NsConvert.toDateTime(target.Rows[i][sDat], "D"));
                            row["事業所名称"] = NsConvert.toString(target.Rows[i][sJigyosho]);
                            row["電話番号"] = NsConvert.toString(target.Rows[i][sTelNo]);
                            row["氏名"] = NsConvert.toString(target.Rows[i][sMyogi]) + " " + NsConvert.toString(target.Rows[i][sNamae]);
                            row["部門名"] = NsConvert.toString(target.Rows[i][sBumon]);
                            row["個人コード"] = NsConvert.toString(target.Rows[i][sKojin]);

                        }
                        // The slot number restarts at 1 on every slip, so a continuation slip
                        // writes its items from 勤怠単価1 again.
                        int taisyou = 1;
                        for (int jj = jTaisyou; jj <= dataTable.Rows.Count - 1; jj++)
                        {
                            // Categories 1 and 2 share the attendance/unit-price slots. Rows of
                            // any other category only move this cursor forward.
                            if ((NsConvert.toString(dataTable.Rows[jj][sKomokuBunrui]) != "1") && (NsConvert.toString(dataTable.Rows[jj][sKomokuBunrui]) != "2"))
                            {
                                jTaisyou = jTaisyou + 1;
                                continue;
                            }
                            row["勤怠単価" + taisyou] = NsConvert.toString(dataTable.Rows[jj][sKomoku]);
                            // Category 2 rows read 単価_項目値 and category 1 rows read 勤怠_項目値. The
                            // text is then trimmed by GetInputValueBasedUnit using that row's
                            // input unit and integer and fraction digit counts.
                            row["勤怠単価_値" + taisyou] = GetInputValueBasedUnit(
                                NsConvert.toString(dataTable.Rows[jj][sNyuryokuTani]),
                                NsConvert.toInt(dataTable.Rows[jj][sSeisu]),
                                NsConvert.toInt(dataTable.Rows[jj][sSyosu]),
                                NsConvert.toString(dataTable.Rows[jj][NsConvert.toString(dataTable.Rows[jj][sKomokuBunrui]) == "2" ? sTanka : sTaisyou]));
                            iSikyuTotal = iSikyuTotal + NsConvert.toDecimal(dataTable.Rows[jj][sTaisyou]);
                            jTaisyouMax = jTaisyouMax + 1;
                            jTaisyou = jTaisyou + 1;
                            // The break comes after the cursor has already moved past the placed
                            // row. The next slip therefore starts with the following detail row,
                            // and taisyou is left on the slot just filled.
                            if ((jTaisyouMax % iTaisyouMaxCnt) == 0) break;
                            taisyou = taisyou + 1;
                        }
                        int shikyu = 1;
                        for (int jj = jShikyu; jj <= dataTable.Rows.Count - 1; jj++)
                        {
                            // Payment slots take only category 3 rows.
                            if (NsConvert.toString(dataTable.Rows[jj][sKomokuBunrui]) != "3")
                            {
                                jShikyu = jShikyu + 1;
                                continue;
                            }
                            row["支給" + shikyu] = NsConvert.toString(dataTable.Rows[jj][sKomoku]);
                            row["支給_値" + shikyu] = GetInputValueBasedUnit(
                                NsConvert.toString(dataTable.Rows[jj][sNyuryokuTani]),
                                NsConvert.toInt(dataTable.Rows[jj][sSeisu]),
                                NsConvert.toInt(dataTable.Rows[jj][sSyosu]),
                                NsConvert.toString(dataTable.Rows[jj][sSikyu]));
                            // The running payment total adds the raw 支給_項目値, not the trimmed
                            // display value. It spans every slip of this employee so far.
                            iSokyuTotal = iSokyuTotal + NsConvert.toDecimal(dataTable.Rows[jj][sSikyu]);
                            jShikyuMax = jShikyuMax + 1;
                            jShikyu = jShikyu + 1;
                            // Example with 25 payment rows: the first slip places 21 and breaks
                            // when jShikyuMax reaches 22. The next slip places the remaining 4
                            // into 支給1 to 支給4.
                            if ((jShikyuMax % iShikyuMaxCnt) == 0) break;
                            shikyu = shikyu + 1;
                        }
                        int kozyo = 1;
                        for (int jj = jKozyo; jj <= dataTable.Rows.Count - 1; jj++)
                        {
                            // Deduction slots take only category 4 rows. Their cap of 22 is
                            // written directly in the break test below rather than through a
                            // variable.
                            if (NsConvert.toString(dataTable.Rows[jj][sKomokuBunrui]) != "4")
                            {
                                jKozyo = jKozyo + 1;
                                continue;
                            }
                            row["控除" + kozyo] = NsConvert.toString(dataTable.Rows[jj][sKomoku]);
                            row["控除_値" + kozyo] = GetInputValueBasedUnit(
                                NsConvert.toString(dataTable.Rows[jj][sNyuryokuTani]),
                                NsConvert.toInt(dataTable.Rows[jj][sSeisu]),
                                NsConvert.toInt(dataTable.Rows[jj][sSyosu]),
                                NsConvert.toString(dataTable.Rows[jj][sKozyo]));
                            // Raw 控除_項目値 amounts are summed across all of this employee's slips,
                            // as with payments.
                            iKozyoTotal = iKozyoTotal + NsConvert.toDecimal(dataTable.Rows[jj][sKozyo]);
                            jKozyoMax = jKozyoMax + 1;
                            jKozyo = jKozyo + 1;
                            if ((jKozyoMax % 22) == 0) break;
                            kozyo = kozyo + 1;

                        } // 控除
                        // The bottom block is written only to a slip where every cursor has
                        // reached at least the last row index. Its totals cover all items placed
                        // up to and including that slip.
                        if ((jTaisyou >= dataTable.Rows.Count - 1) && (jShikyu >= dataTable.Rows.Count - 1) && (jKozyo >= dataTable.Rows.Count - 1))
                        {
                            row["支給_総支給額"] = iSokyuTotal;
                            row["控除_総支給額"] = iKozyoTotal;
                            row["差引支給額"] = NsConvert.toDecimal(target.Rows[i][sSasihiki]);
                            iHuridasi = 0;
                            // Each of the five payment slots is checked the same way. Method "2"
                            // or empty counts as cash: the amount goes to 現金支給額 and that slot's 振込
                            // columns stay null. Any other method shows the method and amount and
                            // adds the amount to 合計. Example: methods "1", "2" and "" with amounts
                            // 100000, 20000 and 0 give 合計 100000 and 現金支給額 20000.
                            if ((NsConvert.toString(target.Rows[i][sHouhou1]) != "2") && (NsConvert.toString(target.Rows[i][sHouhou1]) != ""))
                            {
                                row["振込方法1"] = NsConvert.toString(target.Rows[i][sHouhou1]);
                                row["振込支給額1"] = NsConvert.toDecimal(target.Rows[i][sKingaku1]);
                                iHuridasi = iHuridasi + NsConvert.toDecimal(target.Rows[i][sKingaku1]);
                            }
                            else
                            {
                                iGenkin = iGenkin + NsConvert.toDecimal(target.Rows[i][sKingaku1]);
                            }
                            if ((NsConvert.toString(target.Rows[i][sHouhou2]) != "2") && (NsConvert.toString(target.Rows[i][sHouhou2]) != ""))
                            {
                                row["振込方法2"] = NsConvert.toString(target.Rows[i][sHouhou2]);
                                row["振込支給額2"] = NsConvert.toDecimal(target.Rows[i][sKingaku2]);
                                iHuridasi = iHuridasi + NsConvert.toDecimal(target.Rows[i][sKingaku2]);
                            }
                            else
                            {
                                iGenkin = iGenkin + NsConvert.toDecimal(target.Rows[i][sKingaku2]);
                            }
                            if ((NsConvert.toString(target.Rows[i][sHouhou3]) != "2") && (NsConvert.toString(target.Rows[i][sHouhou3]) != ""))
                            {
                                row["振込方法3"] = NsConvert.toString(target.Rows[i][sHouhou3]);
                                row["振込支給額3"] = NsConvert.toDecimal(target.Rows[i][sKingaku3]);
                                iHuridasi = iHuridasi + NsConvert.toDecimal(target.Rows[i][sKingaku3]);
                            }
                            else
                            {
                                iGenkin = iGenkin + NsConvert.toDecimal(target.Rows[i][sKingaku3]);
                            }
                            if ((NsConvert.toString(target.Rows[i][sHouhou4]) != "2") && (NsConvert.toString(target.Rows[i][sHouhou4]) != ""))
                            {
                                row["振込方法4"] = NsConvert.toString(target.Rows[i][sHouhou4]);
                                row["振込支給額4"] = NsConvert.toDecimal(target.Rows[i][sKingaku4]);
                                iHuridasi = iHuridasi + NsConvert.toDecimal(target.Rows[i][sKingaku4]);
                            }
                            else
                            {
                                iGenkin = iGenkin + NsConvert.toDecimal(target.Rows[i][sKingaku4]);
                            }
                            if ((NsConvert.toString(target.Rows[i][sHouhou5]) != "2") && (NsConvert.toString(target.Rows[i][sHouhou5]) != ""))
                            {
                                row["振込方法5"] = NsConvert.toString(target.Rows[i][sHouhou5]);
                                row["振込支給額5"] = NsConvert.toDecimal(target.Rows[i][sKingaku5]);
                                iHuridasi = iHuridasi + NsConvert.toDecimal(target.Rows[i][sKingaku5]);
                            }
                            else
                            {
                                iGenkin = iGenkin + NsConvert.toDecimal(target.Rows[i][sKingaku5]);
                            }
                            row["合計"] = iHuridasi;
                            row["現金支給額"] = iGenkin;
                            // The standard monthly amounts and the dependant count go through
                            // NsConvert.toInt because their slip columns are int typed.
                            row["健康保険"] = NsConvert.toInt(target.Rows[i][sKenpo]);
                            row["厚生年金保険"] = NsConvert.toInt(target.Rows[i][sKousei]);
                            // 配偶者有無 maps code 1 to 有 and code 2 to 無. Any other value, including
                            // empty, leaves the field blank.
                            switch (NsConvert.toString(target.Rows[i][sHaigu]))
                            {
                                case "1":
                                    row["配偶者有無"] = "有";
                                    break;
                                case "2":
                                    row["配偶者有無"] = "無";
                                    break;
                                default:
                                    row["配偶者有無"] = "";
                                    break;
                            }
                            // The tax table code maps 1 to 甲, 2 to 乙, 3 to 率 and 4 to 額. Any other
                            // code prints blank.
                            switch (NsConvert.toString(target.Rows[i][sZeihyo]))
                            {
                                case "1":
                                    row["税表区分"] = "甲";
                                    break;
                                case "2":
                                    row["税表区分"] = "乙";
                                    break;
                                case "3":
                                    row["税表区分"] = "率";
                                    break;
                                case "4":
                                    row["税表区分"] = "額";
                                    break;
                                default:
                                    row["税表区分"] = "";
                                    break;
                            }
                            row["税法上扶養人数"] = NsConvert.toInt(target.Rows[i][sFuyo]);
                            // The leave-day balances and the gross and withholding fields are
                            // always written as 0 here. Nothing in this method reads them from the
                            // source tables.
                            row["先月迄残日数"] = 0;
                            row["先月取得日数"] = 0;
                            row["当月残日数"] = 0;
                            row["総支給額"] = 0;
                            row["源泉対象支給額"] = 0;
                            row["源泉所得税額"] = 0;

                        } // 明細下部

                        // swRows does not change between the row's creation and this point, so the
                        // row is added to the same table that created it. A row from NewRow must
                        // go into that table.
                        if (swRows % 2 != 0)
                        {
                            dt.Rows.Add(row);
                        }
                        else
                        {
                            dt1.Rows.Add(row);
                        }
                    }
                    // An employee without detail rows printed no slip, so the number goes back.
                    if (swfirst)
                    {
                        // Without this step the next employee would start one count further on, so
                        // its first slip would fall into the other table.
                        swRows--;
                    }
                    i++;

                }

                // Odd counts go to dt, so dt holds either as many rows as dt1 or exactly one more.
                // One empty row is added to dt1 so both datasets have equal length.
                if (dt.Rows.Count != dt1.Rows.Count)
                {
                    row = dt1.NewRow();
                    dt1.Rows.Add(row);
                }
                // The two tables are registered under these dataset names, and then the report's
                // data source is set from the registered list.
                DataSourceControlClass.SetDatasetList("dsPayrollStatement1", dt);
                DataSourceControlClass.SetDatasetList("dsPayrollStatement2", dt1);
                DataSourceControlClass.SetPageReportDatasource(pr);
                return pr;
            }
            catch (System.Exception)
            {

                // A bare throw rethrows the original exception with its stack trace unchanged.
                throw;
            }
        }

        /// <summary>
        /// 帳票に出力する項目を設定します
        /// </summary>
        public static PageReport setPayrollStatementList(DataTable target, DataTable detail 
            , PageReport pr
            , string flgVertHori
            )
        {
            // The output holds one row per employee per item, all in a single decimal 値 column.
            // This long form differs from the one-row-per-slip layout of the statement method.
            DataTable dt = new DataTable();
            DataRow row;
            // row1PrintCnt is the number of employees per block. It drives how many filler rows
            // are appended at the end.
            int row1PrintCnt = 0; // 定義する
            List<int> lists = new List<int>();
            List<string> lists2 = new List<string>();


            int counterColumn = 0; // 定義する
            // dt has no rows yet, so this is 0. It is replaced by the employee count once target
            // is known to be non-empty, and that count becomes the headcount in the grand total
            // rows.
            int counterRow = dt.Rows.Count;
            // Grand totals are keyed by the データ項目詳細 text alone. Items with the same name in
            // different categories, and the same item for different employees, are added into one
            // key.
            Dictionary<string, decimal> dictionary = new Dictionary<string, decimal>();



            CultureInfo cuInfo = new CultureInfo("ja-JP", false);
            cuInfo.DateTimeFormat.Calendar = new JapaneseCalendar();

            switch (flgVertHori)
            {
                case KY_LIST_HORIZONTAL:
                    row1PrintCnt = 17;
                    break;
                case KY_LIST_VERTICAL:
                    row1PrintCnt = 12;
                    break;
                default:
                    row1PrintCnt = 10;
                    break;
            }
            int sTukiDo = target.Columns.IndexOf("支給月度");
            int sDat = target.Columns.IndexOf("支払日");
            int sJigyosho = target.Columns.IndexOf("事業所コード");
            int sJigyo = target.Columns.IndexOf("事業所名称");
            int sScheduledLaborYear = target.Columns.IndexOf("年平均所定労働日数");
            int sScheduledLaborActual = target.Columns.IndexOf("当月所定労働日数");
            int sBumon = target.Columns.IndexOf("部門名称");
            int sBumonc = target.Columns.IndexOf("部門コード");
            int sKojin = target.Columns.IndexOf("個人コード");
            int sKojinSeq = target.Columns.IndexOf("個人SEQ");
            int sKingaku1 = target.Columns.IndexOf("給与支払額1");
            int sKingaku2 = target.Columns.IndexOf("給与支払額2");
            int sKingaku3 = target.Columns.IndexOf("給与支払額3");
            int sKingaku4 = target.Columns.IndexOf("給与支払額4");
            int sKingaku5 = target.Columns.IndexOf("給与支払額5");
            int sHouhou1 = target.Columns.IndexOf("給与支払方法1");
            int sHouhou2 = target.Columns.IndexOf("給与支払方法2");
            int sHouhou3 = target.Columns.IndexOf("給与支払方法3");
            int sHouhou4 = target.Columns.IndexOf("給与支払方法4");
            int sHouhou5 = target.Columns.IndexOf("給与支払方法5");
            int sShk = target.Columns.IndexOf("処理コード");
            int sKozyoPko = detail.Columns.IndexOf("個人SEQ");
            int sMyogi = target.Columns.IndexOf("姓");
            int sNamae = target.Columns.IndexOf("名");
            int sKomokuBunrui = detail.Columns.IndexOf("項目分類");
            int sKomoku = detail.Columns.IndexOf("項目タイプ");
            int sKomoku1 = detail.Columns.IndexOf("項目名称1");
            int sTaisyou = detail.Columns.IndexOf("勤怠_項目値");
            int sTanka = detail.Columns.IndexOf("単価_項目値");
            int sSikyu = detail.Columns.IndexOf("支給_項目値");
            int sKozyo = detail.Columns.IndexOf("控除_項目値");
            int sSikyu_gokei = target.Columns.IndexOf("支給額合計");
            int sKozyo_gokei = target.Columns.IndexOf("控除額合計");
            int sSasihiki = target.Columns.IndexOf("差引支給額");
            // These labels are both the データ項目詳細 text of the per-employee summary rows and the case
            // labels of the switch below, so the two must be spelled alike.
            string[] varText = "支給額合計,控除額合計,差引支給額,現金支給額,口座振込支給額合計".Split(',');

            // Sums the five payment slots of one header row. With cash true it adds slots whose
            // method is "2" or empty, otherwise the rest. Example: methods "1", "2", "", "3", ""
            // with amounts 100, 50, 0, 30, 0 give 50 for cash and 130 for transfer.
            decimal Paid(DataRow r, bool cash) => new[] { (sHouhou1, sKingaku1), (sHouhou2, sKingaku2), (sHouhou3, sKingaku3), (sHouhou4, sKingaku4), (sHouhou5, sKingaku5) }
                .Where(p => (NsConvert.toString(r[p.Item1]) == "2" || NsConvert.toString(r[p.Item1]) == "") == cash).Sum(p => NsConvert.toDecimal(r[p.Item2]));
            decimal sum = 0;
            decimal deduction = 0;
            decimal netPayment = 0;
            decimal cashPayment = 0;
            decimal accountPayment = 0;
            decimal accountTotal = 0;

            // An empty header table returns null instead of the report and sets no parameters.
            // Callers must expect a null result.
            if (target.Rows.Count == 0)
            {
                return null;
            }
            counterRow = target.Rows.Count;
            // Every report parameter comes from the first header row only. Month, pay date, office
            // and scheduled working days are read once, not per employee.
            pr.Document.Parameters["prmPayrollMonth"].CurrentValue =
                GetMonthFromYyyymm(NsConvert.toString(target.Rows[0][sTukiDo]));
            pr.Document.Parameters["prmDate"].CurrentValue
                = ToJapaneseCalendar(NsConvert.toDateTime(target.Rows[0][sDat], "D"));
            pr.Document.Parameters["prmJgyNo"].CurrentValue
                = NsConvert.toString(target.Rows[0][sJigyosho]);
            pr.Document.Parameters["prmJgyName"].CurrentValue
                = NsConvert.toString(target.Rows[0][sJigyo]);
            pr.Document.Parameters["prmScheduledLaborYear"].CurrentValue
                = NsConvert.toString(target.Rows[0][sScheduledLaborYear]);
            pr.Document.Parameters["prmScheduledLaborActual"].CurrentValue
                = NsConvert.toString(target.Rows[0][sScheduledLaborActual]);


            dt.Columns.Add("部門名称", typeof(string));
            dt.Columns.Add("部門コード", typeof(string));
            dt.Columns.Add("個人コード", typeof(string));
            dt.Columns.Add("処理コード", typeof(string));
            dt.Columns.Add("氏名", typeof(string));
            dt.Columns.Add("データ項目", typeof(string));
            dt.Columns.Add("データ項目ID", typeof(string));
            dt.Columns.Add("データ項目詳細", typeof(string));
            // 値 is a decimal column, so fractions (e.g. 7.5 hours) are kept in the rows and the totals.
            dt.Columns.Add("値", typeof(decimal));
            for (int i = 0; i < target.Rows.Count; i++)
            {
                // counterColumn counts employees within the current block and is reset at the end
                // of each pass once it reaches row1PrintCnt. Its value after the loop is the size
                // of the last, partial block.
                counterColumn++;
                // Every detail row is scanned for each employee, and 個人SEQ is compared as text on
                // both sides. This work grows with employees times detail rows.
                for (int j = 0; j <= detail.Rows.Count - 1; j++)
                {
                    if (NsConvert.toString(target.Rows[i][sKojinSeq]) != NsConvert.toString(detail.Rows[j][sKozyoPko]))
                        continue;
                    row = dt.NewRow();
                    row["部門名称"] = NsConvert.toString(target.Rows[i][sBumon]);
                    row["部門コード"] = NsConvert.toString(target.Rows[i][sBumonc]);
                    row["個人コード"] = NsConvert.toString(target.Rows[i][sKojin]);
                    row["処理コード"] = NsConvert.toString(target.Rows[i][sShk]);
                    row["氏名"] = NsConvert.toString(target.Rows[i][sMyogi]) + " " + NsConvert.toString(target.Rows[i][sNamae]);
                    // Categories 1 to 4 become the labels 勤怠, 単価, 支給 and 控除. Any other code gets
                    // an empty label.
                    switch (NsConvert.toString(detail.Rows[j][sKomokuBunrui]))
                    {
                        case "1":
                            row["データ項目"] = "勤怠";
                            break;
                        case "2":
                            row["データ項目"] = "単価";
                            break;
                        case "3":
                            row["データ項目"] = "支給";
                            break;
                        case "4":
                            row["データ項目"] = "控除";
                            break;
                        default:
                            row["データ項目"] = "";
                            break;
                    }
                    row["データ項目ID"] = NsConvert.toString(detail.Rows[j][sKomoku]);
                    row["データ項目詳細"] = NsConvert.toString(detail.Rows[j][sKomoku1]);
                    // The value column is chosen by category. A row of any other category keeps 値
                    // as null.
                    switch (NsConvert.toString(detail.Rows[j][sKomokuBunrui]))
                    {
                        case "1":
                            row["値"] = NsConvert.toDecimal(detail.Rows[j][sTaisyou]);
                            break;
                        case "2":
                            row["値"] = NsConvert.toDecimal(detail.Rows[j][sTanka]);
                            break;
                        case "3":
                            row["値"] = NsConvert.toDecimal(detail.Rows[j][sSikyu]);
                            break;
                        case "4":
                            row["値"] = NsConvert.toDecimal(detail.Rows[j][sKozyo]);
                            break;
                    }
                    dt.Rows.Add(row);
                    // This adds the row's value into the grand total under its item name, starting
                    // from 0 the first time that name appears.
                    dictionary[NsConvert.toString(row["データ項目詳細"])] =
                        (dictionary.TryGetValue(NsConvert.toString(row["データ項目詳細"]), out decimal subtotal) ? subtotal : 0)
                        + NsConvert.toDecimal(row["値"]);
                }

                sum = 0;
                deduction = 0;
                netPayment = 0;
                cashPayment = 0;
                accountPayment = 0;

                // Five summary rows follow each employee's items. Their データ項目 and データ項目ID are left
                // null, and each is also added into the grand total under its label.
                for (int j = 0; j <= varText.Length - 1; j++)
                {
                    row = dt.NewRow();
                    row["部門名称"] = NsConvert.toString(target.Rows[i][sBumon]);
                    row["部門コード"] = NsConvert.toString(target.Rows[i][sBumonc]);
                    row["個人コード"] = NsConvert.toString(target.Rows[i][sKojin]);
                    row["処理コード"] = NsConvert.toString(target.Rows[i][sShk]);
                    row["氏名"] = NsConvert.toString(target.Rows[i][sMyogi]) + " " + NsConvert.toString(target.Rows[i][sNamae]);
                    row["データ項目詳細"] = varText[j] ?? "";
                    switch (varText[j])
                    {
                        case "支給額合計":
                            row["値"] = NsConvert.toDecimal(target.Rows[i][sSikyu_gokei]);
                            sum = sum + NsConvert.toDecimal(target.Rows[i][sSikyu_gokei]);
                            break;
                        case "控除額合計":
                            row["値"] = NsConvert.toDecimal(target.Rows[i][sKozyo_gokei]);
                            deduction = deduction + NsConvert.toDecimal(target.Rows[i][sKozyo_gokei]);
                            break;
                        case "差引支給額":
                            row["値"] = NsConvert.toDecimal(target.Rows[i][sSasihiki]);
                            netPayment = netPayment + NsConvert.toDecimal(target.Rows[i][sSasihiki]);
                            break;
                        case "現金支給額":
                            // 支払方法が"2"か空の枠は現金、それ以外は口座振込（給与明細書と同じ）
                            row["値"] = Paid(target.Rows[i], true);
                            cashPayment = cashPayment + Paid(target.Rows[i], true);
                            break;
                        case "口座振込支給額合計":
                            row["値"] = Paid(target.Rows[i], false);
                            accountPayment = accountPayment + Paid(target.Rows[i], false);
                            break;
                    }
                    dt.Rows.Add(row);
                    dictionary[NsConvert.toString(row["データ項目詳細"])] =
                        (dictionary.TryGetValue(NsConvert.toString(row["データ項目詳細"]), out decimal subtotal) ? subtotal : 0)
                        + NsConvert.toDecimal(row["値"]);
                }
                accountTotal = 0;
                lists.Clear();
                lists2.Clear();
                // The slot amounts and methods are copied into two parallel lists in slot order.
                // Index j of one list matches index j of the other.
                lists.Add(NsConvert.toInt(target.Rows[i][sKingaku1]));
                lists.Add(NsConvert.toInt(target.Rows[i][sKingaku2]));
                lists.Add(NsConvert.toInt(target.Rows[i][sKingaku3]));
                lists.Add(NsConvert.toInt(target.Rows[i][sKingaku4]));
                lists.Add(NsConvert.toInt(target.Rows[i][sKingaku5]));
                lists2.Add(NsConvert.toString(target.Rows[i][sHouhou1]));
                lists2.Add(NsConvert.toString(target.Rows[i][sHouhou2]));
                lists2.Add(NsConvert.toString(target.Rows[i][sHouhou3]));
                lists2.Add(NsConvert.toString(target.Rows[i][sHouhou4]));
                lists2.Add(NsConvert.toString(target.Rows[i][sHouhou5]));
                // Five transfer breakdown rows per employee. The label uses the zero-based index,
                // so it runs from 口座振込0支給額 to 口座振込4支給額.
                for (int j = 0; j <= lists2.Count - 1; j++)
                {
                    row = dt.NewRow();
                    row["部門名称"] = NsConvert.toString(target.Rows[i][sBumon]);
                    row["部門コード"] = NsConvert.toString(target.Rows[i][sBumonc]);
                    row["個人コード"] = NsConvert.toString(target.Rows[i][sKojin]);
                    row["処理コード"] = NsConvert.toString(target.Rows[i][sShk]);
                    row["氏名"] = NsConvert.toString(target.Rows[i][sMyogi]) + " " + NsConvert.toString(target.Rows[i][sNamae]);
                    row["データ項目"] = "口座振込内訳";
                    row["データ項目詳細"] = "口座振込" + j + "支給額";
                    // A cash slot (method "2" or empty) shows 0. accountTotal still adds the amount
                    // of every slot and is not written anywhere.
                    row["値"] = (lists2[j] == "2" || lists2[j] == "" ? 0 : lists[j]);
                    accountTotal = accountTotal + lists[j];
                    dt.Rows.Add(row);
                    dictionary[NsConvert.toString(row["データ項目詳細"])] =
                        (dictionary.TryGetValue(NsConvert.toString(row["データ項目詳細"]), out decimal subtotal) ? subtotal : 0)
                        + NsConvert.toDecimal(row["値"]);
                }
                // When a block fills up, for example at the 12th employee in the vertical layout,
                // the count starts again at 0 for the next block.
                if (counterColumn == row1PrintCnt)
                {
                    counterColumn = 0;
                }
            }

            // One grand total row is added per distinct item name. It carries 総合計 as department
            // and the headcount in 処理コード, for example "25人" for 25 header rows.
            foreach (string key in dictionary.Keys)
            {
                row = dt.NewRow();
                row["部門名称"] = "総合計";
                row["処理コード"] = counterRow + "人";
                row["データ項目"] = "";
                row["データ項目ID"] = "";
                row["データ項目詳細"] = key;
                row["値"] = dictionary[key];

                dt.Rows.Add(row);
            }

            // ダミー行ダミーデータを入れる行の挿入
            for (int i = 1; i <= row1PrintCnt - counterColumn; i++)
            {
                // The filler count is row1PrintCnt minus the last block's size. Example: 25
                // employees at 12 per block leave counterColumn at 1, giving 11 rows named ダミー1 to
                // ダミー11. An exact multiple leaves 0, giving a full 12.
                row = dt.NewRow();
                row["氏名"] = "ダミー" + i;
                row["データ項目"] = "";
                row["データ項目ID"] = "";
                // Filler rows carry the first summary label and a null value. They have no
                // department or person code.
                row["データ項目詳細"] = varText[0];
                dt.Rows.Add(row);
            }
            // The single table is registered under this dataset name, and then the report's data
            // source is set.
            DataSourceControlClass.SetDatasetList("dsPayrollStatementList", dt);
            DataSourceControlClass.SetPageReportDatasource(pr);
            return pr;

        }

        /// <summary>
        /// Builds the empty slip schema shared by dt and dt1: seven text header columns, then
        /// numbered name and value columns per category, then the bottom block. The
        /// attendance/unit-price value columns are text, while payment and deduction values, totals
        /// and amounts are int. The three leave-day columns are decimal.
        /// </summary>
        private static DataTable createDtCol(int kintaiTankaUpperCnt, int shikyuUpperCnt, int kozyoTankaUpperCnt)

        {

            DataTable dt = new DataTable();
            // Each call returns a comma-joined list of numbered names, and Split turns it back
            // into one column name per slot.
            string[] arrKintaiTanka = createData("勤怠単価", kintaiTankaUpperCnt).Split(',');
            string[] arrKintaiTankaAtai = createData("勤怠単価_値", kintaiTankaUpperCnt).Split(',');
            string[] arrShikyu = createData("支給", shikyuUpperCnt).Split(',');
            string[] arrShikyuAtai = createData("支給_値", shikyuUpperCnt).Split(',');
            string[] arrKozyo = createData("控除", kozyoTankaUpperCnt).Split(',');
            string[] arrKozyoAtai = createData("控除_値", kozyoTankaUpperCnt).Split(',');


            dt.Columns.Add("年月", typeof(string));
            dt.Columns.Add("支給日", typeof(string));
            dt.Columns.Add("事業所名称", typeof(string));
            dt.Columns.Add("電話番号", typeof(string));
            dt.Columns.Add("氏名", typeof(string));
            dt.Columns.Add("部門名", typeof(string));
            dt.Columns.Add("個人コード", typeof(string));
            foreach (var item in arrKintaiTanka)
            {
                dt.Columns.Add(item, typeof(string));
            }
            foreach (var item in arrKintaiTankaAtai)
            {
                dt.Columns.Add(item, typeof(string));
            }
            foreach (var item in arrShikyu)
            {
                dt.Columns.Add(item, typeof(string));
            }
            foreach (var item in arrShikyuAtai)
            {
                dt.Columns.Add(item, typeof(int));
            }
            dt.Columns.Add("支給_総支給額", typeof(int));
            foreach (var item in arrKozyo)
            {
                dt.Columns.Add(item, typeof(string));
            }
            foreach (var item in arrKozyoAtai)
            {
                dt.Columns.Add(item, typeof(int));
            }
            dt.Columns.Add("控除_総支給額", typeof(int));
            dt.Columns.Add("差引支給額", typeof(int));
            dt.Columns.Add("振込支給額1", typeof(int));
            dt.Columns.Add("振込支給額2", typeof(int));
            dt.Columns.Add("振込支給額3", typeof(int));
            dt.Columns.Add("振込支給額4", typeof(int));
            dt.Columns.Add("振込支給額5", typeof(int));
            dt.Columns.Add("振込方法1", typeof(string));
            dt.Columns.Add("振込方法2", typeof(string));
            dt.Columns.Add("振込方法3", typeof(string));
            dt.Columns.Add("振込方法4", typeof(string));
            dt.Columns.Add("振込方法5", typeof(string));
            dt.Columns.Add("合計", typeof(int));
            dt.Columns.Add("現金支給額", typeof(int));
            dt.Columns.Add("健康保険", typeof(int));
            dt.Columns.Add("厚生年金保険", typeof(int));
            dt.Columns.Add("配偶者有無", typeof(string));
            dt.Columns.Add("税表区分", typeof(string));
            dt.Columns.Add("税法上扶養人数", typeof(int));
            dt.Columns.Add("先月迄残日数", typeof(decimal));
            dt.Columns.Add("先月取得日数", typeof(decimal));
            dt.Columns.Add("当月残日数", typeof(decimal));
            dt.Columns.Add("総支給額", typeof(int));
            dt.Columns.Add("源泉対象支給額", typeof(int));
            dt.Columns.Add("源泉所得税額", typeof(int));

            return dt;
        }

        /// <summary>
        /// Returns the names dataName1 to dataNamecount joined by commas. Example: ("支給", 3) gives
        /// "支給1,支給2,支給3".
        /// </summary>
        private static string createData(string dataName,int count)

        {
            string Data = "";

            for (var i = 1; i <= count; i++)
            {
                if (i == 1)
                {
                    Data = $"{dataName}{i}";
                }
                else
                {
                    Data = $"{Data},{dataName}{i}";
                }
            }

            return Data;
        }


        public static string ConvertToJapaneseEra(string yyyymm)
        {
            // Only exactly six characters that parse as an int are accepted. The first four are
            // the year and the last two the month. Anything else returns an empty string.
            if (string.IsNullOrEmpty(yyyymm) || yyyymm.Length != 6 || !int.TryParse(yyyymm, out int _))
            {
                return "";
            }

            int year = int.Parse(yyyymm.Substring(0, 4));
            int month = int.Parse(yyyymm.Substring(4, 2));

            if (month < 1 || month > 12)
            {
                return "";
            }

            string era = "";
            int eraYear = 0;

            // The era is chosen by comparing year and month against each era's starting month,
            // newest first. The era year is the calendar year minus the era offset, padded to two
            // digits. The first year of an era therefore prints as 01 rather than 元, unlike the
            // other two date helpers.
            if (year > 2019 || (year == 2019 && month >= 5))
            {
                // 令和
                era = "令和";
                eraYear = year - 2018;
            }
            else if (year > 1989 || (year == 1989 && month >= 1))
            {
                // 平成
                era = "平成";
                eraYear = year - 1988;
            }
            else if (year > 1926 || (year == 1926 && month >= 12))
            {
                // 昭和
                era = "昭和";
                eraYear = year - 1925;
            }
            else
            {
                // Months before the earliest era branch return an empty string rather than a
                // Gregorian fallback.
                return "";
            }

            return $"{era}{eraYear:00}年{month:00}月";
        }
        public static string FormatJapaneseDate(DateTime date)
        {
            // The era name comes from the ja-JP culture using the Japanese calendar. Year, month
            // and day come from the same calendar, so the year is the year within the era.
            JapaneseCalendar jc = new JapaneseCalendar();
            string era = new CultureInfo("ja-JP", false) { DateTimeFormat = { Calendar = jc } }
                         .DateTimeFormat.GetEraName(jc.GetEra(date));
            int year = jc.GetYear(date);
            int month = jc.GetMonth(date);
            int day = jc.GetDayOfMonth(date);

            // Era year 1 prints as 元. Other years and the month and day are padded to two digits.
            string yearStr = (year == 1) ? "元" : year.ToString("00");
            return $"{era}{yearStr}年{month:00}月{day:00}日";
        }
        public static string GetMonthFromYyyymm(string yyyymm)
        {
            int month;

            // Uses the same six-character check as ConvertToJapaneseEra. Only the month digits are
            // returned, and a month outside 1 to 12 gives an empty string.
            if (string.IsNullOrEmpty(yyyymm) || yyyymm.Length != 6 || !int.TryParse(yyyymm, out _))
            {
                return "";
            }

            if (!int.TryParse(yyyymm.Substring(4, 2), out month) || month < 1 || month > 12)
            {
                return "";
            }

            return NsConvert.toString(month);
        }

        /// <summary>
        /// Turns a stored item value into the shown number. Digits before the point are cut to the
        /// last intLen digits, and the fraction is padded or cut to decLen digits. Example: "123.4"
        /// with intLen 2 and decLen 2 gives "23.40", which is 23.40.
        /// </summary>
        public static decimal GetInputValueBasedUnit(string unit, int intLen, int decLen, string value)
        {
            string tmps = "";
            char delim;
            string[] parts;
            decimal rtn;
            try
            {
                // Input unit "04" only changes the separator written between the integer and
                // fraction parts. The incoming text is always split on '.'.
                if (unit == "04")
                    delim = ':';
                else
                    delim = '.';

                // A null or empty value gives 0 without any trimming.
                if (NsConvert.toString(value) == "")
                {
                    return 0m;
                }

                // A value with more than one '.' matches neither branch, so tmps stays empty when
                // it reaches the conversion.
                parts = value.Split('.');
                if (parts.Length == 2)
                {
                    // 数値あり
                    if (intLen == 0) // 少数点以下
                        tmps = "0";
                    else
                        tmps = parts[0].Length >= intLen ? parts[0].Substring(parts[0].Length - intLen) : parts[0];
                    if (decLen != 0)
                    {
                        tmps += delim;
                        tmps += parts[1].PadRight(decLen, '0').Substring(0, decLen);
                    }
                }
                else if (parts.Length == 1)
                {
                    // 数値なし
                    if (intLen == 0) // 少数点以下
                        tmps = "0";
                    else
                        tmps = parts[0].Length >= intLen ? parts[0].Substring(parts[0].Length - intLen) : parts[0];
                    // A whole number with decLen above 0 gets a zero fraction. Example: "5" with
                    // intLen 3 and decLen 2 gives "5.00".
                    if (decLen != 0)
                    {
                        tmps += delim;
                        tmps += "".PadRight(decLen, '0');
                    }
                }
                rtn = NsConvert.toDecimal(tmps);
            }
            catch (Exception e)
            {
                // The exception is rethrown unchanged, so callers see the original error from
                // splitting or converting.
                throw;
            }

            return rtn;
        }

        /// <summary>
        /// Builds the era-style date used for the list report's pay date parameter. The era name
        /// and era year come from the Japanese calendar, with year 1 shown as 元.
        /// </summary>
        public static string ToJapaneseCalendar(DateTime dt)
        {
            CultureInfo culture = new CultureInfo("ja-JP", false);
            culture.DateTimeFormat.Calendar = new JapaneseCalendar();  // 和暦
            string eraName = culture.DateTimeFormat.GetEraName(culture.DateTimeFormat.Calendar.GetEra(dt));
            int eraYear = culture.DateTimeFormat.Calendar.GetYear(dt);
            string eraDecades = eraYear == 1 ? "元" : eraYear.ToString(); // 元年対応
            // Month and day come straight from the DateTime without padding. The Japanese calendar
            // keeps the same month and day, so only the year part differs from the Gregorian date.
            int month = dt.Month;
            int day = dt.Day;
            return $"{eraName}{eraDecades}年{month}月{day}日";
        }

        #endregion







    }
}
