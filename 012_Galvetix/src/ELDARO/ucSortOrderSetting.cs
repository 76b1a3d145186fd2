/*
 * Lets the user reorder payroll items for one group and item class by dragging rows in a
 * spreadsheet grid, then saves each row's position as either a display order or an input order.
 * The host calls SetKeyInfo first, then ShowSortOrderSetting, which sets the title, fills both
 * combo boxes through SetControl, loads the grid through ViewProcess and only then reveals the
 * panel. Changing either combo box reloads the grid. A drag is tracked through the shared
 * draggedRowIndex field: the cell-click handler records the start row and the drop handler moves
 * that row and resets the field to -1. The setting button saves every row in one transaction, sets
 * NormalClosing, raises SortOrderSetting_Close and disposes the containing form.
 */
using System.Data;
using Ns.Common;
using Ns.Common.UiExecution;
using Galvetix.Controls;
using Ns.Spread;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using CALVERIA.Controller;
using CALVERIA.Model;
using FarPoint.Win.Spread;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ns.Common.User;
using static CALVERIA.Common.ConstCommon;

namespace ELDARO
{
    /// <summary>
    /// 項目並び順設定画面のUserControl
    /// </summary>
    public partial class ucSortOrderSetting : UserControl
    {
        /// <summary>
        /// 体系グループSEQ
        /// </summary>
        private int _TaikeiSeq;

        /// <summary>
        /// 並び順の種類
        /// </summary>
        private ItemOrderType _Type;

        /// <summary>
        /// コードマスタコントローラー
        /// </summary>
        private CodeCommon codeCon;

        /// <summary>
        /// 「設定する」ボタンをクリックし、正常にデータを登録した場合はTrue
        /// データを登録していない場合はFalse
        /// </summary>
        private bool normalClosing;

        /// <summary>
        /// 正常にデータを登録した場合はTrue、データを登録していない場合はFalse
        /// </summary>
        public bool NormalClosing
        {
            // Stays false until btnSetting_ClickProcess finishes a save, and the cancel button
            // sets it false. Both set it before ThisClose raises the close event, so handlers of
            // that event already see the final value.
            get { return this.normalClosing; }
        }
        /// <summary>
        /// 項目並び順設定画面を閉じる
        /// </summary>
        public event EventHandler SortOrderSetting_Close;
        /// <summary>
        /// ドラッグ​＆ドロップ時の開始行インデックス
        /// </summary>
        private int draggedRowIndex = -1;

        /// <summary>
        /// Builds only the designer controls. The designer leaves pnScreen hidden, so nothing is
        /// visible until ShowSortOrderSetting has loaded the data.
        /// </summary>
        public ucSortOrderSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ユーザコントロールの起動に必要な情報をセットする
        /// </summary>
        /// <param name="taikeiSeq">体系グループSEQ</param>
        /// <param name="type">ItemOrderType</param>
        public void SetKeyInfo(int taikeiSeq, ItemOrderType type)
        {
            // Must be called before ShowSortOrderSetting. SetControl uses _TaikeiSeq to preselect
            // a group, and _Type decides the title, which query loads the grid and which order
            // column SaveProcess writes.
            this._TaikeiSeq = taikeiSeq;
            this._Type = type;
        }

        /// <summary>
        /// 関数名：ShowSortOrderSetting
        /// 
        /// 概　要：ユーザーコントロールを起動
        /// <param name="token">CancellationToken</param>
        /// </summary>
        public async Task ShowSortOrderSetting(CancellationToken token)
        {
            KyItemController conKyItem = new KyItemController();
            KyItemModel pKyItem = new KyItemModel();

            try
            {
                // For any type other than these two, the designer's title text is kept.
                switch (this._Type)
                {
                    case ItemOrderType.Type_Display:
                        lblTitle.Text = "給与項目設定：項目表示順設定";
                        break;
                    case ItemOrderType.Type_Input:
                        lblTitle.Text = "給与項目設定：月例データ入力順設定";
                        break;
                }
                // Order matters. SetControl must fill the combo boxes and create codeCon first,
                // because ViewProcess returns early when either combo box has no selection and
                // uses codeCon to translate codes.
                await SetControl(token);
                await ViewProcess(token);
                // The designer hides pnScreen, so it is made visible only after the grid has been
                // filled.
                Show();

                if (pnScreen.Visible == false)
                {
                    pnScreen.Visible = true;
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(
                    ex
                    , "ELDARO：NSA001_ucSortOrderSetting"
                    , UserInfo.CustomerId
                    , UserInfo.UserId
                    , NsConvert.toString(UserSetting.SelectedJgy)
                    , ""
                    , NsConvert.toString(this._TaikeiSeq)
                    , ""
                    , ""
                    , ""
                    , "");
                NsMessageBox.ShowCustomDialog(
                    (Form)TopLevelControl
                    , "SYSCOMMON_E000004"
                    , null
                    , null
                );
            }
        }

        /// <summary>
        /// 関数名：SetControl
        /// 
        /// 概　要：ユーザーコントロールの各コントロールに、データを表示する
        /// <param name="token">CancellationToken</param>
        /// </summary>
        private async Task SetControl(CancellationToken token)
        {
            TaikeiGroupModel pKyTaikei = new TaikeiGroupModel();
            List<TaikeiGroupModel> kyTaikeiItem = new List<TaikeiGroupModel>();
            TaikeiGroupController conKyTaikei = new TaikeiGroupController();

            DataTable dtKyTaikeiData = new DataTable();
            DataTable dtItemClass = new DataTable();

            // These two lists are paired by index, so 勤怠 gets value "1" and 控除 gets "4". The loop
            // below counts over the text list, so both lists must keep the same length.
            List<string> itemClassTextDataList = new List<string>() { "勤怠", "単価", "支給", "控除" };
            List<string> itemClassValueDataList = new List<string>() { "1", "2", "3", "4" };

            codeCon = new CodeCommon();

            // Loads the code master in Japanese. ViewProcess later uses codeCon to turn item class
            // and input codes into names.
            await codeCon.Initialize("ja");

            // The group list is limited to the current customer and the currently selected office.
            pKyTaikei.CustomerId = UserInfo.CustomerId;
            pKyTaikei.事業所SEQ = UserSetting.SelectedJgy;

            kyTaikeiItem = conKyTaikei.GetTaikeiGroupModelList(
                await conKyTaikei.GetKyItemTaikeiList(pKyTaikei, null));

            dtKyTaikeiData.Columns.Add("Value");
            dtKyTaikeiData.Columns.Add("Text");

            foreach (TaikeiGroupModel kyTaikei in kyTaikeiItem)
            {
                var row = dtKyTaikeiData.NewRow();
                row["Value"] = kyTaikei.体系グループSEQ;
                // Each entry shows the code and name joined by a full-width colon, so code 01 with
                // name A appears as "01：A". The group SEQ is kept as the value.
                row["Text"] = kyTaikei.体系グループコード + "：" + kyTaikei.体系グループ名称;
                dtKyTaikeiData.Rows.Add(row);
            }

            // 体系グループ項目を設定
            cmbPayrollSystem.ShowControl(dtKyTaikeiData);

            // Index 0 is selected first so that the combo box has a selection. The value
            // assignment then tries to select the group passed to SetKeyInfo.
            if (dtKyTaikeiData.Rows.Count >= 1)
            {
                cmbPayrollSystem.SelectIndex = 0;
                cmbPayrollSystem.SelectValue = NsConvert.toString(this._TaikeiSeq);
            }

            // 項目分類を設定
            dtItemClass.Columns.Add("Value");
            dtItemClass.Columns.Add("Text");

            for (int i = 0; i <= itemClassTextDataList.Count - 1; i++)
            {
                var row = dtItemClass.NewRow();
                row["Value"] = itemClassValueDataList[i];
                row["Text"] = itemClassTextDataList[i];
                dtItemClass.Rows.Add(row);
            }
            // 項目分類を設定
            cmbItemClass.ShowControl(dtItemClass);

            // The item class starts on its first entry, 勤怠, whose value is "1".
            if (dtItemClass.Rows.Count >= 1)
            {
                cmbItemClass.SelectIndex = 0;
            }

            // Spreadのスタイルを設定
            FpSpreadExtention.SetSpreadStyle(spPayrollItemList, true, true, true, false, false, true, true, false);
        }

        /// <summary>
        /// 関数名：ViewProcess
        /// 
        /// 概　要：給与支給項目を画面に表示
        /// <param name="token">CancellationToken</param>
        /// </summary>
        public async Task ViewProcess(CancellationToken token)
        {
            KyItemController conKyItem = new KyItemController();
            KyItemModel pKyItem = new KyItemModel();

            DataTable dtKyItem = new DataTable();
            DataTable dtWork = new DataTable();

            // 体系グループコンボボックスからの値が取得できない場合、以下の処理を行わない
            if (this.cmbPayrollSystem.SelectIndex == -1) { return; }
            // 給与項目分類コンボボックスからの値が取得できない場合、以下の処理を行わない
            if (this.cmbItemClass.SelectIndex == -1) { return; }

            // The query key comes from the current combo box selections, not from _TaikeiSeq.
            // After the user changes the group, that group is the one loaded.
            try
            {
                pKyItem.CustomerId = UserInfo.CustomerId;
                pKyItem.事業所SEQ = UserSetting.SelectedJgy;
                pKyItem.体系グループSEQ = NsConvert.toInt(cmbPayrollSystem.SelectValue);
                pKyItem.項目分類 = NsConvert.toString(cmbItemClass.SelectValue);

                // 項目表示順設定 or 入力順設定
                switch (this._Type)
                {
                    case ItemOrderType.Type_Display:
                        // The display type and the input type load through different controller
                        // queries. For any other type, dtKyItem stays an empty table and dtWork
                        // gets no columns or rows.
                        dtKyItem = await conKyItem.GetTargetPayrollItemInTargetGtoupItemClass(pKyItem, null);
                        break;
                    case ItemOrderType.Type_Input:
                        dtKyItem = await conKyItem.GetPayrollItemFromInputOrder(pKyItem, null);
                        break;
                }

                // 表示用Workデータ生成
                for (int i = 0; i <= dtKyItem.Columns.Count - 1; i++)
                {
                    // Only the column names are copied. DataTable.Columns.Add(name) creates string
                    // columns, so every value below is stored as text.
                    dtWork.Columns.Add(dtKyItem.Columns[i].ColumnName);
                }

                for (int i = 0; i <= dtKyItem.Rows.Count - 1; i++)
                {
                    var row = dtWork.NewRow();
                    for (int j = 0; j <= dtKyItem.Columns.Count - 1; j++)
                    {
                        // Two code columns are replaced by their names from the code master: 項目分類
                        // is looked up under "item_class" and 入力区分 under "input_id". Every other
                        // column is converted to a string as it is.
                        switch (dtKyItem.Columns[j].ColumnName)
                        {
                            case "項目分類":
                                row[j] = codeCon.GetCodeName(
                                    "item_class"
                                    , NsConvert.toString(dtKyItem.Rows[i][dtKyItem.Columns[j].ColumnName]));
                                break;
                            case "入力区分":
                                row[j] = codeCon.GetCodeName(
                                    "input_id"
                                    , NsConvert.toString(dtKyItem.Rows[i][dtKyItem.Columns[j].ColumnName]));
                                break;
                            default:
                                row[j] = NsConvert.toString(dtKyItem.Rows[i][j]);
                                break;
                        }
                    }
                    dtWork.Rows.Add(row);
                }
                // The converted work table is what the grid shows, so the grid displays code
                // names, not raw codes, in those two columns.
                NsSpread.SetSpreadData(ref this.spPayrollItemList, dtWork, 40);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown. Because SetSpreadData is never reached, the grid
                // keeps whatever it showed before, and the user only sees the error dialog.
                NsLog.ErrorLog(
                    ex
                    , "ELDARO：NSA001_ucPayrollItemSettingsList"
                    , UserInfo.CustomerId
                    , UserInfo.UserId
                    , NsConvert.toString(UserSetting.SelectedJgy)
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , "");
                NsMessageBox.ShowCustomDialog(
                    (Form)TopLevelControl
                    , "SYSCOMMON_E000004"
                    , null
                    , null
                );
            }
        }

        /// <summary>
        /// 関数名：SaveProcess
        /// 
        /// 概　要：給与項目情報を更新する
        /// <param name="token">CancellationToken</param>
        /// </summary>
        public async Task<bool> SaveProcess(CancellationToken token)
        {
            // One parameter object is reused for every row. Each field is reassigned on every
            // pass, so no value carries over from the previous row.
            KyItemController con = new KyItemController();
            KyItemModel param = new KyItemModel();
            SheetView sheet = new SheetView();
            DBCommon dbcon = new DBCommon();

            sheet = this.spPayrollItemList.ActiveSheet;

            // The transaction is opened before the loop and dbcon is passed to every update. All
            // row orders are then committed together, or none are.
            await dbcon.BeginTransaction(false);

            try
            {
                // The row's position in the grid becomes its order, counted from 1. If the grid
                // shows items A, B, C after a drag, A is saved as 1, B as 2 and C as 3. Column 0
                // must hold the item's 項目SEQ, which the sheet's first designed column shows.
                for (int i = 0; i <= sheet.Rows.Count - 1; i++)
                {
                    param.CustomerId = UserInfo.CustomerId;
                    param.事業所SEQ = UserSetting.SelectedJgy;
                    param.体系グループSEQ = NsConvert.toInt(cmbPayrollSystem.SelectValue);
                    param.項目SEQ = NsConvert.toInt(sheet.Cells[i, 0].Value);
                    // The timestamp is taken again for each row, so rows written in one save can
                    // have slightly different update times.
                    param.更新日時 = DateTime.Now;
                    param.更新者ID = UserInfo.UserId;
                    // The type chooses both the column and the update call: 並び順 for display, 入力順
                    // for input. Any other type updates nothing, but the empty transaction is
                    // still committed.
                    switch (this._Type)
                    {
                        case ItemOrderType.Type_Display:
                            param.並び順 = NsConvert.toInt(i + 1);
                            await con.UpdatePayrollItemSortOrder(param, dbcon);
                            break;
                        case ItemOrderType.Type_Input:
                            param.入力順 = NsConvert.toInt(i + 1);
                            await con.UpdatePayrollItemInputOrder(param, dbcon);
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // A failure on any row rolls back every earlier row update, closes the connection
                // and rethrows. btnSetting_ClickProcess then logs the error and shows the dialog.
                dbcon.TransRollback();
                dbcon.Close(true);
                throw;
            }

            // The commit happens only after every row has been updated. This method returns true
            // whenever it finishes, and failures reach the caller only as exceptions.
            dbcon.TransCommit();
            dbcon.Close(true);

            return true;
        }

        /// <summary>
        /// 関数名：ThisClose
        ///
        /// 概　要：この項目並び順設定のユーザーコントロールを閉じる
        /// </summary>
        private void ThisClose()
        {
            // 項目並び順設定画面のユーザーコントロールを閉じる
            if (this.SortOrderSetting_Close != null)
            {
                // The event is raised before disposal, so handlers run while this control still
                // exists and can read NormalClosing. The disposal that follows destroys the whole
                // top-level form, this control included.
                this.SortOrderSetting_Close(this, EventArgs.Empty);
            }

            // 項目並び順設定画面のユーザーコントロールを破棄
            this.TopLevelControl.Dispose();
        }


        ///-------------------------------------------------------------------
        /// <summary>
        ///     「キャンセル」ボタンを押したときの処理。</summary>
        ///-------------------------------------------------------------------
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // 正常にデータを登録していない場合はFalse
            this.normalClosing = false;

            // 項目並び順設定画面を閉じる
            this.ThisClose();
        }

        ///-------------------------------------------------------------------
        /// <summary>
        ///     「設定する」ボタンを押したときの処理。</summary>
        ///-------------------------------------------------------------------
        private async void btnSetting_Click(object sender, EventArgs e)
        {
            // The async void handler hands the work to UiExecution, which supplies the
            // CancellationToken that btnSetting_ClickProcess receives.
            await UiExecution.Context.ExecuteWithWaitAsync(btnSetting_ClickProcess);
        }

        /// <summary>
        /// 関数名：btnSetting_ClickProcess
        /// 
        /// 概　要：「設定する」ボタンを押したときの処理。
        /// <param name="token">CancellationToken</param>
        /// </summary>
        private async Task btnSetting_ClickProcess(CancellationToken token)
        {
            // If the save throws, normalClosing is left unchanged and the screen stays open.
            // SaveProcess has already rolled back the transaction.
            try
            {
                // データを登録したら、項目並び順設定画面を閉じる
                if (await this.SaveProcess(token))
                {
                    // 正常にデータを登録した場合はTrue
                    this.normalClosing = true;

                    // 項目並び順設定画面を閉じる
                    this.ThisClose();
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(
                    ex
                    , "ELDARO：NSA001_ucPayrollItemSettingsList"
                    , UserInfo.CustomerId
                    , UserInfo.UserId
                    , NsConvert.toString(UserSetting.SelectedJgy)
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , "");
                NsMessageBox.ShowCustomDialog(
                    (Form)TopLevelControl,
                    "SYSCOMMON_E000004",
                    null,
                    null);
            }
        }

        /// <summary>
        /// 関数名：cmbPayrollSystem_UcComboBox_SelectIndexChanged
        ///
        /// 概　要：コンボボックスの選択後の処理
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// </summary>
        private async void cmbPayrollSystem_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // Each new group selection reloads the grid through ViewProcess, using the group value
            // now selected.
            await UiExecution.Context.ExecuteWithWaitAsync(ViewProcess);
        }

        /// <summary>
        /// 関数名：cmbItemClass_UcComboBox_SelectIndexChanged
        ///
        /// 概　要：コンボボックスの選択後の処理
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// </summary>
        private async void cmbItemClass_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // Each new item class selection reloads the grid in the same way.
            await UiExecution.Context.ExecuteWithWaitAsync(ViewProcess);
        }
        /// <summary>
        /// CellのマウスDownイベント
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">CellClickEventArgs</param>
        private void spPayrollItemList_CellMouseDown(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            var sheet = this.spPayrollItemList.ActiveSheet;
            // 列ヘッダのクリック時は列のソートを切り替える
            if (e.ColumnHeader)
            {
                var column = e.Column;
                var sortOrderSetList = new Dictionary<int, FarPoint.Win.Spread.Model.SortIndicator>();
                // A header click toggles the sort direction. Ascending becomes descending, and
                // descending or no sort becomes ascending. e.Cancel then stops the grid's default
                // click handling on the header.
                var nextSort = sheet.Columns[column].SortIndicator == FarPoint.Win.Spread.Model.SortIndicator.Ascending ?
                    FarPoint.Win.Spread.Model.SortIndicator.Descending : FarPoint.Win.Spread.Model.SortIndicator.Ascending;
                sortOrderSetList.Add(column, nextSort);
                NsSpread.setSpreadColumnSort(ref this.spPayrollItemList, sortOrderSetList);
                e.Cancel = true;
                return;
            }

            // The hit test checks the click point against viewport 0,0. When it finds a cell, the
            // clicked row becomes the drag start. Otherwise the field goes back to -1 and no drag
            // begins.
            var hitInfo = this.spPayrollItemList.GetCellFromPixel(0, 0, e.X, e.Y);
            if (hitInfo != null)
            {
                draggedRowIndex = e.Row;
            }
            else
            {
                draggedRowIndex = -1;
            }

            if (draggedRowIndex == -1)
            {
                return;
            }
            // ドラッグ開始行の色変更
            foreach (FarPoint.Win.Spread.Row row in sheet.Rows)
            {
                // The start row is shaded with SystemColors.Control and every other row is reset
                // to white, which clears any earlier highlight.
                row.BackColor = row.Index == draggedRowIndex
                 ? SystemColors.Control : Color.White;
            }
            // The clicked cell's value is passed as the drag data, but the drop handler ignores it
            // and relies on draggedRowIndex. DoDragDrop runs the drag loop, so the DragDrop
            // handler executes before this call returns.
            var cell = sheet.Cells[hitInfo.Row, hitInfo.Column].Value;
            // 自身のコントロールにドラッグ＆ドロップ
            this.spPayrollItemList.DoDragDrop(cell, DragDropEffects.Move);
        }

        /// <summary>
        /// DragEnter処理
        /// Spreadに対して、ドラッグ＆ドロップを受付させる設定
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">DragEventArgs</param>
        private void spPayrollItemList_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag entering the grid is accepted as a move. Drags that did not start in this
            // grid are dropped without effect, because draggedRowIndex is -1 for them.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// DragDrop処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">DragEventArgs</param>
        private void spPayrollItemList_DragDrop(object sender, DragEventArgs e)
        {
            var sheet = this.spPayrollItemList.ActiveSheet;

            // Ignores drops when no drag was started by the cell-click handler.
            if (draggedRowIndex <= -1)
            {
                return;
            }
            int dropRowIndex;
            // e.X and e.Y are screen coordinates, so they are converted to grid client coordinates
            // before the hit test. A missing viewport hit means the point was not over a cell row,
            // so the drag is cancelled.
            var clientPoint = this.spPayrollItemList.PointToClient(new Point(e.X, e.Y));
            var hitInfo = this.spPayrollItemList.HitTest(clientPoint.X, clientPoint.Y);
            if (hitInfo.ViewportInfo != null)
            {
                dropRowIndex = hitInfo.ViewportInfo.Row;
            }
            else
            {
                draggedRowIndex = -1;
                return;
            }

            // Every abandoned path resets draggedRowIndex. A later drop without a new click is
            // then ignored.
            if (dropRowIndex <= -1)
            {
                draggedRowIndex = -1;
                return;
            }

            // Dropping a row onto itself leaves the order unchanged.
            if (draggedRowIndex == dropRowIndex)
            {
                draggedRowIndex = -1;
                return;
            }

            // 行の移動
            sheet.MoveRow(draggedRowIndex, dropRowIndex, true);

            // ドロップ先の行の色変更
            foreach (FarPoint.Win.Spread.Row row in sheet.Rows)
            {
                // After the move, the row now at the drop index is highlighted and all others are
                // reset to white. Only this visible order matters, because SaveProcess numbers
                // rows by their index.
                row.BackColor = row.Index == dropRowIndex ? SystemColors.Control : Color.White;
            }
            // Ends the drag, so the next drop needs a new click first.
            draggedRowIndex = -1;
        }

        private void spPayrollItemList_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // Cancels the grid's default double-click handling, so rows change only by dragging or
            // header sorting.
            e.Cancel = true;
        }
    }
}
