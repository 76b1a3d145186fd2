/*
 * Reads and saves the fund organisation master and its rate master through controllers, and sets
 * up the FarPoint spread that shows the rates. Reads build a search model from the customer and
 * fund keys, call a controller and turn the returned DataTable into models, with a null or empty
 * table giving an empty list or empty model. Writes take a DBCommon so they can join a caller's
 * transaction, and only SaveKikinRateMst can open, commit and close its own. On the screen side,
 * SetCellsInfo maps fixed rows and columns to a CellsInfoModel, and SetCellValues and
 * GetDisplayCellValues copy values between those cells and a KikinOrgRateMstModel in both
 * directions.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using Ns.Spread;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Controls.DB;
using Galvetix.Utility;
using Galvetix.Utility.Provider;
using Galvetix.Utility.Provider.Common;
using JALSAVEX.NSC003.Model;
using System.Data;
using static JALSAVEX.Utils.Common.ConstCommon;
using NSC003.Model;
using NSC003.Controller;
using JALSAVEX.Utils.Common;

namespace JALSAVEX.NSC003.Service; // Version 0.120

/// <summary>
/// 基金団体サービス
/// </summary>
public class KikinOrgService {

    /// <summary>
    /// 基金団体料率マスタを照会する
    /// </summary>
    /// <param name="cstmrId">CustomerId</param>
    /// <param name="kikinSEQ">基金団体SEQ</param>
    /// <param name="rateSEQ">基金団体料率SEQ</param>
    /// <returns>基金団体料率マスタModel リスト</returns>
    public async static Task<List<KikinOrgRateMstModel>> GetRateWithPrimaryKeys(string cstmrId, int kikinSEQ, int rateSEQ) {
        // Customer, fund and rate SEQ together form the full key, so the controller is asked for
        // one specific rate row rather than a date-based list.
        var dataModel = new KikinOrgRateMstModel() {
            CustomerId = cstmrId, 基金団体SEQ = kikinSEQ, 基金団体料率SEQ = rateSEQ
        };
        KikinOrgRateMstController cont = new();
        var dt = await cont.GetKikinOrgRateList(dataModel);
        // A null or row-less table yields an empty list, so callers never receive null.
        var dispModelList = (dt == null || dt.Rows.Count == 0) ? new() : cont.GetModelList(dt);
        // The target-typed new builds a fresh List from the controller's list, so the caller gets
        // its own list instance.
        return new(dispModelList);
    }

    /// <summary>
    /// Searches by customer, fund and a start date, with the rate SEQ set to 0 instead of a chosen
    /// row; how the date narrows the rows is left to GetKikinOrgRateList.
    /// </summary>
    public async static Task<List<KikinOrgRateMstModel>> GetKikinRateList(string cstmrId, int kikinSEQ, DateTime strtDate) {
        var dataModel = new KikinOrgRateMstModel() {
            CustomerId = cstmrId, 基金団体SEQ = kikinSEQ, 適用開始日 = strtDate, 基金団体料率SEQ = 0
        };
        var cont = new KikinOrgRateMstController();
        var dt = await cont.GetKikinOrgRateList(dataModel);
        // Same empty-table rule as above: nothing found returns an empty list, not null.
        return (dt == null || dt.Rows.Count == 0) ? new() : cont.GetModelList(dt);
    }
    /// <summary>
    /// 引数の基金団体の直近の基金団体料率モデルを取得する
    /// ※新規の場合は空のモデルを返す
    /// </summary>
    /// <returns>
    /// 基金団体料率マスタModel
    /// ※基金団体料率SEQが0の場合新規レコードとして扱う
    /// </returns>
    public async static Task<KikinOrgRateMstModel> GetRecentDateRate(int kikinSEQ) {
        // Unlike the two methods above, the customer comes from UserInfo, not from a parameter.
        KikinOrgRateMstController con = new();
        // The current time is passed as the start date, so the search is made against today rather
        // than a date picked on screen.
        var recenRateDataModel = new KikinOrgRateMstModel() {
            CustomerId = UserInfo.CustomerId, 基金団体SEQ = kikinSEQ, 適用開始日 = DateTime.Now
        };
        var dt = await con.GetKikinOrgRateList(recenRateDataModel);
        if (dt == null || dt.Rows.Count == 0) {
            return new();
        }
        // GetModel picks one model out of the list; if it returns null, an empty model is
        // returned, just as for an empty table.
        var dispModel = con.GetModel(con.GetModelList(dt), true);
        return dispModel ?? new();
    }
    /// <summary>
    /// 引数の基金団体の登録されている最新の適用開始日を抽出したModelを返す
    /// mymemo:画面に表示する際に最新の創始団体料率SEQをリストの中から持ってくるためのメソッド
    /// </summary>
    /// <returns>抽出した最新の基金団体料率モデル</returns>
    public async static Task<KikinOrgRateMstModel> GetRecentStartAtModel(int kikinSEQ) {
        // Only customer and fund are set, and GetBiggestStartDate does the search, so no date or
        // rate SEQ takes part in the lookup.
        var searchModel = new KikinOrgRateMstModel() { CustomerId = UserInfo.CustomerId, 基金団体SEQ = kikinSEQ };
        KikinOrgRateMstController con = new();
        var dt = await con.GetBiggestStartDate(searchModel);
        if (dt == null || dt.Rows.Count == 0) {
            return new();
        }
        var dispModel = con.GetModel(con.GetModelList(dt), true);
        return dispModel ?? new();
    }

    /// <summary>
    /// Takes no keys as arguments; customer and fund come from ConstParams, so those must already
    /// be set for the screen before calling.
    /// </summary>
    public async static Task<DateTime> GetRecentStartAtDateTime(bool isNew) {
        // A new record has no stored history, so default(DateTime), which is DateTime.MinValue, is
        // returned without querying.
        if (isNew) return default;
        var searchModel = new KikinOrgRateMstModel() { CustomerId = ConstParams._CustId, 基金団体SEQ = ConstParams._KikinSeq };
        KikinOrgRateMstController con = new();
        DataTable dt = await con.GetBiggestStartDate(searchModel);
        if (dt == null || dt.Rows.Count == 0) {
            return default;
        }
        // Reads only the first row's 適用開始日 column; other rows, if any, are ignored.
        return dt.Rows[0]["適用開始日"].toDateTime("D");
    }

    /// <summary>
    /// 引数の基金団体の参照ボタンを表示するかを判定する
    /// </summary>
    public async static Task<bool> IsVisibleHistoryButton(string cstmrId, int kikinSEQ) {
        var waitKyuhuModel = new KikinOrgRateMstModel() { CustomerId = cstmrId, 基金団体SEQ = kikinSEQ };
        var controller = new KikinOrgRateMstController();
        // Only builds the customer and fund key; the decision itself is made by
        // GetHistoryButtonViewable.
        return await controller.GetHistoryButtonViewable(waitKyuhuModel);
    }
    /// <summary>
    /// 引数の日付の月初日を適用開始日として、全国の厚年保険料率を取得
    /// </summary>
    public async static Task<decimal> GetKonenRateFromStartDate(DateTime dat) {
        // Moves the date to the first of its month, so any day in a month searches the same
        // period; for example the 17th at 15:30 becomes the 1st at 00:00.
        DateTime maxDate = GetDay1(dat);
        // Prefecture code "99" and the kounen rate class are fixed, and the date is sent as an
        // eight-digit yyyyMMdd string.
        var dataModel = new SyahoRateTableModel() {
            都道府県コード = "99",
            社保料率区分 = SHAHO_RATE_ID_KOUNEN, 適用開始日 = maxDate.ToString("yyyyMMdd")
        };
        var dt = await new SyahoRateTableController().DateSearch(dataModel);
        // Returns 0 both when no row is found and when the stored rate is 0, so the caller cannot
        // tell the two cases apart.
        return dt == null || dt.Rows.Count == 0 ? 0 : dt.Rows[0]["社保料率"].toDecimal();
    }

    /// <summary>
    /// 基金団体マスタをデータベースへ保存
    /// </summary>
    /// <param name="model">保存するModel</param>
    public async static Task SaveKikinMst(KikinOrgMstModel model, DBCommon dbCon, ConstCommon.DisplayType DispType) {
        // Writes on the caller's connection and never commits or rolls back, so the transaction
        // stays with the caller.
        try {
            bool isUpdate;
            // Only Insert sets creation time and user; any other DisplayType is handled as an
            // update.
            if (DispType == ConstCommon.DisplayType.Insert) {
                model.作成日時 = DateTime.Now;
                model.作成者ID = UserInfo.UserId.toString();
                isUpdate = false;
            } else {
                isUpdate = true;
            }
            // The delete flag is reset to "0" on both insert and update, so saving a row always
            // leaves it not deleted.
            model.削除フラグ = "0";
            model.更新日時 = DateTime.Now;
            model.更新者ID = UserInfo.UserId.toString();
            if (isUpdate) {
                await new KikinOrgMstController().Update(model, dbCon);
            } else {
                await new KikinOrgMstController().Insert(model, dbCon);
            }
        } catch { throw; }
    }

    /// <summary>
    /// 基金団体料率マスタをデータベースへ保存
    /// </summary>
    public async static Task SaveKikinRateMst(int rateSEQ, KikinOrgRateMstModel dispDataModel, bool isNew, Form topFrm, DBCommon dbCon = null) {
        //トランザクションが上位で宣言されているかを判定するフラグ
        bool connectFlg = false;
        // When dbCon is null the method owns the whole unit of work: it opens a transaction,
        // commits, shows a message and closes; with a passed dbCon it only writes and leaves all
        // of that to the caller.
        try {

            //トランザクションが開始されていない場合は自身が宣言する
            if (dbCon == null) {
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
                //上位でトランザクションが宣言されているフラグを更新
                connectFlg = true;
            }

            // One timestamp is taken, so on insert the creation and update times are exactly
            // equal.
            var sysDate = DateTime.Now;

            // Customer and fund keys always come from ConstParams and replace whatever the model
            // holds, while the rate SEQ comes from the argument.
            dispDataModel.CustomerId = ConstParams._CustId;
            dispDataModel.基金団体SEQ = ConstParams._KikinSeq;
            dispDataModel.基金団体料率SEQ = rateSEQ;
            dispDataModel.削除フラグ = "0";
            dispDataModel.更新者ID = UserInfo.UserId;
            dispDataModel.更新日時 = sysDate;

            // isNew alone picks Insert or Update; the rate SEQ value is not checked here.
            if (isNew) {
                //作成者と作成日時を更新
                dispDataModel.作成者ID = UserInfo.UserId;
                dispDataModel.作成日時 = sysDate;
                await new KikinOrgRateMstController().Insert(dispDataModel, dbCon);
            }
            else {
                await new KikinOrgRateMstController().Update(dispDataModel, dbCon);
            }

            //上位で作成したTransactionを保存
            if (connectFlg) {
                // Commit and the success dialog happen only on a self-opened transaction, so a
                // caller's transaction shows no message from here.
                dbCon.TransCommit();
                NsMessageBox.ShowCustomDialog(topFrm, "SYSCOMMON_I000001", null, null);
            }

        }
        catch {
            // Rollback and the error dialog are likewise limited to a self-opened transaction; the
            // exception is rethrown in every case so the caller still sees it.
            if (dbCon != null && connectFlg) {
                if (connectFlg) {
                    dbCon.TransRollback();
                    NsMessageBox.ShowCustomDialog(topFrm, "SYSCOMMON_E000001", null, null);
                }
            }
            throw;
        }
        finally {
            if (dbCon != null && connectFlg) {
                // The finally block closes only a connection this method created, whether the save
                // succeeded or failed.
                dbCon.Close(true);
            }
        }
    }

    /// <summary>
    /// 基金団体マスタを論理削除にてデータベースから削除
    /// </summary>
    public async static Task DeleteKikinMst(DBCommon dbCon, string cstmrId, int kikinSEQ) {
        // Logical delete: the row is kept and marked with flag "1" plus delete and update time and
        // user, all written on the caller's connection.
        try {
            var dataModel = new KikinOrgMstModel() {
                CustomerId = cstmrId, 基金団体SEQ = kikinSEQ, 削除フラグ = "1",
                削除日時 = DateTime.Now, 削除者ID = UserInfo.UserId.toString(),
                更新日時 = DateTime.Now, 更新者ID = UserInfo.UserId.toString()
            };
            var cont = new KikinOrgMstController();
            // DeleteLogic gets only the key and these audit fields; other columns of the model are
            // left at their defaults.
            await cont.DeleteLogic(dataModel, dbCon);
        } catch { throw; }
    }

    /// <summary>
    /// 基金団体料率マスタを論理削除にてデータベースから削除
    /// </summary>
    public async static Task DeleteKikinRate(DBCommon dbCon, string cstmrId, int kikinSEQ) {
        // Every rate row found for the customer and fund is marked deleted one at a time on the
        // same connection; an empty result deletes nothing.
        try {
            var cont = new KikinOrgRateMstController();

            //CustomerId、基金団体SEQで料率テーブルのModel作成
            var dataModel = new KikinOrgRateMstModel { CustomerId = cstmrId, 基金団体SEQ = kikinSEQ };
            //基金団体SEQと一致する料率リストを取得
            var delTargetRate = await cont.GetKikinRateList(dataModel);

            //それぞれの料率を削除フラグを"1"にして更新
            foreach (DataRow row in delTargetRate.Rows) {
                // Keys are read back from each returned row, so every row is deleted by its own
                // rate SEQ.
                var deleteData = new KikinOrgRateMstModel {
                    CustomerId = row["CustomerId"].toString(),
                    基金団体SEQ = row["基金団体SEQ"].toInt(),
                    基金団体料率SEQ = row["基金団体料率SEQ"].toInt(),
                    削除フラグ = "1", 削除日時 = DateTime.Now,
                    削除者ID = UserInfo.UserId.toString(),
                    更新日時 = DateTime.Now, 更新者ID = UserInfo.UserId.toString()
                };
                await cont.DeleteLogic(deleteData, dbCon);
            }
        } catch { throw; }
    }

    /// <summary>
    /// スプレッドの編集モードとスクロールバーの設定
    /// サブエディタを開くイベントを登録する
    /// </summary>
    public static void SetSpreadSetting(FpSpread sp) {
        // Typing into a cell replaces its content, and the editor is not kept open permanently.
        sp.EditModeReplace = true;
        sp.EditModePermanent = false;
        sp.ScrollBarTrackPolicy = ScrollBarTrackPolicy.Both;
        // Each call adds another subscription, so this should run once per spread control.
        sp.SubEditorOpening += Spread_SubEditorOpening;
    }
    /// <summary>
    /// 画面で使用する全てのシート上セルオブジェクトをセットする
    /// </summary>
    /// <param name="sheet">メインのシートオブジェクト</param>
    /// <param name="sheetBonus">賞与料率シートオブジェクト</param>
    /// <param name="startRow">開始行</param>
    /// <param name="konenRateCol">厚年保険料率列</param>
    /// <param name="kikinRateCol">厚年基金料率列</param>
    /// <param name="totalCol">合計列</param>
    /// <returns>セットしたIndexを含んだCellInfoModel</returns>
    public static CellsInfoModel SetCellsInfo(SheetView sheet, SheetView sheetBonus, int startRow, int konenRateCol, int kikinRateCol, int totalCol) {
        // Main sheet rows run from startRow to startRow+6 across three columns; for example with
        // startRow 2, numMenjoRate is cell (3, konenRateCol) and num65_KjnRate is (8,
        // kikinRateCol). The bonus sheet uses row 0 for the employer and row 1 for the individual,
        // reusing the same three column indexes.
        var cells = new CellsInfoModel {
            //セルをセットする
            numKonenRate = sheet.Cells[startRow, konenRateCol],                     //厚年保険料
            numMenjoRate = sheet.Cells[startRow + 1, konenRateCol],                 //厚年基金_免除_料率
            numNenKikin_KonenRate = sheet.Cells[startRow + 2, konenRateCol],        //厚年基金_料率
            numNenKikin_KakekinRate = sheet.Cells[startRow + 2, kikinRateCol],      //厚年基金_掛金率
            numNenKikin_Total = sheet.Cells[startRow + 2, totalCol],                //厚年基金_合計
            numKjnM_KonenRate = sheet.Cells[startRow + 3, konenRateCol],            //厚年基金_個人男_料率
            numKjnM_KakekinRate = sheet.Cells[startRow + 3, kikinRateCol],          //厚年基金_個人男_掛金率
            numKjnM_Total = sheet.Cells[startRow + 3, totalCol],                    //厚年基金_個人男_合計
            numKjnFm_KonenRate = sheet.Cells[startRow + 4, konenRateCol],           //厚年基金_個人女_料率
            numKjnFm_KakekinRate = sheet.Cells[startRow + 4, kikinRateCol],         //厚年基金_個人女_掛金率
            numKjnFm_Total = sheet.Cells[startRow + 4, totalCol],                   //厚年基金_個人女_合計
            num65_CorpRate = sheet.Cells[startRow + 5, kikinRateCol],               //厚年基金_高齢者_掛金率_事業主
            num65_KjnRate = sheet.Cells[startRow + 6, kikinRateCol],                //厚年基金_高齢者_掛金率_個人
            numBonusCorp_KonenRate = sheetBonus.Cells[0, konenRateCol],             //厚年基金_賞与_料率_事業主
            numBonusCorp_NormalRate = sheetBonus.Cells[0, kikinRateCol],            //厚年基金_賞与_掛金率_事業主
            numBonusCorp_65 = sheetBonus.Cells[0, totalCol],                        //厚年基金_賞与_高齢者_事業主
            numBonusKjn_KonenRate = sheetBonus.Cells[1, konenRateCol],              //厚年基金_賞与_料率_個人
            numBonusKjn_NormalRate = sheetBonus.Cells[1, kikinRateCol],             //厚年基金_賞与_掛金率_個人
            numBonusKjn_65 = sheetBonus.Cells[1, totalCol]                          //厚年基金_賞与_高齢者_個人
        };
        //セルの型をすべて割合のセルにする
        var perCell = new PercentNumberCellType();
        // One PercentNumberCellType instance is assigned to eighteen cells here, and later to
        // numMenjoRate, so all nineteen fields get a percent cell type.
        cells.numKonenRate.CellType = perCell;
        cells.numNenKikin_KonenRate.CellType = perCell;
        cells.numNenKikin_KakekinRate.CellType = perCell;
        cells.numNenKikin_Total.CellType = perCell;
        cells.numKjnM_KonenRate.CellType = perCell;
        cells.numKjnM_KakekinRate.CellType = perCell;
        cells.numKjnM_Total.CellType = perCell;
        cells.numKjnFm_KonenRate.CellType = perCell;
        cells.numKjnFm_KakekinRate.CellType = perCell;
        cells.numKjnFm_Total.CellType = perCell;
        cells.num65_CorpRate.CellType = perCell;
        cells.num65_KjnRate.CellType = perCell;
        cells.numBonusCorp_KonenRate.CellType = perCell;
        cells.numBonusCorp_NormalRate.CellType = perCell;
        cells.numBonusCorp_65.CellType = perCell;
        cells.numBonusKjn_KonenRate.CellType = perCell;
        cells.numBonusKjn_NormalRate.CellType = perCell;
        cells.numBonusKjn_65.CellType = perCell;
        //セルの型に最小値0を設定する
        perCell.MinimumValue = 0;
        // MinimumValue is set on the shared instance before it is assigned to the exemption cell.
        cells.numMenjoRate.CellType = perCell;

        return cells;
    }

    /// <summary>
    /// SpreadのInputMapを設定する
    /// </summary>
    /// <param name="sp"></param>
    public static void SetSpreadInput(FpSpread sp) {
        // Enter moves to the next column with wrap and Shift+Enter to the previous one; the same
        // keys go into both the editing map and the focused map so they act the same with or
        // without an active editor.
        var imEditing = sp.GetInputMap(InputMapMode.WhenAncestorOfFocused);
        imEditing.Put(new Keystroke(Keys.Enter, Keys.None), SpreadActions.MoveToNextColumnWrap);
        imEditing.Put(new Keystroke(Keys.Enter, Keys.Shift), SpreadActions.MoveToPreviousColumnWrap);
        var imSelecting = sp.GetInputMap(InputMapMode.WhenFocused);
        imSelecting.Put(new Keystroke(Keys.Enter, Keys.None), SpreadActions.MoveToNextColumnWrap);
        imSelecting.Put(new Keystroke(Keys.Enter, Keys.Shift), SpreadActions.MoveToPreviousColumnWrap);
    }

    /// <summary>
    /// シートの設定を有効化
    /// </summary>
    /// <param name="sp"></param>
    public static SheetView SetSheetSetting(FpSpread sp) {
        // Works on the active sheet only and returns it so the caller can go on setting it up.
        SheetView sheet = sp.ActiveSheet;
        sheet.OperationMode = OperationMode.Normal;
        sheet.SelectionPolicy = SelectionPolicy.Single;
        // Selection is limited to a single cell at a time.
        sheet.SelectionUnit = SelectionUnit.Cell;
        SetCellBorder(sheet);
        return sheet;
    }

    public static void SetCellBorder(SheetView sheet) {
        Color color = Color.White;
        int width = 1;
        // Only header row 0 is changed, one cell per column; the first border side is null and the
        // other three are white with width 1.
        for (int i = 0; i < sheet.ColumnCount; i++) {
            //ヘッダーのセルの枠の設定
            sheet.ColumnHeader.Cells[0, i].Border = new FarPoint.Win.ComplexBorder(null, new FarPoint.Win.ComplexBorderSide(color, width), new FarPoint.Win.ComplexBorderSide(color, width), new FarPoint.Win.ComplexBorderSide(color, width));
        }
    }

    /// <summary>
    /// viewingBackColor serves both as the read-only background and as the text colour for hidden
    /// values.
    /// </summary>
    private static readonly Color editableBackColor = Color.White;
    private static readonly Color viewingBackColor = Color.WhiteSmoke;

    /// <summary>
    /// 引数のセルをtrue,falseの値でセットする
    /// </summary>
    /// <param name="target">対象のセル</param>
    /// <param name="visible">true：文字色は黒、false：文字色は背景色と同じ</param>
    /// <param name="editable">true：入力可,背景色は白、false：入力不可,背景色は薄い灰色</param>
    public static void SetCellState(Cell target, bool visible, bool editable) {
        // Hidden text is drawn in the read-only background colour, so it blends in only when
        // SetCellEditable has also set that background, that is when editable is false.
        if (visible) {
            target.ForeColor = Color.Black;
        }
        else {
            target.ForeColor = viewingBackColor;
        }
        SetCellEditable(target, editable);
    }

    public static void SetCellEditable(Cell target, bool editable) {
        // スプレッド板の入力フィールドの背景色設定
        target.Locked = !editable;
        target.TabStop = editable;
        target.CanFocus = editable;
        target.BackColor = editable ? editableBackColor : viewingBackColor;
    }

    /// <summary>
    /// スプレッドのフィールドを選択したときに始まるイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private static void Spread_SubEditorOpening(object sender, SubEditorOpeningEventArgs e) {
        // Any sender that is not an FpSpread is ignored.
        FpSpread fp = sender as FpSpread;
        if (fp == null) return;
        var target = fp.ActiveSheet.Cells[e.Row, e.Column];
        // Every cell set by SetCellsInfo has a PercentNumberCellType, so the sub editor is
        // cancelled for all of them.
        if (target.CellType is PercentNumberCellType) e.Cancel = true;
    }

    /// <summary>
    /// DB取得値や参照ボタン配置用データで各セルに値をセットする
    /// </summary>
    /// <param name="ci">各セルがまとめられたModel</param>
    public static void SetCellValues(CellsInfoModel ci, KikinOrgRateMstModel model) {
        // Each model value goes through toDecimal before being shown; the assignment order does
        // not matter because each cell is written on its own.
        ci.numKonenRate.Value = model.厚年保険料率.toDecimal();              //厚年保険料
        ci.numMenjoRate.Value = model.厚年基金_免除_料率.toDecimal();
        ci.numNenKikin_Total.Value = model.厚年基金_合計.toDecimal();
        ci.numKjnM_Total.Value = model.厚年基金_個人男_合計.toDecimal();
        ci.numKjnFm_KonenRate.Value = model.厚年基金_個人女_料率.toDecimal();
        ci.numKjnFm_Total.Value = model.厚年基金_個人女_合計.toDecimal();
        ci.numNenKikin_KonenRate.Value = model.厚年基金_料率.toDecimal();        //厚年基金料率
        ci.numNenKikin_KakekinRate.Value = model.厚年基金_掛金率.toDecimal();      //厚年基金掛金率
        ci.numKjnM_KonenRate.Value = model.厚年基金_個人男_料率.toDecimal();      //厚年基金_個人男_料率
        ci.numKjnM_KakekinRate.Value = model.厚年基金_個人男_掛金率.toDecimal();    //厚年基金_個人男_掛金率
        ci.numKjnFm_KakekinRate.Value = model.厚年基金_個人女_掛金率.toDecimal();   //厚年基金_個人女_掛金率
        ci.num65_CorpRate.Value = model.厚年基金_高齢者_掛金率_事業主.toDecimal();   //厚年基金_高齢者_掛金率_事業主
        ci.num65_KjnRate.Value = model.厚年基金_高齢者_掛金率_個人.toDecimal();    //厚年基金_高齢者_掛金率_個人
        //賞与
        ci.numBonusCorp_KonenRate.Value = model.厚年基金_賞与_料率_事業主.toDecimal();    //厚年基金_賞与_料率_事業主
        ci.numBonusCorp_NormalRate.Value = model.厚年基金_賞与_掛金率_事業主.toDecimal();    //厚年基金_賞与_掛金率_事業主
        ci.numBonusCorp_65.Value = model.厚年基金_賞与_高齢者_事業主.toDecimal();      //厚年基金_賞与_高齢者_事業主
        ci.numBonusKjn_KonenRate.Value = model.厚年基金_賞与_料率_個人.toDecimal();     //厚年基金_賞与_料率_個人
        ci.numBonusKjn_NormalRate.Value = model.厚年基金_賞与_掛金率_個人.toDecimal();     //厚年基金_賞与_掛金率_個人
        ci.numBonusKjn_65.Value = model.厚年基金_賞与_高齢者_個人.toDecimal();       //厚年基金_賞与_高齢者_個人
    }

    /// <summary>
    /// Builds a new model holding only the nineteen rate values; keys and audit fields stay unset,
    /// and SaveKikinRateMst fills them from ConstParams, the rate SEQ and UserInfo.
    /// </summary>
    public static KikinOrgRateMstModel GetDisplayCellValues(CellsInfoModel ci) {
        var dataModel = new KikinOrgRateMstModel() {
            厚年保険料率 = ci.numKonenRate.Value.toDecimal(),                            //厚年保険料
            厚年基金_免除_料率 = ci.numMenjoRate.Value.toDecimal(),                      //厚年基金_免除_料率
            厚年基金_料率 = ci.numNenKikin_KonenRate.Value.toDecimal(),                  //厚年基金料率
            厚年基金_掛金率 = ci.numNenKikin_KakekinRate.Value.toDecimal(),                //厚年基金掛金率
            厚年基金_合計 = ci.numNenKikin_Total.Value.toDecimal(),                   //厚年基金_合計
            厚年基金_個人男_料率 = ci.numKjnM_KonenRate.Value.toDecimal(),               //厚年基金_個人男_料率
            厚年基金_個人男_掛金率 = ci.numKjnM_KakekinRate.Value.toDecimal(),              //厚年基金_個人男_掛金率
            厚年基金_個人男_合計 = ci.numKjnM_Total.Value.toDecimal(),                   //厚年基金_個人男_合計
            厚年基金_個人女_料率 = ci.numKjnFm_KonenRate.Value.toDecimal(),               //厚年基金_個人女_料率
            厚年基金_個人女_掛金率 = ci.numKjnFm_KakekinRate.Value.toDecimal(),               //厚年基金_個人女_掛金率
            厚年基金_個人女_合計 = ci.numKjnFm_Total.Value.toDecimal(),                  //厚年基金_個人女_合計
            厚年基金_高齢者_掛金率_事業主 = ci.num65_CorpRate.Value.toDecimal(),              //厚年基金_高齢者_掛金率_事業主
            厚年基金_高齢者_掛金率_個人 = ci.num65_KjnRate.Value.toDecimal(),                //厚年基金_高齢者_掛金率_個人
            //賞与
            厚年基金_賞与_料率_事業主 = ci.numBonusCorp_KonenRate.Value.toDecimal(),            //厚年基金_賞与_料率_事業主
            厚年基金_賞与_掛金率_事業主 = ci.numBonusCorp_NormalRate.Value.toDecimal(),            //厚年基金_賞与_掛金率_事業主
            厚年基金_賞与_高齢者_事業主 = ci.numBonusCorp_65.Value.toDecimal(),               //厚年基金_賞与_高齢者_事業主
            厚年基金_賞与_料率_個人 = ci.numBonusKjn_KonenRate.Value.toDecimal(),              //厚年基金_賞与_料率_個人
            厚年基金_賞与_掛金率_個人 = ci.numBonusKjn_NormalRate.Value.toDecimal(),              //厚年基金_賞与_掛金率_個人
            厚年基金_賞与_高齢者_個人 = ci.numBonusKjn_65.Value.toDecimal()                 //厚年基金_賞与_高齢者_個人
        };

        return dataModel;
    }

    /// <summary>
    /// 引数のDateTimeの日にちを切り捨てて1にするメソッド
    /// </summary>
    public static DateTime GetDay1(DateTime fullDate) {
        // A date already on day 1 keeps its date and loses only the time of day.
        if (fullDate.Day == 1)
            return fullDate.Date;
        var year = fullDate.Year;
        var month = fullDate.Month;
        // The new value is built from year and month alone, so the time of day is midnight here as
        // well.
        return new(year, month, 1);
    }
}
