/*
 * Shows one 事業所 record inside a detail frame with a header, a side panel of jump buttons and a
 * footer of save, delete and cancel buttons. The caller runs showJgyMstDetail with a display type
 * and a model. That call creates the entry control, and viewProcess then loads it, sets the title
 * and the button visibility, and adds it to the scrolling flow panel. Save and delete confirm with
 * the user and run inside a WaitForm, while cancel and return restore the selected 事業所 sequence.
 * All four paths end by raising ucJgyMstDetail_Close for the host. The constructor hooks
 * UserSetting.SelectedJgyChanging so that changing 事業所 is cancelled while the entry reports
 * unsaved edits.
 */
using GrapeCity.Win.Buttons;
using GrapeCity.Win.Editors;
using NLog;
using TALROTIA.BELMEMEX.Controller;
using BELMEMEX.Model;
using TALROTIA.Common;
using Ns.Common;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.DB;
using Galvetix.Controls.Interface;
using Galvetix.Controls.Util;
using Galvetix.Utility;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using static TALROTIA.Common.ConstCommon;
using TALROTIA.BELMEMEX;

namespace TALROTIA
{
    public partial class ucJgyMstDetail : UserControl, IDetailContent
    {
        //インスタンス
        private ConstCommon.DisplayType glDisplayType;

        //事業所登録
        TALROTIA.BELMEMEX.ucJgyMstEntry ucEntry;

        //サイドメニュー表示中かどうか
        private bool treeListView = true;

        /// <summary>
        /// Raised only through ThisClose, after a successful save or delete or after cancel or
        /// return; the host decides what closing means.
        /// </summary>
        public event EventHandler ucJgyMstDetail_Close;

        /// <summary>
        /// 画面の状態を制御
        /// </summary>
        public event EventHandler<ControlTidyUp> TidyUp;

        /// <summary>
        /// Registers IsEditing on UserSetting.SelectedJgyChanging and removes it again on Disposed;
        /// otherwise the event source would keep a reference to this control and keep calling a
        /// discarded instance.
        /// </summary>
        public ucJgyMstDetail()
        {
            InitializeComponent();

            //全ての画面で編集中のついた状態のまま別項目へ行こうとした場合のイベントにセットしておく
            UserSetting.SelectedJgyChanging += IsEditing;

            //破棄イベント
            this.Disposed += (s, e) =>
            {
                //破棄と同時にメモリから削除
                UserSetting.SelectedJgyChanging -= IsEditing;
            };
        }

        /// <summary>
        /// The base call runs first so the usual Resize handling happens, and then the bands are
        /// laid out again for the new size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ApplyLayout();
        }

        /// <summary>
        /// Stacks the header at the top, pins the footer to the bottom and gives pnlMain the height
        /// in between. For a 1220x650 control with a 70-high header and a 50-high footer, the
        /// footer top is 600, the middle height is 530 and pnDetailArea is 1220-200=1020 wide.
        /// </summary>
        public void ApplyLayout()
        {
            pnlHeader.Width = Width;
            pnlFooter.Width = Width;
            pnlFooter.Top = Height - pnlFooter.Height;
            int middleHeight = Height - pnlHeader.Height - pnlFooter.Height;
            pnlMain.Size = new Size(Width, middleHeight);
            pnlSide.Height = middleHeight;
            pnDetailArea.Size = new Size(Width - pnlSide.Width, middleHeight);
            // pnlHeader.Bottom is 70, so the line moves to y=68 inside the 70-high header; at its
            // designer position of y=70 it would fall just below the visible area.
            horizontalLineSeparator1.Top = pnlHeader.Bottom - 2;
            horizontalLineSeparator1.Size = new Size(Width, 1);
            horizontalLineSeparator2.Size = new Size(Width, 1);
        }


        /// <summary>
        /// 表示処理
        /// </summary>
        /// <param name="type"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public async Task showJgyMstDetail(ConstCommon.DisplayType type, JgyMasterModel param)
        {
            // The entry control is created here, and every handler below (save, delete, cancel,
            // jump buttons, IsEditing) works on it, so they assume this method has already run.
            ucEntry = new TALROTIA.BELMEMEX.ucJgyMstEntry();
            try
            {
                //ヘッダーのその他ボタン設定
                mouseHoverOther.Items.Add("事業所複写", null, (s, e) =>
                {
                    // The 事業所複写 item in the その他 hover menu opens the copy dialog for the code and
                    // name currently held by the entry.
                    copyJgyProcess();
                });

                // viewProcess returns false only when Edit or View finds no row, and the bare
                // exception sends that case into the catch below so it is logged and reported like
                // any other failure.
                if (!await viewProcess(type, param))
                {
                    throw new Exception();
                }

                this.Show();

                //変更と参照時に操作ログを残す
                if (glDisplayType == TALROTIA.Common.ConstCommon.DisplayType.Edit || glDisplayType == TALROTIA.Common.ConstCommon.DisplayType.View)
                {
                    // glDisplayType was set by viewProcess, so only Edit and View write a 参照
                    // operation log entry for the selected 事業所; New writes none.
                    await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("BELMEMEX", OperationLog.OperationLogType.参照, null, UserSetting.SelectedJgy, null, null, null, null, null, null, null, null, null, null, null, null, null));
                }

            }
            catch (Exception ex)
            {
                //エラー情報をログに書き込み
                NsLog.ErrorLog(ex, "TALROTIA：WELROREX_ucJgyMstDetail", UserInfo.CustomerId, UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
                //エラーメッセージ表示

                if (!(ex is OperationCanceledException))
                {
                    // Cancellation skips the W000011 dialog, but it is logged and rethrown to the
                    // caller just like every other error.
                    NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_W000011", null, null);

                    throw;
                }
                throw;
            }
        }

        /// <summary>
        /// 表示処理
        /// </summary>
        /// <param name="type"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        private async Task<bool> viewProcess(DisplayType type, JgyMasterModel param)
        {
            // Stays false only for the no-row return; the success path returns true directly.
            bool returnData = false;
            try
            {
                glDisplayType = type;

                // The entry is initialised with the customer id, the 事業所SEQ and the display type
                // before any data is read, so its own viewProcess later has the keys it needs.
                await ucEntry.setInit(param.CustomerId, param.事業所SEQ, type);

                // All four header and footer action buttons are hidden first, and the switch then
                // turns on only the ones each type allows; btnReturn stays hidden for every type
                // here, and Cancel is never changed.
                this.btnSave.Visible = false;
                this.btnDelete.Visible = false;
                this.btnReturn.Visible = false;
                this.btnOther.Visible = false;

                switch (type)
                {
                    // New shows only Save and keeps the designer's 新規作成 title.
                    case DisplayType.New:

                        lblTitle.Text = "事業所データ：新規作成";
                        btnSave.Visible = true;
                        break;

                    // Edit and View share one path, so View gets the same Save, Delete and その他
                    // buttons as Edit.
                    case DisplayType.Edit:
                    case DisplayType.View:

                        //事業所情報取得
                        var ds = await new JgyMasterBaseController().Search(param, null);

                        // A null or empty result returns false before the entry is added to the
                        // panel, and the caller turns that into an error.
                        if (ds == null || ds.Rows.Count == 0)
                        {
                            return returnData;
                        }
                        else
                        {
                            // The title joins the first row's code and name with a colon; a row
                            // with code 12 and name A becomes "12:A".
                            lblTitle.Text = ds.Rows[0]["事業所コード"].ToString() + ":" + ds.Rows[0]["事業所名称"].ToString();
                        }

                        //画面にデータを表示
                        await ucEntry.viewProcess();

                        btnSave.Visible = true;
                        btnDelete.Visible = true;
                        this.btnOther.Visible = true;

                        break;
                }

                // The entry is only placed in the scrolling panel once loading has succeeded.
                pnlFlWrapper.Controls.Add(ucEntry);
                return true;
            }
            catch (Exception ex)
            {
                //エラー情報をログに書き込み
                NsLog.ErrorLog(ex, "TALROTIA：WELROREX_ucJgyMstDetail", UserInfo.CustomerId, UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
                // Logged here and rethrown, so showJgyMstDetail logs the same exception a second
                // time.
                throw;
            }
        }

        /// <summary>
        /// 保存ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //入力値エラーチェック
                if (!await ucEntry.dataCheck())
                {
                    // A failed check shows W000021 and moves focus to the offending field; nothing
                    // is saved.
                    NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_W000021", null, null);
                    ucEntry.setErrorControlFocus();
                    return;
                }

                // 保存しますか？
                if (NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_Q000001", null, null) != 0)
                {
                    // Any answer other than 0 to the Q000001 confirmation ends the save with no
                    // changes.
                    return;
                }

                // waitForm表示
                using (WaitForm frm = new WaitForm())
                {
                    frm.MessageText = "保存中...";

                    // 表示する処理を登録
                    frm.AsyncOperation = async () =>
                    {
                        //登録、更新処理
                        await ucEntry.saveProcess();

                        //正常終了メッセージ
                        NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_I000001", null, null);

                        //事業所データがメモリに保存されているので、リロードする
                        UserSetting.ChangeConTextMenuName();
                        // After the save, the in-memory 事業所 context menu and name are refreshed
                        // from the entry so other screens show the new name.
                        UserSetting.RenameJgy(ucEntry.GetJgyName());

                        UserSetting.DropEvacuattionSelectedJgySeq();

                        //画面を閉じる
                        ThisClose();

                        return;
                    };

                    // The dialog runs AsyncOperation; afterwards OperationException is checked and
                    // rethrown here so the catch below logs it and shows E000004.
                    frm.ShowDialog();
                    if (frm.OperationException != null)
                    {
                        throw frm.OperationException;
                    }
                }
            }
            catch (Exception ex)
            {
                //エラー情報をログに書き込み
                NsLog.ErrorLog(ex, "TALROTIA：WELROREX_ucJgyMstDetail", UserInfo.CustomerId, UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");

                //エラーメッセージ表示
                if (!(ex is OperationCanceledException))
                {
                    NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null, null);

                    throw;
                }
                throw;
            }
        }

        /// <summary>
        /// 削除ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // 削除しますか？
                if (NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_Q000003", null, null) != 0)
                {
                    // Any answer other than 0 to Q000003 leaves the record untouched.
                    return;
                }

                // waitForm表示
                using (WaitForm frm = new WaitForm())
                {
                    frm.MessageText = "削除中...";

                    // 表示する処理を登録
                    frm.AsyncOperation = async () =>
                    {
                        //削除処理
                        await ucEntry.deleteProcess();

                        //正常終了メッセージ
                        NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_I000003", null, null);

                        //事業所切り替えのメッセージ出さないでリロード
                        UserSetting.IsSkipConfirm = true;
                        // IsSkipConfirm is set before the selection is cleared, so that clearing
                        // the selection to "" and 0 reloads without the 事業所 switch confirmation.
                        UserSetting.SelectedJgyName = "";
                        UserSetting.SelectedJgy = 0;

                        //画面を閉じる
                        ThisClose();

                        return;
                    };

                    // As with save, a failure inside the operation is surfaced through
                    // OperationException and handled by the catch.
                    frm.ShowDialog();
                    if (frm.OperationException != null)
                    {
                        throw frm.OperationException;
                    }
                }
            }
            catch (Exception ex)
            {
                //エラー情報をログに書き込み
                NsLog.ErrorLog(ex, "TALROTIA：WELROREX_ucJgyMstDetail", UserInfo.CustomerId, UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");

                //エラーメッセージ表示
                if (!(ex is OperationCanceledException))
                {
                    NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null, null);

                    throw;
                }
                throw;
            }
        }


        /// <summary>
        /// キャンセルボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //編集中の場合
            if (ucEntry.isEdit())
            {
                //編集が破棄されてよろしいですか?
                if (NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_W000005", null, null) == 0)
                {
                    // Discard is confirmed only by answer 0; any other answer keeps the screen
                    // open with its edits. In both closing paths the saved selection is restored
                    // before close.
                    UserSetting.RestoreSelectedJgySeq();
                    //画面を閉じる
                    ThisClose();
                }
            }
            else
            {
                UserSetting.RestoreSelectedJgySeq();
                ThisClose();
            }
        }

        /// <summary>
        /// 事業所複写ボタンクリック
        /// </summary>
        private void copyJgyProcess()
        {
            string launchShalfParam;

            // The copy dialog gets the entry's code as an int and its name as a string, and is
            // shown through NsModalManager as a popup titled 事業所複写.
            ucJgyCopy ucCopy = new ucJgyCopy();
            ucCopy.FormClose_Eve += (s, e) =>
            {
                if (ucCopy.booNormalEnd)
                {
                    launchShalfParam = $"PRC=,JGY={NsConvert.toInt(ucEntry.JgyCode)},NSYS=OFF";
                }
            };
            ucCopy.paramJgyCode = NsConvert.toInt(ucEntry.JgyCode);
            ucCopy.paramJgyName = NsConvert.toString(ucEntry.JgyName);
            NsModalManager.Instance.PopupDialogWindow(ucCopy, "事業所複写", false, null);
        }

        /// <summary>
        /// 戻るクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            //編集中の場合
            if (ucEntry.isEdit())
            {
                //編集が破棄されてよろしいですか?
                if (NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_W000005", null, null) == 0)
                {
                    UserSetting.RestoreSelectedJgySeq();
                    //画面を閉じる
                    ThisClose();
                }
            }
            else
            {
                UserSetting.RestoreSelectedJgySeq();
                ThisClose();
            }
        }

        /// <summary>
        /// 左ボタン表示切替
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHideView_Click(object sender, EventArgs e)
        {
            var factor = UserSetting.LayoutScaleFactor;
            // Toggles the side panel. Shown: the detail area starts at pnlSide.Right (200) and is
            // Width-200 wide, with the MenuOpen icon. Hidden: it starts at 0 and takes the full
            // width, with MenuFold.
            treeListView = !treeListView;
            pnlSide.Visible = treeListView;
            if (treeListView)
            {
                pnDetailArea.Location = new Point(pnlSide.Right, 0);
                btnHideView.IconKey = IconKey.MenuOpen;
                pnDetailArea.Width = this.Width - pnlSide.Width;
            }
            else
            {
                btnHideView.IconKey = IconKey.MenuFold;
                pnDetailArea.Location = new Point(0, 0);
                pnDetailArea.Width = this.Width;
            }
        }

        /// <summary>
        /// 基本情報ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBasic_Click(object sender, EventArgs e)
        {
            // Each side button scrolls the flow panel to its section and passes a key to setFocus:
            // 1 basic, 2 various settings, 3 paid leave, 4 social insurance, 5 labour insurance.
            pnlFlWrapper.ScrollControlIntoView(ucEntry.BasicInfo);
            ucEntry.setFocus("1");
        }

        /// <summary>
        /// 各種設定ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            pnlFlWrapper.ScrollControlIntoView(ucEntry.VariousInfo);
            ucEntry.setFocus("2");
        }

        /// <summary>
        /// 有給設定ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPaid_Click(object sender, EventArgs e)
        {
            pnlFlWrapper.ScrollControlIntoView(ucEntry.PaidInfo);
            ucEntry.setFocus("3");
        }

        /// <summary>
        /// 社保ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShaho_Click(object sender, EventArgs e)
        {
            pnlFlWrapper.ScrollControlIntoView(ucEntry.SyahoInfo);
            ucEntry.setFocus("4");
        }

        /// <summary>
        /// 労保ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRouho_Click(object sender, EventArgs e)
        {
            pnlFlWrapper.ScrollControlIntoView(ucEntry.RouhoInfo);
            ucEntry.setFocus("5");
        }


        /// <summary>
        /// 編集中かどうかの判別（ユーザーの応答も含める。）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void IsEditing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Uses |= so that a cancel already set by another subscriber is kept; switching 事業所 is
            // blocked whenever the entry reports edits.
            e.Cancel |= ucEntry.isEdit();
        }

        /// <summary>
        /// 画面を閉じるイベント投げる
        /// </summary>
        private void ThisClose()
        {
            // 「画面のクローズ」イベント
            ucJgyMstDetail_Close?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Left empty; all setup happens in the constructor and showJgyMstDetail.
        /// </summary>
        public void Initialize()
        {
        }
    }
}
