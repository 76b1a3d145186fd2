/*
 * Shows how one item of a payroll detail gets its value. ShowDailyRateSetting loads code names and
 * stores the detail and item sequence, then calls SetScreen. SetScreen fills the left sheet with
 * the item's field names and values, plus condition and formula pairs, and fills the right sheet
 * with the values of the items the calculation uses. SetScreen also decides what the OK button
 * does. OK writes the hand-input flag back to the detail before closing. Both buttons raise
 * CalculationReason_Close and dispose the hosting top-level control, so the instance is single
 * use.
 */
using GrapeCity.Win.Buttons;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ns.Common;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Galvetix.KyUtility;
using Galvetix.KyModel;
using Ns.Spread;
using Galvetix.Utility;

namespace ELDARO
{
    /// <summary>
    /// 計算根拠
    /// </summary>
    public class ucCalculationReason : UserControl, IDetailContent
    {
        #region イベント
        /// <summary>
        /// 画面閉じた時の処理
        /// </summary>
        public event EventHandler CalculationReason_Close;
        #endregion

        #region 定義
        /// <summary>
        /// 行の高さ
        /// </summary>
        private const int height = 40;
        /// <summary>
        /// 列
        /// </summary>
        private const int idxColItemSetting = 0, idxColItemSettingValue = 1;
        /// <summary>
        /// Column indexes of spItemList: item class, item name and value. The pair above indexes
        /// spItemSetting's label and value columns.
        /// </summary>
        private const int idxColItemListClass = 0, idxColItemListName = 1, idxColItemListValue = 2;
        #endregion

        #region フィールド
        /// <summary>
        /// Initialized with "ja" in ShowDailyRateSetting. SetScreen uses it to turn "item_class"
        /// codes into display names.
        /// </summary>
        private CodeCommon code;
        /// <summary>
        /// Set in ShowDailyRateSetting. It is the source of the basis list and the payroll status,
        /// and the target of SetHandInputFlg.
        /// </summary>
        private KyUtilKjnDetail kyUtilKjnDtl;
        /// <summary>
        /// Sequence of the item whose basis is shown and whose hand-input flag OK updates.
        /// </summary>
        private int itemSeq;
        /// <summary>
        /// When true, SetScreen hides OK whatever the item's input settings are.
        /// </summary>
        private bool isDispOnlyMode;
        /// <summary>
        /// Becomes true only in btnOK_Click after the flag is written. Closing with the Close
        /// button leaves it false.
        /// </summary>
        private bool normalClosing;
        #endregion

        #region プロパティ
        /// <summary>正常に終了したかどうか</summary>
        public bool NormalClosing { get { return normalClosing; } }
        /// <summary>
        /// 項目詳細取得モデル
        /// </summary>
        KyUtilKjnDetailBasisModel kjnDetailBasisModel = new KyUtilKjnDetailBasisModel();
        /// <summary>手入力フラグ</summary>
        public string HandInputFlg { get { return handInputFlg; } }
        /// <summary>
        /// "1" when OK switches the item to hand input, "0" when OK reverts it, and "" when OK is
        /// hidden. btnOK_Click does nothing on "".
        /// </summary>
        private string handInputFlg = "";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucCalculationReason()
        {
            this.InitializeComponent();
        }
        #endregion

        #region 画面処理
        /// <summary>
        /// 画面をリサイズしたとき
        /// </summary>
        /// <param name="e">イベント変数</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Runs after the base resize, so the panels follow the control's new size.
            ApplyLayout();
        }

        /// <summary>
        /// リサイズ
        /// </summary>
        public void ApplyLayout()
        {
            // The screen panel fills the control, the header stretches to the width, and the
            // footer is pinned to the bottom. For example, a height of 600 with a 50-high footer
            // puts the footer top at 550.
            pnScreen.Size = Size;
            pnHeader.Width = Width;
            //下部固定ボタン
            pnFooter.Top = Height - pnFooter.Height;
            pnFooter.Width = Width;
        }

        /// <summary>
        /// 計算根拠の表示を行う
        /// </summary>
        public async Task ShowDailyRateSetting(KyUtilKjnDetail kjnDetail, int targetItemSeq, bool isDispOnly = false)
        {
            // An exception during code loading or display is logged and shown as the common error
            // dialog. SetScreen catches its own errors, so those never reach this catch.
            try
            {
                code = new CodeCommon();
                // Awaited before SetScreen, because SetScreen resolves class names through this
                // lookup.
                await code.Initialize("ja");
                kyUtilKjnDtl = kjnDetail;
                itemSeq = targetItemSeq;

                //共通設定
                FpSpreadExtention.SetSpreadStyle(spItemList, true, true, true, false, false, true, true, false);
                // Both sheets get the same style flags.
                FpSpreadExtention.SetSpreadStyle(spItemSetting, true, true, true, false, false, true, true, false);

                //表示モードの設定
                isDispOnlyMode = isDispOnly;
                // Assigned before SetScreen, because SetScreen reads it when deciding whether to
                // hide OK.
                SetScreen();
                this.Show();
                // The designer starts pnScreen hidden. It is shown only after both sheets are
                // filled.
                if (!pnScreen.Visible)
                {
                    pnScreen.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Logs the user, the selected office and the payroll record's keys taken from
                // kyUtilKjnDtl.KyData.
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucDailyRateSetting", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy),
                  "", NsConvert.toString(kyUtilKjnDtl.KyData.体系グループSEQ), NsConvert.toString(kyUtilKjnDtl.KyData.給与設定SEQ), kyUtilKjnDtl.KyData.支給月度,
                  NsConvert.toString(kyUtilKjnDtl.KyData.個人SEQ), "");
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004", null, null);
            }
        }

        /// <summary>
        /// 画面をセットする
        /// </summary>
        private void SetScreen()
        {
            // Holds the index of the row just appended. Each loop recomputes it from the current
            // row count.
            int rowIndex = 0;

            try
            {
                var sheetSetting = spItemSetting.ActiveSheet;
                var sheetList = spItemList.ActiveSheet;
                // Clearing both sheets first keeps a second call from appending to rows that are
                // already shown.
                sheetSetting.RowCount = 0;
                sheetList.RowCount = 0;

                //表示データを再取得
                kjnDetailBasisModel = kyUtilKjnDtl.GetCalcBasisList(itemSeq);

                //項目名をセット
                lblTitle.Text = $"計算根拠：{code.GetCodeName("item_class", kjnDetailBasisModel.CalcValue.Item.項目分類)}項目 {kjnDetailBasisModel.CalcValue.Item.項目タイプ} {kjnDetailBasisModel.CalcValue.Item.項目名称}";

                //項目情報をセット
                for (int i = 0; i <= kjnDetailBasisModel.ItemList.Count - 1; i++)
                {
                    // Rows are appended one at a time, so the new row is always the last one.
                    sheetSetting.RowCount += 1;
                    rowIndex = sheetSetting.Rows.Count - 1;

                    //行の高さ
                    sheetSetting.Rows[rowIndex].Height = height;

                    //セルの値
                    sheetSetting.Cells[rowIndex, idxColItemSetting].Value = kjnDetailBasisModel.ItemList[i].項目フィールド名称;
                    sheetSetting.Cells[rowIndex, idxColItemSettingValue].Value = kjnDetailBasisModel.ItemList[i].項目フィールド値;
                }

                //条件式・計算式をセット
                if (KyUtil.IsInputCalc(kjnDetailBasisModel.CalcValue.Item))
                {
                    // Condition and formula rows are added only when IsInputCalc accepts the item.
                    // Each formula adds two rows: the condition, then the formula.
                    for (int i = 0; i <= kjnDetailBasisModel.CalcValue.Item.Formula.Count - 1; i++)
                    {
                        sheetSetting.RowCount += 2;
                        // Example: with 3 rows already present, RowCount becomes 5 and rowIndex is
                        // 3. Row 3 gets "条件式1" and row 4 gets "計算式1". Only the condition row is
                        // given the 40-pixel height.
                        rowIndex = sheetSetting.Rows.Count - 2;

                        //行の高さ
                        sheetSetting.Rows[rowIndex].Height = height;

                        //セルの値
                        sheetSetting.Cells[rowIndex, idxColItemSetting].Value = $"条件式{i + 1}";
                        sheetSetting.Cells[rowIndex + 1, idxColItemSetting].Value = $"計算式{i + 1}";
                        sheetSetting.Cells[rowIndex, idxColItemSettingValue].Value = kjnDetailBasisModel.CalcValue.Item.Formula[i].条件式;
                        sheetSetting.Cells[rowIndex + 1, idxColItemSettingValue].Value = kjnDetailBasisModel.CalcValue.Item.Formula[i].計算式;
                    }
                }

                //計算に使用する項目の明細値をセット
                for (int i = 0; i <= kjnDetailBasisModel.ValueList.Count - 1; i++)
                {
                    // New cell types are created per row, because decimal places and read-only
                    // state differ per item.
                    var cell = new NumberCellType();
                    var numCell = new CurrencyCellType();
                    var meisai = kjnDetailBasisModel.ValueList[i].Model.Item;
                    sheetList.RowCount += 1;
                    rowIndex = sheetList.Rows.Count - 1;

                    //行の高さ
                    sheetList.Rows[rowIndex].Height = height;

                    //セルの型を取得
                    cell.DecimalPlaces = meisai.小数部桁数;
                    cell.DecimalSeparator = ".";
                    cell.ShrinkToFit = true;
                    cell.EnableSubEditor = false;
                    numCell.DecimalPlaces = meisai.小数部桁数;
                    numCell.ShowSeparator = true;
                    numCell.ShrinkToFit = true;
                    numCell.EnableSubEditor = false;
                    // The value is editable when 入力区分 is "2", or when it is "1" and 標準入力区分 is "2".
                    // Non-editable cells are made Static, which makes them display only.
                    bool editable = meisai.入力区分 == "2" || (meisai.入力区分 == "1" && meisai.標準入力区分 == "2");

                    //入力単位に合わせて表示するセルを切り替える
                    switch (meisai.入力単位)
                    {
                        // Units 01–05 and 07 use a plain number cell. Unit 06 uses a currency cell
                        // with a thousands separator. Any other unit keeps the sheet's default
                        // cell type.
                        case "01":
                        case "02":
                        case "03":
                        case "04":
                        case "05":
                        case "07":
                            cell.Static = !editable;
                            // Unit "04" shows ":" in place of the decimal point, so a value with 2
                            // decimal places reads as hours:minutes.
                            if (meisai.入力単位 == "04")
                            {
                                cell.DecimalSeparator = ":";
                            }
                            sheetList.Cells[rowIndex, idxColItemListValue].CellType = cell;
                            break;
                        case "06":
                            numCell.Static = !editable;
                            sheetList.Cells[rowIndex, idxColItemListValue].CellType = numCell;
                            break;
                    }

                    //セルの値
                    sheetList.Cells[rowIndex, idxColItemListClass].Value = code.GetCodeName("item_class", meisai.項目分類);
                    sheetList.Cells[rowIndex, idxColItemListName].Value = meisai.項目名称;
                    sheetList.Cells[rowIndex, idxColItemListValue].Value = kjnDetailBasisModel.ValueList[i].Model.項目値;
                }

                //列幅を変更
                for (int i = 0; i <= sheetSetting.Columns.Count - 1; i++)
                {
                    // Columns only grow to fit their content. A column is never narrowed below its
                    // designer width.
                    if (sheetSetting.Columns[i].GetPreferredWidth() >= sheetSetting.Columns[i].Width)
                    {
                        sheetSetting.Columns[i].Width = sheetSetting.Columns[i].GetPreferredWidth();
                    }
                }

                // Same widening rule for the value list.
                for (int i = 0; i <= sheetList.Columns.Count - 1; i++)
                {
                    if (sheetList.Columns[i].GetPreferredWidth() >= sheetList.Columns[i].Width)
                    {
                        sheetList.Columns[i].Width = sheetList.Columns[i].GetPreferredWidth();
                    }
                }

                //給与確定済み、浮き給与の場合、手入力ボタンは非活性とする
                if ((kyUtilKjnDtl.KyDataSet.給与設定SEQ != 0 && kyUtilKjnDtl.KyDataSet.完了フラグ == "1") ||
                    kyUtilKjnDtl.KyData.給与計算状況 == "Z" ||
                    isDispOnlyMode)
                {
                    // OK is hidden and Close moves into its place in three cases: the payroll
                    // setting exists (SEQ not 0) and is completed ("1"), the calculation status is
                    // "Z", or the control is display only.
                    btnOK.Visible = false;
                    btnClose.Location = btnOK.Location;
                }

                //手入力可能な場合はボタンを表示
                if (!KyUtil.IsInputEvery(kjnDetailBasisModel.CalcValue.Item) && kjnDetailBasisModel.CalcValue.項目手入力有無 != "1")
                {
                    // The item's value is currently calculated, so OK offers to switch it to hand
                    // input. Neither this branch nor the next makes OK visible again, so a button
                    // hidden above stays hidden even though the flag is set.
                    btnOK.Title = "手入力する";
                    handInputFlg = "1";
                }
                else if (!KyUtil.IsInputEvery(kjnDetailBasisModel.CalcValue.Item) && kjnDetailBasisModel.CalcValue.項目手入力有無 == "1")
                {
                    // The item is already hand-input, so OK offers to restore calculation and will
                    // write "0".
                    btnOK.Title = "元に戻す";
                    handInputFlg = "0";
                }
                else
                {
                    // Items accepted by IsInputEvery get no OK action. The empty flag also makes
                    // btnOK_Click do nothing.
                    btnOK.Visible = false;
                    handInputFlg = "";
                }
            }
            catch (Exception ex)
            {
                // This catch absorbs display errors, so ShowDailyRateSetting still goes on to Show
                // the control after logging.
                NsLog.ErrorLog(ex, "ELDARO：OBVOBEX_ucDailyRateSetting", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy),
                  "", NsConvert.toString(kyUtilKjnDtl.KyData.体系グループSEQ), NsConvert.toString(kyUtilKjnDtl.KyData.給与設定SEQ), kyUtilKjnDtl.KyData.支給月度,
                  NsConvert.toString(kyUtilKjnDtl.KyData.個人SEQ), "");
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004", null, null);
            }
        }
        #endregion

        #region 内部処理
        /// <summary>
        /// この画面を閉じる
        /// </summary>
        private void ThisClose()
        {
            // The event is raised before disposal, so handlers can still read NormalClosing and
            // HandInputFlg from this instance.
            CalculationReason_Close?.Invoke(this, EventArgs.Empty);
            // Disposes the hosting top-level control, which also disposes this control and its
            // children.
            TopLevelControl.Dispose();
        }
        #endregion

        #region ユーザーアクション
        /// <summary>
        /// OKボタンクリック
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント変数</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty flag means OK has no action for this item.
            if(HandInputFlg != "")
            {
                //手入力フラグを更新
                kyUtilKjnDtl.SetHandInputFlg(itemSeq, HandInputFlg);
                //このコントロールを終了
                normalClosing = true;
                // normalClosing is set before ThisClose, so CalculationReason_Close handlers see
                // it as true.
                ThisClose();
            }
        }
        /// <summary>
        /// 閉じるボタンが押下された時
        /// </summary>
        /// <param name="sender">イベント発生元のオブジェクト</param>
        /// <param name="e">イベント変数</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without writing the flag, leaving NormalClosing false.
            ThisClose();
        }
        #endregion

        #region デザイナー
        private System.ComponentModel.IContainer components = null;
        private Panel pnHeader;
        private Panel pnHorizontalLine;
        private GcLabel lblTitle;
        private Panel pnScreen;
        private FpSpread spItemSetting;
        private Panel pnFooter;
        private ucButton btnOK;
        private FpSpread spItemList;
        private SheetView spItemList_Sheet1;
        private SheetView spItemSetting_Sheet1;
        private ucButton btnClose;
        private ucCircleIcon picIcon;
        private SplitContainer splitContainer1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout on a 750×600 surface: a 70-high header with a 1-pixel line at y 70, the
        /// split sheets at (20, 91) sized 710×439, and a 50-high footer at y 550. pnScreen starts
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCalculationReason));
            this.pnHeader = new Panel();
            this.picIcon = new ucCircleIcon();
            this.pnHorizontalLine = new Panel();
            this.lblTitle = new GcLabel();
            this.pnScreen = new Panel();
            this.splitContainer1 = new SplitContainer();
            this.spItemSetting = new FpSpread(LegacyBehaviors.None, resources.GetObject("splitContainer1.Panel1.Controls"));
            this.spItemSetting_Sheet1 = this.spItemSetting.GetSheet(0);
            this.spItemList = new FpSpread(LegacyBehaviors.None, resources.GetObject("splitContainer1.Panel2.Controls"));
            this.spItemList_Sheet1 = this.spItemList.GetSheet(0);
            this.pnFooter = new Panel();
            this.btnClose = new ucButton();
            this.btnOK = new ucButton();
            this.pnHeader.SuspendLayout();
            this.pnScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spItemSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spItemList)).BeginInit();
            this.pnFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnHeader
            // 
            this.pnHeader.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnHeader.Controls.Add(this.picIcon);
            this.pnHeader.Controls.Add(this.lblTitle);
            this.pnHeader.Location = new Point(0, 0);
            this.pnHeader.Margin = new Padding(0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new Size(750, 70);
            this.pnHeader.TabIndex = 28;
            // 
            // picIcon
            // 
            this.picIcon.CircleColor = Color.FromArgb(225, 230, 242);
            this.picIcon.CircleSize = 48;
            this.picIcon.Icon = IconKey.Calculator;
            this.picIcon.IconColor = Color.FromArgb(65, 109, 191);
            this.picIcon.IconSize = new Size(28, 28);
            this.picIcon.Location = new Point(20, 14);
            this.picIcon.Margin = new Padding(30, 8, 0, 0);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new Size(55, 55);
            this.picIcon.TabIndex = 27;
            this.picIcon.TabStop = false;
            // 
            // pnHorizontalLine
            // 
            this.pnHorizontalLine.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnHorizontalLine.BackColor = Color.Silver;
            this.pnHorizontalLine.Location = new Point(20, 70);
            this.pnHorizontalLine.Margin = new Padding(20, 0, 20, 0);
            this.pnHorizontalLine.Name = "pnHorizontalLine";
            this.pnHorizontalLine.Size = new Size(710, 1);
            this.pnHorizontalLine.TabIndex = 26;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new Font("メイリオ", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new Point(85, 19);
            this.lblTitle.Margin = new Padding(10, 30, 10, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(610, 50);
            this.lblTitle.TabIndex = 21;
            this.lblTitle.Text = "計算根拠：支給項目 CA00\u3000早出残業手当";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnScreen.BackColor = Color.White;
            this.pnScreen.Controls.Add(this.splitContainer1);
            this.pnScreen.Controls.Add(this.pnHorizontalLine);
            this.pnScreen.Controls.Add(this.pnFooter);
            this.pnScreen.Controls.Add(this.pnHeader);
            this.pnScreen.Location = new Point(0, 0);
            this.pnScreen.Margin = new Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new Size(750, 600);
            this.pnScreen.TabIndex = 29;
            this.pnScreen.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splitContainer1.Location = new Point(20, 91);
            this.splitContainer1.Margin = new Padding(20);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.spItemSetting);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.spItemList);
            this.splitContainer1.Size = new Size(710, 439);
            this.splitContainer1.SplitterDistance = 350;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 34;
            // 
            // spItemSetting
            // 
            this.spItemSetting.AccessibleDescription = "spItemSetting, Sheet1, Row 0, Column 0";
            this.spItemSetting.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.spItemSetting.Font = new Font("ＭＳ Ｐゴシック", 11F);
            this.spItemSetting.Location = new Point(0, 0);
            this.spItemSetting.Margin = new Padding(0);
            this.spItemSetting.Name = "spItemSetting";
            this.spItemSetting.Size = new Size(350, 439);
            this.spItemSetting.TabIndex = 31;
            // 
            // spItemList
            // 
            this.spItemList.AccessibleDescription = "spItemList, Sheet1, Row 0, Column 0";
            this.spItemList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.spItemList.Font = new Font("ＭＳ Ｐゴシック", 11F);
            this.spItemList.Location = new Point(0, 0);
            this.spItemList.Margin = new Padding(0);
            this.spItemList.Name = "spItemList";
            this.spItemList.Size = new Size(332, 439);
            this.spItemList.TabIndex = 33;
            // 
            // pnFooter
            // 
            this.pnFooter.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnFooter.BackColor = SystemColors.Control;
            this.pnFooter.Controls.Add(this.btnClose);
            this.pnFooter.Controls.Add(this.btnOK);
            this.pnFooter.Location = new Point(0, 550);
            this.pnFooter.Margin = new Padding(0);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new Size(750, 50);
            this.pnFooter.TabIndex = 32;
            // 
            // btnClose
            // 
            this.btnClose.ApplyStyle = ucButton.ButtonStyle.Normal;
            this.btnClose.AutoShrink = true;
            this.btnClose.BackColorSet.Disable = SystemColors.ControlDark;
            this.btnClose.BackColorSet.Hover = Color.FromArgb(240, 243, 250);
            this.btnClose.BackColorSet.Normal = Color.White;
            this.btnClose.BackColorSet.Selected = Color.FromArgb(200, 212, 235);
            this.btnClose.BorderColorSet.Disable = SystemColors.ControlDark;
            this.btnClose.BorderColorSet.Hover = Color.FromArgb(225, 230, 242);
            this.btnClose.BorderColorSet.Normal = Color.LightGray;
            this.btnClose.BorderColorSet.Selected = Color.FromArgb(115, 159, 238);
            this.btnClose.BtnBorder = true;
            this.btnClose.ContentMargin = new Padding(3, 0, 3, 0);
            this.btnClose.DebugDisable = true;
            this.btnClose.DialogResult = DialogResult.None;
            this.btnClose.EnableIcon = false;
            this.btnClose.EnableTitle = true;
            this.btnClose.IconColorSet.Disable = Color.Gray;
            this.btnClose.IconColorSet.Hover = Color.Empty;
            this.btnClose.IconColorSet.Normal = Color.FromArgb(65, 109, 191);
            this.btnClose.IconColorSet.Selected = Color.Empty;
            this.btnClose.IconKey = IconKey.None;
            this.btnClose.IconSize = new Size(20, 20);
            this.btnClose.IconTextSpace = 0;
            this.btnClose.Location = new Point(20, 10);
            this.btnClose.Margin = new Padding(20, 10, 0, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Pushable = true;
            this.btnClose.Shortcut = Keys.None;
            this.btnClose.Size = new Size(80, 30);
            this.btnClose.TabIndex = 1;
            this.btnClose.Title = "閉じる";
            this.btnClose.TitleColorSet.Disable = Color.Gray;
            this.btnClose.TitleColorSet.Hover = Color.Empty;
            this.btnClose.TitleColorSet.Normal = Color.Black;
            this.btnClose.TitleColorSet.Selected = Color.Empty;
            this.btnClose.TitleFont = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnClose.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnClose.ToolTipMessage = "";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnOK.ApplyStyle = ucButton.ButtonStyle.Primary;
            this.btnOK.AutoShrink = true;
            this.btnOK.BackColor = SystemColors.Control;
            this.btnOK.BackColorSet.Disable = Color.FromArgb(35, 37, 65);
            this.btnOK.BackColorSet.Hover = Color.FromArgb(54, 91, 160);
            this.btnOK.BackColorSet.Normal = Color.FromArgb(65, 109, 191);
            this.btnOK.BackColorSet.Selected = Color.FromArgb(42, 73, 130);
            this.btnOK.BorderColorSet.Disable = Color.FromArgb(35, 37, 65);
            this.btnOK.BorderColorSet.Hover = Color.FromArgb(115, 159, 238);
            this.btnOK.BorderColorSet.Normal = Color.FromArgb(65, 109, 191);
            this.btnOK.BorderColorSet.Selected = Color.FromArgb(200, 212, 235);
            this.btnOK.BtnBorder = true;
            this.btnOK.ContentMargin = new Padding(3, 0, 3, 0);
            this.btnOK.DebugDisable = true;
            this.btnOK.DialogResult = DialogResult.None;
            this.btnOK.EnableIcon = false;
            this.btnOK.EnableTitle = true;
            this.btnOK.IconColorSet.Disable = Color.Gray;
            this.btnOK.IconColorSet.Hover = Color.Empty;
            this.btnOK.IconColorSet.Normal = Color.White;
            this.btnOK.IconColorSet.Selected = Color.Empty;
            this.btnOK.IconKey = IconKey.None;
            this.btnOK.IconSize = new Size(20, 20);
            this.btnOK.IconTextSpace = 0;
            this.btnOK.Location = new Point(650, 10);
            this.btnOK.Margin = new Padding(0, 10, 20, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Pushable = true;
            this.btnOK.Shortcut = Keys.None;
            this.btnOK.Size = new Size(80, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Title = "OK";
            this.btnOK.TitleColorSet.Disable = SystemColors.GrayText;
            this.btnOK.TitleColorSet.Hover = Color.Empty;
            this.btnOK.TitleColorSet.Normal = Color.White;
            this.btnOK.TitleColorSet.Selected = Color.Empty;
            this.btnOK.TitleFont = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnOK.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOK.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOK.ToolTipMessage = "";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // ucCalculationReason
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new Padding(0);
            this.Name = "ucCalculationReason";
            this.Size = new Size(750, 600);
            this.pnHeader.ResumeLayout(false);
            this.pnScreen.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spItemSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spItemList)).EndInit();
            this.pnFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
