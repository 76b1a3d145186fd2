/*
 * Shows a grid of people and recalculates the checked ones, one person at a time. ShowReCalcList
 * stores its arguments in fields, builds the shared reCalc object through
 * clsReCalcList.CreateReCalc, styles the grid and then fills it, either from the handed-in model
 * list or from a query for people not yet calculated. After loading, the 個人SEQ and 個人コード column
 * positions are looked up by name, and the row checking and the recalc click both depend on them.
 * The recalc click gathers checked rows, asks for confirmation, runs ReCalcProcess per person
 * behind a progress bar and then closes, raising ReCalcList_Close; cancel closes without raising
 * it.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using GrapeCity.Win.Buttons;
using Ns.Common;
using Ns.Common.Enums;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.DB;
using Galvetix.KyUtility;
using Ns.Spread;
using Galvetix.Utility;
using OBVOBEX.model;
using ELDARO.OBVOBEX.ReCalcList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELDARO.OBVOBEX.View.ReCalcList
{
    public partial class ucReCalcList : UserControl
    {
        /// <summary>
        /// 体系グループSEQ
        /// </summary>
        private int taikeiSeq = 0;
        /// <summary>
        /// 給与設定SEQ
        /// </summary>
        private int kySetSeq = 0;

        /// <summary>
        /// 再計算クラス
        /// </summary>
        private KyUtilReCalc reCalc = null;

        /// <summary>
        /// 呼出し先画面より引継った対象者リスト
        /// </summary>
        private List<KyDataModel> thisParam = new List<KyDataModel>();

        /// <summary>
        /// 呼出し先画面より引継った支給月
        /// </summary>
        private string payYM = "";

        /// <summary>
        /// 呼出し先画面より引継ったパラメータ使用するかフラグ
        /// </summary>
        private bool useParam = false;

        /// <summary>
        /// 列インデックス
        /// </summary>
        private int idxColKjnSeq = 0; //個人SEQ
        /// <summary>
        /// Both indexes start at 0, the first column, until SetScreen replaces them with the
        /// positions found by column name after the data is loaded.
        /// </summary>
        private int idxColKjnCode = 0; //個人コード

        /// <summary>
        /// 閉じた時のイベント
        /// </summary>
        public event EventHandler ReCalcList_Close;

        public ucReCalcList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ユーザーコントローラの画面表示主処理
        /// </summary>
        /// <param name="taikeiGroupSeq"></param>
        public async Task ShowReCalcList(int taikeiGroupSeq, string paymentYM, int kySettingSeq, List<KyDataModel> prm = null, bool usePrm = false)
        {
            //検索条件
            var cond = new KyUtilReCalcModel();

            //タイトル
            lblTitle.Text = "一括再計算";

            // prm defaults to null; ReflectProcess returns early in that case.
            thisParam = prm;
            payYM = paymentYM;

            // Kept in fields because SetScreen builds its query from them and the cell-click error
            // log records taikeiSeq and kySetSeq.
            taikeiSeq = taikeiGroupSeq;
            kySetSeq = kySettingSeq;
            useParam = usePrm;

            //再計算クラスをインスタンス化
            reCalc = await clsReCalcList.CreateReCalc(payYM, taikeiSeq, kySettingSeq);

            //各コントロールの初期設定
            SetControl();

            //画面制御
            await SetScreen();
        }

        /// <summary>
        /// 各コントロールの初期設定制御
        /// </summary>
        private void SetControl()
        {
            //Spread表示制御
            spReCalcKjnList.SetSpreadStyle(true, true, true, true, false, true, true);
        }

        /// <summary>
        /// 画面制御
        /// </summary>
        private async Task SetScreen()
        {
            //対象者取得
            var kyDataCtrl = new global::OBVOBEX.controller.KyDataController();
            // Only filled in the query branch; with useParam it stays unused.
            var cond = new KyDataModel();
            DataTable dtTaishou = new DataTable();
            // With useParam the rows come straight from the handed-in list; otherwise they come
            // from an uncalculated-list query for the customer, the selected office, the pay month
            // and the group.
            if (useParam)
            {
                dtTaishou = kyDataCtrl.GetKyDataFromModelList(thisParam);
            }
            else
            {
                cond.CustomerId = UserInfo.CustomerId;
                cond.事業所SEQ = UserSetting.SelectedJgy;
                cond.支給月度 = payYM;
                cond.体系グループSEQ = taikeiSeq;
                dtTaishou = await kyDataCtrl.GetUnCalculatedList(cond);
            }

            //対象者表示
            NsSpread.SetSpreadData(ref spReCalcKjnList, dtTaishou, 40);

            //列の設定
            FarPoint.Win.Spread.SheetView sheet = spReCalcKjnList.ActiveSheet;
            // Looked up by name so the indexes follow whatever column order the loaded DataTable
            // produced.
            idxColKjnSeq = Galvetix.Utility.Provider.Common.DBCommon.GetTargetIndexFromColumnName(sheet, "個人SEQ");
            idxColKjnCode = Galvetix.Utility.Provider.Common.DBCommon.GetTargetIndexFromColumnName(sheet, "個人コード");

            // Only rows loaded by the query get pre-checked from the handed-in list; when the list
            // itself is the data source, rows start unchecked.
            if (!useParam)
            {
                ReflectProcess();
            }
        }

        /// <summary>
        /// 呼出し先画面より引継った対象者をチェック状態に反映
        /// </summary>
        private void ReflectProcess()
        {
            FarPoint.Win.Spread.SheetView sheet = spReCalcKjnList.ActiveSheet;
            if (thisParam == null) return;
            for (int rowIdx = 0; rowIdx <= sheet.Rows.Count - 1; rowIdx++)
            {
                // Column 0 is treated as the check column. For example, if thisParam holds SEQs 5
                // and 9 and the rows hold 5, 7 and 9, rows 0 and 2 get checked.
                if (thisParam.Any(x => x.個人SEQ == NsConvert.toInt(sheet.Cells[rowIdx, idxColKjnSeq].Value)))
                {
                    sheet.Cells[rowIdx, 0].Value = true;
                }
            }
        }

        /// <summary>
        /// 出来高明細取り込み用の引数作成
        /// </summary>
        /// <returns></returns>
        private string CreateWageArgs(Dictionary<int, string> dicKjn)
        {
            // Builds one space-separated string: customer id, office SEQ, pay month as yyyyMM,
            // comma-joined person SEQs, then the calculation pattern.
            string exeInfo = "";
            var chkKjnSeq = new List<string>();

            //顧客コード
            exeInfo = UserInfo.CustomerId + " ";
            //事業所SEQ
            exeInfo += $"{UserSetting.SelectedJgy} ";
            //支給月
            exeInfo += $"{NsConvert.toDateTime(payYM, "D").ToString("yyyyMM")} ";
            //個人SEQ
            foreach (var kjnSeq in dicKjn.Keys)
            {
                chkKjnSeq.Add(NsConvert.toString(kjnSeq));
            }

            // With no keys it shows a warning and returns an empty string instead of the argument
            // line.
            if (chkKjnSeq.Count <= 0)
            {
                //エラーメッセージ
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_W000024");
                return "";
            }
            // Each piece ends with a space so the next field stays separated. For keys 12 and 34
            // this appends "12,34 ".
            exeInfo += $"{string.Join(",", chkKjnSeq)} ";

            //計算パターン
            exeInfo += $"{(global::OBVOBEX.Common.Util.shWageExe)}";

            return exeInfo;
        }

        /// <summary>
        /// 画面を閉じる
        /// </summary>
        /// <param name="flgInvoke"></param>
        private void ThisClose(bool flgInvoke = true)
        {
            // With false, listeners are not told; cancel relies on this.
            if (flgInvoke) ReCalcList_Close?.Invoke(this, EventArgs.Empty);

            // Disposes the hosting top-level control, which also disposes this control as one of
            // its children.
            TopLevelControl.Dispose();
        }

        #region 画面イベント

        private async void btnReCalc_Click(object sender, EventArgs e)
        {
            var progress = new ucProgressBar();

            //選択された社員のみ出力
            var dicKjnInfo = new Dictionary<int, string>();
            var sheet = spReCalcKjnList.ActiveSheet;
            for (int rowIdx = 0; rowIdx <= sheet.Rows.Count - 1; rowIdx++)
            {
                // Only cells holding true count, and null is skipped. The dictionary is keyed by
                // 個人SEQ, so duplicate SEQ rows collapse into one entry and the last row's code
                // wins.
                if (sheet.Cells[rowIdx, 0].Value != null && (bool)sheet.Cells[rowIdx, 0].Value == true)
                {
                    dicKjnInfo[NsConvert.toInt(sheet.Cells[rowIdx, idxColKjnSeq].Value)]
                               = NsConvert.toString(sheet.Cells[rowIdx, idxColKjnCode].Value);
                }
            }

            // Stops here with an error when nothing is checked, before any confirmation or
            // progress display.
            if (dicKjnInfo.Keys.Count == 0)
            {
                NsMessageBox.ShowDialog("対象の個人が選択されていません。", "エラー");
                return;
            }

            //最終確認
            if (NsMessageBox.ShowDialog("一括再計算を実行します。よろしいですか？", "最終確認", NsMessageBoxIcon.Ask, NsMessageButtons.YesNo) == 3) return;

            //進捗状況表示
            progress.SetProgressBar(dicKjnInfo.Count, 0, 1, true);
            // The bar's range was set to the number of selected people with a step of 1, starting
            // from 0.
            progress.ProgressDisp = true;
            progress.ProgressCount = 0;
            progress.Message = "再計算中...";
            progress.ShowProgressBarForm(TopLevelControl as Form);

            //コントローラ呼び出し
            bool success = true;

            // People are recalculated sequentially, each await finishing before the next, and the
            // loop stops at the first false result.
            foreach (var kjnSeq in dicKjnInfo.Keys)
            {
                success = await clsReCalcList.ReCalcProcess(reCalc, kjnSeq, dicKjnInfo[kjnSeq]);
                if (!success)
                {
                    break;
                }
                // The bar advances only after a success, so after a failure it stops short.
                progress.AdvanceStepProgressBar();
            }

            // The bar is closed on both the success and the failure path.
            progress.CloseProgressBar();

            // The completion message appears only if every person succeeded, but ThisClose(true)
            // runs either way, so listeners get the close event even after a failure.
            if (success)
            {
                //再計算終了メッセージ
                NsMessageBox.ShowDialog("再計算が完了しました。", "メッセージ");
            }

            ThisClose(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without raising ReCalcList_Close.
            ThisClose(false);
        }

        /// <summary>
        /// セルクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spReCalcKjnList_CellClick(object sender, CellClickEventArgs e)
        {
            // Any exception is logged with user and setting context, and a message is shown
            // instead of being thrown.
            try
            {
                SheetView sheet = spReCalcKjnList.ActiveSheet;

                // Clicking a checkbox header flips the header and copies its new value into every
                // checkbox cell of that column.
                if (e.ColumnHeader)
                {
                    //カラムヘッダー
                    var hCell = sheet.ColumnHeader.Cells[e.Row, e.Column];
                    if (hCell.CellType is CheckBoxCellType)
                    {
                        // A null header value counts as unchecked, so the first click sets the
                        // header and all rows to true.
                        bool ChkFlg = hCell.Value != null && (bool)hCell.Value;
                        hCell.Value = !ChkFlg;
                        for (int i = 0; i < sheet.RowCount; i++)
                        {
                            var cell = sheet.Cells[i, e.Column];
                            if ((object)cell.CellType is CheckBoxCellType)
                            {
                                cell.Value = hCell.Value;
                            }
                        }
                    }
                }
                else
                {
                    //データセル
                    var cell = sheet.Cells[e.Row, e.Column];
                    if ((object)cell.CellType is CheckBoxCellType)
                    {
                        // Toggles a single data checkbox, with null treated as false so it becomes
                        // true.
                        cell.Value = !((bool?)cell.Value ?? false);
                    }
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucReCalcList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy),
                                    "", NsConvert.toString(taikeiSeq), NsConvert.toString(kySetSeq), "", "", "");

                //保存失敗メッセージ
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004");
            }
        }

        #endregion
    }
}
