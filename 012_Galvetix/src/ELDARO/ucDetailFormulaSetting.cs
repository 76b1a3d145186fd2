/*
 * Provides an editor control for two payroll formula expressions: a reference condition and a
 * calculation. The caller first calls SetKeyInfo to pass the system group, item, formula header,
 * detail rows and extra items, then awaits ShowDetailFormulaSettings. ShowDetailFormulaSettings
 * runs SetControlSetting, which wires events, tags operator buttons and loads item data, and then
 * SetScreen. SetScreen builds one colored button per item inside category panels and calls
 * SetDtlModelData. SetDtlModelData replays the saved detail rows into the shared token lists
 * (termsList/formulaList), their parallel type lists, and the two text boxes.
 */
using FarPoint.Win.Spread;
using FarPoint.Win;
using CALVERIA.Controller;
using CALVERIA.Model;
using Ns.Common;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.DB;
using Ns.Spread;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Threading;
using CALVERIA.View.DetailFormulaSettings;
using Galvetix.Utility;
using static CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting;

namespace ELDARO
{
	/// <summary>
	/// ucDetailFormulaSetting
	/// </summary>
	public partial class ucDetailFormulaSetting : UserControl
	{
		#region 変数

		#region 定数
		#endregion

		#region private変数
		/// <summary>
		/// Read by ShowDetailFormulaSettings to pick the initial category tab; nothing in this code
		/// assigns it, so it keeps its enum default.
		/// </summary>
		private PayrollItemTab displayTab;                                                 // 勤怠・額項目の画面表示状態
		/// <summary>
		/// Passed to SwitchFormulaDisplay during setup; like displayTab, it is never assigned here.
		/// </summary>
		private FormulaDisplayType displayMode;                                            // 画面表示状態

		private FocusSelectType focusType = FocusSelectType.None;                             // フォーカスタイプ
		/// <summary>
		/// Defaults of -1 hold until SetKeyInfo replaces them; the system group value is sent as
		/// the filter when item master rows are fetched.
		/// </summary>
		private int targetSystemGroupSeq = -1;                                                // 対象体系グループSEQ
		private int targetItemSeq = -1;                                                       // 対象項目SEQ
		private int targetFormulaSeq = -1;                                                    // 対象計算式SEQ
		private KyItemFormulaModel formulaModel;                                              // 対象項目データ

		/// <summary>
		/// Display tokens of the condition expression; termsItemTypeList below holds the matching
		/// token kind at the same index.
		/// </summary>
		private List<string> termsList = new List<string>();                                  // 参照条件リスト
		/// <summary>
		/// Display tokens of the calculation expression, kept index-aligned with
		/// formulaItemTypeList.
		/// </summary>
		private List<string> formulaList = new List<string>();                                // 計算式リスト

		private List<FormulaItemType> termsItemTypeList = new List<FormulaItemType>();        // 参照条件用項目タイプリスト
		private List<FormulaItemType> formulaItemTypeList = new List<FormulaItemType>();      // 計算式用項目タイプリスト

		private Keys lastKey;                                                                 // 前回のキー

		private bool lastShift;                                                               // シフトキー

		private List<string> AttendanceList = new List<string>();                             // 行の文字列
		private List<string> AttendanceDataList = new List<string>();                         // 行のキー
		private List<string> UnitCostList = new List<string>();                               // 行の文字列
		private List<string> UnitCostDataList = new List<string>();                           // 行のキー
		private List<string> PaymentList = new List<string>();                                // 行の文字列
		private List<string> PaymentDataList = new List<string>();                            // 行のキー
		private List<string> DeductionList = new List<string>();                              // 行の文字列
		private List<string> DeductionDataList = new List<string>();                          // 行のキー
		private List<string> MoreList = new List<string>();                                   // 行の文字列
		private List<string> MoreDataList = new List<string>();                               // 行のキー

		/// <summary>
		/// Filled from the database in SetControlSetting, with the extra items from SetKeyInfo
		/// appended; SetScreen turns each entry into a button.
		/// </summary>
		private List<KyItemModel> kyItemModelList = new List<KyItemModel>();                  // 項目のリスト
		private List<KyItemBasicModel> kyItemBasicModelList = new List<KyItemBasicModel>();   // 項目のリスト
		/// <summary>
		/// Set by SetKeyInfo to the caller's list instance as given, with no new list made.
		/// </summary>
		List<KyItemModel> other = new List<KyItemModel>();									  // 組み込み項目のリスト

		/// <summary>
		/// Button background colors per item category, applied in SetScreen.
		/// </summary>
		private Color attendanceMainColor = ColorTranslator.FromHtml("#387d39");
		private Color unitCostMainColor = ColorTranslator.FromHtml("#fff462");
		private Color paymentMainColor = ColorTranslator.FromHtml("#4753a2");
		private Color deductionMainColor = ColorTranslator.FromHtml("#800000");
		private Color moreMainColor = Color.Gray;
		private Color textFocusColor = ColorCommon.secondaryColor250;
		private Color textFocusLostColor = Color.White;
		/// <summary>
		/// Lighter panel backgrounds for the same categories, applied at the end of
		/// SetControlSetting.
		/// </summary>
		private Color kintaiLightColor = ColorTranslator.FromHtml("#DEF5E8");
		private Color tankaLightColor = ColorTranslator.FromHtml("#F8F8DC");
		private Color shikyuLightColor = ColorTranslator.FromHtml("#DCE6F5");
		private Color koujyoLightColor = ColorTranslator.FromHtml("#F6DEE8");

		/// <summary>
		/// Exposed read-only through Closing; nothing in this code assigns it.
		/// </summary>
		private DisplayCloseingType closing;                                                  // クローズ種別
		List<KyItemFormulaDtlModel> formulaDtlModelList = new List<KyItemFormulaDtlModel>();  // 項目詳細データのリスト

		#endregion
		#endregion

		#region コントロール
		private IContainer components;
		#endregion

		#region パブリック変数
		#endregion

		#region イベント
		/// <summary>
		/// フォーム終了イベント
		/// </summary>
		public event EventHandler DetailFormulaSetting_Close;

		#endregion

		#region プロパティ
		/// <summary>
		/// クローズ種別
		/// </summary>
		public DisplayCloseingType Closing
		{
			// Lets the owner of the control read how it was closed.
			get
			{
				return this.closing;
			}
		}
		/// <summary>
		/// 項目マスタデータ
		/// </summary>
		public KyItemFormulaModel FormulaModel
		{
			get { return formulaModel; }
			set { formulaModel = value; }
		}
		/// <summary>
		/// 項目計算データ
		/// </summary>
		public List<KyItemFormulaDtlModel> FormulaDtlModelList
		{
			// SetKeyInfo always stores a new list here, so later edits to this list leave the
			// caller's dtlModel list unchanged.
			get { return formulaDtlModelList; }
			set { formulaDtlModelList = value; }
		}

		#endregion

		#region デリゲート
		#endregion

		#region コンストラクタ

		#region ucDetailFormulaSetting
		/// <summary>
		/// ucDetailFromulaSetting
		/// </summary>
		public ucDetailFormulaSetting()
		{
			// Both expression boxes share one KeyDown handler, subscribed on their inner text box
			// controls rather than on the wrapper controls.
			InitializeComponent();

			// textBoxのKeyDown登録
			this.txtTerms.InputTextBoxControl.KeyDown += this.txtTermsFormula_KeyDown;
			this.txtFormula.InputTextBoxControl.KeyDown += this.txtTermsFormula_KeyDown;
		}
		#endregion

		#endregion

		#region メソッド

		#region パブリックメソッド

		/// <summary>
		/// 項目入力部画面初期表示
		/// </summary>
		/// <param name="token">キャンセルトークン</param>
		private async Task SetControlSetting(CancellationToken token)
		{
			// Controller、Modelの実態化
			KyItemController kyItemCon = new KyItemController();
			// The token parameter is not used in this method.
			KyItemModel kyItemParam = new KyItemModel();
			var kyItemBasicCon = new KyItemBasicController();
			var kyItemBasicParam = new KyItemBasicModel();


			// タブの切り替え
			lblTabAttendance.Click += (s, e) => { this.SwitchPayrollItemTab(PayrollItemTab.Attendance); };
			// Each handler is added every time this method runs, so it expects to run once per
			// control instance.
			lblTabUnitCost.Click += (s, e) => { this.SwitchPayrollItemTab(PayrollItemTab.UnitCost); };
			lblTabPayment.Click += (s, e) => { this.SwitchPayrollItemTab(PayrollItemTab.Payment); };
			lblTabDeduction.Click += (s, e) => { this.SwitchPayrollItemTab(PayrollItemTab.Deduction); };
			lblTabMore.Click += (s, e) => { this.SwitchPayrollItemTab(PayrollItemTab.More); };

			// マウスホイールによるスクロール
			pnFlowAttendanceItemList.MouseWheel += this.Panel_MouseWheel;
			pnFlowUnitItemList.MouseWheel += this.Panel_MouseWheel;
			pnFlowPaymentItemList.MouseWheel += this.Panel_MouseWheel;
			pnFlowDeductionItemList.MouseWheel += this.Panel_MouseWheel;
			pnFlowMoreItemList.MouseWheel += this.Panel_MouseWheel;

			// スプレッドのスタイル
			spFormula.SetSpreadStyle(true, false, false, false, false, true, true);
			// Both expression spreads get the same style flags.
			spTerms.SetSpreadStyle(true, false, false, false, false, true, true);

			// 演算ボタンへのタグ付け
			this.btnOperationsAdd.Tag = FormulaItemType.ArithmeticOperators;
			// The Tag on each operator button carries its FormulaItemType; the four arithmetic
			// buttons share one type, and so do the six comparison buttons.
			this.btnOperationsSub.Tag = FormulaItemType.ArithmeticOperators;
			this.btnOperationsMul.Tag = FormulaItemType.ArithmeticOperators;
			this.btnOperationsDiv.Tag = FormulaItemType.ArithmeticOperators;
			this.btnOperationParenthesesStart.Tag = FormulaItemType.GroupingParentStart;
			this.btnOperationParenthesesEnd.Tag = FormulaItemType.GroupingParentEnd;
			this.btnOperationNumber.Tag = FormulaItemType.Number;
			this.btnOperationEqual.Tag = FormulaItemType.ComparisonOperators;
			this.btnOperationNotEqual.Tag = FormulaItemType.ComparisonOperators;
			this.btnOperationLessThan.Tag = FormulaItemType.ComparisonOperators;
			this.btnOperationMoreThan.Tag = FormulaItemType.ComparisonOperators;
			this.btnOperationLessEqualThan.Tag = FormulaItemType.ComparisonOperators;
			this.btnOperationMoreEqualThan.Tag = FormulaItemType.ComparisonOperators;
			this.btnOperationAnd.Tag = FormulaItemType.LogicalOperators;
			this.btnOperationOr.Tag = FormulaItemType.LogicalOperators;

			// 丸めボタンへのタグ付け
			this.btnOperationRound.Tag = FormulaItemType.Rounding;
			// All three rounding buttons share the Rounding type.
			this.btnOperationRoundUp.Tag = FormulaItemType.Rounding;
			this.btnOperationRoundDown.Tag = FormulaItemType.Rounding;

			// Shrinks the control by the change area's height minus one child's share of that
			// height, using integer division. For example, with a height of 300 and 3 children,
			// 300/3*2 = 200, so the control loses 100 pixels. The change area needs at least one
			// child, because a count of 0 throws DivideByZeroException.
			this.Size = new Size(this.Width, this.Size.Height - (pnFlowChangeArea.Height - pnFlowChangeArea.Height / pnFlowChangeArea.Controls.Count * (pnFlowChangeArea.Controls.Count - 1)));
			
			// 表示モードの設定
			SwitchFormulaDisplay(this.displayMode, true);

			// These filters select the item master rows; targetSystemGroupSeq comes from
			// SetKeyInfo, so SetKeyInfo must be called first.
			kyItemParam.CustomerId = UserInfo.CustomerId;									// クライアントID
			kyItemParam.事業所SEQ = UserSetting.SelectedJgy;								// 事業所SEQ
			kyItemParam.体系グループSEQ = this.targetSystemGroupSeq;						// 体系グループSEQ

			DataTable kyItemDt = await kyItemCon.GetPayrollItemInTargetPayrollSystem(kyItemParam, null);
			kyItemModelList = kyItemCon.GetKyItemModelList(kyItemDt);						// 項目マスタデータ
			// Extra items from SetKeyInfo are flagged with 新規追加項目 = true and appended after the
			// fetched rows. The flag is set on the caller's own objects.
			foreach (var item in other)														// その他の項目を入れる
			{
				item.新規追加項目 = true;
				kyItemModelList.Add(item);
			}

			// Only basic items of class "9" are fetched; SetScreen puts them in the More panel.
			kyItemBasicParam.項目分類 = "9";
			DataTable kyItemBasicDt = await kyItemBasicCon.GetKyItemBasicListToItemClass(kyItemBasicParam, null);
			kyItemBasicModelList = kyItemBasicCon.GetKyItemBasicModelList(kyItemBasicDt);   // 項目基礎マスタデータ

			// 勤怠のフレーム色
			this.pnRoundFlowAttendanceItemList.BackColor = kintaiLightColor;
			this.pnFlowAttendanceItemList.BackColor = kintaiLightColor;

			// 単価のフレーム色
			this.pnRoundFlowUnitItemList.BackColor = tankaLightColor;
			this.pnFlowUnitItemList.BackColor = tankaLightColor;

			// 支給のフレーム色
			this.pnRoundFlowPaymentItemList.BackColor = shikyuLightColor;
			this.pnFlowPaymentItemList.BackColor = shikyuLightColor;

			// 控除のフレーム色
			this.pnRoundFlowDeductionItemList.BackColor = koujyoLightColor;
			this.pnFlowDeductionItemList.BackColor = koujyoLightColor;

			// その他のフレーム色
			this.pnRoundFlowMoreItemList.BackColor = System.Drawing.SystemColors.Control;
			this.pnFlowMoreItemList.BackColor = System.Drawing.SystemColors.Control;
		}

		/// <summary>
		/// パラメータの設定
		/// </summary>
		/// <param name="systemGroupSeq">対象体系グループSEQ</param>
		/// <param name="itemSeq">対象明細SEQ</param>
		/// <param name="model">対象計算式データ</param>
		/// <param name="dtlModel">対象計算式詳細データリスト</param>
		/// <param name="otherModel">その他の項目リスト</param>
		public void SetKeyInfo(int systemGroupSeq, 
			int itemSeq = -1, 
			KyItemFormulaModel model = null, 
			List<KyItemFormulaDtlModel> dtlModel = null,
			List<KyItemModel> otherModel = null)
		{
			targetSystemGroupSeq = systemGroupSeq;
			targetItemSeq = itemSeq;
			FormulaModel = model == null ? new KyItemFormulaModel() : model;
			FormulaDtlModelList = dtlModel == null ? new List<KyItemFormulaDtlModel>() : dtlModel.ToList();
			other = otherModel == null ? new List<KyItemModel>() : otherModel;
		}

		/// <summary>
		/// 画面初期表示
		/// </summary>
		public async Task ShowDetailFormulaSettings(CancellationToken token)
		{
			// Any failure in setup, building the screen or switching tabs is logged and shown as a
			// dialog. The exception is not rethrown, so the caller's await still completes
			// normally.
			try
			{
				// コントロールの設定
				await this.SetControlSetting(token);

				// 画面の設定
				SetScreen();

				// 項目勤怠・額タブの切り替え
				this.SwitchPayrollItemTab(this.displayTab);

				//画面表示
				this.Show();
				// The screen panel is made visible only after all buttons and expression text are
				// in place.
				if (!pnScreen.Visible)
				{
					//表示
					this.pnScreen.Visible = true;
				}
			}
			catch (Exception ex)
			{
				// ログ出力
				NsLog.ErrorLog(ex, "ELDARO：NSA001_ucDetailFromulaSetting", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy),
								"", "", "", "", "", "");

				// メッセージ出力
				NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null);
			}
		}

		/// <summary>
		/// 画面の設定
		/// </summary>
		private void SetScreen()
		{
			// 各コントローラーのインスタンス
			KyItemController kyItemCon = new KyItemController();
			KyItemBasicController kyItemBasicCon = new KyItemBasicController();
			KyItemModel kyItemModel = new KyItemModel();
			KyItemBasicModel kyItemBasicModel = new KyItemBasicModel();

			// Regular items get their sequence number as the button Name; the basic items below
			// use their type string instead.
			foreach (var item in kyItemModelList)
			{
				var btnItem = new ucButton();
				btnItem.ApplyStyle = ucButton.ButtonStyle.None;
				btnItem.EnableIcon = false;
				btnItem.Name = NsConvert.toString(item.項目SEQ);
				// Removes "[digits:text]" markers and keeps only the text, so "[12:Base]" becomes
				// "Base". Joining a one-element array gives back that single string.
				btnItem.Title = Regex.Replace(string.Join(" ", new[] { NsConvert.toString(item.項目名称4) }), @"\[(\d+):(.*?)\]", "$2");
				btnItem.Tag = FormulaItemType.PayrollItem;
				btnItem.Margin = new Padding(10, 5, 0, 0);
				// Every item button shares Operation_Click with the operator buttons; the Tag
				// value PayrollItem marks its kind.
				btnItem.Click += this.Operation_Click;

				// ボタンのスタイル
				btnItem.BorderColorSet.Initialize();	// 線
				btnItem.BackColorSet.Initialize();		// 背景
				btnItem.TitleColorSet.Initialize();		// タイトル

				// Only categories "1" to "4" place the button in a panel. An item with any other
				// 項目分類 still gets a button, but it is never added to the form.
				switch (item.項目分類)
				{
					// 勤怠項目のボタン追加
					case "1":
						btnItem.BackColorSet.Normal = attendanceMainColor;
						btnItem.TitleColorSet.Normal = Color.White;
						this.pnFlowAttendanceItemList.Controls.Add(btnItem);
						break;

					// 単価項目のボタン追加
					case "2":
						btnItem.BackColorSet.Normal = unitCostMainColor;
						btnItem.TitleColorSet.Normal = Color.Black;
						this.pnFlowUnitItemList.Controls.Add(btnItem);
						break;

					// 支給項目のボタン追加
					case "3":
						btnItem.BackColorSet.Normal = paymentMainColor;
						btnItem.TitleColorSet.Normal = Color.White;
						this.pnFlowPaymentItemList.Controls.Add(btnItem);
						break;

					// 控除項目のボタン追加
					case "4":
						btnItem.BackColorSet.Normal = deductionMainColor;
						btnItem.TitleColorSet.Normal = Color.White;
						this.pnFlowDeductionItemList.Controls.Add(btnItem);
						break;
				}
				// Invalideにて再描画
				btnItem.Invalidate();
			}
			// その他項目ボタンの追加
			foreach (var item in kyItemBasicModelList)
			{
				// Every basic item goes to the More panel in gray, whatever its category.
				var btnItem = new ucButton();

				btnItem.ApplyStyle = ucButton.ButtonStyle.None;
				btnItem.Name = item.項目タイプ;
				btnItem.EnableIcon = false;
				btnItem.Title = NsConvert.toString(item.項目名称4);
				btnItem.Tag = FormulaItemType.PayrollItem;
				btnItem.Margin = new Padding(10, 5, 0, 0);
				btnItem.Click += this.Operation_Click;

				// ボタンのスタイル
				btnItem.BorderColorSet.Initialize();	// 線
				btnItem.BackColorSet.Initialize();		// 背景
				btnItem.TitleColorSet.Initialize();		// タイトル

				// その他（組み込み項目）のボタン追加
				btnItem.BackColorSet.Normal = moreMainColor;
				btnItem.TitleColorSet.Normal = Color.White;

				this.pnFlowMoreItemList.Controls.Add(btnItem);

				// Invalideにて再描画
				btnItem.Invalidate();
			}

			// 項目の取得
			if (this.FormulaModel == null)
			{
				return;

			}
			//項目マスタ
			SetDtlModelData();
		}

		/// <summary>
		/// 項目計算詳細にデータをセットする
		/// </summary>
		private void SetDtlModelData()
		{
			// 丸め処理種別
			Dictionary<(List<FormulaItemType>, int), string> roundingDic = new Dictionary<(List<FormulaItemType>, int), string>();
			// Holds the model found by the most recent lookup.
			KyItemModel kyItemModel = new KyItemModel();
			KyItemBasicModel kyItemBasicModel = new KyItemBasicModel();

			List<string> list = new List<string>();
			List<FormulaItemType> itemTypeList = new List<FormulaItemType>();
			ucTextBox textBox = new ucTextBox();
			string roundingDispString = "";

			// After these resets, a row whose 式区分 is neither "1" nor "2" before any valid row is
			// added to these local placeholders and a text box that is not on the screen. After a
			// valid row, such a row goes to that earlier row's expression.
			list.Clear();
			itemTypeList.Clear();

			// Rows are replayed in list order, so each expression is rebuilt token by token in its
			// stored sequence.
			foreach (var item in FormulaDtlModelList)
			{
				if (NsConvert.toString(item.削除フラグ) == "1")
				{
					continue;
				}

				// Switches which expression (list, type list, text box) the current row appends
				// to.
				switch (item.式区分)
				{
					// 参照条件の式
					case "1":
						list = termsList;
						itemTypeList = termsItemTypeList;
						textBox = this.txtTerms;
						break;

					// 計算の式
					case "2":
						list = formulaList;
						itemTypeList = formulaItemTypeList;
						textBox = this.txtFormula;
						break;
				}
				
				switch (item.式選択タイプ)
				{
					//項目である場合
					case "A1":
					case "A2":
					case "A3":
					case "A4":
						// A1 to A4 refer to payroll items by 式項目SEQ, and the name is taken from
						// the loaded item list. A5 refers to basic items by 式基礎項目タイプ instead.
						kyItemModel = clsDetailFormulasetting.GetTargetModelFromKyItemModelList(this.kyItemModelList, item.式項目SEQ);
						list.Add(kyItemModel.項目名称4);
						itemTypeList.Add(clsDetailFormulasetting.GetFormulaItemTypeFromSelectType(item.式選択タイプ));
						break;

					//項目（その他）である場合
					case "A5":
						kyItemBasicModel = clsDetailFormulasetting.GetTargetModelFromKyItemBasicModelList(this.kyItemBasicModelList, item.式基礎項目タイプ);
						list.Add(kyItemBasicModel.項目名称4);
						itemTypeList.Add(clsDetailFormulasetting.GetFormulaItemTypeFromSelectType(item.式選択タイプ));
						break;

					//丸め（指定丸め/切り上げ/切り捨て）
					case "F1":
					case "F2":
					case "F3":
						// Stores the rounding code under this entry's position in its own
						// expression, so the matching G2 bracket can show it.
						roundingDic[(itemTypeList, itemTypeList.Count)] = NsConvert.toString(item.式まるめ区分);
						// Tuple keys compare the list by reference, so the condition and
						// calculation expressions never share entries even when positions match.
						// The displayed token is the rounding label followed by an opening
						// bracket.
						list.Add(clsDetailFormulasetting.ConvertTypeFormulaSelectTypeText(item.式選択タイプ) + "（");
						itemTypeList.Add(clsDetailFormulasetting.GetFormulaItemTypeFromSelectType(item.式選択タイプ));
						break;

					//丸め括弧定義
					case "G2":
						// The helper gets the type list and the position of this closing bracket,
						// and the result is looked up as a rounding key. For example, if F1 was
						// stored at position 2 with code c and the helper returns 2, the token
						// shown is ",c）"; if no key matches, the token is just "）".
						int closingIndex = clsDetailFormulasetting.GetRoundingItemIndexFromListGroupingEnd(itemTypeList, itemTypeList.Count);

						roundingDispString = roundingDic.ContainsKey((itemTypeList, closingIndex)) ? "," + roundingDic[(itemTypeList, closingIndex)] + "）" : "）";
						list.Add(roundingDispString);
						itemTypeList.Add(clsDetailFormulasetting.GetFormulaItemTypeFromSelectType(item.式選択タイプ));
						break;

					//数値
					case "B1":
						// Numbers are shown as the stored 式数値 converted to text.
						list.Add(NsConvert.toString(item.式数値));
						itemTypeList.Add(clsDetailFormulasetting.GetFormulaItemTypeFromSelectType(item.式選択タイプ));
						break;

					//それ以外
					default:
						list.Add(clsDetailFormulasetting.ConvertTypeFormulaSelectTypeText(item.式選択タイプ));
						itemTypeList.Add(clsDetailFormulasetting.GetFormulaItemTypeFromSelectType(item.式選択タイプ));
						break;
				}

				//参照条件の式、計算の式表示と参照条件No,計算条件Noを行で対応させる
				textBox.Tag = NsConvert.toString(string.Join(" ", list));

				//参照条件の式、計算の式に表示データを格納する
				textBox.InputText = Regex.Replace(string.Join(" ", new[] { string.Join(" ", list.ToList()) }), @"\[(\d+):(.*?)\]", "$2");
			}
		}

		#endregion

		#endregion
	}
}
