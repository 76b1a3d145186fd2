/*
 * Turns edits on the two detail spreads, the condition sheet and the formula sheet, into the
 * shared model list FormulaDtlModelList and into the text of the two formula text boxes. When a
 * row's select type or value changes, the matching model row is found by sheet key ("1" for the
 * condition spread, "2" for the formula spread) and sheet row. That model row is updated, and
 * SetTermsTextBoxFromDetailEdit then rebuilds the token and type lists and the text box. DataCheck
 * validates those type lists pair by pair. SaveProcess or DeleteProcess copy the text boxes' Tag
 * strings into FormulaModel.
 */
using CALVERIA.Model;
using CALVERIA.View.DetailFormulaSettings;
using FarPoint.Win.Spread;
using Ns.Common;
using User = Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting;
using FarPoint.Win.Spread.CellType;

namespace ELDARO
{
    /// <summary>
    /// 一般項目条件設定-項目条件設定画面詳細式設定ユーザーコントロール
    /// </summary>
    public partial class ucDetailFormulaSetting : UserControl
    {
        #region 新規コントロール

        #region シート

        #region 画面制御

        /// <summary>
        /// シートから条件式および計算式(計算式)テキストボックスの値を設定する。
        /// </summary>
        /// <param name="sheet">対象シート</param>
        private void SetTermsTextBoxFromDetailEdit(SheetView sheet)
        {
            int targetIndex = 0;
            int targetCol = 0;

            String str = "";
            // 計算式パートに所属する「（」の日本語化を実施。
            ucTextBox txtFormulaParts = new ucTextBox();

            // These fresh lists and the unattached text box stay in use only when the sheet
            // belongs to neither spread; the results then land on objects nothing else reads.
            List<string> formulaStrList = new List<string>(); 
            List<FormulaItemType> typeList = new List<FormulaItemType>();
            Dictionary<int, string> ListGroupingEndHash = new Dictionary<int, string>();
            String targetSheetName = sheet.FpSpread.Name;
            if (targetSheetName == spTerms.Name)
            {
                // The field lists are aliased, not copied, so the Clear calls below empty
                // termsList/termsItemTypeList (or formulaList/formulaItemTypeList) in place, and
                // the rebuilt contents become the state DataCheck later reads.
                formulaStrList = termsList;
                typeList = termsItemTypeList;
                txtFormulaParts = txtTerms;
            }
            else if (targetSheetName == spFormula.Name)
            {
                formulaStrList = formulaList;
                typeList = formulaItemTypeList;
                txtFormulaParts = txtFormula;
            }
            formulaStrList.Clear();
            typeList.Clear();
            // Each visible row adds one token, and the tokens are later joined with single spaces.
            // The display copy then turns every "[digits:name]" into just the name, so "[1:A]
            // [2:B]" shows as "A B", while Tag keeps the bracketed form that SaveProcess stores.
            // The lazy match stops at the first "]", so two adjacent items never merge into one.
            for (int i = 0; i <= sheet.Rows.Count - 1; i++)
            {
                // Hidden rows are rows removed through SpreadRowDelete, so they are left out of
                // both the token list and the type list.
                if (sheet.Rows[i].Visible)
                {
                    // The column whose text becomes the token depends on the row's select type.
                    targetCol = GetTargetFormulaSelectTypeCol(NsConvert.toString(sheet.Cells[i, (int)FormulaCol.SelectType].Value));
                    switch (sheet.Cells[i, (int)FormulaCol.SelectType].Value as string)
                    {
                        case "F1":
                        case "F2":
                        case "F3":
                            // Rounding rows (F1–F3) remember their column 1 value under their
                            // sheet row index, so the closing G2 row can append it after a comma.
                            ListGroupingEndHash[i] = NsConvert.toString(sheet.Cells[i, 1].Value);
                            // A rounding row opens with a full-width "（"; the matching G2 row
                            // supplies the "）".
                            str = sheet.Cells[i, targetCol].Text + "（"; // 計算式パートに所属する「（」の日本語化実施
                            formulaStrList.Add(str);
                            break;
                        case "G2":
                            // typeList holds only the types of visible rows above row i at this
                            // point, because each row's type is added after this switch. If the
                            // returned index has a stored column 1 value, the closer reads
                            // ",value）"; otherwise it is a bare "）".
                            targetIndex = GetRoundingItemIndexFromListGroupingEnd(typeList, i);
                            if (ListGroupingEndHash.ContainsKey(targetIndex))
                            {
                                str = "," + ListGroupingEndHash[targetIndex] + "）"; // 計算式パートに所属する「）」の日本語化実施。
                            }
                            else
                            {
                                str = "）"; // 計算式パートに所属する「）」の日本語化実施。
                            }
                            formulaStrList.Add(str);
                            break;
                        default:
                            formulaStrList.Add(sheet.Cells[i, targetCol].Text);
                            break;
                    }
                    // Adding the type after the token keeps formulaStrList and typeList
                    // index-aligned, one entry per visible row.
                    typeList.Add(GetFormulaItemTypeFromSelectType(NsConvert.toString(sheet.Cells[i, (int)FormulaCol.SelectType].Value)));
                }
            }
            // 「[区分:名称]」形式の項目を正規表現で一括して名称のみに置換する。
            string displayText = Regex.Replace(String.Join(" ", formulaStrList), @"\[(\d+):(.*?)\]", "$2");

            // 計算式テキストボックス InputText
            txtFormulaParts.InputText = displayText;

            // 計算式テキストボックスのTag
            txtFormulaParts.Tag = String.Join(" ", formulaStrList);
        }

        /// <summary>
        /// A列変更時処理
        /// </summary>
        private void ColFormulaType_Changed(SheetView sheet, int row)
        {
            // The number and text cell types are prepared, but only the combo and number types are
            // assigned to cells below.
            ComboBoxCellType baseItemType = new ComboBoxCellType();
            NumberCellType numberCellType = new NumberCellType();
            TextCellType textCellType = new TextCellType();
            String sheetKey = "";
            int modelIndex = 0;

            // The sheet key tells GetModelRowIndex which half of the shared model list the row
            // belongs to; a sheet on neither spread gets an empty key.
            String targetSheetName = sheet.FpSpread.Name;
            if (targetSheetName == spTerms.Name)
            {
                sheetKey = "1";
            }
            else if (targetSheetName == spFormula.Name)
            {
                sheetKey = "2";
            }

            modelIndex = GetModelRowIndex(sheetKey, FormulaDtlModelList, row);

            // The model row is reset to defaults before the type-specific fields are set, so
            // values left from the row's previous select type do not carry over.
            SetDefaultItemForTargetModelList(FormulaDtlModelList, modelIndex);

            FormulaDtlModelList[modelIndex].式区分 = sheetKey;

            // With ItemData as the editor value, the combo cell's Value is the ItemData entry
            // rather than the display text; ColValue_Changed reads that Value as the item SEQ.
            baseItemType.EditorValue = EditorValue.ItemData;
            // The value cell is made white and focusable first, because only the default branch
            // greys it out; a row switched away from a non-input type becomes editable again.
            sheet.Cells[row, (int)FormulaCol.Value].BackColor = System.Drawing.Color.White;
            sheet.Cells[row, (int)FormulaCol.Value].CanFocus = true;

            switch (NsConvert.toString(sheet.Cells[row, (int)FormulaCol.SelectType].Value))
            {
                // A1–A4 share one pattern: the combo shows a display list backed by a parallel
                // data list, the first entry is preselected, and its data value is stored as
                // 式項目SEQ. The count checks leave the cell text and SEQ unset when a list is empty.
                case "A1":
                    baseItemType.Items = AttendanceList.ToArray();
                    baseItemType.ItemData = AttendanceDataList.ToArray();
                    sheet.Cells[row, (int)FormulaCol.Value].CellType = baseItemType;
                    sheet.Cells[row, (int)FormulaCol.Value].HorizontalAlignment = CellHorizontalAlignment.Left;
                    // The displayed text and the SEQ lookup below are both guarded against an
                    // empty list.
                    if (AttendanceList.Count >= 1)
                    {
                        sheet.Cells[row, (int)FormulaCol.Value].Text = AttendanceList[0];
                    }
                    FormulaDtlModelList[modelIndex].式選択タイプ = NsConvert.toString(sheet.Cells[row, (int)FormulaCol.SelectType].Value);
                    if (AttendanceDataList.Count >= 1)
                    {
                        FormulaDtlModelList[modelIndex].式項目SEQ = NsConvert.toInt(AttendanceDataList[0]);
                    }
                    break;
                case "A2":
                    baseItemType.Items = UnitCostList.ToArray();
                    baseItemType.ItemData = UnitCostDataList.ToArray();
                    sheet.Cells[row, (int)FormulaCol.Value].CellType = baseItemType;
                    sheet.Cells[row, (int)FormulaCol.Value].HorizontalAlignment = CellHorizontalAlignment.Left;
                    if (UnitCostDataList.Count >= 1)
                    {
                        sheet.Cells[row, (int)FormulaCol.Value].Text = UnitCostList[0];
                    }
                    FormulaDtlModelList[modelIndex].式選択タイプ = NsConvert.toString(sheet.Cells[row, (int)FormulaCol.SelectType].Value);
                    if (UnitCostDataList.Count >= 1)
                    {
                        FormulaDtlModelList[modelIndex].式項目SEQ = NsConvert.toInt(UnitCostDataList[0]);
                    }
                    break;
                case "A3":
                    baseItemType.Items = PaymentList.ToArray();
                    baseItemType.ItemData = PaymentDataList.ToArray();
                    sheet.Cells[row, (int)FormulaCol.Value].CellType = baseItemType;
                    sheet.Cells[row, (int)FormulaCol.Value].HorizontalAlignment = CellHorizontalAlignment.Left;
                    if (PaymentList.Count >= 1)
                    {
                        sheet.Cells[row, (int)FormulaCol.Value].Text = PaymentList[0];
                    }
                    FormulaDtlModelList[modelIndex].式選択タイプ = NsConvert.toString(sheet.Cells[row, (int)FormulaCol.SelectType].Value);
                    if (PaymentDataList.Count >= 1)
                    {
                        FormulaDtlModelList[modelIndex].式項目SEQ = NsConvert.toInt(PaymentDataList[0]);
                    }
                    break;
                case "A4":
                    baseItemType.Items = DeductionList.ToArray();
                    baseItemType.ItemData = DeductionDataList.ToArray();
                    sheet.Cells[row, (int)FormulaCol.Value].CellType = baseItemType;
                    sheet.Cells[row, (int)FormulaCol.Value].HorizontalAlignment = CellHorizontalAlignment.Left;
                    if (DeductionList.Count >= 1)
                    {
                        sheet.Cells[row, (int)FormulaCol.Value].Text = DeductionList[0];
                    }
                    FormulaDtlModelList[modelIndex].式選択タイプ = NsConvert.toString(sheet.Cells[row, (int)FormulaCol.SelectType].Value);
                    if (DeductionDataList.Count >= 1)
                    {
                        FormulaDtlModelList[modelIndex].式項目SEQ = NsConvert.toInt(DeductionDataList[0]);
                    }
                    break;
                // A5 stores a type string in 式基礎項目タイプ with 分類 fixed to "9", instead of a SEQ like
                // A1–A4.
                case "A5":
                    baseItemType.Items = MoreList.ToArray();
                    baseItemType.ItemData = MoreDataList.ToArray();
                    sheet.Cells[row, (int)FormulaCol.Value].CellType = baseItemType;
                    sheet.Cells[row, (int)FormulaCol.Value].HorizontalAlignment = CellHorizontalAlignment.Left;
                    if (MoreList.Count >= 1)
                    {
                        sheet.Cells[row, (int)FormulaCol.Value].Text = MoreList[0];
                    }
                    FormulaDtlModelList[modelIndex].式選択タイプ = NsConvert.toString(sheet.Cells[row, (int)FormulaCol.SelectType].Value);
                    FormulaDtlModelList[modelIndex].式基礎項目分類 = "9";
                    if (MoreDataList.Count >= 1)
                    {
                        FormulaDtlModelList[modelIndex].式基礎項目タイプ = MoreDataList[0];
                    }
                    break;
                // A plain number row gets a right-aligned numeric cell and starts at 0 in the
                // model.
                case "B1":
                    sheet.Cells[row, (int)FormulaCol.Value].CellType = numberCellType;
                    sheet.Cells[row, (int)FormulaCol.Value].HorizontalAlignment = CellHorizontalAlignment.Right;
                    FormulaDtlModelList[modelIndex].式選択タイプ = NsConvert.toString(sheet.Cells[row, (int)FormulaCol.SelectType].Value);
                    FormulaDtlModelList[modelIndex].式数値 = 0;
                    break;
                // The three rounding types share one digit list; the first text is shown and the
                // first value is stored as 式まるめ区分.
                case "F1":
                case "F2":
                case "F3":
                    baseItemType.Items = GetRoundingDigitTextList().ToArray();
                    baseItemType.ItemData = GetRoundingDigitValueList().ToArray();
                    sheet.Cells[row, (int)FormulaCol.Value].CellType = baseItemType;
                    sheet.Cells[row, (int)FormulaCol.Value].HorizontalAlignment = CellHorizontalAlignment.Left;
                    sheet.Cells[row, (int)FormulaCol.Value].Text = GetRoundingDigitTextList().ToArray()[0];
                    FormulaDtlModelList[modelIndex].式選択タイプ = NsConvert.toString(sheet.Cells[row, (int)FormulaCol.SelectType].Value);
                    FormulaDtlModelList[modelIndex].式まるめ区分 = GetRoundingDigitValueList().ToArray()[0];
                    break;
                // Any other type, such as an operator or a closing row, has no value to enter, so
                // its value cell is greyed and cannot take focus.
                default:
                    sheet.Cells[row, (int)FormulaCol.Value].BackColor = SystemColors.Control;
                    sheet.Cells[row, (int)FormulaCol.Value].CanFocus = false;
                    FormulaDtlModelList[modelIndex].式選択タイプ = NsConvert.toString(sheet.Cells[row, (int)FormulaCol.SelectType].Value);
                    break;
            }
            // The text box is rebuilt after the model update, so the formula text always reflects
            // the new row type.
            SetTermsTextBoxFromDetailEdit(sheet);
        }

        /// <summary>
        /// B列値変更時処理
        /// </summary>
        private void ColValue_Changed(SheetView sheet, int row)
        {
            ComboBoxCellType baseItemType = new ComboBoxCellType();
            NumberCellType numberCellType = new NumberCellType();
            TextCellType textCellType = new TextCellType();
            String sheetKey = "";
            int modelIndex = 0;

            // ColValue_Changed finds the model row the same way as ColFormulaType_Changed, but
            // only copies the value the user picked or typed, without changing the cell type.
            String targetSheetName = sheet.FpSpread.Name;
            if (targetSheetName == spTerms.Name)
            {
                sheetKey = "1";
            }
            else if (targetSheetName == spFormula.Name)
            {
                sheetKey = "2";
            }

            modelIndex = GetModelRowIndex(sheetKey, FormulaDtlModelList, row);

            // The model row is reset to defaults before the fields for its select type are filled,
            // as in ColFormulaType_Changed.
            SetDefaultItemForTargetModelList(FormulaDtlModelList, modelIndex);

            FormulaDtlModelList[modelIndex].式区分 = sheetKey;

            switch (NsConvert.toString(sheet.Cells[row, (int)FormulaCol.SelectType].Value))
            {
                // For A1–A4 the cell Value is the combo's ItemData entry, set up by
                // ColFormulaType_Changed, and becomes the item SEQ.
                case "A1":
                case "A2":
                case "A3":
                case "A4":
                    FormulaDtlModelList[modelIndex].式選択タイプ = NsConvert.toString(sheet.Cells[row, (int)FormulaCol.SelectType].Value);
                    FormulaDtlModelList[modelIndex].式項目SEQ = NsConvert.toInt(sheet.Cells[row, (int)FormulaCol.Value].Value);
                    break;
                // A5 keeps 分類 "9" and stores the selected data value as a string type, matching
                // what ColFormulaType_Changed set as the default.
                case "A5":
                    FormulaDtlModelList[modelIndex].式選択タイプ = NsConvert.toString(sheet.Cells[row, (int)FormulaCol.SelectType].Value);
                    FormulaDtlModelList[modelIndex].式基礎項目分類 = "9";
                    FormulaDtlModelList[modelIndex].式基礎項目タイプ = NsConvert.toString(sheet.Cells[row, (int)FormulaCol.Value].Value);
                    break;
                case "B1":
                    FormulaDtlModelList[modelIndex].式選択タイプ = NsConvert.toString(sheet.Cells[row, (int)FormulaCol.SelectType].Value);
                    // A number row's value is stored through NsConvert.toInt into 式数値.
                    FormulaDtlModelList[modelIndex].式数値 = NsConvert.toInt(sheet.Cells[row, (int)FormulaCol.Value].Value);
                    break;
                case "F1":
                case "F2":
                case "F3":
                    FormulaDtlModelList[modelIndex].式選択タイプ = NsConvert.toString(sheet.Cells[row, (int)FormulaCol.SelectType].Value);
                    // A rounding row stores its selected digit value as the rounding category.
                    FormulaDtlModelList[modelIndex].式まるめ区分 = NsConvert.toString(sheet.Cells[row, (int)FormulaCol.Value].Value);
                    break;
                default:
                    FormulaDtlModelList[modelIndex].式選択タイプ = NsConvert.toString(sheet.Cells[row, (int)FormulaCol.SelectType].Value);
                    break;
            }
            // The text box is refreshed so the edited value appears in the display text and in
            // Tag.
            SetTermsTextBoxFromDetailEdit(sheet);
        }

        /// <summary>
        /// 行を追加する
        /// </summary>
        private void SpreadRowAdd(SheetView sheet, int row)
        {
            KyItemFormulaDtlModel newModel = new KyItemFormulaDtlModel();
            String sheetKey = "";
            String targetSheetName = sheet.FpSpread.Name;
            if (targetSheetName == spTerms.Name)
            {
                sheetKey = "1";
            }
            else if (targetSheetName == spFormula.Name)
            {
                sheetKey = "2";
            }
            // The new model row is built for this sheet key with the current customer, the
            // selected 事業所 and the target system group, before the sheet row is inserted.
            newModel = CreateNewDtlModel(sheetKey,
                            FormulaDtlModelList,
                            FormulaModel,
                            UserInfo.CustomerId,
                            User.UserSetting.SelectedJgy,
                            targetSystemGroupSeq);
            // addedRow records where the new sheet row ends up, so the height below is applied to
            // it in both cases.
            int addedRow = row;
            // A row of -1 appends at the end of both the sheet and the model list. Any other row
            // inserts before that sheet row, and the helper places the model at the matching
            // position within this sheet key.
            if (row == -1)
            {
                addedRow = sheet.Rows.Count;
                sheet.AddRows(sheet.Rows.Count, 1);
                FormulaDtlModelList.Add(newModel);
            }
            else
            {
                sheet.AddRows(row, 1);
                FormulaDtlModelList = AddModelListInTargetPosition(sheetKey, FormulaDtlModelList, newModel, row);
            }
            // New rows get a fixed height of 40.
            sheet.Rows[addedRow].Height = 40;
        }

        /// <summary>
        /// 行を削除する
        /// </summary>
        private void SpreadRowDelete(SheetView sheet, int row)
        {
            String sheetKey = "";
            String targetSheetName = sheet.FpSpread.Name;
            if (targetSheetName == spTerms.Name)
            {
                sheetKey = "1";
            }
            else if (targetSheetName == spFormula.Name)
            {
                sheetKey = "2";
            }
            // Rows are hidden rather than removed, so the sheet's row count and the indices of the
            // remaining rows stay as they were; SetTermsTextBoxFromDetailEdit skips hidden rows.
            if (row == -1)
            {
                // A row of -1 hides every row of this sheet and clears all model rows for its
                // sheet key.
                for (int i = 0; i <= sheet.Rows.Count - 1; i++)
                {
                    sheet.Rows[i].Visible = false;
                }
                FormulaDtlModelList = DeleteModelListAtAll(sheetKey, FormulaDtlModelList);
            }
            else
            {
                sheet.Rows[row].Visible = false;
                FormulaDtlModelList = DeleteModelListAtTarget(sheetKey, FormulaDtlModelList, row);
            }
            // The text box is rebuilt so the hidden rows drop out of the formula text and the type
            // lists.
            SetTermsTextBoxFromDetailEdit(sheet);
        }
        #endregion

        #endregion

        #region 入力チェック

        /// <summary>
        /// 条件式および計算式(計算式)の入力チェックを行う。
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        /// <param name="formulaInputCheck">計算式入力チェック制御（True:する、False:しない）</param>
        /// <returns>「True：入力OK、False：入力エラー」</returns>
        private bool DataCheck(ref string message, bool formulaInputCheck = true)
        {
            bool retVal = true;
            // The condition list and the formula list are checked in this order; messageList holds
            // the label for each, at the same positions, indexed by cnt.
            List<List<FormulaItemType>> targetList = new List<List<FormulaItemType>>();
            targetList.Add(termsItemTypeList);
            targetList.Add(formulaItemTypeList);
            List<string> messageList = new List<string>() { "条件", "計算式" };
            int cnt = 0;
            foreach (List<FormulaItemType> targetItemList in targetList)
            {
                // Only neighbouring pairs are checked. A list with 0 or 1 entries never enters the
                // pair rules and is judged only by GetGroupingParentTrigger.
                for (int i = 0; i <= targetItemList.Count - 1; i++)
                {
                    // The pair check stops at the last entry, because it has no successor.
                    if (targetItemList.Count <= i + 1)
                    {
                        break;
                    }
                    switch (targetItemList[i])
                    {
                        // An item, a number or a closing parenthesis acts as an operand. None of
                        // them may be followed by another item, a number, a rounding opener or an
                        // opening parenthesis, so "item number" fails while "item + number"
                        // passes.
                        case FormulaItemType.PayrollItem:
                            if (targetItemList[i + 1] == FormulaItemType.PayrollItem)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.Number)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.Rounding)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.GroupingParentStart)
                            {
                                retVal = false;
                            }
                            break;
                        // Operators, opening parentheses and rounding openers expect an operand
                        // next, so an operator or a closing parenthesis right after them fails; "+
                        // ×" and "( )" are both rejected.
                        case FormulaItemType.ArithmeticOperators:
                            if (targetItemList[i + 1] == FormulaItemType.ArithmeticOperators)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.ComparisonOperators)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.LogicalOperators)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.GroupingParentEnd)
                            {
                                retVal = false;
                            }
                            break;
                        case FormulaItemType.ComparisonOperators:
                            if (targetItemList[i + 1] == FormulaItemType.ArithmeticOperators)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.ComparisonOperators)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.LogicalOperators)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.GroupingParentEnd)
                            {
                                retVal = false;
                            }
                            break;
                        case FormulaItemType.LogicalOperators:
                            if (targetItemList[i + 1] == FormulaItemType.ArithmeticOperators)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.ComparisonOperators)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.LogicalOperators)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.GroupingParentEnd)
                            {
                                retVal = false;
                            }
                            break;
                        // An opening parenthesis follows the same rule as the operators: it must
                        // be followed by an operand or another opener.
                        case FormulaItemType.GroupingParentStart:
                            if (targetItemList[i + 1] == FormulaItemType.ArithmeticOperators)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.ComparisonOperators)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.LogicalOperators)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.GroupingParentEnd)
                            {
                                retVal = false;
                            }
                            break;
                        // A closing parenthesis behaves like an operand: it must be followed by an
                        // operator or another closer.
                        case FormulaItemType.GroupingParentEnd:
                            if (targetItemList[i + 1] == FormulaItemType.PayrollItem)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.Number)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.Rounding)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.GroupingParentStart)
                            {
                                retVal = false;
                            }
                            break;
                        // A rounding opener follows the same rule as "(": it must be followed by
                        // an operand.
                        case FormulaItemType.Rounding:
                            if (targetItemList[i + 1] == FormulaItemType.ArithmeticOperators)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.ComparisonOperators)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.LogicalOperators)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.GroupingParentEnd)
                            {
                                retVal = false;
                            }
                            break;
                        // A number follows the same rule as an item, so two numbers in a row fail.
                        case FormulaItemType.Number:
                            if (targetItemList[i + 1] == FormulaItemType.PayrollItem)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.Number)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.Rounding)
                            {
                                retVal = false;
                            }
                            if (targetItemList[i + 1] == FormulaItemType.GroupingParentStart)
                            {
                                retVal = false;
                            }
                            break;
                        default:
                            break;
                    }
                }
                // GetGroupingParentTrigger is applied to the whole list, after the pair rules, as
                // a further condition for the list to pass.
                if (!GetGroupingParentTrigger(targetItemList))
                {
                    retVal = false;
                }
                // retVal is not reset between the two lists, so once it is false it stays false
                // for the rest of the loop.
                if (!retVal)
                {
                    // Messages are joined with line breaks, so a message passed in non-empty keeps
                    // its text and gains the new line after it.
                    if (message != "")
                    {
                        message = message + Environment.NewLine;
                    }
                    message = message + messageList[cnt] + "の形式が不正です。";
                }
                cnt++;
            }

            // An empty formula list is an error only when formulaInputCheck is true; an empty
            // condition list is never reported here.
            if (formulaItemTypeList.Count <= 0 & formulaInputCheck == true)
            {
                if (message != "")
                {
                    message = message + Environment.NewLine;
                }
                message = message + "計算式が設定されていません。";
                retVal = false;
            }

            return retVal;
        }
        #endregion

        #region 外部利用プロセス

        /// <summary>
        /// 保存・削除処理
        /// </summary>
        public bool SaveProcess()
        {
            String errorMessage = "";
            // Validation runs first; on failure the joined messages are shown in the custom dialog
            // and FormulaModel is left unchanged.
            if (!DataCheck(ref errorMessage))
            {
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_W000021", null, errorMessage);
                return false;
            }

            // An existing model keeps its 項目SEQ and gets only the scope fields and the formula
            // strings. Otherwise a new model is created with the item SEQ as well.
            if (FormulaModel != null)
            {
                FormulaModel.CustomerId = UserInfo.CustomerId;
                FormulaModel.事業所SEQ = User.UserSetting.SelectedJgy;
                FormulaModel.体系グループSEQ = targetSystemGroupSeq;
                // The stored strings are the Tag values, still in bracketed "[区分:名称]" form, not
                // the display text. An empty condition Tag sets 条件式有無 to "0", and any other value
                // sets it to "1".
                FormulaModel.条件式有無 = NsConvert.toString(txtTerms.Tag) == "" ? "0" : "1";
                FormulaModel.条件式 = NsConvert.toString(txtTerms.Tag);
                FormulaModel.計算式 = NsConvert.toString(txtFormula.Tag);
            }
            else
            {
                FormulaModel = new KyItemFormulaModel();
                FormulaModel.CustomerId = UserInfo.CustomerId;
                FormulaModel.事業所SEQ = User.UserSetting.SelectedJgy;
                FormulaModel.体系グループSEQ = targetSystemGroupSeq;
                // A targetItemSeq of -1 is stored as 0.
                FormulaModel.項目SEQ = targetItemSeq != -1 ? targetItemSeq : 0;
                FormulaModel.条件式有無 = NsConvert.toString(txtTerms.Tag) == "" ? "0" : "1";
                FormulaModel.条件式 = NsConvert.toString(txtTerms.Tag);
                FormulaModel.計算式 = NsConvert.toString(txtFormula.Tag);
            }

            // This method only fills FormulaModel; nothing here writes it to storage.
            return true;
        }

        /// <summary>
        /// 削除処理
        /// </summary>
        public void DeleteProcess()
        {
            // FormulaModel is dereferenced directly, so it must be non-null before this is called.
            FormulaModel.CustomerId = UserInfo.CustomerId;
            FormulaModel.事業所SEQ = User.UserSetting.SelectedJgy;
            FormulaModel.体系グループSEQ = targetSystemGroupSeq;
            FormulaModel.条件式有無 = NsConvert.toString(txtTerms.Tag) == "" ? "0" : "1";
            FormulaModel.条件式 = NsConvert.toString(txtTerms.Tag);
            FormulaModel.計算式 = NsConvert.toString(txtFormula.Tag);
            // The model is flagged with "1" in 削除フラグ after its current text is copied in, and the
            // detail rows for both sheet keys, "1" and "2", are then passed to
            // DeleteModelListAtAll.
            FormulaModel.削除フラグ = "1";
            FormulaDtlModelList = DeleteModelListAtAll("1", FormulaDtlModelList);
            FormulaDtlModelList = DeleteModelListAtAll("2", FormulaDtlModelList);
        }
        #endregion

        #region 選択プロセス

        #region 操作項目選択プロセス

        /// <summary>
        /// 対象操作項目ボタン制御実施メソッド一覧
        /// </summary>
        /// 引数：True：可、False：不可
        #region 対象操作項目ボタン制御実施メソッド一覧

        /// <summary>
        /// 給与項目フローボタン
        /// </summary>
        private void PayrollItemEnableProcess(bool setting)
        {
            // Each panel may hold other controls; only ucButton children are enabled or disabled,
            // and anything else is skipped by the null check.
            foreach (Control btn in pnFlowAttendanceItemList.Controls)
            {
                ucButton control = btn as ucButton;
                if (control != null)
                {
                    control.Enabled = setting;
                }
            }
            foreach (Control btn in pnFlowUnitItemList.Controls)
            {
                ucButton control = btn as ucButton;
                if (control != null)
                {
                    control.Enabled = setting;
                }
            }
            foreach (Control btn in pnFlowPaymentItemList.Controls)
            {
                ucButton control = btn as ucButton;
                if (control != null)
                {
                    control.Enabled = setting;
                }
            }
            foreach (Control btn in pnFlowDeductionItemList.Controls)
            {
                ucButton control = btn as ucButton;
                if (control != null)
                {
                    control.Enabled = setting;
                }
            }
            foreach (Control btn in pnFlowMoreItemList.Controls)
            {
                ucButton control = btn as ucButton;
                if (control != null)
                {
                    control.Enabled = setting;
                }
            }
        }

        /// <summary>
        /// 算術演算子フローボタン
        /// </summary>
        private void ArithmeticOperatorsEnableProcess(bool setting)
        {
            // Toggles every ucButton in the arithmetic operator panel.
            foreach (Control btn in pnCalculationArithmeticOperators.Controls)
            {
                ucButton control = btn as ucButton;
                if (control != null)
                {
                    control.Enabled = setting;
                }
            }
        }

        /// <summary>
        /// 比較演算子フローボタン
        /// </summary>
        private void ComparisonOperatorsEnableProcess(bool setting)
        {
            // Toggles every ucButton in the comparison operator panel.
            foreach (Control btn in pnCalculationComparisonOperators.Controls)
            {
                ucButton control = btn as ucButton;
                if (control != null)
                {
                    control.Enabled = setting;
                }
            }
        }

        /// <summary>
        /// 論理演算子フローボタン
        /// </summary>
        private void LogicalOperatorsEnableProcess(bool setting)
        {
            // Toggles every ucButton in the logical operator panel.
            foreach (Control btn in pnCalculationLogicalOperators.Controls)
            {
                ucButton control = btn as ucButton;
                if (control != null)
                {
                    control.Enabled = setting;
                }
            }
        }

        /// <summary>
        /// グループ親開始フローボタン
        /// </summary>
        private void GroupingParentStartEnableProcess(bool setting)
        {
            // The opening parenthesis is a single button, not a panel.
            btnOperationParenthesesStart.Enabled = setting;
        }

        /// <summary>
        /// グループ親終了フローボタン
        /// </summary>
        private void GroupingParentEndEnableProcess(bool setting)
        {
            // The closing parenthesis is likewise a single button.
            btnOperationParenthesesEnd.Enabled = setting;
        }

        /// <summary>
        /// 端数処理フローボタン
        /// </summary>
        private void RoundingEnableProcess(bool setting)
        {
            // Toggles every ucButton in the rounding panel.
            foreach (Control btn in pnCalculationRounding.Controls)
            {
                ucButton control = btn as ucButton;
                if (control != null)
                {
                    control.Enabled = setting;
                }
            }
        }

        /// <summary>
        /// 数値入力フローボタン
        /// </summary>
        private void NumberEnableProcess(bool setting)
        {
            // Toggles every ucButton in the number-input panel.
            foreach (Control btn in pnCalculationNumber.Controls)
            {
                ucButton control = btn as ucButton;
                if (control != null)
                {
                    control.Enabled = setting;
                }
            }
        }
        #endregion

        #endregion

        #endregion

        #region 閉じるプロセス

        /// <summary>
        /// 画面を閉じる
        /// </summary>
        private void ThisClose()
        {
            // The close event is raised before Dispose, so handlers still see a live control; with
            // no subscriber the null-conditional call does nothing.
            DetailFormulaSetting_Close?.Invoke(this, EventArgs.Empty);
            this.Dispose();
        }

        /// <summary>
        /// 初期フォーカス指定
        /// </summary>
        public void SetFirstForcus()
        {
            // Focus starts in the condition text box.
            txtTerms.Focus();
        }
        #endregion
        #endregion

        #region 新規イベント

        #region 操作項目ボタンクリックイベント
        /// <summary>
        /// 操作項目ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">操作項目ボタン群</param>
        private void Operation_Click(object sender, EventArgs e)
        {
            String itemValue = "";
            String itemKey = "";
            // Buttons whose Name is one of these keys are items; their text is wrapped as
            // "[key:Title]", which the display text later reduces to the title alone.
            List<string> otherKeyList = new List<String>() { "1", "2", "3", "4", "9" };
            FormulaItemType itemType;

            ucButton clickedButton = sender as ucButton;

            // The button's Tag must hold a FormulaItemType, because unboxing anything else, or
            // null, throws.
            itemType = (FormulaItemType)clickedButton.Tag;
            itemKey = clickedButton.Name;

            // For a button named "2" with title "A", itemValue becomes "[2:A]"; other buttons,
            // such as operators, pass their title through unchanged.
            if (otherKeyList.Contains(itemKey))
            {
                // 項目区分と項目名を「[区分:名称]」形式で設定する。
                itemValue = $"[{itemKey}:{clickedButton.Title}]";
            }
            else
            {
                itemValue = clickedButton.Title;
            }

            // SetFormula receives the type, the button name as the key, and the prepared text.
            SetFormula(itemType, itemKey, itemValue);
        }

        /// <summary>
        /// 削除
        /// </summary>
        private void btnOperationBackSpace_Click(object sender, EventArgs e)
        {
            // The backspace button delegates to BackSpeaceProcess.
            BackSpeaceProcess();
        }

        /// <summary>
        /// クリア
        /// </summary>
        private void btnOperationClear_Click(object sender, EventArgs e)
        {
            // The clear button delegates to ClearProcess.
            ClearProcess();
        }
        #endregion
        #endregion
    }
}
