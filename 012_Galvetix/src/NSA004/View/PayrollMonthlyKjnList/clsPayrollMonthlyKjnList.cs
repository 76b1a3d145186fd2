/*
 * Loads per-person item values for a payroll month and lays them onto FarPoint spreads, and also
 * holds standalone helpers for dates, dialogs, paths and reports. Each of the four GetKyData*Table
 * methods copies the search keys from a KyDataModel into a controller-specific model and returns
 * that controller's DataTable. JoinSpreadForKyData then adds one column per KyItemModel to the
 * active sheet. It writes each table value at the row of its 個人SEQ and the column of its 項目SEQ.
 * CreateExportEveryInputItemSheet builds a separate sheet from checked rows only. All members are
 * static, so every field here is shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.ActiveReports;
using Ns.Common;
using Ns.Common.User;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using GrapeCity.ActiveReports;
using NSA004.controller;
using DRALALIN.controller;
using NSA004.model;
using static ELDARO.DRALALIN.View.PayrollDataSearch.clsReportCommon;

namespace NSA004.View.PayrollMonthlyKjnList
{
    internal class clsPayrollMonthlyKjnList
    {
        /// <summary>
        /// Program identifier for this module, exposed as a compile-time constant.
        /// </summary>
        public const string ProgramId = "NSA004";
        /// <summary>
        /// Static and initialised once, so entries written to this map stay visible to every user
        /// of the class.
        /// </summary>
        public static Dictionary<int, int> dicIdxToItemSeq = new();
        /// <summary>
        /// Static, so each new instance replaces the form for every other caller; the constructor
        /// is the only place shown that sets it.
        /// </summary>
        static Form parentForm;
        /// <summary>
        /// Colour and thickness of the header border sides drawn after column setup in
        /// JoinSpreadForKyData.
        /// </summary>
        static Color CellInlineColor = Color.White;
        static int CellInlineThin = 1;

        /// <summary>
        /// Header background colours for added item columns, picked by 項目分類 "1" to "4" in
        /// JoinSpreadForKyData.
        /// </summary>
        public static Color kintaiColor = ColorTranslator.FromHtml("#DEF5E8");
        public static Color tankaColor = ColorTranslator.FromHtml("#F8F8DC");
        public static Color shikyuColor = ColorTranslator.FromHtml("#DCE6F5");
        public static Color koujyoColor = ColorTranslator.FromHtml("#F6DEE8");

        public static string closeNext = "NEXT";
        public static string closeCancel = "CANCEL";
        public static string closeBack = "BACK";

        /// <summary>
        /// Column 0 is also the column CreateExportEveryInputItemSheet reads as each row's check
        /// flag.
        /// </summary>
        public static int idxCheckBoxCol = 0;

        
        /// <summary>
        /// Only stores the form, so creating any instance rebinds the shared static field.
        /// </summary>
        public clsPayrollMonthlyKjnList(Form form)
        {
            parentForm = form;
        }
                
        /// <summary>
        /// 西暦和暦変
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string ConvertToWarekiFromDateTime(DateTime date)
        {
            //和暦表記に変更
            var ci = new System.Globalization.CultureInfo("ja-JP", false);
            // The calendar is swapped on a writable culture built here. With JapaneseCalendar the
            // "gg" pattern prints the era name and "yy" prints the year within that era, padded to
            // two digits, followed by month and day with the 年月日 markers.
            ci.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();
            try
            {
                return date.ToString("ggyy年MM月dd日", ci);
            }
            catch (Exception)
            {
                // Rethrows unchanged, so formatting errors reach the caller with their original
                // stack.
                throw;
            }
        }

        /// <summary>
        /// キー情報の勤怠情報の取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static async Task<DataTable> GetKyDataKintaiTable(KyDataModel param)
        {
            KyDataKintaiValueController ctrl = new();
            KyDataKintaiValueModel model = new();
            var kyDataKintaiValueList = new DataTable();


            try
            {
                // NsConvert normalises each key before it goes to the controller; the search group
                // is sent as the string 検索体系グループSEQ, not the numeric 体系グループSEQ.
                model.CustomerId = NsConvert.toString(param.CustomerId);
                model.事業所SEQ = NsConvert.toInt(param.事業所SEQ);
                model.支給月度 = NsConvert.toString(param.支給月度);
                model.検索体系グループSEQ = NsConvert.toString(param.検索体系グループSEQ);
                model.個人SEQ = NsConvert.toInt(param.個人SEQ);
                

                // The controller's table is returned as is, and any exception from the call passes
                // through the catch unchanged.
                return await ctrl.GetTargetKyDataKintaiValueList(model);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// キー情報の単価情報を取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static async Task<DataTable> GetKyDataTankaTable(KyDataModel param)
        {

            KyDataTankaValueController ctrl = new();
            KyDataTankaValueModel model = new();
            var kyDataTankaValueList = new DataTable();


            try
            {
                // Sends the same keys as the Kintai query plus 固定的賃金変動区分, which the Kintai and
                // Koujyo queries do not send.
                model.CustomerId = NsConvert.toString(param.CustomerId);
                model.事業所SEQ = NsConvert.toInt(param.事業所SEQ);
                model.支給月度 = NsConvert.toString(param.支給月度);
                model.検索体系グループSEQ = NsConvert.toString(param.検索体系グループSEQ);
                model.個人SEQ = NsConvert.toInt(param.個人SEQ);
                model.固定的賃金変動区分 = NsConvert.toString(param.固定的賃金変動区分);

                return await ctrl.GetTargetKyDataTankaValueList(model);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// キー情報の支給情報を取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static async Task<DataTable> GetKyDataShikyuTable(KyDataModel param)
        {

            KyDataShikyuValueController ctrl = new();
            KyDataShikyuValueModel model = new();
            var kyDataShikyuValueList = new DataTable();

            try
            {
                // Sends the same six keys as the Tanka query, including 固定的賃金変動区分.
                model.CustomerId = NsConvert.toString(param.CustomerId);
                model.事業所SEQ = NsConvert.toInt(param.事業所SEQ);
                model.支給月度 = NsConvert.toString(param.支給月度);
                model.検索体系グループSEQ = NsConvert.toString(param.検索体系グループSEQ);
                model.個人SEQ = NsConvert.toInt(param.個人SEQ);
                model.固定的賃金変動区分 = NsConvert.toString(param.固定的賃金変動区分);

                return await ctrl.GetTargetKyDataShikyuValueList(model);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// キー情報の控除情報を取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static async Task<DataTable> GetKyDataKoujyoTable(KyDataModel param)
        {

            KyDataKoujyoValueController ctrl = new();
            KyDataKoujyoValueModel model = new();
            var kyDataKoujoValueList = new DataTable();

            try
            {
                // Copies the same five keys as the Kintai query; 固定的賃金変動区分 is not part of this
                // request.
                model.CustomerId = NsConvert.toString(param.CustomerId);
                model.事業所SEQ = NsConvert.toInt(param.事業所SEQ);
                model.支給月度 = NsConvert.toString(param.支給月度);
                model.検索体系グループSEQ = NsConvert.toString(param.検索体系グループSEQ);
                model.個人SEQ = NsConvert.toInt(param.個人SEQ);

                return await ctrl.GetTargetKyDataKoujyoValueList(model);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// キー情報用スプレッドに列を追加し、キー情報を貼り付け
        /// </summary>
        /// <param name="spread"></param>
        /// <param name="kyItemModelList"></param>
        public static void JoinSpreadForKyData(ref FarPoint.Win.Spread.FpSpread spread, List<KyItemModel> kyItemModelList, DataTable dtKintai, DataTable dtTanka, DataTable dtShikyu, DataTable dtKoujyo)
        {

            // kjn maps 個人SEQ to a sheet row and itm maps 項目SEQ to an added column; together they
            // locate the cell for each data row.
            Dictionary<int,int> kjn = new Dictionary<int,int>();
            Dictionary<int, int> itm = new Dictionary<int,int>();
            SheetView sheet = new SheetView();
            Color color = new Color();
            int getCol = 0;
            int idxPsnCol = 0;
            int idxItemCol = 0;
            int idxValueCol = 0;
            int getPsnSeq = 0;
            int getItemSeq = 0;

            try
            {
                // Works on the active sheet in place; the spread reference itself is not replaced.
                sheet = spread.ActiveSheet;

                // 個人SEQでスプレッドの行をグルーピング
                foreach (Row row in sheet.Rows)
                {
                    // The 個人SEQ column is looked up by header name. If two rows share a 個人SEQ, the
                    // later row wins and the earlier row receives no values.
                    kjn[NsConvert.toInt(sheet.Cells[row.Index, DBCommon.GetTargetIndexFromColumnName(sheet, "個人SEQ")].Value)] = row.Index;
                }

                // キー情報の項目列を追加
                foreach (var item in kyItemModelList)
                {
                    // Each item appends one column at the right edge, so column order follows
                    // kyItemModelList order. For example, a sheet with 5 columns and 3 items gets
                    // the items at columns 5, 6 and 7.
                    sheet.AddColumns(sheet.ColumnCount, 1);
                    getCol = sheet.ColumnCount - 1;

                    var numCellTyp = new NumberCellType();
                    var curCellTyp = new CurrencyCellType();

                    IRenderer iRendererType;
                    TextCellType txtCellTyp;
                    //入力得単位により入力欄のセルタイプ変更
                    switch (item.入力単位)
                    {
                        // Units "01" to "05" and "07" get a plain number cell with the item's
                        // decimal places, and "06" gets a currency cell with thousands separators.
                        // Any other unit leaves the column's cell type, font and colour as they
                        // were.
                        case "01":
                        case "02":
                        case "03":
                        case "04":
                        case "05":
                        case "07":

                            
                            numCellTyp.DecimalPlaces = item.小数部桁数;
                            numCellTyp.EnableSubEditor = false;
                            numCellTyp.WordWrap = false;
                            sheet.Columns[getCol].HorizontalAlignment = CellHorizontalAlignment.Center;
                            sheet.Columns[getCol].CellType = numCellTyp;

                            sheet.Columns[getCol].Font = new Font("Meiryo",12);
                            sheet.Columns[getCol].BackColor = Color.White;

                            break;
                        case "06":
                            curCellTyp.DecimalPlaces = item.小数部桁数; ;
                            curCellTyp.ShowSeparator = true;
                            curCellTyp.EnableSubEditor = false;
                            curCellTyp.WordWrap = false;
                            sheet.Columns[getCol].HorizontalAlignment = CellHorizontalAlignment.Center;
                            sheet.Columns[getCol].CellType = curCellTyp;

                            sheet.Columns[getCol].Font = new Font("Meiryo", 12);
                            sheet.Columns[getCol].BackColor = Color.White;
                            break;
                    }

                    //入力項目の背景色設定
                    switch (item.項目分類)
                    {
                        // color is declared outside the loop, so an item whose 項目分類 is not "1" to
                        // "4" reuses the previous item's colour, or the default empty Color for
                        // the first item.
                        case "1":
                            color = kintaiColor;
                            break;
                        case "2":
                            color = tankaColor;
                            break;
                        case "3":
                            color = shikyuColor;
                            break;
                        case "4":
                            color = koujyoColor;
                            break;
                    }

                    //DefaultのエクセルスプレッドにはないととWordWrapしない
                    iRendererType = new EnhancedColumnHeaderRenderer() { WordWrap = false };
                    // The renderer is set on the header's default style, so it applies to every
                    // header cell, not just the new column.
                    sheet.ColumnHeader.DefaultStyle.Renderer = iRendererType;
                    
                    //列ヘッダのCellTypeはそれまでのセルタイプからコピーしてWordWarpを設定
                    txtCellTyp = new TextCellType() { WordWrap = false };
                    sheet.ColumnHeader.Cells[0, getCol].CellType = txtCellTyp;
                    sheet.ColumnHeader.Cells[0, getCol].BackColor = color;
                    sheet.ColumnHeader.Cells[0, getCol].ForeColor = Color.Black;
                    // Copies the cell type of the header to the left. This needs the sheet to have
                    // at least one column before the first item is added, since getCol - 1 would
                    // otherwise be -1.
                    sheet.ColumnHeader.Cells[0, getCol].CellType = sheet.ColumnHeader.Cells[0, (getCol - 1)].CellType;
                    // Shows 項目名称1 when it is non-empty, otherwise 項目名称.
                    sheet.ColumnHeader.Cells[0, getCol].Text = NsConvert.toString(item.項目名称1) == "" ? NsConvert.toString(item.項目名称) : NsConvert.toString(item.項目名称1);

                    //ヘッダ名を元に列幅を設定。
                    using (Graphics g = spread.CreateGraphics())
                    {
                        var size = g.MeasureString(NsConvert.toString(item.項目名称), new Font("Meiryo", 9));
                        // Width is twice the measured width of 項目名称 at Meiryo 9, with a floor of
                        // 100. A name measuring 40 gives 80 and is raised to 100; one measuring 70
                        // gives 140.
                        sheet.Columns[getCol].Width = size.Width * 2;
                        if (sheet.Columns[getCol].Width <= 100)
                        {
                            sheet.Columns[getCol].Width = 100;
                        }
                    }

                    //項目名と項目SEQでグルーピング
                    itm[NsConvert.toInt(item.項目SEQ)] = getCol;
                }

                //ヘッダセルに枠線を自動で作られるので強制的に色付きの枠線に
                for (var i = 0; i <= sheet.Columns.Count - 1; i++)
                {
                    // Runs over every column, the original ones included. Each header border is
                    // replaced with a ComplexBorder whose first side is null and whose other three
                    // use the shared white 1-pixel side.
                    sheet.ColumnHeader.Cells[0, i].Border = new ComplexBorder(null, new ComplexBorderSide(CellInlineColor, CellInlineThin), new ComplexBorderSide(CellInlineColor, CellInlineThin), new ComplexBorderSide(CellInlineColor, CellInlineThin));
                }

                //dic変数初期化
                idxPsnCol = 0;
                idxItemCol = 0;
                idxValueCol = 0;
                getPsnSeq = 0;
                getItemSeq = 0;

                //勤怠日データをスプレッドに貼り付け
                idxPsnCol = NsConvert.toInt(dtKintai.Columns.IndexOf("個人SEQ"));
                idxItemCol = NsConvert.toInt(dtKintai.Columns.IndexOf("項目SEQ"));
                idxValueCol = NsConvert.toInt(dtKintai.Columns.IndexOf("項目値"));

                foreach (DataRow r in dtKintai.Rows)
                {
                    getPsnSeq = NsConvert.toInt(r[idxPsnCol]);
                    getItemSeq = NsConvert.toInt(r[idxItemCol]);

                    // Rows for persons not on the sheet, or for items without a column, are
                    // skipped silently.
                    if (kjn.ContainsKey(getPsnSeq) && itm.ContainsKey(getItemSeq))
                    {
                        sheet.Cells[kjn[getPsnSeq], itm[getItemSeq]].Value = r[idxValueCol];
                        // Right alignment is set per cell and overrides the centred alignment
                        // given to the whole column.
                        sheet.Cells[kjn[getPsnSeq], itm[getItemSeq]].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                }

                //dic変数初期化
                idxPsnCol = 0;
                idxItemCol = 0;
                idxValueCol = 0;
                getPsnSeq = 0;
                getItemSeq = 0;

                //単価日データをスプレッドに貼り付け
                idxPsnCol = NsConvert.toInt(dtTanka.Columns.IndexOf("個人SEQ"));
                idxItemCol = NsConvert.toInt(dtTanka.Columns.IndexOf("項目SEQ"));
                idxValueCol = NsConvert.toInt(dtTanka.Columns.IndexOf("項目値"));

                foreach (DataRow r in dtTanka.Rows)
                {
                    getPsnSeq = NsConvert.toInt(r[idxPsnCol]);
                    getItemSeq = NsConvert.toInt(r[idxItemCol]);

                    if (kjn.ContainsKey(getPsnSeq) && itm.ContainsKey(getItemSeq))
                    {
                        sheet.Cells[kjn[getPsnSeq], itm[getItemSeq]].Value = r[idxValueCol];
                        sheet.Cells[kjn[getPsnSeq], itm[getItemSeq]].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                }

                //dic変数初期化
                idxPsnCol = 0;
                idxItemCol = 0;
                idxValueCol = 0;
                getPsnSeq = 0;
                getItemSeq = 0;


                //支給日データをスプレッドに貼り付け
                idxPsnCol = NsConvert.toInt(dtShikyu.Columns.IndexOf("個人SEQ"));
                idxItemCol = NsConvert.toInt(dtShikyu.Columns.IndexOf("項目SEQ"));
                idxValueCol = NsConvert.toInt(dtShikyu.Columns.IndexOf("項目値"));

                foreach (DataRow r in dtShikyu.Rows)
                {
                    getPsnSeq = NsConvert.toInt(r[idxPsnCol]);
                    getItemSeq = NsConvert.toInt(r[idxItemCol]);

                    if (kjn.ContainsKey(getPsnSeq) && itm.ContainsKey(getItemSeq))
                    {
                        sheet.Cells[kjn[getPsnSeq], itm[getItemSeq]].Value = r[idxValueCol];
                        sheet.Cells[kjn[getPsnSeq], itm[getItemSeq]].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                }

                //dic変数初期化
                idxPsnCol = 0;
                idxItemCol = 0;
                idxValueCol = 0;
                getPsnSeq = 0;
                getItemSeq = 0;

                //控除日データをスプレッドに貼り付け
                idxPsnCol = NsConvert.toInt(dtKoujyo.Columns.IndexOf("個人SEQ"));
                idxItemCol = NsConvert.toInt(dtKoujyo.Columns.IndexOf("項目SEQ"));
                idxValueCol = NsConvert.toInt(dtKoujyo.Columns.IndexOf("項目値"));

                foreach (DataRow r in dtKoujyo.Rows)
                {
                    getPsnSeq = NsConvert.toInt(r[idxPsnCol]);
                    getItemSeq = NsConvert.toInt(r[idxItemCol]);

                    if (kjn.ContainsKey(getPsnSeq) && itm.ContainsKey(getItemSeq))
                    {
                        sheet.Cells[kjn[getPsnSeq], itm[getItemSeq]].Value = r[idxValueCol];
                        sheet.Cells[kjn[getPsnSeq], itm[getItemSeq]].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 抽出した全入力項目スプレッドを作成
        /// </summary>
        /// <returns></returns>
        public static SheetView CreateExportEveryInputItemSheet(SheetView sheet, List<KyItemModel> kyItemModelList, List<DataTable> listData)
        {

            Dictionary<int, int> kjn = new Dictionary<int, int>();
            Dictionary<int, int> itm = new Dictionary<int, int>();
            // A fresh sheet is built rather than copying the source, so only 個人コード, 氏名 and the
            // selected item columns are exported.
            SheetView copySheeet = new SheetView();
            bool chkCheckFlg = false;
            int getPsnSeq = 0;
            int getItemSeq = 0;

            try
            {
                copySheeet.RowCount = 0;
                copySheeet.ColumnCount = 2;

                copySheeet.ColumnHeader.Cells[0, 0].Text = "個人コード";
                copySheeet.ColumnHeader.Cells[0, 1].Text = "氏名";

                //チェックが付いている本人の情報をスプレッドを作成
                for (var i = 0; i <= sheet.RowCount - 1; i++)
                {
                    //チェックが付いている本人の情報を詰める
                    if (Convert.ToBoolean(sheet.Cells[i, 0].Value))
                    {
                        copySheeet.Rows.Count += 1;

                        copySheeet.Cells[(copySheeet.Rows.Count - 1), 0].Value = sheet.Cells[i, DBCommon.GetTargetIndexFromColumnName(sheet, "個人コード")].Value;
                        copySheeet.Cells[(copySheeet.Rows.Count - 1), 1].Value = sheet.Cells[i, DBCommon.GetTargetIndexFromColumnName(sheet, "氏名")].Value;
                        // Maps 個人SEQ to the new row in the export sheet, not to the source row
                        // index.
                        kjn[NsConvert.toInt(sheet.Cells[i, DBCommon.GetTargetIndexFromColumnName(sheet, "個人SEQ")].Value)] = (copySheeet.Rows.Count - 1);

                        //チェックが付いている行があることを記録
                        chkCheckFlg = true;
                    }
                }

                //チェックボックスが全く付いてなかったら処理を終了
                if (!chkCheckFlg)
                {
                    // Callers must handle null, which means no row was checked; this method never
                    // returns a sheet with zero data rows.
                    return null;
                }

                // 計算情報の項目にスプレッドの列を追加
                foreach (var item in kyItemModelList)
                {
                    // Only items with 入力区分 "2", or with 入力区分 "1" together with 標準入力区分 "2", get a
                    // column; all other items are left out of the export.
                    if (NsConvert.toString(item.入力区分) == "2" || (NsConvert.toString(item.入力区分) == "1" && NsConvert.toString(item.標準入力区分) == "2"))
                    {
                        copySheeet.AddColumns(copySheeet.ColumnCount, 1);
                        var getCol = copySheeet.ColumnCount - 1;

                        switch (item.入力単位)
                        {
                            case "01":
                            case "02":
                            case "03":
                            case "04":
                            case "05":
                            case "07":
                                var numCellTyp = new NumberCellType();

                                //入力得単位により入力欄のセルタイプ変更
                                numCellTyp.DecimalPlaces = item.小数部桁数; ;
                                numCellTyp.ShrinkToFit = true;
                                numCellTyp.EnableSubEditor = false;
                                copySheeet.Columns[getCol].HorizontalAlignment = CellHorizontalAlignment.Center;
                                copySheeet.Columns[getCol].CellType = numCellTyp;

                                break;
                            case "06":
                                var curCellTyp = new CurrencyCellType();

                                curCellTyp.DecimalPlaces = item.小数部桁数; ;
                                curCellTyp.ShowSeparator = true;
                                curCellTyp.ShrinkToFit = true;
                                curCellTyp.EnableSubEditor = false;
                                copySheeet.Columns[getCol].HorizontalAlignment = CellHorizontalAlignment.Center;
                                copySheeet.Columns[getCol].CellType = curCellTyp;

                                break;
                        }

                        // Export columns use a fixed width of 100, and ShrinkToFit fits longer
                        // numbers into it.
                        copySheeet.Columns[getCol].Width = 100;

                        // The first added column copies from column 1 (氏名). getCol - 1 is always
                        // valid here because the sheet starts with two columns.
                        copySheeet.ColumnHeader.Cells[0, getCol].CellType = copySheeet.ColumnHeader.Cells[0, (getCol - 1)].CellType;
                        copySheeet.ColumnHeader.Cells[0, getCol].Text = NsConvert.toString(item.項目名称);

                        //項目名称と項目SEQで
                        itm[NsConvert.toInt(item.項目SEQ)] = getCol;
                    }
                }

                //キーデータデータをスプレッドに貼り付け
                foreach (var item in listData)
                {
                    foreach (DataRow r in item.Rows)
                    {
                        // Each table in listData must have 個人SEQ, 項目SEQ and 項目値 columns, since a
                        // missing name makes the DataRow indexer throw. Tables later in the list
                        // overwrite earlier values for the same cell.
                        getPsnSeq = NsConvert.toInt(r["個人SEQ"]);
                        getItemSeq = NsConvert.toInt(r["項目SEQ"]);

                        if (kjn.ContainsKey(getPsnSeq) && itm.ContainsKey(getItemSeq))
                        {
                            copySheeet.Cells[kjn[getPsnSeq], itm[getItemSeq]].Value = r["項目値"];
                            copySheeet.Cells[kjn[getPsnSeq], itm[getItemSeq]].HorizontalAlignment = CellHorizontalAlignment.Right;
                        }
                    }
                }

                return copySheeet;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 保存先選択ダイアログ表示
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="title"></param>
        /// <param name="defaultExt"></param>
        /// <param name="fileName"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public static DialogResult ShowSavePathDialog(string filter, string title, string defaultExt, string fileName, ref string path)
        {
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                saveDialog.Filter = filter;
                saveDialog.Title = title;
                saveDialog.DefaultExt = defaultExt;
                saveDialog.FileName = fileName;

                // Any result other than OK, including closing the dialog, yields Cancel and leaves
                // path unchanged.
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    path = saveDialog.FileName;
                    return DialogResult.OK;
                }
            }

            return DialogResult.Cancel;

        }

        /// <summary>
        /// 同期用実行フォルダのパスを取得
        /// </summary>
        /// <returns></returns>
        public static string GetSyncExePath()
        {

            //相対パス
            string senExePath = "";


            // The relative folder ends with a separator, so the combined path also ends with one
            // and file names can be appended directly.
            senExePath = @"PrileZo\";


            //実行フォルダの絶対パスを取得
            string returnPath = System.IO.Path.Combine(Application.StartupPath, senExePath);

            //絶対パスにフォルダが存在しない場合は空文字列を入れる。
            if (!System.IO.Directory.Exists(returnPath))
            {
                // Callers get an empty string, not an exception, when the folder is absent under
                // the startup directory.
                return "";
            }

            return returnPath;

        }

        /// <summary>
        /// yyyymm文字列をDateTime型で変換し、日付を1日に設定
        /// </summary>
        /// <param name="yyyymm">yyyymm形式の文字列 (例: "202509")</param>
        /// <returns>変換結果</returns>
        public static DateTime ConvertToFirstDayOfMonth(string yyyymm)
        {

            //yyymm文字列がnullもしくは6桁でない場合は今月の日付で作成
            if (string.IsNullOrEmpty(yyyymm) || yyyymm.Length != 6)
            {
                // Only null, empty or wrong-length input falls back to the first of the current
                // month. Otherwise "202509" gives year 2025 and month 9, returning 1 September
                // 2025. A six-character value such as "2025AB" makes int.Parse throw, and "202513"
                // makes the DateTime constructor throw.
                return new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            }

            // 年部分を取得（最初の4文字）
            var year = int.Parse(yyyymm.Substring(0, 4));

            // 月部分を取得（最後の2文字）
            var month = int.Parse(yyyymm.Substring(4, 2));

            // DateTimeを作成（日を1に設定）
            return new DateTime(year, month, 1);
        }


        /// <summary>
        /// 出力に必要なデータセット
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dtl"></param>
        /// <param name="name"></param>
        internal static PageReport setDisplayData(DataTable dt, DataTable dtl, string name)
        {
            try
            {
                PageReport report;

                // The report is chosen by exact file name, and both list layouts go through
                // setPayrollStatementList with the name passed along. Any other name returns null
                // without loading a report.
                switch (NsConvert.toString(name))
                {
                    case "pr_payrollStatement.rdlx":
                        // REPORT_PATH comes from the static import of clsReportCommon.
                        report = ActiveReportsCommon.GetPageReport(Path.Combine(REPORT_PATH, "pr_payrollStatement.rdlx"));
                        report = setPayrollStatement(dt, dtl, report);
                        break;
                    case "pr_payrollStatementList_Hori.rdlx":
                        report = ActiveReportsCommon.GetPageReport(Path.Combine(REPORT_PATH, "pr_payrollStatementList_Hori.rdlx"));
                        report = setPayrollStatementList(dt, dtl, report, name); 
                        break;
                    case "pr_payrollStatementList_Vert.rdlx":
                        report = ActiveReportsCommon.GetPageReport(Path.Combine(REPORT_PATH, "pr_payrollStatementList_Vert.rdlx"));
                        report = setPayrollStatementList(dt, dtl, report, name);
                        break;
                    default:
                        return null;
                }


                return report;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 計算対象者を絞る入力者を選択させる画面で、入力者対象者の個人SEQからキー情報モデルのリストを生成します
        /// </summary>
        /// <param name="KjnSeq"></param>
        /// <param name="taikeiGroupSeq"></param>
        /// <param name="payYM"></param>
        /// <returns></returns>
        internal static async Task<List<OBVOBEX.model.KyDataModel>> CreateKyDataModel(int KjnSeq, int taikeiGroupSeq, string payYM)
        {
            // Builds the request with OBVOBEX's model but fetches through this module's controller,
            // then hands the table to OBVOBEX's controller to turn into the list.
            List<OBVOBEX.model.KyDataModel> kyDataModelList = new List<OBVOBEX.model.KyDataModel>();
            OBVOBEX.model.KyDataModel kyDataModel = new();
            KyDataController nsa004Controller = new KyDataController();
            OBVOBEX.controller.KyDataController controller = new OBVOBEX.controller.KyDataController();
            //更新でキー情報取る
            kyDataModel.CustomerId = UserInfo.CustomerId;
            kyDataModel.事業所SEQ = UserSetting.SelectedJgy;
            kyDataModel.支給月度 = payYM;
            kyDataModel.個人SEQ = KjnSeq;
            kyDataModel.体系グループSEQ = taikeiGroupSeq;

            // The fetch returns a DataTable, and the second controller turns that table into the
            // list returned to the caller.
            DataTable kyData = await nsa004Controller.GetTargetKyData(kyDataModel);
            return controller.GetKyDataModelList(kyData);
        }

        
    }
}
