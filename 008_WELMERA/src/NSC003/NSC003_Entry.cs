/*
 * Runs the entry, edit and view screen for one fund organisation master record, with an embedded
 * rate editor (KikinRateInfo) hosted in pnlKikinInfo. ShowDetail fills the prefecture combo, then
 * ViewProcess either starts a blank entry from the caller's model or loads the stored record and
 * its most recent rate into the controls. Saving checks the master fields here and the rate panel
 * through its own DataCheck, asks for confirmation, then writes the master (and, for a new record,
 * the first rate) inside one DBCommon transaction; deleting removes the master and its rates the
 * same way. Unsaved changes are found by comparing the controls with GlModelKikin, for cancel and
 * return and for the static UserSetting.SelectedJgyChanging event. The static ConstParams fields
 * are written on entry, on edit load and on save, and closing is signalled to the host through
 * NSC003_Entry_Close.
 */
using Ns.Common;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.DB.UI.Search.PostNoSearch;
using Galvetix.Controls.Interface;
using Galvetix.Utility;
using static Galvetix.Utility.OperationLog;
using Galvetix.Utility.Provider.Common;
using NSC003.Controller;
using NSC003.Model;
using JALSAVEX.NSC003;
using JALSAVEX.NSC003.Service;
using JALSAVEX.Utils.Common;
using NLog;
using System;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GrapeCity.Win.Editors;
using Ns.Common.UiExecution;

namespace NSC003
{
    public partial class NSC003_Entry : UserControl, IDetailContent
    {
        /// <summary>
        /// Embedded rate editor; ApplyStyle docks it inside pnlKikinInfo and routes its save,
        /// cancel and edit button events back into this control.
        /// </summary>
        private NSC003_Rate KikinRateInfo = new NSC003_Rate();

        private Logger _logger = NsLog.NsLogger;

        /// <summary>
        /// First control that failed during the latest DataCheck; SetErrorControlFocus moves focus
        /// to it and then resets it to null.
        /// </summary>
        Control errorCtrl;
        /// <summary>
        /// Prefecture rows loaded by SetCmbBoxDataAll and bound to cmbAddress; it stays empty until
        /// ShowDetail runs.
        /// </summary>
        private DataTable dtTodoFuKen = new DataTable();
        /// <summary>
        /// Baseline record: the caller's model for a new entry, or the stored record for edit and
        /// view. IsEdit compares the controls against it, and save and delete take CustomerId and
        /// 基金団体SEQ from it.
        /// </summary>
        private KikinOrgMstModel glModelKikin;
        private ConstCommon.DisplayType dispType;
        /// <summary>
        /// Front three plus rear four characters of the loaded postal code, set in
        /// SetDisplayValues.
        /// </summary>
        private string savePostNo = "";
        public KikinOrgMstModel GlModelKikin
            {
            get { return glModelKikin; }
            set { glModelKikin = value; }
            }

        public ConstCommon.DisplayType DispType
            {
            get { return dispType; }
            set { dispType = value; }
            }

        /// <summary>
        /// Raised by ThisClose after a successful save or delete and after cancel or return; the
        /// host decides what closing does.
        /// </summary>
        public event EventHandler NSC003_Entry_Close;

        /// <summary>
        /// Setup order: designer controls first, then ApplyStyle, which needs pnlKikinInfo to
        /// exist, then the deferred focus and shortcut wiring.
        /// </summary>
        public NSC003_Entry()
            {
            try
                {
                InitializeComponent();
                ApplyStyle();
                // Focus and shortcuts need a window handle, so they wait for HandleCreated, and
                // BeginInvoke queues them until the current message has been handled. Enter and
                // Shift+Enter on chkMutualAid are mapped to the NextControl and PreviousControl
                // actions of gcShortcut1.
                this.HandleCreated += new EventHandler((s, e) =>
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        this.numKikinCode.SetForcus();
                        this.gcShortcut1.SetShortcuts(this.chkMutualAid, new ShortcutCollection(
                            new Keys[] { Keys.Enter, Keys.Shift | Keys.Enter },
                            new object[] { this.gcShortcut1, this.gcShortcut1 },
                            new string[] { "NextControl", "PreviousControl" }));
                    }));
                });

                //選択事業所変更を感知します（破棄で外す）
                UserSetting.SelectedJgyChanging += IsEditing;
                // The event is static, so without this unsubscribe a disposed screen would stay
                // referenced and would still be asked to veto business-unit changes through
                // IsEditing.
                this.Disposed += (s, e) => { UserSetting.SelectedJgyChanging -= IsEditing; };
                }
            catch (Exception ex)
                {
                // Constructor failures are logged and shown as a dialog instead of being rethrown,
                // so the caller still gets an instance that may be only partly set up.
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_E000004", null);
                }
            }

        public void ApplyStyle()
            {
            // Runs once from the constructor; calling it again would add the rate panel a second
            // time and subscribe every handler below twice.
            this.pnlKikinInfo.Controls.Add(this.KikinRateInfo);
            this.KikinRateInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KikinRateInfo.BtnCancel_Click_Eve += (s, e) => { this.NSC003_Rate_CancelAction(); };
            // A rate save runs NSC003_Rate_SaveAction behind a wait dialog that shows the given
            // wait message.
            this.KikinRateInfo.BtnSave_Click_Eve += async (s, e) => { await UiExecution.Context.ExecuteWithWaitAsync(NSC003_Rate_SaveAction, new UiExecutionOptions { WaitMessage = "保存中" }); };
            // While the rate panel is being edited, the footer buttons are disabled so the master
            // cannot be saved, cancelled or deleted; the rate cancel and save actions enable them
            // again.
            this.KikinRateInfo.BtnEdit_Click_Eve += (s, e) => { SetBtnVisible(false); };
            }

        #region SetCmbBoxDataAll（OnLoad後に呼び出し可能とする）
        /// <summary>
        /// SetCmbBoxDataAll 
        /// </summary>
        public async Task SetCmbBoxDataAll()
            {
            try
                {
                // Returns the prefecture code twice, then the name and the kana name, and skips
                // rows whose 削除フラグ is 1; a null flag counts as not deleted. cmbAddress's designer
                // settings pick a column by index, so this column order matters.
                this.dtTodoFuKen = await new MasterController().searchMasterListNowData("都道府県マスタ", "都道府県コード, 都道府県コード, 都道府県名, 都道府県カナ名", "AND (削除フラグ IS NULL OR 削除フラグ != 1)");
                // The rethrowing catch below leaves failures to the caller, which is ShowDetail.
                this.cmbAddress.ShowControl(this.dtTodoFuKen);
                }
            catch { throw; }
            }
        #endregion

        /// <summary>
        /// OnSizeChanged 
        /// </summary>
        /// <param name="e">e</param>
        protected override void OnResize(EventArgs e)
            {
            base.OnResize(e);
            // Every resize runs ApplyLayout, so the panel sizes always follow the control's
            // current size.
            ApplyLayout();
            }

        /// <summary>
        /// ApplyLayout - Form の Size を基準に位置、大きさを決定する｡
        /// </summary>
        public void ApplyLayout()
            {
            // Sizes are derived from the control's own size: the footer sits on the bottom edge
            // and the main panel fills whatever the header and footer leave. For example, at
            // height 650 with a 70 px header and a 50 px footer, the footer top is 600 and the
            // main height is 530, which matches the designer values.
            this.pnlBase.Size = this.Size;
            this.pnlHead.Width = this.Width;
            this.pnlFoot.Top = this.Height - this.pnlFoot.Height;
            this.pnFooterLine.Size = new System.Drawing.Size(this.Width, 1);
            this.pnlMain.Size = new System.Drawing.Size(this.Width, this.Height -
                this.pnlHead.Height - this.pnlFoot.Height);
            }

        /// <summary>
        /// 詳細の表示を行う
        /// </summary>
        /// <param name="type">表示タイプ</param>
        /// <param name="param">引数</param>
        public async Task ShowDetail(ConstCommon.DisplayType type, KikinOrgMstModel param)
            {
            try
                {
                // The combo has to be filled before ViewProcess runs, because entry mode reads
                // cmbAddress.SelectValue as the baseline and SetDisplayValues sets SelectValue on
                // it.
                await SetCmbBoxDataAll();
                await ViewProcess(type, param);

                // A view operation is logged only for an existing record, and it uses the SEQ from
                // the caller's param, not from the loaded model.
                if (this.dispType == ConstCommon.DisplayType.Edit ||
                     this.dispType == ConstCommon.DisplayType.View)
                    {
                    await OperationLog.Insert(OperationLog.CreateTemplateOperationLog
                    ("NSC003", OperationLogType.View, null, null, null, null, null,
                            param.基金団体SEQ));
                    }
                }
            catch { throw; }

            // The control is shown only after loading succeeds; any exception is rethrown before
            // this line.
            this.Show();
            }

        private async Task ViewProcess(ConstCommon.DisplayType type, KikinOrgMstModel param)
            {
            _logger.Info("Start");

            // All three footer buttons start hidden and each mode shows its own set; for an
            // unrecognised mode all of them stay hidden.
            btnDel.Visible = false;
            btnCancel.Visible = false;
            btnSave.Visible = false;

            this.DispType = type;
            try
                {
                if (this.DispType == ConstCommon.DisplayType.Entry)
                    {
                    // For a new entry the caller's object becomes the baseline as it is, so the
                    // writes below change that same object.
                    this.GlModelKikin = param;
                    // 開いたときに選ばれている都道府県（先頭行）は編集ではない（IsEdit）
                    this.GlModelKikin.都道府県コード = this.cmbAddress.SelectValue;
                    this.lblTitle.Text = "基金団体：新規作成";
                    btnCancel.Visible = true;
                    btnSave.Visible = true;
                    // Clears the static rate parameters so that nothing from a previously opened
                    // record carries over into the new one.
                    ResetRateParam();
                    }
                else if (type == ConstCommon.DisplayType.Edit ||
                      type == ConstCommon.DisplayType.View)
                    {
                    // When no stored row is found, GetKikinOrgMst returns an empty model, so the
                    // screen still opens with blank values and a SEQ of zero.
                    var model = await GetKikinOrgMst(param);
                    this.GlModelKikin = model;
                    // Stores the loaded record's SEQ in the static parameters before the rate
                    // panel is loaded.
                    ConstParams._KikinSeq = NsConvert.toInt(model.基金団体SEQ);
                    btnDel.Visible = true;
                    btnCancel.Visible = true;
                    btnSave.Visible = true;

                    this.SetDisplayValues(model);

                    // Newest rate by start date; its two check flags come from the master, where
                    // 六五歳以上設定区分 or 賞与設定区分 equal to "1" means checked and any other value, null
                    // included, means unchecked.
                    var recentRate = await KikinOrgService.GetRecentStartAtModel(NsConvert.toInt(model.基金団体SEQ));
                    recentRate.IsOver65Checked = GlModelKikin.六五歳以上設定区分 == "1";
                    recentRate.IsShoyoChecked = GlModelKikin.賞与設定区分 == "1";
                    // The rate panel is loaded with readOnly false in both edit and view; only the
                    // master fields depend on the mode, through SetControlsEnable.
                    await ViewProcessForRate(recentRate, false);
                    SetControlsEnable(this.DispType == ConstCommon.DisplayType.Edit);
                    }
                else
                    {
                    // Any mode other than entry, edit or view only shows a warning, and the footer
                    // buttons stay hidden.
                    NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_W000012", null);
                    }
                }
            catch (Exception ex)
                {
                // Only the message is logged; the exception is rethrown to ShowDetail and from
                // there to its caller.
                _logger.Error(ex.Message);
                throw;
                }
            }

        /// <summary>
        /// Static because it reads no instance state; it never returns null.
        /// </summary>
        private async static Task<KikinOrgMstModel> GetKikinOrgMst(KikinOrgMstModel param)
            {
            KikinOrgMstController ctl = new KikinOrgMstController();
            var model = await ctl.SearchForModel(param);

            if (model == null)
                {
                model = new KikinOrgMstModel();
                }
            return model;
            }

        private async Task ViewProcessForRate(KikinOrgRateMstModel recentRate, bool readOnly)
            {
            // NsConvert turns the SEQ and start date into the values LoadKikinOrgRateData expects;
            // SetScreen then builds the panel behind a wait dialog.
            int rateSeq = NsConvert.toInt(recentRate.基金団体料率SEQ);
            var startDate = NsConvert.toDateTime(recentRate.適用開始日);

            this.KikinRateInfo.LoadKikinOrgRateData(UserInfo.CustomerId, rateSeq, startDate, readOnly);
            await UiExecution.Context.ExecuteWithWaitAsync(this.KikinRateInfo.SetScreen);
            }

        private void SetDisplayValues(KikinOrgMstModel model)
            {
            // Title is the code and the name joined by one space, for example code 5 and name "A"
            // give "5 A".
            this.lblTitle.Text = NsConvert.toString(model.基金団体コード) + " " + NsConvert.toString(model.基金団体名称);
            this.numKikinCode.InputValue = NsConvert.toInt(model.基金団体コード);
            // 共済区分 "1" checks the box; any other value, null included, leaves it unchecked.
            this.chkMutualAid.Checked = NsConvert.toString(model.共済区分) == "1" ? true : false;
            this.numKikinNo.InputValue = NsConvert.toInt(model.基金番号);
            this.txtKikinOrgName.InputText = NsConvert.toString(model.基金団体名称);
            // A non-empty 郵便番号 is split 3 + 4, so it has to be at least seven characters long or
            // Substring throws. For example, "1234567" gives a front of "123" and a rear of
            // "4567".
            if (NsConvert.toString(model.郵便番号) != "")
                {
                this.pnAddress.FrontValue = NsConvert.toString(model.郵便番号).Substring(0, 3);
                this.pnAddress.RearValue = NsConvert.toString(model.郵便番号).Substring(3, 4);
                this.savePostNo = NsConvert.toString(this.pnAddress.FrontValue) + NsConvert.toString(this.pnAddress.RearValue);
                }
            // Works only because SetCmbBoxDataAll has already filled the combo with the prefecture
            // codes.
            this.cmbAddress.SelectValue = NsConvert.toString(model.都道府県コード);
            this.txtAddr1.InputText = NsConvert.toString(model.住所1);
            this.txtAddr2.InputText = NsConvert.toString(model.住所2);
            this.utxtTel.InputText = NsConvert.toString(model.電話番号);
            this.utxtFax.InputText = NsConvert.toString(model.FAX番号);
            }

        /// <summary>
        /// Order: mode guard, master field check, rate panel check, confirmation, save behind a
        /// wait dialog, success message, close. Each failed check stops the save before anything is
        /// written.
        /// </summary>
        private async void BtnSave_Click(object sender, EventArgs e)
            {
            if (this.DispType != ConstCommon.DisplayType.Entry && this.DispType != ConstCommon.DisplayType.Edit)
                {
                NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_W000012", null);
                return;
                }
            if (!await DataCheck())
                {
                // A failed master check shows a summary message, then focuses the first field that
                // failed.
                NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_W000021", null);
                this.SetErrorControlFocus();
                return;
                }

            // A failed rate check stops the save without any message from this method.
            if (!await KikinRateInfo.DataCheck())
                {
                return;
                }

            // The confirmation must return 0 to proceed; any other result cancels the save.
            if (NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_Q000001", null) != 0)
                {
                return;
                }

            await UiExecution.Context.ExecuteWithWaitAsync(SaveProcess);

            NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_I000001", null);
            ThisClose();
            }
        #region 保存処理
        /// <summary>
        /// Entry mode takes new numbers for both the master and its first rate, stores them in
        /// ConstParams, and saves both; edit mode reuses the stored SEQ and writes only the master
        /// here.
        /// </summary>
        private async Task<bool> SaveProcess(CancellationToken token)
            {
            NsLog.NsLogger.Info("");

            DBCommon dbCon = new DBCommon();
            int rateSEQ = 0;
            bool result = false;
            bool doSaveForRate = false;
            try
                {
                int kikinSEQ;
                if (this.DispType == ConstCommon.DisplayType.Entry)
                    {
                    // Both numbers are keyed by the baseline model's CustomerId and are taken
                    // before the transaction starts.
                    kikinSEQ = await Numbering.ExecuteAsync(GlModelKikin.CustomerId, ConstCommon.NUMBERID_COMMON_KIKIN_ORG);
                    rateSEQ = await Numbering.ExecuteAsync(GlModelKikin.CustomerId, ConstCommon.NUMBERID_COMMON_KIKIN_ORG_RATE);
                    ConstParams._CustId = GlModelKikin.CustomerId;
                    ConstParams._KikinSeq = kikinSEQ;
                    ConstParams._RateSeq = rateSEQ;
                    doSaveForRate = true;
                    }
                else
                    {
                    kikinSEQ = this.GlModelKikin.基金団体SEQ;
                    }
                // The master and the first rate share one transaction, so a failure in either one
                // rolls both back.
                await dbCon.BeginTransaction();
                await this.SaveKikinMst(dbCon, GlModelKikin.CustomerId, kikinSEQ);
                if (doSaveForRate)
                    {
                    await KikinRateInfo.SaveProcessFromParentSave(dbCon, rateSEQ);
                    }
                dbCon.TransCommit();

                // Runs only after the commit: entry is logged as Regist with the new SEQ, and edit
                // as Modify with the stored SEQ.
                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog
                    ("NSC003", this.dispType == ConstCommon.DisplayType.Entry ? OperationLogType.Regist : OperationLogType.Modify, null, null, null, null, null,
                        this.dispType == ConstCommon.DisplayType.Entry ? kikinSEQ : GlModelKikin.基金団体SEQ));
                }
            catch (Exception ex)
                {

                // On any failure the transaction is rolled back, the error is logged, a
                // save-failed warning is shown, and the exception is rethrown; the connection is
                // closed in every case.
                dbCon.TransRollback();
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_W000016", null);
                throw;
                }
            finally
                {
                dbCon.Close();
                }
            return result;
            }

        private async Task SaveKikinMst(DBCommon dbCon, string cstmrId, int kikinSEQ)
            {
            // Same mode guard as BtnSave_Click, repeated here because this method takes the
            // transaction from its caller.
            if (this.DispType != ConstCommon.DisplayType.Entry && this.DispType != ConstCommon.DisplayType.Edit)
                {
                NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_W000012", null);
                return;
                }
            // The model is built fresh from the controls, so only the fields set in
            // GetKikinMstDisplayValues carry values from the screen; the customer and SEQ are
            // added from the arguments.
            var model = this.GetKikinMstDisplayValues();
            model.CustomerId = cstmrId;
            model.基金団体SEQ = kikinSEQ;

            await KikinOrgService.SaveKikinMst(model, dbCon, this.DispType);
            }

        private KikinOrgMstModel GetKikinMstDisplayValues()
            {
            // Every value is a string taken from the controls. The postal code joins front and
            // rear, for example "123" + "4567" gives "1234567", and it is "" when both are empty.
            // 共済区分 is "1" or "0", and the update time comes from the local clock.
            return new KikinOrgMstModel
                {
                基金団体コード = NsConvert.toString(this.numKikinCode.InputText),
                基金団体名称 = NsConvert.toString(this.txtKikinOrgName.InputText),
                基金番号 = NsConvert.toString(this.numKikinNo.InputText),
                郵便番号 = NsConvert.toString(this.pnAddress.FrontValue) + NsConvert.toString(this.pnAddress.RearValue),
                都道府県コード = NsConvert.toString(this.cmbAddress.SelectValue),
                住所1 = NsConvert.toString(this.txtAddr1.InputText),
                住所2 = NsConvert.toString(this.txtAddr2.InputText),
                電話番号 = NsConvert.toString(this.utxtTel.InputText),
                FAX番号 = NsConvert.toString(this.utxtFax.InputText),
                共済区分 = this.chkMutualAid.Checked ? "1" : "0",
                更新日時 = DateTime.Now,
                更新者ID = NsConvert.toString(UserInfo.UserId)
                };
            }
        #endregion

        /// <summary>
        /// データチェック 
        /// </summary>
        /// <returns>true:OK / false:NG </returns>
        private async Task<bool> DataCheck()
            {
            // Each failed rule puts a message under its control and sets result to false;
            // errorCtrl is set only while result is still true, so it keeps the first control that
            // failed.
            bool result = true;
            try
                {
                if (numKikinCode.InputText == "")
                    {
                    //数値型テキストボックスにエラーを表示（※テキストボックス直下に表示）
                    numKikinCode.SetMessage("入力は必須です。", true);
                    ////最初にエラーが起こったコントロールを保持
                    if (result)
                        {
                        errorCtrl = numKikinCode;
                        }
                    result = false;
                    }
                else
                    {
                    // Duplicate check: searches by customer, the baseline SEQ and the entered
                    // code, and any returned row counts as a duplicate. The row-matching rules
                    // belong to SearchForCode.
                    string cstmrId = NsConvert.toString(this.GlModelKikin.CustomerId);
                    int groupID = NsConvert.toInt(this.GlModelKikin.基金団体SEQ);
                    string orgCode = NsConvert.toString(this.numKikinCode.InputText);
                    var searchModel = new KikinOrgMstModel { CustomerId = cstmrId, 基金団体SEQ = groupID, 基金団体コード = orgCode };
                    var controller = new KikinOrgMstController();
                    var searchResult = await controller.SearchForCode(searchModel);
                    if (searchResult != null && searchResult.Rows.Count > 0)
                        {
                        numKikinCode.SetMessage("同じ基金団体コードが存在します。", true);
                        ////最初にエラーが起こったコントロールを保持
                        if (result)
                            {
                            errorCtrl = numKikinCode;
                            }
                        result = false;
                        }
                    }

                // The name is required and is measured in Shift_JIS bytes against MaxLength 72,
                // matching the control's byte length unit. For example, 36 full-width characters
                // are 72 bytes and pass, while 37 are 74 bytes and fail. The message shows 72 and
                // 72 / 2 = 36.
                if (txtKikinOrgName.InputText == "")
                    {
                    //テキストボックスにエラーを表示（※テキストボックス直下に表示）
                    txtKikinOrgName.SetMessage("入力は必須です。", true);
                    //最初にエラーが起こったコントロールを保持
                    if (result)
                        {
                        errorCtrl = txtKikinOrgName;
                        }
                    result = false;
                    }
                else if (System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(txtKikinOrgName.InputText) > txtKikinOrgName.MaxLength)
                    {
                    //テキストボックスにエラーを表示（※テキストボックス直下に表示）
                    txtKikinOrgName.SetMessage($"{txtKikinOrgName.MaxLength}文字以内（全角文字は最大{txtKikinOrgName.MaxLength / 2}文字）で入力してください。", true);
                    //最初にエラーが起こったコントロールを保持
                    if (result)
                        {
                        errorCtrl = txtKikinOrgName;
                        }
                    result = false;
                    }

                // Passing the current result lets CheckAddrNo record errorCtrl only when no
                // earlier field has failed; &= keeps any earlier failure.
                result &= CheckAddrNo(pnAddress, "郵便番号を正しく入力してください。", result);
                }
            catch { throw; }

            return result;
            }

        /// <summary>
        /// 郵便番号エラーチェック 
        /// </summary>
        /// <param name="uTxtCtrl1">入力コントロール</param>
        /// <param name="errorMsg">エラーメッセージ</param>
        /// <param name="argResult">結果</param>
        /// <returns>true:OK / false:NG </returns>
        private bool CheckAddrNo(Galvetix.Controls.DB.UI.Search.PostNoSearch.ucPostNo uTxtCtrl1, string errorMsg, bool argResult)
            {
            // Spaces are removed before the lengths are counted, and the check runs only when the
            // control's Value is non-empty. For example, a front of "12" fails the three-character
            // rule, and a rear of "456" fails the four-character rule.
            string postNo_Head = uTxtCtrl1.FrontValue.Replace(" ", "");
            string postNo_Foot = uTxtCtrl1.RearValue.Replace(" ", "");
            var result = true;

            try
                {
                //値有の場合チェックを行う
                if (uTxtCtrl1.Value != "")
                    {
                    // Sets the error message on the postal code control and marks the result as
                    // failed.
                    if (postNo_Head.Length != 3)
                        {
                        //数値型テキストボックスにエラーを表示（※テキストボックス直下に表示）
                        uTxtCtrl1.SetMessage(errorMsg, true);
                        //最初にエラーが起こったコントロールを保持
                        if (argResult && result)
                            {
                            errorCtrl = uTxtCtrl1;
                            }
                        result = false;
                        }

                    // The first SetMessage in this branch runs only when the front part passed.
                    if (postNo_Foot.Length != 4)
                        {
                        //数値型テキストボックスにエラーを表示（※テキストボックス直下に表示）
                        //１文字のみ入力のコントロールはデフォルトでエラーがセットされる為、
                        //その削除用に空文字をセット
                        if (result)
                            {
                            uTxtCtrl1.SetMessage(errorMsg, false);
                            }
                        uTxtCtrl1.SetMessage("", true);
                        //最初にエラーが起こったコントロールを保持
                        if (argResult && result)
                            {
                            errorCtrl = uTxtCtrl1;
                            }
                        result = false;
                        }
                    }
                }
            catch { throw; }

            return result;
            }

        /// <summary>
        /// エラーコントロールにフォーカスを設定 
        /// </summary>
        public void SetErrorControlFocus()
            {
            // Only a ucTextBox or a ucNumber receives focus; errorCtrl is cleared afterwards in
            // every case, so the next check starts over.
            try
                {
                if (errorCtrl != null)
                    {
                    if (errorCtrl is Galvetix.Controls.ucTextBox)
                        {
                        ((Galvetix.Controls.ucTextBox)errorCtrl).SetForcus();
                        }
                    else if (errorCtrl is Galvetix.Controls.ucNumber)
                        {
                        ((ucNumber)errorCtrl).SetForcus();
                        }
                    }
                }
            catch { throw; }

            errorCtrl = null;
            }

        /// <summary>
        /// 削除ボタン
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void BtnDel_Click(object sender, EventArgs e)
            {
            // The delete confirmation must return 0. The wait form runs the delete; only when
            // DeleteProcess returns true does the success message show and the screen close.
            try
                {
                if (NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_Q000003", null) != 0)
                    {
                    return;
                    }

                //削除処理
                WaitForm frmWait = new WaitForm();
                frmWait.MessageText = "削除中...";
                //非同期メソッドをセットする
                frmWait.AsyncOperation = async () =>
                {
                    //削除
                    if (await DeleteProcess())
                        {
                        NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_I000003", null);
                        ThisClose();
                        }
                };

                // ShowDialog blocks until the async operation ends; an exception thrown inside it
                // is read from OperationException and shown as a generic error dialog. The using
                // block disposes the wait form afterwards.
                using (frmWait)
                    {
                    //タイマー開始前に表示
                    frmWait.ShowDialog();
                    //非同期メソッドで例外が発生した場合はOperationExceptionに格納される
                    if (frmWait.OperationException != null)
                        {
                        NsMessageBox.ShowCustomDialog(this.TopLevelControl, "ユーザー操作中にエラーが発生しました。", "エラー",
                            Ns.Common.Enums.NsMessageBoxIcon.Error, Ns.Common.Enums.NsMessageButtons.Ok,
                            null);
                        }
                    }
                }
            catch (Exception ex)
                {
                //ログ処理
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                //例外通知
                NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_E000004", null);
                }
            }
        #region 削除処理
        /// <summary>
        /// Deletes the master and then its rates in one transaction, and logs the deletion after
        /// the commit. It returns true only when every step succeeds; on failure it rolls back and
        /// rethrows.
        /// </summary>
        private async Task<bool> DeleteProcess()
            {
            DBCommon dbCon = new DBCommon();
            bool result = false;
            try
                {
                await dbCon.BeginTransaction();
                await DeleteKikinOrgMst(dbCon);
                await DeleteKikinOrgRateMst(dbCon);
                dbCon.TransCommit();

                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog
                    ("NSC003", OperationLogType.Deletion, null, null, null, null, null,
                                        GlModelKikin.基金団体SEQ));
                result = true;
                }
            catch
                {
                dbCon.TransRollback();
                throw;
                }
            finally
                {
                dbCon.Close();
                }
            return result;
            }

        private async Task DeleteKikinOrgMst(DBCommon dbCon)
            {
            // Uses the baseline's CustomerId and 基金団体SEQ, so it depends on the record loaded in
            // edit or view mode.
            await KikinOrgService.DeleteKikinMst(dbCon, this.GlModelKikin.CustomerId, this.GlModelKikin.基金団体SEQ);
            }

        private async Task DeleteKikinOrgRateMst(DBCommon dbCon)
            {
            await KikinOrgService.DeleteKikinRate(dbCon, this.GlModelKikin.CustomerId, this.GlModelKikin.基金団体SEQ);
            }

        #endregion

        /// <summary>
        /// キャンセルボタンが押下する場合
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void BtnCancel_Click(object sender, EventArgs e)
            {
            try
                {
                // Closes straight away when nothing has changed; otherwise it closes only when the
                // discard warning returns 0.
                if (this.IsEdit())
                    {
                    if (NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_W000005", null) == 0)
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
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_E000004", null);
                }
            }
        /// <summary>
        /// 閉じるボタンが押下する場合
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void BtnReturn_Click(object sender, EventArgs e)
            {
            // Same discard logic as cancel, but errors are rethrown after the dialog; btnReturn is
            // hidden in the designer settings.
            try
                {
                if (this.IsEdit())
                    {
                    if (NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_W000005", null) == 0)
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
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_E000004", null);
                throw;
                }
            }

        private void PnAddress_Address_Selected(object sender, Galvetix.Controls.DB.UI.Search.PostNoSearch.ucPostNo.AddressSelectedEventArgs e)
            {
            // Fills the address from the search result: prefecture, then 住所1 and 住所2 joined into
            // txtAddr1 (for example "A" and "B" give "AB"), then txtAddr2 cleared, then the postal
            // code rewritten from the result.
            this.cmbAddress.SelectValue = this.pnAddress.result.都道府県コード;
            this.txtAddr1.InputText = this.pnAddress.result.住所1 + this.pnAddress.result.住所2;
            this.txtAddr2.InputText = "";
            this.pnAddress.Value = NsConvert.toString(this.pnAddress.result.郵便番号);
            }

        /// <summary>
        /// Called with true in edit mode and false in view mode; entry mode never calls it, so the
        /// fields keep their designer state.
        /// </summary>
        private void SetControlsEnable(bool enable)
            {
            this.numKikinCode.Enabled = enable;
            this.numKikinNo.Enabled = enable;
            this.txtKikinOrgName.Enabled = enable;
            this.pnAddress.Enabled = enable;
            this.cmbAddress.Enabled = enable;
            this.txtAddr1.Enabled = enable;
            this.txtAddr2.Enabled = enable;
            this.utxtTel.Enabled = enable;
            this.utxtFax.Enabled = enable;
            this.chkMutualAid.Enabled = enable;
            }

        /// <summary>
        /// Changes Enabled rather than Visible on the three footer buttons.
        /// </summary>
        private void SetBtnVisible(bool enabled)
            {
            this.btnSave.Enabled = enabled;
            this.btnCancel.Enabled = enabled;
            this.btnDel.Enabled = enabled;
            }
        /// <summary>
        /// DateTime.MinValue and 0 are written as the reset values of the static rate parameters.
        /// </summary>
        private static void ResetRateParam()
            {
            ConstParams._CustId = "";
            ConstParams._KikinSeq = 0;
            ConstParams._RateSeq = 0;
            ConstParams._StartMonth = DateTime.MinValue;
            ConstParams._LatestDate = DateTime.MinValue;
            }

        #region リアルタイム保険料率イベント
        /// <summary>
        /// Cancel throws away rate edits by reloading them from the database.
        /// </summary>
        private async void NSC003_Rate_CancelAction()
            {
            // Reloads the newest rate with GetRecentDateRate, which differs from
            // GetRecentStartAtModel used on first load, then re-enables the footer. Errors are
            // shown here because an async void method cannot pass them to a caller.
            try
                {
                var recentRate = await KikinOrgService.GetRecentDateRate(NsConvert.toInt(GlModelKikin.基金団体SEQ));
                recentRate.IsOver65Checked = GlModelKikin.六五歳以上設定区分 == "1";
                recentRate.IsShoyoChecked = GlModelKikin.賞与設定区分 == "1";
                await ViewProcessForRate(recentRate, false);
                this.SetBtnVisible(true);
                }
            catch (Exception ex)
                {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_E000004", null);
                }
            }

        /// <summary>
        /// Writes nothing itself: it reloads the newest rate the same way as the cancel action and
        /// re-enables the footer, and it rethrows failures to the wait wrapper.
        /// </summary>
        private async Task NSC003_Rate_SaveAction(CancellationToken token)
            {
            NsLog.NsLogger.Info("");

            try
                {
                var recentRate = await KikinOrgService.GetRecentDateRate(NsConvert.toInt(GlModelKikin.基金団体SEQ));
                recentRate.IsOver65Checked = GlModelKikin.六五歳以上設定区分 == "1";
                recentRate.IsShoyoChecked = GlModelKikin.賞与設定区分 == "1";
                await ViewProcessForRate(recentRate, false);
                this.SetBtnVisible(true);
                }
            catch (Exception ex)
                {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                throw;
                }
            }
        #endregion

        /// <summary>
        /// 閉じるボタンが押下する場合
        /// </summary>
        private void ThisClose()
            {
            try
                {
                // With no subscriber nothing happens and the screen stays open.
                NSC003_Entry_Close?.Invoke(this, EventArgs.Empty);
                }
            catch { throw; }
            }

        /// <summary>
        /// ヘッダ再描画処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void PnlHeader_Resize(object sender, EventArgs e)
            {
            try
                {
                // Repaints the whole header after a resize; errors are shown and then rethrown.
                this.pnlHead.Invalidate();
                }
            catch (Exception ex)
                {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_E000004", null);
                throw;
                }
            }

        /// <summary>
        /// フッタ再描画処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void PnlFooter_Resize(object sender, EventArgs e)
            {
            try
                {
                // Repaints the footer; unlike the header handler, it logs the error without
                // showing a dialog.
                this.pnlFoot.Invalidate();
                }
            catch (Exception ex)
                {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                throw ex;
                }
            }


        /// <summary>
        /// 編集されただったかチェックする
        /// </summary>
        /// <returns>true：編集あり/false：編集なし</returns>
        private bool IsEdit()
            {
            // Each comparison is ORed in, so any single difference returns true. A stored postal
            // code is compared by its 3 + 4 split, for example "1234567" against a front of "123"
            // and a rear of "4568" is a change; with no stored code, both parts must be empty.
            // chkMutualAid and the rate panel are not compared.
            bool result = false;

            try
                {
                result |= NsConvert.toString(this.GlModelKikin.基金団体コード) != NsConvert.toString(this.numKikinCode.InputText);
                result |= NsConvert.toString(this.GlModelKikin.基金番号) != NsConvert.toString(this.numKikinNo.InputText);
                result |= NsConvert.toString(this.GlModelKikin.基金団体名称) != NsConvert.toString(this.txtKikinOrgName.InputText);
                if (NsConvert.toString(this.GlModelKikin.郵便番号) != "")
                    {
                    result |= this.pnAddress.FrontValue != NsConvert.toString(this.GlModelKikin.郵便番号).Substring(0, 3);
                    result |= this.pnAddress.RearValue != NsConvert.toString(this.GlModelKikin.郵便番号).Substring(3, 4);
                    }
                else
                    {
                    result |= this.pnAddress.FrontValue != "";
                    result |= this.pnAddress.RearValue != "";
                    }
                result |= NsConvert.toString(this.GlModelKikin.都道府県コード) != NsConvert.toString(this.cmbAddress.SelectValue);
                result |= NsConvert.toString(this.GlModelKikin.住所1) != NsConvert.toString(this.txtAddr1.InputText);
                result |= NsConvert.toString(this.GlModelKikin.住所2) != NsConvert.toString(this.txtAddr2.InputText);
                result |= NsConvert.toString(this.GlModelKikin.電話番号) != NsConvert.toString(this.utxtTel.InputText);
                result |= NsConvert.toString(this.GlModelKikin.FAX番号) != NsConvert.toString(this.utxtFax.InputText);
                }
            catch { throw; }

            return result;
            }

        /// <summary>
        /// 編集されただったかチェックをする
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        public void IsEditing(object sender, System.ComponentModel.CancelEventArgs e)
            {
            try
                {
                // Using |= means a cancel already set by another handler is kept, and this handler
                // adds a cancel when there are unsaved changes. If the check throws, the error is
                // logged and shown, and Cancel stays as it was.
                e.Cancel |= IsEdit();
                }
            catch (Exception ex)
                {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(this.TopLevelControl, "SYSCOMMON_E000004", null);
                }
            }
        }
    }
