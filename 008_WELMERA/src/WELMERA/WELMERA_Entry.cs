/*
 * Hosts a detail screen that loads one JimuUnionMstModel record, shows it in four child sections
 * stacked in a scrolling flow panel, and writes it back in one database transaction. ShowDetail
 * calls ViewProcess. ViewProcess adds the sections, then either numbers a new record or reloads an
 * existing one, and hands the shared GlModelMst and DispType to each section before running that
 * section's own view step. Saving checks the input, asks for confirmation, then runs SaveProcess
 * inside a WaitForm, which inserts or updates the master row and four groups of RohoNumberSpreads
 * rows. Deleting sets a flag on GlModelMst and updates it. Closing raises WELMERA_Entry_Close, and
 * asks first when any section reports edits.
 */
using Ns.Common;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using WELMERA.Controller;
using WELMERA.model;
using JALSAVEX.Utils.Common;
using System.ComponentModel;
using System.Data;
using static JALSAVEX.Utils.Common.ConstCommon;

namespace WELMERA
{
    public partial class WELMERA_Entry : UserControl, IDetailContent
    {
        // コントロール
        private readonly UcMst MstInfo;
        /// <summary>
        /// Section whose rows are saved in four separate groups, keyed "0" to "3", by SaveProcess.
        /// </summary>
        private readonly UcRohoNoList RohoNumberSpreads;
        /// <summary>
        /// BankList gets MstInfo's TxtJkmName through its RequestInfo_MstInfo_JkmName event, which
        /// the constructor wires to BankList_RequestInfoFromMstInfo.
        /// </summary>
        private readonly ucBankList BankList;
        private readonly UcYobiRan Yobiran;

        //*** ↓↓↓↓共通（変更しないでください）↓↓↓↓ ***//
        public event EventHandler WELMERA_Entry_Close; //閉じる用イベント

        /// <summary>
        /// Read and then cleared by SetErrorControlFocus. Focus only moves when it holds a
        /// ucTextBox or a ucNumber.
        /// </summary>
        private Control errorCtrl = null;

        //選択データ格納用
        private JimuUnionMstModel glModelMst = null;
        /// <summary>
        /// Shared record for the whole screen. ViewProcess sets it and passes it to every section's
        /// SetInfo. Save reads its 事務組合SEQ and CustomerId, and DeleteJimuUnionMst changes it and
        /// writes it.
        /// </summary>
        public JimuUnionMstModel GlModelMst { get => glModelMst; set => glModelMst = value; }

        //表示種別
        private ConstCommon.DisplayType dispType;
        /// <summary>
        /// Selects the New or Edit/View branch in ViewProcess and the insert-or-update branch in
        /// SaveProcessForJimuUnionMst. SaveProcess writes nothing for any other value.
        /// </summary>
        public ConstCommon.DisplayType DispType { get => dispType; set => dispType = value; }

        //treeListView 
        private bool treeListView = true;
        //*** ↑↑↑↑共通（変更しないでください）↑↑↑↑ ***//

        public WELMERA_Entry()
        {
            // Any failure during construction is logged and shown as a dialog rather than thrown
            // to the caller.
            try
            {
                InitializeComponent();
                SuspendLayout();
                ResumeLayout();

                // コントロール初期化
                MstInfo = new UcMst();
                // The sections are created here, but they are only placed on screen when
                // ViewProcess adds them to pnlFlWrapper.
                RohoNumberSpreads = new UcRohoNoList();
                BankList = new ucBankList();
                Yobiran = new UcYobiRan();

                //イベント追加
                BankList.RequestInfo_MstInfo_JkmName += BankList_RequestInfoFromMstInfo;

                //選択事務組合変更を感知します
                UserSetting.SelectedJgyChanging += IsEditing;
                // SelectedJgyChanging is reached through the UserSetting type, so the handler is
                // detached when this control is disposed, and IsEditing no longer runs for a
                // disposed screen.
                Disposed += (s, e) =>
                {
                    UserSetting.SelectedJgyChanging -= IsEditing;
                };
            }
            catch (Exception e)
            {
                NsLog.ErrorLog(e, "JALSAVEX：WELMERA_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// WELMERA_Entryのサイズが変更されたら実行する関数
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // Every resize re-runs ApplyLayout, so the header, footer and main panels follow the
            // control's size.
            base.OnResize(e);
            ApplyLayout();
        }

        /// <summary>
        /// 外観整備用
        /// </summary>
        public void ApplyLayout()
        {
            //共通部
            pnlBase.Size = this.Size;
            // ヘッダー部
            pnlHead.Width = this.Width;
            // フッター部
            pnlFoot.Top = this.Height - pnlFoot.Height;
            // With the designer sizes, a height of 650 puts the footer at Top 600 and gives
            // pnlMain 650 - 70 - 50 = 530, as in InitializeComponent.
            pnlFoot.Width = this.Width;
            // The footer line is rebuilt as a strip one pixel high across the full width.
            pnFooterLine.Size = new Size(this.Width, 1);
            // メイン部
            pnlMain.Size = new Size(this.Width, this.Height - pnlHead.Height - pnlFoot.Height);
        }

        /// <summary>
        /// 詳細画面処理
        /// </summary>
        /// <param name="type"></param>
        /// <param name="param"></param>        
        public async Task ShowDetail(ConstCommon.DisplayType type, JimuUnionMstModel param)
        {
            try
            {
                // コンテキストメニューに項目を追加
                mouseHoverCustom.Items.Add("コピー", null);
                mouseHoverCustom.Items.Add("更新履歴", null);
                mouseHoverCustom.Items.Add("操作ログ", null);

                // Show runs after ViewProcess finishes, whatever value it returned.
                await ViewProcess(type, param);
                this.Show();
            }
            catch (Exception e)
            {
                NsLog.ErrorLog(e, "JALSAVEX：WELMERA_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// 表示処理データ取得、プロパティセット等
        /// </summary>
        /// <returns>処理結果</returns>
        private async Task<bool> ViewProcess(ConstCommon.DisplayType type, JimuUnionMstModel param = null)
        {
            var isDataExist = false;
            try
            {
                // The title and all three footer buttons start hidden, and each display-type
                // branch below shows only the ones it needs. A type that matches neither branch
                // leaves them all hidden.
                lblTitle.Visible = false;
                btnDel.Visible = false;
                btnCancel.Visible = false;
                btnSave.Visible = false;

                // 新規コントロール追加
                pnlFlWrapper.Controls.Add(MstInfo);
                // The order of adding sets the top-to-bottom order in pnlFlWrapper, which flows
                // TopDown without wrapping: MstInfo, RohoNumberSpreads, BankList, Yobiran.
                pnlFlWrapper.Controls.Add(RohoNumberSpreads);
                pnlFlWrapper.Controls.Add(BankList);
                pnlFlWrapper.Controls.Add(Yobiran);

                DispType = type;
                if (DispType == ConstCommon.DisplayType.New)
                {
                    //事務組合SEQの採番機能を使用して値を取得
                    GlModelMst = param;
                    // New mode keeps the caller's param object as GlModelMst, so param must be
                    // non-null and carry CustomerId. Its 事務組合SEQ is then replaced by the value
                    // from Numbering.ExecuteAsync.
                    GlModelMst.事務組合SEQ = await Numbering.ExecuteAsync(GlModelMst.CustomerId, ConstCommon.NUMBERID_COMMON_JIMU_UNION, 1);
                    lblTitle.Text = "新規作成";
                    lblTitle.Visible = true;
                    btnCancel.Visible = true;
                    btnSave.Visible = true;
                }
                else if (type == ConstCommon.DisplayType.Edit || type == ConstCommon.DisplayType.View)
                {
                    // Edit and View reload the record through GetDataJimuUnion. On null, a dialog
                    // is shown and the method returns before any section receives data.
                    GlModelMst = await GetDataJimuUnion(param);
                    if (GlModelMst == null)
                    {
                        NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_W000011");
                        return false;
                    }
                    // The title joins code and name with a single space, for example code 12 and
                    // name A give "12 A".
                    lblTitle.Text = NsConvert.toString(GlModelMst.事務組合コード) + " " + NsConvert.toString(GlModelMst.事務組合名称);
                    lblTitle.Visible = true;
                    btnDel.Visible = true;
                    btnCancel.Visible = true;
                    btnSave.Visible = true;

                    // Only Edit passes true, so View passes false to these three sections.
                    // BankList gets no SetControlsAvailable call here.
                    MstInfo.SetControlsAvailable(DispType == ConstCommon.DisplayType.Edit);
                    RohoNumberSpreads.SetControlsAvailable(DispType == ConstCommon.DisplayType.Edit);
                    Yobiran.SetControlsAvailable(DispType == ConstCommon.DisplayType.Edit);
                }
                // Each section receives the same model and type, and is loaded one after another
                // in the order of the flow panel.
                MstInfo.SetInfo(GlModelMst, DispType);
                await MstInfo.ViewProcess();

                RohoNumberSpreads.SetInfo(GlModelMst, DispType);
                await RohoNumberSpreads.ViewProcess();

                BankList.SetInfo(GlModelMst, DispType);
                await BankList.viewProcess();

                Yobiran.SetInfo(GlModelMst, DispType);
                Yobiran.viewProcess();
            }
            catch (Exception e)
            {
                NsLog.ErrorLog(e, "JALSAVEX：WELMERA_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004");
            }
            return isDataExist;
        }

        /// <summary>
        /// 事務組合データ取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static async Task<JimuUnionMstModel> GetDataJimuUnion(JimuUnionMstModel param = null)
        {
            JimuUnionMstController ctrl = new JimuUnionMstController();
            // Any exception is rethrown unchanged, so the catch in ViewProcess logs it and shows
            // the dialog.
            try
            {
                return (JimuUnionMstModel)ctrl.GetPrimarySearchModel(await ctrl.SearchForModel(param), true);
            }
            catch (Exception)
            {
                throw;
            }
        }

        //*** ↓↓↓↓共通（変更しないでください）↓↓↓↓ ***//
        /// <summary>
        /// 登録ボタン押下
        /// </summary>
        /// <param name="sender">イベント情報</param> 
        /// <param name="e">e</param> 
        private async void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // DataCheck returns true only when every section passed. On false, a warning is
                // shown and nothing is written.
                if (!await DataCheck())
                {
                    NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_W000021");
                    return;
                }

                // Only a dialog result of 0 continues. Any other result leaves the screen as it
                // is, with the buttons still enabled.
                if (NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_Q000001") != 0)
                {
                    return;
                }

                // ボタンを無効化
                btnDel.Enabled = false;
                // The buttons are disabled before the wait form opens, so they cannot be pressed
                // again during the save. They are re-enabled only in the catch, because on success
                // ThisClose ends the screen.
                btnCancel.Enabled = false;
                btnSave.Enabled = false;

                using (WaitForm waitForm = new WaitForm
                {
                    MessageText = "保存中...",
                    AsyncOperation = async () =>
                    {
                        // 保存処理
                        await SaveProcess();

                        // This runs only when SaveProcess returned without throwing.
                        NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_I000001");

                        // 画面を閉じる
                        ThisClose();
                    }
                })
                {
                    // ShowDialog returns after AsyncOperation ends. A failure inside it is held in
                    // OperationException and rethrown here so that the catch below handles it.
                    waitForm.ShowDialog();

                    //エラーが起きていたらここで再スロー
                    if (waitForm.OperationException != null) throw waitForm.OperationException;
                }
            }
            catch (Exception ex)
            {
                // The buttons are re-enabled so the user can correct the input and try again.
                btnDel.Enabled = true;
                btnCancel.Enabled = true;
                btnSave.Enabled = true;
                NsLog.ErrorLog(ex, "JALSAVEX：WELMERA_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004");
            }
        }

        private async Task SaveProcess()
        {
            // Only New and Edit are written. In other modes, a dialog is shown and the method
            // returns without throwing, so the caller still goes on to its completion message.
            if (DispType != ConstCommon.DisplayType.New && DispType != ConstCommon.DisplayType.Edit)
            {
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_W000012");
                return;
            }

            // One connection carries all five writes and is committed once. Any exception rolls
            // back all of them, and finally closes the connection on both paths.
            DBCommon dbCon = new DBCommon();
            try
            {
                //処理開始
                await dbCon.BeginTransaction(false);

                //基本情報の取得
                DateTime updateTime = DateTime.Now;
                // updateTime is read once, so the master row and every roho row carry the same
                // timestamp.
                var mstModel = GetJimuUnionMstForSave(GlModelMst.事務組合SEQ, GlModelMst.CustomerId, updateTime);
                //労働保険番号の取得
                var rohoList_Std = RohoNumberSpreads.DataGetForSave(GlModelMst.事務組合SEQ, "0");
                // All four groups are read from the section before any write begins. The key is
                // also passed to the existence check for its group below.
                var rohoList_Ex1 = RohoNumberSpreads.DataGetForSave(GlModelMst.事務組合SEQ, "1");
                var rohoList_Ex2 = RohoNumberSpreads.DataGetForSave(GlModelMst.事務組合SEQ, "2");
                var rohoList_Ex3 = RohoNumberSpreads.DataGetForSave(GlModelMst.事務組合SEQ, "3");

                // The master row is written first, then the roho groups in key order "0" to "3".
                await SaveProcessForJimuUnionMst(mstModel, updateTime, dbCon);

                // 労働保険情報の書き込み
                JimuUnionRohoInfoController rohoCon = new JimuUnionRohoInfoController();

                //各労働保険ごとに該当データが存在しているかチェック
                await SaveProcessForRohoWithExistCheck(dbCon, rohoList_Std, rohoCon, mstModel, "0", updateTime);
                // Each group runs its own existence query, so a row counts as existing only within
                // its own 事務組合労働保険設定区分.
                await SaveProcessForRohoWithExistCheck(dbCon, rohoList_Ex1, rohoCon, mstModel, "1", updateTime);
                await SaveProcessForRohoWithExistCheck(dbCon, rohoList_Ex2, rohoCon, mstModel, "2", updateTime);
                await SaveProcessForRohoWithExistCheck(dbCon, rohoList_Ex3, rohoCon, mstModel, "3", updateTime);

                // The commit is reached only when the master write and all four groups succeed.
                dbCon.TransCommit();
            }
            catch (Exception e)
            {
                // After the rollback, log and dialog, the rethrow makes WaitForm record the
                // exception, so BtnSave_Click re-enables the buttons and skips the completion
                // message.
                dbCon.TransRollback();
                NsLog.ErrorLog(e, "JALSAVEX：WELMERA_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004");

                // 呼び出し元に例外を送出させて、処理を打ち切る
                throw;
            }
            finally
            {
                // Close(true) runs after both commit and rollback.
                dbCon.Close(true);
            }
        }

        /// <summary>
        /// 保存用事務組合マスタデータ取得
        /// </summary>
        private JimuUnionMstModel GetJimuUnionMstForSave(int seqNo, string customerId, DateTime updateTime)
        {
            // MstInfo builds the base model. Yobiran's three values then fill 予備欄01 to 03, and the
            // key fields are overwritten with the numbered or loaded values passed in.
            var ret = MstInfo.DataGetForSave(updateTime);

            // 予備欄の設定
            ret.予備欄01 = Yobiran.TxtYobiran1;
            ret.予備欄02 = Yobiran.TxtYobiran2;
            ret.予備欄03 = Yobiran.TxtYobiran3;

            ret.CustomerId = customerId;
            ret.事務組合SEQ = seqNo;

            return ret;
        }

        private async Task SaveProcessForJimuUnionMst(JimuUnionMstModel mstModel, DateTime updateTime, DBCommon dbCon)
        {
            JimuUnionMstController jimuUnionMstController = new JimuUnionMstController();

            // Only New sets 削除フラグ to "0" and fills the creation fields before Insert. Edit calls
            // Update without touching the creation fields here.
            if (DispType == ConstCommon.DisplayType.New)
            {
                // 削除フラグは0（false）に設定しておく
                mstModel.削除フラグ = "0";
                mstModel.作成日時 = updateTime;
                mstModel.作成者ID = NsConvert.toString(UserInfo.UserId);

                await jimuUnionMstController.Insert(mstModel, dbCon);
            }
            else
            {
                await jimuUnionMstController.Update(mstModel, dbCon);
            }
        }

        private static bool IsExistRoho(JimuUnionRohoInfoModel rohoModel, DataTable dt)
        {
            // A null or empty result means no row exists for the group, so the caller inserts.
            if (dt == null || dt.Rows.Count == 0)
            {
                return false;
            }

            //検索結果から、該当のデータがあればtrue（更新）
            foreach (var row in dt.Rows)
            {
                // Both sides are converted with NsConvert.toString before comparing, so a row
                // matches when its 事務組合労働保険末尾区分 has the same text as the model's value.
                if (NsConvert.toString(((DataRow)row)["事務組合労働保険末尾区分"]) == NsConvert.toString(rohoModel.事務組合労働保険末尾区分))
                {
                    return true;
                }
            }
            return false;
        }

        private async static Task SaveProcessForRohoWithExistCheck(DBCommon dbCon, List<JimuUnionRohoInfoModel> modelList, JimuUnionRohoInfoController rohoCon, JimuUnionMstModel mstModel, string rohoId, DateTime updateTime)
        {
            //更新か新規かのチェック用に事務組合SEQと労働保険設定区分を引数に該当のデータを取得
            var dtForExistCheck = await rohoCon.GetCategoryFromSetId(new JimuUnionRohoInfoModel()
            {
                CustomerId = mstModel.CustomerId,
                事務組合SEQ = mstModel.事務組合SEQ,
                事務組合労働保険設定区分 = rohoId
            }, dbCon);

            //それぞれの労働保険それぞれで更新か新規かを決める
            foreach (var r in modelList)
            {
                // Every row gets the update time and user, whether it is then updated or inserted.
                r.更新日時 = updateTime;
                r.更新者ID = NsConvert.toString(UserInfo.UserId);
                if (IsExistRoho(r, dtForExistCheck))
                {
                    //更新
                    await rohoCon.Update(r, dbCon);
                }
                else
                {
                    //新規
                    r.作成日時 = updateTime;
                    // Only inserted rows get creation fields, so existing rows keep their original
                    // creation values.
                    r.作成者ID = NsConvert.toString(UserInfo.UserId);
                    await rohoCon.Insert(r, dbCon);
                }
            }
        }
        //*** ↑↑↑↑共通（変更しないでください）↑↑↑↑ ***//

        /// <summary>
        /// チェック処理
        /// </summary>
        /// <returns>処理結果</returns>
        private async Task<bool> DataCheck()
        {
            // IsError stays true only while every check passes. It is passed into each DataCheck,
            // so RohoNumberSpreads sees false once MstInfo has failed.
            bool IsError = true;
            bool focused = false;

            // MstInfo's check is awaited, while RohoNumberSpreads' check is synchronous. focused
            // is shared by ref between both SetErrorControlFocus calls.
            if (! await MstInfo.DataCheck(IsError))
            {
                MstInfo.SetErrorControlFocus(ref focused);
                IsError = false;
            }

            // RohoNumberSpreads is checked even when MstInfo has already failed, so errors from
            // both sections are handled in a single pass.
            if (! RohoNumberSpreads.DataCheck(IsError))
            {
                RohoNumberSpreads.SetErrorControlFocus(ref focused);
                IsError = false;
            }
            return IsError;
        }

        public void SetErrorControlFocus()
        {
            // エラーのあったコントロールにForcusをセットする
            if (errorCtrl != null)
            {
                // Only these two control types get focus. Any other type is ignored, and the field
                // is still cleared below.
                if (errorCtrl is ucTextBox)
                {
                    (errorCtrl as ucTextBox).SetForcus();
                }
                else if (errorCtrl is ucNumber)
                {
                    (errorCtrl as ucNumber).SetForcus();
                }
            }
            errorCtrl = null;
        }

        /// <summary>
        /// 削除ボタン押下
        /// </summary>
        /// <param name="sender">イベント情報</param> 
        /// <param name="e">e</param> 
        private void BtnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // As with saving, only a dialog result of 0 goes on to the delete.
                if (NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_Q000003") != 0)
                {
                    return;
                }
                // This follows the save flow inside a WaitForm, but no buttons are disabled here,
                // and a failure is logged and shown by the catch below.
                using (WaitForm waitForm = new WaitForm
                {
                    MessageText = "削除中...",
                    AsyncOperation = async () =>
                    {
                        // 削除処理
                        await DeleteProcess();

                        // This runs only when DeleteProcess completed without throwing.
                        NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_I000003");

                        // 画面を閉じる
                        ThisClose();
                    }
                })
                {
                    waitForm.ShowDialog();

                    //エラーが起きていたらここで再スロー
                    if (waitForm.OperationException != null) throw waitForm.OperationException;
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：WELMERA_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// 削除処理
        /// </summary>
        private async Task DeleteProcess()
        {
            // A transaction wraps the single logical delete, so a failure rolls it back before the
            // exception is rethrown.
            DBCommon dbCon = new DBCommon();

            try
            {
                // 処理開始
                await dbCon.BeginTransaction(false);

                // 事務組合マスタ論理削除
                await DeleteJimuUnionMst(dbCon);

                dbCon.TransCommit();
            }
            catch (Exception e)
            {
                dbCon.TransRollback();
                // The dialog is shown before the log call, and the rethrow then lets WaitForm
                // store the exception for BtnDel_Click.
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_W000017");
                NsLog.ErrorLog(e, "JALSAVEX：WELMERA_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");

                // 呼び出し元に例外を送出させて、処理を打ち切る
                throw;
            }
            finally
            {
                dbCon.Close(true);
            }
        }

        /// <summary>
        /// 事務組合マスタ 論理削除
        /// </summary>
        /// <returns></returns>
        private async Task DeleteJimuUnionMst(DBCommon dbCon)
        {
            JimuUnionMstController jimuUnionMstController = new JimuUnionMstController();
            // The row is flagged rather than removed. GlModelMst is changed in place, so these
            // values stay on the object even if the update is rolled back.
            GlModelMst.削除フラグ = "1";
            GlModelMst.削除日時 = DateTime.Now;
            GlModelMst.削除者ID = NsConvert.toString(UserInfo.UserId);
            GlModelMst.更新日時 = DateTime.Now;
            GlModelMst.更新者ID = NsConvert.toString(UserInfo.UserId);

            await jimuUnionMstController.Update(GlModelMst, dbCon);
        }

        //*** ↓↓↓↓共通（変更しないでください）↓↓↓↓ ***//
        /// <summary>
        /// 画面を閉じる際の処理
        /// </summary>
        /// <param name="sender">不使用</param> 
        /// <param name="e">不使用</param> 
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            CloseProcess();
        }

        private void BtnReturn_Click(object sender, EventArgs e)
        {
            CloseProcess();
        }

        /// <summary>
        /// 閉じる処理
        /// </summary>
        private void CloseProcess()
        {
            // Confirmation is asked only when a section reports edits. A dialog result of 0 closes
            // the screen, and anything else keeps it open.
            if (IsEdit())
            {
                // 編集中の場合は確認してから閉じる
                if (NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_W000005") == 0)
                {
                    ThisClose();
                }
            }
            else
            {
                ThisClose();
            }
        }

        /// <summary>
        /// 表の表示・非表示
        /// </summary>
        /// <param name="sender">不使用</param> 
        /// <param name="e">不使用</param> 
        private void BtnHideView_Click(object sender, EventArgs e)
        {
            // treeListView starts true, so the first click hides the side panel.
            treeListView = !treeListView;

            pnlSide.Visible = treeListView;

            if (treeListView)
            {
                // With the designer sizes, the detail area starts at x = 200 and is 1220 - 200 =
                // 1020 wide.
                pnDetailArea.Location = new Point(pnlSide.Right, 0);
                btnHideView.IconKey = IconKey.LargeArrowLeft;
                pnDetailArea.Width = this.Width - pnlSide.Width;
            }
            else
            {
                // With the side panel hidden, the detail area starts at x = 0 and takes the full
                // width.
                btnHideView.IconKey = IconKey.LargeArrowRight;
                pnDetailArea.Location = new Point(0, 0);
                pnDetailArea.Width = this.Width;
            }
        }

        /// <summary>
        /// 見出し支援ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnBasic_Click(object sender, EventArgs e)
        {
            // Basic and Yobiran scroll their section into view and also focus it. The RohoNumber
            // and BankAccount buttons only scroll.
            pnlFlWrapper.ScrollControlIntoView(MstInfo);
            MstInfo.SetFocus();
        }
        /// <summary>
        /// 見出し支援ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSideRohoNumber_Click(object sender, EventArgs e)
        {
            pnlFlWrapper.ScrollControlIntoView(RohoNumberSpreads);
        }

        /// <summary>
        /// 見出し支援ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSideBankAccount_Click(object sender, EventArgs e)
        {
            pnlFlWrapper.ScrollControlIntoView(BankList);
        }

        /// <summary>
        /// 見出し支援ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSideYobiran_Click(object sender, EventArgs e)
        {
            pnlFlWrapper.ScrollControlIntoView(Yobiran);
            Yobiran.SetFocus();
        }

        /// <summary>
        /// この画面を閉じます
        /// </summary>
        private void ThisClose()
        {
            // The screen closes by raising this event. With no subscriber, nothing happens.
            WELMERA_Entry_Close?.Invoke(this, EventArgs.Empty);
        }

        private void PnlHeader_Resize(object sender, EventArgs e)
        {
            // Invalidate forces the header to repaint after its size changes.
            pnlHead.Invalidate();
        }

        private void PnlFooter_Resize(object sender, EventArgs e)
        {
            pnlFoot.Invalidate();
        }
        //*** ↑↑↑↑共通（変更しないでください）↑↑↑↑ ***//

        /// <summary>
        /// 編集有無チェック
        /// </summary>
        /// <returns>処理結果</returns>
        private bool IsEdit()
        {
            // All three sections are asked, with no early exit. BankList is not consulted.
            bool rtnValue = false;

            if (MstInfo.IsEdit()) rtnValue = true;
            if (RohoNumberSpreads.IsEdit()) rtnValue = true;
            if (Yobiran.isEdit()) rtnValue = true;

            return rtnValue;
        }

        /// <summary>
        /// 事務組合変更の宣言があったときにこの画面が編集中か確認します
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void IsEditing(object sender, CancelEventArgs e)
        {
            // The |= keeps a cancel already set by another handler, and adds one when this screen
            // has edits.
            e.Cancel |= this.IsEdit();
        }

        /// <summary>
        /// 事務組合切り替え宣言を待ちます
        /// </summary>
        /// <param name="jgySeq"></param>
        public void ChangeSelectedJGY(int jgySeq)
        {
            // ここは実装しないで、この画面を終了させます
            ThisClose();
        }

        /// <summary>
        /// 銀行口座リストのイベントの作成
        /// </summary>
        private void BankList_RequestInfoFromMstInfo(object sender, EventArgs e)
        {
            // Answers BankList's request by reading MstInfo's TxtJkmName as a string and handing
            // it to BankList.GetJkmName.
            var txtInfo = NsConvert.toString(MstInfo.TxtJkmName);
            BankList.GetJkmName(txtInfo);
        }
    }
}
