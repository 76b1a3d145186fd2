/*
 * Supports a per-person monthly list built on FarPoint Spread: the Get...Table methods fetch
 * manual-input rows for four item categories through their controllers, and JoinSpreadForKyData
 * adds one column per item to the active sheet and places each fetched value by matching 個人SEQ to
 * a row and 項目SEQ to a column. For export, checked persons and manually entered items are copied
 * into a new sheet; for import, a link table lists the same items in the same order and records
 * each row's 項目SEQ in the static dicIdxToItemSeq. State lives in static fields shared by all
 * instances. Other members turn dates into Japanese-era text, choose a save path or tool folder,
 * and repack minute totals for display.
 */
using FarPoint.Win;
using FarPoint.Win.Spread;
using Galvetix.KyModel;
using Galvetix.Utility.Provider.Common;
using OBVOBEX.controller;
using OBVOBEX.model;
using KyItemModel = OBVOBEX.model.KyItemModel;
using KyDataSetModel = Galvetix.KyModel.KyDataSetModel;
using KyDataKintaiValueModel = OBVOBEX.model.KyDataKintaiValueModel;
using KyDataTankaValueModel = OBVOBEX.model.KyDataTankaValueModel;
using KyDataShikyuValueModel = OBVOBEX.model.KyDataShikyuValueModel;
using KyDataKoujyoValueModel = OBVOBEX.model.KyDataKoujyoValueModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ns.Common;
using System.Data;

namespace OBVOBEX.View.MonthlyDataEntry.ucPayrollMonthlyKjnList
{
    internal class clsPayrollMonthlyKjnList
    {
        /// <summary>
        /// Static, so every instance shares it and the latest constructor call decides its value.
        /// </summary>
        private static Form parentForm;

        /// <summary>
        /// プログラムID
        /// </summary>
        public const string ProgramId = "OBVOBEX";

        /// <summary>
        /// 次画面への遷移フラグ
        /// </summary>
        public const string closeNext = "NEXT";

        /// <summary>
        /// 戻る・終了フラグ
        /// </summary>
        public const string closeCancel = "CANCEL";

        /// <summary>
        /// 前画面への遷移フラグ
        /// </summary>
        public const string closeBack = "BACK";

        /// <summary>
        /// Written by CreateImportItemLinkData: the key is a row index in the link table, starting
        /// at 2 after the 個人コード and 氏名 rows, and the value is that row's 項目SEQ.
        /// </summary>
        public static Dictionary<int, int> dicIdxToItemSeq = new Dictionary<int, int>();

        /// <summary>
        /// Header colors picked by 項目分類 1 to 4 in JoinSpreadForKyData.
        /// </summary>
        public static Color kintaiColor = ColorTranslator.FromHtml("#DEF5E8");
        public static Color tankaColor = ColorTranslator.FromHtml("#F8F8DC");
        public static Color shikyuColor = ColorTranslator.FromHtml("#DCE6F5");
        public static Color koujyoColor = ColorTranslator.FromHtml("#F6DEE8");

        /// <summary>
        /// Color and thickness for three sides of each header cell border set in
        /// JoinSpreadForKyData.
        /// </summary>
        private static Color CellInlineColor = Color.White;
        private static int CellInlineThin = 1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="form"></param>
        public clsPayrollMonthlyKjnList(Form form)
        {
            parentForm = form;
        }

        /// <summary>
        /// 西暦の日付を和暦に変換
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string ConvertToWarekiFromDateTime(DateTime date)
        {
            // 和歴表示の日付にするために、
            // CultureInfo クラスを「ja-JP」とカレンダーをJapaneseCalendarにします
            CultureInfo ci = new CultureInfo("ja-JP", false);
            // The culture is built with useUserOverride false, so the user's regional settings
            // cannot change the output; with JapaneseCalendar, ggyy prints the era name and the
            // year within that era.
            ci.DateTimeFormat.Calendar = new JapaneseCalendar();

            try
            {
                return date.ToString("ggyy年MM月dd日", ci);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Copies CustomerId, 事業所SEQ, 支給月度 and 体系グループSEQ from param into a request model and
        /// returns the controller's manual-input list as a DataTable; exceptions from the
        /// controller propagate to the caller.
        /// </summary>
        public static async Task<DataTable> GetKyDataKintaiTable(KyDataSetModel param)
        {
            var ctl = new KyDataKintaiValueController();
            var model = new KyDataKintaiValueModel();
            var dt = new DataTable();
            
            try
            {
                model.CustomerId = NsConvert.toString(param.CustomerId);
                model.事業所SEQ = NsConvert.toInt(param.事業所SEQ);
                model.支給月度 = NsConvert.toString(param.支給月度);
                model.体系グループSEQ = NsConvert.toInt(param.体系グループSEQ);

                return await ctl.GetKyDataKintaiValueManualInputList(model, null);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same steps as GetKyDataKintaiTable, with the tanka model and controller.
        /// </summary>
        public static async Task<DataTable> GetKyDataTankaTable(KyDataSetModel param)
        {
            var ctl = new KyDataTankaValueController();
            var model = new KyDataTankaValueModel();
            var dt = new DataTable();

            try
            {
                model.CustomerId = NsConvert.toString(param.CustomerId);
                model.事業所SEQ = NsConvert.toInt(param.事業所SEQ);
                model.支給月度 = NsConvert.toString(param.支給月度);
                model.体系グループSEQ = NsConvert.toInt(param.体系グループSEQ);

                return await ctl.GetKyDataTankaValueManualInputList(model, null);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same steps as GetKyDataKintaiTable, with the shikyu model and controller.
        /// </summary>
        public static async Task<DataTable> GetKyDataShikyuTable(KyDataSetModel param)
        {
            var ctl = new KyDataShikyuValueController();
            var model = new KyDataShikyuValueModel();
            var dt = new DataTable();

            try
            {
                model.CustomerId = NsConvert.toString(param.CustomerId);
                model.事業所SEQ = NsConvert.toInt(param.事業所SEQ);
                model.支給月度 = NsConvert.toString(param.支給月度);
                model.体系グループSEQ = NsConvert.toInt(param.体系グループSEQ);

                return await ctl.GetKyDataShikyuValueManualInputList(model, null);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same steps as GetKyDataKintaiTable, with the koujyo model and controller.
        /// </summary>
        public static async Task<DataTable> GetKyDataKoujyoTable(KyDataSetModel param)
        {
            var ctl = new KyDataKoujyoValueController();
            var model = new KyDataKoujyoValueModel();
            var dt = new DataTable();

            try
            {
                model.CustomerId = NsConvert.toString(param.CustomerId);
                model.事業所SEQ = NsConvert.toInt(param.事業所SEQ);
                model.支給月度 = NsConvert.toString(param.支給月度);
                model.体系グループSEQ = NsConvert.toInt(param.体系グループSEQ);

                return await ctl.GetKyDataKoujyoValueManualInputList(model, null);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Extends the active sheet with one column per item, then fills the cells from four
        /// tables. The sheet must already hold one row per person with a 個人SEQ column, and at least
        /// one column, because each new header copies the cell type of the column to its left. A
        /// table row whose 個人SEQ or 項目SEQ has no match is skipped, and the tables are merged in the
        /// order kintai, tanka, shikyu, koujyo, so a later table wins a shared cell.
        /// </summary>
        public static void JoinSpreadForKyData(ref FpSpread spread, List<KyItemModel> kyItemModelList, DataTable dtKintai, DataTable dtTanka, DataTable dtShikyu, DataTable dtKoujyo)
        {
            Dictionary<int, int> dicRowIdxToKjnSeq = new Dictionary<int, int>();
            Dictionary<int, int> dicColumnIdxToItemSeq = new Dictionary<int, int>();

            SheetView sheet = new SheetView();
            Color headerColor = new Color();
            int kjnSeq = 0;
            int itemSeq = 0;
            int colIdx = 0;
            bool isTimeInputType = false;

            try
            {
                sheet = spread.ActiveSheet;

                foreach (Row row in sheet.Rows)
                {
                    // Keyed by 個人SEQ with the row index as value; a repeated 個人SEQ keeps the last
                    // row.
                    dicRowIdxToKjnSeq[NsConvert.toInt(sheet.Cells[row.Index, DBCommon.GetTargetIndexFromColumnName(sheet, "個人SEQ")].Value)] = row.Index;
                }

                foreach (var kyItemModel in kyItemModelList)
                {
                    // Appending at ColumnCount makes the new column the last one, which colIdx
                    // then picks up.
                    sheet.AddColumns(sheet.ColumnCount, 1);

                    for (int i = 0; i <= sheet.Columns.Count - 1; i++)
                    {
                        // Sets the border again on every header cell, earlier ones included, with
                        // the first side null and the other three in CellInlineColor at
                        // CellInlineThin.
                        sheet.ColumnHeader.Cells[0, i].Border = new ComplexBorder(null, new ComplexBorderSide(CellInlineColor, CellInlineThin), new ComplexBorderSide(CellInlineColor, CellInlineThin), new ComplexBorderSide(CellInlineColor, CellInlineThin));

                    }

                    colIdx = sheet.ColumnCount - 1;

                    // Codes 01 to 05 and 07 get a number cell, and 06 gets a currency cell with
                    // thousands separators, both with 小数部桁数 decimals; any other code keeps the
                    // column's existing cell type.
                    switch (kyItemModel.入力単位)
                    {
                        case "01":
                        case "02":
                        case "03":
                        case "04":
                        case "05":
                        case "07":
                            // 数値型のフォーマット
                            var ctlNum = new FarPoint.Win.Spread.CellType.NumberCellType();
                            ctlNum.DecimalPlaces = kyItemModel.小数部桁数;
                            ctlNum.ShrinkToFit = true;
                            ctlNum.EnableSubEditor = false;
                            sheet.Columns[colIdx].HorizontalAlignment = CellHorizontalAlignment.Center;
                            sheet.Columns[colIdx].CellType = ctlNum;

                            // The ':' separator pairs with ConvertMinutesToHour: 125 minutes
                            // stored as 2.05 shows as 2:05 when 小数部桁数 is 2.
                            if (kyItemModel.入力単位 == "04")
                            {
                                // 時間小数計の小数区切りを:に変更
                                ctlNum.DecimalSeparator = ":";
                            }

                            break;
                        case "06":
                            var ctlCur = new FarPoint.Win.Spread.CellType.CurrencyCellType();
                            ctlCur.DecimalPlaces = kyItemModel.小数部桁数;
                            ctlCur.ShowSeparator = true;
                            ctlCur.ShrinkToFit = true;
                            ctlCur.EnableSubEditor = false;
                            sheet.Columns[colIdx].HorizontalAlignment = CellHorizontalAlignment.Center;
                            sheet.Columns[colIdx].CellType = ctlCur;
                            break;
                        default:
                            break;
                    }

                    // headerColor is declared outside the loop, so a 項目分類 outside 1 to 4 keeps the
                    // previous item's color, or the empty Color for the first item.
                    switch (kyItemModel.項目分類)
                    {
                        case "1":
                            headerColor = kintaiColor;
                            break;
                        case "2":
                            headerColor = tankaColor;
                            break;
                        case "3":
                            headerColor = shikyuColor;
                            break;
                        case "4":
                            headerColor = koujyoColor;
                            break;
                        default:
                            break;
                    }
                    sheet.Columns[colIdx].Width = 100;
                    sheet.ColumnHeader.Cells[0, colIdx].BackColor = headerColor;
                    sheet.ColumnHeader.Cells[0, colIdx].ForeColor = Color.Black;
                    // Reads column colIdx − 1, so the sheet needs at least one column before the
                    // first item is added.
                    sheet.ColumnHeader.Cells[0, colIdx].CellType = sheet.ColumnHeader.Cells[0, colIdx - 1].CellType;
                    sheet.ColumnHeader.Cells[0, colIdx].Text = NsConvert.toString(kyItemModel.項目名称);
                    // 項目名称の長さに合わせて列幅を修正する
                    using (Graphics g = spread.CreateGraphics())
                    {
                        // Width is twice the name's measured width in Meiryo 9 with a floor of
                        // 100: a name measuring 40 gives 80, which is raised to 100, while 70
                        // gives 140.
                        sheet.Columns[colIdx].Width = g.MeasureString(NsConvert.toString(kyItemModel.項目名称), new Font("Meiryo", 9)).Width * 2;
                        if(sheet.Columns[colIdx].Width <= 100)
                        {
                            sheet.Columns[colIdx].Width = 100;
                        }
                    }                    
                    // A repeated 項目SEQ points to the later column, leaving the earlier one
                    // unfilled.
                    dicColumnIdxToItemSeq[NsConvert.toInt(kyItemModel.項目SEQ)] = colIdx;
                }

                // 勤怠情報を結合
                foreach (DataRow row in dtKintai.Rows)
                {
                    kjnSeq = NsConvert.toInt(row["個人SEQ"]);
                    itemSeq = NsConvert.toInt(row["項目SEQ"]);

                    if (dicRowIdxToKjnSeq.ContainsKey(kjnSeq) && dicColumnIdxToItemSeq.ContainsKey(itemSeq))
                    {
                        // The unit comes from the data row's own 入力単位, not from the item model;
                        // for 04 the stored minute total is repacked, so 90 becomes 1 + 30/100 =
                        // 1.30.
                        isTimeInputType = NsConvert.toString(row["入力単位"]) == "04" ? true : false;
                        sheet.Cells[dicRowIdxToKjnSeq[kjnSeq], dicColumnIdxToItemSeq[itemSeq]].Value = isTimeInputType ? ConvertMinutesToHour(NsConvert.toString(row["項目値"])) : row["項目値"];
                        sheet.Cells[dicRowIdxToKjnSeq[kjnSeq], dicColumnIdxToItemSeq[itemSeq]].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                }

                // 単価情報を結合
                foreach (DataRow row in dtTanka.Rows)
                {
                    kjnSeq = NsConvert.toInt(row["個人SEQ"]);
                    itemSeq = NsConvert.toInt(row["項目SEQ"]);

                    if (dicRowIdxToKjnSeq.ContainsKey(kjnSeq) && dicColumnIdxToItemSeq.ContainsKey(itemSeq))
                    {
                        isTimeInputType = NsConvert.toString(row["入力単位"]) == "04" ? true : false;
                        sheet.Cells[dicRowIdxToKjnSeq[kjnSeq], dicColumnIdxToItemSeq[itemSeq]].Value = isTimeInputType ? ConvertMinutesToHour(NsConvert.toString(row["項目値"])) : row["項目値"];
                        sheet.Cells[dicRowIdxToKjnSeq[kjnSeq], dicColumnIdxToItemSeq[itemSeq]].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                }

                // 支給情報を結合
                foreach (DataRow row in dtShikyu.Rows)
                {
                    kjnSeq = NsConvert.toInt(row["個人SEQ"]);
                    itemSeq = NsConvert.toInt(row["項目SEQ"]);

                    if (dicRowIdxToKjnSeq.ContainsKey(kjnSeq) && dicColumnIdxToItemSeq.ContainsKey(itemSeq))
                    {
                        isTimeInputType = NsConvert.toString(row["入力単位"]) == "04" ? true : false;
                        sheet.Cells[dicRowIdxToKjnSeq[kjnSeq], dicColumnIdxToItemSeq[itemSeq]].Value = isTimeInputType ? ConvertMinutesToHour(NsConvert.toString(row["項目値"])) : row["項目値"];
                        sheet.Cells[dicRowIdxToKjnSeq[kjnSeq], dicColumnIdxToItemSeq[itemSeq]].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                }

                // 控除情報を結合
                foreach (DataRow row in dtKoujyo.Rows)
                {
                    kjnSeq = NsConvert.toInt(row["個人SEQ"]);
                    itemSeq = NsConvert.toInt(row["項目SEQ"]);

                    if (dicRowIdxToKjnSeq.ContainsKey(kjnSeq) && dicColumnIdxToItemSeq.ContainsKey(itemSeq))
                    {
                        isTimeInputType = NsConvert.toString(row["入力単位"]) == "04" ? true : false;
                        sheet.Cells[dicRowIdxToKjnSeq[kjnSeq], dicColumnIdxToItemSeq[itemSeq]].Value = isTimeInputType ? ConvertMinutesToHour(NsConvert.toString(row["項目値"])) : row["項目値"];
                        sheet.Cells[dicRowIdxToKjnSeq[kjnSeq], dicColumnIdxToItemSeq[itemSeq]].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a new sheet of the persons checked in column 0 of sheet, with 個人コード, 氏名 and one
        /// column per manually entered item, then fills values from each table in listData. Returns
        /// null when no row is checked, so callers must test for null before using the result.
        /// </summary>
        public static SheetView CreateExportEveryInputItemSheet(SheetView sheet, List<KyItemModel> kyItemModelList, List<DataTable> listData)
        {
            Dictionary<int, int> dicRowIdxToKjnSeq = new Dictionary<int, int>();
            Dictionary<int, int> dicColumnIdxToItemSeq = new Dictionary<int, int>();

            SheetView newSheet = new SheetView();
            bool isExist = false;
            int kjnSeq = 0;
            int itemSeq = 0;
            int colIdx = 0;
            bool isFirstAdd = false;
            try
            {
                newSheet.RowCount = 1;
                newSheet.ColumnCount = 2;

                newSheet.ColumnHeader.Cells[0, 0].Text = "個人コード";
                newSheet.ColumnHeader.Cells[0, 1].Text = "氏名";

                for(int idx = 0; idx <= sheet.RowCount - 1; idx++)
                {
                    // Convert.ToBoolean reads a null cell as false; a string cell must read as
                    // True or False.
                    if(Convert.ToBoolean(sheet.Cells[idx, 0].Value))
                    {
                        // The sheet starts with one row, which the first checked person reuses;
                        // each later person adds a row, so N checked rows give N rows.
                        if(isFirstAdd)
                        {
                            newSheet.RowCount += 1;
                        }
                        isFirstAdd = true;
                        newSheet.Cells[newSheet.Rows.Count - 1, 0].Value = sheet.Cells[idx, DBCommon.GetTargetIndexFromColumnName(sheet, "個人コード")].Value;
                        newSheet.Cells[newSheet.Rows.Count - 1, 1].Value = sheet.Cells[idx, DBCommon.GetTargetIndexFromColumnName(sheet, "氏名")].Value;
                        // 個人SEQ maps to the row in the new sheet, not to the source row.
                        dicRowIdxToKjnSeq[NsConvert.toInt(sheet.Cells[idx, DBCommon.GetTargetIndexFromColumnName(sheet, "個人SEQ")].Value)] = newSheet.Rows.Count - 1;
                        isExist = true;
                    }
                }

                if(!isExist)
                {
                    return null;
                }

                foreach (var kyItemModel in kyItemModelList)
                {
                    // Keeps items whose 入力区分 is 2, or whose 入力区分 is 1 with 標準入力区分 2;
                    // CreateImportItemLinkData applies the same test, so export columns and
                    // link-table rows list the items in the same order.
                    if (NsConvert.toString(kyItemModel.入力区分) != "2" && !(NsConvert.toString(kyItemModel.入力区分) == "1" && NsConvert.toString(kyItemModel.標準入力区分) == "2"))
                    {
                        continue;
                    }

                    newSheet.AddColumns(newSheet.ColumnCount, 1);

                    colIdx = newSheet.ColumnCount - 1;

                    // Same number and currency cell types as JoinSpreadForKyData, but without the
                    // ':' separator for 04, header colors or a width taken from the name.
                    switch (kyItemModel.入力単位)
                    {
                        case "01":
                        case "02":
                        case "03":
                        case "04":
                        case "05":
                        case "07":
                            // 数値型のフォーマット
                            var ctlNum = new FarPoint.Win.Spread.CellType.NumberCellType();
                            ctlNum.DecimalPlaces = kyItemModel.小数部桁数;
                            ctlNum.ShrinkToFit = true;
                            ctlNum.EnableSubEditor = false;
                            newSheet.Columns[colIdx].HorizontalAlignment = CellHorizontalAlignment.Center;
                            newSheet.Columns[colIdx].CellType = ctlNum;
                            break;
                        case "06":
                            var ctlCur = new FarPoint.Win.Spread.CellType.CurrencyCellType();
                            ctlCur.DecimalPlaces = kyItemModel.小数部桁数;
                            ctlCur.ShowSeparator = true;
                            ctlCur.ShrinkToFit = true;
                            ctlCur.EnableSubEditor = false;
                            newSheet.Columns[colIdx].HorizontalAlignment = CellHorizontalAlignment.Center;
                            newSheet.Columns[colIdx].CellType = ctlCur;
                            break;
                        default:
                            break;
                    }
                    newSheet.Columns[colIdx].Width = 100;
                    // Copies from the column to the left, which always exists because the sheet
                    // starts with two columns.
                    newSheet.ColumnHeader.Cells[0, colIdx].CellType = newSheet.ColumnHeader.Cells[0, colIdx - 1].CellType;
                    newSheet.ColumnHeader.Cells[0, colIdx].Text = NsConvert.toString(kyItemModel.項目名称);

                    dicColumnIdxToItemSeq[NsConvert.toInt(kyItemModel.項目SEQ)] = colIdx;
                }

                // Tables are written in list order, so a later table wins a shared cell; values
                // are copied as stored, without ConvertMinutesToHour, so 04 items carry the raw
                // minute total.
                foreach(DataTable table in listData)
                {
                    foreach(DataRow row in table.Rows)
                    {
                        kjnSeq = NsConvert.toInt(row["個人SEQ"]);
                        itemSeq = NsConvert.toInt(row["項目SEQ"]);
                        if (dicRowIdxToKjnSeq.ContainsKey(kjnSeq) && dicColumnIdxToItemSeq.ContainsKey(itemSeq))
                        {
                            newSheet.Cells[dicRowIdxToKjnSeq[kjnSeq], dicColumnIdxToItemSeq[itemSeq]].Value = row["項目値"];
                            newSheet.Cells[dicRowIdxToKjnSeq[kjnSeq], dicColumnIdxToItemSeq[itemSeq]].HorizontalAlignment = CellHorizontalAlignment.Right;
                        }
                    }
                }



                return newSheet;
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets path only when the user confirms with OK, and then returns OK; any other dialog
        /// result returns Cancel and leaves path as passed in. The using block disposes the dialog
        /// on both paths.
        /// </summary>
        public static DialogResult ShowSavePathDialog(string filter, string title, string defaultExt, string fileName, ref string path)
        {
            using(SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = filter;
                dialog.Title = title;
                dialog.DefaultExt = defaultExt;
                dialog.FileName = fileName;

                if(dialog.ShowDialog() == DialogResult.OK)
                {
                    path = dialog.FileName;
                    return DialogResult.OK;
                }
                else
                {
                    return DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// Builds a four-column table of importable items: two fixed rows for 個人コード and 氏名 with 設定
        /// "2", then one row per item that passes the same filter as
        /// CreateExportEveryInputItemSheet, with its other fields empty. With three such items the
        /// rows run 0 to 4, and dicIdxToItemSeq gets keys 2, 3 and 4.
        /// </summary>
        public static DataTable CreateImportItemLinkData(List<KyItemModel> kyItemList)
        {
            DataTable retDt = new DataTable();
            DataRow row;
            List<string> labelList = new List<string>() {"個人コード", "氏名" };
            List<string> settingList = new List<string>() { "2", "2" };
            List<string> roleList = new List<string>() { "", "" };
            List<string> classList = new List<string>() { "", ""};

            retDt.Columns.Add("項目");
            retDt.Columns.Add("設定");
            retDt.Columns.Add("親子");
            retDt.Columns.Add("区分");

            foreach (var kyItem in kyItemList)
            {
                if (NsConvert.toString(kyItem.入力区分) != "2" && !(NsConvert.toString(kyItem.入力区分) == "1" && NsConvert.toString(kyItem.標準入力区分) == "2"))
                {
                    continue;
                }

                labelList.Add(kyItem.項目名称);
                settingList.Add("");
                roleList.Add("");
                classList.Add("");

                // labelList.Count − 1 is the row index this item takes in retDt, since rows are
                // added in list order below; the dictionary is not cleared here, so only the keys
                // this call reaches are overwritten.
                dicIdxToItemSeq[labelList.Count - 1] = kyItem.項目SEQ;
            }

            for(int i = 0; i <= labelList.Count - 1; i++)
            {
                row = retDt.NewRow();
                row["項目"] = labelList[i];
                row["設定"] = settingList[i];
                row["親子"] = roleList[i];
                row["区分"] = classList[i];

                retDt.Rows.Add(row);
            }

            return retDt;
        }

        public static bool UpdateImportItem(int kjnSeq, int itemSeq, string itemClass, string payrollMonth, int groupSeq, decimal value)
        {
            var kintaiModel = new KyDataKintaiValueModel();
            var tankaModel = new KyDataTankaValueModel();
            var shikyuModel = new KyDataShikyuValueModel();
            var koujyoModel = new KyDataKoujyoValueModel();
            var ctlKintai = new KyDataKintaiValueController();
            var ctlTanka = new KyDataTankaValueController();
            var ctlShikyu = new KyDataShikyuValueController();
            var ctlKoujyo = new KyDataKoujyoValueController();

            return true;
        }

        /// <summary>
        /// yyyyMMを「ggyy年MM月」の形に変換する
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public static string ConvertToMonthlyFromYYYYMM(string target)
        {
            DateTime tmpDateTime = new DateTime();
            // 西暦を和暦に変換させる文字列情報のオブジェクトを生成
            CultureInfo ci = new CultureInfo("ja-JP");

            try
            {
                // カレンダーを変換する(西暦から和暦)
                ci.DateTimeFormat.Calendar = new JapaneseCalendar();

                // Same steps as the method of this name in clsMonthlyDataEntryDetail: null throws,
                // fewer than six characters gives an empty string, and the month is everything
                // after the fourth character.
                if (target.Length < 6)
                {
                    return "";
                }

                tmpDateTime = new DateTime(NsConvert.toInt(target.Substring(0, 4)), NsConvert.toInt(target.Substring(4)), 1);
                return tmpDateTime.ToString("ggyy年MM月", ci);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// PrileZoの格納先のパスを取得する
        /// </summary>
        /// <returns></returns>
        public static string GetSyncExePath(bool isForm = false)
        {
            string retStr = "";

            // When isForm is true the path is relative, so it resolves against the process's
            // current directory; otherwise a fixed absolute folder is used.
            retStr = isForm ? @"PrileZo\" : @"C:\GalveTro\Apli\APLIV4\";

            // Returns an empty string when the chosen folder does not exist, so callers must treat
            // "" as not found.
            if(!System.IO.Directory.Exists(retStr))
            {
                return "";
            }

            return retStr;
        }

        /// <summary>
        /// Same packing as in clsMonthlyDataEntryDetail, used by JoinSpreadForKyData for 04 cells:
        /// 125 gives 2.05 and 59 gives 0.59.
        /// </summary>
        public static decimal ConvertMinutesToHour(string value)
        {
            decimal minutes = NsConvert.toDecimal(value);
            if (minutes == 0)
            {
                return minutes;
            }

            int hours = (int)(minutes / 60);
            decimal remainingMinutes = minutes % 60;

            return hours + remainingMinutes / 100;
        }
    }
}
