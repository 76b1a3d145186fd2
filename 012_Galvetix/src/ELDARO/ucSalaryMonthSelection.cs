/*
 * Lists the pay months for the selected business site and pay system group within a closing-date
 * range, and opens the follow-up screens from that list. Initialize runs InitializeProcess inside
 * a wait context. ShowSalaryMonthSelection then calls SetControll to fill the combo box and the
 * default date range before SetScreen queries the rows, because SetScreen reads those controls.
 * SetScreen rebuilds the spread and decides, for each row, whether the state column shows text or
 * a completion button; clicking that button marks the month complete and reloads the list.
 * Double-clicking a row stores its keys in kyUtilDataSetParam and opens the monthly setting modal;
 * a normal close of that modal leads to the employee list, and a BACK close of the list reopens
 * the setting modal.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using GrapeCity.Win.Editors;
using Ns;
using Ns.Common;
using Ns.Common.Interface;
using Ns.Common.UiExecution;
using Galvetix.Controls;
using Galvetix.Controls.UI;
using Galvetix.Controls.Util;
using Galvetix.KyUtility;
using Ns.Spread;
using Galvetix.Utility;
using Galvetix.Utility.Provider;
using Galvetix.Utility.Provider.Common;
using OBVOBEX.controller;
using OBVOBEX.model;
using OBVOBEX.View.MonthlyDataEntry.SalaryMonthSelection;
using ELDARO.ELDAROCommon;
using User = Ns.Common.User;
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELDARO
{
    /// ============================================================================================
    /// <summary>
    ///   タブ内容 - [ タブ毎に変更する ]</summary>
    /// <remarks>
    ///   タブ内容部分を実装する。</remarks>
    /// ============================================================================================
    public partial class ucSalaryMonthSelection : UserControl, ISubContent, Galvetix.Controls.Interface.IEventHandlerTidyUp, Galvetix.Controls.Interface.IDetailContent
    {
        /// <summary>
        /// Column display settings for the spread, created during initialization and created again
        /// each time the item setting button is pressed.
        /// </summary>
        private Galvetix.Controls.UI.SpreadItemSetting spreadItemSetting;
        /// <summary>
        /// Monthly setting screen, created again on each call to ShowPayrollMonthlySetting; its
        /// Result is read later by ShowPayrollMonthlyKjnList.
        /// </summary>
        private ucPayrollMonthlySetting payrollMonthlySetting;
        /// <summary>
        /// Employee list screen added to this control's parent; the Disposed handler registered in
        /// ShowSalaryMonthSelection disposes it if it is still alive.
        /// </summary>
        private ucPayrollMonthlyKjnList payrollMonthlyKjnList;

        /// <summary>
        /// Holds the double-click arguments while spPayrollItemList_CellDoubleClickProcess runs,
        /// because the wait context passes that method only a cancellation token; it is null
        /// outside that call.
        /// </summary>
        private FarPoint.Win.Spread.CellClickEventArgs _Args;
        /// <summary>
        /// Setting SEQ captured just before the setting screen opens, so the employee list receives
        /// the value as it was before the user edited it.
        /// </summary>
        private int _OldKySetiingSeq = 0;

        /// <summary>
        /// Created in ShowSalaryMonthSelection and passed to TidyUp subscribers.
        /// </summary>
        private Galvetix.Controls.Util.ControlTidyUp ctu;

        /// <summary>
        /// Single shared key set: the double-click handler overwrites its fields, and
        /// ShowPayrollMonthlySetting hands it to the setting screen and reads its setting SEQ.
        /// </summary>
        private KyUtilDataSetModel kyUtilDataSetParam = new KyUtilDataSetModel();

        /// <summary>
        /// TidyUpが発火したときのイベントハンドラ
        /// </summary>
        public event EventHandler<Galvetix.Controls.Util.ControlTidyUp>? TidyUp;

        /// ========================================================================================
        /// <summary>
        ///   コンストラクタ - [ タブ毎に変更する ]</summary>
        /// <returns>
        ///   なし</returns>
        /// ========================================================================================
        public ucSalaryMonthSelection()
        {
            // Builds the designer controls only; data loading waits until Initialize is called.
            InitializeComponent();
        }

        /// ========================================================================================
        /// <summary>
        ///   [ スーパー→子画面 ] パラメータを受け取り画面の初期化を行う。</summary>
        /// <returns>
        ///  なし</returns>
        /// ========================================================================================
        public async Task Initialize()
        {
            // Runs the whole setup under the shared wait UI, which supplies the cancellation token
            // to InitializeProcess.
            await UiExecution.Context.ExecuteWithWaitAsync(InitializeProcess);
        }

        /// <summary>
        /// Loads the screen and then records an initial-display operation log entry for the
        /// selected business site.
        /// </summary>
        public async Task InitializeProcess(CancellationToken token)
        {
            try
            {
                // ShowSalaryMonthSelection catches and reports its own exceptions, so this handler
                // mainly catches failures of the operation log insert.
                await ShowSalaryMonthSelection(token);

                // 操作ログ登録
                await OperationLog.Insert(
                    OperationLog.CreateTemplateOperationLog(
                        "OBVOBEX",
                        OperationLog.OperationLogType.InitialDisplay,
                        null,
                        NsConvert.toInt(User.UserSetting.SelectedJgy)
                      )
                    );
            }
            catch (Exception ex)
            {
                // The combo box's selected value is added to the log so the failing pay system
                // group can be identified.
                NsLog.ErrorLog(
                        ex,
                        "ELDARO：OBVOBEX_ucSalaryMonthlySelection",
                        UserInfo.CustomerId,
                        UserInfo.UserId,
                        NsConvert.toString(User.UserSetting.SelectedJgy),
                        "",
                        NsConvert.toString(cmbPayrollSystem.SelectValue)
                      );
                // Reports the error with a generic dialog instead of rethrowing it to the caller.
                NsMessageBox.ShowCustomDialog(
                    this.TopLevelControl as Form,
                    "SYSCOMMON_E000004",
                    null,
                    null);
            }
        }

        /// <summary>
        /// Re-applies the layout after the base class has handled the resize.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Without this call the inner panel would keep its designer size of 1220 by 550.
            ApplyLayout();
        }

        /// <summary>
        /// 画面リサイズ時のレイアウト調整
        /// </summary>
        public void ApplyLayout()
        {
            // Makes the panel that holds all visible controls match this control's size exactly.
            pnScreen.Size = this.Size;
        }

        /// <summary>
        /// 表示項目の取得及び初期設定を実施
        /// </summary>
        /// <returns></returns>
        public async Task ShowSalaryMonthSelection(CancellationToken token)
        {
            // The order matters: SetControll fills the combo box and the date range that SetScreen
            // then uses as query conditions.
            try
            {
                //コントロールの設定　（スプレッド共通設定化）
                await this.SetControll(token);

                //設定した状態で画面設定を行う
                await this.SetScreen(token);

                // Display item settings for the "KY" group are applied after SetScreen has already
                // filled the rows.
                spreadItemSetting = new Galvetix.Controls.UI.SpreadItemSetting(new DBAccessProvider());
                await spreadItemSetting.CreateDispItemSetBasic(spPayrollItemList, "OBVOBEX", "KY");

                // イベント(Tidy Button)
                this.ctu = new ControlTidyUp(this);
                // Subscribers receive the new ControlTidyUp; nothing happens if there are none.
                TidyUp?.Invoke(this, this.ctu);


                // ここで表示
                this.Show();

                // The panel starts hidden in the designer and is shown only after the data has
                // loaded.
                if (!pnScreen.Visible)
                {
                    pnScreen.Visible = true;
                }

                //客体参照の解除
                Disposed += (s, e) =>
                {
                    // 他に生成された画面を閉じる
                    if (payrollMonthlyKjnList != null && !payrollMonthlyKjnList.IsDisposed)
                    {
                        // The employee list sits in the parent's control collection, not in this
                        // control, so disposing this control does not dispose it; this handler
                        // does it explicitly.
                        payrollMonthlyKjnList.Dispose();
                    }
                };

                // Form等の配置が完了した後に大きさをサイズにあわせる
                this.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                // The second and sixth values are both the selected business site; unlike
                // InitializeProcess, no combo value is logged here.
                NsLog.ErrorLog(ex
                    , "ELDARO：OBVOBEX_ucSalaryMonthlySelection"
                    , UserInfo.CustomerId
                    , UserInfo.UserId
                    , NsConvert.toString(User.UserSetting.SelectedJgy)
                    , ""
                    , NsConvert.toString(User.UserSetting.SelectedJgy)
                    );
                // After this dialog, the panel stays hidden if the failure occurred before it was
                // made visible.
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form,
                    "SYSCOMMON_E000004",
                    null,
                    null);
            }
        }

        /// <summary>
        /// コントロールの設定を行う
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task SetControll(CancellationToken token)
        {
            // スプレッドの初期化
            Ns.Spread.FpSpreadExtention.SetSpreadStyle(spPayrollItemList, true, true, true, true, false, true, true, false);
            // The column settings are applied again in SetScreen before each reload.
            Ns.Spread.NsSpread.SetSpreadColumnSetting(ref spPayrollItemList);

            // 締日期間の設定
            DateTime date = DateTime.Today.AddMonths(-5);
            // The start date is day 1 of the month five months back; with today in month 7, it is
            // the 1st of month 2.
            this.datCloseDateStart.Value = new DateTime(
                date.Year, date.Month, 1
                );
            // The end date is the last day of the current month, found as day 1 of the next month
            // minus one day; with today in month 7, that is day 1 of month 8 minus one day, and
            // together with the start date it covers six whole months.
            date = DateTime.Today;
            this.datCloseDateEnd.Value = new DateTime(
                date.Year, date.Month, 1
                ).AddMonths(1).AddDays(-1);

            // NSKYコントローラー
            TaikeiGroupController controller = new TaikeiGroupController();
            // パラメータ制御
            TaikeiGroupModel param = new TaikeiGroupModel();
            // The customer and the selected business site limit the pay system groups returned.
            param.CustomerId = UserInfo.CustomerId;
            // The business site SEQ is taken from the user's current site selection.
            param.事業所SEQ = User.UserSetting.SelectedJgy;

            // 給与体系取得
            DataTable dt = await controller.GetPayrollSystemListForTaikeiComboData(param, true, "全て");

            // A null table means the lookup failed: an error dialog is shown and the method
            // returns early, so the combo box and the date display formats are left unchanged.
            if (dt == null)
            {
                NsMessageBox.ShowCustomDialog(
                    this.TopLevelControl as Form,
                    "SYSCOMMON_E000001",
                    null,
                    null);
                // SetScreen still runs afterwards, using the combo box's existing value.
                return;
            }

            // コントロールクリア
            this.cmbPayrollSystem.ComboBoxClear();
            // コンボボックス設定
            this.cmbPayrollSystem.ShowControl(dt);
            // 給与体系の先頭を表示
            if (dt.Rows.Count >= 1)
            {
                // The first row is selected so that SetScreen has a group value to use; an empty
                // table leaves the combo box with no selection.
                cmbPayrollSystem.SelectIndex = 0;
            }
            // 事業所の日付表示形式を取得
            string DispType = await ELDAROCommon.Util.GetJgyDateDispType();

            // 日付表示形式ごとに処理
            switch (DispType)
            {
                // The date display type is read from the business site; only "1" and "2" are
                // handled, and any other value keeps the designer setting of Wareki.
                case "1":
                    // 年号表示
                    this.datCloseDateStart.SetYearDisplayType(false);
                    // Both date fields always get the same display type.
                    this.datCloseDateEnd.SetYearDisplayType(false);

                    // The end of the era display case.
                    break;

                // The western calendar case passes true to both date fields.
                case "2":
                    // 西暦表示
                    this.datCloseDateStart.SetYearDisplayType(true);
                    // The end date field is switched the same way as the start date field.
                    this.datCloseDateEnd.SetYearDisplayType(true);
                    // The end of the western calendar case.
                    break;
            }
        }

        /// <summary>
        /// 画面の表示を設定する
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task SetScreen(CancellationToken token)
        {
            #region WaitCursor
            // This object is created but not used later in the method.
            var provider = new Galvetix.Utility.Provider.Common.DBCommon();
            #endregion

            // Query conditions for the list, filled from the combo box and the two date fields.
            KyUtilYmSelectModel model = new KyUtilYmSelectModel();
            // Replaced by the query result.
            DataTable dt = new DataTable();

            // Replaced by the spread's active sheet in the try block.
            FarPoint.Win.Spread.SheetView sheet = new FarPoint.Win.Spread.SheetView();
            // One button cell type, shared by every row in a completable state.
            ButtonCellType typeButton = new ButtonCellType();

            // One static text cell type, shared by every read-only cell.
            TextCellType typeText = new TextCellType();

            // The spread is hidden while it is rebuilt and shown again in the finally block, even
            // when an error occurs.
            try
            {
                // Hiding the spread stops a partly filled list from being drawn during the
                // rebuild.
                spPayrollItemList.Visible = false;

                // スプレッド
                Ns.Spread.NsSpread.SetSpreadColumnSetting(ref spPayrollItemList);
                // All old rows are removed, so each call rebuilds the list from scratch instead of
                // adding to it.
                spPayrollItemList.ActiveSheet.RowCount = 0;
                // All later cell writes go to this active sheet.
                sheet = spPayrollItemList.ActiveSheet;

                // セル設定(ボタン)
                typeButton.Text = "完了する";

                // 読取専用設定
                typeText.Static = true;

                // 条件セット
                model.CustomerId = UserInfo.CustomerId;
                // The customer and business site come from the current user, not from the screen.
                model.事業所SEQ = User.UserSetting.SelectedJgy;
                // The selected pay system group value is converted to an int for the query.
                model.体系グループSEQ = NsConvert.toInt(this.cmbPayrollSystem.SelectValue);
                // Only the year and month of each date are sent; for example, a start date on the
                // 1st of month 2 becomes yyyy02, so the day part has no effect on the range.
                model.対象開始年月 = NsConvert.toDateTime(this.datCloseDateStart.Value, "D").ToString("yyyyMM");
                // The end date is reduced to its year and month in the same way.
                model.対象終了年月 = NsConvert.toDateTime(this.datCloseDateEnd.Value, "D").ToString("yyyyMM");

                // 取得したデータテーブルをスプレッドにセットする
                dt = await KyUtilYmSelect.GetList(model);

                // 退避列初期化
                dt.Columns.Add("表示支給月度");
                // Display copies of the dates and the state are added as extra columns next to the
                // raw values the query returns.
                dt.Columns.Add("表示締切日");
                // Holds the formatted pay date.
                dt.Columns.Add("表示支払日");
                // Holds "○" when the completion flag is "1", and otherwise an empty string.
                dt.Columns.Add("状態");

                // clsSalaryMonthSelectionのindexに値をセットする
                clsSalaryMonthSelection.SetSpreadColumnIndex(sheet);
                // The data table indexes are taken only after the four added columns exist in dt.
                clsSalaryMonthSelection.SetDatatableColumnIndex(dt);

                // The raw and the formatted values are kept side by side, because later steps read
                // the raw pay month, group and setting SEQ back from hidden cells.
                foreach (DataRow row in dt.Rows)
                {
                    // The pay month is formatted with type "2", while the closing date and the pay
                    // date below use type "1".
                    row["表示支給月度"] = NsConvert.toDispDateForList(NsConvert.toString(row[clsSalaryMonthSelection.idxDtColKyMonth]), "2", true);
                    // The closing date is formatted for display with type "1".
                    row["表示締切日"] = NsConvert.toDispDateForList(NsConvert.toString(row[clsSalaryMonthSelection.idxDtColCloseDate]), "1", true);
                    // The pay date is formatted for display with type "1".
                    row["表示支払日"] = NsConvert.toDispDateForList(NsConvert.toString(row[clsSalaryMonthSelection.idxDtColPayDate]), "1", true);
                    // Any completion flag other than the string "1", including null, gives an
                    // empty state.
                    row["状態"] = NsConvert.toString(row[clsSalaryMonthSelection.idxDtColCompFlg]) == "1" ? "○" : "";
                }

                // データ行でループ
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    // スプレッド行を追加する
                    sheet.RowCount++;

                    // 行高さ調整
                    sheet.Rows[sheet.RowCount - 1].Height = 40;

                    // セルに入力値をセット
                    sheet.Cells[i, clsSalaryMonthSelection.idxColKySetiingSeq].Value = dt.Rows[i][clsSalaryMonthSelection.idxDtColKySetiingSeq];
                    // The key columns (setting SEQ, group SEQ, raw pay month) are later read back
                    // by SetKyDataComplete and by the double-click handler, so they must keep
                    // their raw values.
                    sheet.Cells[i, clsSalaryMonthSelection.idxColKySetiingSeq].CellType = typeText;
                    sheet.Cells[i, clsSalaryMonthSelection.idxColTaikeiSeq].Value = dt.Rows[i][clsSalaryMonthSelection.idxDtColTaikeiSeq];
                    // The group SEQ cell is read-only text like the rest.
                    sheet.Cells[i, clsSalaryMonthSelection.idxColTaikeiSeq].CellType = typeText;
                    sheet.Cells[i, clsSalaryMonthSelection.idxColKyMonth].Value = dt.Rows[i][clsSalaryMonthSelection.idxDtColKyMonth];
                    // The raw pay month stays unformatted for later use as a key.
                    sheet.Cells[i, clsSalaryMonthSelection.idxColKyMonth].CellType = typeText;
                    sheet.Cells[i, clsSalaryMonthSelection.idxColCloseDate].Value = dt.Rows[i][clsSalaryMonthSelection.idxDtColCloseDate];
                    // The raw closing date is copied as it is.
                    sheet.Cells[i, clsSalaryMonthSelection.idxColCloseDate].CellType = typeText;
                    sheet.Cells[i, clsSalaryMonthSelection.idxColPayDate].Value = dt.Rows[i][clsSalaryMonthSelection.idxDtColPayDate];
                    // The raw pay date is copied as it is.
                    sheet.Cells[i, clsSalaryMonthSelection.idxColPayDate].CellType = typeText;
                    sheet.Cells[i, clsSalaryMonthSelection.idxColDispKyMonth].Value = dt.Rows[i][clsSalaryMonthSelection.idxDtColDispKyMonth];
                    // The display columns are filled from the formatted dt columns added above.
                    sheet.Cells[i, clsSalaryMonthSelection.idxColDispKyMonth].CellType = typeText;
                    sheet.Cells[i, clsSalaryMonthSelection.idxColTaikei].Value = dt.Rows[i][clsSalaryMonthSelection.idxDtColTaikei];
                    // The pay system group name is shown as text.
                    sheet.Cells[i, clsSalaryMonthSelection.idxColTaikei].CellType = typeText;
                    sheet.Cells[i, clsSalaryMonthSelection.idxColDispCloseDate].Value = dt.Rows[i][clsSalaryMonthSelection.idxDtColDispCloseDate];
                    // The formatted closing date is shown.
                    sheet.Cells[i, clsSalaryMonthSelection.idxColDispCloseDate].CellType = typeText;
                    sheet.Cells[i, clsSalaryMonthSelection.idxColDispPayDate].Value = dt.Rows[i][clsSalaryMonthSelection.idxDtColDispPayDate];
                    // The formatted pay date is shown.
                    sheet.Cells[i, clsSalaryMonthSelection.idxColDispPayDate].CellType = typeText;
                    sheet.Cells[i, clsSalaryMonthSelection.idxColKyCnt].Value = dt.Rows[i][clsSalaryMonthSelection.idxDtColKyCnt];
                    // The calculated head count also drives the state decision below.
                    sheet.Cells[i, clsSalaryMonthSelection.idxColKyCnt].CellType = typeText;

                    // SpreadColumn_設定SEQで制御する、給与設定が未設定は「未計算」、完了フラグが1であれば「完了」　以外は計算人数で該当行の列が空なら「未計算」、ボタン表示
                    if (NsConvert.toInt(dt.Rows[i][clsSalaryMonthSelection.idxDtColKySetiingSeq]) == 0)
                    {
                        // 給与設定未設定
                        sheet.Cells[i, clsSalaryMonthSelection.idxColKyState].CellType = typeText;
                        // The checks run in order, so a row with setting SEQ 0 shows 未計算 even when
                        // its completion flag is "1".
                        sheet.Cells[i, clsSalaryMonthSelection.idxColKyState].Value = "未計算";
                    }
                    else if (NsConvert.toString(dt.Rows[i][clsSalaryMonthSelection.idxDtColCompFlg]) == "1")
                    {
                        // 計算完了
                        sheet.Cells[i, clsSalaryMonthSelection.idxColKyState].CellType = typeText;
                        // A completed row gets plain text, so clicking it does nothing.
                        sheet.Cells[i, clsSalaryMonthSelection.idxColKyState].Value = "完了";
                    }
                    else if (NsConvert.toInt(dt.Rows[i][clsSalaryMonthSelection.idxDtColKyCnt]) == 0)
                    {
                        // 未計算
                        sheet.Cells[i, clsSalaryMonthSelection.idxColKyState].CellType = typeText;
                        // A setting exists but nobody has been calculated yet, for example a head
                        // count of 0 or an empty value that converts to 0.
                        sheet.Cells[i, clsSalaryMonthSelection.idxColKyState].Value = "未計算";
                    }
                    else
                    {
                        // 処理実行ボタン表示
                        sheet.Cells[i, clsSalaryMonthSelection.idxColKyState].CellType = typeButton;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown here rather than passed up, so callers such as
                // btnFilterApply_Click never see them.
                NsLog.ErrorLog(ex
                    , "ELDARO：OBVOBEX_ucSalaryMonthlySelection"
                    , UserInfo.CustomerId
                    , UserInfo.UserId
                    , NsConvert.toString(User.UserSetting.SelectedJgy)
                    , ""
                    , NsConvert.toString(User.UserSetting.SelectedJgy)
                    , ""
                    , ""
                    , ""
                    , ""
                    );
                // The rows added before the failure stay in the spread.
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form,
                    "SYSCOMMON_E000004",
                    null,
                    null);
            }
            finally
            {
                // Runs even on an error, so the spread is never left hidden.
                spPayrollItemList.Visible = true;
            }
        }

        /// <summary>
        /// 給与月度選択で給与計算完了処理を行う
        /// 返り値
        /// Success：処理成功（更新成功）
        /// Error：処理成功（更新失敗）
        /// Cancel：処理キャンセル（キャンセル選択時）
        /// </summary>
        /// <returns></returns>
        private async Task<clsSalaryMonthSelection.UpdateForFinResult> SetKyDataComplete(int row)
        {
            // Keys for the completion update, read from the clicked row's hidden raw cells.
            KyUtilYmSelectFinModel model = new KyUtilYmSelectFinModel();
            // Replaced by the active sheet in the try block.
            FarPoint.Win.Spread.SheetView spSheet = new FarPoint.Win.Spread.SheetView();

            try
            {
                // The row index refers to this active sheet, which SetScreen last filled.
                spSheet = spPayrollItemList.ActiveSheet;

                // 条件モデルに指定行のデータをセット
                model.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
                // The user ID is sent with the update along with the customer ID.
                model.UserId = Galvetix.Utility.UserInfo.UserId;
                // The business site comes from the current user, not from the row.
                model.事業所SEQ = User.UserSetting.SelectedJgy;
                // The raw pay month value is used, not the formatted display column.
                model.支給月度 = NsConvert.toString(spSheet.Cells[row, clsSalaryMonthSelection.idxColKyMonth].Value);
                // The group SEQ of the clicked row.
                model.体系グループSEQ = NsConvert.toInt(spSheet.Cells[row, clsSalaryMonthSelection.idxColTaikeiSeq].Value);
                // The setting SEQ of the clicked row; rows that show the button always have a
                // non-zero value, because SetScreen gives setting SEQ 0 plain text.
                model.給与設定SEQ = NsConvert.toInt(spSheet.Cells[row, clsSalaryMonthSelection.idxColKySetiingSeq].Value);

                // 確認メッセージ
                if (NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form,
                    "SYSCOMMON_Q000002",
                      null,
                      null) == 0)
                {
                    // [はい] 選択時
                    // 完了フラグ更新
                    if (await KyUtilYmSelect.UpdateForFin(model))
                    {
                        // 更新成功
                        return clsSalaryMonthSelection.UpdateForFinResult.Success;
                    }
                    else
                    {
                        // 更新失敗
                        return clsSalaryMonthSelection.UpdateForFinResult.Error;
                    }
                }
                else
                {
                    // [いいえ] 選択時
                    return clsSalaryMonthSelection.UpdateForFinResult.Cancel;
                }
            }
            catch (Exception)
            {
                // Exceptions are passed on to spPayrollItemList_CellClick, which logs them and
                // shows the generic error dialog.
                throw;
            }
        }

        /// <summary>
        /// The setting modal must close normally before the employee list opens; the list's BACK
        /// close calls this method again.
        /// </summary>
        private async Task ShowPayrollMonthlySetting(CancellationToken token)
        {
            // Captured before the setting screen can change the shared key model.
            _OldKySetiingSeq = kyUtilDataSetParam.給与設定SEQ;

            // A new setting screen is created on each call, replacing the previous reference.
            payrollMonthlySetting = new ucPayrollMonthlySetting();

            // The close handler is registered before the screen is initialized, so it is in place
            // before the modal opens.
            payrollMonthlySetting.PayrollMonthlySetting_Close += async (s, e) =>
            {
                // Only a normal close closes the modal and moves on to the employee list; any
                // other close just reloads the list.
                if (payrollMonthlySetting.NormalClosing)
                {
                    // The modal is closed first, so the employee list is not hidden behind it.
                    NsModalManager.Instance.CloseModalWindow(NsMessageBox.MainForm, true);
                    // The list is opened under its own wait context, with a new token.
                    await UiExecution.Context.ExecuteWithWaitAsync(ShowPayrollMonthlyKjnList);
                }
                // The month list reloads on every close, so state changes made in the setting
                // screen show up.
                await SetScreen(token);
            };


            // Passes the same shared instance that the double-click handler filled.
            payrollMonthlySetting.SetKeyInfo(kyUtilDataSetParam);

            // ユーザーコントロール初期化
            if (!await payrollMonthlySetting.ShowPayrollMonthlySetting(token))
            {
                // 初期化失敗
                return;
            }

            // Opened only after a successful initialization; if initialization fails, nothing is
            // shown and the close handler never fires.
            NsModalManager.Instance.OpenModalWindow(NsMessageBox.MainForm, payrollMonthlySetting);

        }

        /// <summary>
        /// Needs payrollMonthlySetting to be set, because it reads that screen's Result.
        /// </summary>
        private async Task ShowPayrollMonthlyKjnList(CancellationToken token)
        {
            // Overwrites the field that the Disposed handler checks, so only the most recent list
            // is disposed with this control.
            payrollMonthlyKjnList = new ucPayrollMonthlyKjnList();

            // 開いた画面のイベント登録
            payrollMonthlyKjnList.PayrollMonthlyKjnList_Close += async (s, e) =>
            {
                // 戻る処理の場合
                switch (payrollMonthlyKjnList.ClosingType)
                {
                    // BACK reopens the setting screen, which rebuilds from kyUtilDataSetParam and
                    // captures the setting SEQ again.
                    case "BACK":
                        // Reuses the token captured when this list was opened.
                        await ShowPayrollMonthlySetting(token);
                        // The end of the BACK case.
                        break;
                    // CANCEL and any other value only close the list, without reloading the month
                    // list.
                    case "CANCEL":
                        // Nothing else runs for CANCEL.
                        break;
                }
            };

            // 値を渡す
            payrollMonthlyKjnList.SetKeyInfo(payrollMonthlySetting.Result, _OldKySetiingSeq);

            // Loaded before it is added to the parent, so it appears already filled.
            await payrollMonthlyKjnList.ShowMonthlyKjnList(token);

            // Added to the parent container, not to this control; if there is no parent, the list
            // is loaded but never shown.
            this.Parent?.Controls.Add(payrollMonthlyKjnList);
            // 追加した一覧は親の中で最背面になり、この画面の下に隠れるので前面に出す
            payrollMonthlyKjnList.BringToFront();
            // Docked after BringToFront so it covers the whole parent area.
            payrollMonthlyKjnList.Dock = DockStyle.Fill;
        }

        private async void btnFilterApply_Click(object sender, EventArgs e)
        {
            // Reloads with the current combo box and date values; SetScreen reports its own
            // errors.
            await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);
        }

        /// <summary>
        /// 表示項目設定ボタン押下時の処理
        /// </summary>
        private async void btnShowItemSetting_Click(object sender, EventArgs e)
        {
            // Runs the item setting process under the shared wait UI.
            await UiExecution.Context.ExecuteWithWaitAsync(btnShowItemSetting_ClickProcess);
        }
        /// <summary>
        /// Replaces the SpreadItemSetting created at startup with a new one for this dialog.
        /// </summary>
        private async Task btnShowItemSetting_ClickProcess(CancellationToken token)
        {
            // Errors while preparing or opening the dialog are caught below.
            try
            {
                // 項目設定処理
                this.spreadItemSetting = new Galvetix.Controls.UI.SpreadItemSetting(new DBAccessProvider());

                // 項目設定処理を呼び出す
                await spreadItemSetting.ShowSpreadItemSetting(this.spPayrollItemList, "OBVOBEX");

                // 閉じるイベントを登録
                spreadItemSetting.ucClose += (s, e) =>
                {
                    // 項目設定画面閉じる
                    NsModalManager.Instance.CloseModalWindow(NsMessageBox.MainForm, true);

                    // SpreadColumn_設定SEQを更新する為、SpreadColumnにceaを再セットする。
                    clsSalaryMonthSelection.SetSpreadColumnIndex(spPayrollItemList.ActiveSheet);
                };

                // ユーザーコントロールを表示
                NsModalManager.Instance.OpenModalWindow(NsMessageBox.MainForm, spreadItemSetting);
            }
            catch (Exception ex)
            {

                // Logged with the same source label as the other handlers.
                NsLog.ErrorLog(ex
                        , "ELDARO：OBVOBEX_ucSalaryMonthlySelection"
                        , UserInfo.CustomerId
                        , UserInfo.UserId
                        , NsConvert.toString(User.UserSetting.SelectedJgy)
                        , ""
                        , NsConvert.toString(User.UserSetting.SelectedJgy)
                    );
                // Shows the generic error dialog after logging.
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form,
                    "SYSCOMMON_E000004",
                    null,
                    null);
            }
        }

        /// <summary>
        /// Header and button cells are rejected before _Args is set, so the process method only
        /// ever sees a data cell.
        /// </summary>
        private async void spPayrollItemList_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            // 列ヘッダーかどうか
            if (e.ColumnHeader)
            {
                // 処理しない
                e.Cancel = true;
                // Double-clicking a header opens nothing.
                return;
            }

            // A cast failure gives null, so any non-button cell passes.
            ButtonCellType btn = spPayrollItemList.ActiveSheet.Cells[e.Row, e.Column].CellType as ButtonCellType;
            // A button cell is handled by the single-click handler, so a double-click there must
            // not also open the setting screen.
            if (btn != null)
            {
                // The event is cancelled and no screen opens.
                e.Cancel = true;
                // Returns before _Args is set.
                return;
            }

            // Stored so the token-only process method can read the row.
            _Args = e;

            // The method returns when ShowPayrollMonthlySetting has opened the modal, not when the
            // modal closes.
            await UiExecution.Context.ExecuteWithWaitAsync(spPayrollItemList_CellDoubleClickProcess);

            // Cleared once the process finishes.
            _Args = null;
        }

        /// <summary>
        /// 結果Spreadのセルをダブルクリックした時の処理
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task spPayrollItemList_CellDoubleClickProcess(CancellationToken token)
        {
            // Replaced by the active sheet in the try block.
            FarPoint.Win.Spread.SheetView spSheet = new FarPoint.Win.Spread.SheetView();
            // Errors while reading the row or opening the modal are caught below.
            try
            {
                // The row is looked up in the active sheet using the stored arguments.
                spSheet = spPayrollItemList.ActiveSheet;

                // ダブルクリックした行の情報を取得
                kyUtilDataSetParam.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
                // The customer and business site come from the current user.
                kyUtilDataSetParam.事業所SEQ = User.UserSetting.SelectedJgy;
                // The raw pay month of the clicked row.
                kyUtilDataSetParam.支給月度 = NsConvert.toString(spSheet.Cells[_Args.Row,clsSalaryMonthSelection.idxColKyMonth].Value);
                // The group SEQ of the clicked row.
                kyUtilDataSetParam.体系グループSEQ = NsConvert.toInt(spSheet.Cells[_Args.Row,clsSalaryMonthSelection.idxColTaikeiSeq].Value);
                // May be 0 for rows that show 未計算 because no setting exists; the value is passed
                // on to the setting screen as it is.
                kyUtilDataSetParam.給与設定SEQ = NsConvert.toInt(spSheet.Cells[_Args.Row,clsSalaryMonthSelection.idxColKySetiingSeq].Value);

                // Opens the setting modal with the keys just stored.
                await ShowPayrollMonthlySetting(token);
            }
            catch (Exception ex)
            {
                // Logged with the same source label as the other handlers.
                NsLog.ErrorLog(ex
                    , "ELDARO：OBVOBEX_ucSalaryMonthlySelection"
                    , UserInfo.CustomerId
                    , UserInfo.UserId
                    , NsConvert.toString(User.UserSetting.SelectedJgy)
                    , ""
                    , NsConvert.toString(User.UserSetting.SelectedJgy)
                    );
                // Shows the generic error dialog after logging.
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form,
                    "SYSCOMMON_E000004",
                    null,
                    null);
            }
        }

        /// <summary>
        /// Handles only clicks on button cells in the state column; all other clicks return early.
        /// </summary>
        private async void spPayrollItemList_CellClick(object sender, CellClickEventArgs e)
        {
            // Replaced by the active sheet in the try block.
            FarPoint.Win.Spread.SheetView spSheet = new FarPoint.Win.Spread.SheetView();
            // Errors from the completion update are also caught here, because SetKyDataComplete
            // passes them on.
            try
            {
                // The checks below look at this sheet's cells.
                spSheet = spPayrollItemList.ActiveSheet;

                // 列ヘッダーかどうか
                if (e.ColumnHeader)
                {
                    // 処理しない
                    e.Cancel = true;
                    // Clicking a header does nothing.
                    return;
                }

                // 給与計算状態列以外は処理無し
                if (e.Column != clsSalaryMonthSelection.idxColKyState)
                {
                    // The column index comes from clsSalaryMonthSelection, which the item setting
                    // dialog refreshes when columns are rearranged.
                    return;
                }

                // ボタン表示行以外は処理無し
                if (!(spSheet.Cells[e.Row, e.Column].CellType is ButtonCellType))
                {
                    // Rows that show text (未計算 or 完了) have no action.
                    return;
                }

                // 給与計算が完了する処理
                switch (await SetKyDataComplete(e.Row))
                {
                    // The update succeeded.
                    case clsSalaryMonthSelection.UpdateForFinResult.Success:
                        // Shows the information message for a successful update.
                        NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form,
                            "SYSCOMMON_I000002",
                            null,
                            null);
                        // Ends the success case.
                        break;
                    // The user confirmed, but the update did not succeed.
                    case clsSalaryMonthSelection.UpdateForFinResult.Error:
                        // Shows the same error message used when the pay system lookup fails.
                        NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form,
                            "SYSCOMMON_E000001",
                            null,
                            null);
                        // Cancel matches no case and shows no message, but the list is still
                        // reloaded.
                        break;
                }

                // 再表示
                await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);
            }
            catch (Exception ex)
            {
                // Logged with the same source label as the other handlers.
                NsLog.ErrorLog(ex
                    , "ELDARO：OBVOBEX_ucSalaryMonthlySelection"
                    , UserInfo.CustomerId
                    , UserInfo.UserId
                    , NsConvert.toString(User.UserSetting.SelectedJgy)
                    , ""
                    , NsConvert.toString(User.UserSetting.SelectedJgy)
                    );
                // The list is not reloaded after an error.
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form,
                    "SYSCOMMON_E000004",
                    null,
                    null);
            }
        }
    }
}
