/*
 * Lists the application start months of the insurance union rate master for the customer and union
 * keys held in ConstParams, and returns the user's choice through those same fields. The
 * constructor builds the controls and starts SetHistory, which queries KenpoUnionRateMstController
 * and fills column 0 with a "yyyy年MM月" label, keeping each row's rate SEQ in the cell Tag. The
 * select button and a cell double-click both read that Tag into ConstParams._RateSeq, look the
 * start date up again by SEQ, set _SelectHistoryDate, then raise History_Close and close. The back
 * button closes without raising the event.
 */
using FarPoint.Win.Spread;
using Ns.Common;
using Ns.Common.User;
using Galvetix.Controls;
using Ns.Spread;
using Galvetix.Utility;
using NSC001;
using SELRABEX.Controller;
using SELRABEX.Model;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace JALSAVEX
{
    /// <summary>
    /// 適用開始日履歴画面
    /// </summary>
   
    public partial class NSC001_frmList : Form
    {
        #region Event

        /// <summary>
        /// 子画面閉じる
        /// </summary>
        public event EventHandler History_Close;

        #endregion



        #region Constructor

        /// <summary>
        /// SetHistory is async void and not awaited, so the constructor returns before the list is
        /// filled. This catch only covers InitializeComponent and the part of SetHistory before its
        /// first await; later errors are handled inside SetHistory.
        /// </summary>
        public NSC001_frmList()
        {
            try
            {
                InitializeComponent();
                SetHistory();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC001_frmList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
           
        }

        /// <summary>
        /// 履歴一覧セット
        /// </summary>
        private async void SetHistory()
        {
                //検索結果格納用
                KenpoUnionRateMstController kenpoUnionRateMstController = new KenpoUnionRateMstController();
               // The model carries only the search keys; it is filled just before the query.
               KenpoUnionRateMstModel model = new KenpoUnionRateMstModel();

            //結果格納用
            DataTable resultDs;
                // This placeholder sheet is replaced by the grid's active sheet before any rows
                // are written.
                SheetView shSheetList = new SheetView();
            try
            {
                //スプレッド使用設定セット
                FpSpreadExtention.SetSpreadStyle(spHistory, true, true, true, false, false, true, true, false);

                shSheetList = spHistory.ActiveSheet;

                //スプレッド初期化
                shSheetList.RowCount = 0;


                // The keys come from ConstParams, so the caller must set the customer and union
                // SEQ before opening this form.
                model.CustomerId = ConstParams._CustId;
                model.健保組合SEQ = ConstParams._KenSeq;

                //検索実行
                resultDs = await kenpoUnionRateMstController.GetKenpoUnionRateMstList(model);

                // A null or empty result leaves the grid at zero rows, which the select button's
                // range check then rejects.
                if (resultDs == null || resultDs.Rows.Count == 0)
                {
                    return;
                }

                //表示設定
                foreach (DataRow dr in resultDs.Rows)
                {
                    // RowCount grows by one per result row, so RowCount - 1 is always the index of
                    // the row just added.
                    shSheetList.RowCount++;
                    //履歴情報表示
                    shSheetList.Cells[shSheetList.RowCount - 1, 0].Value = ConvertToDisplayFromEffectiveDateStart(NsConvert.toDateTime(dr["適用開始日"],"D"));
                    // The Tag keeps the rate SEQ as a string; both selection handlers turn it back
                    // into an int with NsConvert.toInt.
                    shSheetList.Cells[shSheetList.RowCount - 1, 0].Tag = NsConvert.toString(dr["健保組合料率SEQ"]);

                }

            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC001_frmList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// YYYYMMDD→適用開始日:YYYY年MM月
        /// </summary>
        /// <param name="value">YYYYMMDD</param>
        /// <param name="check">変換時チェック有無</param>
        /// <returns>YYYY年MM月</returns>
        private string ConvertToDisplayFromEffectiveDateStart(DateTime value, bool check = false)
        {
            // The format "yyyyMM" gives four year digits and two month digits, so month 4 becomes
            // "04" and the label reads year + "年" + "04" + "月".
            string ret = "";
            string sTemp = value.ToString("yyyyMM");

            try
            {
                // A DateTime formatted with yyyyMM is six characters, so both Substring calls
                // below stay in range.
                if (check && sTemp.Length != 6)
                {
                    return ret;
                }

                ret = sTemp.Substring(0, 4) + "年" + sTemp.Substring(4, 2) + "月";
            }
            catch { throw; }

            return ret;
        }

        /// <summary>
        /// この画面を閉じる
        /// </summary>
        /// <param name="invoke">画面遷移元Formにイベント返却するかどうか</param>
        private void ThisClose(bool invoke = true)
        {
            try
            {
                if (invoke)
                {
                    // Raising the event before Close lets the caller read the ConstParams values
                    // set by the selection handlers.
                    History_Close(this, new EventArgs());
                }

                this.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// 選択するボタンボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnSelect_Click(object sender, EventArgs e)
        {
                //スプレッド制御用
                SheetView shSheetList = new SheetView();
                // -1 marks "no row" until the active cell is read.
                int selIdx = -1;
            try
            {
                
                shSheetList = this.spHistory.ActiveSheet;
                // The check rejects an active row outside the filled rows; with an empty grid
                // RowCount is 0, so every index fails and nothing is stored.
                selIdx = shSheetList.ActiveCell.Row.Index;
                if (selIdx < 0 || selIdx >= shSheetList.RowCount)
                {
                    return;
                }

                // 列 0 の Tag は料率SEQ（ダブルクリックと同じく SEQ から適用開始日を引く）
                ConstParams._RateSeq = NsConvert.toInt(shSheetList.Cells[selIdx, 0].Tag);
                // The start month is read again from the master by SEQ instead of parsing the
                // displayed label.
                ConstParams._StartMonth = await GetStartDateFromRateSEQ();
                // The flag is set only after both the SEQ and the start month are stored.
                ConstParams._SelectHistoryDate = true;

                ThisClose();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC001_frmList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000001");
            }
        }

        /// <summary>
        /// 戻るボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing false closes without raising History_Close, so the caller is not
                // notified.
                ThisClose(false);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC001_frmList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000001");
            }
        }

        /// <summary>
        /// 履歴画面セルダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void SpHistory_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            try
            {
                // Double-clicks on the column header carry no data row and are ignored.
                if (e.ColumnHeader)
                {
                    return;
                }

                //料率SEQ取得
                ConstParams._RateSeq = NsConvert.toInt(spHistory.ActiveSheet.Cells[e.Row, 0].Tag);
                //適用開始日格納
                ConstParams._StartMonth = await GetStartDateFromRateSEQ();

                //２重選択不正操作の回避
                ConstParams._SelectHistoryDate = true;

                ThisClose();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC001_frmList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000001");
            }
        }

        /// <summary>
        /// 料率SEQから適用開始日取得
        /// </summary>
        /// <returns></returns>
        private async Task<DateTime> GetStartDateFromRateSEQ()
        {
                // The lookup uses all three keys, customer, union SEQ and rate SEQ, so it depends
                // on _RateSeq having just been set by the caller.
                KenpoUnionRateMstController kenpoUnionRateMstController = new KenpoUnionRateMstController();
                KenpoUnionRateMstModel model = new KenpoUnionRateMstModel();
                model.CustomerId = ConstParams._CustId;
                model.健保組合SEQ = ConstParams._KenSeq;
                model.健保組合料率SEQ = ConstParams._RateSeq;
                //検索実行
                DataTable resultDs = await kenpoUnionRateMstController.Search(model);

                if (resultDs == null || resultDs.Rows.Count == 0)
                {
                    // When nothing matches, DateTime.MinValue is returned and ends up in
                    // ConstParams._StartMonth.
                    return DateTime.MinValue;
                }

                // Only the first matching row is used.
                return NsConvert.toDateTime(resultDs.Rows[0]["適用開始日"],"D");
         }
    }
}
