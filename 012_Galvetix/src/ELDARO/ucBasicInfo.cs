/*
 * Shows and edits the basic information of one item set within one payroll system group. The host
 * calls SetKeyInfo to store the key values, then ShowBasicInfo to fill the designer's controls
 * from the code list, the group record, the item-set row and the registration status. After that
 * it calls DataCheck, IsEdit and one of the insert, update or delete methods. The three key fields
 * are shared by every load and write, and of the inputs only the status combo is read back when
 * writing. Each public operation catches its own exceptions, logs them with the group SEQ and
 * shows the common error dialog instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ns.Common;
using Ns.Common.User;
using Galvetix.Controls;
using Ns.Spread;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using CALVERIA.Controller;
using CALVERIA.Model;
using System.Threading;
using System.Threading.Tasks;

namespace ELDARO {
    public partial class ucBasicInfo : UserControl {

        /// <summary>システムSEQ</summary>
        private int systemSEQ;
        /// <summary>項目セットID</summary>
        private string itemSetID = "";
        /// <summary>項目セット連番</summary>
        private int ItemSetSerialNumber;
        /// <summary>共通判定クラスのインスタンス</summary>
        private CodeCommon codeCon;
        /// <summary>データテーブルのインスタンス</summary>
        private DataTable dtBasicData = new DataTable();
        private string itemCondition = "1";
        #region プロパティ
        /// <summary>
        /// 項目状態区分値の取得
        /// </summary>
        public string GetItemEnable {
            // Returns the same selected status value as ItemCondition, but passed through
            // NsConvert.toString.
            get { return NsConvert.toString(cmbCondition.SelectValue); }
        }

        /// <summary>
        /// 項目状態区分値
        /// </summary>
        public string ItemCondition {
            get { return cmbCondition.SelectValue; }
            // The setter records the value in itemCondition and also selects it in the combo, so a
            // value missing from the combo's list depends on how ucComboBox handles it.
            set {
                itemCondition = value;
                cmbCondition.SelectValue = itemCondition;
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
#pragma warning disable S1186
        public ucBasicInfo() {
            // Only builds the controls; no data is loaded until ShowBasicInfo runs.
            InitializeComponent();
        }
#pragma warning restore S1186

        /// <summary>
        /// 基本情報の表示
        /// </summary>
        /// <param name="token">キャンセルトークン</param>
        public async Task ShowBasicInfo(CancellationToken token) {

            // Order matters: codeCon must be initialised before SetControl reads its "valid_id"
            // code list, and the combo must be filled before SetScreen selects the stored flag
            // value in it.
            try {
                //判定クラス
                codeCon = new CodeCommon();
                await codeCon.Initialize("ja");

                // コントロールの設定
                SetControl();

                // 画面情報設定
                await SetScreen();
                // Reached only when every step succeeded; on an exception the control is not shown
                // by this method and the error dialog appears instead.
                this.Show();

            } catch (Exception ex) {
                //エラーログ書き込み
                NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucBasicInfo", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(systemSEQ));
                //エラーメッセージ表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// コントロールの設定
        /// </summary>

        private void SetControl() {
            // スプレッド
            spPayrollSystemRegisterState.SetSpreadStyle(true, true, true, false, false, true, true, false);
            // 状態コンボボックス
            cmbCondition.ShowControl(codeCon.GetCodeList("valid_id", false, "全て"));

            // 画面のサイズを一組の場合小さくする
            if (!pnPayrollSystemRegisterState.Visible) {
                // With both panels hidden as the designer leaves them, the 700-high control loses
                // 290 and then 50, ending at 360, so the host sees only the detail and note areas.
                Height -= pnPayrollSystemRegisterState.Height;
            }
            if (!pnCondition.Visible) {
                Height -= pnCondition.Height;
            }
        }

        /// <summary>
        /// 画面情報設定
        /// </summary>
        /// <returns></returns>
        private async Task SetScreen() {

            ///コントローラ
            KyItemSetController itemSetCon = new();
            // The group controller serves two lookups here: the group code and name, and later the
            // registration status shown in the grid.
            TaikeiGroupController taikeiGroupCon = new ();
            ///モデル
            KyItemModel param = new ();
            TaikeiGroupModel taikeiModel = new();
            KyItemTaikeiModel itemTaikeiModel = new();

            DataTable dtGroup = new DataTable();

            ///給与体系グループの情報を取得する
            taikeiModel.CustomerId = UserInfo.CustomerId;
            taikeiModel.事業所SEQ = UserSetting.SelectedJgy;
            taikeiModel.体系グループSEQ = systemSEQ;
            // Fetches the target group rows, converts them to a model list and takes the primary
            // model from it; its code and name fill the two group text boxes.
            taikeiModel = taikeiGroupCon.GetPrimaryTaikeiGroupModel(taikeiGroupCon.GetTaikeiGroupModelList(await taikeiGroupCon.GetTargetPayrollSystem(taikeiModel)), false);

            ///項目セットの情報を取得する
            itemTaikeiModel.CustomerId = UserInfo.CustomerId;
            itemTaikeiModel.事業所SEQ = UserSetting.SelectedJgy;
            itemTaikeiModel.項目セットID = itemSetID;
            itemTaikeiModel.項目セット連番 = ItemSetSerialNumber;
            itemTaikeiModel.体系グループSEQ = systemSEQ;
            // The returned table is kept in dtBasicData and serves as the baseline IsEdit compares
            // against.
            dtBasicData = await itemSetCon.GetTargetPayrollItemSet(itemTaikeiModel);

            // With no item-set row the method stops here, so the text boxes stay empty, the grid
            // is not filled and IsEdit falls back to checking whether anything is selected.
            if (dtBasicData == null || dtBasicData.Rows.Count <= 0) {
                return;
            }

            ///基本情報の表示
            txtPayrollSystemCode.InputText = taikeiModel.体系グループコード;
            txtPayrollSystemName.InputText = taikeiModel.体系グループ名称;
            txtItemType.InputText = itemSetID;
            txtItemBasicName.InputText = NsConvert.toString(dtBasicData.Rows[0]["項目セット名称"]);
            // Selecting the stored flag makes the combo equal to the baseline, so IsEdit reports
            // no change until the user picks another value.
            cmbCondition.SelectValue = NsConvert.toString(dtBasicData.Rows[0]["有効フラグ"]);
            txtNote.InputText = NsConvert.toString(dtBasicData.Rows[0]["備考"]);

            ///給与体系登録状態の情報を取得する
            param.CustomerId = UserInfo.CustomerId;
            // This query is keyed by customer, office, item-set ID and serial only; no group SEQ
            // is set on param.
            param.事業所SEQ = UserSetting.SelectedJgy;
            param.項目セットID = itemSetID;
            param.項目セット連番 = ItemSetSerialNumber;

            dtGroup = await taikeiGroupCon.GetPayrollSystemRegistrationStatus(param);

            ///給与体系登録状態の一覧にデータを表示
            NsSpread.SetSpreadData(ref spPayrollSystemRegisterState, dtGroup, 40);
        }

        /// <summary>
        /// スクリーン主キー情報設定
        /// </summary>
        /// <param name="param">体系グループSEQ・項目セットID・項目セット連番</param>
        public void SetKeyInfo(KyInsertNewModel param) {
            // These keys feed every later load, insert, update and delete, so this must be called
            // before ShowBasicInfo and before any write.
            this.systemSEQ = param.体系グループSEQ;
            this.itemSetID = param.項目セットID;
            this.ItemSetSerialNumber = param.項目セット連番;
        }


        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns></returns>
        public bool DataCheck(ref bool alreadyFocus) {
            // alreadyFocus is shared across the host's checks so that only the first failing
            // control gets focus; this method sets it to true whenever the combo check fails.
            bool ret = true;

            try {

                //状態
                if (!cmbCondition.DataCheck()) {
                    ///未入力・未選択・存在チェックがない場合
                    if (!alreadyFocus) {
                        ///最初の項目にフォーカスを設定
                        cmbCondition.Focus();
                    }

                    ///フォーカス設定済フラグを「true」に設定
                    alreadyFocus = true;
                    ///チェック結果に「false」を設定(チェックNG)
                    ret = false;
                }

            } catch (Exception ex) {
                //エラーログ書き込み
                NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucBasicInfo", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(systemSEQ));
                //エラーメッセージ表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
            }

            // True means the combo passed its own DataCheck.
            return ret;
        }

        /// <summary>
        /// 登録処理
        /// </summary>
        /// <param name="dbcon">DB操作クラス</param>
        /// <returns>Boolean</returns>
        public async Task<bool> InsertProcess(DBCommon dbcon = null) {

            // Insert first reads the existing record for these keys and uses the primary model
            // from it as the template for the new row.
            KyItemTaikeiController taikeiCon = new KyItemTaikeiController();
            KyItemTaikeiModel param = new KyItemTaikeiModel();
            KyItemTaikeiModel kyModel;

            try {

                ///項目セット設定のモデルを作成し、データを取得する
                param.CustomerId = UserInfo.CustomerId;
                param.事業所SEQ = UserSetting.SelectedJgy;
                param.項目セットID = itemSetID;
                param.項目セット連番 = ItemSetSerialNumber;
                param.体系グループSEQ = systemSEQ;
                kyModel = taikeiCon.GetPrimaryKyItemTaikeiModel(taikeiCon.GetKyItemTaikeiModelList(await taikeiCon.GetTargetPayrollItemTaikei(param)), false);

                // The key fields are copied from param so that the inserted row carries this
                // screen's keys, whatever the fetched model held.
                kyModel.CustomerId = param.CustomerId;
                kyModel.事業所SEQ = param.事業所SEQ;
                kyModel.項目セットID = param.項目セットID;
                kyModel.項目セット連番 = param.項目セット連番;
                kyModel.体系グループSEQ = param.体系グループSEQ;
                // The flags are fixed values here: the status combo is not read on insert, so a
                // new row always starts with deletion flag "0" and valid flag "1".
                kyModel.削除フラグ = "0";
                kyModel.有効フラグ = "1";
                // Creation and update stamps both take the current time and the current user ID.
                kyModel.作成日時 = DateTime.Now;
                kyModel.作成者ID = UserInfo.UserId;
                kyModel.更新日時 = DateTime.Now;
                kyModel.更新者ID = UserInfo.UserId;

                if (kyModel == null) {
                    return false;
                }

                //データ登録
                await taikeiCon.InsertTargetPayrollItemTaikei(kyModel, dbcon);

            } catch (Exception ex) {
                //エラーログ書き込み
                NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucBasicInfo", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(systemSEQ));
                //エラーメッセージ表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
                return false;
            }
            // True means the controller call returned without throwing.
            return true;
        }

        /// <summary>
        /// 更新処理
        /// </summary>
        /// <param name="dbcon">DB操作クラス</param>
        /// <returns>Boolean</returns>
        public async Task<bool> UpdateProcess(DBCommon dbcon = null) {

            // Update reads the current record for the full key, group SEQ included, and changes
            // only a few of its fields, so its creation stamps are kept.
            KyItemTaikeiController taikeiCon = new();
            KyItemTaikeiModel findKyModel = new();
            KyItemTaikeiModel kyModel;

            try {
                ///更新処理
                /// 項目セットの登録情報を一件取得する
                findKyModel.CustomerId = UserInfo.CustomerId;
                findKyModel.事業所SEQ = UserSetting.SelectedJgy;
                findKyModel.項目セットID = itemSetID;
                findKyModel.項目セット連番 = ItemSetSerialNumber;
                findKyModel.体系グループSEQ = systemSEQ;

                kyModel = taikeiCon.GetPrimaryKyItemTaikeiModel(taikeiCon.GetKyItemTaikeiModelList(await taikeiCon.GetTargetPayrollItemTaikei(findKyModel)), false);

                ///入力した値をモデルにセットする
                kyModel.削除フラグ = "0";
                // The valid flag comes from the status combo, which is the only user input this
                // control writes back.
                kyModel.有効フラグ = cmbCondition.SelectValue;
                kyModel.更新日時 = DateTime.Now;
                kyModel.更新者ID = UserInfo.UserId;

                if (kyModel == null) {
                    return false;
                }

                //データ登録
                await taikeiCon.UpdateTargetPayrollItemTaikei(kyModel, dbcon);

            } catch (Exception ex) {
                //エラーログ書き込み
                NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucBasicInfo", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(systemSEQ));
                //エラーメッセージ表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 削除処理
        /// </summary>
        /// <param name="dbcon">DB操作クラス</param>
        /// <returns>Boolean</returns>
        public async Task<bool> DeleteProcess(DBCommon dbcon = null) {

            // Delete builds a key-only model and does not read the record first; the controller
            // receives just customer, office, item-set ID, serial and group SEQ.
            KyItemTaikeiController taikeiCon = new KyItemTaikeiController();
            KyItemTaikeiModel kyModel = new KyItemTaikeiModel();

            try {
                ///削除処理
                /// 項目セットの登録情報を一件取得する
                kyModel.CustomerId = UserInfo.CustomerId;
                kyModel.事業所SEQ = UserSetting.SelectedJgy;
                kyModel.項目セットID = itemSetID;
                kyModel.項目セット連番 = ItemSetSerialNumber;
                kyModel.体系グループSEQ = systemSEQ;

                //データ削除
                await taikeiCon.Delete(kyModel, dbcon);

            } catch (Exception ex) {
                //エラーログ書き込み
                NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucBasicInfo", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(systemSEQ));
                //エラーメッセージ表示
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 先頭項目へフォーカスを設定
        /// </summary>
        public void SetFirstFocus() {
            // The status combo is the first focus target because it is the only input DataCheck
            // validates.
            cmbCondition.Focus();
        }

        /// <summary>
        /// 画面の変更チェック
        /// </summary>
        /// <returns>変更の有無</returns>
        public bool IsEdit() {
            // Example: after a row with 有効フラグ "1" has loaded, choosing "0" makes this true; with
            // no row loaded, any selection other than index -1 counts as an edit.
            bool ret = false;

            if (dtBasicData == null || dtBasicData.Rows.Count <= 0) {
                ret |= cmbCondition.SelectIndex != -1;
            } else {
                ret |= cmbCondition.SelectValue != NsConvert.toString(dtBasicData.Rows[0]["有効フラグ"]);
            }
            return ret;
        }

        /// <summary>
        /// 「有効フラグ」が「無効」になっているかどうか
        /// </summary>
        /// <returns></returns>
        public bool IsItemInvalid() {
            // Only an exact "0" counts as invalid, so an empty selection or any other value
            // returns false.
            return cmbCondition.SelectValue == "0";
        }
    }
}
