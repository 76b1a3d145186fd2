/*
 * Drives the entry, edit and view screen for one health insurance union master record. ShowDetail
 * fills the combo boxes first, then ViewProcess fills the fields according to the display type,
 * and UnionRateInfo, a rate sub-control docked into pnlInsurerRate, shows the rate data. Saving
 * checks this screen and the sub-control, then writes the union master inside one transaction; for
 * a new record it also writes the first rate row. Deleting removes the union row and its rate rows
 * in one transaction. GlModelKenUnion keeps the loaded values, and IsEdit compares them with the
 * screen so that cancel, return and a change of selected establishment can ask before discarding
 * edits.
 */
using NSC001;
using SELRABEX.Controller;
using SELRABEX.Model;
using JALSAVEX.SELRABEX.Service;
using JALSAVEX.Utils.Common;
using Ns.Common;
using Ns.Common.Enums;
using Ns.Common.UiExecution;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.DB.UI.Search.PostNoSearch;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.Utility;
using NLog;
using static Galvetix.Utility.OperationLog;
using Galvetix.Utility.Provider.Common;

namespace SELRABEX
{
    /// <summary>
    /// 健保組合　入力画面
    /// </summary>
    public partial class SELRABEX_Entry : UserControl, Galvetix.Controls.Interface.IDetailContent
    {
        #region プロパティ
        /// <summary>
        /// ViewProcess replaces this snapshot: the caller's param in Add mode, a fresh database
        /// read in Edit or View mode. IsEdit, DataCheck, SaveProcess and the delete methods all
        /// read it, so it must be set before any button is used.
        /// </summary>
        public KenpoUnionMstModel GlModelKenUnion
        {
            get => glModelKenUnion;
            set => glModelKenUnion = value;
        }
        /// <summary>
        /// ViewProcess sets the backing field before it branches, so the property and the field
        /// always agree while the screen is in use.
        /// </summary>
        public ConstCommon.DisplayType DispType
        {
            get => dispType;
            set => dispType = value;
        }
        #endregion

        #region 自画面プロパティ
        /// <summary>
        /// Holds the first control that failed validation. DataCheck and CheckAddrNo set it only
        /// while nothing earlier has failed, and SetErrorControlFocus uses it and then clears it.
        /// </summary>
        Control errorCtrl;
        KenpoUnionMstModel glModelKenUnion;
        ConstCommon.DisplayType dispType;
        #endregion

        #region イベント
        /// <summary>
        /// 健保組合登録画面クロシングイベント
        /// </summary>
        public event EventHandler SELRABEX_Entry_Close;
        #endregion

        //Logger設定
        NLog.Logger _logger = Ns.Common.NsLog.NsLogger;
        //画面グローバル変数
        DataTable dtTodoFuKen = new DataTable();
        /// <summary>
        /// One rate sub-control for each instance of this screen. ApplyStyle docks it into
        /// pnlInsurerRate and wires its buttons to this screen's footer.
        /// </summary>
        JALSAVEX.NSC001 UnionRateInfo = new JALSAVEX.NSC001();
        /// <summary>
        /// Set only in SetDisplayValues, to the front and rear postal parts of the loaded record
        /// joined together.
        /// </summary>
        string savePostNo = "";

        #region 初期化処理
        /// <summary>
        /// 初期化処理
        /// </summary>
        public SELRABEX_Entry()
        {
            // A failure here is logged and shown as a generic dialog but not rethrown, so the
            // control is still created even if setup failed partway.
            try
            {
                InitializeComponent();

                // ApplyStyle adds UnionRateInfo to pnlInsurerRate, so it has to run after
                // InitializeComponent has created that panel.
                ApplyStyle();

                // 独自イベント登録
                this.HandleCreated += (s, e) =>
                {
                    // BeginInvoke puts off the focus call until handle creation has finished and
                    // queued messages have run, so the insurer code field gets focus at a point
                    // when it can take it.
                    this.BeginInvoke(new System.Action(() =>
                    {
                        unumInsurerCode.SetForcus();
                    }));
                };

                //選択事業所変更を感知します（破棄で外す）
                UserSetting.SelectedJgyChanging += IsEditing;
                // SelectedJgyChanging is reached through the type name. Removing the handler on
                // Dispose stops a disposed screen from still being asked, through IsEditing,
                // whether it holds edits.
                Disposed += (s, e) => { UserSetting.SelectedJgyChanging -= IsEditing; };
            }
            catch (Exception ex)
            {

                // Every catch in this class logs the customer id, user id and selected
                // establishment together with the exception.
                Ns.Common.NsLog.ErrorLog(ex, "JALSAVEX：SELRABEX_Entry"
                    , Galvetix.Utility.UserInfo.CustomerId
                    , Galvetix.Utility.UserInfo.UserId
                    , Ns.Common.NsConvert.toString(UserSetting.SelectedJgy)
                );
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                   , "SYSCOMMON_E000004"
                   , null);
            }
        }
        /// <summary>
        /// ApplyStyle
        /// </summary>
        public void ApplyStyle()
        {
            pnlInsurerRate.Controls.Add(UnionRateInfo);
            // Fill docking makes the rate control follow pnlInsurerRate's size. In the handlers
            // below, the rate control's Edit button disables Save, Cancel and Delete through
            // SetBtnVisible(false). Its Cancel and Save buttons both reload the most recent rate
            // and enable those buttons again. Save runs under the wait overlay with the message
            // 保存中.
            UnionRateInfo.Dock = DockStyle.Fill;

            //キャンセルボタンイベント
            UnionRateInfo.BtnCancel_Click_Eve += (s, e) => NSC001_Rate_CancelAction();
            //保存ボタンイベント
            UnionRateInfo.BtnSave_Click_Eve += async (s, e) => await UiExecution.Context.ExecuteWithWaitAsync(token => NSC001_Rate_SaveAction(token), new UiExecutionOptions { WaitMessage = "保存中" });
            //編集ボタンイベント
            UnionRateInfo.BtnEdit_Click_Eve += (s, e) => SetBtnVisible(false);
        }
        /// <summary>
        /// コンボ砂時計ビヘイビアロード用
        /// </summary>
        public async Task SetCmbBoxDataAll()
        {
            // The code dictionary has to be initialized for "ja" before GetCodeList is called
            // below.
            CodeCommon dic = new CodeCommon();                                      //コードマスタから取得
            await dic.Initialize("ja");
            // Loads only prefecture rows whose deletion flag is null or not 1, and keeps them in
            // dtTodoFuKen for ucmbAddress.
            dtTodoFuKen = await new MasterController().SearchMasterListNowData("都道府県マスタ", "都道府県コード, 都道府県コード, 都道府県名, 都道府県カナ名", "AND (削除フラグ IS NULL OR 削除フラグ != 1)");
            // The combos must be filled before ViewProcess runs. In Add mode it copies their
            // current SelectValue into the model, and in Edit mode it selects values by code.
            ucmbAddress.ShowControl(dtTodoFuKen);

            // The care premium adjustment method codes fill ucmbSKeisanKaigo. The next call fills
            // ucmbSKeisanChosei from the union adjustment method codes in the same way.
            DataTable dt = dic.GetCodeList("kaigo_adjust_method", false, "全て");
            ucmbSKeisanKaigo.ShowControl(dt);

            DataTable dt2 = dic.GetCodeList("kenpo_union_adjust_method", false, "全て");
            ucmbSKeisanChosei.ShowControl(dt2);
        }
        #endregion

        #region Resizeイベントを実装
        /// <summary>
        /// Resize イベントをオーバーライド
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Layout is recalculated on every resize so the header, footer and main area follow
            // the control's current size.
            ApplyLayout();
        }
        /// <summary>
        /// ApplyLayout
        /// </summary>
        public void ApplyLayout()
        {
            //ベースパネル
            pnlBase.Size = this.Size;
            //ヘッダー
            pnlHead.Width = this.Width;
            //フッター
            pnlFoot.Top = this.Height - pnlFoot.Height;
            // The footer is pinned to the bottom and the main area takes the height left between
            // header and footer. For example, at 1220x650 the footer's Top is 650 - 50 = 600 and
            // pnMain is 1220 x (650 - 70 - 50) = 1220x530, which matches the designer sizes.
            pnFooterLine.Size = new System.Drawing.Size(this.Width, 1);
            //全体の高さを指定
            pnMain.Size = new Size(this.Width, this.Height - pnlHead.Height - pnlFoot.Height);
        }
        #endregion

        #region 表示メソッド(データ表示用)
        /// <summary>
        /// データ表示用
        /// </summary>
        public async Task ShowDetail(ConstCommon.DisplayType type, KenpoUnionMstModel param)
        {
            // Exceptions from loading are rethrown to the caller, so Show is reached only when
            // loading succeeded.
            try
            {
                // Combo data is loaded before ViewProcess because ViewProcess reads or sets the
                // combo selections.
                await SetCmbBoxDataAll();
                await ViewProcess(type, param); //ビュー登録

                //操作ログ更新
                if (dispType == ConstCommon.DisplayType.Edit || dispType == ConstCommon.DisplayType.View)
                {
                    // Only Edit and View openings write a view log entry, keyed by the caller's
                    // param SEQ. An Add opening writes nothing here.
                    await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("SELRABEX", OperationLogType.View, kenSeq:param.健保組合SEQ));
                }
            }
            catch
            {
                throw;
            }

            this.Show();
        }
        #endregion

        #region 表示データセットメソッド
        /// <summary>
        /// 表示データセット
        /// </summary>
        private async Task ViewProcess(ConstCommon.DisplayType type, KenpoUnionMstModel param)
        {
            // All three footer buttons are hidden first. Each branch then shows the ones its mode
            // allows, and an unsupported type leaves all of them hidden.
            _logger.Info("Start");
            //削除、キャンセル、保存ボタンの表示制御
            ubtnDel.Visible = false;
            ubtnCancel.Visible = false;
            ubtnSave.Visible = false;

            // The field is assigned before the branch reads DispType, so the branch and every
            // later handler see the new mode.
            dispType = type;

            try
            {
                if (DispType == ConstCommon.DisplayType.Add)
                {
                    // param is a class instance held by reference, so the field writes below also
                    // change the caller's object.
                    GlModelKenUnion = param;
                    //タイトル部
                    lblTitle.Text = "健康保険組合：新規作成";
                    ubtnCancel.Visible = true;
                    ubtnSave.Visible = true;

                    // Index 0 selects the first entry of each method list as the default for a new
                    // record.
                    ucmbSKeisanKaigo.SelectIndex = 0;
                    ucmbSKeisanChosei.SelectIndex = 0;
                    // 開いたときに選ばれている行（都道府県・調整方法の先頭）は編集ではない（IsEdit）
                    GlModelKenUnion.都道府県コード = ucmbAddress.SelectValue;
                    GlModelKenUnion.健組介護保険料調整方法 = ucmbSKeisanKaigo.SelectValue;
                    GlModelKenUnion.健組調整保険料調整方法 = ucmbSKeisanChosei.SelectValue;
                    // Clears the shared ConstParams values so that SEQs and dates from a record
                    // opened earlier do not carry over into a new entry.
                    ResetRateParam();
                }
                else if (type == ConstCommon.DisplayType.Edit || type == ConstCommon.DisplayType.View)
                {
                    //健保組合マスタより、対象データを取得
                    var item = await GetKenpoUnionMst(param);
                    // The snapshot comes from the database, not from param, so IsEdit compares the
                    // screen against stored values.
                    GlModelKenUnion = item;
                    //全件検索SEQセットGrid1Click処理で使用
                    ConstParams._KenSeq = NsConvert.toInt(item.健保組合SEQ);
                    //削除、キャンセル、保存ボタンの表示制御
                    ubtnDel.Visible = true;
                    ubtnCancel.Visible = true;
                    // View mode keeps Delete, Cancel and Save visible. The lock below then
                    // disables only the inputs, and only Edit mode leaves them enabled. The rate
                    // row with the latest start date is loaded into the sub-control with readOnly
                    // false in both modes.
                    ubtnSave.Visible = true;
                    //健保組合情報を表示
                    SetDisplayValues(item);
                    //健保組合料率マスタより、対象データを取得
                    var rate = await JALSAVEX.SELRABEX.Service.KenpoUnionService.GetMaxStartDate(NsConvert.toInt(item.健保組合SEQ));
                    //保険料率データ読み込み
                    await ViewProcessForRate(NsConvert.toInt(rate.健保組合料率SEQ), NsConvert.toDateTime(rate.適用開始日, "D"), false);
                    //ロック処理
                    SetControlsEnable(DispType == ConstCommon.DisplayType.Edit ? true : false);
                }
                else
                {
                    // For any mode other than Add, Edit or View, a warning is shown and the footer
                    // buttons stay hidden.
                    Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                   , "SYSCOMMON_W000012"
                   , null);
                }
            }
            catch (Exception e)
            {
                // Only the message is logged here. The exception is rethrown so that ShowDetail,
                // and then its caller, see the failure.
                _logger.Error(e.Message);
                throw;
            }
        }
        /// <summary>
        /// 健保組合マスタより、対象データを取得
        /// </summary>
        /// <param name="param">KenpoUnionMstModel</param>
        /// <returns>KenpoUnionMstModel</returns>
        private static async Task<KenpoUnionMstModel> GetKenpoUnionMst(KenpoUnionMstModel param)
        {
            var controller = new KenpoUnionMstController();
            // Searches with param, and GetPrimarySearchModel picks one model from the result. The
            // cast throws if that model is not a KenpoUnionMstModel.
            return (KenpoUnionMstModel)controller
                .GetPrimarySearchModel(await controller.searchForModel(param), true);
        }
        /// <summary>
        /// 表示データセット(部品表示用)
        /// </summary>
        /// <param name="rateSEQ">健保組合料率SEQ</param>
        /// <param name="startDate">適用開始日</param>
        /// <param name="readOnly">読み取り専用フラグ</param>
        private async Task ViewProcessForRate(int rateSEQ, DateTime startDate, bool readOnly)
        {
            // The rate data has to be loaded into the sub-control before SetScreen draws it, and
            // SetScreen runs under the wait overlay.
            UnionRateInfo.LoadKenpoUnionRateData(Galvetix.Utility.UserInfo.CustomerId, rateSEQ, startDate, readOnly);
            await UiExecution.Context.ExecuteWithWaitAsync(UnionRateInfo.SetScreen);
        }
        /// <summary>
        /// 表示データセット
        /// </summary>
        /// <param name="model">健保組合情報</param>
        private void SetDisplayValues(KenpoUnionMstModel model)
        {
            // The title joins code and name with one space, for example code 12 and a name → "12
            // <name>".
            lblTitle.Text = NsConvert.toString(model.健保組合コード) + " " + NsConvert.toString(model.健保組合名称);
            unumInsurerCode.InputValue = NsConvert.toInt(model.健保組合コード);
            unumInsurerNo.InputValue = NsConvert.toInt(model.保険者番号);
            utxtInsurerName.InputText = NsConvert.toString(model.健保組合名称);

            // A stored postal code that is not empty is split as the first 3 characters plus the
            // next 4, so "1234567" becomes "123" and "4567". A stored value shorter than 7
            // characters makes Substring throw here.
            if (NsConvert.toString(model.郵便番号) != "")
            {
                pnAddress.FrontValue = NsConvert.toString(model.郵便番号).Substring(0, 3);
                pnAddress.RearValue = NsConvert.toString(model.郵便番号).Substring(3, 4);
                savePostNo = NsConvert.toString(pnAddress.FrontValue) + NsConvert.toString(pnAddress.RearValue);
            }
            // Selecting by code works only because SetCmbBoxDataAll has already filled
            // ucmbAddress.
            ucmbAddress.SelectValue = NsConvert.toString(model.都道府県コード);
            utxtAddress1.InputText = NsConvert.toString(model.住所1);
            utxtAddress2.InputText = NsConvert.toString(model.住所2);
            utxtTel.InputText = NsConvert.toString(model.電話番号);
            utxtFax.InputText = NsConvert.toString(model.FAX番号);

            ucmbSKeisanKaigo.SelectValue = NsConvert.toString(model.健組介護保険料調整方法);
            ucmbSKeisanChosei.SelectValue = NsConvert.toString(model.健組調整保険料調整方法);

            utxtUniItemName1.InputText = NsConvert.toString(model.健組固有項目01);
            utxtUniItemName2.InputText = NsConvert.toString(model.健組固有項目02);
            utxtUniItemName3.InputText = NsConvert.toString(model.健組固有項目03);
            utxtUniItemName4.InputText = NsConvert.toString(model.健組固有項目04);
            utxtUniItemName5.InputText = NsConvert.toString(model.健組固有項目05);
            utxtUniItemName6.InputText = NsConvert.toString(model.健組固有項目06);

            // The memo is set through Text, not InputText. GetKenpoUnionMstDisplayValues reads it
            // back the same way.
            txtMemo.Text = NsConvert.toString(model.メモ);
        }
        #endregion

        #region 登録ボタンクリックイベント
        /// <summary>
        /// 登録ボタン押下時処理
        /// </summary>
        private async void UbtnSave_Click(object sender,EventArgs e)
        {
            // View mode, or any mode other than Add and Edit, cannot save and gets the same
            // warning as an unsupported display type.
            if (DispType != ConstCommon.DisplayType.Add
                && DispType != ConstCommon.DisplayType.Edit)
            {
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                    , "SYSCOMMON_W000012"
                    , null);
                return;
            }
            // This screen's own checks run first, and one of them queries the database for a
            // duplicate code. On failure, focus moves to the first control that failed.
            if (!await DataCheck())
            {
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                    , "SYSCOMMON_W000021"
                    , null);
                SetErrorControlFocus();
                return;
            }

            // The rate sub-control runs its own checks next. No dialog is shown from here when
            // they fail.
            if (!await UnionRateInfo.DataCheck())
            {
                return;
            }

            // 登録確認メッセージ表示
            if (Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                , "SYSCOMMON_Q000001"
                , null) != NsDialogResult.Yes)
            {
                return;
            }
            // The completion message and ThisClose run only if SaveProcess returns without
            // throwing. On failure, SaveProcess has already shown its own warning.
            await UiExecution.Context.ExecuteWithWaitAsync(SaveProcess);
            Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                , "SYSCOMMON_I000001"
                , null);
            ThisClose();
        }
        /// <summary>
        /// 登録処理
        /// </summary>
        private async Task<bool> SaveProcess(CancellationToken token)
        {
            NsLog.NsLogger.Info("");
            // The connection is created here so that both the union write and, for a new record,
            // the rate write share it.
            DBCommon dbCon = new DBCommon();
            var result = false;
            bool doSaveForRate = false;
            int rateSEQ = 0;
            try
            {
                int kenSEQ;
                if (DispType == ConstCommon.DisplayType.Add)
                {
                    // Add mode numbers a new union SEQ and a new rate SEQ, one of each, and
                    // publishes them with the customer id in ConstParams.
                    kenSEQ = await Numbering.ExecuteAsync(GlModelKenUnion.CustomerId, ConstCommon.NUMBERID_COMMON_KENPO_UNION, 1);
                    rateSEQ = await Numbering.ExecuteAsync(GlModelKenUnion.CustomerId, ConstCommon.NUMBERID_COMMON_KENPO_UNION_RATE, 1);
                    ConstParams._CustId = GlModelKenUnion.CustomerId;
                    ConstParams._KenSeq = kenSEQ;
                    ConstParams._RateSeq = rateSEQ;
                    // Only a new record writes a rate row in this transaction. Edit mode writes
                    // the union master alone.
                    doSaveForRate = true;
                }
                else
                {
                    // Edit mode keeps the SEQ of the record loaded in ViewProcess.
                    kenSEQ = GlModelKenUnion.健保組合SEQ;
                }
                // Both writes go through dbCon inside this transaction, so they commit or roll
                // back together.
                await dbCon.BeginTransaction(false);

                await SaveKenpoUnionMst(dbCon, GlModelKenUnion.CustomerId, kenSEQ);

                if (doSaveForRate)
                {
                    // The rate control writes through the same connection, using the rate SEQ
                    // numbered above.
                    await UnionRateInfo.SaveProcessFromParentSave(dbCon, rateSEQ);
                }

                dbCon.TransCommit();

                // The operation log is written after the commit: an Insert entry with the new SEQ
                // in Add mode, otherwise an Update entry with the loaded SEQ.
                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("SELRABEX", dispType == ConstCommon.DisplayType.Add ? OperationLogType.Insert : OperationLogType.Update, kenSeq: dispType == ConstCommon.DisplayType.Add ? kenSEQ : GlModelKenUnion.健保組合SEQ));
            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back, the error is logged and a warning
                // is shown. The exception is then rethrown so the caller does not continue to its
                // completion message.
                dbCon.TransRollback();
                Ns.Common.NsLog.ErrorLog(ex, "JALSAVEX：SELRABEX_Entry"
                    , Galvetix.Utility.UserInfo.CustomerId
                    , Galvetix.Utility.UserInfo.UserId
                    , Ns.Common.NsConvert.toString(UserSetting.SelectedJgy)
                );
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                    , "SYSCOMMON_W000016"
                    , null);
                throw;
            }
            finally
            {
                // The connection is closed whether the save succeeded or failed.
                dbCon.Close(true);
            }
            return result;
        }
        /// <summary>
        /// 健保組合マスタ登録
        /// </summary>
        /// <param name="dbCon">接続状態</param>
        /// <param name="cstmrId">顧客ID</param>
        /// <param name="kenSEQ">健保組合SEQ</param>
        private async Task SaveKenpoUnionMst(DBCommon dbCon, string cstmrId, int kenSEQ)
        {
            // Repeats the mode check from the click handler, so no write happens when this is
            // reached in View mode.
            if (DispType != ConstCommon.DisplayType.Add
                && DispType != ConstCommon.DisplayType.Edit)
            {
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                    , "SYSCOMMON_W000012"
                    , null);
                return;
            }

            //登録ボタンクリック時に格納するクラス
            KenpoUnionMstModel kenModel = GetKenpoUnionMstDisplayValues();
            // The customer id and SEQ come from the arguments and replace whatever the
            // screen-built model held.
            kenModel.CustomerId = cstmrId;
            kenModel.健保組合SEQ = kenSEQ;

            // The display type goes to the service together with the model and connection.
            await JALSAVEX.SELRABEX.Service.KenpoUnionService.SaveKenpoUnionMst(kenModel, dbCon, DispType);
        }
        /// <summary>
        /// 画面の内容をモデルクラスに格納して登録処理に渡す
        /// </summary>
        private KenpoUnionMstModel GetKenpoUnionMstDisplayValues()
        {
            // The postal code is stored as front + rear, for example "123" + "4567" → "1234567",
            // or an empty string when both parts are empty. The update time is the local clock,
            // and the updater is the current user id.
            KenpoUnionMstModel model = new KenpoUnionMstModel
            {
                健保組合コード = NsConvert.toString(unumInsurerCode.InputText),
                健保組合名称 = NsConvert.toString(utxtInsurerName.InputText),
                保険者番号 = NsConvert.toString(unumInsurerNo.InputText),
                郵便番号 = NsConvert.toString(pnAddress.FrontValue) + NsConvert.toString(pnAddress.RearValue),
                都道府県コード = NsConvert.toString(ucmbAddress.SelectValue),
                住所1 = NsConvert.toString(utxtAddress1.InputText),
                住所2 = NsConvert.toString(utxtAddress2.InputText),
                電話番号 = NsConvert.toString(utxtTel.InputText),
                FAX番号 = NsConvert.toString(utxtFax.InputText),
                健組介護保険料調整方法 = NsConvert.toString(ucmbSKeisanKaigo.SelectValue),
                健組調整保険料調整方法 = NsConvert.toString(ucmbSKeisanChosei.SelectValue),
                健組固有項目01 = NsConvert.toString(utxtUniItemName1.InputText),
                健組固有項目02 = NsConvert.toString(utxtUniItemName2.InputText),
                健組固有項目03 = NsConvert.toString(utxtUniItemName3.InputText),
                健組固有項目04 = NsConvert.toString(utxtUniItemName4.InputText),
                健組固有項目05 = NsConvert.toString(utxtUniItemName5.InputText),
                健組固有項目06 = NsConvert.toString(utxtUniItemName6.InputText),
                メモ = NsConvert.toString(txtMemo.Text),
                更新日時 = DateTime.Now,
                更新者ID = NsConvert.toString(Galvetix.Utility.UserInfo.UserId)
            };

            return model;
        }
        #endregion

        #region データのチェック
        /// <summary>
        /// データチェックを行う
        /// </summary>
        /// <returns>bool型　true:OK　false:NG</returns>
        private async Task<bool> DataCheck()
        {
            // Starts as true. Each failure sets an error message on its control and records that
            // control only if nothing has failed yet, so focus goes to the first failure in the
            // order code, name, postal code.
            var result = true;
            try
            {
                // An empty code fails as required. Otherwise the customer id, the current SEQ and
                // the entered code are searched, and any returned row counts as a duplicate.
                if (unumInsurerCode.InputText == "")
                {
                    unumInsurerCode.SetMessage("入力は必須です。", true);
                    if (result) errorCtrl = unumInsurerCode;
                    result = false;
                }
                else
                {                    
                    KenpoUnionMstModel model = new KenpoUnionMstModel();
                    model.CustomerId = NsConvert.toString(GlModelKenUnion.CustomerId);
                    model.健保組合SEQ = NsConvert.toInt(GlModelKenUnion.健保組合SEQ);
                    model.健保組合コード = NsConvert.toString(unumInsurerCode.InputText);
                    DataTable dt = await new KenpoUnionMstController().SearchForCode(model, null);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        unumInsurerCode.SetMessage("同じ健保組合コードが存在します。", true);
                        if (result) errorCtrl = unumInsurerCode;
                        result = false;
                    }
                }
                // An empty name fails as required. Otherwise its Shift_JIS byte count must not
                // exceed MaxLength (72). For example, 40 full-width characters make 80 bytes and
                // fail, and the message shows limits of 72 and 36.
                if (utxtInsurerName.InputText == "")
                {
                    utxtInsurerName.SetMessage("入力は必須です。", true);
                    if (result) errorCtrl = utxtInsurerName;
                    result = false;
                }
                else if (System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(utxtInsurerName.InputText) > utxtInsurerName.MaxLength)
                {
                    utxtInsurerName.SetMessage($"{utxtInsurerName.MaxLength}文字以内（全角文字は最大{utxtInsurerName.MaxLength / 2}文字）で入力してください。", true);
                    if (result) errorCtrl = utxtInsurerName;
                    result = false;
                }

                // The result so far is passed in so the postal check records errorCtrl only when
                // no earlier field has failed. The &= keeps any earlier failure.
                result &= CheckAddrNo(pnAddress, "郵便番号を正しく入力してください。", result);
            }
            catch
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// 郵便番号のバリデーションチェック
        /// </summary>
        /// <param name="uTxtCtrl1">郵便番号</param>
        /// <param name="errorMsg">エラーメッセージ</param>
        /// <param name="argResult">以前のバリデーションチェック</param>
        private bool CheckAddrNo(Galvetix.Controls.DB.UI.Search.PostNoSearch.ucPostNo uTxtCtrl1, string errorMsg, bool argResult)
        {
            // Spaces are removed before the length checks, so a front value of "12 " counts as 2
            // characters and fails.
            string chkTxt1 = uTxtCtrl1.FrontValue.Replace(" ", "");
            string chkTxt2 = uTxtCtrl1.RearValue.Replace(" ", "");
            bool result = true;

            try
            {
                // An empty postal value skips the check, which makes the postal code optional.
                if (uTxtCtrl1.Value != "")
                {
                    // The front part must be exactly 3 characters and the rear exactly 4. For
                    // example, "123" with "45" fails only on the rear part.
                    if (chkTxt1.Length != 3)
                    {
                        uTxtCtrl1.SetMessage(errorMsg, true);
                        if (argResult && result) errorCtrl = uTxtCtrl1;

                        result = false;
                    }
                    if (chkTxt2.Length != 4)
                    {
                        // When the front part has already failed, only the second SetMessage call
                        // runs for the rear part.
                        if (result) { uTxtCtrl1.SetMessage(errorMsg, false); }
                        uTxtCtrl1.SetMessage("", true);
                        if (argResult && result) errorCtrl = uTxtCtrl1;

                        result = false;
                    }
                }
            }
            catch
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// エラーコントロールにフォーカスあて
        /// </summary>
        public void SetErrorControlFocus()
        {
            try
            {
                if (errorCtrl != null)
                {
                    // Only a ucTextBox or ucNumber, including derived types, gets focus. Any other
                    // recorded control is left unfocused.
                    if (errorCtrl is Galvetix.Controls.ucTextBox)
                        ((Galvetix.Controls.ucTextBox)errorCtrl).SetForcus();
                    else if (errorCtrl is Galvetix.Controls.ucNumber)
                        ((Galvetix.Controls.ucNumber)errorCtrl).SetForcus();

                }
            }
            catch
            {
                throw;
            }
            // Cleared afterwards so the next validation pass starts without a stale target.
            errorCtrl = null;
        }
        #endregion

        #region 削除ボタンクリックイベント
        /// <summary>
        /// 削除ボタン押下時処理
        /// </summary>
        private void UbtnDel_Click(object sender, EventArgs e)
        {
            // Delete asks for confirmation with Q000003. If the answer is anything other than Yes,
            // nothing is deleted.
            try
            {
                // 削除確認メッセージ表示
                if (Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                    , "SYSCOMMON_Q000003"
                    , null) != NsDialogResult.Yes)
                {
                    return;
                }
                var waitForm = new WaitForm();
                waitForm.MessageText = "削除中...";
                // The delete runs inside the wait form. The success message and ThisClose run only
                // when DeleteProcess returns true.
                waitForm.AsyncOperation = async () =>
                {
                    if (await DeleteProcess())
                    {
                        Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                            , "SYSCOMMON_I000003"
                            , null);

                        ThisClose();
                    }
                };
                using (waitForm)
                {
                    waitForm.ShowDialog();
                    // A failure inside the wait form's operation is read back after the dialog
                    // closes and reported with a generic error box.
                    if (waitForm.OperationException != null)
                    {
                        Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form,
                         "ユーザー操作中にエラーが発生しました。"
                         , "エラー"
                         , NsMessageBoxIcon.Error
                         , NsMessageButtons.Ok);
                    }
                }

            }
            catch (Exception ex)
            {
                // Failures outside the wait form are logged and shown as a dialog but not
                // rethrown.
                Ns.Common.NsLog.ErrorLog(ex, "JALSAVEX：SELRABEX_Entry"
                    , Galvetix.Utility.UserInfo.CustomerId
                    , Galvetix.Utility.UserInfo.UserId
                    , Ns.Common.NsConvert.toString(UserSetting.SelectedJgy)
                );
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                   , "SYSCOMMON_E000004"
                   , null);
            }
        }
        /// <summary>
        /// 削除処理
        /// </summary>
        private async Task<bool> DeleteProcess()
        {
            DBCommon dbCon = new DBCommon();

            bool result = false;
            try
            {
                // The union row and its rate rows are deleted in one transaction, union first. The
                // log entry is written only after the commit.
                await dbCon.BeginTransaction(false);
                await DeleteKenpoUnionMst(dbCon);
                await DeleteKenpoUnionRateMst(dbCon);
                dbCon.TransCommit();

                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("SELRABEX", OperationLogType.Delete, kenSeq:GlModelKenUnion.健保組合SEQ));
                result = true;
            }
            catch
            {
                // On failure the transaction is rolled back and the exception is rethrown, so the
                // wait form records it.
                dbCon.TransRollback();
                throw;
            }
            finally
            {
                // The connection is closed on both paths.
                dbCon.Close(true);
            }
            return result;
        }
        /// <summary>
        /// 健保組合マスタ削除
        /// </summary>
        /// <param name="dbCon">接続状態</param>
        private async Task DeleteKenpoUnionMst(DBCommon dbCon)
        {
            var models = new KenpoUnionService();
            // Deletes by the customer id and SEQ of the loaded record, not by the values now on
            // screen.
            await models.DeleteKenpoUnionMst(dbCon, GlModelKenUnion.CustomerId, GlModelKenUnion.健保組合SEQ);
        }        
        /// <summary>
        /// 健保組合料率マスタ削除
        /// </summary>
        /// <param name="dbCon">接続状態</param>
        private async Task DeleteKenpoUnionRateMst(DBCommon dbCon)
        {
            var models = new KenpoUnionService();
            // Removes every rate row keyed by the same customer id and union SEQ.
            await models.DeleteKenpoUnionRateMst(dbCon, GlModelKenUnion.CustomerId, GlModelKenUnion.健保組合SEQ);
        }
        #endregion

        #region キャンセルボタンのクリックイベント
        /// <summary>
        /// キャンセルボタン押下時処理
        /// </summary>
        private void UbtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // When IsEdit finds unsaved changes, W000005 asks before leaving and only Yes
                // closes the screen. With no changes the screen closes at once.
                if (IsEdit())
                {
                    if (Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                   , "SYSCOMMON_W000005"
                   , null) == NsDialogResult.Yes)
                    {
                        ThisClose();
                    }
                }
                else
                {
                    ThisClose();
                }
            }
            catch (Exception ex) 
            {
                // Errors are logged and shown here but not rethrown. The return handler below
                // rethrows after the same steps.
                Ns.Common.NsLog.ErrorLog(ex, "JALSAVEX：SELRABEX_Entry"
                    , Galvetix.Utility.UserInfo.CustomerId
                    , Galvetix.Utility.UserInfo.UserId
                    , Ns.Common.NsConvert.toString(UserSetting.SelectedJgy)
                );
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                   , "SYSCOMMON_E000004"
                   , null);
            }
        }
        #endregion

        #region 一覧に戻るボタンクリック
        /// <summary>
        /// 一覧に戻るボタン押下時処理
        /// </summary>
        private void UbtnReturn_Click(object sender, EventArgs e)
        {
            //一覧に戻る
            try
            {
                // Same confirm-then-close rule as Cancel. The designer creates this button hidden.
                if (IsEdit()) {
                    if (Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                   , "SYSCOMMON_W000005"
                   , null) == NsDialogResult.Yes)
                    {
                        ThisClose();
                    }
                }
                else
                {
                    ThisClose();
                }
            }
            catch(Exception ex)
            {
                Ns.Common.NsLog.ErrorLog(ex, "JALSAVEX：SELRABEX_Entry"
                    , Galvetix.Utility.UserInfo.CustomerId
                    , Galvetix.Utility.UserInfo.UserId
                    , Ns.Common.NsConvert.toString(UserSetting.SelectedJgy)
                );
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                   , "SYSCOMMON_E000004"
                   , null);
                throw;
            }
        }
        #endregion

        #region 郵便番号検索　住所選択処理
        /// <summary>
        /// 郵便番号検索で選択された住所を画面に表示
        /// </summary>
        private void PnAddress_Address_Selected(object sender, Galvetix.Controls.DB.UI.Search.PostNoSearch.ucPostNo.AddressSelectedEventArgs e)
        {
            // Fills the prefecture and the first address line from the search result, joining its
            // 住所1 and 住所2. The second address line is cleared, and the postal control's value is
            // set to the selected 郵便番号.
            ucmbAddress.SelectValue = pnAddress.result.都道府県コード;
            utxtAddress1.InputText = pnAddress.result.住所1 + pnAddress.result.住所2;
            utxtAddress2.InputText = "";
            pnAddress.Value = NsConvert.toString(pnAddress.result.郵便番号);
        }
        #endregion

        /// <summary>
        /// Turns every input field on or off. The footer buttons and the rate sub-control are not
        /// affected.
        /// </summary>
        private void SetControlsEnable(bool enable)
        {
            unumInsurerCode.Enabled = enable;
            unumInsurerNo.Enabled = enable;
            utxtInsurerName.Enabled = enable;
            pnAddress.Enabled = enable;
            ucmbAddress.Enabled = enable;
            utxtAddress1.Enabled = enable;
            utxtAddress2.Enabled = enable;
            utxtTel.Enabled = enable;
            utxtFax.Enabled = enable;
            ucmbSKeisanKaigo.Enabled = enable;
            ucmbSKeisanChosei.Enabled = enable;
            utxtUniItemName1.Enabled = enable;
            utxtUniItemName2.Enabled = enable;
            utxtUniItemName3.Enabled = enable;
            utxtUniItemName4.Enabled = enable;
            utxtUniItemName5.Enabled = enable;
            utxtUniItemName6.Enabled = enable;
            txtMemo.Enabled = enable;
        }
        /// <summary>
        /// Despite its name, this changes Enabled, not Visible. ViewProcess controls visibility
        /// separately.
        /// </summary>
        private void SetBtnVisible(bool enabled)
        {
            ubtnSave.Enabled = enabled;
            ubtnCancel.Enabled = enabled;
            ubtnDel.Enabled = enabled;
        }

        #region 料率タブ関連

        /// <summary>
        /// 料率タブ：キャンセルボタンクリックイベント
        /// </summary>
        private async void NSC001_Rate_CancelAction()
        {
            try
            {
                // Rate cancel reloads the most recent rate into the sub-control and re-enables the
                // footer. Because the handler is async void, errors are logged and shown here
                // rather than rethrown.
                var rate = await JALSAVEX.SELRABEX.Service.KenpoUnionService.GetRecentDateRate(NsConvert.toInt(GlModelKenUnion.健保組合SEQ));

                await ViewProcessForRate(NsConvert.toInt(rate.健保組合料率SEQ), NsConvert.toDateTime(rate.適用開始日, "D"), false);
                SetBtnVisible(true);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：SELRABEX_Entry"
                    , Galvetix.Utility.UserInfo.CustomerId
                    , Galvetix.Utility.UserInfo.UserId
                    , NsConvert.toString(UserSetting.SelectedJgy)
                );
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                   , "SYSCOMMON_E000004"
                   , null);
            }
        }
        /// <summary>
        /// 料率タブ：保存ボタンクリックイベント
        /// </summary>
        /// <param name="token">キャンセルトークン</param>
        private async Task NSC001_Rate_SaveAction(CancellationToken token)
        {
            // Rate save does the same reload and re-enable. Errors are rethrown to
            // ExecuteWithWaitAsync after logging.
            NsLog.NsLogger.Info("");
            try
            {
                var rate = await JALSAVEX.SELRABEX.Service.KenpoUnionService.GetRecentDateRate(NsConvert.toInt(GlModelKenUnion.健保組合SEQ));

                await ViewProcessForRate(NsConvert.toInt(rate.健保組合料率SEQ), NsConvert.toDateTime(rate.適用開始日, "D"), false);
                SetBtnVisible(true);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：SELRABEX_Entry"
                    , Galvetix.Utility.UserInfo.CustomerId
                    , Galvetix.Utility.UserInfo.UserId
                    , NsConvert.toString(UserSetting.SelectedJgy)
                );
                throw;
            }
        }

        #endregion

        private void ThisClose()
        {
            try
            {
                // The screen only raises its close event. With no subscriber, nothing happens.
                SELRABEX_Entry_Close?.Invoke(this, EventArgs.Empty);
            }
            catch
            {
                throw;
            }
        }
        private void pnlHeader_Resize(object sender, EventArgs e)
        {
            try
            {
                // Repaints the header after its size changes.
                pnlHead.Invalidate();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：SELRABEX_Entry"
                    , Galvetix.Utility.UserInfo.CustomerId
                    , Galvetix.Utility.UserInfo.UserId
                    , NsConvert.toString(UserSetting.SelectedJgy)
                );
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                   , "SYSCOMMON_E000004"
                   , null);
                throw;
            }
        }

        private void pnlFooter_Resize(object sender, EventArgs e)
        {
            try
            {
                // Repaints the footer after its size changes.
                pnlFoot.Invalidate();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：SELRABEX_Entry"
                    , Galvetix.Utility.UserInfo.CustomerId
                    , Galvetix.Utility.UserInfo.UserId
                    , NsConvert.toString(UserSetting.SelectedJgy)
                );
                throw ex;
            }
        }
        private static void ResetRateParam()
        {
            // Resets the shared rate parameters: the ids to "" and 0, and both dates to
            // default(DateTime).
            ConstParams._CustId = "";
            ConstParams._KenSeq = 0;
            ConstParams._RateSeq = 0;
            ConstParams._StartMonth = new DateTime();
            ConstParams.LatestDate = new DateTime();
        }

        private bool IsEdit()
        {
            // Collects differences between the snapshot and the screen with OR, comparing every
            // value as a string. One difference is enough to return true.
            var result = false;

            try
            {
                result |= NsConvert.toString(GlModelKenUnion.健保組合コード) != NsConvert.toString(unumInsurerCode.InputText);
                result |= NsConvert.toString(GlModelKenUnion.保険者番号) != NsConvert.toString(unumInsurerNo.InputText);
                result |= NsConvert.toString(GlModelKenUnion.健保組合名称) != NsConvert.toString(utxtInsurerName.InputText);
                // A stored postal code is compared part by part with its 3 and 4 character pieces.
                // For example, stored "1234567" with screen "123" and "4568" counts as edited.
                // With no stored code, any non-empty part counts.
                if (NsConvert.toString(GlModelKenUnion.郵便番号) != "")
                {
                    result |= pnAddress.FrontValue != NsConvert.toString(GlModelKenUnion.郵便番号).Substring(0, 3);
                    result |= pnAddress.RearValue != NsConvert.toString(GlModelKenUnion.郵便番号).Substring(3, 4);
                }
                else
                {
                    result |= pnAddress.FrontValue != "";
                    result |= pnAddress.RearValue != "";
                }

                result |= NsConvert.toString(GlModelKenUnion.都道府県コード) != NsConvert.toString(ucmbAddress.SelectValue);
                result |= NsConvert.toString(GlModelKenUnion.住所1) != NsConvert.toString(utxtAddress1.InputText);
                result |= NsConvert.toString(GlModelKenUnion.住所2) != NsConvert.toString(utxtAddress2.InputText);
                result |= NsConvert.toString(GlModelKenUnion.電話番号) != NsConvert.toString(utxtTel.InputText);
                result |= NsConvert.toString(GlModelKenUnion.FAX番号) != NsConvert.toString(utxtFax.InputText);
                result |= NsConvert.toString(GlModelKenUnion.健組介護保険料調整方法) != NsConvert.toString(ucmbSKeisanKaigo.SelectValue);
                result |= NsConvert.toString(GlModelKenUnion.健組調整保険料調整方法) != NsConvert.toString(ucmbSKeisanChosei.SelectValue);
                result |= NsConvert.toString(GlModelKenUnion.健組固有項目01) != NsConvert.toString(utxtUniItemName1.InputText);
                result |= NsConvert.toString(GlModelKenUnion.健組固有項目02) != NsConvert.toString(utxtUniItemName2.InputText);
                result |= NsConvert.toString(GlModelKenUnion.健組固有項目03) != NsConvert.toString(utxtUniItemName3.InputText);
                result |= NsConvert.toString(GlModelKenUnion.健組固有項目04) != NsConvert.toString(utxtUniItemName4.InputText);
                result |= NsConvert.toString(GlModelKenUnion.健組固有項目05) != NsConvert.toString(utxtUniItemName5.InputText);
                result |= NsConvert.toString(GlModelKenUnion.健組固有項目06) != NsConvert.toString(utxtUniItemName6.InputText);
            }
            catch
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// 編集中がどうか
        /// </summary>
        public void IsEditing(object sender, CancelEventArgs e)
        {
            try
            {
                // OR keeps a cancel set by an earlier handler. Unsaved changes here also cancel
                // the change of selected establishment.
                e.Cancel |= IsEdit();
            }
            catch (Exception ex)
            {
                // A failure is logged and shown, and e.Cancel keeps the value it had before this
                // handler ran.
                Ns.Common.NsLog.ErrorLog(ex, "JALSAVEX：SELRABEX_Entry"
                    , Galvetix.Utility.UserInfo.CustomerId
                    , Galvetix.Utility.UserInfo.UserId
                    , Ns.Common.NsConvert.toString(UserSetting.SelectedJgy)
                );
                Galvetix.Controls.NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form
                    , "SYSCOMMON_E000004"
                    , null);
            }
        }
    }
}
