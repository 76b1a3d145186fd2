/*
 * Handles user actions on the office list grid and opens office detail windows. A click on a
 * column header either toggles every checkbox cell in that column or reverses the column's sort. A
 * click on a body checkbox flips only that cell. A double-click on a row, or the New button after
 * checking the customer's office limit and numbering a new office, first updates the shared
 * UserSetting selection state and then calls ShowJgyMasterDetail. That method reuses an open
 * detail form with the same tag or loads a new one behind a wait dialog, and reloads the list
 * through SetScreen when the form closes.
 */
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using BELMEMEX.Model;
using TALROTIA;
using TALROTIA.Common;
using TALROTIA.BELMEMEX.Controller;
using Ns.Common;
using Ns.Common.Enums;
using Ns.Common.Exceptions;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Ns.Spread;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TALROTIA
{
    public partial class ucJgyDataSearch : UserControl, ISubContent, IEventHandlerTidyUp, IDetailContent
    {
        #region 列ヘッダーチェックボックスクリック時イベント

        /// <summary>
        /// FpSpread CellClick処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spKjnList_CellClick(object sender, CellClickEventArgs e)
        {
            // Both the header branch and the body branch below read and write this same active
            // sheet.
            SheetView viewSheet = this.spJgyList.ActiveSheet;
            //列ヘッダークリック時
            if (e.ColumnHeader)
            {
                Cell cell = viewSheet.ColumnHeader.Cells[e.Row, e.Column];
                if (cell.CellType is CheckBoxCellType)
                {
                    // A null header value counts as unchecked, so the first click turns a null
                    // header to true and copies true down the column.
                    bool @checked = cell.Value != null && (bool)cell.Value;
                    cell.Value = !@checked;
                    for (int i = 0; i < viewSheet.RowCount; i++)
                    {
                        // Only rows whose cell in this column is a checkbox get the header value;
                        // other cell types in the same column are left unchanged.
                        if (viewSheet.Cells[i, e.Column].CellType is CheckBoxCellType)
                        {
                            viewSheet.Cells[i, e.Column].Value = cell.Value;
                        }
                    }
                }
                else
                {
                    int columnNo = e.Column;
                    // Any indicator other than Ascending, including None, becomes Ascending, so an
                    // unsorted column sorts ascending first and descending on the next click.
                    SortIndicator sortIndicator = viewSheet.Columns[columnNo].SortIndicator == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;
                    // The dictionary holds only the clicked column, so the sort is always on a
                    // single column.
                    NsSpread.setSpreadColumnSort(ref this.spJgyList, new Dictionary<int, SortIndicator>() { { columnNo, sortIndicator } });
                }
                // Cancelling keeps the grid from applying its own header click handling after the
                // toggle or sort done here.
                e.Cancel = true;
                return;
            }

            // チェックボックスクリック時、クリックしたセルの値を変更する
            if (viewSheet.Cells[e.Row, e.Column].CellType is CheckBoxCellType)
            {
                // A null cell value is treated as false, so an empty checkbox becomes true on its
                // first click.
                var status = (bool?)viewSheet.Cells[e.Row, e.Column].Value;
                viewSheet.Cells[e.Row, e.Column].Value = !(status ?? false);
                e.Cancel = true;
                return;
            }
        }
        #endregion
        #region セルダブルクリック

        /// <summary>
        /// FpSpread CellDoubleClick処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spJgyList_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            SheetView viewSheet = new SheetView();
            JgyMasterModel model = new JgyMasterModel();

            try
            {


                viewSheet = this.spJgyList.ActiveSheet;
                // Double-clicks on the column header open nothing.
                if (e.ColumnHeader)
                {
                    e.Cancel = true;
                    return;
                }

                model.CustomerId = UserInfo.CustomerId;
                // Columns are found by their header name, so the values are still read correctly
                // if the columns are reordered.
                model.事業所名称 = NsConvert.toString(viewSheet.Cells[e.Row, DBCommon.GetTargetIndexFromColumnName(viewSheet, "事業所名称")].Value);
                model.事業所SEQ = NsConvert.toInt(viewSheet.Cells[e.Row, DBCommon.GetTargetIndexFromColumnName(viewSheet, "事業所SEQ")].Value);

                // The two values are compared as strings before SelectedJgy is overwritten, so the
                // flag is true only when the user picked an office other than the current one.
                bool jgyChangeFlg = NsConvert.toString(UserSetting.SelectedJgy) != NsConvert.toString(model.事業所SEQ);
                UserSetting.IsSkipClose = true;
                UserSetting.SelectedJgyName = model.事業所名称;
                UserSetting.SelectedJgy = model.事業所SEQ;
                // If setting SelectedJgy leaves SelectedJgyResult at 2, the handler stops here and
                // no detail window opens.
                if (UserSetting.SelectedJgyResult == 2) { return; }
                // The selection saved when a new-office form was opened is dropped before this
                // existing office's detail is shown.
                if (UserSetting.EnableEvacuation)
                { 
                    UserSetting.DropEvacuattionSelectedJgySeq();
                }
                this.ShowJgyMasterDetail(ConstCommon.DisplayType.Edit, model, jgyChangeFlg);
            }
            catch (Exception ex)
            {
                // The error is logged with the current selected office, a generic error dialog is
                // shown, and the exception is rethrown.
                NsLog.ErrorLog(ex, "TALROTIA：NSM_ucJgyDataSearch", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004");
                throw;
            }
        }
        #endregion

        #region 新規ボタンクリック
        /// <summary>
        /// 新規ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnNew_Click(object sender, EventArgs e)
        {
            //重複起動抑止
            if (NsModalManager.Instance.SetActiveDetailFormIfExist(EditNewFormTag)) { return; }

            MasterController masterCon = new MasterController();
            JgyMasterController conJgy = new JgyMasterController();
            JgyMasterModel modelJgy = new JgyMasterModel();
            DataTable dtMst = new DataTable();
            DataTable dt = new DataTable();

            try
            {
                // 事業所上限件数（CustomerMaster.MaxCountJGY）
                // 事業所件数
                dtMst = await masterCon.SearchCustomerOfUsageType(UserInfo.CustomerId);

                // An empty result means the customer's usage row was not found; the exception goes
                // to the catch below.
                if (dtMst.Rows.Count == 0)
                {
                    throw new Exception("CustomersもしくはUsageTypeMasterテーブルの情報が取得できませんでした：CustomerId=[" + UserInfo.CustomerId + "]");
                }
                modelJgy.CustomerId = NsConvert.toString(UserInfo.CustomerId);
                dt = await conJgy.GetJgyMstListCount(modelJgy, null);

                // An empty MaxCountJGY means no limit. Otherwise the limit is reached when the
                // count is equal or greater, e.g. a maximum of 5 with 5 offices shows the warning
                // and no number is taken.
                if (NsConvert.toString(dtMst.Rows[0]["MaxCountJGY"]) != "" &&
                    NsConvert.toInt(dtMst.Rows[0]["MaxCountJGY"]) <= NsConvert.toInt(dt.Rows[0]["事業所総件数"]))
                {
                    NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_W000099");
                    return;
                }

                JgyMasterModel model = new JgyMasterModel();
                model.CustomerId = UserInfo.CustomerId;
                // One new office number is taken before the detail is opened, so the detail form's
                // tag can use it.
                model.事業所SEQ = await Numbering.ExecuteAsync(UserInfo.CustomerId, ConstCommon.NUMBERID_JGY, 1);
                // 新規ボタン直後の一覧データ再取得による影響を緩和するため、閉じるボタン以外での自動クローズは無効化しておく
                UserSetting.IsSkipClose = true;
                // 一時的に選択事業所を切替
                UserSetting.EvacuateSelectedJgySeq();
                UserSetting.SelectedJgyName = "新規作成中";
                UserSetting.SelectedJgy = model.事業所SEQ;

                // 切替に成功しなかった場合、E0000023エラーメッセージが表示されているので抜ける
                if (UserSetting.SelectedJgy != model.事業所SEQ)
                {
                    UserSetting.DropEvacuattionSelectedJgySeq();
                    return;
                }

                // The flag is passed as true so the "selected office switched" message is shown
                // for a new office.
                this.ShowJgyMasterDetail(ConstCommon.DisplayType.New, model, true);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：NSM_ucJgyDataSearch", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004");
                throw;
            }
        }

        /// <summary>
        /// 詳細・新規画面表示
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="model"></param>
        /// <param name="jgyChangeFlg"></param>
        private void ShowJgyMasterDetail(ConstCommon.DisplayType mode, JgyMasterModel model, bool jgyChangeFlg)
        {
            //重複起動抑止
            if (NsModalManager.Instance.SetActiveDetailFormIfExist($"{model.事業所SEQ}"))
            {
                // The open form was just activated, but the message dialog takes focus, so the
                // form is activated again after the message closes.
                if (jgyChangeFlg)
                {
                    NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "選択事業所を切り替えました。", "メッセージ", NsMessageBoxIcon.Information, NsMessageButtons.OK);
                    NsModalManager.Instance.SetActiveDetailFormIfExist($"{model.事業所SEQ}");
                }
                return;
            }

            ucJgyMstDetail frmJgyMstDetail = new ucJgyMstDetail();
            // The detail data is loaded inside the modal wait dialog, so it is ready before the
            // host form is created.
            using (WaitForm frmWait = new WaitForm())
            {
                frmWait.MessageText = "Now Loading...";
                frmWait.AsyncOperation = async () => { await frmJgyMstDetail.showJgyMstDetail(mode, model); };
                frmWait.ShowDialog();
            }

            //詳細画面フォーム作成
            DetailForm frm = NsModalManager.Instance.CreateForm(this.TopLevelControl as Form, frmJgyMstDetail, "事業所データ検索詳細画面");
            // If CreateForm returns no form, nothing is shown, and for a new office the selection
            // saved earlier is not restored here.
            if (frm == null) { return; }
            if (mode == ConstCommon.DisplayType.New)
            {
                // New-office forms share EditNewFormTag, which btnNew_Click checks to block a
                // second new form. Existing offices are tagged with their SEQ, which the check at
                // the top of this method matches.
                frm.Tag = EditNewFormTag;
                UserSetting.EnableEvacuation = true;
                // Closing the new-office form restores the office selection that btnNew_Click
                // saved.
                frm.FormClosing += (s, e) => { UserSetting.RestoreSelectedJgySeq();};
            }
            else
            {
                frm.Tag = $"{model.事業所SEQ}";
            }

            // The close hook is added only when the detail control's parent is a Form.
            Form? parent = frmJgyMstDetail.Parent as Form;
            if (parent != null)
            {
                parent.FormClosed += (s, e) =>
                {
                    // After the detail window closes, the list is rebuilt by SetScreen under a
                    // loading display, and the owner window is brought to the front.
                    TALROTIA.Common.Util.ShowLoadingDisplay((Form)this.TopLevelControl, SetScreen);
                    if (parent.Owner != null) { parent.Owner.Activate(); }
                };
            }

            frmJgyMstDetail.ucJgyMstDetail_Close +=
                (s, e) =>
                {
                    // The detail control's own close request closes its host form.
                    frm.CloseForm(true);
                };

            if (jgyChangeFlg)
            {
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "選択事業所を切り替えました。", "メッセージ", NsMessageBoxIcon.Information, NsMessageButtons.OK);
            }

            // Show is used rather than ShowDialog, so the list stays usable while the detail is
            // open.
            frm.Show();
        }
        #endregion

        /// <summary>
        /// 自画面を閉じる
        /// </summary>
        private void ThisClose()
        {
            // Subscribers are notified before the control is disposed, so they can still use it in
            // their handlers.
            JgyMaster_Close?.Invoke(this, EventArgs.Empty);
            this.Dispose();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            MessageBox.Show("複数選択はない想定のため、後々削除します", "未実装");
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
