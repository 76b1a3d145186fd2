/*
 * Loads the rows returned by KyUtilDataSet.GetSyoteiList for the key model and shows each in a
 * Spread grid, with every time split into an hour column and a minute column, so the user can edit
 * them and then save or cancel. SetKeyInfo must run before ShowShoteiSetting, which fetches the
 * list, styles the grid in SetControl and fills it in SetScreen. SetScreen also records the column
 * indexes that every later handler reads. Edits flow back into syoteiList when a cell leaves edit
 * mode, and changing a day count recalculates the matching hour and minute cells. Save asks for
 * confirmation, runs Datacheck, sets NormalClosing and raises ShoteiSetting_Close before the host
 * form is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using Ns.Common;
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Ns.Spread;
using Ns.Common.User;
using Galvetix.Utility;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using System.Threading;
using Galvetix.KyUtility;
using Galvetix.Utility.Provider.Common;
using Galvetix.Controls.DB;
using ELDARO.OBVOBEX.ShoteiSetting;

namespace ELDARO
{
    /// <summary>
    /// 所定労働日数・時間数の確認入力ユーザーコントロールクラス
    /// </summary>
    public partial class ucShoteiSetting : UserControl, IDetailContent
    {
        #region プロパティ
        /// <summary>
        /// SetScreen sets this from the per-row flags, and a successful save forces it to true. The
        /// host reads it through NormalClosing, for example from a ShoteiSetting_Close handler,
        /// which runs before the form is disposed.
        /// </summary>
        private bool normalClosing = false;
        public bool NormalClosing
        {
            get { return this.normalClosing; }
        }

        /// <summary>
        ///  所定労働リストを取得
        /// </summary>
        private List<KyUtilDataSetSyoteiModel> syoteiList = new List<KyUtilDataSetSyoteiModel>();
        /// <summary>
        /// Exposes the same list instance that the grid edits write into, so after closing it holds
        /// the edited values. ShowShoteiSetting replaces it with a freshly loaded list.
        /// </summary>
        public List<KyUtilDataSetSyoteiModel> SyoteiList
        {
            get { return this.syoteiList; }
        }
        #endregion

        #region 変数
        /// <summary>
        /// パラメータ
        /// </summary>
        KyUtilDataSetModel prm = new KyUtilDataSetModel();
        /// <summary>
        /// spShoteiList_EditModeOn stores the editor text here. spShoteiList_EditModeOff compares
        /// the final text against it and does nothing when the text is unchanged.
        /// </summary>
        private string editValue = "";  // 編集前の値を保存（編集モード ON  Spread へセット）

        /// <summary>
        /// Grid column indexes, each looked up by column name in SetScreen. They stay -1 until
        /// then, so the edit and check handlers depend on SetScreen having run first.
        /// </summary>
        int idxColShoteiName = -1;
        int idxColDayShoteiHour = -1;
        int idxColDayShoteiMinute = -1;
        int idxColYearShoteiDay = -1;
        int idxColYearShoteiHour = -1;
        int idxColYearShoteiMinute = -1;
        int idxColMonthShoteiDay = -1;
        int idxColMonthShoteiHour = -1;
        int idxColMonthShoteiMinute = -1;
        #endregion

        public ucShoteiSetting()
        {
            InitializeComponent();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the inner panel and the footer in step with the control's size on every
            // resize.
            ApplyLayout();
        }

        public void ApplyLayout()
        {
            // The screen panel fills the whole control, and the footer is pinned to the bottom
            // edge at full width. For example, at height 600 with the 50-pixel footer, the
            // footer's top becomes 550.
            this.pnScreen.Size = Size;
            this.pnFooter.Top = this.Height - this.pnFooter.Height;
            this.pnFooter.Width = this.Width;
        }

        /// <summary>
        /// キー情報設定処理
        /// </summary>
        /// <param name="model">キー情報</param>
        public void SetKeyInfo(KyUtilDataSetModel model)
        {
            // Stores the key model that ShowShoteiSetting passes to GetSyoteiList and that the
            // title and the error logs read, so call this before ShowShoteiSetting.
            this.prm = model;
        }

        /// <summary>
        /// 所定労働日数・時間数の確認入力
        /// </summary>
        /// <param name="token">トークン</param>
        public async Task ShowShoteiSetting(CancellationToken token)
        {
            // An exception from loading the list or from SetControl is logged with the key model's
            // SEQ values and reported with a generic error dialog, and the grid stays unfilled.
            // SetScreen handles its own errors, so they do not reach this catch.
            try
            {
                // The list is replaced first because SetScreen sizes and fills the grid from it.
                this.syoteiList = await KyUtilDataSet.GetSyoteiList(this.prm);
                // コントロールの調整
                this.SetControl();

                // 画面情報の初期化
                await this.SetScreen(token);
            }
            catch (Exception ex)
            {
                // エラーログ出力
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucShoteiSetting", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(this.prm.体系グループSEQ), NsConvert.toString(this.prm.給与設定SEQ));
                // メッセージ表示
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as System.Windows.Forms.Form, "SYSCOMMON_E000004");
                return;
            }

        }

        /// <summary>
        /// コントロール調整
        /// </summary>
        private void SetControl()
        {
            // This first InputMap is never used as such; each step below reassigns the variable to
            // one of the grid's own maps.
            FarPoint.Win.Spread.InputMap im = new FarPoint.Win.Spread.InputMap();

            try
            {
                // タイトルラベルの設定
                this.lblTitle.Text = "所定労働日数・時間数の確認／" + clsShoteiSetting.ConvertToMonthlyFromYYYYMM(this.prm.支給月度) + "度";
                // スプレッドタイプの設定
                FpSpreadExtention.SetSpreadStyle(
                    this.spShoteiList,
                    EnableTabStop: true,
                    AllowDragDrop: true,
                    RetainSelectionBlock: false,
                    ReadOnly: false,
                    ImeMode: true,
                    KeyCellReadonly: false,
                    CheckView: false,
                    IsSelectionState: false);

                /***** TAB、Enter の入力移動 *****/
                // Enter ※イベント処理
                im = this.spShoteiList.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenAncestorOfFocused);
                // Enter moves to the next cell and Shift+Enter to the previous one, passing focus
                // on to another control at the grid's edge. Each binding, Tab included, is put
                // into both the WhenAncestorOfFocused and WhenFocused maps, so it applies whether
                // the grid itself or its cell editor has focus.
                im.Put(new Keystroke(Keys.Enter, Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextCellThenControl);
                im = this.spShoteiList.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused);
                im.Put(new Keystroke(Keys.Enter, Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextCellThenControl);
                // Shift + Enter ※イベント処理
                im = this.spShoteiList.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenAncestorOfFocused);
                im.Put(new Keystroke(Keys.Enter, Keys.Shift), FarPoint.Win.Spread.SpreadActions.MoveToPreviousCellThenControl);
                im = this.spShoteiList.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused);
                im.Put(new Keystroke(Keys.Enter, Keys.Shift), FarPoint.Win.Spread.SpreadActions.MoveToPreviousCellThenControl);
                // Tab（入力セル以外に移動しない）
                im = this.spShoteiList.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenAncestorOfFocused);
                im.Put(new Keystroke(Keys.Tab, Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextColumn);
                im = this.spShoteiList.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused);
                im.Put(new Keystroke(Keys.Tab, Keys.None), FarPoint.Win.Spread.SpreadActions.MoveToNextColumn);

                // 選択範囲を解除
                if (!this.spShoteiList.Focused)
                {
                    // Turns off the retained selection block while the grid does not have focus.
                    this.spShoteiList.RetainSelectionBlock = false;
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack, so the handler in ShowShoteiSetting logs and
                // reports the error.
                throw;
            }
        }

        /// <summary>
        /// 画面設定
        /// </summary>
        /// <returns>Task</returns>
        private async Task SetScreen(CancellationToken token)
        {
            Dictionary<int, Dictionary<string, bool>> shoteiType = new Dictionary<int, Dictionary<string, bool>>();
            FarPoint.Win.Spread.SheetView sheet = new FarPoint.Win.Spread.SheetView();
            List<int> timelist = new List<int>();
            try
            {
                // RowCount is set from syoteiList before any cell is written, giving one grid row
                // per list entry. An empty list gives an empty grid.
                sheet = this.spShoteiList.ActiveSheet;
                sheet.RowCount = this.syoteiList.Count;

                // shoteiType maps each 所定労働SEQ to flags keyed by strings. The loop sets
                // normalClosing to true only when every entry has both its "1" and "2" flags
                // false, and stops with it false at the first entry where either is set. With no
                // entries the field keeps its earlier value.
                shoteiType = await clsShoteiSetting.GetKjnShoteiType(this.syoteiList);
                foreach (Dictionary<string, bool> list in shoteiType.Values)
                {
                    if (list["2"] == false && list["1"] == false)
                    {
                        this.normalClosing = true;
                    }
                    else
                    {
                        this.normalClosing = false;
                        break;
                    }
                }

                // 各カラムidxの取得
                this.idxColShoteiName = DBCommon.GetTargetIndexFromColumnName(sheet, "所定労働名称");
                // Each lookup passes a column name, so renaming a column in the sheet changes what
                // these indexes point at.
                this.idxColDayShoteiHour = DBCommon.GetTargetIndexFromColumnName(sheet, "1日所定労働時間_時間");
                this.idxColDayShoteiMinute = DBCommon.GetTargetIndexFromColumnName(sheet, "1日所定労働時間_分");
                this.idxColYearShoteiDay = DBCommon.GetTargetIndexFromColumnName(sheet, "年平均所定労働日数");
                this.idxColYearShoteiHour = DBCommon.GetTargetIndexFromColumnName(sheet, "年平均所定労働時間_時間");
                this.idxColYearShoteiMinute = DBCommon.GetTargetIndexFromColumnName(sheet, "年平均所定労働時間_分");
                this.idxColMonthShoteiDay = DBCommon.GetTargetIndexFromColumnName(sheet, "当月所定労働日数");
                this.idxColMonthShoteiHour = DBCommon.GetTargetIndexFromColumnName(sheet, "当月所定労働時間_時間");
                this.idxColMonthShoteiMinute = DBCommon.GetTargetIndexFromColumnName(sheet, "当月所定労働時間_分");

                for (int i = 0; i <= this.syoteiList.Count - 1; i++)
                {
                    // Each row's times are stored as minute totals. ConvertMinutesToHourDotMinute
                    // turns each total into a two-element list: the first element goes to the hour
                    // column and the second to the minute column.
                    sheet.Cells[i, this.idxColShoteiName].Value = NsConvert.toString(this.syoteiList[i].所定労働名称);
                    timelist = clsShoteiSetting.ConvertMinutesToHourDotMinute(NsConvert.toInt(this.syoteiList[i].一日所定時間));
                    sheet.Cells[i, this.idxColDayShoteiHour].Value = timelist[0];
                    sheet.Cells[i, this.idxColDayShoteiMinute].Value = timelist[1];
                    sheet.Cells[i, this.idxColYearShoteiDay].Value = NsConvert.toDecimal(this.syoteiList[i].年平均所定労働日数);
                    // The Tag records "1" or "0" depending on the year flag for this row's SEQ,
                    // and Datacheck checks zeros only in rows tagged "1". A SEQ missing from
                    // shoteiType throws here; the catch below reports it, and later rows stay
                    // blank.
                    sheet.Cells[i, this.idxColYearShoteiDay].Tag = shoteiType[this.syoteiList[i].所定労働SEQ][clsShoteiSetting.SYOTEI_TYPE_YEAR] == true ? "1" : "0";

                    // 値が変わったとき、年平均所定労働時間を変える
                    if (sheet.Cells[i, this.idxColYearShoteiDay].CellType is NumberCellType yearday)
                    {
                        // The recalculation handler is attached to the cell's NumberCellType
                        // editor, so typing a new day count updates the hour and minute cells
                        // beside it.
                        yearday.EditorValueChanged += spShoteiList_EditerValueChanged;
                    }
                    timelist = clsShoteiSetting.ConvertMinutesToHourDotMinute(NsConvert.toInt(this.syoteiList[i].年平均所定労働時間));
                    sheet.Cells[i, this.idxColYearShoteiHour].Value = timelist[0];
                    sheet.Cells[i, this.idxColYearShoteiMinute].Value = timelist[1];
                    sheet.Cells[i, this.idxColMonthShoteiDay].Value = NsConvert.toInt(this.syoteiList[i].月所定労働日数);
                    sheet.Cells[i, this.idxColMonthShoteiDay].Tag = shoteiType[this.syoteiList[i].所定労働SEQ][clsShoteiSetting.SYOTEI_TYPE_MONTH] == true ? "1" : "0";

                    // 値が変わったとき、当月所定労働時間を変える
                    if (sheet.Cells[i, this.idxColMonthShoteiDay].CellType is NumberCellType monthday)
                    {
                        // The month day cell's editor gets the same handler as the year day cell;
                        // the handler tells the two apart by the active column.
                        monthday.EditorValueChanged += spShoteiList_EditerValueChanged;
                    }
                    timelist = clsShoteiSetting.ConvertMinutesToHourDotMinute(NsConvert.toInt(this.syoteiList[i].月所定労働時間));
                    sheet.Cells[i, this.idxColMonthShoteiHour].Value = timelist[0];
                    sheet.Cells[i, this.idxColMonthShoteiMinute].Value = timelist[1];
                }
            }
            catch (Exception ex)
            {
                // エラーログ出力
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucShoteiSetting", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(this.prm.体系グループSEQ), NsConvert.toString(this.prm.給与設定SEQ));
                // メッセージ表示
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as System.Windows.Forms.Form, "SYSCOMMON_E000004");
                // Errors are logged and reported here and not rethrown, so ShowShoteiSetting
                // returns normally after them.
                return;
            }
        }

        /// <summary>
        /// 入力画面クローズ
        /// </summary>
        private void ThisClose()
        {
            // The close event is raised before the hosting top-level form is disposed, so handlers
            // can still read NormalClosing and SyoteiList. Both Cancel and Save close through
            // here.
            this.ShoteiSetting_Close?.Invoke(this, EventArgs.Empty);
            this.TopLevelControl.Dispose();
        }

        /// <summary>
        /// 所定労働日数が0のデータを保存しないのでメッセージボックスを表示
        /// </summary>
        private bool Datacheck()
        {
            // Walks every grid row and, only for cells whose Tag is "1", paints red a zero day
            // count or a time whose hour and minute are both zero. For example, a row with 0 hours
            // and 0 minutes in the yearly columns fails even when its day count is 20.
            FarPoint.Win.Spread.SheetView sheetview = new FarPoint.Win.Spread.SheetView();
            bool checkFlag = true;
            try
            {
                sheetview = this.spShoteiList.ActiveSheet;
                for (int i = 0; i <= sheetview.Rows.Count - 1; i++)
                {
                    if (NsConvert.toString(sheetview.Cells[i, this.idxColYearShoteiDay].Tag) == "1")
                    {
                        if (NsConvert.toDecimal(sheetview.Cells[i, this.idxColYearShoteiDay].Text) == 0)
                        {
                            // 年平均所定労働日数が「0」の場合は、年平均所定労働日数セルをアラートカラー「赤い」
                            sheetview.Cells[i, this.idxColYearShoteiDay].BackColor = Color.Red;
                            // Checking goes on after a failure, so every failing cell in every row
                            // is marked before the single warning below.
                            checkFlag = false;
                        }
                        if (NsConvert.toDecimal(sheetview.Cells[i, this.idxColYearShoteiHour].Text) == 0 && NsConvert.toDecimal(sheetview.Cells[i, this.idxColYearShoteiMinute].Text) == 0)
                        {
                            // 年平均所定労働時間が「0」の場合は、年平均所定労働時間_時間、年平均所定労働時間_分セルをアラートカラー「赤い」
                            sheetview.Cells[i, this.idxColYearShoteiHour].BackColor = Color.Red;
                            sheetview.Cells[i, this.idxColYearShoteiMinute].BackColor = Color.Red;
                            checkFlag = false;
                        }
                    }
                    if (NsConvert.toString(sheetview.Cells[i, this.idxColMonthShoteiDay].Tag) == "1")
                    {
                        if (NsConvert.toDecimal(sheetview.Cells[i, this.idxColMonthShoteiDay].Text) == 0)
                        {
                            // 当月所定労働日数が「0日」の場合は、当月所定労働日数セルをアラートカラー「赤い」
                            sheetview.Cells[i, this.idxColMonthShoteiDay].BackColor = Color.Red;
                            checkFlag = false;
                        }
                        if (NsConvert.toDecimal(sheetview.Cells[i, this.idxColMonthShoteiHour].Text) == 0 && NsConvert.toDecimal(sheetview.Cells[i, this.idxColMonthShoteiMinute].Text) == 0)
                        {
                            // 当月所定労働時間が「0」の場合は、当月所定労働時間_時間、当月所定労働時間_分セルをアラートカラー「赤い」
                            sheetview.Cells[i, this.idxColMonthShoteiHour].BackColor = Color.Red;
                            sheetview.Cells[i, this.idxColMonthShoteiMinute].BackColor = Color.Red;
                            checkFlag = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // エラーログ出力
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucShoteiSetting", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", NsConvert.toString(this.prm.体系グループSEQ), NsConvert.toString(this.prm.給与設定SEQ));
                // メッセージ表示
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as System.Windows.Forms.Form, "SYSCOMMON_E000004");
            }

            // One warning covers all failures, and the false result keeps the form open in
            // btnSave_Click. If an exception stops the loop, it is logged and reported, and the
            // result reflects only the rows checked before it.
            if (checkFlag == false)
            {
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as System.Windows.Forms.Form, "SYSCOMMON_W000006");
            }
            return checkFlag;
        }

        /// <summary>
        /// 入力画面クローズイベント
        /// </summary>
        public event EventHandler ShoteiSetting_Close;

        /// <summary>
        /// スプレッド編集モードON
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベントパラメータ</param>
        private void spShoteiList_EditModeOn(object sender, EventArgs e)
        {
            // Remembers the editor's text as edit mode begins. A null editor leaves the previous
            // editValue as it was.
            Control control = spShoteiList.EditingControl;

            if (control == null) return;

            editValue = NsConvert.toString(control.Text);
        }

        /// <summary>
        /// スプレッド編集モードオフ
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベントパラメータ</param>
        private void spShoteiList_EditModeOff(object sender, EventArgs e)
        {
            // Runs as a cell leaves edit mode. When the text differs from editValue, it validates
            // the active cell, marking it red with a warning on a zero or empty value or white
            // otherwise, and then writes the value back into syoteiList for that row.
            FarPoint.Win.Spread.SheetView sheetview = new FarPoint.Win.Spread.SheetView();
            Control control = spShoteiList.EditingControl;

            if (control == null)
            {
                return;
            }
            sheetview = this.spShoteiList.ActiveSheet;

            int rowIdx = sheetview.ActiveRowIndex;
            int colIdx = sheetview.ActiveColumnIndex;

            // 編集内容 ( FpSpread 背景色を戻す )
            if (editValue != NsConvert.toString(control.Text))
            {
                // The hour and minute halves are validated together: 0 hours passes when the
                // minutes are non-zero, and only both zero is flagged. The early return skips the
                // write-back below, so the list keeps its previous total for that row.
                if (colIdx == this.idxColYearShoteiHour || colIdx == this.idxColYearShoteiMinute)
                {
                    if (NsConvert.toDecimal(sheetview.Cells[rowIdx, this.idxColYearShoteiHour].Text) == 0 && NsConvert.toDecimal(sheetview.Cells[rowIdx, this.idxColYearShoteiMinute].Text) == 0)
                    {
                        // 年平均所定労働時間が「0」の場合は、年平均所定労働時間_時間、年平均所定労働時間_分セルをアラートカラー「赤い」
                        sheetview.Cells[rowIdx, this.idxColYearShoteiHour].BackColor = Color.Red;
                        sheetview.Cells[rowIdx, this.idxColYearShoteiMinute].BackColor = Color.Red;
                        NsMessageBox.ShowCustomDialog(this.TopLevelControl as System.Windows.Forms.Form, "SYSCOMMON_W000006");
                        return;
                    }
                    else
                    {
                        sheetview.Cells[rowIdx, this.idxColYearShoteiHour].BackColor = Color.White;
                        sheetview.Cells[rowIdx, this.idxColYearShoteiMinute].BackColor = Color.White;
                    }
                }
                else if (colIdx == this.idxColMonthShoteiHour || colIdx == this.idxColMonthShoteiMinute)
                {
                    if (NsConvert.toDecimal(sheetview.Cells[rowIdx, this.idxColMonthShoteiHour].Text) == 0 && NsConvert.toDecimal(sheetview.Cells[rowIdx, this.idxColMonthShoteiMinute].Text) == 0)
                    {
                        // 当月所定労働時間が「0」の場合は、当月所定労働時間_時間、当月所定労働時間_分セルをアラートカラー「赤い」
                        sheetview.Cells[rowIdx, this.idxColMonthShoteiHour].BackColor = Color.Red;
                        sheetview.Cells[rowIdx, this.idxColMonthShoteiMinute].BackColor = Color.Red;
                        NsMessageBox.ShowCustomDialog(this.TopLevelControl as System.Windows.Forms.Form, "SYSCOMMON_W000006");
                        return;
                    }
                    else
                    {
                        sheetview.Cells[rowIdx, this.idxColMonthShoteiHour].BackColor = Color.White;
                        sheetview.Cells[rowIdx, this.idxColMonthShoteiMinute].BackColor = Color.White;
                    }
                }
                else
                {
                    // カラム毎の編集操作
                    switch (sheetview.Cells[rowIdx, colIdx].CellType)
                    {
                        // Other cells are judged by their cell type: a numeric cell fails on zero
                        // and a text cell fails on empty text, and either failure clears
                        // editValue. Cells of any other type are neither colored nor checked.
                        case NumberCellType:
                            if (NsConvert.toDecimal(control.Text) == 0)
                            {
                                // 数値が「0」の場合は、セルをアラートカラー「赤い」
                                sheetview.Cells[rowIdx, colIdx].BackColor = Color.Red;
                                NsMessageBox.ShowCustomDialog(this.TopLevelControl as System.Windows.Forms.Form, "SYSCOMMON_W000006");
                                editValue = "";
                                return;
                            }
                            sheetview.Cells[rowIdx, colIdx].BackColor = Color.White;
                            break;
                        case TextCellType:
                            if (NsConvert.toString(control.Text) == "")
                            {
                                // 値がなかったら、セルをアラートカラー「赤い」
                                sheetview.Cells[rowIdx, colIdx].BackColor = Color.Red;
                                NsMessageBox.ShowCustomDialog(this.TopLevelControl as System.Windows.Forms.Form, "SYSCOMMON_W000006");
                                editValue = "";
                                return;
                            }
                            sheetview.Cells[rowIdx, colIdx].BackColor = Color.White;
                            break;
                    }
                }

                // スプレッドの入力内容を変数へ反映
                if (colIdx == this.idxColShoteiName)
                {
                    // 所定労働名称
                    syoteiList[rowIdx].所定労働名称 = NsConvert.toString(control.Text);
                    // Each branch returns after its write, so only the field for the edited column
                    // changes.
                    return;
                }
                else if (colIdx == this.idxColDayShoteiHour || colIdx == this.idxColDayShoteiMinute)
                {
                    // 1日所定時間
                    syoteiList[rowIdx].一日所定時間 = clsShoteiSetting.ConvertHourDotMinuteToMinutes(NsConvert.toInt(sheetview.Cells[rowIdx, this.idxColDayShoteiHour].Value), NsConvert.toInt(sheetview.Cells[rowIdx, this.idxColDayShoteiMinute].Value));
                    return;
                }
                else if (colIdx == this.idxColYearShoteiDay)
                {
                    // 年平均所定労働日数
                    syoteiList[rowIdx].年平均所定労働日数 = NsConvert.toDecimal(control.Text);
                    return;
                }
                else if (colIdx  == this.idxColYearShoteiHour || colIdx == this.idxColYearShoteiMinute)
                {
                    // 年平均所定労働時間
                    syoteiList[rowIdx].年平均所定労働時間 = clsShoteiSetting.ConvertHourDotMinuteToMinutes(NsConvert.toInt(sheetview.Cells[rowIdx, this.idxColYearShoteiHour].Value), NsConvert.toInt(sheetview.Cells[rowIdx, this.idxColYearShoteiMinute].Value));
                    return;
                }
                else if (colIdx == this.idxColMonthShoteiDay)
                {
                    // 月所定労働日数
                    syoteiList[rowIdx].月所定労働日数 = NsConvert.toInt(control.Text);
                    return;
                }
                else if (colIdx == this.idxColMonthShoteiHour || colIdx == this.idxColMonthShoteiMinute)
                {
                    // 当月所定労働時間
                    syoteiList[rowIdx].月所定労働時間 = clsShoteiSetting.ConvertHourDotMinuteToMinutes(NsConvert.toInt(sheetview.Cells[rowIdx, this.idxColMonthShoteiHour].Value), NsConvert.toInt(sheetview.Cells[rowIdx, this.idxColMonthShoteiMinute].Value));
                    return;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving, and NormalClosing keeps whatever SetScreen set.
            this.ThisClose();
        }

        /// <summary>
        /// Only a result of 0 from the confirmation dialog goes on to save; any other answer leaves
        /// the form open and unchanged.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // 保存してよろしいでしょうか
            if (NsMessageBox.ShowCustomDialog(this.TopLevelControl as System.Windows.Forms.Form, "SYSCOMMON_Q000002") == 0)
            {
                // 所定労働日数が０で保存するときアラートカラーを赤にして保存しない
                if (this.Datacheck() == false)
                {
                    return;
                }
                // normalClosing is set only after Datacheck passes and before ThisClose, so close
                // handlers see true.
                this.normalClosing = true;
                this.ThisClose();
            }
        }

        /// <summary>
        /// 値が変わったら
        /// </summary>
        private void spShoteiList_EditerValueChanged(object sender, EventArgs e)
        {
            // Recomputes the time for the active row as the stored per-day minutes times the new
            // day count. For example, 一日所定時間 of 480 and a day count of 20 give 9600 minutes, which
            // are split into the hour and minute cells and stored back as a minute total. The row
            // and column come from the active cell, not from sender.
            List<int> timelist = new List<int>();
            FarPoint.Win.Spread.SheetView sheetview = new FarPoint.Win.Spread.SheetView();
            int colIdx = 0;
            int rowIdx = 0;

            sheetview = this.spShoteiList.ActiveSheet;
            colIdx = sheetview.ActiveColumnIndex;
            rowIdx = sheetview.ActiveRowIndex;

            switch (colIdx)
            {
                case int col when col == this.idxColYearShoteiDay:
                    // The year and month branches differ only in which cells and which field they
                    // write; any other active column is ignored.
                    timelist = clsShoteiSetting.ConvertMinutesToHourDotMinute(NsConvert.toInt(this.syoteiList[rowIdx].一日所定時間) * NsConvert.toDecimal(sheetview.Cells[rowIdx, colIdx].Value));
                    sheetview.Cells[rowIdx, this.idxColYearShoteiHour].Value = timelist[0];
                    sheetview.Cells[rowIdx, this.idxColYearShoteiMinute].Value = timelist[1];
                    // Writes through the SyoteiList property, which returns the same list as
                    // syoteiList.
                    this.SyoteiList[rowIdx].年平均所定労働時間 = clsShoteiSetting.ConvertHourDotMinuteToMinutes(timelist[0], timelist[1]);
                    break;

                case int col when col == this.idxColMonthShoteiDay:
                    timelist = clsShoteiSetting.ConvertMinutesToHourDotMinute(NsConvert.toInt(this.syoteiList[rowIdx].一日所定時間) * NsConvert.toDecimal(sheetview.Cells[rowIdx, colIdx].Value));
                    sheetview.Cells[rowIdx, this.idxColMonthShoteiHour].Value = timelist[0];
                    sheetview.Cells[rowIdx, this.idxColMonthShoteiMinute].Value = timelist[1];
                    this.SyoteiList[rowIdx].月所定労働時間 = clsShoteiSetting.ConvertHourDotMinuteToMinutes(timelist[0], timelist[1]);
                    break;
            }


        }

        private void spShoteiList_CellClick(object sender, CellClickEventArgs e)
        {
            // Clicks on a column header are cancelled, so the grid skips its default header-click
            // handling.
            if (e.ColumnHeader)
            {
                e.Cancel = true;
                return;
            }
        }
    }
}
