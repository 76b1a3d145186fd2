/*
 * Handles the user events of a formula-setting control: mode buttons, grid edits, focus, keyboard
 * entry, closing and panel painting. Combo changes and plus/minus clicks in the grid are routed by
 * column index to the row and value handlers, and header clicks pass -1 for the row. The
 * conditions box and the formula box share focus state: focusType and the highlight colours follow
 * the focused box, focus is kept within the pair, and the last entry of that box's item type list
 * is passed to SwitchOperationEnable. Key presses are mapped to the matching enabled operator
 * button and passed to SetFormula, with lastKey and lastShift used to combine two-key comparisons.
 * The OK, delete and close buttons set closing before ThisClose, and Panel_Paint draws a rounded
 * border whose shape is chosen by the panel's name.
 */
using FarPoint.Win.Spread;
using Ns.Common;
using Galvetix.Controls;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ELDARO
{
    public partial class ucDetailFormulaSetting : UserControl
    {
        #region ボタン押下

        #region 演算子
        /// <summary>
        /// Enters detail-edit mode with no data check, unlike the select handler below, which
        /// validates first.
        /// </summary>
        private void btnOperationEdit_Click(object sender, EventArgs e)
        {
            this.SwitchFormulaDisplay(
                global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaDisplayType.ModeDetailEdit, false);
        }
        private void btnOperationSelect_Click(object sender, EventArgs e)
        {
            // DataCheck fills message through ref. On failure the message is shown in the
            // SYSCOMMON_W000021 dialog, and the method returns before SwitchFormulaDisplay, so the
            // display mode stays unchanged.
            string message = "";
            //項目選択時はデータチェック
            bool result = DataCheck(ref message, false);
            if (!result)
            {
                ///エラー表示
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_W000021", null, message);
                return;
            }

            this.SwitchFormulaDisplay(
                global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaDisplayType.ModeSelect, false);
        }
        #endregion

        #region Spread処理

        /// <summary>
        /// セルコンボ選択変更
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void Spread_ComboSelChange(object sender, EditorNotifyEventArgs e)
        {
            SheetView sheet = new SheetView();
            int col = 0;
            int row = 0;

            //変更押下列を取得
            col = e.Column;
            row = e.Row;

            //SenderからSheetView取得
            if (sender is FpSpread spread)
            {
                sheet = spread.ActiveSheet;
            }
            else
            {
                //キャスト失敗した場合は終了
                return;
            }

            // Only column 0 (operator combo) and column 1 (item combo) react, and the changed row
            // is passed on so the handler works on that row. Combo changes in any other column are
            // ignored.
            switch (col)
            {
                //演算子が変更された場合
                case 0:
                    this.ColFormulaType_Changed(sheet, row);
                    break;

                //項目が変更された場合
                case 1:
                    this.ColValue_Changed(sheet, row);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 「＋」「ー」列　ボタン押下
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void Spread_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
            SheetView sheet = new SheetView();
            int col = 0;
            int row = 0;

            //変更押下列を取得
            col = e.Column;
            row = e.Row;

            //SenderからSheetView取得
            if (sender is FpSpread spread)
            {
                sheet = spread.ActiveSheet;
            }
            else
            {
                //キャスト失敗した場合は終了
                return;
            }

            // Columns 2 and 3 hold the plus and minus cell buttons, and the clicked row is passed
            // on. For example, the plus button in row 4 calls SpreadRowAdd(sheet, 4). Header
            // clicks in Spread_CellClick pass -1 instead.
            switch (col)
            {
                //行追加
                case 2:
                    this.SpreadRowAdd(sheet, row);

                    break;

                //行削除
                case 3:
                    this.SpreadRowDelete(sheet, row);

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// スプレッド　CellClick
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void Spread_CellClick(object sender, CellClickEventArgs e)
        {
            //表示シートを取得
            SheetView view = new SheetView();
            int col = 0;

            //変更列列を取得
            col = e.Column;
            //ヘッダー押下時のみ処理を行う
            if (e.ColumnHeader)
            {

                // A non-spread sender leaves the event untouched. For a spread, every header click
                // has editing cancelled after the switch, not only clicks on columns 2 and 3.
                if (sender is FpSpread spread)
                {
                    //シートデータを所得
                    view = spread.ActiveSheet;

                    switch (col)
                    {
                        //行追加ボタン押下時
                        case 2:
                            // A header click has no data row, so -1 is passed in place of a row
                            // index.
                            this.SpreadRowAdd(view, -1);
                            break;

                        //行削除ボタン押下
                        case 3:
                            this.SpreadRowDelete(view, -1);
                            break;

                        default:
                            break;
                    }

                    //セル編集開始を行わない
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Spreadセルダブルクリック
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void Spread_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            //ヘッダー押下の場合展開しない
            if (e.ColumnHeader)
            {
                // Cancelling only header double-clicks stops the header from starting an edit,
                // while data cells keep their normal double-click behaviour.
                e.Cancel = true;
            }
        }
        #endregion

        #endregion

        #region テキストボックスフォーカス判定

        /// <summary>
        /// ucTextBox　GetFocus
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void UcTextBox_GetFocus(object sender, EventArgs e)
        {
            //フォーカス時に必要な演算子があれば取得
            global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType position =
                global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.None;

            // Only ucTextBox senders are handled. The box is identified by comparing its Name with
            // txtTerms and txtFormula, and focusType records which of the two is active.
            if (sender is ucTextBox txtFocus)
            {
                //取得したボックスごとの処理
                string name = txtFocus.Name;

                //条件式がフォーカスを取得した場合
                if (name == this.txtTerms.Name)
                {

                    // The focused box gets the focus colour and the other gets the lost-focus
                    // colour, so at most one of the pair is highlighted.
                    this.focusType =
                        global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FocusSelectType.Terms;

                    //背景色の切り替え
                    this.txtTerms.BgColor = this.textFocusColor;
                    this.txtFormula.BgColor = this.textFocusLostColor;

                    //テキストボックスに記載がある場合最終アイテムの位置を取得
                    if (NsConvert.toString(txtFocus.InputText) != "")
                    {
                        // When the box has text, the last entry of termsItemTypeList decides which
                        // operators may follow, so the list must hold at least one entry whenever
                        // the box has text. With empty text, position stays None.
                        position = this.termsItemTypeList[this.termsItemTypeList.Count - 1];

                    }
                    //演算子ボタンの制御
                    this.SwitchOperationEnable(position);
                }

                //計算式がフォーカスを取得した場合
                else if (name == this.txtFormula.Name)
                {
                    this.focusType =
                        global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FocusSelectType.Formula;

                    //背景色の切り替え
                    this.txtFormula.BgColor = this.textFocusColor;
                    this.txtTerms.BgColor = this.textFocusLostColor;

                    //テキストボックスに記載がある場合最終アイテムの位置を取得
                    if (NsConvert.toString(txtFocus.InputText) != "")
                    {
                        // Same rule for the formula box: the last value in formulaItemTypeList is
                        // what SwitchOperationEnable receives. An empty box passes None.
                        position = this.formulaItemTypeList[this.formulaItemTypeList.Count - 1];

                    }
                    //演算子ボタンの制御
                    this.SwitchOperationEnable(position);
                }
            }
        }
        #endregion

        #region OK/削除/閉じるボタン押下
        /// <summary>
        /// 項目を確定ボタン押下
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //保存処理
            bool result = this.SaveProcess();

            //データチェックで正常処理ではなかった場合は終了する
            if (!result)
            {
                // When SaveProcess reports failure, closing is not set and ThisClose is not
                // called, so the control stays open for correction.
                return;
            }

            //保存押下の場合
            this.closing =
                global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.DisplayCloseingType.Save;

            //終了
            this.ThisClose();
        }

        /// <summary>
        /// 項目を削除ボタン押下
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            //削除処理
            this.DeleteProcess();

            //削除の場合
            this.closing =
                global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.DisplayCloseingType.Delete;

            //終了
            this.ThisClose();
        }

        /// <summary>
        /// 閉じるボタン押下
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //キャンセルの場合
            this.closing =
                global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.DisplayCloseingType.Cancel;

            //終了
            this.ThisClose();
        }
        #endregion

        #region パネル描画
        /// <summary>
        /// Chooses which corners GetRoundedRectanglePath rounds. Only ALL, TOP, BOTTOM, LEFT, RIGHT
        /// and RIGHT_LEFTBOTTOM build a shape; the other values give an empty path, so nothing is
        /// filled or outlined for them.
        /// </summary>
        private enum PanelPaintType
        {
            ALL,
            TOP,
            BOTTOM,
            LEFT,
            RIGHT,
            RIGHT_LEFTBOTTOM,
            LEFTTOP,
            LEFTBOTTOM,
            RIGHTTOP,
            RIGHTBOTTOM,
            None
        }

        /// <summary>
        /// リサイズ変更
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void Panel_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// マウスホイール
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void Panel_MouseWheel(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// マウススクロール
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void Panel_Scroll(object sender, ScrollEventArgs e)
        {
            ((Panel)sender).Invalidate();
        }

        /// <summary>
        /// パネル　Paint
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void Panel_Paint(object sender, PaintEventArgs e)
        {
            // One handler serves several panels, and the panel's Name alone decides the border
            // shape.
            if (!(sender is Panel targetPanel))
            {
                //Panel以外はリターン
                return;
            }

            // 描画するタイプを判断
            PanelPaintType type = PanelPaintType.None;

            //角丸サイズ指定
            int radius = 3;

            //アンチエイリアシング
            Graphics g = e.Graphics;
            // Anti-aliasing smooths the quarter-circle arcs of the rounded corners.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // 描画範囲
            Rectangle rect = targetPanel.ClientRectangle;
            // Width and Height shrink by one so Right and Bottom point at the last pixel inside
            // the panel. For example, a 200 x 50 panel gives Right 199 and Bottom 49, so the
            // 1-pixel border drawn there stays inside the client area.
            rect.Width -= 1;
            rect.Height -= 1;

            // Panels are matched by comparing Name strings with the named fields, not by
            // reference.
            string panelName = targetPanel.Name;

            //スプレッドヘッダー、属性項目パネル上枠、その他は全面上枠
            if (panelName == this.pnTabAttendance.Name || panelName == this.pnTabUnitCost.Name ||
                panelName == this.pnTabPayment.Name || panelName == this.pnTabDeduction.Name ||
                panelName == this.pnTabMoreItem.Name ||
                panelName == this.pnSpreadHeaderTerms.Name ||
                panelName == this.pnSpreadHeaderFormula.Name)
            {
                // Tab panels and spread header panels round only their top corners, with radius
                // 10, which makes each arc box 20 pixels wide. Every other panel keeps radius 3.
                type = PanelPaintType.TOP;
                radius = 10;
            }
            else
            {
                switch (panelName)
                {
                    //スプレッド
                    case var n when n == this.pnTerms.Name || n == this.pnFormula.Name:
                        // The two spread panels round only their left corners, at radius 3,
                        // leaving the right edge square.
                        type = PanelPaintType.LEFT;
                        break;

                    //項目リスト
                    //属性項目リスト
                    case var n when n == this.pnFlowPaymentItemList.Name:
                        // pnFlowPaymentItemList matches this case first, so it is drawn with
                        // BOTTOM. The next case also lists it, but in effect that case applies to
                        // the other four list panels.
                        type = PanelPaintType.BOTTOM;
                        break;

                    // These list panels keep a square top-left corner and round the other three.
                    case var n when
                    n == this.pnFlowAttendanceItemList.Name ||
                    n == this.pnFlowUnitItemList.Name ||
                    n == this.pnFlowPaymentItemList.Name ||
                    n == this.pnFlowDeductionItemList.Name ||
                    n == this.pnFlowMoreItemList.Name:
                        type = PanelPaintType.RIGHT_LEFTBOTTOM;
                        break;

                    default:
                        // Any panel not named above gets all four corners rounded at radius 3.
                        type = PanelPaintType.ALL;
                        break;
                }
            }

            //描画するタイプごとの角丸四角形の GraphicsPath を取得
            using (GraphicsPath path = GetRoundedRectanglePath(rect, radius, targetPanel, type))
            {
                // 背景・枠を描画
                g.Clear(Color.White);
                // Clear paints the whole area white first, so the cut-off corners outside the
                // rounded path stay white while the inside takes the panel's own BackColor.
                using (Brush backColorBrush = new SolidBrush(targetPanel.BackColor))
                {
                    g.FillPath(backColorBrush, path);
                }
                using (Pen borderPen = new Pen(Color.LightGray, 1))
                {
                    // The outline is drawn after the fill so the light gray 1-pixel border sits on
                    // top of it.
                    g.DrawPath(borderPen, path);
                }
            }

        }
        /// <summary>
        /// 角丸四角形の GraphicsPath を返却する
        /// </summary>
        /// <param name="rect">描画範囲</param>
        /// <param name="type">表示タイプ</param>
        /// <returns>GraphicsPath</returns>
        private GraphicsPath GetRoundedRectanglePath(Rectangle rect, int radius,
            Panel target, PanelPaintType type = PanelPaintType.ALL)
        {
            // The caller owns the returned path and must dispose it, as Panel_Paint does with
            // using.
            GraphicsPath path = new GraphicsPath();

            // Each AddArc uses a diameter-square box, so a quarter arc covers radius pixels along
            // each edge. For example, radius 3 gives a 6 x 6 box, and the straight edges start and
            // stop 3 pixels from the corner.
            int diameter = radius * 2;   // 角丸の楕円の直径：半径の２倍としておく

            // Arc angles are in degrees, measured clockwise from the positive x-axis: a start of
            // 180 gives the top-left quarter, 270 the top-right, 0 the bottom-right and 90 the
            // bottom-left, each with a 90-degree sweep.
            switch (type)
            {
                // GraphicsPath joins consecutive arcs with straight lines, so four arcs alone give
                // the top, right and bottom edges, and CloseFigure adds the left edge.
                case PanelPaintType.ALL:
                    //全面表示する場合は通常通り
                    // 左上側の角丸
                    path.AddArc(rect.X, rect.Y, diameter, diameter, 180, 90);
                    // 右上側の角丸
                    path.AddArc(rect.Right - diameter, rect.Y, diameter, diameter, 270, 90);
                    // 右下側の角丸
                    path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0, 90);
                    // 左下側の角丸
                    path.AddArc(rect.X, rect.Bottom - diameter, diameter, diameter, 90, 90);
                    // GraphicsPath の始点と終点をつなぎ、図形を閉じる
                    path.CloseFigure();
                    break;

                // Segments run clockwise from the top-left arc, each starting where the last
                // ended. Only ALL calls CloseFigure; here the left edge ends at the arc's start
                // point, so the outline looks closed, and FillPath fills the figure as closed.
                case PanelPaintType.LEFT:

                    // 左上側の角丸
                    path.AddArc(rect.X, rect.Y, diameter, diameter, 180, 90);

                    // 上枠
                    path.AddLine(rect.X + radius, rect.Y,
                        rect.Right, rect.Y);
                    // 右枠
                    path.AddLine(rect.Right, rect.Y,
                        rect.Right, rect.Bottom);
                    // 下枠
                    path.AddLine(rect.Right, rect.Bottom,
                        rect.X + radius, rect.Bottom);

                    // 左下側の角丸
                    path.AddArc(rect.X, rect.Bottom - diameter, diameter, diameter, 90, 90);
                    // 左枠
                    path.AddLine(rect.X, rect.Bottom - radius,
                        rect.X, rect.Y + radius);

                    break;

                // Mirror of LEFT: the right corners are rounded and the left corners square. The
                // final left edge returns to the starting point (X, Y).
                case PanelPaintType.RIGHT:
                    // 上枠
                    path.AddLine(rect.X, rect.Y,
                        rect.Right - radius, rect.Y);

                    // 右上側の角丸
                    path.AddArc(rect.Right - diameter, rect.Y, diameter, diameter, 270, 90);
                    // 右枠
                    path.AddLine(rect.Right, rect.Y + radius,
                        rect.Right, rect.Bottom - radius);
                    // 右下側の角丸
                    path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0, 90);
                    // 下枠
                    path.AddLine(rect.Right - radius, rect.Bottom,
                        rect.X, rect.Bottom);
                    //左枠
                    path.AddLine(rect.X, rect.Bottom,
                        rect.X, rect.Y);
                    break;

                // The top two corners are rounded and the bottom two square. With radius 10 on a
                // rect whose Right is 199, the top-right arc box starts at x 179.
                case PanelPaintType.TOP:
                    // 左上側の角丸
                    path.AddArc(rect.X, rect.Y, diameter, diameter, 180, 90);
                    // 上枠
                    path.AddLine(rect.X + radius, rect.Y,
                        rect.Right - radius, rect.Y);
                    // 右上側の角丸
                    path.AddArc(rect.Right - diameter, rect.Y, diameter, diameter, 270, 90);

                    // 右枠
                    path.AddLine(rect.Right, rect.Y + radius,
                        rect.Right, rect.Bottom);

                    // 下枠
                    path.AddLine(rect.Right, rect.Bottom,
                        rect.X, rect.Bottom);
                    //左枠
                    path.AddLine(rect.X, rect.Bottom,
                        rect.X, rect.Y + radius);

                    break;

                // The top edge is a straight line across the full width, and only the bottom two
                // corners are rounded.
                case PanelPaintType.BOTTOM:

                    // 上枠
                    path.AddLine(rect.X, rect.Y,
                        rect.Right, rect.Y);
                    // 右枠
                    path.AddLine(rect.Right, rect.Y,
                        rect.Right, rect.Bottom - radius);
                    // 右下側の角丸
                    path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0, 90);
                    // 下枠
                    path.AddLine(rect.Right - radius, rect.Bottom,
                        rect.X + radius, rect.Bottom);
                    // 左下側の角丸
                    path.AddArc(rect.X, rect.Bottom - diameter, diameter, diameter, 90, 90);

                    // 左枠
                    path.AddLine(rect.X, rect.Bottom - radius,
                         rect.X, rect.Y);
                    break;

                // Starts at the square top-left corner (X, Y) and runs clockwise, rounding the
                // top-right, bottom-right and bottom-left corners.
                case PanelPaintType.RIGHT_LEFTBOTTOM:

                    // 左上側の角丸なし
                    path.AddLine(rect.X, rect.Y,
                        rect.X + radius, rect.Y);

                    // 上枠
                    path.AddLine(rect.X + radius, rect.Y,
                        rect.X + radius, rect.Y);

                    // 上枠
                    path.AddLine(rect.X + radius, rect.Y,
                        rect.Right - radius, rect.Y);

                    // 右上側の角丸
                    path.AddArc(rect.Right - diameter, rect.Y, diameter, diameter, 270, 90);
                    // 右枠
                    path.AddLine(rect.Right, rect.Y + radius,
                        rect.Right, rect.Bottom - radius);
                    // 右下側の角丸
                    path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0, 90);
                    // 下枠
                    path.AddLine(rect.Right - radius, rect.Bottom,
                        rect.X + radius, rect.Bottom);
                    // 左下側の角丸
                    path.AddArc(rect.X, rect.Bottom - diameter, diameter, diameter, 90, 90);
                    // 左枠
                    path.AddLine(rect.X, rect.Bottom - radius,
                         rect.X, rect.Y);
                    break;

                default:
                    break;
            }

            // The path may be empty when type matched no case above.
            return path;
        }


        #endregion

        #region フォーカスアウトイベント

        /// <summary>
        /// Unless the new ActiveControl is the formula box, focus is pulled back here, so focus can
        /// only pass between the two formula boxes.
        /// </summary>
        private void txtTerms_Leave(object sender, EventArgs e)
        {
            //遷移先が計算式ではない場合条件式を強制的にフォーカス
            if(this.ActiveControl.Name != this.txtFormula.Name)
            {
                this.txtTerms.Focus();
            }
        }

        /// <summary>
        /// Same rule in reverse: only the conditions box may take focus away from the formula box.
        /// </summary>
        private void txtFormula_Leave(object sender, EventArgs e)
        {

            //遷移先が条件式ではない場合計算式を強制的にフォーカス
            if (this.ActiveControl.Name != this.txtTerms.Name)
            {
                this.txtFormula.Focus();
            }
        }

        #endregion

        #region テキストボックスまたはユーザーコントロールのKeyDownイベント
        /// <summary>
        /// Only picks a button. The insertion itself is done by SetFormula with the button's Tag,
        /// Name and Title, and each key counts only while its button is Enabled.
        /// </summary>
        private void txtTermsFormula_KeyDown(object sender, KeyEventArgs e)
        {
            Galvetix.Controls.ucButton btn = null;
            //返却用ポジション
            global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType itemType;

            //条件式以外のパネル用名称
            string panelName = "";
            string inputText = "";

            // Keys that map to no operator reach the default branch, which records them and
            // returns without inserting anything.
            switch (e.KeyCode)
            {
                // +キーは3つのパターン
                // ・＋ボタン直接押下
                // ・数値キーパッド +
                // ・＋× 同時押下
                case Keys.Add:
                case Keys.Oemplus:

                    // The numpad Add key qualifies on its own, while Oemplus counts only with
                    // Shift held.
                    if (this.btnOperationsAdd.Enabled)
                    {
                        switch (e.KeyCode)
                        {
                            case Keys.Add:
                                btn = this.btnOperationsAdd;
                                break;
                            case Keys.Oemplus:
                                //＋押下
                                if (e.Shift)
                                {
                                    btn = this.btnOperationsAdd;
                                }
                                break;
                        }

                    }
                    break;

                //減算キーは2パターン
                //・?ボタン直接押下
                //・数値キーパッド ?
                case Keys.Subtract:
                    //-は＝ボタンが有効な場合のみ利用可能
                    if (this.btnOperationsSub.Enabled &&
                        this.btnOperationEqual.Enabled)
                    {
                        // Minus needs both the subtraction and equals buttons enabled, the same
                        // condition used for unshifted OemMinus below.
                        btn = this.btnOperationsSub;
                    }
                    break;

                // ×キーは3つのパターン
                // ・×ボタン直接押下
                // ・数値キーパッド ×
                // ・*：/同時押下
                case Keys.Multiply:
                case Keys.OemSemicolon:
                    // The numpad Multiply key qualifies directly, while OemSemicolon needs Shift.
                    if (this.btnOperationsMul.Enabled)
                    {
                        switch (e.KeyCode)
                        {
                            case Keys.Multiply:
                                btn = this.btnOperationsMul;
                                break;
                            case Keys.OemSemicolon:
                                if (e.Shift)
                                {
                                    btn = this.btnOperationsMul;
                                }
                                break;
                        }
                    }
                    break;

                // ÷キーは3つのパターン
                // ・÷ボタン直接押下
                // ・数値キーパッド ÷
                // ・/？同時押下
                case Keys.Divide:
                case Keys.OemQuestion:
                    // Divide and OemQuestion both map to division, with no Shift check.
                    if (this.btnOperationsDiv.Enabled)
                    {
                        btn = this.btnOperationsDiv;
                    }
                    break;

                // ( は１パターン
                // ・（キーボード ( ＋ shift）
                case Keys.D8:
                    // Shift+8 enters the opening parenthesis, while D9 below has no Shift check.
                    if (this.btnOperationParenthesesStart.Enabled)
                    {
                        if (e.Shift)
                        {
                            btn = this.btnOperationParenthesesStart;
                        }
                    }
                    break;

                // ) は一パターン
                // ・（キーボード　9）
                case Keys.D9:
                    if (this.btnOperationParenthesesEnd.Enabled)
                    {
                        btn = this.btnOperationParenthesesEnd;
                    }
                    break;

                // -キーは減算、＝、≠、≦、≧を扱う
                case Keys.OemMinus:
                    //＝はシフト+ｰ同時押下
                    //前回押下したキーにより入力する演算子を切り替える
                    // ・1（シフトあり）の場合は≠
                    // ・<（シフトあり）の場合は≦
                    // ・>（シフトあり）の場合は≧
                    if (e.Shift)
                    {
                        // Shift+minus is resolved from the key pressed just before it, held in
                        // lastKey and lastShift. For example, Shift+comma stores lastKey Oemcomma
                        // and lastShift true; a following Shift+minus then runs BackSpeaceProcess,
                        // the same routine Back uses, before choosing btnOperationLessEqualThan.
                        switch (this.lastKey)
                        {

                            // D1 reaches this point only through the default branch, which records
                            // it as lastKey. Not-equal also requires all four comparison buttons
                            // and lastShift.
                            case Keys.D1:
                                if (this.btnOperationNotEqual.Enabled &&
                                    this.btnOperationLessEqualThan.Enabled && this.btnOperationMoreEqualThan.Enabled &&
                                    this.btnOperationEqual.Enabled &&
                                    this.lastShift)
                                {
                                    btn = this.btnOperationNotEqual;
                                }
                                break;

                            case Keys.Oemcomma:
                                // This branch tests only lastShift; it does not read the Enabled
                                // state of the buttons.
                                if (this.lastShift)
                                {
                                    this.BackSpeaceProcess();
                                    btn = this.btnOperationLessEqualThan;
                                }
                                break;

                            case Keys.OemPeriod:
                                // Same as the comma branch: after a shifted period,
                                // BackSpeaceProcess runs and then btnOperationMoreEqualThan is
                                // chosen.
                                if (this.lastShift)
                                {
                                    this.BackSpeaceProcess();
                                    btn = this.btnOperationMoreEqualThan;
                                }
                                break;
                            default:
                                // Any other previous key gives equals, provided all four
                                // comparison buttons are enabled.
                                if (this.btnOperationNotEqual.Enabled &&
                                    this.btnOperationLessEqualThan.Enabled && this.btnOperationMoreEqualThan.Enabled &&
                                    this.btnOperationEqual.Enabled)
                                {
                                    btn = this.btnOperationEqual;
                                }
                                break;
                        }
                        break;
                    }
                    else
                    {
                        //-キー押下でボタンが有効な場合のみ入力
                        if (this.btnOperationsSub.Enabled &&
                            this.btnOperationEqual.Enabled)
                        {
                            btn = this.btnOperationsSub;
                        }
                    }
                    break;

                // ＜は一パターン
                // ・（キーボード　< ＋ shift）
                case Keys.Oemcomma:
                    //＜ボタンが表示されている場合は＜のみ表示
                    if (this.btnOperationLessThan.Enabled)
                    {
                        if (e.Shift)
                        {
                            btn = this.btnOperationLessThan;
                        }
                    }
                    break;

                // ＞は一パターン
                // ・（キーボード　> ＋ shift）
                case Keys.OemPeriod:
                    //＞ボタンが表示されている場合は＞のみ表示
                    if (this.btnOperationMoreThan.Enabled)
                    {
                        if (e.Shift)
                        {
                            btn = this.btnOperationMoreThan;
                        }
                    }
                    break;

                //Andは一パターン
                //６
                case Keys.D6:
                    // Shift+6 maps to And.
                    if (this.btnOperationAnd.Enabled)
                    {
                        if (e.Shift)
                        {
                            btn = this.btnOperationAnd;
                        }
                    }
                    break;


                //Orは一パターン
                //\
                case Keys.OemPipe:
                    // Shift with OemPipe maps to Or.
                    if (this.btnOperationOr.Enabled)
                    {
                        if (e.Shift)
                        {
                            btn = this.btnOperationOr;
                        }
                    }
                    break;


                //BackSpaceは共通で扱う
                //[←][⇐][  ][⇒][→]
                case Keys.Back:
                    // Back returns before the key state is stored, so lastKey and lastShift still
                    // describe the key pressed before Backspace.
                    BackSpeaceProcess();
                    return;

                default:
                    // Every other key stores its Shift state and key code, then returns without
                    // inserting anything.
                    this.lastShift = e.Shift;
                    if (e.KeyCode != Keys.Shift)
                    {
                        this.lastKey = e.KeyCode;
                    }
                    return;

            }
            //キー情報を保持
            this.lastKey = e.KeyCode;
            this.lastShift = e.Shift;

            // No enabled match means nothing is inserted.
            if (btn == null)
            {
                return;
            }

            //クラス情報に保存されているポジションを取得
            itemType =
                (global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType)btn.Tag;

            //演算子判断
            panelName = btn.Name;

            //書き込む文字
            inputText = btn.Title;


            // The button's Tag must hold a FormulaItemType, since the unboxing cast above throws
            // otherwise. Name identifies the operator and Title is the text written, and all three
            // go to SetFormula.
            this.SetFormula(itemType, panelName, inputText);

        }

        #endregion

        #region リソース解放

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer; the
            // base class then disposes the control itself and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #endregion


    }
}
