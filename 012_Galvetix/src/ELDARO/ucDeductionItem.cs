/*
 * Edits one deduction item of a payroll item set. After SetKeyInfo has supplied the keys,
 * ShowDeductionItem fills the combo boxes from code lists and loads the stored item, or fills
 * defaults when no item is stored. It then loads the item's basic attributes and its calculation
 * formulas. The formulas and their detail rows are held in two dictionaries keyed by grid row; the
 * formula dialog edits them in memory, and the grid is redrawn from them. A caller can use
 * DataCheck and IsEdit, then InsertProcess, UpdateProcess or DeleteProcess, which write the item,
 * its formulas, related items and, for type JB40, the various-deduction settings through the
 * passed DBCommon. Which optional fields are checked or saved depends on whether their panels are
 * visible, which SetControlDispSetting and the input-type handler decide.
 */
using CALVERIA.Model;
using Ns.Common;
using User = Ns.Common.User;
using Ns.Common.UiExecution;
using Ns.Common.User;
using Galvetix.Controls;
using Ns.Spread;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using CALVERIA.Controller;
using CALVERIA.View.PayrollItemSettingDetails;
using CALVERIA.View.DetailFormulaSettings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using CALVERIA.Common;
using ELDARO.CALVERIA;
using ELDARO.CALVERIA.VariousItemSetting;
using System.Data;

namespace ELDARO
{
    /// <summary>
    /// 体系項目マスタ登録(CALVERIA )
    /// </summary>
    public partial class ucDeductionItem : UserControl
    {
        /// <summary>
        /// Default attributes for this item's class and type, loaded at the end of SetScreen.
        /// Values for hidden panels and the attributes copied in InsertProcess come from here. It
        /// may be null, and then SetControlDispSetting and ItemName_TextChanged do nothing.
        /// </summary>
        private KyItemBasicModel itemBasicModel;
        /// <summary>
        /// Code-list lookup, created and initialised in ShowDeductionItem. SetControl and SetScreen
        /// both read it, so they must run after that initialisation.
        /// </summary>
        private Galvetix.Utility.CodeCommon codeCon;
        /// <summary>
        /// Set only after the screen has finished loading. The input-type and input-unit change
        /// handlers return at once while it is false, so values set during loading don't trigger
        /// their layout and default changes.
        /// </summary>
        private bool dispCompleteFlg = false;
        /// <summary>
        /// True when SetScreen found no stored item. In that case both formula buttons raise
        /// Formula_View before opening the dialog.
        /// </summary>
        private bool isNew = false;
        private int targetItemSetSerialNumber;

        public ucDeductionItem()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Raised just before the formula dialog opens, and only for a new item. It carries the
        /// grid cell arguments or the add button's sender and arguments.
        /// </summary>
        public event EventHandler Formula_View;
        /// <summary>
        /// Formulas of this item, keyed by grid row index 0 to n-1. New formulas are added at key
        /// Count, so the keys stay contiguous, and every loop indexes them from 0 to Count-1.
        /// Deleted formulas stay in place with 削除フラグ "1", so a row index keeps matching its key.
        /// </summary>
        private Dictionary<int, KyItemFormulaModel> dicFormulaModel = new Dictionary<int, KyItemFormulaModel>();

        /// <summary>
        /// Detail rows of each formula, stored under the same key as their formula in
        /// dicFormulaModel. Every write that touches one dictionary also touches the other.
        /// </summary>
        private Dictionary<int, List<KyItemFormulaDtlModel>> dicFormulaDtlModel = new Dictionary<int, List<KyItemFormulaDtlModel>>();

        /// <summary>
        /// Various-deduction settings. They are loaded in SetScreen for type JB40, replaced when
        /// the settings dialog saves, and written by UpdateProcess.
        /// </summary>
        private List<KyItemModel> variousItemList = new List<KyItemModel>();
        /// <summary>
        /// Used to load and save variousItemList. btnVariousDeductions_Click replaces it with the
        /// instance that the dialog shows.
        /// </summary>
        private ucVariousItemSetting variousItemSetting = new ucVariousItemSetting();

        /// <summary>
        /// Other item classes. FormulaSaveProcess maps each class number to its 項目名称4,
        /// GetReplaceItemSeq maps it to its 項目SEQ, and the list is handed to the formula dialog.
        /// </summary>
        public List<KyItemModel> OtherItemClassModelList
        {
            get { return otherItemClassModelList; }
            set { otherItemClassModelList = value; }
        }
        /// <summary>
        /// The model of this item as last built. ItemName_TextChanged sets it to a tag placeholder,
        /// and InsertProcess replaces it with the full model it inserts.
        /// </summary>
        public KyItemModel ThisKyItemModel
        {
            get { return thisKyItemModel; }

            set { thisKyItemModel = value; }
        }

        /// <summary>
        /// The grid cell that was double-clicked. It is held only while the double-click process
        /// runs and is reset to null afterwards.
        /// </summary>
        private FarPoint.Win.Spread.CellClickEventArgs _Args = null;
        /// <summary>
        /// Keys set by SetKeyInfo. ShowDeductionItem does nothing while this is null.
        /// </summary>
        private KyInsertNewModel _Param = null;

        /// <summary>
        /// The formula dialog currently open. The Close handlers read its Closing type and its
        /// edited models from here.
        /// </summary>
        private ucDetailFormulaSetting detailFormulaSetting;

        /// <summary>
        /// Used to look up itemBasicModel and written into new models. SetScreen replaces it with
        /// the loaded row's type when a row exists.
        /// </summary>
        private string targetItemType = "AA40";
        /// <summary>
        /// Overwritten from the keys in ShowDeductionItem before any query runs.
        /// </summary>
        private int targetSystemGroupSeq = -1;
        /// <summary>
        /// Stays at 4000 when no stored item was loaded, and SetFormulaSpread takes that value to
        /// mean there are no formulas. Otherwise SetScreen sets it from the loaded row.
        /// </summary>
        private int targetItemSEQ = 4000;
        private string targetItemSetID = "AA90";

        /// <summary>
        /// The item as loaded by SetScreen, or null when none is stored. IsEdit compares the screen
        /// against it, or against the new-item defaults when it is null.
        /// </summary>
        private KyItemModel modelDisplay = new KyItemModel();
        private List<KyItemModel> otherItemClassModelList = new List<KyItemModel>();
        private KyItemModel thisKyItemModel = new KyItemModel();

        /// <summary>
        /// Must be called before ShowDeductionItem. It only stores the keys; nothing is read until
        /// ShowDeductionItem runs.
        /// </summary>
        public void SetKeyInfo(KyInsertNewModel param)
        {
            _Param = param;

        }

        /// <summary>
        /// Loads and shows the control, and the order of steps matters. codeCon must be initialised
        /// before SetControl fills the combos, SetScreen needs the target keys, and dispCompleteFlg
        /// is set last. On any failure the error is logged, a dialog is shown, and dispCompleteFlg
        /// stays false, which leaves the change handlers inactive.
        /// </summary>
        public async Task ShowDeductionItem(System.Threading.CancellationToken token)
        {
            try
            {
                // Without keys there is nothing to load, so the control is left as it is.
                if (_Param == null) { return; }

                codeCon = new Galvetix.Utility.CodeCommon();
                // Loads the code lists that the combos and the name lookups below read.
                await codeCon.Initialize("ja");

                // Copies the keys that every later query and save uses.
                targetSystemGroupSeq = _Param.体系グループSEQ;
                targetItemSetID = _Param.項目セットID;
                targetItemSetSerialNumber = _Param.項目セット連番;

                //控除項目名称テキストのGotFocusで全選択する
                txtPayrollItemName.UcTextBox_GetFocus += (s, e) => { txtPayrollItemName.SetSelectALL(); };

                //項目一覧の情報
                SetControl();
                // Loads the item values, the basic attributes and the formula grid. Combo values
                // set there raise change events, which the still-false flag blocks.
                await SetScreen();
                //表示
                this.Show();

                // From here on, changing the input type or the input unit updates the layout and
                // the digit defaults.
                dispCompleteFlg = true;
            }
            catch (System.Exception ex)
            {
                // Logs with the customer, user, selected office, system group and item SEQ. Every
                // handler in this control uses the same layout.
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucDeductionItem", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(User.UserSetting.SelectedJgy),
                        "", NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ), "", "", "");
                // The message key is shown in a dialog owned by the top-level form, and the
                // exception is not passed on to the caller.
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        /// <summary>
        /// Applies the grid style and fills each combo from its code list. It then makes Enter and
        /// Shift+Enter move to the next and previous control, both on the add-formula button and on
        /// the grid. It needs codeCon to be initialised first.
        /// </summary>
        private void SetControl()
        {
            //スプレッドスタイル
            FpSpreadExtention.SetSpreadStyle(spCalculationFormula, true, true, true, false, false, true, true, false);

            //コンボボックスの初期化

            //入力区分
            cmbInputType.ShowControl(codeCon.GetCodeList("input_id", false, "全て"));

            //入力単位
            cmbInputUnit.ShowControl(codeCon.GetCodeList("input_unit", false, "全て"));

            //介護保険料加算
            cmbCareInsuranceDeduction.ShowControl(codeCon.GetCodeList("kaigo_add_id", false, "全て"));

            //加算区分
            cmbAddTotalColumn.ShowControl(codeCon.GetCodeList("add_id", false, "全て"));

            //日割計算対象区分
            cmbDailyCalculationTargetClass.ShowControl(codeCon.GetCodeList("daily_rate_flg", false, "全て"));

            //まるめ方法
            cmbRounding.ShowControl(codeCon.GetCodeList("round_id", false, "全て"));

            //印刷有無
            cmbPrinting.ShowControl(codeCon.GetCodeList("print_flg", false, "全て"));

            //Enter、Shift+Enterでフォーカスを移動
            gcShortcut1.SetShortcuts(btnAddNewFormula, new GrapeCity.Win.Editors.ShortcutCollection(
                new Keys[] { Keys.Enter, Keys.Enter | Keys.Shift },
                new object[] { gcShortcut1, gcShortcut1 },
                new string[] { "NextControl", "PreviousControl" }));

            //Enter、Shift+Enterでフォーカスを移動
            gcShortcut1.SetShortcuts(spCalculationFormula, new GrapeCity.Win.Editors.ShortcutCollection(
                new Keys[] { Keys.Enter, Keys.Enter | Keys.Shift },
                new object[] { gcShortcut1, gcShortcut1 },
                new string[] { "NextControl", "PreviousControl" }));
        }

        /// <summary>
        /// Fills the screen. The item is looked up by customer, selected office, item class "4",
        /// system group and item-set keys; GetPrimaryKyItemModel gives null when nothing matches,
        /// which switches to new-item defaults. The basic attributes are then looked up by class
        /// "4" and the item type, so the type must be settled first. The formula grid is loaded
        /// last because it needs targetItemSEQ.
        /// </summary>
        private async Task SetScreen()
        {
            KyItemController kyItemCon = new KyItemController();
            KyItemBasicController kyItemBasicCon = new KyItemBasicController();
            KyItemModel cndParam = new KyItemModel();
            // Query parameters for the basic item; the lookup result below replaces this object.
            itemBasicModel = new KyItemBasicModel();

            //共通のパラメータセット
            cndParam.CustomerId = UserInfo.CustomerId;
            cndParam.事業所SEQ = User.UserSetting.SelectedJgy;
            cndParam.項目分類 = "4";
            cndParam.体系グループSEQ = targetSystemGroupSeq;
            cndParam.項目セットID = targetItemSetID;
            cndParam.項目セット連番 = targetItemSetSerialNumber;

            //取得
            modelDisplay = kyItemCon.GetPrimaryKyItemModel(
                                kyItemCon.GetKyItemModelList(
                                    await kyItemCon.GetTargetPayrollItem(cndParam)), true);

            //取得データがある場合
            if (modelDisplay != null)
            {
                // The loaded type and SEQ replace the field defaults, so the later lookups and
                // saves use the stored item.
                targetItemType = modelDisplay.項目タイプ;
                targetItemSEQ = modelDisplay.項目SEQ;
                txtPayrollItemName.InputText = modelDisplay.項目名称;
                txtItemName_8.InputText = modelDisplay.項目名称1;
                txtItemName_6.InputText = modelDisplay.項目名称2;
                txtItemName_5.InputText = modelDisplay.項目名称3;
                txtItemName_4.InputText = modelDisplay.項目名称4;
                cmbInputType.SelectValue = modelDisplay.入力区分;

                //入力区分が定数の場合、標準の入力区分を設定する
                if (NsConvert.toString(modelDisplay.入力区分) == "1")
                {
                    // Input type "1" shows the standard input type as text. The name comes from
                    // the input_std_id code list and the code is kept in Tag, and Tag is what
                    // UpdateProcess and CreateThisModel save as 標準入力区分.
                    txtInputType.InputText = codeCon.GetCodeName("input_std_id", modelDisplay.標準入力区分);
                    txtInputType.Tag = modelDisplay.標準入力区分;
                    txtInputType.Visible = true;
                }

                cmbInputUnit.SelectValue = modelDisplay.入力単位;
                cmbCareInsuranceDeduction.SelectValue = modelDisplay.介護保険料加算区分;
                // Stored digit counts go through NsConvert.toInt before they are shown.
                numIntegerTimeDigits.InputValue = NsConvert.toInt(modelDisplay.整数部桁数);
                numDecimalFractionalDigits.InputValue = NsConvert.toInt(modelDisplay.小数部桁数);
                cmbRounding.SelectValue = modelDisplay.まるめ方法;
                cmbAddTotalColumn.SelectValue = modelDisplay.加算区分;
                cmbDailyCalculationTargetClass.SelectValue = modelDisplay.日割り計算有無;
                cmbPrinting.SelectValue = modelDisplay.印字有無;

                //諸控除の場合、諸項目の設定を取得する
                if (modelDisplay.項目タイプ == "JB40")
                {
                    // Only type JB40 loads various-deduction settings; for other types
                    // variousItemList stays empty.
                    variousItemList = await variousItemSetting.GetKyVariousItemModel(targetSystemGroupSeq, targetItemSetID);
                }

            }
            else
            {
                // New item. The defaults below are the same values IsEdit compares against when
                // modelDisplay is null, so changing one of them means changing both places.
                isNew = true;
                txtPayrollItemName.InputText = "ユーザー任意設定";
                cmbInputType.SelectValue = "1";
                // Standard input type "5" is put in Tag and its name is written to the box. The
                // box keeps its designed hidden state here, unlike in the loaded case.
                txtInputType.Tag = "5";
                txtInputType.InputText = codeCon.GetCodeName("input_std_id", NsConvert.toString(txtInputType.Tag));
                cmbInputUnit.SelectValue = "06";
                numIntegerTimeDigits.InputValue = 8;
                numDecimalFractionalDigits.InputValue = 0;
                cmbRounding.SelectValue = "2";
                cmbAddTotalColumn.SelectValue = "1";
                cmbDailyCalculationTargetClass.SelectValue = "0";
                cmbPrinting.SelectValue = "1";
            }
            // The basic-item lookup is keyed on class "4" and the type settled above; for a new
            // item that type is still the field default.
            itemBasicModel.項目分類 = "4";
            itemBasicModel.項目タイプ = targetItemType;

            itemBasicModel =
                kyItemBasicCon.GetPrimaryKyItemBasicModel(
                    kyItemBasicCon.GetKyItemBasicModelList(
                        await kyItemBasicCon.GetTargetPayrollBasicItem(itemBasicModel)), true);

            //計算式一覧
            await SetFormulaSpread();
        }

        /// <summary>
        /// Applies the basic attributes to the layout. It sets whether the input type may change,
        /// and which of the rounding, total, daily-rate and care-insurance panels show. It then
        /// sets the formula and various-deduction panels from the input type and the item set.
        /// Save, check and edit detection all read these panels' Visible state, so this call
        /// decides which fields they use. It does nothing when no basic item was found.
        /// </summary>
        public void SetControlDispSetting()
        {
            //更新する基本情報がない場合は何もしない
            if (this.itemBasicModel == null) { return; }

            clsPayrollItemSettingsDetail.AttrRepFlg(itemBasicModel, cmbInputType);

            //区分による表示非表示サポートコード
            clsPayrollItemSettingsDetail.RoundingDisp(itemBasicModel, this, pnRounding, pnRounding_TypeJ); //[まるめ方法]
            clsPayrollItemSettingsDetail.AddIdDisp(itemBasicModel, this, pnAddTotalColumn); //[この項目の値を総合計欄に]
            clsPayrollItemSettingsDetail.DailyRateFlgDisp(itemBasicModel, this, pnDailyCalculationTargetClass); //[日割り計算対象区分]
            clsPayrollItemSettingsDetail.KaigoAddIdDisp(itemBasicModel, this, pnCareInsuranceDeduction); //[介護保険控除]

            // The formula panel depends on the selected input type and on the standard input type
            // code in Tag. The same two calls run again whenever the input type changes after
            // loading.
            clsPayrollItemSettingsDetail.DisplayPnCalculationFormula(cmbInputType.SelectValue, NsConvert.toString(txtInputType.Tag), this, pnCalculationFormula);

            clsPayrollItemSettingsDetail.DisplayPnVariousAllowances(targetItemSetID, this, pnVariousDeductions, cmbInputType);
        }

        /// <summary>
        /// 登録処理
        /// </summary>
        /// <returns></returns>
        public async Task<bool> InsertProcess(DBCommon dbcon = null, List<int> itemSeq = null)
        {
            // Inserts this item as a new row. A new 項目SEQ is numbered under KY01, added to
            // itemSeq, and combined with the screen values by CreateThisModel; the remaining
            // attributes are copied from the basic item. No formulas are written here. Errors are
            // logged and shown, and the method then returns false.
            KyItemController itemCon = new KyItemController();

            try
            {
                // A null list is replaced by a local one, and in that case the caller does not see
                // the new SEQ.
                if (itemSeq == null) { itemSeq = new List<int>(); };

                // CreateThisModel reads itemBasicModel, so SetScreen must already have loaded it.
                ThisKyItemModel = CreateThisModel(await Galvetix.Utility.Numbering.ExecuteAsync(UserInfo.CustomerId, "KY01", 1));
                itemSeq.Add(ThisKyItemModel.項目SEQ);

                //項目テーブル用パラメータ取得
                ThisKyItemModel.属性変更可否 = itemBasicModel.属性変更可否;
                ThisKyItemModel.小数非課税区分 = itemBasicModel.小数非課税区分;
                ThisKyItemModel.割増率 = itemBasicModel.割増率;
                ThisKyItemModel.時間外基礎 = itemBasicModel.時間外基礎;
                ThisKyItemModel.不就労基礎 = itemBasicModel.不就労基礎;
                ThisKyItemModel.割増基礎区分 = itemBasicModel.割増基礎区分;
                ThisKyItemModel.社保算定基礎 = itemBasicModel.社保算定基礎;
                ThisKyItemModel.労保算定基礎 = itemBasicModel.労保算定基礎;
                ThisKyItemModel.課税区分 = itemBasicModel.課税区分;
                // When the daily-rate panel is hidden, the basic item's value is used.
                if (!pnDailyCalculationTargetClass.Visible) { ThisKyItemModel.日割り計算有無 = itemBasicModel.日割り計算有無; }
                ThisKyItemModel.有休加算区分 = itemBasicModel.有休加算区分;
                ThisKyItemModel.有休加算対象区分 = itemBasicModel.有休加算対象区分;
                ThisKyItemModel.欠勤控除単価区分 = itemBasicModel.欠勤控除単価区分;
                ThisKyItemModel.まるめ時期 = itemBasicModel.まるめ時期;
                ThisKyItemModel.通勤手当減額区分 = itemBasicModel.通勤手当減額区分;
                ThisKyItemModel.基礎単価使用区分 = itemBasicModel.基礎単価使用区分;
                ThisKyItemModel.手当消費税区分 = itemBasicModel.手当消費税区分;
                ThisKyItemModel.旧システム項目分類 = itemBasicModel.旧システム項目分類;
                ThisKyItemModel.旧システム項目タイプ = itemBasicModel.旧システム項目タイプ;
                ThisKyItemModel.並び順 = itemBasicModel.並び順;
                ThisKyItemModel.入力順 = 999999;
                ThisKyItemModel.有効フラグ = "1";
                ThisKyItemModel.削除フラグ = "0";
                ThisKyItemModel.作成日時 = DateTime.Now;
                ThisKyItemModel.作成者ID = UserInfo.UserId;
                ThisKyItemModel.更新日時 = DateTime.Now;
                ThisKyItemModel.更新者ID = UserInfo.UserId;

                //登録
                await itemCon.InsertPayrollItemTarget(ThisKyItemModel, dbcon);

            }
            catch (Exception ex)
            {
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucDeductionItem", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(User.UserSetting.SelectedJgy),
                    "", NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ), "", "", "");
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null, null);
                return false;

            }
            return true;
        }

        /// <summary>
        ///　更新処理
        /// </summary>
        /// <returns></returns>
        public async Task<bool> UpdateProcess(string flgEnable, DBCommon dbcon = null, List<int> itemSeq = null)
        {
            // Updates the stored item from the screen, then writes its formulas, then for type
            // JB40 its various-deduction settings, all through dbcon. The row is read again
            // through the same connection, so columns not set below keep their stored values. If
            // the row is gone the method returns false. Unlike insert and delete, an error is
            // logged and shown and then rethrown, so it reaches the caller.
            KyItemController itemCon = new KyItemController();
            KyItemModel model = new KyItemModel();

            try
            {
                if (itemSeq == null) { itemSeq = new List<int>(); };

                //共通のパラメータセット
                model.CustomerId = UserInfo.CustomerId;
                model.事業所SEQ = User.UserSetting.SelectedJgy;
                model.体系グループSEQ = targetSystemGroupSeq;
                model.項目分類 = "4";
                model.項目セットID = targetItemSetID;
                model.項目セット連番 = targetItemSetSerialNumber;

                //項目取得
                model = itemCon.GetPrimaryKyItemModel(
                                    itemCon.GetKyItemModelList(
                                        await itemCon.GetTargetPayrollItem(model, dbcon)), true);

                //項目がなかった場合は終了
                if (model == null) { return false; }

                // The item's SEQ is added to the caller's list before any write happens.
                itemSeq.Add(model.項目SEQ);

                model.項目名称 = NsConvert.toString(txtPayrollItemName.InputText);
                model.項目名称1 = NsConvert.toString(txtItemName_8.InputText);
                model.項目名称2 = NsConvert.toString(txtItemName_6.InputText);
                model.項目名称3 = NsConvert.toString(txtItemName_5.InputText);
                model.項目名称4 = NsConvert.toString(txtItemName_4.InputText);
                model.入力区分 = cmbInputType.SelectValue;
                model.標準入力区分 = NsConvert.toString(txtInputType.Tag);
                model.入力単位 = cmbInputUnit.SelectValue;
                model.整数部桁数 = NsConvert.toInt(numIntegerTimeDigits.InputValue);
                model.小数部桁数 = NsConvert.toInt(numDecimalFractionalDigits.InputValue);
                // Fields whose panel is hidden are left as they were read, so they keep their
                // stored values.
                if (pnCareInsuranceDeduction.Visible) { model.介護保険料加算区分 = cmbCareInsuranceDeduction.SelectValue; }
                // Rounding is written when either rounding panel shows: the combo value for the
                // normal panel, or "J" for the fixed TypeJ panel. Because of that, the empty
                // default is not reached here.
                if (pnRounding.Visible || pnRounding_TypeJ.Visible) { model.まるめ方法 = GetRoundingSelectValue("");}
                if (pnAddTotalColumn.Visible) { model.加算区分 = cmbAddTotalColumn.SelectValue; }
                if (pnDailyCalculationTargetClass.Visible) { model.日割り計算有無 = cmbDailyCalculationTargetClass.SelectValue; }
                model.印字有無 = cmbPrinting.SelectValue;
                // The enabled flag comes from the caller rather than from the screen.
                model.有効フラグ = flgEnable;
                model.更新日時 = DateTime.Now;
                model.更新者ID = UserInfo.UserId;

                // The item row is written first; FormulaSaveProcess then links new formulas and
                // details to this item's SEQ.
                await itemCon.UpdatePayrollItemTarget(model, dbcon);

                //計算式更新
                await FormulaSaveProcess(model.項目SEQ, dbcon);

                //諸控除設定
                if (model.項目タイプ == "JB40")
                {
                    // Saves the list as it was last saved from the dialog or loaded in SetScreen.
                    await variousItemSetting.SaveProcess(variousItemList, dbcon);

                }
            }
            catch (Exception ex)
            {
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucDeductionItem", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(User.UserSetting.SelectedJgy),
                    "", NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ), "", "", "");
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null, null);

                throw;
            }

            return true;
        }


        /// <summary>
        /// 削除処理
        /// </summary>
        /// <returns></returns>
        public async Task<bool> DeleteProcess(DBCommon dbcon = null)
        {
            // Marks the item deleted rather than removing the row. It then deletes the item's
            // related entries and marks its formulas and their details deleted, all through dbcon.
            // Errors are logged and shown, and the method then returns false.
            KyItemController itemCon = new KyItemController();
            KyItemModel model = new KyItemModel();

            try
            {
                //共通のパラメータセット
                model.CustomerId = UserInfo.CustomerId;
                model.事業所SEQ = User.UserSetting.SelectedJgy;
                model.体系グループSEQ = targetSystemGroupSeq;
                model.項目分類 = "4";
                model.項目セットID = targetItemSetID;
                model.項目セット連番 = targetItemSetSerialNumber;

                //項目取得
                model = itemCon.GetPrimaryKyItemModel(
                                    itemCon.GetKyItemModelList(
                                        await itemCon.GetTargetPayrollItem(model, dbcon)), true);

                // The row read above is flagged deleted and written back; its other columns keep
                // their stored values.
                model.削除フラグ = "1";
                model.削除日時 = DateTime.Now;
                model.削除者ID = UserInfo.UserId;
                model.更新日時 = DateTime.Now;
                model.更新者ID = UserInfo.UserId;

                await itemCon.UpdatePayrollItemTarget(model, dbcon);

                //関連する項目がある項目を削除した場合は以下の削除を行う
                //関連項目の削除
                await DeleteRelatedItem(model, dbcon);

                //計算式の削除
                await FormulaDeleteProcess(dbcon);

            }
            catch (Exception ex)
            {
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucDeductionItem", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(User.UserSetting.SelectedJgy),
                    "", NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ), "", "", "");
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null, null);
                return false;

            }
            return true;
        }

        /// <summary>
        /// Deletes the duplicate-selection entries first, then the auto-calculation links, for the
        /// given item. It always returns true; any failure reaches the caller as an exception.
        /// </summary>
        public async Task<bool> DeleteRelatedItem(KyItemModel param, DBCommon dbcon = null)
        {
            KyItemController con = new KyItemController();

            //重複選択項目情報の削除
            await con.PayrollRelatedItemDuplicationDelete(param, dbcon);

            //自動計算関連情報の削除
            await con.PayrollRelatedItemDelete(param, dbcon);

            return true;
        }

        /// <summary>
        /// Loads the formulas of the current item into the grid and into both dictionaries. Column
        /// 0 gets a running number starting at 1, column 1 the condition and column 2 the formula
        /// as stored, each row 40 high. For each formula, its detail rows are read by the formula's
        /// keys and 計算式SEQ and kept under the same row index.
        /// </summary>
        private async Task SetFormulaSpread()
        {
            KyItemFormulaController formulaCon = new KyItemFormulaController();
            KyItemFormulaModel formulaParam = new KyItemFormulaModel();
            KyItemFormulaDtlController dtlCon = new KyItemFormulaDtlController();
            KyItemFormulaDtlModel dtlParam = new KyItemFormulaDtlModel();
            List<KyItemFormulaDtlModel> formulaDtlModelList = new List<KyItemFormulaDtlModel>();
            List<KyItemFormulaModel> formulaModelList = new List<KyItemFormulaModel>();

            FarPoint.Win.Spread.SheetView sheet = new FarPoint.Win.Spread.SheetView();
            int cnt = 1;
            sheet = spCalculationFormula.ActiveSheet;
            // 4000 means no stored item was loaded, so there is nothing to read and the grid is
            // emptied.
            if (targetItemSEQ == 4000)
            {
                sheet.RowCount = 0;
                return;
            }

            //基本項目から編集対象の項目に紐づく計算式を取得する
            formulaParam.CustomerId = UserInfo.CustomerId;
            formulaParam.事業所SEQ = User.UserSetting.SelectedJgy;
            formulaParam.体系グループSEQ = targetSystemGroupSeq;
            formulaParam.項目SEQ = targetItemSEQ;

            formulaModelList = formulaCon.GetKyItemFormulaModelList(
                await formulaCon.GetTargetKyItemFormula(formulaParam, null));

            // With no formulas, the grid is emptied and the dictionaries are left as they are.
            if (formulaModelList.Count <= 0)
            {
                sheet.RowCount = 0;
                return;
            }

            // One row per formula, in the order the query returned them.
            sheet.RowCount = formulaModelList.Count;

            //計算式に紐づく計算式詳細を取得する設定
            for (int i = 0; i <= formulaModelList.Count - 1; i++)
            {
                // cnt runs one ahead of the row index, so the first row shows 1.
                sheet.Cells[i, 0].Value = cnt;
                sheet.Cells[i, 1].Value = formulaModelList[i].条件式;
                sheet.Cells[i, 2].Value = formulaModelList[i].計算式;
                sheet.Rows[i].Height = 40;

                //Dictionaryへ一時的に格納し、画面状態で操作可能にする
                //基本情報項目設定で削除を押下しない限りは編集内容が反映される動きとする
                dicFormulaModel[i] = formulaModelList[i];

                //計算式SEQから計算式明細情報を取得する。
                //明細は複数あるのでListで現行はリターン
                dtlParam.CustomerId = formulaModelList[i].CustomerId;
                dtlParam.事業所SEQ = formulaModelList[i].事業所SEQ;
                dtlParam.体系グループSEQ = formulaModelList[i].体系グループSEQ;
                dtlParam.項目SEQ = formulaModelList[i].項目SEQ;
                dtlParam.計算式SEQ = formulaModelList[i].計算式SEQ;

                formulaDtlModelList = dtlCon.GetPayrollItemFormulaDtlModelList(
                    await dtlCon.GetTargetKyItemFormulaDtlList(dtlParam, null));

                //Dictionaryへ一時的に格納し、画面状態で操作可能にする
                //基本情報項目設定で削除を押下しない限りは編集内容が反映される動きとする
                dicFormulaDtlModel[i] = formulaDtlModelList;
                cnt++;
            }
        }

        /// <summary>
        /// Rebuilds the grid from the dictionaries after the formula dialog closes. Each key gets a
        /// row at the same index, and tags are replaced by GetReplaceTagFormula. Formulas flagged
        /// deleted keep their row but hidden, so rows and keys stay aligned, and the running number
        /// skips them. Example: flags "0", "1", "0" give numbers 1, 2 (hidden), 2, so the visible
        /// rows read 1 and 2.
        /// </summary>
        private void SetFormulaSpreadFromDictionary()
        {
            FarPoint.Win.Spread.SheetView sheet = new FarPoint.Win.Spread.SheetView();
            int cnt = 1;
            sheet = spCalculationFormula.ActiveSheet;
            sheet.RowCount = 0;

            for (int i = 0; i <= dicFormulaModel.Count - 1; i++)
            {
                // The sheet was emptied above, so each added row lands at index i.
                sheet.Rows.Add(sheet.Rows.Count, 1);

                sheet.Cells[i, 0].Value = cnt;
                sheet.Cells[i, 1].Value = GetReplaceTagFormula(dicFormulaModel[i].条件式);
                sheet.Cells[i, 2].Value = GetReplaceTagFormula(dicFormulaModel[i].計算式);
                sheet.Rows[i].Height = 40;
                if (dicFormulaModel[i].削除フラグ == "1")
                {
                    sheet.Rows[i].Visible = false;
                }
                else
                {
                    cnt++;
                }
            }
        }

        /// <summary>
        /// Applies the dialog's result to the dictionaries and redraws the grid. targetRow -1 comes
        /// from the add button; any other value is the double-clicked row. Save with a known row
        /// replaces that key; otherwise the formula is appended at key Count, so keys 0 to 2 give a
        /// new key 3. Delete replaces the row's entry with the model the dialog returned, and
        /// Cancel changes nothing. Errors are logged and shown.
        /// </summary>
        private void SetFormulaDictionaryAtClosing(clsDetailFormulasetting.DisplayCloseingType type, KyItemFormulaModel formulaModel, List<KyItemFormulaDtlModel> formulaDtlModel, int targetRow = -1)
        {
            bool Updateflg = false;

            try
            {
                //Tag情報の上書きの場合
                if (targetRow != -1)
                {
                    Updateflg = true;
                }

                switch (type)
                {
                    case clsDetailFormulasetting.DisplayCloseingType.Save:
                        if (Updateflg && (dicFormulaModel.ContainsKey(targetRow) && dicFormulaDtlModel.ContainsKey(targetRow)))
                        {
                            //ダブルクリックで行選択して編集した場合は、同じ行数のDictionaryに格納
                            dicFormulaModel[targetRow] = formulaModel;
                            dicFormulaDtlModel[targetRow] = formulaDtlModel;
                        }
                        else
                        {
                            //新規に計算式を作成した場合は、末尾のDictionaryに格納
                            dicFormulaModel[dicFormulaModel.Count] = formulaModel;
                            dicFormulaDtlModel[dicFormulaDtlModel.Count] = formulaDtlModel;
                        }

                        break;
                    case clsDetailFormulasetting.DisplayCloseingType.Delete:
                        // Delete with targetRow -1 or an unknown row changes nothing, but the grid
                        // is still redrawn.
                        if (dicFormulaModel.ContainsKey(targetRow) && dicFormulaDtlModel.ContainsKey(targetRow))
                        {
                            dicFormulaModel[targetRow] = formulaModel;
                            dicFormulaDtlModel[targetRow] = formulaDtlModel;
                        }

                        break;
                    case clsDetailFormulasetting.DisplayCloseingType.Cancel:
                        break;
                }

                SetFormulaSpreadFromDictionary();
            }
            catch (Exception ex)
            {
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucDeductionItem", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(User.UserSetting.SelectedJgy),
                        "", NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ), "", "", "");
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        /// <summary>
        /// 計算式から登録更新
        /// </summary>
        /// <param name="itemSeq"></param>
        /// <param name="dbcon"></param>
        /// <returns></returns>
        public async Task<bool> FormulaSaveProcess(int itemSeq, DBCommon dbcon = null)
        {
            // Writes every formula in dicFormulaModel, and its details, for item itemSeq. A
            // formula with 計算式SEQ 0 is new: it gets a SEQ numbered under KY02, this item's SEQ and
            // creation fields, and is inserted; every other formula is updated. Tags in the
            // condition and the formula are rewritten to names before the write. Returns true,
            // also when there are no formulas; errors reach the caller.
            KyItemFormulaController formulaCon = new KyItemFormulaController();
            KyItemFormulaDtlController formulaDtlCon = new KyItemFormulaDtlController();
            bool bUpdate = false;
            //戻り値保存用
            int identityFormulaSeq = 10001;

            //変換ディクショナリ（項目分類 → 項目名称4）
            Dictionary<string, string> dicClassNameMap = new Dictionary<string, string>();

            if (dicFormulaModel.Count <= 0) { return true; }

            // Maps each class number to that class's 項目名称4, taken from OtherItemClassModelList. If
            // a class appears twice, the last item's name is kept.
            foreach (var item in OtherItemClassModelList)
            {
                dicClassNameMap[item.項目分類] = item.項目名称4;
            }

            // The keys run from 0 to Count-1, so formulaCnt addresses every formula in order.
            for (int formulaCnt = 0; formulaCnt <= dicFormulaModel.Count - 1; formulaCnt++)
            {
                // A non-zero 計算式SEQ means the formula is already stored.
                bUpdate = NsConvert.toInt(dicFormulaModel[formulaCnt].計算式SEQ) != 0;

                //正規表現パターンによる、タグを置き換える
                dicFormulaModel[formulaCnt].条件式 =
                     Regex.Replace(dicFormulaModel[formulaCnt].条件式, @"\[(\d+):(.*?)\]",
                         match =>
                         {
                             // Each [number:text] tag becomes the mapped name for that number, or
                             // its own text when the number is not in the map. Example: with map 4
                             // → A, "[4:B]+[7:C]" becomes "A+C".
                             var inner = match.Groups[1].Value;
                             return dicClassNameMap.TryGetValue(inner, out var desc) ? desc : match.Groups[2].Value;
                         });

                dicFormulaModel[formulaCnt].計算式 =
                    Regex.Replace(dicFormulaModel[formulaCnt].計算式, @"\[(\d+):(.*?)\]",
                        match =>
                        {
                            var inner = match.Groups[1].Value;
                            return dicClassNameMap.TryGetValue(inner, out var desc) ? desc : match.Groups[2].Value;
                        });

                if (bUpdate)
                {
                    //更新処理

                    //計算式マスタ
                    dicFormulaModel[formulaCnt].更新日時 = DateTime.Now;
                    dicFormulaModel[formulaCnt].更新者ID = UserInfo.UserId;
                    //登録
                    await formulaCon.UpdateKyItemFormula(dicFormulaModel[formulaCnt], dbcon);
                    // Both branches set identityFormulaSeq, so each detail below gets the SEQ of
                    // its own formula and never the initial 10001.
                    identityFormulaSeq = dicFormulaModel[formulaCnt].計算式SEQ;
                }
                else
                {
                    //新規登録処理

                    //計算式マスタ
                    dicFormulaModel[formulaCnt].項目SEQ = itemSeq;
                    // Numbering under KY02 gives the new formula's SEQ. An empty deletion flag
                    // becomes "0".
                    dicFormulaModel[formulaCnt].計算式SEQ = await Galvetix.Utility.Numbering.ExecuteAsync(UserInfo.CustomerId, "KY02", 1);
                    if (NsConvert.toString(dicFormulaModel[formulaCnt].削除フラグ) == "")
                    {
                        dicFormulaModel[formulaCnt].削除フラグ = "0";
                    }
                    dicFormulaModel[formulaCnt].作成日時 = DateTime.Now;
                    dicFormulaModel[formulaCnt].作成者ID = UserInfo.UserId;
                    dicFormulaModel[formulaCnt].更新日時 = DateTime.Now;
                    dicFormulaModel[formulaCnt].更新者ID = UserInfo.UserId;

                    //登録
                    await formulaCon.InsertKyItemFormula(dicFormulaModel[formulaCnt], dbcon);
                    identityFormulaSeq = dicFormulaModel[formulaCnt].計算式SEQ;
                }

                //計算式詳細の登録更新
                dicFormulaDtlModel[formulaCnt] = clsDeductionItem.ModelListPutInOrderRowNum(dicFormulaDtlModel[formulaCnt]);
                // The details were first reordered by ModelListPutInOrderRowNum and stored back.
                // Each detail's 式項目SEQ is then mapped through GetReplaceItemSeq before the write.
                foreach (KyItemFormulaDtlModel item in dicFormulaDtlModel[formulaCnt])
                {
                    //式項目SEQの取り直し
                    item.式項目SEQ = GetReplaceItemSeq(item.式項目SEQ);

                    //登録または更新処理の切り替え
                    bool dtlUpdate = bUpdate && NsConvert.toInt(item.計算式詳細SEQ) != 0;

                    // Each detail with 計算式詳細SEQ 0 is inserted; the other details of an updated
                    // formula are updated. A formula inserted above has bUpdate false, so
                    // all its details are inserted.
                    if (dtlUpdate)
                    {
                        //更新処理
                        item.更新日時 = DateTime.Now;
                        item.更新者ID = UserInfo.UserId;

                        //登録
                        await formulaDtlCon.UpdateKyItemDtlFormula(item, dbcon);
                    }
                    else
                    {
                        //新規登録処理
                        item.項目SEQ = itemSeq;
                        // New details take this item's SEQ, the current formula's SEQ and their
                        // own SEQ numbered under KY03.
                        item.計算式SEQ = identityFormulaSeq;
                        item.計算式詳細SEQ = await Galvetix.Utility.Numbering.ExecuteAsync(UserInfo.CustomerId, "KY03", 1);
                        if (NsConvert.toString(item.削除フラグ) == "")
                        {
                            item.削除フラグ = "0";
                        }
                        item.作成日時 = DateTime.Now;
                        item.作成者ID = UserInfo.UserId;
                        item.更新日時 = DateTime.Now;
                        item.更新者ID = UserInfo.UserId;

                        //登録
                        await formulaDtlCon.InsertKyItemDtlFormula(item, dbcon);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 計算式詳細削除更新
        /// </summary>
        /// <param name="dbcon"></param>
        /// <returns></returns>
        private async Task<bool> FormulaDeleteProcess(DBCommon dbcon)
        {
            // Marks every formula in dicFormulaModel, and each of its details, deleted with the
            // deletion time and user, and writes them through dbcon. It works only on what the
            // dictionaries hold, that is, what SetFormulaSpread loaded plus what the dialog added.
            KyItemFormulaController formulaCon = new KyItemFormulaController();
            KyItemFormulaDtlController formulaDtlCon = new KyItemFormulaDtlController();

            //計算式でフォーム上に一時保存した情報がなければ、終了する。
            if (dicFormulaModel.Count <= 0) { return true; }

            for (int formulaCnt = 0; formulaCnt <= dicFormulaModel.Count - 1; formulaCnt++)
            {
                //計算式 削除処理

                //計算式マスタ
                dicFormulaModel[formulaCnt].削除フラグ = "1";
                dicFormulaModel[formulaCnt].削除日時 = DateTime.Now;
                dicFormulaModel[formulaCnt].削除者ID = UserInfo.UserId;

                //登録
                await formulaCon.UpdateKyItemFormula(dicFormulaModel[formulaCnt], dbcon);

                //計算式詳細 削除処理

                //計算式詳細の明細の論理削除
                foreach (KyItemFormulaDtlModel item in dicFormulaDtlModel[formulaCnt])
                {
                    item.削除フラグ = "1";
                    item.削除日時 = DateTime.Now;
                    item.削除者ID = UserInfo.UserId;

                    //登録
                    await formulaDtlCon.UpdateKyItemDtlFormula(item, dbcon);
                }
            }

            return true;
        }

        /// <summary>
        /// フォーカスを任意のプロパティに移動させる
        /// </summary>
        public void SetFirstFocus()
        {
            txtPayrollItemName.Focus();
        }

        /// <summary>
        /// 入力区分が「0」の場合trueを返す
        /// </summary>
        /// <returns></returns>
        public bool IsItemInvalid()
        {
            return cmbInputType.SelectValue == "0";
        }

        /// <summary>
        /// 必須項目チェックを行います。
        /// </summary>
        /// <param name="alreadyFocus"></param>
        /// <returns></returns>
        public bool DataCheck(ref bool alreadyFocus)
        {
            // Every check runs, so each failing control can show its own error, and result ends
            // false if any check fails. Only the first failure gets focus, and only if
            // alreadyFocus was false on entry. That lets a caller chain several controls' checks
            // and keep focus on the first error. An exception is logged and shown, and the result
            // found so far is returned.
            bool result = true;
            try
            {
                /****項目名称****/
                if (!this.txtPayrollItemName.DataCheck())
                {
                    if (!alreadyFocus) this.txtPayrollItemName.Focus();
                    alreadyFocus = true;
                    result = false;
                }

                /****項目名称8文字name1****/
                if (!this.txtItemName_8.DataCheck())
                {
                    if (!alreadyFocus) this.txtItemName_8.Focus();
                    alreadyFocus = true;
                    result = false;
                }

                /****項目名称6文字name2****/
                if (!this.txtItemName_6.DataCheck())
                {
                    if (!alreadyFocus) this.txtItemName_6.Focus();
                    alreadyFocus = true;
                    result = false;
                }

                /****項目名称5文字name3****/
                if (!this.txtItemName_5.DataCheck())
                {
                    if (!alreadyFocus) this.txtItemName_5.Focus();
                    alreadyFocus = true;
                    result = false;
                }

                /****項目名称4文字name4****/
                if (!this.txtItemName_4.DataCheck())
                {
                    if (!alreadyFocus) this.txtItemName_4.Focus();
                    alreadyFocus = true;
                    result = false;
                }



                /****入力区分****/
                if (!this.cmbInputType.DataCheck())
                {
                    if (!alreadyFocus) this.cmbInputType.Focus();
                    alreadyFocus = true;
                    result = false;
                }

                /***入力単位****/
                if (!this.cmbInputUnit.DataCheck())
                {
                    if (!alreadyFocus) this.cmbInputUnit.Focus();
                    alreadyFocus = true;
                    result = false;
                }

                /****介護保険控除****/
                if (this.pnCareInsuranceDeduction.Visible && !this.cmbCareInsuranceDeduction.DataCheck())
                {
                    // Care insurance is checked only while its panel shows; the rounding, total
                    // and daily-rate checks follow the same rule.
                    if (!alreadyFocus) this.cmbCareInsuranceDeduction.Focus();
                    alreadyFocus = true;
                    result = false;
                }

                /****整数部桁数****/
                if (!this.numIntegerTimeDigits.DataCheck())
                {
                    if (!alreadyFocus) this.numIntegerTimeDigits.Focus();
                    alreadyFocus = true;
                    result = false;
                }

                /****小数部桁数****/
                if (!this.numDecimalFractionalDigits.DataCheck())
                {
                    if (!alreadyFocus) this.numDecimalFractionalDigits.Focus();
                    alreadyFocus = true;
                    result = false;
                }

                /****まるめ方法****/
                if (pnRounding.Visible && !cmbRounding.DataCheck())
                {
                    // Only the rounding combo is checked; the TypeJ text box is not checked.
                    if (!alreadyFocus) this.cmbRounding.Focus();
                    alreadyFocus = true;
                    result = false;
                }

                /****この項目の値を総合計欄に****/
                if (pnAddTotalColumn.Visible && !cmbAddTotalColumn.DataCheck())
                {
                    if (!alreadyFocus) this.cmbAddTotalColumn.Focus();
                    alreadyFocus = true;
                    result = false;
                }

                /****日割り計算対象区分****/
                if (pnDailyCalculationTargetClass.Visible && !cmbDailyCalculationTargetClass.DataCheck())
                {
                    if (!alreadyFocus) this.cmbDailyCalculationTargetClass.Focus();
                    alreadyFocus = true;
                    result = false;
                }

                /****上記の計算結果の印刷有無****/
                if (!cmbPrinting.DataCheck())
                {
                    if (!alreadyFocus) this.cmbPrinting.Focus();
                    alreadyFocus = true;
                    result = false;
                }
            }
            catch (Exception ex)
            {
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucDeductionItem", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(User.UserSetting.SelectedJgy),
                    "", NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ), "", "", "");
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null, null);
            }

            return result;
        }

        /// <summary>
        /// 前回保存時から項目が変更されている場合、trueを返す
        /// </summary>
        /// <returns></returns>
        public bool IsEdit()
        {
            // Compares the screen with the loaded item, or with the new-item defaults from
            // SetScreen when no item was loaded. It returns true if any compared value differs.
            // Optional fields count only while their panel shows. An exception is logged and
            // shown, and the result so far is returned.
            bool result = false;

            try
            {
                if (modelDisplay != null)
                {
                    //項目名称/名称
                    result |= this.txtPayrollItemName.InputText != modelDisplay.項目名称;
                    result |= this.txtItemName_8.InputText != modelDisplay.項目名称1;
                    result |= this.txtItemName_6.InputText != modelDisplay.項目名称2;
                    result |= this.txtItemName_5.InputText != modelDisplay.項目名称3;
                    result |= this.txtItemName_4.InputText != modelDisplay.項目名称4;

                    //入力区分
                    result |= this.cmbInputType.SelectValue != modelDisplay.入力区分;
                    // The standard input type is compared through Tag, which holds the code, not
                    // the displayed name.
                    result |= NsConvert.toString(txtInputType.Tag) != modelDisplay.標準入力区分;
                    //入力単位
                    result |= this.cmbInputUnit.SelectValue != modelDisplay.入力単位;
                    //整数部桁数
                    result |= this.numIntegerTimeDigits.InputValue != NsConvert.toInt(modelDisplay.整数部桁数);
                    //小数部桁数
                    result |= this.numDecimalFractionalDigits.InputValue != NsConvert.toInt(modelDisplay.小数部桁数);

                    //介護保険料加算
                    if (pnCareInsuranceDeduction.Visible) { result |= this.cmbCareInsuranceDeduction.SelectValue != modelDisplay.介護保険料加算区分; }

                    //まるめ方法
                    if (pnRounding.Visible) { result |= this.cmbRounding.SelectValue != modelDisplay.まるめ方法; }

                    //加算区分
                    if (pnAddTotalColumn.Visible) { result |= this.cmbAddTotalColumn.SelectValue != modelDisplay.加算区分; }

                    //日割り計算対象区分
                    if (pnDailyCalculationTargetClass.Visible) { result |= this.cmbDailyCalculationTargetClass.SelectValue != modelDisplay.日割り計算有無; }

                    //印刷有無
                    result |= this.cmbPrinting.SelectValue != modelDisplay.印字有無;
                }
                else
                {
                    // These literals must match the defaults set in SetScreen's new-item branch.
                    result |= this.txtPayrollItemName.InputText != "ユーザー任意設定";
                    result |= this.txtItemName_8.InputText != "";
                    result |= this.txtItemName_6.InputText != "";
                    result |= this.txtItemName_5.InputText != "";
                    result |= this.txtItemName_4.InputText != "";

                    //入力区分
                    result |= this.cmbInputType.SelectValue != "1";
                    result |= NsConvert.toString(txtInputType.Tag) != "5";
                    //入力単位
                    result |= this.cmbInputUnit.SelectValue != "06";
                    //整数部桁数
                    result |= this.numIntegerTimeDigits.InputValue != 8;
                    //小数部桁数
                    result |= this.numDecimalFractionalDigits.InputValue != 0;

                    //まるめ方法
                    if (pnRounding.Visible) { result |= this.cmbRounding.SelectValue != "2"; }

                    //加算区分
                    if (pnAddTotalColumn.Visible) { result |= this.cmbAddTotalColumn.SelectValue != "1"; }

                    //日割り計算対象区分
                    if (pnDailyCalculationTargetClass.Visible) { result |= this.cmbDailyCalculationTargetClass.SelectValue != "0"; }

                    //印刷有無
                    result |= this.cmbPrinting.SelectValue != "1";
                }
            }
            catch (Exception ex)
            {
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucDeductionItem", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(User.UserSetting.SelectedJgy),
                    "", NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ), "", "", "");
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null, null);
            }

            return result;
        }

        /// <summary>
        /// Gives the rounding value to save: the combo value when its panel shows, the fixed "J"
        /// when the TypeJ panel shows, otherwise defaultValue. CreateThisModel passes the basic
        /// item's value as that default.
        /// </summary>
        private string GetRoundingSelectValue(string defaultValue = "")
        {
            //まるめ方法が表示されている場合は、選択値を取得する
            if (pnRounding.Visible) { return cmbRounding.SelectValue; }

            //まるめ方法_TypeJが表示されている場合
            if (pnRounding_TypeJ.Visible) { return "J"; }

            //非表示の場合は、初期値をリターン
            return defaultValue;
        }

        /// <summary>
        /// 計算式・項目情報共通のModel情報を作成する
        /// </summary>
        /// <param name="itemSeq">項目SEQ（基本は発番の数値を渡す。項目分類 項目タイプ　による初期設定を行う場合は、Otherをtrueで項目SEQを無視する</param>
        /// <param name="otherItem">項目SEQ1～５　項目名称　を固定でドロップダウンリストの箇所番号（record index）：項目名称にするTrue/Falseで切り替える</param>
        /// <returns>その時点でのModelを作成する</returns>
        public KyItemModel CreateThisModel(int itemSeq = 0, bool otherItem = false)
        {
            // Builds a model from the keys and the screen values. With otherItem true, 項目SEQ is 4
            // and every name is the tag "[4:控除項目]", which GetReplaceTagFormula shows as 控除項目;
            // otherwise itemSeq and the typed names are used. Values under hidden panels come from
            // itemBasicModel, so it must not be null here.
            KyItemModel result = new KyItemModel
            {
                CustomerId = UserInfo.CustomerId,                           //顧客ID
                事業所SEQ = User.UserSetting.SelectedJgy,                   //事業所SEQ
                体系グループSEQ = targetSystemGroupSeq,                     //体系グループSEQ
                項目SEQ = otherItem ? 4 : itemSeq,      //項目SEQ
                項目分類 = "4",                                             //項目分類
                項目タイプ = targetItemType,                                 //項目タイプ
                項目名称 = otherItem ? "[4:控除項目]" : NsConvert.toString(txtPayrollItemName.InputText),             //項目名称
                項目名称1 = otherItem ? "[4:控除項目]" : NsConvert.toString(txtItemName_8.InputText),               //項目名称1
                項目名称2 = otherItem ? "[4:控除項目]" : NsConvert.toString(txtItemName_6.InputText),               //項目名称2
                項目名称3 = otherItem ? "[4:控除項目]" : NsConvert.toString(txtItemName_5.InputText),               //項目名称3
                項目名称4 = otherItem ? "[4:控除項目]" : NsConvert.toString(txtItemName_4.InputText),               //項目名称4
                項目セットID = targetItemSetID,                             //項目セットID
                項目セット連番 = targetItemSetSerialNumber,                 //項目セット連番
                入力区分 = cmbInputType.SelectValue,                        //入力区分
                標準入力区分 = NsConvert.toString(txtInputType.Tag),         //標準入力区分
                入力単位 = cmbInputUnit.SelectValue,                        //入力単位
                整数部桁数 = NsConvert.toInt(numIntegerTimeDigits.InputValue),                            //整数部桁数
                小数部桁数 = NsConvert.toInt(numDecimalFractionalDigits.InputValue),                            //小数部桁数
                介護保険料加算区分 = pnCareInsuranceDeduction.Visible ? cmbCareInsuranceDeduction.SelectValue : this.itemBasicModel.介護保険料加算区分,   //介護保険料加算区分
                まるめ方法 = GetRoundingSelectValue(this.itemBasicModel.まるめ方法),                    //まるめ方法
                加算区分 = pnAddTotalColumn.Visible ? cmbAddTotalColumn.SelectValue : this.itemBasicModel.加算区分,             //加算区分
                日割り計算有無 = pnDailyCalculationTargetClass.Visible ? cmbDailyCalculationTargetClass.SelectValue : this.itemBasicModel.日割り計算有無,   //日割り計算有無
                印字有無 = cmbPrinting.SelectValue                          //印字有無
            };
            return result;
        }

        private string GetReplaceTagFormula(string prmTarget)
        {
            // Builds a map from each tag number to the text of its first tag, then replaces every
            // [number:text] tag with that text, so a repeated number always shows the first text.
            // Example: "[4:A]+[4:B]*[5:C]" becomes "A+A*C". Text without tags comes back
            // unchanged.
            var map = Regex.Matches(prmTarget, @"\[(\d+):(.*?)\]")
                   .Cast<Match>()
                   .GroupBy(m => m.Groups[1].Value)
                   .ToDictionary(
                             g => g.Key,                        // 数値キー
                             g => g.First().Groups[2].Value     // マッピング値
                         );
            return Regex.Replace(prmTarget, @"\[(\d+):(.*?)\]",
                     m =>
                     {
                         string key = m.Groups[1].Value;
                         return map.TryGetValue(key, out var replacement)
                                ? replacement
                                : m.Groups[2].Value;
                     });
        }


        /// <summary>
        /// Returns the 項目SEQ of the first other item whose class number equals target, or target
        /// itself when none matches. Example: target 4 with an item of class "4" and SEQ 120 gives
        /// 120, while target 9 with no such class gives 9.
        /// </summary>
        private int GetReplaceItemSeq(int target)
        {
            foreach (var item in OtherItemClassModelList)
            {
                if (NsConvert.toInt(item.項目分類) == target) { return item.項目SEQ; }
            }

            return target;
        }

        #region == イベント ==

        /// <summary>
        /// After loading, a changed input type shows or hides the formula panel and the
        /// various-deduction panel.
        /// </summary>
        private void cmbInputType_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // 表示完了前チェック
            if (!dispCompleteFlg) return;

            //区分による表示非表示サポートコード
            clsPayrollItemSettingsDetail.DisplayPnCalculationFormula(cmbInputType.SelectValue, NsConvert.toString(txtInputType.Tag), this, pnCalculationFormula);
            clsPayrollItemSettingsDetail.DisplayPnVariousAllowances(targetItemSetID, this, pnVariousDeductions, cmbInputType);
        }

        /// <summary>
        /// Ignores header clicks. It keeps the clicked cell in _Args for the process method, runs
        /// that method through the shared wait helper, and clears _Args once it returns.
        /// </summary>
        private async void spCalculationFormula_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            if (e.ColumnHeader) { return; }
            _Args = e;

            // 共通UI排他ヘルパー
            await UiExecution.Context.ExecuteWithWaitAsync(async token =>
            {
                await spCalculationFormula_CellDoubleClickProcess(token);
            });
            _Args = null;
        }

        private async Task spCalculationFormula_CellDoubleClickProcess(System.Threading.CancellationToken token)
        {
            KyItemFormulaModel formulaModel = new KyItemFormulaModel();
            List<KyItemFormulaDtlModel> formulaDtlModelList = new List<KyItemFormulaDtlModel>();
            int row = 0;

            // The row index is also the dictionary key, since hidden deleted rows keep their place
            // in the grid.
            row = _Args.Row;

            //dicFormulaModel,dicFormulaDtlModelが取得出来なかった場合、nullリターン
            formulaModel = dicFormulaModel != null && dicFormulaModel.Count >= 1 ? dicFormulaModel[row] : null;
            formulaDtlModelList = dicFormulaDtlModel != null && dicFormulaDtlModel.Count >= 1 ? dicFormulaDtlModel[row] : null;

            //計算式設定UC
            detailFormulaSetting = new ucDetailFormulaSetting();

            //汎用的な変更通知ロジックから紐づけるイベントハンドラ
            if (isNew) { Formula_View?.Invoke(this, _Args); }


            //計算式設定UCにキー情報を設定する
            detailFormulaSetting.SetKeyInfo(targetSystemGroupSeq, targetItemSEQ, formulaModel, formulaDtlModelList, OtherItemClassModelList);

            //Close時のサポート
            detailFormulaSetting.DetailFormulaSetting_Close +=
                (s, e) =>
                {
                    // The handler captures row, so a Save or Delete from this dialog applies to
                    // the formula that was clicked.
                    SetFormulaDictionaryAtClosing(detailFormulaSetting.Closing, detailFormulaSetting.FormulaModel, detailFormulaSetting.FormulaDtlModelList, row);
                };

            // The dialog loads its data before it is shown modally.
            await detailFormulaSetting.ShowDetailFormulaSettings(token);

            //モーダルで表示する
            NsModalManager.Instance.PopupDialogWindow(detailFormulaSetting, "計算式設定");
        }

        /// <summary>
        /// Creates the dialog before the wait helper runs, because the process method uses this
        /// field. For a new item, Formula_View is raised first with the button's arguments.
        /// </summary>
        private async void btnAddNewFormula_Click(object sender, EventArgs e)
        {
            //計算式設定UC
            detailFormulaSetting = new ucDetailFormulaSetting();

            //汎用的な変更通知ロジックから紐づけるイベントハンドラ
            if (isNew) { Formula_View?.Invoke(sender, e); }

            // 共通UI排他ヘルパー
            await UiExecution.Context.ExecuteWithWaitAsync(async token =>
            {
                await btnAddNewFormula_ClickProcess(token);
            });
        }

        private async Task btnAddNewFormula_ClickProcess(System.Threading.CancellationToken token)
        {
            //計算式設定UCにキー情報を設定する
            detailFormulaSetting.SetKeyInfo(targetSystemGroupSeq, targetItemSEQ, null, null, OtherItemClassModelList);

            //Close時のサポート
            detailFormulaSetting.DetailFormulaSetting_Close +=
            (s, e) =>
            {
                // No row is passed, so targetRow stays -1 and a saved formula is appended at the
                // end.
                SetFormulaDictionaryAtClosing(detailFormulaSetting.Closing, detailFormulaSetting.FormulaModel, detailFormulaSetting.FormulaDtlModelList);
            };

            await detailFormulaSetting.ShowDetailFormulaSettings(token);

            //モーダルで表示する
            NsModalManager.Instance.PopupDialogWindow(detailFormulaSetting, "計算式設定");
        }


        /// <summary>
        /// Opens the various-deduction dialog on a new instance, starting from the current
        /// variousItemList. When the dialog saves, its kyItemModels replace the list, and
        /// UpdateProcess writes that list for type JB40.
        /// </summary>
        private void btnVariousDeductions_Click(object sender, EventArgs e)
        {
            variousItemSetting = new ELDARO.CALVERIA.VariousItemSetting.ucVariousItemSetting();

            //保存時のサポート
            variousItemSetting.VariousItemSetting_Save +=
                (s, b) =>
                {
                    variousItemList = variousItemSetting.kyItemModels;
                };


            variousItemSetting.ShowVariousItemSettings(ConstCommon.VariousItemType.Type_Koujyo, variousItemList);

            //モーダルで表示する
            NsModalManager.Instance.PopupDialogWindow(variousItemSetting, "諸項目設定");
        }

        #endregion

        /// <summary>
        /// 入力単位の項目変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbInputUnit_SelectIndexChanged(object sender, EventArgs e)
        {
            // 表示完了前チェック
            if (!dispCompleteFlg) return;

            // Sets the digit defaults and labels for the chosen input unit: 3 integer and 0
            // fraction digits by default, 5 for "03" with only one digit box shown, 3 and 2 for
            // "04", and 8 and 0 for "06". Any other value leaves everything unchanged. It runs
            // only after loading, so stored digit counts are not replaced while the screen fills.
            decimal zeroValue = default;
            int defIntOnly = 3;         // 整数部のみ初期値
            int defTime = 5;            // 時間数初期値 
            int defTimeDec = 2;         // 時間数初期値（小数部）
            int defNum = 8;             // 課税額／数値初期値 

            switch (cmbInputUnit.SelectValue)
            {
                case "01":
                    numIntegerTimeDigits.InputValue = defIntOnly;
                    numDecimalFractionalDigits.InputValue = zeroValue;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                case "02":
                    numIntegerTimeDigits.InputValue = defIntOnly;
                    numDecimalFractionalDigits.InputValue = zeroValue;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                case "03":
                    numIntegerTimeDigits.InputValue = defTime;
                    numDecimalFractionalDigits.InputValue = zeroValue;
                    // For "03" the second digit box and its label are hidden, and the first label
                    // gets a different title.
                    numDecimalFractionalDigits.Visible = false;
                    lblDecimalFractionalDigits.Visible = false;
                    lblIntegerTimeDigits.Text = "分桁数";
                    lblDecimalFractionalDigits.Text = "";
                    break;
                case "04":
                    numIntegerTimeDigits.InputValue = defIntOnly;
                    numDecimalFractionalDigits.InputValue = defTimeDec;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "時間桁数";
                    lblDecimalFractionalDigits.Text = "分桁数";
                    break;
                case "05":
                    numIntegerTimeDigits.InputValue = defIntOnly;
                    numDecimalFractionalDigits.InputValue = zeroValue;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                case "06":
                    numIntegerTimeDigits.InputValue = defNum;
                    numDecimalFractionalDigits.InputValue = zeroValue;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                case "07":
                    numIntegerTimeDigits.InputValue = defIntOnly;
                    numDecimalFractionalDigits.InputValue = zeroValue;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
            }
        }

        private void txtItemName_8_Enter(object sender, EventArgs e)
        {

            // When an empty short-name box is entered, it is filled from the next longer name:
            // this box from the full name with a limit of 16, and each shorter box from the
            // previous one with 12, 10 and 8. These limits are the same numbers as each box's
            // MaxLength. A box that already has text is left alone.
            if (NsConvert.toString(txtItemName_8.InputText) != "") { return; }
            txtItemName_8.InputText = clsDeductionItem.TruncateByByteLength(NsConvert.toString(txtPayrollItemName.InputText), 16);
        }

        private void txtItemName_6_Enter(object sender, EventArgs e)
        {
            if (NsConvert.toString(txtItemName_6.InputText) != "") { return; }
            // Filled from the 8-character name box, which may itself have been filled from the
            // full name.
            txtItemName_6.InputText = clsDeductionItem.TruncateByByteLength(NsConvert.toString(txtItemName_8.InputText), 12);
        }

        private void txtItemName_5_Enter(object sender, EventArgs e)
        {
            if (NsConvert.toString(txtItemName_5.InputText) != "") { return; }
            txtItemName_5.InputText = clsDeductionItem.TruncateByByteLength(NsConvert.toString(txtItemName_6.InputText), 10);
        }

        private void txtItemName_4_Enter(object sender, EventArgs e)
        {
            if (NsConvert.toString(txtItemName_4.InputText) != "") { return; }
            txtItemName_4.InputText = clsDeductionItem.TruncateByByteLength(NsConvert.toString(txtItemName_5.InputText), 8);
        }

        private void ItemName_TextChanged(object sender, EventArgs e)
        {
            // Each name change rebuilds ThisKyItemModel as the tag placeholder with 項目SEQ 4. It is
            // skipped until the basic item exists, because CreateThisModel reads it.
            if (itemBasicModel == null) { return; }
            this.ThisKyItemModel = CreateThisModel(0, otherItem: true);
        }
    }
}
