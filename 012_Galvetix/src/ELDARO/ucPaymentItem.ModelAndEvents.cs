/*
 * Partial code of a payment-item settings user control. It compares the on-screen inputs with the
 * loaded item model, or with fixed defaults when there is none, to tell whether the user has
 * edited anything. It also builds a KyItemModel from the inputs, where any field whose panel is
 * hidden keeps the value from itemBasicModel. Several combo handlers return early until
 * dispCompleteFlg is set, so loading the screen does not re-run layout logic. The formula and
 * various-item dialogs open as popups, and their close or save events write results back into this
 * control's dictionaries and lists.
 */
using FarPoint.Excel;
using FarPoint.Win.Spread;
using GrapeCity.Win.Buttons;
using CALVERIA.Common;
using CALVERIA.Controller;
using CALVERIA.Model;
using CALVERIA.View.PayrollItemSettingDetails;
using ELDARO.CALVERIA.VariousItemSetting;
using Ns.Common;
using User = Ns.Common.User;
using Ns.Common.UiExecution;
using Galvetix.Controls;
using Ns.Spread;
using System.Data;
using System.Text.RegularExpressions;
using static CALVERIA.Common.ConstCommon;


namespace ELDARO
{
    public partial class ucPaymentItem : UserControl
    {

        #region ●編集中かの判定

        /// <summary>
        /// 編集されているかを判定する
        /// </summary>
        /// <returns></returns>
        public bool IsEdit()
        {
            // Results are combined with |=, so every comparison still runs and a single mismatch
            // anywhere makes the method return true.
            bool isEdit = false;

            // On an exception the error is logged and shown in a dialog, and the method returns
            // whatever isEdit held before the throw.
            try
            {
                // A loaded model means an existing item, so inputs are compared with its stored
                // values; otherwise the else branch compares them with the fixed defaults of a new
                // item.
                if (modelDisplay != null)
                {
                    isEdit |= txtPayrollItemName.InputText != modelDisplay.項目名称;
                    isEdit |= txtItemName_8.InputText != modelDisplay.項目名称1;
                    isEdit |= txtItemName_6.InputText != modelDisplay.項目名称2;
                    isEdit |= txtItemName_5.InputText != modelDisplay.項目名称3;
                    isEdit |= txtItemName_4.InputText != modelDisplay.項目名称4;

                    isEdit |= cmbInputType.SelectValue != modelDisplay.入力区分;
                    // The standard input type is kept in txtInputType.Tag, not in its text, so the
                    // Tag is converted to a string before the comparison.
                    isEdit |= NsConvert.toString(txtInputType.Tag) != modelDisplay.標準入力区分;
                    isEdit |= cmbInputUnit.SelectValue != modelDisplay.入力単位;

                    // Hidden panels are skipped because their fields cannot be edited;
                    // CreateThisModel takes those values from itemBasicModel instead.
                    if (pnDailyHourlyWage.Visible) isEdit |= cmbDailyHourlyWage.SelectValue != modelDisplay.有休加算区分;
                    if (pnAddTarget.Visible) isEdit |= cmbAddTarget.SelectValue != modelDisplay.有休加算対象区分;

                    // The model stores digit counts in a form that needs NsConvert.toInt before
                    // they can be compared with the numeric controls' values.
                    isEdit |= numIntegerTimeDigits.InputValue != NsConvert.toInt(modelDisplay.整数部桁数);
                    isEdit |= numDecimalFractionalDigits.InputValue != NsConvert.toInt(modelDisplay.小数部桁数);

                    // Either rounding panel enables this check, so when only the TypeJ panel
                    // shows, its fixed value "J" is compared with the stored rounding method.
                    if (pnRounding.Visible || pnRounding_TypeJ.Visible) isEdit |= GetRoundingSelectValue() != modelDisplay.まるめ方法;
                    if (pnRoundingSeason.Visible) isEdit |= cmbRoundingSeason.SelectValue != modelDisplay.まるめ時期;
                    if (pnAddTotalColumn.Visible) isEdit |= cmbAddTotalColumn.SelectValue != modelDisplay.加算区分;
                    if (pnOvertimeBasicUnitAddTarget.Visible) isEdit |= cmbOvertimeBasicUnitAddTarget.SelectValue != modelDisplay.時間外基礎;
                    if (pnNotWorkUnitAddTarget.Visible) isEdit |= cmbNotWorkUnitAddTarget.SelectValue != modelDisplay.不就労基礎;
                    if (pnExtraCalculationTargetBasicClass.Visible) isEdit |= cmbExtraCalculationTargetBasicClass.SelectValue != modelDisplay.割増基礎区分;
                    if (pnWhenNotWorkingDeduction.Visible) isEdit |= cmbWhenNotWorkingDeduction.SelectValue != modelDisplay.通勤手当減額区分;
                    if (pnSocialInsuranceCalculationBasicClass.Visible) isEdit |= cmbSocialInsuranceCalculationBasicClass.SelectValue != modelDisplay.社保算定基礎;
                    if (pnLaborInsuranceCalculationBasicClass.Visible) isEdit |= cmbLaborInsuranceCalculationBasicClass.SelectValue != modelDisplay.労保算定基礎;
                    if (pnTaxClass.Visible) isEdit |= cmbTaxClass.SelectValue != modelDisplay.課税区分;
                    if (pnSalesTaxIncludedAllowance.Visible) isEdit |= cmbSalesTaxIncludedAllowance.SelectValue != modelDisplay.手当消費税区分;
                    if (pnFixedWagesTargetClass.Visible) isEdit |= cmbFixedWagesTargetClass.SelectValue != modelDisplay.固定的賃金区分;
                    if (pnDailyCalculationTargetClass.Visible) isEdit |= cmbDailyCalculationTargetClass.SelectValue != modelDisplay.日割り計算有無;

                    // Printing is compared whatever panels are shown, like the names, input type
                    // and input unit above.
                    isEdit |= cmbPrinting.SelectValue != modelDisplay.印字有無;
                }
                else
                {
                    // New-item defaults: name "ユーザー任意設定", empty short names, input type "1",
                    // standard input type "5" and unit "06" with 8 integer and 0 decimal digits.
                    // These digit counts match what cmbInputUnit_SelectIndexChanged sets for "06",
                    // so choosing that unit alone does not register as an edit.
                    isEdit |= txtPayrollItemName.InputText != "ユーザー任意設定";
                    isEdit |= txtItemName_8.InputText != "";
                    isEdit |= txtItemName_6.InputText != "";
                    isEdit |= txtItemName_5.InputText != "";
                    isEdit |= txtItemName_4.InputText != "";

                    isEdit |= cmbInputType.SelectValue != "1";
                    isEdit |= NsConvert.toString(txtInputType.Tag) != "5";
                    isEdit |= cmbInputUnit.SelectValue != "06";

                    // These combos have no default value, so any selection at all (SelectIndex
                    // other than -1) counts as an edit.
                    if (pnDailyHourlyWage.Visible) isEdit |= !(cmbDailyHourlyWage.SelectIndex == -1);
                    if (pnAddTarget.Visible) isEdit |= !(cmbAddTarget.SelectIndex == -1);

                    isEdit |= numIntegerTimeDigits.InputValue != 8;
                    isEdit |= numDecimalFractionalDigits.InputValue != 0;

                    // In this branch only pnRounding is checked, so when only the TypeJ panel is
                    // visible the rounding method does not affect the result.
                    if (pnRounding.Visible) isEdit |= cmbRounding.SelectValue != "2";
                    if (pnRoundingSeason.Visible) isEdit |= !(cmbRoundingSeason.SelectIndex == -1);
                    if (pnAddTotalColumn.Visible) isEdit |= cmbAddTotalColumn.SelectValue != "1";
                    if (pnOvertimeBasicUnitAddTarget.Visible) isEdit |= cmbOvertimeBasicUnitAddTarget.SelectValue != "1";
                    if (pnNotWorkUnitAddTarget.Visible) isEdit |= cmbNotWorkUnitAddTarget.SelectValue != "1";
                    if (pnExtraCalculationTargetBasicClass.Visible) isEdit |= cmbExtraCalculationTargetBasicClass.SelectValue != "3";
                    if (pnWhenNotWorkingDeduction.Visible) isEdit |= !(cmbWhenNotWorkingDeduction.SelectIndex == -1);
                    if (pnSocialInsuranceCalculationBasicClass.Visible) isEdit |= cmbSocialInsuranceCalculationBasicClass.SelectValue != "1";
                    if (pnLaborInsuranceCalculationBasicClass.Visible) isEdit |= cmbLaborInsuranceCalculationBasicClass.SelectValue != "1";
                    if (pnTaxClass.Visible) isEdit |= cmbTaxClass.SelectValue != "1";
                    if (pnSalesTaxIncludedAllowance.Visible) isEdit |= !(cmbSalesTaxIncludedAllowance.SelectIndex == -1);
                    if (pnFixedWagesTargetClass.Visible) isEdit |= cmbFixedWagesTargetClass.SelectValue != "1";
                    if (pnDailyCalculationTargetClass.Visible) isEdit |= cmbDailyCalculationTargetClass.SelectValue != "0";

                    isEdit |= cmbPrinting.SelectValue != "1";
                }
            }
            catch (Exception ex)
            {
                // The log entry carries the customer, user, selected office, system group and item
                // sequence, which identify the screen state that failed.
                NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucPaymentItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, NsConvert.toString(User.UserSetting.SelectedJgy), "", NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ), "", "", "");
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null, null);
            }

            // Returns false when nothing differs, and also when the exception struck before any
            // mismatch was found.
            return isEdit;
        }
        #endregion

        /// <summary>
        /// Picks the rounding method to store or compare. It returns the combo value when
        /// pnRounding is visible, the fixed "J" when only the TypeJ panel is visible, and otherwise
        /// defaultValue. pnRounding wins if both panels show. IsEdit passes the empty default, and
        /// CreateThisModel passes itemBasicModel.まるめ方法 so that a hidden rounding panel keeps the
        /// base value.
        /// </summary>
        private string GetRoundingSelectValue(string defaultValue = "")
        {
            if (pnRounding.Visible) return cmbRounding.SelectValue;
            else if (pnRounding_TypeJ.Visible) return "J";
            else return defaultValue;
        }

        /// <summary>
        /// 入力データから情報モデルを作成
        /// </summary>
        /// <returns></returns>
        public KyItemModel CreateThisModel(int itemSeq = 0, bool otherItem = false)
        {
            // When otherItem is true, 項目SEQ is 3 and all five names become the tag "[3:支給項目]" in
            // the [code:name] form that GetReplaceTagFormula parses. Otherwise itemSeq and the
            // text boxes are used. 項目分類 is always "3". The rounding argument always reads
            // itemBasicModel, so itemBasicModel must be non-null before this is called.
            return new KyItemModel
            {
                CustomerId = Galvetix.Utility.UserInfo.CustomerId,
                事業所SEQ = User.UserSetting.SelectedJgy,
                体系グループSEQ = targetSystemGroupSeq,
                項目SEQ = otherItem ? 3 : itemSeq,
                項目分類 = "3",
                項目タイプ = targetItemType,

                項目名称 = otherItem ? "[3:支給項目]" : NsConvert.toString(txtPayrollItemName.InputText),
                項目名称1 = otherItem ? "[3:支給項目]" : NsConvert.toString(txtItemName_8.InputText),
                項目名称2 = otherItem ? "[3:支給項目]" : NsConvert.toString(txtItemName_6.InputText),
                項目名称3 = otherItem ? "[3:支給項目]" : NsConvert.toString(txtItemName_5.InputText),
                項目名称4 = otherItem ? "[3:支給項目]" : NsConvert.toString(txtItemName_4.InputText),

                項目セットID = targetItemSetID,
                項目セット連番 = targetItemSetSerialNumber,
                入力区分 = cmbInputType.SelectValue,
                標準入力区分 = NsConvert.toString(txtInputType.Tag),
                入力単位 = cmbInputUnit.SelectValue,
                整数部桁数 = NsConvert.toInt(numIntegerTimeDigits.InputValue),
                小数部桁数 = NsConvert.toInt(numDecimalFractionalDigits.InputValue),
                有休加算区分 = pnDailyHourlyWage.Visible ? cmbDailyHourlyWage.SelectValue : itemBasicModel.有休加算区分,
                有休加算対象区分 = pnAddTarget.Visible ? cmbAddTarget.SelectValue : itemBasicModel.有休加算対象区分,
                まるめ方法 = GetRoundingSelectValue(itemBasicModel.まるめ方法),
                まるめ時期 = pnRoundingSeason.Visible ? cmbRoundingSeason.SelectValue : itemBasicModel.まるめ時期,
                加算区分 = pnAddTotalColumn.Visible ? cmbAddTotalColumn.SelectValue : itemBasicModel.加算区分,
                時間外基礎 = pnOvertimeBasicUnitAddTarget.Visible ? cmbOvertimeBasicUnitAddTarget.SelectValue : itemBasicModel.時間外基礎,
                不就労基礎 = pnNotWorkUnitAddTarget.Visible ? cmbNotWorkUnitAddTarget.SelectValue : itemBasicModel.不就労基礎,
                割増基礎区分 = pnExtraCalculationTargetBasicClass.Visible ? cmbExtraCalculationTargetBasicClass.SelectValue : itemBasicModel.割増基礎区分,
                通勤手当減額区分 = pnWhenNotWorkingDeduction.Visible ? cmbWhenNotWorkingDeduction.SelectValue : itemBasicModel.通勤手当減額区分,
                社保算定基礎 = pnSocialInsuranceCalculationBasicClass.Visible ? cmbSocialInsuranceCalculationBasicClass.SelectValue : itemBasicModel.社保算定基礎,
                労保算定基礎 = pnLaborInsuranceCalculationBasicClass.Visible ? cmbLaborInsuranceCalculationBasicClass.SelectValue : itemBasicModel.労保算定基礎,
                課税区分 = pnTaxClass.Visible ? cmbTaxClass.SelectValue : itemBasicModel.課税区分,
                手当消費税区分 = pnSalesTaxIncludedAllowance.Visible ? cmbSalesTaxIncludedAllowance.SelectValue : itemBasicModel.手当消費税区分,
                固定的賃金区分 = pnFixedWagesTargetClass.Visible ? cmbFixedWagesTargetClass.SelectValue : itemBasicModel.固定的賃金区分,
                日割り計算有無 = pnDailyCalculationTargetClass.Visible ? cmbDailyCalculationTargetClass.SelectValue : itemBasicModel.日割り計算有無,

                印字有無 = cmbPrinting.SelectValue,
            };
        }

        #region ●[コードn:支給項目] のコードを支給項目名称に置換えるメソッド

        /// <summary>
        /// 予約文字[コードn:項目名称]を置き換える
        /// </summary>
        /// <param name="prmTarget"></param>
        /// <returns></returns>
        private string GetReplaceTagFormula(string prmTarget)
        {
            // [コードn:支給項目] のマップを作成
            var replaceMap = Regex.Matches(prmTarget, @"\[(\d+):(.*?)\]")
                .Cast<Match>()
                .GroupBy(m => m.Groups[1].Value)
                .ToDictionary(g => g.Key, g => g.First().Groups[2].Value);

            // コードを名称に置換
            return Regex.Replace(prmTarget, @"\[(\d+):(.*?)\]", m =>
            {
                // The map above holds, for each code, the name from its first occurrence, and the
                // lazy (.*?) stops each tag at its first "]". Each tag is then replaced by the
                // mapped name. For example, "[1:Base]+[1:Alt]*[2:X]" builds the map {1:"Base",
                // 2:"X"} and returns "Base+Base*X".
                var code = m.Groups[1].Value;
                // Because the map is built from the same string with the same pattern, a code
                // found during the replacement is looked up there, and the tag's own name is used
                // only if it is absent.
                return replaceMap.ContainsKey(code)
                    ? replaceMap[code]
                    : m.Groups[2].Value;
            });
        }
        #endregion

        #region ●[コードn:項目種類] のコードを他画面から設定した項目SEQに置換えるメソッド

        /// <summary>
        /// コードn:項目種類] のコード番号を項目SEQに置き換えて返す
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        int GetReplaceItemSeq(int target)
        {
            // Scans OtherItemClassModelList in order and returns the 項目SEQ of the first model
            // whose 項目分類 converts to target. For example, target 3 with an entry whose 項目分類 is "3"
            // and 項目SEQ is 57 returns 57.
            foreach (var model in OtherItemClassModelList)
            {
                if (NsConvert.toInt(model.項目分類) == target)
                {
                    return model.項目SEQ;
                }
            }
            // With no matching entry, the code number itself is returned unchanged.
            return target;
        }
        #endregion

        /// <summary>計算入力選択処理</summary>
        private void cmbInputType_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // 画面表示中は処理しない ヘッダーの内容をロードに行った段階で画面制御が動作するのを防ぐ。
            if (!dispCompleteFlg) return;

            // 計算式制御する処理
            clsPayrollItemSettingsDetail.DisplayPnCalculationFormula(cmbInputType.SelectValue, NsConvert.toString(txtInputType.Tag), this, pnCalculationFormula);

            // 諸項目制御する処理
            clsPayrollItemSettingsDetail.DisplayPnVariousAllowances(targetItemSetID, this, pnVariousAllowances, cmbInputType);
        }


        /// <summary>時間外加算のコンボ変更イベント</summary>
        private void cmbOvertimeBasicUnitAddTarget_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // 画面表示中の変更には反応しない
            if (!dispCompleteFlg) return;

            // 時間外の割増入力が出るか判定
            if (itemBasicModel != null) clsPayrollItemSettingsDetail.ExtraBasicIdDisp(itemBasicModel, this, pnExtraCalculationTargetBasicClass, cmbOvertimeBasicUnitAddTarget, cmbNotWorkUnitAddTarget);
            // 通勤手当制御を行う
            if (itemBasicModel != null) clsPayrollItemSettingsDetail.TsukinDeducitonIdDisp(itemBasicModel, this, pnWhenNotWorkingDeduction, cmbOvertimeBasicUnitAddTarget, cmbNotWorkUnitAddTarget);
        }

        /// <summary>不就労加算のコンボ変更イベント</summary>
        private void cmbNotWorkUnitAddTarget_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // 画面表示中の変更には反応しない
            if (!dispCompleteFlg) return;

            // 時間外の割増入力が出るか判定
            if (itemBasicModel != null) clsPayrollItemSettingsDetail.ExtraBasicIdDisp(itemBasicModel, this, pnExtraCalculationTargetBasicClass, cmbOvertimeBasicUnitAddTarget, cmbNotWorkUnitAddTarget);

            // 通勤手当制御を行う
            if (itemBasicModel != null) clsPayrollItemSettingsDetail.TsukinDeducitonIdDisp(itemBasicModel, this, pnWhenNotWorkingDeduction, cmbOvertimeBasicUnitAddTarget, cmbNotWorkUnitAddTarget);
        }


        /// <summary>
        /// 計算式の各行ダブルクリックで計算式内容を画面に表示する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void spCalculationFormula_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            // Double-clicks on the column header are ignored; only data rows open the formula
            // dialog.
            if (e.ColumnHeader) return;

            // The click args are parked in _Args because the wait wrapper passes only a
            // cancellation token, and the process method reads the clicked row from them. They are
            // cleared once the work finishes.
            _Args = e;
            await UiExecution.Context.ExecuteWithWaitAsync(token => spCalculationFormula_CellDoubleClickProcess(token));
            _Args = null;
        }

        /// <summary>計算式行ダブルクリックの処理本体</summary>
        private async Task spCalculationFormula_CellDoubleClickProcess(CancellationToken token)
        {
            KyItemFormulaDtlController controller = new KyItemFormulaDtlController();

            KyItemFormulaModel kyItemFormulaModel = new KyItemFormulaModel();
            List<KyItemFormulaDtlModel> kyItemDetailFormulaModel = new List<KyItemFormulaDtlModel>();

            #region データを取得する処理

            int formulaSelectedIndex = 0;
            // The clicked row index is the key into both formula collections, so rows must line up
            // with their entries.
            formulaSelectedIndex = _Args.Row;

            // When either collection is null or empty, null is passed on and the dialog opens with
            // no existing formula for that row.
            kyItemFormulaModel = dicFormulaModel != null && dicFormulaModel.Count >= 1 ? dicFormulaModel[formulaSelectedIndex] : null;
            kyItemDetailFormulaModel = dicFormulaDtlModel != null && dicFormulaDtlModel.Count >= 1 ? dicFormulaDtlModel[formulaSelectedIndex] : null;
            #endregion

            // A new dialog is created on each double-click and kept in detailFormulaSetting so the
            // close handler can read its results.
            detailFormulaSetting = new ucDetailFormulaSetting();

            //編集した内容を保持

            if (isNew)
            {
                // Formula_View is raised with the click args only for a new item, before the
                // dialog opens.
                Formula_View?.Invoke(this, _Args);
            }

            // 計算式設定画面を開く
            detailFormulaSetting.SetKeyInfo(targetSystemGroupSeq, targetItemSEQ, kyItemFormulaModel, kyItemDetailFormulaModel, OtherItemClassModelList);
            // On close, the dialog's Closing state, formula model and detail list are written back
            // under the same row index that was used to load them.
            detailFormulaSetting.DetailFormulaSetting_Close += (s, e) =>
            {
                SetFormulaDictionaryAtClosing(detailFormulaSetting.Closing, detailFormulaSetting.FormulaModel, detailFormulaSetting.FormulaDtlModelList, formulaSelectedIndex);
            };

            // The dialog is loaded and awaited first, and then shown as a popup titled "計算式設定".
            await detailFormulaSetting.ShowDetailFormulaSettings(token);
            NsModalManager.Instance.PopupDialogWindow(detailFormulaSetting, "計算式設定");
        }


        /// <summary>
        /// 計算式新規追加
        /// 【作成理由】データなしの状態からでも計算設定情報を登録できるように修正
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnAddNewFormula_Click(object sender, EventArgs e)
        {

            // The dialog is created before the wait wrapper runs, because
            // btnAddNewFormula_ClickProcess uses this field rather than making its own.
            detailFormulaSetting = new ucDetailFormulaSetting();

            //編集した内容を保持
            if (isNew)
            {
                // Formula_View is raised with the button's own sender and args before the work
                // starts, as in the double-click path.
                Formula_View?.Invoke(sender, e);
            }

            await UiExecution.Context.ExecuteWithWaitAsync(token => btnAddNewFormula_ClickProcess(token));
        }

        /// <summary>計算式新規追加押下時の処理本体</summary>
        private async Task btnAddNewFormula_ClickProcess(CancellationToken token)
        {
            // 項目セットに属する計算式項目情報を取得する
            // 【作成理由】データなしの状態からでも計算設定情報を登録できるように修正

            detailFormulaSetting.SetKeyInfo(targetSystemGroupSeq, targetItemSEQ, null, null, OtherItemClassModelList);
            detailFormulaSetting.DetailFormulaSetting_Close += (s, e) =>
            {
                // -1 is passed instead of a row index because this dialog did not come from an
                // existing formula row.
                SetFormulaDictionaryAtClosing(detailFormulaSetting.Closing, detailFormulaSetting.FormulaModel, detailFormulaSetting.FormulaDtlModelList, -1);
            };

            // As with the double-click path, the data is loaded and awaited before the popup is
            // shown.
            await detailFormulaSetting.ShowDetailFormulaSettings(token);
            NsModalManager.Instance.PopupDialogWindow(detailFormulaSetting, "計算式設定");
        }

        /// <summary>
        /// 諸項目設定ボタン押下(3_支給項目・4_控除項目の場合)
        /// </summary>
        private async void btnVariousAllowances_Click(object sender, EventArgs e)
        {
            #region データ取得する処理

            // A fresh dialog is created, and the various items for the current system group and
            // item set are fetched before it is shown.
            variousItemSetting = new ucVariousItemSetting();
            variousItemList = await variousItemSetting.GetKyVariousItemModel(targetSystemGroupSeq, targetItemSetID);
            #endregion

            // Only a save replaces variousItemList with the dialog's kyItemModels; closing without
            // saving leaves the list as it was loaded.
            variousItemSetting.VariousItemSetting_Save += (s, b) =>
            {
                variousItemList = variousItemSetting.kyItemModels;
            };

            // 画面を表示させる
            variousItemSetting.ShowVariousItemSettings(ConstCommon.VariousItemType.Type_Teate, variousItemList);

            // The items are passed with the Type_Teate kind and the dialog is shown as a popup
            // titled "諸項目設定".
            NsModalManager.Instance.PopupDialogWindow(variousItemSetting, "諸項目設定");
        }

        /// <summary>
        /// 入力桁数を制御する
        /// 【TypeA】 01_金額          … 整数 3桁 /小数  0桁 
        ///           02_欠勤控除     　… 整数 3桁 /小数  0桁
        /// 【TypeB】 03_所得税控除金額  … 整数 5桁 /小数  0桁
        /// 【TypeC】 04_時刻          … 時間 3桁 /分数  2桁
        /// 【TypeD】 05_回数手当       … 整数 3桁 /小数  0桁
        /// 【TypeE】 06_有休取得日数    … 整数 8桁 /小数  0桁
        /// 【TypeF】 07_日数          … 整数 3桁 /小数  0桁
        /// </summary>
        private void cmbInputUnit_SelectIndexChanged(object sender, EventArgs e)
        {
            //規定値を格納
            int defSumNumber = 3;
            // 5 integer digits are used only for "03", 2 is the minute digits for "04", and 8 is
            // used only for "06".
            int defOvertimeNumber = 5;
            int defMinutesNumber = 2;
            int defHolidayNumber = 8;

            #region 画面表示中の変更には反応しない
            if (!dispCompleteFlg) return;
            #endregion

            // Each known unit code overwrites both digit counts and resets the labels, discarding
            // whatever the user had typed. Codes outside "01" to "07" leave the controls
            // unchanged.
            switch (cmbInputUnit.SelectValue)
            {
                case "01":
                    numIntegerTimeDigits.InputValue = defSumNumber;
                    numDecimalFractionalDigits.InputValue = 0;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                case "02":
                    numIntegerTimeDigits.InputValue = defSumNumber;
                    numDecimalFractionalDigits.InputValue = 0;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                case "03":
                    numIntegerTimeDigits.InputValue = defOvertimeNumber;
                    numDecimalFractionalDigits.InputValue = 0;
                    // For "03" the decimal field is zeroed as well as hidden, so CreateThisModel
                    // stores 0 for it.
                    numDecimalFractionalDigits.Visible = false;
                    lblDecimalFractionalDigits.Visible = false;
                    lblIntegerTimeDigits.Text = "分桁数";
                    lblDecimalFractionalDigits.Text = "";
                    break;
                case "04":
                    numIntegerTimeDigits.InputValue = defSumNumber;
                    // For "04" the two fields mean hours and minutes: 3 hour digits and 2 minute
                    // digits.
                    numDecimalFractionalDigits.InputValue = defMinutesNumber;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "時間桁数";
                    lblDecimalFractionalDigits.Text = "分桁数";
                    break;
                case "05":
                    numIntegerTimeDigits.InputValue = defSumNumber;
                    numDecimalFractionalDigits.InputValue = 0;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                case "06":
                    // The 8 and 0 set for "06" are the same values IsEdit treats as unedited for a
                    // new item.
                    numIntegerTimeDigits.InputValue = defHolidayNumber;
                    numDecimalFractionalDigits.InputValue = 0;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                case "07":
                    numIntegerTimeDigits.InputValue = defSumNumber;
                    numDecimalFractionalDigits.InputValue = 0;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
            }
        }

        /// <summary>
        /// 添付機能 項目セット名称入力時に支給項目名称を自動入力する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtItemName_8_Enter(object sender, EventArgs e)
        {
            // The names fill as a chain, each from the one before it: the payroll name goes to _8
            // (limit 16), _8 to _6 (12), _6 to _5 (10) and _5 to _4 (8).
            if (NsConvert.toString(txtItemName_8.InputText) != "") return;  // 入力値ありは何もしない
            // The text is passed through clsPaymentItem.TruncateByByteLength with a limit of 16.
            txtItemName_8.InputText = clsPaymentItem.TruncateByByteLength(NsConvert.toString(txtPayrollItemName.InputText), 16);
        }

        /// <summary>
        /// 添付機能 発令名称入力時に項目セット名称を自動入力する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtItemName_6_Enter(object sender, EventArgs e)
        {
            // As above, a field that already has text is left alone.
            if (NsConvert.toString(txtItemName_6.InputText) != "") return;  // 入力値ありは何もしない
            // The source is the _8 name, with a limit of 12.
            txtItemName_6.InputText = clsPaymentItem.TruncateByByteLength(NsConvert.toString(txtItemName_8.InputText), 12);
        }

        /// <summary>
        /// 添付機能 汎用４入力時に発令名称を自動入力する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtItemName_5_Enter(object sender, EventArgs e)
        {
            if (NsConvert.toString(txtItemName_5.InputText) != "") return;  // 入力値ありは何もしない
            // The source is the _6 name, with a limit of 10.
            txtItemName_5.InputText = clsPaymentItem.TruncateByByteLength(NsConvert.toString(txtItemName_6.InputText), 10);
        }

        /// <summary>
        /// 添付機能 項目名称10入力時に汎用４を自動入力する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtItemName_4_Enter(object sender, EventArgs e)
        {
            if (NsConvert.toString(txtItemName_4.InputText) != "") return;  // 入力値ありは何もしない
            // The source is the _5 name, with a limit of 8.
            txtItemName_4.InputText = clsPaymentItem.TruncateByByteLength(NsConvert.toString(txtItemName_5.InputText), 8);
        }

        /// <summary>
        /// Rebuilds ThisKyItemModel whenever a name changes.
        /// </summary>
        private void ItemName_TextChanged(object sender, EventArgs e)
        {
            // Model情報作成
            if (itemBasicModel == null) { return; }
            // otherItem is true here, so the stored names are the fixed "[3:支給項目]" tag and the SEQ
            // is 3, not the typed text. The null check above is needed because CreateThisModel
            // always reads itemBasicModel.
            ThisKyItemModel = CreateThisModel(0, true);
        }

        /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
