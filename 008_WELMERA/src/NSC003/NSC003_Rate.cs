/*
 * Shows and edits one set of fund contribution rates in two spreadsheets, a main rate sheet and a
 * bonus sheet, plus an application start month field. The constructor ties the sheets to
 * cellsInfo. A caller then runs Initialize or LoadKikinOrgRateData to pick new or existing mode,
 * and after that SetScreen to fetch rates, fill the cells and apply the editable state through
 * SwitchEditMode. The update button either asks whether to create a new start month or to edit the
 * current one, or, once in edit mode, validates with DataCheck and saves. EditMode, dispType and
 * the underscore-prefixed search values carry the state between these steps, and the parent form
 * learns of edit, save and cancel through the three events.
 */
using FarPoint.Win.Spread;
using GrapeCity.Win.Editors;
using NSC003.Controller;
using NSC003.Model;
using Ns.Common;
using Ns.Common.Enums;
using Ns.Common.UiExecution;
using Galvetix.Controls;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static JALSAVEX.NSC003.ConstParams;
using static JALSAVEX.NSC003.Model.CellsInfoModel;
using static JALSAVEX.NSC003.Service.KikinOrgService;
using NsConvert = Ns.Common.NsConvert;

namespace NSC003
{
    /// <summary>
    /// 基金掛金料率ユーザーコントロール
    /// </summary>
    public partial class NSC003_Rate : UserControl
    {
        /// <summary>編集処理フラグ</summary>
        private bool _editMode = false;
        /// <summary>照会に戻るかフラグ</summary>
        public bool NSC003_frmInquiry_Flg;

        /// <summary>厚年料率の列</summary>
        private const int konenRateCol = 4;

        /// <summary>基金掛金料率の列</summary>
        private const int kikinRateCol = 5;

        /// <summary>合計の列</summary>
        private const int totalCol = 6;

        /// <summary>
        /// Row where both sheets' rate entry starts. EditMode places the active cell here when
        /// editing begins.
        /// </summary>
        private const int startRow = 0;

        /// <summary>基金掛け金用シート参照</summary>
        private SheetView sheet;

        /// <summary>賞与料率用シート参照</summary>
        private SheetView sheetBonus;

        /// <summary>入力欄情報</summary>
        private JALSAVEX.NSC003.Model.CellsInfoModel cellsInfo;

        /// <summary>
        /// 編集モード
        /// </summary>
        /// <remarks>
        /// EditMode = true で編集モードに。
        /// </remarks>
        private bool EditMode
        {
            // Read side of the edit flag. Other methods use it to choose read-only or editable
            // layouts.
            get => _editMode;
            // The setter only recolors focus and starts cell editing. Input locking and button
            // changes happen later, in SwitchEditMode.
            set
            {
                // Setting the same value again returns early, so a repeated EditMode = true does
                // not restart cell editing or move the active cell.
                if (_editMode == value) { return; }
                _editMode = value;

                // 編集モードの場合はフォーカスが分かりやすく表示される様に
                // フォーカスインジケータの色を緑に変更
                spKikinRate.FocusRenderer = value ? ActiveFocus : NonActiveFocus;

                // 賞与JPR
                spBonus.FocusRenderer = value ? ActiveFocus : NonActiveFocus;

                // 編集モード化が行われた場合は、編集モードに移行と同時にカーソルを編集が継続されるようにする。
                // ⇒再編集の場合の操作性(クリックして編集モードに移行しなければならない現象) の改善
                if (value)
                {
                    // sheet must already be assigned by SetSheetReference. Otherwise this line
                    // throws the first time EditMode turns true.
                    sheet.SetActiveCell(startRow, konenRateCol);
                    // BeginInvoke queues StartCellEditing on the control's message loop. It runs
                    // after the current handler finishes, once the active cell is in place.
                    spKikinRate.BeginInvoke(new Action(() => spKikinRate.StartCellEditing(EventArgs.Empty, false)));
                }
                // 編集モード化が行われた場合は、編集モードに移行と同時にカーソルを編集が継続されるようにする。
                // ⇒再編集の場合の操作性(クリックして編集モードに移行しなければならない現象) の改善
                if (value)
                {
                    // The bonus sheet gets the same treatment, so its first rate cell is ready for
                    // typing too.
                    sheetBonus.SetActiveCell(startRow, konenRateCol);
                    // This is also queued, so both sheets enter editing after the current call
                    // returns.
                    spBonus.BeginInvoke(new Action(() => spBonus.StartCellEditing(EventArgs.Empty, false)));
                }
            }
        }

        /// <summary>編集キャンセル時処理</summary>
        public event EventHandler BtnCancel_Click_Eve;

        /// <summary>料率登録時処理</summary>
        public event EventHandler BtnSave_Click_Eve;

        /// <summary>編集モード時処理</summary>
        public event EventHandler BtnEdit_Click_Eve;

        /// <summary>画面の編集状態</summary>
        /// <remarks>編集の状態を保持する</remarks>
        private string dispType = string.Empty;

        /// <summary>基金掛け金と賞与JPRのFocusRenderer</summary>
        readonly SolidFocusIndicatorRenderer ActiveFocus =
            new SolidFocusIndicatorRenderer(ColorTranslator.FromHtml("#217346"), 2);
        /// <summary>基金掛け金と賞与JPRのFocusRenderer</summary>
        readonly SolidFocusIndicatorRenderer NonActiveFocus =
            new SolidFocusIndicatorRenderer(Color.Transparent, 1);

        /// <summary>
        /// コンストラクター
        /// </summary>
        public NSC003_Rate()
        {
            // Any setup failure is logged and reported here and is not thrown, so the form that
            // creates the control still gets an instance.
            try
            {
                // The designer code must run first, because SetSheetReference reads spKikinRate
                // and spBonus.
                InitializeComponent();

                // 依存度の高いフィールドの参照を再設定
                this.SetSheetReference();
            }
            catch (Exception ex)
            {
                // The log entry records the screen id, the current customer and user, and the
                // selected workplace.
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy));
                // SYSCOMMON_E000004 is the same message code that Initialize shows when loading
                // fails.
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// 料率画面の FpSpread,SheetView と フィールド の紐づけ
        /// </summary>
        private void SetSheetReference()
        {
            // Spread-level settings are applied to both spreads before their sheets are read.
            SetSpreadSetting(spKikinRate);
            SetSpreadSetting(spBonus);
            // Input settings are applied to each spread before the sheet references are taken
            // below.
            SetSpreadInput(spKikinRate);
            SetSpreadInput(spBonus);
            // The returned SheetView is kept in a field, so EditMode and the check-box methods can
            // move the active cell.
            sheet = SetSheetSetting(spKikinRate);
            sheetBonus = SetSheetSetting(spBonus);
            // cellsInfo gathers the named rate cells from both sheets, using the row and column
            // constants. Every later read or write of a rate goes through it.
            cellsInfo = SetCellsInfo(sheet, sheetBonus, startRow, konenRateCol, kikinRateCol, totalCol);
        }

        /// <summary>
        /// Rate編集画面を初期化
        /// </summary>
        /// <param name="custId">事業場ID（企業コード+契約番号）</param>
        /// <param name="rateSeq">基金掛け金リファレンス番号</param>
        /// <param name="effectiveMonthStart">適用開始月</param>
        /// <param name="readOnly">読み取り専用フラグ</param>
        public void Initialize(string custId, int rateSeq, DateTime effectiveMonthStart = new DateTime(), bool readOnly = false)
        {
            // This wrapper shows the message and then rethrows with the original stack, so the
            // caller still sees the failure.
            try
            {
                // Only mode and search values are set here. Data is not fetched until SetScreen
                // runs.
                LoadKikinOrgRateData(custId, rateSeq, effectiveMonthStart, readOnly);
            }
            // フロントで落とした場合はメッセージ表示
            catch
            {
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
                throw;
            }
        }

        /// <summary>
        /// 基金掛け金 データのセット
        /// </summary>
        /// <param name="custId">事業場ID</param>
        /// <param name="rateSEQ">基金掛け金リファレンス番号</param>
        /// <param name="effectMonthStart">適用開始月</param>
        /// <param name="readOnly">読み取り専用フラグ</param>
        public void LoadKikinOrgRateData(string custId, int rateSEQ, DateTime effectMonthStart = new DateTime(), bool readOnly = false)
        {
            // 編集モード切替
            dispType = rateSEQ == 0 ? "NEW" : "VIEW";

            // 検索条件を設定
            _CustId = custId;
            // A rateSEQ of 0 marks a new entry. This value is later reused as the key when an
            // existing rate is saved.
            _RateSeq = rateSEQ;
            // readOnly is used in this method, alongside IsNew, to choose the edit mode and button
            // visibility.
            _ReadOnly = readOnly;

            // IsNew reads the dispType just assigned, so rateSEQ 0 yields true here.
            if (IsNew())
            {
                // A new entry opened read-only starts out displayed, not editable.
                if (readOnly) // 照会画面から新規登録
                {
                    EditMode = false;
                    // The start month is taken from a default DateTime, not from the argument.
                    _StartMonth = GetDay1(new DateTime());
                }
                else
                {
                    // A new editable entry enters edit mode at once. The EditMode setter starts
                    // cell editing on both sheets.
                    EditMode = true;
                }
            }
            else
            {
                // Existing rates always open read-only. The user switches to editing through the
                // update button.
                EditMode = false;
                // The start month of an existing rate cannot be changed until an edit path sets
                // datStart.Enabled to true.
                datStart.Enabled = false;  // 編集禁止
                // GetDay1 normalizes the given month before it is stored as the search month.
                _StartMonth = GetDay1(effectMonthStart);
            }
            // The update button stays hidden only for a new entry opened read-only.
            if (IsNew() & readOnly)
            {
                // 照会画面から新規登録時は非活性
                btnRateUpdate.Visible = false;
            }
            else
            {
                // In every other case the button is shown. SwitchEditMode later sets its title and
                // visibility again.
                btnRateUpdate.Visible = true;
            }
        }

        /// <summary>
        /// 料率一覧の設定
        /// </summary>
        public async Task SetScreen(CancellationToken token)
        {
            // 新規登録かどうか
            var isNew = IsNew();
            //【照会呼出フラグがOFFの場合】
            if (NSC003_frmInquiry_Flg == false)
            {
                // 最新の適用開始月(新規登録の場合)or開始月(編集の場合)を取得
                _LatestDate = await GetRecentStartAtDateTime(isNew);
            }
            // 照会フラグ初期化
            NSC003_frmInquiry_Flg = false;

            // The rows to display. For a new entry this list starts empty.
            List<KikinOrgRateMstModel> list;
            // isNew is captured once at the top of SetScreen, so the branch does not change while
            // the awaits below run.
            if (isNew)
            {
                // A default DateTime means no start month is known, so the date field is cleared
                // rather than showing that default.
                if (_StartMonth != new DateTime())
                {
                    // The "D" argument converts _StartMonth for display in datStart.
                    datStart.Value = NsConvert.toDateTime(_StartMonth, "D");
                }
                else
                {
                    // With an empty field, DataCheck later blocks saving with its required-field
                    // message.
                    datStart.Value = null;  // null設定
                }
                // An empty list makes SetRateMstToList fill in the pension rate for the start
                // month.
                list = new List<KikinOrgRateMstModel>();
            }
            else
            {
                // 履歴呼出フラグがONの場合
                if (_SelectHistoryDate)
                {
                    // The history flag is cleared before the fetch, so only this one reload uses
                    // the primary-key lookup.
                    _SelectHistoryDate = false;
                    // The exact rate chosen in the history form is loaded by customer, fund
                    // sequence and rate sequence.
                    list = await GetRateWithPrimaryKeys(_CustId, _KikinSeq, _RateSeq);
                }
                else
                {
                    // 引数で指定した適用開始月、または画面表示している開始月から過去の範囲で最新の料率一覧を取得する
                    list = await GetKikinRateList(_CustId, _KikinSeq, _StartMonth);
                }
                // Existing rates always show the stored start month, even if the fetch returned
                // nothing.
                datStart.Value = NsConvert.toDateTime(_StartMonth, "D");
            }

            // 料率履歴ボタンの表示可否を設定
            this.btnHistory.Visible = await IsVisibleHistoryButton(_CustId, _KikinSeq);
            // 料率一覧の有無をチェックしつつ、存在する料率が表示
            await SetRateMstToList(list);

            // 適用開始月入力欄 or 料率一覧を初期表示状態(入力不可状態)に変更
            SwitchEditMode();
        }

        /// <summary>
        /// 料率一覧の有無をチェックしつつ、存在する料率が表示
        /// </summary>
        /// <param name="list"></param>
        private async Task SetRateMstToList(List<KikinOrgRateMstModel> list)
        {
            // Becomes true after the first model is applied. The loop then stops at the next item.
            bool result = false;
            // Every exception is rethrown as is, so SetScreen and its wait wrapper see the
            // original error.
            try
            {
                // For existing rates the list is only displayed. The new-entry defaults below are
                // never applied to them.
                if (IsNew() == false)
                {
                    // 料率データが存在する
                    foreach (KikinOrgRateMstModel model in list)
                    {
                        // Null entries are skipped and do not count as the applied model.
                        if (model == null) { continue; }
                        else if (result) { break; }

                        // Only the first non-null model is written into the cells. Any later
                        // entries are ignored.
                        SetCellValues(cellsInfo, model);
                        // A stored "1" checks the box and any other value unchecks it.
                        // GetDisplayValues writes back "1" or "0".
                        this.chkOver65Rate.Checked = NsConvert.toString(model.六五歳以上設定区分) == "1" ? true : false;
                        // The bonus manual-setting flag is read the same way: only "1" means
                        // checked.
                        this.chkShoyo.Checked = NsConvert.toString(model.賞与設定区分) == "1" ? true : false;
                        // Marks the model as applied, so the next iteration breaks out of the
                        // loop.
                        result = true;
                    }
                    // The existing-rate branch ends here whether or not any model was applied.
                    return;
                }
                // 料率データが無い
                if (list.Count <= 0)
                {
                    // 適用開始月から適用される厚年料率を取得し、設定する
                    decimal konenRate = await GetKonenRateFromStartDate(NsConvert.toDateTime(datStart.Value, "D"));
                    // Only the pension rate is filled in. Every other rate starts at the model's
                    // default value.
                    var kikinOrgRateMstModel = new KikinOrgRateMstModel
                    {
                        厚年保険料率 = konenRate,
                    };
                    // Writing the cells puts the start month's pension rate on screen ready for
                    // the user to edit.
                    SetCellValues(cellsInfo, kikinOrgRateMstModel);
                    // The caller's list object is changed, so it now holds the one default model.
                    list.Add(kikinOrgRateMstModel);
                    // A new entry that arrives with a non-empty list skips this block and leaves
                    // the cells as they are.
                    return;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 新規状態・編集状態からの料率の登録処理
        /// </summary>
        private async Task SaveProcessForEdit(CancellationToken token)
        {
            // DTOに入力欄の値を格納
            var model = GetDisplayValues();
            // New or existing is decided before the await, using the current dispType.
            var isNew = IsNew();

            // Sequence number that the save uses as the rate key.
            int numberedSEQ;
            //  採番処理
            if (isNew)
            {
                // A new entry asks the numbering service for one new number under the fund-rate
                // numbering id.
                numberedSEQ = await Numbering.ExecuteAsync(_CustId, JALSAVEX.Utils.Common.ConstCommon.NUMBERID_COMMON_KIKIN_ORG_RATE, 1);
            }
            else
            {
                // An existing entry keeps the sequence it was loaded with, so the save targets the
                // same rate.
                numberedSEQ = _RateSeq;
            }

            // 料率DB更新
            await SaveKikinRateMst(numberedSEQ, model, isNew, (Form)this.TopLevelControl, null);
        }

        /// <summary>
        /// 料率の保存(親フォーム連携する保存）
        /// </summary>
        /// <param name="dbCon">DB接続オブジェクト</param>
        /// <param name="numberedSEQ">登録番号</param>
        public async Task SaveProcessFromParentSave(DBCommon dbCon, int numberedSEQ)
        {
            // Values are taken from the screen just as in SaveProcessForEdit.
            var model = GetDisplayValues();

            // Unlike SaveProcessForEdit, this passes the parent's connection and the number the
            // parent supplies, instead of null and its own number.
            await SaveKikinRateMst(numberedSEQ, model, IsNew(), (Form)this.TopLevelControl, dbCon);
        }

        /// <summary>
        /// データチェック
        /// </summary>
        /// <returns>true:チェックOK</returns>
        public async Task<bool> DataCheck()
        {
            // An empty start month blocks saving before any date conversion takes place.
            if (NsConvert.toString(datStart.Value) == "")
            {
                // This warning, like the others in this method, is a fixed Japanese message shown
                // with the exclamation icon and an OK button.
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "適用開始月は必須です。", "警告", NsMessageBoxIcon.Exclamation, NsMessageButtons.OK);

                // 適用開始月の入力欄にフォーカスをセットする
                datStart.SetFocus();
                // After the dialog, focus returns to the start month field and the field's message
                // display is called.
                datStart.SetMessage("", true);

                // 登録処理の中断
                return false;
            }

            // Converted only after the empty check, so there is always a value to format here.
            DateTime sMonth = NsConvert.toDateTime(datStart.Value, "D");

            // 適用開始月はYYYYMMの6桁で表現するため
            String targetDate = sMonth.ToString("yyyyMM");

            // New entries must start later than the latest known start month.
            if (IsNew()) // 新規登録時
            {
                // 最新の適用開始月がNull以外　かつ 新規の料率の適用開始月 <= 最新の適用開始月 （以前に似たようなデータが履歴で登録されている場合）
                if (_LatestDate != new DateTime() && NsConvert.toInt(targetDate) <= NsConvert.toInt(_LatestDate.ToString("yyyyMM")))
                {
                    // Months are compared as yyyyMM integers. The latest month itself gives equal
                    // integers and is rejected; the month after it gives a larger integer and
                    // passes. December to the next January also passes, because the year comes
                    // first in the number.
                    NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "最新の適用開始月以降の日付を入力してください。", "警告", NsMessageBoxIcon.Exclamation, NsMessageButtons.OK);

                    // 適用開始月の入力欄にフォーカスをセットする
                    datStart.SetFocus();
                    // Focus returns to the date field so the user can correct the month.
                    datStart.SetMessage("", true);

                    // 登録処理の中断
                    return false;
                }
            }
            else // 編集モードからの保存処理の場合
            {
                // 適用開始月が編集可能な場合はチェックしない
                if (this.datStart.Enabled)
                {
                    // SetDispEditKikinRate enables datStart, so a save from the edit path returns
                    // here without comparing months.
                    return true;
                }

                // 表示時以外はチェックしない
                if (dispType != "") { return true; }

                // 対象データを取得する
                var conKikinOrgRate = new KikinOrgRateMstController();

                //Model設定
                var models = new KikinOrgRateMstModel
                {
                    CustomerId = _CustId,
                    基金団体SEQ = _KikinSeq
                };
                DataTable dt = await conKikinOrgRate.GetKikinRateList(models, null);

                if (dt == null || dt.Rows.Count == 0)
                {
                    return false;
                }

                // 適用開始月の判定処理
                List<KikinOrgRateMstModel> rateList = conKikinOrgRate.GetModelList(dt);
                KikinOrgRateMstModel rateMstModel = conKikinOrgRate.GetModel(rateList, true);

                if (rateMstModel != null)
                {
                    // 当月以前の料率より（編集中の）料率の適用開始日(sMonth)が古い日付を指定していた場合
                    if (NsConvert.toInt(targetDate) <= NsConvert.toInt(rateMstModel.適用開始日.ToString("yyyyMM")))
                    {
                        NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "以前の料率の適用開始月以降の日付を入力してください。", "警告", NsMessageBoxIcon.Exclamation, NsMessageButtons.OK);

                        // 適用開始月の入力欄にフォーカスをセットする
                        datStart.SetFocus();
                        datStart.SetMessage("", true);

                        // 登録処理の中断
                        return false;
                    }
                }
            }
            // Reached when every applicable check passes. The caller then goes on to save.
            return true;
        }

        /// <summary>
        /// 65歳以上の料率登録チェックボックス有無による入力欄の編集可否設定
        /// </summary>
        /// <remarks>
        /// ・65歳以上の料率登録チェックボックスにチェックが「された場合」⇒６５歳以上の年金掛け金料率の入力欄を編集可能に変更
        /// ・65歳以上の料率登録チェックボックスを「外した場合」⇒６５歳以上の年金掛け金料率の入力欄を編集不可に変更
        /// </remarks>
        private void SetCellEnableFrom65CheckBoxChange()
        {
            //編集モード かつ 65歳以上の料率登録チェックボックスにチェックが付いた場合のみ編集可
            var editable = EditMode && chkOver65Rate.Checked;

            // 表示時▼
            if (dispType == "")
            {
                // When dispType is still empty, the check box alone decides, and EditMode is
                // ignored.
                editable = chkOver65Rate.Checked;
            }
            // 表示時▲

            SetCellEditable(cellsInfo.num65_CorpRate, editable);
            // The same editable flag applies to all four over-65 cells, two on each sheet.
            SetCellEditable(cellsInfo.num65_KjnRate, editable);
            SetCellEditable(cellsInfo.numBonusCorp_65, editable);
            SetCellEditable(cellsInfo.numBonusKjn_65, editable);

            // 編集対象を編集可能なセルへ移動させる
            if (sheet.ActiveCell.CanFocus == false)
            {
                // If the focused main-sheet cell was just locked, focus moves to row 2 of the
                // pension rate column.
                sheet.SetActiveCell(2, konenRateCol);
            }
            if (sheetBonus.ActiveCell.CanFocus == false)
            {
                // A locked bonus cell moves focus to row 0 of the fund rate column.
                sheetBonus.SetActiveCell(0, kikinRateCol);
            }
        }

        /// <summary>
        /// 賞与料率を手動設定チェックボックス有無による入力欄の編集可否設定
        /// </summary>
        /// <remarks>
        /// ・賞与料率を手動設定チェックボックスにチェックが「された場合」⇒賞与年金掛け金料率入力欄の編集可否を「可」に変更
        /// ・賞与料率を手動設定チェックボックスを「外した場合」⇒賞与年金掛け金料率入力欄の編集可否を「不可」に変更
        /// </remarks>
        private void SetCellEnableFromShoyoCheckBoxChange()
        {
            // チェックが外された場合、賞与の料率に厚年料率を算出して代入
            if (!chkShoyo.Checked)
            {
                // With the box unchecked, the bonus rates are derived from the main sheet. For
                // example, a fund pension rate of 10.0 and a monthly individual rate of 4.0 give a
                // corporate bonus rate of 6.0.
                cellsInfo.numBonusCorp_KonenRate.Value = NsConvert.toDecimal(cellsInfo.numNenKikin_KonenRate.Value) - NsConvert.toDecimal(cellsInfo.numKjnM_KonenRate.Value);
                // Continuing the example, the individual bonus rate copies 4.0, so the two bonus
                // rates add back up to 10.0.
                cellsInfo.numBonusKjn_KonenRate.Value = NsConvert.toDecimal(cellsInfo.numKjnM_KonenRate.Value);
            }

            //編集モード かつ 賞与料率を手動設定チェックボックスにチェックが付いた場合のみ編集可
            var editable = EditMode && chkShoyo.Checked;

            // 表示時▼
            if (dispType == "")
            {
                // As in the over-65 handler, an empty dispType ignores EditMode.
                editable = chkShoyo.Checked;
            }
            // 表示時▲

            SetCellEditable(cellsInfo.numBonusCorp_KonenRate, editable);
            // Both bonus pension-rate cells share one editable flag.
            SetCellEditable(cellsInfo.numBonusKjn_KonenRate, editable);

            // 編集対象を編集可能なセルへ移動させる
            if (sheetBonus.ActiveCell.CanFocus == false)
            {
                // Focus leaves a cell that has just become read-only.
                sheetBonus.SetActiveCell(0, kikinRateCol);
            }
        }

        /// <summary>
        /// 編集フォームの上で入力された値をDTOに格納
        /// </summary>
        private KikinOrgRateMstModel GetDisplayValues()
        {
            // Start from the cell values, then add the fields that do not live in the sheets.
            var model = GetDisplayCellValues(cellsInfo);
            // The stored start date is the month normalized by GetDay1, matching how _StartMonth
            // is built on load.
            model.適用開始日 = GetDay1(NsConvert.toDateTime(datStart.Value, "D"));
            // The flag is encoded as "1" or "0", the same form that SetRateMstToList decodes.
            model.六五歳以上設定区分 = chkOver65Rate.Checked ? "1" : "0";
            model.賞与設定区分 = chkShoyo.Checked ? "1" : "0";

            // The model returned here is passed unchanged to SaveKikinRateMst by both save paths.
            return model;
        }

        /// <summary>
        /// 入力不可状態⇔編集モードの画面切り替え処理
        /// </summary>
        private void SwitchEditMode()
        {
            // 適用開始月
            ((EditBase)datStart.getInputArea()).ReadOnly = !EditMode;
            // 料率履歴表示ボタン
            this.btnHistory.Enabled = !EditMode;

            // Read-only operation mode blocks editing across the whole active sheet, whatever the
            // per-cell settings are.
            spKikinRate.ActiveSheet.OperationMode = EditMode ? OperationMode.Normal : OperationMode.ReadOnly;
            // The bonus sheet follows the same mode, so both sheets lock and unlock together.
            spBonus.ActiveSheet.OperationMode = EditMode ? OperationMode.Normal : OperationMode.ReadOnly;

            // 編集ボタン 操作モード 対応
            //　表示時▼ 新規登録　▼
            if (IsNew() == false)
            {
                // 料率を登録するボタン
                btnRateUpdate.Visible = true;

                // 編集ボタン押下時は料率を登録する、押下前は料率を変更するボタン
                btnRateUpdate.Title = EditMode ? "登録" : "料率を変更する";
            }
            else // 新規登録時はタイトル変更不要のため料率を登録するボタンを表示する
            {
                // A new entry always uses the save title and is shown only while editing.
                btnRateUpdate.Title = "登録";
                // A new entry that is not in edit mode has nothing to save, so the button is
                // hidden.
                if (EditMode == false)
                {
                    // This hides the button even if LoadKikinOrgRateData made it visible.
                    btnRateUpdate.Visible = false;
                }
                else
                {
                    // In edit mode the button stays visible with the save title.
                    btnRateUpdate.Visible = true;
                }
            }
            //  表示時▲


            // キャンセルボタン
            //　表示時▼
            btnCancel.Visible = EditMode;
            //　表示時▲

            // 料率用の入力欄
            ApplyCellSetting(EditMode);

            // 65歳からの料率チェックボックス部分 料率ロジック部分
            //　表示時▼
            SetCellEnableFrom65CheckBoxChange();
            //　表示時▲

            // 賞与料率を手動設定チェックボックスのチェックの有無による入力欄の編集可否設定 料率ロジック部分
            //　表示時▼
            SetCellEnableFromShoyoCheckBoxChange();
            //　表示時▲
        }

        /// <summary>
        /// 掛け金の入力欄の設定
        /// </summary>
        /// <param name="isEditMode">入力欄編集できるか</param>
        private void ApplyCellSetting(bool isEditMode)
        {
            // 基金掛金
            SetCellState(cellsInfo.numNenKikin_KonenRate, true, isEditMode);
            // Every rate cell gets the same state from isEditMode. The check-box methods called
            // after this in SwitchEditMode then narrow the over-65 and bonus cells, so this order
            // must stay.
            SetCellState(cellsInfo.numNenKikin_KakekinRate, true, isEditMode);
            SetCellState(cellsInfo.numKjnM_KonenRate, true, isEditMode);
            SetCellState(cellsInfo.numKjnM_KakekinRate, true, isEditMode);
            SetCellState(cellsInfo.numKjnFm_KakekinRate, true, isEditMode);
            // The over-65 cells are set here too, and SetCellEnableFrom65CheckBoxChange then
            // overrides them.
            SetCellState(cellsInfo.num65_CorpRate, true, isEditMode);
            SetCellState(cellsInfo.num65_KjnRate, true, isEditMode);
            // 賞与
            SetCellState(cellsInfo.numBonusCorp_KonenRate, true, isEditMode);
            SetCellState(cellsInfo.numBonusCorp_NormalRate, true, isEditMode);
            SetCellState(cellsInfo.numBonusCorp_65, true, isEditMode);
            SetCellState(cellsInfo.numBonusKjn_KonenRate, true, isEditMode);
            SetCellState(cellsInfo.numBonusKjn_NormalRate, true, isEditMode);
            SetCellState(cellsInfo.numBonusKjn_65, true, isEditMode);

            // チェックボックスの表示
            chkOver65Rate.Enabled = isEditMode;
            // The check boxes can be used only while editing, so their flags stay as loaded in
            // view mode.
            chkShoyo.Enabled = isEditMode;
        }

       
        #region 機能ボタンが押下されたイベント処理
        /// <summary>
        /// 料率登録の呼出
        /// </summary>
        private async Task RegisteringKikinOrgRate(object? sender, EventArgs e)
        {
            // データチェック処理
            if (await DataCheck() == false)
            {
                // A failed check stops here. The check itself has already shown the warning and
                // moved focus.
                return;
            }

            // 編集状態・新規状態での料率保存の処理
            await UiExecution.Context.ExecuteWithWaitAsync(SaveProcessForEdit);

            //登録完了
            datStart.Enabled = true;

            // 親フォームへ編集完了を通知
            BtnSave_Click_Eve?.Invoke(sender, e);
        }

        /// <summary>
        /// 料率登録 ⇒ 料率一覧画面へ移動する
        /// </summary>
        private async Task SetDispNewKikinRate(object? sender, EventArgs e)
        {
            // 料率一覧画面
            var frm = new JALSAVEX.NSC003.View.NSC003_frmInquiry { StartPosition = FormStartPosition.CenterParent };
            // The inquiry form is modal, so the code waits for it to close before reading the
            // result.
            frm.ShowDialog();
            // Any closing other than a normal close leaves the screen unchanged.
            if (frm.NormalClosing == false)
            {
                // Returning here leaves EditMode, dispType and the parent's state untouched.
                return;
            }

            // The EditMode setter starts cell editing on both sheets before the reload.
            EditMode = true;
            // NEW makes IsNew true, so SetScreen takes the empty-list, new-entry path.
            dispType = "NEW";
            // With this flag set, SetScreen skips re-fetching the latest start month and keeps the
            // value it already has.
            NSC003_frmInquiry_Flg = true;

            // The start month becomes editable for the new entry.
            datStart.Enabled = true;

            //　▼「料率を登録」▼
            await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);
            //　▲「料率を登録」▲

            // 親フォームへ編集中を通知
            BtnEdit_Click_Eve?.Invoke(sender, e);
        }

        /// <summary>
        /// 料率変更する ⇒ Rate画面を編集モードに切り替え
        /// </summary>
        private void SetDispEditKikinRate(object? sender, EventArgs e)
        {
            // Turning edit mode on starts cell editing at row 0 of the pension rate column on both
            // sheets.
            EditMode = true;
            // IsNew is evaluated before dispType changes, so an entry that was new stays NEW and
            // any other becomes EDIT.
            dispType = IsNew() ? "NEW" : "EDIT";

            // Enabling the date field also means DataCheck skips its month comparison for this
            // edit.
            datStart.Enabled = true;

            // 入力可否状態を入力フォーム上の編集モードの状態へ移行する
            SwitchEditMode();

            // 親フォームへ編集中を通知
            BtnEdit_Click_Eve?.Invoke(sender, e);
        }
        #endregion


        #region Object(sheet) methods
        /// <summary>
        /// 画面の状態が新規登録かどうか
        /// </summary>
        /// <returns>True:新規登録 False:編集</returns>
        private bool IsNew()
        {
            // Defaults to not new. Only NEW or an empty dispType set it to true.
            bool result = false;

            // Set by LoadKikinOrgRateData for sequence 0 and by the new-start-month path.
            if (dispType == "NEW")
            {
                // VIEW and EDIT never reach this assignment, so they count as existing rates.
                result = true;
            }

            // 表示時▼
            else
            {
                // An empty dispType, before any load has set it, is treated as new.
                if (dispType == "")
                {
                    // This is why the new-entry branches also run when the screen is first shown.
                    result = true;
                }
            }
            // 表示時▲

            return result;
        }
        #endregion


        #region IEventHandler
        #region BtnRateUpdate_Click
        /// <summary>
        /// The handler is async void, so every failure must be caught inside. Otherwise it would
        /// escape to the UI thread.
        /// </summary>
        private async void BtnRateUpdate_Click(object sender, EventArgs e)
        {
            // Errors from validation, saving or mode switching all end up in the catch below.
            try
            {
                // 編集モード時のチェック
                if (EditMode)
                {
                    // In edit mode the button means save.
                    await RegisteringKikinOrgRate(sender, e);
                }
                else
                {
                    // Outside edit mode, a Yes/No dialog asks whether to create a rate with a new
                    // start month.
                    var strMsg = (NsDialogResult)NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "新しい適用開始月で作成しますか？", "確認", NsMessageBoxIcon.Question, NsMessageButtons.YesNo);
                    // Results not listed below do nothing.
                    switch (strMsg)
                    {
                        // yes  
                        case NsDialogResult.Yes:
                        // OK is treated the same as Yes.
                        case NsDialogResult.OK:  // Yesに相当するokボタンがあり
                            // 新規の設定
                            await SetDispNewKikinRate(sender, e);

                            // 入力欄へフォーカスをセット
                            spKikinRate.Focus();
                            // Focus goes to the main sheet after the new-entry screen has been
                            // reloaded.
                            break;
                        // no
                        case NsDialogResult.No:
                            // 既存料率の編集モード
                            SetDispEditKikinRate(sender, e);

                            // 既存料率の編集モード移行すると共に「IsNew」のフィールド変数は false に変更。
                            // しかし、直ぐに入力欄を可能にした場合そのままでは入力欄にフオーカスが行かないと言う現象に
                            // 遭遇するため、少しだけ（Delay）タイマーを設けて、入力欄が編集可能な状態になったと判断し
                            // フォーカスを強制的にあてる。
                            await Task.Delay(100);

                            // 入力欄へフォーカスをセット
                            spKikinRate.Focus();

                            // Edit mode was set earlier in this branch, so the focus here lands on
                            // an editable sheet.
                            break;
                        // cancel
                        case NsDialogResult.Cancel:
                            // 編集中のフォームへ戻る
                            datStart.Enabled = false;
                            // On Cancel only the start month field is locked. The mode is left as
                            // it is.
                            break;

                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the same identifiers as in the constructor.
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy));
                // A generic system error code is shown. The screen keeps whatever state it reached
                // before the error.
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, Ns.Common.NSMsgCode.SYSCOMMON_E000001);
            }
        }
        #endregion

        #region BtnHistory_Click
        /// <summary>
        /// Opens the rate history form modally and reloads this screen when that form reports it
        /// has closed.
        /// </summary>
        private void BtnHistory_Click(object sender, EventArgs e)
        {
            try
            {
                // 料率履歴 NSC003_frmHistory
                var frm = new NSC003_frmHistory();

                // The handler is attached before ShowDialog, so the reload runs on the UI thread
                // inside the wait wrapper whenever the history form raises History_Close.
                frm.History_Close += new EventHandler(async (s, z) => { await UiExecution.Context.ExecuteWithWaitAsync(SetScreen); });

                // The call blocks until the history form is closed.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, NSMsgCode.SYSCOMMON_E000001);
            }
        }
        #endregion

        #region BtnCancel_Click
        /// <summary>
        /// Cancelling only re-enables the date field. Restoring the screen is left to the parent
        /// through the event.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // 編集キャンセル
                datStart.Enabled = true;
                // The parent is notified with the original sender and arguments.
                BtnCancel_Click_Eve?.Invoke(sender, e);
            }
            catch (Exception ex)
            {
                // Errors are logged the same way as in the other button handlers.
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, NSMsgCode.SYSCOMMON_E000001);
            }
        }
        #endregion

        #region ChkShoyo_CheckedChanged
        /// <summary>
        /// Recomputes the bonus rates and their editability whenever the bonus manual-setting box
        /// changes.
        /// </summary>
        private void ChkShoyo_CheckedChanged(object sender, EventArgs e)
        {
            // 賞与料率を手動設定チェックボックス状態による入力欄の編集可否設定
            SetCellEnableFromShoyoCheckBoxChange();
        }
        #endregion

        #region ChkOver65Rate_CheckedChanged
        /// <summary>
        /// Locks or unlocks the over-65 cells whenever that check box changes.
        /// </summary>
        private void ChkOver65Rate_CheckedChanged(object sender, EventArgs e)
        {
            // 65歳以上の料率登録チェックボックス有無による入力欄の編集可否設定
            SetCellEnableFrom65CheckBoxChange();
        }
        #endregion
        #endregion


        #region Sheet event handlers
        #region SpKikinRate_CellClick
        /// <summary>
        /// The designer wires both spreads to this handler, so it serves the bonus sheet as well.
        /// </summary>
        private void SpKikinRate_CellClick(object sender, CellClickEventArgs e)
        {
            // 列ヘッダークリックのキャンセル
            if (e.ColumnHeader == true)
            {
                // Cancelling stops the spread's default handling of header clicks.
                e.Cancel = true;
                // Clicks on ordinary cells fall through and keep their default behavior.
                return;
            }
        }
        #endregion

        #region SpKikinRate_CellDoubleClick
        /// <summary>
        /// Also shared by both spreads, through the designer wiring.
        /// </summary>
        private void SpKikinRate_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            // 列ヘッダークリックのキャンセル
            if (e.ColumnHeader == true)
            {
                // A double click on a header is cancelled the same way as a single click.
                e.Cancel = true;
                return;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Each time the start month field loses focus, the pension rate cell is refreshed for the
        /// month entered.
        /// </summary>
        private async void DatStart_UcDate_LostFocus(object sender, EventArgs e)
        {
            // An empty field resets the pension rate to 0 and skips the lookup.
            if (!datStart.Value.HasValue)
            {
                cellsInfo.numKonenRate.Value = 0;
            }
            else
            {
                // The lookup uses the month now in the field, so changing the month changes the
                // pension rate shown.
                decimal konenRate = await GetKonenRateFromStartDate(NsConvert.toDateTime(datStart.Value, "D"));
                // Only the pension rate cell is updated. The derived bonus rates change only when
                // the bonus check box changes.
                cellsInfo.numKonenRate.Value = konenRate;
            }
        }
    }
}
