/*
 * Lists item sets in a grid and registers the checked ones as payroll items for one group,
 * identified by TaikeiSeq. SetScreen loads the user-defined sets first and the group's sets after
 * them, filters them by the search text, and binds the result to spPayrollItemList. While the user
 * set survives the filter it stays at row 0, frozen, and is flagged by isUserExists. Header clicks
 * either toggle a check column or sort, and sorting re-inserts that user row at the top. On save,
 * each checked ordinary row is numbered and inserted in its own transaction; if the user row was
 * checked, the user-settings dialog opens afterwards. Callers must call SetKeyInfo before
 * ShowInsertBasicItem, and they read ResultType and ResultModel when insertBasicItem_Close fires.
 */
using GrapeCity.Win.Buttons;
using GrapeCity.Win.Editors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

using static CALVERIA.View.InsertBasicItem.clsInsertBasicItem;

using Ns.Common;
using Ns.Common.Enums;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.DB;
using Ns.Spread;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;


using CALVERIA.Controller;
using CALVERIA.Model;
using CALVERIA.View.InsertBasicItem;

namespace ELDARO
{
    /// <summary>
    /// CALVERIA：賃給与項目設定　基本項目設定ユーザーコントロール
    /// </summary>
    public partial class ucInsertBasicItem : UserControl
                                            , Galvetix.Controls.Interface.IEventHandlerTidyUp
                                            , Galvetix.Controls.Interface.IDetailContent
    {
        #region "定数"
        /// <summary>
        /// 給与システムチェック列のインデックス
        /// </summary>
        private const int payrollSystemCheckRow = 1;

        /// <summary>
        /// 給与システム名称列のインデックス
        /// </summary>
        private const int payrollSystemNameRow = 0;

        /// <summary>
        /// スプレッド：項目セットチェック列
        /// </summary>
        private const int spreadItemCheckCol = 0;

        /// <summary>
        /// スプレッド：項目分類列
        /// </summary>
        private const int spreadItemClassCol = 2;

        /// <summary>
        /// スプレッド：セット項目タイプ列
        /// </summary>
        private const int spreadItemTypeCol = 3;

        /// <summary>
        /// スプレッド：項目セット連番列
        /// </summary>
        private const int spreadItemSerialNumCol = 1;

        /// <summary>
        /// Dialog created by ShowInsertUserAnySettings. Its close handler and its EndState are read
        /// later by ShowPayrollItemSettingDetails and btnSave_ClickProcess, so it must stay
        /// assigned after the popup opens.
        /// </summary>
        private ucInsertUserAnySettings insertUserAnySettings;
        private ucPayrollItemSettingsDetail payrollItemSettingsDetail;

        private ucProgressBar progressBar;
        #endregion

        #region "フィールド"
        /// <summary>
        /// Code table that SetScreen rebuilds and initializes on every load, including each search,
        /// before GetCodeName turns 項目分類 codes into display names.
        /// </summary>
        private Galvetix.Utility.CodeCommon codeCon;
        /// <summary>
        /// User-defined set rows from the last load. SetScreen uses row 0 to check whether the
        /// search kept the user set first, and CellClick uses it to rebuild the pinned top row
        /// after sorting.
        /// </summary>
        private DataTable dtUserItemSet = new DataTable();
        /// <summary>
        /// Row 0 counts as the user set in SaveProcess and CellClick only while this is true.
        /// SetScreen recomputes it after filtering.
        /// </summary>
        private bool isUserExists = false;//ユーザー任意設定が存在するかどうか
        /// <summary>
        /// Set by SaveProcess when the pinned user row is checked. Only true is ever assigned here,
        /// so it stays true for any later save on the same instance.
        /// </summary>
        private bool chekUserItem = false;
        /// <summary>
        /// Outcome code for the owner: 0 when the user-settings dialog completed, 1 when the save
        /// ran without a completed user dialog, and 2 on cancel.
        /// </summary>
        private int resultType;
        #endregion

        #region "プロパティ"
        /// <summary>
        /// Created at the end of ShowInsertBasicItem and passed to TidyUp subscribers.
        /// </summary>
        private Galvetix.Controls.Util.ControlTidyUp ctu;
        public int ResultType { get => resultType; set => resultType = value; }
        /// <summary>
        /// Replaced by the user-settings dialog's ResultModel when that dialog closes.
        /// </summary>
        public KyInsertNewModel ResultModel { get => resultModel; set => resultModel = value; }
        /// <summary>
        /// Group sequence that scopes the item-set query, every saved row, error logs and the
        /// operation log.
        /// </summary>
        public int TaikeiSeq { get => taikeiSeq; set => taikeiSeq = value; }

        /// <summary>
        /// Raised by ThisClose just before the hosting top-level control is disposed.
        /// </summary>
        public event System.EventHandler insertBasicItem_Close;
        /// <summary>
        /// Raised once the grid is loaded, carrying the ControlTidyUp built for this control.
        /// </summary>
        public event System.EventHandler<Galvetix.Controls.Util.ControlTidyUp> TidyUp;
        #endregion

        #region "コンストラクタ"
        private KyInsertNewModel resultModel = new KyInsertNewModel();
        private int taikeiSeq;

        /// <summary>
        /// CALVERIA：賃給与項目設定　基本項目設定ユーザーコントロールクラスのコンストラクタ
        /// </summary>
        public ucInsertBasicItem()
        {
            // The designer leaves pnScreen hidden; ShowInsertBasicItem makes it visible after the
            // data has loaded.
            InitializeComponent();
        }
        #endregion

        #region コントロール初期処理
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Re-running the layout on every resize keeps the footer pinned to the bottom and the
            // body filling the space between.
            this.ApplyLayout();

        }//OnResize

        /// <summary>
        /// レイアウトの設定
        /// </summary>
        public void ApplyLayout()
        {
            // Fits the panels to the control's current size. Example at 650 px high: the footer,
            // which is 50 px high, gets Top 650 − 50 = 600.
            pnScreen.Size = this.Size;

            // ヘッダー部
            pnHeader.Width = this.Width;
            // フッター部
            pnFooter.Top = this.Height - pnFooter.Height;
            // The body height subtracts the 70 px header and the 50 px filter height, so a 650 px
            // control gives 650 − 70 − 50 = 530, which matches the designer size.
            pnFooter.Width = this.Width;
            // ボディー
            pnBody.Size = new Size(this.Width, this.Height - pnHeader.Height - pnFilter.Height);

        }
        #endregion
        #region 画面表示
        /// <summary>
        /// 画面初期処理
        /// </summary>
        public async System.Threading.Tasks.Task ShowInsertBasicItem(System.Threading.CancellationToken token)
        {
            // A failure in column setup or loading is logged with the customer, user, office and
            // TaikeiSeq, and shown as a generic error. pnScreen then stays hidden.
            try
            {
                //スプレッドの項目を表示する設定
                NsSpread.SetSpreadColumnSetting(ref spPayrollItemList);

                // Applies the grid style flags before any data is bound.
                spPayrollItemList.SetSpreadStyle(true, true, true, false, false, true, true, false);


                // 画面項目の初期化
                await SetScreen(token);
                // After SetScreen rebinds the rows, focus returns to column 0, the check column.
                spPayrollItemList.ActiveSheet.ActiveColumnIndex = 0;

                // コントロールを有効に戻す
                ctu = new Galvetix.Controls.Util.ControlTidyUp(this);
                // Subscribers are notified only after the data has loaded.
                TidyUp?.Invoke(this, ctu);

                // 画面表示
                this.Show();

                // pnScreen is shown only on the first display; later calls find it already
                // visible.
                if (pnScreen.Visible == false)
                {
                    // カーソル位置設定
                    pnScreen.Visible = true;
                }
            }
            catch (Exception e)
            {
                Ns.Common.NsLog.ErrorLog(e, "ELDARO：CALVERIA_ucInsertBasicItem",
                    Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId,
                    NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy),
                    "", NsConvert.toString(TaikeiSeq));
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
                return;
            }

        }//ShowInsertBasicItem

        /// <summary>
        /// Must run before ShowInsertBasicItem, because SetScreen builds its query from TaikeiSeq.
        /// </summary>
        public void SetKeyInfo(int taikei)
        {
            TaikeiSeq = taikei;
        }

        /// <summary>
        /// 画面初期化処理
        /// </summary>
        private async Task SetScreen(System.Threading.CancellationToken token)
        {

            //共通
            // コントローラ生成
            KyItemTaikeiController taikeiCon = new KyItemTaikeiController();
            KyItemTaikeiModel taikeiparam = new KyItemTaikeiModel();

            // 独自
            KyItemSetController kyItemSetController = new KyItemSetController();
            KyItemModel param = new KyItemModel();
            FarPoint.Win.Spread.SheetView sheet = new SheetView();
            // Both sources are appended into this one table in order, so user-defined sets always
            // come before group sets before filtering.
            DataTable table = clsInsertBasicItem.CreateItemSetTable();
            DataTable dtTaikeiItem = new DataTable();

            // Exceptions are caught here and shown, so ShowInsertBasicItem and the search handlers
            // carry on even when loading fails.
            try
            {
                // コードを全て取得しておく
                codeCon = new CodeCommon();
                await codeCon.Initialize("ja");

                // The grid stays hidden while its rows are rebuilt; the finally block shows it
                // again even after an error.
                spPayrollItemList.Visible = false;

                sheet = spPayrollItemList.ActiveSheet;

                // Clears the rows of the previous load, so a search replaces the list instead of
                // appending to it.
                sheet.RowCount = 0;
                param.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
                param.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;
                param.体系グループSEQ = TaikeiSeq;

                // The user sets are fetched without parameters, while the group sets are scoped by
                // customer, office and TaikeiSeq.
                dtUserItemSet = await kyItemSetController.GetUserItemSet();

                dtTaikeiItem = await kyItemSetController.GetKyItemInTaikei(param);


                //ユーザー任意設定を一番上に設定するための2段階に分けて追加

                #region ユーザー任意設定項目の取得
                if (dtUserItemSet != null && dtUserItemSet.Rows.Count >= 1)
                {
                    // 項目セットテーブルに情報を格納する
                    SetItemSetTable(table, dtUserItemSet);
                    // Freezes the first row, which holds the user set because that set is added
                    // before the group sets.
                    sheet.FrozenRowCount = 1;
                    // Provisional value; it is recomputed after the search filter below.
                    isUserExists = true;
                }
                #endregion
                #region 基本項目設定項目の取得
                // Group sets are appended after the user set so that the user set keeps row 0.
                if (dtTaikeiItem != null && dtTaikeiItem.Rows.Count >= 1)
                {
                    // 項目セットテーブルに情報を格納する
                    SetItemSetTable(table, dtTaikeiItem);
                }
                #endregion

                // Filters by the search text across name, 勤怠, 単価, 支給 and 控除. The user flag then
                // stays true only if the first remaining row has the same 項目セットID as the first
                // user set. For example, a search that matches only group sets drops the user row,
                // the flag becomes false, and row 0 is then treated as an ordinary set.
                table = NsSpread.SearchFuzzy(table, new List<string> { "項目セット名称", "勤怠", "単価", "支給", "控除" }, NsConvert.toString(txtSearch.InputText));
                // 検索で外れたユーザー任意設定は先頭行にない
                isUserExists = dtUserItemSet != null && dtUserItemSet.Rows.Count >= 1 && table.Rows.Count >= 1
                    && NsConvert.toString(table.Rows[0]["項目セットID"]) == NsConvert.toString(dtUserItemSet.Rows[0]["項目セットID"]);
                //表示用項目分類を追加
                table.Columns.Add("表示用項目分類", typeof(string));

                // The display column is added after filtering, so both indexes are looked up by
                // name rather than fixed.
                int viewItemClass = table.Columns.IndexOf("表示用項目分類");
                int itemClass = table.Columns.IndexOf("項目分類");

                // Each row's 項目分類 code is converted to its name through the item_class code table.
                for (int i = 0; i <= table.Rows.Count - 1; i++)
                {
                    //項目分類を名称に変換
                    table.Rows[i][viewItemClass] = codeCon.GetCodeName("item_class", NsConvert.toString(table.Rows[i][itemClass]));
                }

                // スプレットデータ設定
                NsSpread.SetSpreadColumnSetting(ref spPayrollItemList);
                // Column settings are re-applied before binding because the table now carries the
                // extra display column.
                NsSpread.SetSpreadData(ref spPayrollItemList, table, 40);

            }
            catch (Exception e)
            {
                // Same logging as ShowInsertBasicItem, using the taikeiSeq field behind the
                // TaikeiSeq property.
                Ns.Common.NsLog.ErrorLog(e, "ELDARO：CALVERIA_ucInsertBasicItem",
                    Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId,
                    NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy),
                    "", NsConvert.toString(taikeiSeq));
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
                return;
            }
            finally
            {
                spPayrollItemList.Visible = true;
            }
        }//SetScreen
        #endregion

        #region 保存処理

        /// <summary>
        /// 保存処理
        /// </summary>
        /// <returns></returns>
        private async Task<bool> SaveProcess()
        {
            // 共通
            KyItemTaikeiModel kyItemTaikeiParam = new KyItemTaikeiModel();
            KyItemModel kyItemParam = new KyItemModel();

            // コントローラ生成
            KyItemTaikeiController itemTaikeiCon = new KyItemTaikeiController();
            KyItemController itemCon = new KyItemController();

            DBCommon dbCon = new DBCommon();
            DataTable dtResult = new DataTable();
            // Becomes false only when a detail-count query returns null; that stops the loop and
            // leads to rollback.
            bool result = true;
            int idxColItemType = 0;
            int idxColItemSetNum = 0;
            // Number of checked ordinary rows, always equal to targetRow.Count; the checked user
            // row is not counted.
            int cnt = 0;

            // 独自
            List<int> targetRow = new List<int>();
            List<int> targetItemSeq = new List<int>();
            ucProgressBar progress = new ucProgressBar();
            FarPoint.Win.Spread.SheetView sheet;

            try
            {
                sheet = spPayrollItemList.ActiveSheet;
                //画面データチェック処理
                if (!DataCheck())
                {
                    // DataCheck always returns true, so this return is never taken.
                    return false;
                }

                // 内部保持用の列を取得。
                // 通常の行では、コード情報を保持しているのだが、先頭の項目セットについては、オブジェクトの文字列を
                // 保持しているため、正しく取得できない。
                // このため、選択をした行の情報を一時保持することにした。
                // カラムもそうだが、ソートを行うとずれてしまうため、その考慮も必要であり、その届出対象かどうかも
                // 保持したいため、テーブルを使用する。
                idxColItemType = DBCommon.GetTargetIndexFromColumnName(sheet, "セット項目タイプ");
                idxColItemSetNum = DBCommon.GetTargetIndexFromColumnName(sheet, "項目セット連番");

                // A non-zero answer from the confirmation dialog means the user declined, and
                // nothing has been read or written yet.
                if (NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_Q000001") != 0)
                {
                    return false;
                }
                //選択されたチェックボックスを見つける
                for (int i = 0; i <= sheet.Rows.Count - 1; i++)
                {
                    // A row is selected only when its check-column cell really is a checkbox and
                    // its value converts to true.
                    if (sheet.Cells[i, spreadItemCheckCol].CellType is CheckBoxCellType
                            && NsConvert.toBool(sheet.Cells[i, spreadItemCheckCol].Value))
                    {
                        // The checked user row is not registered here. It only sets the flag, and
                        // its items are entered afterwards in the user-settings dialog.
                        if (i == 0 && isUserExists)
                        {
                            chekUserItem = true;
                            continue;
                        }

                        targetRow.Add(i);
                        cnt += 1;
                    }
                }

                // If nothing is checked, a warning is shown. If only the user row is checked, all
                // database work is skipped, the user dialog opens, and the method returns true.
                if (cnt <= 0)
                {
                    if (!chekUserItem)
                    {
                        NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000025");
                        return false;
                    }
                }
                else
                {
                    progress.Message = "保存処理中です。しばらくお待ちください。...";

                    //選択したチェックボックスの処理を行う
                    // プログレスバー表示
                    progress.ShowProgressBarForm((Form)this.TopLevelControl, cnt, 0, 1);
                    progress.ProgressDisp = true;
                    // 登録処理：スプレットのチェックのある分く繰り返し
                    for (int i = 0; i < cnt; i++)
                    {
                        // トランザクション開始
                        await dbCon.BeginTransaction(false);

                        kyItemParam.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
                        kyItemParam.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;
                        kyItemParam.体系グループSEQ = NsConvert.toInt(TaikeiSeq);
                        // The set ID and serial number are read through targetRow, so they come
                        // from the rows that were checked, using the columns located by header
                        // name.
                        kyItemParam.項目セットID = NsConvert.toString(sheet.Cells[targetRow[i], idxColItemType].Value);
                        kyItemParam.項目セット連番 = NsConvert.toInt(sheet.Cells[targetRow[i], idxColItemSetNum].Value);

                        // 項目SEQを付与するため、あらかじめ項目セットマスタから、体系グループ項目の設定を行っているため
                        // 「項目SEQ」の項目を持った行の読み込みを行う
                        dtResult = await itemCon.GetItemSetDetailCount(kyItemParam, dbCon);

                        // 失敗した場合はキャンセル
                        if (dtResult == null)
                        {
                            // Ends the loop; after it, result false triggers the rollback and the
                            // failure warning.
                            result = false;
                            break;
                        }

                        // 項目SEQを採番する
                        if (dtResult.Rows.Count > 0 && NsConvert.toInt(dtResult.Rows[0][0]) > 0)
                        {
                            // Only sets with a positive detail count are inserted and committed. A
                            // set whose count is zero is skipped with no insert and no commit.
                            kyItemParam.体系グループSEQ = NsConvert.toInt(TaikeiSeq);
                            // Reserves numbers under KY01 for the detail count and stores the
                            // returned value minus one. For example, a count of 3 and a return of
                            // 105 give 項目SEQ 104, which is also kept for the operation log.
                            kyItemParam.項目SEQ = await Numbering.ExecuteAsync(Galvetix.Utility.UserInfo.CustomerId, "KY01", NsConvert.toInt(dtResult.Rows[0][0])) - 1; // -1するのは必須だよ
                            targetItemSeq.Add(kyItemParam.項目SEQ);

                            // 賃金項目の登録処理
                            kyItemParam.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
                            kyItemParam.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;
                            kyItemParam.並び順 = 9999;  // 初期値
                            kyItemParam.入力順 = 999999;
                            // 共通項目
                            kyItemParam.作成日時 = DateTime.Now;
                            kyItemParam.作成者ID = Galvetix.Utility.UserInfo.UserId;
                            kyItemParam.更新日時 = DateTime.Now;
                            kyItemParam.更新者ID = Galvetix.Utility.UserInfo.UserId;


                            // 賃金項目体系の登録処理
                            kyItemTaikeiParam.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
                            kyItemTaikeiParam.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;
                            kyItemTaikeiParam.項目セットID = NsConvert.toString(sheet.Cells[targetRow[i], idxColItemType].Value);
                            kyItemTaikeiParam.項目セット連番 = NsConvert.toInt(sheet.Cells[targetRow[i], idxColItemSetNum].Value);
                            kyItemTaikeiParam.体系グループSEQ = NsConvert.toInt(TaikeiSeq);
                            // The flags are written as the strings "1" and "0", not as numbers.
                            kyItemTaikeiParam.有効フラグ = "1";
                            kyItemTaikeiParam.削除フラグ = "0";
                            // 共通項目
                            kyItemTaikeiParam.作成日時 = DateTime.Now;
                            kyItemTaikeiParam.作成者ID = Galvetix.Utility.UserInfo.UserId;
                            kyItemTaikeiParam.更新日時 = DateTime.Now;
                            kyItemTaikeiParam.更新者ID = Galvetix.Utility.UserInfo.UserId;

                            // 給与項目の配置登録
                            await itemCon.InsertPayrollItemFromItemSet(kyItemParam, dbCon);

                            // 体系グループ項目の配置登録
                            await itemTaikeiCon.Delete(kyItemTaikeiParam, dbCon);
                            // Delete runs with the same parameter object immediately before the
                            // group-item insert.
                            await itemTaikeiCon.InsertTargetPayrollItemTaikei(kyItemTaikeiParam, dbCon);

                            // コミット
                            if (result)
                            {
                                // Inside this branch result is always still true, because the only
                                // false assignment is followed by break. Progress advances once
                                // per committed set.
                                dbCon.TransCommit();
                                progress.AdvanceStepProgressBar(1, 1);
                            }//if
                        }
                    }

                    // 切断フラグ
                    dbCon.Close(true);

                    // 成功した場合は、完了メッセージを表示する
                    if (result)
                    {
                        // 操作ログの出力
                        foreach (var item in targetItemSeq)
                        {
                            // Writes one insert-type (I) operation log entry per numbered 項目SEQ,
                            // scoped to the office and TaikeiSeq.
                            await Galvetix.Utility.OperationLog.Insert(
                                Galvetix.Utility.OperationLog.CreateTemplateOperationLog(
                                    "CALVERIA"
                                    , Galvetix.Utility.OperationLog.OperationLogType.I
                                    , null
                                    , Ns.Common.User.UserSetting.SelectedJgy
                                    , null
                                    , null
                                    , null
                                    , TaikeiSeq
                                    , item
                                    , null
                                    , null
                                    , null
                                    , null
                                    , null
                                    , null
                                    , null
                                    , null
                                ));
                        }
                        // セット登録成功時メッセージ
                        if (chekUserItem)
                        {
                            // Shown when the user row was also checked, to tell the user that the
                            // user-defined item entry comes next.
                            NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "セット項目を登録しました。" + Environment.NewLine + "続いてユーザー任意項目の登録を行います。", "メッセージ", default(NsMessageBoxIcon), default(NsMessageButtons));
                        }
                        else
                        {
                            NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_I000001");
                        }
                    }
                    else
                    {
                        // On failure the transaction left open by the failing row is rolled back,
                        // and a warning replaces the completion message.
                        dbCon.TransRollback();
                        NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000016");
                    }
                    // Closed on both the success and failure paths, but not when an exception
                    // escapes.
                    progress.CloseProgressBar(1);
                }

                if (chekUserItem)
                {
                    // Opens after the basic sets are saved, or straight away when only the user
                    // row was checked.
                    ShowInsertUserAnySettings();//ユーザー任意設定画面を表示 
                }
            }
            catch
            {
                // Exceptions propagate to btnSave_ClickProcess and its UiExecution wrapper.
                throw;
            }

            // False when the user declined the confirmation, when nothing was checked, or when a
            // detail query failed.
            return result;


        }


        /// <summary>
        /// 入力データチェック処理
        /// </summary>
        /// <returns></returns>
        private bool DataCheck()
        {

            // No validation is performed; this always returns true.
            return true;
        }


        #endregion

        #region ユーザー任意設定
        private void ShowInsertUserAnySettings()
        {
            try
            {
                // セット登録画面を開く
                this.insertUserAnySettings = new ucInsertUserAnySettings();

                // Subscribed before the dialog is shown, so its close always copies back
                // ResultModel and then decides whether this control closes too.
                this.insertUserAnySettings.InsertUserAnySettings_Close += (s, e) =>
                {
                    this.ResultModel = this.insertUserAnySettings.ResultModel;
                    this.ShowPayrollItemSettingDetails();
                };
                this.insertUserAnySettings.ShowInsertUserAnySettings(taikeiSeq);
                Galvetix.Controls.NsModalManager.Instance.PopupDialogWindow(this.insertUserAnySettings, "ユーザー任意設定", false);
            }
            catch (Exception ex)
            {
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucInsertBasicItem",
                    Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId,
                    NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy),
                    "", NsConvert.toString(TaikeiSeq));
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
                return;
            }
        }
        #endregion

        #region ユーザー任意設定画面を閉じる時の処理
        private void ShowPayrollItemSettingDetails()
        {
            try
            {
                // 画面遷移対応（完了以外は戻る）
                if (!this.insertUserAnySettings.EndState)
                {
                    // A dialog that ended without completing leaves this control open so the user
                    // can continue here.
                    return;
                }
                // Completing the user dialog closes this control with result 0.
                this.ResultType = 0;
                this.ThisClose();
            }
            catch (Exception ex)
            {
                Ns.Common.NsLog.ErrorLog(ex, "ELDARO：CALVERIA_ucInsertBasicItem",
                    Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId,
                    NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy),
                    "", NsConvert.toString(taikeiSeq));
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
                return;
            }
        }
        #endregion

        #region 終了処理
        /// <summary>
        /// 閉じるクリック
        /// </summary>
        private void ThisClose()
        {
            // Raised before disposal, so subscribers can still read ResultType and ResultModel.
            // Disposing the top-level control closes the window that hosts this control.
            insertBasicItem_Close?.Invoke(this, EventArgs.Empty);
            ((System.ComponentModel.Component)(this.TopLevelControl))?.Dispose();
        }//ThisClose 
        #endregion

        #region イベント
        #region ボタン

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // ExecuteWithWaitAsync runs the save process, which takes a CancellationToken.
            await Ns.Common.UiExecution.UiExecution.Context.ExecuteWithWaitAsync(this.btnSave_ClickProcess);
        }
        /// <summary>
        /// 登録ボタンクリック
        /// </summary>
        /// <param name="token">キャンセルトークン</param>
        private async Task btnSave_ClickProcess(CancellationToken token)
        {
            // If the save returns false the control stays open, for example after the user
            // declined the confirmation or nothing was checked.
            if (!await SaveProcess()) return;

            // ResultType is 0 when the user-defined dialog ended with 完了 and 1 when only basic sets
            // were registered. Cancel sets 2.
            this.ResultType = chekUserItem && this.insertUserAnySettings.EndState ? 0 : 1;
            ThisClose();
        }//btnSave_Click

        /// <summary>
        /// キャンセルボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes with result 2 and saves nothing.
            this.ResultType = 2;
            ThisClose();
        }//btnCancel_Click

        private async void btnFilterApply_Click(object sender, EventArgs e)
        {

            await Ns.Common.UiExecution.UiExecution.Context.ExecuteWithWaitAsync(this.SetScreen);
        }

        /// <summary>
        /// Opens the user-settings dialog directly. The designer hides this button.
        /// </summary>
        private void btnUseUserSetting_Click(object sender, EventArgs e)
        {
            ShowInsertUserAnySettings();
        }

        private async void btnSearch_Click(object sender, EventArgs e)
        {

            // Rebuilds the whole list: both sources are queried again, then filtered by the
            // current search text.
            await Ns.Common.UiExecution.UiExecution.Context.ExecuteWithWaitAsync(this.SetScreen);
        }
        #endregion
        #region スプレッド

        /// <summary>
        /// スプレッドのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spPayrollItemList_CellClick(object sender, CellClickEventArgs e)
        {
            // Grid column indexes into which the pinned user row is rebuilt after sorting; column
            // 0, the check column, is not written.
            const int setColNumCol = 1;
            const int itemTypeCol = 2;
            const int itemSetIdCol = 3;
            const int itemSetNameCol = 4;
            const int kinmuCol = 5;
            const int tankaCol = 6;
            const int shikyuCol = 7;
            const int koujyoCol = 8;
            const int sekituImportKeyCol = 9;

            var sheet = spPayrollItemList.ActiveSheet;

            //ヘッダークリック
            if (e.ColumnHeader)
            {

                // クリックされたセルを取得
                Cell cell = sheet.ColumnHeader.Cells[e.Row, e.Column];

                // チェックボックス列だったら
                if (cell.CellType is CheckBoxCellType)
                {
                    // A header value of null counts as unchecked, so the first click sets the
                    // whole column to checked.
                    bool value = cell.Value != null && (bool)cell.Value;  // クリックされた時点の状態を取得
                    cell.Value = !value; // チェック状態を強制的にトグル

                    // 6) 列全体を反転状態に合わせて更新
                    for (int i = 0; i < sheet.RowCount; i++)
                    {
                        // Rows whose cell Tag is "済" keep their value during this pass.
                        if (sheet.Cells[i, e.Column].CellType is CheckBoxCellType)
                        {
                            if (NsConvert.toString(sheet.Cells[i, e.Column].Tag) != "済")
                                sheet.Cells[i, e.Column].Value = cell.Value; // 反転した値を適用
                        }
                    }

                    //セットIDの列がヘッダーがヘッダーの場合、すべてにvalueを反映させる
                    if (e.Column == spreadItemCheckCol)
                    {
                        // For column 0 a second pass sets every checkbox in the column, including
                        // the cells tagged "済" that the first pass skipped.
                        for (int i = 0; i < sheet.RowCount; i++)
                        {
                            if (sheet.Cells[i, e.Column].CellType is CheckBoxCellType)
                            {
                                sheet.Cells[i, e.Column].Value = cell.Value; // 反転した値を適用
                            }

                        }
                    }
                }//チェックボックスのとき
                else
                {
                    //ソート列
                    int colIndex = e.Column;
                    // The user row is removed before sorting so that it is not sorted among the
                    // other sets; it is re-inserted at row 0 afterwards.
                    if (isUserExists)
                    {
                        sheet.Rows.Get(0).Remove();
                    }


                    // 現在のソート状態を取得
                    SortIndicator currentOrder = sheet.Columns[colIndex].SortIndicator;

                    // 新しいソート順を決定（Noneの場合は昇順に設定）
                    SortIndicator newOrder = currentOrder == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;

                    // The new order is Descending only when the column is currently Ascending;
                    // None and Descending both become Ascending.
                    Dictionary<int, FarPoint.Win.Spread.Model.SortIndicator> sorts = new Dictionary<int, FarPoint.Win.Spread.Model.SortIndicator>();

                    sorts.Add(colIndex, newOrder);
                    NsSpread.setSpreadColumnSort(ref spPayrollItemList, sorts);
                    if (isUserExists)
                    {
                        // The re-inserted row is filled from dtUserItemSet row 0 for columns 1 to
                        // 9; the check column is not copied.
                        sheet.Rows.Add(0, 1);

                        sheet.Cells[0, setColNumCol].Value = dtUserItemSet.Rows[0]["項目セット連番"];
                        sheet.Cells[0, itemTypeCol].Value = dtUserItemSet.Rows[0]["項目分類"];
                        sheet.Cells[0, itemSetIdCol].Value = dtUserItemSet.Rows[0]["項目セットID"];
                        sheet.Cells[0, itemSetNameCol].Value = dtUserItemSet.Rows[0]["項目セット名称"];
                        sheet.Cells[0, kinmuCol].Value = dtUserItemSet.Rows[0]["勤怠"];
                        sheet.Cells[0, tankaCol].Value = dtUserItemSet.Rows[0]["単価"];
                        sheet.Cells[0, shikyuCol].Value = dtUserItemSet.Rows[0]["支給"];
                        sheet.Cells[0, koujyoCol].Value = dtUserItemSet.Rows[0]["控除"];
                        sheet.Cells[0, sekituImportKeyCol].Value = dtUserItemSet.Rows[0]["賃金管理データ移送先"];

                    }
                }


                // Cancelling stops the grid's own header handling, because the toggle or the sort
                // has already been done here.
                e.Cancel = true;
                return;
            }
            else
            {
                if (sheet.Cells[e.Row, e.Column].CellType is CheckBoxCellType)
                {
                    // A null value counts as false, so the first click checks the cell. Cells
                    // tagged "済" are never toggled.
                    bool? value = (bool?)sheet.Cells[e.Row, e.Column].Value;
                    if (NsConvert.toString(sheet.Cells[e.Row, e.Column].Tag) != "済") sheet.Cells[e.Row, e.Column].Value = !value.GetValueOrDefault();
                }
            }
        }

        private void spPayrollItemList_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            // Suppresses the grid's default double-click handling; each click has already been
            // handled by CellClick.
            e.Cancel = true;
        }


        #endregion

        #endregion
    }
}
