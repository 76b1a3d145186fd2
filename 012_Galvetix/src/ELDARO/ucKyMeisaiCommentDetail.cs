/*
 * Detail screen for one payroll-slip remark, which is a short code plus its text, used both to
 * create and to edit. The owner calls SetKeyInfo and then ShowKyMeisaiCommentDetail, which loads
 * the stored row in Edit mode. The Save and Delete buttons run inside a wait dialog. They confirm
 * with the user, call SaveData (which calls DataCheck) or perform a logical delete, write an
 * operation log, and raise KyMeisaiCommentDetail_Close. Codes are typed as at most two digits but
 * stored and compared zero-padded to four. A new record takes its SEQ from Numbering before it is
 * inserted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Ns.Common;
using Ns.Common.User;
using Ns.Common.UiExecution;
using Galvetix.Utility;

using NSA012.Controller;
using NSA012.Model;
using NSA012.View;

namespace ELDARO
{
    /// <summary>
    /// 給与明細備考詳細（ucKyMeisaiComment の新規作成・ダブルクリックで開く）
    /// </summary>
    public partial class ucKyMeisaiCommentDetail : UserControl, IDetailContent
    {
        /// <summary>画面タイプ</summary>
        private DisplayType displayType = DisplayType.New;

        /// <summary>キー情報（新規は CustomerId のみ）</summary>
        private KyMeisaiCommentModel keyModel = new KyMeisaiCommentModel();

        /// <summary>詳細画面を閉じる</summary>
        public event EventHandler KyMeisaiCommentDetail_Close;

        /// <summary>
        /// MaxLength 2 limits only what is typed. DataCheck and SaveData pad the value to four
        /// digits before comparing or storing it.
        /// </summary>
        private readonly ucTextBox txtCode = new ucTextBox { Name = "txtCode", Mandatory = true, MaxLength = 2, Width = 120 };
        private readonly ucTextBox txtComment = new ucTextBox { Name = "txtComment", Mandatory = true, Width = 480 };
        private readonly ucButton btnSave = new ucButton { Title = "保存", ApplyStyle = ucButton.ButtonStyle.Primary, Size = new Size(100, 30) };
        private readonly ucButton btnDelete = new ucButton { Title = "削除", Size = new Size(100, 30) };
        private readonly ucButton btnReturn = new ucButton { Title = "戻る", Size = new Size(100, 30) };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucKyMeisaiCommentDetail()
        {
            var grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(16) };
            grid.Controls.Add(new Label { Text = "給与明細備考コード", AutoSize = true }, 0, 0);
            grid.Controls.Add(txtCode, 1, 0);
            grid.Controls.Add(new Label { Text = "給与明細備考", AutoSize = true }, 0, 1);
            grid.Controls.Add(txtComment, 1, 1);
            var footer = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            // With right-to-left flow, the first control added (btnSave) sits at the right edge
            // and btnReturn sits at the left.
            footer.Controls.AddRange(new Control[] { btnSave, btnDelete, btnReturn });
            Controls.Add(grid);
            Controls.Add(footer);
            Size = new Size(680, 200);
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
            // Return raises the close event directly, with no save and no confirmation.
            btnReturn.Click += (s, e) => KyMeisaiCommentDetail_Close?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 親コントロールサイズに合わせて配置変更
        /// </summary>
        public void ApplyLayout()
        {
        }

        /// <summary>
        /// キー情報設定
        /// </summary>
        public void SetKeyInfo(DisplayType type, KyMeisaiCommentModel param)
        {
            // Only stores the mode and key. Nothing is read until ShowKyMeisaiCommentDetail uses
            // both.
            displayType = type;
            keyModel = param;
        }

        /// <summary>
        /// データ表示（編集は保存済みの行を読み込む）
        /// </summary>
        public async Task<bool> ShowKyMeisaiCommentDetail(CancellationToken token)
        {
            // Delete can only be used on an existing record. In New mode the inputs keep their
            // empty state and loading stops here.
            btnDelete.Enabled = displayType == DisplayType.Edit;
            if (displayType == DisplayType.New)
            {
                return true;
            }
            DataTable dt = await new KyMeisaiCommentController().GetTargetKyMeisaiComment(keyModel);
            if (dt.Rows.Count == 0)
            {
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_W000011");
                return false;
            }
            // keyModel is replaced by the loaded row, so later saves and deletes carry the stored
            // SEQ and columns. For the code display, stored 0007 becomes 7 and 0000 becomes 0,
            // because TrimStart removes every zero and PadLeft(1, '0') puts one back.
            keyModel = new KyMeisaiCommentController().GetKyMeisaiCommentModelList(dt)[0];
            // コードは4桁で保存されている（入力は2桁まで）
            txtCode.InputText = NsConvert.toString(keyModel.給与明細備考コード).TrimStart('0').PadLeft(1, '0');
            txtComment.InputText = keyModel.給与明細備考;
            return true;
        }

        /// <summary>
        /// 入力チェック：取込と同じ規則（clsKyMeisaiComment.ImportDataCheck）と、他の行とのコード重複
        /// </summary>
        public async Task<bool> DataCheck()
        {
            // The two inputs are wrapped in a one-row table with the import column names because
            // ImportDataCheck works on a DataTable. Its message and count come back through ref.
            var dt = new DataTable();
            dt.Columns.Add("給与明細備考コード");
            dt.Columns.Add("給与明細備考");
            dt.Rows.Add(txtCode.InputText, txtComment.InputText);
            string msg = "";
            int cnt = 0;
            bool ok = clsKyMeisaiComment.ImportDataCheck(dt, ref msg, ref cnt);
            if (ok)
            {
                // 取込と同じく、登録済みの行の中で4桁のコードを比べる
                string code = txtCode.InputText.PadLeft(4, '0');
                // The duplicate search runs only after the format check passes, and it loads every
                // remark of the customer. A row clashes when its padded code is equal but its SEQ
                // differs, so an edited record never clashes with its own row.
                DataTable rows = await new KyMeisaiCommentController().GetKyMeisaiCommentList(new KyMeisaiCommentModel { CustomerId = keyModel.CustomerId });
                if (rows.Rows.Cast<DataRow>().Any(r => NsConvert.toString(r["給与明細備考コード"]) == code && NsConvert.toInt(r["給与明細備考SEQ"]) != keyModel.給与明細備考SEQ))
                {
                    msg = $"給与明細備考コード：{txtCode.InputText} は登録済みです。";
                    ok = false;
                }
            }
            // Every error, including one caused by the remark text, is attached to the code box.
            txtCode.SetMessage(ok ? "" : msg.Trim(), !ok);
            return ok;
        }

        /// <summary>
        /// 保存：新規は採番して登録、編集は更新
        /// </summary>
        public async Task<bool> SaveData()
        {
            if (!await DataCheck())
            {
                return false;
            }
            var con = new KyMeisaiCommentController();
            // Padded the same way as in DataCheck, for example input 7 is stored as 0007.
            keyModel.給与明細備考コード = txtCode.InputText.PadLeft(4, '0');
            keyModel.給与明細備考 = txtComment.InputText;
            keyModel.削除フラグ = "0";
            keyModel.更新日時 = DateTime.Now;
            keyModel.更新者ID = UserInfo.UserId;
            // A new record gets its creator fields and a numbered SEQ before insert. Afterwards
            // the screen switches to Edit, so saving again updates the same row instead of
            // inserting a second one.
            if (displayType == DisplayType.New)
            {
                keyModel.作成日時 = DateTime.Now;
                keyModel.作成者ID = UserInfo.UserId;
                keyModel.給与明細備考SEQ = await Numbering.ExecuteAsync(keyModel.CustomerId, "JG10", 1);
                await con.Insert(keyModel);
                displayType = DisplayType.Edit;
                btnDelete.Enabled = true;
            }
            else
            {
                await con.Update(keyModel);
            }
            return true;
        }

        /// <summary>
        /// 保存ボタン
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            await UiExecution.Context.ExecuteWithWaitAsync(async token =>
            {
                try
                {
                    if (NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_Q000002") != NsMessageBox.IndexYesNo.Yes)
                    {
                        return;
                    }
                    // The log type is captured before SaveData, because a successful new save
                    // changes displayType to Edit.
                    var type = displayType == DisplayType.New ? OperationLog.OperationLogType.Insert : OperationLog.OperationLogType.Update;
                    if (!await SaveData())
                    {
                        // False from SaveData means the input check failed, and its message is
                        // already shown on the code box.
                        NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_W000021");
                        return;
                    }
                    // The log is written and the screen closes only after a successful save. Any
                    // exception in this block is logged and shown as a warning, and the screen
                    // stays open.
                    await OperationLog.Insert(OperationLog.CreateTemplateOperationLog(clsKyMeisaiComment.ProgramId, type, null, UserSetting.SelectedJgy));
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_I000002");
                    KyMeisaiCommentDetail_Close?.Invoke(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    NsLog.ErrorLog(ex, "ELDARO：NSA012_ucKyMeisaiCommentDetail", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_W000016");
                }
            });
        }

        /// <summary>
        /// 削除ボタン（削除フラグを立てる）
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            await UiExecution.Context.ExecuteWithWaitAsync(async token =>
            {
                try
                {
                    if (NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_Q000003") != NsMessageBox.IndexYesNo.Yes)
                    {
                        return;
                    }
                    // The delete is logical: flags are set on keyModel and it is sent through
                    // Update, with no row removal. Text typed since loading is not copied into
                    // keyModel first.
                    keyModel.削除フラグ = "1";
                    keyModel.削除日時 = DateTime.Now;
                    keyModel.削除者ID = UserInfo.UserId;
                    keyModel.更新日時 = DateTime.Now;
                    keyModel.更新者ID = UserInfo.UserId;
                    await new KyMeisaiCommentController().Update(keyModel);
                    await OperationLog.Insert(OperationLog.CreateTemplateOperationLog(clsKyMeisaiComment.ProgramId, OperationLog.OperationLogType.Delete, null, UserSetting.SelectedJgy));
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_I000003");
                    KyMeisaiCommentDetail_Close?.Invoke(this, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    NsLog.ErrorLog(ex, "ELDARO：NSA012_ucKyMeisaiCommentDetail", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_W000017");
                }
            });
        }
    }
}
