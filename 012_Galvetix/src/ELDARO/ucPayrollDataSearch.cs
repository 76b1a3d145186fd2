/*
 * Shows per-employee payroll data for one pay month in a Spread grid, with a collapsible filter
 * panel and hover menus for export, printing and launching external programs. Initialize runs
 * ShowPayrollDataSearch, which loads the code master, then SetControls (menus, accordions, combos,
 * default month), then SetScreen (query and fill the grid). SetScreen runs again on search, clear,
 * the month button and after a detail window closes, and it reads every filter control into a
 * KyDataModel each time. Attendance, rate, payment and deduction columns are merged into the grid
 * only when exactly one 体系 is selected. Print, legacy and export actions work on the rows whose
 * checkbox column is ticked. Failures are logged and shown in a generic dialog instead of being
 * rethrown.
 */
using System.Data;
using System.Diagnostics;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using GrapeCity.Win.Buttons;

using Ns.Common;
using Ns.Common.Function;
using Ns.Common.Interface;
using Ns.Common.UiExecution;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.DB;
using Galvetix.Controls.Interface;
using Galvetix.Controls.UI;
using Galvetix.Controls.Util;
using Ns.Spread;
using Galvetix.Utility;
using Galvetix.Utility.Provider;
using Galvetix.Utility.Provider.Common;
using DRALALIN.controller;


using NSA004;
using NSA004.controller;
using NSA004.model;
using NSA004.View.PayrollMonthlyKjnList;

using ELDARO.ELDAROCommon;

using static Galvetix.Utility.OperationLog;
using GrapeCity.Win.Editors;

namespace ELDARO;

public partial class ucPayrollDataSearch : UserControl, ISubContent, IEventHandlerTidyUp, IDetailContent
{

    #region define
    /// <summary>
    /// 閉じる
    /// </summary>
    public event EventHandler PayrollMonthlyKjnList_Close;

    /// <summary>
    /// 給与締状態を取得
    /// </summary>
    public event EventHandler<ControlTidyUp> TidyUp;
    #endregion

    #region フィールド

    /// <summary>Spread引数</summary>
    private CellClickEventArgs? _Args;
    /// <summary>SpreadPlus項目設定画面を扱う名前空間</summary>
    private SpreadItemSetting spreadItemSetting;
    /// <summary>コードマスタ用クラス</summary>
    CodeCommon codeCon;
    /// <summary>給与締処理状態を保持する</summary>
    private ControlTidyUp ctu;

    /// <summary>部門コードのアコーディオンヘッダー</summary>
    private ucAccordionItemHeader acDeptCodeHeader;
    /// <summary>部門コードのアコーディオンボディ</summary>
    private ucAccordionItemBody acDeptCodeBody;
    /// <summary>体系のアコーディオンヘッダー</summary>
    private ucAccordionItemHeader acTaikeiHeader;
    /// <summary>体系のアコーディオンボディ</summary>
    private ucAccordionItemBody acTaikeiBody;

    /// <summary>支給年月</summary>
    private DateTime payMonth;

    /// <summary>勤怠情報取得用</summary>
    private DataTable dtKintai = new DataTable();
    /// <summary>単価情報取得用</summary>
    private DataTable dtTanka = new DataTable();
    /// <summary>支給情報取得用</summary>
    private DataTable dtShikyu = new DataTable();
    /// <summary>控除情報取得用</summary>
    private DataTable dtKoujyo = new DataTable();

    /// <summary>
    /// Tracks whether the filter half of scDetail is shown. It starts false, so the first
    /// ChangeFilterDisplay call collapses the filter panel, and btnFilter_Click toggles it from
    /// here.
    /// </summary>
    private bool filterDisplay = false;

    /// <summary>終了種別</summary>
    private string closingType = clsPayrollMonthlyKjnList.closeCancel;
    /// <summary>終了種別プロパティ</summary>
    public string ClosingType { get => closingType; }
    #endregion

    #region コンストラクタ
    /// <summary>
    ///  InitializeComponent
    /// </summary>
    public ucPayrollDataSearch()
    {
        // Only builds the controls. No data is loaded until Initialize or ShowPayrollDataSearch
        // runs.
        InitializeComponent();
    }
    #endregion
    #region 初期化処理
    /// <summary>
    /// サイズ変更時にレイアウトを調整します
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
        // Every resize relays out the panels, so the children follow the control's size as it
        // changes.
        base.OnResize(e);
        ApplyLayout();
    }

    public void ApplyLayout()
    {
        // pnScreen takes the full size and the button bar takes the full width. scDetail is then
        // placed directly under the bar; its height is left to its anchor.
        pnScreen.Size = this.Size;
        pnSettingButton.Width = this.Width;
        scDetail.Top = pnSettingButton.Bottom;
        scDetail.Width = this.Width;
    }

    /// <summary>
    ///  給与明細詳細画面の初期化処理
    /// </summary>
    public async Task ShowPayrollDataSearch(CancellationToken token)
    {

        // This stopwatch is created but never started or read here.
        Stopwatch sw = new Stopwatch();

        try
        {
            // コードマスタ取得用
            this.codeCon = new CodeCommon();

            // The code master must be ready before SetControls fills the combos with GetCodeList.
            // SetScreen's ConvertToCodeCommon also needs it for GetCodeName.
            await codeCon.Initialize("ja");

            // コントロール初期化
            await SetControls(token);

            // Must follow SetControls: SetScreen reads acTaikeiBody and acDeptCodeBody, which
            // SetControls creates, and the month that SetControls writes into datPyYm.
            await SetScreen(token);

            // Restyles the grid after it has been filled; SetControls applied a different flag set
            // before the data arrived.
            FpSpreadExtention.SetSpreadStyle(spKjnList, true, false, true, true, false, true, true, false);
            ChangeFilterDisplay(filterDisplay);

            // 閉じる時のわざ、conTidyUpを引数にセットする
            ctu = new ControlTidyUp(this);
            // Subscribers receive the ControlTidyUp that wraps this control, so they can run
            // close-time handling against it.
            this.TidyUp?.Invoke(this, ctu);


            // 設定した検査データをコントロールに表示させる
            this.Show();

            // The designer creates pnScreen hidden. It is shown only once the controls and data
            // have been set up.
            if (!this.pnScreen.Visible) { this.pnScreen.Visible = true; }

            // Spreadの表示項目設定関係の部品をセットアップする
            spreadItemSetting = new SpreadItemSetting(new DBAccessProvider());

            // Spread表示項目設定※
            await spreadItemSetting.CreateDispItemSetBasic(this.spKjnList, "NSA004", "KY");
        }
        catch (Exception ex)
        {
            // Any failure during setup lands here and is not rethrown. InitializeProcess therefore
            // still writes its Search operation log after a failed load.
            NsLog.ErrorLog(ex
                            , "ELDARO：NSA004_ucPayrollDataSearch"
                            , UserInfo.CustomerId
                            , UserInfo.UserId
                            , NsConvert.toString(UserSetting.SelectedJgy)
                            , ""
                            , datPyYm.ValueYmd ?? ""
                            , ""
                            , ""
                            , ""
                            , ""
                            );

            // Shows the generic system error dialog to the user.
            NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
        }
    }

    /// <summary>
    /// コントロールの初期化
    /// </summary>
    private async Task<bool> SetControls(CancellationToken token)
    {
        // 部門マスタコントローラー
        DepartmentMstController dptMstController = new DepartmentMstController();
        // Unused locals and the spread styling are set up here before the menus are built.
        DepartmentMstModel dptMstModel = new DepartmentMstModel();
        // 項目体系マスタ
        KyItemTaikeiController kyTaikeiCon = new KyItemTaikeiController();
        KyItemTaikeiModel kyTaikeiModel = new KyItemTaikeiModel();
        // 給与データ
        KyDataController kyDataCon = new KyDataController();
        KyDataModel kyDataModel = new KyDataModel();

        // 戻り値テーブル
        DataTable dtDeptCode = new DataTable();
        DataTable dtTaikei = new DataTable();

        #region 処理 

        // Menu items are appended and nothing clears the menus first, so this method is meant to
        // run once per control. Export and legacy entries run through ExecuteWithWaitAsync, which
        // supplies the CancellationToken these handlers take.
        this.mouseHoverIEMenu.Items.Add("エクスポート", null, async (s, e)
          => await UiExecution.Context.ExecuteWithWaitAsync(ExportEveryInputItem));
        this.mouseHoverIEMenu.Items.Add("前月比較", null, async (s, e)
          => await UiExecution.Context.ExecuteWithWaitAsync(ShowDataInputForm));

        // (旧)で始まる機能のメニュー追加 ここから
        this.mouseHoverIEMenu.Items.Add("全銀データ作成（旧システム）", null, async (s, e)
          => await UiExecution.Context.ExecuteWithWaitAsync(RunExecuteSyncSHCA31));
        // The two ActiveReports entries call ReportProcess directly. They do not go through
        // ExecuteWithWaitAsync like the other entries do.
        this.mouseHoverPrint.Items.Add("給与明細書", null, async (s, e)
          => await ReportProcess("pr_payrollStatement.rdlx"));
        this.mouseHoverPrint.Items.Add("給与支給明細一覧表", null, async (s, e)
          => await ReportProcess("pr_payrollStatementList_Hori.rdlx"));
        this.mouseHoverPrint.Items.Add(new ToolStripSeparator());
        // Each legacy entry maps to a program code. RunExecuteSync passes that code as the last
        // launch argument.
        this.mouseHoverPrint.Items.Add("(旧)給与支給明細一覧表", null, async (s, e)
          => await UiExecution.Context.ExecuteWithWaitAsync(RunExecuteSyncSHCC03));
        this.mouseHoverPrint.Items.Add("(旧)給与支給明細一覧表（部門計対応）", null, async (s, e)
          => await UiExecution.Context.ExecuteWithWaitAsync(RunExecuteSyncSHCC04));
        this.mouseHoverPrint.Items.Add("(旧)給与明細書", null, async (s, e)
          => await UiExecution.Context.ExecuteWithWaitAsync(RunExecuteSyncSHCA06));
        this.mouseHoverPrint.Items.Add("(旧)給与明細書（項目詰対応）", null, async (s, e)
          => await UiExecution.Context.ExecuteWithWaitAsync(RunExecuteSyncSHCA16));
        this.mouseHoverPrint.Items.Add("(旧)給与茶封筒", null, async (s, e)
          => await UiExecution.Context.ExecuteWithWaitAsync(RunExecuteSyncSHCA08));
        this.mouseHoverPrint.Items.Add("(旧)銀行振込依頼書", null, async (s, e)
          => await UiExecution.Context.ExecuteWithWaitAsync(RunExecuteSyncSHCA07));
        this.mouseHoverPrint.Items.Add("(旧)給与賃金台帳", null, async (s, e)
          => await UiExecution.Context.ExecuteWithWaitAsync(RunExecuteSyncSHCC06));
        this.mouseHoverPrint.Items.Add("(旧)支払月別 住民税一覧表", null, async (s, e)
          => await UiExecution.Context.ExecuteWithWaitAsync(RunExecuteSyncSHCA17));
        this.mouseHoverPrint.Items.Add("(旧)賃金管理データ作成＆金種表印刷", null, async (s, e)
          => await UiExecution.Context.ExecuteWithWaitAsync(RunExecuteSyncSHCA09));
        // (旧)で始まる機能のメニュー追加 ここまで

        // 他のシステム呼んでいる機能
        this.mouseHoverOther.Items.Add("Meisai-Zero", null, async (s, e) =>
        {
            // 運用ログ
            await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("NSA004", OperationLogType.ExternalProgram, null, UserSetting.SelectedJgy,
                                      null, null, payMonth.ToString("yyyyMMdd")));
            // Each external launch is logged first, with payMonth as the date in yyyyMMdd form.
            ExeLauncher.LaunchShalfSystemFeature("SHWL00", "");
        });
        this.mouseHoverOther.Items.Add("ロボキュール", null, async (s, e) =>
        {
            // 運用ログ
            await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("NSA004", OperationLogType.ExternalProgram, null, UserSetting.SelectedJgy,
                                      null, null, payMonth.ToString("yyyyMMdd")));
            ExeLauncher.LaunchShalfSystemFeature("SFEW08", "");
        });

        // アコーディオンヘッダー作成
        acDeptCodeHeader = new ucAccordionItemHeader("");
        // One header/body pair is created per accordion. The body is the checked list, and the
        // header shows its summary text.
        acDeptCodeBody = new ucAccordionItemBody();

        acTaikeiHeader = new ucAccordionItemHeader("");
        acTaikeiBody = new ucAccordionItemBody();

        #region 部門コードの条件作成
        dptMstModel.CustomerId = UserInfo.CustomerId;
        dptMstModel.事業所SEQ = UserSetting.SelectedJgy;
        // The department list is limited to the current customer and the selected 事業所.
        dtDeptCode = await dptMstController.GetDepartmentMstList(dptMstModel);
        #endregion

        #region 体系コードの条件作成
        kyTaikeiModel.CustomerId = UserInfo.CustomerId;
        kyTaikeiModel.事業所SEQ = UserSetting.SelectedJgy;
        // The 体系 list uses the same customer and 事業所 keys as the department list.
        dtTaikei = await kyTaikeiCon.GetKyItemTaikeiList(kyTaikeiModel);
        #endregion

        FpSpreadExtention.SetSpreadStyle(spKjnList, false, true, false, false, false, true, true, false);

        //アコーディオンHeaderに設定
        //部門コード
        acDeptCodeHeader.SetAccordionItemHeader("全て", IconKey.ChevronDown);
        // The body is filled from the query result, and the header's initial title "全て" is passed
        // in. Checking items raises SpreadCheckChanged, which acDeptCodeBody_Click uses to copy
        // ResultType into the header title.
        acDeptCodeBody.SetAccordionItemBody(dtDeptCode, acDeptCodeHeader.TitleText, false);
        acDeptCodeBody.SpreadCheckChanged += acDeptCodeBody_Click;
        // The dropdown body is sized to match the header's width.
        acDeptCodeBody.Width = acDeptCodeHeader.Width;
        // ヘッダーの最後の列幅をちょっと広げたい
        acDeptCodeBody.SetLastColumnWidth();

        //体系コード
        acTaikeiHeader.SetAccordionItemHeader("全て", IconKey.ChevronDown);
        // Built the same way as the department accordion. Its ResultInt values later become
        // 検索体系グループSEQ.
        acTaikeiBody.SetAccordionItemBody(dtTaikei, acTaikeiHeader.TitleText, false);
        acTaikeiBody.SpreadCheckChanged += acTaikeiBody_Click;
        acTaikeiBody.Width = acTaikeiHeader.Width;
        // ヘッダーの最後の列幅をちょっと広げたい
        acTaikeiBody.SetLastColumnWidth();

        // Attaches the header and body to the designer placeholder. BringToFront raises it to the
        // top of pnFilter's z-order.
        ddlDeptCode.Header = acDeptCodeHeader;
        ddlDeptCode.Content = acDeptCodeBody;
        ddlDeptCode.BringToFront();

        ddlTaikei.Header = acTaikeiHeader;
        ddlTaikei.Content = acTaikeiBody;
        ddlTaikei.BringToFront();

        // 最終達給計算データの最終締を取得
        kyDataModel.CustomerId = UserInfo.CustomerId;
        kyDataModel.事業所SEQ = UserSetting.SelectedJgy;

        // Asks for the latest pay month of the stored payroll data, which becomes the default
        // month.
        DataTable dtPayMonth = await kyDataCon.GetKyDataByLastPayMoth(kyDataModel);
        // The first branch is taken when the table is non-null and has at least one row. In that
        // case the first row's 支給月度 is turned into the first day of that month. Otherwise the
        // first day of the current month is used. The result seeds payMonth and the date picker.
        payMonth = (dtPayMonth != null &&
                    (dtPayMonth == null || dtPayMonth.Rows.Count > 0)) ?
                    clsPayrollMonthlyKjnList.ConvertToFirstDayOfMonth(NsConvert.toString(dtPayMonth.Rows[0]["支給月度"]))
                   : new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

        // 画面に反映する
        datPyYm.Value = payMonth;


        #region コンボボックスの設定

        //給与計算方法
        ddlKyCalcMethod.ShowControl(codeCon.GetCodeList("ky_calc_method", true, "全て"));
        // Index 0 is the initial choice for each filtered combo, and FilterClearProcess restores
        // the same index.
        ddlKyCalcMethod.SelectIndex = 0;
        //雇用形態
        ddlKohoType.ShowControl(codeCon.GetCodeList("koho_form", true, "全て"));
        ddlKohoType.SelectIndex = 0;
        //在籍状況（クリアで未選択に戻す）
        ddlEnrollState.ShowControl(codeCon.GetCodeList("enroll_state"));
        // Unlike the other combos, this list is built without the "全て" arguments and starts with
        // nothing selected.
        ddlEnrollState.SelectIndex = -1;

        //健保控除有無
        ddlKenpoDeductionFlg.ShowControl(codeCon.GetCodeList("kenpo_deduction_flg", true, "全て"));
        ddlKenpoDeductionFlg.SelectIndex = 0;
        //厚年控除有無
        ddlKonenDeductionFlg.ShowControl(codeCon.GetCodeList("konen_deduction_flg", true, "全て"));
        ddlKonenDeductionFlg.SelectIndex = 0;
        //雇用控除有無
        ddlKohoDeductionFlg.ShowControl(codeCon.GetCodeList("koho_deduction_flg", true, "全て"));
        ddlKohoDeductionFlg.SelectIndex = 0;
        //介護控除有無
        ddlKaigoDeductionFlg.ShowControl(codeCon.GetCodeList("kaigo_deduction_flg", true, "全て"));
        ddlKaigoDeductionFlg.SelectIndex = 0;
        //所定区分
        ddlSyoteiId.ShowControl(codeCon.GetCodeList("syotei_id", true, "全て"));
        ddlSyoteiId.SelectIndex = 0;
        //賃金変動区分
        ddlFixedPayChangeId.ShowControl(codeCon.GetCodeList("fixed_pay_change_id", true, "全て"));
        ddlFixedPayChangeId.SelectIndex = 0;
        #endregion

        // クエリー実行で、項目「月度表示方式」の値を取得する
        string jgyDateDispType = await ELDAROCommon.Util.GetJgyDateDispType();

        // ucDateに表示方式を設定する
        switch (jgyDateDispType)
        {
            // 和暦の場合
            case "1":
                // Values other than "1" and "2" leave the designer's Wareki setting in place.
                this.datPyYm.SetYearDisplayType(false);
                break;
            // 西暦の場合
            case "2":
                this.datPyYm.SetYearDisplayType(true);
                break;
        }
        #endregion
        // Always returns true, and the caller does not inspect the result.
        return true;
    }

    /// <summary>
    /// 　画面へのセットアップ処理
    /// </summary>
    private async Task SetScreen(CancellationToken token)
    {
        // 項目マスタ検索用パラメタ
        List<KyItemModel> kyItemModelList = new List<KyItemModel>();

        // 給与データ取得用
        KyDataController kyDataCon = new KyDataController();

        // 項目マスタ取得用
        KyItemController kyItemCon = new KyItemController();

        // 給与データ検索用パラメタ
        KyDataModel kyDataParam = new KyDataModel();

        // 項目マスタ検索用パラメタ
        KyItemModel kyItemParam = new KyItemModel();

        // spread画面セッター用
        SheetView sheetView = new SheetView();

        // 戻り値
        DataTable dt = new DataTable();
        // The finally block resumes layout and reshows the grid on every exit path: the early
        // return for an empty result, a normal return, and a caught exception.
        try
        {


            #region 一覧画面への反映処理

            // クライトパネル全体を非表示
            this.spKjnList.Visible = false;

            // クライアントの再描画を抑止
            this.spKjnList.SuspendLayout();

            // Resets the sheet to 1 row and 10 columns before the query result is loaded.
            this.spKjnList.ActiveSheet.RowCount = 1;
            this.spKjnList.ActiveSheet.ColumnCount = 10;

            #region 検索用パラメタ作成

            // 給与個人データ検索用パラメタ設定
            kyDataParam.CustomerId = UserInfo.CustomerId;
            // The search is scoped to the current customer and 事業所. The month comes from the
            // picker as six digits (yyyyMM).
            kyDataParam.事業所SEQ = UserSetting.SelectedJgy;
            kyDataParam.支給月度 = NsConvert.toString(datPyYm.Value?.ToString("yyyyMM"));
            if (datPyYm.Value != null)
            {
                // payMonth follows the searched month, so later operation logs record the month
                // being viewed. A null picker value keeps the previous payMonth.
                payMonth = NsConvert.toDateTime(datPyYm.Value, "D");
            }
            // The "全て" and "選択無し" states both mean no restriction and give an empty string.
            // Otherwise the selected SEQs are comma-joined, for example 3 and 7 give "3,7".
            kyDataParam.検索体系グループSEQ = (acTaikeiBody.ResultType == "全て" || acTaikeiBody.ResultType == "選択無し") ? "" :
                                               string.Join(",", this.acTaikeiBody.ResultInt);
            // Departments use ResultString instead of ResultInt, but the same "全て"/"選択無し" rule
            // applies.
            kyDataParam.検索部門コード = (acDeptCodeBody.ResultType == "全て" || acDeptCodeBody.ResultType == "選択無し") ? "" :
                                         string.Join(",", this.acDeptCodeBody.ResultString);

            kyDataParam.個人コード = NsConvert.toString(this.txtKjnCode.InputText);

            kyDataParam.検索雇用形態 = NsConvert.toString(this.ddlKohoType.SelectValue);
            kyDataParam.給与計算方法 = NsConvert.toString(this.ddlKyCalcMethod.SelectValue);

            // Each ticked pay-type box adds its code already wrapped in single quotes. For
            // example, 月給 and 日給 ticked gives "'1','3'". With none ticked the parameter is empty,
            // meaning no restriction.
            List<string> chkFlgList = new List<string>();
            if (this.chkMonthly.Checked) { chkFlgList.Add("'1'"); }
            if (this.chkDailyMonthly.Checked) { chkFlgList.Add("'2'"); }
            if (this.chkDaily.Checked) { chkFlgList.Add("'3'"); }
            if (this.chkHourly.Checked) { chkFlgList.Add("'4'"); }
            kyDataParam.検索給与区分 = chkFlgList.Count >= 1 ? string.Join(",", chkFlgList) : "";

            // The four deduction combos are converted to booleans rather than passed as code
            // strings.
            kyDataParam.検索健保控除有無 = NsConvert.toBool(this.ddlKenpoDeductionFlg.SelectValue);
            kyDataParam.検索厚年控除有無 = NsConvert.toBool(this.ddlKonenDeductionFlg.SelectValue);
            kyDataParam.検索雇用控除有無 = NsConvert.toBool(this.ddlKohoDeductionFlg.SelectValue);
            kyDataParam.検索介護控除有無 = NsConvert.toBool(this.ddlKaigoDeductionFlg.SelectValue);

            kyDataParam.検索所定区分 = NsConvert.toString(this.ddlSyoteiId.SelectValue);
            kyDataParam.固定的賃金変動区分 = NsConvert.toString(this.ddlFixedPayChangeId.SelectValue);
            #endregion

            // Fetches one row per employee for the parameters built above.
            dt = await kyDataCon.GetKyDataListGroupKjn(kyDataParam);
            // A null table is turned into an exception, so the catch block logs it and shows the
            // generic error.
            if (dt == null)
            {
                throw new Exception("給与データが取得できませんでした。");
            }

            // コード値を表示用の値に置き換える
            ConvertToCodeCommon(dt);
            // ConvertToCodeCommon mutates dt in place, adding display columns before the rows are
            // copied to the grid. After loading, the code returns when no rows came back. Only
            // when 検索体系グループSEQ holds exactly one SEQ (non-empty, no comma) does it load the item
            // master and merge the detail tables. In that case, when a 個人コード was entered, the
            // first row's 個人SEQ also narrows those detail queries.
            NsSpread.SetSpreadData(ref spKjnList, dt, 40);

            // 検索条件
            // 1.体系コードが1件の場合　検索結果が0件の場合
            if (dt == null || dt != null && dt.Rows.Count <= 0) { return; }
            else if (kyDataParam.検索体系グループSEQ != "" && 
                     kyDataParam.検索体系グループSEQ.IndexOf(",") < 0)
            {
                // 個人SEQ入力
                if (NsConvert.toString(kyDataParam.個人コード) != ""
                    && dt != null && dt.Rows.Count >= 1)
                { kyDataParam.個人SEQ = NsConvert.toInt(dt.Rows[0]["個人SEQ"]); }

                // 項目マスタ検索
                kyItemParam.CustomerId = UserInfo.CustomerId;
                // The item master is looked up for that single 体系, so the merged columns match its
                // item layout.
                kyItemParam.事業所SEQ = UserSetting.SelectedJgy;
                kyItemParam.検索体系グループSEQ = kyDataParam.検索体系グループSEQ;
                // The four DataTable fields are assigned only in this branch. A later search that
                // does not reach it leaves their earlier contents in place.
                kyItemModelList = kyItemCon.GetKyItemModelList
                                  (await kyItemCon.GetTargetKyItemList(kyItemParam));
                // 給与データから取得するパターンの場合、
                // キャストが冗長になるので、DataTableで受け取る形にした

                // 勤怠情報取得
                dtKintai = await clsPayrollMonthlyKjnList.GetKyDataKintaiTable(kyDataParam);
                // 単価情報取得
                dtTanka = await clsPayrollMonthlyKjnList.GetKyDataTankaTable(kyDataParam);
                // 支給情報取得
                dtShikyu = await clsPayrollMonthlyKjnList.GetKyDataShikyuTable(kyDataParam);
                // 控除情報取得
                dtKoujyo = await clsPayrollMonthlyKjnList.GetKyDataKoujyoTable(kyDataParam);

                // 勤怠・単価・支給・控除データをspreadに流す
                clsPayrollMonthlyKjnList.JoinSpreadForKyData( ref spKjnList
                                                            , kyItemModelList
                                                            , dtKintai
                                                            , dtTanka
                                                            , dtShikyu
                                                            , dtKoujyo);


            }

            #endregion
            return;
        }
        catch (Exception ex)
        {
            // Errors are logged with the picker's ValueYmd, or "" when it is null, and are not
            // rethrown to the caller.
            NsLog.ErrorLog(ex
                            , "ELDARO：NSA004_ucPayrollDataSearch"
                            , UserInfo.CustomerId
                            , UserInfo.UserId
                            , NsConvert.toString(UserSetting.SelectedJgy)
                            , ""
                            , datPyYm.ValueYmd ?? ""
                            , ""
                            , ""
                            , ""
                            , ""
                            );

            NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
        }
        finally
        {
            // Layout is resumed with a pending layout pass (true) before the grid is made visible
            // again.
            this.spKjnList.ResumeLayout(true);
            // クライトパネル全体を表示
            this.spKjnList.Visible = true;
        }
    }

    private void ChangeFilterDisplay(bool show)
    {
        try
        {
            // When the panel is already in the requested state, nothing changes and filterDisplay
            // keeps its value. For example, show=false with Panel1Collapsed already true returns
            // at once.
            if (this.scDetail.Panel1Collapsed == !show)
            {
                return;
            }
            // Collapsing Panel1 hides the filter and leaves the grid to fill scDetail; the flag is
            // updated to match.
            this.scDetail.Panel1Collapsed = !show;
            this.filterDisplay = show;
        }
        catch (Exception)
        {
            // Exceptions pass straight to the caller.
            throw;
        }
    }
    #endregion

    #region その他メニューボタン押下処理
    /// <summary>
    /// 前月比較
    /// </summary>
    private async Task ShowDataInputForm(CancellationToken token)
    {
        // Writes an Export-type operation log for the current payMonth before showing its message.
        try
        {
            // 運用ログ
            await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("NSA004", OperationLogType.Export, null, UserSetting.SelectedJgy,
                                      null, null, payMonth.ToString("yyyyMMdd")));
            MessageBox.Show("未実装");
        }
        catch (Exception ex)
        {
            NsLog.ErrorLog(ex
                            , "ELDARO：NSA004_ucPayrollDataSearch"
                            , UserInfo.CustomerId
                            , UserInfo.UserId
                            , NsConvert.toString(UserSetting.SelectedJgy)
                            , ""
                            , datPyYm.ValueYmd ?? ""
                            , ""
                            , ""
                            , ""
                            , ""
                            );

            NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
        }
    }
    /// <summary>
    /// エクスポート
    /// </summary>
    private async Task ExportEveryInputItem(CancellationToken token)
    {

        try
        {
            // The operation log is written only when ExportSpreadDisplayItems returns true.
            if (spKjnList.ExportSpreadDisplayItems("個人給与データ一覧"))
            {
                // 運用ログ
                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("NSA004", OperationLogType.Export, null, UserSetting.SelectedJgy));
            }
        }
        catch (Exception ex)
        {
            // Logs under a different screen tag and without the month value, unlike the other
            // handlers.
            NsLog.ErrorLog(ex, "NSA004_ucPayrollSystem"
                                , UserInfo.CustomerId
                                , UserInfo.UserId
                                , NsConvert.toString(UserSetting.SelectedJgy)
                                , ""
                                , ""
                                , ""
                                , ""
                                , ""
                                , ""
                          );

            NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
        }
    }
    /// <summary>
    /// 旧システム帳票の起動引数を作成する
    /// </summary>
    /// <param name="pgName">起動する帳票画面の略称</param>
    private string CreateOldLedgerSyncArgments(string pgName)
    {
        // Reads the grid as it is currently displayed, so sorting or filtering in the sheet
        // affects which rows are sent.
        SheetView sheetView = new SheetView();

        // 値格納用
        string args = "";
        int seqIndex = 1;
        List<string> seqList = new List<string>();

        // 変数に対象シートの値を格納
        sheetView = this.spKjnList.ActiveSheet;

        // The 個人SEQ column is found by name, so it works wherever the column sits after
        // item-setting changes.
        seqIndex = DBCommon.GetTargetIndexFromColumnName(sheetView, "個人SEQ");

        // コンテキストキー
        args = $"{UserInfo.CustomerId} ";
        // Arguments are space-separated: customer ID, 事業所, picker month as yyyyMM, comma-joined
        // SEQs, then the program code. For example, ticked rows with SEQ 12 and 15 for SHCC03 give
        // "<customer> <jgy> <yyyyMM> 12,15 SHCC03".
        args += $"{UserSetting.SelectedJgy} ";
        args += $"{NsConvert.toDateTime(datPyYm.Value, "D").ToString("yyyyMM")} ";

        // データの格納
        for (int i = 0; i <= sheetView.Rows.Count - 1; i++)
        {
            // Only rows whose checkbox column converts to true are included.
            if (NsConvert.toBool(sheetView.Cells[i, clsPayrollMonthlyKjnList.idxCheckBoxCol].Value))
            {
                seqList.Add($"{sheetView.Cells[i, seqIndex].Value}");
            }
        }

        // 対象なしなら中止
        if (seqList.Count <= 0)
        {
            // With no ticked rows, a warning is shown and an empty string is returned.
            // RunExecuteSync treats the empty string as a signal to stop.
            NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_W000024");
            return "";
        }


        args += $"{String.Join(",", seqList)} ";
        args += $"{pgName}";


        return args;

    }
    #endregion

    #region (旧)機能呼び出し用メソッド

    /// <summary>
    /// Each wrapper adapts a program code to the CancellationToken-taking signature that
    /// ExecuteWithWaitAsync and the menu handlers expect.
    /// </summary>
    private async Task RunExecuteSyncSHCC03(CancellationToken token) =>
        await RunExecuteSync("SHCC03");

    private async Task RunExecuteSyncSHCC04(CancellationToken token) =>
        await RunExecuteSync("SHCC04");

    private async Task RunExecuteSyncSHCA06(CancellationToken token) =>
        await RunExecuteSync("SHCA06");

    private async Task RunExecuteSyncSHCA16(CancellationToken token) =>
        await RunExecuteSync("SHCA16");

    private async Task RunExecuteSyncSHCA08(CancellationToken token) =>
        await RunExecuteSync("SHCA08");

    private async Task RunExecuteSyncSHCA07(CancellationToken token) =>
        await RunExecuteSync("SHCA07");

    private async Task RunExecuteSyncSHCA29(CancellationToken token) =>
        await RunExecuteSync("SHCA29");

    private async Task RunExecuteSyncSHCA24(CancellationToken token) =>
        await RunExecuteSync("SHCA24");

    private async Task RunExecuteSyncSHCC06(CancellationToken token) =>
        await RunExecuteSync("SHCC06");

    private async Task RunExecuteSyncSHCA17(CancellationToken token) =>
        await RunExecuteSync("SHCA17");

    private async Task RunExecuteSyncSHCA09(CancellationToken token) =>
        await RunExecuteSync("SHCA09");

    private async Task RunExecuteSyncSHCA31(CancellationToken token) => 
        await RunExecuteSync("SHCA31");

    /// <summary>
    /// Builds the arguments, checks for the executable, launches it and waits for it to exit, then
    /// logs the launch. Any exception is logged and shown as the generic error.
    /// </summary>
    private async Task RunExecuteSync(string pgName)
    {
        try
        {
            string pgFileName;
            // The arguments are built first, so a missing selection stops here before any file
            // check.
            string args = CreateOldLedgerSyncArgments(pgName);
            // 空文字は、中止
            if (args == "") { return; }

            // 本体プログラムのパス取得
            string exeDirectoryPath = clsPayrollMonthlyKjnList.GetSyncExePath();

            // 起動プログラムのパスを登録
            pgFileName = "PrileZo";

            string checkExeFilePath = "";
            // The existence check uses the directory from GetSyncExePath plus the program name and
            // ".exe". When it fails, the user gets an error dialog and nothing is launched.
            if (!File.Exists(exeDirectoryPath + pgFileName + ".exe"))
            {
                checkExeFilePath = "実行ファイルが存在しません。";

                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000001", null, checkExeFilePath);
                return;
            }

            // The launch path is built from the application's startup folder, a "PrileZo"
            // subfolder and the program name.
            string executablePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "PrileZo", pgFileName);

            // 起動
            ExeLauncher.LaunchWaitForExit(executablePath, false, args);

            // 運用ログ
            await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("NSA004", OperationLogType.ExternalProgram, null, UserSetting.SelectedJgy,
                                      null, null, payMonth.ToString("yyyyMMdd")));
        }
        catch (Exception ex)
        {
            // Failures in argument building, launching or logging all end here.
            NsLog.ErrorLog(ex
                            , "ELDARO：NSA004_ucPayrollDataSearch"
                            , UserInfo.CustomerId
                            , UserInfo.UserId
                            , NsConvert.toString(UserSetting.SelectedJgy)
                            , ""
                            , datPyYm.ValueYmd ?? ""
                            , ""
                            , ""
                            , ""
                            , ""
                            );

            NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
        }

    }
    #endregion

    #region ActiveReports帳票呼び出し用メソッド
    /// <summary>
    /// 帳票作成
    /// </summary>
    /// <returns></returns>
    ///
    private async Task ReportProcess(string name)
    {
        // 個人SEQ
        List<int> kojinSeq = new List<int> { };
        // Several of these locals are created but not used by the steps below.
        List<int> payMonthBufKojinSeq = new List<int> { };

        KyDataController con = new KyDataController();
        KyDataModel param = new KyDataModel();

        // 個人_表示用
        SheetView sheetView = new SheetView();
        DataTable dt = new DataTable();
        DataTable dt2 = new DataTable();

        // The viewer form that shows the finished page report.
        ActiveReportsSample.Views.frmSampleMultiViewer frmSample = new ActiveReportsSample.Views.frmSampleMultiViewer();
        GrapeCity.ActiveReports.PageReport report = new();

        int kojinSeqIndex = -1;
        try
        {
            sheetView = this.spKjnList.ActiveSheet;
            // Row selection uses the same rule as CreateOldLedgerSyncArgments: ticked checkbox
            // column, with 個人SEQ found by column name.
            kojinSeqIndex = DBCommon.GetTargetIndexFromColumnName(sheetView, "個人SEQ");
            // チェックがされているkojinSeqを取得
            for (int i = 0; i <= sheetView.Rows.Count - 1; i++)
            {
                if (NsConvert.toBool(sheetView.Cells[i, clsPayrollMonthlyKjnList.idxCheckBoxCol].Value))
                {
                    kojinSeq.Add(NsConvert.toInt(sheetView.Cells[i, kojinSeqIndex].Value));
                }
            }

            // 対象なしなら中止
            if (kojinSeq.Count <= 0)
            {
                // With nothing ticked, a warning is shown and no query runs.
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_W000024");
                return;
            }


            // データセット作成開始
            param.CustomerId = UserInfo.CustomerId;
            // The report covers the picker's month and the ticked employees, joined as
            // "12,15"-style text.
            param.事業所SEQ = UserSetting.SelectedJgy;
            param.支給月度 = NsConvert.toString(datPyYm.Value?.ToString("yyyyMM"));

            param.検索個人SEQ = string.Join(",", kojinSeq);

            // The 体系 selection is joined here without the "全て"/"選択無し" check that SetScreen
            // applies.
            param.検索体系グループSEQ = string.Join(",", this.acTaikeiBody.ResultInt);
            // The report needs both the header list and the detail list. If either query returns
            // null, an error dialog is shown and the report is abandoned.
            dt = await con.GetKyDataReportList(param);
            dt2 = await con.GetKyDataReportDetailList(param);

            if (dt == null || dt2 == null)
            {
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000001");
                return;
            }
            // 帳票に埋める項目を決める部分
            report = clsPayrollMonthlyKjnList.setDisplayData(dt, dt2, name);
            if (report == null)
            {
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000001");
                return;
            }
            // The preview opens first, and the Report operation log is written after it.
            frmSample.PageReportPreViewProcess(report);
            // 運用ログ
            await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("NSA004", OperationLogType.Report, null, UserSetting.SelectedJgy,
                                      null, null, payMonth.ToString("yyyyMMdd")));
        }
        catch (Exception ex)
        {
            NsLog.ErrorLog(ex
                            , "ELDARO：NSA004_ucPayrollDataSearch"
                            , UserInfo.CustomerId
                            , UserInfo.UserId
                            , NsConvert.toString(UserSetting.SelectedJgy)
                            , ""
                            , datPyYm.ValueYmd ?? ""
                            , ""
                            , ""
                            , ""
                            , ""
                            );

            NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
        }
    }
    #endregion


    /// <summary>
    /// 固定的賃金変動区分の名称と支払日の表示用の値を加えたテーブルを返却する
    /// </summary>
    /// <param name="dt">固定的賃金変動区分・支払日を含むテーブル</param>
    /// <returns>表示用の列を加えたテーブル</returns>
    private DataTable ConvertToCodeCommon(DataTable dt)
    {
        // The original columns are located by name; the new display columns are added at the end
        // of the table.
        int idxKoteiChangeIdBef = 0;
        int idxKoteiChangeIdAft = 0;

        int idxPayDateBef = 0;
        int idxPayDateAft = 0;

        // 固定的賃金変動区分の表示名用の列追加
        dt.Columns.Add("固定的賃金変動区分表示用", typeof(string));

        // 支払日の表示名用の列追加
        dt.Columns.Add("支払日表示用", typeof(string));

        // 変換元と変換先の列位置を取得する
        idxKoteiChangeIdBef = dt.Columns.IndexOf("固定的賃金変動区分");
        // IndexOf returns -1 for a missing column. Indexing a row with -1 then throws, and
        // SetScreen's catch handles it.
        idxKoteiChangeIdAft = dt.Columns.IndexOf("固定的賃金変動区分表示用");


        idxPayDateBef = dt.Columns.IndexOf("支払日");
        idxPayDateAft = dt.Columns.IndexOf("支払日表示用");

        // Each row gets the code-master name for its 固定的賃金変動区分 and its 支払日 formatted as
        // yyyy/MM/dd.
        for (int i = 0; i <= dt.Rows.Count - 1; i++)
        {

            DataRow row = dt.Rows[i];
            // 賃金変動区分
            row[idxKoteiChangeIdAft] = codeCon.GetCodeName("fixed_pay_change_id",
                                      NsConvert.toString(dt.Rows[i][idxKoteiChangeIdBef]));

            // The pay date goes through NsConvert.toDateTime with the "D" option before
            // formatting.
            row[idxPayDateAft] = NsConvert.toDateTime(dt.Rows[i][idxPayDateBef], "D").ToString("yyyy/MM/dd");
        }

        // The same table is returned after the columns are added in place. Because Columns.Add
        // rejects duplicate names, a given table can pass through here only once.
        return dt;
    }
    #region フィルタ側のコード

    /// <summary>
    /// フィルタ条件のクリア処理
    /// </summary>
    private void FilterClearProcess()
    {
        //　フィルタ条件の初期化
        this.txtSearch.InputText = "";
        // Only the text, combo and checkbox filters are reset. The 部門 and 体系 accordion selections
        // and the pay month are left as they are.
        this.txtKjnCode.InputText = "";
        // The enrollment combo returns to no selection, while the other combos return to index 0,
        // matching their state after SetControls.
        this.ddlEnrollState.SelectIndex = -1;
        this.ddlKohoType.SelectIndex = 0;
        this.ddlKyCalcMethod.SelectIndex = 0;
        this.chkMonthly.Checked = false;
        this.chkDailyMonthly.Checked = false;
        this.chkDaily.Checked = false;
        this.chkHourly.Checked = false;
        this.ddlKenpoDeductionFlg.SelectIndex = 0;
        this.ddlKonenDeductionFlg.SelectIndex = 0;
        this.ddlKohoDeductionFlg.SelectIndex = 0;
        this.ddlKaigoDeductionFlg.SelectIndex = 0;
        this.ddlSyoteiId.SelectIndex = 0;
        this.ddlFixedPayChangeId.SelectIndex = 0;
    }

    #endregion

    #region　イベント
    /// <summary>
    /// 再検索
    /// </summary>
    private async void btnSearchFuzzy_Click(object sender, EventArgs e) =>
       await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);

    /// <summary>
    /// クリア
    /// </summary>
    private async void btnClear_Click(object sender, EventArgs e)
    {
        // Clears first so that the following search runs with the default filters.
        FilterClearProcess();
        await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);
    }



    /// <summary>
    /// SpreadPlus項目設定
    /// </summary>
    private async void btnShowItemSetting_Click(object sender, EventArgs e) =>
        await UiExecution.Context.ExecuteWithWaitAsync(btnShowItemSetting_ClickProcess);

    /// <summary>
    /// A fresh SpreadItemSetting is created for each opening. Its close event is subscribed before
    /// the modal is opened, so closing the setting screen also closes the modal window.
    /// </summary>
    private async Task btnShowItemSetting_ClickProcess(CancellationToken token)
    {
        try
        {
            // 項目設定機能を扱う部品を表示する
            // 運用レイヤーの実行者を作成し、SpreadItemSettingを扱う薄い名前空間にセット
            spreadItemSetting = new SpreadItemSetting(new DBAccessProvider());

            // 項目設定に必要な処理を実行する。
            await spreadItemSetting.ShowSpreadItemSetting(spKjnList, "NSA004");

            // Closing the item-setting screen closes the modal window opened on the main form.
            spreadItemSetting.ucClose += (s, e) => NsModalManager.Instance.CloseModalWindow(NsMessageBox.MainForm, true);
            NsModalManager.Instance.OpenModalWindow(NsMessageBox.MainForm, spreadItemSetting);

        }
        catch (Exception ex)
        {
            NsLog.ErrorLog(ex
                            , "ELDARO：NSA004_ucPayrollDataSearch"
                            , UserInfo.CustomerId
                            , UserInfo.UserId
                            , NsConvert.toString(UserSetting.SelectedJgy)
                            , ""
                            , datPyYm.ValueYmd ?? ""
                            , ""
                            , ""
                            , ""
                            , ""
                            );

            NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
        }
    }

    /// <summary>
    /// 給与明細ビュー：セルボタン押下時
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="CellClickEventArgs"/> instance containing the event data.</param>
    private void spKjnList_CellClick(object sender, CellClickEventArgs e)
    {
        // Click handling toggles checkboxes in code, for the header and for single rows.
        try
        {
            SheetView sheet = this.spKjnList.ActiveSheet;
            if (e.ColumnHeader)
            {
                // A checkbox in the column header acts as select-all. A null header value counts
                // as false, so the first click ticks every checkbox cell in that column.
                var headerCell = sheet.ColumnHeader.Cells[e.Row, e.Column];
                if (headerCell.CellType is CheckBoxCellType)
                {
                    // The new header value is the opposite of the current one, and it is copied to
                    // each row cell of the checkbox type in the same column.
                    bool val = headerCell.Value != null && (bool)headerCell.Value;
                    headerCell.Value = !val;
                    for (int row = 0; row < sheet.RowCount; ++row)
                    {
                        if (sheet.Cells[row, e.Column].CellType is CheckBoxCellType)
                        {
                            sheet.Cells[row, e.Column].Value = headerCell.Value;
                        }
                    }
                }

            }
            else if (sheet.Cells[e.Row, e.Column].CellType is CheckBoxCellType)
            {
                // A single checkbox cell is flipped, with null treated as false, so null becomes
                // true.
                sheet.Cells[e.Row, e.Column].Value = !((bool?)sheet.Cells[e.Row, e.Column].Value).GetValueOrDefault();
            }
        }
        catch (Exception ex)
        {
            NsLog.ErrorLog(ex
                            , "ELDARO：NSA004_ucPayrollDataSearch"
                            , UserInfo.CustomerId
                            , UserInfo.UserId
                            , NsConvert.toString(UserSetting.SelectedJgy)
                            , ""
                            , datPyYm.ValueYmd ?? ""
                            , ""
                            , ""
                            , ""
                            , ""
                            );

            NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
        }
    }

    /// <summary>
    /// セルダブルクリック時
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="CellClickEventArgs"/> instance containing the event data.</param>
    private async void spKjnList_CellDoubleClick(object sender, CellClickEventArgs e)
    {

        // Double-clicks on the column header are cancelled and do not open a detail window.
        if (e.ColumnHeader)
        {
            e.Cancel = true;
            return;
        }
        // The click arguments are kept in a field because the delegate passed to
        // ExecuteWithWaitAsync receives only a token. The process reads them before its first
        // await, and the field is cleared afterwards.
        _Args = e;
        // Opens the detail screen for the double-clicked row while the UI wait is shown.
        await UiExecution.Context.ExecuteWithWaitAsync(spKjnList_CellDoubleClickProcess);
        _Args = null;
    }

    private async Task spKjnList_CellDoubleClickProcess(CancellationToken token)
    {
        ucMonthlyDataEntryDetail kyDetal = new();

        int targetIndex = -1;
        int koumokuKeiIdIndex = -1;
        // Both key columns are found by name, so the lookup keeps working after columns are
        // rearranged.
        targetIndex = DBCommon.GetTargetIndexFromColumnName(this.spKjnList.ActiveSheet, "個人SEQ");
        koumokuKeiIdIndex = DBCommon.GetTargetIndexFromColumnName(this.spKjnList.ActiveSheet, "体系グループSEQ");

        int kojinSeq = NsConvert.toInt(this.spKjnList.ActiveSheet.Cells[_Args.Row, targetIndex].Value);
        int koumokukeiId = NsConvert.toInt(this.spKjnList.ActiveSheet.Cells[_Args.Row, koumokuKeiIdIndex].Value);

        // The detail key combines the row's 個人SEQ and 体系グループSEQ with the picker's ValueYmd (""
        // when null).
        kyDetal.SetKeyInfo(await clsPayrollMonthlyKjnList.CreateKyDataModel(kojinSeq, koumokukeiId, this.datPyYm.ValueYmd ?? ""), true);

        // If the detail screen fails to prepare, no form is created.
        if (!await kyDetal.ShowMonthlyDataEntryDetail(token))
        {
            return;
        }


        // CreateForm hosts the detail control in a form on the main window. A null result stops
        // silently.
        DetailForm frm = NsModalManager.Instance.CreateForm(NsMessageBox.MainForm, kyDetal, "月例データ入力詳細画面");
        if (frm == null) { return; }

        //保存ボタンや、閉じるボタン押下時にフォーム（詳細画面）を閉じるの共通処理使用
        Control root = kyDetal.Parent;
        // When the hosting form closes, its owner is reactivated so focus returns to the screen
        // underneath.
        if (root is Form rootFrm)
        {
            // フォームを閉じたらそのフォームのオーナーをアクティブにする
            rootFrm.FormClosed += (s, e) =>
            {
                if (rootFrm.Owner != null)
                    rootFrm.Owner.Activate();
            };
        }
        // When the detail screen asks to close, its form is closed and the grid is searched again
        // with the current filters, so edits show up in the list.
        kyDetal.MonthlyDataEntryDetail_Close += async (s, e) => {
            frm.CloseForm(true);
            //他画面展開してたら戻ってきた時に検索する。その代わり、他展開してなければ検索しない
            await SetScreen(token);
        };

        // BeginInvoke defers Show until the current message handling and wait wrapper finish.
        this.BeginInvoke(new Action(() =>
        {
            frm.Show();
        }));

    }


    /// <summary>
    /// フィルタ開く
    /// </summary>
    private void btnFilter_Click(object sender, EventArgs e)
    {
        // Toggles the filter panel relative to the state recorded in filterDisplay.
        ChangeFilterDisplay(!this.filterDisplay);
    }

    /// <summary>
    /// 支給年変更時
    /// </summary>
    private async void btnYM_Click(object sender, EventArgs e) =>
        await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);

    /// <summary>
    /// 部門コード選択時イベント
    /// </summary>
    private void acDeptCodeBody_Click(object sender, EventArgs e)
    {
        // The header shows the body's summary state. "全て" and "選択無し" are the same strings
        // SetScreen tests to decide whether to filter.
        acDeptCodeHeader.TitleText = acDeptCodeBody.ResultType;
    }

    /// <summary>
    /// 体系コード選択時イベント
    /// </summary>
    private void acTaikeiBody_Click(object sender, EventArgs e)
    {
        // Same as the department handler, for the 体系 accordion.
        acTaikeiHeader.TitleText = acTaikeiBody.ResultType;
    }

    /// <summary>
    /// Only ddlTaikei subscribes to this handler in the designer.
    /// </summary>
    private void Panel_Paint(object sender, PaintEventArgs e)
    {
        // 枠線を描画
        Control ctrl = (Control)sender;
        // The 5-pixel gray rectangle is drawn one pixel inside the control's width and height, and
        // the pen is disposed after drawing.
        using (Pen pen = new Pen(Color.Gray, 5))
        {
            Rectangle r = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);
            e.Graphics.DrawRectangle(pen, r);
        }
    }
    #endregion

    #region ISubContentインタフェースの実装
    /// <summary>
    /// 初期化処理
    /// </summary>
    /// <returns></returns>
    public async Task Initialize()
    {
        // This is the entry point the host calls. It runs the whole load under the UI wait
        // wrapper.
        await UiExecution.Context.ExecuteWithWaitAsync(InitializeProcess);
    }

    public async Task InitializeProcess(CancellationToken token)
    {

        try
        {
            // ShowPayrollDataSearch handles its own errors, so the Search log below is written
            // even when the load failed inside it.
            await ShowPayrollDataSearch(token);

            // 運用ログ
            await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("NSA004", OperationLogType.Search, null, UserSetting.SelectedJgy));
        }
        catch (Exception ex)
        {
            // Catches only what escapes ShowPayrollDataSearch, including a failure to write the
            // operation log.
            NsLog.ErrorLog(ex, "ELDARO：NSA004_ucPayrollDataSearch"

                , UserInfo.CustomerId
                            , UserInfo.UserId
                            , NsConvert.toString(UserSetting.SelectedJgy)
                            , ""
                            , datPyYm.ValueYmd ?? ""
                            , ""
                            , ""
                            , ""
                            , ""
                      );

            NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
        }
    }
    #endregion
}
