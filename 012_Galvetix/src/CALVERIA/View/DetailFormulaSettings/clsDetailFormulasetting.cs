/*
 * Static helpers for the formula detail editor, covering the code tables and the ordered formula
 * detail rows. Rows belong to one 式区分 code, carry a one-based 行番号 and are kept in that order. The
 * list methods take the code as their type argument, work on rows with that code only and leave
 * rows of other codes alone. Most of them sort into a new list with OrderBy().ToList() but change
 * the shared row objects in place, so callers must keep the returned list: a row dropped from the
 * copy stays in the caller's original list. The bracket helpers treat both "（" (G1) and the
 * rounding codes F1 to F3 as opening brackets that a G2 "）" closes. Parallel lists and switches
 * turn the selection codes into item categories, display texts and column numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ns.Common;
using System.Text.RegularExpressions;
using CALVERIA.Model;

namespace CALVERIA.View.DetailFormulaSettings {
    /// <summary>
    /// Holds no instance state: all methods are static and the rest are constants and nested types,
    /// so the methods can be called in any order.
    /// </summary>
    public class clsDetailFormulasetting {
        #region カラム条件

        /// <summary>
        /// 詳細画面：項目界面【コラム】設定_行
        /// </summary>
        public const int colFormulaType = 0;

        /// <summary>
        /// 詳細画面：項目界面【コラム】設定_行
        /// </summary>
        public const int colValue = 1;

        /// <summary>
        /// 詳細画面：項目界面【コラム】設定_行
        /// </summary>
        public const int colAdd = 2;

        /// <summary>
        /// 詳細画面：項目界面【コラム】設定_行
        /// </summary>
        public const int colDelete = 3;

        #endregion

        #region enum

        /// <summary>
        /// 詳細画面：表示タイプ
        /// </summary>
        public enum FormulaDisplayType {
            ModeSelect,
            ModeDetailEdit
        }

        /// <summary>
        /// 詳細画面：窗体关闭的方式
        /// </summary>
        public enum DisplayCloseingType {
            Save,
            Delete,
            Cancel
        }

        /// <summary>
        /// 詳細画面：支給内訳項目　タブ列挙
        /// </summary>
        public enum PayrollItemTab {
            /// <summary>
            /// Numbered 0 to 4 in the same order as the payroll-item codes A1 to A5 and their texts
            /// in GetFormulaSelectTypeTextList.
            /// </summary>
            Attendance = 0,
            UnitCost = 1,
            Payment = 2,
            Deduction = 3,
            More = 4
        }

        /// <summary>
        /// 詳細画面：項目計算式_タイプ
        /// </summary>
        public enum FocusSelectType {
            /// <summary>
            /// Terms and Formula share their names with the FormulaType codes "1" and "2"; None has
            /// no matching code.
            /// </summary>
            Terms = 0,
            Formula = 1,
            None = 2
        }

        /// <summary>
        /// 区分：項目計算式_式区分
        /// </summary>
        public class FormulaType {
            /// <summary>
            /// The list helpers below compare their type argument with 式区分, so each code here marks
            /// its own set of rows with its own 行番号 sequence starting at 1.
            /// </summary>
            public const String Terms = "1";
            public const String Formula = "2";
        }

        /// <summary>
        /// 詳細画面：簡単計算の式条件名列挙
        /// </summary>
        public class FormulaSelectType {
            /// <summary>
            /// The letter of each code names its category and the digit names the member, which is
            /// how GetFormulaItemTypeFromSelectType groups them; several methods below repeat these
            /// codes as string literals, so a changed value must also be changed in those switches
            /// and lists.
            /// </summary>
            public const String Type_Attendance = "A1";
            public const String Type_UnitCost = "A2";
            public const String Type_Payment = "A3";
            public const String Type_Deduction = "A4";
            public const String Type_More = "A5";
            public const String Type_Num = "B1";
            public const String Type_Add = "C1";
            public const String Type_Sub = "C2";
            public const String Type_Mul = "C3";
            public const String Type_Div = "C4";
            public const String Type_Equal = "D1";
            public const String Type_NotEqual = "D2";
            public const String Type_LessThan = "D3";
            public const String Type_LessEqualThan = "D4";
            public const String Type_MoreThan = "D5";
            public const String Type_MoreEqualThan = "D6";
            public const String Type_And = "E1";
            public const String Type_Or = "E2";
            /// <summary>
            /// The three rounding codes open a bracket in the same way as G1, so every
            /// bracket-matching helper below expects a G2 to close them.
            /// </summary>
            public const String Type_Round = "F1";
            public const String Type_RoundDown = "F2";
            public const String Type_RoundUp = "F3";
            public const String Type_ParenthesesStart = "G1";
            public const String Type_ParenthesesEnd = "G2";
        }

        /// <summary>
        /// Category of a selection code as given by GetFormulaItemTypeFromSelectType; None stands
        /// for a null or unknown code.
        /// </summary>
        public enum FormulaItemType {
            PayrollItem,
            ArithmeticOperators,
            ComparisonOperators,
            LogicalOperators,
            GroupingParentStart,
            GroupingParentEnd,
            Rounding,
            Number,
            None
        }

        /// <summary>
        /// 詳細画面：小数点指定
        /// </summary>
        public enum FormulaRoundingDigit {
            /// <summary>
            /// Member order matches the index of the entries in GetRoundingDigitValueList and
            /// GetRoundingDigitTextList, from no decimals up to four.
            /// </summary>
            DecimalPlacesNone,
            DecimalPlaces1,
            DecimalPlaces2,
            DecimalPlaces3,
            DecimalPlaces4
        }


        #endregion

        /// <summary>
        /// 指定した区分の最大行番号の次の番号を取得する
        /// </summary>
        /// <param name="type"></param>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public static int GetMaxRowNo( string type, List<KyItemFormulaDtlModel> modelList) {
            // Row numbers of the rows with the given 式区分 only; rows with other codes have their
            // own numbering and are ignored.
            List<int> rowNoList = new List<int>();

            foreach (var model in modelList) {
                // Rows flagged as deleted are counted as well, so a new number never reuses a
                // number that a deleted row still holds.
                if (type == model.式区分) {
                    rowNoList.Add(model.行番号);
                }
            }

            // An empty list or no row of this code gives 1, the first row number; otherwise, for
            // example, row numbers 1, 2 and 5 give 6.
            if (rowNoList.Count < 1) {
                return 1;
            }
            else {
                return rowNoList.Max() + 1;
            }
        }

        /// <summary>
        /// KyItemFormulaDtlModelを新規追加する
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static KyItemFormulaDtlModel CreateNewDtlModel(string type,List<KyItemFormulaDtlModel> dtlModelList, KyItemFormulaModel model = null, string custId = null, int jgySeq=0, int taikeiSeq=0) {
            // Builds the row but does not add it to dtlModelList; the caller has to insert it, for
            // example through AddModelListInTargetPosition.
            KyItemFormulaDtlModel newDtl = new KyItemFormulaDtlModel();

            // With no existing rows the keys come from the header model when one is given,
            // otherwise from the loose arguments, and the row number starts at 1.
            if (dtlModelList == null || dtlModelList.Count <= 0) {
                // With no header model, 項目SEQ and 計算式SEQ keep the default values of
                // KyItemFormulaDtlModel.
                if (model == null) {
                    newDtl.CustomerId = custId;
                    newDtl.事業所SEQ = jgySeq;
                    newDtl.体系グループSEQ = taikeiSeq;
                    newDtl.式区分 = type;
                    newDtl.行番号 = 1;
                    newDtl.削除フラグ = "0";

                }
                else {
                    // Each key falls back to its argument only when the model's value is null
                    // (customer) or 0 (the two SEQ values).
                    newDtl.CustomerId = model.CustomerId == null ? custId : model.CustomerId;
                    newDtl.事業所SEQ = NsConvert.toInt(model.事業所SEQ) == 0 ? jgySeq : model.事業所SEQ;
                    newDtl.体系グループSEQ = model.体系グループSEQ == 0 ? taikeiSeq : model.体系グループSEQ;
                    // 項目SEQ and 計算式SEQ have no fallback argument, so a header that is not yet
                    // saved passes its own values, including 0.
                    newDtl.項目SEQ = NsConvert.toInt(model.項目SEQ);
                    newDtl.計算式SEQ = NsConvert.toInt(model.計算式SEQ);
                    newDtl.式区分 = type;
                    newDtl.行番号 = 1;
                    newDtl.削除フラグ = "0";
                }

            }
            else {
                // Keys are copied from the first row whatever its 式区分, since all rows in the list
                // are taken to share one customer, office, group, item and formula.
                newDtl.CustomerId = dtlModelList[0].CustomerId;
                newDtl.事業所SEQ = dtlModelList[0].事業所SEQ;
                newDtl.体系グループSEQ = dtlModelList[0].体系グループSEQ;
                newDtl.項目SEQ = dtlModelList[0].項目SEQ;
                newDtl.計算式SEQ = dtlModelList[0].計算式SEQ;
                newDtl.式区分 = type;
                // Numbered after the highest row of this code, including deleted rows, so for
                // example rows 1 to 3 give 4.
                newDtl.行番号 = GetMaxRowNo(type,dtlModelList);
                newDtl.削除フラグ = "0";
            }

            return newDtl;
        }

        /// <summary>
        /// 行番号Listから最後の括弧の始めを探す
        /// </summary>
        /// <param name="type"></param>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public static int GetLastGroupingParentTrigger(string type, List<KyItemFormulaDtlModel> modelList) {
            // tempTypes works as a stack of list positions of open brackets; flag only turns false
            // after the first opener, so a G2 met before any opener is ignored.
            List<int> tempTypes = new List<int>();
            bool flag = true;

            for (int i = 0; i <= (modelList.Count - 1); i++) {
                if (modelList[i].式区分 == type) {
                    // A rounding code (F1 to F3) opens a bracket just like G1.
                    if (modelList[i].式選択タイプ == "G1" || modelList[i].式選択タイプ == "F1" || modelList[i].式選択タイプ == "F2" || modelList[i].式選択タイプ == "F3") {
                        tempTypes.Add(i);
                        flag = false;
                    }

                    if (!flag) {
                        // A closing bracket pops the innermost open bracket; for example G1, A1,
                        // F1, B1, G2 pushes 0 and 2, pops 2 and leaves 0.
                        if ( modelList[i].式選択タイプ == "G2") {
                            tempTypes.RemoveAt(tempTypes.Count - 1);
                        }
                    }
                }

            }

            // The result is the position, in modelList as passed, of the innermost bracket still
            // open, or -1 when all are closed; the list is not sorted here, so positions follow
            // the caller's order.
            if (tempTypes.Count >= 1) {
                return tempTypes[tempTypes.Count - 1];
            }
            else {
                return -1;
            }
        }

        /// <summary>
        /// Listの行番号によって並び替え
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public static List<KyItemFormulaDtlModel> ModelListOrderByRowNum(List<KyItemFormulaDtlModel> modelList) {
            // OrderBy is stable and ToList builds a new list, so rows with equal 行番号 keep their
            // relative order and the caller's list keeps its own order.
            modelList = modelList.OrderBy(x => x.行番号).ToList();
            return modelList;
        }

        /// <summary>
        /// 最後の削除されていないモデルを論理削除する
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public static List<KyItemFormulaDtlModel> DeleteModelListAtLastNotDeleteItem(string type, List<KyItemFormulaDtlModel> modelList) {
            // Rows are handled in row order on a copy, so the last live row of this code is the
            // one with the highest 行番号.
            modelList = modelList.OrderBy(x => x.行番号).ToList();

            // Walks backwards so the first live row found is the last one; a null or "0" flag
            // counts as live, while "1" means already deleted.
            for (int i = (modelList.Count - 1); i >= 0; i--) {
                if (modelList[i].式区分 == type) {
                    if (NsConvert.toString(modelList[i].削除フラグ) == "" || modelList[i].削除フラグ == "0") {
                        // A non-zero 計算式詳細SEQ marks a saved row, which is flagged "1" and kept for
                        // the later save; a row that was never saved is simply removed from the
                        // copy.
                        if (NsConvert.toInt(modelList[i].計算式詳細SEQ) != 0) {
                            modelList[i].削除フラグ = "1";
                        }
                        else {
                            modelList.RemoveAt(i);
                        }

                        // Only one row is deleted on each call.
                        break;
                    }
                }
            }

            return modelList;
        }

        /// <summary>
        /// 指定行の論理削除を
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        public static List<KyItemFormulaDtlModel> DeleteModelListAtTarget(string type, List<KyItemFormulaDtlModel> modelList, int rowIndex) {
            int index = 0;

            // rowIndex is the zero-based grid row; GetModelRowIndex matches it to 行番号 rowIndex + 1
            // in the same sort order, so the index it returns points into this sorted copy.
            modelList = modelList.OrderBy(x => x.行番号).ToList();

            index = GetModelRowIndex(type, modelList, rowIndex);

            // No row of this code with that number leaves the list unchanged apart from the
            // sorting.
            if (index == -1) {
                return modelList;
            }

            // Same rule as the other deletions: a saved row is flagged "1" and an unsaved row is
            // removed.
            if (NsConvert.toInt(modelList[index].計算式詳細SEQ) != 0) {
                modelList[index].削除フラグ = "1";
            }
            else {
                modelList.RemoveAt(index);
            }

            return modelList;
        }

        /// <summary>
        /// 全ての論理削除を
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public static List<KyItemFormulaDtlModel> DeleteModelListAtAll(string type, List<KyItemFormulaDtlModel> modelList) {
            modelList = modelList.OrderBy(x => x.行番号).ToList();

            // Walks backwards so that RemoveAt does not shift the positions still to be visited;
            // every live row of this code is flagged or removed, and other codes are not touched.
            for (int i = (modelList.Count - 1); i >= 0; i--) {
                if (modelList[i].式区分 == type) {
                    if (NsConvert.toString(modelList[i].削除フラグ) == "" || modelList[i].削除フラグ == "0") {
                        if (NsConvert.toInt(modelList[i].計算式詳細SEQ) != 0) {
                            modelList[i].削除フラグ = "1";
                        }
                        else {
                            modelList.RemoveAt(i);
                        }
                    }
                }
            }

            return modelList;
        }
        
        /// <summary>
        /// 指定した区分のデータの数を取得
        /// </summary>
        /// <param name="type"></param>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public static int GetModelRowCount(string type, List<KyItemFormulaDtlModel> modelList) {
            int num = 0;
            // The count includes rows already flagged as deleted; sorting does not change it.
            modelList = modelList.OrderBy(x => x.行番号).ToList();

            foreach (var data in modelList) {
                if (data.式区分 == type) {
                    num += 1;
                }
            }

            return num;
        }

        /// <summary>
        /// Index
        /// </summary>
        /// <param name="type"></param>
        /// <param name="modelList"></param>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        public static int GetModelRowIndex(string type, List<KyItemFormulaDtlModel> modelList, int rowIndex) {
            // Returns a position in a sorted copy, so the result is only valid for a list sorted
            // by 行番号 the same way, as DeleteModelListAtTarget does.
            int targetIndex = -1;
            modelList = modelList.OrderBy(x => x.行番号).ToList();

            for (int i = 0; i <= (modelList.Count - 1); i++) {
                // Turns the zero-based grid row into the one-based 行番号: rowIndex 2 matches 行番号 3;
                // the first match in row order wins, and -1 means none.
                if (modelList[i].式区分 == type && modelList[i].行番号 == rowIndex + 1) {
                    targetIndex = i;
                    break;
                }
            }

            return targetIndex;
        }
        
        /// <summary>
        /// 指定した区分のModelListを取得する
        /// </summary>
        /// <param name="type"></param>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public static List<KyItemFormulaDtlModel> GetTargetFormulaTypeModel(string type, List<KyItemFormulaDtlModel> modelList) {
            List<KyItemFormulaDtlModel> targetModelList = new List<KyItemFormulaDtlModel>();

            // The result keeps row order and includes rows flagged as deleted; the row objects are
            // shared with the input, not copied.
            modelList = modelList.OrderBy(x => x.行番号).ToList();

            foreach (var data in modelList) {
                if (data.式区分 == type) {
                    targetModelList.Add(data);
                }
            }

            return targetModelList;
        }

        /// <summary>
        /// 貼り付けの行番号を新規作成
        /// </summary>
        /// <param name="type"></param>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public static List<KyItemFormulaDtlModel> DeleteModelListPutInOrderRowNum(string type, List<KyItemFormulaDtlModel> modelList) {
            // Renumbers the live rows of this code 1, 2, 3 and so on in their current order, for
            // example 1, 3 and 4 become 1, 2 and 3; deleted rows keep their old numbers.
            int num = 1;

            modelList = modelList.OrderBy(x => x.行番号).ToList();

            foreach (var data in modelList) {
                if (data.式区分 == type) {
                    // The row objects are changed in place, so the new numbers also show through
                    // any other list that holds the same rows.
                    if (NsConvert.toString(data.削除フラグ) == "" || NsConvert.toString(data.削除フラグ) == "0") {
                        data.行番号 = num;
                        num += 1;
                    }
                }
            }

            return modelList;
        }

        /// <summary>
        /// 指定した場所にListを挿入
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="targetModel"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static List<KyItemFormulaDtlModel> AddModelListInTargetPosition(string type, List<KyItemFormulaDtlModel> modelList, KyItemFormulaDtlModel targetModel, int target) {
            // target is the zero-based position for the new row, which will get 行番号 target + 1.
            modelList = modelList.OrderBy(x => x.行番号).ToList();

            foreach (var data in modelList) {
                if (data.式区分 == type) {
                    // Every row of this code at or after the target moves down by one, deleted
                    // rows included; for example, with target 1 rows 1, 2 and 3 become 1, 3 and 4.
                    if (data.行番号 >= target + 1) {
                        data.行番号 += 1;
                    }
                }
            }

            // The new row takes the freed number; its own 式区分 is not checked, so it must already
            // carry the same code for the numbering to stay consistent.
            targetModel.行番号 = target + 1;
            modelList.Add(targetModel);

            // Sorts again so the appended row sits at its numbered place in the returned list.
            modelList = modelList.OrderBy(x => x.行番号).ToList();
            return modelList;
        }

        /// <summary>
        /// デフォルトのアイテムを設定する
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        public static List<KyItemFormulaDtlModel> SetDefaultItemForTargetModelList(List<KyItemFormulaDtlModel> modelList, int rowIndex) {
            // rowIndex is a position in modelList, not a row number; the row's selection code,
            // item SEQ, basic item class and type, number and rounding code are cleared in place.
            modelList[rowIndex].式選択タイプ = "";
            modelList[rowIndex].式項目SEQ = 0;
            modelList[rowIndex].式基礎項目分類 = "";
            modelList[rowIndex].式基礎項目タイプ = "";
            modelList[rowIndex].式数値 = 0;
            modelList[rowIndex].式まるめ区分 = "";

            return modelList;
        }

        /// <summary>
        /// 選択した式項目のKyItemModelを取得する
        /// </summary>
        /// <param name="kyItemModelList"></param>
        /// <param name="itemSEQ"></param>
        /// <returns></returns>
        public static KyItemModel GetTargetModelFromKyItemModelList(List<KyItemModel> kyItemModelList, int itemSEQ) {
            // Starts from an empty KyItemModel, so with no match, or an empty list, the caller
            // gets a blank model and never null.
            KyItemModel targetModel = new KyItemModel();

            foreach (var model in kyItemModelList) {
                if (model.項目SEQ == itemSEQ) {
                    // The first model whose 項目SEQ equals itemSEQ wins.
                    targetModel = model;
                    break;
                }
            }

            return targetModel;
        }

        /// <summary>
        /// 選択した式項目のKyItemBasicModelを取得する
        /// </summary>
        /// <param name="kyItemBasicModelList"></param>
        /// <param name="itemType"></param>
        /// <returns></returns>
        public static KyItemBasicModel GetTargetModelFromKyItemBasicModelList(List<KyItemBasicModel> kyItemBasicModelList, String itemType) {
            // Same lookup as GetTargetModelFromKyItemModelList, by 項目タイプ; with no match the result
            // is a new empty KyItemBasicModel.
            KyItemBasicModel targetModel = new KyItemBasicModel();

            foreach (var model in kyItemBasicModelList) {
                if (model.項目タイプ == itemType) {
                    targetModel = model;
                    break;
                }
            }

            return targetModel;
        }

        public static FormulaItemType GetFormulaItemTypeFromSelectType(String type) {
            FormulaItemType targetType;

            // A null or unknown code goes to default, which gives None.
            switch (type) {
                case "A1":
                case "A2":
                case "A3":
                case "A4":
                case "A5":
                    targetType = FormulaItemType.PayrollItem;
                    break;
                case "B1":
                    targetType = FormulaItemType.Number;
                    break;
                case "C1":
                case "C2":
                case "C3":
                case "C4":
                    targetType = FormulaItemType.ArithmeticOperators;
                    break;
                case "D1":
                case "D2":
                case "D3":
                case "D4":
                case "D5":
                case "D6":
                    targetType = FormulaItemType.ComparisonOperators;
                    break;
                case "E1":
                case "E2":
                    targetType = FormulaItemType.LogicalOperators;
                    break;
                case "F1":
                case "F2":
                case "F3":
                    targetType = FormulaItemType.Rounding;
                    break;
                case "G1":
                    targetType = FormulaItemType.GroupingParentStart;
                    break;
                case "G2":
                    targetType = FormulaItemType.GroupingParentEnd;
                    break;
                default:
                    targetType = FormulaItemType.None;
                    break;
            }

            return targetType;
        }

        /// <summary>
        /// 小数点指定（リーター値）を取得する
        /// </summary>
        /// <returns></returns>
        public static List<String> GetRoundingDigitValueList() {
            // These values are aligned by index with GetRoundingDigitTextList and with the
            // FormulaRoundingDigit order, so index 2 is the value "2" and the text for the second
            // decimal place.
            List<String> tempList = new List<string>();

            tempList.Add(NsConvert.toString(0));
            tempList.Add(NsConvert.toString(1));
            tempList.Add(NsConvert.toString(2));
            tempList.Add(NsConvert.toString(3));
            tempList.Add(NsConvert.toString(4));

            return tempList;
        }

        /// <summary>
        /// 小数点指定（表示文字）を取得する
        /// </summary>
        /// <returns></returns>
        public static List<String> GetRoundingDigitTextList() {
            // Must keep the same count and order as GetRoundingDigitValueList.
            List<String> tempList = new List<string>();

            tempList.Add("小数点以下");
            tempList.Add("小数第1位");
            tempList.Add("小数第2位");
            tempList.Add("小数第3位");
            tempList.Add("小数第4位");

            return tempList;
        }

        public static int GetTargetFormulaSelectTypeCol(FormulaRoundingDigit type) {
            int tempCol = 0;

            // Every defined digit setting gives 1; only a number outside the enum falls through
            // and gives 0.
            switch (type) {
                case FormulaRoundingDigit.DecimalPlacesNone:
                    tempCol = 1;
                    break;
                case FormulaRoundingDigit.DecimalPlaces1:
                    tempCol = 1;
                    break;
                case FormulaRoundingDigit.DecimalPlaces2:
                    tempCol = 1;
                    break;
                case FormulaRoundingDigit.DecimalPlaces3:
                    tempCol = 1;
                    break;
                case FormulaRoundingDigit.DecimalPlaces4:
                    tempCol = 1;
                    break;
            }

            return tempCol;
        }

        /// <summary>
        /// 四捨五入ターゲットの小数点の取得
        /// </summary>
        /// <param name="inputList"></param>
        /// <param name="typeList"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static String GetRoundingDigitFromList(List<String> inputList, List<FormulaItemType> typeList, int target) {
            int num = 0;
            string tempStr = "";

            // Starts just after the opener at target and counts nested openers (G1 or rounding),
            // so the first G2 found at depth 0 is the one that closes target; inputList must be at
            // least as long as typeList.
            for (int i = (target + 1); i <= (typeList.Count - 1); i++) {
                if (typeList[i] == FormulaItemType.GroupingParentStart || typeList[i]==FormulaItemType.Rounding) {
                    num += 1;
                }

                if (typeList[i] == FormulaItemType.GroupingParentEnd) {
                    // For example, types Rounding, Number, G2 with target 0 give depth 0 at
                    // position 2, so inputList[2] is read.
                    if (num == 0) {
                        tempStr = inputList[i];
                        break;
                    }
                    else {
                        num -= 1;
                    }
                }
            }

            // Only a matching closing text that holds a comma yields a digit count: the first run
            // of digits in it is returned, which may lie before the comma; with no matching close,
            // no comma or no digit the result is "".
            if (tempStr.Contains(",")) {
                Match match = Regex.Match(tempStr, @"\d+");
                if (match.Success) {
                    return match.Value;
                }
            }


            return "";
        }

        /// <summary>
        /// 一つ上の四捨五入ターゲットを取得する
        /// </summary>
        /// <param name="typeList"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static int GetRoundingItemIndexFromListGroupingEnd(List<FormulaItemType> typeList, int target) {
            int num = 0;
            int rtnIndex = -1;

            // Walks backwards from just before target, counting G2 closes, and returns the nearest
            // opener (G1 or rounding) that is not closed before target.
            for (int i = (target - 1); i >= 0; i--) {
                if (typeList[i] == FormulaItemType.GroupingParentEnd) {
                    num += 1;
                }

                // For example, types Rounding, G1, Number, G2, G2 with target 4: the G2 at 3 gives
                // depth 1, the G1 at 1 brings it back to 0, so the Rounding at 0 is returned; no
                // such opener gives -1.
                if (typeList[i] == FormulaItemType.GroupingParentStart || typeList[i] == FormulaItemType.Rounding) {
                    if (num == 0) {
                        rtnIndex = i;
                        break;
                    }
                    else {
                        num -= 1;
                    }
                }
            }

            return rtnIndex;
        }

        /// <summary>
        /// 選択式のＬＩＳＴの中、括弧（始め）の数が括弧の終わりの個数より大きいのかをチェックする
        /// trueの場合は（始め） > （終わり）
        /// falseの場合は（始め） <= （終わり）
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool GetGroupingParentStarCountGreaterThanEnd(List<FormulaItemType> list) {
            int leftCount = 0;
            int rightCount = 0;

            // Compares counts only, not order, so a list with two openers and one G2 returns true
            // however the three are arranged.
            foreach (var item in list) {
                if (item == FormulaItemType.GroupingParentStart || item==FormulaItemType.Rounding) {
                    leftCount += 1;
                }

                if (item == FormulaItemType.GroupingParentEnd) {
                    rightCount += 1;
                }
            }

            // true means at least one opener more than closers, so the list still has an open
            // bracket.
            if (leftCount > rightCount) {
                return true;
            }
            else {
                return false;
            }
        }
        
        /// <summary>
        /// 括弧の組むところを見つける
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static FormulaItemType GetLastGroupingParentTrigger(List<FormulaItemType> list) {
            List<FormulaItemType> tempList = new List<FormulaItemType>();
            bool flag = true;

            // Same stack logic as the row-list version above, but it returns the kind of the
            // innermost open bracket rather than its position.
            foreach (var item in list) {
                if (item == FormulaItemType.GroupingParentStart || item==FormulaItemType.Rounding) {
                    tempList.Add(item);
                    flag = false;
                }

                if (!flag) {
                    if (item == FormulaItemType.GroupingParentEnd) {
                        tempList.RemoveAt(tempList.Count - 1);
                    }
                }
            }

            // GroupingParentStart or Rounding tells whether the next G2 would close a plain
            // bracket or a rounding; None means nothing is open.
            if (tempList.Count >= 1) {
                return tempList[tempList.Count - 1];
            }
            else {
                return FormulaItemType.None;
            }
        }

        /// <summary>
        /// 括弧（始め）の数と括弧（終わり）の数が等しいか確認
        /// true：数が合う
        /// false：数が合わない
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool GetGroupingParentTrigger(List<FormulaItemType> list) {
            int leftCount = 0;
            int rightCount = 0;

            // Counts only, so for example G2 followed by G1 also counts as balanced; the order is
            // not checked.
            foreach(var item in list) {
                if (item == FormulaItemType.GroupingParentStart || item == FormulaItemType.Rounding) {
                    leftCount += 1;
                }

                if (item == FormulaItemType.GroupingParentEnd) {
                    rightCount += 1;
                }
            }

            // Rounding openers count as left brackets, so a Rounding with one G2 is balanced.
            if (leftCount == rightCount) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// 式選択タイプ（値）の一覧を取得する
        /// </summary>
        /// <returns></returns>
        public static List<String> GetFormulaSelectTypeValueList() {
            // Lists all 23 selection codes; this list and GetFormulaSelectTypeTextList are aligned
            // by index, so index 6 is "C1" and "+".
            List<String> tempList = new List<string>();

            tempList.Add("A1");
            tempList.Add("A2");
            tempList.Add("A3");
            tempList.Add("A4");
            tempList.Add("A5");
            tempList.Add("B1");
            tempList.Add("C1");
            tempList.Add("C2");
            tempList.Add("C3");
            tempList.Add("C4");
            tempList.Add("D1");
            tempList.Add("D2");
            tempList.Add("D3");
            tempList.Add("D4");
            tempList.Add("D5");
            tempList.Add("D6");
            tempList.Add("E1");
            tempList.Add("E2");
            tempList.Add("F1");
            tempList.Add("F2");
            tempList.Add("F3");
            tempList.Add("G1");
            tempList.Add("G2");
            return tempList;
        }

        /// <summary>
        /// 式選択タイプ（表示文字）の一覧を取得する
        /// </summary>
        /// <returns></returns>
        public static List<String> GetFormulaSelectTypeTextList() {
            // Must stay aligned with GetFormulaSelectTypeValueList and with the texts in
            // ConvertTypeFormulaSelectTypeText.
            List<String> tempList = new List<string>();

            tempList.Add("勤怠項目");
            tempList.Add("単価項目");
            tempList.Add("支給項目");
            tempList.Add("控除項目");
            tempList.Add("その他項目");
            tempList.Add("数値");
            tempList.Add("+");
            tempList.Add("-");
            tempList.Add("×");
            tempList.Add("÷");
            tempList.Add("=");
            tempList.Add("≠");
            tempList.Add("<");
            tempList.Add("≦");
            tempList.Add(">");
            tempList.Add("≧");
            tempList.Add("かつ");
            tempList.Add("または");
            tempList.Add("四捨五入");
            tempList.Add("切り捨て");
            tempList.Add("切り上げ");
            tempList.Add("（");
            tempList.Add("）");
            return tempList;
        }

        /// <summary>
        /// 式選択タイプ（定数）を取得する
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static int GetTargetFormulaSelectTypeCol(String type) {
            int tempCol = 0;

            // Payroll items A1 to A5 and the number B1 give 1, while operators, rounding and
            // brackets give 0; a null or unknown code matches no case and also gives 0.
            switch (type) {
                case "A1":
                    tempCol = 1;
                    break;
                case "A2":
                    tempCol = 1;
                    break;
                case "A3":
                    tempCol = 1;
                    break;
                case "A4":
                    tempCol = 1;
                    break;
                case "A5":
                    tempCol = 1;
                    break;
                case "B1":
                    tempCol = 1;
                    break;
                case "C1":
                    tempCol = 0;
                    break;
                case "C2":
                    tempCol = 0;
                    break;
                case "C3":
                    tempCol = 0;
                    break;
                case "C4":
                    tempCol = 0;
                    break;
                case "D1":
                    tempCol = 0;
                    break;
                case "D2":
                    tempCol = 0;
                    break;
                case "D3":
                    tempCol = 0;
                    break;
                case "D4":
                    tempCol = 0;
                    break;
                case "D5":
                    tempCol = 0;
                    break;
                case "D6":
                    tempCol = 0;
                    break;
                case "E1":
                    tempCol = 0;
                    break;
                case "E2":
                    tempCol = 0;
                    break;
                case "F1":
                    tempCol = 0;
                    break;
                case "F2":
                    tempCol = 0;
                    break;
                case "F3":
                    tempCol = 0;
                    break;
                case "G1":
                    tempCol = 0;
                    break;
                case "G2":
                    tempCol = 0;
                    break;
            }

            return tempCol;
        }

        /// <summary>
        /// 式選択タイプ（定数の表示文字）
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static String ConvertTypeFormulaSelectTypeText(String type) {
            String temp = "";

            // Returns the same text that sits at the code's index in GetFormulaSelectTypeTextList,
            // for example "D4" gives "≦"; a null or unknown code gives "".
            switch (type) {
                case "A1":
                    temp = "勤怠項目";
                    break;
                case "A2":
                    temp = "単価項目";
                    break;
                case "A3":
                    temp = "支給項目";
                    break;
                case "A4":
                    temp = "控除項目";
                    break;
                case "A5":
                    temp = "その他項目";
                    break;
                case "B1":
                    temp = "数値";
                    break;
                case "C1":
                    temp = "+";
                    break;
                case "C2":
                    temp = "-";
                    break;
                case "C3":
                    temp = "×";
                    break;
                case "C4":
                    temp = "÷";
                    break;
                case "D1":
                    temp = "=";
                    break;
                case "D2":
                    temp = "≠";
                    break;
                case "D3":
                    temp = "<";
                    break;
                case "D4":
                    temp = "≦";
                    break;
                case "D5":
                    temp = ">";
                    break;
                case "D6":
                    temp = "≧";
                    break;
                case "E1":
                    temp = "かつ";
                    break;
                case "E2":
                    temp = "または";
                    break;
                case "F1":
                    temp = "四捨五入";
                    break;
                case "F2":
                    temp = "切り捨て";
                    break;
                case "F3":
                    temp = "切り上げ";
                    break;
                case "G1":
                    temp = "（";
                    break;
                case "G2":
                    temp = "）";
                    break;
                default:
                    temp = "";
                    break;
            }

            return temp;
        }
    }
}
