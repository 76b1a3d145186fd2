/*
 * Edits one job-post master row. A newly built control is a blank new entry, and
 * showJobPostMstDetail loads an existing row by key into glModel and into the three inputs. The
 * save button runs dataCheck, a confirm dialog and saveProcess. The delete button runs a confirm
 * dialog and deleteProcess, and both then call ThisClose. glModel and glDisplayType are the shared
 * state: showJobPostMstDetail sets them, saveProcess and deleteProcess write glModel back, and
 * IsEditing compares glModel with the inputs to block office switching. ThisClose either raises
 * JobPostMstDetail_Close and closes the hosting DetailForm, or resets the control to the new-entry
 * state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Galvetix.Utility;
using JobPostMst.Controller;
using JobPostMst.Model;
using Ns.Common;
using Ns.Common.User;
using TALROTIA.Common;

namespace TALROTIA
{
    /// <summary>
    /// 役職マスタ 登録・更新・削除（FacJobPostMstDetail が作る）。
    /// 作っただけの状態は新規登録。showJobPostMstDetail(Edit, キー) で既存の役職を表示する。
    /// </summary>
    public partial class ucJobPostMstDetail : UserControl, IDetailContent
    {
        /// <summary>保存・削除・キャンセルで画面を閉じたとき</summary>
        public event EventHandler JobPostMstDetail_Close;

        /// <summary>
        /// New, Edit or View; decides whether saveProcess inserts or updates, and which 役職SEQ
        /// dataCheck sends with the duplicate lookup.
        /// </summary>
        private ConstCommon.DisplayType glDisplayType = ConstCommon.DisplayType.New;
        /// <summary>
        /// Holds the row as loaded, or the key passed in; IsEditing treats it as the unchanged
        /// baseline, and saveProcess and deleteProcess copy the inputs into it and send it.
        /// </summary>
        private JobPostMstModel glModel = new JobPostMstModel();
        /// <summary>
        /// Holds the first control that failed the last dataCheck, which btnSave_Click focuses; it
        /// is reset at the start of each check.
        /// </summary>
        private Control errorCtrl = null;

        private readonly Label lblTitle = new Label { Text = "役職データ：新規作成", Font = new Font("メイリオ", 12F, FontStyle.Bold), Location = new Point(10, 10), AutoSize = true };
        private readonly ucTextBox utxtJobPostCode = new ucTextBox { Mandatory = true, MaxLength = 10, Location = new Point(130, 50), Size = new Size(150, 30) };
        /// <summary>
        /// The name's length limit is counted in bytes, not characters.
        /// </summary>
        private readonly ucTextBox utxtJobPostName = new ucTextBox { Mandatory = true, MaxLength = 40, MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte, Location = new Point(130, 90), Size = new Size(300, 30) };
        private readonly ucNumber unumJobPostAllowance = new ucNumber { MaxLength = 8, Location = new Point(130, 130), Size = new Size(150, 30) };
        private readonly ucButton btnSave = new ucButton { Title = "保存する", ApplyStyle = ucButton.ButtonStyle.Primary, Size = new Size(80, 30) };
        /// <summary>
        /// Stays hidden until showJobPostMstDetail loads a row in Edit mode.
        /// </summary>
        private readonly ucButton btnDelete = new ucButton { Title = "削除する", Size = new Size(80, 30), Visible = false };
        private readonly ucButton btnCancel = new ucButton { Title = "キャンセル", Size = new Size(80, 30) };

        public ucJobPostMstDetail()
        {
            Size = new Size(600, 230);
            Controls.Add(lblTitle);
            string[] labels = { "役職コード", "役職名称", "役職手当" };
            for (int i = 0; i < labels.Length; i++)
            {
                // Each label sits 5 px below its input: i = 1 gives y = 55 + 40 = 95, against the
                // name box at 90.
                Controls.Add(new Label { Text = labels[i], Location = new Point(20, 55 + 40 * i), AutoSize = true });
            }
            Controls.AddRange(new Control[] { utxtJobPostCode, utxtJobPostName, unumJobPostAllowance, btnSave, btnDelete, btnCancel });
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
            btnCancel.Click += (s, e) => ThisClose();
            // Places the buttons for the initial 600×230 size; OnResize repeats this whenever the
            // size changes.
            ApplyLayout();

            // 編集中は事業所の切替を止める（破棄で外す）
            UserSetting.SelectedJgyChanging += IsEditing;
            // The handler is attached through the UserSetting type, so it is unhooked on dispose;
            // otherwise office switches would keep calling a disposed control.
            Disposed += (s, e) => UserSetting.SelectedJgyChanging -= IsEditing;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ApplyLayout();
        }

        public void ApplyLayout()
        {
            // Buttons are pinned to the bottom edge: at 600×230, Cancel lands at (500, 185), Save
            // at (410, 185) and Delete at the left at (20, 185).
            btnCancel.Location = new Point(Width - 100, Height - 45);
            btnSave.Location = new Point(Width - 190, Height - 45);
            btnDelete.Location = new Point(20, Height - 45);
        }

        /// <summary>
        /// 表示処理：Edit / View はキー（CustomerId, 事業所SEQ, 役職SEQ）の役職を表示する
        /// </summary>
        public async Task showJobPostMstDetail(ConstCommon.DisplayType type, JobPostMstModel param)
        {
            glDisplayType = type;
            // A null param becomes an empty model, so later reads of glModel have an object to
            // work on.
            glModel = param ?? new JobPostMstModel();
            if (type == ConstCommon.DisplayType.New)
            {
                // New leaves the inputs and buttons untouched, with glModel holding whatever param
                // carried.
                return;
            }
            try
            {
                var con = new JobPostMstController();
                // The search result is turned into a model list and reduced to one primary model;
                // null means no matching row.
                var model = (JobPostMstModel)con.getPrimarySearchModel(con.getModelList(await con.search(glModel)));
                if (model == null)
                {
                    // 削除済み・存在しない役職
                    NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_W000011", null, null);
                    // Falls back to new-entry state, so a later save inserts instead of updating a
                    // missing row; the inputs stay as they were.
                    glDisplayType = ConstCommon.DisplayType.New;
                    glModel = new JobPostMstModel();
                    return;
                }
                glModel = model;
                lblTitle.Text = model.役職コード + ":" + model.役職名称;
                utxtJobPostCode.InputText = NsConvert.toString(model.役職コード);
                utxtJobPostName.InputText = NsConvert.toString(model.役職名称);
                unumJobPostAllowance.InputValue = model.役職手当;
                // View hides both Save and Delete, leaving only Cancel; Edit shows both.
                btnDelete.Visible = type == ConstCommon.DisplayType.Edit;
                btnSave.Visible = type == ConstCommon.DisplayType.Edit;
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：ucJobPostMstDetail", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004", null, null);
                // The exception is rethrown after logging and the dialog, so the caller that is
                // opening this screen also sees the failure.
                throw;
            }
        }

        /// <summary>
        /// 入力チェック（必須・桁数、同じ事業所で役職コードの重複）
        /// </summary>
        public async Task<bool> dataCheck()
        {
            bool result = true;
            errorCtrl = null;
            // The code box is checked before the name box, so when both fail, errorCtrl points at
            // the code.
            foreach (ucTextBox box in new[] { utxtJobPostCode, utxtJobPostName })
            {
                if (!box.DataCheck())
                {
                    // ??= keeps only the first failure.
                    errorCtrl ??= box;
                    result = false;
                }
            }
            // The duplicate lookup runs only when a code was entered.
            if (NsConvert.toString(utxtJobPostCode.InputText) != "")
            {
                // New passes 0 as 役職SEQ and Edit passes the loaded row's value, with the current
                // office as 事業所SEQ; any returned row counts as a duplicate.
                var dt = await new JobPostMstController().searchForCode(new JobPostMstModel
                {
                    CustomerId = UserInfo.CustomerId,
                    事業所SEQ = UserSetting.SelectedJgy,
                    役職SEQ = glDisplayType == ConstCommon.DisplayType.New ? 0 : glModel.役職SEQ,
                    役職コード = utxtJobPostCode.InputText,
                });
                if (dt != null && dt.Rows.Count > 0)
                {
                    utxtJobPostCode.SetMessage("既に同じ役職コードが登録されています。", true);
                    errorCtrl ??= utxtJobPostCode;
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// 保存：新規は役職SEQを採番（JG06）して登録、編集は更新
        /// </summary>
        public async Task saveProcess()
        {
            var con = new JobPostMstController();
            // The customer and office keys come from the signed-in user and the currently selected
            // office on every save, overwriting whatever glModel held.
            glModel.CustomerId = UserInfo.CustomerId;
            glModel.事業所SEQ = UserSetting.SelectedJgy;
            glModel.役職コード = utxtJobPostCode.InputText;
            glModel.役職名称 = utxtJobPostName.InputText;
            glModel.役職手当 = NsConvert.toInt(unumJobPostAllowance.InputValue);
            glModel.更新日時 = DateTime.Now;
            glModel.更新者ID = UserInfo.UserId;
            if (glDisplayType == ConstCommon.DisplayType.New)
            {
                // A new 役職SEQ is taken from the numbering service under NUMBERID_JOB_POST_MST,
                // asking for 1, before the insert.
                glModel.役職SEQ = await Numbering.ExecuteAsync(UserInfo.CustomerId, ConstCommon.NUMBERID_JOB_POST_MST, 1);
                glModel.削除フラグ = "0";
                glModel.作成日時 = DateTime.Now;
                glModel.作成者ID = UserInfo.UserId;
                await con.Insert(glModel);
                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("JobPostMst", OperationLog.OperationLogType.Insert, "役職マスタ", UserSetting.SelectedJgy));
                // Switching to Edit means a further saveProcess on this control updates the
                // inserted row instead of inserting a second one.
                glDisplayType = ConstCommon.DisplayType.Edit;
            }
            else
            {
                // Edit updates the row identified by the keys in glModel, which
                // showJobPostMstDetail loaded.
                await con.update(glModel);
                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("JobPostMst", OperationLog.OperationLogType.Update, "役職マスタ", UserSetting.SelectedJgy));
            }
        }

        /// <summary>
        /// 論理削除
        /// </summary>
        public async Task deleteProcess()
        {
            // The row is flagged through delLogicJobPostMst, not removed; the update stamp is set
            // along with the delete stamp.
            glModel.削除フラグ = "1";
            glModel.削除日時 = DateTime.Now;
            glModel.削除者ID = UserInfo.UserId;
            glModel.更新日時 = DateTime.Now;
            glModel.更新者ID = UserInfo.UserId;
            await new JobPostMstController().delLogicJobPostMst(glModel);
            await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("JobPostMst", OperationLog.OperationLogType.Delete, "役職マスタ", UserSetting.SelectedJgy));
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A failed check shows a dialog and focuses the first failing text box; nothing is
                // saved.
                if (!await dataCheck())
                {
                    NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_W000021", null, null);
                    (errorCtrl as ucTextBox)?.SetForcus();
                    return;
                }
                // Only a result of 0 from the confirm dialog continues; anything else leaves the
                // screen open with the inputs intact.
                if (NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_Q000001", null, null) != 0)
                {
                    return;
                }
                await saveProcess();
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_I000001", null, null);
                // Closing happens only after a successful save; an exception skips it and lands in
                // the catch, which logs and shows a dialog but does not rethrow.
                ThisClose();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：ucJobPostMstDetail", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004", null, null);
            }
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same rule as saving: only 0 from the confirmation proceeds.
                if (NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_Q000003", null, null) != 0)
                {
                    return;
                }
                await deleteProcess();
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_I000003", null, null);
                ThisClose();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：ucJobPostMstDetail", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004", null, null);
            }
        }

        /// <summary>
        /// 編集中（役職コード・名称・手当が表示したときと違う）なら事業所の切替を止める
        /// </summary>
        public void IsEditing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // |= keeps a cancel already set by another subscriber. For example, a loaded code
            // "A01" edited to "A02" compares unequal, so the office switch is cancelled.
            e.Cancel |= NsConvert.toString(glModel.役職コード) != NsConvert.toString(utxtJobPostCode.InputText)
                || NsConvert.toString(glModel.役職名称) != NsConvert.toString(utxtJobPostName.InputText)
                || glModel.役職手当 != NsConvert.toInt(unumJobPostAllowance.InputValue);
        }

        private void ThisClose()
        {
            // 一覧から開いたときは子画面を閉じる（メニューに直接置かれたときは新規に戻す）
            if (FindForm() is DetailForm frm)
            {
                // The close event fires before the form closes, so listeners run while the form
                // still exists.
                JobPostMstDetail_Close?.Invoke(this, EventArgs.Empty);
                frm.Close();
            }
            else
            {
                // Returns the control to the constructor's state: new mode, an empty model, the
                // default title, Delete hidden and Save shown.
                glDisplayType = ConstCommon.DisplayType.New;
                glModel = new JobPostMstModel();
                lblTitle.Text = "役職データ：新規作成";
                utxtJobPostCode.InputText = "";
                utxtJobPostName.InputText = "";
                unumJobPostAllowance.InputValue = null;
                btnDelete.Visible = false;
                btnSave.Visible = true;
            }
        }
    }
}
