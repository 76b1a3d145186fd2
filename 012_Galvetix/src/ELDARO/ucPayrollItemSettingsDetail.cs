/*
 * Hosts an editor for one payroll item set. It has a header with the title and an enable/disable
 * button, a left column of links that scroll to sections, and a top-down flow panel holding up to
 * five child section controls: basic info, attendance, unit cost, payment and deduction. The host
 * calls SetKeyInfo, sets the Show* flags, then awaits ShowPayrollItemSettingsDetail, which loads
 * the system group and item set rows, decides new or edit mode, may switch on more sections,
 * builds them in SetScreen and logs a view. Save, delete and the state toggle each open one
 * DBCommon transaction, run the shown sections in a fixed order, stop at the first failure, then
 * commit or roll back and write operation logs. All sections share one key model and a list of
 * every shown section's current model, which CreateOtherModelList rebuilds, and closing is
 * signalled to the host through payrollItemDetail_Close.
 */
using GrapeCity.Win.Editors;
using CALVERIA.Controller;
using CALVERIA.Model;
using CALVERIA.View.PayrollItemSettingDetails;
using Ns.Common;
using Ns.Common.OperationLog;
using Ns.Common.UiExecution;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using static Galvetix.Controls.ucButton;
using Ncb = Ns.Common.NsConvert;
using Nnh = Galvetix.Utility.UserInfo;
/*************************************************************************/
// 処理概要   : 給与項目設定詳細
/*************************************************************************/
namespace ELDARO
{
    public partial class ucPayrollItemSettingsDetail :  UserControl, ISubContent, IDetailContent
    {
        #region 定数・private変数
        /// 操作モード(定数)
        private ActionType actiontype = ActionType.New;

        // コードからコードマスタ名称を取得
        CodeCommon codeCon;



        // 親から受け取る値
        private KyInsertNewModel _Param;

        // 親画面
        private Form? _Parent;


        /// 基本情報ユーザコントロール
        ucBasicInfo basicInfo;

        /// 勤怠項目ユーザコントロール
        ucAttendanceItem attendanceItem;

        /// 単価項目ユーザコントロール
        ucUnitCostItem unitCostItem;

        /// 支給項目ユーザコントロール
        ucPaymentItem paymentItem;

        /// 控除項目ユーザコントロール
        ucDeductionItem deductionItem;
        /// 項目一有効[valid_id=1]
        private const string validId_Valid = "1";
        /// 項目一無効[valid_id=0]
        private const string validId_Invalid = "0";

        /// 削除結果
        private bool _DeleteResult = false;
        #endregion

        /// <summary>
        /// Raised by ThisClose after a successful save or delete and from the back and cancel
        /// buttons. The control never removes itself, so the host that subscribes decides what
        /// closing means.
        /// </summary>
        public event EventHandler? payrollItemDetail_Close;

        #region プロパティ
        /// <summary>
        /// 基本情報入力欄を表示するかどうか
        /// </summary>
        private bool showBasicInfo;
        /// <summary>
        /// Write-only. It must be set before ShowPayrollItemSettingsDetail runs, because that
        /// method and SetScreen read the backing field to choose between loading the item set rows
        /// and the "ユーザー任意設定" path, which hides the delete and state buttons.
        /// </summary>
        public bool ShowBasicInfo
        {
            set
            {
                showBasicInfo = value;
            }
        }

        /// <summary>
        /// 勤怠項目入力欄を表示するかどうか
        /// </summary>
        private bool showAttendance;
        /// <summary>
        /// Write-only switch for the attendance section. Loading also sets it when an item set row
        /// has 項目分類 "1", but loading never clears it, so a true value set here survives.
        /// </summary>
        public bool ShowAttendance
        {
            set
            {
                showAttendance = value;
            }
        }

        /// <summary>
        /// 単価項目入力欄を表示するかどうか
        /// </summary>
        private bool showUnitCost;
        /// <summary>
        /// Same pattern as ShowAttendance for the unit cost section; a loaded row with 項目分類 "2"
        /// also sets it.
        /// </summary>
        public bool ShowUnitCost
        {
            set
            {
                showUnitCost = value;
            }
        }

        /// <summary>
        /// 支給項目入力欄を表示するかどうか
        /// </summary>
        private bool showPayment;
        /// <summary>
        /// Payment section switch; a loaded row with 項目分類 "3" also sets it.
        /// </summary>
        public bool ShowPayment
        {
            set
            {
                showPayment = value;
            }
        }

        /// <summary>
        /// 控除項目入力欄を表示するかどうか
        /// </summary>
        private bool showDeduction;
        /// <summary>
        /// Deduction section switch; a loaded row with 項目分類 "4" also sets it.
        /// </summary>
        public bool ShowDeduction
        {
            set
            {
                showDeduction = value;
            }
        }
        #endregion

        private string targetItemClass = ""; // 選択された項目分類（ユーザコントロール非表示時の初期化で使用）

        /// <summary>
        /// One key model is handed to every section through SetKeyInfo. Its fields are filled from
        /// _Param during loading, and 項目セット連番 may be replaced there by a newly numbered value,
        /// which the sections then see as well.
        /// </summary>
        private KyInsertNewModel model = new KyInsertNewModel();

        // ツリーリスト表示フラグ
        bool treeListView = true;

        // 削除結果メッセージ
        private string _DeleteMsg = "";


        /******************************************************************/
        // 機能       : 初期化
        // 引数       : なし
        // 戻り値     : なし
        // 機能説明   : コンストラクタ
        /******************************************************************/
        public ucPayrollItemSettingsDetail()
        {
            InitializeComponent();
            // Unsaved edits in any shown section can cancel a change of the selected jgy, because
            // IsEditing(sender, e) adds its veto to this event.
            UserSetting.SelectedJgyChanging += IsEditing;
            // The event lives on a static class, so the handler is removed when the control is
            // disposed. Otherwise the static event would keep this instance reachable and keep
            // calling it.
            this.Disposed += (s, e) =>
            {
                UserSetting.SelectedJgyChanging -= IsEditing;
            };

        }

        #region レイアウト処理
        /******************************************************************/
        // 機能       : ユーザコントロールのリサイズ
        // 引数       : なし
        // 戻り値     : なし
        // 機能説明   :
        /******************************************************************/
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The manual layout runs again on every resize so that the header, body and footer
            // follow the control's current size.
            ApplyLayout();
        }

        /******************************************************************/
        // 機能       : ユーザコントロールのリサイズ
        // 引数       : なし
        // 戻り値     : なし
        // 機能説明   :
        /******************************************************************/
        public void ApplyLayout()
        {

            // 表示領域を制限する
            pnScreen.Size = this.Size;

            // ヘッダーパネルサイズの変更
            pnHeader.Width = this.Width;

            // フッターパネルサイズの変更
            pnFooter.Width = this.Width;
            // Pins the footer to the bottom edge; with the designer height of 650 and a footer
            // height of 50 this gives Top = 600.
            pnFooter.Top = this.Height - pnFooter.Height;

            // ボディパネルサイズの変更
            pnBody.Width = this.Width;
            // The body starts directly under the header, at 71 with the designer sizes; its height
            // is left to its anchors.
            pnBody.Top = pnHeader.Bottom;

            // 項目リストのサイズ
            pnItemList.Height = pnBody.Height;

            // 詳細表示領域の位置
            pnDetailArea.Left = pnItemList.Right;
            // The detail area takes the width left over beside the item list; at 1220 wide with a
            // 200-wide list it becomes 1020 by the body height.
            pnDetailArea.Size = new Size(pnBody.Width - pnItemList.Width, pnBody.Height);

            // フッターの横線
            pnFooterLine.Height = 1;

        }
        #endregion

        #region 画面初期化
        /******************************************************************/
        // 機能       : 親画面からの検索条件を保持
        // 引数       : param: 受け渡しパラメータ  parent:呼び出し元(WinForm)
        // 戻り値     : なし
        // 機能説明   :
        /******************************************************************/
        public void SetKeyInfo(KyInsertNewModel param, Form parent)
        {
            // パラメータを保持
            _Param = param;

            // 親画面
            _Parent = parent;
        }

        /******************************************************************/
        // 機能       : 画面初期化
        // 引数       : なし
        // 戻り値     : なし
        // 機能説明   : Load時に行う画面初期化
        /******************************************************************/
        public async Task ShowPayrollItemSettingsDetail(CancellationToken token)
        {
            KyItemController kyItemCon = new KyItemController();
            TaikeiGroupController taikeiCon = new TaikeiGroupController();

            DataTable dtPayrollSystem = new DataTable();
            DataTable dtPayrollItemSetting = new DataTable();

            TaikeiGroupModel prmPayrollSystem = new TaikeiGroupModel();
            KyItemModel prmPayrollItem = new KyItemModel();

            // These three strings build the title. The set code and name come from the item set
            // row, or, when basic info is hidden, from the model and a fixed name.
            string payrollSystemName = "";
            string setItemCode = "";
            string setItemName = "";

            try
            {
                // The code master is created only here, and btnState_ClickProcess later calls
                // GetCodeName on it, so the state toggle depends on this method having run.
                codeCon = new CodeCommon();
                await codeCon.Initialize("ja");

                model.体系グループSEQ = _Param.体系グループSEQ.toInt();
                // A 項目SEQ of 0 becomes -1, which marks a new item; the switch below turns that
                // into New mode.
                model.項目SEQ = (_Param.項目SEQ.toInt() == 0) ? -1 : _Param.項目SEQ.toInt();
                // An empty 項目セットID falls back to "AA90"; the ID chosen here keys both the item set
                // lookup and the numbering of new sets.
                model.項目セットID = (_Param.項目セットID.toString() == "") ? "AA90" : _Param.項目セットID.toString();
                // A 項目セット連番 of 0 likewise becomes -1, meaning the set has no number yet.
                model.項目セット連番 = (_Param.項目セット連番.toInt() == 0) ? -1 : _Param.項目セット連番.toInt();
                model.項目分類 = _Param.項目分類.toString();

                // 新規/編集モードの判定
                switch (model.項目SEQ)
                {
                    // -1 selects New and any value of 0 or more selects Edit. Any other negative
                    // value matches no case and leaves actiontype at its field default, New.
                    case -1:
                        actiontype = ActionType.New;
                        break;
                    case >= 0:
                        actiontype = ActionType.Edit;
                        break;
                }

                // 新規の場合、項目セット連番をDBから採番
                if (model.項目セット連番 == -1)
                {
                    // Only a new item gets a number from the database. An edit that arrives
                    // without a set number returns here, before anything is loaded or shown.
                    switch (actiontype)
                    {
                        case ActionType.New:
                            // For example, if the selected existing number is 3 the model gets 4;
                            // if none exists it gets 1.
                            model.項目セット連番 = await NumberingItemSetSerialNumber();
                            break;
                        case ActionType.Edit:
                            return;
                    }
                }

                // ------- 体系グループの情報の取得 -------
                prmPayrollSystem.CustomerId = UserInfo.CustomerId;
                prmPayrollSystem.事業所SEQ = UserSetting.SelectedJgy;
                prmPayrollSystem.体系グループSEQ = model.体系グループSEQ;
                dtPayrollSystem = await taikeiCon.GetTargetPayrollSystem(prmPayrollSystem);

                // When no system group row is found, loading ends without an error message and the
                // control keeps its designer state.
                if (dtPayrollSystem == null || dtPayrollSystem.Rows.Count <= 0)
                {
                    return;
                }

                string payrollSystemCode = dtPayrollSystem.Rows[0]["体系グループコード"].toString();
                payrollSystemName = dtPayrollSystem.Rows[0]["体系グループ名称"].toString();


                // ------- 項目セットの情報の取得 -------                
                if (showBasicInfo)
                {
                    // The item set lookup is keyed by customer, selected jgy, system group, set ID
                    // and set number, taken from the session and the shared model.
                    prmPayrollItem.CustomerId = UserInfo.CustomerId;
                    prmPayrollItem.事業所SEQ = UserSetting.SelectedJgy;
                    prmPayrollItem.体系グループSEQ = model.体系グループSEQ;
                    prmPayrollItem.項目セットID = model.項目セットID;
                    prmPayrollItem.項目セット連番 = model.項目セット連番;
                    dtPayrollItemSetting = await kyItemCon.GetTargetPayrollItemSettings(prmPayrollItem);

                    // An empty item set result also ends loading quietly, the same way as the
                    // system group check above.
                    if (dtPayrollItemSetting == null || dtPayrollItemSetting.Rows.Count <= 0)
                    {
                        return;
                    }

                    setItemCode = dtPayrollItemSetting.Rows[0]["項目セットID"].toString();
                    setItemName = dtPayrollItemSetting.Rows[0]["項目セット名称"].toString();

                    // 「項目固定有無」が1の場合「削除する」「有効化/無効化する」ボタンを非表示にする
                    if (dtPayrollItemSetting.Rows[0]["項目固定有無"].toString() == "1")
                    {
                        // When the first row marks the set as fixed ("項目固定有無" = "1"), the delete
                        // and state buttons are hidden, so the set can be neither deleted nor
                        // toggled.
                        btnDelete.Visible = false;
                        btnState.Visible = false;
                    }

                    // 項目分類の判定
                    foreach (DataRow rowItem in dtPayrollItemSetting.Rows)
                    {
                        // Each row's 項目分類 switches on the matching section. Unknown values are
                        // ignored, and flags that are already true stay true.
                        switch (rowItem["項目分類"].toString())
                        {
                            case "1":
                                showAttendance = true;
                                break;
                            case "2":
                                showUnitCost = true;
                                break;
                            case "3":
                                showPayment = true;
                                break;
                            case "4":
                                showDeduction = true;
                                break;
                        }
                    }
                }
                else
                {
                    // Without basic info, the title shows the set ID with a fixed name. The state
                    // and delete buttons are hidden because the state toggle works through the
                    // basic info section.
                    setItemCode = model.項目セットID;
                    setItemName = "ユーザー任意設定";
                    btnState.Visible = false;
                    btnDelete.Visible = false;
                }

                // タイトルの設定
                lblTitle.Text = $"{payrollSystemName}　{setItemCode}/{setItemName}";

                // 画面初期化
                Show();
                // SetScreen creates the section instances. It must finish before SetScreenControl,
                // SetFirstFocus, CreateOtherModelList or any button handler runs, because they all
                // call into those instances.
                await SetScreen(token);

                // ログを出力する
                if (actiontype == ActionType.Edit)
                {
                    // Only edit mode writes a view log, and it uses the raw _Param keys rather
                    // than the mapped model values.
                    await OperationLog.Insert(
                        OperationLog.CreateTemplateOperationLog(
                            "CALVERIA",
                            OperationLog.OperationLogType.参照,
                            null,
                            UserSetting.SelectedJgy,
                            null,
                            null,
                            null,
                            _Param.体系グループSEQ,
                            _Param.項目SEQ
                            ));
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading is logged with the customer, user and jgy and shown as
                // a generic error dialog. The exception is not passed back to the awaiting caller.
                NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollItemSettingsDetail", Nnh.CustomerId, Nnh.UserId, UserSetting.SelectedJgy.toString(), "");
                NsMessageBox.ShowCustomDialog(_Parent, "SYSCOMMON_E000004");
            }
        }

        /******************************************************************/
        // 機能       : コントロール初期化
        // 引数       : なし
        // 戻り値     : なし
        // 機能説明   :
        /******************************************************************/
        public void SetScreenControl()
        {
            // ------- 勤怠項目 -------
            if (showAttendance == true)
            {
                // Display settings are applied only to shown sections, so this must run after
                // SetScreen has created and loaded them.
                attendanceItem.SetControlDispSetting();
            }
            // ------- 単価項目 -------
            if (showUnitCost == true)
            {
                unitCostItem.SetControlDispSetting();
            }
            // ------- 支給項目 -------
            if (showPayment == true)
            {
                paymentItem.SetControlDispSetting();
            }
            // ------- 控除項目 -------
            if (showDeduction == true)
            {
                deductionItem.SetControlDispSetting();
            }
        }

        /******************************************************************/
        // 機能       : 画面初期化
        // 引数       : なし
        // 戻り値     : なし
        // 機能説明   :
        /******************************************************************/
        private async Task SetScreen(CancellationToken token)
        {
            // ユーザーコントロールのインスタンスを生成
            basicInfo = new ucBasicInfo();
            // All five sections are created on every call, shown or not, so later code can
            // reference each one without a null check. Only the shown ones are added to
            // pnFlowDetail.
            attendanceItem = new ucAttendanceItem();
            unitCostItem = new ucUnitCostItem();
            paymentItem = new ucPaymentItem();
            deductionItem = new ucDeductionItem();

            // ------- 基本情報 -------
            if (showBasicInfo == true)
            {
                // Sections are added in the fixed order basic, attendance, unit cost, payment,
                // deduction, and the top-down, non-wrapping flow panel stacks them in that order.
                pnFlowDetail.Controls.Add(basicInfo);
                basicInfo.SetKeyInfo(model);
                await basicInfo.ShowBasicInfo(token);

                // An invalid item only greys its link title; the link stays enabled and still
                // scrolls to the section.
                if (basicInfo.IsItemInvalid())
                {
                    btnBasicInfo.TitleColorSet.Normal = System.Drawing.Color.Gray;
                }
            }
            else
            {
                // The hidden basic info section still receives the key model, because save,
                // delete, the state toggle and the grey-out checks below read its IsItemInvalid,
                // GetItemEnable and ItemCondition.
                basicInfo.SetKeyInfo(model);
                btnBasicInfo.Enabled = false;
                btnBasicInfo.Visible = false;
                btnBasicInfo.ForeColor = Color.Gray;
            }

            // ------- 勤怠項目 -------
            if (showAttendance == true)
            {
                // When this section raises Formula_View, the handler rebuilds the shared list of
                // all shown sections' models with prmOtherItem true.
                attendanceItem.Formula_View += (s, e) => CreateOtherModelList(true);
                pnFlowDetail.Controls.Add(attendanceItem);
                attendanceItem.SetKeyInfo(model);
                await attendanceItem.ShowAttendanceItem(token);

                // A section's link turns grey when either the section or the basic info item is
                // invalid, which is why basic info has to be loaded before the other sections.
                if (attendanceItem.IsItemInvalid() || basicInfo.IsItemInvalid())
                {
                    btnAttendance.TitleColorSet.Normal = System.Drawing.Color.Gray;
                }
            }
            else
            {
                // A hidden section's link is disabled and hidden, so it can't scroll to a control
                // that is not in the flow panel.
                btnAttendance.Enabled = false;
                btnAttendance.Visible = false;
                btnAttendance.ForeColor = Color.Gray;
            }

            // ------- 単価項目 -------
            if (showUnitCost == true)
            {
                // Same wiring as attendance: Formula_View rebuilds the shared model list with
                // prmOtherItem true.
                unitCostItem.Formula_View += (s, e) => CreateOtherModelList(true);
                pnFlowDetail.Controls.Add(unitCostItem);
                unitCostItem.SetKeyInfo(model);
                await unitCostItem.ShowUnitCostItem(token);

                // Same grey-out rule: the unit cost item or the basic info item is invalid.
                if (unitCostItem.IsItemInvalid() || basicInfo.IsItemInvalid())
                {
                    btnUnitCost.TitleColorSet.Normal = System.Drawing.Color.Gray;
                }
            }
            else
            {
                btnUnitCost.Enabled = false;
                btnUnitCost.Visible = false;
                btnUnitCost.ForeColor = Color.Gray;
            }

            // ------- 支給項目 -------
            if (showPayment == true)
            {
                // Same Formula_View wiring for the payment section.
                paymentItem.Formula_View += (s, e) => CreateOtherModelList(true);
                pnFlowDetail.Controls.Add(paymentItem);
                paymentItem.SetKeyInfo(model);
                await paymentItem.ShowPaymentItem(token);

                // Same grey-out rule, applied to the payment link.
                if (paymentItem.IsItemInvalid() || basicInfo.IsItemInvalid())
                {
                    btnPayment.TitleColorSet.Normal = System.Drawing.Color.Gray;
                }
            }
            else
            {
                btnPayment.Enabled = false;
                btnPayment.Visible = false;
                btnPayment.ForeColor = Color.Gray;
            }

            // ------- 控除項目 -------
            if (showDeduction == true)
            {
                // Same Formula_View wiring for the deduction section.
                deductionItem.Formula_View += (s, e) => CreateOtherModelList(true);
                pnFlowDetail.Controls.Add(deductionItem);
                deductionItem.SetKeyInfo(model);
                await deductionItem.ShowDeductionItem(token);

                // Same grey-out rule, applied to the deduction link.
                if (deductionItem.IsItemInvalid() || basicInfo.IsItemInvalid())
                {
                    btnDeduction.TitleColorSet.Normal = System.Drawing.Color.Gray;
                }
            }
            else
            {
                btnDeduction.Enabled = false;
                btnDeduction.Visible = false;
                btnDeduction.ForeColor = Color.Gray;
            }

            // Runs last because it reads basicInfo.ItemCondition, which has its loaded value only
            // after basic info has been shown.
            SetStateButtonStyle();
        }
        #endregion

        #region 入力チェック
        /******************************************************************/
        // 機能       : データチェック
        // 引数       : なし
        // 戻り値     : bool
        // 機能説明   : 
        /******************************************************************/
        private bool DataCheck()
        {
            // chk starts true and is combined with &=, which evaluates the right side every time.
            // Every shown section therefore validates and reports its own errors, even after an
            // earlier one has failed.
            bool chk = true;
            // chkFormula is passed by ref through every check, so each section sees the value left
            // by the sections checked before it.
            bool chkFormula = false;

            // ------- 基本情報 -------
            if (showBasicInfo == true)
            {
                chk &= basicInfo.DataCheck(ref chkFormula);
            }
            // ------- 勤怠項目 -------
            if (showAttendance == true)
            {
                chk &= attendanceItem.DataCheck(ref chkFormula);
            }
            // ------- 単価項目 -------
            if (showUnitCost == true)
            {
                chk &= unitCostItem.DataCheck(ref chkFormula);
            }
            // ------- 支給項目 -------
            if (showPayment == true)
            {
                chk &= paymentItem.DataCheck(ref chkFormula);
            }
            // ------- 控除項目 -------
            if (showDeduction == true)
            {
                chk &= deductionItem.DataCheck(ref chkFormula);
            }

            // The result is true only when every shown section passed; with no sections shown it
            // stays true.
            return chk;
        }
        #endregion

        #region 各種処理
        /******************************************************************/
        // 機能       : 保存処理
        // 引数       : なし
        // 戻り値     : bool
        // 機能説明   : 表示している項目及び、CalculationFormulaControlの入力内容で
        //              保存
        /******************************************************************/
        private async Task<bool> SaveProcess(CancellationToken token)
        {
            OperationLogModel opeLogModel = new OperationLogModel();
            using DBCommon dbcon = new DBCommon();
            // Holds the dialog shown at the end. It starts as the mode's warning ID and is
            // replaced by the success ID only when every step of that mode succeeds.
            string messageId = "";

            bool result = true; // 完了結果判定

            // Each section's insert or update adds the 項目SEQ values it saved. After commit, each
            // value becomes one operation log entry.
            List<int> itemSeq = new List<int>(); // オペレーションログ用に保存した項目SEQを格納する

            // Validation runs before the transaction opens, so a failed check returns false
            // without touching the database and without the final message.
            if (!DataCheck())
            {
                return false;
            }

            // トランザクション開始
            await dbcon.BeginTransaction(false);

            // Inside each case, a break on failure leaves the switch early. That skips the
            // remaining sections and leaves the warning message ID in place.
            switch (actiontype)
            {
                case ActionType.New:

                    messageId = "SYSCOMMON_W000016";

                    // In new mode the basic info row is inserted whether or not its section is
                    // shown, and every later step depends on that insert succeeding.
                    result = await basicInfo.InsertProcess(dbcon);

                    if (result == true)
                    {
                        if (showAttendance)
                        {
                            result = await attendanceItem.InsertProcess(dbcon, itemSeq);
                            if (result == false)
                            {
                                break;
                            }
                        }

                        if (showUnitCost)
                        {
                            result = await unitCostItem.InsertProcess(dbcon, itemSeq);
                            if (result == false)
                            {
                                break;
                            }
                        }

                        if (showPayment)
                        {
                            result = await paymentItem.InsertProcess(dbcon, itemSeq);
                            if (result == false)
                            {
                                break;
                            }
                        }

                        if (showDeduction)
                        {
                            result = await deductionItem.InsertProcess(dbcon, itemSeq);
                            if (result == false)
                            {
                                break;
                            }
                        }
                        
                        // 他分類の項目モデルリストを生成
                        List<KyItemModel> otherItemClassModelList = new List<KyItemModel>();
                        // After all inserts, the models of the shown sections are gathered. For
                        // example, with attendance and payment shown, the list has two entries.
                        if (showAttendance)
                        {
                            otherItemClassModelList.Add(attendanceItem.ThisKyItemModel);
                        }
                        if (showUnitCost)
                        {
                            otherItemClassModelList.Add(unitCostItem.ThisKyItemModel);
                        }
                        if (showPayment)
                        {
                            otherItemClassModelList.Add(paymentItem.ThisKyItemModel);
                        }
                        if (showDeduction)
                        {
                            otherItemClassModelList.Add(deductionItem.ThisKyItemModel);
                        }
                        // The same list instance goes to all four sections, hidden ones included,
                        // so the formula saves below see every shown section's model.
                        attendanceItem.OtherItemClassModelList = otherItemClassModelList;
                        unitCostItem.OtherItemClassModelList = otherItemClassModelList;
                        paymentItem.OtherItemClassModelList = otherItemClassModelList;
                        deductionItem.OtherItemClassModelList = otherItemClassModelList;

                        // 数式制御の保存処理(勤怠)
                        if (showAttendance)
                        {
                            // Formula saves run only after all inserts have finished; each one
                            // gets its own section's 項目SEQ from ThisKyItemModel and the same
                            // connection.
                            result = await attendanceItem.FormulaSaveProcess(attendanceItem.ThisKyItemModel.項目SEQ, dbcon);
                            if (result == false)
                            {
                                break;
                            }
                        }

                        // 数式制御の保存処理(単価)
                        if (showUnitCost)
                        {
                            result = await unitCostItem.FormulaSaveProcess(unitCostItem.ThisKyItemModel.項目SEQ, dbcon);
                            if (result == false)
                            {
                                break;
                            }
                        }

                        // 数式制御の保存処理(支給)
                        if (showPayment)
                        {
                            result = await paymentItem.FormulaSaveProcess(paymentItem.ThisKyItemModel.項目SEQ, dbcon);
                            if (result == false)
                            {
                                break;
                            }
                        }

                        // 数式制御の保存処理(控除)
                        if (showDeduction)
                        {
                            result = await deductionItem.FormulaSaveProcess(deductionItem.ThisKyItemModel.項目SEQ, dbcon);
                            if (result == false)
                            {
                                break;
                            }
                        }

                        // The success ID for new mode is reached only after every insert and every
                        // formula save has passed.
                        messageId = "SYSCOMMON_I000001";
                    }

                    break;
                case ActionType.Edit:

                    messageId = "SYSCOMMON_W000001";

                    // 基本情報入力欄が表示されている場合のみ、実行する
                    if (showBasicInfo)
                    {
                        // In edit mode the basic info row is updated only when its section is
                        // shown. Every section update receives basicInfo.GetItemEnable together
                        // with the shared connection and the seq list.
                        result = await basicInfo.UpdateProcess(dbcon);

                        if (result == false)
                        {
                            break;
                        }
                    }

                    if (showAttendance)
                    {
                        result = await attendanceItem.UpdateProcess(basicInfo.GetItemEnable, dbcon, itemSeq);
                        if (result == false)
                        {
                            break;
                        }
                    }

                    if (showUnitCost)
                    {
                        result = await unitCostItem.UpdateProcess(basicInfo.GetItemEnable, dbcon, itemSeq);
                        if (result == false)
                        {
                            break;
                        }
                    }

                    if (showPayment)
                    {
                        result = await paymentItem.UpdateProcess(basicInfo.GetItemEnable, dbcon, itemSeq);
                        if (result == false)
                        {
                            break;
                        }
                    }

                    if (showDeduction)
                    {
                        result = await deductionItem.UpdateProcess(basicInfo.GetItemEnable, dbcon, itemSeq);
                        if (result == false)
                        {
                            break;
                        }
                    }

                    // The success ID for edit mode is set only when no update broke out of the
                    // case.
                    messageId = "SYSCOMMON_I000002";

                    break;
            }

            // Commit happens only when the whole chain succeeded. The logs come after commit, one
            // per saved 項目SEQ, as 登録 in new mode and 編集 in edit mode.
            if (result == true)
            {
                dbcon.TransCommit();

                // 保存したレコードのオペレーションログを残す
                foreach (int saveSeq in itemSeq)
                {
                    await OperationLog.Insert(
                        OperationLog.CreateTemplateOperationLog(
                            "CALVERIA",
                            actiontype == ActionType.New ?
                                OperationLog.OperationLogType.登録 :
                                OperationLog.OperationLogType.編集,
                            null,
                            UserSetting.SelectedJgy,
                            null,
                            null,
                            null,
                            model.体系グループSEQ,
                            saveSeq
                            ));
                }
            }
            else
            {
                // Any failed step rolls back everything done on this connection, including the
                // basic info row written first.
                dbcon.TransRollback();
            }

            // 完了メッセージ
            NsMessageBox.ShowCustomDialog(_Parent, messageId);

            // The completion or warning dialog has already been shown, so the caller only decides
            // from true whether to close the screen.
            return result;
        }

        /******************************************************************/
        // 機能       : 削除処理
        // 引数       : なし
        // 戻り値     : なし
        // 機能説明   : 新規登録時以外表示されるので、
        //              基本情報と表示されている項目を削除
        /******************************************************************/
        private async Task DeleteProcess(CancellationToken token)
        {
            using DBCommon dbcon = new DBCommon();
            // result starts true, and each later step is guarded by result &&, so deletion stops
            // at the first section that fails.
            bool result = true;
            _DeleteResult = false;
            // The message defaults to the warning and becomes the completion message only when
            // edit-mode deletion fully succeeds.
            _DeleteMsg = "SYSCOMMON_W000017";

            // トランザクション開始
            await dbcon.BeginTransaction(false);

            // Deletion runs only in edit mode. In new mode result stays true and an empty
            // transaction is committed.
            if (ActionType.Edit == actiontype)
            {
                // 基本情報入力欄が表示されている場合のみ、実行する
                if (showBasicInfo)
                {
                    // The order is basic info first, then attendance, unit cost, payment and
                    // deduction, each only if it is shown.
                    result = await basicInfo.DeleteProcess(dbcon);
                }
                if (result && showAttendance)
                {
                    result = await attendanceItem.DeleteProcess(dbcon);
                }
                if (result && showUnitCost)
                {
                    result = await unitCostItem.DeleteProcess(dbcon);
                }
                if (result && showPayment)
                {
                    result = await paymentItem.DeleteProcess(dbcon);
                }
                if (result && showDeduction)
                {
                    result = await deductionItem.DeleteProcess(dbcon);
                }

                if (result)
                {
                    _DeleteMsg = "SYSCOMMON_I000003";
                }
            }

            if (result == true)
            {
                dbcon.TransCommit();

                // One delete log entry is written after commit, keyed by the model's system group
                // and 項目SEQ.
                await OperationLog.Insert(
                    OperationLog.CreateTemplateOperationLog(
                        "CALVERIA",
                        OperationLog.OperationLogType.削除,
                        null,
                        UserSetting.SelectedJgy,
                        null,
                        null,
                        null,
                        model.体系グループSEQ,
                        model.項目SEQ
                        ));
            }
            else
            {
                dbcon.TransRollback();
            }

            // _DeleteResult is reset to false at the start and set only here. If an exception
            // stops this method earlier, the caller sees false and shows no message.
            _DeleteResult = true;
        }

        /******************************************************************/
        /// <summary>
        /// 項目セット連番の採番処理モジュール
        /// </summary>
        /******************************************************************/
        private async Task<int> NumberingItemSetSerialNumber()
        {
            // Looks up the item set system rows for the customer, selected jgy, set ID and system
            // group, turns them into models, and takes the one GetPrimaryKyItemTaikeiModel selects
            // with true.
            KyItemTaikeiController kyItemTaikeiCon = new KyItemTaikeiController();
            KyItemTaikeiModel prmKyItemTaikeiModel = new KyItemTaikeiModel();
            KyItemTaikeiModel? resultModel;

            prmKyItemTaikeiModel.CustomerId = UserInfo.CustomerId;
            prmKyItemTaikeiModel.事業所SEQ = UserSetting.SelectedJgy;
            prmKyItemTaikeiModel.項目セットID = model.項目セットID;
            prmKyItemTaikeiModel.体系グループSEQ = model.体系グループSEQ;

            resultModel = kyItemTaikeiCon.GetPrimaryKyItemTaikeiModel(kyItemTaikeiCon.GetKyItemTaikeiModelList(await kyItemTaikeiCon.GetTargetPayrollItemSystem(prmKyItemTaikeiModel)), true);

            if (resultModel == null)
            {
                // When nothing matches, the first number for this set is 1.
                return 1;
            }

            // Otherwise the next number is the selected model's value plus one; for example, 5
            // becomes 6.
            return resultModel.項目セット連番.toInt() + 1;
        }
        #endregion

        #region コントロールイベント
        /******************************************************************/
        // 機能       : 終了ボタンクリック
        // 機能説明   :
        /******************************************************************/
        private void ThisClose()
        {
            // The null-conditional invoke does nothing when no host has subscribed.
            payrollItemDetail_Close?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        /******************************************************************/
        //機能       : ボタンの背景色、文字色変更
        //機能説明   : 
        /******************************************************************/
        private void SetSelectButtonColor(ucButton target)
        {
            btnAttendance.ForeColor = Color.Black;
            btnAttendance.ForeColor = Color.Black;
            btnAttendance.ForeColor = Color.Black;
            btnAttendance.ForeColor = Color.Black;

            target.ForeColor = Color.LightGray;
        }

        /******************************************************************/
        //機能       : 状態ボタンの表示文字列、スタイルを変更する
        //機能説明   :
        /******************************************************************/
        private void SetStateButtonStyle()
        {
            // "1" shows the disable label in the default style and "0" shows the enable label in
            // the primary style. Any other value, such as an empty condition, leaves the button as
            // it was.
            string state_id = basicInfo.ItemCondition;
            if (state_id == "1")
            {
                btnState.Title = "項目を無効化";
                btnState.ApplyStyle = ButtonStyle.Default;
            }
            else if (state_id == "0")
            {
                btnState.Title = "項目を有効化";
                btnState.ApplyStyle = ButtonStyle.Primary;
            }
        }

        /******************************************************************/
        // 機能       : 
        // 機能説明   :
        /******************************************************************/
        public void SetFirstFocus(bool firstSet = false)
        {
            // The item class passed in by the host picks the starting section: "1" to "4" go
            // straight to attendance, unit cost, payment or deduction.
            switch (_Param.項目分類) 
            {
                case "1":
                    // PerformLayout runs first so the flow panel has placed its children before
                    // ScrollControlIntoView works out the scroll offset.
                    pnFlowDetail.PerformLayout();
                    pnFlowDetail.ScrollControlIntoView(attendanceItem);
                    attendanceItem.SetFirstFocus();
                    break;
                case "2":
                    pnFlowDetail.PerformLayout();
                    pnFlowDetail.ScrollControlIntoView(unitCostItem);
                    unitCostItem.SetFirstFocus();
                    break;
                case "3":
                    pnFlowDetail.PerformLayout();
                    pnFlowDetail.ScrollControlIntoView(paymentItem);
                    paymentItem.SetFirstFocus();
                    break;
                case "4":
                    pnFlowDetail.PerformLayout();
                    pnFlowDetail.ScrollControlIntoView(deductionItem);
                    deductionItem.SetFirstFocus();
                    break;
                default:
                    // For any other class with firstSet, the first shown section in the order
                    // attendance, unit cost, payment, deduction gets focus, and nothing is focused
                    // if none is shown. Without firstSet, basic info gets focus.
                    if (firstSet)
                    {
                        if (showAttendance)
                        {
                            pnFlowDetail.PerformLayout();
                            pnFlowDetail.ScrollControlIntoView(attendanceItem);
                            attendanceItem.SetFirstFocus();
                        }
                        else if (showUnitCost)
                        {
                            pnFlowDetail.PerformLayout();
                            pnFlowDetail.ScrollControlIntoView(unitCostItem);
                            unitCostItem.SetFirstFocus();
                        }
                        else if (showPayment)
                        {
                            pnFlowDetail.PerformLayout();
                            pnFlowDetail.ScrollControlIntoView(paymentItem);
                            paymentItem.SetFirstFocus();
                        }
                        else if (showDeduction)
                        {
                            pnFlowDetail.PerformLayout();
                            pnFlowDetail.ScrollControlIntoView(deductionItem);
                            deductionItem.SetFirstFocus();
                        }
                    }
                    else
                    {
                        pnFlowDetail.PerformLayout();
                        basicInfo.SetFirstFocus();
                    }
                    break;
            }
        }

        #region イベント
        #region private

        #region イベントハンドラ
        /******************************************************************/
        // 機能       : 親フォームの状態チェック
        // 機能説明   :
        /******************************************************************/
        private bool ParentFormCheck()
        {
            // Save, delete and the state toggle stop without a message unless the parent form
            // exists, is not disposed or disposing, is visible and has a window handle, because
            // their dialogs are owned by it.
            return _Parent != null
                && !_Parent.IsDisposed
                && !_Parent.Disposing
                && _Parent.Visible
                && _Parent.IsHandleCreated;
        }

        /******************************************************************/
        // 機能       : 一覧表示切替
        // 機能説明   :
        /******************************************************************/
        private void btnHideView_Click(object sender, EventArgs e)		
        {
            // ツリーリスト表示フラグを反転
            treeListView = !treeListView;
            // treeListView starts true, so the first click hides the item list.
            pnItemList.Visible = treeListView;

            if (treeListView)
            {
                // The 200 added or removed matches the item list's designer width. For example, a
                // 1020-wide detail area becomes 1220 when the list hides and 1020 again when it
                // returns.
                pnDetailArea.Location = new System.Drawing.Point(pnItemList.Right, 0);  // 詳細画面の位置を右に移動
                btnHideView.IconKey = IconKey.LineDoubleArrowRight; // 開く/閉じるボタンのイラストを変更
                pnDetailArea.Size = new Size(pnDetailArea.Size.Width - 200, pnDetailArea.Size.Height); // 詳細画面のサイズを変更
            }
            else
            {
                pnDetailArea.Location = new System.Drawing.Point(0, 0); // 詳細画面の位置を左に移動
                btnHideView.IconKey = IconKey.LineDoubleArrowLeft; // 開く/閉じるボタンのイラストを変更
                pnDetailArea.Size = new Size(pnDetailArea.Size.Width + 200, pnDetailArea.Size.Height); // 詳細画面のサイズを変更
            }
        }

        /******************************************************************/
        // 機能       : 画面[戻る]ボタン押下処理
        // 機能説明   :
        /******************************************************************/
        private void btnBack_Click(object sender, EventArgs e)
        {
            ThisClose();
        }

        /******************************************************************/
        // 機能       : 画面[キャンセル]ボタン押下処理
        // 機能説明   :
        /******************************************************************/
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // When nothing is edited, flag stays 0 and the screen closes without asking. With
            // edits, the dialog result goes into flag and the screen closes only when it is 0.
            int flag = 0;

            if (IsEditing())
            {
                flag = NsMessageBox.ShowCustomDialog(_Parent, "SYSCOMMON_W000005");
            }

            // メッセージ確認結果(はい)
            if (flag == 0)
            {
                ThisClose();
            }
        }

        /******************************************************************/
        // 機能       : 画面[基本情報]ボタン押下処理
        // 機能説明   :
        /******************************************************************/
        private void btnBasicInfo_Click(object sender, EventArgs e)
        {
            // Each link scrolls the flow panel to its section and focuses that section's first
            // input. Only the links of shown sections are visible.
            pnFlowDetail.ScrollControlIntoView(basicInfo);
            basicInfo.SetFirstFocus();
        }

        /******************************************************************/
        // 機能       : 画面[勤怠項目]ボタン押下処理
        // 機能説明   :
        /******************************************************************/
        private void btnAttendance_Click(object sender, EventArgs e)
        {
            pnFlowDetail.ScrollControlIntoView(attendanceItem);
            attendanceItem.SetFirstFocus();
        }

        /******************************************************************/
        // 機能       : 画面[単価項目]ボタン押下処理
        // 機能説明   :
        /******************************************************************/
        private void btnUnitCost_Click(object sender, EventArgs e)
        {
            pnFlowDetail.ScrollControlIntoView(unitCostItem);
            unitCostItem.SetFirstFocus();
        }

        /******************************************************************/
        // 機能       : 画面[支給項目]ボタン押下処理
        // 機能説明   :
        /******************************************************************/
        private void btnPayment_Click(object sender, EventArgs e)
        {
            pnFlowDetail.ScrollControlIntoView(paymentItem);
            paymentItem.SetFirstFocus();
        }

        /******************************************************************/
        // 機能       : 画面[控除項目]ボタン押下処理
        // 機能説明   :
        /******************************************************************/
        private void btnDeduction_Click(object sender, EventArgs e)
        {
            pnFlowDetail.ScrollControlIntoView(deductionItem);
            deductionItem.SetFirstFocus();
        }


        /******************************************************************/
        // 機能       : 画面[保存する]ボタン押下処理
        // 機能説明   :
        /******************************************************************/
        private async void btnSave_Click(object sender, EventArgs e)
        {
            // The whole save, confirmation dialog included, runs inside ExecuteWithWaitAsync,
            // which supplies the cancellation token.
            await UiExecution.Context.ExecuteWithWaitAsync(btnSave_ClickProcess);
        }
        private async Task btnSave_ClickProcess(CancellationToken token)
        {
            try
            {
                if (!ParentFormCheck())
                {
                    return;
                }

                // 「実行前メッセージ」
                if (NsMessageBox.ShowCustomDialog(_Parent, "保存します。" + Environment.NewLine + "よろしいですか？", "確認", Ns.Common.Enums.NsMessageBoxIcon.Warning, Ns.Common.Enums.NsMessageButtons.YesNo) != 2)
                {
                    // Any return other than 2 from the Yes/No dialog is treated as declining.
                    return;
                }

                // 処理制御追加 11/28
                CreateOtherModelList();

                // The shared list has just been rebuilt from current input with prmOtherItem
                // false. SaveProcess shows its own result dialog, so a false return only keeps the
                // screen open.
                if (!await SaveProcess(token))
                {
                    return;
                }


                // The screen closes only after a save that succeeded.
                ThisClose();
            }
            catch (Exception ex)
            {
                // Unexpected errors are logged and shown as the generic error dialog, and the
                // screen stays open.
                NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollItemSettingsDetail", Nnh.CustomerId, Nnh.UserId, UserSetting.SelectedJgy.toString(), "");
                NsMessageBox.ShowCustomDialog(_Parent, "SYSCOMMON_E000004");
            }
        }


        /******************************************************************/
        // 機能       : 画面[削除する]ボタン押下処理
        // 機能説明   :
        /******************************************************************/
        async void btnDelete_Click(object sender, EventArgs e)
        {
            // Unlike save, the confirmation here runs outside the wait wrapper; only DeleteProcess
            // runs inside it.
            await btnDelete_ClickProcess();
        }

        async Task btnDelete_ClickProcess()
        {
            try
            {
                if (!ParentFormCheck())
                {
                    return;
                }

                // 「実行前メッセージ」
                if (NsMessageBox.ShowCustomDialog(_Parent, "セット項目を削除します。" + Environment.NewLine + "よろしいですか？", "確認", Ns.Common.Enums.NsMessageBoxIcon.Warning, Ns.Common.Enums.NsMessageButtons.YesNo) != 2)
                {
                    return;
                }


                // The wrapper passes its token to DeleteProcess. The outcome comes back through
                // _DeleteResult and _DeleteMsg rather than a return value.
                await UiExecution.Context.ExecuteWithWaitAsync(DeleteProcess);

                // 処理が失敗している場合は実行いたしません
                if (!_DeleteResult) { return; }

                // 「実行後メッセージ」
                NsMessageBox.ShowCustomDialog(_Parent, _DeleteMsg);

                // The result dialog has been shown and the screen then closes, whichever message
                // was chosen.
                ThisClose();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollItemSettingsDetail", Nnh.CustomerId, Nnh.UserId, UserSetting.SelectedJgy.toString(), "");
                NsMessageBox.ShowCustomDialog(_Parent, "SYSCOMMON_E000004");
            }
        }

        /******************************************************************/
        // 機能       : 画面[有効化/無効化]ボタン押下処理
        // 機能説明   : 有効/無効のトグルボタン
        /******************************************************************/
        private async void btnState_Click(object sender, EventArgs e)
        {
            // The toggle runs inside the same wait wrapper as save, which supplies the token.
            await UiExecution.Context.ExecuteWithWaitAsync(btnState_ClickProcess);
        }
        private async Task btnState_ClickProcess(CancellationToken token)
        {
            using DBCommon dbcon = new DBCommon();
            bool ret = false;
            string state = "";
            // The old condition is captured before any change so that every failure path can
            // restore it.
            string oldState = basicInfo.ItemCondition;

            try
            {
                if (!ParentFormCheck())
                {
                    return;
                }

                // Toggling works only on an existing item; in new mode the click does nothing.
                if (actiontype != ActionType.Edit)
                {
                    return;
                }

                // "1" becomes "0"; any other value, "0" included, becomes "1".
                state = basicInfo.ItemCondition == validId_Valid ? validId_Invalid : validId_Valid; // validIdをトグル

                // The confirmation text uses the code master name of the new state, and the
                // dialog's default button is No.
                if (NsMessageBox.ShowCustomDialog(_Parent, "項目を" + 
                    codeCon.GetCodeName("valid_id", state) + "化します。よろしいですか？", "確認", 
                    Ns.Common.Enums.NsMessageBoxIcon.Warning, Ns.Common.Enums.NsMessageButtons.YesNoDefaultNo) != 2)
                {
                    return;
                }

                // The new state is stored on basicInfo before its UpdateProcess runs on the same
                // instance, and is restored below if anything fails.
                basicInfo.ItemCondition = state;

                await dbcon.BeginTransaction(false);

                ret = await basicInfo.UpdateProcess(dbcon);

                // Sections are found by membership in pnFlowDetail, which SetScreen fills only
                // with shown sections. Each one receives the new state and the shared connection,
                // and after a failure the rest are skipped.
                if (pnFlowDetail.Controls.Contains(attendanceItem))
                {
                    if (ret)
                        ret = await attendanceItem.UpdateProcess(state, dbcon);
                }
                if (pnFlowDetail.Controls.Contains(unitCostItem))
                {
                    if (ret)
                        ret = await unitCostItem.UpdateProcess(state, dbcon);
                }
                if (pnFlowDetail.Controls.Contains(paymentItem))
                {
                    if (ret)
                        ret = await paymentItem.UpdateProcess(state, dbcon);
                }
                if (pnFlowDetail.Controls.Contains(deductionItem))
                {
                    if (ret)
                        ret = await deductionItem.UpdateProcess(state, dbcon);
                }

                // On success the transaction is committed and a confirmation is shown. Otherwise
                // it is rolled back, the old condition is restored and an error is shown.
                if (ret)
                {
                    dbcon.TransCommit();
                    NsMessageBox.ShowCustomDialog(_Parent, "更新しました。", "メッセージ", Ns.Common.Enums.NsMessageBoxIcon.Information, Ns.Common.Enums.NsMessageButtons.OK);
                }
                else
                {
                    dbcon.TransRollback();
                    basicInfo.ItemCondition = oldState;
                    NsMessageBox.ShowCustomDialog(_Parent, "更新に失敗しました。", "エラー", Ns.Common.Enums.NsMessageBoxIcon.Error, Ns.Common.Enums.NsMessageButtons.OK);
                }

                // The connection is closed here, and the using declaration disposes it again when
                // the method ends.
                dbcon.Close(true);

                // The label and style are refreshed from the current condition: the new one after
                // success, the old one after rollback.
                SetStateButtonStyle();
            }
            catch (Exception ex)
            {
                // An exception also restores the old condition and the button before logging and
                // showing the generic error.
                basicInfo.ItemCondition = oldState;
                SetStateButtonStyle();
                NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollItemSettingsDetail", Nnh.CustomerId, Nnh.UserId, UserSetting.SelectedJgy.toString(), "");
                NsMessageBox.ShowCustomDialog(_Parent, "SYSCOMMON_E000004");
            }
        }

        #endregion
        #endregion

        #region public
        /******************************************************************/
        // 機能       : 表示モードをToolTipで表示しない為にDummyメソッドを作成
        // 戻り値     : 
        // 機能説明   : OverridesToolTipが呼ばれるので、Dummyのメソッドを作成
        /******************************************************************/
        public Task Initialize()
        {
            // Completes at once; the real loading happens in ShowPayrollItemSettingsDetail.
            return Task.CompletedTask;
        }

        /******************************************************************/
        // 機能       : 編集中判定(プロジェクト会社切替伝播イベント用)
        // 戻り値     : 編集中判定
        // 引数　	: sender  受け渡し元オブジェクト
        // 引数       : e  受け渡しパラメータ
        // 機能説明   :
        /******************************************************************/
        public void IsEditing(object? sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only shown sections are asked whether they hold edits.
            bool result = false;

            result |= (showBasicInfo ? basicInfo.IsEdit() : false);
            result |= (showAttendance ? attendanceItem.IsEdit() : false);
            result |= (showUnitCost ? unitCostItem.IsEdit() : false);
            result |= (showPayment ? paymentItem.IsEdit() : false);
            result |= (showDeduction ? deductionItem.IsEdit() : false);

            // |= keeps a cancel already set by another subscriber, so this handler can add a veto
            // but never lift one.
            e.Cancel |= result;
        }

        /******************************************************************/
        // 機能       : 編集中判定
        // 戻り値     : 編集中判定
        // 引数　 : 
        // 機能説明   :
        /******************************************************************/
        public bool IsEditing()
        {
            bool result = false;

            result |= (showBasicInfo ? basicInfo.IsEdit() : false);
            result |= (showAttendance ? attendanceItem.IsEdit() : false);
            result |= (showUnitCost ? unitCostItem.IsEdit() : false);
            result |= (showPayment ? paymentItem.IsEdit() : false);
            result |= (showDeduction ? deductionItem.IsEdit() : false);

            // Same rule as the event version, returned directly for the cancel button.
            return result;
        }
        #endregion
        #endregion

        #region 制御処理

        /// <summary>
        /// 他の項目分類を纏めたリストを作成
        /// </summary>
        /// <param name="prmOtherItem">他の項目分類からの呼び出しかどうか</param>
        public void CreateOtherModelList(bool prmOtherItem = false)
        {
            // A fresh list is built on each call, and one instance is shared by all shown
            // sections, so each sees every shown section's model, its own included.
            List<KyItemModel> otherItemClassModelList = new List<KyItemModel>();
            KyItemModel tempModel = new KyItemModel();

            // 表示されている項目入力欄の入力要素を取得する
            if (showAttendance == true)
            {
                // Each model is built with 0 as the first argument and the caller's flag: false
                // before saving, true when a section's Formula_View triggers it.
                otherItemClassModelList.Add(attendanceItem.CreateThisModel(0, prmOtherItem));
            }
            if (showUnitCost == true)
            {
                otherItemClassModelList.Add(unitCostItem.CreateThisModel(0, prmOtherItem));
            }
            if (showPayment == true)
            {
                otherItemClassModelList.Add(paymentItem.CreateThisModel(0, prmOtherItem));
            }
            if (showDeduction == true)
            {
                otherItemClassModelList.Add(deductionItem.CreateThisModel(0, prmOtherItem));
            }

            // Here only shown sections receive the list, unlike the new-mode save, which assigns
            // it to all four.
            if (showAttendance == true)
            {
                attendanceItem.OtherItemClassModelList = otherItemClassModelList;
            }
            if (showUnitCost == true)
            {
                unitCostItem.OtherItemClassModelList = otherItemClassModelList;
            }
            if (showPayment == true)
            {
                paymentItem.OtherItemClassModelList = otherItemClassModelList;
            }
            if (showDeduction == true)
            {
                deductionItem.OtherItemClassModelList = otherItemClassModelList;
            }
        }
        #endregion
    }
}
