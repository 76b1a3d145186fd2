/*
 * Runs a payroll-month settings screen as a user control. The caller passes keys with SetKeyInfo
 * and then awaits ShowPayrollMonthlySetting, which loads code lists, the header model and the 所定
 * list, fills the controls and shows the screen. If there is no TaikeiGroup or no 支給月度, it closes
 * at once instead. The Next button copies every input into a KyDataSetModel exposed as Result, and
 * sends the user to ucShoteiSetting when any 所定 entry lacks its settings. It then saves the record
 * when it is editable and closes. Every close path goes through the closeInvoled flag, so
 * PayrollMonthlySetting_Close is raised at most once, and NormalClosing is true only after a Next
 * run that reached the end.
 */
using GrapeCity.Win.Buttons;
using Ns.Common;
using Ns.Common.Enums;
using Ns.Common.UiExecution;
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Galvetix.Controls.Util;
using Galvetix.KyController;
using Galvetix.KyModel;
using Galvetix.KyUtility;
using Galvetix.Utility;
using OBVOBEX.controller;
using OBVOBEX.View.MonthlyDataEntry;
using ELDARO.ELDAROCommon;
using KyItemTaikeiController = OBVOBEX.controller.KyItemTaikeiController;
using User = Ns.Common.User;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELDARO
{
    public partial class ucPayrollMonthlySetting : UserControl, IDetailContent
    {
        #region プロパティ

        /// <summary>
        /// 結果情報
        /// </summary>
        public KyDataSetModel Result
        {
            // Filled by SetDisplayItemResult during Next; before that it is an empty
            // KyDataSetModel.
            get { return result; }
        }
        /// <summary>
        /// 正常終了
        /// </summary>
        public bool NormalClosing
        {
            // Set to true only at the end of a successful Next, just before ThisClose.
            get { return normalClosing; }
        }
        /// <summary>
        /// 作業済フラグ
        /// </summary>
        public bool CloseInvoled
        {
            // Becomes true the first time ThisClose runs or the control is disposed, whichever
            // comes first.
            get { return closeInvoled; }
        }

        #endregion プロパティ

        #region フィールド

        /// <summary>
        /// コモン
        /// </summary>
        private CodeCommon codeCon;
        /// <summary>
        /// 給与月度設定所定設定
        /// </summary>
        private ucShoteiSetting shoteiSetting;
        /// <summary>
        /// KY給与月度設定ヘッダ情報
        /// </summary>
        private KyUtilDataSetResultModel kyUtilResultModel = new KyUtilDataSetResultModel();
        /// <summary>
        /// KY給与月度設定所定情報
        /// </summary>
        private List<KyUtilDataSetSyoteiModel> listShotei = new List<KyUtilDataSetSyoteiModel>();
        /// <summary>
        /// キー情報
        /// </summary>
        private KyUtilDataSetModel dataSetModel = new KyUtilDataSetModel();
        /// <summary>
        /// Replaced on each TidyUpOwn call; the old instance is disposed first.
        /// </summary>
        private ControlTidyUp ctu;
        /// <summary>
        /// 通常形式
        /// </summary>
        private int defaultHeight = 600;
        /// <summary>
        /// 正常終了？
        /// </summary>
        private bool normalClosing;
        /// <summary>
        /// 作業済みフラグ
        /// </summary>
        private bool closeInvoled;
        /// <summary>
        /// データモデル
        /// </summary>
        private KyDataSetModel result = new KyDataSetModel();

        #endregion フィールド

        #region Designerで追加したプロパティ

        /// <summary>
        /// Raised at most once per instance, guarded by closeInvoled, either from ThisClose or from
        /// the Disposed handler.
        /// </summary>
        public event EventHandler PayrollMonthlySetting_Close;

        #endregion Designerで追加したプロパティ

        #region 初期処理

        /// <summary>
        /// コンストラクター
        /// </summary>
        public ucPayrollMonthlySetting()
        {
            // The Designer lays the control out at 750x900; the height set next becomes the base
            // that the panel toggles add to or subtract from.
            InitializeComponent();

            // Starting at defaultHeight (600) means each DisplayPn* method works from 600 and is
            // clamped back to at least 600.
            this.Height = defaultHeight;

            // 破棄状態を作業済フラグとして利用
            this.Disposed += (s, e) =>
            {
                // Disposal counts as a close, so a host that disposes the control without pressing
                // a button still receives the close event once.
                if (!closeInvoled)
                {
                    this.closeInvoled = true;
                    this.PayrollMonthlySetting_Close?.Invoke(this, EventArgs.Empty);
                }
            };
        }

        /// <summary>
        /// 画面レイアウト制御
        /// </summary>
        public void ApplyLayout()
        {
            // Stretches the screen to the control's current size and keeps the footer at the
            // bottom. For example, a height of 900 with a 100-pixel header and a 50-pixel footer
            // puts the footer top at 850 and gives the input area 750.
            this.pnScreen.Size = this.Size;
            this.pnHeader.Width = this.Width;
            this.pnFooter.Width = this.Width;
            this.pnFooter.Top = this.Height - this.pnFooter.Height;
            this.pnFlowInpurArea.Size = new System.Drawing.Size(this.Width, this.Height - this.pnHeader.Height - this.pnFooter.Height);
        }

        /// <summary>
        /// キー情報セット
        /// </summary>
        /// <param name="model"></param>
        public void SetKeyInfo(KyUtilDataSetModel model)
        {
            // Must be called before ShowPayrollMonthlySetting, because every lookup and the later
            // save use these keys.
            dataSetModel = model;
        }

        /// <summary>
        /// 給与月度設定起動
        /// </summary>
        /// <param name="token"></param>
        public async Task<bool> ShowPayrollMonthlySetting(CancellationToken token)
        {
            // Returns true only when the screen was filled and shown. It returns false when
            // SetScreen closed the control early or when anything threw.
            try
            {
                // The code list has to be initialized before SetScreen, which reads
                // bea_price_calc_type from it.
                this.codeCon = new CodeCommon();
                await codeCon.Initialize("ja");

                // 所定情報取得
                listShotei = await KyUtilDataSet.GetSyoteiList(dataSetModel);

                // 画面設定
                await this.SetScreen(token);
                // SetScreen calls ThisClose when there is no TaikeiGroup or no 支給月度; that sets
                // closeInvoled, so the screen is not shown.
                if (this.closeInvoled)
                {
                    return false;
                }

                // Scaling runs after the data is in, so it applies to the panel visibility and
                // height that SetScreen chose.
                TidyUpOwn();
                this.Show();
                return true;
            }
            catch (Exception e)
            {
                // Exceptions from SetScreen and the loaders end here: they are logged with the
                // customer, user, selected 事業所 and the two SEQ keys, then shown as a dialog, and
                // false is returned.
                NsLog.ErrorLog(e, "ELDARO：OBVOBEX_ucPayrollMonthlySetting",
                        UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(User.UserSetting.SelectedJgy), "",
                        NsConvert.toString(dataSetModel.体系グループSEQ), NsConvert.toString(dataSetModel.給与設定SEQ), "", "", "");

                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, (e.Message).ToString(), "エラーメッセージ", NsMessageBoxIcon.Error, NsMessageButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// 画面制御
        /// </summary>
        private void TidyUpOwn()
        {
            // Disposes any previous ControlTidyUp before a new one is created and scaled by the
            // user's layout factor.
            ctu?.Dispose();
            ctu = new ControlTidyUp(this);
            ctu.SetScaleFactor(User.UserSetting.LayoutScaleFactor);
            ctu.TidyUp();
        }

        #endregion 初期処理

        #region メソッド

        /// <summary>
        /// 給与月度設定画面
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task SetScreen(CancellationToken token)
        {
            // Exceptions from any step are rethrown to ShowPayrollMonthlySetting, which logs them
            // and shows them to the user.
            KyItemTaikeiController kyItemTaikeiController = new KyItemTaikeiController();

            try
            {
                // ヘッダ情報取得
                this.kyUtilResultModel = await KyUtilDataSet.GetModel(dataSetModel);

                // 体系グループ設定なし（正常終了）
                if (this.kyUtilResultModel.TaikeiGroup == null)
                {
                    // A missing TaikeiGroup is treated as a normal end: the close event fires and
                    // the caller sees closeInvoled set.
                    ThisClose();
                    return;
                }
                // 支給月度未設定（正常終了）
                if (NsConvert.toString(dataSetModel.支給月度) == "")
                {
                    // NsConvert.toString maps an unset 支給月度 to "", which is treated the same way
                    // as a missing group.
                    ThisClose();
                    return;
                }

                // The header date comes from 支給月度 converted by the OBVOBEX helper; the group name
                // falls back to "" when the group or name is null.
                this.lblTitleDate.Text = $"給与月度設定：" + global::OBVOBEX.View.MonthlyDataEntry.ucPayrollMonthlySetting.clsPayrollMonthlySetting.ConvertToMonthlyFromYYYYMM(dataSetModel.支給月度);
                this.lblTitleName.Text = this.kyUtilResultModel?.TaikeiGroup?.体系グループ名称 ?? "";

                #region コンボボックス

                // 欠勤・遅早単価計算方法
                cmbBeaPriceCalcType.ShowControl(this.codeCon.GetCodeList("bea_price_calc_type", false, "全て"));

                // 扶養人数適用年度リスト
                cmbFuyoCntId.ShowControl(this.kyUtilResultModel.扶養人数適用年度リスト);

                // 所得税率区分
                cmbIncomeTaxRate.ShowControl(this.kyUtilResultModel.所得税率リスト);

                // 雇用保険料計算
                cmbKohoRateSeq.ShowControl(this.kyUtilResultModel.雇用保険料率リスト);

                // 非課税限度額
                cmbNotaxLimit.ShowControl(this.kyUtilResultModel.非課税限度額リスト);

                #endregion コンボボックス

                // パネルの表示制御
                this.DisplayPnFuyoCntId();
                // Each panel toggle compares its display flag with the panel's current Visible
                // value and changes the control height only when they differ.
                this.DisplayPnIncomeTaxRate();
                // Must run after kyUtilResultModel is loaded, since the display flags come from
                // it.
                this.DisplayPnKohoRateSeq();
                // The four toggles run before SwitchDispMore, which only reapplies the 600-pixel
                // floor.
                this.DisplayPnNotaxLimit();

                // その他設定エリアを非表示にする
                this.SwitchDispMore(false);

                #region 日付

                // 締め日
                this.datCloseDate.Value = this.kyUtilResultModel.KyDataSet.締切日;

                // 支払日
                this.datPayment.Value = this.kyUtilResultModel.KyDataSet.支払日;

                // 社保適用月
                this.datSyahoApply.Value = this.kyUtilResultModel.KyDataSet.社保適用月;

                #endregion 日付

                // 欠勤・遅早単価計算方法
                this.cmbBeaPriceCalcType.SelectValue = this.kyUtilResultModel.KyDataSet.欠勤遅早単価計算方法;

                #region コンボリスト

                // 扶養人数適用年度リスト
                if (this.kyUtilResultModel.扶養人数適用年度表示有無 && NsConvert.toString(this.kyUtilResultModel.KyDataSet.扶養人数適用開始日) != "")
                {
                    // A combo shows a stored value only when its row is displayed and the stored
                    // start date is non-empty; otherwise the first list entry is selected.
                    this.cmbFuyoCntId.SelectValue = NsConvert.toString(this.kyUtilResultModel.KyDataSet.扶養人数適用開始日);
                }
                else
                {
                    // This branch also runs for hidden rows, so a value is still chosen and saved
                    // for a row the user cannot see.
                    this.cmbFuyoCntId.SelectIndex = 0;
                }

                // 所得税率区分
                if (this.kyUtilResultModel.所得税率表示有無 && NsConvert.toString(this.kyUtilResultModel.KyDataSet.源泉徴収税額適用開始日) != "")
                {
                    this.cmbIncomeTaxRate.SelectValue = NsConvert.toString(this.kyUtilResultModel.KyDataSet.源泉徴収税額適用開始日);
                }
                else
                {
                    this.cmbIncomeTaxRate.SelectIndex = 0;
                }

                // 雇用保険料計算
                if (this.kyUtilResultModel.雇用保険料率表示有無 && NsConvert.toString(this.kyUtilResultModel.KyDataSet.雇用料率適用開始日) != "")
                {
                    this.cmbKohoRateSeq.SelectValue = NsConvert.toString(this.kyUtilResultModel.KyDataSet.雇用料率適用開始日);
                }
                else
                {
                    this.cmbKohoRateSeq.SelectIndex = 0;
                }

                // 非課税限度額
                if (this.kyUtilResultModel.非課税限度額表示有無 && NsConvert.toString(this.kyUtilResultModel.KyDataSet.非課税限度額適用開始日) != "")
                {
                    this.cmbNotaxLimit.SelectValue = NsConvert.toString(this.kyUtilResultModel.KyDataSet.非課税限度額適用開始日);
                }
                else
                {
                    this.cmbNotaxLimit.SelectIndex = 0;
                }

                #endregion コンボリスト

                #region チェックボックス

                // Each flag is checked only when it equals "1"; "0", null and any other value
                // leave the box unchecked. These values must be set before SetEnable runs.
                // Checking chkWorkTimeCalcFlg fires its CheckedChanged handler, which enables the
                // four salary-type boxes whatever the lock state, and SetEnable then applies the
                // final enabled state.
                this.chkWorkTimeCalcFlg.Checked = (this.kyUtilResultModel.KyDataSet.労働時間自動計算有無 == "1" ? true : false);
                this.chkMonthlySalary.Checked = (this.kyUtilResultModel.KyDataSet.労働時間自動計算1 == "1" ? true : false);
                this.chkSalariy.Checked = (this.kyUtilResultModel.KyDataSet.労働時間自動計算2 == "1" ? true : false);
                this.chkDaySalary.Checked = (this.kyUtilResultModel.KyDataSet.労働時間自動計算3 == "1" ? true : false);
                this.chkHoursSalary.Checked = (this.kyUtilResultModel.KyDataSet.労働時間自動計算4 == "1" ? true : false);
                this.chkOvertimePriceZero.Checked = (this.kyUtilResultModel.KyDataSet.残業休出等単価ゼロ有無 == "1" ? true : false);
                this.chkAbsencePriceZero.Checked = (this.kyUtilResultModel.KyDataSet.欠勤遅刻等単価ゼロ有無 == "1" ? true : false);
                this.chkTimeAccuracyChange.Checked = (this.kyUtilResultModel.KyDataSet.時間計算精度変更有無 == "1" ? true : false);
                this.chkTankaAccuracyChange.Checked = (this.kyUtilResultModel.KyDataSet.単価計算精度変更有無 == "1" ? true : false);
                this.chkIncomeTaxNocalc.Checked = (this.kyUtilResultModel.KyDataSet.源泉所得税非計算有無 == "1" ? true : false);

                #endregion チェックボックス

                // 使用可否を制御
                this.SetEnable(this.kyUtilResultModel.KyDataSet.給与設定SEQ == 0 || this.kyUtilResultModel.KyDataSet.完了フラグ != "1");

                // 年号表示区分：採用する年号コード
                string yearDispType = await Util.GetJgyDateDispType();

                // "1" hides the era on the close and payment dates and "2" shows it. Any other
                // value leaves the Designer setting in place, and datSyahoApply is never changed
                // here.
                switch (yearDispType)
                {
                    // 表示しない
                    case "1":
                        this.datCloseDate.SetYearDisplayType(false);
                        this.datPayment.SetYearDisplayType(false);
                        break;

                    // 表示する
                    case "2":
                        this.datCloseDate.SetYearDisplayType(true);
                        this.datPayment.SetYearDisplayType(true);
                        break;
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// 入力値（結果情報）取得処理
        /// </summary>
        /// <returns></returns>
        private async Task SetDisplayItemResult(CancellationToken token)
        {
            // Builds the record that Next saves: it loads the existing row for the five keys, or
            // creates a new model when none exists, then overwrites it with the keys and every
            // on-screen value.
            KyDataSetController kyDataSetController = new KyDataSetController();
            KyDataSetModel searchCondition = new KyDataSetModel();

            try
            {
                // 検索
                searchCondition.CustomerId = this.dataSetModel.CustomerId;
                searchCondition.事業所SEQ = this.dataSetModel.事業所SEQ;
                searchCondition.支給月度 = this.dataSetModel.支給月度;
                searchCondition.体系グループSEQ = this.dataSetModel.体系グループSEQ;
                searchCondition.給与設定SEQ = this.dataSetModel.給与設定SEQ;
                // The lookup keeps any columns this screen does not edit, so Update receives the
                // stored values for them rather than defaults.
                this.result = await kyDataSetController.SearchForModel(searchCondition, null);

                // 取得結果が、null条件
                if (this.result == null)
                {
                    // 新規モデルを作成
                    this.result = new KyDataSetModel();
                }

                // 取得した検索条件に対して、ユーザーの入力値を設定
                this.result.CustomerId = this.dataSetModel.CustomerId;
                this.result.事業所SEQ = this.dataSetModel.事業所SEQ;
                this.result.支給月度 = this.dataSetModel.支給月度;
                this.result.体系グループSEQ = this.dataSetModel.体系グループSEQ;
                this.result.給与設定SEQ = this.dataSetModel.給与設定SEQ;

                // The three dates are converted with the "D" format of NsConvert.toDateTime.
                // datCloseDate is copied even though the Designer disables it.
                this.result.締切日 = NsConvert.toDateTime(this.datCloseDate.Value, "D");
                this.result.支払日 = NsConvert.toDateTime(this.datPayment.Value, "D");
                this.result.社保適用月 = NsConvert.toDateTime(this.datSyahoApply.Value, "D");
                this.result.欠勤遅早単価計算方法 = this.cmbBeaPriceCalcType.SelectValue;
                this.result.扶養人数適用開始日 = this.cmbFuyoCntId.SelectValue;
                this.result.源泉徴収税額適用開始日 = this.cmbIncomeTaxRate.SelectValue;
                // The last two combos go through NsConvert.toString, unlike the first two, which
                // are assigned directly.
                this.result.雇用料率適用開始日 = NsConvert.toString(this.cmbKohoRateSeq.SelectValue);
                this.result.非課税限度額適用開始日 = NsConvert.toString(this.cmbNotaxLimit.SelectValue);
                // Checkbox states are stored as "1" or "0", the same encoding that SetScreen reads
                // back.
                this.result.労働時間自動計算有無 = this.chkWorkTimeCalcFlg.Checked ? "1" : "0";
                this.result.労働時間自動計算1 = this.chkMonthlySalary.Checked ? "1" : "0";
                this.result.労働時間自動計算2 = this.chkSalariy.Checked ? "1" : "0";
                this.result.労働時間自動計算3 = this.chkDaySalary.Checked ? "1" : "0";
                this.result.労働時間自動計算4 = this.chkHoursSalary.Checked ? "1" : "0";
                this.result.残業休出等単価ゼロ有無 = this.chkOvertimePriceZero.Checked ? "1" : "0";
                this.result.欠勤遅刻等単価ゼロ有無 = this.chkAbsencePriceZero.Checked ? "1" : "0";
                this.result.時間計算精度変更有無 = this.chkTimeAccuracyChange.Checked ? "1" : "0";
                this.result.単価計算精度変更有無 = this.chkTankaAccuracyChange.Checked ? "1" : "0";
                this.result.源泉所得税非計算有無 = this.chkIncomeTaxNocalc.Checked ? "1" : "0";
                // The updater is the current UserInfo.UserId.
                this.result.更新者ID = NsConvert.toString(UserInfo.UserId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 扶養人数設定表示制御
        /// </summary>
        private void DisplayPnFuyoCntId()
        {
            // The four DisplayPn* methods share one pattern: read a display flag, show or hide a
            // 50-pixel panel, and change the control height by the same amount.
            try
            {
                // 扶養人数適用年度表示有無
                bool nFlag = NsConvert.toBool(this.kyUtilResultModel.扶養人数適用年度表示有無);

                // 値が同じならば処理終了
                if (nFlag == this.pnFuyoCntId.Visible)
                    return;

                // 値をセットする
                this.pnFuyoCntId.Visible = nFlag;

                // Worked example: hiding a visible panel from 600 gives 550, which the floor below
                // raises back to 600; showing a hidden one from 600 gives 650.
                this.Height = nFlag ? this.Height + this.pnFuyoCntId.Height : this.Height - this.pnFuyoCntId.Height;

                // defaultHeight is a floor, so hiding panels never shrinks the control below 600.
                if (this.Height < this.defaultHeight)
                {
                    this.Height = this.defaultHeight;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 所得税率適用設定表示制御
        /// </summary>
        private void DisplayPnIncomeTaxRate()
        {
            try
            {
                // 所得税率表示有無
                bool nFlag = NsConvert.toBool(this.kyUtilResultModel.所得税率表示有無);

                // 値が同じならば処理終了
                if (nFlag == this.pnIncomeTaxRate.Visible)
                    return;

                // 値をセットする
                this.pnIncomeTaxRate.Visible = nFlag;

                // Same rule as the 扶養人数 row: the height changes by this panel's height only when
                // visibility actually changes.
                this.Height = nFlag ? this.Height + this.pnIncomeTaxRate.Height : this.Height - this.pnIncomeTaxRate.Height;

                if (this.Height < this.defaultHeight)
                {
                    this.Height = this.defaultHeight;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 雇用保険料率表示制御
        /// </summary>
        private void DisplayPnKohoRateSeq()
        {
            try
            {
                // 雇用保険料率表示有無
                bool nFlag = NsConvert.toBool(this.kyUtilResultModel.雇用保険料率表示有無);

                // 値が同じならば処理終了
                if (nFlag == this.pnKohoRateSeq.Visible)
                    return;

                this.pnKohoRateSeq.Visible = nFlag;

                // The height grows with each displayed row, so showing all four rows adds four
                // panel heights to whatever height is current.
                this.Height = nFlag ? this.Height + this.pnKohoRateSeq.Height : this.Height - this.pnKohoRateSeq.Height;

                if (this.Height < this.defaultHeight)
                {
                    this.Height = this.defaultHeight;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 非課税限度額設定表示制御
        /// </summary>
        private void DisplayPnNotaxLimit()
        {
            try
            {
                // 非課税限度額表示有無
                bool nFlag = NsConvert.toBool(this.kyUtilResultModel.非課税限度額表示有無);

                // 値が同じならば処理終了
                if (nFlag == this.pnNotaxLimit.Visible)
                    return;

                this.pnNotaxLimit.Visible = nFlag;

                // The last of the four toggles; the floor check keeps the height at least 600
                // after it.
                this.Height = nFlag ? this.Height + this.pnNotaxLimit.Height : this.Height - this.pnNotaxLimit.Height;

                if (this.Height < this.defaultHeight)
                {
                    this.Height = this.defaultHeight;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 詳細設定表示アイコン制御
        /// </summary>
        /// <param name="show"></param>
        private void SwitchDispMore(bool show)
        {
            try
            {
                // 表示切り替え
                this.pnMore.Visible = show;
                // The minus icon means the panel is open and can be collapsed; the plus icon means
                // it is closed.
                this.picMoreIcon.BackgroundImage = this.pnMore.Visible ? IconManager.Instance.GetIcon(IconKey.ScaleMinusMsd) : IconManager.Instance.GetIcon(IconKey.ScalePlusMsd);
                // Registers a handler that disposes the shared IconManager instance when the
                // application exits.
                Application.ApplicationExit += (s, e) =>
                {
                    // アイコンリソースを破棄する
                    IconManager.Instance.Dispose();
                };
                // The label text follows pnMore.Visible, so the icon, the label and the panel
                // always agree after this call.
                this.lblMoreDispMessage.Text = this.pnMore.Visible ? "その他設定を非表示" : "その他設定を表示";

                if (this.Height < this.defaultHeight)
                {
                    this.Height = this.defaultHeight;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 使用可否設定制御
        /// </summary>
        /// <param name="enable"></param>
        private void SetEnable(bool enable)
        {
            // The caller passes true when 給与設定SEQ is 0 or 完了フラグ is not "1", and locks the inputs
            // otherwise. datCloseDate is not in this list; the Designer disables it.
            bool enableAtCheck = false;

            this.datPayment.Enabled = enable;
            this.datSyahoApply.Enabled = enable;
            this.cmbBeaPriceCalcType.Enabled = enable;
            this.cmbFuyoCntId.Enabled = enable;
            this.cmbIncomeTaxRate.Enabled = enable;
            this.cmbKohoRateSeq.Enabled = enable;
            this.cmbNotaxLimit.Enabled = enable;
            this.chkWorkTimeCalcFlg.Enabled = enable;
            this.chkMonthlySalary.Enabled = enable;
            this.chkSalariy.Enabled = enable;
            this.chkDaySalary.Enabled = enable;
            this.chkHoursSalary.Enabled = enable;
            this.chkIncomeTaxNocalc.Enabled = enable;
            this.chkOvertimePriceZero.Enabled = enable;
            this.chkAbsencePriceZero.Enabled = enable;
            this.chkTimeAccuracyChange.Enabled = enable;
            this.chkTankaAccuracyChange.Enabled = enable;

            // When editing is allowed, the four salary-type boxes are enabled only while
            // chkWorkTimeCalcFlg is checked, the same rule its CheckedChanged handler uses. When
            // editing is locked, they stay disabled.
            if (enable)
            {
                if (this.chkWorkTimeCalcFlg.Checked)
                {
                    enableAtCheck = true;
                }
                this.chkMonthlySalary.Enabled = enableAtCheck;
                this.chkSalariy.Enabled = enableAtCheck;
                this.chkDaySalary.Enabled = enableAtCheck;
                this.chkHoursSalary.Enabled = enableAtCheck;
            }
        }

        /// <summary>
        /// 給与月度設定画面のダイアログ表示
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task ShowShoteiSetting(CancellationToken token)
        {
            // Any exception is logged and shown as the SYSCOMMON_E000004 dialog and is not
            // rethrown, so callers such as Next go on to read shoteiSetting.NormalClosing.
            try
            {
                // 当年平均所定日数・時間数
                this.shoteiSetting = new ucShoteiSetting();

                // キー情報
                this.shoteiSetting.SetKeyInfo(dataSetModel);

                // 表示を実行
                await UiExecution.Context.ExecuteWithWaitAsync(this.shoteiSetting.ShowShoteiSetting);

                // If the sub-screen already ended normally during ShowShoteiSetting, nothing more
                // is done here.
                if (this.shoteiSetting.NormalClosing == true)
                {
                    return;
                }

                // 閉じた後の動作
                this.shoteiSetting.ShoteiSetting_Close += async (s, e) =>
                {
                    // キャンセル以外で閉じた場合
                    if (this.shoteiSetting.NormalClosing == false)
                        return;

                    // DB更新処理
                    if (await KyUtilDataSet.UpdateForSyotei(this.shoteiSetting.SyoteiList))
                    {
                        NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_I000002");
                    }
                    else
                    {
                        NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000001");
                    }
                };

                // The close handler above must be attached before the popup opens, so that the
                // save and message run when the dialog ends. UpdateForSyotei's result chooses
                // between SYSCOMMON_I000002 and SYSCOMMON_E000001.
                NsModalManager.Instance.PopupDialogWindow(this.shoteiSetting, "所定労働日数・時間数の確認"
                    , false
                );
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucPayrollMonthlySetting",
                            UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(User.UserSetting.SelectedJgy), "",
                            NsConvert.toString(dataSetModel.体系グループSEQ), NsConvert.toString(dataSetModel.給与設定SEQ), "", "", "");

                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// 画面終了
        /// </summary>
        private void ThisClose()
        {
            // The first call marks the control as closed and raises the close event; any later
            // call closes the modal window on the main form instead.
            if (!this.closeInvoled)
            {
                this.closeInvoled = true;
                this.PayrollMonthlySetting_Close?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                NsModalManager.Instance.CloseModalWindow(NsMessageBox.MainForm, true);
            }
        }

        #endregion メソッド

        #region イベント

        /// <summary>
        /// 次へボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnNext_Click(object sender, EventArgs e)
        {
            // Runs the Next process inside the UiExecution wait wrapper, which supplies the
            // CancellationToken.
            await UiExecution.Context.ExecuteWithWaitAsync(this.btnNext_ClickProcess);
        }

        /// <summary>
        /// 次へボタン押下（一部の入力値から結果取得）
        /// </summary>
        /// <returns></returns>
        private async Task btnNext_ClickProcess(CancellationToken token)
        {
            // Order matters here: collect inputs, check the 所定 data, save, then close. A failure
            // or a cancelled sub-screen stops the sequence and leaves the screen open.
            List<KyUtilDataSetSyoteiModel> syoteiList = new List<KyUtilDataSetSyoteiModel>();

            try
            {
                // 画面値を取得のみ
                await this.SetDisplayItemResult(token);

                // 給与月度所定情報エラーチェック
                syoteiList = await KyUtilDataSet.GetSyoteiList(dataSetModel);
                // The 所定 list is read again, so data entered earlier in the 所定 screen is taken
                // into account.
                foreach (var item in syoteiList)
                {
                    // One entry missing either the yearly-average or the monthly setting is enough
                    // to open the 所定 screen; the loop does not check the rest.
                    if (!item.当年平均所定設定有無 || !item.当月所定設定有無)
                    {
                        // 所定労働日数・時間数の確認
                        await this.ShowShoteiSetting(token);

                        // 所定情報を登録した場合のみ続行する
                        if (this.shoteiSetting.NormalClosing)
                        {
                            // A normal close of the 所定 screen lets Next carry on to the save; any
                            // other outcome returns without saving or closing.
                            break;
                        }
                        return;
                    }
                }

                #region 画面データ登録処理

                // The save has its own catch, so a failed Update only shows its message and keeps
                // the screen open with normalClosing still false.
                try
                {
                    // 給与設定未設定もしくは未完了
                    if (this.kyUtilResultModel.KyDataSet.給与設定SEQ == 0 || this.kyUtilResultModel.KyDataSet.完了フラグ != "1")
                    {
                        // Uses the same editability rule as SetEnable; for a completed record
                        // nothing is saved, but Result still holds the on-screen values.
                        await KyUtilDataSet.Update(this.result);
                    }
                }
                catch (Exception ex)
                {
                    NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, ex.Message, "エラーメッセージ", NsMessageBoxIcon.Error, NsMessageButtons.OK);
                    return;
                }

                #endregion 画面データ登録処理

                // 正常に動作したときに戻り値で使用する
                this.normalClosing = true;

                // 画面を閉じる
                ThisClose();
            }
            catch (Exception ex)
            {
                // Errors outside the save step are logged with the key values and rethrown to the
                // UiExecution wrapper.
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucPayrollMonthlySetting",
                            UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(User.UserSetting.SelectedJgy), "",
                            NsConvert.toString(dataSetModel.体系グループSEQ), NsConvert.toString(dataSetModel.給与設定SEQ), "", "", "");
                throw;
            }
        }

        /// <summary>
        /// 閉じるボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // 画面を閉じる
            ThisClose();
        }

        /// <summary>
        /// 詳細設定表示区分クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picMoreIcon_Click(object sender, EventArgs e)
        {
            // The icon and its label both toggle the extra panel and scroll it into view, so a
            // newly opened panel is not left below the visible area.
            this.SwitchDispMore(!this.pnMore.Visible);
            this.pnFlowInpurArea.ScrollControlIntoView(this.pnMore);
        }

        /// <summary>
        /// 詳細設定表示区分文字クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblMoreDispMessage_Click(object sender, EventArgs e)
        {
            this.SwitchDispMore(!this.pnMore.Visible);
            this.pnFlowInpurArea.ScrollControlIntoView(this.pnMore);
        }

        /// <summary>
        /// チェックボックス選択状態前面制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkWorkTimeCalcFlg_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the four salary-type boxes usable only while work-time auto-calculation is
            // checked. SetScreen relies on SetEnable running after this handler to lock them again
            // for completed records.
            bool enableAtCheck = false;

            if (this.chkWorkTimeCalcFlg.Checked)
            {
                enableAtCheck = true;
            }

            this.chkMonthlySalary.Enabled = enableAtCheck;
            this.chkSalariy.Enabled = enableAtCheck;
            this.chkDaySalary.Enabled = enableAtCheck;
            this.chkHoursSalary.Enabled = enableAtCheck;
        }

        /// <summary>
        /// 所定日数確認ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnShotei_Click(object sender, EventArgs e)
        {
            // Opens the 所定 screen on demand, under the same wait wrapper as Next.
            await UiExecution.Context.ExecuteWithWaitAsync(this.ShowShoteiSetting);
        }
        private void lblTitleDate_Click(object sender, EventArgs e)
        {

        }
        #endregion イベント
    }
}
