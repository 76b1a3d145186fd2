/*
 * Shows and edits one KenpoUnionRateMstModel rate record as employee and employer columns in a
 * spreadsheet, together with the month it starts to apply. A caller first runs Initialize or
 * LoadKenpoUnionRateData, which sets state (NEW for sequence 0, otherwise VIEW), stores customer,
 * sequence and read-only flag in ConstParams, and chooses the edit mode. SetScreen then reads
 * ConstParams, loads rows through KenpoUnionService into the cached cell fields, and calls
 * SwitchEditMode to lock or unlock cells and buttons. The change button either saves after
 * DataCheck or offers a new rate via an inquiry dialog or an in-place edit. SaveProcess copies
 * cells into a model and inserts or updates it, in its own transaction or in one the parent
 * supplies.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using Ns.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NSC001;
using SELRABEX.Controller;
using SELRABEX.Model;
using JALSAVEX.SELRABEX.Service;
using Ns.Common.Enums;
using Ns.Common.UiExecution;
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Ns.Spread;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;

namespace JALSAVEX
{
    public partial class NSC001 : UserControl, ISubContent, IBackDoorProterty<int>
    {
        //拡張案件
        public bool NSC001_frmInquiry_Flg = false;

        /// <summary>
        /// Sequence of the rate last saved in its own transaction. SaveProcess sets it after
        /// commit, and Value exposes it for IBackDoorProterty&lt;int&gt;.
        /// </summary>
        int kenpoUnionRateSEQ = 0;
        public int KenpoUnionRateSEQ { get => kenpoUnionRateSEQ; set => kenpoUnionRateSEQ = value; }
        public int Value { get => KenpoUnionRateSEQ; }

        /// <summary>
        /// Sheet column indexes: column 2 holds the employee (個人) values and column 3 the employer
        /// (事業主) values, as the cell fields below read and write them.
        /// </summary>
        private const int empColumn = 2;
        private const int ownColumn = 3;
        private const int sumColumn = 4;
        private const int startRow = 0;
        private const int endRow = 7;

        /// <summary>
        /// Cell references are cached once in SetSheetReference so that loading, saving and locking
        /// address cells by meaning. Rows 0 to 4 hold kenpo, adjust, subtotal, kaigo and total in
        /// both columns. Row 5 holds the specific rate, employee column only. Rows 6 and 7 hold the
        /// bonus and bonus kaigo rates.
        /// </summary>
        private SheetView sheet;
        private FarPoint.Win.Spread.Cell empKenpoRate;
        private FarPoint.Win.Spread.Cell empAdjustRate;
        private FarPoint.Win.Spread.Cell empSubTotal;
        private FarPoint.Win.Spread.Cell ownKenpoRate;
        private FarPoint.Win.Spread.Cell ownAdjustRate;
        private FarPoint.Win.Spread.Cell ownSubTotal;
        private FarPoint.Win.Spread.Cell empKaigoRate;
        private FarPoint.Win.Spread.Cell empTotal;
        private FarPoint.Win.Spread.Cell ownKaigoRate;
        private FarPoint.Win.Spread.Cell ownTotal;
        private FarPoint.Win.Spread.Cell empSpeficRate;
        private FarPoint.Win.Spread.Cell empBonusHokenRate;
        private FarPoint.Win.Spread.Cell empBonusKaigoRate;
        private FarPoint.Win.Spread.Cell ownBonusHokenRate;
        private FarPoint.Win.Spread.Cell ownBonusKaigoRate;

        /// <summary>
        /// Holds empty before any load, then "NEW", "VIEW" or "EDIT". IsNew treats both empty and
        /// "NEW" as new, which sends SetScreen, DataCheck and SaveProcess down their new-entry
        /// paths.
        /// </summary>
        private string state = string.Empty;

        /// <summary>
        /// Parent notifications: raised after cancel, after a save from the change button, and when
        /// edit or new-rate entry begins.
        /// </summary>
        public event System.EventHandler BtnCancel_Click_Eve;
        public event System.EventHandler BtnSave_Click_Eve;
        public event System.EventHandler BtnEdit_Click_Eve;



        public NSC001()
        {
            try
            {
                // Errors are logged and reported in a dialog rather than thrown. At this point the
                // control has no parent yet, so TopLevelControl as Form gives a null owner.
                InitializeComponent();
                // Must follow InitializeComponent, because it reads the designer's spread. Every
                // later method relies on the sheet and cell fields it fills.
                SetSheetReference();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC001", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", "", "", "", "", "");
                _ = NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004");
            }
        }

        private void SetSheetReference()
        {
            spSocialInsurance.EditModeReplace = true;
            spSocialInsurance.EditModePermanent = false;
            spSocialInsurance.ScrollBarTrackPolicy = ScrollBarTrackPolicy.Both;
            spSocialInsurance.SubEditorOpening += SpSocialInsurance_SubEditorOpening;
           

            //Enterキーを押下時も自動的に移動するようInputMapの設定
            InputMap inputMap2 = spSocialInsurance.GetInputMap(InputMapMode.WhenAncestorOfFocused);
            // Enter moves to the next column and wraps onto the next row; Shift+Enter moves back.
            // Both input maps are set so the keys act the same whether a cell editor or the spread
            // itself has focus.
            inputMap2.Put(new Keystroke(Keys.Enter, Keys.None), SpreadActions.MoveToNextColumnWrap);
            inputMap2.Put(new Keystroke(Keys.Enter, Keys.Shift), SpreadActions.MoveToPreviousColumnWrap);
            InputMap imNoneEventsVMWhenAncestorOfFocused = spSocialInsurance.GetInputMap(InputMapMode.WhenFocused);
            imNoneEventsVMWhenAncestorOfFocused.Put(new Keystroke(Keys.Enter, Keys.None), SpreadActions.MoveToNextColumnWrap);
            imNoneEventsVMWhenAncestorOfFocused.Put(new Keystroke(Keys.Enter, Keys.Shift), SpreadActions.MoveToPreviousColumnWrap);

            sheet = spSocialInsurance.ActiveSheet;
            sheet.OperationMode = OperationMode.Normal;
            sheet.SelectionPolicy = SelectionPolicy.Single;
            sheet.SelectionUnit = SelectionUnit.Cell;
            Color columnHeaderBorder = Color.White;
            int columnHeaderBorderWidth = 1;
            for (int col = 0; col < sheet.ColumnCount; col++)
            {
                // Gives every column header cell white 1-pixel borders on three sides. The first
                // side is passed null.
                sheet.ColumnHeader.Cells[0, col].Border = new FarPoint.Win.ComplexBorder(null,
                                                                                       new FarPoint.Win.ComplexBorderSide(columnHeaderBorder, columnHeaderBorderWidth),
                                                                                       new FarPoint.Win.ComplexBorderSide(columnHeaderBorder, columnHeaderBorderWidth),
                                                                                       new FarPoint.Win.ComplexBorderSide(columnHeaderBorder, columnHeaderBorderWidth));
            }

            // A single PercentNumberCellType instance is shared by columns 2 to 4, rows 0 to 7.
            // SpSocialInsurance_SubEditorOpening tests for this type. Column 4 gets the type but
            // no cell field, so nothing here loads, saves or locks it.
            var percentNumberCell = new PercentNumberCellType();
            for (int col = 2; col <= 4; col++)
            {
                for (int row = 0; row <= 7; row++)
                {
                    sheet.Cells[row, col].CellType = percentNumberCell;
                }
            }

            empKenpoRate = sheet.Cells[0, empColumn];
            empAdjustRate = sheet.Cells[1, empColumn];
            empSubTotal = sheet.Cells[2, empColumn];
            ownKenpoRate = sheet.Cells[0, ownColumn];
            ownAdjustRate = sheet.Cells[1, ownColumn];
            ownSubTotal = sheet.Cells[2, ownColumn];
            empKaigoRate = sheet.Cells[3, empColumn];
            empTotal = sheet.Cells[4, empColumn];
            ownKaigoRate = sheet.Cells[3, ownColumn];
            ownTotal = sheet.Cells[4, ownColumn];
            empSpeficRate = sheet.Cells[5, empColumn];
            empBonusHokenRate = sheet.Cells[6, empColumn];
            empBonusKaigoRate = sheet.Cells[7, empColumn];
            ownBonusHokenRate = sheet.Cells[6, ownColumn];
            ownBonusKaigoRate = sheet.Cells[7, ownColumn];
        }

        private void SpSocialInsurance_SubEditorOpening(object sender, FarPoint.Win.Spread.SubEditorOpeningEventArgs e)
        {
            // Cancels the sub-editor popup for percent cells, so values are typed straight into
            // the cell.
            if (sheet.Cells[e.Row, e.Column].CellType is PercentNumberCellType)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Sets state and ConstParams only; SetScreen must be awaited afterwards to fill the sheet.
        /// On failure a dialog is shown and the exception is still rethrown to the caller.
        /// </summary>
        public void Initialize(string custId, int rateSeq, DateTime effectiveMonthStart = default, bool readOnly = false)
        {
            try
            {
                LoadKenpoUnionRateData(custId, rateSeq, effectiveMonthStart, readOnly);            
            }
            catch
            {
                _ = NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004");
                throw;
            }
        }
        
        public void LoadKenpoUnionRateData(string custId, int rateSEQ, DateTime effectiveMonthStart = default, bool readOnly = false)
        {
            // Sequence 0 means no saved rate yet. For example, Initialize("C1", 0) gives state NEW
            // with edit mode on, while Initialize("C1", 12, month) gives VIEW with the start month
            // locked.
            if (rateSEQ == 0)
            {
                state = "NEW";
            }
            else
            {
                state = "VIEW";
            }
            // These ConstParams fields are shared state: SetScreen, DataCheck, GetRecentStartMonth
            // and SaveProcess read them later instead of taking parameters.
            ConstParams._CustId = custId;
            ConstParams._RateSeq = rateSEQ;
            ConstParams._ReadOnly = readOnly;
            if (IsNew())
            {
                if (!readOnly)
                {
                    EditMode = true;
                }
                else
                {
                    EditMode = false;
                    // A new but read-only screen stays out of edit mode and passes default to
                    // GetDay1 for its start month.
                    ConstParams._StartMonth = KenpoUnionService.GetDay1(default);
                }
            }
            else
            {
                //閲覧モードの初期設定

                EditMode = false;

                // An existing rate keeps its start month fixed while viewing. The edit paths,
                // RegisteringUnionRate and BtnCancel_Click enable it again.
                datStart.Enabled = false;
                ConstParams._StartMonth = KenpoUnionService.GetDay1(effectiveMonthStart);
            }

            // The change button is hidden only when the screen is both new and read-only; every
            // other combination shows it.
            if (IsNew() & readOnly)
            {
                btnChangeApply.Visible = false; //NSC001_frmInquiry呼出から起動
            }
            else
            {
                btnChangeApply.Visible = true;
            }
            return;

        }

        /// <summary>
        /// Focus outline drawn by the spread: a 2-pixel green line while editing, a transparent one
        /// while viewing.
        /// </summary>
        private readonly SolidFocusIndicatorRenderer ActiveFocus = new SolidFocusIndicatorRenderer(ColorTranslator.FromHtml("#217346"), 2);
        private readonly SolidFocusIndicatorRenderer NonActiveFocus = new SolidFocusIndicatorRenderer(Color.Transparent, 1);

        private bool _editMode;
        /// <summary>
        /// The setter acts only on a change of value. Setting false on a fresh control, which is
        /// already false, does nothing. Setting true twice selects and opens the first cell only
        /// once.
        /// </summary>
        private bool EditMode
        {
            get { return _editMode; }
            set
            {
                if (_editMode != value)
                {
                    _editMode = value;
                    spSocialInsurance.FocusRenderer = (value) ? ActiveFocus : NonActiveFocus;
                    if (value)
                    {
                        // 入力／編集モードになったとき、編集モードをアクティブにする
                        sheet.SetActiveCell(0, empColumn);
                        // Editing starts through BeginInvoke, so it runs after the current handler
                        // finishes rather than inside the setter. It therefore follows whatever
                        // the caller does next, such as SwitchEditMode unlocking cells in
                        // SetEditUnionRateDisp. The active cell is row 0 of the employee column.
                        spSocialInsurance.BeginInvoke(new Action(() => spSocialInsurance.StartCellEditing(EventArgs.Empty, false)));
                    }
                }
            }
        }

        public async Task SetScreen(CancellationToken token)
        {
            // LatestDate is refreshed on every call except the one right after
            // SetNewUnionRateSettingDisp, which sets the flag. By then state is NEW and
            // GetRecentStartMonth would return default, so skipping the refresh keeps the latest
            // month read while viewing for DataCheck. The flag is then cleared.
            if (!NSC001_frmInquiry_Flg)
            {
                ConstParams.LatestDate = await GetRecentStartMonth();
            }
            NSC001_frmInquiry_Flg = false;

            List<KenpoUnionRateMstModel> modelList;
            if (IsNew())
            {
                // A default start month leaves the date blank, and DataCheck rejects a blank date.
                if (ConstParams._StartMonth != default)
                {
                    datStart.Value = NsConvert.toDateTime(ConstParams._StartMonth, "D");
                }
                else
                {
                    datStart.Value = null;
                }
                // This list stays empty; SetRateMstToList then adds one blank model because the
                // screen is new.
                modelList = new List<KenpoUnionRateMstModel>();
            }
            else
            {
                // _SelectHistoryDate is one-shot: it is cleared before the query. So only this
                // SetScreen loads by the keys customer, _KenSeq and _RateSeq; later calls look
                // rates up by start month.
                if (ConstParams._SelectHistoryDate)
                {
                    ConstParams._SelectHistoryDate = false;
                    modelList = await KenpoUnionService.GetRateWithPrimaryKeys(ConstParams._CustId, ConstParams._KenSeq, ConstParams._RateSeq);
                }
                else
                {
                    modelList = await KenpoUnionService.GetKenpoUnionInfoList(ConstParams._CustId, ConstParams._KenSeq, ConstParams._StartMonth);
                }
                datStart.Value = NsConvert.toDateTime(ConstParams._StartMonth, "D");
            }
            // History button visibility is asked of the service on each call. SwitchEditMode then
            // disables the button while editing.
            btnHistory.Visible = await KenpoUnionService.IsVisibleHistoryButton(ConstParams._CustId, ConstParams._KenSeq);
            SetRateMstToList(modelList);

            // Runs last so that cell locking and colours apply over the freshly loaded values.
            SwitchEditMode();
        }

        //健保組合履歴（削除禁止）
        private void SetRateMstToList(List<KenpoUnionRateMstModel> list)
        {
            // flg stops the loop after the first non-null model, so only one record is shown. Null
            // entries are skipped. An empty list for an existing rate leaves the cells holding
            // their previous values.
            var flg = false;
            try
            {
                // A new screen with no rows gets one blank model, so every cached cell is
                // overwritten and no figures from an earlier record remain.
                if (IsNew() && list.Count <= 0)
                {
                    list.Add(new KenpoUnionRateMstModel());
                }
                foreach (var model in list)
                {
                    if (model != null)
                    {
                        if (flg)
                        {
                            break;
                        }
                        empKenpoRate.Value = NsConvert.toDecimal(model.健保組合_健保料率_個人);
                        empAdjustRate.Value = NsConvert.toDecimal(model.健保組合_調整料率_個人);
                        empSubTotal.Value = NsConvert.toDecimal(model.健保組合_小計料率_個人);

                        ownKenpoRate.Value = NsConvert.toDecimal(model.健保組合_健保料率_事業主);
                        ownAdjustRate.Value = NsConvert.toDecimal(model.健保組合_調整料率_事業主);
                        ownSubTotal.Value = NsConvert.toDecimal(model.健保組合_小計料率_事業主);

                        empKaigoRate.Value = NsConvert.toDecimal(model.健保組合_介護料率_個人);
                        empTotal.Value = NsConvert.toDecimal(model.健保組合_合計料率_個人);

                        ownKaigoRate.Value = NsConvert.toDecimal(model.健保組合_介護料率_事業主);
                        ownTotal.Value = NsConvert.toDecimal(model.健保組合_合計料率_事業主);

                        empSpeficRate.Value = NsConvert.toDecimal(model.健保組合_特定料率_個人);

                        empBonusHokenRate.Value = NsConvert.toDecimal(model.健保組合_賞与料率_個人);
                        empBonusKaigoRate.Value = NsConvert.toDecimal(model.健保組合_賞与介護料率_個人);

                        ownBonusHokenRate.Value = NsConvert.toDecimal(model.健保組合_賞与料率_事業主);
                        ownBonusKaigoRate.Value = NsConvert.toDecimal(model.健保組合_賞与介護料率_事業主);

                        flg = true;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        private async Task SaveProcessForEdit(CancellationToken token)
        {
            // Passes the ConstParams sequence and no connection, so SaveProcess opens, commits and
            // closes its own transaction.
            await SaveProcess(ConstParams._RateSeq);
        }

        /// <summary>
        /// Runs inside the parent's DBCommon. Here no commit, rollback, close or dialog happens,
        /// and KenpoUnionRateSEQ is not updated.
        /// </summary>
        public async Task SaveProcessFromParentSave(DBCommon dbCon, int rateSEQ)
        {
            await SaveProcess(rateSEQ, dbCon);
        }

        private async Task SaveProcess(int rateSEQ, DBCommon dbCon = null)
        {
            var con = new KenpoUnionRateMstController();
            // connectFlg records that this method owns the connection; commit, rollback, the
            // dialogs and Close happen only in that case.
            var connectFlg = false;
            if (dbCon == null)
            {
                dbCon = new();
                await dbCon.BeginTransaction(false);
                connectFlg = true;
            }
            try
            {
                var rateModel = new KenpoUnionRateMstModel()
                {
                    CustomerId = ConstParams._CustId,
                    健保組合SEQ = ConstParams._KenSeq,
                    健保組合料率SEQ = rateSEQ,
                };
                if (IsNew())
                {
                    // A new rate takes a fresh sequence from Numbering, replacing rateSEQ, and
                    // records its creator and creation time. An update keeps the passed sequence,
                    // so that sequence must match an existing row.
                    rateSEQ = await Numbering.ExecuteAsync(ConstParams._CustId, JALSAVEX.Utils.Common.ConstCommon.NUMBERID_COMMON_KENPO_UNION_RATE, 1);
                    rateModel.健保組合料率SEQ = rateSEQ;
                    rateModel.作成者ID = UserInfo.UserId;
                    rateModel.作成日時 = DateTime.Now;
                }
                // Fills start month, all rates and updater fields from the screen before the
                // insert or update.
                rateModel = GetDisplayValues(rateModel);
                if (IsNew())
                {
                    await con.Insert(rateModel, dbCon);
                }
                else
                {
                    await con.Update(rateModel, dbCon);
                }
                if (connectFlg)
                {
                    dbCon.TransCommit();
                    // The saved sequence is assigned only after commit succeeds.
                    KenpoUnionRateSEQ = rateModel.健保組合料率SEQ;
                    _ = NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_I000001");
                }
            }
            catch
            {
                // Rollback and the error dialog apply only to a transaction this method owns. The
                // exception is rethrown either way, so the caller sees the failure.
                if (connectFlg)
                {
                    dbCon.TransRollback();
                    _ = NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000001");
                }
                throw;
            }
            finally
            {
                if (dbCon != null)
                {
                    if (connectFlg)
                    {
                        dbCon.Close(true);
                    }
                }
            }
        }

        /// <summary>
        /// Each failure shows a warning, focuses the date and returns false. True lets
        /// RegisteringUnionRate go on to save.
        /// </summary>
        public async Task<bool> DataCheck()
        {
            //必須項目チェック
            try
            {
                // An unset start month fails the mandatory check.
                if (NsConvert.toString(datStart.Value) == "")
                {
                    NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "適用開始月は必須です。", "警告", NsMessageBoxIcon.Warning, NsMessageButtons.OK);
                    datStart.SetFocus();
                    datStart.SetMessage("", true);
                    return false;
                }
                var startDate = NsConvert.toDateTime(datStart.Value, "D");
                // Months are compared as yyyyMM integers, so the day is ignored. With a latest
                // month M, entering M itself fails because of <=, and only later months pass.
                var inputDate = startDate.ToString("yyyyMM");
                if (IsNew())
                {
                    //新規登録
                    if (ConstParams.LatestDate != default)
                    {
                        if (NsConvert.toInt(inputDate) <=
                            NsConvert.toInt(ConstParams.LatestDate.ToString("yyyyMM")))
                        {
                            NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "最新の適用開始月以降の日付を入力してください。", "警告", NsMessageBoxIcon.Warning, NsMessageButtons.OK);
                            datStart.SetFocus();
                            datStart.SetMessage("", true);
                            return false;
                        }
                    }
                }
                else
                {
                    // When the start month is enabled, which the edit, save and cancel paths do,
                    // the date comparison is skipped and true is returned.
                    if (datStart.Enabled)
                    {
                        //日付チェック行わない
                        return true;
                    }
                    if (state != "")
                    {
                        //他画面遷移がある場合行わない（未保存チェック作成後削除）エラーなく保存が正常になされた場合はdatStartが「Enabled」になるため重複しているようにも見えるが負荷軽減のための二重チェック
                        return true;
                    }
                    //変更登録
                    var rateModel = new KenpoUnionRateMstModel()
                    {
                        CustomerId = ConstParams._CustId,
                        健保組合SEQ = ConstParams._KenSeq
                    };
                    var con = new KenpoUnionRateMstController();
                    var dt = await con.GetKenpoUnionRateMstList(rateModel);
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        return false;
                    }
                    var latestModel = con.GetModel(con.GetModelList(dt), true);
                    if (latestModel != null)
                    {
                        if (NsConvert.toInt(inputDate) <= NsConvert.toInt(latestModel.適用開始日.ToString("yyyyMM")))
                        {
                            NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "以前の料率の適用開始月以降の日付を入力してください。", "警告", NsMessageBoxIcon.Warning, NsMessageButtons.OK);
                            datStart.SetFocus();
                            datStart.SetMessage("", true);
                            return false;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }

            return true;
        }

        /// <summary>
        /// Each combined rate is employer plus employee. For example, employer 4.95 and employee
        /// 4.95 give 健保組合_健保料率 9.90. 特定料率 has only an employee value, so no combined field is
        /// written. Every save also sets 削除フラグ "0" and the updater ID and time.
        /// </summary>
        private KenpoUnionRateMstModel GetDisplayValues(KenpoUnionRateMstModel model)
        {
            model.適用開始日 = KenpoUnionService.GetDay1(NsConvert.toDateTime(datStart.Value, "D"));
            model.健保組合_健保料率 = NsConvert.toDecimal(ownKenpoRate.Value) + NsConvert.toDecimal(empKenpoRate.Value);
            model.健保組合_健保料率_事業主 = NsConvert.toDecimal(ownKenpoRate.Value);
            model.健保組合_健保料率_個人 = NsConvert.toDecimal(empKenpoRate.Value);
            model.健保組合_調整料率 = NsConvert.toDecimal(ownAdjustRate.Value) + NsConvert.toDecimal(empAdjustRate.Value);
            model.健保組合_調整料率_事業主 = NsConvert.toDecimal(ownAdjustRate.Value);
            model.健保組合_調整料率_個人 = NsConvert.toDecimal(empAdjustRate.Value);
            model.健保組合_小計料率 = NsConvert.toDecimal(ownSubTotal.Value) + NsConvert.toDecimal(empSubTotal.Value);
            model.健保組合_小計料率_事業主 = NsConvert.toDecimal(ownSubTotal.Value);
            model.健保組合_小計料率_個人 = NsConvert.toDecimal(empSubTotal.Value);
            model.健保組合_介護料率 = NsConvert.toDecimal(ownKaigoRate.Value) + NsConvert.toDecimal(empKaigoRate.Value);
            model.健保組合_介護料率_事業主 = NsConvert.toDecimal(ownKaigoRate.Value);
            model.健保組合_介護料率_個人 = NsConvert.toDecimal(empKaigoRate.Value);
            model.健保組合_合計料率 = NsConvert.toDecimal(ownTotal.Value) + NsConvert.toDecimal(empTotal.Value);
            model.健保組合_合計料率_事業主 = NsConvert.toDecimal(ownTotal.Value);
            model.健保組合_合計料率_個人 = NsConvert.toDecimal(empTotal.Value);
            model.健保組合_特定料率_個人 = NsConvert.toDecimal(empSpeficRate.Value);
            model.健保組合_賞与料率 = NsConvert.toDecimal(ownBonusHokenRate.Value) + NsConvert.toDecimal(empBonusHokenRate.Value);
            model.健保組合_賞与料率_事業主 = NsConvert.toDecimal(ownBonusHokenRate.Value);
            model.健保組合_賞与料率_個人 = NsConvert.toDecimal(empBonusHokenRate.Value);
            model.健保組合_賞与介護料率 = NsConvert.toDecimal(ownBonusKaigoRate.Value) + NsConvert.toDecimal(empBonusKaigoRate.Value);
            model.健保組合_賞与介護料率_事業主 = NsConvert.toDecimal(ownBonusKaigoRate.Value);
            model.健保組合_賞与介護料率_個人 = NsConvert.toDecimal(empBonusKaigoRate.Value);
            model.削除フラグ = "0";
            model.更新者ID = UserInfo.UserId;
            model.更新日時 = DateTime.Now;
            return model;
        }

        /// <summary>
        /// The viewing colour serves both as the background of locked cells and, in SetCellState,
        /// as the text colour that hides a value.
        /// </summary>
        private static Color editableBackColor = Color.White;
        private static Color viewingBackColor = Color.WhiteSmoke;

        /// <summary>
        /// Neither the EditMode setter nor a change of state touches these controls, so this must
        /// run after either changes.
        /// </summary>
        private void SwitchEditMode()
        {
            try
            {
                // The date input is read-only outside edit mode, and the history button works only
                // outside it.
                datStart.getInputArea().ReadOnly = (!EditMode);
                btnHistory.Enabled = !EditMode;
                if (EditMode)
                {
                    spSocialInsurance.ActiveSheet.OperationMode = OperationMode.Normal;
                }
                else
                {
                    spSocialInsurance.ActiveSheet.OperationMode = OperationMode.ReadOnly;
                }
                // A new screen shows the button as 登録 only while editing. An existing rate always
                // shows it, titled 登録 while editing and 料率を変更する otherwise, matching what
                // BtnChangeApply_Click does in each mode.
                if (IsNew())
                {
                    btnChangeApply.Title = "登録";

                    if (EditMode)
                    {
                        btnChangeApply.Visible = true;
                    }
                    else
                    {
                        btnChangeApply.Visible = false;
                    }
                }
                else
                {
                    btnChangeApply.Visible = true;
                    btnChangeApply.Title = EditMode ? "登録" : "料率を変更する";
                }

                btnCancel.Visible = EditMode ? true : false;
                // enable/disable and highlight or unhighlight appropraite cells
                ApplyCellSetting();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// All fifteen cached cells get the same editability, so in edit mode each becomes
        /// unlocked, a tab stop and white.
        /// </summary>
        private void ApplyCellSetting()
        {
            var editMode = this.EditMode;
            try
            {
                SetCellState(empKenpoRate, visible: true, editable: editMode);
                SetCellState(empAdjustRate, visible: true, editable: editMode);
                SetCellState(empSubTotal, visible: true, editable: editMode);

                SetCellState(ownKenpoRate, visible: true, editable: editMode);
                SetCellState(ownAdjustRate, visible: true, editable: editMode);
                SetCellState(ownSubTotal, visible: true, editable: editMode);

                SetCellState(empKaigoRate, visible: true, editable: editMode);
                SetCellState(empTotal, visible: true, editable: editMode);

                SetCellState(ownKaigoRate, visible: true, editable: editMode);
                SetCellState(ownTotal, visible: true, editable: editMode);

                SetCellState(empSpeficRate, visible: true, editable: editMode);

                SetCellState(empBonusHokenRate, visible: true, editable: editMode);
                SetCellState(empBonusKaigoRate, visible: true, editable: editMode);

                SetCellState(ownBonusHokenRate, visible: true, editable: editMode);
                SetCellState(ownBonusKaigoRate, visible: true, editable: editMode);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Does nothing. Loading is done by the Initialize overload that takes arguments.
        /// </summary>
        public Task Initialize()
        {
            return Task.CompletedTask;
        }

        private async Task RegisteringUnionRate(object sender, System.EventArgs e)
        {
            // On a failed check nothing is saved. After a save the date is enabled and the parent
            // is told through BtnSave_Click_Eve.
            if (!await DataCheck())
            {
                return;
            }
            await UiExecution.Context.ExecuteWithWaitAsync(SaveProcessForEdit);
            datStart.Enabled = true;
            BtnSave_Click_Eve?.Invoke(sender, e);
        }

        private async Task SetNewUnionRateSettingDisp(object sender, System.EventArgs e)
        {
            var inquiry = new NSC001_frmInquiry();
            inquiry.ShowDialog();
            // Nothing changes unless the modal inquiry dialog closes normally. Then the screen
            // becomes a new entry, and SetScreen reloads it with a blank sheet.
            if (inquiry.NormalClosing)
            {
                EditMode = true;
                state = "NEW";
                // Stops this SetScreen from refreshing LatestDate, since state is now NEW.
                NSC001_frmInquiry_Flg = true;
                datStart.Enabled = true;
                await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);
                BtnEdit_Click_Eve?.Invoke(sender, e);
            }
        }

        private void SetEditUnionRateDisp(object sender, System.EventArgs e)
        {
            EditMode = true;
            // Edits the current rate in place: state becomes EDIT, or stays NEW, so a later
            // SaveProcess updates the same sequence instead of inserting.
            state = (IsNew()) ? "NEW" : "EDIT";
            datStart.Enabled = true;
            // Needed because the EditMode setter only swaps the focus outline and starts editing;
            // it does not unlock cells or buttons.
            SwitchEditMode();
            BtnEdit_Click_Eve?.Invoke(sender, e);
        }

        private void SetNullControl(FarPoint.Win.Spread.Cell target)
        {
            target.Value = "-";
            target.HorizontalAlignment = CellHorizontalAlignment.Center;
            target.CanFocus = false;
            target.ForeColor = Color.Black;
            target.BackColor = viewingBackColor;
        }

        private void SetCellState(FarPoint.Win.Spread.Cell target, bool visible, bool editable)
        {
            // Hidden cells take the viewing colour as their text colour so the value blends into
            // the background. Editability is applied separately in both cases.
            if (visible)
            {
                target.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                target.ForeColor = viewingBackColor;
            }
            SetCellEditable(target, editable);
        }

        private void SetCellVisible(FarPoint.Win.Spread.Cell target, bool visible)
        {
            if (visible)
            {
                target.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                target.ForeColor = viewingBackColor;
                SetCellEditable(target, false);
            }
        }

        private void SetCellEditable(FarPoint.Win.Spread.Cell target, bool editable)
        {
            // Locked, TabStop and CanFocus change together, so a locked cell is also skipped by
            // Tab and focus. The background colour shows which cells accept input.
            target.Locked = !editable;
            target.TabStop = editable;
            target.CanFocus = editable;
            target.BackColor = (editable) ? editableBackColor : viewingBackColor;
        }

        private bool IsNew()
        {
            var flg = false;
            // An empty state counts as new, so a control used before LoadKenpoUnionRateData
            // behaves as a new entry.
            if (state == "NEW")
            {
                flg = true;
            }
            else if (state == "")
            {
                flg = true;
            }
            return flg;
        }

        // 「最新に適用開始日を取得する」
        private async Task<DateTime> GetRecentStartMonth()
        {
            try
            {
                // New screens, and customers with no rate rows, get default, which DataCheck
                // treats as having no lower bound.
                if (IsNew())
                {
                    return default;
                }
                var model = new KenpoUnionRateMstModel()
                {
                    CustomerId = ConstParams._CustId,
                    健保組合SEQ = ConstParams._KenSeq
                };

                var con = new KenpoUnionRateMstController();

                var dt = await con.GetBiggestStartDate(model);
                if (dt == null || dt.Rows.Count == 0)
                {
                    return default;
                }

                // Takes 適用開始日 from the first row returned by GetBiggestStartDate.
                return NsConvert.toDateTime(dt.Rows[0]["適用開始日"], "D");
            }
            catch
            {
                throw;
            }
        }
        private async void BtnChangeApply_Click(object sender, EventArgs e)
        {

            // This is an async void handler, so exceptions are caught, logged and shown here; none
            // can reach a caller.
            try
            {
                // In edit mode the button saves. Outside edit mode the user is asked how the rate
                // should change.
                if (EditMode)
                {
                    await RegisteringUnionRate(sender, e);
                    return;
                }
                var message = "新しい適用開始月で作成しますか？";
                var promptResult = NsMessageBox.ShowCustomDialog(TopLevelControl as Form, message, "確認", NsMessageBoxIcon.Question, NsMessageButtons.YesNoCancel);
                // Yes opens the inquiry dialog for a new rate (as NSC003_Rate does). No edits the
                // current rate in place. Cancel and None only disable the start month.
                switch ((NsDialogResult)promptResult)
                {
                    case NsDialogResult.Yes:
                        await SetNewUnionRateSettingDisp(sender, e);
                        break;
                    case NsDialogResult.No:
                        SetEditUnionRateDisp(sender, e);
                        break;
                    case NsDialogResult.Cancel:
                    case NsDialogResult.None:
                        datStart.Enabled = false;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC001", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000001");
            }
        }

        private void BtnHistory_Click(object sender, EventArgs e)
        {

            try
            {
                var form = new NSC001_frmList();
                // History_Close reloads the screen through SetScreen, which honours
                // ConstParams._SelectHistoryDate when it is set. The handler is attached before
                // the modal ShowDialog call.
                form.History_Close += async (s, r) => await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC001", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000001");
            }
        }
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel only re-enables the date and notifies the parent; EditMode and the sheet
                // are not changed here.
                datStart.Enabled = true;
                // 呼出し元の親画面にメッセージを送信し、メニュー起動等処理を実施する。
                BtnCancel_Click_Eve?.Invoke(sender, e);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC001", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000001");
            }
        }


        #region 料率を変更する
        /// <summary>
        /// 料率スプレッドのセルクリック
        /// </summary>
        private void spSocialInsurance_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            if (e.ColumnHeader)
            {
                //列ヘッダー押下時はキャンセルでダブルクリックによる選択範囲変更を抑制する
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// 料率スプレッドのセルダブルクリック
        /// </summary>
        private void spSocialInsurance_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            if (e.ColumnHeader)
            {
                //列ヘッダー押下時はキャンセルでダブルクリックによる選択範囲変更を抑制する
                e.Cancel = true;
                return;
            }
        }
        #endregion

    }
}
