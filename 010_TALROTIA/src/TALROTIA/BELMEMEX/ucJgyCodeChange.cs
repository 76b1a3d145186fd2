/*
 * Shows an existing office code and name and lets the user enter a new code for it. The host
 * assigns paramJgyCode and paramJgyName before Load, which copies them into the disabled "before"
 * fields. Save checks the new code, asks for confirmation, then runs saveProcess inside a wait
 * dialog. saveProcess updates the office record and inserts a history row in one transaction, then
 * writes an operation log. On success booNormalEnd and newJgyCode are set for the host to read,
 * and ThisClose closes the parent form. errorCtrl carries the first failing control from dataCheck
 * to setErrorControlFocus.
 */
using System.ComponentModel;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.Utility;
using System.Data;
using Galvetix.Controls;
using BELMEMEX.Model;
using TALROTIA.BELMEMEX.Controller;
using Ns.Common;
using Ns.Common.Enums;
using Ns.Common.User;
using Galvetix.Utility.Provider.Common;

namespace TALROTIA.BELMEMEX
{
    public partial class ucJgyCodeChange : UserControl, Galvetix.Controls.Interface.IDetailContent
    {
        /// <summary>
        /// Raised by ThisClose after asking the parent form to close, on both cancel and successful
        /// save.
        /// </summary>
        public event EventHandler? FormClose_Eve;

        /// <summary>
        /// Becomes true only after saveProcess returns without throwing; the host reads it after
        /// closing to tell a saved change from a cancel.
        /// </summary>
        public bool booNormalEnd = false;                               // 正常終了フラグ
        /// <summary>
        /// Must be assigned before Load, which copies it into the before-code field that
        /// saveProcess later uses to look up the record.
        /// </summary>
        public int paramJgyCode = 0;                                    // 事業所コード
        public string paramJgyName;                                     // 事業所コード名称
        /// <summary>
        /// Taken from the after-code text only after a successful save; otherwise stays 0.
        /// </summary>
        public int newJgyCode = 0;                                      // 変更後の事業所コード

        /// <summary>
        /// Set by dataCheck to the first control that failed, then consumed and cleared by
        /// setErrorControlFocus.
        /// </summary>
        private Control errorCtrl = null;

        public ucJgyCodeChange()
        {

            this.InitializeComponent();
            // Hiding the notes and shrinking the height from the designer's 260 to 220 fires
            // OnResize, so the wrapper panel shrinks with it.
            lblAnnotation1.Visible = false;
            lblAnnotation2.Visible = false;

            this.Height = 220;
        }

        private void ucJgyCodeChange_Load(object sender, EventArgs e)
        {
            unumJgyCodeBefore.InputValue = NsConvert.toInt(paramJgyCode);

            utxtJgyNameBefore.InputText = NsConvert.toString(paramJgyName);
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            JgyMasterController con = new JgyMasterController();
            JgyMasterModel param = new JgyMasterModel();

            try
            {
                // チェック処理
                if (await dataCheck() == false)
                {
                    NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_W000021");
                    setErrorControlFocus();
                    return;
                }

                // 確認メッセージ
                if (NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "事業所コードを変更します。よろしいですか？",
                    "メッセージ", NsMessageBoxIcon.Question, NsMessageButtons.OKCancel) != (int)NsDialogResult.OK)
                {
                    return;
                }

                // Exceptions raised inside the async operation are caught by the wait form and
                // exposed through OperationException, so they are rethrown after the dialog closes
                // to reach the catch below.
                Galvetix.Controls.WaitForm wf = new Galvetix.Controls.WaitForm();
                wf.MessageText = "保存中...";
                wf.AsyncOperation = async () =>
                {
                    await saveProcess();

                    // Skipped when saveProcess throws, so booNormalEnd stays false and newJgyCode
                    // keeps 0.
                    booNormalEnd = true;

                    newJgyCode = NsConvert.toInt(unumJgyCodeAfter.InputText);

                };
                using (Galvetix.Controls.WaitForm formWaitForm = wf)
                {
                    formWaitForm.ShowDialog();
                    if (formWaitForm.OperationException != null)
                    {
                        throw formWaitForm.OperationException;
                    }
                }

                if (booNormalEnd == true)
                {
                    NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_I000001");
                    ThisClose();
                    return;
                }

            }
            catch (Exception ex)
            {
                //例外エラーのログを残す
                NsLog.ErrorLog(ex, "TALROTIA：BELMEMEX_ucJgyCodeChange", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                // Every failure ends here and the control stays open. A missing office shows its
                // own error dialog inside saveProcess, then this generic one.
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004");
                return;
            }

            return; 
        }

        /// <summary>
        /// Both checks run in full. result starts true, so only the first failure sets errorCtrl.
        /// </summary>
        private async Task<bool> dataCheck()
        {
            // データ取得
            JgyMasterController con = new JgyMasterController();
            JgyMasterModel paramJgy = new JgyMasterModel();
            DataTable dtJgyList = new DataTable();
            bool result = true;

            //必須チェック
            if (NsConvert.toString(unumJgyCodeAfter.InputText) == "")
            {
                unumJgyCodeAfter.SetMessage("入力は必須です。", true);
                if (result == true)
                {
                    errorCtrl = unumJgyCodeAfter;
                }
                result = false;
            }

            //すでに同じ事業所コードが登録されていないかチェック
            paramJgy.CustomerId = Ns.Common.NsConvert.toString(Galvetix.Utility.UserInfo.CustomerId);
            //事業所コードの存在チェック
            dtJgyList = await con.GetJgyMstList(paramJgy);

            // Codes are compared as strings left-padded to six digits, so input "123" matches a
            // stored "000123". A null table leaves the loop condition false, so no row is checked.
            for (int i = 0; i < dtJgyList?.Rows.Count; i++) // 登録済コードの数だけループ
            {
                if (NsConvert.toString(unumJgyCodeAfter.InputText).PadLeft(6, '0') == NsConvert.toString(dtJgyList.Rows[i]["事業所コード"]).PadLeft(6, '0'))
                {
                    unumJgyCodeAfter.SetMessage("既に同じ事業所コードが登録されています。", true);
                    if (result == true)
                    {
                        errorCtrl = unumJgyCodeAfter;
                    }
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// The old code locates the record. The update and the history insert share dbCon, so they
        /// commit or roll back together.
        /// </summary>
        private async Task saveProcess()
        {
            JgyMasterController con = new JgyMasterController();
            JgyMasterModel param = new JgyMasterModel();
            JgyMasterModel model = new JgyMasterModel();

            JgyCodeRepHistModel modelHist = new JgyCodeRepHistModel();
            JgyCodeRepHistController conHist = new JgyCodeRepHistController();

            //トランザクション開始
            DBCommon dbCon = new DBCommon();

            try
            {
                await dbCon.BeginTransaction();

                param.CustomerId = NsConvert.toString(UserInfo.CustomerId);
                param.事業所コード = NsConvert.toString(unumJgyCodeBefore.InputText);
                DataTable dt = await con.SearchForCode(param, dbCon);
                // A null result means no record was chosen for the old code; the exception makes
                // the catch roll back.
                model = con.GetPrimaryJgyMasterModel(con.GetJgyMasterModelList(dt),true);
                if (model == null)
                {
                    NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "事業所を特定出来ませんでした。",
                        "メッセージ", NsMessageBoxIcon.Error, NsMessageButtons.OK);
                    throw new Exception("事業所を特定出来ませんでした。");
                }

                model.事業所コード = NsConvert.toString(unumJgyCodeAfter.InputText);
                model.更新日時 = DateTime.Now;
                model.更新者ID = NsConvert.toString(UserInfo.UserId);
                await con.Update(model, dbCon);

                // The history row records both codes and the record's sequence number taken from
                // the located model.
                modelHist.履歴タイプ = "1"; // 事業所コード変更
                modelHist.履歴日時 = DateTime.Now;
                modelHist.CustomerId = NsConvert.toString(UserInfo.CustomerId);
                modelHist.事業所SEQ = NsConvert.toInt(model.事業所SEQ);
                modelHist.変更前事業所コード = NsConvert.toString(unumJgyCodeBefore.InputText);
                modelHist.変更後事業所コード = NsConvert.toString(unumJgyCodeAfter.InputText);
                modelHist.完了フラグ = "0"; // 未実施
                await conHist.Insert(modelHist, dbCon);

                //トランザクションコミット
                dbCon.TransCommit();

                //操作ログ-----------------------------------------------------------------
                await OperationLog.Insert(
                        OperationLog.CreateTemplateOperationLog("BELMEMEX",
                        OperationLog.OperationLogType.Data更新,
                        "事業所コード更新",
                        UserSetting.SelectedJgy
                        ));

                return;
            }
            catch
            {
                // Rolled back, then rethrown unchanged so the wait form captures it for
                // btnSave_Click.
                dbCon.TransRollback();
                throw;
            }
            finally
            {
                // Runs on success and failure alike.
                dbCon.Close();  //処理完了後dbクローズ
            }

        }

        // エラーコントロールにフォーカス
        public void setErrorControlFocus()
        {
            if (errorCtrl != null)
            {
                if (errorCtrl is ucTextBox)
                {
                    ucTextBox tBox = (ucTextBox)errorCtrl;
                    tBox.SetForcus();
                }
                else if (errorCtrl is ucNumber)
                {
                    ucNumber number = (ucNumber)errorCtrl;
                    number.SetForcus();
                }
            }
            // Cleared even when errorCtrl is neither a text nor a number control, so a later call
            // never refocuses an old control.
            errorCtrl = null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ThisClose();
        }



        private void ThisClose()
        {
            // FindForm can be null if the control is not hosted in a form; the event is still
            // raised.
            this.FindForm()?.Close();
            FormClose_Eve?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ApplyLayout();
        }

        public void ApplyLayout()
        {
            // Called on each resize so the wrapper panel always matches the control's size.
            this.pnlWrapper.Size = this.Size;
        }

    }
}
