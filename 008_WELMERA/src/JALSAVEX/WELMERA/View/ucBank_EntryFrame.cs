/*
 * Hosts a UcBank_Entry child control in an upper panel and supplies register, delete and cancel
 * buttons in a panel beneath it. ShowBank_Entry loads the child through ViewProcess, reveals the
 * action buttons according to the two display types, then adds the child to the panel. Register
 * and delete confirm with a dialog and then go through ProcDataChange, which runs the child's save
 * or delete inside a modal WaitForm and closes the frame on success. Closing always goes through
 * the modal manager and then raises FrameClose. A host can block navigation through IsEditing
 * while the child reports unsaved edits.
 */
using WELMERA.model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.Controls;
using Ns.Common.User;
using Galvetix.Utility;
using Ns.Common;
using GrapeCity.Win.Editors;
using JALSAVEX.Utils.Common;
using JALSAVEX.Utils;

namespace JALSAVEX.WELMERA.View
{
    /// <summary>
    /// 資金移動予約一覧の親となるFrame
    /// </summary>
    public class ucBank_EntryFrame : UserControl
    {
        /// <summary>
        /// Child entry screen, created in the constructor but placed into pnScreen only by
        /// ShowBank_Entry; every handler below delegates validation, edit detection, saving and
        /// deleting to it.
        /// </summary>
        public UcBank_Entry ucBankEntry;

        private IContainer components;
        private Panel pnScreen;
        private Panel pnlButtons;
        private ucButton ucButton2;
        private ucButton ucButton3;
        private ucButton ubtnCancel;
        private ucButton ubtnReg;
        private ucButton ubtnDel;

        public ucBank_EntryFrame()
        {
            // Created before InitializeComponent, so the field is never null by the time any
            // button handler can run.
            ucBankEntry = new UcBank_Entry();

            InitializeComponent();
        }

        /// <summary>
        /// Frameを閉じる時のイベント
        /// </summary>
        public event EventHandler FrameClose;

        /// <summary>
        /// 閉じる前のイベント
        /// </summary>
        public event EventHandler BeforeClose;

        /// <summary>
        /// 貯金平残一括入力（通帳型）表示処理
        /// </summary>
        public async Task ShowBank_Entry(JimuUnionMstModel mstModel, JimuUnionBankUInfoModel param, ConstCommon.DisplayType displayType, ConstCommon.DisplayType mainDispType, string jkmName)
        {
            //(2023-03-23)
            ucButton3.Visible = false;
            // Both action buttons start hidden on every call and are revealed only when
            // ViewProcess returns true, so a failed load leaves the screen without register or
            // delete.
            ubtnDel.Visible = false;
            //end

            try
            {
                /*****************************************
                 * 子画面へ渡すパラメータの型は任意　以下
                 * 
                 * [画面情報]
                 * 子画面：UcBank_Entry
                 * **************************************/
                if (await this.ucBankEntry.ViewProcess(
                        mstModel, param, displayType, mainDispType, jkmName
                    ))
                {
                    // Example: New with mainDispType Edit shows only register; Edit with
                    // mainDispType New shows register and delete; any other displayType, or a main
                    // display type of View, keeps both hidden.
                    switch (displayType)
                    {
                        case ConstCommon.DisplayType.New:
                            if (mainDispType != ConstCommon.DisplayType.View)
                            {
                                //(2023-03-23)
                                ucButton3.Visible = true;
                                //end
                            }
                            break;
                        case ConstCommon.DisplayType.Edit:
                            if (mainDispType != ConstCommon.DisplayType.View)
                            {
                                ucButton3.Visible = true;
                                ubtnDel.Visible = true;
                            }
                            break;

                    }
                }

                // Reached even when ViewProcess returns false, so the child is still shown, just
                // without action buttons; an exception skips this line and the child is not added.
                this.pnScreen.Controls.Add(this.ucBankEntry);
            }
            catch (Exception ex)
            {
                // Load failures are logged with the current customer, user and selected site, then
                // reported with a generic error dialog instead of propagating to the awaiting
                // caller.
                NsLog.ErrorLog(
                    ex,
                    "JALSAVEX：WELMERA_ucBank_EntryFrame",
                    UserInfo.CustomerId,
                    UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy),
                    "", "", "", "", "", ""
                );

                NsMessageBox.ShowCustomDialog(
                    (Form)this.TopLevelControl,
                    "SYSCOMMON_E000004",
                    null, null
                );
            }
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        /// <param name="form">親フォーム</param>
        /// <param name="errCode">エラーコード文字列</param>
        /// <returns>ダイアログ処理結果</returns>
        private static int DispDialog(Form form, string errCode)
        {
            // Returns -1 without showing anything when no parent form is given; otherwise returns
            // whatever ShowCustomDialog returns.
            int retResult = -1;

            if (form == null)
            {
                return retResult;
            }

            retResult = NsMessageBox.ShowCustomDialog(
                form,
                errCode,
                null, null
            );

            return retResult;
        }

        /// <summary>
        /// フォームコントロールの入力可・不可を切り替える
        /// </summary>
        /// <param name="toEnable">入力可にする場合true。不可にする場合false。</param>
        public void SetControlsAvailable(bool toEnable)
        {
            // Called with false before each confirmation so repeated clicks are ignored, and with
            // true on every path that returns the user to the screen; a successful save or delete
            // closes the frame instead.
            ucButton3.Enabled = toEnable;
            ubtnDel.Enabled = toEnable;
            ubtnCancel.Enabled = toEnable;
        }

        #region イベント処理

        /// <summary>
        /// 「登録する」押下時処理
        /// </summary>
        private void BtnRegister_Click(object sender, EventArgs e)
        {
            // Disabled before validation so a second click cannot start another check or dialog
            // while this one runs.
            SetControlsAvailable(false);

            try
            {
                if (!ucBankEntry.DataCheck())
                {
                    // When IsErrorPop is false no warning is shown and the flag is set back to
                    // true, so only that one failed check is silent and the next failure shows the
                    // dialog again.
                    if (ucBankEntry.IsErrorPop)
                    {
                        NsMessageBox.ShowCustomDialog(
                            (Form)this.TopLevelControl,
                            "SYSCOMMON_W000021",
                            null, null
                        );
                        ucBankEntry.SetErrorControlFocus();
                    }
                    else
                    {
                        ucBankEntry.IsErrorPop = true;
                    }

                    SetControlsAvailable(true);
                    return;
                }

                int dlgResult = NsMessageBox.ShowCustomDialog(
                    (Form)this.TopLevelControl,
                    "SYSCOMMON_Q000001",
                    null, null
                );

                // Only a dialog result of 0 proceeds to saving; any other answer re-enables the
                // buttons and leaves the data untouched.
                if (dlgResult != 0)
                {
                    SetControlsAvailable(true);
                    return;
                }

                // Any exception captured by the wait dialog is rethrown by ProcDataChange and
                // handled by the catch below, which re-enables the buttons.
                this.ProcDataChange("save");
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(
                    ex,
                    "JALSAVEX：WELMERA_ucBank_EntryFrame",
                    UserInfo.CustomerId,
                    UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy),
                    "", "", "", "", "", ""
                );

                NsMessageBox.ShowCustomDialog(
                    (Form)this.TopLevelControl,
                    "SYSCOMMON_E000004",
                    null, null
                );
                SetControlsAvailable(true);
            }
        }

        /// <summary>
        /// 「キャンセル」押下時処理
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // With unsaved edits the frame closes only when the warning dialog returns 0; without
            // edits it closes at once.
            if (ucBankEntry.IsEdit())
            {
                int dlgResult = NsMessageBox.ShowCustomDialog(
                    (Form)this.TopLevelControl,
                    "SYSCOMMON_W000005",
                    null, null
                );
                if (dlgResult == 0)
                {
                    this.ThisClose();
                }
            }
            else
            {
                this.ThisClose();
            }
        }

        /// <summary>
        /// 「削除」押下時処理
        /// </summary>
        private void BtnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled inside the try so the catch can restore the buttons if the dialog or
                // the delete throws.
                SetControlsAvailable(false);

                int dlgRes = NsMessageBox.ShowCustomDialog(
                    (Form)this.TopLevelControl,
                    "SYSCOMMON_Q000003",
                    null, null
                );

                if (dlgRes != 0)
                {
                    SetControlsAvailable(true);
                    return;
                }

                this.ProcDataChange("delete");
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(
                    ex,
                    "JALSAVEX：WELMERA_ucBank_EntryFrame",
                    UserInfo.CustomerId,
                    UserInfo.UserId,
                    NsConvert.toString(UserSetting.SelectedJgy),
                    "", "", "", "", "", ""
                );

                NsMessageBox.ShowCustomDialog(
                    (Form)this.TopLevelControl,
                    "SYSCOMMON_E000004",
                    null, null
                );
                SetControlsAvailable(true);
            }
        }

        #endregion

        /// <summary>
        /// データ更新処理
        /// </summary>
        /// <param name="procType"></param>
        private void ProcDataChange(string procType)
        {
            // A procType other than "save" or "delete" leaves the message empty and the operation
            // below only closes the frame.
            string procMsg = "";
            switch (procType)
            {
                case "save": procMsg = "保存中..."; break;
                case "delete": procMsg = "削除中..."; break;
            }

            var wForm = new WaitForm();
            wForm.MessageText = procMsg;
            // Runs under the WaitForm; the success message and the close happen inside the
            // operation, so after a successful save or delete the frame is gone and no re-enable
            // is needed.
            wForm.AsyncOperation = async () =>
            {
                switch (procType)
                {
                    case "save":
                        await ucBankEntry.SaveProcess();
                        NsMessageBox.ShowCustomDialog(
                            (Form)this.TopLevelControl,
                            "SYSCOMMON_I000001",
                            null, null
                        );
                        break;
                    case "delete":
                        await ucBankEntry.DeleteProcess();
                        NsMessageBox.ShowCustomDialog(
                            (Form)this.TopLevelControl,
                            "SYSCOMMON_I000003",
                            null, null
                        );
                        break;
                }

                this.ThisClose();
            };

            using (wForm)
            {
                wForm.ShowDialog();
                // An exception from the operation is carried out of the dialog through
                // OperationException and rethrown here, after ShowDialog returns, so the caller's
                // catch sees it.
                if (wForm.OperationException != null)
                {
                    throw wForm.OperationException;
                }
            }
        }

        #region public process

        /// <summary>
        /// Frameを閉じる
        /// </summary>
        private void ThisClose()
        {
            // Closes the hosting top-level form through the modal manager first, then notifies
            // FrameClose subscribers.
            NsModalManager.Instance.CloseModalWindow(TopLevelControl as System.Windows.Forms.Form, true);
            FrameClose?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 親より直接呼ばれるFrameを閉じる
        /// </summary>
        public void PublicThisClose()
        {
            // Same two steps as ThisClose, exposed so a parent can close the frame directly.
            NsModalManager.Instance.CloseModalWindow(TopLevelControl as System.Windows.Forms.Form, true);
            FrameClose?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// ユーザ一覧の編集中チェック
        /// </summary>
        public void IsEditing(object sender, CancelEventArgs e)
        {
            //画面に編集中データあり？
            e.Cancel |= ucBankEntry.IsEdit();
        }

        /// <summary>
        /// 管理中の事業場が変更された
        /// </summary>
        /// <param name="jgySeq">選択中の事業場Seq</param>
        public void ChangeSelectedJGY(int jgySeq)
        {
            // The site number is not used; any change of the selected site simply closes the
            // frame, discarding unsaved input without a prompt.
            ThisClose();
        }

        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal; base disposal also disposes
            // the child controls, including ucBankEntry once it has been added.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// Lays out a 780 by 450 content panel above a 50-pixel button panel; ucButton2 runs
        /// cancel, ucButton3 runs register and ubtnDel runs delete.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnScreen = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.ucButton2 = new Galvetix.Controls.ucButton();
            this.ucButton3 = new Galvetix.Controls.ucButton();
            this.ubtnDel = new Galvetix.Controls.ucButton();
            this.ubtnCancel = new Galvetix.Controls.ucButton();
            this.ubtnReg = new Galvetix.Controls.ucButton();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(780, 450);
            this.pnScreen.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlButtons.Controls.Add(this.ucButton2);
            this.pnlButtons.Controls.Add(this.ucButton3);
            this.pnlButtons.Controls.Add(this.ubtnDel);
            this.pnlButtons.Controls.Add(this.ubtnCancel);
            this.pnlButtons.Controls.Add(this.ubtnReg);
            this.pnlButtons.Location = new System.Drawing.Point(0, 450);
            this.pnlButtons.Margin = new System.Windows.Forms.Padding(0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(780, 50);
            this.pnlButtons.TabIndex = 2;
            // 
            // ucButton2
            // 
            this.ucButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucButton2.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.ucButton2.AutoShrink = true;
            this.ucButton2.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.ucButton2.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            this.ucButton2.BackColorSet.Normal = System.Drawing.Color.White;
            this.ucButton2.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.ucButton2.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.ucButton2.BorderColorSet.Hover = System.Drawing.Color.FromArgb(225, 230, 242);
            this.ucButton2.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.ucButton2.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            this.ucButton2.BtnBorder = true;
            this.ucButton2.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ucButton2.DebugDisable = true;
            this.ucButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton2.EnableIcon = false;
            this.ucButton2.EnableTitle = true;
            this.ucButton2.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucButton2.ForeColor = System.Drawing.Color.FromArgb(65, 109, 191);
            this.ucButton2.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.ucButton2.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.ucButton2.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.ucButton2.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.ucButton2.IconKey = Galvetix.Controls.IconKey.None;
            this.ucButton2.IconSize = new System.Drawing.Size(20, 20);
            this.ucButton2.IconTextSpace = 0;
            this.ucButton2.Location = new System.Drawing.Point(590, 10);
            this.ucButton2.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.ucButton2.Name = "ucButton2";
            this.ucButton2.Pushable = true;
            this.ucButton2.Shortcut = System.Windows.Forms.Keys.None;
            this.ucButton2.Size = new System.Drawing.Size(80, 30);
            this.ucButton2.TabIndex = 9;
            this.ucButton2.Title = "キャンセル";
            this.ucButton2.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.ucButton2.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.ucButton2.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.ucButton2.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.ucButton2.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucButton2.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.ucButton2.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.ucButton2.ToolTipMessage = "";
            this.ucButton2.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // ucButton3
            // 
            this.ucButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ucButton3.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.ucButton3.AutoShrink = true;
            this.ucButton3.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.ucButton3.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            this.ucButton3.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.ucButton3.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            this.ucButton3.BorderColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.ucButton3.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.ucButton3.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.ucButton3.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.ucButton3.BtnBorder = true;
            this.ucButton3.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ucButton3.DebugDisable = true;
            this.ucButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ucButton3.EnableIcon = false;
            this.ucButton3.EnableTitle = true;
            this.ucButton3.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucButton3.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.ucButton3.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.ucButton3.IconColorSet.Normal = System.Drawing.Color.White;
            this.ucButton3.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.ucButton3.IconKey = Galvetix.Controls.IconKey.None;
            this.ucButton3.IconSize = new System.Drawing.Size(20, 20);
            this.ucButton3.IconTextSpace = 0;
            this.ucButton3.Location = new System.Drawing.Point(680, 10);
            this.ucButton3.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            this.ucButton3.Name = "ucButton3";
            this.ucButton3.Pushable = true;
            this.ucButton3.Shortcut = System.Windows.Forms.Keys.None;
            this.ucButton3.Size = new System.Drawing.Size(80, 30);
            this.ucButton3.TabIndex = 8;
            this.ucButton3.Title = "登録する";
            this.ucButton3.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.ucButton3.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.ucButton3.TitleColorSet.Normal = System.Drawing.Color.White;
            this.ucButton3.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.ucButton3.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucButton3.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.ucButton3.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.ucButton3.ToolTipMessage = "";
            this.ucButton3.Click += new System.EventHandler(this.BtnRegister_Click);
            // 
            // ubtnDel
            // 
            this.ubtnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ubtnDel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.ubtnDel.AutoShrink = true;
            this.ubtnDel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.ubtnDel.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            this.ubtnDel.BackColorSet.Normal = System.Drawing.Color.White;
            this.ubtnDel.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.ubtnDel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.ubtnDel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(225, 230, 242);
            this.ubtnDel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.ubtnDel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            this.ubtnDel.BtnBorder = true;
            this.ubtnDel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ubtnDel.DebugDisable = true;
            this.ubtnDel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ubtnDel.EnableIcon = false;
            this.ubtnDel.EnableTitle = true;
            this.ubtnDel.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ubtnDel.ForeColor = System.Drawing.Color.FromArgb(65, 109, 191);
            this.ubtnDel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.ubtnDel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.ubtnDel.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.ubtnDel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.ubtnDel.IconKey = Galvetix.Controls.IconKey.None;
            this.ubtnDel.IconSize = new System.Drawing.Size(20, 20);
            this.ubtnDel.IconTextSpace = 0;
            this.ubtnDel.Location = new System.Drawing.Point(20, 10);
            this.ubtnDel.Margin = new System.Windows.Forms.Padding(20, 10, 0, 10);
            this.ubtnDel.Name = "ubtnDel";
            this.ubtnDel.Pushable = true;
            this.ubtnDel.Shortcut = System.Windows.Forms.Keys.None;
            this.ubtnDel.Size = new System.Drawing.Size(80, 30);
            this.ubtnDel.TabIndex = 7;
            this.ubtnDel.Title = "削除";
            this.ubtnDel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.ubtnDel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.ubtnDel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.ubtnDel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.ubtnDel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ubtnDel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.ubtnDel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.ubtnDel.ToolTipMessage = "";
            this.ubtnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ubtnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.ubtnCancel.AutoShrink = true;
            this.ubtnCancel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.ubtnCancel.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            this.ubtnCancel.BackColorSet.Normal = System.Drawing.Color.White;
            this.ubtnCancel.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.ubtnCancel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.ubtnCancel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(225, 230, 242);
            this.ubtnCancel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.ubtnCancel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            this.ubtnCancel.BtnBorder = true;
            this.ubtnCancel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ubtnCancel.DebugDisable = true;
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ubtnCancel.EnableIcon = false;
            this.ubtnCancel.EnableTitle = true;
            this.ubtnCancel.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ubtnCancel.ForeColor = System.Drawing.Color.FromArgb(65, 109, 191);
            this.ubtnCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.ubtnCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.ubtnCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.ubtnCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.ubtnCancel.IconKey = Galvetix.Controls.IconKey.None;
            this.ubtnCancel.IconSize = new System.Drawing.Size(20, 20);
            this.ubtnCancel.IconTextSpace = 0;
            this.ubtnCancel.Location = new System.Drawing.Point(590, -40);
            this.ubtnCancel.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Pushable = true;
            this.ubtnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.ubtnCancel.Size = new System.Drawing.Size(80, 30);
            this.ubtnCancel.TabIndex = 5;
            this.ubtnCancel.Title = "キャンセル";
            this.ubtnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.ubtnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.ubtnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.ubtnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.ubtnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ubtnCancel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.ubtnCancel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.ubtnCancel.ToolTipMessage = "";
            // 
            // ubtnReg
            // 
            this.ubtnReg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnReg.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.ubtnReg.AutoShrink = true;
            this.ubtnReg.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.ubtnReg.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            this.ubtnReg.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.ubtnReg.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            this.ubtnReg.BorderColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.ubtnReg.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.ubtnReg.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.ubtnReg.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.ubtnReg.BtnBorder = true;
            this.ubtnReg.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ubtnReg.DebugDisable = true;
            this.ubtnReg.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ubtnReg.EnableIcon = false;
            this.ubtnReg.EnableTitle = true;
            this.ubtnReg.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ubtnReg.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.ubtnReg.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.ubtnReg.IconColorSet.Normal = System.Drawing.Color.White;
            this.ubtnReg.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.ubtnReg.IconKey = Galvetix.Controls.IconKey.None;
            this.ubtnReg.IconSize = new System.Drawing.Size(20, 20);
            this.ubtnReg.IconTextSpace = 0;
            this.ubtnReg.Location = new System.Drawing.Point(1260, -40);
            this.ubtnReg.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            this.ubtnReg.Name = "ubtnReg";
            this.ubtnReg.Pushable = true;
            this.ubtnReg.Shortcut = System.Windows.Forms.Keys.None;
            this.ubtnReg.Size = new System.Drawing.Size(80, 30);
            this.ubtnReg.TabIndex = 4;
            this.ubtnReg.Title = "登録する";
            this.ubtnReg.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.ubtnReg.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.ubtnReg.TitleColorSet.Normal = System.Drawing.Color.White;
            this.ubtnReg.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.ubtnReg.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ubtnReg.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.ubtnReg.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.ubtnReg.ToolTipMessage = "";
            // 
            // ucBank_EntryFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnScreen);
            this.Name = "ucBank_EntryFrame";
            this.Size = new System.Drawing.Size(780, 500);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
