/*
 * Shows one person's monthly payroll entry at a time from a list handed in through SetKeyInfo,
 * lets the user edit it, and then saves or deletes it and moves on to the next person.
 * ShowMonthlyDataEntryDetail prepares the code lists, key maps and spread styles, then calls
 * SetScreen. SetScreen loads the current person into kyUtilKjnDtl, fills the header fields and
 * calls SetPayrolltemList to build the four item spreads. Cell edits, calculation-method radios
 * and insurance checkboxes push changes into kyUtilKjnDtl, and ChangeTargetPayrolltem copies the
 * changed values and totals back to the sheets. idxModelTarget selects the current person and only
 * moves forward. loadComplete blocks the change handlers while the screen is being filled, and
 * closing is left to whoever handles MonthlyDataEntryDetail_Close.
 */
using GrapeCity.Win.Buttons;
using OBVOBEX.Common;
using OBVOBEX.model;
using OBVOBEX.View.MonthlyDataEntry.MonthlyDataEntryDetail;
using Ns.Common;
using Ns.Common.Enums;
using Ns.Common.UiExecution;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Galvetix.KyUtility;
using Galvetix.Utility;
using ELDARO.ELDAROCommon;
using Ns.Spread;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Data;

namespace ELDARO
{
    public partial class ucMonthlyDataEntryDetail : UserControl, IDetailContent
    {
        #region プロパティー

        /// <summary>
        /// 計算根拠
        /// </summary>
        ucCalculationReason calculationReason = new ucCalculationReason();
        /// <summary>
        /// 日割り計算設定
        /// </summary>
        ucDailyRateSetting dailyRateSetting = new ucDailyRateSetting();

        /// <summary>
        /// Code-list helper. It is created and initialized in ShowMonthlyDataEntryDetail and must
        /// exist before SetControl and SetScreen use it.
        /// </summary>
        CodeCommon codeCon;
        /// <summary>
        /// Domain object for the person on screen. SetScreen replaces it for each person, and every
        /// edit handler, save and delete works on whichever instance is current.
        /// </summary>
        KyUtilKjnDetail kyUtilKjnDtl;
        /// <summary>
        /// People to process, in order. It is set by SetKeyInfo and indexed everywhere through
        /// idxModelTarget.
        /// </summary>
        List<KyDataModel> monthlySettingModel = new List<KyDataModel>();
        /// <summary>
        /// Maps an item's 項目SEQ to its row in the attendance sheet; the next three maps do the same
        /// for the unit-cost, payment and deduction sheets. SetPayrolltemList rebuilds them, and
        /// ChangeTargetPayrolltem uses them to find the row to update.
        /// </summary>
        Dictionary<int, int> dicKintaiIndex = new Dictionary<int, int>();
        Dictionary<int, int> dicTankaIndex = new Dictionary<int, int>();
        Dictionary<int, int> dicShikyuIndex = new Dictionary<int, int>();
        Dictionary<int, int> dicKoujyoIndex = new Dictionary<int, int>();
        /// <summary>
        /// Index into monthlySettingModel of the person shown. SaveProcess, DeleteProcess and the
        /// skip loop in btnNext_ClickProcess increase it, and nothing decreases it.
        /// </summary>
        int idxModelTarget = 0;
        /// <summary>
        /// Receives the active row index when a cell enters edit mode.
        /// </summary>
        int editControl = 0;
        /// <summary>
        /// False while values are being set by code, so the radio, checkbox and combo handlers
        /// return early instead of pushing those changes into kyUtilKjnDtl or marking the screen
        /// edited.
        /// </summary>
        bool loadComplete = false;
        bool isEdit = false;
        /// <summary>
        /// Result of the editability rule computed in SetScreen; it gates SetEnable and the age
        /// warning.
        /// </summary>
        bool canEdit = false;
        /// <summary>
        /// Editor text captured when a cell enters edit mode. Spread_EditModeOff compares against
        /// it to decide whether to recalculate.
        /// </summary>
        string beforeValue = "";
        /// <summary>
        /// Column layout shared by the four item sheets: column 0 holds the item name with its unit
        /// in parentheses, column 1 the value, and column 2 the item's 項目SEQ, which later events
        /// read back.
        /// </summary>
        int spItemNameCol = 0;
        int spItemValueCol = 1;
        int spItemSeqCol = 2;

        /// <summary>
        /// Position of the single value cell in the four total sheets (row 0, column 1).
        /// </summary>
        int spSingleCol = 1;
        int spSingleRow = 0;
        /// <summary>
        /// Row height assumed when estimating whether a sheet overflows. It has to stay equal to
        /// defaultItemHeight in SetSpreadItem, or the scroll-bar width adjustment is misjudged.
        /// </summary>
        int itemListRowHeight = 24;
        /// <summary>
        /// Guards against attaching Spread_KeyDown twice to the same editing control between
        /// edit-mode on and off.
        /// </summary>
        bool isHandlerAttached = false;
        /// <summary>
        /// True while a cell editor is open. Left and Right then stay inside the editor instead of
        /// moving focus to the neighbouring spread.
        /// </summary>
        bool isSpreadEditMode = false;
        /// <summary>
        /// Set by every user change handler; IsEdit returns it so Cancel can ask before discarding.
        /// </summary>
        bool isEdited = false;
        /// <summary>
        /// Display-only request from SetKeyInfo. It forces canEdit to false and is passed on to the
        /// calculation-reason dialog.
        /// </summary>
        bool isDispOnlyMode = false;
        #endregion

        #region イベント

        /// <summary>
        /// Raised by ThisClose; the owner decides how the control is closed or removed.
        /// </summary>
        public event EventHandler MonthlyDataEntryDetail_Close;
        #endregion

        #region コンストラクタ
        public ucMonthlyDataEntryDetail()
        {
            // The designer leaves pnScreen hidden; ShowMonthlyDataEntryDetail makes it visible
            // once the first person has loaded.
            InitializeComponent();
        }
        #endregion

        #region 初期化

        /// <summary>
        /// Re-runs the manual layout on every resize so the panels follow the control's size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ApplyLayout(); // 実際に子コントロールを再配置
        }

        /// <summary>
        /// Sizes the panels by hand. The divider sits 2 pixels above the header's bottom edge, and
        /// the detail panel gets the height left between header and footer. For example, at 650
        /// high with a 71 header and a 50 footer, pnDetail is 529 high, which matches the designer
        /// layout.
        /// </summary>
        public void ApplyLayout()
        {
            pnScreen.Size = this.Size;
            pnHeader.Width = this.Width;
            pnHorizontalLine1.Location = new System.Drawing.Point(0, pnHeader.Bottom - 2);
            pnHorizontalLine1.Size = new System.Drawing.Size(this.Width, 1);
            pnDetail.Top = pnHeader.Bottom;
            pnDetail.Size = new System.Drawing.Size(this.Width, this.Height - pnHeader.Height - pnFooter.Height);
        }

        /// <summary>
        /// Must be called before ShowMonthlyDataEntryDetail. It stores the list reference as given,
        /// and isDispOnly makes the whole screen read-only.
        /// </summary>
        public void SetKeyInfo(List<KyDataModel> model, bool isDispOnly = false)
        {
            monthlySettingModel = model;
            this.isDispOnlyMode = isDispOnly;
        }

        /// <summary>
        /// Entry point after SetKeyInfo. It returns true once the first person is displayed, and
        /// false when the list is empty, loading fails, or an exception occurs (the exception is
        /// also logged and shown). The order matters: key maps and styles are set before SetScreen
        /// fills rows, and loadComplete is switched on only afterwards, so the checkbox and radio
        /// changes made during loading are not treated as user edits.
        /// </summary>
        public async Task<bool> ShowMonthlyDataEntryDetail(CancellationToken token)
        {
            try
            {
                codeCon = new();
                await codeCon.Initialize("ja");

                // An empty list shows nothing. The control stays hidden and the caller gets false.
                if (monthlySettingModel.Count <= 0)
                {
                    return false;
                }

                // Layout of the four item spreads is suspended while rows are added one by one,
                // and resumed only after SetScreen succeeds.
                spAttendance.SuspendLayout();
                spUnitCost.SuspendLayout();
                spPayroll.SuspendLayout();
                spDeduction.SuspendLayout();

                SetSpreadSettings();
                await SetControl();
                // ここでスクリーン情報取得
                if (!await SetScreen(token))
                {
                    return false;
                }
                spAttendance.ResumeLayout(true);
                spUnitCost.ResumeLayout(true);
                spPayroll.ResumeLayout(true);
                spDeduction.ResumeLayout(true);
                this.Show();

                // pnScreen starts invisible from the designer and is revealed only after data is
                // in place.
                if (!pnScreen.Visible)
                    pnScreen.Visible = true;

                // From here on, radio, checkbox and combo changes count as user edits.
                loadComplete = true;

                // ログ出力
                await OperationLog.Insert(
                    OperationLog.CreateTemplateOperationLog(
                        "OBVOBEX",
                        OperationLog.OperationLogType.Show,
                        null,
                        UserSetting.SelectedJgy,
                        monthlySettingModel[idxModelTarget].個人SEQ,
                        null,
                        monthlySettingModel[idxModelTarget].支給月度,
                        monthlySettingModel[idxModelTarget].体系グループSEQ
                        )
                    );
                return true;
            }
            catch (Exception ex)
            {
                // ログ出力
                NsLog.ErrorLog(
                    ex,
                    "ELDARO：OBVOBEX_ucMonthlyDataEntryDetail",
                    UserInfo.CustomerId,
                    UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy),
                    "",
                    NsConvert.toString(monthlySettingModel[idxModelTarget].体系グループSEQ),
                    NsConvert.toString(monthlySettingModel[idxModelTarget].給与設定SEQ),
                    monthlySettingModel[idxModelTarget].支給月度,
                    NsConvert.toString(monthlySettingModel[idxModelTarget].個人SEQ),
                    "");

                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, ex.Message, "エラーメッセージ", NsMessageBoxIcon.ERROR, NsMessageButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// スプレッドの設定
        /// </summary>
        private void SetSpreadSettings()
        {
            // Rebinds keys on the four editable spreads, in both the focused and the
            // ancestor-of-focused input maps. Enter, Tab, Left and Right are bound to no action,
            // so Spread_KeyDown can handle them itself, while Up and Down keep plain row movement.
            // Spread_PreviewKeyDown makes sure Left, Right and Enter reach KeyDown at all. Any
            // exception here is ignored.
            List<FpSpread> spreadList = new()
            {
                spAttendance,
                spUnitCost,
                spPayroll,
                spDeduction,
            };

            InputMap im = new InputMap();
            try
            {
                // 既に登録されているKeyを削除
                foreach (var spread in spreadList)
                {
                    spread.GetInputMap(InputMapMode.WhenFocused).Put(new Keystroke(Keys.Enter, Keys.None), FarPoint.Win.Spread.SpreadActions.None);
                    spread.GetInputMap(InputMapMode.WhenAncestorOfFocused).Put(new Keystroke(Keys.Enter, Keys.None), FarPoint.Win.Spread.SpreadActions.None);

                    spread.GetInputMap(InputMapMode.WhenFocused).Put(new Keystroke(Keys.Tab, Keys.None), FarPoint.Win.Spread.SpreadActions.None);
                    spread.GetInputMap(InputMapMode.WhenAncestorOfFocused).Put(new Keystroke(Keys.Tab, Keys.None), FarPoint.Win.Spread.SpreadActions.None);

                    spread.GetInputMap(InputMapMode.WhenFocused).Put(new Keystroke(Keys.Down, Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextRow);
                    spread.GetInputMap(InputMapMode.WhenAncestorOfFocused).Put(new Keystroke(Keys.Down, Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextRow);

                    spread.GetInputMap(InputMapMode.WhenFocused).Put(new Keystroke(Keys.Up, Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToPreviousRow);
                    spread.GetInputMap(InputMapMode.WhenAncestorOfFocused).Put(new Keystroke(Keys.Up, Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToPreviousRow);

                    spread.GetInputMap(InputMapMode.WhenFocused).Put(new Keystroke(Keys.Right, Keys.None), FarPoint.Win.Spread.SpreadActions.None);
                    spread.GetInputMap(InputMapMode.WhenAncestorOfFocused).Put(new Keystroke(Keys.Right, Keys.None), FarPoint.Win.Spread.SpreadActions.None);

                    spread.GetInputMap(InputMapMode.WhenFocused).Put(new Keystroke(Keys.Left, Keys.None), FarPoint.Win.Spread.SpreadActions.None);
                    spread.GetInputMap(InputMapMode.WhenAncestorOfFocused).Put(new Keystroke(Keys.Left, Keys.None), FarPoint.Win.Spread.SpreadActions.None);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the fluctuation-class combo from the fixed_pay_change_id code list and applies the
        /// shared spread styles.
        /// </summary>
        private async Task SetControl()
        {
            cmbFluctuationClass.ShowControl(codeCon.GetCodeList("fixed_pay_change_id", false, "全て"));
            // スプレッドスタイル
            spAttendance.SetSpreadStyle(false, false, false, false, true, false, true, false);
            spUnitCost.SetSpreadStyle(false, false, false, false, true, false, true, false);
            spPayroll.SetSpreadStyle(false, false, false, false, true, false, true, false);
            spDeduction.SetSpreadStyle(false, false, false, false, true, false, true, false);
            spDeductionSum.SetSpreadStyle();
            spSupplySum.SetSpreadStyle();
            spRaiseReductionDifference.SetSpreadStyle();
            spTotalPayment.SetSpreadStyle();

            // The office-level date display setting switches the five date fields: "1" passes
            // false to SetYearDisplayType and "2" passes true. Any other value leaves the
            // designer's Western year display.
            switch (await ELDAROCommon.Util.GetJgyDateDispType())
            {
                case "1":
                    datPayDay.SetYearDisplayType(false);
                    datCloseDay.SetYearDisplayType(false);
                    datEntryDay.SetYearDisplayType(false);
                    datRetireDay.SetYearDisplayType(false);
                    datBirthDay.SetYearDisplayType(false);
                    break;
                case "2":
                    datPayDay.SetYearDisplayType(true);
                    datCloseDay.SetYearDisplayType(true);
                    datEntryDay.SetYearDisplayType(true);
                    datRetireDay.SetYearDisplayType(true);
                    datBirthDay.SetYearDisplayType(true);
                    break;
            }
        }

        /// <summary>
        /// 画面情報取得
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task<bool> SetScreen(CancellationToken token)
        {
            // Loads the person at idxModelTarget and fills every control. It returns false when
            // the domain load or filling fails, which btnNext_ClickProcess treats as "skip this
            // person".
            KyUtilKjnDetailModel setKyParameterModel = new();
            // 年齢エラーメッセージ
            String ageMesseage = "";
            try
            {
                // The keys for the domain load are copied from the current list entry, together
                // with the signed-in user id.
                setKyParameterModel.CustomerId = monthlySettingModel[idxModelTarget].CustomerId;
                setKyParameterModel.事業所SEQ = monthlySettingModel[idxModelTarget].事業所SEQ;
                setKyParameterModel.支給月度 = monthlySettingModel[idxModelTarget].支給月度;
                setKyParameterModel.個人SEQ = monthlySettingModel[idxModelTarget].個人SEQ;
                setKyParameterModel.体系グループSEQ = monthlySettingModel[idxModelTarget].体系グループSEQ;
                setKyParameterModel.給与設定SEQ = monthlySettingModel[idxModelTarget].給与設定SEQ;
                setKyParameterModel.UserId = NsConvert.toString(UserInfo.UserId);

                // ドメイン使ってセットする
                try
                {
                    // A new KyUtilKjnDetail is built for each person, so edits on the previous
                    // person cannot carry over.
                    kyUtilKjnDtl = new KyUtilKjnDetail();
                    await kyUtilKjnDtl.SetKyUtilKjnDetailAsync(setKyParameterModel);
                }
                catch (Exception ex)
                {
                    // The message gains a note that this person's payroll calculation is skipped,
                    // unless the index is past the end of the list; either way the method returns
                    // false.
                    if (monthlySettingModel.Count <= idxModelTarget)
                    {
                        NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, ex.Message, "エラーメッセージ", NsMessageBoxIcon.ERROR, NsMessageButtons.OK);
                    }
                    else
                    {
                        NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, ex.Message + "対象者の給与計算をスキップします。",
                                        "エラーメッセージ", NsMessageBoxIcon.ERROR, NsMessageButtons.OK);

                    }
                    return false;
                }

                // The title reads converted pay month, a slash, the person code, then surname and
                // given name with no space between them.
                lblTitle.Text = $"{clsMonthlyDataEntryDetail.ConvertToMonthlyFromYYYYMM(NsConvert.toString(kyUtilKjnDtl.KyData.支給月度))}/{NsConvert.toString(kyUtilKjnDtl.KyData.個人コード)} {NsConvert.toString(kyUtilKjnDtl.KyData.姓)}{NsConvert.toString(kyUtilKjnDtl.KyData.名)}";
                // 最終個人の場合
                if (idxModelTarget == monthlySettingModel.Count - 1)
                {
                    btnNext.Title = "保存する";
                }
                // Dates come from the domain data through NsConvert with the "D" format argument.
                // Setting them here has no change handlers to trigger.
                datPayDay.Value = NsConvert.toDateTime(kyUtilKjnDtl.KyData.支払日, "D");
                datCloseDay.Value = NsConvert.toDateTime(kyUtilKjnDtl.KyData.締切日, "D");
                txtTaikei.InputText = NsConvert.toString(kyUtilKjnDtl.TaikeiGroup.体系グループ名称);
                datEntryDay.Value = NsConvert.toDateTime(kyUtilKjnDtl.KyCalcBasis.入社日, "D");
                datRetireDay.Value = NsConvert.toDateTime(kyUtilKjnDtl.KyCalcBasis.退職日, "D");
                // The payment type is shown as its display name from the kyuyo_id code list, not
                // as the stored code.
                cmbPaymentType.InputText = codeCon.GetCodeName("kyuyo_id", NsConvert.toString(kyUtilKjnDtl.KyCalcBasis.給与区分));
                datBirthDay.Value = NsConvert.toDateTime(kyUtilKjnDtl.KyCalcBasis.生年月日, "D");
                // A flag of "1" checks the box, and anything else, including null, unchecks it.
                // Each assignment can raise SyahoDeduction_CheckedChanged, which acts only if
                // loadComplete is true at that moment.
                chkKenpo.Checked = NsConvert.toString(kyUtilKjnDtl.KyCalcBasis.健保控除有無) == "1" ? true : false;
                chkKaigo.Checked = NsConvert.toString(kyUtilKjnDtl.KyCalcBasis.介護控除有無) == "1" ? true : false;
                chkKonen.Checked = NsConvert.toString(kyUtilKjnDtl.KyCalcBasis.厚年控除有無) == "1" ? true : false;
                chkKoho.Checked = NsConvert.toString(kyUtilKjnDtl.KyCalcBasis.雇用控除有無) == "1" ? true : false;

                // Stored calculation method "0", "1" or "2" selects the matching radio. Any other
                // value leaves the radios as they were. Checking optDailyRate also makes the
                // day-rate button visible, because its handler sets visibility before testing
                // loadComplete.
                switch (NsConvert.toString(kyUtilKjnDtl.KyData.給与計算方法))
                {
                    case "0":  // 通常計算
                        optNormal.Checked = true;
                        break;
                    case "1":  // 全体・支給0円計算
                        optWholePaymentNone.Checked = true;
                        break;
                    case "2":  // 日割り計算
                        optDailyRate.Checked = true;
                        break;
                }

                // Age is displayed with the 歳 suffix appended to the stored number.
                txtAge.InputText = NsConvert.toString(kyUtilKjnDtl.KyCalcBasis.年齢) + "歳";

                // Rebuilds all item rows and totals for this person.
                SetPayrolltemList();

                // 登録できるか
                canEdit = ((kyUtilKjnDtl.KyDataSet.給与設定SEQ == 0 || kyUtilKjnDtl.KyDataSet.完了フラグ != "1") && kyUtilKjnDtl.KyData.給与計算状況 != "Z") && !isDispOnlyMode;

                // 年齢エラーメッセージ
                ageMesseage = global::OBVOBEX.Common.Util.GetAgeMessage(kyUtilKjnDtl.KyData.個人コード, kyUtilKjnDtl.KyData.姓 + " " + kyUtilKjnDtl.KyData.名, kyUtilKjnDtl.KyCalcBasis.年齢, kyUtilKjnDtl.KyCalcBasis.厚年控除有無, kyUtilKjnDtl.KyCalcBasis.健保控除有無);
                // The age warning appears only when the person can be edited; read-only views stay
                // silent.
                if (ageMesseage != "" && canEdit)
                {
                    NsMessageBox.ShowDialog(ageMesseage, "警告", NsMessageBoxIcon.WARNING, NsMessageButtons.OK);
                }

                // Locks or unlocks controls according to canEdit.
                SetEnable(canEdit);
                return true;
            }
            catch (Exception ex)
            {
                // ログ出力
                NsLog.ErrorLog(
                    ex,
                    "ELDARO：OBVOBEX_ucMonthlyDataEntryDetail",
                    UserInfo.CustomerId,
                    UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy),
                    "",
                    NsConvert.toString(monthlySettingModel[idxModelTarget].体系グループSEQ),
                    NsConvert.toString(monthlySettingModel[idxModelTarget].給与設定SEQ),
                    monthlySettingModel[idxModelTarget].支給月度,
                    NsConvert.toString(monthlySettingModel[idxModelTarget].個人SEQ),
                    "");

                // Errors here are logged and shown, and false makes the caller skip or abort.
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, ex.Message, "エラーメッセージ", NsMessageBoxIcon.ERROR, NsMessageButtons.OK);
                return false;
            }
        }
        /// <summary>
        /// Clears and rebuilds the four item sheets for the current person, rebuilds the SEQ-to-row
        /// maps, fills the fluctuation class and the four total cells, and then recomputes column
        /// widths. Errors are logged and shown but not rethrown, so SetScreen carries on.
        /// </summary>
        private void SetPayrolltemList()
        {
            SheetView attendancSheet = new();
            SheetView unitCostSheet = new();
            SheetView payrollSheet = new();
            SheetView deductionSheet = new();
            SheetView raiseReductionSheet = new();
            SheetView supplySheet = new();
            SheetView deductionSumSheet = new();
            SheetView totalSheet = new();

            SheetView targetSheet = new();
            Color targetColor = new();
            try
            {
                attendancSheet = spAttendance.ActiveSheet;
                unitCostSheet = spUnitCost.ActiveSheet;
                payrollSheet = spPayroll.ActiveSheet;
                deductionSheet = spDeduction.ActiveSheet;
                raiseReductionSheet = spRaiseReductionDifference.ActiveSheet;
                supplySheet = spSupplySum.ActiveSheet;
                deductionSumSheet = spDeductionSum.ActiveSheet;
                totalSheet = spTotalPayment.ActiveSheet;

                // 合計欄の場所設定
                supplySheet.Cells[0, 0].BackColor = clsMonthlyDataEntryDetail.shikyuColor;
                // Total cells and the item sheets' header cells are colored by category, using the
                // same colors as the item name cells.
                deductionSumSheet.Cells[0, 0].BackColor = clsMonthlyDataEntryDetail.koujyoColor;
                totalSheet.Cells[0, 0].BackColor = clsMonthlyDataEntryDetail.shikyuColor;

                attendancSheet.ColumnHeader.Cells[0, 0].BackColor = clsMonthlyDataEntryDetail.kintaiColor;
                unitCostSheet.ColumnHeader.Cells[0, 0].BackColor = clsMonthlyDataEntryDetail.tankaColor;
                payrollSheet.ColumnHeader.Cells[0, 0].BackColor = clsMonthlyDataEntryDetail.shikyuColor;
                deductionSheet.ColumnHeader.Cells[0, 0].BackColor = clsMonthlyDataEntryDetail.koujyoColor;

                // Rows and maps are reset together. A map entry for a SEQ from the previous person
                // would otherwise point at a wrong or missing row.
                attendancSheet.RowCount = 0;
                unitCostSheet.RowCount = 0;
                payrollSheet.RowCount = 0;
                deductionSheet.RowCount = 0;
                dicKintaiIndex.Clear();
                dicTankaIndex.Clear();
                dicShikyuIndex.Clear();
                dicKoujyoIndex.Clear();

                // 継続でも入力はできるように
                foreach (var model in kyUtilKjnDtl.KyValue?.OrderBy(x => x.Item.項目分類).ThenBy(x => x.Item.入力順).ThenBy(x => x.Item.並び順).ThenBy(x => x.Item.項目SEQ).ToList())
                {
                    // 項目セットと非表示項目は飛ばす
                    if (model.Item.項目セット分類 == "1" && model.Item.入力区分 != "0")
                    {
                        switch (model.Item.項目分類)
                        {
                            case "1":
                                targetSheet = spAttendance.ActiveSheet;
                                targetColor = clsMonthlyDataEntryDetail.kintaiColor;
                                SetSpreadItem(targetSheet, targetColor, model, model.項目値);
                                // The map's count before insertion equals the index of the row
                                // SetSpreadItem just appended, because rows and map both start
                                // empty. The first attendance item gets 0 and the second gets 1.
                                // This stays true only while each SEQ appears once per category.
                                dicKintaiIndex[model.項目SEQ] = dicKintaiIndex.Count;
                                break;
                            case "2":
                                targetSheet = spUnitCost.ActiveSheet;
                                targetColor = clsMonthlyDataEntryDetail.tankaColor;
                                SetSpreadItem(targetSheet, targetColor, model, model.項目値);
                                dicTankaIndex[model.項目SEQ] = dicTankaIndex.Count;
                                break;
                            case "3":
                                targetSheet = spPayroll.ActiveSheet;
                                targetColor = clsMonthlyDataEntryDetail.shikyuColor;
                                SetSpreadItem(targetSheet, targetColor, model, model.項目値);
                                dicShikyuIndex[model.項目SEQ] = dicShikyuIndex.Count;
                                break;
                            case "4":
                                targetSheet = spDeduction.ActiveSheet;
                                targetColor = clsMonthlyDataEntryDetail.koujyoColor;
                                SetSpreadItem(targetSheet, targetColor, model, model.項目値);
                                dicKoujyoIndex[model.項目SEQ] = dicKoujyoIndex.Count;
                                break;
                        }
                    }
                }

                // 一覧では受取っていないので再取得セットしなくても大丈夫かと
                cmbFluctuationClass.SelectValue = kyUtilKjnDtl.KyData.固定的賃金変動区分;
                raiseReductionSheet.Cells[spSingleRow, spSingleCol].Value = kyUtilKjnDtl.KyData.固定的賃金変動差異;
                supplySheet.Cells[spSingleRow, spSingleCol].Value = kyUtilKjnDtl.KyData.支給額合計;
                deductionSumSheet.Cells[spSingleRow, spSingleCol].Value = kyUtilKjnDtl.KyData.控除額合計;
                totalSheet.Cells[spSingleRow, spSingleCol].Value = kyUtilKjnDtl.KyData.差引支給額;

                // Widths depend on row counts, so they are recalculated after the rows exist.
                PayrolltemListResizeProcess();
            }
            catch (Exception ex)
            {
                // ログ出力
                NsLog.ErrorLog(
                    ex,
                    "ELDARO：OBVOBEX_ucMonthlyDataEntryDetail",
                    UserInfo.CustomerId,
                    UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy),
                    "",
                    NsConvert.toString(monthlySettingModel[idxModelTarget].体系グループSEQ),
                    NsConvert.toString(monthlySettingModel[idxModelTarget].給与設定SEQ),
                    monthlySettingModel[idxModelTarget].支給月度,
                    NsConvert.toString(monthlySettingModel[idxModelTarget].個人SEQ),
                    "");

                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// 画面上の変更
        /// </summary>
        private void ChangeTargetPayrolltem()
        {
            // Copies recalculated values from kyUtilKjnDtl into rows that already exist, then
            // refreshes the fluctuation class and the totals. It never adds or removes rows, so it
            // relies on the maps that SetPayrolltemList built. Every edit path calls it after
            // changing the domain object.
            SheetView attendancSheet = new();
            SheetView unitCostSheet = new();
            SheetView payrollSheet = new();
            SheetView deductionSheet = new();
            SheetView raiseReductionSheet = new();
            SheetView supplySheet = new();
            SheetView deductionSumSheet = new();
            SheetView totalSheet = new();

            SheetView targetSheet = new();
            bool isTimeDispName = false;
            bool isDispIndexChange = false;
            try
            {
                raiseReductionSheet = spRaiseReductionDifference.ActiveSheet;
                supplySheet = spSupplySum.ActiveSheet;
                deductionSumSheet = spDeductionSum.ActiveSheet;
                totalSheet = spTotalPayment.ActiveSheet;

                // 通常でなくても見たときに分か時間かは判別できるように
                foreach (var model in kyUtilKjnDtl.KyValue?.OrderBy(x => x.Item.並び順).ThenBy(x => x.Item.項目SEQ).ToList())
                {
                    // 項目セットと非表示項目は飛ばす
                    if (model.Item.項目セット分類 == "1" && model.Item.入力区分 != "0")
                    {
                        switch (model.Item.項目分類)
                        {
                            case "1":
                                targetSheet = spAttendance.ActiveSheet;
                                // Values whose changed flag is false, or that have no row on
                                // screen, are skipped.
                                if (!model.変更有無 || !dicKintaiIndex.ContainsKey(model.項目SEQ))
                                    continue;
                                // A name cell whose last parenthesized text is 時間+分 gets its
                                // minutes value converted to hour form before display; otherwise
                                // the raw value is written. The same rule repeats for each
                                // category below.
                                isTimeDispName = clsMonthlyDataEntryDetail.GetLastParenthesizedContent(NsConvert.toString(targetSheet.Cells[dicKintaiIndex[model.項目SEQ], spItemNameCol].Value)) == "時間+分";
                                targetSheet.Cells[dicKintaiIndex[model.項目SEQ], spItemValueCol].Value = (isTimeDispName) ? clsMonthlyDataEntryDetail.ConvertMinutesToHour(NsConvert.toString(model.項目値)) : model.項目値;
                                break;
                            case "2":
                                targetSheet = spUnitCost.ActiveSheet;
                                if (!model.変更有無 || !dicTankaIndex.ContainsKey(model.項目SEQ))
                                    continue;
                                isTimeDispName = clsMonthlyDataEntryDetail.GetLastParenthesizedContent(NsConvert.toString(targetSheet.Cells[dicTankaIndex[model.項目SEQ], spItemNameCol].Value)) == "時間+分";
                                targetSheet.Cells[dicTankaIndex[model.項目SEQ], spItemValueCol].Value = (isTimeDispName) ? clsMonthlyDataEntryDetail.ConvertMinutesToHour(NsConvert.toString(model.項目値)) : model.項目値;
                                break;
                            case "3":
                                targetSheet = spPayroll.ActiveSheet;
                                if (!model.変更有無 || !dicShikyuIndex.ContainsKey(model.項目SEQ))
                                    continue;
                                isTimeDispName = clsMonthlyDataEntryDetail.GetLastParenthesizedContent(NsConvert.toString(targetSheet.Cells[dicShikyuIndex[model.項目SEQ], spItemNameCol].Value)) == "時間+分";
                                targetSheet.Cells[dicShikyuIndex[model.項目SEQ], spItemValueCol].Value = (isTimeDispName) ? clsMonthlyDataEntryDetail.ConvertMinutesToHour(NsConvert.toString(model.項目値)) : model.項目値;
                                break;
                            case "4":
                                targetSheet = spDeduction.ActiveSheet;
                                if (!model.変更有無 || !dicKoujyoIndex.ContainsKey(model.項目SEQ))
                                    continue;
                                isTimeDispName = clsMonthlyDataEntryDetail.GetLastParenthesizedContent(NsConvert.toString(targetSheet.Cells[dicKoujyoIndex[model.項目SEQ], spItemNameCol].Value)) == "時間+分";
                                targetSheet.Cells[dicKoujyoIndex[model.項目SEQ], spItemValueCol].Value = (isTimeDispName) ? clsMonthlyDataEntryDetail.ConvertMinutesToHour(NsConvert.toString(model.項目値)) : model.項目値;
                                break;
                        }
                    }
                }

                // 一覧では受取っていないので再取得セットしなくても大丈夫かと
                cmbFluctuationClass.SelectValue = kyUtilKjnDtl.KyData.固定的賃金変動区分;
                raiseReductionSheet.Cells[spSingleRow, spSingleCol].Value = kyUtilKjnDtl.KyData.固定的賃金変動差異;
                supplySheet.Cells[spSingleRow, spSingleCol].Value = kyUtilKjnDtl.KyData.支給額合計;
                deductionSumSheet.Cells[spSingleRow, spSingleCol].Value = kyUtilKjnDtl.KyData.控除額合計;
                totalSheet.Cells[spSingleRow, spSingleCol].Value = kyUtilKjnDtl.KyData.差引支給額;
            }
            catch (Exception ex)
            {
                // ログ出力
                NsLog.ErrorLog(
                    ex,
                    "ELDARO：OBVOBEX_ucMonthlyDataEntryDetail",
                    UserInfo.CustomerId,
                    UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy),
                    "",
                    NsConvert.toString(monthlySettingModel[idxModelTarget].体系グループSEQ),
                    NsConvert.toString(monthlySettingModel[idxModelTarget].給与設定SEQ),
                    monthlySettingModel[idxModelTarget].支給月度,
                    NsConvert.toString(monthlySettingModel[idxModelTarget].個人SEQ),
                    "");

                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// Appends one item row to a sheet. The name cell is static text with the unit in
        /// parentheses. The value cell type is chosen by input unit, its background color records
        /// whether it can be edited, and column 2 stores the item SEQ. The background color matters
        /// elsewhere: Enter navigation and spread_Enter skip rows whose value cell has lockColor.
        /// </summary>
        private void SetSpreadItem(SheetView sheet, Color color, KyUtilCalcValueModel model, decimal value)
        {
            TextCellType id = new();
            NumberCellType inValue = new();
            CurrencyCellType djValue = new();
            int defaultItemHeight = 24;
            bool isEditLock = false;
            bool isTimeInput = false;
            try
            {
                // 項目名
                id.Static = true;
                id.ShrinkToFit = true;

                // 入力の行
                inValue.MaximumValue = (double)clsMonthlyDataEntryDetail.GetMaxValueByDigits(model.Item.整数部桁数);
                inValue.DecimalPlaces = model.Item.小数部桁数;
                inValue.DecimalSeparator = ".";
                inValue.ShrinkToFit = true;
                // 時刻形式の入力を受け付ける為の時間をモードに出す為の処理
                inValue.EnableSubEditor = false;

                // 通常入力、ロック入力時のスタイル
                djValue.DecimalPlaces = model.Item.小数部桁数;
                djValue.ShowSeparator = true;
                djValue.ShrinkToFit = true;
                djValue.EnableSubEditor = false;

                // セルを追加
                sheet.AddRows(sheet.RowCount, 1);
                sheet.Rows[sheet.RowCount - 1].Height = defaultItemHeight;
                sheet.Cells[sheet.RowCount - 1, spItemNameCol].BackColor = color;

                // Despite its name, true means the cell will accept input (Static is set to its
                // negation below). That happens for input class "2", or class "1" with standard
                // input class "2".
                isEditLock = (model.Item.入力区分 == "2" || (model.Item.入力区分 == "1" && model.Item.標準入力区分 == "2")) ? true : false;
                bool isManualInput = model.項目手入力有無 == "1" ? true : false;

                sheet.Cells[sheet.RowCount - 1, spItemNameCol].CellType = id;
                // This first color is always replaced by the branch below.
                sheet.Cells[sheet.RowCount - 1, spItemValueCol].BackColor = isEditLock ? clsMonthlyDataEntryDetail.inputColor : clsMonthlyDataEntryDetail.lockColor;

                // 項目名称売りの場所と値を設定
                sheet.Cells[sheet.RowCount - 1, spItemNameCol].Value = model.Item.項目名称 + "(" + clsMonthlyDataEntryDetail.InputDigitsConvertToValue(model.Item.入力単位) + ")";

                // 項目ごとの上書き
                if (isManualInput)
                {
                    // 手入力ならロックの入力ではなくてもへんこう
                    sheet.Cells[sheet.RowCount - 1, spItemValueCol].BackColor = clsMonthlyDataEntryDetail.ManualColor;
                    isEditLock = true;
                }
                else if (isEditLock)
                {
                    sheet.Cells[sheet.RowCount - 1, spItemValueCol].BackColor = clsMonthlyDataEntryDetail.inputColor;
                }
                else
                {
                    sheet.Cells[sheet.RowCount - 1, spItemValueCol].BackColor = clsMonthlyDataEntryDetail.lockColor;
                }

                // Units 01 to 05 and 07 use a number cell and 06 a currency cell. Any other unit
                // keeps the sheet's default cell type, and its editability then does not follow
                // isEditLock.
                switch (model.Item.入力単位)
                {
                    case "01":
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                    case "07":  // 時、分、分単
                        inValue.Static = !isEditLock;
                        // Unit 04 uses ":" as the separator and shows the stored minutes converted
                        // to hour form.
                        if (model.Item.入力単位 == "04")
                        {
                            inValue.DecimalSeparator = ":";
                            isTimeInput = true;
                        }
                        sheet.Cells[sheet.RowCount - 1, spItemValueCol].CellType = inValue;
                        break;
                    case "06":  // 金額
                        djValue.Static = !isEditLock;
                        sheet.Cells[sheet.RowCount - 1, spItemValueCol].CellType = djValue;
                        break;
                }

                sheet.Cells[sheet.RowCount - 1, spItemValueCol].Value = isTimeInput ? clsMonthlyDataEntryDetail.ConvertMinutesToHour(NsConvert.toString(value)) : value;

                // 項目SEQ格納用
                sheet.Cells[sheet.RowCount - 1, spItemSeqCol].Value = model.項目SEQ;
            }
            catch (Exception)
            {
                // Failures go up to SetPayrolltemList, which logs and reports them.
                throw;
            }
        }

        /// <summary>
        /// Saves through the domain object and advances to the next person. If Update throws, the
        /// index stays on the same person.
        /// </summary>
        private async Task SaveProcess(CancellationToken token)
        {
            try
            {
                // 保存処理
                await kyUtilKjnDtl.Update();
                idxModelTarget++;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the current person's data, logs the deletion against that person, and only then
        /// advances the index, so the log refers to the deleted entry.
        /// </summary>
        private async Task DeleteProcess(CancellationToken token)
        {
            try
            {
                await kyUtilKjnDtl.Delete();

                // ログ出力
                await OperationLog.Insert(
                    OperationLog.CreateTemplateOperationLog(
                        "OBVOBEX",
                        OperationLog.OperationLogType.DeleteSingle,
                        null,
                        UserSetting.SelectedJgy,
                        monthlySettingModel[idxModelTarget].個人SEQ,
                        null,
                        monthlySettingModel[idxModelTarget].支給月度,
                        monthlySettingModel[idxModelTarget].体系グループSEQ
                        )
                    );
                idxModelTarget++;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sizes the name and value columns of all eight sheets. The name column is half of
        /// spAttendance's client width. Value columns on item sheets lose 21 pixels when rows times
        /// 24, plus the header row height, plus 3 reaches the spread's height. For example, with a
        /// 24-pixel header and a 274-pixel spread, 10 rows give 267 and keep the full width, while
        /// 11 rows give 291 and narrow it. It runs after rows are built and on every resize of the
        /// item table.
        /// </summary>
        private void PayrolltemListResizeProcess()
        {
            SheetView attendancSheet = new();
            SheetView unitCostSheet = new();
            SheetView payrollSheet = new();
            SheetView deductionSheet = new();
            SheetView raiseReductionSheet = new();
            SheetView supplySheet = new();
            SheetView deductionSumSheet = new();
            SheetView totalSheet = new();
            float sheetWidth = 0;
            float attendanceValueColWidth = 0;
            float unitCostValueColWidth = 0;
            float payrollValueColWidth = 0;
            float deductionValueColWidth = 0;
            try
            {
                int panelRengeclientWidth = spAttendance.ClientSize.Width;

                attendancSheet = spAttendance.ActiveSheet;
                unitCostSheet = spUnitCost.ActiveSheet;
                payrollSheet = spPayroll.ActiveSheet;
                deductionSheet = spDeduction.ActiveSheet;
                raiseReductionSheet = spRaiseReductionDifference.ActiveSheet;
                supplySheet = spSupplySum.ActiveSheet;
                deductionSumSheet = spDeductionSum.ActiveSheet;
                totalSheet = spTotalPayment.ActiveSheet;

                // 名称列
                sheetWidth = (float)(panelRengeclientWidth * 0.5);

                // 数値入力欄
                attendanceValueColWidth = itemListRowHeight * attendancSheet.RowCount + attendancSheet.ColumnHeader.Rows[0].Height + 3 >= spAttendance.Size.Height ? sheetWidth - 21 : sheetWidth;
                unitCostValueColWidth = itemListRowHeight * unitCostSheet.RowCount + unitCostSheet.ColumnHeader.Rows[0].Height + 3 >= spUnitCost.Size.Height ? sheetWidth - 21 : sheetWidth;
                payrollValueColWidth = itemListRowHeight * payrollSheet.RowCount + payrollSheet.ColumnHeader.Rows[0].Height + 3 >= spPayroll.Size.Height ? sheetWidth - 21 : sheetWidth;
                deductionValueColWidth = itemListRowHeight * deductionSheet.RowCount + deductionSheet.ColumnHeader.Rows[0].Height + 3 >= spDeduction.Size.Height ? sheetWidth - 21 : sheetWidth;

                // 名称列幅設定
                attendancSheet.Columns[spItemNameCol].Width = sheetWidth;
                unitCostSheet.Columns[spItemNameCol].Width = sheetWidth;
                payrollSheet.Columns[spItemNameCol].Width = sheetWidth;
                deductionSheet.Columns[spItemNameCol].Width = sheetWidth;
                // Total sheets reuse the same half width for both columns, since they sit in
                // equally wide table cells.
                raiseReductionSheet.Columns[spItemNameCol].Width = sheetWidth;
                supplySheet.Columns[spItemNameCol].Width = sheetWidth;
                deductionSumSheet.Columns[spItemNameCol].Width = sheetWidth;
                totalSheet.Columns[spItemNameCol].Width = sheetWidth;
                // 数値入力欄
                attendancSheet.Columns[spItemValueCol].Width = attendanceValueColWidth;
                unitCostSheet.Columns[spItemValueCol].Width = unitCostValueColWidth;
                payrollSheet.Columns[spItemValueCol].Width = payrollValueColWidth;
                deductionSheet.Columns[spItemValueCol].Width = deductionValueColWidth;
                // 数値入力欄
                raiseReductionSheet.Columns[spItemValueCol].Width = sheetWidth;
                supplySheet.Columns[spItemValueCol].Width = sheetWidth;
                deductionSumSheet.Columns[spItemValueCol].Width = sheetWidth;
                totalSheet.Columns[spItemValueCol].Width = sheetWidth;
            }
            catch (Exception ex)
            {
                // ログ出力
                NsLog.ErrorLog(
                    ex,
                    "ELDARO：OBVOBEX_ucMonthlyDataEntryDetail",
                    UserInfo.CustomerId,
                    UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy),
                    "",
                    NsConvert.toString(monthlySettingModel[idxModelTarget].体系グループSEQ),
                    NsConvert.toString(monthlySettingModel[idxModelTarget].給与設定SEQ),
                    monthlySettingModel[idxModelTarget].支給月度,
                    NsConvert.toString(monthlySettingModel[idxModelTarget].個人SEQ),
                    "");

                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
        }
        /// <summary>
        /// Opens a fresh day-rate dialog for the current person. When it closes normally, the
        /// recalculated values are copied to the sheets. When it is cancelled, the radio selection
        /// goes back to the stored calculation method.
        /// </summary>
        private void ShowDailyRateSetting()
        {
            dailyRateSetting = new ucDailyRateSetting();
            try
            {
                // 日割り計算設定画面クローズイベント
                dailyRateSetting.Disposed += (s, e) =>
                {
                    // 終了ボタンをクリックしたとき
                    if (dailyRateSetting.NormalClosing)
                    {
                        ChangeTargetPayrolltem();
                    }
                    // 閉じるボタンをクリックしたか、終了ボタンをクリックさせていない場合
                    else
                    {
                        // loadComplete is switched off so the radio changes below don't call
                        // SetKyCalcMethod or reopen this dialog.
                        loadComplete = false;
                        // 自動選択状態を未選択に戻す
                        switch (NsConvert.toString(kyUtilKjnDtl.KyData.給与計算方法))
                        {
                            // Only stored methods "0" and "1" are restored. If the stored method
                            // is already "2", the radios stay as they are. When the menu has
                            // items, its first one is also removed.
                            case "0":
                                optDailyRate.Checked = false;
                                optNormal.Checked = true;
                                // 通常計算設定
                                if (mouseHover.Items.Count >= 1)
                                {
                                    mouseHover.Items.Remove(mouseHover.Items[0]);
                                }
                                break;
                            case "1":
                                optDailyRate.Checked = false;
                                optWholePaymentNone.Checked = true;
                                // 通常計算設定
                                if (mouseHover.Items.Count >= 1)
                                {
                                    mouseHover.Items.Remove(mouseHover.Items[0]);
                                }
                                break;
                        }
                        loadComplete = true;
                    }
                };

                // The dialog receives the same kyUtilKjnDtl instance, which is how a normal
                // close's changes become visible to ChangeTargetPayrolltem.
                dailyRateSetting.ShowDailyRateSetting(kyUtilKjnDtl);
                NsModalManager.Instance.PopupDialogWindow(dailyRateSetting, "日割り計算設定画面");
                // If the dialog is still undisposed when the popup call returns, it is disposed
                // here, which runs the Disposed handler above.
                if (!dailyRateSetting.IsDisposed)
                    dailyRateSetting.Dispose();
            }
            catch (Exception ex)
            {
                // ログ出力
                NsLog.ErrorLog(
                    ex,
                    "ELDARO：OBVOBEX_ucMonthlyDataEntryDetail",
                    UserInfo.CustomerId,
                    UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy),
                    "",
                    NsConvert.toString(monthlySettingModel[idxModelTarget].体系グループSEQ),
                    NsConvert.toString(monthlySettingModel[idxModelTarget].給与設定SEQ),
                    monthlySettingModel[idxModelTarget].支給月度,
                    NsConvert.toString(monthlySettingModel[idxModelTarget].個人SEQ),
                    "");

                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// 画面を編集不可に切り替え
        /// </summary>
        /// <param name="enable"></param>
        private void SetEnable(bool enable)
        {
            // Enabled follows the flag in both directions for checkboxes, radios and the combo.
            // Spread cells are only ever locked here, never unlocked.
            chkKenpo.Enabled = enable;
            chkKaigo.Enabled = enable;
            chkKonen.Enabled = enable;
            chkKoho.Enabled = enable;

            // 給与計算方法
            optNormal.Enabled = enable;
            optWholePaymentNone.Enabled = enable;
            optDailyRate.Enabled = enable;

            // Locking makes every value cell static and paints it lockColor, so Enter navigation
            // and spread_Enter also stop landing on these rows.
            if (!enable)
            {
                // スプレッドの切り替え
                List<FpSpread> list = new List<FpSpread>();
                list.Add(spAttendance);
                list.Add(spUnitCost);
                list.Add(spPayroll);
                list.Add(spDeduction);

                // すべての入力対象項目を使用不可に
                foreach (var spread in list)
                {
                    for (int i = 0; i <= spread.ActiveSheet.Rows.Count - 1; i++)
                    {

                        // The cell type is modified and assigned back, so the spread picks up the
                        // static setting.
                        if (spread.ActiveSheet.Cells[i, spItemValueCol].CellType is CurrencyCellType casted1)
                        {
                            casted1.Static = true;
                            spread.ActiveSheet.Cells[i, spItemValueCol].CellType = casted1;
                        }
                        else if (spread.ActiveSheet.Cells[i, spItemValueCol].CellType is TextCellType casted2)
                        {
                            casted2.Static = true;
                            spread.ActiveSheet.Cells[i, spItemValueCol].CellType = casted2;
                        }
                        else if (spread.ActiveSheet.Cells[i, spItemValueCol].CellType is NumberCellType casted3)
                        {
                            casted3.Static = true;
                            spread.ActiveSheet.Cells[i, spItemValueCol].CellType = casted3;
                        }
                        spread.ActiveSheet.Cells[i, spItemValueCol].BackColor = clsMonthlyDataEntryDetail.lockColor;
                    }
                }
            }

            cmbFluctuationClass.Enabled = enable;

            // 処理中は非表示
            btnDelete.Visible = kyUtilKjnDtl.KyData.給与計算状況 == "0" ? btnDelete.Visible = false : enable;
            // A read-only screen has no save step, so Next is hidden and Cancel becomes 閉じる and
            // takes Next's position.
            if (isDispOnlyMode || !enable)
            {
                btnNext.Visible = false;
                btnCancel.Title = "閉じる";
                btnCancel.Location = btnNext.Location;
            }
        }
        /// <summary>
        /// Builds one space-separated string: UserInfo.CustomerId, the selected office, the pay
        /// month as yyyyMM, every person SEQ in the list joined by commas, then Util.shWageExe. For
        /// two people with SEQs 10 and 11 in March 2025, the middle reads "202503 10,11 ". An empty
        /// list shows a warning and returns an empty string.
        /// </summary>
        private string CreateWageArgs()
        {
            string newStr = "";

            List<string> ListSeq = new();

            // 処理ユーザーID
            newStr = UserInfo.CustomerId + " ";
            // 事業所
            newStr += $"{UserSetting.SelectedJgy} ";
            // 支給月度
            newStr += NsConvert.toDateTime(kyUtilKjnDtl.KyData.支給月度, "D").ToString("yyyyMM") + " ";
            // 人数
            foreach (var model in monthlySettingModel)
            {
                ListSeq.Add(NsConvert.toString(model.個人SEQ));
            }
            // 0だったら対象者なしでエラー
            if (ListSeq.Count <= 0)
            {
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_W000024");
                return "";
            }
            // スペース出力
            newStr += string.Join(",", ListSeq) + " ";

            newStr += global::OBVOBEX.Common.Util.shWageExe;
            return newStr;
        }

        /// <summary>
        /// Leaves closing to subscribers; nothing happens if there are none.
        /// </summary>
        private void ThisClose()
        {
            MonthlyDataEntryDetail_Close?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 変更判定
        /// </summary>
        private bool IsEdit()
        {
            bool isEdit = false;

            // 入力画面がロック
            isEdit |= isEdited;

            return isEdit;
        }
        #endregion

        #region コントロールイベント
        /// <summary>
        /// Keeps column widths and scroll-bar allowance in step with the item table's size.
        /// </summary>
        private void pnTableIPayrolltemList_Resize(object sender, EventArgs e)
        {
            PayrolltemListResizeProcess();
        }

        /// <summary>
        /// 一覧へ戻るボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            ThisClose();
        }

        /// <summary>
        /// キャンセルボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            int qRet = 0;
            if (IsEdit())
            {
                qRet = NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_W000005");
            }

            if (qRet == 0)
            {
                ThisClose();
            }
        }

        /// <summary>
        /// Runs the delete flow under the shared wait wrapper; async void because it is an event
        /// handler.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            await UiExecution.Context.ExecuteWithWaitAsync(btnDelete_ClickProcess);
        }

        /// <summary>
        /// Asks for confirmation (0 means proceed), deletes, reports, and then closes if the list
        /// is exhausted or loads the next person. Unlike Next, this path calls SetScreen while
        /// loadComplete is still true.
        /// </summary>
        private async Task btnDelete_ClickProcess(CancellationToken token)
        {
            try
            {
                // 確認メッセージ
                if (NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_Q000003") != 0)
                {
                    return;
                }
                await DeleteProcess(token);

                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_I000003");
                //次のデータがないか
                if (monthlySettingModel.Count <= idxModelTarget)
                {
                    ThisClose();
                    return;
                }
                await SetScreen(token);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(
                ex,
                "ELDARO：OBVOBEX_ucMonthlyDataEntryDetail",
                UserInfo.CustomerId,
                UserInfo.UserId,
                NsConvert.toString(UserSetting.SelectedJgy),
                "",
                NsConvert.toString(monthlySettingModel[idxModelTarget].体系グループSEQ),
                NsConvert.toString(monthlySettingModel[idxModelTarget].給与設定SEQ),
                monthlySettingModel[idxModelTarget].支給月度,
                NsConvert.toString(monthlySettingModel[idxModelTarget].個人SEQ),
                "");

                // Any failure is logged and a warning is shown; the screen stays as it is.
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_W000017");
            }
        }

        /// <summary>
        /// 保存して次へボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnNext_Click(object sender, EventArgs e)
        {
            await UiExecution.Context.ExecuteWithWaitAsync(btnNext_ClickProcess, new UiExecutionOptions { WaitMessage = "計算中..." });
        }

        /// <summary>
        /// Asks for confirmation, logs, saves the current person, then loads the next person who
        /// loads successfully. It closes when none are left.
        /// </summary>
        private async Task btnNext_ClickProcess(CancellationToken token)
        {
            // The index is captured before SaveProcess increases it, so an error is logged against
            // the person being saved.
            int idxLogTarget = idxModelTarget;
            try
            {
                // 確認メッセージ
                if (NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_Q000002") != 0)
                {
                    return;
                }

                // ログ出力
                await OperationLog.Insert(
                    OperationLog.CreateTemplateOperationLog(
                        "OBVOBEX",
                         OperationLog.OperationLogType.Show,
                        null,
                        UserSetting.SelectedJgy,
                        monthlySettingModel[idxModelTarget].個人SEQ,
                        null,
                        monthlySettingModel[idxModelTarget].支給月度,
                        monthlySettingModel[idxModelTarget].体系グループSEQ
                        )
                    );
                await SaveProcess(token);
                // loadComplete stays off while SetScreen fills controls, so their change events
                // are not counted as edits.
                loadComplete = false;
                // People whose SetScreen returns false are skipped. With three people, saving
                // index 0 and failing to load index 1 shows index 2. If every remaining person
                // fails, the index reaches Count and the screen closes.
                while (idxModelTarget < monthlySettingModel.Count)
                {
                    if (await SetScreen(token))
                    {
                        break;
                    }
                    idxModelTarget++;
                }
                loadComplete = true;
                //次のデータがないか
                if (monthlySettingModel.Count <= idxModelTarget)
                {
                    // 登録対象が1件以下の場合のみメッセージを出す
                    if (monthlySettingModel.Count <= 1)
                    {
                        NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_I000012");
                    }

                    ThisClose();
                    return;
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(
                ex,
                "ELDARO：OBVOBEX_ucMonthlyDataEntryDetail",
                UserInfo.CustomerId,
                UserInfo.UserId,
                NsConvert.toString(UserSetting.SelectedJgy),
                "",
                NsConvert.toString(monthlySettingModel[idxLogTarget].体系グループSEQ),
                NsConvert.toString(monthlySettingModel[idxLogTarget].給与設定SEQ),
                monthlySettingModel[idxLogTarget].支給月度,
                NsConvert.toString(monthlySettingModel[idxLogTarget].個人SEQ),
                "");

                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_W000001");
            }
        }

        /// <summary>
        /// Shared by all four item spreads. Double-clicking an item name opens the
        /// calculation-reason dialog for that row's SEQ. When it closes normally, the value cell
        /// becomes editable with ManualColor if the manual-input flag is "1", or static with
        /// lockColor otherwise. The active cell then moves to the value and the values are
        /// refreshed.
        /// </summary>
        private async void spAttendance_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            SheetView sheet = new();
            int targetRow = -1;
            try
            {
                // 項目名以外は飛ばす。
                if (e.ColumnHeader) return;
                // Header clicks and clicks on the value or SEQ columns do nothing.
                if (e.Column != spItemNameCol) return;

                // クリックした行を取得
                targetRow = e.Row;
                // The sheet and row are captured here because the close handler runs later, when
                // the active sheet may have changed.
                if (sender is FpSpread spr)
                {
                    sheet = spr.ActiveSheet;
                }

                // A new dialog is created on each double-click, so the close handler is attached
                // to that instance only.
                calculationReason = new();
                // 計算根拠画面クローズイベント
                calculationReason.CalculationReason_Close += (s, e) =>
                {
                    // 終了ボタンをクリックしたとき
                    if (calculationReason.NormalClosing)
                    {
                        if (sheet.Cells[targetRow, spItemValueCol].CellType is CurrencyCellType casted1)
                        {
                            casted1.Static = calculationReason.HandInputFlg == "1" ? false : true;
                            sheet.Cells[targetRow, spItemValueCol].BackColor = calculationReason.HandInputFlg == "1" ? clsMonthlyDataEntryDetail.ManualColor : clsMonthlyDataEntryDetail.lockColor;
                            sheet.Cells[targetRow, spItemValueCol].CellType = casted1;
                        }
                        else if (sheet.Cells[targetRow, spItemValueCol].CellType is TextCellType casted2)
                        {
                            casted2.Static = calculationReason.HandInputFlg == "1" ? false : true;
                            sheet.Cells[targetRow, spItemValueCol].BackColor = calculationReason.HandInputFlg == "1" ? clsMonthlyDataEntryDetail.ManualColor : clsMonthlyDataEntryDetail.lockColor;
                            sheet.Cells[targetRow, spItemValueCol].CellType = casted2;
                        }
                        else if (sheet.Cells[targetRow, spItemValueCol].CellType is NumberCellType casted3)
                        {
                            casted3.Static = calculationReason.HandInputFlg == "1" ? false : true;
                            sheet.Cells[targetRow, spItemValueCol].BackColor = calculationReason.HandInputFlg == "1" ? clsMonthlyDataEntryDetail.ManualColor : clsMonthlyDataEntryDetail.lockColor;
                            sheet.Cells[targetRow, spItemValueCol].CellType = casted3;
                        }
                        sheet.SetActiveCell(targetRow, spItemValueCol);
                        ChangeTargetPayrolltem();
                    }
                };

                // The item SEQ comes from column 2 of the clicked row, and display-only mode is
                // passed on to the dialog.
                await calculationReason.ShowDailyRateSetting(kyUtilKjnDtl, NsConvert.toInt(sheet.Cells[e.Row, spItemSeqCol].Value), isDispOnlyMode);
                NsModalManager.Instance.PopupDialogWindow(calculationReason, "計算根拠");
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(
                    ex,
                    "ELDARO：OBVOBEX_ucMonthlyDataEntryDetail",
                    UserInfo.CustomerId,
                    UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy),
                    "",
                    NsConvert.toString(monthlySettingModel[idxModelTarget].体系グループSEQ),
                    NsConvert.toString(monthlySettingModel[idxModelTarget].給与設定SEQ),
                    monthlySettingModel[idxModelTarget].支給月度,
                    NsConvert.toString(monthlySettingModel[idxModelTarget].個人SEQ),
                    ""
                );
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// Works together with SetSpreadSettings: the input maps ignore these keys, and this makes
        /// KeyDown receive them instead of the form's focus handling.
        /// </summary>
        private void Spread_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left || e.KeyCode == Keys.Enter)
            {
                //カーソル移動キー＆エンターの場合も、InputMapにて処理を行う
                e.IsInputKey = true;
            }
        }
        /// <summary>
        /// スプレッドの編集モード開始時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Spread_EditModeOn(object sender, EventArgs e)
        {
            // 扱いやすいようにキャスト
            if (sender is FpSpread spr)
            {
                var editControl = spr.EditingControl;
                this.editControl = spr.ActiveSheet.ActiveRowIndex;
                // スプレッド入力コントロールとキー入力のイベント設定がされていないとき
                if (editControl is not null && !isHandlerAttached)
                {
                    isSpreadEditMode = true;
                    // KeyDownイベントを追加
                    editControl.KeyDown += Spread_KeyDown;
                    // 操作前の値を保管
                    beforeValue = NsConvert.toString(editControl.Text);
                    // フラグ書き換え
                    isHandlerAttached = true;
                }
            }
        }

        /// <summary>
        /// スプレッドの編集モード解除時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Spread_EditModeOff(object sender, EventArgs e)
        {
            // When a cell editor closes with different text, the committed value is passed to the
            // domain calculation and the screen is refreshed. It always detaches the editor's
            // KeyDown handler.
            int editSeq = 0;
            SheetView sheet = new();
            // 扱いやすいようにキャスト
            string afterValue = "";
            if (sender is FpSpread spr)
            {
                var editControl = spr.EditingControl;
                // 取得
                sheet = spr.ActiveSheet;
                // Does nothing unless EditModeOn attached the handler to this editor.
                if (editControl is null || !isHandlerAttached)
                    return;

                editSeq = NsConvert.toInt(sheet.Cells[sheet.ActiveCell.Row.Index, spItemSeqCol].Value);

                // 最後に操作したスプレッドと入力値が変更されていたらロジックを走らせる
                if (NsConvert.toString(editControl.Text) != beforeValue)
                {
                    // The value is read from the cell, and hour-form items are converted back to
                    // minutes so the domain always receives minutes.
                    afterValue = NsConvert.toString(sheet.Cells[sheet.ActiveCell.Row.Index, spItemValueCol].Value);
                    // ここで時刻表現時は分に直しておく
                    if (clsMonthlyDataEntryDetail.GetLastParenthesizedContent(NsConvert.toString(sheet.Cells[sheet.ActiveCell.Row.Index, spItemNameCol].Value)) == "時間+分")
                    {
                        afterValue = clsMonthlyDataEntryDetail.ConvertHourToMinutes(afterValue);
                    }

                    // Recalculates using the row's item SEQ, then pulls every changed value back
                    // onto the sheets.
                    kyUtilKjnDtl.Calculation(editSeq, NsConvert.toDecimal(afterValue));
                    ChangeTargetPayrolltem();
                    isEdited = true;
                }
                isSpreadEditMode = false;
                editControl.KeyDown -= Spread_KeyDown;
                isHandlerAttached = false;
            }
        }

        /// <summary>
        /// スプレッドセルのキー押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Spread_KeyDown(object sender, KeyEventArgs e)
        {
            SheetView sheet = new();
            int moveRowIndex = -1;
            try
            {
                // 名称欄を編集不可にしてあるのでこれでいい
                FpSpread activeSpread = this.ActiveControl as FpSpread;
                if (activeSpread is not null)
                {
                    activeSpread.RetainSelectionBlock = false;
                }

                switch (e.KeyCode)
                {
                    // フォーカスマップが入力モード以外で機能しないためタブを入力で代用
                    // 右左矢印
                    case Keys.Enter:
                        {
                            // When the key comes from the editor, the spread is found through the
                            // editor's parent.
                            FpSpread spread = this.ActiveControl as FpSpread;
                            if (spread is not null)
                            {
                                sheet = spread.ActiveSheet;
                            }
                            else if (sender is GeneralEditor editor)
                            {
                                FpSpread spreadFromEditor = editor.Parent as FpSpread;
                                if (spreadFromEditor is not null)
                                {
                                    sheet = spreadFromEditor.ActiveSheet;
                                }
                            }
                            var cell = sheet.ActiveCell;

                            // shiftが押されたら上に進む
                            if (e.Shift == true)
                            {
                                if (cell.Row.Index - 1 < 0)
                                {
                                    return;
                                }
                                for (int r = cell.Row.Index - 1; r >= 0; r--)
                                {
                                    if (sheet.Cells[r, spItemValueCol].BackColor != clsMonthlyDataEntryDetail.lockColor)
                                    {
                                        moveRowIndex = r;
                                        break;
                                    }
                                }
                                if (moveRowIndex == -1)
                                {
                                    return;
                                }
                            }
                            // shiftが押されていなければ下に進む
                            else
                            {
                                // Enter searches downward the same way. From row 2, with rows 3
                                // and 4 locked and row 5 editable, it moves to row 5.
                                if (cell.Row.Index + 1 > sheet.RowCount - 1)
                                {
                                    return;
                                }
                                for (int r = cell.Row.Index + 1; r <= sheet.Rows.Count - 1; r++)
                                {
                                    if (sheet.Cells[r, spItemValueCol].BackColor != clsMonthlyDataEntryDetail.lockColor)
                                    {
                                        moveRowIndex = r;
                                        break;
                                    }
                                }
                                if (moveRowIndex == -1)
                                {
                                    return;
                                }
                            }

                            var targetColumn = sheet.FpSpread.ActiveSheet.ActiveRowIndex;
                            var targetRow = sheet.FpSpread.ActiveSheet.ActiveColumnIndex;

                            // The value column is always selected, and the view scrolls just
                            // enough to show it.
                            sheet.SetActiveCell(moveRowIndex, spItemValueCol);
                            sheet.FpSpread.ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Right);
                        }
                        break;
                    // 右
                    case Keys.Right:
                        if (!isSpreadEditMode)
                        {
                            // Moves focus forward in tab order within the item table and wraps
                            // around. The tab indexes run attendance, unit cost, payment,
                            // deduction, which is also their left-to-right order.
                            pnTableIPayrolltemList.SelectNextControl((Control)sender, true, true, true, true);
                        }
                        break;
                    // 左
                    case Keys.Left:
                        if (!isSpreadEditMode)
                        {
                            pnTableIPayrolltemList.SelectNextControl((Control)sender, false, true, true, true);
                        }
                        break;
                }

                FpSpread activeSpread2 = this.ActiveControl as FpSpread;
                if (activeSpread2 is not null)
                {
                    activeSpread2.RetainSelectionBlock = true;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// When a spread gains focus, the value column of its current row is selected. On the first
        /// entry only (Tag not yet "1"), selection also jumps down to the first row whose value
        /// cell is not lockColor.
        /// </summary>
        private void spread_Enter(object sender, EventArgs e)
        {
            int moveRowIndex = -1;
            SheetView sheet = new();
            if (sender is FpSpread spr)
            {
                sheet = spr.ActiveSheet;
                spr.RetainSelectionBlock = true;
                sheet.SetActiveCell(sheet.ActiveCell.Row.Index, spItemValueCol);
                if (NsConvert.toString(spr.Tag) != "1")
                {
                    // Returns early when the current row is at least the second-to-last. With 3
                    // rows and row 1 active, 2 >= 2, so no jump happens.
                    if (sheet.ActiveCell.Row.Index + 1 >= sheet.RowCount - 1)
                    {
                        return;
                    }
                    for (int r = sheet.ActiveCell.Row.Index; r <= sheet.Rows.Count - 1; r++)
                    {
                        if (sheet.Cells[r, spItemValueCol].BackColor != clsMonthlyDataEntryDetail.lockColor)
                        {
                            moveRowIndex = r;
                            break;
                        }
                    }

                    if (moveRowIndex == -1)
                    {
                        return;
                    }
                    sheet.SetActiveCell(moveRowIndex, spItemValueCol);
                }
                // Marks the spread, so later entries keep the row the user left.
                spr.Tag = "1";
            }
        }

        /// <summary>
        /// Turns off selection retention so a spread without focus does not keep showing its
        /// selection.
        /// </summary>
        private void spread_Leave(object sender, EventArgs e)
        {
            if (sender is FpSpread spr)
            {
                spr.RetainSelectionBlock = false;
            }
        }

        /// <summary>
        /// Same reset as spread_Leave, for any FpSpread sender.
        /// </summary>
        private void EditCell_Leave(object sender, EventArgs e)
        {
            FpSpread spr = sender as FpSpread;
            if (spr != null)
            {
                spr.RetainSelectionBlock = false;
            }
        }

        /// <summary>
        /// 「日割り計算」チェックボックスの変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void optDailyRate_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is GcRadioButton btn)
            {
                btnDayRateSetting.Visible = btn.Checked ? true : false;
            }

            if (!loadComplete) return;

            // チェック時は日割り計算設定画面を開く
            if (btnDayRateSetting.Visible) ShowDailyRateSetting();
            isEdited = true;

        }

        /// <summary>
        /// A radio switch raises one event for the radio that turns off and one for the radio that
        /// turns on, so only the checked one pushes method "1" into the domain object and refreshes
        /// the sheets.
        /// </summary>
        private void optWholePaymentNone_CheckedChanged(object sender, EventArgs e)
        {
            if (!loadComplete) return;

            if (sender is GcRadioButton btn)
            {
                // チェックの値が未選択のとき
                if (!btn.Checked)
                {
                    return;
                }
                // チェック状態の値を送る
                kyUtilKjnDtl.SetKyCalcMethod("1");
                // 実際にセットした値を画面に反映させる
                ChangeTargetPayrolltem();
                isEdited = true;
            }
        }

        /// <summary>
        /// Pushes method "0" when checked. isEdited is set outside the check, so the unchecking
        /// event marks the screen edited too.
        /// </summary>
        private void optNormal_CheckedChanged(object sender, EventArgs e)
        {
            if (!loadComplete) return;

            if (sender is GcRadioButton btn)
            {
                // チェックの値が未選択のとき
                if (!btn.Checked)
                {
                    return;
                }
                // チェック状態の値を送る
                kyUtilKjnDtl.SetKyCalcMethod("0");
                // 実際にセットした値を画面に反映させる
                ChangeTargetPayrolltem();
            }
            isEdited = true;
        }

        /// <summary>
        /// 社会保険料控除有無のチェックの変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SyahoDeduction_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!loadComplete) return;

                if (sender is GcCheckBox btn)
                {
                    string btnName = btn.Name;
                    // 健保
                    if (btnName == chkKenpo.Name)
                    {
                        kyUtilKjnDtl.SetKenpoDeductionFlg(btn.Checked ? "1" : "0");
                    }
                    // 介護
                    if (btnName == chkKaigo.Name)
                    {
                        kyUtilKjnDtl.SetKaigoDeductionFlg(btn.Checked ? "1" : "0");
                    }
                    // 厚年
                    if (btnName == chkKonen.Name)
                    {
                        kyUtilKjnDtl.SetKonenDeductionFlg(btn.Checked ? "1" : "0");
                    }
                    // 雇用
                    if (btnName == chkKoho.Name)
                    {
                        kyUtilKjnDtl.SetKohoDeductionFlg(btn.Checked ? "1" : "0");
                    }
                    ChangeTargetPayrolltem();
                    isEdited = true;
                }
            }
            catch (Exception ex)
            {
                // ログ出力
                NsLog.ErrorLog(
                        ex,
                        "ELDARO：OBVOBEX_ucMonthlyDataEntryDetail",
                        UserInfo.CustomerId,
                        UserInfo.UserId,
                        NsConvert.toString(UserSetting.SelectedJgy),
                        "",
                        NsConvert.toString(monthlySettingModel[idxModelTarget].体系グループSEQ),
                        NsConvert.toString(monthlySettingModel[idxModelTarget].給与設定SEQ),
                        monthlySettingModel[idxModelTarget].支給月度,
                        NsConvert.toString(monthlySettingModel[idxModelTarget].個人SEQ),
                        "");

                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// 変動区分が変更された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFluctuationClass_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            if (!loadComplete) return;
            isEdited = true;
        }

        /// <summary>
        /// 日割り設定ボタンを押した際の動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDayRateSetting_Click(object sender, EventArgs e)
        {
            ShowDailyRateSetting();
        }
        #endregion
    }
}
