/*
 * Shows the detail screen for one payroll-system record (code, name, closing day, payment day,
 * payment-month type, weekend payment day and month display) and writes it back to the database. A
 * host calls ShowPayrollSystemDetail with New or Edit. It fills the combo boxes from the code
 * lists, then SetScreen either loads the stored row into dtDefault or sets default values. Saving
 * runs DataCheck, then DuplicateCheck, then a confirmation, then SaveProcess inside a WaitForm.
 * Deleting reloads the row and updates it with the delete flag. The original row in dtDefault is
 * what isEdit compares against, both for Cancel and for vetoing a change of the selected office.
 * Every exit path goes through ThisClose, which raises payrollSystemDetail_Close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ns.Common;
using Ns.Common.Enums;
using Ns.Common.UiExecution;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.Util;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using static Galvetix.Utility.OperationLog;

namespace ELDARO
{
	/// <summary>
	/// 体系マスタの詳細エリアコントロール
	/// </summary>
	public partial class ucPayrollSystemDetail : UserControl, Galvetix.Controls.ISubContent, Galvetix.Controls.Interface.IDetailContent
	{
		#region メンバ変数
		/// <summary>
		/// Code-list source for all five combo boxes. It is created and initialized in
		/// ShowPayrollSystemDetail, so it stays null until that method runs.
		/// </summary>
		private Galvetix.Utility.CodeCommon codeCon = null;
		/// <summary>
		/// Holds the first control that failed DataCheck or DuplicateCheck. SetErrorControlFocus
		/// reads it and then resets it to null.
		/// </summary>
		private Control _ErrorCtrl = null;

        // 表示状態
        public NSA001.View.DisplayType displayShowType;

        // 表示データ
        NSA001.Model.CloseTaikeiModel _paramModel = new NSA001.Model.CloseTaikeiModel();

        // タブが閉じられたかどうか
        public bool flgClosed = false;

        // 起動時のDataTable保存用
        DataTable dtDefault = new DataTable();
        // 起動時の体系コード保存用
        string oldTaikeiCode = "";

        /// <summary>
        /// Raised only by ThisClose. The host uses it to leave this detail view after Cancel, Back,
        /// a successful save or a delete.
        /// </summary>
        public event EventHandler? payrollSystemDetail_Close;

        // 支払月区分の定数値
        private const string PaymentMonthTypeId_Togetsu = "1";   // 当月
        /// <summary>
        /// Payment-month type ids. SetPaymentMonthTypeFromDateChange chooses between these two, and
        /// SetScreen also reuses the Togetsu value as the default for the weekend-payment and
        /// month-display combos.
        /// </summary>
        private const string PaymentMonthTypeId_Yokugetsu = "2";   // 翌月

        // 後片付け用
        private ControlTidyUp ctu;

        /// <summary>
        /// 後片付け用のコントロールを通知する
        /// </summary>
        public event EventHandler<ControlTidyUp>? TidyUp;

		#endregion
		#region ワークフロー


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ucPayrollSystemDetail()
		{
			// Must run first so that every designer control exists before the handlers below use
			// them.
			InitializeComponent();

			// BeginInvoke defers the focus call until the message loop runs after the handle is
			// created. At that point the control can actually accept focus, which it cannot do
			// during tab switches or reparenting.
			this.HandleCreated += (s, e) => { this.BeginInvoke(new Action(() =>
			{
				//タブ切替やタブの場所変更などでHandleが作成されているがForcusは設定できない。画面が表示された状態でForcusを設定に変更
                txtPayrollSystemCode.SetForcus();
			}));
			};
			// Load時の処理を登録
			this.Load += UcPayrollSystemDetail_Load;
		}

        /// <summary>
        /// Re-runs ApplyLayout on every resize, so the header, body and footer keep filling the
        /// control.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Called after base.OnResize so this.Size already holds the new size.
            ApplyLayout();
        }

        // ★サイズ変更時の再実行処理
        public void ApplyLayout()
        {
            // The screen panel is matched to the whole control first; the other panels are then
            // positioned against this.Width and this.Height.
            pnScreen.Size = this.Size;

            pnHeader.Width = this.Width;
            // Keeps the footer against the bottom edge. With a height of 650 and a footer height
            // of 50, the footer top is 600.
            pnFooter.Top = this.Height - pnFooter.Height;
            pnFooter.Width = this.Width;
            // The body takes what is left between header and footer. Example: 650 − 71 − 50 gives
            // a body height of 529, which matches the designer layout.
            pnBody.Size = new System.Drawing.Size(
                this.Width,                                     // Screen の幅
                this.Height - pnHeader.Height - pnFooter.Height // Screen - (Header + Footer) の高さ
            );
            // Must follow the height change. With a header height of 71, the body top becomes 71.
            pnBody.Top = pnHeader.Bottom; // 常にHeaderの直下に Body を配置

        }




        /// <summary>
        /// UserControl Load 処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcPayrollSystemDetail_Load(object sender, EventArgs e)
		{
            // UserSetting.SelectedJgyChanging is a static event, so it would keep this control
            // reachable after disposal. The Disposed handler below removes the subscription.
            Ns.Common.User.UserSetting.SelectedJgyChanging += UserSetting_SelectedJgyChanging;
            Disposed += (s, b) =>
            {
                Ns.Common.User.UserSetting.SelectedJgyChanging -= UserSetting_SelectedJgyChanging;
            };
        }

        /// <summary>選択事業所が変更される前の処理</summary>
        private void UserSetting_SelectedJgyChanging(object sender, CancelEventArgs e)
        {
            // Uses |= so a cancel already set by another subscriber is never cleared. The change
            // of office is vetoed only while isEdit reports unsaved input.
            e.Cancel |= isEdit();
        }

        #endregion

        #region メソッド

        #region 初期化・表示処理

        /// <summary>体系マスタ表示</summary>
        public async Task ShowPayrollSystemDetail(NSA001.View.DisplayType type, NSA001.Model.CloseTaikeiModel? param = null)
		{
			// Any failure while loading is logged and reported with SYSCOMMON_E000004 instead of
			// propagating to the caller.
			try
			{
				//CodeCommonのインスタンス化
				codeCon = new CodeCommon();
				// Must complete before the GetCodeList calls below, which read from this instance.
				await codeCon.Initialize("ja");

				//コンテキストメニューアイテムの追加
				var changeItem = new ToolStripMenuItem("コピー");
				var updatedHistoryItem = new ToolStripMenuItem("更新履歴");
				var operationLogItem = new ToolStripMenuItem("操作ログ");
                // Items are appended to menuMore on each call of this method. btnMore starts
                // hidden in the designer.
                menuMore.Items.Add(changeItem);
                menuMore.Items.Add(updatedHistoryItem);
                menuMore.Items.Add(operationLogItem);

                // コンボボックス
                cmbCloseDate.ShowControl(codeCon.GetCodeList("close_day", false, "全て"));
                cmbPaymentDate.ShowControl(codeCon.GetCodeList("pay_date", false, "全て"));
                cmbPaymentMonthType.ShowControl(codeCon.GetCodeList("pay_month_id", false, "全て"));
                cmbHolidayPaymentDate.ShowControl(codeCon.GetCodeList("pay_holiday_id", false, "全て"));
                cmbMonthlyDisplay.ShowControl(codeCon.GetCodeList("pay_mm_disp_id", false, "全て"));

                // ツールチップ
                txtPayrollSystemCode.ToolTipMessage = "必須項目" + Environment.NewLine + "最大2文字";
                txtPayrollSystemName.HelpIcon_Click += delegate
                {
                    // The help icon on the name box opens the fixed dialog SYSCOMMON_I000012 over
                    // the top-level form.
                    NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_I000012", null);
                };

                // 体系
                _paramModel = param;

                //表示状態ごとの設定
                displayShowType = type;
				// displayShowType and _paramModel are assigned just above, and SetScreen reads
				// both. This call must stay after those assignments.
				await SetScreen();

				// 支払月区分：「締日」または「支払日」の変更時に再設定する
				cmbCloseDate.UcComboBox_SelectIndexChanged += delegate { SetPaymentMonthTypeFromDateChange(); };
				// These handlers are attached only after SetScreen. Its own SelectValue
				// assignments for closing and payment day therefore do not trigger the automatic
				// payment-month correction or the change notice.
				cmbPaymentDate.UcComboBox_SelectIndexChanged += delegate { SetPaymentMonthTypeFromDateChange(); };

				//後片付け用のコントロールを作成
				ctu = new ControlTidyUp(this);
				//Tabを閉じるときに閉じるフォーム名を通知する。
				TidyUp?.Invoke(this, ctu);
				// The host receives the tidy-up helper through TidyUp before the control becomes
				// visible.
				this.Show();

				//画面情報の表示
				if (!pnScreen.Visible)
				{
					// pnScreen is created hidden in the designer. It is shown only once all fields
					// are filled, so an empty form is never displayed.
					pnScreen.Visible = true;
				}

					// Only opening an existing record is written to the operation log as a view
					// (Etsuran). New records are logged later in SaveProcess.
					if (displayShowType == NSA001.View.DisplayType.Edit)
					{
						var topic = "NSA001";
						var operationLogType = OperationLogType.Etsuran;
						var selectedGyoumuId = UserSetting.SelectedJgy;
						// Reads the SEQ from the param argument, not from the reloaded row.
						var selectedTaikeiGroupSeq = param.体系グループSEQ;

						// 操作ログに出力
						await OperationLog.Insert(OperationLog.CreateTemplateOperationLog(
							topic, operationLogType, null, selectedGyoumuId, selectedTaikeiGroupSeq: selectedTaikeiGroupSeq));
					}

			}
			catch (Exception ex)
			{
				// The log call records the customer, the user and the selected office for the
				// failure.
				NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollSystemDetail", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(UserSetting.SelectedJgy));
				// ユーザーに申し訳ありません的なメッセージ
				// [SYSCOMMON_E000004] メッセージを表示します。\r\n更新対象の入力項目エラーの有無を確認してください。
				NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
			}
        }

        /// <summary > 
        ///編集画面を設定する
        /// </summary> 
        private async Task SetScreen()
		{
			// A new controller is created for each call. None is kept in a field.
			NSA001.Controller.KyItemTaikeiController con = new NSA001.Controller.KyItemTaikeiController();

			// Every field is cleared first, so a previous record's values never remain when the
			// mode or record changes.
			lblTitle.Text = "";
			txtPayrollSystemName.InputText = "";
			cmbCloseDate.SelectValue = "";
			cmbPaymentDate.SelectValue = "";
			cmbPaymentMonthType.SelectValue = "";
			cmbHolidayPaymentDate.SelectValue = "";
			cmbMonthlyDisplay.SelectValue = "";
			// Also clears any payment-month notice left over from an earlier edit.
			lblChangeNotice.Text = "";

			// ボタン非表示
			btnSave.Visible = false;
			btnCancel.Visible = false;
			btnDelete.Visible = false;

			switch (displayShowType)
			{
				// New: the title is fixed and defaults are applied, and only Save and Cancel are
				// shown.
				case NSA001.View.DisplayType.New:
					{
						// 新規登録
						lblTitle.Text = "体系グループ：新規作成";

						// Delete stays hidden because there is no stored record to delete yet.
						btnSave.Visible = true;
						btnCancel.Visible = true;

						// 初期値の設定
						cmbCloseDate.SelectValue = "01";                // 締日
						cmbPaymentDate.SelectValue = "01";              // 支払日
						cmbPaymentMonthType.SelectValue = PaymentMonthTypeId_Togetsu;     // 支払月区分
						cmbHolidayPaymentDate.SelectValue = PaymentMonthTypeId_Togetsu;   // 土日支払日
						cmbMonthlyDisplay.SelectValue = PaymentMonthTypeId_Togetsu;       // 月度表示

						break;
					}
				// Edit: the stored row is loaded into dtDefault. isEdit later compares the screen
				// against this copy.
				case NSA001.View.DisplayType.Edit:
					{
						dtDefault = await con.GetTargetPayrollSystem(_paramModel);

						// If no row is found, the method stops here. The fields stay cleared and
						// every button stays hidden.
						if ((dtDefault == null) || (dtDefault.Rows.Count <= 0))
						{
							return;
						}

						// 編集
						lblTitle.Text = Ns.Common.NsConvert.toString(dtDefault.Rows[0]["体系グループコード"]) + " " + Ns.Common.NsConvert.toString(dtDefault.Rows[0]["体系グループ名称"]);
						// コード
						txtPayrollSystemCode.InputText = Ns.Common.NsConvert.toString(dtDefault.Rows[0]["体系グループコード"]);
						// 比較用にもとコードを保存しておく
						_paramModel.体系グループコード = Ns.Common.NsConvert.toString(dtDefault.Rows[0]["体系グループコード"]);
						// 名称
						txtPayrollSystemName.InputText = Ns.Common.NsConvert.toString(dtDefault.Rows[0]["体系グループ名称"]);
						// 締日
						cmbCloseDate.SelectValue = Ns.Common.NsConvert.toString(dtDefault.Rows[0]["締日"]);
						// 支払日
						cmbPaymentDate.SelectValue = Ns.Common.NsConvert.toString(dtDefault.Rows[0]["支払日"]);
						// 支払月区分
						cmbPaymentMonthType.SelectValue = Ns.Common.NsConvert.toString(dtDefault.Rows[0]["支払月区分"]);
						// 土日支払日
						cmbHolidayPaymentDate.SelectValue = Ns.Common.NsConvert.toString(dtDefault.Rows[0]["支払休日区分"]);
						// 月度表示
						cmbMonthlyDisplay.SelectValue = Ns.Common.NsConvert.toString(dtDefault.Rows[0]["月度表示"]);

						// ボタン表示
						btnSave.Visible = true;
						btnCancel.Visible = true;
						btnDelete.Visible = true;

						// Focus goes to the code box only in Edit mode. In every other mode, focus
						// comes from the HandleCreated callback.
						SetFirstForcus();
						break;
					}
				// View shows the cleared form with no buttons and no data.
				case NSA001.View.DisplayType.View:

					break;
			}
		}

		/// <summary>
		/// 登録処理
		/// </summary>
		/// <param name="model">体系情報</param>
		/// <returns>体系情報</returns>
		private async Task<bool> SaveProcess(NSA001.Model.CloseTaikeiModel model)
		{
			// Returns true only when the write and the commit succeed. On failure it returns
			// false, so the WaitForm callback does not close the screen.
			NSA001.Controller.KyItemTaikeiController con = new NSA001.Controller.KyItemTaikeiController();
			string message = "";
			bool isInsert = false;
			// One DBCommon instance carries the transaction that is passed to the insert or update
			// call.
			DBCommon dbCon = new DBCommon();

			try
			{
				//トランザクションスタート
				await dbCon.BeginTransaction(false);

				// This switch has no default case. In any mode other than New or Edit, only the
				// commit, the log entry and an empty message follow.
				switch (displayShowType)
				{
					// New: a fresh 体系グループSEQ is numbered first. The creation and update stamps are
					// then both set to the current time and user.
					case NSA001.View.DisplayType.New:
						isInsert = true;
						// 新規登録
						// 採番（体系SEQ単位）
						model.体系グループSEQ = await Galvetix.Utility.Numbering.ExecuteAsync(model.CustomerId, "JG10", 1);
                        // DateTime.Now is read separately for created and updated, so the two
                        // stamps can differ by a few ticks.
                        model.作成日時 = System.DateTime.Now;
						model.作成者ID = Galvetix.Utility.UserInfo.UserId;
						model.更新日時 = System.DateTime.Now;
						model.更新者ID = Galvetix.Utility.UserInfo.UserId;
						await con.InsertPayrollSystem(model, dbCon);
						message = "SYSCOMMON_I000001";
						break;
					// Edit: only the update stamps are set. The creation fields are left as they
					// came from GetDispayData.
					case NSA001.View.DisplayType.Edit:
						// 編集
						isInsert = false;
                        model.更新日時 = System.DateTime.Now;
						model.更新者ID = Galvetix.Utility.UserInfo.UserId;
						// 保存
						await con.UpdatePayrollSystem(model, dbCon);
						message = "SYSCOMMON_I000002";
						// The message id chosen here is shown only after a successful commit.
						break;
				}

				// コミット
				dbCon.TransCommit();

				// 操作ログに出力

				OperationLogType operationLogType = isInsert ? OperationLogType.Tuika : OperationLogType.Koshin;
				// The log entry's type follows isInsert: Tuika for a new record, Koshin for an
				// update.
				var topic = "NSA001";
				var selectedGyoumuId = UserSetting.SelectedJgy;
				var selectedTaikeiGroupSeq = model.体系グループSEQ;

				await OperationLog.Insert(OperationLog.CreateTemplateOperationLog(
					topic, 
					operationLogType, 
					null,
					selectedGyoumuId,
					selectedTaikeiGroupSeq: selectedTaikeiGroupSeq));

				// 完了メッセージを表示します。
				NsMessageBox.ShowCustomDialog((Form)TopLevelControl, message);
			}
			catch (Exception ex)
			{
				// Any exception, including one from the log or the dialog after the commit, lands
				// here. The error dialog is shown from inside the WaitForm operation.
				dbCon.TransRollback();
				NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollSystemDetail", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(UserSetting.SelectedJgy), "", Ns.Common.NsConvert.toString(_paramModel.体系グループSEQ));
				// ユーザーに申し訳ありません的なメッセージ
				// [SYSCOMMON_E000004] メッセージを表示します。\r\n更新対象の入力項目エラーの有無を確認してください。
				NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
				return false;
			}
			finally
			{
				// Close runs on both paths, success and failure.
				dbCon.Close(true);
			}

			// Only reached when no exception occurred.
			return true;
		}

		/// <summary>
		/// 削除処理
		/// </summary>
		private async Task DeleteProcess()
		{
			// The record to delete is looked up again by _paramModel rather than built from the
			// form. Edits on screen therefore do not affect what is deleted.
			NSA001.Controller.KyItemTaikeiController con = new NSA001.Controller.KyItemTaikeiController();
			NSA001.Model.CloseTaikeiModel param = new NSA001.Model.CloseTaikeiModel();
			DataTable dt = new DataTable();

			try
			{
				// 取得
				dt = await con.GetTargetPayrollSystem(_paramModel);
				// Builds the model list from the fetched rows and picks the primary model from it.
				// If none is found, the method stops below without deleting, showing a message or
				// closing.
				param = con.GetPrimaryPayrollItemModel(con.GetPayrollItemModelList(dt));

				if (param == null)
				{
					// If no record is found, nothing is shown and the screen stays open.
					return;
				}

				// The delete is logical: the row is updated with 削除フラグ "1" and a deletion time,
				// not removed.
				param.削除フラグ = "1";
				param.削除日時 = System.DateTime.Now;

				// 更新
				await con.UpdatePayrollSystem(param);

				// [SYSCOMMON_I000003] メッセージを表示します。
				NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_I000003");

				// 操作ログに出力
				var topic = "NSA001";
				var operationLogType = OperationLogType.Sakujo;
				var selectedGyoumuId = UserSetting.SelectedJgy;
				var selectedTaikeiGroupSeq = param.体系グループSEQ;

				await OperationLog.Insert(OperationLog.CreateTemplateOperationLog(
					topic, operationLogType, null, selectedGyoumuId, selectedTaikeiGroupSeq: selectedTaikeiGroupSeq));

				// 戻る
				ThisClose();
			}
			catch (Exception ex)
			{
				NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollSystemDetail", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(UserSetting.SelectedJgy), "", Ns.Common.NsConvert.toString(_paramModel.体系グループSEQ));
				// ユーザーに申し訳ありません的なメッセージ
				// [SYSCOMMON_E000004] メッセージを表示します。\r\n更新対象の入力項目エラーの有無を確認してください。
				NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
			}
		}

		/// <summary > 
		///「一覧に戻る」最終動作
		/// </summary> 
		public void ThisClose()
		{
			// 「一覧に戻る」で終了するよ
			payrollSystemDetail_Close?.Invoke(this, EventArgs.Empty);
		}

		#endregion

		#region その他の処理

		/// <summary > 
		///表示用Modelを取得する
		/// </summary> 
		private NSA001.Model.CloseTaikeiModel GetDispayData()
		{
			// Copies the key fields from _paramModel and takes every other field from the current
			// controls. The delete flag is always set to "0".
			NSA001.Model.CloseTaikeiModel model = new NSA001.Model.CloseTaikeiModel()
			{
				CustomerId = _paramModel.CustomerId,
				事業所SEQ = _paramModel.事業所SEQ,
				体系グループSEQ = _paramModel.体系グループSEQ,
				体系グループコード = NsConvert.toString(txtPayrollSystemCode.InputText),
				体系グループ名称 = NsConvert.toString(txtPayrollSystemName.InputText),
				締日 = NsConvert.toString(cmbCloseDate.SelectValue),
				支払日 = NsConvert.toString(cmbPaymentDate.SelectValue),
				支払月区分 = NsConvert.toString(cmbPaymentMonthType.SelectValue),
				支払休日区分 = NsConvert.toString(cmbHolidayPaymentDate.SelectValue),
				月度表示 = NsConvert.toString(cmbMonthlyDisplay.SelectValue),
				削除フラグ = "0"
			};
			// The returned model is what SaveProcess inserts or updates.
			return model;
		}

		/// <summary > 
		/// 入力チェック
		/// </summary> 
		private bool DataCheck()
		{
			// Every check runs even after a failure, so each invalid field shows its own message.
			// The "if (ret)" guards record only the first failing control, in top-to-bottom order.
			bool ret = true;

            // 体系コード
            if (!txtPayrollSystemCode.DataCheck())
			{
				// The control checks enforce the designer rules: the code is mandatory, 2 bytes
				// long and uses the format "9".
				if (ret) { _ErrorCtrl = txtPayrollSystemCode; }
				ret = false;
			}
			// Run after the padding in BtnSave_Click, so an entry of "0" becomes "00" and is
			// rejected here as well.
			if (NsConvert.toString(txtPayrollSystemCode.InputText) == "00")
			{
				// 「体系コード"00"は登録できません。」
				txtPayrollSystemCode.SetMessage("体系コード\"00\"は登録できません。", true);
				if (ret) { _ErrorCtrl = txtPayrollSystemCode; }
				ret = false;
			}

			// 体系名称
			if (!txtPayrollSystemName.DataCheck())
			{
				if (ret) { _ErrorCtrl = txtPayrollSystemName; }
				ret = false;
			}

			// 締日
			if (!cmbCloseDate.DataCheck())
			{
				if (ret) { _ErrorCtrl = cmbCloseDate; }
				ret = false;
			}

			// 支払日
			if (!cmbPaymentDate.DataCheck())
			{
				if (ret) { _ErrorCtrl = cmbPaymentDate; }
				ret = false;
			}

			// 支払月区分
			if (!cmbPaymentMonthType.DataCheck())
			{
				if (ret) { _ErrorCtrl = cmbPaymentMonthType; }
				ret = false;
			}

			// 土日支払日
			if (!cmbHolidayPaymentDate.DataCheck())
			{
				if (ret) { _ErrorCtrl = cmbHolidayPaymentDate; }
				ret = false;
			}

			// 月度表示
			if (!cmbMonthlyDisplay.DataCheck())
			{
				if (ret) { _ErrorCtrl = cmbMonthlyDisplay; }
				ret = false;
			}

			// A false result makes BtnSave_ClickProcess show SYSCOMMON_W000021 and move focus to
			// _ErrorCtrl.
			return ret;
		}

		/// <summary > 
		/// 重複チェック
		/// </summary> 
		private async Task<bool> DuplicateCheck()
		{
			// Compares the entered code against the list that GetPayrollSystemList returns for
			// _paramModel.
			NSA001.Controller.KyItemTaikeiController con = new NSA001.Controller.KyItemTaikeiController();

			DataTable dt = await con.GetPayrollSystemList(_paramModel);

			// データがなければOK
			if ((dt == null) || (dt.Rows.Count == 0))
			{
				// An empty or missing list cannot contain a clash.
				return true;
			}

			// 同じキーがあるかチェック
			if (!NSA001.View.clsPayrollSystem.CheckDuplication(dt, "体系グループコード", NsConvert.toString(txtPayrollSystemCode.InputText)))
			{
				// A false result from CheckDuplication is treated as a clash. What happens next
				// depends on the mode.
				switch (displayShowType)
				{
					// New: any matching code is an error.
					case NSA001.View.DisplayType.New:
						// 「既に同じ体系コードが設定されています。」
						txtPayrollSystemCode.SetMessage("既に同じ体系コードが設定されています。", true);
						_ErrorCtrl = txtPayrollSystemCode;
						return false;
					// Edit: a match is an error only if the code was changed. Keeping the original
					// code, saved in SetScreen, matches the record itself and is allowed.
					case NSA001.View.DisplayType.Edit:
                        if (_paramModel.体系グループコード != NsConvert.toString(txtPayrollSystemCode.InputText))
						{
                            // 「既に同じ体系コードが設定されています。」
                            txtPayrollSystemCode.SetMessage("既に同じ体系コードが設定されています。", true);
                            _ErrorCtrl = txtPayrollSystemCode;
                            return false;
                        }
						// An unchanged code in Edit falls through to the success return.
						break;
				}
			}
			// Also reached for View mode, where no duplicate rule applies.
			return true;
		}

		/// <summary>
		/// 初期値セット
		/// </summary>
		public void SetFirstForcus()
		{
			//コード
			txtPayrollSystemCode.SetForcus();
		}

		/// <summary>データが編集されたかをチェック</summary>
		private bool isEdit()
		{
			// Returns true as soon as any field differs from its baseline. The |= chain evaluates
			// every comparison.
			bool ret = false;

			// This reassignment is written to the displayShowType field, so later code that
			// switches on it sees New.
			if ((dtDefault == null) || (dtDefault.Rows.Count <= 0))
			{
				// A null or empty dtDefault is treated as New, so Rows[0] is never read on it.
				displayShowType = NSA001.View.DisplayType.New;
			}

			switch (displayShowType)
			{
				// New baseline: an empty text or a combo with SelectIndex -1 counts as untouched.
				case NSA001.View.DisplayType.New:
					ret |= NsConvert.toString(txtPayrollSystemCode.InputText) != "";
					ret |= NsConvert.toString(txtPayrollSystemName.InputText) != "";
					ret |= cmbCloseDate.SelectIndex != -1;
					ret |= cmbPaymentDate.SelectIndex != -1;
					ret |= cmbPaymentMonthType.SelectIndex != -1;
					ret |= cmbHolidayPaymentDate.SelectIndex != -1;
					ret |= cmbMonthlyDisplay.SelectIndex != -1;
					break;
				// Edit baseline: each control is compared as a string against the same column of
				// dtDefault that SetScreen loaded.
				case NSA001.View.DisplayType.Edit:
					ret |= NsConvert.toString(txtPayrollSystemCode.InputText) != NsConvert.toString(dtDefault.Rows[0]["体系グループコード"]);
					ret |= NsConvert.toString(txtPayrollSystemName.InputText) != NsConvert.toString(dtDefault.Rows[0]["体系グループ名称"]);
					ret |= cmbCloseDate.SelectValue != NsConvert.toString(dtDefault.Rows[0]["締日"]);
					ret |= cmbPaymentDate.SelectValue != NsConvert.toString(dtDefault.Rows[0]["支払日"]);
					ret |= cmbPaymentMonthType.SelectValue != NsConvert.toString(dtDefault.Rows[0]["支払月区分"]);
					ret |= cmbHolidayPaymentDate.SelectValue != NsConvert.toString(dtDefault.Rows[0]["支払休日区分"]);
					ret |= cmbMonthlyDisplay.SelectValue != NsConvert.toString(dtDefault.Rows[0]["月度表示"]);
					break;

			}

			// Used by btnCancel_Click to decide on a warning and by
			// UserSetting_SelectedJgyChanging to veto the change of office.
			return ret;
		}

		/// <summary >
		/// 締日・支払日の変更に連動して支払月区分を変更する
		/// </summary>
		private void SetPaymentMonthTypeFromDateChange()
		{
			// The notice is cleared on every change. It reappears only if the type is corrected
			// below.
			lblChangeNotice.Text = "";

			// 締日または支払日が未選択の場合は何もしない
			if (NsConvert.toString(cmbCloseDate.SelectValue) == "" ||
				NsConvert.toString(cmbPaymentDate.SelectValue) == "")
			{
				// Nothing is derived until both dates are chosen.
				return;
			}

			// The current type and its label are read before any change, so the notice can name
			// the old value.
			var currentType = NsConvert.toString(cmbPaymentMonthType.SelectValue);
			var currentTypeText = GetPaymentMonthTypeText(currentType);

			// 締日と支払日から正しい支払月区分を導く
			var closeDay = NsConvert.toInt(cmbCloseDate.SelectValue);
			var payDay = NsConvert.toInt(cmbPaymentDate.SelectValue);
			// Closing day ≤ payment day gives "1" (当月), otherwise "2" (翌月). Example: close 20 and
			// pay 10 gives 20 <= 10, which is false, so the type becomes "2". Close 15 and pay 25
			// gives "1".
			var correctType = closeDay <= payDay ? PaymentMonthTypeId_Togetsu : PaymentMonthTypeId_Yokugetsu;

			// The combo, notice and recheck are changed only when the current type disagrees with
			// the derived one.
			if (currentType != correctType)
			{
				var correctText = GetPaymentMonthTypeText(correctType);
				lblChangeNotice.Text = GetNoticeText(currentTypeText, correctText);
				// This combo has no index-change handler here, so setting it does not call this
				// method again.
				cmbPaymentMonthType.SelectValue = correctType;
				// UcComboBox_LostFocus ではないため、明示呼び出し
				cmbPaymentMonthType.DataCheck();
			}
		}

		/// <summary>
		/// 支払月区分IDから表示文字列を返す
		/// </summary>
		private static string GetPaymentMonthTypeText(string id)
		{
			// Maps ids "1"–"4" to labels. Any other id, including "", gives "" and makes
			// GetNoticeText use its no-previous-value wording.
			switch (id)
			{
				case "1": return "当月";
				case "2": return "翌月";
				case "3": return "翌々月";
				case "4": return "前月";
				default: return "";
			}
		}

        /// <summary>
        /// 支払月区分の自動変更お知らせ文言
        /// </summary>
        private static string GetNoticeText(string before, string after)
		{
			// Example: before "" and after "翌月" gives "[翌月]に設定しました。". Before "当月" gives
			// "[当月]から[翌月]へ変更されました。".
			if (before == "")
			{
				return $"[{after}]に設定しました。";
			}
			return $"[{before}]から[{after}]へ変更されました。";
		}

		/// <summary>
		/// エラー部分にフォーカスさせる
		/// </summary>
		private void SetErrorControlFocus()
		{
			// Only ucTextBox and ucNumber targets receive focus. A combo box stored in _ErrorCtrl
			// gets no focus call.
			try
			{
				if (_ErrorCtrl != null)
				{
					// Ns.Controls.ucTextBox
					if (_ErrorCtrl is ucTextBox)
					{
						((ucTextBox)_ErrorCtrl).SetForcus();
					}
					// Ns.Controls.ucNumber
					else if (_ErrorCtrl is ucNumber)
					{
						((ucNumber)_ErrorCtrl).SetForcus();
					}
				}
			}
			catch (Exception ex)
			{
				// The exception is rethrown unchanged, which skips the reset below.
				throw;
			}
			// The reset means the next DataCheck or DuplicateCheck starts recording errors from
			// null.
			_ErrorCtrl = null;
		}

		#endregion

		#endregion
		#region イベント

		/// <summary>
		/// [イベント]キャンセルボタン押下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// 0 stands for the go-ahead answer. When nothing was edited, no dialog is shown and
			// the screen closes directly.
			int osirase = 0;

			// データに変化がないかチェック
			if (isEdit())
			{
				// [SYSCOMMON_W000005] メッセージを表示します。
				osirase = NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000005");
			}

			// データの入力がされていない場合
			if (osirase == 0)
			{
				// 戻る
				ThisClose();
			}
		}

        /// <summary>
        /// async void is used because this is an event handler. The code box is padded first, as if
        /// it had lost focus, so the checks see "05" rather than "5".
        /// </summary>
        private async void BtnSave_Click(object sender, EventArgs e)
		{
            txtPayrollSystemCode_UcTextBox_LostFocus(sender, e);
            // The actual work runs through UiExecution's wait wrapper with a cancellation token.
            await UiExecution.Context.ExecuteWithWaitAsync(BtnSave_ClickProcess);
        }
        /// <summary>
        /// Steps run in order: input check, duplicate check, confirmation, then saving in a
        /// WaitForm. A failure at any step returns early and the screen stays open.
        /// </summary>
        private async Task BtnSave_ClickProcess(CancellationToken token)
        {
            try
            {
                // The auto-correction notice is cleared before validation, so it is not shown
                // alongside error messages.
                lblChangeNotice.Text = "";

                // 入力チェック
                if (!DataCheck())
                {
                    // Ns.Controls.NsMessageBox.ShowDialogControlBy で打ったらエラーになるので、メッセージボックスを直接表示
                    // [SYSCOMMON_W000021] メッセージを表示します。
                    NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000021");
                    // 入力チェックでエラーが発生した場合はエラー部分にフォーカスさせる
                    SetErrorControlFocus();
                    // Stops before the database is queried when the input is invalid.
                    return;
                }
                // 重複チェック
                if (!await DuplicateCheck())
                {
                    // Ns.Controls.NsMessageBox.ShowDialogControlBy で打ったらエラーになるので、メッセージボックスを直接表示
                    NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000021");
                    // 入力チェックでエラーが発生した場合はエラー部分にフォーカスさせる
                    SetErrorControlFocus();
                    // The same warning and focus handling as above are used for a duplicate code.
                    return;
                }
                // 確認
                var message = "";
                // The confirmation text depends on the mode. Any other mode stops here without
                // saving.
                switch (displayShowType)
                {
                    case NSA001.View.DisplayType.New:
                        // 登録します。よろしいですか
                        message = "SYSCOMMON_Q000001";
                        break;
                    case NSA001.View.DisplayType.Edit:
                        // 保存します。よろしいですか
                        message = "SYSCOMMON_Q000002";
                        break;
                    default:
                        // View mode, or any other value, cannot save.
                        return;
                }

                // Ns.Controls.NsMessageBox.ShowDialogControlBy で打ったらエラーになるので、メッセージボックスを直接表示
                var osirase = NsMessageBox.ShowCustomDialog((Form)TopLevelControl, message);

                // Any non-zero answer from the confirmation dialog cancels the save.
                if (osirase != 0)
                {
                    return;
                }

                // 表示データ取得
                var model = GetDispayData();


                // かっこ悪いけどパラメタにできないので、Syncを使う
                var wfForm = new WaitForm
                {
                    MessageText = "保存中...",
                    AsyncOperation = async () =>
                    {

                        //　保存処理
                        if (await SaveProcess(model))
                        {
                            // 戻る
                            ThisClose();
                        }
                    }

                };

                // ShowDialog blocks here while AsyncOperation runs. ThisClose is raised from
                // inside that operation on success.
                try
                {
                    wfForm.ShowDialog();
                    // Errors that SaveProcess handles itself return false rather than throwing.
                    // OperationException only reports what escaped the operation.
                    if (wfForm.OperationException != null)
                    {
                        NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "ユーザー操作中にエラーが発生しました。", "エラー", NsMessageBoxIcon.Error, NsMessageButtons.OK);
                    }

                    return;
                }
                finally
                {
                    //閉じる
                    if (wfForm != null)
                    {
                        // The WaitForm is disposed on every path, including early returns and
                        // exceptions.
                        wfForm.Dispose();
                    }
                }

            }
            catch (Exception ex)
            {
                // Catches failures from the checks or dialogs before or around the save, and logs
                // the customer, user and office.
                NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollSystemDetail", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, Ns.Common.NsConvert.toString(UserSetting.SelectedJgy));

                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// [イベント]削除ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnDelete_Click(object sender, EventArgs e)
		{
			// The delete also runs through the wait wrapper. The confirmation and the
			// DeleteProcess call are in btnDelete_ClickProcess.
			await UiExecution.Context.ExecuteWithWaitAsync(btnDelete_ClickProcess);
		}
		private async Task btnDelete_ClickProcess(CancellationToken token)
		{
			// 削除確認メッセージを表示します。
			// Ns.Controls.NsMessageBox.ShowDialogControlBy で打ったらエラーになるので、メッセージボックスを直接表示
			if (NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "削除します。" + System.Environment.NewLine + "よろしいですか？", "確認", NsMessageBoxIcon.Confirmation, Ns.Common.Enums.NsMessageButtons.OKCancel) == (int)Ns.Common.Enums.DialogResultNs.OK)
			{
				// 削除
				await DeleteProcess();
			}
		}

		/// <summary>
		/// [イベント]戻るボタン押下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnBack_Click(object sender, EventArgs e)
		{
			// 戻る
			ThisClose();
		}

		/// <summary>
		/// The menu opens just below the button's bottom-left corner, in screen coordinates.
		/// </summary>
		private void btnMore_Click(object sender, EventArgs e)
		{
			menuMore.Show(btnMore.PointToScreen(new Point(0, btnMore.Height)));
		}

		/// <summary>
		/// Left-pads the code with zeros up to MaxLength, which is 2. For example, "5" becomes
		/// "05". An empty value is left empty, so the mandatory check still reports it.
		/// </summary>
		private void txtPayrollSystemCode_UcTextBox_LostFocus(object sender, EventArgs e)
		{
			string out_put = "";

			out_put = NsConvert.toString(txtPayrollSystemCode.InputText);

			if (out_put == "")
			{
				return;
			}
			txtPayrollSystemCode.InputText = out_put.PadLeft(txtPayrollSystemCode.MaxLength, '0');
		}


		/// <summary>
		/// Clearing the notice on leaving the combo keeps it from describing an automatic change
		/// after the user has picked a value by hand.
		/// </summary>
		private void CmbPaymentMonthType_UcComboBox_LostFocus(object sender, EventArgs e)
		{
			// 手動で支払月区分を変更した場合はお知らせをクリアする
			lblChangeNotice.Text = "";
		}

		/// <summary>
		/// Part of the implemented interfaces. It does no work, because all setup happens in
		/// ShowPayrollSystemDetail.
		/// </summary>
		public Task Initialize()
		{
			return Task.CompletedTask;
		}
		#endregion
	}
}
