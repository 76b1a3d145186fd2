/*
 * Shows a grid of records for one target SEQ, and opens an entry frame to add or edit a row or
 * soft-deletes one. viewProcess fetches rows through JgyRouhoMstController.SearchList, adds
 * display columns (a hyphen-joined number and formatted dates), maps code columns to names and
 * binds the table to sprdList. The add button, the edit button and a row double-click each build a
 * WELROREX_EntryFrame inside a WaitForm, attach a frameClose handler that re-runs viewProcess, and
 * then open the frame modally. Delete asks for confirmation, marks the row deleted through the
 * controller and reloads. SetParam should run before viewProcess, because targetJgySeq and
 * mainDispType are read there; IsWareki and StrPrefCode are copied onto every frame.
 */
using FarPoint.Win.Spread;
using Ns.Common;
using Ns.Common.User;
using Galvetix.Controls;
using Ns.Spread;
using Galvetix.Utility;
using TALROTIA.Common;
using TALROTIA.BELMEMEX;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using static TALROTIA.Common.DataCommon;

namespace WELROREX
{
    public partial class WELROREX_List : UserControl
    {
        ucJgyMstEntry parentControl;        //登録コントロール
        /// <summary>
        /// Set only by SetParam and 0 until then. The search uses it as the SEQ whose rows are
        /// shown, and new records use it as their 事業所SEQ.
        /// </summary>
        int targetJgySeq;
        /// <summary>
        /// Never read here except to be passed as the last argument of ShowWELROREX_Entry.
        /// </summary>
        ConstCommon.DisplayType mainDispType;
        // 一覧のヘッダー列定義
        private const int LIST_COL_KBN = 0;
        private const int LIST_COL_NO = 1;
        private const int LIST_COL_NAME = 2;
        private const int LIST_COL_WORKPLACE = 3;
        private const int LIST_COL_SEQ = 4;

        // 一覧の最低行数
        private const int LIST_MINIMUM_ROWS = 5;
        /// <summary>
        /// Picks the last argument of toDispDateForList in viewProcess, true or false, and is
        /// copied to each entry frame.
        /// </summary>
        public bool IsWareki { get; set; }
        /// <summary>
        /// Not used in this control except to be handed to each entry frame before it is shown.
        /// </summary>
        public string StrPrefCode { get; set; }

        /// <summary>
        /// 詳細画面へ遷移することを親コントロールに伝えるイベント
        /// </summary>
        public event EventHandler gotoDetail_Eve;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WELROREX_List()
        {
            // Must run first: it creates sprdList and sprdList_Sheet1, which is null before this
            // call.
            InitializeComponent();

            // SpreadのGray線・DBブランク挿入制御処理
            FpSpreadExtention.SetSpreadStyle(sprdList_Sheet1, true, true, true, true);
        }

        /// <summary>
        /// 親コントロールから値を受け取る
        /// </summary>
        public void SetParam(int jgySeq, ConstCommon.DisplayType dispType)
        {
            // Only stores the values; nothing is reloaded, so the caller must call viewProcess
            // afterwards to see the new target.
            this.targetJgySeq = jgySeq;
            this.mainDispType = dispType;
        }

        /// <summary>
        /// 画面表示時の処理を行う
        /// </summary>
        public async Task viewProcess()
        {
            // A new model and controller are built on each call, so no search state is carried
            // between reloads.
            WELROREX.Model.JgyRouhoMstModel model = new WELROREX.Model.JgyRouhoMstModel();
            WELROREX.Controller.JgyRouhoMstController controller = new WELROREX.Controller.JgyRouhoMstController();

            var sheet = sprdList.ActiveSheet;
            DataTable dt = new DataTable();
            try
            {
                // 再描画を一時的に抑止する
                sprdList.Visible = false;

                // The logged-in customer and selected SEQ go in as 事業所SEQ, while the row filter is
                // the separate targetJgySeq.
                model.CustomerId = UserInfo.CustomerId;
                model.事業所SEQ = UserSetting.SelectedJgy;
                model.表示対象事業所SEQ = targetJgySeq;
                // dt is replaced by the returned table. The three display columns are then added
                // to it, and DataTable.Columns.Add throws if a column of that name already exists.
                dt = await controller.SearchList(model);

                //表示用の労働保険番号列を作成
                dt.Columns.Add("労働保険番号", typeof(string));
                dt.Columns.Add("労保関係成立年月日_整形", typeof(string));
                dt.Columns.Add("労保関係消滅年月日_整形", typeof(string));

                string ROU_NO;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Reset for each row so a number built for an earlier row cannot leak into a
                    // row with no number.
                    ROU_NO = "";

                    // If any of the four parts has text, all four are joined with hyphens, empty
                    // parts included. For example "12", "", "345", "6" gives "12--345-6".
                    if (NsConvert.toString(dt.Rows[i]["労保番号1"]) != ""
                        || NsConvert.toString(dt.Rows[i]["労保番号2"]) != ""
                        || NsConvert.toString(dt.Rows[i]["労保番号3"]) != ""
                        || NsConvert.toString(dt.Rows[i]["労保番号4"]) != "")
                    {
                        ROU_NO = $"{NsConvert.toString(dt.Rows[i]["労保番号1"])}-{NsConvert.toString(dt.Rows[i]["労保番号2"])}-{NsConvert.toString(dt.Rows[i]["労保番号3"])}-{NsConvert.toString(dt.Rows[i]["労保番号4"])}";

                    };

                    // The branch number is appended even when the four main parts were all empty.
                    // Branch "001" alone then gives "-001".
                    if (NsConvert.toString(dt.Rows[i]["労保枝番号"]) != "")
                    {
                        ROU_NO = ROU_NO + "-" + NsConvert.toString(dt.Rows[i]["労保枝番号"]);
                    };

                    // Rows with no number parts and no branch get an empty string, not DBNull.
                    dt.Rows[i]["労働保険番号"] = ROU_NO;

                    //和暦変換設定が「和暦」の場合
                    if (IsWareki)
                    {
                        // Empty source dates are skipped, so the formatted column stays DBNull for
                        // them. The only difference from the else branch is the final true.
                        if (NsConvert.toString(dt.Rows[i]["労保関係成立年月日"]) != "")
                        {
                            dt.Rows[i]["労保関係成立年月日_整形"] = NsConvert.toDispDateForList(NsConvert.toString(dt.Rows[i]["労保関係成立年月日"]), "1", true);
                        }

                        if (NsConvert.toString(dt.Rows[i]["労保関係消滅年月日"]) != "")
                        {
                            dt.Rows[i]["労保関係消滅年月日_整形"] = NsConvert.toDispDateForList(NsConvert.toString(dt.Rows[i]["労保関係消滅年月日"]), "1", true);
                        }
                    }
                    //和暦変換設定が「西暦」の場合
                    else
                    {
                        // Same formatting as the branch above but with false as the last argument.
                        if (NsConvert.toString(dt.Rows[i]["労保関係成立年月日"]) != "")
                        {
                            dt.Rows[i]["労保関係成立年月日_整形"] = NsConvert.toDispDateForList(NsConvert.toString(dt.Rows[i]["労保関係成立年月日"]), "1", false);
                        }

                        if (NsConvert.toString(dt.Rows[i]["労保関係消滅年月日"]) != "")
                        {
                            dt.Rows[i]["労保関係消滅年月日_整形"] = NsConvert.toDispDateForList(NsConvert.toString(dt.Rows[i]["労保関係消滅年月日"]), "1", false);
                        }
                    }
                }

                //「適用区分」コードを区分名に変更
                Util.applyCodeToNameMapping(dt, DataCommon.getRouhoApplyIdList(), "労保関係適用区分", "労保関係適用値", "Key", "Value2");
                //「成立区分」コードを区分名に変更
                Util.applyCodeToNameMapping(dt, DataCommon.getRouhoStartIdList(), "労保関係成立区分", "労保関係成立区分値", "Key", "Value2");
                //「計算区分」コードを区分名に変更
                Util.applyCodeToNameMapping(dt, DataCommon.getRouhoCalcIdList(), "労保関係計算区分", "労保関係計算区分値", "Key", "Value2");
                //「雇保区分」コードを区分名に変更
                Util.applyCodeToNameMapping(dt, DataCommon.getRouhoKohoIdList(), "雇保区分", "雇保区分値", "Key", "Value2");
                // Whole-row selection makes a click highlight the row, while the edit and delete
                // buttons still read ActiveRowIndex and ActiveColumnIndex.
                sheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
                sprdList.SetSpreadStyle(true, true, true, false, false, true, true, false);
                // Column settings are applied before SetSpreadData binds dt, so the data lands in
                // columns that are already configured.
                NsSpread.SetSpreadColumnSetting(ref sprdList);
                NsSpread.SetSpreadData(ref sprdList, dt, 40);

            }
            catch (System.Exception ex)
            {
                //共通ログ出力
                NsLog.ErrorLog(ex, "TALROTIA：WELROREX_List", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                // After logging and the message the exception is rethrown, so an awaiting caller
                // such as ubtnDel_Click also sees it. The finally block still makes the grid
                // visible again.
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
                throw;
            }
            finally
            {
                // 再描画を再開
                sprdList.Visible = true;
            }
        }

        /// <summary>
        /// [新規作成]クリック時の処理
        /// </summary>
        private void ubtnAdd_Click(object sender, EventArgs e)
        {
            // The model starts empty; only CustomerId and 事業所SEQ are filled below, because this
            // opens the frame for a new record.
            WELROREX.Model.JgyRouhoMstModel model = new WELROREX.Model.JgyRouhoMstModel();
            WELROREX_EntryFrame frame = new WELROREX_EntryFrame();
            try
            {

                //行がクリックされたことを親コントロールに伝える
                gotoDetail_Eve?.Invoke(sender, e);

                // ShowDialog blocks while AsyncOperation prepares the frame. A failure inside it
                // is read from OperationException afterwards and rethrown, so the catch below logs
                // it.
                WaitForm waiting = new WaitForm
                {
                    MessageText = "Now Loading...",
                    AsyncOperation = async () =>
                    {
                        // A new record takes the list's targetJgySeq, not UserSetting.SelectedJgy
                        // as the search does.
                        model.CustomerId = UserInfo.CustomerId;
                        model.事業所SEQ = targetJgySeq;
                        frame.IsWareki = IsWareki;
                        frame.StrPrefCode = StrPrefCode;
                        await frame.ShowWELROREX_Entry(model, ConstCommon.DisplayType.New,mainDispType);
                    }
                };
                // using disposes the wait form as soon as the dialog closes, before the entry
                // frame itself is opened.
                using (waiting)
                {
                    waiting.ShowDialog();

                    // 例外発生時は、処理を抜ける
                    if (waiting.OperationException != null)
                    {
                        throw waiting.OperationException;
                    }
                }

                //下部画面の閉じるボタンが押されたときの処理
                frame.frameClose +=
                    async (object s, EventArgs r) => { await viewProcess(); };

                // The frameClose handler is attached before the frame opens, so closing it re-runs
                // viewProcess and the list shows the saved changes.
                NsModalManager.Instance.OpenModalWindow((Form)TopLevelControl, frame);
            }
            catch (System.Exception ex)
            {
                //共通ログ出力
                NsLog.ErrorLog(ex, "TALROTIA：WELROREX_List", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
                throw;
            }
        }

        /// <summary>
        /// [修正]クリック時の処理
        /// </summary>
        private void ubtnEdit_Click(object sender, EventArgs e)
        {
            WELROREX.Model.JgyRouhoMstModel model = new WELROREX.Model.JgyRouhoMstModel();
            WELROREX_EntryFrame frame = new WELROREX_EntryFrame();
            try
            {
                //行がクリックされたことを親コントロールに伝える
                gotoDetail_Eve?.Invoke(sender, e);

                var sheet = sprdList.ActiveSheet;
                // ActiveRowIndex is -1 when no row is active (for example an empty list). That
                // case shows a warning and opens nothing.
                int selerow = sheet.ActiveRowIndex;
                int selecol = sheet.ActiveColumnIndex;
                if (selerow == -1)
                {
                    NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000025", null, null);
                    return;
                }

                // KbN列がアクティブの場合は、何も動作させない。
                if (selecol == LIST_COL_KBN)
                {
                    // An active cell in column 0 is treated the same as having no selection.
                    NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000025", null, null);
                    return;
                }

                // Modelの値を設定
                foreach (Column column in sheet.Columns)
                {
                    // Key values are read from the active row's cells in columns whose Tag is one
                    // of the three key names; other tags and untagged columns are ignored. If no
                    // tag matches, the model keeps its defaults.
                    var tag = column.Tag as string;
                    if (tag != null)
                    {
                        switch (tag)
                        {
                            case "CustomerId":
                                model.CustomerId = NsConvert.toString(sheet.Cells[selerow, column.Index].Text);
                                break;
                            case "事業所SEQ":
                                model.事業所SEQ = NsConvert.toInt(sheet.Cells[selerow, column.Index].Text);
                                break;
                            case "事業所労保SEQ":
                                model.事業所労保SEQ = NsConvert.toInt(sheet.Cells[selerow, column.Index].Text);
                                break;
                        }
                    }
                }

                // Unlike the add path, CustomerId and 事業所SEQ come from the selected row, not from
                // UserInfo or targetJgySeq.
                WaitForm waiting = new WaitForm
                {
                    MessageText = "Now Loading...",
                    AsyncOperation = async () =>
                    {
                        frame.IsWareki = IsWareki;
                        frame.StrPrefCode = StrPrefCode;
                        await frame.ShowWELROREX_Entry(model, ConstCommon.DisplayType.Edit,mainDispType);
                    }
                };
                using (waiting)
                {
                    waiting.ShowDialog();

                    // 例外発生時は、処理を抜ける
                    if (waiting.OperationException != null)
                    {
                        throw waiting.OperationException;
                    }
                }

                //下部画面の閉じるボタンが押されたときの処理
                frame.frameClose +=
                    async (object s, EventArgs r) => { await viewProcess(); };

                NsModalManager.Instance.OpenModalWindow((Form)TopLevelControl, frame);
            }
            catch (System.Exception ex)
            {
                //共通ログ出力
                NsLog.ErrorLog(ex, "TALROTIA：WELROREX_List", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
                throw;
            }
        }

        /// <summary>
        /// [削除]クリック時の処理
        /// </summary>
        private async void ubtnDel_Click(object sender, EventArgs e)
        {
            var sheet = sprdList.ActiveSheet;
            // These row and column checks match ubtnEdit_Click. deleteProcess reads the same
            // active cell again and does not check for -1, so these checks are what keep it from
            // running with no row.
            int iRow = sheet.ActiveRowIndex;
            int iCol = sheet.ActiveColumnIndex;

            // アクティブな行が存在しない場合
            if (iRow == -1)
            {
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000025", null, null);
                return;
            }
            // KbN列がアクティブの場合は、何も動作させない。
            if (iCol == LIST_COL_KBN)
            {
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000025", null, null);
                return;
            }

            // 削除確認メッセージを出して、完了メッセージを出す
            if (NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_Q000003", null, null) != 0)
            {
                // Any return value other than 0 from the confirmation dialog cancels, and nothing
                // is deleted.
                return;
            }
            await deleteProcess();

            // Reached only if deleteProcess did not throw, because it rethrows after logging. On
            // failure, neither the completion message nor the reload happens.
            NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_I000003", null, null);

            // 再読み込み
            await viewProcess();
        }

        /// <summary>
        /// 削除の処理を行う
        /// </summary>
        private async Task deleteProcess()
        {
            WELROREX.Model.JgyRouhoMstModel model = new WELROREX.Model.JgyRouhoMstModel();
            WELROREX.Controller.JgyRouhoMstController controller = new WELROREX.Controller.JgyRouhoMstController();
            try
            {
                // Precondition: called only after ubtnDel_Click has rejected an inactive row,
                // because iRow is used as a cell index below without a check.
                var sheet = sprdList.ActiveSheet;
                int iRow = sheet.ActiveRowIndex;
                int iCol = sheet.ActiveColumnIndex;

                // KbN列がアクティブの場合は、何も動作させない。
                if (iCol == LIST_COL_KBN)
                {
                    // Unlike the caller's check, this return shows no message and leaves the
                    // record unchanged.
                    return;
                }

                // Modelの値を設定
                foreach (Column column in sheet.Columns)
                {
                    var tag = column.Tag as string;

                    if (tag != null)
                    {
                        switch (tag)
                        {
                            case "CustomerId":
                                model.CustomerId = NsConvert.toString(sheet.Cells[iRow, column.Index].Text);
                                break;
                            case "事業所SEQ":
                                model.事業所SEQ = NsConvert.toInt(sheet.Cells[iRow, column.Index].Text);
                                break;
                            case "事業所労保SEQ":
                                model.事業所労保SEQ = NsConvert.toInt(sheet.Cells[iRow, column.Index].Text);
                                break;
                        }
                    }
                }
                // The record is deleted logically through the flag "1" rather than removed. The
                // deletion and update times come from two separate DateTime.Now calls on the local
                // clock.
                model.削除フラグ = "1";
                model.削除日時 = DateTime.Now;
                model.削除者ID = NsConvert.toString(UserInfo.UserId);
                model.更新日時 = DateTime.Now;
                model.更新者ID = NsConvert.toString(UserInfo.UserId);

                // DB削除
                await controller.DelLogicJgyRouhoMst(model);
            }
            catch (System.Exception ex)
            {
                //共通ログ出力
                NsLog.ErrorLog(ex, "TALROTIA：WELROREX_List", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                // The error dialog is shown here and the exception rethrown, so the caller skips
                // its completion message and reload.
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
                throw;
            }
        }

        /// <summary>
        /// 一覧のダブルクリック時の処理
        /// </summary>
        private void sprdList_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            WELROREX.Model.JgyRouhoMstModel model = new WELROREX.Model.JgyRouhoMstModel();
            WELROREX_EntryFrame frame = new WELROREX_EntryFrame();
            try
            {
                // Raised before the header and range checks, so the parent is notified even for a
                // double-click that then returns without opening anything.
                gotoDetail_Eve?.Invoke(sender, e);
                var sheet = sprdList.ActiveSheet;
                // Double-clicks on the column header are ignored.
                if (e.ColumnHeader)
                {
                    return;
                }
                if (e.Row < 0 || e.Column < 0)
                {
                    return;
                }

                // Modelの値を設定
                foreach (Column column in sheet.Columns)
                {
                    var tag = column.Tag as string;
                    if (tag != null)
                    {
                        switch (tag)
                        {
                            case "CustomerId":
                                // Keys come from the clicked row e.Row rather than ActiveRowIndex,
                                // and column 0 is not excluded here as it is for the buttons.
                                model.CustomerId = NsConvert.toString(sheet.Cells[e.Row, column.Index].Text);
                                break;
                            case "事業所SEQ":
                                model.事業所SEQ = NsConvert.toInt(sheet.Cells[e.Row, column.Index].Text);
                                break;
                            case "事業所労保SEQ":
                                model.事業所労保SEQ = NsConvert.toInt(sheet.Cells[e.Row, column.Index].Text);
                                break;
                        }
                    }
                }
                WaitForm waiting = new WaitForm
                {
                    MessageText = "Now Loading...",
                    AsyncOperation = async () =>
                    {
                        frame.IsWareki = IsWareki;
                        frame.StrPrefCode = StrPrefCode;
                        // Opens in the same Edit mode as ubtnEdit_Click with the model read from
                        // the clicked row. A frame that is closed reloads the list through the
                        // frameClose handler attached below.
                        await frame.ShowWELROREX_Entry(model, ConstCommon.DisplayType.Edit,mainDispType);
                    }
                };
                using (waiting)
                {
                    waiting.ShowDialog();

                    // 例外発生時は、処理を抜ける
                    if (waiting.OperationException != null)
                    {
                        throw waiting.OperationException;
                    }
                }

                //下部画面の閉じるボタンが押されたときの処理
                frame.frameClose +=
                    async (object s, EventArgs r) => { await viewProcess(); };

                NsModalManager.Instance.OpenModalWindow((Form)TopLevelControl, frame);
            }
            catch (System.Exception ex)
            {
                //共通ログ出力
                NsLog.ErrorLog(ex, "TALROTIA：WELROREX_List", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
                throw;
            }
        }

    }
}
