/*
 * Edits the prorated daily calculation settings of the KyUtilKjnDetail passed to
 * ShowDailyRateSetting: a calculation method picked with three radio buttons, a day count, and a
 * grid with one check box per item. SetScreen loads the saved values into the controls and records
 * each item's SEQ both in the check-box cell's Tag and in dicItemSeqIndex, which maps it to its
 * position in calcValueModel. The radio handlers set dailyMethod to "1", "2" or "3" when their
 * option becomes checked. OK runs SaveProcess, which validates numDate, copies the check states
 * back into calcValueModel and hands everything to SetKyCalcMethod; if that returns true,
 * ThisClose raises DailyRateSetting_Close and disposes the host window. Cancel calls ThisClose
 * without saving, so NormalClosing stays false.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.KyUtility;
using Ns.Spread;
using Galvetix.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ELDARO
{
    /// <summary>
    /// 日割り計算設定の、ウインドコントロール。
    /// </summary>
    public partial class ucDailyRateSetting : UserControl, Galvetix.Controls.Interface.IDetailContent
    {
        /// <summary>
        /// Passed unchanged as the first argument of SetKyCalcMethod on every save.
        /// </summary>
        private const string calcMethod = "2";
        /// <summary>
        /// Grid column indexes: column 0 holds the check box and carries the item SEQ in its Tag,
        /// column 1 the item type, column 2 the item name.
        /// </summary>
        private const int checkBoxCol = 0;
        private const int itemTypeCol = 1;
        private const int itemNameCol = 2;
        /// <summary>
        /// Set to true in ThisClose once the close event has been raised.
        /// </summary>
        private bool isInvoke = false;
        /// <summary>
        /// Becomes true only when SaveProcess succeeds from the OK button, and is read through
        /// NormalClosing.
        /// </summary>
        private bool normalClosing = false;
        /// <summary>
        /// Filled by GetDailyCalcList in SetScreen; grid row i shows entry i, and SaveProcess
        /// updates the entries in place before passing the list back to SetKyCalcMethod.
        /// </summary>
        List<KyUtilCalcValueModel> calcValueModel = new List<KyUtilCalcValueModel>();
        /// <summary>
        /// Item SEQ to row index in calcValueModel; only entries with a non-null Item are added,
        /// and a repeated SEQ keeps the last row index.
        /// </summary>
        Dictionary<int, int> dicItemSeqIndex = new Dictionary<int, int>();
        /// <summary>
        /// Method code written by the radio handlers; it starts empty and is sent as the second
        /// argument of SetKyCalcMethod.
        /// </summary>
        string dailyMethod = "";

        /// <summary>
        /// Set by ShowDailyRateSetting; it supplies the data shown, receives the save, and provides
        /// the values written to the error log.
        /// </summary>
        KyUtilKjnDetail kyUtilKjnDtl;

        #region ｲﾍﾞｰﾄ

        public ucDailyRateSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// リサイズ
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Refits the panels each time the control is resized.
            this.ApplyLayout();
        }

        #endregion

        #region publicメソッド

        /// <summary>
        /// Raised by ThisClose before the host window is disposed; subscribers can check
        /// NormalClosing to tell OK from Cancel.
        /// </summary>
        public event EventHandler DailyRateSetting_Close;

        /// <summary>
        /// NormalClosingプロパティ
        /// </summary>
        public bool NormalClosing
        {
            get { return normalClosing; }
        }

        /// <summary>
        /// Formサイズ変更処理
        /// </summary>
        public void ApplyLayout()
        {
            // Stretches the screen and header to the control and pins the footer to the bottom,
            // e.g. height 600 with a 50-high footer puts its top at 550.
            pnScreen.Size = this.Size;
            pnHeader.Width = this.Width;
            pnFooter.Top = this.Height - pnFooter.Height;
            pnFooter.Width = this.Width;
        }

        /// <summary>
        /// パブリック関数：画面表示
        /// </summary>
        public void ShowDailyRateSetting(KyUtilKjnDetail kjnDetail)
        {
            try
            {
                // Stored before anything else because SetScreen and the error log both read it.
                kyUtilKjnDtl = kjnDetail;

                //FpSpreadに共通スタイルを適用
                this.spCalculationMethodList.SetSpreadStyle(true, true, true, false, false, true, true, false);

                // SetScreen catches and reports its own exceptions, so the screen is still shown
                // if loading fails.
                SetScreen();

                this.Show();
                // pnScreen is created hidden, so its content appears only after SetScreen has run.
                if (!this.pnScreen.Visible)
                {
                    this.pnScreen.Visible = true;
                }
            }
            catch (Exception e)
            {
                //ログ保存
                NsLog.ErrorLog(e, "ELDARO：OBVOBEX_ucDailyRateSetting", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "",
                    NsConvert.toString(kyUtilKjnDtl.KyData.体系グループSEQ), NsConvert.toString(kyUtilKjnDtl.KyData.給与設定SEQ), kyUtilKjnDtl.KyData.支給月度, NsConvert.toString(kyUtilKjnDtl.KyData.個人SEQ), "");
                //「障害発生時はシステム管理者へ問合せて下さい。」
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }
        #endregion

        #region privateメソッド

        /// <summary>
        /// 画面初期化
        /// </summary>
        private void SetScreen()
        {
            SheetView sheetView = new SheetView();

            try
            {
                sheetView = spCalculationMethodList.ActiveSheet;

                //処理項目一覧の取得
                calcValueModel = kyUtilKjnDtl.GetDailyCalcList();

                numDate.InputValue = NsConvert.toInt(kyUtilKjnDtl.KyCalcBasis.日割り計算日数);
                string dailyCalcMethod = NsConvert.toString(kyUtilKjnDtl.KyCalcBasis.日割り計算方法);
                // Picks the radio button for the stored method code; an empty or unknown code
                // selects the first option.
                switch (dailyCalcMethod)
                {
                    case "1":   // 所定労働日数を使用
                        optPresWorkDay.Checked = true;
                        break;
                    case "2":   // 月平均の所定労働日数を使用
                        optAvgMonthlyPresWorkDay.Checked = true;
                        break;
                    case "3":   // 暦日を使用
                        optCalendarDay.Checked = true;
                        break;
                    default:    // デフォルトは「所定労働日数を使用」を選択状態にする
                        optPresWorkDay.Checked = true;
                        break;
                }

                //一覧に出力するのに必要な行数を事前確保
                sheetView.RowCount = calcValueModel.Count;

                for (int rowIndex = 0; rowIndex <= calcValueModel.Count - 1; rowIndex++)
                {
                    //行の高さ変更
                    sheetView.Rows[rowIndex].Height = 45f;

                    if (calcValueModel[rowIndex].Item != null)
                    {
                        //一覧に情報を出力
                        sheetView.Cells[rowIndex, checkBoxCol].Tag = NsConvert.toInt(calcValueModel[rowIndex].Item.項目SEQ);
                        // Only "1" shows as checked; any other stored value shows unchecked.
                        sheetView.Cells[rowIndex, checkBoxCol].Value = NsConvert.toString(calcValueModel[rowIndex].日割り計算有無) == "1" ? true : false;

                        sheetView.Cells[rowIndex, itemTypeCol].Value = NsConvert.toString(calcValueModel[rowIndex].Item.項目タイプ);
                        sheetView.Cells[rowIndex, itemNameCol].Value = NsConvert.toString(calcValueModel[rowIndex].Item.項目名称);

                        dicItemSeqIndex[NsConvert.toInt(calcValueModel[rowIndex].Item.項目SEQ)] = rowIndex;
                    }
                }
            }
            catch (Exception e)
            {
                //ログ保存
                NsLog.ErrorLog(e, "ELDARO：OBVOBEX_ucDailyRateSetting", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "",
                    NsConvert.toString(kyUtilKjnDtl.KyData.体系グループSEQ), NsConvert.toString(kyUtilKjnDtl.KyData.給与設定SEQ), kyUtilKjnDtl.KyData.支給月度, NsConvert.toString(kyUtilKjnDtl.KyData.個人SEQ), "");

                //「障害発生時はシステム管理者へ問合せて下さい。」
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        /// <summary>
        /// 保存処理
        /// </summary>
        private bool SaveProcess()
        {
            // Placeholder; it is replaced by the active sheet before use.
            SheetView sheetView = new SheetView();
            bool res = false;

            int ItemID = 0;

            try
            {
                // DataCheck has already shown the warning, so a false return here just keeps the
                // window open.
                if (!DataCheck())
                {
                    return res;
                }

                sheetView = spCalculationMethodList.ActiveSheet;

                //一覧から情報を取得
                for (int rowIndex = 0; rowIndex <= sheetView.Rows.Count - 1; rowIndex++)
                {
                    // Only rows whose Tag SEQ is a key in dicItemSeqIndex write their state back.
                    ItemID = NsConvert.toInt(sheetView.Cells[rowIndex, checkBoxCol].Tag);

                    if (dicItemSeqIndex.ContainsKey(ItemID))
                    {
                        // A checked box becomes "1", anything else "0".
                        calcValueModel[dicItemSeqIndex[ItemID]].日割り計算有無
                            = NsConvert.toBool(sheetView.Cells[rowIndex, checkBoxCol].Value) == true ? "1" : "0";
                    }
                }

                // The result of SetKyCalcMethod is the save result that decides whether the window
                // closes.
                res = kyUtilKjnDtl.SetKyCalcMethod(calcMethod, dailyMethod, NsConvert.toInt(numDate.InputValue), calcValueModel);
            }
            catch (Exception)
            {
                // Rethrown so btnOK_Click logs the error and shows the failure dialog.
                throw;
            }

            return res;
        }

        /// <summary>
        /// データの入力チェック
        /// </summary>
        private bool DataCheck()
        {
            bool res = true;
            string dataName = "";


            // 日割り日数
            if (!numDate.DataCheck()) { res = false; dataName = "日割り日数"; }

            if (!res)
            {
                // データ入力を確認してください。
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_W000006", null, dataName);
            }

            return res;
        }

        /// <summary>
        /// 日割り計算設定ウインドーを閉じる
        /// </summary>
        private void ThisClose()
        {
            //閉じる処理実行
            DailyRateSetting_Close?.Invoke(this, EventArgs.Empty);

            isInvoke = true;

            // Disposes the window that hosts this control, closing it along with the control.
            this.TopLevelControl.Dispose();
        }

        #endregion

        #region イベント

        /// <summary>
        /// OKボタンクリックイベント
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result, from failed validation or a failed save, leaves the window open
                // for correction.
                if (SaveProcess())
                {
                    // Set before ThisClose so the close event's handlers already see true.
                    normalClosing = true;

                    //画面閉じる
                    this.ThisClose();
                }
            }
            catch (Exception ex)
            {
                //ログ保存
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucDailyRateSetting", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "",
                    NsConvert.toString(kyUtilKjnDtl.KyData.体系グループSEQ), NsConvert.toString(kyUtilKjnDtl.KyData.給与設定SEQ), kyUtilKjnDtl.KyData.支給月度, NsConvert.toString(kyUtilKjnDtl.KyData.個人SEQ), "");
                //「障害発生時はシステム管理者へ問合せて下さい。」
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        /// <summary>
        /// キャンセルボタンクリックイベント
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //画面閉じる
            this.ThisClose();
        }

        /// <summary>
        /// メインスプレッドセルクリックイベント
        /// </summary>
        private void spCalculationMethodList_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                SheetView sheetView = spCalculationMethodList.ActiveSheet;

                // ヘッダークリックの場合
                if (e.ColumnHeader)
                {
                    Cell headerCell = sheetView.ColumnHeader.Cells[e.Row, e.Column];

                    if (headerCell.CellType is CheckBoxCellType)
                    {
                        // A null header value counts as unchecked, so the first click checks all
                        // rows.
                        bool currentValue = headerCell.Value != null && (bool)headerCell.Value;
                        headerCell.Value = !currentValue;

                        for (int i = 0; i < sheetView.RowCount; i++)
                        {
                            if (sheetView.Cells[i, e.Column].CellType is CheckBoxCellType)
                            {
                                sheetView.Cells[i, e.Column].Value = headerCell.Value;
                            }
                        }
                    }
                }
                // 本体部分クリックの場合
                else
                {
                    Cell cell = sheetView.Cells[e.Row, e.Column];

                    if (cell.CellType is CheckBoxCellType)
                    {
                        bool? current = (bool?)sheetView.Cells[e.Row, e.Column].Value;
                        // A null cell value counts as unchecked, so the first click checks it.
                        sheetView.Cells[e.Row, e.Column].Value = !current.GetValueOrDefault();
                    }
                }
                // Cancels the grid's own processing of this click, so the toggle above is the only
                // change made.
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucDailyRateSetting", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "",
                    NsConvert.toString(kyUtilKjnDtl.KyData.体系グループSEQ), NsConvert.toString(kyUtilKjnDtl.KyData.給与設定SEQ), kyUtilKjnDtl.KyData.支給月度, NsConvert.toString(kyUtilKjnDtl.KyData.個人SEQ), "");
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        /// <summary>
        /// 日割り回数計算方法「所定労働日数」チェック変更イベント
        /// </summary>
        private void optPresWorkDay_CheckedChanged(object sender, EventArgs e)
        {
            // When the option is being unchecked, the handler returns early, so only the newly
            // checked option writes its code to dailyMethod.
            if (sender is GrapeCity.Win.Buttons.GcRadioButton gc)
            {
                if (NsConvert.toBool(gc.Checked) == false)
                {
                    return;
                }

                // "1" matches the stored code SetScreen maps to this option.
                this.dailyMethod = "1";
            }
        }

        /// <summary>
        /// 日割り回数計算方法「月平均の所定労働日数」チェック変更イベント
        /// </summary>
        private void optAvgMonthlyPresWorkDay_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is GrapeCity.Win.Buttons.GcRadioButton gc)
            {
                if (NsConvert.toBool(gc.Checked) == false)
                {
                    return;
                }

                // "2" matches the stored code SetScreen maps to this option.
                this.dailyMethod = "2";
            }
        }

        /// <summary>
        /// 日割り回数計算方法「暦日」チェック変更イベント
        /// </summary>
        private void optCalendarDay_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is GrapeCity.Win.Buttons.GcRadioButton gc)
            {
                if (NsConvert.toBool(gc.Checked) == false)
                {
                    return;
                }

                // "3" matches the stored code SetScreen maps to this option.
                this.dailyMethod = "3";
            }
        }

        #endregion      
    }
}
