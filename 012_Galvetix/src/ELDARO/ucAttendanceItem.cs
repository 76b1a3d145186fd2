/*
 * Edits one attendance item (項目分類 "1") of a system group and item set, together with its
 * calculation formulas. SetKeyInfo must come before ShowAttendanceItem. ShowAttendanceItem loads
 * the code lists, and SetScreen then fills the controls from the stored item or from new-item
 * defaults, looks up the basic-item model and fills the formula grid. dispCompleteFlg is raised
 * last, so the change handlers stay idle while loading. InsertProcess, UpdateProcess and
 * DeleteProcess write through KyItemController, optionally on a shared DBCommon. Formula rows live
 * in two dictionaries keyed by grid row index; the formula dialog changes them, and
 * FormulaSaveProcess or FormulaDeleteProcess writes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ns.Spread;

namespace ELDARO
{
    /// <summary>
    /// 勤怠項目
    /// </summary>
    public partial class ucAttendanceItem : UserControl
    {
        #region クラス変数

        /// <summary>
        /// Created and initialized with "ja" in ShowAttendanceItem; SetControl and SetScreen read
        /// code lists and code names from it, so it is null until that call has run.
        /// </summary>
        private Galvetix.Utility.CodeCommon codeCon;

        /// <summary>
        /// Basic-item record looked up in SetScreen by 項目分類 "1" and targetItemType, and replaced by
        /// the lookup result, which may be null. SetControlDispSetting and the decimal-digit
        /// handler skip their work when it is null, CreateThisModel reads it with ?., and
        /// InsertProcess copies its many fields into the new item.
        /// </summary>
        private global::CALVERIA.Model.KyItemBasicModel itemBasicModel;

        /// <summary>
        /// Stays false until ShowAttendanceItem has filled every control. The input type, input
        /// unit and decimal digit handlers test it, so values assigned during loading do not reset
        /// the digit counts or redraw panels.
        /// </summary>
        private bool dispCompleteFlg;

        /// <summary>
        /// Set to true only when SetScreen finds no stored item. While it is true, opening the
        /// formula dialog first raises Formula_View.
        /// </summary>
        private bool isNew;

        /// <summary>
        /// Copied from _Param and used with targetItemSetID and targetSystemGroupSeq as the lookup
        /// key in SetScreen, UpdateProcess and DeleteProcess, and written into the model by
        /// CreateThisModel.
        /// </summary>
        private int targetItemSetSerialNumber;

        /// <summary>
        /// Holds the clicked cell only while the double-click handler awaits its process method,
        /// because ExecuteWithWaitAsync passes nothing but a token; it is set back to null
        /// afterwards.
        /// </summary>
        private FarPoint.Win.Spread.CellClickEventArgs _Args;

        /// <summary>
        /// スプレッド表示DBとの紐づけ情報
        /// </summary>
        Dictionary<int, global::CALVERIA.Model.KyItemFormulaModel> dicFormulaModel = new Dictionary<int, global::CALVERIA.Model.KyItemFormulaModel>();
        /// <summary>
        /// Detail lists stored under the same row-index keys as dicFormulaModel. Every loop walks
        /// keys 0 to Count-1 of dicFormulaModel and reads the same key here, so the two
        /// dictionaries must always gain and replace keys together and stay gap-free.
        /// </summary>
        Dictionary<int, List<global::CALVERIA.Model.KyItemFormulaDtlModel>> dicFormulaDtlModel = new Dictionary<int, List<global::CALVERIA.Model.KyItemFormulaDtlModel>>();
        /// <summary>
        /// The stored item as read by SetScreen, or null when none matched the key; IsEdit compares
        /// the controls against it, or against the new-item defaults when it is null.
        /// </summary>
        global::CALVERIA.Model.KyItemModel displayModel = new global::CALVERIA.Model.KyItemModel();
        /// <summary>
        /// Key information passed in by SetKeyInfo; when it is still null, ShowAttendanceItem
        /// returns without loading anything.
        /// </summary>
        private global::CALVERIA.Model.KyInsertNewModel _Param;
        /// <summary>
        /// The formula dialog currently open, replaced by a new instance each time one is opened;
        /// the close handlers read its Closing, FormulaModel and FormulaDtlModelList through this
        /// field at close time.
        /// </summary>
        private ucDetailFormulaSetting detailFormulaSetting;
        /// <summary>
        /// Replaced by the stored item's 項目タイプ in SetScreen; for a new item the initial value stays
        /// and is used for the basic-item lookup and by CreateThisModel.
        /// </summary>
        private string targetItemType = "AA10";
        /// <summary>
        /// Stays -1 until ShowAttendanceItem copies it from _Param; it is part of every lookup key
        /// and of the logged context.
        /// </summary>
        private int targetSystemGroupSeq = -1;
        /// <summary>
        /// SetFormulaSpread treats the value 1000 as "no item SEQ read yet" and leaves the grid
        /// empty, so a new item keeps 1000 and never queries formulas. SetScreen replaces it with
        /// the stored item's 項目SEQ.
        /// </summary>
        private int targetItemSEQ = 1000;
        /// <summary>
        /// Replaced from _Param in ShowAttendanceItem before SetScreen builds its query.
        /// </summary>
        private string targetItemSetID = "AA90";
        /// <summary>
        /// Items of other classes. FormulaSaveProcess maps each 項目分類 to its 項目名称4 to turn tags into
        /// names, GetReplaceItemSeq maps a 項目分類 number to its 項目SEQ, and both formula dialogs
        /// receive the list.
        /// </summary>
        public List<global::CALVERIA.Model.KyItemModel> OtherItemClassModelList
        {
            get 
            {
                return otherItemClassModelList; 
            }
            set
            {
                otherItemClassModelList = value;
            }
        }
        /// <summary>
        /// Starts as an empty list, so the lookups in FormulaSaveProcess and GetReplaceItemSeq find
        /// nothing until a caller assigns one.
        /// </summary>
        private List<global::CALVERIA.Model.KyItemModel> otherItemClassModelList = new List<global::CALVERIA.Model.KyItemModel>();

        /// <summary>
        /// Set to a placeholder model (SEQ 1, tagged names) by ItemName_TextChanged, and to the
        /// full inserted model by InsertProcess, so its content depends on which of the two ran
        /// last.
        /// </summary>
        public global::CALVERIA.Model.KyItemModel ThisKyItemModel
        {
            get
            {
                return thisKyItemModel;
            }
            set
            {
                thisKyItemModel = value;
            }
        }
        /// <summary>
        /// Starts as an empty model, so a reader before either writer runs gets one with no fields
        /// set.
        /// </summary>
        private global::CALVERIA.Model.KyItemModel thisKyItemModel = new global::CALVERIA.Model.KyItemModel();

        #endregion

        /// <summary>
        /// Builds only the designer controls; SetKeyInfo and ShowAttendanceItem must follow before
        /// anything is loaded or saved.
        /// </summary>
        public ucAttendanceItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the reference as given; ShowAttendanceItem reads its 体系グループSEQ, 項目セットID and
        /// 項目セット連番 when it runs.
        /// </summary>
        public void SetKeyInfo(global::CALVERIA.Model.KyInsertNewModel param)
        {
            _Param = param;
        }

        /// <summary>
        /// 勤怠項目 開始
        /// </summary>
        public async Task ShowAttendanceItem(CancellationToken token)
        {
            // Any exception while loading is logged and shown as the common error dialog;
            // dispCompleteFlg then stays false, so the change handlers keep doing nothing.
            try
            {
                // 引継ぎ無しの場合は何もしない
                if (_Param == null)
                {
                    // Returns before the code master is created, so no control is filled and no
                    // key field is changed.
                    return;
                }

                // コードマスタ初期化
                this.codeCon = new Galvetix.Utility.CodeCommon();
                // Must finish before SetControl, because every combo list and code name comes from
                // this master.
                await this.codeCon.Initialize("ja");

                // 画面表示
                this.targetSystemGroupSeq = _Param.体系グループSEQ;
                this.targetItemSetID = _Param.項目セットID;
                this.targetItemSetSerialNumber = _Param.項目セット連番;
                // Runs before SetScreen so the combo lists exist when SetScreen assigns
                // SelectValue to each combo.
                SetControl();
                await SetScreen();
                this.Show();
                // Raised only after SetScreen has finished, so the change events fired by its
                // assignments did not touch the digit fields or the panels.
                this.dispCompleteFlg = true;
            }
            catch (Exception e)
            {
                // The logged item SEQ may still be the initial 1000 if the failure happened before
                // SetScreen read the stored item.
                Ns.Common.NsLog.ErrorLog(e, "ELDARO：CALVERIA_ucAttendanceItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", Ns.Common.NsConvert.toString(this.targetSystemGroupSeq), Ns.Common.NsConvert.toString(this.targetItemSEQ), "", "", "");
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// コントロールの初期化
        /// </summary>
        private void SetControl()
        {
            // Styles the formula grid once, before SetScreen writes any rows into its active
            // sheet.
            spCalculationFormula.SetSpreadStyle(true, 
                                                 true, 
                                                 true, 
                                                 false, 
                                                 false, 
                                                 true, 
                                                 true, 
                                                 false);
            // 入力区分
            cmbInputType.ShowControl(this.codeCon.GetCodeList("input_id", false, "全て"));
            // 入力単位
            cmbInputUnit.ShowControl(this.codeCon.GetCodeList("input_unit", false, "全て"));
            // 非課税設定
            cmbTaxExemptStatus.ShowControl(this.codeCon.GetCodeList("dec_none_tax_id", false, "全て"));
            // まるめ方法
            cmbRounding.ShowControl(this.codeCon.GetCodeList("round_id", false, "全て"));
            // 印刷有無
            cmbPrinting.ShowControl(this.codeCon.GetCodeList("print_flg", false, "全て"));
        }
        
        /// <summary>
        /// Reads the stored item for the current key, copies it into the controls or applies
        /// new-item defaults, then looks up the basic-item model by item type and fills the formula
        /// grid. The order matters: the item type and item SEQ read here feed both later lookups.
        /// </summary>
        private async Task SetScreen()
        {
            global::CALVERIA.Controller.KyItemController itemCon = new global::CALVERIA.Controller.KyItemController();
            global::CALVERIA.Controller.KyItemBasicController basicCon = new global::CALVERIA.Controller.KyItemBasicController();
            global::CALVERIA.Model.KyItemModel param = new global::CALVERIA.Model.KyItemModel();

            // Used first as the query parameter for the basic-item lookup at the end of this
            // method, and then replaced by that lookup's result.
            itemBasicModel = new global::CALVERIA.Model.KyItemBasicModel();

            // The six fields set here form the key that UpdateProcess and DeleteProcess repeat, so
            // all three places must stay the same.
            param.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
            param.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;
            param.項目分類 = "1";
            param.体系グループSEQ = this.targetSystemGroupSeq;
            param.項目セットID = targetItemSetID;
            param.項目セット連番 = targetItemSetSerialNumber;

            // The query result is turned into a model list and reduced to its primary model, which
            // is null when no row matched; the null test below selects new-item mode.
            displayModel = itemCon.GetPrimaryKyItemModel(itemCon.GetKyItemModelList(await itemCon.GetTargetPayrollItem(param)), true);
            if (displayModel != null)
            {
                // 項目タイプ・項目SEQ
                this.targetItemType = displayModel.項目タイプ;
                // From here on SetFormulaSpread queries formulas, because targetItemSEQ no longer
                // holds the initial 1000.
                this.targetItemSEQ = displayModel.項目SEQ;
                // 項目名称
                txtPayrollItemName.InputText = displayModel.項目名称;
                // 項目名称（8文字）
                txtItemName_8.InputText = displayModel.項目名称1;
                // 項目名称（6文字）
                txtItemName_6.InputText = displayModel.項目名称2;
                // 項目名称（5文字）
                txtItemName_5.InputText = displayModel.項目名称3;
                // 項目名称（4文字）
                txtItemName_4.InputText = displayModel.項目名称4;
                // 入力区分
                cmbInputType.SelectValue = displayModel.入力区分;
                // Only input type "1" shows the standard input box: its name is looked up from
                // "input_std_id", and its code goes into Tag, which is what UpdateProcess,
                // CreateThisModel and IsEdit read. For other types the box stays hidden and Tag is
                // not set.
                if (Ns.Common.NsConvert.toString(displayModel.入力区分) == "1")
                {
                    // 標準入力区分
                    txtInputType.InputText = codeCon.GetCodeName("input_std_id", displayModel.標準入力区分);
                    txtInputType.Tag = displayModel.標準入力区分;
                    txtInputType.Visible = true;
                }
                // 入力単位
                cmbInputUnit.SelectValue = displayModel.入力単位;
                // 整数部/時間桁数
                numIntegerTimeDigits.InputValue = Ns.Common.NsConvert.toInt(displayModel.整数部桁数);
                // 小数部/分桁数
                numDecimalFractionalDigits.InputValue = Ns.Common.NsConvert.toInt(displayModel.小数部桁数);
                // 非課税設定
                cmbTaxExemptStatus.SelectValue = displayModel.小数非課税区分;
                // まるめ方法
                cmbRounding.SelectValue = displayModel.まるめ方法;
                // 印字有無
                cmbPrinting.SelectValue = displayModel.印字有無;
            }
            else
            {
                // 新規登録の場合はデフォルト値を設定する
                this.isNew = true;
                // New-item defaults; IsEdit's else branch compares against the same literals, so a
                // changed default must be changed there too.
                txtPayrollItemName.InputText = "ユーザー任意設定";
                cmbInputType.SelectValue = "1";
                // The standard input code is kept in Tag and its display name is looked up from it
                // on the next line, the same pairing that SetScreen uses for a stored item.
                txtInputType.Tag = "2";
                txtInputType.InputText = codeCon.GetCodeName("input_std_id", Ns.Common.NsConvert.toString(txtInputType.Tag));
                // Selecting unit "07" while dispCompleteFlg is still false does not run the unit
                // handler's reset, so the digit counts set on the next two lines are the ones that
                // stay.
                cmbInputUnit.SelectValue = "07";
                numIntegerTimeDigits.InputValue = 5;
                // Zero decimal digits is also the value that DecNoneTaxDisp receives when
                // SetControlDispSetting runs for a new item.
                numDecimalFractionalDigits.InputValue = 0;
                cmbTaxExemptStatus.SelectValue = "1";
                cmbRounding.SelectValue = "2";
                cmbPrinting.SelectValue = "1";
            }

            itemBasicModel.項目分類 = "1";
            itemBasicModel.項目タイプ = this.targetItemType;
            // The lookup uses 項目分類 "1" and the item type just determined; the result replaces the
            // parameter model and may be null.
            itemBasicModel = basicCon.GetPrimaryKyItemBasicModel(basicCon.GetKyItemBasicModelList(await basicCon.GetTargetPayrollBasicItem(itemBasicModel)), true);

            // Runs last, after targetItemSEQ has been set from the stored item or left at 1000 for
            // a new item.
            await this.SetFormulaSpread();
        }

        /// <summary>
        /// コントロールの表示設定
        /// </summary>
        public void SetControlDispSetting()
        {
            // Without a basic-item model, none of the four display helpers run, so every panel
            // keeps its designer visibility.
            if (itemBasicModel == null)
            {
                return;
            }
            // 属性区分処理
            global::CALVERIA.View.PayrollItemSettingDetails.clsPayrollItemSettingsDetail.AttrRepFlg(itemBasicModel, cmbInputType);
            // 端数処理方法を表示する
            global::CALVERIA.View.PayrollItemSettingDetails.clsPayrollItemSettingsDetail.RoundingDisp(itemBasicModel, this, pnRounding, pnRounding_TypeJ);
            // 非課税選択肢を表示する
            global::CALVERIA.View.PayrollItemSettingDetails.clsPayrollItemSettingsDetail.DecNoneTaxDisp(itemBasicModel,
                                                                                                    this, 
                                                                                                    pnTaxExemptStatus,
                                                                                                    Ns.Common.NsConvert.toInt(this.numDecimalFractionalDigits.InputValue));
            // 計算式を表示する
            global::CALVERIA.View.PayrollItemSettingDetails.clsPayrollItemSettingsDetail.DisplayPnCalculationFormula(cmbInputType.SelectValue, Ns.Common.NsConvert.toString(this.txtInputType.Tag), this, pnCalculationFormula);
        }

        /// <summary>
        ///  登録処理
        /// </summary>
        public async Task<bool> InsertProcess(Galvetix.Utility.Provider.Common.DBCommon dbcon = null, List<int> itemSeq = null)
        {
            // Inserts a new item built from the current controls, with a new SEQ and with the
            // remaining attributes copied from itemBasicModel. Unlike UpdateProcess, this path
            // writes no formula rows.
            global::CALVERIA.Controller.KyItemController itemCon = new global::CALVERIA.Controller.KyItemController();

            // A failure anywhere below is logged, shown as the common error dialog and reported as
            // false.
            try
            {
                // 項目SEQ取得
                if (itemSeq == null) itemSeq = new List<int>();

                // Draws one number from the "KY01" series and uses it as the item SEQ;
                // CreateThisModel is called with otherItem false, so the real names and settings
                // are used.
                this.ThisKyItemModel = CreateThisModel(await Galvetix.Utility.Numbering.ExecuteAsync(Galvetix.Utility.UserInfo.CustomerId, "KY01", 1));
                // When the caller passes no list, a local one is made so this add cannot fail, and
                // the caller does not see the SEQ.
                itemSeq.Add(ThisKyItemModel.項目SEQ);

                /* 勤怠項目のみに必要なマスタの項目 項目基本情報マスタから取得 */

                // 属性変更の可否
                ThisKyItemModel.属性変更可否 = itemBasicModel.属性変更可否;
                // 割増率
                ThisKyItemModel.割増率 = itemBasicModel.割増率;
                // 加算区分
                ThisKyItemModel.加算区分 = itemBasicModel.加算区分;
                // 時間外基礎
                ThisKyItemModel.時間外基礎 = itemBasicModel.時間外基礎;
                // 不就労基礎
                ThisKyItemModel.不就労基礎 = itemBasicModel.不就労基礎;
                // 割増基礎区分
                ThisKyItemModel.割増基礎区分 = itemBasicModel.割増基礎区分;
                // 社保算定基礎
                ThisKyItemModel.社保算定基礎 = itemBasicModel.社保算定基礎;
                // 労保算定基礎
                ThisKyItemModel.労保算定基礎 = itemBasicModel.労保算定基礎;
                // 課税区分
                ThisKyItemModel.課税区分 = itemBasicModel.課税区分;
                // 固定的賃金区分
                ThisKyItemModel.固定的賃金区分 = itemBasicModel.固定的賃金区分;
                // 日割計算
                ThisKyItemModel.日割り計算有無 = itemBasicModel.日割り計算有無;
                // 有休加算可否区分
                ThisKyItemModel.有休加算区分 = itemBasicModel.有休加算区分;
                // 有休計算区分
                ThisKyItemModel.有休加算対象区分 = itemBasicModel.有休加算対象区分;
                // 欠勤控除
                ThisKyItemModel.欠勤控除単価区分 = itemBasicModel.欠勤控除単価区分;
                // 介護保険料加算対象区分
                ThisKyItemModel.介護保険料加算区分 = itemBasicModel.介護保険料加算区分;
                // まるめ時期
                ThisKyItemModel.まるめ時期 = itemBasicModel.まるめ時期;
                // 通勤手当減額区分
                ThisKyItemModel.通勤手当減額区分 = itemBasicModel.通勤手当減額区分;
                // 基礎単価使用区分（時間・日）
                ThisKyItemModel.基礎単価使用区分 = itemBasicModel.基礎単価使用区分;
                // 消費税区分
                ThisKyItemModel.手当消費税区分 = itemBasicModel.手当消費税区分;
                // 旧システム項目分類
                ThisKyItemModel.旧システム項目分類 = itemBasicModel.旧システム項目分類;
                // 旧システム項目タイプ
                ThisKyItemModel.旧システム項目タイプ = itemBasicModel.旧システム項目タイプ;
                // 並び順
                ThisKyItemModel.並び順 = itemBasicModel.並び順;

                // 入力順
                ThisKyItemModel.入力順 = 999999;
                // 有効フラグ
                ThisKyItemModel.有効フラグ = "1";
                // 削除フラグ
                ThisKyItemModel.削除フラグ = "0";

                // 作成：システム日付
                ThisKyItemModel.作成日時 = DateTime.Now;
                // 作成者ID：ログインしているユーザー
                ThisKyItemModel.作成者ID = Galvetix.Utility.UserInfo.UserId;
                // 更新：システム日付
                ThisKyItemModel.更新日時 = DateTime.Now;
                // 更新者ID：ログインしているユーザー
                ThisKyItemModel.更新者ID = Galvetix.Utility.UserInfo.UserId;

                // 登録
                await itemCon.InsertPayrollItemTarget(ThisKyItemModel, dbcon);
            }
            catch (Exception e)
            {
                Ns.Common.NsLog.ErrorLog(e, "ELDARO：CALVERIA_ucAttendanceItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", Ns.Common.NsConvert.toString(this.targetSystemGroupSeq), Ns.Common.NsConvert.toString(this.targetItemSEQ), "", "", "");
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004");
                return false;
            }
            // Reached only when the insert returned without throwing.
            return true;
        }

        /// <summary>
        ///  更新処理 
        /// </summary>
        public async Task<bool> UpdateProcess(string flgEnable, Galvetix.Utility.Provider.Common.DBCommon dbcon = null, List<int> itemSeq = null)
        {
            // Re-reads the stored item inside the given connection, overwrites its editable fields
            // from the controls and writes it back with flgEnable as 有効フラグ, then saves the formula
            // dictionaries under the item's SEQ. The tax and rounding fields are overwritten only
            // while their panels are visible; otherwise the stored values stay.
            global::CALVERIA.Controller.KyItemController itemCon = new global::CALVERIA.Controller.KyItemController();
            // Serves as the key parameter, and is then replaced by the stored row that the query
            // returns.
            global::CALVERIA.Model.KyItemModel model = new global::CALVERIA.Model.KyItemModel();

            try
            {
                // 項目SEQ取得
                if (itemSeq == null)
                    itemSeq = new List<int>();

                model.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
                model.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;
                model.体系グループSEQ = this.targetSystemGroupSeq;
                model.項目分類 = "1";
                model.項目セットID = targetItemSetID;
                model.項目セット連番 = targetItemSetSerialNumber;

                // Reading through dbcon keeps the read inside the same connection that the update
                // and formula writes use.
                model = itemCon.GetPrimaryKyItemModel(itemCon.GetKyItemModelList(await itemCon.GetTargetPayrollItem(model, dbcon)), true);
                // A false return here means no stored row matched the key.
                if (model == null) return false;
                // The SEQ is recorded before any write, so a caller's list holds it even if a
                // later step throws.
                itemSeq.Add(model.項目SEQ);

                // 項目名称
                model.項目名称 = Ns.Common.NsConvert.toString(txtPayrollItemName.InputText);
                // 項目名称（8文字）
                model.項目名称1 = Ns.Common.NsConvert.toString(txtItemName_8.InputText);
                // 項目名称（6文字）
                model.項目名称2 = Ns.Common.NsConvert.toString(txtItemName_6.InputText);
                // 項目名称（5文字）
                model.項目名称3 = Ns.Common.NsConvert.toString(txtItemName_5.InputText);
                // 項目名称（4文字）
                model.項目名称4 = Ns.Common.NsConvert.toString(txtItemName_4.InputText);
                // 入力区分
                model.入力区分 = cmbInputType.SelectValue;
                // 標準入力区分
                model.標準入力区分 = Ns.Common.NsConvert.toString(txtInputType.Tag);
                // 入力単位
                model.入力単位 = cmbInputUnit.SelectValue;
                // 整数部桁数
                model.整数部桁数 = Ns.Common.NsConvert.toInt(numIntegerTimeDigits.InputValue);
                // 小数部桁数
                model.小数部桁数 = Ns.Common.NsConvert.toInt(numDecimalFractionalDigits.InputValue);
                // 小数非課税区分
                if(pnTaxExemptStatus.Visible)
                    model.小数非課税区分 = cmbTaxExemptStatus.SelectValue;
                // まるめ方法
                if(pnRounding.Visible || pnRounding_TypeJ.Visible)
                    model.まるめ方法 = GetRoundingSelectValue();
                // 印字有無
                model.印字有無 = cmbPrinting.SelectValue;
                // 有効フラグ
                model.有効フラグ = flgEnable;
               
                // 更新：システム日付
                model.更新日時 = DateTime.Now;
                // 更新者ID：ログインしているユーザー
                model.更新者ID = Galvetix.Utility.UserInfo.UserId;
                
                // 登録
                await itemCon.UpdatePayrollItemTarget(model, dbcon);

                // 計算式項目登録処理
                await FormulaSaveProcess(model.項目SEQ, dbcon);
            }
            catch (Exception e)
            {
                Ns.Common.NsLog.ErrorLog(e, "ELDARO：CALVERIA_ucAttendanceItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", Ns.Common.NsConvert.toString(this.targetSystemGroupSeq), Ns.Common.NsConvert.toString(this.targetItemSEQ), "", "", "");
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004");
                // Any exception from the item update or from FormulaSaveProcess ends here, after
                // the earlier writes have already been sent.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 削除処理
        /// </summary>
        public async Task<bool> DeleteProcess(Galvetix.Utility.Provider.Common.DBCommon dbcon = null)
        {
            // Logically deletes the stored item, then handles the items tied to it, then flags
            // every formula row, in that order and on the same dbcon.
            global::CALVERIA.Controller.KyItemController itemCon = new global::CALVERIA.Controller.KyItemController();
            global::CALVERIA.Model.KyItemModel model = new global::CALVERIA.Model.KyItemModel();

            try
            {
                model.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
                model.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;
                model.体系グループSEQ = this.targetSystemGroupSeq;
                model.項目分類 = "1";
                model.項目セットID = targetItemSetID;
                model.項目セット連番 = targetItemSetSerialNumber;

                // The delete starts from the stored row read with the same six-field key as
                // UpdateProcess.
                model = itemCon.GetPrimaryKyItemModel(itemCon.GetKyItemModelList(await itemCon.GetTargetPayrollItem(model, dbcon)), true);

                // 削除フラグ
                model.削除フラグ = "1";
                // 削除：システム日付
                model.削除日時 = DateTime.Now;
                // 削除者ID：ログインしているユーザー
                model.削除者ID = Galvetix.Utility.UserInfo.UserId;
                // 更新：システム日付
                model.更新日時 = DateTime.Now;
                // 更新者ID：ログインしているユーザー
                model.更新者ID = Galvetix.Utility.UserInfo.UserId;

                // 論理削除
                await itemCon.UpdatePayrollItemTarget(model, dbcon);

                // 勤怠項目に紐付いた項目の削除
                await DeleteRelatedItem(model, dbcon);

                // 計算式項目削除処理
                await FormulaDeleteProcess(dbcon);
            }
            catch (Exception e)
            {
                Ns.Common.NsLog.ErrorLog(e, "ELDARO：CALVERIA_ucAttendanceItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", Ns.Common.NsConvert.toString(this.targetSystemGroupSeq), Ns.Common.NsConvert.toString(this.targetItemSEQ), "", "", "");
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004");
                // A failure in any of the three steps is logged and reported as false, after any
                // earlier steps have already been sent.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 勤怠項目に紐付いた項目に対して行う処理
        /// （勤怠項目に紐づく勤怠項目数と一致しない組、勤怠項目に紐づいたものを削除）
        /// その他登録済み計算式を引用している項目であった場合は、修正画面から変更ができなくなるため、
        /// その他項目の計算式で引用されていた勤怠項目の値を「勤怠項目」で登録するよう置き換える。
        /// </summary>
        public async Task<bool> DeleteRelatedItem(global::CALVERIA.Model.KyItemModel param, Galvetix.Utility.Provider.Common.DBCommon dbcon = null)
        {
            // Runs the two related-item operations through the controller in order and always
            // reports true; exceptions are left to propagate to the caller, which for
            // DeleteProcess is its catch.
            global::CALVERIA.Controller.KyItemController con = new global::CALVERIA.Controller.KyItemController();

            // 勤怠項目に紐づく勤怠項目数と一致しない組、勤怠項目に紐づいたものを削除
            await con.PayrollRelatedItemDuplicationDelete(param, dbcon);

            // その他登録済み計算式を引用している項目であった場合
            await con.PayrollRelatedItemDelete(param, dbcon);

            return true;
        }

        /// <summary>
        /// 計算式のデータを搬入
        /// </summary>
        private async Task SetFormulaSpread()
        {
            // Loads the stored formulas of targetItemSEQ into the grid and into both dictionaries,
            // one detail query per formula row.
            global::CALVERIA.Controller.KyItemFormulaController formulaCon = new global::CALVERIA.Controller.KyItemFormulaController();
            global::CALVERIA.Model.KyItemFormulaModel formulaParam = new global::CALVERIA.Model.KyItemFormulaModel();
            global::CALVERIA.Controller.KyItemFormulaDtlController dtlCon = new global::CALVERIA.Controller.KyItemFormulaDtlController();
            global::CALVERIA.Model.KyItemFormulaDtlModel dtlParam = new global::CALVERIA.Model.KyItemFormulaDtlModel();
            List<global::CALVERIA.Model.KyItemFormulaDtlModel> formulaDtlModelList = new List<global::CALVERIA.Model.KyItemFormulaDtlModel>();
            List<global::CALVERIA.Model.KyItemFormulaModel> formulaModelList = new List<global::CALVERIA.Model.KyItemFormulaModel>();
            // Replaced by the grid's active sheet before it is used.
            FarPoint.Win.Spread.SheetView sheet = new FarPoint.Win.Spread.SheetView();
            // One-based row number written into the first column.
            int cnt = 1;

            sheet = spCalculationFormula.ActiveSheet;
            // ケース1：項目SEQを取得していない場合
            if (targetItemSEQ == 1000)
            {
                // A new item has no formulas to read, so the grid is emptied and both dictionaries
                // stay as they are.
                sheet.RowCount = 0;
                return;
            }
            
            // ケース2：計算式の情報を取得できない場合（取得件数が0件の処理）
            formulaParam.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
            formulaParam.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;
            formulaParam.体系グループSEQ = this.targetSystemGroupSeq;
            formulaParam.項目SEQ = this.targetItemSEQ;

            formulaModelList = formulaCon.GetKyItemFormulaModelList(await formulaCon.GetTargetKyItemFormula(formulaParam));
            // No stored formulas: the grid is emptied and the dictionaries stay empty.
            if (formulaModelList.Count <= 0)
            {
                sheet.RowCount = 0;
                return;
            }

            // 計算式の取得結果表示
            sheet.RowCount = Convert.ToInt32(formulaModelList.Count);
            // Row i of the grid and key i of both dictionaries describe the same formula, which is
            // what the double-click handler and the save loops rely on. Unlike
            // SetFormulaSpreadFromDictionary, the raw expressions are shown here, with no tag
            // replacement and no cell Tag.
            for (int i = 0; i <= formulaModelList.Count - 1; i++)
            {
                sheet.Cells[i, 0].Value = cnt;
                sheet.Cells[i, 1].Value = formulaModelList[i].条件式;
                sheet.Cells[i, 2].Value = formulaModelList[i].計算式;
                sheet.Rows[i].Height = 40;
                dicFormulaModel[i] = formulaModelList[i];

                // One parameter object is reused; every key field is overwritten on each pass, so
                // no value from the previous row carries over.
                dtlParam.CustomerId = formulaModelList[i].CustomerId;
                dtlParam.事業所SEQ = formulaModelList[i].事業所SEQ;
                dtlParam.体系グループSEQ = formulaModelList[i].体系グループSEQ;
                dtlParam.項目SEQ = formulaModelList[i].項目SEQ;
                dtlParam.計算式SEQ = formulaModelList[i].計算式SEQ;

                formulaDtlModelList = dtlCon.GetPayrollItemFormulaDtlModelList(await dtlCon.GetTargetKyItemFormulaDtlList(dtlParam));
                // The detail list is stored under the same index as its formula, keeping the two
                // dictionaries aligned.
                dicFormulaDtlModel[i] = formulaDtlModelList;

                // Every loaded row counts, so the numbers run 1, 2, 3 with no gaps.
                cnt += 1;
            }
        }

        /// <summary>
        /// Rebuilds the grid from the dictionaries after the formula dialog closes. Cell values
        /// show the tag-replaced text, and cell Tags keep the raw expressions. Rows flagged deleted
        /// stay in the grid but hidden, so a row index still equals its dictionary key. Numbering
        /// skips them: with flags 0, 1, 0 the visible rows show 1 and 2, and the hidden row holds
        /// 2.
        /// </summary>
        private void SetFormulaSpreadFromDictionary()
        {
            FarPoint.Win.Spread.SheetView sheet = new FarPoint.Win.Spread.SheetView();
            int cnt = 1;

            sheet = spCalculationFormula.ActiveSheet;
            // Clears all rows first so that rows removed since the last build do not remain.
            sheet.RowCount = 0;
            for (int i = 0; i <= dicFormulaModel.Count - 1; i++)
            {
                // Appends one row at the end, so row i exists before its cells are written.
                sheet.Rows.Add(sheet.Rows.Count, 1);
                sheet.Cells[i, 0].Value = cnt;
                // GetReplaceTagFormula throws on a null expression, so each stored model must
                // carry non-null 条件式 and 計算式.
                sheet.Cells[i, 1].Value = GetReplaceTagFormula(dicFormulaModel[i].条件式);
                sheet.Cells[i, 1].Tag = dicFormulaModel[i].条件式;
                sheet.Cells[i, 2].Value = GetReplaceTagFormula(dicFormulaModel[i].計算式);
                sheet.Cells[i, 2].Tag = dicFormulaModel[i].計算式;
                sheet.Rows[i].Height = 40;

                // Deleted rows do not advance the counter, so the visible numbers stay
                // consecutive.
                if (Convert.ToString(dicFormulaModel[i].削除フラグ) == "1")
                {
                    sheet.Rows[i].Visible = false;
                }
                else
                {
                    cnt += 1;
                }
            }
        }

        /// <summary>
        /// 計算式設定画面終了時の反映処理
        /// </summary>
        private void SetFormulaDictionaryAtClosing(global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.DisplayCloseingType type,
                                       global::CALVERIA.Model.KyItemFormulaModel formulaModel,
                                       List<global::CALVERIA.Model.KyItemFormulaDtlModel> formulaDtlModel,
                                       int targetRow = -1)
        {
            // Replaces or appends the dictionary entry for the dialog's result, then redraws the
            // grid. The entry is replaced when the dialog was opened on an existing row, and
            // appended when it was opened from the add button.
            FarPoint.Win.Spread.SheetView sheet = new FarPoint.Win.Spread.SheetView();
            bool existsTargetRow = false;

            try
            {
                // The add button's handler omits targetRow, so -1 means "new formula".
                if (targetRow != -1)
                {
                    existsTargetRow = true;
                }
                switch (type)
                {
                    case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.DisplayCloseingType.Save:
                        // Saving an existing row replaces both entries in place. Otherwise the
                        // entry is appended at key Count: with keys 0 to 2, the new formula
                        // becomes key 3. This keeps the keys gap-free only while both dictionaries
                        // have the same count.
                        if (existsTargetRow && dicFormulaModel.ContainsKey(targetRow) && dicFormulaDtlModel.ContainsKey(targetRow))
                        {
                            dicFormulaModel[targetRow] = formulaModel;
                            dicFormulaDtlModel[targetRow] = formulaDtlModel;
                        }
                        else
                        {
                            dicFormulaModel[dicFormulaModel.Count] = formulaModel;
                            dicFormulaDtlModel[dicFormulaDtlModel.Count] = formulaDtlModel;
                        }
                        break;
                    case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.DisplayCloseingType.Delete:
                        // A delete keeps the row and stores whatever model the dialog returned for
                        // it; a row index missing from either dictionary changes nothing.
                        if (dicFormulaModel.ContainsKey(targetRow) && dicFormulaDtlModel.ContainsKey(targetRow))
                        {
                            dicFormulaModel[targetRow] = formulaModel;
                            dicFormulaDtlModel[targetRow] = formulaDtlModel;
                        }
                        break;
                    // Cancel leaves the dictionaries alone, but the grid is still rebuilt below.
                    case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.DisplayCloseingType.Cancel:
                        break;
                    default:
                        break;
                }
                // Runs for every close type, so the grid always reflects the dictionaries after
                // the dialog closes.
                SetFormulaSpreadFromDictionary();
            }
            catch (Exception e)
            {
                Ns.Common.NsLog.ErrorLog(e, "ELDARO：CALVERIA_ucAttendanceItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", Ns.Common.NsConvert.toString(this.targetSystemGroupSeq), Ns.Common.NsConvert.toString(this.targetItemSEQ), "", "", "");
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004");
            }
        }
        
        /// <summary>
        /// 計算式登録処理
        /// </summary>
        public async Task<bool> FormulaSaveProcess(int itemSeq, Galvetix.Utility.Provider.Common.DBCommon dbcon = null)
        {
            // Writes each formula row and its details, updating rows that already have a SEQ and
            // inserting the rest with new SEQs. Tags in both expressions are replaced by names
            // before writing. Rows flagged deleted are written too, carrying their flag.
            global::CALVERIA.Controller.KyItemFormulaController formulaCon = new global::CALVERIA.Controller.KyItemFormulaController();
            global::CALVERIA.Controller.KyItemFormulaDtlController formulaDtlCon = new global::CALVERIA.Controller.KyItemFormulaDtlController();
            // A formula counts as stored when its 計算式SEQ is not zero.
            Boolean exists = false;
            // Each pass sets this value to the current formula's SEQ before the detail loop reads
            // it, so the details of a newly inserted formula get the new SEQ.
            int identityFormulaSeq = 10001;
            // Maps an item-class number, as text, to that class's 項目名称4, for replacing tags.
            Dictionary<string, string> dicClassNameMap = new Dictionary<string, string>();

            // 計算式項目登録エリアの登録クリック処理
            // [明細]処理チェック：【作業】入力中の計算式一覧情報のデータ件数が0件の場合、登録は行わない
            if (dicFormulaModel.Count <= 0)
            {
                // With no formula rows nothing is written, and the result is still success.
                return true;
            }

            foreach (var other in this.OtherItemClassModelList)
            {
                // When two entries share a 項目分類, the later one's name wins.
                dicClassNameMap[other.項目分類] = other.項目名称4;
            }

            // Keys 0 to Count-1 are read, which depends on the dictionaries having no gaps.
            for (int i = 0; i <= dicFormulaModel.Count - 1; i++)
            {
                exists = Ns.Common.NsConvert.toInt(dicFormulaModel[i].計算式SEQ) == 0 ? false : true;
                //その他計算式のタグ付き条件式記述を非タグ付き表示に置き換える
                dicFormulaModel[i].条件式 = System.Text.RegularExpressions.Regex.Replace(dicFormulaModel[i].条件式,
                                                                                          @"\[(\d+):(.*?)\]",
                                                                                          m =>
                                                                                          {
                                                                                              string key = m.Groups[1].Value;
                                                                                              // A tag "[n:text]" becomes the mapped class name for
                                                                                              // n when one exists, and otherwise its own text.
                                                                                              // With map {"3":"時間外"}, "[3:残業]*2" becomes "時間外*2";
                                                                                              // with no entry for "3" it becomes "残業*2". The
                                                                                              // result replaces the model's expression, so tags
                                                                                              // are not stored.
                                                                                              return dicClassNameMap.ContainsKey(key) ? dicClassNameMap[key] : m.Groups[2].Value;
                                                                                          });
                //その他計算式のタグ付き計算式記述を非タグ付き表示に置き換える
                dicFormulaModel[i].計算式 = System.Text.RegularExpressions.Regex.Replace(dicFormulaModel[i].計算式,
                                                                                        @"\[(\d+):(.*?)\]",
                                                                                        m =>
                                                                                        {
                                                                                            string key = m.Groups[1].Value;
                                                                                            // Same replacement for the formula text. A null
                                                                                            // expression would make Regex.Replace throw, which
                                                                                            // ends the save in the caller's catch.
                                                                                            return dicClassNameMap.ContainsKey(key) ? dicClassNameMap[key] : m.Groups[2].Value;
                                                                                        });
                // The key columns of a stored formula are left as loaded; only the expressions,
                // the flags and the update stamp change.
                if (exists)
                {
                    // 「計算式項目情報」テーブル登録
                    //・顧客ID、プラグインバージョン、事業所SEQ、体系グループSEQ、項目SEQ、計算式SEQについては変更を行わない
                    //・更新日時：システム日付を更新日時に登録する
                    //・更新者ID：ログインしているユーザー情報を登録
                    dicFormulaModel[i].更新日時 = DateTime.Now;
                    dicFormulaModel[i].更新者ID = Galvetix.Utility.UserInfo.UserId;
                    await formulaCon.UpdateKyItemFormula(dicFormulaModel[i], dbcon);
                    identityFormulaSeq = dicFormulaModel[i].計算式SEQ;
                }
                else
                {
                    // A new formula is tied to the item SEQ passed in, which for UpdateProcess is
                    // the stored item's SEQ.
                    dicFormulaModel[i].項目SEQ = itemSeq;

                    // 計算式SEQを設定
                    dicFormulaModel[i].計算式SEQ = await Galvetix.Utility.Numbering.ExecuteAsync(Galvetix.Utility.UserInfo.CustomerId, "KY02", 1);

                    // An empty deletion flag is stored as "0"; a "1" set by the dialog is kept.
                    if (Ns.Common.NsConvert.toString(dicFormulaModel[i].削除フラグ) == "")
                    {
                        dicFormulaModel[i].削除フラグ = "0";
                    }
                    // 「計算式項目情報」テーブル登録
                    //・作成：システム日付
                    //・作成者ID：ログインしているユーザーを登録
                    //・更新：システム日付
                    //・更新者ID：ログインしているユーザーを登録
                    dicFormulaModel[i].作成日時 = DateTime.Now;
                    dicFormulaModel[i].作成者ID = Galvetix.Utility.UserInfo.UserId;
                    dicFormulaModel[i].更新日時 = DateTime.Now;
                    dicFormulaModel[i].更新者ID = Galvetix.Utility.UserInfo.UserId;
                    await formulaCon.InsertKyItemFormula(dicFormulaModel[i], dbcon);
                    identityFormulaSeq = dicFormulaModel[i].計算式SEQ;
                }

                // 計算式項目詳細の明細リストを連番順に並び替え
                dicFormulaDtlModel[i] = global::CALVERIA.View.PayrollItemSettingDetails.clsAttendanceItem.ModelListPutInOrderRowNum(dicFormulaDtlModel[i]);
                // The detail list is first put in row-number order by the helper and stored back
                // under the same key, so details are written in that order.
                foreach (var item in dicFormulaDtlModel[i])
                {
                    // A 式項目SEQ equal to another class's 項目分類 number is replaced by that class's
                    // 項目SEQ before the write; any other value is kept.
                    item.式項目SEQ = GetReplaceItemSeq(item.式項目SEQ);
                    // 詳細項目の更新データの詳細SEQが0の場合、insert分岐
                    bool dtlExists = exists;
                    // A formula that is itself new has every detail inserted, whatever the detail
                    // SEQs are.
                    if (exists && Convert.ToInt64(item.計算式詳細SEQ) == 0)
                    {
                        // Each detail is decided on its own. A detail whose 計算式詳細SEQ is 0 is
                        // inserted, and the other details of a stored formula are updated.
                        dtlExists = false;
                    }
                    if (dtlExists)
                    {
                        // 「計算式項目詳細情報」テーブル登録
                        //・顧客ID、プラグインバージョン、事業所SEQ、体系グループSEQ、項目SEQ、計算式SEQ、計算式詳細SEQ以外の、登録項目は更新登録とする
                        //・更新：システム日付
                        //・更新者ID：ログインしているユーザーを登録
                        item.更新日時 = DateTime.Now;
                        item.更新者ID = Galvetix.Utility.UserInfo.UserId;
                        await formulaDtlCon.UpdateKyItemDtlFormula(item, dbcon);
                    }
                    else
                    {
                        // New details are tied to this item and to the current formula's SEQ,
                        // which for an existing formula is its stored SEQ.
                        item.項目SEQ = itemSeq;
                        item.計算式SEQ = identityFormulaSeq;

                        // 計算式詳細SEQを設定
                        item.計算式詳細SEQ = await Galvetix.Utility.Numbering.ExecuteAsync(Galvetix.Utility.UserInfo.CustomerId, "KY03", 1);


                        // Same empty-flag rule as for formulas.
                        if (Ns.Common.NsConvert.toString(item.削除フラグ) == "")
                        {
                            item.削除フラグ = "0";
                        }
                        // 「計算式項目詳細情報」テーブル登録
                        //・作成：システム日付
                        //・作成者ID：ログインしているユーザーを登録
                        //・更新：システム日付
                        //・更新者ID：ログインしているユーザーを登録
                        item.作成日時 = DateTime.Now;
                        item.作成者ID = Galvetix.Utility.UserInfo.UserId;
                        item.更新日時 = DateTime.Now;
                        item.更新者ID = Galvetix.Utility.UserInfo.UserId;
                        await formulaDtlCon.InsertKyItemDtlFormula(item, dbcon);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Marks every formula row and every one of its details as deleted, with the deletion time
        /// and user, and writes each one as an update on the same dbcon.
        /// </summary>
        private async Task<bool> FormulaDeleteProcess(Galvetix.Utility.Provider.Common.DBCommon dbcon = null)
        {
            global::CALVERIA.Controller.KyItemFormulaController formulaCon = new global::CALVERIA.Controller.KyItemFormulaController();
            global::CALVERIA.Controller.KyItemFormulaDtlController formulaDtlCon = new global::CALVERIA.Controller.KyItemFormulaDtlController();

            // [明細に関する処理]
            if (dicFormulaModel.Count <= 0)
            {
                // With no formula rows there is nothing to flag, and the result is success.
                return true;
            }
            for (int i = 0; i <= dicFormulaModel.Count - 1; i++)
            {
                // 「計算式項目情報」テーブル更新
                //明細.更新・削除フラグ：1
                //明細.削除：システム日付を削除日時に登録
                //明細.削除者ID：ログインしているユーザー情報を登録
                dicFormulaModel[i].削除フラグ = "1";
                dicFormulaModel[i].削除日時 = DateTime.Now;
                dicFormulaModel[i].削除者ID = Galvetix.Utility.UserInfo.UserId;
                await formulaCon.UpdateKyItemFormula(dicFormulaModel[i], dbcon);

                // Reads the detail list stored under the same key, so the two dictionaries must
                // hold the same keys.
                foreach (var item in dicFormulaDtlModel[i])
                {
                    // 「計算式項目詳細情報」テーブル更新
                    //明細.更新・削除フラグ：1
                    //明細.削除：システム日付を削除日時に登録
                    //明細.削除者ID：ログインしているユーザー情報を登録
                    item.削除フラグ = "1";
                    item.削除日時 = DateTime.Now;
                    item.削除者ID = Galvetix.Utility.UserInfo.UserId;
                    await formulaDtlCon.UpdateKyItemDtlFormula(item, dbcon);
                }
            }
            return true;
        }


        /// <summary>
        /// 最初にフォーカスをセット
        /// </summary>
        public void SetFirstFocus()
        {
            // Puts the caret in the full item name, the first field in tab order.
            txtPayrollItemName.SetForcus();
        }

        /// <summary>
        /// 項目が無効かどうかを判定する
        /// </summary>
        public bool IsItemInvalid()
        {
            // 入力区分が0：未選択
            if (cmbInputType.SelectValue == "0")
            {
                // Only the input type is examined; "0" means nothing was selected.
                return true;
            }
            return false;
        }


        /// <summary>
        /// 必須入力チェック
        /// </summary>
        public bool DataCheck(ref bool alreadyFocus)
        {
            // Checks each field in screen order and gives focus to the first one that fails. Every
            // check still runs, so all errors are marked at once. alreadyFocus is passed by ref so
            // a caller can chain several controls and move focus only once. Tax and rounding are
            // checked only while their panels are visible.
            bool Results = true;
            try
            {
                // 項目名称
                if (!txtPayrollItemName.DataCheck())
                {
                    // Focus is taken only if no earlier field, here or in an earlier control, has
                    // already taken it.
                    if (!alreadyFocus)
                    {
                        this.txtPayrollItemName.Focus();
                    }
                    alreadyFocus = true;
                    // Once a check fails, the result stays false even if later fields pass.
                    Results = false;
                }
                // 項目名称（8文字）
                if (!txtItemName_8.DataCheck())
                {
                    if (!alreadyFocus)
                    {
                        this.txtItemName_8.Focus();
                    }
                    alreadyFocus = true;
                    Results = false;
                }
                // 項目名称（6文字）
                if (!txtItemName_6.DataCheck())
                {
                    if (!alreadyFocus)
                    {
                        this.txtItemName_6.Focus();
                    }
                    alreadyFocus = true;
                    Results = false;
                }
                // 項目名称（5文字）
                if (!txtItemName_5.DataCheck())
                {
                    if (!alreadyFocus)
                    {
                        this.txtItemName_5.Focus();
                    }
                    alreadyFocus = true;
                    Results = false;
                }
                // 項目名称（4文字）
                if (!txtItemName_4.DataCheck())
                {
                    if (!alreadyFocus)
                    {
                        this.txtItemName_4.Focus();
                    }
                    alreadyFocus = true;
                    Results = false;
                }
                // 入力単位
                if (!cmbInputUnit.DataCheck())
                {
                    if (!alreadyFocus)
                    {
                        this.cmbInputUnit.Focus();
                    }
                    alreadyFocus = true;
                    Results = false;
                }
                // 整数部・時間桁数
                if (!numIntegerTimeDigits.DataCheck())
                {
                    if (!alreadyFocus)
                    {
                        this.numIntegerTimeDigits.Focus();
                    }
                    alreadyFocus = true;
                    Results = false;
                }
                // 小数部・分桁数
                if (!numDecimalFractionalDigits.DataCheck())
                {
                    if (!alreadyFocus)
                    {
                        this.numDecimalFractionalDigits.Focus();
                    }
                    alreadyFocus = true;
                    Results = false;
                }
                // 非課税設定
                if(pnTaxExemptStatus.Visible)
                    if (!cmbTaxExemptStatus.DataCheck())
                    {
                        if (!alreadyFocus)
                        {
                            this.cmbTaxExemptStatus.Focus();
                        }
                        alreadyFocus = true;
                        Results = false;
                    }
                // まるめ方法
                if(pnRounding.Visible)
                    if (!cmbRounding.DataCheck())
                    {
                        if (!alreadyFocus)
                        {
                            this.cmbRounding.Focus();
                        }
                        alreadyFocus = true;
                        Results = false;
                    }
                // 印字有無
                if (!cmbPrinting.DataCheck())
                {
                    if (!alreadyFocus)
                    {
                        this.cmbPrinting.Focus();
                    }
                    alreadyFocus = true;
                    Results = false;
                }
            }
            catch (Exception e)
            {
                Ns.Common.NsLog.ErrorLog(e, "ELDARO：CALVERIA_ucAttendanceItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", Ns.Common.NsConvert.toString(this.targetSystemGroupSeq), Ns.Common.NsConvert.toString(this.targetItemSEQ), "", "", "");
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004");
            }

            // After an exception the result holds whatever the checks had reached before the
            // failure.
            return Results;
        }
        
        /// <summary>
        ///  編集内容があるか判定する
        /// </summary>
        public bool IsEdit()
        {
            // Reports whether any control differs from the loaded item, or from the new-item
            // defaults when nothing was loaded. Once one difference is found, the || chain keeps
            // the result true. Tax and rounding count only while their panels are visible.
            bool edit = false;

            try
            {
                // The else branch repeats the literals that SetScreen assigns for a new item; both
                // must change together.
                if (displayModel != null)
                {
                    // 項目名称
                    edit = edit || (Ns.Common.NsConvert.toString(txtPayrollItemName.InputText) != displayModel.項目名称);
                    // 項目名称（8文字）
                    edit = edit || (Ns.Common.NsConvert.toString(txtItemName_8.InputText) != displayModel.項目名称1);
                    // 項目名称（6文字）
                    edit = edit || (Ns.Common.NsConvert.toString(txtItemName_6.InputText) != displayModel.項目名称2);
                    // 項目名称（5文字）
                    edit = edit || (Ns.Common.NsConvert.toString(txtItemName_5.InputText) != displayModel.項目名称3);
                    // 項目名称（4文字）
                    edit = edit || (Ns.Common.NsConvert.toString(txtItemName_4.InputText) != displayModel.項目名称4);
                    // 入力区分
                    edit = edit || (cmbInputType.SelectValue != displayModel.入力区分);
                    // 標準入力区分
                    edit = edit || (Ns.Common.NsConvert.toString(txtInputType.Tag) != displayModel.標準入力区分);
                    // 入力単位
                    edit = edit || (cmbInputUnit.SelectValue != displayModel.入力単位); ;
                    // 整数部/時間桁数
                    edit = edit || (numIntegerTimeDigits.InputValue != Ns.Common.NsConvert.toInt(displayModel.整数部桁数));  
                    // 小数部/分桁数
                    edit = edit || (numDecimalFractionalDigits.InputValue != Ns.Common.NsConvert.toInt(displayModel.小数部桁数));
                    // 非課税設定
                    if(pnTaxExemptStatus.Visible)
                        edit = edit || (cmbTaxExemptStatus.SelectValue != displayModel.小数非課税区分);
                    // まるめ方法
                    if(pnRounding.Visible)
                        edit = edit || (cmbRounding.SelectValue != displayModel.まるめ方法);
                    // 印字有無
                    edit = edit || (cmbPrinting.SelectValue != displayModel.印字有無);
                }
                else
                {  
                    // 項目名称
                    edit = edit || (Ns.Common.NsConvert.toString(txtPayrollItemName.InputText) != "ユーザー任意設定");
                    // 項目名称（8文字）
                    edit = edit || (Ns.Common.NsConvert.toString(txtItemName_8.InputText) != "");
                    // 項目名称（6文字）
                    edit = edit || (Ns.Common.NsConvert.toString(txtItemName_6.InputText) != "");
                    // 項目名称（5文字）
                    edit = edit || (Ns.Common.NsConvert.toString(txtItemName_5.InputText) != "");
                    // 項目名称（4文字）
                    edit = edit || (Ns.Common.NsConvert.toString(txtItemName_4.InputText) != "");
                    // 入力区分
                    edit = edit || (cmbInputType.SelectValue != "1");
                    // 標準入力区分
                    edit = edit || (Ns.Common.NsConvert.toString(txtInputType.Tag) != "2");
                    // 入力単位
                    edit = edit || (cmbInputUnit.SelectValue != "07"); ;
                    // 整数部/時間桁数
                    edit = edit || (numIntegerTimeDigits.InputValue != 5);  
                    // 小数部/分桁数
                    edit = edit || (numDecimalFractionalDigits.InputValue != 0);
                    // 非課税設定
                    if(pnTaxExemptStatus.Visible)
                        edit = edit || (cmbTaxExemptStatus.SelectValue != "1");
                    // まるめ方法
                    if(pnRounding.Visible)
                        edit = edit || (cmbRounding.SelectValue != "2");
                    // 印字有無
                    edit = edit || (cmbPrinting.SelectValue != "1");
                }
            }
            catch (Exception e)
            {
                Ns.Common.NsLog.ErrorLog(e, "ELDARO：CALVERIA_ucAttendanceItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", Ns.Common.NsConvert.toString(this.targetSystemGroupSeq), Ns.Common.NsConvert.toString(this.targetItemSEQ), "", "", "");
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004");
            }
            // After an exception the result holds the differences found before the failure.
            return edit;
        }

        /// <summary>
        /// 端数処理方法を参照する
        /// </summary>
        private string GetRoundingSelectValue(string defaultValue = "")
        {
            // Returns the combo value when the normal rounding panel is shown, "J" when the
            // office-setting panel is shown, and the default otherwise. UpdateProcess calls it
            // only while one panel is visible; CreateThisModel passes the basic model's rounding
            // method as the default.
            if (pnRounding.Visible)
            {
                return cmbRounding.SelectValue;
            }
            else if (pnRounding_TypeJ.Visible)
            {
                return "J"; // 事業所基本情報の設定
            }
            else
            {
                return defaultValue;
            }
        }
        
        /// <summary>
        /// 勤怠項目モデルの生成
        /// </summary>
        public global::CALVERIA.Model.KyItemModel CreateThisModel(int itemSeq = 0, bool otherItem = false)
        {
            // Builds an item model from the current controls and key fields. With otherItem true,
            // the SEQ becomes 1 and all five names become the tag "[1:勤怠項目]", which the
            // tag-replacing code later turns into a class name or into "勤怠項目".
            global::CALVERIA.Model.KyItemModel param = new global::CALVERIA.Model.KyItemModel();
            param.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
            param.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;
            param.体系グループSEQ = this.targetSystemGroupSeq;
            // A SEQ of 0 is only a placeholder; InsertProcess passes the numbered SEQ.
            param.項目SEQ = otherItem ? 1 : itemSeq;
            param.項目分類 = "1";
            param.項目タイプ = this.targetItemType;
            // The tag has the "[digits:text]" form that both replacement routines match, with key
            // "1".
            param.項目名称 = otherItem ? "[1:勤怠項目]" : Ns.Common.NsConvert.toString(txtPayrollItemName.InputText);
            // 項目名称（8文字）
            param.項目名称1 = otherItem ? "[1:勤怠項目]" : Ns.Common.NsConvert.toString(txtItemName_8.InputText);
            // 項目名称（6文字）
            param.項目名称2 = otherItem ? "[1:勤怠項目]" : Ns.Common.NsConvert.toString(txtItemName_6.InputText);
            // 項目名称（5文字）
            param.項目名称3 = otherItem ? "[1:勤怠項目]" : Ns.Common.NsConvert.toString(txtItemName_5.InputText);
            // 項目名称（4文字）
            param.項目名称4 = otherItem ? "[1:勤怠項目]" : Ns.Common.NsConvert.toString(txtItemName_4.InputText);
            // 項目セットID
            param.項目セットID = targetItemSetID;
            // 項目セット連番
            param.項目セット連番 = targetItemSetSerialNumber;
            // 入力区分
            param.入力区分 = cmbInputType.SelectValue;
            // 標準入力区分
            param.標準入力区分 = Ns.Common.NsConvert.toString(txtInputType.Tag);
            // 入力単位
            param.入力単位 = cmbInputUnit.SelectValue;
            // 整数部桁数
            param.整数部桁数 = Ns.Common.NsConvert.toInt(numIntegerTimeDigits.InputValue);
            // 小数部桁数
            param.小数部桁数 = Ns.Common.NsConvert.toInt(numDecimalFractionalDigits.InputValue);
            // 小数非課税区分
            param.小数非課税区分 = pnTaxExemptStatus.Visible ? cmbTaxExemptStatus.SelectValue : this.itemBasicModel?.小数非課税区分;
            // まるめ方法
            param.まるめ方法 = GetRoundingSelectValue(this.itemBasicModel?.まるめ方法);
            // 印字有無
            param.印字有無 = cmbPrinting.SelectValue;

            // The hidden-panel fields fall back to the basic model's values, or to null when that
            // model is null.
            return param;
        }

        /// <summary>
        /// 計算式中のタグを計算項目名に変換する
        /// </summary>
        /// <param name="prmTarget"></param>
        /// <returns></returns>
        private string GetReplaceTagFormula(string prmTarget)
        {
            // Each key maps to the text of its first occurrence in the same string. For
            // "[5:基本給]+[5:基本給2]" the map is {"5":"基本給"}. A null input makes Regex.Matches throw.
            Dictionary<string, string> map = System.Text.RegularExpressions.Regex.Matches(prmTarget, @"\[(\d+):(.*?)\]")
                        .Cast<System.Text.RegularExpressions.Match>()
                        .GroupBy(m => m.Groups[1].Value)
                        .ToDictionary(g => g.Key, g => g.First().Groups[2].Value);

            // Every tag is replaced by the first text seen for its key, so the example becomes
            // "基本給+基本給". The map is built from the same matches, so each key is always found.
            return System.Text.RegularExpressions.Regex.Replace(prmTarget,
                                                                @"\[(\d+):(.*?)\]",
                                                                m =>
                                                                {
                                                                    string key = m.Groups[1].Value;
                                                                    return map.ContainsKey(key) ? map[key] : m.Groups[2].Value;
                                                                });
        }

        /// <summary>
        /// Returns the 項目SEQ of the first other-class item whose 項目分類 converts to target. For
        /// example, target 3 and an item with 項目分類 "3" and 項目SEQ 120 give 120; with no match,
        /// target is returned as is.
        /// </summary>
        private int GetReplaceItemSeq(int target)
        {
            foreach (var item in this.OtherItemClassModelList)
            {
                if (Ns.Common.NsConvert.toInt(item.項目分類) == target)
                {
                    return item.項目SEQ;
                }
            }
            return target;
        }

        #region イベント
        /// <summary>
        /// 入力区分切り替え処理
        /// </summary>
        private void cmbInputType_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // 「Ⅱ-3」項目設定詳細画面用コントロール表示設定
            if (dispCompleteFlg)
            {
                // ７.（１－１）計算式表示
                global::CALVERIA.View.PayrollItemSettingDetails.clsPayrollItemSettingsDetail.DisplayPnCalculationFormula(cmbInputType.SelectValue, Ns.Common.NsConvert.toString(this.txtInputType.Tag), this, pnCalculationFormula);
                // 入力区分が「標準入力」である場合 → 標準入力区分欄を表示
                txtInputType.Visible = cmbInputType.SelectValue == "1";
            }
        }

        /// <summary>
        /// 小数部桁数変更時の非課税選択肢表示処理
        /// </summary>
        private void numDecimalFractionalDigits_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // 「Ⅱ-3」項目設定詳細画面用コントロール表示設定
            if (dispCompleteFlg)
            {
                // 非課税選択肢を表示する
                if (this.itemBasicModel != null)
                {
                    // After loading, each change of the decimal digits re-runs the tax-exempt
                    // display helper with the new count, so the panel's visibility, and with it
                    // what DataCheck, IsEdit and the save methods read, can change here.
                    global::CALVERIA.View.PayrollItemSettingDetails.clsPayrollItemSettingsDetail.DecNoneTaxDisp(this.itemBasicModel, 
                                                                                                            this, 
                                                                                                            pnTaxExemptStatus,
                                                                                                            Ns.Common.NsConvert.toInt(this.numDecimalFractionalDigits.InputValue));
                }
            }
        }

        /// <summary>
        /// 計算式ダブルクリック・編集
        /// </summary>
        private async void spCalculationFormula_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // ヘッダ情報クリックイベントを抜ける
            if (e.ColumnHeader)
            {
                // A double-click on the column header opens nothing.
                return;
            }
            // Stored for the process method, which receives only a cancellation token from
            // ExecuteWithWaitAsync.
            this._Args = e;
            await Ns.Common.UiExecution.UiExecution.Context.ExecuteWithWaitAsync(spCalculationFormula_CellDoubleClickProcess);
            this._Args = null;
        }
        /// <summary>
        /// Opens the formula dialog on the clicked row's formula and details and registers a close
        /// handler that writes the dialog's result back under that row index.
        /// </summary>
        private async Task spCalculationFormula_CellDoubleClickProcess(CancellationToken token)
        {
            global::CALVERIA.Controller.KyItemFormulaDtlController dtC = new global::CALVERIA.Controller.KyItemFormulaDtlController();
            global::CALVERIA.Model.KyItemFormulaModel clsKyItemFormulaModel = new global::CALVERIA.Model.KyItemFormulaModel();
            List<global::CALVERIA.Model.KyItemFormulaDtlModel> lstKyItemFormulaDtlModel = new List<global::CALVERIA.Model.KyItemFormulaDtlModel>();
            int row = 0;

            // The grid row index is also the dictionary key, which holds because deleted rows stay
            // in the grid hidden instead of being removed.
            row = _Args.Row;
            clsKyItemFormulaModel = (dicFormulaModel != null && dicFormulaModel.Count >= 1) ? dicFormulaModel[row] : null;
            lstKyItemFormulaDtlModel = (dicFormulaDtlModel != null && dicFormulaDtlModel.Count >= 1) ? dicFormulaDtlModel[row] : null;
            // A fresh dialog for each open, so the close handler below is the only one this
            // instance carries.
            this.detailFormulaSetting = new ucDetailFormulaSetting();
            if (this.isNew)
            {
                // For a new item, Formula_View is raised with the cell arguments before the dialog
                // is set up.
                Formula_View?.Invoke(this, _Args);
            }
            // The dialog receives a new KyItemFormulaModel constructed from the row's model and
            // the Clone() of each detail, not the dictionary's own instances; from this dialog,
            // the dictionaries change only when the close handler stores what the dialog returns.
            this.detailFormulaSetting.SetKeyInfo(this.targetSystemGroupSeq,
                                                    this.targetItemSEQ,
                                                    new global::CALVERIA.Model.KyItemFormulaModel(clsKyItemFormulaModel),
                                                    lstKyItemFormulaDtlModel.Select(item => item.Clone()).ToList(),
                                                    this.OtherItemClassModelList);
            // The handler captures the row index and reads the close type and the resulting models
            // from the dialog field when the dialog closes.
            this.detailFormulaSetting.DetailFormulaSetting_Close += (object s, EventArgs e) => SetFormulaDictionaryAtClosing(this.detailFormulaSetting.Closing, this.detailFormulaSetting.FormulaModel, this.detailFormulaSetting.FormulaDtlModelList, row + 0);
            await this.detailFormulaSetting.ShowDetailFormulaSettings(token);
            // The dialog is loaded before it is shown as a popup titled for formula settings.
            Galvetix.Controls.NsModalManager.Instance.PopupDialogWindow(this.detailFormulaSetting, "計算式設定");

        }

        /// <summary>
        ///  計算式追加クリック
        ///  計算式エリア画面を開く
        /// </summary>
        private async void btnAddNewFormula_Click(object sender, EventArgs e)
        {
            // The dialog is created before the wait so that the process method can configure it.
            this.detailFormulaSetting = new ucDetailFormulaSetting();
            if (this.isNew)
            {
                // For a new item, Formula_View is raised with the button's own sender and
                // arguments.
                Formula_View?.Invoke(sender, e);
            }
            await Ns.Common.UiExecution.UiExecution.Context.ExecuteWithWaitAsync(btnAddNewFormula_ClickProcess);
        }
        private async Task btnAddNewFormula_ClickProcess(CancellationToken token)
        {
            // Null model and details tell the dialog to start a new formula.
            this.detailFormulaSetting.SetKeyInfo(this.targetSystemGroupSeq, this.targetItemSEQ, null, null, this.OtherItemClassModelList);
            // No targetRow is passed, so a Save closing appends the formula as a new dictionary
            // entry.
            this.detailFormulaSetting.DetailFormulaSetting_Close += (object s, EventArgs e) => SetFormulaDictionaryAtClosing(this.detailFormulaSetting.Closing, this.detailFormulaSetting.FormulaModel, this.detailFormulaSetting.FormulaDtlModelList);
            await this.detailFormulaSetting.ShowDetailFormulaSettings(token);
            Galvetix.Controls.NsModalManager.Instance.PopupDialogWindow(this.detailFormulaSetting, "計算式設定");
        }

        //"値修正処理:ロジック
        private void cmbInputUnit_SelectIndexChanged(object sender, EventArgs e)
        {
            // Default digit counts assigned to the digit fields when the input unit changes.
            int hour = 3;
            int minute = 5;
            int hourMinute = 2;
            int nominalWorkingHours = 8;
            // 「Ⅱ-3」項目設定詳細画面用コントロール表示設定
            if (!dispCompleteFlg)
            {
                // During loading, the stored digit counts must survive the SelectValue assignment
                // in SetScreen, so nothing is reset.
                return;
            }
            // Each known unit resets both digit counts and relabels the fields. For example, "04"
            // sets 3 and 2 with hour and minute labels, and "03" sets 5 and hides the decimal
            // field. Any other value, including an empty one, leaves everything unchanged.
            switch (cmbInputUnit.SelectValue)
            {
                case "01":
                    numIntegerTimeDigits.InputValue = hour;
                    numDecimalFractionalDigits.InputValue = 0;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                case "02":
                    numIntegerTimeDigits.InputValue = hour;
                    numDecimalFractionalDigits.InputValue = 0;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                case "03":
                    numIntegerTimeDigits.InputValue = minute;
                    numDecimalFractionalDigits.InputValue = 0;
                    // Hiding the decimal field does not stop DataCheck from checking it or the
                    // save methods from writing its 0.
                    numDecimalFractionalDigits.Visible = false;
                    lblDecimalFractionalDigits.Visible = false;
                    lblIntegerTimeDigits.Text = "分桁数";
                    lblDecimalFractionalDigits.Text = "";
                    break;
                case "04":  // 時間
                    numIntegerTimeDigits.InputValue = hour;
                    numDecimalFractionalDigits.InputValue = hourMinute;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "時間桁数";
                    lblDecimalFractionalDigits.Text = "分桁数";
                    break;
                case "05":
                    numIntegerTimeDigits.InputValue = hour;
                    numDecimalFractionalDigits.InputValue = 0;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                case "06":
                    // Unit "06" is the only case using the larger integer digit count.
                    numIntegerTimeDigits.InputValue = nominalWorkingHours;
                    numDecimalFractionalDigits.InputValue = 0;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
                // "07" is the unit that SetScreen selects for a new item, with the same 3 integer
                // digits used here.
                case "07":
                    numIntegerTimeDigits.InputValue = hour;
                    numDecimalFractionalDigits.InputValue = 0;
                    numDecimalFractionalDigits.Visible = true;
                    lblDecimalFractionalDigits.Visible = true;
                    lblIntegerTimeDigits.Text = "整数部桁数";
                    lblDecimalFractionalDigits.Text = "小数部桁数";
                    break;
            }
        }

        /// <summary>
        ///  項目名称
        /// </summary>
        private void txtItemName_8_Enter(object sender, EventArgs e)
        {
            // Runs each time the box is entered; a name already typed is never overwritten.
            if (Ns.Common.NsConvert.toString(txtItemName_8.InputText) != "")
            {
                return;
            }

            // Prefills from the full name, cut to 16 bytes. Each box in the chain is filled from
            // the next longer one: 8 from the full name, 6 from 8, 5 from 6 and 4 from 5. Each
            // byte limit is twice the character count in the box's label.
            txtItemName_8.InputText = global::CALVERIA.View.PayrollItemSettingDetails.clsAttendanceItem.TruncateByByteLength(Ns.Common.NsConvert.toString(txtPayrollItemName.InputText), 16);
        }

        /// <summary>
        ///  項目名称（6文字）
        /// </summary>
        private void txtItemName_6_Enter(object sender, EventArgs e)
        {
            if (Ns.Common.NsConvert.toString(txtItemName_6.InputText) != "")
            {
                return;
            }
            // Fills from the 8-character name, cut to 12 bytes; an empty 8-character name gives an
            // empty result.
            txtItemName_6.InputText = global::CALVERIA.View.PayrollItemSettingDetails.clsAttendanceItem.TruncateByByteLength(Ns.Common.NsConvert.toString(txtItemName_8.InputText), 12);
        }

        /// <summary>
        ///  項目名称（5文字）
        /// </summary>
        private void txtItemName_5_Enter(object sender, EventArgs e)
        {
            if (Ns.Common.NsConvert.toString(txtItemName_5.InputText) != "")
            {
                return;
            }
            // Fills from the 6-character name, cut to 10 bytes.
            txtItemName_5.InputText = global::CALVERIA.View.PayrollItemSettingDetails.clsAttendanceItem.TruncateByByteLength(Ns.Common.NsConvert.toString(txtItemName_6.InputText), 10);
        }

        /// <summary>
        ///  項目名称（4文字）
        /// </summary>
        private void txtItemName_4_Enter(object sender, EventArgs e)
        {
            if (Ns.Common.NsConvert.toString(txtItemName_4.InputText) != "")
            {
                return;
            }
            // Fills from the 5-character name, cut to 8 bytes, ending the chain.
            txtItemName_4.InputText = global::CALVERIA.View.PayrollItemSettingDetails.clsAttendanceItem.TruncateByByteLength(Ns.Common.NsConvert.toString(txtItemName_5.InputText), 8);
        }

        /// <summary>
        /// 項目名称の入力値に変更があった場合、
        /// 名称を使用している計算式の表示に反映させるために、ここで仮のモデルを作っておく
        /// 
        /// ※これ単体で保存等は行われないので、Mainで保持していたこの値を使用して保存を行う
        /// </summary>
        private void ItemName_TextChanged(object sender, EventArgs e)
        {
            // Every change to any of the five names rebuilds the placeholder model with SEQ 1 and
            // tagged names; its other fields come from the controls at that moment.
            this.ThisKyItemModel = this.CreateThisModel(0, true);
        }
        #endregion
    }
}
