/*
 * Lists payslip remark records (給与明細備考) for the signed-in customer in a spread grid and lets the
 * user search them, edit them in a detail form, create new ones, import and export them, and
 * choose which columns are shown. Initialize runs ShowKyMeisaiComment inside the UI wait wrapper.
 * That method builds the import/export menu and spread settings, loads the grid through SetScreen,
 * and only then reveals pnScreen, which the designer leaves hidden. SetScreen is the single reload
 * path. Search, clear, import and the closing of any detail form all call it again, and each time
 * it re-applies the fuzzy filter from txtSearch. Some state is kept in fields because one handler
 * sets it and a later one reads it: importLinkToItem is created by SetImportItemLink and read by
 * ImportProcess, and _Args is set by the double-click handler and read by its process method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Drawing;
using System.Windows.Forms;

using Galvetix.Controls;
using Galvetix.Controls.DB.UI;
using Galvetix.Controls.Interface;
using Galvetix.Controls.UI;
using Ns.Common;
using Ns.Common.User;
using Ns.Common.UiExecution;
using Ns.Spread;
using Galvetix.Utility;
using Galvetix.Utility.Provider;
using Galvetix.Utility.Provider.Common;
using Galvetix.Controls.Util;

using NSA012.Controller;
using NSA012.Model;
using NSA012.View;

namespace ELDARO
{
    public partial class ucKyMeisaiComment : UserControl, ISubContent, IEventHandlerTidyUp, IDetailContent
    {
        /// <summary>データベース項目連携</summary>
        ucImportLinkToItem importLinkToItem;

        /// <summary>コードマスタ共通クラス</summary>
        private CodeCommon codeCon;

        /// <summary>詳細クラス</summary>
        private ucKyMeisaiCommentDetail kyMeisaiCommentDetail;

        /// <summary>Spread項目設定</summary>
        private SpreadItemSetting spreadItemSetting;

        /// <summary>フィルタ表示フラグ</summary>
        private bool displayFilter = true;

        /// <summary>クリック対象情報</summary>
        FarPoint.Win.Spread.CellClickEventArgs _Args = null;

        /// <summary>ControlTidyUp</summary>
        private ControlTidyUp ctu = null;

        /// <summary>TidyUp</summary>
        public event EventHandler<ControlTidyUp> TidyUp = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucKyMeisaiComment()
        {
            // Builds every child control. pnScreen stays invisible until ShowKyMeisaiComment
            // completes without error.
            InitializeComponent();
        }

        #region イベント：リサイズ

        /// <summary>
        /// Calls the base first so Resize subscribers still run, then stretches the content panel
        /// to the new size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ApplyLayout(); // レイアウト調整を実行
        }

        /// <summary>
        /// 親コントロールサイズに合わせて配置変更
        /// </summary>
        public void ApplyLayout()
        {
            // pnScreen is sized to match the control explicitly, and its anchored children (the
            // split container and buttons) then follow its new bounds.
            pnScreen.Size = this.Size;
        }

        #endregion

        /// <summary>
        /// 起動
        /// </summary>
        public async Task Initialize()
        {
            //ログ
            var operationLogModel = OperationLog.CreateTemplateOperationLog("NSA012", OperationLog.OperationLogType.OpenScreen, null, UserSetting.SelectedJgy);
            // The open-screen operation log model goes into the execution options rather than
            // being inserted here. The wrapper supplies the CancellationToken that
            // ShowKyMeisaiComment receives.
            await UiExecution.Context.ExecuteWithWaitAsync(ShowKyMeisaiComment, new UiExecutionOptions() { OperationLogModel = operationLogModel });
        }

        /// <summary>
        /// データ表示
        /// </summary>
        /// <param name="token"></param>
        public async Task ShowKyMeisaiComment(CancellationToken token)
        {
            // Any failure during setup is logged and shown as SYSCOMMON_E000004. Because the
            // reveal of pnScreen is the last step, a failed setup leaves the screen hidden.
            try
            {
                //データベース共通クラスのインスタンス化
                var dbCommon = new DBCommon();

                //共通部コンテナクラスのインスタンス化
                codeCon = new CodeCommon();

                // 共通部コンテナクラスの初期化
                await codeCon.Initialize("ja");

                // インポート/エクスポートボタンメニュー作成
                menuIE.Items.Add("エクスポート", null, async (s, e) =>
                {
                    //エクスポート処理
                    await UiExecution.Context.ExecuteWithWaitAsync(ExportProcess);
                });
                // The import item only opens the link dialog. The actual import runs later from
                // that dialog's ucClose event, while export runs at once inside the wait wrapper.
                menuIE.Items.Add("インポート", null, (s, e) =>
                {
                    //インポート処理
                    SetImportItemLink();
                });

                //ソート、オートフィルター、検索機能追加
                NsSpread.SetSpreadColumnSetting(ref spKyMeisaiCommentList);

                //フィルター表示設定
                displayFilter = false;

                //スプレッドスタイル設定
                spKyMeisaiCommentList.SetSpreadStyle(true, true, true, false, false, true, true, false);

                //スプレッドシートの設定
                await SetScreen(token);

                // スプレッド表示項目設定
                spreadItemSetting = new SpreadItemSetting(new DBAccessProvider());
                // Display item settings for screen NSA012 with key KY are created after SetScreen
                // has loaded the grid, so they are applied to the populated columns.
                await spreadItemSetting.CreateDispItemSetBasic(spKyMeisaiCommentList, "NSA012", "KY");

                // A ControlTidyUp is built over this control and handed to TidyUp subscribers. The
                // null-conditional call makes having no subscriber harmless.
                ctu = new ControlTidyUp(this);
                TidyUp?.Invoke(this, ctu);

                // The control is shown first and the content panel second. The Visible check
                // avoids setting the panel again when it is already showing.
                Show();
                if (!pnScreen.Visible)
                {
                    pnScreen.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // The log entry records the customer, the user and the selected business
                // (converted to string) before the generic error dialog is shown.
                NsLog.ErrorLog(ex, "ELDARO：NSA012_ucKyMeisaiComment", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm
                                        , "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// 画面表示設定
        /// </summary>
        /// <param name="token"></param>
        private async Task SetScreen(CancellationToken token)
        {
            ///コントローラ
            var con = new KyMeisaiCommentController();

            ///モデルクラス
            ///パラメータの設定に使用するモデルクラス
            var param = new KyMeisaiCommentModel();

            //取得データ格納用
            DataTable dtList = new DataTable();

            // The list for the current customer is fetched from the controller, fuzzy-filtered on
            // the code and remark columns using txtSearch.InputText, and written to the grid with
            // a row height of 40.
            try
            {
                //Spread表示
                spKyMeisaiCommentList.Visible = true;

                //スプレッドシートのクリア
                spKyMeisaiCommentList.ActiveSheet.RowCount = 1;
                // Setting the row count to 1 clears the previous rows before reloading. The height
                // of 40 matches the row height that is passed to SetSpreadData.
                spKyMeisaiCommentList.ActiveSheet.Rows[0].Height = 40;

                //検索対象パラメータの設定
                param.CustomerId = UserInfo.CustomerId;

                //モデルクラス
                dtList = NsSpread.SearchFuzzy(await con.GetKyMeisaiCommentList(param)
                                         , new List<string> { "給与明細備考コード", "給与明細備考" }
                                         , NsConvert.toString(txtSearch.InputText));

                //スプレッドへデータの表示
                NsSpread.SetSpreadData(ref spKyMeisaiCommentList, dtList, 40);

                //スプレッドの表示サイズ変更
                for (int colNo = 0; colNo <= spKyMeisaiCommentList.ActiveSheet.Columns.Count - 1; colNo++)
                {
                    //表示かつ表示幅がズレていたら修正
                    if (spKyMeisaiCommentList.ActiveSheet.Columns[colNo].Visible
                    && spKyMeisaiCommentList.ActiveSheet.GetPreferredColumnWidth(colNo) >= spKyMeisaiCommentList.ActiveSheet.Columns[colNo].Width)
                    {
                        // Columns only ever widen here and never shrink, and hidden columns are
                        // skipped. For example, a width of 80 with a preferred width of 120
                        // becomes 120, while a preferred width of 60 leaves it at 80.
                        spKyMeisaiCommentList.ActiveSheet.Columns[colNo].Width = spKyMeisaiCommentList.ActiveSheet.GetPreferredColumnWidth(colNo);
                    }
                }

                // フィルター表示
                ChangeFilterDisplay(displayFilter);
            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown and the method returns early, which
                // skips ChangeFilterDisplay. The finally block still runs.
                NsLog.ErrorLog(ex, "ELDARO：NSA012_ucKyMeisaiComment", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm
                                        , "SYSCOMMON_E000004");
                return;
            }
            finally
            {
                // This runs on success and on failure, so the grid stays visible even when loading
                // throws.
                spKyMeisaiCommentList.Visible = true;
            }
        }

        /// <summary>
        /// インポートリンク処理
        /// </summary>
        private void SetImportItemLink()
        {
            // Errors raised while opening the link dialog are caught here. Errors from the later
            // import are caught inside ImportProcess.
            try
            {
                // A new link dialog is created on each import. It is kept in a field because
                // ImportProcess later reads its LinkResult and DtLinkImportData.
                importLinkToItem = new ucImportLinkToItem();

                // The dialog is prepared for KyMeisaiComments using item-link data from
                // CreateTestData. The modal opens only when this call returns true.
                if (importLinkToItem.ShowImportLinkToItem(ImportItemType.KyMeisaiComments, CreateTestData.CreateDataBaseItemLinkData()))
                {
                    // The modal is opened on the main form. It is closed again only at the end of
                    // a successful ImportProcess.
                    NsModalManager.Instance.OpenModalWindow(NsMessageBox.MainForm, importLinkToItem);
                }

                // The ucClose handler is attached whether or not the modal was opened. Each close
                // runs ImportProcess through the wait wrapper.
                importLinkToItem.ucClose += async (s, e) =>
                {
                    //インポート処理
                    await UiExecution.Context.ExecuteWithWaitAsync(ImportProcess);
                };
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：NSA012_ucKyMeisaiComment", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm
                                        , "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// インポート処理
        /// </summary>
        /// <param name="token"></param>
        private async Task ImportProcess(CancellationToken token)
        {
            ///コントローラ
            var con = new KyMeisaiCommentController();

            ///モデルクラス
            ///パラメータの設定に使用するモデルクラス
            var param = new KyMeisaiCommentModel();

            ///モデルクラス
            ///登録、更新用にコピーするデータを格納するモデルクラス
            var copyModel = new KyMeisaiCommentModel();

            ///一覧画面で取得したデータを格納
            var dtKyMeisaiComment = new DataTable();

            //取得データ格納用
            var dt = new DataTable();

            //存在確認処理で使用
            bool exist = false;

            //チェック処理でエラーメッセージを受け取る
            string message = "";

            //処理件数
            int cntWork = 0;

            // Every record is either updated (when its code already exists) or inserted with a new
            // SEQ. One completion message reports the count for both kinds together.
            try
            {
                //条件による処理分岐
                if (!importLinkToItem.LinkResult)
                {
                    // If the link step did not succeed, nothing is read or written and the link
                    // modal is left open.
                    return;
                }

                ///<summary>検索対象パラメータの設定</summary>
                param.CustomerId = UserInfo.CustomerId;

                ///<summary>既存のデータの検索</summary> 
                dtKyMeisaiComment = await con.GetKyMeisaiCommentList(param);

                if (dtKyMeisaiComment == null)
                {
                    // A null list from the controller is turned into an exception, which goes to
                    // the catch below. The user therefore sees only the generic E000004 message.
                    throw new Exception("給与体系が見つかりませんでした。");
                }

                ///<summary>データ取込</summary>
                dt = importLinkToItem.DtLinkImportData;

                ///<summary>取込データのデータチェック</summary>
                if (!clsKyMeisaiComment.ImportDataCheck(dt, ref message, ref cntWork))
                {
                    //ガイダンスメッセージの表示
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm
                                                , "SYSCOMMON_W000015", new Dictionary<string, string> { { "0", NsConvert.toString(cntWork) } }
                                                , message);
                    // When validation fails, ImportDataCheck has already filled message and
                    // cntWork. These are shown with W000015, where cntWork fills placeholder "0".
                    // Nothing is written and the modal stays open.
                    return;
                }

                //処理件数クリア
                cntWork = 0;

                ///<summary>取込データの処理</summary>
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    // exist is reset for every row so that the previous row's result cannot carry
                    // over.
                    exist = false;

                    //コードの存在確認
                    if (!clsKyMeisaiComment.CheckDuplication(dtKyMeisaiComment, "給与明細備考コード", NsConvert.toString(dt.Rows[i]["給与明細備考コード"]).PadLeft(4, '0')))
                    {
                        // exist is set when CheckDuplication returns false, so a false result is
                        // treated as the code already being in the list. The code is padded to
                        // four digits before the check: "7" becomes "0007", and PadLeft never
                        // shortens a longer code.
                        exist = true;
                    }

                    // One copyModel instance is reused for every row. Fields that are assigned
                    // only on the insert path (作成日時, 作成者ID) keep whatever an earlier row left in
                    // them.
                    copyModel.CustomerId = NsConvert.toString(param.CustomerId);
                    // The code is padded exactly as it is for the existence check, so the key that
                    // is saved matches the key that was looked up.
                    copyModel.給与明細備考コード = NsConvert.toString(dt.Rows[i]["給与明細備考コード"]).PadLeft(4, '0');
                    copyModel.給与明細備考 = NsConvert.toString(dt.Rows[i]["給与明細備考"]);
                    // Imported rows are always written with 削除フラグ "0", whether they are new or
                    // updated.
                    copyModel.削除フラグ = "0";
                    // The update time is local DateTime.Now, taken separately for each row.
                    copyModel.更新日時 = DateTime.Now;
                    copyModel.更新者ID = UserInfo.UserId;

                    // The branch decides between update and insert for this row alone. Rows
                    // earlier in dt have already been written by the time a later row is handled.
                    if (exist)
                    {
                        //存在するコードなので、更新処理を行う
                        copyModel.給与明細備考SEQ = await clsKyMeisaiComment.GetTargetKyMeisaiCommentSeqFromCode(copyModel);
                        // For an update, the SEQ is resolved from the padded code before calling
                        // Update. The import data itself carries no SEQ.
                        await con.Update(copyModel);
                    }
                    else
                    {
                        //存在しないコードなので、登録処理を行う
                        copyModel.作成日時 = DateTime.Now;
                        copyModel.作成者ID = UserInfo.UserId;
                        // For an insert, a fresh SEQ is numbered for this customer with key JG10
                        // and count 1 before calling Insert.
                        copyModel.給与明細備考SEQ = await Numbering.ExecuteAsync(copyModel.CustomerId, "JG10", 1);
                        await con.Insert(copyModel);
                    }

                    // cntWork counts inserts and updates together. After the loop it fills the
                    // I000008 message and decides whether the import operation log is written (at
                    // least one row is needed). The grid is then reloaded and the link modal is
                    // closed.
                    cntWork++;
                }

                //処理完了メッセージ
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm
                                        , "SYSCOMMON_I000008", new Dictionary<string, string> { { "0", NsConvert.toString(cntWork) } });

                //データがあれば操作ログ追加
                if (cntWork >= 1)
                {
                    //操作ログ出力
                    await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("NSA012", OperationLog.OperationLogType.Import, null, UserSetting.SelectedJgy));
                }

                //データの再表示
                await SetScreen(token);

                //インポートリンク画面を閉じる
                NsModalManager.Instance.CloseModalWindow(NsMessageBox.MainForm, true);
            }
            catch (Exception ex)
            {
                // Each row is written by its own Insert or Update call, so a failure partway
                // through keeps the rows that were already written. The modal then stays open
                // behind the error message.
                NsLog.ErrorLog(ex, "ELDARO：NSA012_ucKyMeisaiComment", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm
                                        , "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// エクスポート処理
        /// </summary>
        /// <param name="token"></param>
        private async Task ExportProcess(CancellationToken token)
        {
            // The export operation log is written only when ExportSpreadDisplayItems returns true.
            // A false result ends the method without logging.
            try
            {
                //オートフィルター、ユーザーメモ付エクスポート
                if (spKyMeisaiCommentList.ExportSpreadDisplayItems("給与明細備考", null))
                {
                    //操作ログ出力
                    await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("NSA012", OperationLog.OperationLogType.Export, null, UserSetting.SelectedJgy));
                }
            }
            catch (Exception ex)
            {
                // Export errors are logged with the same screen tag as every other handler in this
                // control.
                NsLog.ErrorLog(ex, "ELDARO：NSA012_ucKyMeisaiComment", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm
                                        , "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// This async void handler only hands the work to the wait wrapper, which supplies the
        /// token.
        /// </summary>
        private async void btnItemSetting_Click(object sender, EventArgs e)
        {
            //表示項目設定ボタンクリック処理
            await UiExecution.Context.ExecuteWithWaitAsync(btnItemSetting_ClickProcess);
        }

        private async Task btnItemSetting_ClickProcess(CancellationToken token)
        {
            try
            {
                // A new SpreadItemSetting replaces the one created during Initialize, so the
                // settings dialog always starts from a fresh instance.
                spreadItemSetting = new SpreadItemSetting(new DBAccessProvider());
                await spreadItemSetting.ShowSpreadItemSetting(spKyMeisaiCommentList, "NSA012");
                // The close handler is attached before the modal opens, so the settings dialog can
                // close itself through the modal manager.
                spreadItemSetting.ucClose += (s, e) =>
                {
                    NsModalManager.Instance.CloseModalWindow(NsMessageBox.MainForm, true);
                };
                NsModalManager.Instance.OpenModalWindow(NsMessageBox.MainForm, spreadItemSetting);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：NSA012_ucKyMeisaiComment", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm
                                        , "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// フィルターの表示制御
        /// </summary>
        /// <param name="show"></param>
        private void ChangeFilterDisplay(bool show)
        {
            //表示切替しない場合は終了
            if (scDetail.Panel1Collapsed == !show)
            {
                // Returns early when the collapsed state already matches the request: for example,
                // show=false while Panel1Collapsed is true. ShowKyMeisaiComment sets displayFilter
                // to false, so the first load collapses the filter area. After that, btnFilter
                // toggles it and each SetScreen restores the current state.
                return;
            }

            //表示切替
            scDetail.Panel1Collapsed = !show;

            //フィルターの表示非表示フラグ更新
            displayFilter = show;
        }

        /// <summary>
        /// フィルター非表示ボタンクリック処理（絞込）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            //フィルターの表示切替
            ChangeFilterDisplay(!displayFilter);
        }

        /// <summary>
        /// ダブルクリック処理（詳細画面）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void spPayrollSystem_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            //ヘッダーはダブルクリックを反応させない
            if (e.Row < 0 || e.Column < 0)
            {
                // Header and corner cells report a negative row or column and are ignored without
                // cancelling.
                return;
            }

            //列ヘッダー部クリックは終了
            if (e.ColumnHeader)
            {
                // A double-click on a column header is cancelled so that no detail form opens and
                // the grid does no default handling.
                e.Cancel = true;
                return;
            }

            //クリック対象データを保持
            _Args = e;

            //詳細画面の起動
            await UiExecution.Context.ExecuteWithWaitAsync(spPayrollSystem_CellDoubleClickProcess);

            //状態を初期化
            _Args = null;
        }

        /// <summary>
        /// ダブルクリック処理（詳細画面）
        /// </summary>
        /// <param name="token"></param>
        private async Task spPayrollSystem_CellDoubleClickProcess(CancellationToken token)
        {
            // Reads _Args, which the double-click handler set. That handler clears it only after
            // this whole method has been awaited, so _Args is valid for the entire method.
            try
            {
                ///<summary>スプレッド情報</summary>
                var spreadSheet = spKyMeisaiCommentList.ActiveSheet;

                ///<summary>モデルクラス</summary>
                ///<remarks>パラメータ設定で使用</remarks>
                var param = new KyMeisaiCommentModel();

                ///<summary>詳細クラスのインスタンス化</summary>
                kyMeisaiCommentDetail = new ucKyMeisaiCommentDetail();

                //列ループ
                foreach (FarPoint.Win.Spread.Column targetCol in spreadSheet.Columns)
                {
                    //対象列のスプレッドマップ情報取得
                    string? spreadMapColmun = targetCol.Tag as string;

                    //nullチェック
                    if (spreadMapColmun == null)
                    {
                        // Columns whose Tag is not a string carry no mapping and are skipped.
                        continue;
                    }

                    //対象列情報から、欲しい情報を取り出す
                    switch (spreadMapColmun)
                    {
                        // Only the columns tagged CustomerId and 給与明細備考SEQ supply the key, read
                        // from the clicked row's cell text. A missing tag leaves that field of
                        // param at its default.
                        case "CustomerId":
                            param.CustomerId = NsConvert.toString(spreadSheet.Cells[_Args.Row, targetCol.Index].Text);
                            break;
                        case "給与明細備考SEQ":
                            param.給与明細備考SEQ = NsConvert.toInt(spreadSheet.Cells[_Args.Row, targetCol.Index].Text);
                            break;
                    }
                }

                //遷移先の詳細パネルに情報設定
                kyMeisaiCommentDetail.SetKeyInfo(DisplayType.Edit, param);
                // The detail control loads its record before the form is created, so the form
                // opens with data already filled in.
                await kyMeisaiCommentDetail.ShowKyMeisaiCommentDetail(token);

                //詳細画面作成
                var frm = NsModalManager.Instance.CreateForm(NsMessageBox.MainForm, kyMeisaiCommentDetail, "給与明細備考詳細画面");
                if (frm == null)
                {
                    // If the modal manager returns no form, nothing is shown and no handlers are
                    // attached.
                    return;
                }

                //フォームクローズ時の処理
                var parent = kyMeisaiCommentDetail.Parent as Form;
                if (parent != null)
                {
                    // When the detail form closes, the list is reloaded through the wait wrapper
                    // with a new token, and focus then returns to the form's owner if there is
                    // one.
                    parent.FormClosed += async (s, e) =>
                    {
                        //リスト画面更新
                        await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);
                        //フォーカス設定
                        if (parent.Owner != null)
                        {
                            parent.Owner.Activate();
                        }
                    };
                }

                // The detail control's own close event closes the hosting form, passing true.
                kyMeisaiCommentDetail.KyMeisaiCommentDetail_Close += (s, e) =>
                {
                    frm.CloseForm(true);
                };

                //詳細画面を開く
                this.BeginInvoke(new Action(() => // イベントキュー処理
                {
                    // Show is queued on this control's message loop instead of being called
                    // inline, unlike the new-record path, which shows the form directly.
                    frm.Show();
                }));
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：NSA012_ucKyMeisaiComment", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm
                                        , "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// 新規作成ボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnNew_Click(object sender, EventArgs e)
        {
            //詳細画面の起動
            await UiExecution.Context.ExecuteWithWaitAsync(btnNew_ClickProcess);
        }

        /// <summary>
        /// 新規作成処理
        /// </summary>
        /// <param name="token"></param>
        private async Task btnNew_ClickProcess(CancellationToken token)
        {
            // Follows the same steps as the edit path, but uses DisplayType.New and a key that
            // holds only the current CustomerId.
            try
            {
                //詳細クラスのインスタンス化
                kyMeisaiCommentDetail = new ucKyMeisaiCommentDetail();

                ///<summary>モデルクラス</summary>
                ///<remarks>パラメータ設定で使用</remarks>
                var param = new KyMeisaiCommentModel();

                //CustomerIdをセット
                param.CustomerId = UserInfo.CustomerId;

                //遷移先の詳細パネルに情報設定
                kyMeisaiCommentDetail.SetKeyInfo(DisplayType.New, param);
                // The detail control prepares the empty record before the form is built.
                await kyMeisaiCommentDetail.ShowKyMeisaiCommentDetail(token);

                //詳細画面作成
                var frm = NsModalManager.Instance.CreateForm(NsMessageBox.MainForm, kyMeisaiCommentDetail, "給与明細備考詳細画面");
                if (frm == null)
                {
                    // A null form ends the method with nothing shown.
                    return;
                }

                //フォームクローズ時の処理
                var parent = kyMeisaiCommentDetail.Parent as Form;
                if (parent != null)
                {
                    // This close handler awaits SetScreen directly with the token captured from
                    // this run, without going through the wait wrapper that the edit path uses.
                    parent.FormClosed += async (s, e) =>
                    {
                        //リスト画面更新
                        await SetScreen(token);
                        //フォーカス設定
                        if (parent.Owner != null)
                        {
                            parent.Owner.Activate();
                        }
                    };
                }

                // The detail control's close event closes the hosting form.
                kyMeisaiCommentDetail.KyMeisaiCommentDetail_Close += (s, e) =>
                {
                    frm.CloseForm(true);
                };

                //詳細画面を開く
                frm.Show();
            }
            catch (Exception ex)
            {
                // Errors are logged and the generic E000004 message is shown.
                NsLog.ErrorLog(ex, "ELDARO：NSA012_ucKyMeisaiComment", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm
                                        , "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// 列ヘッダチェックボックス制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spPayrollSystem_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // A header click either toggles the whole check column or sorts by that column. A
            // click on a body cell in column 0 toggles that single check.
            var spSheet = spKyMeisaiCommentList.ActiveSheet;

            // ヘッダークリック判定の追加
            if (e.ColumnHeader)
            {
                // A column header click uses e.Row as the header row index, so the header cell
                // itself is read.
                var checkBoxHeaderCell = spSheet.ColumnHeader.Cells[e.Row, e.Column];

                // チェックボックスの場合の一括変更処理
                if (checkBoxHeaderCell.CellType is FarPoint.Win.Spread.CellType.CheckBoxCellType)
                {
                    // 現在の値を反転
                    bool currentValue = checkBoxHeaderCell.Value != null && (bool)checkBoxHeaderCell.Value;
                    // A null header value counts as false, so the first click sets the header to
                    // true.
                    checkBoxHeaderCell.Value = !currentValue;

                    // 一括更新
                    for (int i = 0; i < spSheet.RowCount; i++)
                    {
                        // Every row's cell in the clicked column receives the header's new value.
                        spSheet.Cells[i, e.Column].Value = checkBoxHeaderCell.Value;
                    }
                }
                else
                {
                    // スプレッドの列ソート ︙
                    var columnIndex = e.Column;
                    // Ascending flips to Descending, and any other state (none or Descending)
                    // becomes Ascending.
                    var sortState = spSheet.Columns[columnIndex].SortIndicator == FarPoint.Win.Spread.Model.SortIndicator.Ascending
                        ? FarPoint.Win.Spread.Model.SortIndicator.Descending
                        : FarPoint.Win.Spread.Model.SortIndicator.Ascending;

                    // スプレッドの列ソート ︙
                    NsSpread.setSpreadColumnSort(ref spKyMeisaiCommentList, new Dictionary<int, FarPoint.Win.Spread.Model.SortIndicator> { { columnIndex, sortState } });
                }

                //レイヤー標準のソート機能を抑止
                e.Cancel = true;
                // Cancelling stops the grid's built-in header sort, so only the sort applied above
                // takes effect.
                return;
            }

            // セルのみ処理
            if (e.Column == 0)
            {
                // A null cell counts as false: null or false becomes true, and true becomes false.
                spSheet.Cells[e.Row, e.Column].Value = !((bool?)spSheet.Cells[e.Row, e.Column].Value).GetValueOrDefault();

                //レイヤー標準のソート機能を抑止
                e.Cancel = true;
            }
        }

        #region デザイン

        private void panel_Paint(object sender, PaintEventArgs e)
        {
            // nullチェック
            if (!(sender is Panel panel))
            {
                // Anything raised by a non-Panel sender is ignored.
                return;
            }

            // 角丸の半径
            int radius = 3;
            Graphics g = e.Graphics;
            // Anti-aliasing smooths the rounded corners and the 1-pixel border.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // パネルのサイズ
            Rectangle rect = panel.ClientRectangle;
            // Shrinking by one pixel keeps the right and bottom border strokes inside the client
            // area. A path drawn at the full width and height would fall outside it.
            rect.Width -= 1;
            rect.Height -= 1;

            // 角丸の描画パス作成
            using (System.Drawing.Drawing2D.GraphicsPath path = GetRoundedRectanglePath(rect, radius, panel))
            {
                // パネルの背景をクリア
                g.Clear(panel.BackColor);

                // 背景色を描画（白 or 他の色）
                using (Brush fillBrush = new SolidBrush(panel.BackColor))
                {
                    // The whole client area has already been cleared to the back colour, so the
                    // fill only repaints the area inside the rounded path.
                    g.FillPath(fillBrush, path);
                }

                // 枠線を描画（薄い灰色の枠線）
                using (Pen borderPen = new Pen(Color.LightGray, 1))
                {
                    // A 1-pixel light gray pen draws the rounded outline.
                    g.DrawPath(borderPen, path);
                }
            }
        }

        private System.Drawing.Drawing2D.GraphicsPath GetRoundedRectanglePath(Rectangle rect, int radius, Panel target)
        {
            // 角丸のパスを作成
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // With radius 3 the diameter is 6, so each corner arc fits inside a 6×6 box.
            int diameter = radius * 2;

            // 角丸の各箇所
            path.AddArc(rect.X, rect.Y, diameter, diameter, 180, 90); // 左上
            // The arcs run clockwise from the top-left corner. For a 980×60 panel, the shrunk rect
            // is 979×59, so the top-right arc box starts at x = 979 − 6 = 973.
            path.AddArc(rect.Right - diameter, rect.Y, diameter, diameter, 270, 90); // 右上
            path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0, 90); // 右下
            path.AddArc(rect.X, rect.Bottom - diameter, diameter, diameter, 90, 90); // 左下
            // CloseFigure joins the bottom-left arc back to the start of the top-left arc, which
            // supplies the left edge.
            path.CloseFigure(); // パスを閉じる

            // The caller owns the returned path and disposes it through its using block.
            return path;
        }

        /// <summary>
        /// Forces pnFilter to repaint so the rounded border follows the new size, whichever sender
        /// raised the event.
        /// </summary>
        private void panel_Resize(object sender, EventArgs e)
        {
            // パネルのサイズ変更時に再描画（強制的に再描画）
            pnFilter.Invalidate();
        }

        #endregion

        /// <summary>
        /// 検索ボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnSearch_Click(object sender, EventArgs e)
        {
            //スプレッドシートの設定
            await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);
        }

        /// <summary>
        /// クリアボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnClear_Click(object sender, EventArgs e)
        {
            //検索条件クリア
            txtSearch.InputText = String.Empty;

            //スプレッドシートの設定
            await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);
        }
    }
}
