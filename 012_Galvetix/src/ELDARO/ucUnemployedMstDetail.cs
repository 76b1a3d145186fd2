/*
 * Lets the user view and edit one system group's non-work allowance settings for each of the four
 * pay categories shown on screen, reading and writing them through the master controller. The
 * caller sets the display mode and key with SetKeyInfo, then calls Initialize, which fills the
 * group combo, sets which buttons are enabled and loads the data with ShowData. ShowData and
 * SaveData both reach the 24 number inputs through Inputs(i), whose index i lines up with KyKbns
 * and with the column prefixes. Saving updates or inserts one row per pay category inside a single
 * transaction, and deleting is logical.
 */
using ELDARO.NSA009.Controller;
using ELDARO.NSA009.Model;
using Galvetix.Controls;
using Galvetix.Controls.DB;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using Ns.Common.UiExecution;
using Ns.Common.User;
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELDARO
{
    /// <summary>
    /// KY0360 - 실직자수당세대관리
    /// </summary>
    public partial class ucUnemployedMstDetail : UserControl, Galvetix.Controls.Interface.IDetailContent, ISubContent
    {
        /// <summary>
        /// DISPLAY TYPE
        /// </summary>
        public enum DisplayType
        {
            /// <summary>
            /// New is 0, so a control whose SetKeyInfo was never called behaves as New. The mode
            /// decides the buttons: the group combo is enabled only in New, Delete only in Edit,
            /// and Save in every mode except View.
            /// </summary>
            New = 0,
            Edit,
            View
        }

        #region 宣言

        /// <summary>プログラムID(メッセージマスタ用)</summary>
        public const string ProgramId = "NSA009";

        /// <summary>給与区分（1:月給者 2:日給月給者 3:日給者 4:時間給者）の並び</summary>
        private static readonly string[] KyKbns = { "1", "2", "3", "4" };

        /// <summary>画面タイプ</summary>
        private DisplayType displayType = DisplayType.New;

        /// <summary>キー情報</summary>
        private UnemployedMstModel keyModel = new UnemployedMstModel();

        /// <summary>体系グループ一覧</summary>
        private DataTable dtTaikei = new DataTable();

        /// <summary>画面を閉じる</summary>
        public event EventHandler UnemployedMstDetail_Close;

        /// <summary>
        /// Designer-created controls. The numbered number boxes (suffix 1 to 4) form the four
        /// pay-category rows that Inputs(i) picks by index.
        /// </summary>
        private System.Windows.Forms.Panel pnlWrapper;
        private Galvetix.Controls.RoundedPanel roundedPanel1;
        private Galvetix.Controls.Components.SuppressPanel pnlContents;
        private System.Windows.Forms.Panel pnMargin;
        private Galvetix.Controls.ucTextBox txtCodeName;
        private GrapeCity.Win.Buttons.GcLabel lblCode;
        private Galvetix.Controls.ucComboBox cmbCode;
        private Galvetix.Controls.ucNumber numAfwEx4;
        private GrapeCity.Win.Buttons.GcLabel gcLabel19;
        private Galvetix.Controls.ucNumber numAfwLim4;
        private GrapeCity.Win.Buttons.GcLabel gcLabel20;
        private Galvetix.Controls.ucNumber numBeaExMin4;
        private GrapeCity.Win.Buttons.GcLabel gcLabel21;
        private GrapeCity.Win.Buttons.GcLabel gcLabel22;
        private Galvetix.Controls.ucNumber numBeaExHour4;
        private Galvetix.Controls.ucNumber numBeaLimMin4;
        private GrapeCity.Win.Buttons.GcLabel gcLabel23;
        private GrapeCity.Win.Buttons.GcLabel gcLabel24;
        private GrapeCity.Win.Buttons.GcLabel lblBeaLim4;
        private GrapeCity.Win.Buttons.GcLabel lblBeaEx4;
        private GrapeCity.Win.Buttons.GcLabel lblAfwLim4;
        private Galvetix.Controls.ucNumber numBeaLimHour4;
        private GrapeCity.Win.Buttons.GcLabel lblHourSal;
        private GrapeCity.Win.Buttons.GcLabel lblAfwEx4;
        private Galvetix.Controls.ucNumber numAfwEx3;
        private GrapeCity.Win.Buttons.GcLabel gcLabel13;
        private Galvetix.Controls.ucNumber numAfwLim3;
        private GrapeCity.Win.Buttons.GcLabel gcLabel14;
        private Galvetix.Controls.ucNumber numBeaExMin3;
        private GrapeCity.Win.Buttons.GcLabel gcLabel15;
        private GrapeCity.Win.Buttons.GcLabel gcLabel16;
        private Galvetix.Controls.ucNumber numBeaExHour3;
        private Galvetix.Controls.ucNumber numBeaLimMin3;
        private GrapeCity.Win.Buttons.GcLabel gcLabel17;
        private GrapeCity.Win.Buttons.GcLabel gcLabel18;
        private GrapeCity.Win.Buttons.GcLabel lblBeaLim3;
        private GrapeCity.Win.Buttons.GcLabel lblBeaEx3;
        private GrapeCity.Win.Buttons.GcLabel lblAfwLim3;
        private Galvetix.Controls.ucNumber numBeaLimHour3;
        private GrapeCity.Win.Buttons.GcLabel lblDaySal;
        private GrapeCity.Win.Buttons.GcLabel lblAfwEx3;
        private Galvetix.Controls.ucNumber numAfwEx2;
        private GrapeCity.Win.Buttons.GcLabel gcLabel7;
        private Galvetix.Controls.ucNumber numAfwLim2;
        private GrapeCity.Win.Buttons.GcLabel gcLabel8;
        private Galvetix.Controls.ucNumber numBeaExMin2;
        private GrapeCity.Win.Buttons.GcLabel gcLabel9;
        private GrapeCity.Win.Buttons.GcLabel gcLabel10;
        private Galvetix.Controls.ucNumber numBeaExHour2;
        private Galvetix.Controls.ucNumber numBeaLimMin2;
        private GrapeCity.Win.Buttons.GcLabel gcLabel11;
        private GrapeCity.Win.Buttons.GcLabel gcLabel12;
        private GrapeCity.Win.Buttons.GcLabel lblBeaLim2;
        private GrapeCity.Win.Buttons.GcLabel lblBeaEx2;
        private GrapeCity.Win.Buttons.GcLabel lblAfwLim2;
        private Galvetix.Controls.ucNumber numBeaLimHour2;
        private GrapeCity.Win.Buttons.GcLabel lblDayMonSal;
        private GrapeCity.Win.Buttons.GcLabel lblAfwEx2;
        private Galvetix.Controls.ucNumber numAfwEx1;
        private GrapeCity.Win.Buttons.GcLabel gcLabel5;
        private Galvetix.Controls.ucNumber numAfwLim1;
        private GrapeCity.Win.Buttons.GcLabel gcLabel6;
        private Galvetix.Controls.ucNumber numBeaExMin1;
        private GrapeCity.Win.Buttons.GcLabel gcLabel3;
        private GrapeCity.Win.Buttons.GcLabel gcLabel4;
        private Galvetix.Controls.ucNumber numBeaExHour1;
        private Galvetix.Controls.ucNumber numBeaLimMin1;
        private GrapeCity.Win.Buttons.GcLabel gcLabel2;
        private GrapeCity.Win.Buttons.GcLabel gcLabel1;
        private GrapeCity.Win.Buttons.GcLabel lblBeaLim1;
        private GrapeCity.Win.Buttons.GcLabel lblBeaEx1;
        private GrapeCity.Win.Buttons.GcLabel lblAfwLim1;
        private Galvetix.Controls.ucNumber numBeaLimHour1;
        private GrapeCity.Win.Buttons.GcLabel lblMonSal;
        private GrapeCity.Win.Buttons.GcLabel lblAfwEx1;
        private System.Windows.Forms.Panel pnlFooter;
        private Galvetix.Controls.ucButton btnDelete;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucButton btnSave;
        private System.Windows.Forms.Panel pnlHeader;
        private Galvetix.Controls.ucButton btnOther;
        private Galvetix.Controls.MouseHoverContextMenuStrip mouseHover;
        private Galvetix.Controls.ucButton btnReturn;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private Galvetix.Controls.ucCircleIcon ucCircleIcon1;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucUnemployedMstDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 親コントロールサイズに合わせて配置変更
        /// </summary>
        public void ApplyLayout()
        {
            pnlWrapper.Size = this.Size;
        }

        /// <summary>
        /// キー情報設定
        /// </summary>
        public void SetKeyInfo(DisplayType type, UnemployedMstModel model)
        {
            // Only stores the values. They take effect when Initialize or ShowUnemployedMstDetail
            // runs next, so call this first.
            displayType = type;
            keyModel = model;
        }

        /// <summary>
        /// 起動（メニューから開いたとき）
        /// </summary>
        public async Task Initialize()
        {
            // Builds an open-screen operation log entry and passes it to the wait executor
            // together with the load.
            var operationLogModel = OperationLog.CreateTemplateOperationLog(ProgramId, OperationLog.OperationLogType.OpenScreen, null, UserSetting.SelectedJgy);
            await UiExecution.Context.ExecuteWithWaitAsync(ShowUnemployedMstDetail, new UiExecutionOptions() { OperationLogModel = operationLogModel });
        }

        /// <summary>
        /// データ表示：体系グループを読み込み、キーの体系（未指定は先頭）の不就労控除を表示する
        /// </summary>
        public async Task ShowUnemployedMstDetail(CancellationToken token)
        {
            try
            {
                dtTaikei = await new TaikeiGroupController().searchList(new TaikeiGroupModel { CustomerId = UserInfo.CustomerId, 事業所SEQ = UserSetting.SelectedJgy });
                // The handler is detached while the combo is filled and preselected, so those
                // changes do not trigger ShowData through the handler. It is reattached
                // afterwards, and ShowData runs once explicitly at the end.
                cmbCode.UcComboBox_SelectIndexChanged -= cmbCode_UcComboBox_SelectIndexChanged;
                cmbCode.ShowControl(dtTaikei);
                if (keyModel.体系グループSEQ != 0)
                {
                    // The key's SEQ is converted to a string because that is how the combo's
                    // SelectValue is set here. It is read back as an int through
                    // SelectedTaikeiSeq.
                    cmbCode.SelectValue = NsConvert.toString(keyModel.体系グループSEQ);
                }
                cmbCode.UcComboBox_SelectIndexChanged += cmbCode_UcComboBox_SelectIndexChanged;
                // The group can be chosen only for a new entry. In Edit and View the key's group
                // stays fixed.
                cmbCode.Enabled = displayType == DisplayType.New;
                btnDelete.Enabled = displayType == DisplayType.Edit;
                btnSave.Enabled = displayType != DisplayType.View;
                await ShowData();
            }
            catch (Exception ex)
            {
                // The exception is logged and a generic error dialog is shown. It is not rethrown,
                // so Initialize completes normally.
                NsLog.ErrorLog(ex, "ELDARO：NSA009_ucUnemployedMstDetail", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
        }

        /// <summary>選択中の体系グループSEQ</summary>
        private int SelectedTaikeiSeq => NsConvert.toInt(cmbCode.SelectValue);

        /// <summary>給与区分ごとの入力欄（欠勤免除, 欠勤上限, 遅早免除 時/分, 遅早上限 時/分）</summary>
        private ucNumber[] Inputs(int i) => new[]
        {
            new[] { numAfwEx1, numAfwEx2, numAfwEx3, numAfwEx4 }[i],
            new[] { numAfwLim1, numAfwLim2, numAfwLim3, numAfwLim4 }[i],
            new[] { numBeaExHour1, numBeaExHour2, numBeaExHour3, numBeaExHour4 }[i],
            new[] { numBeaExMin1, numBeaExMin2, numBeaExMin3, numBeaExMin4 }[i],
            new[] { numBeaLimHour1, numBeaLimHour2, numBeaLimHour3, numBeaLimHour4 }[i],
            new[] { numBeaLimMin1, numBeaLimMin2, numBeaLimMin3, numBeaLimMin4 }[i],
        };

        /// <summary>
        /// 選択中の体系グループの不就労マスタを画面に表示する（無ければ空欄＝新規）
        /// </summary>
        private async Task ShowData()
        {
            // Looks up the group's name in the loaded list. If the SEQ is not in the list, the
            // name field is cleared.
            var row = dtTaikei.Select("体系グループSEQ = " + SelectedTaikeiSeq);
            txtCodeName.InputText = row.Length == 0 ? "" : NsConvert.toString(row[0]["体系グループ名称"]);

            // Only the first returned row is read, and each pay category reads its own columns,
            // named with its prefix, from that one row.
            var dt = await new UnemployedMstController().searchDetail(new UnemployedMstModel { CustomerId = UserInfo.CustomerId, 事業所SEQ = UserSetting.SelectedJgy, 体系グループSEQ = SelectedTaikeiSeq });
            // Must stay in the same order as KyKbns.
            string[] prefix = { "月給者_", "日給月給者_", "日給者_", "時間給者_" };
            for (int i = 0; i < KyKbns.Length; i++)
            {
                var num = Inputs(i);
                DataRow r = dt.Rows.Count == 0 ? null : dt.Rows[0];
                // Returns null when there is no row or the column is DBNull, which leaves the
                // input blank. No row at all means every field is empty, as for a new entry.
                int? v(string col) => r == null || r[prefix[i] + col] == DBNull.Value ? (int?)null : NsConvert.toInt(r[prefix[i] + col]);
                num[0].InputValue = v("欠勤免除");
                num[1].InputValue = v("欠勤上限");
                // 遅早は分で保存し、時間と分に分けて表示する
                int? ex = v("遅早免除"), lim = v("遅早上限");
                // Nullable arithmetic keeps a null stored value null in both fields. Example: 95
                // stored minutes shows as 95 / 60 = 1 hour and 95 % 60 = 35 minutes.
                num[2].InputValue = ex / 60; num[3].InputValue = ex % 60;
                num[4].InputValue = lim / 60; num[5].InputValue = lim % 60;
            }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        public bool DataCheck()
        {
            // The combo's own check runs first. Because of &&, a failed combo check skips the SEQ
            // test.
            bool ok = cmbCode.DataCheck() && SelectedTaikeiSeq != 0;
            for (int i = 0; i < KyKbns.Length; i++)
            {
                foreach (var n in Inputs(i))
                {
                    // &= does not short-circuit, so DataCheck is called on every input even after
                    // one has already failed.
                    ok &= n.DataCheck();
                }
            }
            return ok;
        }

        /// <summary>
        /// 保存：給与区分ごとに、既存行は更新、無ければ登録する（一つのトランザクション）
        /// </summary>
        public async Task<bool> SaveData()
        {
            // Runs the checks again, so SaveData also rejects invalid input when it is called on
            // its own. It returns false without touching the database.
            if (!DataCheck())
            {
                return false;
            }
            var ctrl = new UnemployedMstController();
            var con = new DBCommon();
            await con.BeginTransaction(false);
            try
            {
                for (int i = 0; i < KyKbns.Length; i++)
                {
                    var num = Inputs(i);
                    var key = new UnemployedMstModel { CustomerId = UserInfo.CustomerId, 事業所SEQ = UserSetting.SelectedJgy, 体系グループSEQ = SelectedTaikeiSeq, 給与区分 = KyKbns[i] };
                    // The search includes logically deleted rows, and a DataView filter narrows
                    // the result to this pay category. A row deleted earlier is therefore found
                    // and updated back to active instead of inserted a second time.
                    var dt = new DataView(await ctrl.searchDetailIncludeDel(key, con), "給与区分 = '" + KyKbns[i] + "'", "", DataViewRowState.CurrentRows).ToTable();
                    var model = dt.Rows.Count == 0 ? key : ctrl.getModelList(dt)[1];
                    model.欠勤免除 = NsConvert.toInt(num[0].InputValue);
                    model.欠勤上限 = NsConvert.toInt(num[1].InputValue);
                    // Hours and minutes are combined back into minutes, the reverse of ShowData.
                    // Example: 1 hour 35 minutes becomes 1 * 60 + 35 = 95.
                    model.遅早免除 = NsConvert.toInt(num[2].InputValue) * 60 + NsConvert.toInt(num[3].InputValue);
                    model.遅早上限 = NsConvert.toInt(num[4].InputValue) * 60 + NsConvert.toInt(num[5].InputValue);
                    // Clearing the deletion flag restores a row that had been logically deleted.
                    model.削除フラグ = "0";
                    model.更新日時 = DateTime.Now;
                    model.更新者ID = UserInfo.UserId;
                    // Creation stamps are set only for a new row, so an existing row keeps its
                    // original ones.
                    if (dt.Rows.Count == 0)
                    {
                        model.作成日時 = DateTime.Now;
                        model.作成者ID = UserInfo.UserId;
                        await ctrl.insert(model, con);
                    }
                    else
                    {
                        await ctrl.update(model, con);
                    }
                }
                // Commits only after all four pay categories are written. An exception in any of
                // them rolls back every category and is rethrown to the caller, and finally closes
                // the connection in both cases.
                con.TransCommit();
            }
            catch (Exception)
            {
                con.TransRollback();
                throw;
            }
            finally
            {
                con.Close(true);
            }
            // After a successful save the screen counts as Edit, so the next save is logged as an
            // update. The combo's enabled state is not changed here.
            displayType = DisplayType.Edit;
            return true;
        }

        /// <summary>
        /// 体系コード変更
        /// </summary>
        private async void cmbCode_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // Reloads the selected group's values into the inputs, replacing anything typed but
            // not saved.
            await UiExecution.Context.ExecuteWithWaitAsync(async token => await ShowData());
        }

        /// <summary>
        /// 保存ボタン
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            await UiExecution.Context.ExecuteWithWaitAsync(async token =>
            {
                try
                {
                    if (!DataCheck())
                    {
                        NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_W000021");
                        return;
                    }
                    if (NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_Q000002") != NsMessageBox.IndexYesNo.Yes)
                    {
                        return;
                    }
                    // The log type must be read before SaveData, because SaveData switches
                    // displayType to Edit.
                    var type = displayType == DisplayType.New ? OperationLog.OperationLogType.Insert : OperationLog.OperationLogType.Update;
                    await SaveData();
                    await OperationLog.Insert(OperationLog.CreateTemplateOperationLog(ProgramId, type, null, UserSetting.SelectedJgy));
                    // A saved record now exists, so Delete becomes available even if the screen
                    // opened in New mode.
                    btnDelete.Enabled = true;
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_I000002");
                }
                catch (Exception ex)
                {
                    NsLog.ErrorLog(ex, "ELDARO：NSA009_ucUnemployedMstDetail", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                    // This catch also receives exceptions that SaveData rethrows after its
                    // rollback.
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_W000016");
                }
            });
        }

        /// <summary>
        /// 削除ボタン（論理削除）
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            await UiExecution.Context.ExecuteWithWaitAsync(async token =>
            {
                try
                {
                    if (NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_Q000003") != NsMessageBox.IndexYesNo.Yes)
                    {
                        return;
                    }
                    // The key is built from the customer, office and group but has no 給与区分 value.
                    await new UnemployedMstController().delLogicUnemployedMst(new UnemployedMstModel
                    {
                        CustomerId = UserInfo.CustomerId, 事業所SEQ = UserSetting.SelectedJgy, 体系グループSEQ = SelectedTaikeiSeq,
                        削除フラグ = "1", 削除日時 = DateTime.Now, 削除者ID = UserInfo.UserId, 更新日時 = DateTime.Now, 更新者ID = UserInfo.UserId,
                    });
                    await OperationLog.Insert(OperationLog.CreateTemplateOperationLog(ProgramId, OperationLog.OperationLogType.Delete, null, UserSetting.SelectedJgy));
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_I000003");
                    // The close event is raised first, and then the inputs are reloaded.
                    UnemployedMstDetail_Close?.Invoke(this, EventArgs.Empty);
                    await ShowData();
                }
                catch (Exception ex)
                {
                    NsLog.ErrorLog(ex, "ELDARO：NSA009_ucUnemployedMstDetail", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_W000017");
                }
            });
        }

        /// <summary>
        /// キャンセル：編集を破棄して保存済みの値に戻す
        /// </summary>
        private async void btnCancel_Click(object sender, EventArgs e)
        {
            // The confirmation is shown before the wait executor starts. Answering anything other
            // than Yes keeps the current edits.
            if (NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_W000005") != NsMessageBox.IndexYesNo.Yes)
            {
                return;
            }
            // Reloads the saved values, which discards unsaved input.
            await UiExecution.Context.ExecuteWithWaitAsync(async token => await ShowData());
        }

        /// <summary>
        /// 戻る
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Only raises the close event. Unsaved edits are not checked.
            UnemployedMstDetail_Close?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// ヘッダー・フッターの枠線
        /// </summary>
        private void panelFrameLine_Paint(object sender, PaintEventArgs e)
        {
            // One shared handler draws the frame line on both panels: along the bottom edge of the
            // header and along the top edge of any other panel (the footer).
            var pnl = (Panel)sender;
            int y = pnl == pnlHeader ? pnl.Height - 1 : 0;
            e.Graphics.DrawLine(Pens.LightGray, 0, y, pnl.Width, y);
        }

        private void pnlHeader_Resize(object sender, EventArgs e)
        {
            // Forces a repaint so the border line is redrawn at the new width and height.
            pnlHeader.Invalidate();
        }

        private void pnlFooter_Resize(object sender, EventArgs e)
        {
            // Same reason as for the header: the top line must be redrawn at the new width.
            pnlFooter.Invalidate();
        }
    }
}
