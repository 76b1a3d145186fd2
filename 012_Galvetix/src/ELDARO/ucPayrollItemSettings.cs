/*
 * Hosts two interchangeable views of payroll items, a list control and a block control, stacked in
 * one panel, and keeps them in step. Initialize logs the form load and runs ShowPayrollItem
 * through the shared UI execution context, which builds both children, wires their events, loads
 * them and docks them into pnScreen. A change of 大系 in either view runs KyUtil.CreateKyItemProcess
 * in a database transaction and then calls ReDisp, which copies TaikeiSeq from the view that
 * changed into the other one and refreshes both. Item changes reload both views as they are. The
 * sort-order buttons store _taikeiSeq and _Type and then open ucSortOrderSetting as a popup, which
 * reloads both views when it closes normally.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.Controls;
using Galvetix.Controls.Util;
using Galvetix.Controls.Interface;
using Ns.Common;
using Ns.Common.User;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Galvetix.KyUtility;
using System.Threading;
using Ns.Common.UiExecution;
using CALVERIA.Common;

namespace ELDARO
{
    // 支払項目設定ユーザコントロール
    public class ucPayrollItemSettings : UserControl, ISubContent, IEventHandlerTidyUp, IDetailContent
    {
        // 事項一覧ユーザーコントロール
        private ucPayrollItemSettingsList list;
        // ブロックユーザーコントロール
        private ucPayrollItemSettingsBlock block;
        // 並び順設定ユーザーコントロール
        private ucSortOrderSetting sortOrderSetting;

        // 表示種別
        private int _dispType = 1;

        // 大系連番
        private int _taikeiSeq;

        // 設定種別
        private ConstCommon.ItemOrderType _Type;

        // コントロールの後始末をするクラス
        private Galvetix.Controls.Util.ControlTidyUp ctu;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Both child views are added to this panel; ApplyLayout keeps it the same size as this
        /// control.
        /// </summary>
        private Panel pnScreen;

        /// <summary>
        /// コントロールの後始末をするときのイベント
        /// </summary>
        public event EventHandler<ControlTidyUp> TidyUp;

        public ucPayrollItemSettings()
        {
            // Only pnScreen is built here, so list and block stay null until ShowPayrollItem runs
            // SetControl.
            InitializeComponent();
        }

        /// <summary>
        /// Resizeイベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // レイアウトの適用
            ApplyLayout();
        }

        /// <summary>
        /// レイアウトの適用
        /// </summary>
        public void ApplyLayout()
        {
            // The panel sits at (0,0), so matching sizes makes it cover the whole control; this
            // touches only pnScreen and is therefore fine before the children exist.
            pnScreen.Size = this.Size;
        }

        /// <summary>
        /// フォームの初期化
        /// </summary>
        /// <returns></returns>
        public async Task Initialize()
        {
            // 操作情報を作成
            OperationLog.CreateTemplateOperationLog("CALVERIA", OperationLog.OperationLogType.FormLoadStart,
                              null, UserSetting.SelectedJgy, null, null, null, null, null,
                              null, null, null, null, null, null, null, null);

            // ExecuteWithWaitAsync calls ShowPayrollItem and supplies the CancellationToken it
            // takes.
            await Ns.Common.UiExecution.UiExecution.Context.ExecuteWithWaitAsync(ShowPayrollItem);
        }

        /// <summary>
        /// 支払項目設定画面の初期化
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task ShowPayrollItem(CancellationToken token)
        {
            // SetScreen catches its own errors, so a load failure there does not stop ctu from
            // being built; only failures in SetControl or the steps after SetScreen reach this
            // catch.
            try
            {
                // SetControl must run first, because SetScreen calls methods on list and block.
                SetControl();

                await SetScreen(token);

                // ctu is created only after SetScreen has put the children in the panel, and
                // TidyUp subscribers receive it.
                ctu = new ControlTidyUp(this);
                TidyUp?.Invoke(this, ctu);

                // 前面に移動
                block.BringToFront();

                // ドック設定
                this.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                // The error is logged with the current customer, user and selected Jgy, and the
                // generic message SYSCOMMON_E000004 is shown on the top-level control cast to
                // Form.
                NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollItemSettingsBlock",
                    UserInfo.CustomerId, UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy),
                    "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog((Form)(TopLevelControl), "SYSCOMMON_E000004");
            }
       }

        /// <summary>
        /// コントロールの設定
        /// </summary>
        private void SetControl()
        {
            // Each call creates fresh child controls and attaches new handlers to them.
            list = new ucPayrollItemSettingsList();
            block = new ucPayrollItemSettingsBlock();
            
            // 各イベントの設定(リスト用)
            list.DisplayList_Changed += (s, e) =>
            {
                // 前面に移動
                block.BringToFront();
            };
            // The list and the block each have their own handlers, because the 大系 handlers read
            // TaikeiSeq from the control that raised the event and set _dispType to match.
            list.Taikei_Changed += new EventHandler(ListTaikei_Changed);
            list.KyItem_Changed += new EventHandler(ListItem_Changed);
            list.SortOrder_Clicked += new EventHandler(ListItemOrder_Changed);
            list.InputSortOrder_Clicked += new EventHandler(ListItemInputOrder_Changed);


            // 各イベントの設定(ブロック用)
            block.DisplayList_Changed += (s, e) =>
            {
                // 前面に移動
                list.BringToFront();
            };
            block.Taikei_Changed += new EventHandler(BlockTaikei_Changed);
            block.KyItem_Changed += new EventHandler(BlockItem_Changed);
            block.SortOrder_Clicked += new EventHandler(BlockItemOrder_Changed);
            block.InputSortOrder_Clicked += new EventHandler(BlockItemInputOrder_Changed);
        }

        /// <summary>
        /// 画面の設定
        /// </summary>
        private async Task SetScreen(CancellationToken token)
        {
            // Errors raised while the views load are handled here, so a failed load does not reach
            // ShowPayrollItem's catch.
            try
            {
                // 支払項目画面一覧の表示
                await list.ShowPayrollItemList(token);

                // 支払項目設定ブロックの表示
                await block.ShowPayrollItemSettingBlock(token);

                // ベースの表示領域を取る
                this.Size = list.Size;

                // 各コントロールの追加
                pnScreen.Controls.Add(list);
                // A control added later gets a higher z-order index, so block starts behind list;
                // this is why ShowPayrollItem calls block.BringToFront, making the block visible
                // first.
                pnScreen.Controls.Add(block);

                // ドック設定
                list.Dock = DockStyle.Fill;
                // Both children fill the panel, so only the control in front is seen; the
                // DisplayList_Changed lambdas swap which one that is.
                block.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollItemSettings",
                    UserInfo.CustomerId, UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy),
                    "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog((Form)(TopLevelControl), "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// 再表示
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task ReDisp(CancellationToken token)
        {
            // ロード終了フラグがtrueか判定
            if (!block.LoadComplete || !list.LoadComplete)
            {
                // ロード終了フラグがfalseの場合はリターンする
                return;
            }

            // Layout is suspended so that both views refresh before the screen is laid out again.
            SuspendLayout();

            // 表示状態をチェックする
            switch (_dispType)
            {
                // This case copies the list's TaikeiSeq into the block, so set _dispType to 1
                // beforehand when the list changed. For example, with _dispType 1 and
                // list.TaikeiSeq 5, block.TaikeiSeq and _taikeiSeq become 5 and _dispType becomes
                // 2.
                case 1:
                    _dispType = 2;
                    block.TaikeiSeq = list.TaikeiSeq;
                    _taikeiSeq = block.TaikeiSeq;
                    break;
                // This is the mirror case: the block's TaikeiSeq is copied into the list and
                // _dispType goes back to 1. For any value other than 1 or 2 nothing is copied, but
                // both views are still refreshed.
                case 2:
                    _dispType = 1;
                    list.TaikeiSeq = block.TaikeiSeq;
                    _taikeiSeq = list.TaikeiSeq;
                    break;
            }

            // 支払項目画面一覧の再表示
            await list.SetScreen(token);

            // 支払項目設定ブロックの再表示
            await block.SetScreen(token);

            ResumeLayout();
        }

        /// <summary>
        /// 再表示
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task ReLoadFrameItem(CancellationToken token)
        {
            // ロード終了フラグがtrueか判定
            if (!block.LoadComplete || !list.LoadComplete)
            {
                // ロード終了フラグがfalseの場合はリターンする
                return;
            }
              
            // Unlike ReDisp, this does not touch _dispType or TaikeiSeq; it only refreshes the
            // block and then the list with their current keys.
            SuspendLayout();

            // 支払項目設定ブロックの再表示
            await block.SetScreen(token);

            // 支払項目画面一覧の再表示
            await list.SetScreen(token);

            ResumeLayout();
        }
        
        /// <summary>
        /// 並び順設定画面（モーダル風）の表示
        /// </summary>
        /// <returns></returns>
        private async Task ShowSortOrderSetting(CancellationToken token)
        {
            // A new ucSortOrderSetting is created on each call. The close handler reads the
            // sortOrderSetting field when the popup closes, not the instance it was attached to.
            try
            {
                // 並び順設定ユーザコントロール
                sortOrderSetting = new ucSortOrderSetting();

                // 閉じた時のイベント
                sortOrderSetting.SortOrderSetting_Close += new EventHandler(async (g, h) =>
                {
                    // 正常終了時
                    if (sortOrderSetting.NormalClosing == true)
                    {
                        // 再表示
                        await Ns.Common.UiExecution.UiExecution.Context.ExecuteWithWaitAsync(ReLoadFrameItem);
                    }
                });


                // Key情報の設定
                sortOrderSetting.SetKeyInfo(_taikeiSeq, _Type);

                // 画面表示処理
                await sortOrderSetting.ShowSortOrderSetting(token);

                // ダイアログ表示
                NsModalManager.Instance.PopupDialogWindow(sortOrderSetting, "項目並び順設定", true);
            }
            catch (Exception ex)
            {
                // Errors from building or showing the popup are logged and shown as the generic
                // message.
                NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucPayrollItemSettings",
                    UserInfo.CustomerId, UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy),
                    "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog((Form)(TopLevelControl), "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// リスト:大系変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ListTaikei_Changed(object sender, EventArgs e)
        {
            // Event handlers must return void, so the real work runs through the execution
            // context, which supplies the token.
            await Ns.Common.UiExecution.UiExecution.Context.ExecuteWithWaitAsync(ListTaikei_ChangedProcess);
        }

        /// <summary>
        /// リスト:大系変更
        /// </summary>
        /// <param name="token"></param>
        private async Task ListTaikei_ChangedProcess(CancellationToken token)
        {
            using DBCommon dbCon = new DBCommon();
            // The connection is opened and the transaction begun before the try block. The using
            // declaration disposes dbCon when the method ends, which is after ReDisp has finished.
            await dbCon.Open(false);
            await dbCon.BeginTransaction(false);
            try
            {
                // Item data is created for the 大系 now selected in the list, stamped with the
                // current time and run inside dbCon's transaction.
                await KyUtil.CreateKyItemProcess
                              (UserInfo.CustomerId,
                               UserSetting.SelectedJgy,
                               list.TaikeiSeq,
                               DateTime.Now,
                               UserInfo.UserId,
                               dbCon);
            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back and the method returns without
                // refreshing either view.
                dbCon.TransRollback();
                NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollItemSettings",
                    UserInfo.CustomerId, UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy),
                    "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog((Form)(TopLevelControl), "SYSCOMMON_E000004");
                return;
            }
            // The commit runs only after CreateKyItemProcess has succeeded.
            dbCon.TransCommit();

            // Setting 1 makes ReDisp copy the list's TaikeiSeq into the block before both views
            // are refreshed.
            _dispType = 1;
            await ReDisp(token);
        }

        /// <summary>
        /// ブロック:大系変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BlockTaikei_Changed(object sender, EventArgs e)
        {
            await Ns.Common.UiExecution.UiExecution.Context.ExecuteWithWaitAsync(BlockTaikei_ChangedProcess);
        }

        /// <summary>
        /// ブロック:大系変更
        /// </summary>
        /// <param name="token"></param>
        private async Task BlockTaikei_ChangedProcess(CancellationToken token)
        {
            using DBCommon dbcon = new DBCommon();
            await dbcon.Open(false);
            await dbcon.BeginTransaction(false);
            try
            {
                // The call is the same as in the list handler, but it uses the 大系 selected in the
                // block.
                await KyUtil.CreateKyItemProcess
                          (UserInfo.CustomerId,
                           UserSetting.SelectedJgy,
                           block.TaikeiSeq,
                           DateTime.Now,
                           UserInfo.UserId,
                           dbcon);
            }
            catch (Exception ex)
            {
                // The rollback, logging and early return work as in the list handler, so neither
                // view is refreshed after a failure.
                dbcon.TransRollback();
                NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollItemSettings",
                    UserInfo.CustomerId, UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy),
                    "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog((Form)(TopLevelControl), "SYSCOMMON_E000004");
                return;
            }
            dbcon.TransCommit();

            // Setting 2 makes ReDisp take the mirror case and copy the block's TaikeiSeq into the
            // list.
            _dispType = 2;
            await ReDisp(token);
        }

        /// <summary>
        /// リスト:事項変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ListItem_Changed(object sender, EventArgs e)
        {
            // An item change keeps the current 大系, so both views are reloaded without being
            // synchronised.
            await Ns.Common.UiExecution.UiExecution.Context.ExecuteWithWaitAsync(ReLoadFrameItem);
        }

        /// <summary>
        /// ブロック:事項変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BlockItem_Changed(object sender, EventArgs e)
        {
            await Ns.Common.UiExecution.UiExecution.Context.ExecuteWithWaitAsync(ReLoadFrameItem);
        }

        /// <summary>
        /// リスト:事項並び順設定変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ListItemOrder_Changed(object sender, EventArgs e)
        {
            // _taikeiSeq and _Type must be set before ShowSortOrderSetting runs, because it passes
            // them to SetKeyInfo. Here the list's 大系 is used with the display order.
            _taikeiSeq = list.TaikeiSeq;
            _Type = ConstCommon.ItemOrderType.Type_Display;
            await Ns.Common.UiExecution.UiExecution.Context.ExecuteWithWaitAsync(ShowSortOrderSetting);
        }

        /// <summary>
        /// リスト:事項並び順設定(入力順)変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ListItemInputOrder_Changed(object sender, EventArgs e)
        {
            // This is the same as the display-order handler but passes the input order type.
            _taikeiSeq = list.TaikeiSeq;
            _Type = ConstCommon.ItemOrderType.Type_Input;
            await Ns.Common.UiExecution.UiExecution.Context.ExecuteWithWaitAsync(ShowSortOrderSetting);
        }

        /// <summary>
        /// ブロック:事項並び順設定変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BlockItemOrder_Changed(object sender, EventArgs e)
        {
            // This uses the block's 大系 with the display order.
            _taikeiSeq = block.TaikeiSeq;
            _Type = ConstCommon.ItemOrderType.Type_Display;
            await Ns.Common.UiExecution.UiExecution.Context.ExecuteWithWaitAsync(ShowSortOrderSetting);
        }

        /// <summary>
        /// ブロック:事項並び順設定(入力順)変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BlockItemInputOrder_Changed(object sender, EventArgs e)
        {
            // This uses the block's 大系 with the input order.
            _taikeiSeq = block.TaikeiSeq;
            _Type = ConstCommon.ItemOrderType.Type_Input;
            await Ns.Common.UiExecution.UiExecution.Context.ExecuteWithWaitAsync(ShowSortOrderSetting);
        }


        /// <summary>
        /// 工程コード直接入力モードでの呼び出し
        /// </summary>
        /// <param name="shortcut">工程コード</param>
        public void JumpTo(string shortcut)
        {
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the children added to pnScreen are
            // disposed through the base control's own disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout is a 100×100 panel at the origin, anchored on all sides. ApplyLayout
        /// resizes it at run time.
        /// </summary>
        private void InitializeComponent()
        {
            pnScreen = new Panel();
            SuspendLayout();
            // 
            // pnScreen
            // 
            pnScreen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnScreen.Location = new System.Drawing.Point(0, 0);
            pnScreen.Margin = new Padding(0);
            pnScreen.Name = "pnScreen";
            pnScreen.Size = new System.Drawing.Size(100, 100);
            pnScreen.TabIndex = 0;
            // 
            // ucPayrollItemSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnScreen);
            Margin = new Padding(0);
            Name = "ucPayrollItemSettings";
            Size = new System.Drawing.Size(100, 100);
            ResumeLayout(false);
        }
    }
}
