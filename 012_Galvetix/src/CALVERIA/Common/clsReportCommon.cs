/*
 * Fills the payroll item settings check list page report. Header parameters come from the first
 * input row. Each distinct 項目SEQ becomes one column of a 12-column block, and formula lines go to
 * a separate table. setKyItemSetCheckList walks the input rows once and decides, for each row,
 * whether to start a new column, whether to close the current block row, and whether to add a
 * formula line. getRemarks supplies each column's remarks from a field chosen by item type. The
 * three tables are then registered and bound to the report, which is returned.
 */
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Globalization;
using ActiveReportsSample.Views;
using Ns.Common;
using GrapeCity.ActiveReports;

namespace CALVERIA.Common
{
    /// <summary>
    /// NSA002で使用する帳票出力共通クラス
    /// </summary>
    class clsReportCommon
    {
        // 設定）ファイルパス用
        public static string REPORT_PATH = Path.Combine(Application.StartupPath, "Report");
        //給与項目設定チェックリスト
        public const string KY_ITEM_SET_CHECK_LIST = "pr_KyItemSetCheckList.rdlx";

        /// <summary>
        /// 入力項目設定チェックリストを帳票オブジェクトにセットする
        /// </summary>
        /// <param name="dt">項目設定データテーブル</param>
        /// <param name="pr">印刷対象のページレポートオブジェクト</param>
        /// <returns>還したいページレポートオブジェクト</returns>
        public static PageReport setKyItemSetCheckList(DataTable dt, PageReport pr)
        {

            // dt1 and dt2 receive alternating blocks of 12 items, and dtFormula receives one row
            // per formula line.
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dtFormula = new DataTable();
            System.Globalization.DateTimeFormatInfo dfi = new System.Globalization.CultureInfo("ja-JP", false).DateTimeFormat;

            dfi.Calendar = new JapaneseCalendar();

            //給与項目名称(項目名称4)・入力区分・システム標準入力区分（標準入力区分）・
            //入力単位・整数部桁数・小数部・まるめ方法・割増率・加算区分・時間外基礎・
            //不就労基礎・割増基礎・社会算定・労保算定・課税・固定的賃金・日割り計算・
            //印字有無・有休加算区分・有休加算対象対象の使用のDataTableを作る
            try
            {

                //ヘッダーデータを設置
                pr.Document.Parameters["prmJgyCode"].CurrentValue = NsConvert.toString(dt.Rows[0]["事業所コード"]);
                // The header is read from dt.Rows[0] only, so dt needs at least one row (an empty
                // table throws on the code parameter just above). All rows are treated as sharing
                // this office and group.
                pr.Document.Parameters["prmJgyName"].CurrentValue = NsConvert.toString(dt.Rows[0]["事業所名称"]);
                pr.Document.Parameters["prmTaikeiCode"].CurrentValue = NsConvert.toString(dt.Rows[0]["体系グループコード"]);
                pr.Document.Parameters["prmTaikeiName"].CurrentValue = NsConvert.toString(dt.Rows[0]["体系グループ名称"]);

                //ページレポートの帳票仕様によって必要なデータテーブルを作る
                for (int l = 1; l <= 12; l++)
                {
                    // Each of the 12 positions gets the same 22 string fields, named 列{n}_{field},
                    // for example 列3_課税区分, so one DataRow holds a whole block of 12 items.
                    dt1.Columns.Add("列" + l + "_" + "項目番号", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "項目名称", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "項目タイプ", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "入力区分", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "システム標準入力区分", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "入力単位", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "桁数", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "まるめ方法", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "割増率", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "加算区分", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "時間外基礎対象区分", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "不就労基礎対象区分", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "割増対象基礎区分", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "社保算定基礎区分", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "労保算定基礎区分", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "課税区分", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "固定的賃金区分", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "日割り計算有無", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "印字有無", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "日時間給者有特休加算", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "有休特休加算対象者", typeof(string));
                    dt1.Columns.Add("列" + l + "_" + "備考", typeof(string));

                    // dt2 is built exactly like dt1. A field added to only one table makes
                    // assignments to a row of the other table throw on the missing column name.
                    dt2.Columns.Add("列" + l + "_" + "項目番号", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "項目名称", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "項目タイプ", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "入力区分", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "システム標準入力区分", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "入力単位", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "桁数", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "まるめ方法", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "割増率", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "加算区分", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "時間外基礎対象区分", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "不就労基礎対象区分", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "割増対象基礎区分", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "社保算定基礎区分", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "労保算定基礎区分", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "課税区分", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "固定的賃金区分", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "日割り計算有無", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "印字有無", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "日時間給者有特休加算", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "有休特休加算対象者", typeof(string));
                    dt2.Columns.Add("列" + l + "_" + "備考", typeof(string));
                }
                //計算さ列は固定なので、無理矢理作る
                dtFormula.Columns.Add("項目名称", typeof(string));
                // Although named 項目名称, the first column is filled with the item number (項目分類
                // followed by 並び順), not the item name.
                dtFormula.Columns.Add("No", typeof(string));
                dtFormula.Columns.Add("条件式", typeof(string));
                dtFormula.Columns.Add("計算式", typeof(string));

                //空の新しい行の作成
                int colCount = 0;  //何列目かの初期化
                bool sw = true;    //データテーブルの切り替え用(trueは1つ目のデータテーブル　falseは2つ目のデータテーブル)
                // Starts at 0, so the first row with a nonzero 項目SEQ always opens a column.
                int jikouNo = 0;       //項目SEQ更新用
                int formulaNo = 0; //計算式の行番号
                // Records which item the running formulaNo belongs to, so that numbering can
                // restart for each item.
                int formulaKomoku = 0; //計算式の項目SEQ

                // Created before the loop so row1 is not null on the first pass; afterwards it is
                // replaced at each block start and set to null once added.
                DataRow row1 = dt1.NewRow();   //1列からの空の行の作成

                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {

                    //項目SEQが変わったら次の列にデータをセットする
                    if (jikouNo != NsConvert.toInt(dt.Rows[i]["項目SEQ"]))
                    {
                        // Only the first row of each 項目SEQ fills a column. Later rows with the
                        // same SEQ, such as extra formula lines, skip to the add and formula
                        // checks, so rows of one item must be adjacent in dt.
                        jikouNo = NsConvert.toInt(dt.Rows[i]["項目SEQ"]);

                        //12列埋まったらデータテーブルを切り替える
                        if (colCount == 12)
                        {
                            // Reached on the 13th distinct item of a block. The counter restarts
                            // and sw flips, so items 1-12 go to a dt1 row, 13-24 to a dt2 row,
                            // 25-36 to the next dt1 row, and so on.
                            colCount = 0;
                            sw = !sw;
                        }
                        colCount += 1;

                        // A new DataRow is created only for the first column of a block; columns 2
                        // to 12 write into the same row.
                        if (colCount == 1)
                        {
                            if (sw)
                            {
                                row1 = dt1.NewRow();
                            }
                            else
                            {
                                row1 = dt2.NewRow();
                            }
                        }

                        // Column name prefix for this item's position, for example 列5_ for the
                        // fifth item in the block.
                        string col = "列" + colCount + "_";

                        // Plain concatenation of the two fields, so 項目分類 "3" and 並び順 "12" give
                        // "312".
                        row1[col + "項目番号"] = NsConvert.toString(dt.Rows[i]["項目分類"]) + NsConvert.toString(dt.Rows[i]["並び順"]);
                        row1[col + "項目名称"] = NsConvert.toString(dt.Rows[i]["項目名称4"]);
                        row1[col + "項目タイプ"] = NsConvert.toString(dt.Rows[i]["項目タイプ"]);
                        // Copied as text. The formula check further down compares this same field
                        // with the literal 計算式より算出, so dt carries display text here, not the code.
                        row1[col + "入力区分"] = NsConvert.toString(dt.Rows[i]["入力区分"]);
                        row1[col + "システム標準入力区分"] = NsConvert.toString(dt.Rows[i]["標準入力区分"]);
                        row1[col + "入力単位"] = NsConvert.toString(dt.Rows[i]["入力単位"]);
                        // Pads both digit counts to two places: 5 integer digits and 2 decimal
                        // digits give "05.02". PadLeft leaves values of two or more characters
                        // unchanged.
                        row1[col + "桁数"] = NsConvert.toString(dt.Rows[i]["整数部桁数"]).PadLeft(2, '0') + "." + NsConvert.toString(dt.Rows[i]["小数部桁数"]).PadLeft(2, '0');
                        row1[col + "まるめ方法"] = NsConvert.toString(dt.Rows[i]["まるめ方法"]);
                        // A non-empty rate gets a percent sign, so "25" becomes "25%". An empty
                        // rate stays empty instead of printing a bare "%".
                        row1[col + "割増率"] = NsConvert.toString(dt.Rows[i]["割増率"]) != "" ? NsConvert.toString(dt.Rows[i]["割増率"]) + "%" : "";
                        row1[col + "加算区分"] = NsConvert.toString(dt.Rows[i]["加算区分"]);
                        row1[col + "時間外基礎対象区分"] = NsConvert.toString(dt.Rows[i]["時間外基礎"]);
                        row1[col + "不就労基礎対象区分"] = NsConvert.toString(dt.Rows[i]["不就労基礎"]);
                        row1[col + "割増対象基礎区分"] = NsConvert.toString(dt.Rows[i]["割増基礎区分"]);
                        row1[col + "社保算定基礎区分"] = NsConvert.toString(dt.Rows[i]["社保算定基礎"]);
                        row1[col + "労保算定基礎区分"] = NsConvert.toString(dt.Rows[i]["労保算定基礎"]);
                        row1[col + "課税区分"] = NsConvert.toString(dt.Rows[i]["課税区分"]);
                        row1[col + "固定的賃金区分"] = NsConvert.toString(dt.Rows[i]["固定的賃金区分"]);
                        row1[col + "日割り計算有無"] = NsConvert.toString(dt.Rows[i]["日割り計算有無"]);
                        row1[col + "印字有無"] = NsConvert.toString(dt.Rows[i]["印字有無"]);
                        row1[col + "日時間給者有特休加算"] = NsConvert.toString(dt.Rows[i]["有休加算対象区分"]);
                        row1[col + "有休特休加算対象者"] = NsConvert.toString(dt.Rows[i]["有休加算区分"]);
                        // The remarks column reads a different source column depending on the item
                        // type prefix.
                        row1[col + "備考"] = getRemarks(dt.Rows[i]);
                    }

                    //12列埋まったか最終行の場合はデータテーブルに行を追加する
                    if (row1 != null)
                    {
                        // The block row is added once it holds 12 items or when the last input row
                        // is reached, so a final partial block of, say, 5 items is written with
                        // columns 6 to 12 left empty. Because row1 is null after being added,
                        // further rows that repeat the 12th item's SEQ do not add it again.
                        if (colCount == 12 || i == dt.Rows.Count - 1)
                        {
                            // sw still points at the table the row was created for, because it
                            // flips only when the next block starts.
                            if (sw)
                            {
                                dt1.Rows.Add(row1);
                                // Clearing the reference prevents a second Rows.Add of the same
                                // DataRow, which DataTable rejects because the row already belongs
                                // to the table.
                                row1 = null;
                            }
                            else
                            {
                                dt2.Rows.Add(row1);
                                row1 = null;
                            }
                        }
                    }

                    //計算式より算出する項目のみ計算式テーブルに表示する
                    if (NsConvert.toString(dt.Rows[i]["入力区分"]) == "計算式より算出")
                    {
                        //計算用の項目SEQが変わったら計算式のNoもリセットする
                        if (formulaKomoku != NsConvert.toInt(dt.Rows[i]["項目SEQ"]))
                        {
                            // A new item restarts the count, so each item's formula lines are
                            // numbered 01, 02, and so on, independently of other items.
                            formulaNo = 0;
                        }

                        formulaKomoku = NsConvert.toInt(dt.Rows[i]["項目SEQ"]);
                        //計算式の行番号をカウントアップする
                        formulaNo += 1;

                        DataRow row2 = dtFormula.NewRow();   //計算式列からの空の行の作成

                        //計算式列へのデータ移行
                        row2["項目名称"] = NsConvert.toString(dt.Rows[i]["項目分類"]) + NsConvert.toString(dt.Rows[i]["並び順"]);
                        // Padded to two digits, so 3 becomes "03"; from 100 upward the number
                        // prints with three digits.
                        row2["No"] = NsConvert.toString(formulaNo.ToString().PadLeft(2, '0'));
                        row2["条件式"] = NsConvert.toString(dt.Rows[i]["条件式"]);
                        row2["計算式"] = NsConvert.toString(dt.Rows[i]["計算式"]);

                        // Formula rows are added at once and do not depend on the 12-column
                        // blocking, so dtFormula keeps the input order.
                        dtFormula.Rows.Add(row2);
                    }

                }

                #region Activeレポートデータセット作成

                // All three tables are registered under fixed dataset names before
                // SetPageReportDatasource is called on pr.
                DataSourceControlClass.SetDatasetList("dsKyItemList1", dt1);
                DataSourceControlClass.SetDatasetList("dsKyItemList2", dt2);
                DataSourceControlClass.SetDatasetList("dsKyItemFormula", dtFormula);
                DataSourceControlClass.SetPageReportDatasource(pr);

                // Returns the same pr instance that was passed in, now with its parameters and
                // data source set.
                return pr;
                #endregion
            }
            catch
            {
                // Rethrows with the original stack, so exceptions, including the one raised for an
                // empty dt, reach the caller as they were.
                throw;
            }

        }

        /// <summary>
        /// Picks the remarks text for one item by switching on the first three characters of 項目タイプ
        /// and reading the column mapped to that prefix.
        /// </summary>
        public static string getRemarks(DataRow row)
        {
            if (NsConvert.toString(row["項目タイプ"]) == "")
            {
                return "";
            }
            // Guards the Substring below, which would throw on types shorter than three
            // characters; for example, "DY" returns "".
            if (NsConvert.toString(row["項目タイプ"]).Length < 3)
            {
                return "";
            }
            string typeCode = NsConvert.toString(row["項目タイプ"]).Substring(0, 3);

            switch (typeCode)
            {

                case "DY2":
                    return NsConvert.toString(row["欠勤控除単価区分"]);
                case "MA4":
                    return NsConvert.toString(row["介護保険料加算区分"]);
                // These three prefixes all take their remarks from まるめ時期.
                case "DL3":
                case "CL3":
                case "CV3":
                    return NsConvert.toString(row["まるめ時期"]);
                case "EA3":
                    return NsConvert.toString(row["通勤手当減額区分"]);
                case "CE2":
                    return NsConvert.toString(row["基礎単価使用区分"]);
                case "GA3":
                    return NsConvert.toString(row["手当消費税区分"]);
                // FA1 and FA3 share one case. FA1 reads 小数非課税区分 and FA3 falls through to まるめ時期, so
                // a type of "FA1…" gives 小数非課税区分 and "FA3…" gives まるめ時期.
                case "FA1":
                case "FA3":
                    if(typeCode== "FA1")
                    {
                        return NsConvert.toString(row["小数非課税区分"]);
                    }
                    return NsConvert.toString(row["まるめ時期"]);
                // Any other prefix, including one that matches only the first two letters such as
                // "FA2", has no remarks.
                default:
                    return "";
            }

        }
    }
}
