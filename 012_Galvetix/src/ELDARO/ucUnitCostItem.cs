/*
 * Loads one payroll item of classification "2" into a form of name, input and calculation fields,
 * and writes it back as an insert, update or logical delete. The caller must call SetKeyInfo
 * before ShowUnitCostItem. ShowUnitCostItem fills the combos from the code master, reads the item
 * row and the basic definition for its item type, and loads the formula list into two dictionaries
 * keyed by spread row. SetControlDispSetting then hides or shows panels from that basic
 * definition. DataCheck, IsEdit, UpdateProcess and CreateThisModel all read that panel visibility
 * to decide whether a value comes from a control or from the basic definition. Formula edits go
 * through a ucDetailFormulaSetting popup, are merged back into the dictionaries on close, and are
 * written by FormulaSaveProcess inside UpdateProcess on the caller's DBCommon.
 */
using Ns.Common.UiExecution;
using Ns.Spread;
using System.Data;
using FarPoint.Win.Spread;
using CALVERIA.Controller;
using CALVERIA.Model;
using CALVERIA.View.DetailFormulaSettings;
using CALVERIA.View.PayrollItemSettingDetails;
using Ns.Common;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELDARO
{
    /// <summary>
    /// 単価項目パネル
    /// </summary>
    public partial class ucUnitCostItem : UserControl
    {
        /// <summary>
        /// Basic definition for the item type, read in SetScreen by classification "2" and
        /// targetItemType. It drives panel visibility in SetControlDispSetting, supplies the values
        /// for hidden panels in CreateThisModel, and supplies the attributes copied in
        /// InsertProcess. While it is null, SetControlDispSetting and the combo handlers do
        /// nothing.
        /// </summary>
        private KyItemBasicModel itemBasicModel = null;

        /// <summary>
        /// コードマスタ取得Condition
        /// </summary>
        private Galvetix.Utility.CodeCommon codeCon;

        /// <summary>
        /// 表示完了フラグ
        /// </summary>
        private bool dispCompleteFlg = false;

        /// <summary>
        /// 新規フラグ
        /// </summary>
        private bool isNew = false;

        /// <summary>
        /// 対象の体系グループSEQ
        /// </summary>
        private int targetSystemGroupSeq = -1;

        /// <summary>
        /// 対象の項目SEQ
        /// </summary>
        private int targetItemSEQ = 2000;

        /// <summary>
        /// 対象の項目セットID
        /// </summary>
        private string targetItemSetID = "AA90";

        /// <summary>
        /// 対象の項目セット連番
        /// </summary>
        private int targetItemSetSerialNumber;

        /// <summary>
        /// 対象の項目タイプ
        /// </summary>
        private string targetItemType = "AA20";

        /// <summary>
        /// 当項目以外の単価項目パネルの項目
        /// </summary>
        private List<KyItemModel> otherItemClassModelList = new List<KyItemModel>();

        /// <summary>
        /// 当項目の単価項目パネルの項目
        /// </summary>
        private KyItemModel thisKyItemModel = new KyItemModel();

        /// <summary>
        /// 計算式表示時に通知
        /// </summary>
        public event EventHandler Formula_View;

        /// <summary>
        /// Models of the other item panels, set by the caller. FormulaSaveProcess maps each 項目分類 to
        /// its 項目名称4 to resolve "[n:text]" tags, and GetReplaceItemSeq maps a 項目分類 number to its
        /// 項目SEQ. The list is also passed to the formula dialog, and it is read at the moment of
        /// use, so replacing it later changes what those steps see.
        /// </summary>
        public List<KyItemModel> OtherItemClassModelList
        {
            get
            {
                return otherItemClassModelList;
            }
            set
            {
                // Stores the caller's list reference as given; later changes the caller makes to
                // that list are seen here too.
                otherItemClassModelList = value;
            }
        }

        /// <summary>
        /// Model that represents this panel to its caller. ItemName_TextChanged overwrites it with
        /// a placeholder built by CreateThisModel(0, true). InsertProcess overwrites it with the
        /// model it inserts, which carries the new SEQ.
        /// </summary>
        public KyItemModel ThisKyItemModel
        {
            get
            {
                return thisKyItemModel;
            }
            set
            {
                // Any assigned model is replaced again the next time a name box changes or
                // InsertProcess runs.
                thisKyItemModel = value;
            }
        }

        // 計算式ビーン
        private Dictionary<int, KyItemFormulaModel> dicFormulaModel = new Dictionary<int, KyItemFormulaModel>();
        
        // 計算式詳細ビーン
        private Dictionary<int, List<KyItemFormulaDtlModel>> dicFormulaDtlModel = new Dictionary<int, List<KyItemFormulaDtlModel>>();

        // 表示用項目ModelがNULLに対する対応（旧システムで体系定義が取り出せていない場合に単価項目のみが取れてDB（M_KY_ITEM）にINSERTできない問題に対応）
        private KyItemModel displayModel = new KyItemModel();

        /// <summary>
        /// スプレッドをダブルクリックした際に保持
        /// </summary>
        private FarPoint.Win.Spread.CellClickEventArgs _Args;

        /// <summary>
        /// KEY情報
        /// </summary>
        private KyInsertNewModel _Param;

        /// <summary>
        /// フォーミュラ設定パネル
        /// </summary>
        private ucDetailFormulaSetting detailFormulaSetting;

        /// <summary>
        /// Builds the controls only; nothing is loaded until SetKeyInfo and ShowUnitCostItem run.
        /// </summary>
        public ucUnitCostItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KEY情報設定
        /// </summary>
        /// <param name="param"></param>
        public void SetKeyInfo(KyInsertNewModel param)
        {
            // ShowUnitCostItem reads the group SEQ, item set ID and serial from this object, and
            // it returns at once while this is still null.
            _Param = param;
        }

        /// <summary>
        /// 各項目情報を表示
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task ShowUnitCostItem(CancellationToken token)
        {
            try
            {
                // With no key the control stays hidden and dispCompleteFlg stays false, so the
                // combo change handlers remain inactive.
                if (_Param == null) return;

                // コードマスタ
                codeCon = new CodeCommon();
                // SetControl and SetScreen both read code lists and code names, so the Japanese
                // code master must be loaded before either of them runs.
                await codeCon.Initialize("ja");

                // 対象の体系グループSEQ
                targetSystemGroupSeq = _Param.体系グループSEQ;
                // 対象の項目セットID
                targetItemSetID = _Param.項目セットID;
                // 対象の項目セット連番
                targetItemSetSerialNumber = _Param.項目セット連番;

                // Selects the whole text whenever the full-name box gets focus, so typing replaces
                // the name instead of appending to it.
                txtPayrollItemName.UcTextBox_GetFocus += (s, e) =>
                {
                    txtPayrollItemName.SetSelectALL();
                };

                // コンボボックス設定
                SetControl();

                // 各項目情報を表示
                await SetScreen();

                // dispCompleteFlg is set only after SetScreen has filled every control. If the
                // SelectValue assignments there raise change events, the handlers return early, so
                // cmbInputUnit_SelectIndexChanged cannot overwrite the loaded digit counts.
                this.Show();
                dispCompleteFlg = true;
            }
            catch (Exception ex)
            {
                // The error is logged with the customer, user, office, group SEQ and item SEQ, and
                // a generic dialog is shown. Nothing is rethrown, so the caller's await finishes
                // normally even when the control was only partly filled and never shown.
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucUnitConstItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "",
                    NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ));
                Galvetix.Controls.NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
        }


        /// <summary>
        /// コンボボックスを設定
        /// </summary>
        private void SetControl()
        {
            // 計算式リスト
            FpSpreadExtention.SetSpreadStyle(spCalculationFormula, true, true, true, false, false, true, true, false);

            // 入力区分
            this.cmbInputType.ShowControl(this.codeCon.GetCodeList("input_id", false, "全て"));
            // 入力単位
            this.cmbInputUnit.ShowControl(this.codeCon.GetCodeList("input_unit", false, "全て"));
            // 設定方法
            this.cmbSettingMethod.ShowControl(this.codeCon.GetCodeList("absence_price_id", false, "全て"));
            // 率区分
            this.cmbRounding.ShowControl(this.codeCon.GetCodeList("round_id", false, "全て"));
            // 基礎単価使用区分
            this.cmbBasicUnitUseClass.ShowControl(this.codeCon.GetCodeList("basic_price_use_id", false, "全て"));
            // 時間外基礎単価加算対象
            this.cmbOvertimeBasicUnitAddTarget.ShowControl(this.codeCon.GetCodeList("out_hour_basic_id", false, "全て"));
            // 不就労単価加算対象
            this.cmbNotWorkUnitAddTarget.ShowControl(this.codeCon.GetCodeList("unjob_basic_id", false, "全て"));
            // 割増計算対象基礎区分
            this.cmbExtraCalculationTargetBasicClass.ShowControl(this.codeCon.GetCodeList("extra_basic_id", false, "全て"));
            // 固定的賃金対象区分（所保）
            this.cmbFixedWageTargetClass.ShowControl(this.codeCon.GetCodeList("fixed_pay_id", false, "全て"));
            // 印字有無
            this.cmbPrinting.ShowControl(this.codeCon.GetCodeList("print_flg", false, "全て"));
        }

        /// <summary>
        /// マスタ情報を表示
        /// </summary>
        /// <returns></returns>
        private async Task SetScreen()
        {
            // Reads the stored item row and fills every control from it, or from fixed defaults
            // when no row exists. It then reads the basic definition for the item type and loads
            // the formula list.
            KyItemController con = new KyItemController();
            KyItemModel param = new KyItemModel();

            KyItemBasicController conBasic = new KyItemBasicController();
            itemBasicModel = new KyItemBasicModel();

            // The lookup key is customer, selected office, classification "2", group SEQ, item set
            // ID and serial. UpdateProcess and DeleteProcess rebuild the same key to read the row
            // again.
            param.CustomerId = UserInfo.CustomerId;
            param.事業所SEQ = UserSetting.SelectedJgy;
            param.項目分類 = "2";
            param.体系グループSEQ = targetSystemGroupSeq;
            param.項目セットID = targetItemSetID;
            param.項目セット連番 = targetItemSetSerialNumber;
            DataTable dtResult = await con.GetTargetPayrollItem(param);
            // GetPrimaryKyItemModel reduces the result list to one model. A null result sends
            // SetScreen down the new-item branch, and IsEdit then compares the controls against
            // the defaults set there.
            displayModel = con.GetPrimaryKyItemModel(con.GetKyItemModelList(dtResult), true);

            if (displayModel != null)
            {
                // Both fields take the loaded values. Once targetItemSEQ is no longer its initial
                // 2000, SetFormulaSpread queries the formulas of this item.
                targetItemType = displayModel.項目タイプ;
                targetItemSEQ = displayModel.項目SEQ;

                // The full name and the four short names map to 項目名称 and 項目名称1 to 4.
                // UpdateProcess, CreateThisModel and IsEdit use the same pairing.
                txtPayrollItemName.InputText = displayModel.項目名称;
                txtItemName_8.InputText = displayModel.項目名称1;
                txtItemName_6.InputText = displayModel.項目名称2;
                txtItemName_5.InputText = displayModel.項目名称3;
                txtItemName_4.InputText = displayModel.項目名称4;

                // Sets the input-type combo to the stored 入力区分.
                cmbInputType.SelectValue = displayModel.入力区分;

                // 入力区分が「1：標準設定」の場合、標準入力区分で表示
                if (NsConvert.toString(displayModel.入力区分) == "1")
                {
                    // For input type "1" the read-only box shows the name of the stored standard
                    // input type from code list "input_std_id". The code itself is kept in Tag,
                    // and UpdateProcess, CreateThisModel, IsEdit and DisplayPnCalculationFormula
                    // read Tag, not the text.
                    txtInputType.InputText = codeCon.GetCodeName("input_std_id", displayModel.標準入力区分);
                    txtInputType.Tag = displayModel.標準入力区分;
                    // The designer starts this box hidden, and this is the only line in the class
                    // that makes it visible.
                    txtInputType.Visible = true;
                }

                // The digit counts are assigned after the input unit. Because dispCompleteFlg is
                // still false, the unit handler cannot replace them with its own defaults.
                cmbInputUnit.SelectValue = displayModel.入力単位;
                cmbSettingMethod.SelectValue = displayModel.欠勤控除単価区分;
                
                // The stored digit counts go through NsConvert.toInt before they reach the number
                // controls.
                numIntegerTimeDigits.InputValue = NsConvert.toInt(displayModel.整数部桁数);
                numDecimalFractionalDigits.InputValue = NsConvert.toInt(displayModel.小数部桁数);

                // Sets the rounding combo to the stored まるめ方法.
                cmbRounding.SelectValue = displayModel.まるめ方法;

                // The stored rate is cast straight to decimal for the number control.
                // UpdateProcess converts it back with NsConvert.toInt.
                numVariousRate.InputValue = (decimal)displayModel.割増率;
                cmbBasicUnitUseClass.SelectValue = displayModel.基礎単価使用区分;
                cmbOvertimeBasicUnitAddTarget.SelectValue = displayModel.時間外基礎;
                cmbNotWorkUnitAddTarget.SelectValue = displayModel.不就労基礎;
                cmbExtraCalculationTargetBasicClass.SelectValue = displayModel.割増基礎区分;
                cmbFixedWageTargetClass.SelectValue = displayModel.固定的賃金区分;
                // Sets the print combo to the stored 印字有無.
                cmbPrinting.SelectValue = displayModel.印字有無;
            }
            else
            {
                // ユーザー設定項目の初期値を設定する。
                isNew = true;

                // Defaults for an item with no stored row. IsEdit's second branch compares the
                // controls against these same literals, so a change here must be made there as
                // well.
                txtPayrollItemName.InputText = "ユーザー任意設定";
                // Input type "1" is the branch that shows a standard input type, and its code goes
                // into Tag on the next line.
                cmbInputType.SelectValue = "1";

                // 「1：標準設定」とし、標準入力区分で表示
                txtInputType.Tag = "5";
                // The name shown is looked up from "input_std_id" using the Tag code, the same way
                // as for a loaded row.
                txtInputType.InputText = codeCon.GetCodeName("input_std_id", txtInputType.Tag.ToString());

                // Unit "06" is the code that cmbInputUnit_SelectIndexChanged handles in its
                // last-but-one case. Because dispCompleteFlg is still false, that handler does not
                // run here.
                cmbInputUnit.SelectValue = "06";
                cmbSettingMethod.SelectValue = "1";
                
                // These 8 and 2 are the INTEGER_TIME_DIGITS and DECIMAL_FRACTIONAL_DIGITS that
                // IsEdit compares against.
                numIntegerTimeDigits.InputValue = 8;
                numDecimalFractionalDigits.InputValue = 2;

                // Rounding default "2"; IsEdit checks it only while pnRounding is visible.
                cmbRounding.SelectValue = "2";

                // Three combos get "0". cmbBasicUnitUseClass and
                // cmbExtraCalculationTargetBasicClass stay unselected, which is why IsEdit tests
                // their SelectIndex against -1.
                cmbOvertimeBasicUnitAddTarget.SelectValue = "0";
                cmbNotWorkUnitAddTarget.SelectValue = "0";
                cmbFixedWageTargetClass.SelectValue = "0";
                // Print default "1", matched by IsEdit's final comparison.
                cmbPrinting.SelectValue = "1";

            }
            // The basic definition is read by classification "2" and targetItemType. For a new
            // item the type is still the field's initial value, because only a loaded row replaces
            // it.
            itemBasicModel.項目分類 = "2";
            itemBasicModel.項目タイプ = targetItemType;
            
            // dtResult is reused for the basic query; the item rows are no longer needed once
            // displayModel has been taken from them.
            dtResult = await conBasic.GetTargetPayrollBasicItem(itemBasicModel);
            // The selected basic model replaces the empty one made above and may be null.
            // Everything that reads itemBasicModel later depends on this result.
            itemBasicModel = conBasic.GetPrimaryKyItemBasicModel(conBasic.GetKyItemBasicModelList(dtResult), true);


            // 計算式リストに対する表示
            await SetFormulaSpread();
        }


        /// <summary>
        /// 各表示項目の表示可否設定
        /// </summary>
        public void SetControlDispSetting()
        {
            // Without a basic definition every panel keeps the visibility it was given in the
            // designer.
            if (this.itemBasicModel == null) return;

            // Each helper decides visibility from the basic definition alone, except the last one,
            // which decides from the input type and the Tag code. The visibility set here later
            // decides which values UpdateProcess writes, which CreateThisModel falls back on, and
            // which fields DataCheck and IsEdit examine.
            clsPayrollItemSettingsDetail.AttrRepFlg(this.itemBasicModel, this.cmbInputType);
            // Rounding is shown either as the combo panel or as the fixed-text TypeJ panel.
            // GetRoundingSelectValue returns the combo value for the first and "J" for the second.
            clsPayrollItemSettingsDetail.RoundingDisp(this.itemBasicModel, this, this.pnRounding, this.pnRounding_TypeJ);
            clsPayrollItemSettingsDetail.AbsencePriceIdDisp(this.itemBasicModel, this, this.pnSettingMethod);
            clsPayrollItemSettingsDetail.BasicPriceUseIdDisp(this.itemBasicModel, this, this.pnBasicUnitUseClass);
            // ExtraBasicIdDisp also receives the two add-target combos, and the change handlers of
            // both combos run it again, so this panel follows their selections.
            clsPayrollItemSettingsDetail.ExtraBasicIdDisp(this.itemBasicModel, this, this.pnExtraCalculationTargetBasicClass, this.cmbOvertimeBasicUnitAddTarget, this.cmbNotWorkUnitAddTarget);
            clsPayrollItemSettingsDetail.ExtraRateDisp(this.itemBasicModel, this, this.pnVariousRate);
            clsPayrollItemSettingsDetail.OutHourBasicIdDisp(this.itemBasicModel, this, this.pnOvertimeBasicUnitAddTarget);
            clsPayrollItemSettingsDetail.UnjobBasicIdDisp(this.itemBasicModel, this, this.pnNotWorkUnitAddTarget);
            clsPayrollItemSettingsDetail.FixedPayIdDisp(this.itemBasicModel, this, this.pnFixedWageTargetClass);
            // The formula panel depends on the current input type and on the standard input type
            // held in Tag; cmbInputType_UcComboBox_SelectIndexChanged runs this call again.
            clsPayrollItemSettingsDetail.DisplayPnCalculationFormula(this.cmbInputType.SelectValue, NsConvert.toString(this.txtInputType.Tag), this, this.pnCalculationFormula);
        }

        #region 登録
        /// <summary>
        /// データ新規登録処理
        /// </summary>
        /// <param name="dbcon"></param>
        /// <param name="itemSeq"></param>
        /// <returns></returns>
        public async Task<bool> InsertProcess(Galvetix.Utility.Provider.Common.DBCommon dbcon = null, List<int> itemSeq = null)
        {
            // Inserts a new item row built from the screen. The new 項目SEQ is appended to itemSeq,
            // and formulas are not written here.
            KyItemController itemCon = new KyItemController();
            try
            {

                // A null list is replaced by a local one, so the caller sees the new SEQ only when
                // it passes its own list.
                if (itemSeq == null) { itemSeq = new List<int>(); }

                // Numbering.ExecuteAsync with "KY01" and count 1 supplies the new 項目SEQ.
                // CreateThisModel takes the screen values with that SEQ, and the result also
                // becomes ThisKyItemModel.
                ThisKyItemModel = this.CreateThisModel(await Numbering.ExecuteAsync(UserInfo.CustomerId, "KY01", 1));
                // The SEQ is recorded before the insert, so it is in the caller's list even if the
                // insert throws.
                itemSeq.Add(ThisKyItemModel.項目SEQ);


                // 基本 (別テーブルに紐づける処理のうち値として連携する処理)
                ThisKyItemModel.属性変更可否 = itemBasicModel.属性変更可否;
                // These attributes have no control on this panel, so they come from the basic
                // definition of the item type. This requires itemBasicModel to be non-null.
                ThisKyItemModel.加算区分 = itemBasicModel.加算区分;
                ThisKyItemModel.社保算定基礎 = itemBasicModel.社保算定基礎;
                ThisKyItemModel.労保算定基礎 = itemBasicModel.労保算定基礎;
                ThisKyItemModel.課税区分 = itemBasicModel.課税区分;
                // When the fixed-wage panel is hidden, its value comes from the basic definition.
                // When it is visible, the combo value set by CreateThisModel stays.
                if (!pnFixedWageTargetClass.Visible) { ThisKyItemModel.固定的賃金区分 = itemBasicModel.固定的賃金区分; }
                // Like the lines above, the remaining attributes and 並び順 are taken from the basic
                // definition as they are.
                ThisKyItemModel.日割り計算有無 = itemBasicModel.日割り計算有無;
                ThisKyItemModel.有休加算区分 = itemBasicModel.有休加算区分;
                ThisKyItemModel.有休加算対象区分 = itemBasicModel.有休加算対象区分;
                ThisKyItemModel.介護保険料加算区分 = itemBasicModel.介護保険料加算区分;
                ThisKyItemModel.まるめ時期 = itemBasicModel.まるめ時期;
                ThisKyItemModel.通勤手当減額区分 = itemBasicModel.通勤手当減額区分;
                ThisKyItemModel.手当消費税区分 = itemBasicModel.手当消費税区分;
                ThisKyItemModel.小数非課税区分 = itemBasicModel.小数非課税区分;
                ThisKyItemModel.旧システム項目分類 = itemBasicModel.旧システム項目分類;
                ThisKyItemModel.旧システム項目タイプ = itemBasicModel.旧システム項目タイプ;
                ThisKyItemModel.並び順 = itemBasicModel.並び順;


                // マスタではない処理のもの
                ThisKyItemModel.入力順 = 999999;
                // A new row is written as valid ("1") and not deleted ("0"), with input order
                // 999999 from the line above.
                ThisKyItemModel.有効フラグ = "1";
                ThisKyItemModel.削除フラグ = "0";

                // Creation and update stamps use the local clock and the signed-in user.
                ThisKyItemModel.作成日時 = DateTime.Now;
                ThisKyItemModel.作成者ID = UserInfo.UserId;
                ThisKyItemModel.更新日時 = DateTime.Now;
                ThisKyItemModel.更新者ID = UserInfo.UserId;


                // Runs on the caller's connection, so a transaction the caller holds on dbcon
                // covers this insert.
                await itemCon.InsertPayrollItemTarget(ThisKyItemModel, dbcon);

            }
            catch (Exception ex)
            {
                // Any failure in numbering or in the insert is logged and shown once, and false is
                // returned so the caller can stop or roll back.
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucUnitConstItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "",
                    NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ));
                Galvetix.Controls.NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
                return false;
            }
            return true;
        }

        /// <summary>
        /// データ更新登録処理
        /// </summary>
        /// <param name="dbcon"></param>
        /// <returns></returns>
        public async Task<bool> UpdateProcess(string flgEnable, Galvetix.Utility.Provider.Common.DBCommon dbcon = null, List<int> itemSeq = null)
        {
            // Updates the stored item from the screen and then saves the formula list. It returns
            // false when the row is missing or any step throws.
            KyItemController itemCon = new KyItemController();
            KyItemModel model = new KyItemModel();
            try
            {

                // As in InsertProcess, a null list becomes a local one that the caller never sees.
                if (itemSeq == null) { itemSeq = new List<int>(); }

                // The row is read again on the same connection, so columns this panel does not
                // show keep their stored values in the update.
                model.CustomerId = UserInfo.CustomerId;
                model.事業所SEQ = UserSetting.SelectedJgy;
                model.体系グループSEQ = targetSystemGroupSeq;
                model.項目分類 = "2";
                model.項目セットID = targetItemSetID;
                model.項目セット連番 = targetItemSetSerialNumber;
                // Passing dbcon makes the read see uncommitted work done earlier on the same
                // connection.
                DataTable dtResult = await itemCon.GetTargetPayrollItem(model, dbcon);
                model = itemCon.GetPrimaryKyItemModel(itemCon.GetKyItemModelList(dtResult), true);

                // No matching row ends the update with false, without a log entry or a message.
                if (model == null) { return false; }
                // Only the SEQ of a row that exists is added.
                itemSeq.Add(model.項目SEQ);

                // Names are converted with NsConvert.toString before they are stored.
                model.項目名称 = NsConvert.toString(txtPayrollItemName.InputText);
                model.項目名称1 = NsConvert.toString(txtItemName_8.InputText);
                model.項目名称2 = NsConvert.toString(txtItemName_6.InputText);
                model.項目名称3 = NsConvert.toString(txtItemName_5.InputText);
                model.項目名称4 = NsConvert.toString(txtItemName_4.InputText);

                model.入力区分 = cmbInputType.SelectValue;
                // The standard input type is taken from Tag, not from the shown text, which holds
                // only its name.
                model.標準入力区分 = NsConvert.toString(txtInputType.Tag);
                model.入力単位 = cmbInputUnit.SelectValue;

                model.整数部桁数 = NsConvert.toInt(numIntegerTimeDigits.InputValue);
                model.小数部桁数 = NsConvert.toInt(numDecimalFractionalDigits.InputValue);

                // A hidden panel leaves the stored value unchanged. CreateThisModel instead uses
                // the basic definition for hidden panels.
                if (pnSettingMethod.Visible)
                {
                    model.欠勤控除単価区分 = cmbSettingMethod.SelectValue;
                }

                if (pnRounding.Visible || pnRounding_TypeJ.Visible)
                {
                    // Returns the combo value when pnRounding is visible and "J" when only the
                    // TypeJ panel is visible.
                    model.まるめ方法 = GetRoundingSelectValue();
                }

                if (pnVariousRate.Visible)
                {
                    // The rate from the number control is stored through NsConvert.toInt.
                    model.割増率 = NsConvert.toInt(numVariousRate.InputValue);
                }

                if (pnBasicUnitUseClass.Visible)
                {
                    model.基礎単価使用区分 = cmbBasicUnitUseClass.SelectValue;
                }

                if (pnOvertimeBasicUnitAddTarget.Visible)
                {
                    model.時間外基礎 = cmbOvertimeBasicUnitAddTarget.SelectValue;
                }

                if (pnNotWorkUnitAddTarget.Visible)
                {
                    model.不就労基礎 = cmbNotWorkUnitAddTarget.SelectValue;
                }

                if (pnExtraCalculationTargetBasicClass.Visible)
                {
                    model.割増基礎区分 = cmbExtraCalculationTargetBasicClass.SelectValue;
                }
                if (pnFixedWageTargetClass.Visible)
                {
                    model.固定的賃金区分 = cmbFixedWageTargetClass.SelectValue;
                }
                // Print setting has no panel condition and is always written.
                model.印字有無 = cmbPrinting.SelectValue;


                // The valid flag comes from the caller, so the same method can enable or disable
                // the item.
                model.有効フラグ = flgEnable;
                model.更新日時 = DateTime.Now;
                model.更新者ID = UserInfo.UserId;
                // Item update on the shared connection; formulas are written after it.
                await itemCon.UpdatePayrollItemTarget(model, dbcon);

                // Formulas are saved under the SEQ of the row read back above, on the same
                // connection.
                await FormulaSaveProcess(model.項目SEQ, dbcon);
            }
            catch (Exception ex)
            {
                // A failure in the item update or the formula save is logged and reported once,
                // and false is returned.
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucUnitConstItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "",
                    NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ));
                Galvetix.Controls.NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
                return false;
            }
            return true;
        }
        #endregion

        #region 削除
        /// <summary>
        /// データ削除処理
        /// </summary>
        /// <param name="dbcon"></param>
        /// <returns></returns>
        public async Task<bool> DeleteProcess(Galvetix.Utility.Provider.Common.DBCommon dbcon = null)
        {
            // Logically deletes the stored item, its related duplicate and usage rows, and every
            // formula in the dictionaries, all on the caller's connection.
            KyItemController itemCon = new KyItemController();
            KyItemModel model = new KyItemModel();
            try
            {

                // Uses the same key as SetScreen and UpdateProcess to read the row again.
                model.CustomerId = UserInfo.CustomerId;
                model.事業所SEQ = UserSetting.SelectedJgy;
                model.体系グループSEQ = targetSystemGroupSeq;
                model.項目分類 = "2";
                model.項目セットID = targetItemSetID;
                model.項目セット連番 = targetItemSetSerialNumber;
                DataTable dtResult = await itemCon.GetTargetPayrollItem(model, dbcon);
                model = itemCon.GetPrimaryKyItemModel(itemCon.GetKyItemModelList(dtResult), true);
                // The row is kept and only flagged as deleted, with deleted-by and updated-by
                // stamps, through the same update call that UpdateProcess uses.
                model.削除フラグ = "1";
                model.削除日時 = DateTime.Now;
                model.削除者ID = UserInfo.UserId;
                model.更新日時 = DateTime.Now;
                model.更新者ID = UserInfo.UserId;
                // The flagged row is written before the related rows and formulas are flagged.
                await itemCon.UpdatePayrollItemTarget(model, dbcon);


                // 関連項目マスタを削除
                await DeleteRelatedItem(model, dbcon);

                //計算式フォーミュラ
                await FormulaDeleteProcess(dbcon);
            }
            catch (Exception ex)
            {
                // The first failure stops the rest of the steps; it is logged and reported, and
                // false is returned.
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucUnitConstItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "",
                    NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ));
                Galvetix.Controls.NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 関連項目マスタを削除
        /// </summary>
        /// <param name="param"></param>
        /// <param name="dbcon"></param>
        /// <returns></returns>
        public async Task<bool> DeleteRelatedItem(KyItemModel param, Galvetix.Utility.Provider.Common.DBCommon dbcon = null)
        {
            // Flags the duplicate-master rows, then the usage-master rows, for the given item. It
            // always returns true, and exceptions go up to the caller.
            KyItemController con = new KyItemController();
            // 項目重複マスタ 削除フラグ書き換え
            await con.PayrollRelatedItemDuplicationDelete(param, dbcon);
            // 項目使用状況マスタ 削除フラグ書き換え
            await con.PayrollRelatedItemDelete(param, dbcon);
            // Any exception from either call propagates to the caller instead of turning into
            // false.
            return true;
        }

        #endregion

        #region 計算式リスト		

        /// <summary>
        /// 計算式リスト検索結果を表示
        /// </summary>
        /// <returns></returns>
        private async Task SetFormulaSpread()
        {
            // Fills the formula spread from the database and loads the formula models and their
            // details into the two dictionaries, using spread row numbers as keys.
            KyItemFormulaController formulaCon = new KyItemFormulaController();
            KyItemFormulaModel param = new KyItemFormulaModel();

            KyItemFormulaDtlController dtlCon = new KyItemFormulaDtlController();
            KyItemFormulaDtlModel dtlParam = new KyItemFormulaDtlModel();
            List<global::CALVERIA.Model.KyItemFormulaDtlModel> formulaDtlModelList = new List<KyItemFormulaDtlModel>();

            List<global::CALVERIA.Model.KyItemFormulaModel> formulaModelList = new List<KyItemFormulaModel>();
            SheetView sheet = new SheetView();

            // The No column counts from 1.
            int cnt = 1;

            // The active sheet is filled directly; the SheetView created above is not used.
            sheet = spCalculationFormula.ActiveSheet;

            // 新規作成の場合は計算式リストに対する表示をしない
            if (targetItemSEQ == 2000)
            {
                // targetItemSEQ is still its initial 2000 only when SetScreen found no row. The
                // list is then emptied and the dictionaries stay as they are.
                sheet.RowCount = 0;
                return;
            }

            // Formulas are looked up by customer, office, group SEQ and the loaded item SEQ.
            param.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
            param.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;
            param.体系グループSEQ = targetSystemGroupSeq;
            param.項目SEQ = targetItemSEQ;
            DataTable SearchData = await formulaCon.GetTargetKyItemFormula(param);
            formulaModelList = formulaCon.GetKyItemFormulaModelList(SearchData);

            // No formulas leaves an empty sheet and empty dictionaries.
            if (formulaModelList.Count <= 0)
            {
                sheet.RowCount = 0;
                return;
            }

            // Each index i is both a spread row and a dictionary key. The double-click handler and
            // SetFormulaDictionaryAtClosing rely on that match.
            sheet.RowCount = formulaModelList.Count;
            for (int i = 0; i <= formulaModelList.Count - 1; i++)
            {
                // Condition and formula text is shown as stored. SetFormulaSpreadFromDictionary,
                // by contrast, shows it with the tags reduced to their text.
                sheet.Cells[i, (int)clsUnitCostItem.clsClm_CalculationFormula.No].Value = cnt;
                sheet.Cells[i, (int)clsUnitCostItem.clsClm_CalculationFormula.Condition].Value = formulaModelList[i].条件式;
                sheet.Cells[i, (int)clsUnitCostItem.clsClm_CalculationFormula.Formula].Value = formulaModelList[i].計算式;

                // Each row is 40 high, the same as in SetFormulaSpreadFromDictionary.
                sheet.Rows[i].Height = 40;
                // The model is kept under its row index so that edits and saves can reach it by
                // row.
                this.dicFormulaModel[i] = formulaModelList[i];

                
                // Details are read one formula at a time, keyed by customer, office, group, item
                // SEQ and formula SEQ.
                dtlParam.CustomerId = formulaModelList[i].CustomerId;
                dtlParam.事業所SEQ = formulaModelList[i].事業所SEQ;
                dtlParam.体系グループSEQ = formulaModelList[i].体系グループSEQ;
                dtlParam.項目SEQ = formulaModelList[i].項目SEQ;
                dtlParam.計算式SEQ = formulaModelList[i].計算式SEQ;
                DataTable dtlResult = await dtlCon.GetTargetKyItemFormulaDtlList(dtlParam);
                formulaDtlModelList = dtlCon.GetPayrollItemFormulaDtlModelList(dtlResult);
                // Details are stored under the same index as their formula, so both dictionaries
                // always share their keys.
                this.dicFormulaDtlModel[i] = formulaDtlModelList;
                
                // No here counts every loaded row, because none of them is hidden yet.
                cnt++;
            }
        }

        /// <summary>
        /// 計算式リスト検索結果を表示
        /// </summary>
        /// <returns></returns>
        private void SetFormulaSpreadFromDictionary()
        {
            // Rebuilds the spread from the dictionaries after the dialog closes, so unsaved edits
            // show before FormulaSaveProcess writes them.
            SheetView sheet = new SheetView();

            // Visible rows are numbered from 1.
            int cnt = 1;

            // Writes to the active sheet.
            sheet = spCalculationFormula.ActiveSheet;

            //削除してからディクショナリ（Key：行番号、value：計算式ビーン）に従い追加する。
            sheet.RowCount = 0;
            // Keys are read as 0 to Count-1, so the dictionary must hold contiguous keys. Appends
            // in SetFormulaDictionaryAtClosing always use Count as the key, which keeps them
            // contiguous.
            for (int i = 0; i <= dicFormulaModel.Count - 1; i++)
            {
                // Adds one row at the end, so row i is created just before it is filled.
                sheet.Rows.Add(sheet.Rows.Count, 1);
                sheet.Cells[i, (int)clsUnitCostItem.clsClm_CalculationFormula.No].Value = cnt;
                // GetReplaceTagFormula turns each "[n:text]" tag into its text for display; the
                // dictionary keeps the tagged form.
                sheet.Cells[i, (int)clsUnitCostItem.clsClm_CalculationFormula.Condition].Value = GetReplaceTagFormula(dicFormulaModel[i].条件式);
                sheet.Cells[i, (int)clsUnitCostItem.clsClm_CalculationFormula.Formula].Value = GetReplaceTagFormula(dicFormulaModel[i].計算式);

                // Each row is 40 high, the same as in SetFormulaSpread.
                sheet.Rows[i].Height = 40;
                // 削除していない項目数をNoに反映させるためdicFormulaModel自体を削除せず非表示に変更
                if(dicFormulaModel[i].削除フラグ == "1")
                {
                    // Example: with keys 0, 1 and 2 and key 1 flagged, the rows show No 1, a
                    // hidden row, and No 2.
                    sheet.Rows[i].Visible = false;
                }
                else
                {
                    cnt++;
                }
            }
        }

        /// <summary>
        /// 計算式ディクショナリを作成
        /// </summary>
        /// <param name="type"></param>
        /// <param name="formulaModel"></param>
        private void SetFormulaDictionaryAtClosing(clsDetailFormulasetting.DisplayCloseingType type, KyItemFormulaModel formulaModel, List<KyItemFormulaDtlModel> formulaDtlModel, int targetRow = -1)
        {
            // Merges the dialog's result into the dictionaries according to how it closed, then
            // redraws the spread.
            SheetView sheet = new SheetView();
            bool changeTargetRow = false;
            try
            {
                // -1, the default, means the dialog was opened for a new formula and has no row to
                // replace.
                if (targetRow != -1)
                {
                    changeTargetRow = true;
                }

                switch (type)
                {
                    // Save replaces the entry for a given row that exists in both dictionaries.
                    // Otherwise the result is appended.
                    case clsDetailFormulasetting.DisplayCloseingType.Save:
                        // 編集先行を指定した場合
                        if (changeTargetRow && this.dicFormulaModel.ContainsKey(targetRow) && this.dicFormulaDtlModel.ContainsKey(targetRow))
                        {
                            // Both dictionaries are written together so their keys stay the same.
                            this.dicFormulaModel[targetRow] = formulaModel;
                            this.dicFormulaDtlModel[targetRow] = formulaDtlModel;
                        }
                        // 新規作成
                        else
                        {
                            // Appends under the current Count. For example, with keys 0 to 2 the
                            // new entry gets key 3, which keeps the keys contiguous for the redraw
                            // loop.
                            this.dicFormulaModel[dicFormulaModel.Count] = formulaModel;
                            this.dicFormulaDtlModel[dicFormulaDtlModel.Count] = formulaDtlModel;
                        }

                        break;
                    // Delete only replaces an existing row with the model returned by the dialog;
                    // the entry stays, and its 削除フラグ decides whether the row is hidden.
                    case clsDetailFormulasetting.DisplayCloseingType.Delete:
                        // 削除対象が指定されている場合は指定行を置き換える
                        if (this.dicFormulaModel.ContainsKey(targetRow) && this.dicFormulaDtlModel.ContainsKey(targetRow))
                        {
                            // With targetRow -1, or a row that is not in both dictionaries,
                            // nothing changes.
                            this.dicFormulaModel[targetRow] = formulaModel;
                            this.dicFormulaDtlModel[targetRow] = formulaDtlModel;
                        }

                        break;
                    case clsDetailFormulasetting.DisplayCloseingType.Cancel:
                        // Cancel changes nothing, but the spread is still redrawn below.
                        break;
                }

                // The spread is rebuilt after every close type.
                this.SetFormulaSpreadFromDictionary();
            }
            catch (Exception ex)
            {
                // The log carries the group, item and formula SEQ of the model returned by the
                // dialog.
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucUnitConstItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy),
                    NsConvert.toString(formulaModel.体系グループSEQ), NsConvert.toString(formulaModel.項目SEQ), NsConvert.toString(formulaModel.計算式SEQ));
                Galvetix.Controls.NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
        }


        /// <summary>
        /// 計算式リストのデータを保存
        /// </summary>
        /// <returns></returns>
        public async Task<bool> FormulaSaveProcess(int itemSeq, Galvetix.Utility.Provider.Common.DBCommon dbcon = null)
        {
            // Writes every formula in the dictionary, updating those that already have a 計算式SEQ
            // and inserting the rest. It first turns "[n:text]" tags into names and then writes
            // each formula's details.
            KyItemFormulaController formulaCon = new KyItemFormulaController();
            KyItemFormulaDtlController formulaDtlCon = new KyItemFormulaDtlController();
            bool isUpdate = false;
            // Both branches below replace this value before the detail loop reads it, so the
            // initial value never reaches a detail row.
            int identityFormulaSeq = 10001;

            // Maps a 項目分類 to the 項目名称4 of the other panel that has it.
            Dictionary<string, string> dicClassNameMap = new Dictionary<string, string>();

            // 他品目データが無ければ終了
            if (this.dicFormulaModel.Count <= 0) { return true; }

            // 項目分類をkeyにして単価項目名称を管理するディクショナリ
            foreach (var otherItem in OtherItemClassModelList)
            {
                // When two items share a 項目分類, the later one in the list wins.
                dicClassNameMap[otherItem.項目分類] = otherItem.項目名称4;
            }

            // Uses keys 0 to Count-1, so the dictionary keys must be contiguous, and flagged
            // formulas are written too.
            for (int i = 0; i <= this.dicFormulaModel.Count - 1; i++)
            {
                // A nonzero 計算式SEQ means the formula was loaded from the database or saved before,
                // so it is updated instead of inserted.
                isUpdate = NsConvert.toInt(this.dicFormulaModel[i].計算式SEQ) != 0;

                // 条件式のreplace
                this.dicFormulaModel[i].条件式 = Regex.Replace(this.dicFormulaModel[i].条件式, @"\[(\d+):(.*?)\]", m =>
                   {
                       // Each "[n:text]" tag becomes the name mapped to n, or its own text when n
                       // is not mapped. For example, with "3" mapped to "Rate", "[3:Old]*2"
                       // becomes "Rate*2" and "[9:X]" becomes "X". The result is stored back into
                       // the model, so the tags are gone after this call.
                       string key = m.Groups[1].Value;
                       return dicClassNameMap.ContainsKey(key)
                           ? dicClassNameMap[key]
                           : m.Groups[2].Value; // キーが無ければ最初の文字列を返す
                   });

                // 計算式のreplace
                this.dicFormulaModel[i].計算式 = Regex.Replace(this.dicFormulaModel[i].計算式, @"\[(\d+):(.*?)\]", m =>
                   {
                       // Same replacement for the formula text as for the condition above.
                       string key = m.Groups[1].Value;
                       return dicClassNameMap.ContainsKey(key)
                           ? dicClassNameMap[key]
                           : m.Groups[2].Value; // キーが無ければ最初の文字列を返す
                   });


                //更新処理　					
                if (isUpdate)
                {
                    // 計算式リスト設定
                    this.dicFormulaModel[i].更新日時 = DateTime.Now;
                    // Update stamps only; the creation stamps of the loaded formula are left as
                    // they are.
                    this.dicFormulaModel[i].更新者ID = Galvetix.Utility.UserInfo.UserId;
                    // Updates the formula on the shared connection.
                    await formulaCon.UpdateKyItemFormula(this.dicFormulaModel[i], dbcon);
                    // Existing details are updated under their own formula SEQ; this value is used
                    // only for details that get inserted.
                    identityFormulaSeq = this.dicFormulaModel[i].計算式SEQ;

                }
                //登録処理　　　		
                else
                {
                    // 計算式リスト設定
                    this.dicFormulaModel[i].項目SEQ = itemSeq;
                    // New formulas belong to the item being saved, and their SEQ comes from
                    // Numbering with "KY02" and count 1.
                    dicFormulaModel[i].計算式SEQ = await Galvetix.Utility.Numbering.ExecuteAsync(Galvetix.Utility.UserInfo.CustomerId, "KY02", 1);
                    // A new formula with no delete flag is stored as not deleted.
                    if (NsConvert.toString(this.dicFormulaModel[i].削除フラグ) == "")
                    {
                        this.dicFormulaModel[i].削除フラグ = "0";
                    }
                    this.dicFormulaModel[i].作成日時 = DateTime.Now;
                    this.dicFormulaModel[i].作成者ID = Galvetix.Utility.UserInfo.UserId;
                    this.dicFormulaModel[i].更新日時 = DateTime.Now;
                    this.dicFormulaModel[i].更新者ID = Galvetix.Utility.UserInfo.UserId;
                    // Inserted on the shared connection; its new SEQ is then used by the details
                    // below.
                    await formulaCon.InsertKyItemFormula(this.dicFormulaModel[i], dbcon);
                    identityFormulaSeq = this.dicFormulaModel[i].計算式SEQ;
                }

                //計算式詳細登録
                this.dicFormulaDtlModel[i] = global::CALVERIA.View.PayrollItemSettingDetails.clsUnitCostItem.ModelListPutInOrderRowNum(this.dicFormulaDtlModel[i]);
                // The details list is first passed through ModelListPutInOrderRowNum and stored
                // back before it is written.
                foreach (var item in this.dicFormulaDtlModel[i])
                {
                    // A 式項目SEQ that equals the 項目分類 number of another item becomes that item's
                    // 項目SEQ; any other value is kept.
                    item.式項目SEQ = GetReplaceItemSeq(item.式項目SEQ);

                    // Each detail with no 計算式詳細SEQ is inserted with a new SEQ; the other details
                    // of an updated formula are updated.
                    bool dtlUpdate = isUpdate && NsConvert.toInt(item.計算式詳細SEQ) != 0;

                    if (dtlUpdate)
                    {
                        item.更新日時 = DateTime.Now;
                        item.更新者ID = Galvetix.Utility.UserInfo.UserId;
                        // The detail keeps its own formula and detail SEQ and only gets new update
                        // stamps.
                        await formulaDtlCon.UpdateKyItemDtlFormula(item, dbcon);
                    }
                    else
                    {
                        // Inserted details point at this item and at the formula written in this
                        // iteration, and get a new detail SEQ from Numbering with "KY03".
                        item.項目SEQ = itemSeq;
                        item.計算式SEQ = identityFormulaSeq;
                        item.計算式詳細SEQ = await Galvetix.Utility.Numbering.ExecuteAsync(Galvetix.Utility.UserInfo.CustomerId, "KY03", 1);

                        // A missing delete flag defaults to "0", the same rule as for formulas.
                        if (NsConvert.toString(item.削除フラグ) == "")
                        {
                            item.削除フラグ = "0";
                        }
                        item.作成日時 = DateTime.Now;
                        item.作成者ID = Galvetix.Utility.UserInfo.UserId;
                        item.更新日時 = DateTime.Now;
                        item.更新者ID = Galvetix.Utility.UserInfo.UserId;
                        await formulaDtlCon.InsertKyItemDtlFormula(item, dbcon);
                    }
                }
            }
            // Reaching the end means every formula and detail was written; exceptions go to the
            // caller, and UpdateProcess catches them.
            return true;
        }

        /// <summary>
        /// 計算式リストのデータを削除
        /// </summary>
        /// <returns></returns>
        private async Task<bool> FormulaDeleteProcess(Galvetix.Utility.Provider.Common.DBCommon dbcon = null)
        {
            // Flags every formula in the dictionary and all of its details as deleted through
            // update calls on the shared connection.
            KyItemFormulaController formulaCon = new KyItemFormulaController();
            KyItemFormulaDtlController formulaDtlCon = new KyItemFormulaDtlController();

            // 削除データが無ければ終了
            if (this.dicFormulaModel.Count <= 0) { return true; }
            
            // Assumes dicFormulaDtlModel has every key that dicFormulaModel has, which the loaders
            // and SetFormulaDictionaryAtClosing keep true.
            for (int i = 0; i <= this.dicFormulaModel.Count - 1; i++)
            {
                // 計算式リスト設定
                this.dicFormulaModel[i].削除フラグ = "1";
                // Delete stamps only; the update stamps keep their earlier values.
                this.dicFormulaModel[i].削除日時 = DateTime.Now;
                this.dicFormulaModel[i].削除者ID = Galvetix.Utility.UserInfo.UserId;
                // The formula row is flagged before its details.
                await formulaCon.UpdateKyItemFormula(this.dicFormulaModel[i], dbcon);

                foreach (var item in this.dicFormulaDtlModel[i])
                {
                    item.削除フラグ = "1";
                    item.削除日時 = DateTime.Now;
                    item.削除者ID = Galvetix.Utility.UserInfo.UserId;
                    // Each detail is flagged through an update, so the detail rows stay in the
                    // table.
                    await formulaDtlCon.UpdateKyItemDtlFormula(item,dbcon);
                }
            }
            // Returns true after flagging, or at once when there is nothing to flag.
            return true;
        }

        #endregion

        /// <summary>
        /// フォーカス設定
        /// </summary>
        public void SetFirstFocus()
        {
            // Focus goes to the full-name box, which selects its text through the handler added in
            // ShowUnitCostItem.
            this.txtPayrollItemName.Focus();
        }

        /// <summary>
        /// 項目が存在するか否か
        /// </summary>
        public bool IsItemInvalid()
        {
            // True only when the input-type combo holds "0"; any other value, including none,
            // gives false.
            return cmbInputType.SelectValue == "0" ;
        }

        /// <summary>
        /// Validates the controls in screen order and runs every check even after one fails, so
        /// each invalid control can show its error. alreadyFocus is shared by reference across
        /// callers: only the first failing control, here or in an earlier panel, gets focus.
        /// Controls inside a panel are checked only while that panel is visible.
        /// </summary>
        public bool DataCheck(ref bool alreadyFocus)
        {
            // Stays true unless some check fails.
            bool rtnResult = true;

            try
            {
                // The full name, the four short names, input type, input unit, both digit counts
                // and print setting are checked whether or not any panel is hidden.
                if (this.txtPayrollItemName.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.txtPayrollItemName.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                if (this.txtItemName_8.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.txtItemName_8.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                if (this.txtItemName_6.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.txtItemName_6.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                if (this.txtItemName_5.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.txtItemName_5.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                if (this.txtItemName_4.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.txtItemName_4.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                if (this.cmbInputType.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.cmbInputType.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                if (this.cmbInputUnit.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.cmbInputUnit.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                // A hidden panel skips its check, matching UpdateProcess, which also ignores
                // hidden panels.
                if (pnSettingMethod.Visible && this.cmbSettingMethod.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.cmbSettingMethod.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                if (this.numIntegerTimeDigits.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.numIntegerTimeDigits.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                if (this.numDecimalFractionalDigits.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.numDecimalFractionalDigits.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                // Only the combo panel is checked; the TypeJ panel has no input to validate.
                if (pnRounding.Visible && this.cmbRounding.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.cmbRounding.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                if (pnVariousRate.Visible && this.numVariousRate.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.numVariousRate.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                if (pnBasicUnitUseClass.Visible && this.cmbBasicUnitUseClass.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.cmbBasicUnitUseClass.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                if (pnOvertimeBasicUnitAddTarget.Visible && this.cmbOvertimeBasicUnitAddTarget.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.cmbOvertimeBasicUnitAddTarget.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                if (pnNotWorkUnitAddTarget.Visible && this.cmbNotWorkUnitAddTarget.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.cmbNotWorkUnitAddTarget.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                if (pnExtraCalculationTargetBasicClass.Visible && this.cmbExtraCalculationTargetBasicClass.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.cmbExtraCalculationTargetBasicClass.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                if (pnFixedWageTargetClass.Visible && this.cmbFixedWageTargetClass.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.cmbFixedWageTargetClass.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
                if (this.cmbPrinting.DataCheck() == false)
                {
                    if (alreadyFocus == false)
                    {
                        this.cmbPrinting.Focus();
                    }
                    alreadyFocus = true;
                    rtnResult = false;
                }
            }
            catch (Exception ex)
            {
                // After an exception the result reflects only the checks that ran before it.
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucUnitConstItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "",
                    NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ));
                Galvetix.Controls.NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
            return rtnResult;
        }

        /// <summary>
        /// 編集状態か否か
        /// </summary>
        /// <returns></returns>
        public bool IsEdit()
        {
            // Reports whether any shown value differs from what SetScreen put on the screen. For a
            // loaded row it compares against displayModel, and for a new item against the new-item
            // defaults.
            int INTEGER_TIME_DIGITS = 8;
            int DECIMAL_FRACTIONAL_DIGITS = 2;
            // Differences are OR-ed in, so every comparison runs and any single difference gives
            // true.
            bool rtnResult = false;

            try
            {
                // displayModel is null exactly when SetScreen took its new-item branch.
                if (displayModel != null)
                {
                    rtnResult |= txtPayrollItemName.InputText != NsConvert.toString(displayModel.項目名称);
                    rtnResult |= txtItemName_8.InputText != NsConvert.toString(displayModel.項目名称1);
                    rtnResult |= txtItemName_6.InputText != NsConvert.toString(displayModel.項目名称2);
                    rtnResult |= txtItemName_5.InputText != NsConvert.toString(displayModel.項目名称3);
                    rtnResult |= txtItemName_4.InputText != NsConvert.toString(displayModel.項目名称4);
                    rtnResult |= cmbInputType.SelectValue != NsConvert.toString(displayModel.入力区分);
                    // Tag holds the standard input type code, so it is compared with the stored
                    // code, not with the shown name.
                    rtnResult |= NsConvert.toString(txtInputType.Tag) != displayModel.標準入力区分;
                    rtnResult |= cmbInputUnit.SelectValue != NsConvert.toString(displayModel.入力単位);
                    // Hidden panels are not compared, the same rule UpdateProcess uses when it
                    // writes.
                    if (pnSettingMethod.Visible) { rtnResult |= cmbSettingMethod.SelectValue != NsConvert.toString(displayModel.欠勤控除単価区分); }
                    rtnResult |= numIntegerTimeDigits.InputValue != NsConvert.toInt(displayModel.整数部桁数);
                    rtnResult |= numDecimalFractionalDigits.InputValue != NsConvert.toInt(displayModel.小数部桁数);
                    // Rounding is compared through GetRoundingSelectValue, so a visible TypeJ
                    // panel compares "J" with the stored まるめ方法.
                    if (pnRounding.Visible || pnRounding_TypeJ.Visible) { rtnResult |= GetRoundingSelectValue() != NsConvert.toString(displayModel.まるめ方法); }
                    // The rate is compared as decimal against the stored rate converted by
                    // NsConvert.toDecimal.
                    if (pnVariousRate.Visible) { rtnResult |= numVariousRate.InputValue != NsConvert.toDecimal(displayModel.割増率); }
                    if (pnBasicUnitUseClass.Visible) { rtnResult |= cmbBasicUnitUseClass.SelectValue != NsConvert.toString(displayModel.基礎単価使用区分); }
                    if (pnOvertimeBasicUnitAddTarget.Visible) { rtnResult |= cmbOvertimeBasicUnitAddTarget.SelectValue != NsConvert.toString(displayModel.時間外基礎); }
                    if (pnNotWorkUnitAddTarget.Visible) { rtnResult |= cmbNotWorkUnitAddTarget.SelectValue != NsConvert.toString(displayModel.不就労基礎); }
                    if (pnExtraCalculationTargetBasicClass.Visible) { rtnResult |= cmbExtraCalculationTargetBasicClass.SelectValue != NsConvert.toString(displayModel.割増基礎区分); }
                    if (pnFixedWageTargetClass.Visible) { rtnResult |= cmbFixedWageTargetClass.SelectValue != NsConvert.toString(displayModel.固定的賃金区分); }
                    rtnResult |= cmbPrinting.SelectValue != NsConvert.toString(displayModel.印字有無);
                    return rtnResult;
                }
                else
                {
                    // These literals repeat SetScreen's new-item defaults and must be changed
                    // together with them.
                    rtnResult |= txtPayrollItemName.InputText != "ユーザー任意設定";
                    rtnResult |= txtItemName_8.InputText != string.Empty;
                    rtnResult |= txtItemName_6.InputText != string.Empty;
                    rtnResult |= txtItemName_5.InputText != string.Empty;
                    rtnResult |= txtItemName_4.InputText != string.Empty;
                    rtnResult |= cmbInputType.SelectValue != "1";
                    // "5" is the standard input type that SetScreen's new-item branch puts into
                    // Tag.
                    rtnResult |= NsConvert.toString(txtInputType.Tag) != "5";
                    rtnResult |= cmbInputUnit.SelectValue != "06";
                    if (pnSettingMethod.Visible) { rtnResult |= cmbSettingMethod.SelectValue != "1"; }
                    rtnResult |= numIntegerTimeDigits.InputValue != INTEGER_TIME_DIGITS;
                    rtnResult |= numDecimalFractionalDigits.InputValue != DECIMAL_FRACTIONAL_DIGITS;
                    // Here only the combo panel is compared, because a new item has no stored
                    // rounding.
                    if (pnRounding.Visible) { rtnResult |= cmbRounding.SelectValue != "2"; }
                    if (pnVariousRate.Visible) { rtnResult |= numVariousRate.InputValue != 0; }
                    // SelectIndex -1 means nothing is selected, which is how SetScreen leaves
                    // the combos it does not set to "0" for a new item.
                    if (pnBasicUnitUseClass.Visible) { rtnResult |= cmbBasicUnitUseClass.SelectIndex != -1; }
                    // The three add-target and fixed-wage combos start at "0" for a new item.
                    if (pnOvertimeBasicUnitAddTarget.Visible) { rtnResult |= cmbOvertimeBasicUnitAddTarget.SelectValue != "0"; }
                    if (pnNotWorkUnitAddTarget.Visible) { rtnResult |= cmbNotWorkUnitAddTarget.SelectValue != "0"; }
                    if (pnExtraCalculationTargetBasicClass.Visible) { rtnResult |= cmbExtraCalculationTargetBasicClass.SelectIndex != -1; }
                    if (pnFixedWageTargetClass.Visible) { rtnResult |= cmbFixedWageTargetClass.SelectValue != "0"; }
                    rtnResult |= cmbPrinting.SelectValue != "1";
                    return rtnResult;
                }
            }
            catch (Exception ex)
            {
                // After an exception the method returns the differences found so far.
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucUnitConstItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "",
                    NsConvert.toString(targetSystemGroupSeq), NsConvert.toString(targetItemSEQ));
                Galvetix.Controls.NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
            return rtnResult;
        }

        /// <summary>
        /// 画面表示から取得したまるめ方法を返却
        /// </summary>
        /// <returns></returns>
        private string GetRoundingSelectValue(string defaultValue = "")
        {
            // Prefers the rounding combo. A visible TypeJ panel yields "J", and with both panels
            // hidden the given default is returned. Example: CreateThisModel passes the basic
            // definition's まるめ方法, which it gets when neither panel shows.
            if (pnRounding.Visible)
            {
                return cmbRounding.SelectValue;
            }
            else if(pnRounding_TypeJ.Visible)
            {
                // The TypeJ panel has no selection of its own, so it maps to the fixed code "J".
                return "J";
            }

            return defaultValue;
        }

        /// <summary>
        /// 項目{0}の{1}でModelを作成して返す。
        /// </summary>
        /// <param name="itemSeq"></param>
        /// <returns></returns>
        public KyItemModel CreateThisModel(int itemSeq = 0, bool otherItem = false)
        {
            // Builds an item model from the key fields and the current screen. Hidden panels take
            // their values from the basic definition, so itemBasicModel must be set. With
            // otherItem true, the SEQ is 2 and every name is the tag "[2:単価項目]", the "[n:text]"
            // form that FormulaSaveProcess and GetReplaceTagFormula resolve.
            KyItemModel rtnModel = new KyItemModel
            {
                // マスタの主キーとして指定するもの 今だけプロパティに渡して使う要素も含む
                CustomerId = UserInfo.CustomerId,
                事業所SEQ = UserSetting.SelectedJgy,
                体系グループSEQ = targetSystemGroupSeq,
                項目SEQ = otherItem ? 2 : itemSeq,
                項目分類 = "2",
                項目タイプ = this.targetItemType,

                // マスタに存在する(KyItemModelクラスのプロパティに存在する)物
                項目名称 = otherItem ? "[2:単価項目]" : NsConvert.toString(this.txtPayrollItemName.InputText),
                項目名称1 = otherItem ? "[2:単価項目]" : NsConvert.toString(this.txtItemName_8.InputText),
                項目名称2 = otherItem ? "[2:単価項目]" : NsConvert.toString(this.txtItemName_6.InputText),
                項目名称3 = otherItem ? "[2:単価項目]" : NsConvert.toString(this.txtItemName_5.InputText),
                項目名称4 = otherItem ? "[2:単価項目]" : NsConvert.toString(this.txtItemName_4.InputText),

                項目セットID = targetItemSetID,
                項目セット連番 = targetItemSetSerialNumber,

                入力区分 = this.cmbInputType.SelectValue,
                標準入力区分 = NsConvert.toString(txtInputType.Tag),
                入力単位 = this.cmbInputUnit.SelectValue,

                整数部桁数 = NsConvert.toInt(this.numIntegerTimeDigits.InputValue),
                小数部桁数 = NsConvert.toInt(this.numDecimalFractionalDigits.InputValue),

                欠勤控除単価区分 = pnSettingMethod.Visible ? this.cmbSettingMethod.SelectValue : itemBasicModel.欠勤控除単価区分,

                まるめ方法 = GetRoundingSelectValue(itemBasicModel.まるめ方法),

                割増率 = pnVariousRate.Visible ? NsConvert.toInt(this.numVariousRate.InputValue) : itemBasicModel.割増率,
                基礎単価使用区分 = pnBasicUnitUseClass.Visible ? this.cmbBasicUnitUseClass.SelectValue : itemBasicModel.基礎単価使用区分,
                時間外基礎 = pnOvertimeBasicUnitAddTarget.Visible ? this.cmbOvertimeBasicUnitAddTarget.SelectValue : itemBasicModel.時間外基礎,
                不就労基礎 = pnNotWorkUnitAddTarget.Visible ? this.cmbNotWorkUnitAddTarget.SelectValue : itemBasicModel.不就労基礎,
                割増基礎区分 = pnExtraCalculationTargetBasicClass.Visible ? this.cmbExtraCalculationTargetBasicClass.SelectValue : itemBasicModel.割増基礎区分,
                固定的賃金区分 = pnFixedWageTargetClass.Visible ? this.cmbFixedWageTargetClass.SelectValue : itemBasicModel.固定的賃金区分,
                印字有無 = this.cmbPrinting.SelectValue
            };
            // A new model is returned on every call; none of the class's fields are changed.
            return rtnModel;

        }


        /// <summary>
        /// シーケンス番号タグを項目名称に変換して返す
        /// </summary>
        /// <returns></returns>
        private string GetReplaceTagFormula(string prmTarget)
        {
            // 正規表現を使って抽出： "[1:文字列1]" → { "1" → "文字列1" }
            var map = Regex.Matches(prmTarget, @"\[(\d+):(.*?)\]")
                           .Cast<Match>()
                           .GroupBy(m => m.Groups[1].Value)
                           .ToDictionary(
                               g => g.Key,                       // キー
                               g => g.First().Groups[2].Value    // 値
                           );

            // 正規表現を使って置換： "[1:文字列1]" を "文字列1" に置き換える
            var resourceResult = Regex.Replace(prmTarget, @"\[(\d+):(.*?)\]", m =>
            {
                // Each tag is replaced by the text of the first tag in the same string that has
                // the same number. Example: "[5:A]+[5:B]" becomes "A+A", and "[1:X]*2" becomes
                // "X*2".
                string key = m.Groups[1].Value;
                return map.ContainsKey(key)
                    ? map[key]
                    : m.Groups[2].Value; // キーが無ければ最初の文字列を返す
            });

            // Only the display text changes; the caller's stored string is not modified.
            return resourceResult;
        }

        /// <summary>
        /// シーケンス番号に置換対象の項目SEQを見つける、なければ元項目SEQを戻り値とする
        /// </summary>
        /// <returns></returns>
        private int GetReplaceItemSeq(int target)
        {          
            // Linear search that returns the 項目SEQ of the first other item whose 項目分類 number
            // equals target. Example: an item with 項目分類 "3" and 項目SEQ 4100 turns 3 into 4100.
            foreach (var Model in OtherItemClassModelList)
            {
                if (NsConvert.toInt(Model.項目分類) == target)
                {
                    return Model.項目SEQ;
                }
            }
            // No match returns the value unchanged, so details already holding a real item SEQ
            // pass through as they are.
            return target;
        }
        private void cmbOvertimeBasicUnitAddTarget_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // Changes made while the screen is still loading are ignored; ShowUnitCostItem sets
            // the flag last.
            if (!dispCompleteFlg) { return; }

            if (itemBasicModel != null)
            {
                // The extra-calculation panel depends on both add-target combos, so a change to
                // either one reapplies ExtraBasicIdDisp.
                clsPayrollItemSettingsDetail.ExtraBasicIdDisp(this.itemBasicModel, this, this.pnExtraCalculationTargetBasicClass, this.cmbOvertimeBasicUnitAddTarget, this.cmbNotWorkUnitAddTarget);
            }
        }

        private void cmbNotWorkUnitAddTarget_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // Same guard and same refresh as the overtime add-target handler.
            if (!dispCompleteFlg) { return; }

            if (itemBasicModel != null)
            {
                clsPayrollItemSettingsDetail.ExtraBasicIdDisp(this.itemBasicModel, this, this.pnExtraCalculationTargetBasicClass, this.cmbOvertimeBasicUnitAddTarget, this.cmbNotWorkUnitAddTarget);
            }
        }

        private void cmbInputType_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // Ignored until display completes; SetControlDispSetting applies the first visibility.
            if (!dispCompleteFlg) { return; }

            // Only the formula panel depends on the input type. Tag is passed as it is, because
            // this combo does not change it.
            clsPayrollItemSettingsDetail.DisplayPnCalculationFormula(this.cmbInputType.SelectValue, NsConvert.toString(this.txtInputType.Tag), this, this.pnCalculationFormula);
        }

        private async void spCalculationFormula_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // Header clicks are ignored.
            if (e.ColumnHeader) { return; }
            // ExecuteWithWaitAsync passes only a token, so the clicked cell reaches the process
            // method through this field, which is cleared once the wait ends.
            _Args = e;
            await UiExecution.Context.ExecuteWithWaitAsync(spCalculationFormula_CellDoubleClickProcess);
            _Args = null;
        }

        private async Task spCalculationFormula_CellDoubleClickProcess(CancellationToken token)
        {
            // Opens the formula dialog on the clicked row's formula and details, and merges the
            // result back into that row when the dialog closes.
            KyItemFormulaModel formulaModel = new KyItemFormulaModel();

            KyItemFormulaDtlController formulaDtlCon = new KyItemFormulaDtlController();
            List<KyItemFormulaDtlModel> formulaDtlModel = new List<KyItemFormulaDtlModel>();

            // ダブルクリックした行
            int targetRow = 0;
            // The spread row equals the dictionary key, because both loaders build rows and keys
            // from the same index.
            targetRow = _Args.Row;


            // 編集先行のモデル上限
            formulaModel = (dicFormulaModel == null || dicFormulaModel.Count < 1) ? null : dicFormulaModel[targetRow];
            formulaDtlModel = (dicFormulaDtlModel == null || dicFormulaDtlModel.Count < 1) ? null : dicFormulaDtlModel[targetRow];

            // A new dialog instance replaces the field each time, so the close handler below acts
            // only on this one.
            detailFormulaSetting = new ucDetailFormulaSetting();

            // 編集先の計算式、計算式詳細を戻り値より取得し計算式リストとして返却する
            if (this.isNew)
            {
                // For an item with no stored row, Formula_View is raised with the cell arguments
                // before the dialog is set up.
                Formula_View?.Invoke(this, _Args);
            }
            // The dialog receives the group and item SEQ, the models to edit, and the other items
            // used for tags.
            detailFormulaSetting.SetKeyInfo(targetSystemGroupSeq, targetItemSEQ, formulaModel, formulaDtlModel, OtherItemClassModelList);

            // The handler captures targetRow, so on close a Save or Delete replaces this row
            // instead of appending.
            detailFormulaSetting.DetailFormulaSetting_Close += (s, e) =>
            {
                SetFormulaDictionaryAtClosing(
                    detailFormulaSetting.Closing,
                    detailFormulaSetting.FormulaModel,
                    detailFormulaSetting.FormulaDtlModelList,
                    targetRow
                );
            };
            // The dialog is loaded before it is handed to NsModalManager under the title "計算式設定".
            await detailFormulaSetting.ShowDetailFormulaSettings(token);
            NsModalManager.Instance.PopupDialogWindow(detailFormulaSetting, "計算式設定");
        }

        private async void btnAddNewFormula_Click(object sender, EventArgs e)
        {
            // A new dialog instance is created before the wait wrapper runs, and the process
            // method configures it.
            detailFormulaSetting = new ucDetailFormulaSetting();

            if (this.isNew)
            {
                // For an item with no stored row, Formula_View is raised with the button's sender
                // and arguments before the dialog opens.
                Formula_View?.Invoke(sender, e);
            }

            // Runs the dialog setup inside the wait wrapper that supplies the token.
            await UiExecution.Context.ExecuteWithWaitAsync(btnAddNewFormula_ClickProcess);

        }

        private async Task btnAddNewFormula_ClickProcess(CancellationToken token)
        {
            // Null models open the dialog for a new formula.
            detailFormulaSetting.SetKeyInfo(targetSystemGroupSeq, targetItemSEQ, null, null, OtherItemClassModelList);

            // No row is passed, so on a Save close SetFormulaDictionaryAtClosing appends the
            // result under the next key.
            detailFormulaSetting.DetailFormulaSetting_Close += (s, e) =>
            {
                SetFormulaDictionaryAtClosing(
                    detailFormulaSetting.Closing,
                    detailFormulaSetting.FormulaModel,
                    detailFormulaSetting.FormulaDtlModelList
                );
            };
            // Loaded first, then handed to NsModalManager the same way as for an edit.
            await detailFormulaSetting.ShowDetailFormulaSettings(token);
            NsModalManager.Instance.PopupDialogWindow(detailFormulaSetting, "計算式設定");
        }

        /// <summary>
        /// Resets both digit counts and their labels to fixed values for the chosen input unit.
        /// Example: "04" gives 3 and 2 labelled as hour and minute digits, while "03" gives 5,
        /// hides the fraction field and sets it to 0. A code with no case leaves everything
        /// unchanged.
        /// </summary>
        private void cmbInputUnit_SelectIndexChanged(object sender, EventArgs e)
        {
            int INTEGER_TIME_DIGITS_HOUR = 3;
            int INTEGER_TIME_DIGITS_YMD = 5;
            int DECIMAL_FRACTIONAL_MINUTE = 2;
            int INTEGER_TIME_DIGITS_MINOR = 8;
            // The guard comes after the local constants but before any change, so values loaded by
            // SetScreen are never replaced while loading.
            if (!dispCompleteFlg) { return; }

            switch (cmbInputUnit.SelectValue)
            {
                // 時間（時：分）→時間（時）
                case "01":
                    // "01" sets 3 integer digits and 0 fraction digits and restores the fraction
                    // field and the integer/fraction labels, undoing what "03" hid.
                    numIntegerTimeDigits.InputValue = INTEGER_TIME_DIGITS_HOUR;
                    numDecimalFractionalDigits.InputValue = 0;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                // 時間（時：分）
                case "02":
                    numIntegerTimeDigits.InputValue = INTEGER_TIME_DIGITS_HOUR;
                    numDecimalFractionalDigits.InputValue = 0;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                // 日　年月日
                case "03":
                    numIntegerTimeDigits.InputValue = INTEGER_TIME_DIGITS_YMD;
                    numDecimalFractionalDigits.InputValue = 0;
                    // The fraction value is still set to 0 while hidden, so a save stores 0
                    // fraction digits for this unit.
                    numDecimalFractionalDigits.Visible = false;
                    lblDecimalFractionalDigits.Visible = false;
                    lblIntegerTimeDigits.Text = "分桁数";
                    lblDecimalFractionalDigits.Text = "";
                    break;
                // 時間（時：分）→時間（時：分）
                case "04":
                    numIntegerTimeDigits.InputValue = INTEGER_TIME_DIGITS_HOUR;
                    // Only this case gives the fraction field a nonzero default, labelled as
                    // minutes.
                    numDecimalFractionalDigits.InputValue = DECIMAL_FRACTIONAL_MINUTE;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "時間桁数";
                    lblDecimalFractionalDigits.Text = "分桁数";
                    break;
                // 時間（時：分）→分
                case "05":
                    numIntegerTimeDigits.InputValue = INTEGER_TIME_DIGITS_HOUR;
                    numDecimalFractionalDigits.InputValue = 0;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                // 通貨
                case "06":
                    // "06" gets 8 integer digits and 0 fraction digits. SetScreen's new-item
                    // default pairs "06" with 8 and 2, and IsEdit compares against that 2, so
                    // choosing "06" again after load changes the fraction value that IsEdit
                    // checks.
                    numIntegerTimeDigits.InputValue = INTEGER_TIME_DIGITS_MINOR;
                    numDecimalFractionalDigits.InputValue = 0;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                // 回数・数量
                case "07":
                    // "07" uses the same values and labels as "01", "02" and "05".
                    numIntegerTimeDigits.InputValue = INTEGER_TIME_DIGITS_HOUR;
                    numDecimalFractionalDigits.InputValue = 0;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
            }

        }

        /// <summary>
        /// On entering an empty short-name box, fills it from the next longer name cut to the byte
        /// limit, forming a chain: full name to 16 bytes here, then 12, 10 and 8 in the handlers
        /// below. The limits equal each box's byte MaxLength. A box that already has text is left
        /// alone.
        /// </summary>
        private void txtItemName_8_Enter(object sender, EventArgs e)
        {
            if (NsConvert.toString(txtItemName_8.InputText) != string.Empty)
            {
                return;
            }
            // Cuts the full name with TruncateByByteLength so it fits this box's 16-byte
            // MaxLength.
            txtItemName_8.InputText = clsUnitCostItem.TruncateByByteLength(NsConvert.toString(txtPayrollItemName.InputText), 16);
        }

        private void txtItemName_6_Enter(object sender, EventArgs e)
        {
            if (NsConvert.toString(txtItemName_6.InputText) != string.Empty)
            {
                return;
            }
            // Seeds from the 8-character name, cut to 12 bytes, so the result depends on what that
            // box holds at this moment.
            txtItemName_6.InputText = clsUnitCostItem.TruncateByByteLength(NsConvert.toString(txtItemName_8.InputText), 12);
        }

        private void txtItemName_5_Enter(object sender, EventArgs e)
        {
            if (NsConvert.toString(txtItemName_5.InputText) != string.Empty)
            {
                return;
            }
            // Seeds from the 6-character name, cut to 10 bytes.
            txtItemName_5.InputText = clsUnitCostItem.TruncateByByteLength(NsConvert.toString(txtItemName_6.InputText), 10);
        }

        private void txtItemName_4_Enter(object sender, EventArgs e)
        {
            if (NsConvert.toString(txtItemName_4.InputText) != string.Empty)
            {
                return;
            }
            // Seeds from the 5-character name, cut to 8 bytes, the last step of the chain.
            txtItemName_4.InputText = clsUnitCostItem.TruncateByByteLength(NsConvert.toString(txtItemName_5.InputText), 8);
        }

        /// <summary>
        /// Wired to the full name and all four short names; every edit rebuilds ThisKyItemModel.
        /// </summary>
        private void ItemName_TextChanged(object sender, EventArgs e)
        {
            if (itemBasicModel == null) { return; }
            // Builds the placeholder form with SEQ 2 and tagged names, replacing whatever
            // ThisKyItemModel held, including a model stored by InsertProcess. It is skipped while
            // there is no basic definition, because CreateThisModel reads it.
            this.ThisKyItemModel = CreateThisModel(0, true);
        }
    }
}
