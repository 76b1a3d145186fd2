/*
 * Edits one payroll item for the keys handed in through SetKeyInfo. ShowPaymentItem fills the
 * combo boxes from code lists and reads the stored item for those keys, or shows defaults when
 * none exists. It then looks up the matching basic-item record, which SetControlDispSetting passes
 * to the shared settings-detail helpers together with each field's panel. InsertProcess creates a
 * new row under a freshly numbered SEQ. UpdateProcess re-reads the stored row, writes back the
 * controls (fields in hidden panels are left as stored), then saves the formulas and, for one item
 * type, the various-item list. The key fields, codeCon and itemBasicModel are shared state filled
 * by ShowPaymentItem, which itself relies on SetKeyInfo having run first.
 */
namespace ELDARO
{
    using Ns.Common;
    using Ns.Common.User;
    using Galvetix.Controls;
    using Ns.Spread;
    using Galvetix.Utility;
    using Galvetix.Utility.Provider.Common;
    using global::CALVERIA.Controller;
    using global::CALVERIA.Model;
    using PayrollItemSettingDetails = global::CALVERIA.View.PayrollItemSettingDetails;
    using global::CALVERIA.View.PayrollItemSettingDetails;
    using ELDARO.CALVERIA.VariousItemSetting;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class ucPaymentItem : UserControl
    {
        private KyItemModel displayModel = new KyItemModel();
        private Dictionary<int, KyItemFormulaModel>? dicFormulaModel = new Dictionary<int, KyItemFormulaModel>();
        private Dictionary<int, List<KyItemFormulaDtlModel>> dicFormulaDtlModel = new Dictionary<int, List<KyItemFormulaDtlModel>>();
        /// <summary>
        /// Basic-item record found in SetScreen for classification "3" and the current item type.
        /// It stays null when that lookup finds nothing; then SetControlDispSetting does nothing
        /// and InsertProcess ends in its catch block, returning false.
        /// </summary>
        private KyItemBasicModel? itemBasicModel;
        /// <summary>
        /// Code-list lookup created and initialized with "ja" in ShowPaymentItem. SetControl and
        /// SetScreen both read from it, so both depend on that initialization having completed.
        /// </summary>
        private CodeCommon codeCon;
        /// <summary>
        /// Set true only after ShowPaymentItem has loaded and shown the screen without an
        /// exception.
        /// </summary>
        private bool dispCompleteFlg;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts false and is set true in SetScreen when no stored item matches the keys, the case
        /// where default values are shown.
        /// </summary>
        private bool isNew;
        /// <summary>
        /// Item read in SetScreen; null after a load that found nothing.
        /// </summary>
        private KyItemModel modelDisplay = new KyItemModel();
        private List<KyItemModel>? otherItemClassModelList = new List<KyItemModel>();
        /// <summary>
        /// ShowPaymentItem overwrites the system group SEQ, set ID and set serial number from
        /// _Param. SetScreen overwrites targetItemSEQ and targetItemType only when a stored item is
        /// found; otherwise they keep these initial values, and targetItemType then drives the
        /// basic-item lookup.
        /// </summary>
        private int targetItemSEQ = 3000;
        private string targetItemSetID = "AA90";
        private int targetItemSetSerialNumber;
        private string targetItemType = "AA30";
        private int targetSystemGroupSeq = -1;
        /// <summary>
        /// Model built and inserted by InsertProcess, exposed through ThisKyItemModel.
        /// </summary>
        private KyItemModel thisKyItemModel = new KyItemModel();
        /// <summary>
        /// List handed to variousItemSetting.SaveProcess by UpdateProcess when the stored item's
        /// type is "JA30".
        /// </summary>
        private List<KyItemModel>? variousItemList = new List<KyItemModel>();
        private ELDARO.CALVERIA.VariousItemSetting.ucVariousItemSetting variousItemSetting = new ELDARO.CALVERIA.VariousItemSetting.ucVariousItemSetting();

        private FarPoint.Win.Spread.CellClickEventArgs? _Args;
        /// <summary>
        /// Keys set by SetKeyInfo; ShowPaymentItem returns without doing anything while this is
        /// null.
        /// </summary>
        private KyInsertNewModel _Param;
        
        private ucDetailFormulaSetting? detailFormulaSetting;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private GrapeCity.Win.Buttons.GcLabel lblAddTarget;
        private GrapeCity.Win.Buttons.GcLabel lblAddTotalColumn;
        private GrapeCity.Win.Buttons.GcLabel lblDailyCalculationTargetClass;
        private GrapeCity.Win.Buttons.GcLabel lblDailyHourlyWage;
        private GrapeCity.Win.Buttons.GcLabel lblDecimalFractionalDigits;
        private GrapeCity.Win.Buttons.GcLabel lblExtraCalculationTargetBasicClass;
        private GrapeCity.Win.Buttons.GcLabel lblExtraCalculationTargetBasicClassUnit;
        private GrapeCity.Win.Buttons.GcLabel lblFixedWagesTargetClass;
        private GrapeCity.Win.Buttons.GcLabel lblInputType;
        private GrapeCity.Win.Buttons.GcLabel lblInputUnit;
        private GrapeCity.Win.Buttons.GcLabel lblIntegerTimeDigits;
        private GrapeCity.Win.Buttons.GcLabel lblItemName;
        private GrapeCity.Win.Buttons.GcLabel lblItemName_4;
        private GrapeCity.Win.Buttons.GcLabel lblItemName_5;
        private GrapeCity.Win.Buttons.GcLabel lblItemName_6;
        private GrapeCity.Win.Buttons.GcLabel lblItemName_8;
        private GrapeCity.Win.Buttons.GcLabel lblLaborInsuranceCalculationBasicClass;
        private GrapeCity.Win.Buttons.GcLabel lblNotWorkUnitAddTarget;
        private GrapeCity.Win.Buttons.GcLabel lblOvertimeBasicUnitAddTarget;
        private GrapeCity.Win.Buttons.GcLabel lblPrinting;
        private GrapeCity.Win.Buttons.GcLabel lblRounding;
        private GrapeCity.Win.Buttons.GcLabel lblRounding_TypeJ;
        private GrapeCity.Win.Buttons.GcLabel lblRoundingSeason;
        private GrapeCity.Win.Buttons.GcLabel lblSalesTaxIncludedAllowance;
        private GrapeCity.Win.Buttons.GcLabel lblSocialInsuranceCalculationBasicClass;
        private GrapeCity.Win.Buttons.GcLabel lblTaxClass;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private GrapeCity.Win.Buttons.GcLabel lblWhenNotWorkingDeduction;
        private Panel pnAddTarget;
        private Panel pnAddTotalColumn;
        private Panel pnBottomArea;
        private Panel pnCalculationFormula;
        private Panel pnDailyCalculationTargetClass;
        private Panel pnDailyHourlyWage;
        private Panel pnDetail01;
        private Panel pnExtraCalculationTargetBasicClass;
        private Panel pnFixedWagesTargetClass;
        private Panel pnIntegerTimeDigits;
        private Panel pnLaborInsuranceCalculationBasicClass;
        private Panel pnNotWorkUnitAddTarget;
        private Panel pnOvertimeBasicUnitAddTarget;
        private Panel pnPrinting;
        private Panel pnRounding;
        private Panel pnRounding_TypeJ;
        private Panel pnRoundingSeason;
        private FlowLayoutPanel pnLayout;
        private Panel pnSalesTaxIncludedAllowance;
        private Panel pnScreen;
        private Panel pnSocialInsuranceCalculationBasicClass;
        private Panel pnTaxClass;
        private Panel pnVariousAllowances;
        private Panel pnWhenNotWorkingDeduction;
        private FarPoint.Win.Spread.SheetView spPayrollSystemRegisterState_Sheet1;
        private FarPoint.Win.Spread.FpSpread spCalculationFormula;
        private Galvetix.Controls.ucButton btnAddNewFormula;
        private Galvetix.Controls.ucButton btnVariousAllowances;
        private Galvetix.Controls.ucComboBox cmbAddTarget;
        private Galvetix.Controls.ucComboBox cmbAddTotalColumn;
        private Galvetix.Controls.ucComboBox cmbDailyCalculationTargetClass;
        private Galvetix.Controls.ucComboBox cmbDailyHourlyWage;
        private Galvetix.Controls.ucComboBox cmbExtraCalculationTargetBasicClass;
        private Galvetix.Controls.ucComboBox cmbFixedWagesTargetClass;
        private Galvetix.Controls.ucComboBox cmbInputType;
        private Galvetix.Controls.ucComboBox cmbInputUnit;
        private Galvetix.Controls.ucComboBox cmbLaborInsuranceCalculationBasicClass;
        private Galvetix.Controls.ucComboBox cmbNotWorkUnitAddTarget;
        private Galvetix.Controls.ucComboBox cmbOvertimeBasicUnitAddTarget;
        private Galvetix.Controls.ucComboBox cmbPrinting;
        private Galvetix.Controls.ucComboBox cmbRounding;
        private Galvetix.Controls.ucComboBox cmbRoundingSeason;
        private Galvetix.Controls.ucComboBox cmbSalesTaxIncludedAllowance;
        private Galvetix.Controls.ucComboBox cmbSocialInsuranceCalculationBasicClass;
        private Galvetix.Controls.ucComboBox cmbTaxClass;
        private Galvetix.Controls.ucComboBox cmbWhenNotWorkingDeduction;
        private Galvetix.Controls.ucNumber numDecimalFractionalDigits;
        private Galvetix.Controls.ucNumber numIntegerTimeDigits;
        private Galvetix.Controls.ucTextBox txtInputType;
        private Galvetix.Controls.ucTextBox txtItemName_4;
        private Galvetix.Controls.ucTextBox txtItemName_5;
        private Galvetix.Controls.ucTextBox txtItemName_6;
        private Galvetix.Controls.ucTextBox txtItemName_8;
        private Galvetix.Controls.ucTextBox txtPayrollItemName;
        private Galvetix.Controls.ucTextBox txtRounding_TypeJ;

        public ucPaymentItem()
        {
            this.InitializeComponent();
        }

        public event EventHandler Formula_View;

        /// <summary>
        /// Stores the keys to load; call it before ShowPaymentItem.
        /// </summary>
        public void SetKeyInfo(KyInsertNewModel param)
        {
            _Param = param;
        }

        /// <summary>
        /// Loads and shows the item for the stored keys. Order matters: the code lists must be
        /// initialized before SetControl fills the combo boxes and before SetScreen turns the
        /// standard input code into its display name. Any exception is logged with the customer,
        /// user, UserSetting.SelectedJgy and current key values, and reported with a generic dialog
        /// rather than rethrown. The task completes normally either way, and only dispCompleteFlg
        /// records success.
        /// </summary>
        public async Task ShowPaymentItem(CancellationToken token)
        {
            try
            {
                if (_Param == null)
                {
                    return;
                }
                // A new CodeCommon is created on each call, so the code lists are reloaded every
                // time the screen is shown.
                codeCon = new CodeCommon();
                await codeCon.Initialize("ja");

                this.targetSystemGroupSeq = _Param.体系グループSEQ;
                this.targetItemSetID = _Param.項目セットID;
                this.targetItemSetSerialNumber = _Param.項目セット連番;

                // Selects the whole item name whenever that box receives focus.
                txtPayrollItemName.UcTextBox_GetFocus += (s, e) =>
                {
                    this.txtPayrollItemName.SetSelectALL();
                };

                SetControl();
                await SetScreen();
                this.Show();
                this.dispCompleteFlg = true;
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucPaymentItem", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ), "", "", "");
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004", null, null);
            }
        }

        /// <summary>
        /// Each combo box gets the codeCon list whose key matches the stored field it later shows.
        /// For example, cmbRounding takes "round_id", and SetScreen then selects まるめ方法 in it. Every
        /// list is requested with the same false and "全て" arguments.
        /// </summary>
        private void SetControl()
        {
            this.spCalculationFormula.SetSpreadStyle(true, true, true, false, false, true, true, false);

            cmbInputType.ShowControl(codeCon.GetCodeList("input_id", false, "全て"));
            cmbInputUnit.ShowControl(codeCon.GetCodeList("input_unit", false, "全て"));
            cmbDailyHourlyWage.ShowControl(codeCon.GetCodeList("paid_leave_add_id", false, "全て"));
            cmbAddTarget.ShowControl(codeCon.GetCodeList("paid_leave_target_id", false, "全て"));
            cmbRounding.ShowControl(codeCon.GetCodeList("round_id", false, "全て"));
            cmbRoundingSeason.ShowControl(codeCon.GetCodeList("round_timing", false, "全て"));
            cmbAddTotalColumn.ShowControl(codeCon.GetCodeList("add_id", false, "全て"));
            cmbOvertimeBasicUnitAddTarget.ShowControl(codeCon.GetCodeList("out_hour_basic_id", false, "全て"));
            cmbNotWorkUnitAddTarget.ShowControl(codeCon.GetCodeList("unjob_basic_id", false, "全て"));
            cmbExtraCalculationTargetBasicClass.ShowControl(codeCon.GetCodeList("extra_basic_id", false, "全て"));
            cmbWhenNotWorkingDeduction.ShowControl(codeCon.GetCodeList("tsukin_deduction_id", false, "全て"));
            cmbSocialInsuranceCalculationBasicClass.ShowControl(codeCon.GetCodeList("syaho_calc_basic_id", false, "全て"));
            cmbLaborInsuranceCalculationBasicClass.ShowControl(codeCon.GetCodeList("rouho_calc_basic_id", false, "全て"));
            cmbTaxClass.ShowControl(codeCon.GetCodeList("taxation_id", false, "全て"));
            cmbSalesTaxIncludedAllowance.ShowControl(codeCon.GetCodeList("allowance_tax_id", false, "全て"));
            cmbFixedWagesTargetClass.ShowControl(codeCon.GetCodeList("fixed_pay_id", false, "全て"));
            cmbDailyCalculationTargetClass.ShowControl(codeCon.GetCodeList("daily_rate_flg", false, "全て"));
            cmbPrinting.ShowControl(codeCon.GetCodeList("print_flg", false, "全て"));
        }

        /// <summary>
        /// Reads the stored item for classification "3" under the current customer,
        /// UserSetting.SelectedJgy and key fields, and copies it into the controls. When nothing is
        /// found, defaults for a new item are shown instead. It then reads the basic-item record
        /// for classification "3" and the resulting item type, and finally awaits SetFormulaSpread.
        /// </summary>
        private async Task SetScreen()
        {
            KyItemController controller = new KyItemController();
            KyItemBasicController controllerModelbs = new KyItemBasicController();
            // This instance serves only as the lookup parameter and is replaced below by the
            // lookup's result, which may be null.
            this.itemBasicModel = new KyItemBasicModel();
            KyItemModel param = new KyItemModel
            {
                CustomerId = UserInfo.CustomerId,
                事業所SEQ = UserSetting.SelectedJgy,
                項目分類 = "3",
                体系グループSEQ = this.targetSystemGroupSeq,
                項目セットID = this.targetItemSetID,
                項目セット連番 = this.targetItemSetSerialNumber
            };
            // GetPrimaryKyItemModel picks one record from the converted result list. Null here
            // means no stored item for these keys and leads to the new-item defaults.
            this.modelDisplay = controller.GetPrimaryKyItemModel(controller.GetKyItemModelList(await controller.GetTargetPayrollItem(param, null)), true);
            if (this.modelDisplay != null)
            {
                // Recording the stored type and SEQ here lets the basic-item lookup and the error
                // logs use the real item rather than the initial field values.
                this.targetItemType = this.modelDisplay.項目タイプ;
                this.targetItemSEQ = this.modelDisplay.項目SEQ;
                this.txtPayrollItemName.InputText = this.modelDisplay.項目名称;
                // The name boxes map in reverse suffix order: txtItemName_8 holds 項目名称1 and
                // txtItemName_4 holds 項目名称4. UpdateProcess writes them back with the same mapping.
                this.txtItemName_8.InputText = this.modelDisplay.項目名称1;
                this.txtItemName_6.InputText = this.modelDisplay.項目名称2;
                this.txtItemName_5.InputText = this.modelDisplay.項目名称3;
                this.txtItemName_4.InputText = this.modelDisplay.項目名称4;
                this.cmbInputType.SelectValue = this.modelDisplay.入力区分;
                // When the input type is "1", the standard input code is shown by its name from
                // the "input_std_id" list. The raw code is kept in Tag, which UpdateProcess and
                // SetControlDispSetting read back.
                if (NsConvert.toString(this.modelDisplay.入力区分) == "1")
                {
                    this.txtInputType.InputText = codeCon.GetCodeName("input_std_id", this.modelDisplay.標準入力区分);
                    this.txtInputType.Tag = modelDisplay.標準入力区分;
                    this.txtInputType.Visible = true;
                }
                this.cmbInputUnit.SelectValue = this.modelDisplay.入力単位;
                this.cmbDailyHourlyWage.SelectValue = this.modelDisplay.有休加算区分;
                this.cmbAddTarget.SelectValue = this.modelDisplay.有休加算対象区分;
                this.numIntegerTimeDigits.InputValue = NsConvert.toInt(this.modelDisplay.整数部桁数);
                this.numDecimalFractionalDigits.InputValue = NsConvert.toInt(this.modelDisplay.小数部桁数);
                this.cmbRounding.SelectValue = this.modelDisplay.まるめ方法;
                this.cmbRoundingSeason.SelectValue = this.modelDisplay.まるめ時期;
                this.cmbAddTotalColumn.SelectValue = this.modelDisplay.加算区分;
                this.cmbOvertimeBasicUnitAddTarget.SelectValue = this.modelDisplay.時間外基礎;
                this.cmbNotWorkUnitAddTarget.SelectValue = this.modelDisplay.不就労基礎;
                this.cmbExtraCalculationTargetBasicClass.SelectValue = this.modelDisplay.割増基礎区分;
                this.cmbWhenNotWorkingDeduction.SelectValue = this.modelDisplay.通勤手当減額区分;
                this.cmbSocialInsuranceCalculationBasicClass.SelectValue = this.modelDisplay.社保算定基礎;
                this.cmbLaborInsuranceCalculationBasicClass.SelectValue = this.modelDisplay.労保算定基礎;
                this.cmbTaxClass.SelectValue = this.modelDisplay.課税区分;
                this.cmbSalesTaxIncludedAllowance.SelectValue = this.modelDisplay.手当消費税区分;
                this.cmbFixedWagesTargetClass.SelectValue = this.modelDisplay.固定的賃金区分;
                this.cmbDailyCalculationTargetClass.SelectValue = this.modelDisplay.日割り計算有無;
                this.cmbPrinting.SelectValue = this.modelDisplay.印字有無;
            }
            else
            {
                // No stored item, so the control is marked new and defaults are shown. The
                // standard input code "5" goes into Tag, and its display name is looked up the
                // same way as for a stored item.
                this.isNew = true;
                this.txtPayrollItemName.InputText = "ユーザー任意設定";
                this.cmbInputType.SelectValue = "1";
                this.txtInputType.Tag = "5";
                this.txtInputType.InputText = codeCon.GetCodeName("input_std_id", NsConvert.toString(txtInputType.Tag));
                this.cmbInputUnit.SelectValue = "06";
                // 8 integer digits and 0 decimal digits.
                this.numIntegerTimeDigits.InputValue = 8;
                this.numDecimalFractionalDigits.InputValue = 0;
                this.cmbRounding.SelectValue = "2";
                this.cmbAddTotalColumn.SelectValue = "1";
                this.cmbOvertimeBasicUnitAddTarget.SelectValue = "1";
                this.cmbNotWorkUnitAddTarget.SelectValue = "1";
                this.cmbExtraCalculationTargetBasicClass.SelectValue = "3";
                this.cmbSocialInsuranceCalculationBasicClass.SelectValue = "1";
                this.cmbLaborInsuranceCalculationBasicClass.SelectValue = "1";
                this.cmbTaxClass.SelectValue = "1";
                this.cmbFixedWagesTargetClass.SelectValue = "1";
                this.cmbDailyCalculationTargetClass.SelectValue = "0";
                this.cmbPrinting.SelectValue = "1";
            }
            this.itemBasicModel.項目分類 = "3";
            // The type here is either the stored item's type or the initial "AA30" when no item
            // was found.
            this.itemBasicModel.項目タイプ = this.targetItemType;
            this.itemBasicModel = controllerModelbs.GetPrimaryKyItemBasicModel(controllerModelbs.GetKyItemBasicModelList(await controllerModelbs.GetTargetPayrollBasicItem(this.itemBasicModel, null)), true);

            await SetFormulaSpread();
        }

        /// <summary>
        /// Passes the basic-item record, together with the panel for each field, to the shared
        /// clsPayrollItemSettingsDetail helpers. Returns at once when no basic record was found, so
        /// it has effect only after ShowPaymentItem has loaded one. The Visible state of these
        /// panels decides which fields UpdateProcess writes back.
        /// </summary>
        public void SetControlDispSetting()
        {
            if (this.itemBasicModel == null)
            {
                return;
            }
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.AttrRepFlg(this.itemBasicModel, this.cmbInputType);
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.RoundingDisp(this.itemBasicModel, this, this.pnRounding, this.pnRounding_TypeJ);
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.AddIdDisp(this.itemBasicModel, this, this.pnAddTotalColumn);
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.OutHourBasicIdDisp(this.itemBasicModel, this, this.pnOvertimeBasicUnitAddTarget);
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.UnjobBasicIdDisp(this.itemBasicModel, this, this.pnNotWorkUnitAddTarget);
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.ExtraBasicIdDisp(this.itemBasicModel, this, this.pnExtraCalculationTargetBasicClass, this.cmbOvertimeBasicUnitAddTarget, this.cmbNotWorkUnitAddTarget);
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.SyahoCalcBasicIdDisp(this.itemBasicModel, this, this.pnSocialInsuranceCalculationBasicClass);
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.RouhoCalcBasicIdDisp(this.itemBasicModel, this, this.pnLaborInsuranceCalculationBasicClass);
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.TaxationIdDisp(this.itemBasicModel, this, this.pnTaxClass);
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.FixedPayIdDisp(this.itemBasicModel, this, this.pnFixedWagesTargetClass);
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.DailyRateFlgDisp(this.itemBasicModel, this, this.pnDailyCalculationTargetClass);
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.PaidLeaveAddIdDisp(this.itemBasicModel, this, this.pnDailyHourlyWage);
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.PaidLeaveTargetIdDisp(this.itemBasicModel, this, this.pnAddTarget);
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.RoundTimingDisp(this.itemBasicModel, this, this.pnRoundingSeason, this.targetItemSetSerialNumber);
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.TsukinDeducitonIdDisp(this.itemBasicModel, this, this.pnWhenNotWorkingDeduction, this.cmbOvertimeBasicUnitAddTarget, this.cmbNotWorkUnitAddTarget);
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.AllowanceTaxDisp(this.itemBasicModel, this, this.pnSalesTaxIncludedAllowance);
            // The formula-panel helper gets the current input type and the standard input code
            // kept in txtInputType.Tag, not the text shown.
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.DisplayPnCalculationFormula(this.cmbInputType.SelectValue, NsConvert.toString(this.txtInputType.Tag), this, pnCalculationFormula);
            // The various-allowances panel helper is keyed on the item set ID and also receives
            // the input type combo.
            PayrollItemSettingDetails.clsPayrollItemSettingsDetail.DisplayPnVariousAllowances(this.targetItemSetID, this, this.pnVariousAllowances, this.cmbInputType);
        }

        /// <summary>
        /// Creates a new item row. It numbers a fresh SEQ with Numbering.ExecuteAsync under key
        /// "KY01", builds the model through CreateThisModel, copies the remaining attributes from
        /// the basic-item record and inserts it using the caller's dbcon. The new SEQ is appended
        /// to itemSeq so a caller can collect SEQs across several controls. A null itemSeq is
        /// replaced by a local list the caller never sees. Any exception is logged, shown as a
        /// generic dialog and turned into a false result.
        /// </summary>
        public async Task<bool> InsertProcess(DBCommon? dbcon = null, List<int>? itemSeq = null)
        {
            KyItemController itemCon = new KyItemController();
            try
            {
                if (itemSeq == null)
                {
                    itemSeq = new List<int>();
                }
                this.ThisKyItemModel = this.CreateThisModel(await Numbering.ExecuteAsync(UserInfo.CustomerId, "KY01", 1), false);
                // The SEQ is added to itemSeq before the insert runs, so it stays in the list even
                // when the insert throws and false is returned.
                itemSeq.Add(this.ThisKyItemModel.項目SEQ);
                // These copies read itemBasicModel. When the basic lookup found nothing, this
                // access throws and the method returns false through the catch block.
                this.ThisKyItemModel.属性変更可否 = this.itemBasicModel.属性変更可否;
                this.ThisKyItemModel.割増率 = this.itemBasicModel.割増率;
                this.ThisKyItemModel.小数非課税区分 = this.itemBasicModel.小数非課税区分;
                this.ThisKyItemModel.欠勤控除単価区分 = this.itemBasicModel.欠勤控除単価区分;
                this.ThisKyItemModel.介護保険料加算区分 = this.itemBasicModel.介護保険料加算区分;
                this.ThisKyItemModel.基礎単価使用区分 = this.itemBasicModel.基礎単価使用区分;
                this.ThisKyItemModel.旧システム項目分類 = this.itemBasicModel.旧システム項目分類;
                this.ThisKyItemModel.旧システム項目タイプ = this.itemBasicModel.旧システム項目タイプ;
                this.ThisKyItemModel.並び順 = this.itemBasicModel.並び順;
                // New rows get 入力順 999999, 有効フラグ "1" and 削除フラグ "0". Creator and updater are both
                // the current user, each stamped with DateTime.Now.
                this.ThisKyItemModel.入力順 = 999999;
                this.ThisKyItemModel.有効フラグ = "1";
                this.ThisKyItemModel.削除フラグ = "0";
                this.ThisKyItemModel.作成日時 = DateTime.Now;
                this.ThisKyItemModel.作成者ID = UserInfo.UserId;
                this.ThisKyItemModel.更新日時 = DateTime.Now;
                this.ThisKyItemModel.更新者ID = UserInfo.UserId;
                await itemCon.InsertPayrollItemTarget(this.ThisKyItemModel, dbcon);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucPaymentItem", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ), "", "", "");
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004", null, null);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the edited controls onto the stored item. It re-reads the item by its keys through
        /// the caller's dbcon, overwrites fields from the controls and updates it, then saves the
        /// formulas for its SEQ and, when its type is "JA30", the various-item list. flgEnable
        /// becomes 有効フラグ. Returns false without logging when no stored item is found, and false
        /// with a logged error and a dialog on any exception. A null itemSeq is replaced by a local
        /// list as in InsertProcess.
        /// </summary>
        public async Task<bool> UpdateProcess(string flgEnable, DBCommon? dbcon = null, List<int>? itemSeq = null)
        {
            KyItemController itemCon = new KyItemController();
            KyItemModel model = new KyItemModel();
            try
            {
                if (itemSeq == null)
                {
                    itemSeq = new List<int>();
                }
                model.CustomerId = UserInfo.CustomerId;
                model.事業所SEQ = UserSetting.SelectedJgy;
                model.体系グループSEQ = this.targetSystemGroupSeq;
                model.項目分類 = "3";
                model.項目セットID = this.targetItemSetID;
                model.項目セット連番 = this.targetItemSetSerialNumber;
                // Because the row is re-read here rather than taken from modelDisplay, any field
                // not assigned below keeps the value stored at save time.
                model = itemCon.GetPrimaryKyItemModel(itemCon.GetKyItemModelList(await itemCon.GetTargetPayrollItem(model, dbcon)), true);
                if (model == null)
                {
                    return false;
                }
                itemSeq.Add(model.項目SEQ);
                // Names, input type, standard input code, unit and digit counts are always
                // written; the standard input code comes from txtInputType.Tag.
                model.項目名称 = NsConvert.toString(this.txtPayrollItemName.InputText);
                model.項目名称1 = NsConvert.toString(this.txtItemName_8.InputText);
                model.項目名称2 = NsConvert.toString(this.txtItemName_6.InputText);
                model.項目名称3 = NsConvert.toString(this.txtItemName_5.InputText);
                model.項目名称4 = NsConvert.toString(this.txtItemName_4.InputText);
                model.入力区分 = this.cmbInputType.SelectValue;
                model.標準入力区分 = NsConvert.toString(this.txtInputType.Tag);
                model.入力単位 = this.cmbInputUnit.SelectValue;
                model.整数部桁数 = NsConvert.toInt(this.numIntegerTimeDigits.InputValue);
                model.小数部桁数 = NsConvert.toInt(this.numDecimalFractionalDigits.InputValue);
                // Each field from here on is written only when its panel is visible; for a hidden
                // panel the stored value is saved unchanged. For example, with pnTaxClass hidden,
                // 課税区分 keeps its stored value whatever cmbTaxClass shows.
                if (this.pnDailyHourlyWage.Visible)
                {
                    model.有休加算区分 = this.cmbDailyHourlyWage.SelectValue;
                }
                if (this.pnAddTarget.Visible)
                {
                    model.有休加算対象区分 = this.cmbAddTarget.SelectValue;
                }
                // Either rounding panel being visible is enough, and a single
                // GetRoundingSelectValue("") call supplies the value whichever panel is shown.
                if (this.pnRounding.Visible || this.pnRounding_TypeJ.Visible)
                {
                    model.まるめ方法 = this.GetRoundingSelectValue("");
                }
                if (this.pnRoundingSeason.Visible)
                {
                    model.まるめ時期 = this.cmbRoundingSeason.SelectValue;
                }
                if (this.pnAddTotalColumn.Visible)
                {
                    model.加算区分 = this.cmbAddTotalColumn.SelectValue;
                }
                if (this.pnOvertimeBasicUnitAddTarget.Visible)
                {
                    model.時間外基礎 = this.cmbOvertimeBasicUnitAddTarget.SelectValue;
                }
                if (this.pnNotWorkUnitAddTarget.Visible)
                {
                    model.不就労基礎 = this.cmbNotWorkUnitAddTarget.SelectValue;
                }
                if (this.pnExtraCalculationTargetBasicClass.Visible)
                {
                    model.割増基礎区分 = this.cmbExtraCalculationTargetBasicClass.SelectValue;
                }
                if (this.pnWhenNotWorkingDeduction.Visible)
                {
                    model.通勤手当減額区分 = this.cmbWhenNotWorkingDeduction.SelectValue;
                }
                if (this.pnSocialInsuranceCalculationBasicClass.Visible)
                {
                    model.社保算定基礎 = this.cmbSocialInsuranceCalculationBasicClass.SelectValue;
                }
                if (this.pnLaborInsuranceCalculationBasicClass.Visible)
                {
                    model.労保算定基礎 = this.cmbLaborInsuranceCalculationBasicClass.SelectValue;
                }
                if (this.pnTaxClass.Visible)
                {
                    model.課税区分 = this.cmbTaxClass.SelectValue;
                }
                if (this.pnSalesTaxIncludedAllowance.Visible)
                {
                    model.手当消費税区分 = this.cmbSalesTaxIncludedAllowance.SelectValue;
                }
                if (this.pnFixedWagesTargetClass.Visible)
                {
                    model.固定的賃金区分 = this.cmbFixedWagesTargetClass.SelectValue;
                }
                if (this.pnDailyCalculationTargetClass.Visible)
                {
                    model.日割り計算有無 = this.cmbDailyCalculationTargetClass.SelectValue;
                }
                // 印字有無 is written regardless of panel state.
                model.印字有無 = this.cmbPrinting.SelectValue;
                model.有効フラグ = flgEnable;
                model.更新日時 = DateTime.Now;
                model.更新者ID = UserInfo.UserId;
                await itemCon.UpdatePayrollItemTarget(model, dbcon);
                // Formula saving and the various-item save run only after the item update
                // succeeds, share the same dbcon and use the re-read SEQ.
                await this.FormulaSaveProcess(model.項目SEQ, dbcon);
                if (model.項目タイプ == "JA30")
                {
                    await this.variousItemSetting.SaveProcess(this.variousItemList, dbcon);
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucPaymentItem", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ), "", "", "");
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004", null, null);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns and replaces the same list reference held in otherItemClassModelList.
        /// </summary>
        public List<KyItemModel> OtherItemClassModelList
        {
            get
            {
                return this.otherItemClassModelList;
            }
            set
            {
                this.otherItemClassModelList = value;
            }
        }

        /// <summary>
        /// After InsertProcess succeeds, this holds the inserted row, including its numbered SEQ.
        /// </summary>
        public KyItemModel ThisKyItemModel
        {
            get
            {
                return this.thisKyItemModel;
            }
            set
            {
                this.thisKyItemModel = value;
            }
        }
    }
}
