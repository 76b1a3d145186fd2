/*
 * Builds and runs the payroll item settings screen, where each item for the chosen system group
 * appears as a colored button in one of four scrolling panels by category. Initialize runs
 * ShowPayrollItemSettingBlock, which prepares the code-name lookup, fills the group combo and
 * menus in SetControl, then lays out the item buttons in SetScreen. Clicking an item button opens
 * a detail form, and the new-item button runs a registration dialog and may then open the same
 * detail form. The printing path reads the item numbers from the buttons now shown and previews a
 * checklist report. Group changes, closed item forms and menu choices are reported to the owner
 * through events.
 */
using Newtonsoft.Json.Linq;
using Ns;
using Ns.Common;
using Ns.Common.User;
using Ns.Common.UiExecution;
using Galvetix.Controls;
using Galvetix.Controls.DB;
using Galvetix.Controls.Util;
using Galvetix.Utility;
using CALVERIA.Controller;
using CALVERIA.Model;
using CALVERIA.View.PayrollItemSettings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ActiveReportsSample.Views;
using System.Data.Common;
using GrapeCity.ActiveReports;

namespace ELDARO
{
    public partial class ucPayrollItemSettingsBlock : UserControl, ISubContent
    {
        /// <summary>
        /// Gate for item clicks: SetScreen clears it while rebuilding the buttons and sets it only
        /// after a rebuild completes, and the detail form's close handler clears it while raising
        /// KyItem_Changed, so ShowPayrollItemSettingsDetail ignores clicks in those windows.
        /// </summary>
        private bool _IsPanted = false;

        private KyInsertNewModel _Model = new KyInsertNewModel();

        /// <summary>
        /// One ControlTidyUp per flow panel, rebuilt on every SetScreen; the previous set is
        /// disposed before new ones are made.
        /// </summary>
        private List<ControlTidyUp> ctuDetails = new List<ControlTidyUp>();

        /// <summary>
        /// The four flow panels that hold item buttons, in the same order as the rows of tblDetail.
        /// </summary>
        private List<FlowLayoutPanel> ctuTargets = new List<FlowLayoutPanel>();

        /// <summary>
        /// Created and initialized in ShowPayrollItemSettingBlock and later passed to
        /// ConvertCodeCommonName when printing, so the print path needs Initialize to have run
        /// first.
        /// </summary>
        private CodeCommon codeCon;

        /// <summary>
        /// Selected system group number; stays -1 until SetControl reads the first row of the group
        /// list.
        /// </summary>
        private int taikeiSeq = -1;

        /// <summary>
        /// Setting this writes the field before the combo's SelectValue, so if the combo raises its
        /// change event from that assignment, the handler sees equal values and does not raise
        /// Taikei_Changed again.
        /// </summary>
        public int TaikeiSeq
        {
            set
            {
                taikeiSeq = value;
                cmbKyTaikeiCode.SelectValue = value.toString();
            }
            get
            {
                return taikeiSeq;
            }
        }

        /// <summary>
        /// Becomes true only when ShowPayrollItemSettingBlock has run SetControl and SetScreen
        /// without an exception; it stays false after a failed load.
        /// </summary>
        private bool loadComplete = false;

        public bool LoadComplete
        {
            get { return loadComplete; }
        }

        /// <summary>
        /// DisplayList_Changed is raised by the list-view button, Taikei_Changed by a change of
        /// group in the combo, and KyItem_Changed when an item detail form or the new-item dialog
        /// closes.
        /// </summary>
        public event EventHandler DisplayList_Changed;
        public event EventHandler Taikei_Changed;
        public event EventHandler KyItem_Changed;

        public event EventHandler SortOrder_Clicked;
        public event EventHandler InputSortOrder_Clicked;

        #region	初期化処理

        /// <summary>
        /// The designer layout must exist before the flow panels are collected, because the list is
        /// built from the designer-created fields.
        /// </summary>
        public ucPayrollItemSettingsBlock()
        {
            InitializeComponent();

            ctuTargets = new List<FlowLayoutPanel>() { 
                pnFlowKintai,
                pnFlowTanka,
                pnFlowShikyu,
                pnFlowKoujyo
            };

            foreach (var ctu in ctuTargets)
            {
                // Each flow panel is tagged "HasOwnCtu"; these same panels each get their own
                // ControlTidyUp in SetScreen.
                ctu.SetEventTag("HasOwnCtu");
            }


        }

        /// <summary>
        /// 画面初期化処理
        /// </summary>
        /// <returns></returns>
        public async Task Initialize()
        {
            // Runs the full first load through the shared UI execution context, which supplies the
            // CancellationToken passed on to the load steps.
            await UiExecution.Context.ExecuteWithWaitAsync(ShowPayrollItemSettingBlock);
        }

        /// <summary>
        /// 初期表示
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task ShowPayrollItemSettingBlock(CancellationToken token)
        {
            // The flag is cleared first so callers can tell a reload is under way; it is set back
            // only after both steps finish.
            loadComplete = false;
            try
            {
                codeCon = new CodeCommon();
                await codeCon.Initialize("ja");

                await SetControl(token);
                await SetScreen(token);

                loadComplete = true;

            }
            catch (Exception ex)
            {
                // ログ書き込み
                NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollItemSettingsBlock", UserInfo.CustomerId, UserInfo.UserId, UserSetting.SelectedJgy.toString(), "", "", "", "", "", "");

                // 例外発生処理
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }



        }

        /// <summary>
        /// Fills the menus, applies the category colors and loads the group combo; the first group
        /// becomes the current taikeiSeq before SetScreen searches items.
        /// </summary>
        private async Task SetControl(CancellationToken token)
        {
            TaikeiGroupController tgCon = new TaikeiGroupController();
            TaikeiGroupModel tgModel = new TaikeiGroupModel();
            DataTable dt = new DataTable();

            // Menu choices are only forwarded to the owner through these events; no sorting is
            // done in this control.
            menuMore.Items.Add("項目表示順設定", null, (s, e) =>
            {
                SortOrder_Clicked?.Invoke(s, e);
            });

            menuMore.Items.Add("月例データ入力順設定", null, (s, e) =>
            {
                InputSortOrder_Clicked?.Invoke(s, e);
            });

            // The print button shows its work through this menu entry, which calls the same
            // handler as a click.
            menuPrint.Items.Add("給与項目チェックリスト", null, btnPrint_Click);

            // コントロール色設定
            rpnKintaiItem.BackColor = PayrollItemSettingsController.kintaiLightColor;
            rpnKintai.BackColor = PayrollItemSettingsController.kintaiLightColor;
            pnFlowKintai.BackColor = PayrollItemSettingsController.kintaiLightColor;
            lblKintai.ForeColor = Color.Black;

            rpnTankaItem.BackColor = PayrollItemSettingsController.tankaLightColor;
            rpnTanka.BackColor = PayrollItemSettingsController.tankaLightColor;
            pnFlowTanka.BackColor = PayrollItemSettingsController.tankaLightColor;
            lblTanka.ForeColor = Color.Black;

            rpnShikyuItem.BackColor = PayrollItemSettingsController.shikyuLightColor;
            rpnShikyu.BackColor = PayrollItemSettingsController.shikyuLightColor;
            pnFlowShikyu.BackColor = PayrollItemSettingsController.shikyuLightColor;
            lblShikyu.ForeColor = Color.Black;

            rpnKoujyoItem.BackColor = PayrollItemSettingsController.koujyoLightColor;
            rpnKoujyo.BackColor = PayrollItemSettingsController.koujyoLightColor;
            pnFlowKoujyo.BackColor = PayrollItemSettingsController.koujyoLightColor;
            lblKoujyo.ForeColor = Color.Black;

            // 検索条件初期化
            tgModel.CustomerId = UserInfo.CustomerId;
            tgModel.事業所SEQ = UserSetting.SelectedJgy;
            // The trailing arguments are passed as false and "全て" to the group list query; rows
            // come back with the group number in column 0.
            dt = await tgCon.GetPayrollSystemListForTaikeiComboData(tgModel, false, "全て");

            // With a null or empty list the combo is left unfilled and taikeiSeq stays -1.
            if (dt != null && dt.Rows.Count >= 1)
            {
                // 体系SEQ初期表示の取得
                taikeiSeq = dt.Rows[0][0].toInt();

                // The field is assigned directly instead of through TaikeiSeq, so SelectValue is
                // not written here; selecting index 0 then lets the change handler compare against
                // this value.
                cmbKyTaikeiCode.ShowControl(dt);
                cmbKyTaikeiCode.SelectIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds every item button for the group currently selected in the combo, grouping them
        /// by category into the four flow panels.
        /// </summary>
        public async Task SetScreen(CancellationToken token)
        {
            TaikeiGroupController tgCon = new TaikeiGroupController();
            KyItemModel searchModel = new KyItemModel();
            DataTable dt = new DataTable();

            int num_KomokuName = -1;
            int num_KomokuSeq = -1;
            int num_KomokuType = -1;
            int num_KomokusetId = -1;
            int num_KomokuSetNo = -1;

            try
            {
                _IsPanted = false;
                // Layout is suspended and the screen hidden while buttons are removed and added,
                // and resumed and shown again once all panels are filled and tidied.
                pnScreen.SuspendLayout();
                pnFlowKintai.SuspendLayout();
                pnFlowTanka.SuspendLayout();
                pnFlowShikyu.SuspendLayout();
                pnFlowKoujyo.SuspendLayout();


                // 画面非表示
                pnScreen.Visible = false;

                // 画面クリア(動的ボタン)
                pnFlowKintai.Controls.OfType<ucButton>().ToList().ForEach(b => b.Dispose());
                // ToList takes a copy of each panel's buttons before disposing them, because
                // disposing a control removes it from its parent's Controls collection and would
                // otherwise change the collection being walked.
                pnFlowTanka.Controls.OfType<ucButton>().ToList().ForEach(b => b.Dispose());
                pnFlowShikyu.Controls.OfType<ucButton>().ToList().ForEach(b => b.Dispose());
                pnFlowKoujyo.Controls.OfType<ucButton>().ToList().ForEach(b => b.Dispose());

                // 検索条件を設定し、項目一覧取得
                searchModel.CustomerId = UserInfo.CustomerId;
                searchModel.事業所SEQ = UserSetting.SelectedJgy;
                // The search uses the combo's current value rather than taikeiSeq, and asks for
                // all four categories at once.
                searchModel.検索体系グループSEQ = cmbKyTaikeiCode.SelectValue.toInt();
                searchModel.検索勤怠項目 = true;
                searchModel.検索単価項目 = true;
                searchModel.検索支給項目 = true;
                searchModel.検索控除項目 = true;
                dt = await tgCon.GetPayrollItemSettingsList(searchModel, null);

                // A null table means the search failed; the warning is shown and the screen is
                // left as it stands at this point.
                if (dt == null)
                {
                    // エラーの場合
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_W000011");
                    return;
                }

                // 各項目の定義
                num_KomokuName = dt.Columns.IndexOf("項目名称4");
                // Columns are found by name; a missing column gives an index of -1, and reading a
                // row with it throws, which ends in the catch below with the error dialog.
                num_KomokuSeq = dt.Columns.IndexOf("項目SEQ");
                num_KomokuType = dt.Columns.IndexOf("項目分類");
                num_KomokusetId = dt.Columns.IndexOf("項目セットID");
                num_KomokuSetNo = dt.Columns.IndexOf("項目セット連番");

                // Each row becomes one button with its own model, which the click handler captures
                // so every button opens its own item.
                foreach (DataRow item in dt.Rows)
                {
                    // ボタンごとにモデル作成
                    KyInsertNewModel model = new KyInsertNewModel();
                    model.項目SEQ = NsConvert.toInt(item[num_KomokuSeq]);
                    model.項目セットID = NsConvert.toString(item[num_KomokusetId]);
                    model.項目セット連番 = NsConvert.toInt(item[num_KomokuSetNo]);
                    model.項目分類 = NsConvert.toString(item[num_KomokuType]);
                    // The item model takes the group from taikeiSeq, not from the combo value used
                    // for the search.
                    model.体系グループSEQ = taikeiSeq;

                    // The button is created from the item number and the 項目名称4 column; the print
                    // path later reads each button's Name back as an integer.
                    ucButton wkButton = PayrollItemSettingsController.CreateItemButton(model.項目SEQ, NsConvert.toString(item[num_KomokuName]));

                    // Clicks are forwarded to ShowPayrollItemSettingsDetail, which does nothing
                    // while _IsPanted is false.
                    wkButton.Click += async (s, e) =>
                    {
                        await ShowPayrollItemSettingsDetail(model);
                    };


                    // 項目の種類でコントロールを切り分け
                    switch (model.項目分類)
                    {
                        // Categories "1" to "4" map to the attendance, unit cost, payment and
                        // deduction panels; only unit cost buttons use black text.
                        case "1":
                            wkButton.BackColorSet.Normal = PayrollItemSettingsController.attendanceMainColor;
                            wkButton.TitleColorSet.Normal = Color.White;
                            pnFlowKintai.Controls.Add(wkButton);
                            break;
                        case "2":
                            wkButton.BackColorSet.Normal = PayrollItemSettingsController.unitCostMainColor;
                            wkButton.TitleColorSet.Normal = Color.Black;
                            pnFlowTanka.Controls.Add(wkButton);
                            break;
                        case "3":
                            wkButton.BackColorSet.Normal = PayrollItemSettingsController.paymentMainColor;
                            wkButton.TitleColorSet.Normal = Color.White;
                            pnFlowShikyu.Controls.Add(wkButton);
                            break;
                        case "4":
                            wkButton.BackColorSet.Normal = PayrollItemSettingsController.deductionMainColor;
                            wkButton.TitleColorSet.Normal = Color.White;
                            pnFlowKoujyo.Controls.Add(wkButton);
                            break;
                        // A row with any other category value gets a button that is never added to
                        // a panel, so it is not shown or printed.
                        default:
                            break;
                    }

                }

                // Old tidy-up helpers are disposed and replaced after the buttons change, so each
                // helper works on the panel contents of this rebuild.
                foreach (var item in ctuDetails)
                {
                    item?.Dispose();
                }
                ctuDetails.Clear();

                foreach (var fl in ctuTargets)
                {
                    ctuDetails.Add(new ControlTidyUp(fl));
                }

                // Each helper gets the user's layout scale factor before TidyUp is called.
                foreach (var ctu in ctuDetails)
                {
                    ctu.SetScaleFactor(UserSetting.LayoutScaleFactor);
                    ctu.TidyUp();
                }
                pnScreen.ResumeLayout();
                pnFlowKintai.ResumeLayout();
                pnFlowTanka.ResumeLayout();
                pnFlowShikyu.ResumeLayout();
                pnFlowKoujyo.ResumeLayout();

                // 画面表示
                pnScreen.Visible = true;

                // Clicks are enabled only at this point; an exception earlier leaves _IsPanted
                // false.
                _IsPanted = true;
            }
            catch (Exception ex)
            {
                // ログ書き込み
                NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollItemSettingsBlock", UserInfo.CustomerId, UserInfo.UserId, UserSetting.SelectedJgy.toString(), "", "", "", "", "", "");

                // 例外発生処理
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
        }

        #endregion

        // 項目クリック時
        private async Task ShowPayrollItemSettingsDetail(KyInsertNewModel model)
        {
            try
            {
                // Clicks during a rebuild, or while a detail form's close handling runs, are
                // ignored.
                if (!_IsPanted) return;

                // ダイアログ作成
                ucPayrollItemSettingsDetail payrollItemSettingsDetail = new ucPayrollItemSettingsDetail();
                var frm = NsModalManager.Instance.CreateForm(NsMessageBox.MainForm, payrollItemSettingsDetail, "給与項目詳細画面", 0, 0, false);

                // フォームが作成されていない = フォーム起動不要
                if (frm == null) return;

                // The handlers are held in variables so that closedHandler can detach itself and
                // the other two; declaring them as null first lets the delegates refer to each
                // other.
                EventHandler shownHandler = null;
                FormClosedEventHandler closedHandler = null;
                // The detail control asks to close through payrollItemDetail_Close, and this
                // handler closes the hosting form with true.
                EventHandler detailCloseHandler = (s, e) => frm.CloseForm(true);

                // イベント設定
                shownHandler = delegate
                {
                    payrollItemSettingsDetail.SetScreenControl();
                    payrollItemSettingsDetail.SetFirstFocus(false);
                };

                // イベント設定（フォームのクローズ時）
                closedHandler = delegate (object s, FormClosedEventArgs e)
                {
                    // KyItem_Changed is raised with _IsPanted cleared, then the owner window is
                    // reactivated and all three handlers are removed so the form's control no
                    // longer references this block.
                    _IsPanted = false;
                    KyItem_Changed?.Invoke(s, e);
                    if (frm.Owner != null) frm.Owner.Activate();

                    // イベント解除
                    frm.Shown -= shownHandler;
                    frm.FormClosed -= closedHandler;
                    payrollItemSettingsDetail.payrollItemDetail_Close -= detailCloseHandler;
                    _IsPanted = true;
                };

                // Handlers are attached before the data load and Show, so the Shown event is not
                // missed.
                frm.Shown += shownHandler;
                frm.FormClosed += closedHandler;
                payrollItemSettingsDetail.payrollItemDetail_Close += detailCloseHandler;

                // 基本情報タブ表示
                payrollItemSettingsDetail.ShowBasicInfo = true;

                // 初期情報設定
                payrollItemSettingsDetail.SetKeyInfo(model, frm);

                // 画面表示
                await UiExecution.Context.ExecuteWithWaitAsync(payrollItemSettingsDetail.ShowPayrollItemSettingsDetail);

                // The form is shown only after the detail data has been loaded through the UI
                // execution context; the existing-item path focuses with SetFirstFocus(false).
                frm.Show();
            }
            catch (Exception ex)
            {
                // ログ書き込み
                NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollItemSettingsBlock", UserInfo.CustomerId, UserInfo.UserId, UserSetting.SelectedJgy.toString(), "", "", "", "", "", "");

                // 例外発生処理
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }

        }

        /// <summary>
        /// The click handler only hands the work to the UI execution context, which supplies the
        /// token.
        /// </summary>
        private async void btnNew_Click(object sender, EventArgs e)
        {
            await UiExecution.Context.ExecuteWithWaitAsync(btnNew_ClickProcess);
        }

        private async Task btnNew_ClickProcess(CancellationToken token)
        {
            ucInsertBasicItem insertBasicItem = new ucInsertBasicItem();
            // Starts at -1 so that the detail form opens only if the close event ran and set a
            // result of 0.
            int result = -1;

            try
            {
                // The registration control is given this block as its parent before it is loaded
                // and popped up.
                insertBasicItem.Parent = this;

                //　イベント設定
                insertBasicItem.insertBasicItem_Close += (s, e) =>
                {
                    // The result and the new item's model are read after the dialog's close event;
                    // the owner is told of a change whether or not the dialog was confirmed.
                    result = insertBasicItem.ResultType;
                    KyItem_Changed?.Invoke(s, e);
                };
                insertBasicItem.SetKeyInfo(TaikeiSeq);


                // 画面表示
                await insertBasicItem.ShowInsertBasicItem(token);

                insertBasicItem.BringToFront();
                // The code after this call reads result, so it relies on PopupDialogWindow
                // returning only once the dialog has closed.
                NsModalManager.Instance.PopupDialogWindow(insertBasicItem, "給与項目設定：新規登録");


                // ダイアログのOKはっされたときの処理
                if (result == 0)
                {

                    #region　詳細を開くフォームを作成

                    // The detail form shows only the tabs that were chosen in the registration
                    // dialog.
                    ucPayrollItemSettingsDetail payrollItemSettingsDetail = new ucPayrollItemSettingsDetail();
                    payrollItemSettingsDetail.ShowBasicInfo = insertBasicItem.ResultModel.基本情報選択;
                    payrollItemSettingsDetail.ShowAttendance = insertBasicItem.ResultModel.勤怠項目選択;
                    payrollItemSettingsDetail.ShowUnitCost = insertBasicItem.ResultModel.単価項目選択;
                    payrollItemSettingsDetail.ShowPayment = insertBasicItem.ResultModel.支給項目選択;
                    payrollItemSettingsDetail.ShowDeduction = insertBasicItem.ResultModel.控除項目選択;

                    // From here on the wiring matches ShowPayrollItemSettingsDetail, except the
                    // form opens with focus on the first field because the item is new.
                    var frm = NsModalManager.Instance.CreateForm(NsMessageBox.MainForm, payrollItemSettingsDetail, "給与項目設定：詳細", 0, 0, false);

                    // フォームが作成されていない = フォーム起動不要
                    if (frm == null) return;

                    EventHandler shownHandler = null;
                    FormClosedEventHandler closedHandler = null;
                    EventHandler detailCloseHandler = (s, e) => frm.CloseForm(true);

                    // イベント設定
                    shownHandler = delegate
                    {
                        payrollItemSettingsDetail.SetScreenControl();

                        // 新規のためフォーカスは一番上にする
                        payrollItemSettingsDetail.SetFirstFocus(true);
                    };

                    // イベント設定（フォームのクローズ時）
                    closedHandler = delegate (object s, FormClosedEventArgs e)
                    {
                        _IsPanted = false;
                        KyItem_Changed?.Invoke(s, e);
                        if (frm.Owner != null) frm.Owner.Activate();

                        // イベント解除
                        frm.Shown -= shownHandler;
                        frm.FormClosed -= closedHandler;
                        payrollItemSettingsDetail.payrollItemDetail_Close -= detailCloseHandler;
                        _IsPanted = true;
                    };

                    frm.Shown += shownHandler;
                    frm.FormClosed += closedHandler;
                    payrollItemSettingsDetail.payrollItemDetail_Close += detailCloseHandler;

                    // 初期情報設定
                    payrollItemSettingsDetail.SetKeyInfo(insertBasicItem.ResultModel, frm);

                    //　新規ボタンから新たな情報を取得して。
                    await payrollItemSettingsDetail.ShowPayrollItemSettingsDetail(token);

                    // The detail data is loaded with the token of the running execution rather
                    // than a new ExecuteWithWaitAsync call, since this already runs inside one
                    // started by btnNew_Click.
                    frm.Show();

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // ログ書き込み
                NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollItemSettingsBlock", UserInfo.CustomerId, UserInfo.UserId, UserSetting.SelectedJgy.toString(), "", "", "", "", "", "");

                // 例外発生処理
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// Switching to the list view is left to subscribers of DisplayList_Changed.
        /// </summary>
        private void btnDispChange_Click(object sender, EventArgs e)
        {
            DisplayList_Changed?.Invoke(sender, e);
        }

        /// <summary>
        /// Only updates TaikeiSeq and raises Taikei_Changed; no buttons are rebuilt in this
        /// handler.
        /// </summary>
        private void cmbKyTaikeiCode_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // The comparison keeps the event from firing when the value has not changed, such as a
            // reselection of the same group.
            if (TaikeiSeq != cmbKyTaikeiCode.SelectValue.toInt())
            {
                this.TaikeiSeq = cmbKyTaikeiCode.SelectValue.toInt();
                Taikei_Changed?.Invoke(sender, e);
            }
        }

        private async void btnPrint_Click(object sender, EventArgs e)
        {
            await UiExecution.Context.ExecuteWithWaitAsync(btnPrint_ClickProcess);
        }

        /// <summary>
        /// Prints a checklist for exactly the items whose buttons are shown now, read in panel
        /// order of attendance, unit cost, payment and deduction.
        /// </summary>
        private async Task btnPrint_ClickProcess(CancellationToken token)
        {
            KyItemModel model = new KyItemModel();
            KyItemController ctrl = new KyItemController();
            DataTable dt = new DataTable();
            List<int> komokuList = new List<int>();
            PageReport pageReport = new PageReport();
            frmSampleMultiViewer frmSample = new frmSampleMultiViewer();

            try
            {
                List<ucButton> buttons = new List<ucButton>();
                buttons.AddRange(pnFlowKintai.Controls.OfType<ucButton>());
                buttons.AddRange(pnFlowTanka.Controls.OfType<ucButton>());
                buttons.AddRange(pnFlowShikyu.Controls.OfType<ucButton>());
                buttons.AddRange(pnFlowKoujyo.Controls.OfType<ucButton>());

                // 検索対象ボタンが0件の場合
                if (buttons.Count == 0)
                {
                    // With no buttons the method returns without a message or a search.
                    return;
                }

                // Button names are read as item numbers; for example buttons named 12, 15 and 40
                // give the search string "12,15,40".
                foreach (var button in buttons)
                {
                    komokuList.Add(button.Name.toInt());
                }

                model.CustomerId = UserInfo.CustomerId;
                model.事業所SEQ = UserSetting.SelectedJgy;
                model.体系グループSEQ = cmbKyTaikeiCode.SelectValue.toInt();
                // The report uses the combo's current group value and the joined item numbers as
                // its search keys.
                model.検索項目SEQ = String.Join(",", komokuList);

                dt = await ctrl.GetKyItemReportList(model);

                // 検索失敗の場合
                if (dt == null)
                {
                    // A null result is treated as a failed search, while an empty table below gets
                    // the no-data warning instead.
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000001");
                    return;
                }

                // 出力データが0件の場合
                if (dt.Rows.Count <= 0)
                {
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_W000011");
                    return;
                }

                //コード→名称へ変換
                dt = await PayrollItemSettingsController.ConvertCodeCommonName(dt, codeCon);

                // 給与項目情報
                pageReport = PayrollItemSettingsController.setDisplayData(dt);

                // A null report from setDisplayData gets the same error as a failed search and
                // skips the preview and the log.
                if (pageReport == null)
                {
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000001");
                    return;
                }

                // プレビュー画面
                frmSample.PageReportPreViewProcess(pageReport);


                // ==========操作ログ
                OperationLog operationLog = OperationLog.CreateTemplateOperationLog("CALVERIA", OperationLog.OperationLogType.帳票印刷, null, UserSetting.SelectedJgy);
                // The print operation is logged only after the preview has been shown; any
                // exception before this skips the log and shows the error dialog.
                await OperationLog.Insert(operationLog);

            }
            catch (Exception ex)
            {
                // ログ書き込み
                NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucPayrollItemSettingsList", UserInfo.CustomerId, UserInfo.UserId, UserSetting.SelectedJgy.toString(), "", "", "", "", "", "");

                // 例外発生処理
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
        }

    }
}
