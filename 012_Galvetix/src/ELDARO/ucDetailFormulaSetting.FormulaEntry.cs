/*
 * Builds the condition (terms) and formula expressions of a payroll formula detail one token at a
 * time, and shows them in spread grids for detail editing. SetFormula adds a token to whichever
 * expression has focus. For each token it keeps a display string, a parallel item-type entry, and
 * a detail model in the shared FormulaDtlModelList. BackSpeaceProcess and ClearProcess remove
 * entries from those same three stores. After each change SwitchOperationEnable toggles the button
 * groups so that operands and operators must alternate. SwitchPayrollItemTab sets which payroll
 * item panel is visible, and SetFormula reads that visibility to choose the selection-type code;
 * SwitchFormulaDisplay moves to the grid view, which SetDetailEditDisplay rebuilds from the model
 * list each time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Galvetix.Controls;
using Galvetix.Utility;
using Ns.Common;
using Ns.Common.User;
using System.Data;
using CALVERIA.Model;
using Galvetix.Controls.DB;
using static CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting;

namespace ELDARO
{
    public partial class ucDetailFormulaSetting : System.Windows.Forms.UserControl
    {
        #region　表示切替
        /// <summary>
        /// Records the chosen tab in displayTab and shows only that tab's item panel. All five
        /// panels are hidden first, so a target that matches no case leaves every panel hidden.
        /// </summary>
        private void SwitchPayrollItemTab(global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.PayrollItemTab target)
        {
            this.displayTab = target;

            // Hiding every panel before showing one means this method leaves at most one list
            // visible. SetFormula depends on that when it derives the A1 to A4 codes from panel
            // visibility.
            this.pnRoundFlowAttendanceItemList.Visible = false;
            this.pnRoundFlowUnitItemList.Visible = false;
            this.pnRoundFlowPaymentItemList.Visible = false;
            this.pnRoundFlowDeductionItemList.Visible = false;
            this.pnRoundFlowMoreItemList.Visible = false;

            // Each case enables exactly one panel; the case comments name the item group each
            // panel lists.
            switch (target)
            {
                case PayrollItemTab.Attendance: // 勤怠項目
                    this.pnRoundFlowAttendanceItemList.Visible = true;
                    break;

                case PayrollItemTab.UnitCost: // 単価項目
                    this.pnRoundFlowUnitItemList.Visible = true;
                    break;

                case PayrollItemTab.Payment: // 支給項目
                    this.pnRoundFlowPaymentItemList.Visible = true;
                    break;

                case PayrollItemTab.Deduction: // 控除項目
                    this.pnRoundFlowDeductionItemList.Visible = true;
                    break;

                case PayrollItemTab.More: // 他項目
                    this.pnRoundFlowMoreItemList.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Switches between the token-selection area and the detail grid. Passing first as true
        /// forces the switch even when displayMode already equals target, for example on the first
        /// display.
        /// </summary>
        private void SwitchFormulaDisplay(global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaDisplayType target, bool first = false)
        {
            // Requesting the mode already shown does nothing, so SetDetailEditDisplay is not rerun
            // when ModeDetailEdit is requested twice in a row.
            if (!first && this.displayMode == target)
            {
                return;
            }

            this.displayMode = target;

            // Both areas are hidden first, so a target that matches neither case leaves both
            // hidden.
            this.pnSelectArea.Visible = false;
            this.pnDetailEditArea.Visible = false;

            switch (target)
            {
                // Selection mode re-enables both text boxes so tokens can be appended again, and
                // puts focus on the formula box.
                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaDisplayType.ModeSelect:
                    this.txtTerms.Enabled = true;
                    this.txtFormula.Enabled = true;
                    this.pnSelectArea.Visible = true;
                    this.txtFormula.Focus();
                    break;

                // Detail-edit mode disables the text boxes so no tokens can be appended while the
                // grids are shown.
                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaDisplayType.ModeDetailEdit:
                    this.pnDetailEditArea.Visible = true;
                    this.txtTerms.Enabled = false;
                    this.txtFormula.Enabled = false;
                    // Called after the area is made visible, so the grids are rebuilt from the
                    // current model list every time this mode is entered.
                    this.SetDetailEditDisplay();
                    break;
            }

        }
        #endregion

        #region 計算式表示処理
        /// <summary>
        /// Adds one token of the given type to the focused expression. It builds a new detail
        /// model, fills the selection-type code and values from type and itemSeq, then adds the
        /// display text, the type and the model to their lists together. When no text results (a
        /// cancelled dialog, a refused closing parenthesis, or None), nothing is added, but the
        /// text box is still refreshed from the list.
        /// </summary>
        private void SetFormula(global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType type, string itemSeq, string itemName)
        {
            var inputText = "";
            ucTextBox ucTarget;
            List<string> ltTarget;
            List<global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType> ltTypeTarget;
            var targetType = "";
            var model = new KyItemFormulaDtlModel();// 新規モデル作成

            // focusType chooses the target box and its two lists. targetType "1" marks terms and
            // "2" marks formula models in the shared model list. Any other focus returns before a
            // model is built.
            switch (this.focusType)
            {
                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FocusSelectType.Terms:
                    ucTarget = this.txtTerms;
                    ltTarget = this.termsList;
                    ltTypeTarget = this.termsItemTypeList;
                    targetType = "1";
                    break;

                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FocusSelectType.Formula:
                    ucTarget = this.txtFormula;
                    ltTarget = this.formulaList;
                    ltTypeTarget = this.formulaItemTypeList;
                    targetType = "2";
                    break;

                default:
                    return;
            }

            // CreateNewDtlModel receives targetType and the existing model list. Terms and formula
            // models live in one list and are told apart by that type. This replaces the instance
            // created above.
            model = CreateNewDtlModel(targetType, FormulaDtlModelList, FormulaModel, UserInfo.CustomerId, UserSetting.SelectedJgy, this.targetSystemGroupSeq);// 新規モデル作成


            // Each case sets inputText and a code on the model. An empty inputText at the end
            // means the model is not added.
            switch (type)
            {
                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.PayrollItem:
                    // Payroll item codes follow the visible panel: attendance A1, unit cost A2,
                    // payment A3, deduction A4. The checks are separate ifs, so if several panels
                    // were visible the last matching one would win.
                    inputText = itemName;

                    if (pnRoundFlowAttendanceItemList.Visible == true)
                    {
                        // 勤怠項目の場合
                        model.式選択タイプ = "A1";
                    }
                    if (pnRoundFlowUnitItemList.Visible == true)
                    {
                        // 単価項目の場合
                        model.式選択タイプ = "A2";
                    }
                    if (pnRoundFlowPaymentItemList.Visible == true)
                    {
                        // 支給項目の場合
                        model.式選択タイプ = "A3";
                    }
                    if (pnRoundFlowDeductionItemList.Visible == true)
                    {
                        // 控除項目の場合
                        model.式選択タイプ = "A4";
                    }
                    // When pnFlowMoreItemList is visible, the token becomes A5 with 式基礎項目分類 "9",
                    // and itemSeq is kept as text in 式基礎項目タイプ. In every other case itemSeq goes
                    // through NsConvert.toInt into 式項目SEQ.
                    if (pnFlowMoreItemList.Visible == true)
                    {
                        // 他項目の場合
                        model.式選択タイプ = "A5";
                        model.式基礎項目分類 = "9";
                        model.式基礎項目タイプ = itemSeq;
                    }
                    else
                    {
                        model.式項目SEQ = NsConvert.toInt(itemSeq);
                    }

                    break;

                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.ArithmeticOperators:
                    inputText = itemName;

                    // For operator buttons itemSeq carries the clicked button's Name, and each
                    // name maps to one code: add C1, subtract C2, multiply C3, divide C4. A name
                    // matching none leaves the code as CreateNewDtlModel set it, but the token is
                    // still added.
                    if (itemSeq == btnOperationsAdd.Name)
                    {
                        // 加算の場合
                        model.式選択タイプ = "C1";
                    }
                    if (itemSeq == btnOperationsSub.Name)
                    {
                        // 減算の場合
                        model.式選択タイプ = "C2";
                    }
                    if (itemSeq == btnOperationsMul.Name)
                    {
                        // 乗算の場合
                        model.式選択タイプ = "C3";
                    }
                    if (itemSeq == btnOperationsDiv.Name)
                    {
                        // 除算の場合
                        model.式選択タイプ = "C4";
                    }

                    break;

                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.ComparisonOperators:
                    inputText = itemName;

                    // Comparison codes do not follow the order of these checks: equal D1, not
                    // equal D2, less than D3, less or equal D4, greater than D5, greater or equal
                    // D6.
                    if (itemSeq == btnOperationEqual.Name)
                    {
                        // 等しいの場合
                        model.式選択タイプ = "D1";
                    }
                    if (itemSeq == btnOperationNotEqual.Name)
                    {
                        // 等しくないの場合
                        model.式選択タイプ = "D2";
                    }
                    if (itemSeq == btnOperationLessThan.Name)
                    {
                        // より小さいの場合
                        model.式選択タイプ = "D3";
                    }
                    if (itemSeq == btnOperationMoreThan.Name)
                    {
                        // より大きいの場合
                        model.式選択タイプ = "D5";
                    }
                    if (itemSeq == btnOperationLessEqualThan.Name)
                    {
                        // 以下の場合
                        model.式選択タイプ = "D4";
                    }
                    if (itemSeq == btnOperationMoreEqualThan.Name)
                    {
                        // 以上の場合
                        model.式選択タイプ = "D6";
                    }

                    break;

                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.LogicalOperators:
                    inputText = itemName;

                    // Logical codes are and E1, or E2; any other name leaves the code unchanged.
                    if (itemSeq == btnOperationAnd.Name)
                    {
                        // かつの場合
                        model.式選択タイプ = "E1";
                    }
                    if (itemSeq == btnOperationOr.Name)
                    {
                        // またはの場合
                        model.式選択タイプ = "E2";
                    }

                    break;

                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.GroupingParentStart:
                    // An opening parenthesis always adds itemName with code G1. Whether it is
                    // allowed here depends only on which buttons are enabled.
                    inputText = itemName;
                    model.式選択タイプ = "G1";

                    break;

                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.GroupingParentEnd:
                    // Reads the last entry of the target type list, so this path needs at least
                    // one token already. Directly after "(" or a rounding function, which supplies
                    // its own "(", the condition fails. inputText then stays empty and nothing is
                    // added.
                    if (ltTypeTarget[ltTypeTarget.Count - 1] != global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.GroupingParentStart
                        && ltTypeTarget[ltTypeTarget.Count - 1] != global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.Rounding)
                    {
                        // 前が丸め関数または(でないならば
                        if (!GetGroupingParentStarCountGreaterThanEnd(ltTypeTarget))
                        {
                            // (が)より多くないならば
                            return;
                        }

                        // Set before the trigger switch, so the model added for a closing
                        // parenthesis carries G2 even on the rounding path.
                        model.式選択タイプ = "G2";

                        // GetLastGroupingParentTrigger chooses how to close. A rounding opener
                        // asks for a digit, and a plain or nested parenthesis adds itemName. None
                        // returns; any other type matches no case, so inputText stays empty and
                        // nothing is added.
                        switch (GetLastGroupingParentTrigger(ltTypeTarget))
                        {
                            // (より前が丸め関数ならば
                            case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.Rounding:
                                // Closing a rounding function opens a digit dialog; its handler
                                // supplies the text that completes the function.
                                var ucFormulaRoundingDigit = new ucFormulaRoundingDigit();

                                // The handler writes to the captured inputText. The check at the
                                // end of SetFormula sees that text only if the handler has already
                                // run by then.
                                ucFormulaRoundingDigit.FormulaRoundingDigit_Close += (s, e) =>
                                {
                                    if (ucFormulaRoundingDigit.NormalClosing)
                                    {
                                        // 通常終了時

                                        var releasePosition = GetLastGroupingParentTrigger(targetType, FormulaDtlModelList);
                                        // This overload locates the earlier rounding model for
                                        // targetType. A result of -1 means none was found, and the
                                        // handler returns with inputText unchanged.
                                        if (releasePosition == -1)
                                        {
                                            // 対象となるモデルが見つからなかった場合
                                            return;// モデルが無い場合はreturn、有った場合に続行
                                        }
                                        // The digit is stored on the rounding model that opened
                                        // the group, not on the G2 model being built.
                                        FormulaDtlModelList[releasePosition].式まるめ区分 = NsConvert.toString(ucFormulaRoundingDigit.SelectRoundingDigit);
                                        // The closing text carries the digit: a selected digit of
                                        // 2 gives ",2）", which completes the "name (" text the
                                        // rounding token began.
                                        inputText = "," + NsConvert.toString(ucFormulaRoundingDigit.SelectRoundingDigit) + "）";
                                    }
                                    else
                                    {
                                        // ×ボタンからの終了時(Cancel(False)
                                        inputText = "";
                                    }
                                };

                                // The dialog is prepared and then shown through the modal manager;
                                // the handler above is attached before showing so the close is not
                                // missed.
                                ucFormulaRoundingDigit.ShowDetailFormulaSettings();
                                NsModalManager.Instance.PopupDialogWindow(ucFormulaRoundingDigit);
                                break;

                            // (より前が)もしくは、(の場合
                            case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.GroupingParentStart:
                            case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.GroupingParentEnd:
                                // When the opener is a plain "(", or the trigger is reported as
                                // another ")", the token is shown as itemName.
                                inputText = itemName;
                                break;

                            // (より前がNONEの場合
                            case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.None:
                                // With no opener found, SetFormula returns before the list or the
                                // text box is touched.
                                return;
                        }
                    }
                    break;
                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.Rounding:
                    // The rounding token includes its own opening parenthesis, for example
                    // itemName + " (". That is why a ")" directly after it is refused, and why its
                    // closing goes through the digit dialog.
                    inputText = itemName + " (";

                    // Rounding codes: round F1, round down F2, round up F3; the checks run in the
                    // order F1, F3, F2.
                    if (itemSeq == btnOperationRound.Name)
                    {
                        // 小数点以下四捨五入の場合
                        model.式選択タイプ = "F1";
                    }
                    if (itemSeq == btnOperationRoundUp.Name)
                    {
                        // 小数点以下切り上げの場合
                        model.式選択タイプ = "F3";
                    }
                    if (itemSeq == btnOperationRoundDown.Name)
                    {
                        // 小数点以下切り捨ての場合
                        model.式選択タイプ = "F2";
                    }

                    break;

                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.Number:
                    // A number is taken from a dialog. Only a normal close sets the text, code B1
                    // and 式数値, so a cancelled dialog leaves inputText empty and nothing is added.
                    var ucFormulaInputNumber = new ucFormulaInputNumber();

                    ucFormulaInputNumber.FormulaInputNumber_Close += (s, e) =>
                    {
                        if (ucFormulaInputNumber.NormalClosing)
                        {
                            // NormalClosing is already true inside this branch, so the conditional
                            // always gives the converted InputNumber.
                            inputText = ucFormulaInputNumber.NormalClosing ? NsConvert.toString(ucFormulaInputNumber.InputNumber) : "";
                            model.式選択タイプ = "B1";
                            model.式数値 = NsConvert.toDecimal(ucFormulaInputNumber.InputNumber);
                        }
                    };

                    ucFormulaInputNumber.ShowDetailFormulaSettings();
                    NsModalManager.Instance.PopupDialogWindow(ucFormulaInputNumber, "計算式設定(数値)");

                    break;

                // None produces no text, so the call only refreshes the text box from the current
                // list.
                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.None:
                    break;
            }

            // Only non-empty text is added. Text, type and model are added together so the two
            // per-target lists stay equal in length and index-aligned, which BackSpeaceProcess
            // relies on when it removes the last entry of each.
            if (inputText != null && NsConvert.toString(inputText) != "")
            {
                ltTarget.Add(inputText);
                ltTypeTarget.Add(type);
                FormulaDtlModelList.Add(model);// モデルに追加

                // Button availability follows the type just added; a refused or cancelled token
                // leaves it unchanged.
                this.SwitchOperationEnable(type);
            }

            // Tag keeps the raw tokens joined by spaces. InputText shows tokens of the form
            // "[digits:name]" reduced to the name; for example "[12:Base] + 3" displays as "Base +
            // 3".
            ucTarget.Tag = string.Join(" ", ltTarget);
            ucTarget.InputText = Regex.Replace(string.Join(" ", ltTarget), @"\[(\d+):(.*?)\]", "$2");

        }
        #endregion

        #region ボタン活性非活性処理
        /// <summary>
        /// Makes operands and operators alternate. After payroll items, numbers and ")", the
        /// operators and ")" are enabled and items, numbers, rounding and "(" are disabled.
        /// Arithmetic, comparison and logical operators, "(", rounding and None do the reverse. A
        /// type matching no case changes nothing.
        /// </summary>
        private void SwitchOperationEnable(global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType type)
        {
            switch (type)
            {
                // 入力項目か、入力数値の場合は演算子を活性にし、それ以外は非活性
                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.PayrollItem:
                    // After an item only an operator or another ")" may follow.
                    this.PayrollItemEnableProcess(false);
                    this.NumberEnableProcess(false);
                    this.RoundingEnableProcess(false);
                    this.GroupingParentStartEnableProcess(false);

                    this.ArithmeticOperatorsEnableProcess(true);
                    this.ComparisonOperatorsEnableProcess(true);
                    this.LogicalOperatorsEnableProcess(true);
                    this.GroupingParentEndEnableProcess(true);
                    break;

                // 演算子の場合は
                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.ArithmeticOperators:
                    // After an arithmetic operator the next token must be an operand, "(" or a
                    // rounding function.
                    this.ArithmeticOperatorsEnableProcess(false);
                    this.ComparisonOperatorsEnableProcess(false);
                    this.LogicalOperatorsEnableProcess(false);
                    this.GroupingParentEndEnableProcess(false);

                    this.PayrollItemEnableProcess(true);
                    this.NumberEnableProcess(true);
                    this.RoundingEnableProcess(true);
                    this.GroupingParentStartEnableProcess(true);
                    break;

                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.ComparisonOperators:
                    // Comparison operators need an operand next, exactly like arithmetic ones.
                    this.ArithmeticOperatorsEnableProcess(false);
                    this.ComparisonOperatorsEnableProcess(false);
                    this.LogicalOperatorsEnableProcess(false);
                    this.GroupingParentEndEnableProcess(false);

                    this.PayrollItemEnableProcess(true);
                    this.NumberEnableProcess(true);
                    this.RoundingEnableProcess(true);
                    this.GroupingParentStartEnableProcess(true);
                    break;

                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.LogicalOperators:
                    // Logical operators also need an operand next.
                    this.ArithmeticOperatorsEnableProcess(false);
                    this.ComparisonOperatorsEnableProcess(false);
                    this.LogicalOperatorsEnableProcess(false);
                    this.GroupingParentEndEnableProcess(false);

                    this.PayrollItemEnableProcess(true);
                    this.NumberEnableProcess(true);
                    this.RoundingEnableProcess(true);
                    this.GroupingParentStartEnableProcess(true);
                    break;

                // (の場合
                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.GroupingParentStart:
                    // After "(" the group must begin with an operand, a nested "(" or a rounding
                    // function.
                    this.ArithmeticOperatorsEnableProcess(false);
                    this.ComparisonOperatorsEnableProcess(false);
                    this.LogicalOperatorsEnableProcess(false);
                    this.GroupingParentEndEnableProcess(false);

                    this.PayrollItemEnableProcess(true);
                    this.NumberEnableProcess(true);
                    this.RoundingEnableProcess(true);
                    this.GroupingParentStartEnableProcess(true);
                    break;

                // )の場合
                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.GroupingParentEnd:
                    // A ")" closes an operand, so it is followed like a payroll item: operators or
                    // another ")".
                    this.PayrollItemEnableProcess(false);
                    this.NumberEnableProcess(false);
                    this.RoundingEnableProcess(false);
                    this.GroupingParentStartEnableProcess(false);

                    this.ArithmeticOperatorsEnableProcess(true);
                    this.ComparisonOperatorsEnableProcess(true);
                    this.LogicalOperatorsEnableProcess(true);
                    this.GroupingParentEndEnableProcess(true);
                    break;

                // 丸め関数の場合
                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.Rounding:
                    // A rounding token ends in "(", so it is followed like an opening parenthesis.
                    this.ArithmeticOperatorsEnableProcess(false);
                    this.ComparisonOperatorsEnableProcess(false);
                    this.LogicalOperatorsEnableProcess(false);
                    this.GroupingParentEndEnableProcess(false);

                    this.PayrollItemEnableProcess(true);
                    this.NumberEnableProcess(true);
                    this.RoundingEnableProcess(true);
                    this.GroupingParentStartEnableProcess(true);
                    break;

                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.Number:
                    // A number is an operand, so it is followed by an operator or ")".
                    this.PayrollItemEnableProcess(false);
                    this.NumberEnableProcess(false);
                    this.RoundingEnableProcess(false);
                    this.GroupingParentStartEnableProcess(false);

                    this.ArithmeticOperatorsEnableProcess(true);
                    this.ComparisonOperatorsEnableProcess(true);
                    this.LogicalOperatorsEnableProcess(true);
                    this.GroupingParentEndEnableProcess(true);
                    break;

                // 未入力の場合
                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.None:
                    // The empty state allows only tokens that can start an expression.
                    // ClearProcess always resets to it, and BackSpeaceProcess uses it when removal
                    // leaves the list empty.
                    this.ArithmeticOperatorsEnableProcess(false);
                    this.ComparisonOperatorsEnableProcess(false);
                    this.LogicalOperatorsEnableProcess(false);
                    this.GroupingParentEndEnableProcess(false);

                    this.PayrollItemEnableProcess(true);
                    this.NumberEnableProcess(true);
                    this.RoundingEnableProcess(true);
                    this.GroupingParentStartEnableProcess(true);
                    break;
            }
        }
        #endregion

        #region バックスペースボタン処理
        /// <summary>
        /// Removes the last token, its type and its model from the focused expression, then
        /// recomputes button availability from the type that is now last.
        /// </summary>
        private void BackSpeaceProcess()
        {
            List<string> ltTarget = new List<string>();
            List<global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType> ltTypeTarget = new List<global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType>();
            var endTarget = global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.PayrollItem;
            var ucTarget = new ucTextBox();
            var targetType = "";

            // The shared model list is first reordered through ModelListOrderByRowNum, so the
            // delete helper below sees it in that order.
            this.FormulaDtlModelList = ModelListOrderByRowNum(FormulaDtlModelList);//　並べ替え

            // With no matching focus the lists stay the empty locals declared above, so the Count
            // check skips all removal and nothing changes.
            switch (this.focusType)
            {
                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FocusSelectType.Terms:
                    ltTarget = this.termsList;
                    ltTypeTarget = this.termsItemTypeList;
                    targetType = "1";
                    ucTarget = this.txtTerms;
                    break;

                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FocusSelectType.Formula:
                    ltTarget = this.formulaList;
                    ltTypeTarget = this.formulaItemTypeList;
                    targetType = "2";
                    ucTarget = this.txtFormula;
                    break;

                default:
                    break;
            }

            // 最後尾項目を削除
            if (ltTarget.Count > 0)
            {
                // The string list and type list each lose their last entry, which keeps them
                // index-aligned.
                ltTarget.RemoveAt(ltTarget.Count - 1);
                ltTypeTarget.RemoveAt(ltTypeTarget.Count - 1);

                // Models for both expressions share one list, so targetType limits removal to the
                // focused expression's models.
                this.FormulaDtlModelList = DeleteModelListAtLastNotDeleteItem(targetType, FormulaDtlModelList);

                // 削除した後の末尾のタイプを確認
                endTarget = (ltTarget.Count >= 1) ? ltTypeTarget[ltTypeTarget.Count - 1] : global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.None;
                // For example, removing "3" from "A + 3" leaves ArithmeticOperators last, so
                // operands are enabled again. An emptied list falls back to None.
                this.SwitchOperationEnable(endTarget);

                // Same display and Tag pair as SetFormula produces, so both stay consistent after
                // removal.
                ucTarget.InputText = Regex.Replace(string.Join(" ", ltTarget), @"\[(\d+):(.*?)\]", "$2");
                ucTarget.Tag = string.Join(" ", ltTarget);
            }
        }
        #endregion

        #region クリアボタン処理
        /// <summary>
        /// Empties the focused expression: its token list, type list and models. It then restores
        /// the empty-state buttons and blank text.
        /// </summary>
        private void ClearProcess()
        {
            var ltTarget = new List<string>();
            var ltTypeTarget = new List<global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType>();
            var ucTarget = new ucTextBox();
            string targetType = "";

            // With no matching focus, the lists and text box cleared below are the locals declared
            // above. The model helper is still called with an empty type, and the buttons are
            // still reset to the empty state.
            switch (this.focusType)
            {
                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FocusSelectType.Terms:
                    ltTarget = this.termsList;
                    ltTypeTarget = this.termsItemTypeList;
                    targetType = "1";
                    ucTarget = this.txtTerms;
                    break;

                case global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FocusSelectType.Formula:
                    ltTarget = this.formulaList;
                    ltTypeTarget = this.formulaItemTypeList;
                    targetType = "2";
                    ucTarget = this.txtFormula;
                    break;

                default:
                    break;
            }

            // リストを全クリア
            ltTarget.Clear();
            ltTypeTarget.Clear();
            // Only the focused expression's models are removed, chosen by targetType.
            this.FormulaDtlModelList = DeleteModelListAtAll(targetType, FormulaDtlModelList);    // モデルを全削除

            // 未入力状態のボタン活性に戻す
            this.SwitchOperationEnable(global::CALVERIA.View.DetailFormulaSettings.clsDetailFormulasetting.FormulaItemType.None);

            // Both display text and Tag are blanked so they match the emptied lists.
            ucTarget.InputText = "";
            ucTarget.Tag = "";
        }
        #endregion

        #region フォーミュラー詳細表示処理
        /// <summary>
        /// Fills the terms grid (type "1") and the formula grid (type "2") with one row per model.
        /// Column 0 is a selection-type dropdown and column 1 is an editor chosen by that type. It
        /// first rebuilds the item name and value lists that feed the column-1 dropdowns.
        /// </summary>
        private void SetDetailEditDisplay()
        {
            // The sheet and cell type instances created here are all replaced before they are
            // used.
            FarPoint.Win.Spread.SheetView spTarget = new FarPoint.Win.Spread.SheetView();
            FarPoint.Win.Spread.SheetView spOtherTarget = new FarPoint.Win.Spread.SheetView();
            FarPoint.Win.Spread.CellType.ComboBoxCellType combo = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            FarPoint.Win.Spread.CellType.NumberCellType number = new FarPoint.Win.Spread.CellType.NumberCellType();
            Dictionary<FarPoint.Win.Spread.SheetView, List<KyItemFormulaDtlModel>> dicTarget = new();
            string targetType = "";
            int modelPosition = 0;

            // spread追加
            spTarget = this.spTerms.ActiveSheet;
            // spTerms shows terms models and spFormula shows formula models; both are filled in
            // one pass over dicTarget.
            spOtherTarget = this.spFormula.ActiveSheet;

            // 対象の行数を取得
            spTarget.RowCount = GetModelRowCount("1", FormulaDtlModelList);// 対象の削除されていないモデルを取得
            // Row counts come from the helper before any row is filled, so the loop below writes
            // into rows that already exist.
            spOtherTarget.RowCount = GetModelRowCount("2", FormulaDtlModelList);// 対象の削除されていないモデルを取得

            // 対象モデルだけを抽出
            dicTarget[spTarget] = GetTargetFormulaTypeModel("1", FormulaDtlModelList);
            // dicTarget maps each sheet to its filtered model list, and the row index i below
            // indexes that list.
            dicTarget[spOtherTarget] = GetTargetFormulaTypeModel("2", FormulaDtlModelList);


            // リスト初期化
            this.AttendanceList.Clear();
            // The name and value lists are cleared first so repeated entries into detail-edit mode
            // do not duplicate dropdown items. Each name list stays index-aligned with its value
            // list.
            this.AttendanceDataList.Clear();
            this.UnitCostList.Clear();
            this.UnitCostDataList.Clear();
            this.PaymentList.Clear();
            this.PaymentDataList.Clear();
            this.DeductionList.Clear();
            this.DeductionDataList.Clear();
            this.MoreList.Clear();
            this.MoreDataList.Clear();

            // Sorting happens after dicTarget was filled, so only FormulaDtlModelList and the
            // modelPosition lookups use this order.
            this.FormulaDtlModelList = FormulaDtlModelList.OrderBy(x => x.行番号).ToList();

            // 各リストを結合処理
            foreach (KyItemModel item in kyItemModelList)
            {
                // 各項目

                switch (item.項目分類)
                {
                    // Item classifications "1" to "4" fill the attendance, unit cost, payment and
                    // deduction lists, with 項目SEQ as the text value. Other classifications are
                    // skipped.
                    case "1":// 勤怠項目
                        this.AttendanceList.Add(item.項目名称4);
                        this.AttendanceDataList.Add(NsConvert.toString(item.項目SEQ));
                        break;

                    case "2":// 単価項目
                        this.UnitCostList.Add(item.項目名称4);
                        this.UnitCostDataList.Add(NsConvert.toString(item.項目SEQ));
                        break;

                    case "3":// 支給項目
                        this.PaymentList.Add(item.項目名称4);
                        this.PaymentDataList.Add(NsConvert.toString(item.項目SEQ));
                        break;

                    case "4":// 控除項目
                        this.DeductionList.Add(item.項目名称4);
                        this.DeductionDataList.Add(NsConvert.toString(item.項目SEQ));
                        break;
                }
            }

            // Every basic item goes to the "more" lists with 項目タイプ as its value, matching the
            // 式基礎項目タイプ that SetFormula stores for A5 tokens.
            foreach (KyItemBasicModel item in kyItemBasicModelList)
            {
                // 各項目(KyItemBasicModel
                this.MoreList.Add(item.項目名称4);
                this.MoreDataList.Add(item.項目タイプ);
            }

            foreach (FarPoint.Win.Spread.SheetView sheet in dicTarget.Keys.ToList())
            {
                // The type is taken from the owning spread's Name. A sheet matching neither keeps
                // the previous targetType.
                var spreadName = sheet.FpSpread.Name;
                if (spreadName == this.spTerms.Name)
                {
                    targetType = "1";
                }
                else if (spreadName == this.spFormula.Name)
                {
                    targetType = "2";
                }

                // For each filtered model, GetModelRowIndex maps row i to an index in the full
                // FormulaDtlModelList. Column 0 and the type switch read dicTarget[sheet][i],
                // while the column-1 values read FormulaDtlModelList at that index.
                for (int i = 0; i <= dicTarget[sheet].Count - 1; i++)
                {
                    // モデルのポジションを取得
                    modelPosition = GetModelRowIndex(targetType, FormulaDtlModelList, i);

                    #region 行設定
                    // 行の高さ設定
                    sheet.Rows[i].Height = sheet.Rows[0].Height;


                    // Each row gets its own combo instance. Items show selection-type texts,
                    // ItemData holds the codes, and the ItemData editor value makes the cell's
                    // value the code.
                    combo = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
                    // プルダウンの内容を設定
                    combo.Items = GetFormulaSelectTypeTextList().ToArray();
                    combo.ItemData = GetFormulaSelectTypeValueList().ToArray();
                    // 編集値をItemData方式
                    combo.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.ItemData;
                    // テキスト位置を左
                    sheet.Cells[i, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

                    // プルダウン型をセット
                    sheet.Cells[i, 0].CellType = combo;

                    // Text is set from the model's code converted to its display text, so the
                    // combo shows the entry that matches the code.
                    sheet.Cells[i, 0].Text = ConvertTypeFormulaSelectTypeText(dicTarget[sheet][i].式選択タイプ);
                    #endregion

                    #region 項目設定
                    // セルの種類で処理を分岐
                    switch (dicTarget[sheet][i].式選択タイプ)
                    {
                        #region PlayrollItemListの場合
                        // Payroll item rows get a dropdown of names from the group matching their
                        // code. The dropdown values are the item SEQ strings built above.
                        case "A1":
                        case "A2":
                        case "A3":
                        case "A4":
                        case "A5":
                            combo = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
                            // 編集値をItemData方式
                            combo.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.ItemData;

                            switch (dicTarget[sheet][i].式選択タイプ)
                            {
                                case "A1":
                                    // プルダウンの内容を設定
                                    combo.Items = this.AttendanceList.ToArray();
                                    // The cell value is the model's 式項目SEQ, so the combo selects
                                    // the attendance name with that SEQ; the same pattern repeats
                                    // for A2 to A4.
                                    combo.ItemData = this.AttendanceDataList.ToArray();
                                    // テキスト位置を左
                                    sheet.Cells[i, 1].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

                                    // プルダウン型をセット
                                    sheet.Cells[i, 1].CellType = combo;
                                    // 値をセット
                                    sheet.Cells[i, 1].Value = FormulaDtlModelList[modelPosition].式項目SEQ;

                                    // 入力できるように設定
                                    sheet.Cells[i, 1].CanFocus = true;
                                    break;

                                case "A2":
                                    // プルダウンの内容を設定
                                    combo.Items = this.UnitCostList.ToArray();
                                    combo.ItemData = this.UnitCostDataList.ToArray();
                                    // テキスト位置を左
                                    sheet.Cells[i, 1].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

                                    // プルダウン型をセット
                                    sheet.Cells[i, 1].CellType = combo;
                                    // 値をセット
                                    sheet.Cells[i, 1].Value = FormulaDtlModelList[modelPosition].式項目SEQ;

                                    // 入力できるように設定
                                    sheet.Cells[i, 1].CanFocus = true;
                                    break;

                                case "A3":
                                    // プルダウンの内容を設定
                                    combo.Items = this.PaymentList.ToArray();
                                    combo.ItemData = this.PaymentDataList.ToArray();
                                    // テキスト位置を左
                                    sheet.Cells[i, 1].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

                                    // プルダウン型をセット
                                    sheet.Cells[i, 1].CellType = combo;
                                    // 値をセット
                                    sheet.Cells[i, 1].Value = FormulaDtlModelList[modelPosition].式項目SEQ;

                                    // 入力できるように設定
                                    sheet.Cells[i, 1].CanFocus = true;
                                    break;

                                case "A4":
                                    // プルダウンの内容を設定
                                    combo.Items = this.DeductionList.ToArray();
                                    combo.ItemData = this.DeductionDataList.ToArray();
                                    // テキスト位置を左
                                    sheet.Cells[i, 1].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

                                    // プルダウン型をセット
                                    sheet.Cells[i, 1].CellType = combo;
                                    // 値をセット
                                    sheet.Cells[i, 1].Value = FormulaDtlModelList[modelPosition].式項目SEQ;

                                    // 入力できるように設定
                                    sheet.Cells[i, 1].CanFocus = true;
                                    break;

                                // A5 rows use the basic-item lists and hold 式基礎項目タイプ instead of
                                // 式項目SEQ, matching what SetFormula stores for them.
                                case "A5":
                                    // プルダウンの内容を設定
                                    combo.Items = this.MoreList.ToArray();
                                    combo.ItemData = this.MoreDataList.ToArray();
                                    // テキスト位置を左
                                    sheet.Cells[i, 1].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

                                    // プルダウン型をセット
                                    sheet.Cells[i, 1].CellType = combo;
                                    // 値をセット
                                    sheet.Cells[i, 1].Value = FormulaDtlModelList[modelPosition].式基礎項目タイプ;

                                    // 入力できるように設定
                                    sheet.Cells[i, 1].CanFocus = true;
                                    break;
                            }

                            break;
                        #endregion

                        #region 入力数値の場合
                        // Number rows get a right-aligned number cell holding the model's 式数値.
                        case "B1":
                            number = new FarPoint.Win.Spread.CellType.NumberCellType();

                            // テキスト位置を右
                            sheet.Cells[i, 1].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;

                            // 数値型をセット
                            sheet.Cells[i, 1].CellType = number;
                            // 値をセット
                            sheet.Cells[i, 1].Value = FormulaDtlModelList[modelPosition].式数値;

                            // 入力できるように設定
                            sheet.Cells[i, 1].CanFocus = true;
                            break;
                        #endregion

                        #region 丸め関数の場合
                        // Rounding rows offer the rounding-digit choices. Their value is 式まるめ区分,
                        // the digit stored when the matching ")" was entered.
                        case "F1":
                        case "F2":
                        case "F3":
                            combo = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
                            // プルダウンの内容を設定
                            combo.Items = GetRoundingDigitTextList().ToArray();
                            combo.ItemData = GetRoundingDigitValueList().ToArray();
                            // 編集値をItemData方式
                            combo.EditorValue = FarPoint.Win.Spread.CellType.EditorValue.ItemData;
                            // テキスト位置を左
                            sheet.Cells[i, 1].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;

                            // プルダウン型をセット
                            sheet.Cells[i, 1].CellType = combo;
                            // 値をセット
                            sheet.Cells[i, 1].Value = FormulaDtlModelList[modelPosition].式まるめ区分;

                            // 入力できるように設定
                            sheet.Cells[i, 1].CanFocus = true;
                            break;
                        #endregion

                        #region その他の場合
                        // Any other code, such as the C, D, E and G codes SetFormula assigns, has
                        // no value to edit. Column 1 is therefore greyed and cannot take focus.
                        default:
                            // テキスト位置を左
                            sheet.Cells[i, 1].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
                            // 背景色をセット
                            sheet.Cells[i, 1].BackColor = SystemColors.Control;

                            // 入力できないように設定
                            sheet.Cells[i, 1].CanFocus = false;
                            break;
                        #endregion
                    }
                    #endregion

                    #region 行削除
                    // Rows whose 削除フラグ is "1" stay in the grid but are hidden, so row i still
                    // lines up with dicTarget[sheet][i].
                    if (NsConvert.toString(dicTarget[sheet][i].削除フラグ) == "1")
                    {
                        // 削除済みの行を非表示にする
                        sheet.Rows[i].Visible = false;
                    }

                    #endregion
                }
            }

        }
        #endregion
    }
}
