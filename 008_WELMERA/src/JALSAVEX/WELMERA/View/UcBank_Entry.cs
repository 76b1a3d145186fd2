/*
 * Edits one JimuUnionBankUInfoModel bank-account record inside a host screen. ViewProcess runs
 * first: it loads the bank and branch tables, fills the deposit-type list, sets which editors are
 * enabled and copies GlModel into the editors. The value-changed handlers and DataCheck then look
 * codes up in those two tables. DataCheck stores the first failing control in errorCtrl, which
 * SetErrorControlFocus focuses and clears. SaveProcess copies the editors back into GlModel and
 * inserts or updates it depending on DispType. DeleteProcess marks GlModel deleted, and IsEdit
 * reports whether the editors differ from the starting state.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WELMERA.Controller;
using WELMERA.model;
using Ns.Common;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.DB;
using Galvetix.Controls.DB.UI;
using Galvetix.Utility;
using WELMERA;
using JALSAVEX.WELMERA.Controller;
using JALSAVEX.Utils.Common;
namespace JALSAVEX.WELMERA.View
{
    public partial class UcBank_Entry : UserControl
	{
		//属性
		public JimuUnionBankUInfoModel GlModel
		{
			get { return glModel; }
			set { glModel = value; }
		}
		public ConstCommon.DisplayType DispType
		{
			get { return dispType; }
			set { dispType = value; }
		}
		public ConstCommon.DisplayType MainDispType
		{
			get { return mainDispType; }
			set { mainDispType = value; }
		}
		public bool IsErrorPop
		{
			get { return isErrorPop; }
			set { isErrorPop = value; }
		}

		private DataTable dtFinInst = new DataTable();  //金融機関のデータテーブル格納
		private DataTable dtFinInstBran = new DataTable();  //金融機関支店のデータテーブル格納
		private JimuUnionBankUInfoModel firstViewModel;  
		private Control errorCtrl;
		private bool isErrorPop = true; //エラーポップを出すかどうかのフラグ
		private string JikumiName = ""; //事務組合名称
		private JimuUnionBankUInfoModel glModel;
		private JimuUnionMstModel glMstModel;
		private ConstCommon.DisplayType dispType;
		private ConstCommon.DisplayType mainDispType;

		public UcBank_Entry()
		{
			InitializeComponent();
			// Deferred with BeginInvoke until the window handle exists, so the account-code editor
			// is focused after construction finishes rather than inside the constructor.
			this.HandleCreated += (s, e) => this.BeginInvoke(new Action(() => numAccountCode.SetForcus())); ;

		}
		/// <summary>
		/// 全ての検索画面を取得するのに使用するプロセス関数
		/// </summary>
		/// <returns></returns>
		public async Task SetCmbBoxDataAll()
		{
			// The code list must be initialized with the "ja" language before GetCodeList is
			// called.
			CodeCommon code = new CodeCommon();
			await code.Initialize("ja");

			//種別
			cmbBankType.ShowControl(code.GetCodeList("deposit_type", false, "全て"));
		}
		/// <summary>
		/// 画面表示処理
		/// </summary>
		/// <param name="mstModel"></param>
		/// <param name="param"></param>
		/// <param name="displayType"></param>
		/// <param name="mainDispType"></param>
		/// <param name="jkmName">事務組合名称</param>
		/// <returns></returns>
		public async Task<bool> ViewProcess(JimuUnionMstModel mstModel, JimuUnionBankUInfoModel param, ConstCommon.DisplayType displayType, ConstCommon.DisplayType mainDispType, string jkmName)
		{
			FinanceInstMstController conFi = new FinanceInstMstController();  //金融機関
			FinanceInstBranchMstController conFib = new FinanceInstBranchMstController(); //金融機関支店
			bool result = false;

			//Model取得
			this.glMstModel = mstModel;
			this.JikumiName = jkmName;
			// Both tables are loaded whole with a null filter and kept in fields; they are the
			// only lookup source for DataCheck and the two value-changed handlers.
			try
			{
				#region 前処理
				//金融機関マスタから取得
				//金融機関コード
				dtFinInst = await conFi.SearchList(null);
				//金融機関支店コード
				dtFinInstBran = await conFib.SearchList(null);
				#endregion
				//ドロップダウン作成
				await SetCmbBoxDataAll();

				// DispType chooses the New or Edit/View branch below; a MainDispType of View
				// disables the editors whatever DispType is.
				this.DispType = displayType;
				this.MainDispType = mainDispType;

				//---------------------------
				//------更に登録の場合-------
				//---------------------------
				if (this.DispType == ConstCommon.DisplayType.New)
				{
					this.GlModel = param;
					// The deposit type taken from GlModel is assigned again further down, after
					// this default.
					cmbBankType.SelectValue = "1"; //種別のデフォルト値が「普通」
					if (this.MainDispType != ConstCommon.DisplayType.View)
					{
						this.SetControlsAvailable(true);
					}
					else
						this.SetControlsAvailable(false);

				}
				//---------------------------
				//----編集orビュー表示の場合--
				//---------------------------
				else if (this.DispType == ConstCommon.DisplayType.Edit || this.DispType == ConstCommon.DisplayType.View)
				{
					// Only Edit under a main screen that is not View enables the editors; View, or
					// any mode under a View main screen, disables them.
					if (this.DispType == ConstCommon.DisplayType.Edit && this.MainDispType != ConstCommon.DisplayType.View)
						this.SetControlsAvailable(true);
					else
						this.SetControlsAvailable(false);

					//---Model取得(所得漏れ等チェックし代入)
					this.GlModel = await UcBank_Entry.GetDataBankList(param);
					if (this.GlModel == null)
					{
						//"当該データは存在しません。一覧からやり直してください。"
						NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_W000011");
						return result;
					}
				}
				else
				{
					//"データの表示できませんでした。管理者に問い合わせてください。"
					NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_W000012");
					// Any DisplayType other than New, Edit or View is rejected here and false is
					// returned.
					return result;
				}
				//---------------------------
				//---データ表示処理----------
				//---------------------------
				numAccountCode.InputValue = NsConvert.toInt(this.GlModel.事務組合口座コード);
				numBankCode.InputValue = NsConvert.toInt(this.GlModel.全銀銀行コード);
				numBranchCode.InputValue = NsConvert.toInt(this.GlModel.全銀支店コード);

				//新規で銀行支店名はGCMVPフォームから引き継がないため
				if (this.DispType == ConstCommon.DisplayType.New)
				{
					// In New mode the names are cleared so they do not carry over from the
					// incoming model.
					txtBankName.InputText = "";
					txtBranchName.InputText = "";
				}

				cmbBankType.SelectValue = NsConvert.toString(this.GlModel.預金種別);
				txtAccountNo.InputText = NsConvert.toString(this.GlModel.口座番号);
				txtAccountName.InputText = NsConvert.toString(this.GlModel.口座名義);

				//変更チェック用に初期表示データを格納
				firstViewModel = this.GlModel;
				result = true;
			}
			catch (Exception ex)
			{
				//エラー出力(log保存+「エラーが発生しました。管理者に問い合わせてください。」表示)
				NsLog.ErrorLog(ex, "JALSAVEX：WELMERA_ucBank_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
				NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004");
			}
			// True only when every step above finished; any exception is logged, a message is
			// shown and false is returned.
			return result;
		}
		/// <summary>
		/// フォーム内のコントロールを使用可能にします
		/// </summary>
		public void SetControlsAvailable(bool toEnable)
		{
			//入力画面----------------
			numBankCode.Enabled = toEnable;
			// numAccountCode is not in this list, so its enabled state stays as the designer set
			// it.
			btnBankSearch.Enabled = toEnable; //フォーム内の検索ボタン初期設定
			numBranchCode.Enabled = toEnable;
			cmbBankType.Enabled = toEnable;
			txtAccountNo.Enabled = toEnable;
			txtAccountName.Enabled = toEnable;

		}
		/// <summary>
		/// 事務組合口座データを取得
		/// </summary>
		/// <param name="param"></param>
		/// <returns></returns>
		/// <exception cref="Exception"></exception>
		private static async Task<JimuUnionBankUInfoModel> GetDataBankList(JimuUnionBankUInfoModel param = null)
		{
			JimuUnionBankUInfoController conBank = new JimuUnionBankUInfoController();
			JimuUnionBankUInfoModel result = new JimuUnionBankUInfoModel();

			try
			{
				// Searches with param, passes the result through GetPrimarySearchModel and casts
				// it; null is returned when no model comes back, and exceptions propagate to the
				// caller's catch.
				result = (JimuUnionBankUInfoModel)conBank.GetPrimarySearchModel(await conBank.SearchForModel(param), true);
				if (result == null)
				{
					return null;
				}
			}
			catch (Exception)
			{
				throw;
			}
			return result;
		}
		/// <summary>
		/// 登録処理
		/// </summary>
		public async Task SaveProcess()
		{
			try
			{
				//UcBank_Entryのプロパティ
				if (this.DispType == ConstCommon.DisplayType.New)
				{
					// A new SEQ is numbered for the customer before the insert, together with the
					// deletion flag "0" and the creation stamps; Edit keeps the existing values.
					GlModel.事務組合口座SEQ = await Numbering.ExecuteAsync(GlModel.CustomerId, ConstCommon.NUMBERID_COMMON_JIMU_UNION_BANK, 1);

					GlModel.削除フラグ = "0";
					GlModel.作成日時 = DateTime.Now;
					GlModel.作成者ID = NsConvert.toString(UserInfo.UserId);

					/*-----Insert-----*/
				}
				else if (this.DispType == ConstCommon.DisplayType.Edit)
				{
					/*-----Update-----*/
				}
				else
				{
					//データの表示できませんでした。管理者に問い合わせてください。
					NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_W000012");
					// Any type other than New or Edit returns without writing anything.
					return;
				}
				#region 登録処理
				//データモデルに格納
				GlModel.事務組合口座コード = NsConvert.toString(numAccountCode.InputText);
				GlModel.全銀銀行コード = NsConvert.toString(numBankCode.InputText);
				GlModel.銀行名称 = NsConvert.toString(txtBankName.InputText);
				////支店が見つからなかった場合は支店は空白で保存する
				string branchName = NsConvert.toString(txtBranchName.InputText);
				// The branch is stored empty when the branch editor shows the not-found text set
				// by NumBranchCode_UcNumber_ValueChanged, or no name at all. Example: bank "0001"
				// with branch "999" absent from dtFinInstBran saves "" for both branch code and
				// name.
				if (branchName == "支店名が見つかりません。" || branchName == "")
				{
					GlModel.全銀支店コード = "";
					GlModel.支店名称 = "";
				}
				else
				{
					GlModel.全銀支店コード = NsConvert.toString(numBranchCode.InputText);
					GlModel.支店名称 = branchName;

				}
				GlModel.預金種別 = NsConvert.toString(cmbBankType.SelectValue);
				GlModel.口座番号 = NsConvert.toString(txtAccountNo.InputText);
				GlModel.口座名義 = NsConvert.toString(txtAccountName.InputText);

				// Update stamps are set on both insert and update.
				GlModel.更新日時 = DateTime.Now;
				GlModel.更新者ID = NsConvert.toString(Galvetix.Utility.UserInfo.UserId);

				// Only New or Edit can reach here, so anything that is not Edit is an insert.
				if (this.DispType == ConstCommon.DisplayType.Edit)
				{
					//--Update--
					await new JimuUnionBankUInfoController().Update(this.GlModel, null);
				}
				else
				{
					//--Insert--
					await new JimuUnionBankUInfoController().Insert(this.GlModel, null);
				}

				#endregion
			}
			catch (Exception ex)
			{
				//"登録に失敗しました。時間をおいて、再度登録してください。"
				NsLog.ErrorLog(ex, "JALSAVEX：WELMERA_ucBank_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
				//エラー
				NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004"); 
				// Rethrown after logging and showing the message, so the caller can see that the
				// save failed.
				throw;
			}

		}
		/// <summary>
		/// 入力チェック
		/// </summary>
		/// <returns></returns>
		public bool DataCheck()
		{
			//エラーの場合errorCtrlにコントロールを代入し、false
			bool valResult = true;
			// Only the bank code is validated. errorCtrl is assigned only while valResult is still
			// true, so it keeps the first failing control.
			bool flg_kinyuInst = false;
			#region 詳細データ部分----------------
			// 金融機関CDに何も入っていない
			if (this.numBankCode.InputText == "")
			{
				this.numBankCode.SetMessage("入力は必須です。", true);
				this.numBankCode.BringToFront();
				if (valResult) errorCtrl = numBankCode;
				valResult = false;
			}
			else
			{
				// Linear scan comparing 全銀コード as a string with the editor text, so "0005" matches
				// only a stored "0005" and not "5".
				for (int i = 0; i <= this.dtFinInst.Rows.Count - 1; i++)
				{
					//データ格納
					DataRow drFinCd = this.dtFinInst.Rows[i]; //金融機関

					//金融機関全銀コードと比較
					if (Ns.Common.NsConvert.toString(drFinCd["全銀コード"]) == this.numBankCode.InputText)
					{
						flg_kinyuInst = true;
						break;
					}
				}
				if (flg_kinyuInst == false)
				{
					this.numBankCode.SetMessage("入力された全銀コードが存在しません。", true);
					this.numBankCode.BringToFront();
					if (valResult) errorCtrl = numBankCode;
					valResult = false;
				}
			}

			#endregion
			return valResult;

		}
		/// <summary>
		/// エラーが起きたコントロールにフォーカスを設定
		/// </summary>
		public void SetErrorControlFocus()
		{
			// Each editor type is tried in turn, and the one errorCtrl actually is receives focus.
			// errorCtrl is cleared afterwards so the next DataCheck starts fresh.
			if (errorCtrl != null)
			{
				var ctrl = errorCtrl as ucTextBox;
				if (ctrl != null) ctrl.SetForcus();
				var ctrlN = errorCtrl as ucNumber;
				if (ctrlN != null) ctrlN.SetForcus();
				var ctrlC = errorCtrl as ucComboBox;
				if (ctrlC != null) ctrlC.SetForcus();
				var ctrlD = errorCtrl as ucDate;
				if (ctrlD != null) ctrlD.SetFocus();

			}
			errorCtrl = null;
		}
		/// <summary>
		/// 削除
		/// </summary>
		public async Task DeleteProcess()
		{
			// This runs whatever DispType is: it sets the deletion flag "1" with deletion and
			// update stamps, then writes through LogicalDelete rather than removing the row.
			JimuUnionBankUInfoController con = new JimuUnionBankUInfoController();
			//UcBank_Entryのプロパティ
			GlModel.削除フラグ = "1";
			GlModel.削除日時 = DateTime.Now;
			GlModel.削除者ID = NsConvert.toString(Galvetix.Utility.UserInfo.UserId);

			GlModel.更新日時 = DateTime.Now;
			GlModel.更新者ID = NsConvert.toString(Galvetix.Utility.UserInfo.UserId);

			await con.LogicalDelete(this.GlModel, null);
		}

		/// <summary>
		/// 銀行検索ボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnBankSearch_Click(object sender, EventArgs e)
		{
			//form表示
			DetailForm frm = null;
			var nsBank = new NsBankSearch();
			frm = NsModalManager.Instance.CreateForm(this.TopLevelControl as Form, nsBank, "銀行検索");
			// If the modal manager returns no form, nothing is shown.
			if (frm == null) return;

			//ダブルクリック、確定時のフォームを閉じるイベント設定
			nsBank.spDoubleClick_FormClose_Eve += async (s, e) =>
			{
				// Runs on a worker thread, so closing is marshalled back to nsBank's UI thread
				// with Invoke, and only while the form's handle exists and it is not disposed.
				await Task.Run(() =>
				{
					//子スレッドから他スレッドのコントロール(ここでは親フォーム)の情報を
					//参照出来ない為、処理実行中というメッセージを表示できません。
					if (frm.IsHandleCreated && !frm.IsDisposed)
					{
						nsBank.Invoke(new Action(() =>
						{
							frm.CloseForm(true);
						}));
					}
				});
			};

			//フォームクローズ後処理
			var parentFrm = nsBank.Parent as Form;
			// The codes are copied back only when booNormalEnd is set; any other close leaves the
			// editors and their error messages unchanged.
			if (parentFrm != null)
			{
				parentFrm.FormClosed += (s, e) =>
				{
					if (nsBank.booNormalEnd)//ダブルクリック時
					{
						numBankCode.InputValue = NsConvert.toInt(nsBank.valueBankCode);
						numBranchCode.InputValue = NsConvert.toInt(nsBank.valueBranchCode);
						numBankCode.SetMessage("", false); //エラーメッセージを消す
						numBranchCode.SetMessage("", false); //エラーメッセージを消す
					}
				};
			}
			frm.Show();
		}

		/// <summary>
		/// 銀行コードテキストボックスvalueチェンジ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void NumBankCode_UcNumber_ValueChanged(object sender, EventArgs e)
		{
			//銀行名---------------------------------
			var inputNum = NsConvert.toString(numBankCode.InputText);
			// Looks up the first row whose 全銀コード equals the text; when none matches, the not-found
			// text is put into the bank name. The designer also wires numAccountCode to this
			// handler, so changing the account code re-runs both lookups.
			var matchingRow = this.dtFinInst.AsEnumerable().FirstOrDefault(row => row.Field<string>("全銀コード") == inputNum);
			if (matchingRow != null)
				this.txtBankName.InputText = matchingRow.Field<string>("金融機関名称");
			else
				this.txtBankName.InputText = "銀行名が見つかりません。";
			//支店も同様にvalueChangeする(支店が入っていた場合)
			NumBranchCode_UcNumber_ValueChanged(sender, e);

		}

		/// <summary>
		/// 支店コードテキストボックスvalueチェンジ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void NumBranchCode_UcNumber_ValueChanged(object sender, EventArgs e)
		{
			// The branch lookup needs both codes to match, because branch codes repeat across
			// banks. Example: bank "0001" and branch "123" need a row with exactly those two
			// values. An empty branch code leaves the previous branch name as it was.
			var inputBank = NsConvert.toString(numBankCode.InputText);
			var inputBranch = NsConvert.toString(numBranchCode.InputText);

			//支店名---------------------------------
			if (inputBranch != "")
			{
				var matchingRowBranch = this.dtFinInstBran.AsEnumerable()
					.FirstOrDefault(row => row.Field<string>("全銀コード") == inputBank
						&&row.Field<string>("全銀支店コード") == inputBranch);
				if (matchingRowBranch != null)
					this.txtBranchName.InputText = matchingRowBranch.Field<string>("金融機関支店名称");
				else
					this.txtBranchName.InputText = "支店名が見つかりません。";
			}

		}
		/// <summary>
		/// Fills an empty account name on focus, using glMstModel and JikumiName set by
		/// ViewProcess, so ViewProcess must run first.
		/// </summary>
		private void TxtAccountName_UcTextBox_GetFocus(object sender, EventArgs e)
		{
			//口座名義が空白の場合
			if (txtAccountName.InputText == "")
			{
				//全銀銀行コードが「0000:ゆうちょ」のとき
				if (numBankCode.InputText=="0000")
				{
					//何もいれない
					return;
				}
				//事務組合名称
				var jg = NsConvert.toString(JikumiName);
				// With no JikumiName nothing is filled in, even when the title and name exist.
				if (jg == "")
				{
					return;
				}
				//代表者職名
				var daihyoku = NsConvert.toString(glMstModel.代表者職名);
				//代表者氏名
				var mei = NsConvert.toString(glMstModel.代表者氏名);
				//調整
				string jokenStr = "";
				if (jg != "")
				{
					jokenStr = jg;
				}
				if (daihyoku != "")
				{
					if (jokenStr != "")
						jokenStr = jokenStr + "　";
					jokenStr = jokenStr + daihyoku;
				}
				if (mei != "")
				{
					if (jokenStr != "")
						jokenStr = jokenStr + "　";
					jokenStr = jokenStr + mei;
				}
				txtAccountName.InputText = jokenStr;
			}

			return;
		}
		/// <summary>
		/// In New mode the editors are compared with the defaults that ViewProcess leaves;
		/// otherwise they are compared with firstViewModel. Any single difference makes the result
		/// true.
		/// </summary>
		public bool IsEdit()
		{
			bool res = false;

			if (this.dispType == ConstCommon.DisplayType.New)
			{
				res |= NsConvert.toString(this.numAccountCode.InputText) != "00";
				res |= NsConvert.toString(this.numBankCode.InputText) != "0000";
				res |= NsConvert.toString(this.txtBankName.InputText) != "";
				res |= NsConvert.toString(this.numBranchCode.InputText) != "000";
				res |= NsConvert.toString(this.txtBranchName.InputText) != "";
				res |= NsConvert.toString(this.cmbBankType.SelectValue) != "1";
				res |= NsConvert.toString(this.txtAccountNo.InputText) != "";
				res |= NsConvert.toString(this.txtAccountName.InputText) != "";
			}
			else
			{
				res |= NsConvert.toString(this.firstViewModel.事務組合口座コード) != NsConvert.toString(this.numAccountCode.InputText);
				res |= NsConvert.toString(this.firstViewModel.全銀銀行コード) != NsConvert.toString(this.numBankCode.InputText);
				res |= NsConvert.toString(this.firstViewModel.銀行名称) != NsConvert.toString(this.txtBankName.InputText);
				// A stored empty branch code counts as unchanged while the editor reads "000".
				if (NsConvert.toString(this.firstViewModel.全銀支店コード) =="")
                {
					res |= NsConvert.toString(this.numBranchCode.InputText) != "000";
				}
                else
                {
					res |= NsConvert.toString(this.firstViewModel.全銀支店コード) != NsConvert.toString(this.numBranchCode.InputText);
				}
				
				res |= NsConvert.toString(this.firstViewModel.支店名称) != NsConvert.toString(this.txtBranchName.InputText);
				res |= NsConvert.toString(this.firstViewModel.預金種別) != NsConvert.toString(this.cmbBankType.SelectValue);
				res |= NsConvert.toString(this.firstViewModel.口座番号) != NsConvert.toString(this.txtAccountNo.InputText);
				res |= NsConvert.toString(this.firstViewModel.口座名義) != NsConvert.toString(this.txtAccountName.InputText);
			}
			return res;
		}

	}
}
