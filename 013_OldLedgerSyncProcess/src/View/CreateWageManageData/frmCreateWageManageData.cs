/*
 * Shows a modal dialog listing one row per pay month from the sync session's summary list, with
 * counts, totals and match marks. The user picks one month and chooses how overtime, the second
 * base salary and half-day paid leave are carried over. ShowCreeateWageManageDataForm stores the
 * session, fills the grid through SetWageInfo, preselects the row for the session's previous pay
 * month, then blocks in ShowDialog. Search reruns the session's aggregation over the date range
 * and refills the grid, and double-clicking a row opens a per-month detail list from dicKjnMap.
 * Next stores the choices in the Select properties and closes with CLOSE_APPLY; Cancel closes with
 * CLOSE_CANCEL and leaves them unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ns.Common;
using Ns.Common.Enums;
using Galvetix.Controls;
using PrileZo;
using Galvetix.Utility;
using OldLedgerSyncProcess.Common;

namespace OldLedgerSyncProcess.View.CreateWageManageData {
  public partial class frmCreateWageManageData : Form {
    /// <summary>
    /// Starts true because the designer layout shows pnPaidLeave; SwitchPayPaidHalfDisp compares
    /// against it so the panel resizing runs only on an actual change.
    /// </summary>
    private bool _PayPaidHalfDisplay = true;
    private PrileZo.KySyncToShReport prmKySync;
    /// <summary>
    /// Keyed by pay month; SetWageInfo adds or replaces one entry per listed item, and the
    /// double-click handler looks rows up here.
    /// </summary>
    private Dictionary<DateTime, PrileZo.KySyncPayCreateSumModel> dicKjnMap = new Dictionary<DateTime, KySyncPayCreateSumModel>();
    /// <summary>
    /// Set true by the preselection or by a body cell click, reset to false on every grid refill;
    /// btnNext_Click refuses to continue while it is false.
    /// </summary>
    private bool isSelected;
    /// <summary>
    /// Stays CLOSE_DISPOSE if the form is closed other than through ThisClose, so the caller can
    /// tell that case from apply and cancel.
    /// </summary>
    private ConstCommon.DisplayCloseType dispCloseType = ConstCommon.DisplayCloseType.CLOSE_DISPOSE;
    private DateTime selectYM;
    /// <summary>
    /// These codes stay empty until btnNext_Click fills them from the radio buttons and check box.
    /// </summary>
    private string selectOverTime = "";
    private string selectSecondSalary = "";
    private string selectPaidLeave = "";
    private string selectPaidLeaveToLedger = "";

    /// <summary>
    /// 閉じ方を取得する
    /// </summary>
    public ConstCommon.DisplayCloseType DispCloseType { get { return this.dispCloseType; } }

    /// <summary>
    /// 現在選択している年度
    /// </summary>
    public DateTime SelectYM { get { return this.selectYM; } set { this.selectYM = value; } }

    /// <summary>
    /// 時間外選択項目
    /// </summary>
    public string SelectOverTime { get { return this.selectOverTime; } set { this.selectOverTime = value; } }

    /// <summary>
    /// 第2基本給選択項目
    /// </summary>
    public string SelectSecondSalary { get { return this.selectSecondSalary; } set { this.selectSecondSalary = value; } }

    /// <summary>
    /// 年次有給休暇（半日取得）の使用方法
    /// </summary>
    public string SelectPaidLeave { get { return this.selectPaidLeave; } set { this.selectPaidLeave = value; } }

    /// <summary>
    /// 年次有給休暇管理簿に登録する．しない
    /// </summary>
    public string SelectPaidLeaveToLedger { get { return this.selectPaidLeaveToLedger; } set { this.selectPaidLeaveToLedger = value; } }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public frmCreateWageManageData() {
      this.InitializeComponent();
    }

    /// <summary>
    /// Form表示処理
    /// </summary>
    /// <param name="kySync">KySyncToSr(引継セッション)</param>
    public void ShowCreeateWageManageDataForm(KySyncToShReport kySync) {
      FarPoint.Win.Spread.SheetView sheet = new FarPoint.Win.Spread.SheetView();
      // Stored first because SetControl and SetScreen read the session through SetWageInfo.
      this.prmKySync = kySync;

      // 画面初期化
      this.SetControl();

      // 画面情報の設定
      this.SetScreen();

      // 前回作成処理時選択年月度を選択
      sheet = this.spWageList.ActiveSheet;
      // The first row whose Tag equals the session's previous pay month becomes active, selected
      // and centred, and counts as a selection; if none matches, isSelected stays false from
      // SetWageInfo.
      for (int row = 0; row <= sheet.Rows.Count - 1; row++) {
        if (NsConvert.toDateTime(sheet.Cells[row, 0].Tag, "D") == NsConvert.toDateTime(this.prmKySync.ThisParam.支給月度, "D")) {
          sheet.SetActiveCell(row, 0);
          sheet.AddSelection(row, 0, 1, 1);
          this.spWageList.ShowActiveCell(FarPoint.Win.Spread.VerticalPosition.Center, FarPoint.Win.Spread.HorizontalPosition.Center);
          isSelected = true;
          break;
        }
      }

      // Blocks until the form closes, so the caller can read DispCloseType and the Select
      // properties right after this method returns.
      this.ShowDialog();
    }

    /// <summary>
    /// 画面項目の初期化
    /// </summary>
    private void SetControl() {
      // 画面タイトル
      this.lblTitle.Text = "賃金管理データ作成";

      // 支給明細
      this.spWageList.SetCursor(FarPoint.Win.Spread.CursorType.Normal, Cursors.Default);
      // Clears the rows left from the designer; SetWageInfo refills them right after.
      this.spWageList.ActiveSheet.RowCount = 0;
    }

    /// <summary>
    /// 画面の情報を設定
    /// </summary>
    private void SetScreen() {
      // 賃金情報(給与支給回数情報)の設定
      this.SetWageInfo();
    }

    /// <summary>
    /// 賃金情報(給与支給回数情報)の設定
    /// </summary>
    private void SetWageInfo() {
      // Serves as both the row index being written and the row count, growing by one per summary
      // item.
      int cnt = 0;

      // 処理回数表示部クリア
      FarPoint.Win.Spread.SheetView sheet = this.spWageList.ActiveSheet;
      sheet.RowCount = 0;
      sheet.ActiveRowIndex = 0;

      // 未選択状態に更新
      this.isSelected = false;

      // 期間指定範囲を取得
      this.datStart.Value = this.prmKySync.PayCreateSumDateS;
      // Copies the session's aggregation range into the date boxes, so a refill after a search
      // shows the range held by the session.
      this.datEnd.Value = this.prmKySync.PayCreateSumDateE;


      // 給与回数情報の設定
      foreach (var item in this.prmKySync.PaySumList) {
        //行追加
        sheet.RowCount = cnt + 1;
        sheet.Cells[cnt, (int)clsCreateWageManageData.CreatedLabor.支給月].Value = clsCreateWageManageData.ToWarekiMonth(item.支給月度);
        // 和暦の表示文字は日付に戻せないので、支給月度は Tag に持つ
        sheet.Cells[cnt, (int)clsCreateWageManageData.CreatedLabor.支給月].Tag = item.支給月度;
        // A zero count or total leaves the cell empty instead of showing zero; for example a count
        // of 3 shows "3件".
        if (NsConvert.toInt(item.社労法務_給与件数) != 0) { sheet.Cells[cnt, (int)clsCreateWageManageData.CreatedLabor.社労法務_給与件数].Value = NsConvert.toString(item.社労法務_給与件数) + "件"; }
        if (NsConvert.toInt(item.社労法務_給与合計) != 0) { sheet.Cells[cnt, (int)clsCreateWageManageData.CreatedLabor.社労法務_給与合計].Value = clsCreateWageManageData.ToDispAmount(item.社労法務_給与合計); }
        if (NsConvert.toInt(item.次世代_給与件数) != 0) { sheet.Cells[cnt, (int)clsCreateWageManageData.CreatedLabor.次世代_給与件数].Value = NsConvert.toString(item.次世代_給与件数) + "件"; }
        if (NsConvert.toInt(item.次世代_給与合計) != 0) { sheet.Cells[cnt, (int)clsCreateWageManageData.CreatedLabor.次世代_給与合計].Value = clsCreateWageManageData.ToDispAmount(item.次世代_給与合計); }
        if (NsConvert.toInt(item.社労法務_賃金件数) != 0) { sheet.Cells[cnt, (int)clsCreateWageManageData.CreatedLabor.社労法務_賃金件数].Value = NsConvert.toString(item.社労法務_賃金件数) + "件"; }
        if (NsConvert.toInt(item.社労法務_賃金合計) != 0) { sheet.Cells[cnt, (int)clsCreateWageManageData.CreatedLabor.社労法務_賃金合計].Value = clsCreateWageManageData.ToDispAmount(item.社労法務_賃金合計); }
        // Blank when that side has no payroll records, "○" when its difference is zero and "✕"
        // otherwise; for example 5 records with difference 0 show "○".
        sheet.Cells[cnt, (int)clsCreateWageManageData.CreatedLabor.社労法務_差異].Value = item.社労法務_給与件数 == 0 ? "" : NsConvert.toInt(item.差異_社労法務) == 0 ? "○" : "✕";
        sheet.Cells[cnt, (int)clsCreateWageManageData.CreatedLabor.次世代_差異].Value = item.次世代_給与件数 == 0 ? "" : NsConvert.toInt(item.差異_次世代) == 0 ? "○" : "✕";
        // A flag other than "1", "2" or empty writes nothing, so the cell of the newly added row
        // stays empty.
        switch (item.賃金次世代作成フラグ) {
          case "1":
            sheet.Cells[cnt, (int)clsCreateWageManageData.CreatedLabor.作成方法].Value = "新";
            break;
          case "2":
            sheet.Cells[cnt, (int)clsCreateWageManageData.CreatedLabor.作成方法].Value = "旧";
            break;
          case "":
            sheet.Cells[cnt, (int)clsCreateWageManageData.CreatedLabor.作成方法].Value = "";
            break;
        }
        sheet.Cells[cnt, (int)clsCreateWageManageData.CreatedLabor.作成日時].Value = clsCreateWageManageData.ToWarekiMonth(item.賃金作成日時);

        // Kept in step with the Tag written above, so every month shown in the grid has an entry
        // for the double-click lookup.
        dicKjnMap[item.支給月度] = item;
        cnt++;
      }

      // 夜勤手当の集計設定
      switch (this.prmKySync.PayNightOvertimeId) {
        // Any other id leaves both radio buttons as they were.
        case "1":
          this.optLateNight.Checked = false;
          this.optEarly.Checked = true;
          break;
        case "2":
          this.optLateNight.Checked = true;
          this.optEarly.Checked = false;
          break;
      }

      // 第2基本給の表示方法
      switch (this.prmKySync.PayTwoBasicId) {
        case "1":
          this.optGeneralAmount.Checked = true;
          this.optBaseSalary.Checked = false;
          break;
        case "2":
          this.optGeneralAmount.Checked = false;
          this.optBaseSalary.Checked = true;
          break;
      }

      // 年次有給休暇の作成方法
      this.SwitchPayPaidHalfDisp(this.prmKySync.PayPaidHalfDispId == "1");
      if(_PayPaidHalfDisplay) {
        switch (this.prmKySync.PayPaidHalfUseId) {
          // "0" means use and "1" means do not use, the same codes btnNext_Click writes back.
          case "0":
            this.optUse.Checked = true;
            this.optUnUse.Checked = false;
            break;
          case "1":
            this.optUse.Checked = false;
            this.optUnUse.Checked = true;
            break;
        }
      }
    }

    /// <summary>
    /// Moves the paid-leave panel's height (65) between the wage list and the options area and
    /// resizes the form to match. When hiding, the list grows from 295 to 360, the options area
    /// shrinks from 295 to 230 and moves from Y 335 to 400, and the form loses 65; showing reverses
    /// each step.
    /// </summary>
    private void SwitchPayPaidHalfDisp(bool disp) {
      if (this._PayPaidHalfDisplay == disp) return;

      if (disp) {
        this._PayPaidHalfDisplay = true;
        this.pnPaidLeave.Visible = true;
        this.pnWageList.Height -= this.pnPaidLeave.Height;
        this.pnFlowOther.Height += this.pnPaidLeave.Height;
        this.pnFlowOther.Location = new Point(
          this.pnFlowOther.Location.X,
          this.pnFlowOther.Location.Y - this.pnPaidLeave.Height
        );
        this.Height += this.pnPaidLeave.Height;

      } else {
        this._PayPaidHalfDisplay = false;
        this.pnPaidLeave.Visible = false;
        this.pnWageList.Height += this.pnPaidLeave.Height;
        this.pnFlowOther.Height -= this.pnPaidLeave.Height;
        this.pnFlowOther.Location = new Point(
          this.pnFlowOther.Location.X,
          this.pnFlowOther.Location.Y + this.pnPaidLeave.Height
        );
        this.Height -= this.pnPaidLeave.Height;
      }
    }

    /// <summary>
    /// 画面を閉じる
    /// </summary>
    /// <param name="type">想定どおり(OK|Apply)などで閉じるか、想定外(Cancel)で閉じるか指定。</param>
    private void ThisClose(ConstCommon.DisplayCloseType type) {
      // Stored before Close so the value is already set when ShowDialog returns to the caller.
      this.dispCloseType = type;
      this.Close();
    }

    #region ボタンクリック
    private void btnNext_Click(object sender, EventArgs e) {
      FarPoint.Win.Spread.SheetView sheet = this.spWageList.ActiveSheet;

      if (!this.isSelected) {
        // 賃金データを作成する月度が選択されていない場合は、エラーメッセージを表示し、処理を継続しない
        NsMessageBox.ShowCustomDialog(this, "賃金データを作成する月度が選択されていません。", "エラー", NsMessageBoxIcon.Error, NsMessageButtons.OK, null);
        return;
      }

      // 選択年月度を取得
      this.selectYM = NsConvert.toDateTime(sheet.Cells[sheet.ActiveRowIndex, (int)clsCreateWageManageData.CreatedLabor.支給月].Tag, "D");

      // 選択された情報
      if (this.optEarly.Checked) { this.selectOverTime = "1"; }           // 早出残業→ 1
      // Each pair acts as one radio group; if neither button is checked, the field keeps its
      // previous value, initially empty.
      if (this.optLateNight.Checked) { this.selectOverTime = "2"; }       // 深夜残業→ 2
      if (this.optGeneralAmount.Checked) { this.selectSecondSalary = "1"; }   // 一般手当額→ 1
      if (this.optBaseSalary.Checked) { this.selectSecondSalary = "2"; }      // 基本給→ 2
      if (this.optUse.Checked) { this.SelectPaidLeave = "0"; }                // 使用する→0
      if (this.optUnUse.Checked) { this.SelectPaidLeave = "1"; }              // 使用しない→1
      // Unlike the radio pairs, this flag is always written, either "1" or "0".
      this.selectPaidLeaveToLedger = this.chkRegisterPaidLeaveToLedger.Checked ? "1" : "0";    // 年次有給休暇管理簿に登録する（1）・登録しない（0）

      // 画面を閉じる
      this.ThisClose(ConstCommon.DisplayCloseType.CLOSE_APPLY);
    }

    /// <summary>
    /// Leaves the Select properties untouched and marks the close as a cancel.
    /// </summary>
    private void btnCnacel_Click(object sender, EventArgs e) {
      // 画面を閉じる
      this.ThisClose(ConstCommon.DisplayCloseType.CLOSE_CANCEL);
    }
    #endregion

    #region スプレッドイベント
    /// <summary>
    /// 明細Click時の処理
    /// </summary>
    private void spWageList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e) {
      // 見出しクリック
      if (e.ColumnHeader) {
        // ヘッダー領域はクリック処理をキャンセル
        e.Cancel = true;
        // Returning before the flag update keeps a header click from counting as a month
        // selection.
        return;
      }
      // 未選択だった場合は、選択中に変更
      this.isSelected = true;
    }

    private void spWageList_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e) {
      frmWageDataKjnList wageDataKjnList = new frmWageDataKjnList();
      FarPoint.Win.Spread.SheetView sheet = new FarPoint.Win.Spread.SheetView();

      // 見出しクリック
      if (e.ColumnHeader) {
        // ヘッダー領域はクリック処理をキャンセル
        e.Cancel = true;
        return;
      }

      //条件不正でクリックイベントが発生した場合にも発生させない
      if (e.Row < 0 || e.Column < 0) { return; }

      // ダブルクリックされたセルの年月度を取得
      DateTime selectYmd;
      selectYmd = NsConvert.toDateTime(this.spWageList.ActiveSheet.Cells[e.Row, (int)clsCreateWageManageData.CreatedLabor.支給月].Tag, "D");

      wageDataKjnList.Owner = this;
      wageDataKjnList.StartPosition = FormStartPosition.CenterParent;

      // The month key exists because SetWageInfo adds every listed month to dicKjnMap in the same
      // loop that writes the Tag.
      wageDataKjnList.ShowWageDataKjnList(this.dicKjnMap[selectYmd], selectYmd);
    }
    #endregion

    /// <summary>
    /// Aggregates the session for the entered range, then rebuilds the grid, which clears the
    /// selection and reloads the date boxes and options from the session.
    /// </summary>
    private async void btnSearch_Click(object sender, EventArgs e) {
      // 検索結果を作成（期間の月ごとの給与・賃金の照合。一覧は PaySumList を表示する）
      await this.prmKySync.給与データ照合確認表_賃金集計Async(NsConvert.toDateTime(this.datStart.Value, "D"), NsConvert.toDateTime(this.datEnd.Value, "D"));

      // 表示
      this.SetWageInfo();
    }
  }
}
