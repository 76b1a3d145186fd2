/*
 * Lists the 事務組合 master rows for the current customer in the spread grid, and opens entry,
 * display-item and import screens from it. Initialize runs ShowList under the wait wrapper.
 * ShowList loads the prefecture table into dtToDoFuKen before ViewProcess, which needs that table
 * for its code-to-name mapping and later hands it to ImportMst. ViewProcess is the single refresh
 * path: search, clear, entry-form close, modal close and import completion all run it again. A
 * double-click stores the row in _selectedRow, and ShowEntry then reads that row's key columns. An
 * import goes from the hover menu to SetImportItemLink, then through the ucClose event to
 * ImportDo.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using GrapeCity.Win.Editors;
using Ns.Common;
using Ns.Common.Enums;
using Ns.Common.UiExecution;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.DB;
using Galvetix.Controls.DB.UI;
using Galvetix.Controls.Interface;
using Galvetix.Controls.UI;
using Galvetix.Controls.Util;
using Ns.Spread;
using Galvetix.Utility;
using Galvetix.Utility.Provider;
using WELMERA.Controller;
using WELMERA.model;
using JALSAVEX.Utils.Common;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static JALSAVEX.Utils.Common.ConstCommon;

namespace WELMERA
{

    public partial class WELMERA_List : UserControl, ISubContent, IEventHandlerTidyUp, IDetailContent
    {
        /// <summary>
        /// Tracks whether the search panel (scDetail.Panel1) is shown. ShowList sets it to false,
        /// and ChangeFilterDisplay changes it only when the collapse state actually flips.
        /// </summary>
        private bool displayFilter;
        /// <summary>
        /// Replaced on each import menu click. ImportDo reads its LinkResult and DtLinkImportData,
        /// so it stays null until the first import.
        /// </summary>
        private ucImportLinkToItem? importLinkToItem;
        private readonly string ProgramId = "WELMERA";
        /// <summary>
        /// Created in ShowList for the basic display setup, then replaced by a fresh instance each
        /// time the display-item screen opens.
        /// </summary>
        private SpreadItemSetting? spreadItemSetting;
        /// <summary>
        /// Prefecture code and name rows. The table stays empty until SetDataTable runs, and both
        /// ViewProcess and ImportDo depend on it.
        /// </summary>
        private DataTable dtToDoFuKen = new DataTable();

        /// <summary>
        /// Built at the end of ShowList and handed to TidyUp subscribers.
        /// </summary>
        ControlTidyUp ctu = null;
        public event EventHandler<ControlTidyUp> TidyUp;

        public WELMERA_List()
        {
            InitializeComponent();

            // 20行がデフォルトボタンに押下されたように表示されるため、60に変更
            spJimuUnionMst.Sheets[0].Rows.Default.Height = 60f;
        }

        /// <summary>
        /// After the base resize, the visible panel is kept at the control's size, because the
        /// designer gives pnlBase a fixed size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            ApplyLayout();
        }


        /// <summary>
        /// レイアウト調整
        /// </summary>
        public void ApplyLayout()
        {
            pnlBase.Size = this.Size;
        }

        /// <summary>
        /// 事務組合都道府県のMasterデータ
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task SetDataTable(CancellationToken token)
        {
            // Loads prefecture code and name from the master table. Rows with a NULL 削除フラグ count
            // as live, and only a flag of 1 excludes a row. The token is not passed on.
            this.dtToDoFuKen = await new MasterController().SearchMasterListNowData("都道府県マスタ", "都道府県コード, 都道府県名", "AND (削除フラグ IS NULL OR 削除フラグ != 1)");
        }
        /// <summary>
        /// 一覧画面の初期表示処理
        /// </summary>
        public async Task Initialize()
        {
            // The wait wrapper supplies the CancellationToken that ShowList and its callees
            // receive.
            await UiExecution.Context.ExecuteWithWaitAsync(ShowList);
        }

        /// <summary>
        /// 一覧画面の初期表示処理
        /// </summary>
        public async Task ShowList(CancellationToken token)
        {
            var sheet = spJimuUnionMst.ActiveSheet;

            // Builds the hover menu that the designer attaches to btnImEx as its ContextMenuStrip.
            // The items are appended each time ShowList runs.
            mouseHoverCustom.Items.Add("インポート", null, (s, e) =>
            {
                // インポートデータとリンク設定
                SetImportItemLink();
            });

            mouseHoverCustom.Items.Add("エクスポート", null, (s, e) =>
            {
                // Exports the grid's displayed items, labelled 事務組合.
                spJimuUnionMst.ExportSpreadDisplayItems("事務組合");
            });

            // フィルタは非表示にする
            displayFilter = false;

            //スプレッドのスタイル設定
            spJimuUnionMst.SetSpreadStyle(true, true, true, false, false, true, true, false);
            //セル範囲選択
            sheet.SelectionUnit = SelectionUnit.Row;

            // Must finish before ViewProcess, whose prefecture mapping reads dtToDoFuKen.
            await SetDataTable(token);

            await ViewProcess(token);

            // Runs after ViewProcess has bound data, so the spread already has its columns when
            // the basic display-item setting is applied.
            spreadItemSetting = new SpreadItemSetting(new DBAccessProvider());
            await spreadItemSetting.CreateDispItemSetBasic(spJimuUnionMst, ProgramId, "CM");

            ctu = new ControlTidyUp(this);
            TidyUp?.Invoke(this, ctu);

            // The designer starts pnlBase hidden, so the content is revealed only after the load
            // and settings above complete.
            Show();
            Dock = DockStyle.Fill;
            pnlBase.Visible = true;
        }

        /// <summary>
        /// 画面表示設定処理
        /// </summary>
        private async Task ViewProcess(CancellationToken token)
        {
            // Rebuilds the whole grid on every call. It reloads rows from the controller, filters
            // them, adds formatted columns and maps codes to names.
            JimuUnionMstModel model = new JimuUnionMstModel();
            JimuUnionMstController con = new JimuUnionMstController();
            CodeCommon codeCommon = new CodeCommon();
            // The "ja" code tables feed the exist_flg list used for the 法人番号有無 mapping below.
            await codeCommon.Initialize("ja");

            try
            {
                // The grid stays hidden while it is rebuilt. The finally block shows it again even
                // when loading throws.
                spJimuUnionMst.Visible = false;

                // Limits the search to the signed-in customer's rows.
                model.CustomerId = UserInfo.CustomerId.toString();

                DataTable dtmodel = await con.SearchList(model);
                // Filters the loaded rows on code and name against the search box text. The result
                // table is the one that gets the extra columns.
                DataTable dt = NsSpread.SearchFuzzy(dtmodel, new List<string> { "事務組合コード", "事務組合名称" }, txtSearch.InputText.toString());

                // [郵便番号_整形] 列の追加
                dt.Columns.Add("郵便番号_整形", typeof(string));
                // The formatted values go into new columns, so the raw 郵便番号, 法人番号 and 登録番号 values
                // stay unchanged. Empty raw values leave the new cell empty.
                dt.Columns.Add("法人番号_整形", typeof(string));
                dt.Columns.Add("登録番号_整形", typeof(string));

                // 郵便番号_整形、法人番号_整形、登録番号_整形に値を設定する
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["郵便番号"].toString() != "")
                    {
                        // Inserts a hyphen after the third character using 1-based Mid positions.
                        // For example, 1234567 becomes 123-4567.
                        dr["郵便番号_整形"] =
                          Util.Mid(dr["郵便番号"].toString(), 1, 3)
                          + "-" +
                          Util.Mid(dr["郵便番号"].toString(), 4);
                    }

                    if (dr["法人番号"].toString() != "")
                    {
                        // Splits the number into groups of 1, 4, 4 and 4 characters starting at
                        // positions 1, 2, 6 and 10. For example, 1234567890123 becomes
                        // 1-2345-6789-0123.
                        string field1 = Util.Mid(dr["法人番号"].toString(), 1, 1);
                        string field2 = Util.Mid(dr["法人番号"].toString(), 2, 4);
                        string field3 = Util.Mid(dr["法人番号"].toString(), 6, 4);
                        string field4 = Util.Mid(dr["法人番号"].toString(), 10, 4);

                        dr["法人番号_整形"] = $"{field1}-{field2}-{field3}-{field4}";
                    }

                    if (dr["登録番号"].toString() != "")
                    {
                        // The display form is the stored number with "T " in front, for example T
                        // 1234567890123.
                        dr["登録番号_整形"] = "T " + dr["登録番号"].toString();
                    }
                }

                // Looks up display names for codes: prefecture names come from dtToDoFuKen, and
                // the 法人番号有無 text comes from the exist_flg code list with its 全て entry.
                Util.applyCodeToNameMapping(dt, this.dtToDoFuKen, "都道府県コード", "都道府県", "都道府県コード", "都道府県名");
                Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("exist_flg", false, "全て"), "法人番号登録有無", "法人番号有無", "CODE", "VALUE");
                // spread SetColumnSetting
                NsSpread.SetSpreadColumnSetting(ref spJimuUnionMst);
                NsSpread.SetSpreadData(ref spJimuUnionMst, dt, 40);
                // Filter
                this.ChangeFilterDisplay(displayFilter);

            }
            catch (Exception ex)
            {
                // Logs the error and rethrows, so the wait wrapper or caller sees the failure.
                NsLog.ErrorLog(ex, "JALSAVEX：WELMERA_List", UserInfo.CustomerId, UserInfo.UserId, UserSetting.SelectedJgy.toString(), "", "", "", "", "", "");
                throw;
            }
            finally
            {
                spJimuUnionMst.Visible = true;
            }

        }

        /// <summary>
        /// 検索ボタン押下時の処理
        /// </summary>
        private async void BtnSearch_Click(object sender, EventArgs e)
        {
            // A search reruns the full ViewProcess, so rows are fetched again, not just
            // refiltered.
            await UiExecution.Context.ExecuteWithWaitAsync(ViewProcess);
        }

        private async void BtnClear_Click(object sender, EventArgs e)
        {

            // The box is emptied before the reload so the fuzzy filter runs with empty text.
            this.txtSearch.InputText = "";
            await UiExecution.Context.ExecuteWithWaitAsync(ViewProcess);
        }

        /// <summary>
        /// 新規登録ボタン押下時の処理
        /// </summary>
        private async void BtnNew_Click(object sender, EventArgs e)
        {
            await UiExecution.Context.ExecuteWithWaitAsync(ShowNewEntry);
        }

        /// <summary>
        /// 新規登録ボタン押下時の処理
        /// </summary>
        private async Task ShowNewEntry(CancellationToken token)
        {
            // A new record carries only CustomerId. The entry screen opens in New mode with it.
            JimuUnionMstModel model = new JimuUnionMstModel();

            try
            {
                WELMERA_Entry entry = new WELMERA_Entry();

                model.CustomerId = UserInfo.CustomerId.toString();

                await entry.ShowDetail(DisplayType.New, model);

                // A null form means no window could be created, and nothing further happens.
                DetailForm? frm = NsModalManager.Instance.CreateForm((Form)this.TopLevelControl, entry, "詳細画面", 0, 0, false);

                if (frm == null)
                {
                    return;
                }

                //閉じるイベントはリスト画面に通知
                Form? actEntryForm = entry.Parent as Form;
                if (actEntryForm != null)
                {
                    actEntryForm.FormClosed += async (s, e) =>
                    {
                        await UiExecution.Context.ExecuteWithWaitAsync(ViewProcess);
                    };
                }

                // The entry's own close event closes the detail form, and that close in turn fires
                // the FormClosed refresh above.
                entry.WELMERA_Entry_Close += (s, e) =>
                {
                    frm.CloseForm(true);
                };

                // Show is posted to the UI message queue rather than called inline, so it runs
                // after this method returns.
                this.BeginInvoke(new Action(() =>
                {
                    // 子画面表示(モーダレス)
                    frm.Show();
                }));
            }
            catch (Exception ex)
            {
                // Unlike ShowEntry, this path rethrows after logging and shows no dialog here.
                NsLog.ErrorLog(ex, "JALSAVEX：WELMERA_List", UserInfo.CustomerId, UserInfo.UserId, UserSetting.SelectedJgy.toString(), "", "", "", "", "", "");
                throw;
            }
        }

        /// <summary>
        /// フィルタのON OFFを切り替える処理
        /// </summary>
        private void BtnFilter_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click inverts the current state.
                ChangeFilterDisplay(!displayFilter);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：WELMERA_List", UserInfo.CustomerId, UserInfo.UserId, UserSetting.SelectedJgy.toString(), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null);
            }
        }

        /// <summary>
        /// フィルタのON OFF（表示・非表示）を切り替える
        /// </summary>
        /// <param name="show">trueで表示、falseで非表示</param>
        private void ChangeFilterDisplay(bool show)
        {
            try
            {
                // Returns early when the panel is already in the requested state, leaving
                // displayFilter as it was.
                if (this.scDetail.Panel1Collapsed == !show)
                {
                    return;
                }

                // Collapsing Panel1 hides the search box and its buttons, while the list in Panel2
                // remains.
                this.scDetail.Panel1Collapsed = !show;
                this.displayFilter = show;

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 表示項目設定ボタン押下時の処理
        /// </summary>
        private async void BtnListSet_Click(object sender, EventArgs e)
        {
            await UiExecution.Context.ExecuteWithWaitAsync(ShowViewItemSetting);

        }

        /// <summary>
        /// 表示項目設定画面を表示する処理
        /// </summary>
        /// <param name="token"></param>
        private async Task ShowViewItemSetting(CancellationToken token)
        {
            try
            {
                // A fresh instance each time replaces the one created in ShowList.
                spreadItemSetting = new SpreadItemSetting(new DBAccessProvider());

                await spreadItemSetting.ShowSpreadItemSetting(this.spJimuUnionMst, ProgramId);

                // A cancellation is honoured after the settings load but before the modal opens.
                token.ThrowIfCancellationRequested();
                NsModalManager.Instance.OpenModalWindow(this.TopLevelControl as Form, spreadItemSetting, 0, 0, false);

                // The handler is attached after OpenModalWindow. It closes the modal window when
                // the settings control reports it is done.
                spreadItemSetting.ucClose += (s, e) =>
                {
                    NsModalManager.Instance.CloseModalWindow(this.TopLevelControl as Form, true);
                };
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：WELMERA_List", UserInfo.CustomerId, UserInfo.UserId, UserSetting.SelectedJgy.toString(), "", "", "", "", "", "");
                throw;
            }
        }

        /// <summary>
        /// インポートを処理する
        /// </summary>
        private void SetImportItemLink()
        {
            try
            {
                this.importLinkToItem = new ucImportLinkToItem();

                // The modal opens only when ShowImportLinkToItem returns true. CreateDataBaseData
                // supplies the item list that the user links imported columns to.
                if (this.importLinkToItem.ShowImportLinkToItem(ImportItemType.EditableGrid, CreateDataBaseData()))
                {
                    NsModalManager.Instance.OpenModalWindow(this.TopLevelControl as Form, this.importLinkToItem, 0F, 0F, false, null);

                    if (NsModalManager.Instance == null)
                    {
                        NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "ユーザー操作中にエラーが発生しました。", "エラー", NsMessageBoxIcon.Error, NsMessageButtons.OK, null);
                        return;
                    }

                    // モーダル子画面の閉じるイベントをリストに通知
                    NsModalManager.Instance.SetModalContentFormClosed(this.TopLevelControl as Form, WrapViewProcess);

                }

                // ucClose is subscribed whatever ShowImportLinkToItem returned. Closing the
                // control starts ImportProcess under the wait wrapper.
                importLinkToItem.ucClose += async (s, e) =>
                {
                    await UiExecution.Context.ExecuteWithWaitAsync(ImportProcess);
                };
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：WELMERA_List", UserInfo.CustomerId, UserInfo.UserId, UserSetting.SelectedJgy.toString(), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// インポートデータ作成
        /// </summary>
        public static DataTable CreateDataBaseData()
        {
            // Each tuple supplies the 項目, 設定, 親子 and 区分 values of one row, in this order. There
            // are 18 rows, from 事務組合コード to 予備欄03.
            List<(string Item1, string Item2, string Item3, string Item4)> items = new List<(string Item1, string Item2, string Item3, string Item4)> {
                ("事務組合コード", "2", "", ""),
                ("事務組合名称", "2", "", ""),
                ("郵便番号", "0", "", ""),
                ("都道府県", "0", "", ""),
                ("住所1", "0", "", ""),
                ("住所2", "0", "", ""),
                ("住所3", "0", "", ""),
                ("電話番号", "0", "", ""),
                ("FAX番号", "0", "", ""),
                ("代表者職名", "0", "", ""),
                ("代表者氏名", "0", "", ""),
                ("担当者氏名", "0", "", ""),
                ("法人番号有無", "0", "", ""),
                ("法人番号", "0", "", ""),
                ("登録番号", "0", "", ""),
                ("予備欄01", "0", "", ""),
                ("予備欄02", "0", "", ""),
                ("予備欄03", "0", "", "")
            };

            // Four parallel lists share the same index, so item i's values stay together in row i.
            List<string> itemNames = items.Select(x => x.Item1).ToList();
            List<string> itemValues = items.Select(x => x.Item2).ToList();
            List<string> itemParents = items.Select(x => x.Item3).ToList();
            List<string> itemCategories = items.Select(x => x.Item4).ToList();

            // データテーブルの作成
            DataTable dt = new DataTable();
            dt.Columns.Add("項目");
            dt.Columns.Add("設定");
            dt.Columns.Add("親子");
            dt.Columns.Add("区分");

            // Adds one row per item, keeping the list order.
            for (int i = 0; i <= itemNames.Count - 1; i++)
            {
                DataRow dr = dt.NewRow();
                dr["項目"] = itemNames[i];
                dr["設定"] = itemValues[i];
                dr["親子"] = itemParents[i];
                dr["区分"] = itemCategories[i];
                dt.Rows.Add(dr);
            }

            return dt;
        }


        /// <summary>
        /// インポート処理
        /// </summary>
        private async Task ImportProcess(CancellationToken token)
        {
            await this.ImportDo(token);
        }

        private async Task ImportDo(CancellationToken token)
        {

            JimuUnionMstController con = new JimuUnionMstController();

            // If linking did not succeed, the modal closes and the grid is not reloaded.
            if (!this.importLinkToItem.LinkResult)
            {
                NsModalManager.Instance.CloseModalWindow(this.TopLevelControl as Form, true);
                return;
            }

            DataTable dt = importLinkToItem.DtLinkImportData;

            // The imported rows go to the controller together with the prefecture table.
            bool flg = await con.ImportMst(dt, dtToDoFuKen);
            // Checked only after ImportMst returns, so a cancel at this point skips the message,
            // the close and the reload.
            token.ThrowIfCancellationRequested();
            if (flg)
            {
                //登録件数
                this.DispImportResult(con.importCount, "SYSCOMMON_I000008");
            }
            else
            {
                // On failure, the message shows the rows not counted as imported. For example, 10
                // rows with importCount 7 gives 3.
                this.DispImportResult(dt.Rows.Count - con.importCount, "SYSCOMMON_W000015");
            }
            // The modal is closed before the reload, so the refreshed grid shows the imported
            // rows.
            NsModalManager.Instance.CloseModalWindow(this.TopLevelControl as Form, true);
            await this.ViewProcess(token);
        }
        private void DispImportResult(int importCount, string messageId)
        {
            // The count is passed under the key "0" for the message identified by messageId.
            Dictionary<string, string> param = new Dictionary<string, string> { { "0",importCount.toString() } };
            
            NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, messageId, param);
        }

        /// <summary>
        /// セルダブルクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void SpJimuUnionMst_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {

            // A double-click on a header is cancelled and opens nothing.
            if (e.ColumnHeader)
            {
                e.Cancel = true;
                return;
            }

            // Negative row or column indices mean the click was not on a data cell.
            if (e.Row < 0 || e.Column < 0)
            {
                return;
            }

            //クリックされた行を保持
            _selectedRow = e.Row;

            // ShowEntry reads _selectedRow, so the row must be stored before this call.
            await UiExecution.Context.ExecuteWithWaitAsync(ShowEntry);
        }

        /// <summary>
        /// 詳細画面を表示する
        /// </summary>
        /// <returns></returns>
        private async Task ShowEntry(CancellationToken token)
        {
            // The edit key is rebuilt from the clicked row. Only columns tagged CustomerId or
            // 事務組合SEQ are read, and if neither tag is present, the model keeps its defaults.
            JimuUnionMstModel model = new JimuUnionMstModel();
            SheetView sheet;

            try
            {
                sheet = spJimuUnionMst.ActiveSheet;
                WELMERA_Entry NsEntry = new WELMERA_Entry();

                //行タグのデータを確認
                foreach (Column column in sheet.Columns)
                {
                    switch (column.Tag as string)
                    {
                        case "CustomerId":
                            model.CustomerId = sheet.Cells[this._selectedRow, column.Index].Text.toString();
                            break;
                        case "事務組合SEQ":
                            // The sequence is taken from the cell's displayed text and converted
                            // with toInt.
                            model.事務組合SEQ = sheet.Cells[this._selectedRow, column.Index].Text.toInt();
                            break;
                        default:
                            break;
                    }
                }

                // Opens in Edit mode with the key read above, before any form exists.
                await NsEntry.ShowDetail(DisplayType.Edit, model);

                // A cancel stops here, after the detail is prepared but before a window is
                // created.
                token.ThrowIfCancellationRequested();
                DetailForm? frm = NsModalManager.Instance.CreateForm((Form)this.TopLevelControl, NsEntry, "詳細画面", 0, 0, false);

                if (frm == null)
                {
                    return;
                }

                //閉じるイベントはリスト画面に通知
                Form? actEntryForm = NsEntry.Parent as Form;
                if (actEntryForm != null)
                {
                    actEntryForm.FormClosed += async (s, e) =>
                    {
                        await UiExecution.Context.ExecuteWithWaitAsync(ViewProcess);
                    };
                }

                NsEntry.WELMERA_Entry_Close += (s, e) =>
                {
                    frm.CloseForm(true);
                };

                this.BeginInvoke(new Action(() =>
                {
                    // 子画面表示(モーダレス)
                    frm.Show();
                }));
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：WELMERA_List", UserInfo.CustomerId, UserInfo.UserId, UserSetting.SelectedJgy.toString(), "", "", "", "", "", "");
                // Errors are logged and shown as a dialog, not rethrown, because this runs from a
                // double-click.
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// スプレッドのセルがクリックされたときに発生するイベントハンドラメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpJimuUnionMst_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // A header click is handled completely here and cancelled, so it never selects the
            // column.
            SheetView sheet = spJimuUnionMst.ActiveSheet;

            if (e.ColumnHeader)
            {
                Cell headerCell = sheet.ColumnHeader.Cells[e.Row, e.Column];

                if (headerCell.CellType is FarPoint.Win.Spread.CellType.CheckBoxCellType)
                {
                    // A null header value counts as unchecked, so the first click sets it to true.
                    bool isChecked = (headerCell.Value != null && (bool)headerCell.Value);

                    // ヘッダーのチェックボックスをクリックした場合、列全体のチェックを切り替える
                    headerCell.Value = !isChecked;

                    // Every data row in that column is set to the header's new value.
                    for (int row = 0; row < sheet.RowCount; row++)
                    {
                        sheet.Cells[row, e.Column].Value = headerCell.Value;
                    }
                }
                else
                {
                    // 昇順・降順の切り替えを行ってソートする
                    int colIndex = e.Column;
                    SortIndicator currentSortIndicator = sheet.Columns[colIndex].SortIndicator;
                    // Ascending becomes Descending, and any other state, including None, becomes
                    // Ascending.
                    SortIndicator newSortIndicator = (currentSortIndicator == SortIndicator.Ascending) ? SortIndicator.Descending : SortIndicator.Ascending;
                    NsSpread.setSpreadColumnSort(ref spJimuUnionMst, new Dictionary<int, SortIndicator> { { colIndex, newSortIndicator } });
                }
                e.Cancel = true; // 列選択を防ぐため、Cancelを設定
                return;
            }

            // データ行でのチェックボックスのクリック制御
            if (e.Column == 0) // 選択チェックボックス列（例：0列目）
            {
                // A null cell counts as unchecked, so the first click checks it. Only column 0 is
                // toggled this way.
                bool isChecked = (bool?)sheet.Cells[e.Row, e.Column].Value ?? false;
                sheet.Cells[e.Row, e.Column].Value = !isChecked;
                e.Cancel = true; // 列選択を防ぐため、Cancelを設定
            }
        }

        /// <summary>
        /// モーダル子画面が閉じられたときのイベントハンドラ
        /// </summary>
        private async void WrapViewProcess(object sender, FormClosedEventArgs e)
        {
            // Registered as the modal close handler in SetImportItemLink, it reloads the grid when
            // the import modal closes.
            NsLog.NsLogger.Info("");
            await UiExecution.Context.ExecuteWithWaitAsync(ViewProcess);
        }

        /// <summary>
        /// 行番
        /// </summary>
        int _selectedRow = -1;

        #region 角丸枠線

        /// <summary>
        /// Attached to pnlSearch in the designer. It paints the panel as a filled rounded rectangle
        /// with a light gray border.
        /// </summary>
        private void panel_Paint(object sender, PaintEventArgs e)
        {
            if (!(sender is Panel panelSender)) return;

            int radius = 3; // 角丸の半径

            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // パネルのクライアント領域を取得しサイズ調整
            Rectangle rect = panelSender.ClientRectangle;
            // Shrinks the rectangle by one pixel so the right and bottom border lines fall inside
            // the client area.
            rect.Width -= 1;
            rect.Height -= 1;

            using (var path = GetRoundedRectanglePath(rect, radius))
            {
                // 背景をクリア
                var backColor = panelSender.Parent.BackColor;
                // Fills the whole panel with the parent's colour first, so the areas outside the
                // rounded corners match the surroundings.
                g.Clear(backColor);

                // パネルの背景色を描画
                using (var bgBrush = new SolidBrush(panelSender.BackColor))
                {
                    g.FillPath(bgBrush, path);
                }

                // 角丸枠線を描画
                using (Pen pen = new Pen(Color.LightGray, 1))
                {
                    g.DrawPath(pen, path);
                }
            }
        }

        /// <summary>
        /// Uses four 90-degree arcs of diameter radius*2, running left-top, right-top,
        /// right-bottom, left-bottom, and CloseFigure joins them with straight edges. With radius 3
        /// and a 979x59 rectangle, the arcs are 6x6 boxes at (0,0), (973,0), (973,53) and (0,53).
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath GetRoundedRectanglePath(Rectangle rect, int radius)
        {
            var path = new System.Drawing.Drawing2D.GraphicsPath();
            int diameter = radius * 2;

            // 左上
            path.AddArc(rect.X, rect.Y, diameter, diameter, 180, 90);
            // 右上
            path.AddArc(rect.Right - diameter, rect.Y, diameter, diameter, 270, 90);
            // 右下
            path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0, 90);
            // 左下
            path.AddArc(rect.X, rect.Bottom - diameter, diameter, diameter, 90, 90);

            path.CloseFigure();
            return path;
        }

        private void panel_Resize(object sender, EventArgs e)
        {
            // The painting depends on the panel size, so the whole panel is repainted on every
            // resize.
            pnlSearch.Invalidate();
        }

        #endregion
    }
}
