/*
 * Lists the people of one pay month and group of the selected office in a grid with a collapsible
 * filter panel, and passes checked or double-clicked rows on to a detail entry screen, a
 * recalculation list, external print programs or an Excel export and import. The host calls
 * SetKeyInfo, then ShowMonthlyKjnList, which may offer a recalculation, fills the filters in
 * SetControls and fills the grid in SetScreen before showing the screen. SetScreen is the single
 * refresh path, rerun by search, clear, detail close, recalc close and import. Column 0 holds the
 * row check boxes, and closingType travels with the close event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GrapeCity.Win.Buttons;
using GrapeCity.Win.Editors;
using OBVOBEX;
using OBVOBEX.controller;
using OBVOBEX.Common;
using OBVOBEX.model;
using ELDARO.OBVOBEX.View.ReCalcList;
using ELDARO.OBVOBEX.ReCalcList;
using Ns.Common;
using Ns.Common.Enums;
using Ns.Common.Function;
using Ns.Common.User;
using Ns.Common.UiExecution;
using Galvetix.Controls;
using NSA004;
using Galvetix.Controls.DB.UI;
using Galvetix.Controls.UI;
using Galvetix.Controls.Util;
using Galvetix.KyModel;
using Galvetix.KyUtility;
using Ns.Spread;
using Galvetix.Utility;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using FarPoint.Excel;
using Galvetix.Utility.Provider;
using Galvetix.Utility.Provider.Common;
using KyDataModel = OBVOBEX.model.KyDataModel;
using KyItemModel = OBVOBEX.model.KyItemModel;
using KjnMasterModel = OBVOBEX.model.KjnMasterModel;
using KyDataKintaiValueModel = OBVOBEX.model.KyDataKintaiValueModel;
using KyDataTankaValueModel = OBVOBEX.model.KyDataTankaValueModel;
using KyDataShikyuValueModel = OBVOBEX.model.KyDataShikyuValueModel;
using KyDataKoujyoValueModel = OBVOBEX.model.KyDataKoujyoValueModel;
using DepartmentMstModel = OBVOBEX.model.DepartmentMstModel;
using KyDataYmModel = OBVOBEX.model.KyDataYmModel;
using KyItemTaikeiModel = OBVOBEX.model.KyItemTaikeiModel;
using KyDataSetModel = Galvetix.KyModel.KyDataSetModel;
using UserInfo = Galvetix.Utility.UserInfo;
using clsPayrollMonthlyKjnList = OBVOBEX.View.MonthlyDataEntry.ucPayrollMonthlyKjnList.clsPayrollMonthlyKjnList;

namespace ELDARO
{
    public partial class ucPayrollMonthlyKjnList : UserControl, ISubContent ,Galvetix.Controls.Interface.IDetailContent
    {        
        #region プロパティ
        /// <summary>
        /// Exposes closingType. It is "CANCEL" until a button or the double-click path sets it to
        /// "BACK" or "NEXT", and the host can read it when PayrollMonthlyKjnList_Close is raised.
        /// </summary>
        public string ClosingType => closingType;
        /// <summary>
        /// Queue the host may assign; this class only stores it, and it starts as null.
        /// </summary>
        public Queue<DetailForm> DetailForms { get; set; } = null;
        #endregion

        #region イベント定義
        /// <summary>
        /// Raised at most once per instance, from ThisClose or from the Disposed handler, because
        /// both check and set closeInvoled first.
        /// </summary>
        public event EventHandler PayrollMonthlyKjnList_Close;
        #endregion

        #region 変数

        /// <summary>
        /// Header and body of the department accordion, rebuilt in each SetControls call; the
        /// body's ResultType and ResultInt become the department condition in SetScreen.
        /// </summary>
        ucAccordionItemHeader accordionHeader;
        ucAccordionItemBody accordionBody;
        /// <summary>
        /// Code master lookup, initialized with "ja" in SetControls; SetScreen, the status column
        /// and the double-click check all read it, so none of them may run before SetControls.
        /// </summary>
        CodeCommon codeCon;     //コードマスタ用

        /// <summary>
        /// Guard shared by ThisClose and the Disposed handler: whichever runs first raises the
        /// close event and sets it, and the other then skips the event.
        /// </summary>
        bool closeInvoled = false;  // 二重クローズ防止

        #region データグリッド表示制御
        /// <summary>
        /// Grid column display settings; a new instance is made both when the screen is shown and
        /// when the item setting dialog opens.
        /// </summary>
        private SpreadItemSetting spreadItemSetting;
        #endregion

        // 表示対象データ
        KyDataSetModel monthlySettingModel = new KyDataSetModel();

        /// <summary>
        /// Detail control opened last from this list; replaced on each double-click or Next.
        /// </summary>
        ucMonthlyDataEntryDetail monthlyDataEntryDetail;
        /// <summary>
        /// Recalculation context created in ShowMonthlyKjnList from monthlySettingModel;
        /// ImportProcess hands it to ReCalcProcess for each imported person, so an import relies on
        /// the screen having been shown.
        /// </summary>
        KyUtilReCalc reCalc;
        List<KyDataModel> _KyDataModelList;
        // 詳細画面へ引き渡すデータ
        List<KyDataModel> _ModelList;

        /// <summary>
        /// True when GetFnishFlg reports the month as finished; it hides the recalc button, leaves
        /// out the import menu entry and blocks the detail screen for rows whose status code type
        /// is "0" or blank.
        /// </summary>
        bool flgThisComp;

        /// <summary>
        /// Value tables for the four item classes, reloaded by each SetScreen; the grid joins them
        /// in, and ExportEveryInputItem reuses these cached copies, so an export reflects the last
        /// refresh, not the database at export time.
        /// </summary>
        DataTable dtKintai = new DataTable();
        DataTable dtTanka = new DataTable();
        DataTable dtShikyu = new DataTable();
        DataTable dtKoujyo = new DataTable();

        /// <summary>
        /// Import dialog; ImportProcess reads its LinkResult and DtLinkImportData after the dialog
        /// closes, so it has to be the same instance that was shown.
        /// </summary>
        ucImportLinkToItem importLinkToItem = new ucImportLinkToItem();

        /// <summary>
        /// Current state of the filter panel; ChangeFilterDisplay updates it only when it actually
        /// flips the split container.
        /// </summary>
        bool filterDisplay = false;
        // 一覧表示でクリック時に押下セル格納。ダブルクリック後の詳細画面で使用
        private CellClickEventArgs _Args;

        
        /// <summary>
        /// Set at the end of SetControls; SetScreen returns at once while it is false, because its
        /// query reads combo boxes and the accordion that SetControls fills.
        /// </summary>
        bool controlSettingDone = false;

        /// <summary>
        /// How the screen was left; starts as "CANCEL" and is exposed through ClosingType.
        /// </summary>
        private string closingType = "CANCEL";
        //切換え前に読込まれ設定される賃金情報SEQ変数
        int _OldKySetiingSeq = 0;

        /// <summary>
        /// Layout scaler for this control; disposed and replaced on every ShowMonthlyKjnList so
        /// only the newest instance is kept.
        /// </summary>
        ControlTidyUp ctu;
        #endregion

        /// <summary>
        /// メインメニュー画面
        /// </summary>
        public ucPayrollMonthlyKjnList()
        {
            InitializeComponent();
            // Covers a host that disposes the control without pressing a button: the close event
            // still fires once, carrying whatever closingType holds, "CANCEL" by default.
            this.Disposed += (s, e) =>
            {
                if (!closeInvoled)
                {
                    closeInvoled = true;
                    PayrollMonthlyKjnList_Close?.Invoke(this, EventArgs.Empty);
                }
            };
        }


        /// <summary>
        /// Each resize reruns ApplyLayout after the base handling, so the panels keep following the
        /// control size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            ApplyLayout();
        }

        /// <summary>
        /// Stacks header, setting bar, detail and footer vertically. With the 1020 by 650 size from
        /// InitializeComponent and three 50 pixel bars, the setting bar's top is 50, the footer's
        /// top is 650 − 50 = 600 and the split container gets 650 − 50 − 50 − 50 = 500 pixels of
        /// height; its top stays where InitializeComponent put it.
        /// </summary>
        public void ApplyLayout()
        {
            pnScreen.Size = this.Size;

            //ヘッダー部
            pnHeader.Width = this.Width;

            //設定ボタン部
            pnSettingButton.Top = pnHeader.Bottom;
            pnSettingButton.Width = this.Width;

            //フッター部
            pnFooter.Top = this.Height - pnFooter.Height;
            pnFooter.Width = this.Width;

            //明細部
            scDetail.Size = new Size(this.Width, this.Height - pnHeader.Height - pnSettingButton.Height - pnFooter.Height);
        }

        #region メソッド
        /// <summary>
        /// 画面起動時パラメータを格納
        /// </summary>
        /// <param name="monthlySettingParam"></param>
        public void SetKeyInfo(KyDataSetModel monthlySettingParam, int oldKySetiingSeq = 0)
        {
            // Must be called before ShowMonthlyKjnList, since every query, log entry and argument
            // string reads monthlySettingModel. Leaving oldKySetiingSeq at its default 0 makes
            // ReCalcListDispJudg skip its question.
            monthlySettingModel = monthlySettingParam;

            this._OldKySetiingSeq = oldKySetiingSeq;
        }

        /// <summary>
        /// 月給データ入力一覧表示
        /// </summary>
        /// <returns></returns>
        public async Task ShowMonthlyKjnList(CancellationToken token)
        {
            // The order matters: the recalc question comes first, SetControls must finish before
            // SetScreen (which checks controlSettingDone), and the filter state and scaling are
            // applied before pnScreen is made visible. Any exception, such as a missing department
            // list, is logged and shown as a generic error; if it happens before the visibility
            // step, pnScreen stays hidden.
            try
            {
                    await ReCalcListDispJudg(token);

                    //コントロール再描画
                await SetControls(token);

                //画面設定
                await SetScreen(token);
                // On first show filterDisplay is false and Panel1 starts expanded, so
                // Panel1Collapsed (false) differs from !false and the call collapses it: the
                // filter panel starts hidden until btnFilter is pressed.
                ChangeFilterDisplay(filterDisplay);

                // 画面レイアウト再計算
                if (ctu != null)
                {
                    // The previous scaler is disposed before a new one is made, so repeated calls
                    // never keep two attached to this control.
                    ctu.Dispose();
                    ctu = null;
                }
                ctu = new ControlTidyUp(this);
                ctu.SetScaleFactor(UserSetting.LayoutScaleFactor);
                ctu.TidyUp();
                this.Dock = DockStyle.Fill;
                ApplyLayout();

                //画面表示
                reCalc = await clsReCalcList.CreateReCalc(monthlySettingModel);
                this.Show();

                if (!pnScreen.Visible)
                {
                    pnScreen.Visible = true;
                }

                // Built after SetScreen has filled the grid, so the basic display settings are
                // applied to the columns that now exist.
                spreadItemSetting = new SpreadItemSetting(new DBAccessProvider());
                await this.spreadItemSetting.CreateDispItemSetBasic(this.spKjnList, "OBVOBEX","KY");

                //操作ログ作成
                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog(pgId: "OBVOBEX", logType: OperationLog.OperationLogType.View, jgyoSeq: UserSetting.SelectedJgy
                    , dt18: monthlySettingModel.支給月度, int29: monthlySettingModel.体系グループSEQ));
            }
            catch (Exception ex)
            {
                // The log carries the group SEQ, setting SEQ and month so the failing screen state
                // can be traced later.
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucPayrollMonthlyKjnList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(monthlySettingModel.体系グループSEQ), NsConvert.toString(monthlySettingModel.給与設定SEQ), monthlySettingModel.支給月度);
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// 画面設定
        /// </summary>
        /// <returns></returns>
        private async Task SetControls(CancellationToken token)
        {
            DepartmentMstController depCon = new DepartmentMstController();
            DepartmentMstModel depModel = new DepartmentMstModel();
            KyDataYmController ymCon = new KyDataYmController();
            KyDataYmModel ymModel = new KyDataYmModel();

            DataTable workDt = new DataTable();

            // Recreated on every call; "ja" selects the language of the code names the combo boxes
            // show.
            codeCon = new CodeCommon();
            await codeCon.Initialize("ja");
            // The header starts with an empty title and is then set to 全て with the firm icon; the
            // body is filled from the department table and given the header's title.
            accordionHeader = new ucAccordionItemHeader("");
            accordionBody = new ucAccordionItemBody();

            //部門の取得
            depModel.CustomerId = UserInfo.CustomerId;
            depModel.事業所SEQ = UserSetting.SelectedJgy;
            workDt = await depCon.GetDepartmentMstList(depModel);
            // A null table is a hard failure: the exception reaches ShowMonthlyKjnList's catch,
            // nothing below runs, and controlSettingDone stays false so SetScreen also does
            // nothing.
            if (workDt == null)
            {
                throw new Exception("部門リストが取得できませんでした。");
            }

            // SetScreen applies the style again with named arguments after each fill, so this
            // first call only covers the empty grid.
            FpSpreadExtention.SetSpreadStyle(spKjnList, false, true, false, true, false, true, true, false);

            accordionHeader.SetAccordionItemHeader("全て", IconKey.firm_01);
            accordionBody.SetAccordionItemBody(workDt, this.accordionHeader.TitleText);

            //表示形式変更時の動作を登録
            accordionBody.SpreadCheckChanged += AccordionBody_Click;

            // Attaching header and body turns the accordion into the department filter;
            // BringToFront keeps it above its sibling controls in pnFilter.
            ddlDeptCode.Header = accordionHeader;
            ddlDeptCode.Content = accordionBody;
            ddlDeptCode.BringToFront();

            //在籍状況（クリアで未選択に戻す）
            ddlEnrollState.ShowControl(codeCon.GetCodeList("enroll_state"));
            // The enrollment list is loaded without the extra 全て entry and left with no selection
            // (-1); FilterClearProcess restores the same state.
            ddlEnrollState.SelectIndex = -1;
            //④給与計算状況
            ddlKyCalcSts.ShowControl(codeCon.GetCodeList("ky_calc_sts", true, "全て"));
            // For each list loaded with the extra 全て argument, index 0 is selected;
            // FilterClearProcess resets these lists to index 0 as well, so a change to one default
            // has to be made in both places.
            ddlKyCalcSts.SelectIndex = 0;
            //⑤給与計算方法
            ddlKyCalcMethod.ShowControl(codeCon.GetCodeList("ky_calc_method", true, "全て"));
            ddlKyCalcMethod.SelectIndex = 0;
            //⑦雇保雇用形態
            ddlKohoType.ShowControl(codeCon.GetCodeList("koho_form" , true, "全て"));
            ddlKohoType.SelectIndex = 0;
            // 健保控除有無
            ddlKenpoDeductionFlg.ShowControl(codeCon.GetCodeList("kenpo_deduction_flg", true, "全て"));
            ddlKenpoDeductionFlg.SelectIndex = 0;
            // 厚年控除有無
            ddlKonenDeductionFlg.ShowControl(codeCon.GetCodeList("konen_deduction_flg", true, "全て"));
            ddlKonenDeductionFlg.SelectIndex = 0;
            // 雇用控除有無
            ddlKohoDeductionFlg.ShowControl(codeCon.GetCodeList("koho_deduction_flg", true, "全て"));
            ddlKohoDeductionFlg.SelectIndex = 0;
            // 介護控除有無
            ddlKaigoDeductionFlg.ShowControl(codeCon.GetCodeList("kaigo_deduction_flg", true, "全て"));
            ddlKaigoDeductionFlg.SelectIndex = 0;
            // 所定区分
            ddlSyoteiId.ShowControl(codeCon.GetCodeList("syotei_id", true, "全て"));
            ddlSyoteiId.SelectIndex = 0;
            // 賃金変動
            ddlFixedPayChangeId.ShowControl(codeCon.GetCodeList("fixed_pay_change_id", true, "全て"));
            ddlFixedPayChangeId.SelectIndex = 0;

            ymModel.CustomerId = UserInfo.CustomerId;
            ymModel.事業所SEQ = UserSetting.SelectedJgy;
            ymModel.支給月度 = monthlySettingModel.支給月度;
            ymModel.体系グループSEQ = monthlySettingModel.体系グループSEQ;
            // Reads the finish flag for this office, month and group; the flag steers several
            // later branches, described at flgThisComp.
            flgThisComp = await ymCon.GetFnishFlg(ymModel);

            if (flgThisComp)
            {
                btnReCalc.Visible = false;
            }

            // データインポートメニュー
            mouseHoverIEMenu.Items.Add("エクスポート", null, async (s, e) => await UiExecution.Context.ExecuteWithWaitAsync(ExportProcess));
            // Each menu entry runs its task through ExecuteWithWaitAsync, which calls the task
            // methods with the CancellationToken they take.
            mouseHoverIEMenu.Items.Add("月例入力項目エクセル表の出力", null, async (s, e) => await UiExecution.Context.ExecuteWithWaitAsync(ExportEveryInputItem));
            // The import entry is added only for an unfinished month, so a finished month offers
            // no Excel import from this menu.
            if (!flgThisComp)
            {
                mouseHoverIEMenu.Items.Add("月例入力項目エクセル表のインポート", null, async (s, e) => await UiExecution.Context.ExecuteWithWaitAsync(ImportEveryInputItem));
            }

            // 旧看板帳票印刷メニュー
            mouseHoverOldFormPrint.Items.Add("給与月例データ入力票", null, async (s, e) => await UiExecution.Context.ExecuteWithWaitAsync(RunExecuteSyncSHCC01));
            // The three print entries differ only in the program name they pass to RunExecuteSync.
            mouseHoverOldFormPrint.Items.Add("給与月例データ入力＆連絡票", null, async (s, e) => await UiExecution.Context.ExecuteWithWaitAsync(RunExecuteSyncSHCC05));
            mouseHoverOldFormPrint.Items.Add("給与月例データ入力＆チェック一覧表", null, async (s, e) => await UiExecution.Context.ExecuteWithWaitAsync(RunExecuteSyncSHCC02));

            // Set last, so SetScreen runs only once every control above has been filled.
            controlSettingDone = true;
            
        }

        #region 一覧表示設定
        /// <summary>
        /// 一覧表示設定
        /// </summary>
        /// <returns></returns>
        private async Task SetScreen(CancellationToken token)
        {
            KyDataController kyDataCon = new KyDataController();
            KyDataModel kyDataParam = new KyDataModel();
            KyItemTaikeiController kyItemTaikeiCon = new KyItemTaikeiController();
            KyItemTaikeiModel kyItemTaikeiKey = new KyItemTaikeiModel();
            KyItemTaikeiModel kyItemTaikeiModel = new KyItemTaikeiModel();
            KyItemController kyItemCon = new KyItemController();
            KyItemModel kyItemParam = new KyItemModel();
            List<KyItemModel> kyItemModelList= new List<KyItemModel>();
            DataTable workDt = new DataTable();

            List<string> listWork = new List<string>();

            try
            {
                // A call before SetControls completes does nothing, and the finally block still
                // makes the grid visible again.
                if (!controlSettingDone) return;
              
                //一覧表示部非表示
                spKjnList.Visible = false;

                //選択給与体系設定
                kyItemTaikeiKey.CustomerId = this.monthlySettingModel.CustomerId;
                kyItemTaikeiKey.事業所SEQ = this.monthlySettingModel.事業所SEQ;
                kyItemTaikeiKey.体系グループSEQ = monthlySettingModel.体系グループSEQ;
                // Picks the primary record from the group's item system list; only its group name
                // is used, for the title.
                kyItemTaikeiModel = kyItemTaikeiCon.GetPrimaryKyItemTaikeiModel(kyItemTaikeiCon.GetKyItemTaikeiModelList(await kyItemTaikeiCon.GetTargetKyItemTaikei(kyItemTaikeiKey)), false);
                // The title becomes the converted month plus the group name, replacing the text
                // set in InitializeComponent.
                lblTitle.Text = "給与月度設定：" + clsPayrollMonthlyKjnList.ConvertToMonthlyFromYYYYMM(monthlySettingModel.支給月度) + " " + kyItemTaikeiModel.体系グループ名称;

                //スプレッド設定
                this.spKjnList.ActiveSheet.RowCount = 0;
                // Rows are cleared and nine base columns are set before the data is loaded and
                // JoinSpreadForKyData adds the item values.
                this.spKjnList.ActiveSheet.ColumnCount = 9;
                NsSpread.SetSpreadColumnSetting(ref spKjnList);

                //給与データの検索条件設定
                kyDataParam.CustomerId = this.monthlySettingModel.CustomerId;
                kyDataParam.事業所SEQ = this.monthlySettingModel.事業所SEQ;
                kyDataParam.支給月度 = this.monthlySettingModel.支給月度;
                kyDataParam.体系グループSEQ = this.monthlySettingModel.体系グループSEQ;
                // Department condition: when the accordion result is 全て, 選択無し or blank, the SEQ
                // filter is empty; otherwise the selected SEQs are joined with commas, so
                // ResultInt {3, 7} gives "3,7".
                kyDataParam.検索部門SEQ = NsConvert.toString(accordionBody.ResultType) == "全て" || NsConvert.toString(accordionBody.ResultType) == "選択無し" || NsConvert.toString(accordionBody.ResultType) == "" ? "": string.Join(",",accordionBody.ResultInt);
                // The personal code box is converted to int; what an empty box becomes depends on
                // NsConvert.toInt.
                kyDataParam.検索個人コード = NsConvert.toInt(txtKjnCode.InputText);

                kyDataParam.検索給与計算状況 = NsConvert.toString(ddlKyCalcSts.SelectValue);
                kyDataParam.検索給与計算方法 = NsConvert.toString(ddlKyCalcMethod.SelectValue);
                kyDataParam.検索雇保雇用形態 = NsConvert.toString(ddlKohoType.SelectValue);

                // Each checked pay type adds a quoted code: chkMonthly '1', chkDailyMonthly '2',
                // chkDaily '3', chkHourly '4'. Checking monthly and daily gives "'1','3'"; with no
                // box checked the condition is "".
                if (chkMonthly.Checked)
                {
                    listWork.Add("'1'");
                }
                if (chkDailyMonthly.Checked)
                {
                    listWork.Add("'2'");
                }
                if (chkDaily.Checked)
                {
                    listWork.Add("'3'");
                }
                if (chkHourly.Checked)
                {
                    listWork.Add("'4'");
                }
                kyDataParam.検索給与区分 = String.Join(",", listWork);

                kyDataParam.検索健保控除有無 = NsConvert.toString(ddlKenpoDeductionFlg.SelectValue);
                kyDataParam.検索厚年控除有無 = NsConvert.toString(ddlKonenDeductionFlg.SelectValue);
                kyDataParam.検索雇用控除有無 = NsConvert.toString(ddlKohoDeductionFlg.SelectValue);
                kyDataParam.検索介護控除有無 = NsConvert.toString(ddlKaigoDeductionFlg.SelectValue);

                kyDataParam.検索所定区分 = NsConvert.toString(ddlSyoteiId.SelectValue);
                kyDataParam.固定的賃金変動区分 = NsConvert.toString(ddlFixedPayChangeId.SelectValue);

                //個人情報検索フッターの合計***
                workDt = NsSpread.SearchFuzzy(await kyDataCon.GetKyDataListGroupKjn(kyDataParam), new List<string> { "個人コード", "氏名", "氏名フリガナ" }, NsConvert.toString(txtSearch.InputText));
                // A null result shows a warning and closes this screen through ThisClose, which
                // raises the close event and disposes the control; the return keeps the code from
                // filling a disposed grid.
                if (workDt == null)
                {
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_W000011");
                    //当画面を閉じ一覧画面を表示する
                    this.ThisClose();
                    return;
                }
                //状態処理 ***
                workDt.Columns.Add("状態表示用", typeof(String));
                // Adds a display column: a blank 給与計算状況 becomes 未計算, and any other value is
                // replaced by its name from the ky_calc_sts code list.
                foreach (DataRow wkRow in workDt.Rows)
                {
                    wkRow["状態表示用"] = NsConvert.toString(wkRow["給与計算状況"]) == "" ? "未計算" : codeCon.GetCodeName("ky_calc_sts", NsConvert.toString(wkRow["給与計算状況"]));
                }

                //スプレッドへの設定
                NsSpread.SetSpreadData(ref spKjnList, workDt, 40);

                //給与項目(月例手入力項目）マスタの表示項目の作成
                //給与項目マスタ表示用データテーブル作成 ***
                kyItemParam.CustomerId = monthlySettingModel.CustomerId;
                kyItemParam.事業所SEQ = monthlySettingModel.事業所SEQ;
                kyItemParam.体系グループSEQ = monthlySettingModel.体系グループSEQ;

                // 表示項目作成
                kyItemModelList = kyItemCon.GetKyItemModelList(await kyItemCon.GetManualInputKyItemList(kyItemParam));

                // データ表示用データテーブル作成
                dtKintai = await clsPayrollMonthlyKjnList.GetKyDataKintaiTable(monthlySettingModel);
                // The four value tables are kept in fields because ExportEveryInputItem reuses
                // them later.
                dtTanka = await clsPayrollMonthlyKjnList.GetKyDataTankaTable(monthlySettingModel);
                dtShikyu = await clsPayrollMonthlyKjnList.GetKyDataShikyuTable(monthlySettingModel);
                dtKoujyo = await clsPayrollMonthlyKjnList.GetKyDataKoujyoTable(monthlySettingModel);


                // スプレッド作成
                clsPayrollMonthlyKjnList.JoinSpreadForKyData(ref spKjnList, kyItemModelList, dtKintai , dtTanka, dtShikyu, dtKoujyo);

                // Applied after the join so the style covers every item column: sortable,
                // whole-row selection and horizontal grid lines only.
                FpSpreadExtention.SetSpreadStyle(spKjnList, autoSort: true, lockAllColumns: false, selectInvolved: true, horizonGrid: true, verticalGrid: false, allowVHGridLine: true, rowSelect: true, columnMove: false);
            }
            catch (Exception ex)
            {
                // Errors are logged and shown but not rethrown, so callers such as the search
                // button carry on normally; the finally block shows the grid in every case.
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucPayrollMonthlyKjnList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(this.monthlySettingModel.体系グループSEQ), NsConvert.toString(this.monthlySettingModel.給与設定SEQ), this.monthlySettingModel.支給月度);
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
            finally
            {
                //一覧表示部表示
                spKjnList.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// フィルタ表示
        /// </summary>
        /// <param name="show"></param>
        private void ChangeFilterDisplay(bool show)

        {
            // A collapsed Panel1 means a hidden filter, so nothing changes when Panel1Collapsed
            // already equals !show. Otherwise the flag is flipped, which for a two-state flag
            // equals setting it to !show, and filterDisplay records show. Example: btnFilter with
            // filterDisplay false passes true; Panel1Collapsed true is not equal to !true, so it
            // flips to false and the filter appears.
            try
            {
                // スプリットコンテナのパネル１を非表示
                if (scDetail.Panel1Collapsed == !show)
                {
                    //既に指定の状態であれば何もしない
                    return;
                }
                else
                {
                    if (scDetail.Panel1Collapsed == false)
                    {
                        //表示中なら非表示にする
                        scDetail.Panel1Collapsed = true;
                    }
                    else
                    {
                        //非表示なら表示する
                        scDetail.Panel1Collapsed = false;
                    }

                    filterDisplay = show;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 設定変更時の再計算リスト表示判定
        /// </summary>
        /// <returns></returns>
        private async Task ReCalcListDispJudg(CancellationToken token)
        {
            // Message text asking whether to recalculate because the pay settings changed after
            // this month was calculated.
            string reCalcCnf = "当月に給与計算を行った後に給与設定が変更されています。" + Environment.NewLine + "再計算を行いますか？";
            List<KyDataModel> kyDataModelList = new List<KyDataModel>();
            KyDataController kyDataCon = new KyDataController();
            // The question is asked only when SetKeyInfo received a nonzero old setting SEQ that
            // differs from the current 給与設定SEQ; if they are equal or the old SEQ is 0, the method
            // returns at once. The dialog must return 2 to continue, and any other answer leaves
            // without a recalc list.
            ucReCalcList ucReCalcList = new ucReCalcList();

            //既に設定切換がされていた場合は処理しない
            if (this.monthlySettingModel.給与設定SEQ == this._OldKySetiingSeq || this._OldKySetiingSeq == 0) return;

            //メッセージ確認
            if (NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, reCalcCnf ?? "", "確認", NsMessageBoxIcon.Question, NsMessageButtons.YesNo, null) != 2) return;


            #region 再計算受渡し用データ設定
            // Targets come from GetReCalcTargetList for the whole monthly setting, not from grid
            // selections, because the grid has not been filled at this point.
            kyDataModelList = kyDataCon.GetKyDataModelList(await kyDataCon.GetReCalcTargetList(this.monthlySettingModel));
            #endregion

            // Closing the recalc list reruns SetScreen through ExecuteWithWaitAsync; if that
            // happens before SetControls has finished, controlSettingDone turns it into a no-op.
            ucReCalcList.ReCalcList_Close += async (s, e) => await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);
            // The final true separates this call from btnReCalc_ClickProcess, which passes false
            // together with the people checked in the grid.
            await ucReCalcList.ShowReCalcList(this.monthlySettingModel.体系グループSEQ, this.monthlySettingModel.支給月度, this.monthlySettingModel.給与設定SEQ, kyDataModelList, true);

            // 一覧画面表示
            NsModalManager.Instance.PopupDialogWindow(ucReCalcList, "一括再計算", true);
        }
        #endregion

        #region イベント
        /// <summary>
        /// 明細画面 表示
        /// </summary>
        /// <returns></returns>
        private async Task ShowMonthlyDataEntryDetail(CancellationToken token)
        {
            bool result = false;

            try
            {
                // A new detail control is made on every call; _ModelList, set by the caller just
                // before, is its only input.
                monthlyDataEntryDetail = new ucMonthlyDataEntryDetail();
                // 画面起動パラメータ設定
                monthlyDataEntryDetail.SetKeyInfo(this._ModelList, false);
                result = await monthlyDataEntryDetail.ShowMonthlyDataEntryDetail(token);

                // A false result from the detail's own loading stops here, before any form is
                // created.
                if (!result)
                {
                    return;
                }

                // If no form comes back, the method ends without showing anything.
                var monthlyDataEntryDetailFrm = NsModalManager.Instance.CreateForm(NsMessageBox.MainForm, monthlyDataEntryDetail, "月例データ入力詳細画面");

                if (monthlyDataEntryDetailFrm == null) return;

                // 月例データ入力詳細画面をモーダレス表示する
                var parent = monthlyDataEntryDetail.Parent as Form;
                // When the detail sits in a Form, closing that form reactivates the form's owner,
                // so focus returns to the window behind it.
                if (parent != null)
                {
                    parent.FormClosed += (s, e) =>
                    {
                        // モーダルフォームを閉じた時に、親画面を取得する
                        if (parent.Owner != null)
                        {
                            // 現在表示されているサブ画面をアクティブ化する
                            parent.Owner.Activate();
                        };
                    };
                }

                #region ローカルイベント
                // 閉じるボタン処理(月例データ入力一覧画面)
                monthlyDataEntryDetail.MonthlyDataEntryDetail_Close += async (s, e) =>
                {
                    // Closing from inside the detail closes its form and reloads this list, so
                    // changed values and statuses show up in the grid.
                    monthlyDataEntryDetailFrm.CloseForm(true);
                    await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);
                };

                #endregion
                // BeginInvoke posts the Show to the UI message loop, so the form appears on a
                // later turn rather than inside this call; result is always true here because a
                // false result returned earlier.
                BeginInvoke(new Action(() =>
                {
                    if (result == true)
                    {
                        monthlyDataEntryDetailFrm.Show();
                    }
                }));
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucPayrollMonthlyKjnList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(monthlySettingModel.体系グループSEQ), NsConvert.toString(monthlySettingModel.給与設定SEQ), monthlySettingModel.支給月度);
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// この画面を閉じる
        /// </summary>
        private void ThisClose()
        {
            // The event is raised before Dispose so handlers still see a live control and can read
            // ClosingType; Dispose then triggers the Disposed handler, which finds closeInvoled
            // set and does not raise the event again.
            if (!closeInvoled)
            {
                closeInvoled = true;
                PayrollMonthlyKjnList_Close?.Invoke(this, EventArgs.Empty);
            }

            this.Dispose();
        }

        #region 項目設定ダイアグラム

        private async void btnShowItemSetting_Click(object sender, EventArgs e)
        {
            await UiExecution.Context.ExecuteWithWaitAsync(btnShowItemSetting_ClickProcess);
        }

        private async Task btnShowItemSetting_ClickProcess(CancellationToken token)
        {
            try
            {
                // A fresh SpreadItemSetting replaces the one created when the screen was shown;
                // its ucClose handler closes the modal window, and it is attached before that
                // window is opened.
                this.spreadItemSetting = new SpreadItemSetting(new DBAccessProvider());
                await this.spreadItemSetting.ShowSpreadItemSetting(this.spKjnList, "OBVOBEX");
                this.spreadItemSetting.ucClose += (s, e) =>
                {
                    NsModalManager.Instance.CloseModalWindow(NsMessageBox.MainForm, true);
                };
                NsModalManager.Instance.OpenModalWindow(NsMessageBox.MainForm, this.spreadItemSetting);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucPayrollMonthlyKjnList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(monthlySettingModel.体系グループSEQ), NsConvert.toString(monthlySettingModel.給与設定SEQ), monthlySettingModel.支給月度);
                     NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
        }

        #endregion


        #region 一覧画面クリック処理
        private void spKjnList_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                // For a header check box, the new value is the inverse of the header's current
                // value (null counts as unchecked) and is copied to every row cell in that column
                // that is a check box. Example: a null header becomes true, and every row check
                // box in the column becomes true.
                SheetView sheetView = spKjnList.ActiveSheet;
                // 列ヘッダーのCheckBoxセルクリック時は全行のチェックを切り替える
                if (e.ColumnHeader)
                {
                    FarPoint.Win.Spread.Cell checkCell = sheetView.ColumnHeader.Cells[e.Row, e.Column];
                    if (checkCell.CellType is FarPoint.Win.Spread.CellType.CheckBoxCellType)
                    {
                        // Reverse bool value
                        var isChecked = checkCell.Value != null && (bool)checkCell.Value;
                        // Update column header CheckBoxCellType cell value
                        checkCell.Value = !isChecked;
                        // Update rows CheckBoxCellType cell value
                        for (int i = 0; i < sheetView.RowCount; i++)
                        {
                            if (sheetView.Cells[i, e.Column].CellType is FarPoint.Win.Spread.CellType.CheckBoxCellType)
                            {
                                sheetView.Cells[i, e.Column].Value = checkCell.Value;
                            }
                        }
                    }
                }
                else
                {
                    // 行セルCheckBoxセルクリック時はチェックを切り替える
                    if (sheetView.Cells[e.Row, e.Column].CellType is FarPoint.Win.Spread.CellType.CheckBoxCellType)
                    {
                        // For a row check box, a null value counts as false, so the first click on
                        // an untouched row sets it to true.
                        sheetView.Cells[e.Row, e.Column].Value = !((bool?)sheetView.Cells[e.Row, e.Column].Value).GetValueOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucPayrollMonthlyKjnList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(monthlySettingModel.体系グループSEQ), NsConvert.toString(monthlySettingModel.給与設定SEQ), monthlySettingModel.支給月度);
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
        }
        /// <summary>
        /// スプレッドダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void spKjnList_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            //列ヘッダーの場合は何もしない
            if (e.ColumnHeader)
            {
                // A double-click on a header is cancelled and never opens the detail screen.
                e.Cancel = true;
                return;
            }

            // The task method only receives a token, so the clicked cell travels through _Args and
            // is cleared once the awaited call returns.
            _Args = e;

            await UiExecution.Context.ExecuteWithWaitAsync(spKjnList_CellDoubleClickProcess);

            _Args = null;
        }

        private async Task spKjnList_CellDoubleClickProcess(CancellationToken token)
        {
            SheetView workSheet = new SheetView();
            string calcSts;

            try
            {
                // スプレッドの情報取得
                workSheet = spKjnList.ActiveSheet;

                // 押下行の給与計算状況のコード種別を取得
                calcSts = codeCon.GetCodeType("ky_calc_sts", NsConvert.toString(workSheet.Cells[_Args.Row, DBCommon.GetTargetIndexFromColumnName(workSheet, "状態")].Value));
                //--決算完了されていたら、詳細は表示しない
                if (flgThisComp)
                {
                    // For a finished month, a row whose status maps to code type "0" or blank
                    // shows a message and stops before closingType changes.
                    if (calcSts == "0" || calcSts == "")
                    {
                        NsMessageBox.ShowDialog("既に給与計算が完了しています。", "メッセージ", NsMessageBoxIcon.Information);
                        return;
                    }
                }

                // 給与月度設定画面「閉じる」ボタンクリック
                closingType = "NEXT";

                //データ取得
                List<KyDataModel> modelList = new List<KyDataModel>();
                // One key is built, for the clicked row only, from the month setting values and
                // that row's @個人SEQ; the detail screen receives a list with one element.
                KyDataModel keyInfo;

                #region 個人に登録されてる日付範囲内の場合のみ
                keyInfo = new KyDataModel();
                keyInfo.CustomerId = monthlySettingModel.CustomerId;
                keyInfo.事業所SEQ = monthlySettingModel.事業所SEQ;
                keyInfo.支給月度 = monthlySettingModel.支給月度;
                keyInfo.体系グループSEQ = monthlySettingModel.体系グループSEQ;
                keyInfo.給与設定SEQ = monthlySettingModel.給与設定SEQ;
                keyInfo.個人SEQ = NsConvert.toInt(workSheet.Cells[_Args.Row, DBCommon.GetTargetIndexFromColumnName(workSheet, "@個人SEQ")].Value);
                keyInfo.締切日 = monthlySettingModel.締切日;
                keyInfo.支払日 = monthlySettingModel.支払日;
                modelList.Add(keyInfo);
                #endregion

                // 関連メソッドへパラメータを引き渡す
                _ModelList = modelList;

                //動的にユーザーコントロールを作成し、画面表示する
                await ShowMonthlyDataEntryDetail(token);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucPayrollMonthlyKjnList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(monthlySettingModel.体系グループSEQ), NsConvert.toString(monthlySettingModel.給与設定SEQ), monthlySettingModel.支給月度);
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
        }

        #endregion

        private async void btnSearchFuzzy_Click(object sender, EventArgs e)
        {
            // Reruns SetScreen with the current filters and the free text, which SearchFuzzy
            // matches against 個人コード, 氏名 and 氏名フリガナ.
            await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);
        }

        private async void btnClear_Click(object sender, EventArgs e)
        {
            // The controls are reset first so the SetScreen that follows reads the default values.
            FilterClearProcess();
            await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Each press flips the filter panel between shown and hidden.
            ChangeFilterDisplay(!filterDisplay);
        }

        #region データ入力帳票

        #region 給与月給データ入力一覧
        /// <summary>
        /// ②給与月給データ入力一覧
        /// </summary>
        /// <returns></returns>
        private async Task RunExecuteSFEW09(CancellationToken token)
        {
            // Passes SFEW09 to RunExecute, which uses the short argument form without the month or
            // the row list.
            await RunExecute("SFEW09");
        }

        /// <summary>
        /// 当月データ入力一覧
        /// </summary>
        /// <param name="pgName"></param>
        /// <returns></returns>
        private async Task RunExecute(string pgName)
        {
            try
            {

                // With isForms false the arguments are the customer ID, the office SEQ and the
                // program name, separated by spaces.
                string execArg = CreateOldLedgerSyncArgments(pgName);

                //キャンセルボタンが押された場合は終了
                if (execArg == "") return;

                // The feature named by pgName is launched, and the operation log is written only
                // if the launch returns without an exception.
                ExeLauncher.LaunchShalfSystemFeature(pgName, execArg);

                //ログ出力を追加
                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog(pgId: "OBVOBEX", logType: OperationLog.OperationLogType.SpecificOperation, jgyoSeq: UserSetting.SelectedJgy
                    , dt18: monthlySettingModel.支給月度, int29: monthlySettingModel.体系グループSEQ));
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucPayrollMonthlyKjnList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(monthlySettingModel.体系グループSEQ), NsConvert.toString(monthlySettingModel.給与設定SEQ), monthlySettingModel.支給月度);
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
        }
        #endregion

        #region 給計←→看板データ入力
        /// <summary>
        /// 給与月例データ入力票
        /// </summary>
        /// <returns></returns>
        private async Task RunExecuteSyncSHCC01(CancellationToken token)
        {
            await RunExecuteSync("SHCC01");
        }

        /// <summary>
        /// 給与月例データ入力＆連絡票
        /// </summary>
        /// <returns></returns>
        private async Task RunExecuteSyncSHCC05(CancellationToken token)
        {
            await RunExecuteSync("SHCC05");
        }

        /// <summary>
        /// 給与月例データ入力＆チェック一覧表
        /// </summary>
        /// <returns></returns>
        private async Task RunExecuteSyncSHCC02(CancellationToken token)
        {
            await RunExecuteSync("SHCC02");
        }

        /// <summary>
        /// 帳票実行
        /// </summary>
        /// <param name="pgName"></param>
        /// <returns></returns>
        private async Task RunExecuteSync(string pgName)
        {
            try
            {

                // With isForms true the arguments also carry the month and the 個人SEQ list of the
                // checked rows.
                string execArg = CreateOldLedgerSyncArgments(pgName, true);

                //キャンセルボタンが押された場合は終了
                if (execArg == "") return;

                string exePath;
                string exeName;
                string exeFullName;

                // The existence check uses the folder from GetSyncExePath; when the file is
                // missing, SYSCOMMON_E000001 is shown with the reason text and nothing is
                // launched.
                exePath = clsPayrollMonthlyKjnList.GetSyncExePath(isForm:true);
                exeName = "PrileZo";
                exeFullName = exePath + exeName + ".exe";

                if (!File.Exists(exeFullName))
                {
                    string msgArg = "実行ファイルが存在しません。";
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000001", null, msgArg);
                    return;
                }

                // This log entry uses program ID NSA004 and the payment date as yyyyMMdd, unlike
                // the other logs in this class, which use OBVOBEX and the month.
                ExeLauncher.LaunchWaitForExit(Path.Combine(Application.StartupPath, exeName, "PrileZo.exe"), false, execArg);

                //ログ出力を追加
                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog(pgId: "NSA004", logType: OperationLog.OperationLogType.SpecificOperation, jgyoSeq: UserSetting.SelectedJgy
                    , dt18: monthlySettingModel.支払日.ToString("yyyyMMdd")));
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucPayrollMonthluKjnList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", monthlySettingModel.支払日.ToString("yyyyMMdd"));
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
        }
        #endregion
#endregion

        /// <summary>
        /// ②給計←→旧看板連携用引数の作成
        /// </summary>
        /// <param name="pgName"></param>
        /// <param name="isForms">帳票かどうか</param>
        /// <returns></returns>
        private string CreateOldLedgerSyncArgments(string pgName,bool isForms = false)
        {
            SheetView workSheet = new SheetView();
            string retStr = "";
            int seqIdx = 1;
            List<string> targetList = new List<string>();
            int targetColIdx = 0;

            workSheet = this.spKjnList.ActiveSheet;
            // The SEQ column is found by the name 個人SEQ, while the check column is fixed at index
            // 0 through targetColIdx.
            seqIdx = DBCommon.GetTargetIndexFromColumnName(workSheet, "個人SEQ");


            // The result is space-separated: customer ID, office SEQ, then for forms the month as
            // yyyyMM and the comma-joined 個人SEQ of rows whose column 0 converts to true, then
            // pgName. Example with customer C, office 5 and rows 101 and 103 checked: "C 5 yyyyMM
            // 101,103 SHCC01". With no row checked the list part is empty and two spaces end up
            // side by side.
            retStr = $"{UserInfo.CustomerId} ";
            retStr += $"{UserSetting.SelectedJgy} ";
            if (isForms)
            {
                //支給年月を追加
                retStr = retStr + $"{NsConvert.toDateTime(this.monthlySettingModel.支給月度,"D").ToString("yyyyMM")} ";

                for (int i = 0; i <= workSheet.Rows.Count - 1; i++)
                {
                    if (NsConvert.toBool(workSheet.Cells[i, targetColIdx].Value))
                    {
                        targetList.Add($"{workSheet.Cells[i, seqIdx].Value}");
                    }
                }
                //選択された個人SEQを追加
                retStr = retStr + $"{string.Join(",", targetList)} ";
            }
            retStr += pgName;

            return retStr;
        }
        #endregion

        /// <summary>
        /// フィルタクリア処理
        /// </summary>
        private void FilterClearProcess()
        {
            //---入力部---
            txtSearch.InputText = "";
            // The header title and the body's ResultType are reset only when the header has the
            // expected type; setting ResultType to 全て is what makes SetScreen drop the department
            // condition.
            var header = ddlDeptCode.Header as ucAccordionItemHeader;
            if (header != null)
            {
                header.SetAccordionItemHeader("全て", IconKey.firm_01);
                accordionBody.ResultType = "全て";   // SetScreen reads the body's ResultType
            }

            txtKjnCode.InputText = "";
            // Mirrors the defaults in SetControls: enrollment unselected, the other lists at index
            // 0, and all pay type boxes unchecked.
            ddlEnrollState.SelectIndex = -1;

            ddlKyCalcSts.SelectIndex = 0;
            ddlKyCalcMethod.SelectIndex = 0;
            ddlKohoType.SelectIndex = 0;

            chkMonthly.Checked = false;
            chkDailyMonthly.Checked = false;
            chkDaily.Checked = false;
            chkHourly.Checked = false;

            ddlKenpoDeductionFlg.SelectIndex = 0;
            ddlKonenDeductionFlg.SelectIndex = 0;
            ddlKohoDeductionFlg.SelectIndex = 0;
            ddlKaigoDeductionFlg.SelectIndex = 0;

            ddlSyoteiId.SelectIndex = 0;
            ddlFixedPayChangeId.SelectIndex = 0;
        }

        #region 給与計算
        /// <summary>
        /// 給与計算実行用引数作成
        /// </summary>
        /// <param name="seqList"></param>
        /// <returns></returns>
        private string CreateWageArgs(List<int> seqList)
        {
            // Builds "customer office yyyyMM seq,seq " and then appends Util.shWageExe; seqList
            // {12, 15} gives "C 5 yyyyMM 12,15 " followed by that value. An empty list shows
            // SYSCOMMON_W000024 and returns an empty string instead.
            string args = "";

            args = $"{UserInfo.CustomerId} ";
            args = args + $"{UserSetting.SelectedJgy} ";
            args = args + $"{NsConvert.toDateTime(this.monthlySettingModel.支給月度, "D").ToString("yyyyMM")} ";

            //選択してる分の値格納
            if (seqList.Count == 0)
            {
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_W000024");
                return "";
            }

            //個人SEQ
            args = args + $"{string.Join(",", seqList)} ";

            //計算処理後の画面ディスプレイ定義
            args += global::OBVOBEX.Common.Util.shWageExe;

            return args;
        }
        #endregion

        #region データインポート・データエクスポート
        /// <summary>
        /// インポート画面表示
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task ImportEveryInputItem(CancellationToken token)
        {
            KyItemController kyItemCon = new KyItemController();
            List<KyItemModel> listKyItem = new List<KyItemModel>();
            KyItemModel kyItemParam = new KyItemModel();

            try
            {
                // 給与項目情報取得
                kyItemParam.CustomerId = this.monthlySettingModel.CustomerId;
                kyItemParam.事業所SEQ = this.monthlySettingModel.事業所SEQ;
                kyItemParam.体系グループSEQ = this.monthlySettingModel.体系グループSEQ;
                // Loads every item of the group, not only the manual-input items that SetScreen
                // uses, to build the link data for the import dialog.
                listKyItem = kyItemCon.GetKyItemModelList(await kyItemCon.GetKyItemList(kyItemParam));

                // インポート画面表示
                importLinkToItem = new ucImportLinkToItem();
                // The modal window opens only when ShowImportLinkToItem returns true.
                if (importLinkToItem.ShowImportLinkToItem(ImportItemType.MonthEntry, clsPayrollMonthlyKjnList.CreateImportItemLinkData(listKyItem)))
                {
                    NsModalManager.Instance.OpenModalWindow(NsMessageBox.MainForm, importLinkToItem);
                }
                // When the dialog closes, ImportProcess runs; on success the import is logged and
                // the grid is reloaded. The modal window is closed in both cases.
                importLinkToItem.ucClose += async (s, e) =>
                {
                    if (await ImportProcess())
                    {
                        await OperationLog.Insert(OperationLog.CreateTemplateOperationLog
                        (pgId: "OBVOBEX", logType: OperationLog.OperationLogType.InPortEl, pgName: "月例入力項目エクセル表"
                        , jgyoSeq: UserSetting.SelectedJgy, dt18: monthlySettingModel.支給月度, int29: monthlySettingModel.体系グループSEQ));
                        await UiExecution.Context.ExecuteWithWaitAsync(SetScreen);
                    }
                    NsModalManager.Instance.CloseModalWindow(NsMessageBox.MainForm, true);
                };
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucPayrollMonthlyKjnList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(monthlySettingModel.体系グループSEQ), NsConvert.toString(monthlySettingModel.給与設定SEQ), monthlySettingModel.支給月度);
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// インポート処理
        /// </summary>
        /// <returns></returns>
        private async Task<bool> ImportProcess()
        {
            KyItemModel kyItemParam = new KyItemModel();
            KjnMasterModel kjnParam = new KjnMasterModel();
            KyItemController kyItemCon = new KyItemController();
            KjnMasterController kjnCon = new KjnMasterController();
            Dictionary<int, int> dicKjnCodeSeq = new Dictionary<int, int>();
            Dictionary<int, int> dicKyItemSeqClass = new Dictionary<int, int>();
            KyDataKintaiValueModel kintaiDataParam = new KyDataKintaiValueModel();
            KyDataTankaValueModel tankaDataParam = new KyDataTankaValueModel();
            KyDataShikyuValueModel shikyuDataParam = new KyDataShikyuValueModel();
            KyDataKoujyoValueModel koujyoDataParam = new KyDataKoujyoValueModel();
            KyDataKintaiValueController kintaiDataCon = new KyDataKintaiValueController();
            KyDataTankaValueController tankaDataCon = new KyDataTankaValueController();
            KyDataShikyuValueController shikyuDataCon = new KyDataShikyuValueController();
            KyDataKoujyoValueController koujyoDataCon = new KyDataKoujyoValueController();
            DataTable kjnCodeSeqTable = new DataTable();
            DataTable kyItemTable = new DataTable();
            DataTable dtKintaiData = new DataTable();
            DataTable dtTankaData = new DataTable();
            DataTable dtShikyuData = new DataTable();
            DataTable dtKoujyoData = new DataTable();
            DataRow row;
            int kjnSeq = 0;
            int itemSeq = 0;
            string kyItemClass = "";
            decimal value = 0;
            bool result = true;
            DataTable dt = new DataTable();
            List<int> kjnSeqList = new List<int>();

            ucProgressBar progress = new ucProgressBar();

            // 単個人再計算用DBアクセスクラス
            DBCommon dbCon = new DBCommon();

            try
            {
                // 戻るボタンで戻ってきた場合は以下の処理を行わない
                if (!this.importLinkToItem.LinkResult)
                {
                    // Going back out of the dialog (LinkResult false) ends here, before any
                    // progress window appears.
                    return false;
                }

                progress.Message = "インポート準備中...";
                progress.ProgressDisp = false;
                // An indeterminate progress window is shown while the masters load; the counted
                // bar starts once the number of import rows is known.
                progress.ShowProgressBarForm(NsMessageBox.MainForm, -1, -1, -1);

                dt = this.importLinkToItem.DtLinkImportData;

                #region 個人SEQ取得
                kjnParam.CustomerId = UserInfo.CustomerId;
                kjnParam.事業所SEQ = UserSetting.SelectedJgy;
                kjnCodeSeqTable = await kjnCon.GetKKjnMasterList(kjnParam);
                if (kjnCodeSeqTable == null)
                {
                    throw new Exception("個人マスタを取得できませんでした。");
                }
                // Maps 個人コード to 個人SEQ; if a code appears twice, the later row wins because the
                // indexer overwrites the entry.
                foreach (DataRow rowKjnCodeSeq in kjnCodeSeqTable.Rows)
                {
                    dicKjnCodeSeq[NsConvert.toInt(rowKjnCodeSeq["個人コード"])] = NsConvert.toInt(rowKjnCodeSeq["個人SEQ"]);
                }
                #endregion

                #region 給与項目情報取得
                kyItemParam.CustomerId = UserInfo.CustomerId;
                kyItemParam.事業所SEQ = UserSetting.SelectedJgy;
                kyItemParam.体系グループSEQ = monthlySettingModel.体系グループSEQ;
                kyItemTable = await kyItemCon.GetKyItemList(kyItemParam);
                if (kyItemTable == null)
                {
                    throw new Exception("給与項目を取得出来ませんでした。");
                }
                // Maps 項目SEQ to 項目分類; the switch below compares the class as a string, so class 1
                // becomes "1".
                foreach (DataRow rowKyItem in kyItemTable.Rows)
                {
                    dicKyItemSeqClass[NsConvert.toInt(rowKyItem["項目SEQ"])] = NsConvert.toInt(rowKyItem["項目分類"]);
                }
                #endregion

                #region 給与データ取得
                kintaiDataParam.CustomerId = UserInfo.CustomerId;
                kintaiDataParam.事業所SEQ = UserSetting.SelectedJgy;
                kintaiDataParam.支給月度 = monthlySettingModel.支給月度;
                kintaiDataParam.体系グループSEQ = monthlySettingModel.体系グループSEQ;
                // Existing values of the four classes are read once, before the loop, and each
                // lookup against them decides between Update and Insert.
                dtKintaiData = await kintaiDataCon.GetKyDataKintaiValueList(kintaiDataParam);

                tankaDataParam.CustomerId = UserInfo.CustomerId;
                tankaDataParam.事業所SEQ = UserSetting.SelectedJgy;
                tankaDataParam.支給月度 = monthlySettingModel.支給月度;
                tankaDataParam.体系グループSEQ = monthlySettingModel.体系グループSEQ;
                dtTankaData = await tankaDataCon.GetKyDataTankaValueList(tankaDataParam);

                shikyuDataParam.CustomerId = UserInfo.CustomerId;
                shikyuDataParam.事業所SEQ = UserSetting.SelectedJgy;
                shikyuDataParam.支給月度 = monthlySettingModel.支給月度;
                shikyuDataParam.体系グループSEQ = monthlySettingModel.体系グループSEQ;
                dtShikyuData = await shikyuDataCon.GetKyDataShikyuValueList(shikyuDataParam);

                koujyoDataParam.CustomerId = UserInfo.CustomerId;
                koujyoDataParam.事業所SEQ = UserSetting.SelectedJgy;
                koujyoDataParam.支給月度 = monthlySettingModel.支給月度;
                koujyoDataParam.体系グループSEQ = monthlySettingModel.体系グループSEQ;
                dtKoujyoData = await koujyoDataCon.GetKyDataKoujyoValueList(koujyoDataParam);
                #endregion

                // 画面スプレッドのSEQ紐づけテーブル取得
                if (clsPayrollMonthlyKjnList.dicIdxToItemSeq == null || clsPayrollMonthlyKjnList.dicIdxToItemSeq.Count <= 0)
                {
                    // A null or empty column map from clsPayrollMonthlyKjnList means no imported
                    // column can be matched to an item, so nothing is imported.
                    return false;
                }


                // The bar's maximum is the number of import rows, but only committed rows advance
                // it, so skipped rows leave it short of the maximum.
                progress.SetProgressBar(dt.Rows.Count, 0M, 1, true);
                progress.ProgressDisp = true;
                progress.ProgressCount = 0;
                progress.Message = "データインポート中...";
                progress.Update();

                #region 処理開始
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    #region 個人SEQ取得
                    // Column 0 holds the personal code; a code missing from the personal master
                    // skips the row with no error and no count.
                    if (!dicKjnCodeSeq.ContainsKey(NsConvert.toInt(dt.Rows[i][0])))
                    {
                        // 個人マスタに存在しない行は対象外
                        continue;
                    }
                    kjnSeq = NsConvert.toInt(dicKjnCodeSeq[NsConvert.toInt(dt.Rows[i][0])]);
                    kjnSeqList.Add(kjnSeq);
                    #endregion
                    // Each person gets a separate transaction, so a failure rolls back only that
                    // person while earlier persons stay committed and recalculated.
                    dbCon = new DBCommon();
                    await dbCon.BeginTransaction();
                    try
                    {
                    // Columns start at 2; a column is written only if dicIdxToItemSeq maps it and
                    // its item has a known class.
                    for (int j = 2; j < dt.Columns.Count; j++)
                    {
                        #region 読み込みデータ設定

                        #region 項目SEQ紐づけ
                        if (clsPayrollMonthlyKjnList.dicIdxToItemSeq.ContainsKey(j))
                        {
                            itemSeq = NsConvert.toInt(clsPayrollMonthlyKjnList.dicIdxToItemSeq[j]);
                        }
                        else
                        {
                            continue;
                        }
                        #endregion

                        #region データを格納したModelに項目テーブルから持ってきた分類情報格納
                        if (dicKyItemSeqClass.ContainsKey(NsConvert.toInt(clsPayrollMonthlyKjnList.dicIdxToItemSeq[j])))
                        {
                            kyItemClass = NsConvert.toString(dicKyItemSeqClass[NsConvert.toInt(clsPayrollMonthlyKjnList.dicIdxToItemSeq[j])]);
                        }
                        else
                        {
                            continue;
                        }
                        #endregion

                        #region 項目値取得
                        // Converted with NsConvert.toDecimal; what a blank or text cell becomes
                        // depends on that helper.
                        value = NsConvert.toDecimal(dt.Rows[i][j]);
                        #endregion
                        #endregion

                        #region それぞれのテーブルにインサートもしくはアップデート
                        // Classes "1" to "4" select the kintai, tanka, shikyu and koujyo tables
                        // and controllers; any other class writes nothing.
                        switch (kyItemClass)
                        {
                            case "1": // 勤怠
                                #region 表示切替用項目かどうか判定
                                // A row matching both 個人SEQ and 項目SEQ means the value already
                                // exists: Update keeps its 項目手入力有無 flag and its creation time and
                                // user. No match Inserts with 項目手入力有無 "1" and the current time and
                                // user as creator. The other three classes follow the same rule.
                                row = dtKintaiData.AsEnumerable().FirstOrDefault(row => row.Field<int>("個人SEQ") == kjnSeq && row.Field<int>("項目SEQ") == itemSeq);
                                #endregion
                                #region データModel
                                kintaiDataParam.個人SEQ = kjnSeq;
                                kintaiDataParam.項目SEQ = itemSeq;
                                kintaiDataParam.項目値 = value;
                                kintaiDataParam.更新日時 = DateTime.Now;
                                kintaiDataParam.更新者ID = UserInfo.UserId;

                                if (row == null)
                                {
                                    kintaiDataParam.項目手入力有無 = "1";
                                    kintaiDataParam.作成日時 = DateTime.Now;
                                    kintaiDataParam.作成者ID = UserInfo.UserId;
                                    await kintaiDataCon.Insert(kintaiDataParam, dbCon);
                                }
                                else
                                {
                                    kintaiDataParam.項目手入力有無 = NsConvert.toString(row["項目手入力有無"]);
                                    kintaiDataParam.作成日時 = NsConvert.toDateTime(row["作成日時"], "D");
                                    kintaiDataParam.作成者ID = NsConvert.toString(row["作成者ID"]);
                                    await kintaiDataCon.Update(kintaiDataParam, dbCon);
                                }
                                #endregion
                                break;

                            case "2": // 単価支給
                                #region 表示切替用項目かどうか判定
                                // Same insert-or-update rule as class "1", against the tanka
                                // values.
                                row = dtTankaData.AsEnumerable().FirstOrDefault(row => row.Field<int>("個人SEQ") == kjnSeq && row.Field<int>("項目SEQ") == itemSeq);
                                #endregion
                                #region データModel
                                tankaDataParam.個人SEQ = kjnSeq;
                                tankaDataParam.項目SEQ = itemSeq;
                                tankaDataParam.項目値 = value;
                                tankaDataParam.更新日時 = DateTime.Now;
                                tankaDataParam.更新者ID = UserInfo.UserId;

                                if (row == null)
                                {
                                    tankaDataParam.項目手入力有無 = "1";
                                    tankaDataParam.作成日時 = DateTime.Now;
                                    tankaDataParam.作成者ID = UserInfo.UserId;
                                    await tankaDataCon.Insert(tankaDataParam, dbCon);
                                }
                                else
                                {
                                    tankaDataParam.項目手入力有無 = NsConvert.toString(row["項目手入力有無"]);
                                    tankaDataParam.作成日時 = NsConvert.toDateTime(row["作成日時"], "D");
                                    tankaDataParam.作成者ID = NsConvert.toString(row["作成者ID"]);
                                    await tankaDataCon.Update(tankaDataParam, dbCon);
                                }
                                #endregion
                                break;

                            case "3": // 支給
                                #region 表示切替用項目かどうか判定
                                // Same insert-or-update rule as class "1", against the shikyu
                                // values.
                                row = dtShikyuData.AsEnumerable().FirstOrDefault(row => row.Field<int>("個人SEQ") == kjnSeq && row.Field<int>("項目SEQ") == itemSeq);
                                #endregion
                                #region データModel
                                shikyuDataParam.個人SEQ = kjnSeq;
                                shikyuDataParam.項目SEQ = itemSeq;
                                shikyuDataParam.項目値 = value;
                                shikyuDataParam.更新日時 = DateTime.Now;
                                shikyuDataParam.更新者ID = UserInfo.UserId;

                                if (row == null)
                                {
                                    shikyuDataParam.項目手入力有無 = "1";
                                    shikyuDataParam.作成日時 = DateTime.Now;
                                    shikyuDataParam.作成者ID = UserInfo.UserId;
                                    await shikyuDataCon.Insert(shikyuDataParam, dbCon);
                                }
                                else
                                {
                                    shikyuDataParam.項目手入力有無 = NsConvert.toString(row["項目手入力有無"]);
                                    shikyuDataParam.作成日時 = NsConvert.toDateTime(row["作成日時"], "D");
                                    shikyuDataParam.作成者ID = NsConvert.toString(row["作成者ID"]);
                                    await shikyuDataCon.Update(shikyuDataParam, dbCon);
                                }
                                #endregion
                                break;

                            case "4": // 控除
                                #region 表示切替用項目かどうか判定
                                // Same insert-or-update rule as class "1", against the koujyo
                                // values.
                                row = dtKoujyoData.AsEnumerable().FirstOrDefault(row => row.Field<int>("個人SEQ") == kjnSeq && row.Field<int>("項目SEQ") == itemSeq);
                                #endregion
                                #region データModel
                                koujyoDataParam.個人SEQ = kjnSeq;
                                koujyoDataParam.項目SEQ = itemSeq;
                                koujyoDataParam.項目値 = value;
                                koujyoDataParam.更新日時 = DateTime.Now;
                                koujyoDataParam.更新者ID = UserInfo.UserId;

                                if (row == null)
                                {
                                    koujyoDataParam.項目手入力有無 = "1";
                                    koujyoDataParam.作成日時 = DateTime.Now;
                                    koujyoDataParam.作成者ID = UserInfo.UserId;
                                    await koujyoDataCon.Insert(koujyoDataParam, dbCon);
                                }
                                else
                                {
                                    koujyoDataParam.項目手入力有無 = NsConvert.toString(row["項目手入力有無"]);
                                    koujyoDataParam.作成日時 = NsConvert.toDateTime(row["作成日時"], "D");
                                    koujyoDataParam.作成者ID = NsConvert.toString(row["作成者ID"]);
                                    await koujyoDataCon.Update(koujyoDataParam, dbCon);
                                }
                                #endregion
                                break;
                            default: // 何も設定しない
                                break;
                        }
                        #endregion
                    }
                    }
                    catch (Exception)
                    {
                        // Any exception in the column loop marks the row as failed; the code below
                        // then rolls it back.
                        result = false;
                    }
                    if (result)
                    {
                        // After the commit, ReCalcProcess runs for this person with the reCalc
                        // context and the personal code from column 0; a false return stops the
                        // import and returns false, leaving rows committed so far in place.
                        dbCon.TransCommit();
                        dbCon.Close(true);
                        /*受渡し(個人毎)用データ作成処理*/
                        if (!await clsReCalcList.ReCalcProcess(reCalc,kjnSeq,NsConvert.toString(dt.Rows[i][0])))
                        {
                            return false;
                        }
                        progress.AdvanceStepProgressBar(1, 1);
                    }
                    else
                    {
                        dbCon.TransRollback();
                        dbCon.Close(true);
                        // The row number shown is ProgressCount + 1, so with three persons already
                        // committed the message names the 4th import.
                        NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, $"{progress.ProgressCount + 1}件目のインポートでエラーが発生しました。{Environment.NewLine}処理を中断します。", "エラー", NsMessageBoxIcon.Error, NsMessageButtons.OK, null);
                        NsModalManager.Instance.CloseModalWindow(NsMessageBox.MainForm, true);
                        progress.CloseProgressBar(1M);
                        return result;
                    }
                }
                #endregion

                // ProgressCount counts committed persons only; rows skipped for an unknown code
                // are not included.
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, $"{progress.ProgressCount}件のインポートが完了しました。", "メッセージ", NsMessageBoxIcon.Information, NsMessageButtons.OK, null);
                NsModalManager.Instance.CloseModalWindow(NsMessageBox.MainForm, true);
                progress.CloseProgressBar(1M);
                return result;
            }
            catch (Exception ex)
            {
                // Exceptions outside a row's transaction, such as a missing personal master or
                // item table, end up here.
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucPayrollMonthlyKjnList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(monthlySettingModel.体系グループSEQ), NsConvert.toString(monthlySettingModel.給与設定SEQ), monthlySettingModel.支給月度);
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
                progress.CloseProgressBar(1M);
                return false;
            }
        }

        /// <summary>
        /// 一覧データ出力
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task ExportProcess(CancellationToken token)
        {
            // Exports the items currently displayed under the name 個人月例データ; the log is written
            // only when the export call returns true.
            try
            {
                // エクセル出力
                if (FpSpreadExtention.ExportSpreadDisplayItems(spKjnList, "個人月例データ"))
                {
                    // 操作ログ
                    await OperationLog.Insert(OperationLog.CreateTemplateOperationLog(pgId:"OBVOBEX",logType: OperationLog.OperationLogType.OutPortEl,jgyoSeq: UserSetting.SelectedJgy
                        ,dt18: monthlySettingModel.支給月度,int29: monthlySettingModel.体系グループSEQ));
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucPayrollMonthlyKjnList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(monthlySettingModel.体系グループSEQ), NsConvert.toString(monthlySettingModel.給与設定SEQ), monthlySettingModel.支給月度);
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// 月例項目一覧データ出力
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task ExportEveryInputItem(CancellationToken token)
        {
            KyItemController kyItemCon = new KyItemController();
            List<KyItemModel> listKyItem = new List<KyItemModel>();
            KyItemModel kyItemParam = new KyItemModel();
            FpSpread workSpread = new FpSpread();
            SheetView workSheet = new SheetView();
            string filePath = "";
            bool exportResult = false;
            List<DataTable> dtItemList;

            try
            {
                // Uses the value tables cached by the last SetScreen rather than fresh data.
                dtItemList = new List<DataTable> { this.dtKintai, this.dtTanka, this.dtShikyu, this.dtKoujyo };

                // 給与項目情報取得
                kyItemParam.CustomerId = this.monthlySettingModel.CustomerId;
                kyItemParam.事業所SEQ = this.monthlySettingModel.事業所SEQ;
                kyItemParam.体系グループSEQ = this.monthlySettingModel.体系グループSEQ;
                listKyItem = kyItemCon.GetKyItemModelList(await kyItemCon.GetKyItemList(kyItemParam));

                // エクセルエクスポート用スプレッド作成
                workSheet = clsPayrollMonthlyKjnList.CreateExportEveryInputItemSheet(spKjnList.ActiveSheet, listKyItem, dtItemList);
                // A null sheet shows a message that nothing is selected for output, and nothing is
                // saved.
                if (workSheet == null)
                {
                    MessageBox.Show("出力対象が選択されていません。");
                    return;
                }
                workSpread.Sheets.Add(workSheet);

                // エクセル出力
                if (clsPayrollMonthlyKjnList.ShowSavePathDialog(filter: "すべてのファイル (*.*)|*.*|CSVファイル (*.csv)|*.csv|Excel 97-2003 ブック(*.xls)|*.xls|Excelブック(*.xlsx)|*.xlsx"
                    , title: "保存先を指定", defaultExt : "xlsx", fileName : "月例入力項目一覧表.xlsx", path: ref filePath) == DialogResult.OK)
                {
                    // The output format follows the chosen file extension, lower-cased so that
                    // .XLSX also matches.
                    string ext = System.IO.Path.GetExtension(filePath).ToLower();
                    switch (ext)
                    {
                        case ".csv":
                            // CSV writes only the sheet, comma-separated with custom column
                            // headers; the Excel branches save the whole work spread, and .xlsx
                            // adds the OOXML flag.
                            if (workSheet.SaveTextFile(filePath, TextFileFlags.None, IncludeHeaders.ColumnHeadersCustomOnly, "", ",", ""))
                            {
                                exportResult = true;
                                MessageBox.Show("出力しました。");
                            }
                            break;

                        case ".xls":
                            if (workSpread.SaveExcel(filePath, ExcelSaveFlags.SaveAsFiltered))
                            {
                                exportResult = true;
                                MessageBox.Show("出力しました。");
                            }
                            break;

                        case ".xlsx":
                            if (workSpread.SaveExcel(filePath, ExcelSaveFlags.SaveAsFiltered | ExcelSaveFlags.UseOOXMLFormat))
                            {
                                exportResult = true;
                                MessageBox.Show("出力しました。");
                            }
                            break;

                        default:
                            // Any other extension, including one typed under the all-files filter,
                            // shows a message and skips the log.
                            exportResult = false;
                            MessageBox.Show("形式が対応していません。");
                            break;
                    }
                }

                // 操作ログ
                if (exportResult)
                {
                    await OperationLog.Insert(OperationLog.CreateTemplateOperationLog
                        (pgId: "OBVOBEX", logType: OperationLog.OperationLogType.OutPortEl, pgName: "月例入力項目エクセル表"
                        , jgyoSeq: UserSetting.SelectedJgy, dt18: monthlySettingModel.支給月度, int29: monthlySettingModel.体系グループSEQ));
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucPayrollMonthlyKjnList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(monthlySettingModel.体系グループSEQ), NsConvert.toString(monthlySettingModel.給与設定SEQ), monthlySettingModel.支給月度);
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
        }

        #endregion

        #region 明細画面クリック処理
        /// <summary>
        /// Sets BACK before ThisClose so the close event carries it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // 給与月度設定画面「戻る」ボタンクリック
            this.closingType = "BACK";
            //現在の画面を閉じる
            this.ThisClose();
        }

        /// <summary>
        /// This button is hidden in InitializeComponent; when it is used, it sets CANCEL before
        /// closing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // 締切処理画面「閉じる」ボタンクリック
            this.closingType = "CANCEL";
            //現在の画面を閉じる
            this.ThisClose();
        }

        /// <summary>
        /// ⑤給与計算画面「次へ」ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnNext_Click(object sender, EventArgs e)
        {
            await UiExecution.Context.ExecuteWithWaitAsync(btnNext_ClickProcess);
        }

        private async Task btnNext_ClickProcess(CancellationToken token)
        {
            //データ取得
            List<KyDataModel> modelList = new List<KyDataModel>();
            KyDataModel keyInfo = new KyDataModel();
            SheetView workSheet = new SheetView();


            #region 抽出項目のみ
            workSheet = spKjnList.ActiveSheet;
            // Collects every row whose column 0 converts to true; each key carries the monthly
            // setting values and that row's @個人SEQ.
            for (int i = 0; i <= workSheet.Rows.Count - 1; i++)
            {
                if (NsConvert.toBool(workSheet.Cells[i, 0].Value))
                {
                    keyInfo = new KyDataModel();

                    keyInfo.CustomerId = monthlySettingModel.CustomerId;
                    keyInfo.事業所SEQ = monthlySettingModel.事業所SEQ;
                    keyInfo.支給月度 = monthlySettingModel.支給月度;
                    keyInfo.体系グループSEQ = monthlySettingModel.体系グループSEQ;
                    keyInfo.給与設定SEQ = monthlySettingModel.給与設定SEQ;
                    keyInfo.個人SEQ = NsConvert.toInt(workSheet.Cells[i, DBCommon.GetTargetIndexFromColumnName(workSheet, "@個人SEQ")].Value);
                    keyInfo.締切日 = monthlySettingModel.締切日;
                    keyInfo.支払日 = monthlySettingModel.支払日;
                    modelList.Add(keyInfo);
                }
            }

            // 0件の場合は中断
            if (modelList.Count <= 0)
            {
                // With no checked row, a message appears and closingType stays unchanged.
                NsMessageBox.ShowDialog("対象の個人が選択されていません。", "メッセージ", NsMessageBoxIcon.Information);
                return;
            }
           
            #endregion
            
            // 関連メソッドへパラメータを引き渡す
            _ModelList = modelList;

            // closingType becomes NEXT only after the detail call returns, including when the
            // detail declined to load.
            await ShowMonthlyDataEntryDetail(token);

            // 給与月度設定画面「次へ」ボタンクリック
            this.closingType = "NEXT";

        
        }

        /// <summary>
        /// 個別計算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnReCalc_Click(object sender,EventArgs e)
        {
            await UiExecution.Context.ExecuteWithWaitAsync(btnReCalc_ClickProcess);
        }

        private async Task btnReCalc_ClickProcess(CancellationToken token)
        {
            ucReCalcList ucReCalcList = new ucReCalcList();
            List<KyDataModel> kyDataModelList = new List<KyDataModel>();
            SheetView workSheet = new SheetView();

            workSheet = this.spKjnList.ActiveSheet;
            int colIdx = DBCommon.GetTargetIndexFromColumnName(workSheet, "個人SEQ");
            int colIdx2 = DBCommon.GetTargetIndexFromColumnName(workSheet, "個人コード");

            //動的にユーザーコントロールを作成し、画面表示する
            for (int i = 0; i <= workSheet.Rows.Count - 1; i++)
            {
                // Unlike btnNext, this casts column 0 directly and needs a non-null value; each
                // selected row supplies 個人SEQ and 個人コード, found by column name.
                if (workSheet.Cells[i, 0].Value != null && (bool)workSheet.Cells[i, 0].Value)
                {
                    KyDataModel model = new KyDataModel();
                    model.個人SEQ = NsConvert.toInt(workSheet.Cells[i, colIdx].Value);
                    model.個人コード = NsConvert.toString(workSheet.Cells[i, colIdx2].Value);
                    kyDataModelList.Add(model);
                }
            }

            // The close handler calls SetScreen directly with this click's token, not through
            // ExecuteWithWaitAsync.
            ucReCalcList.ReCalcList_Close += async (s, e) => await SetScreen(token);
            // The false flag marks this as a grid-selection run; the list opens even when no row
            // is checked.
            await ucReCalcList.ShowReCalcList(this.monthlySettingModel.体系グループSEQ, this.monthlySettingModel.支給月度, this.monthlySettingModel.給与設定SEQ, kyDataModelList,false);

            // 一覧画面表示
            NsModalManager.Instance.PopupDialogWindow(ucReCalcList, "一括再計算", true);
        }
        #endregion

        #region サブ画面アコーディオンボタン
        // case1　 ; Bodyの中身が選択されたらHeaderに表示される

        private void AccordionBody_Click(object sender, EventArgs e)
        {
            // Copies the body's result text into the header, so the closed accordion shows the
            // current department choice; SetScreen reads ResultType from the body, not from this
            // title.
            accordionHeader.TitleText = accordionBody.ResultType;
        }
        #endregion

        #region ISubContentメソッド
        /// <summary>
        /// Content以下のサブ画面から起動するサブ画面を制御するメソッド
        /// </summary>
        /// <returns></returns>
        public Task Initialize()
        {
            // Nothing needs preparing for ISubContent; all loading happens in ShowMonthlyKjnList.
            return Task.CompletedTask;
        }

        #endregion
    }
}
