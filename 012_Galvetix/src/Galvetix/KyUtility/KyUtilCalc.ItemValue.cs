/*
 * Resolves payroll item values for the one calculation held in ThisCalc. It finds item definitions
 * in ThisCalc.KyValue, writes computed values back while tracking changes and fixed-wage
 * differences, and derives values from basis data, fixed-amount lists and user-defined formulas. A
 * formula item first tries a single-value shortcut; otherwise its detail rows are turned into C#
 * source text (an if/else chain that assigns Value) and run through Roslyn scripting.
 * GetItemValueForOther maps Z-codes to basis, rate and attendance values, and GetItemValueForAuto
 * maps item types to their own calculators. All these lookups read the shared state in ThisCalc,
 * KyTaikeiFixList and KyKjnFixList.
 */
using System;
using System.Collections.Generic;
using Entity = Galvetix.KyModel;
using Commons = Ns.Common;
using Ns.Common;
using Galvetix.Utility;
using Galvetix.KyModel;

using Microsoft.CodeAnalysis.Scripting;

using System.Reflection;

using System.Diagnostics;



namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算を行うクラスです
    /// </summary>
    public partial class KyUtilCalc
    {
        /// <summary>
        /// 項目タイプから、対象の給与項目情報を取得します
        /// </summary>
        /// <param name="strItemClass">項目分類</param>
        /// <param name="strItemType">対象項目タイプ</param>
        /// <param name="bolInNone">入力区分が手入力でも取得する（デフォルトfalse）</param>
        /// <returns></returns>
        private KyDataItemModel GetItemForType(string strItemClass, string strItemType, bool bolInNone = false)
        {
            // A fresh, empty model is the result for a null list or for no match, so callers get
            // an object rather than null and must tell "not found" apart by its contents.
            KyDataItemModel rModel = new KyDataItemModel();

            if (this.ThisCalc.KyValue == null)
            {
                return rModel;
            }

            // Entries are scanned in list order, and the first entry that passes every filter
            // decides the result, so duplicate class/type pairs after it are never reached.
            foreach (KyUtilCalcValueModel model in this.ThisCalc.KyValue)
            {
                if (model.Item == null)
                {
                    continue;
                }

                // Both sides are compared in their NsConvert.toString form, so the class matches
                // on its text and not on object identity.
                if (NsConvert.toString(model.Item.項目分類) != NsConvert.toString(strItemClass))
                {
                    continue;
                }

                if (NsConvert.toString(model.Item.項目タイプ) != NsConvert.toString(strItemType))
                {
                    continue;
                }

                // With bolInNone false, a matching entry whose 入力区分 is "0" ends the search through
                // break, not continue. The method then returns the empty model without looking at
                // later entries.
                if (!bolInNone)
                {
                    if (NsConvert.toString(model.Item.入力区分) == "0")
                    {
                        break;
                    }
                }

                // The item object held by the matching KyValue entry is returned as is, not a new
                // model.
                return model.Item;

            }

            return rModel;
        }


        /// <summary>
        /// 項目セットIDから、対象の給与項目情報を取得します
        /// </summary>
        /// <param name="strItemClass">項目分類</param>
        /// <param name="strItemSetId">項目セットID</param>
        /// <param name="intItemSetSeq">項目セット連番</param>
        /// <param name="bolInNone">入力区分が手入力でも取得する（デフォルトfalse）</param>
        /// <returns></returns>
        private KyDataItemModel GetItemForSet(string strItemClass, string strItemSetId, int intItemSetSeq, bool bolInNone = false)
        {
            // Same search contract as GetItemForType: an empty model for a null list or no match,
            // and the first qualifying entry in list order wins.
            KyDataItemModel rModel = new KyDataItemModel();

            if (this.ThisCalc.KyValue == null)
            {
                return rModel;
            }

            foreach (KyUtilCalcValueModel model in this.ThisCalc.KyValue)
            {
                if (model.Item == null)
                {
                    continue;
                }

                if (NsConvert.toString(model.Item.項目分類) != NsConvert.toString(strItemClass))
                {
                    continue;
                }

                // An entry must match the class, the set ID (compared as text) and the set
                // sequence (compared as int) together before the 入力区分 rule is checked.
                if (NsConvert.toString(model.Item.項目セットID) != NsConvert.toString(strItemSetId))
                {
                    continue;
                }

                if (NsConvert.toInt(model.Item.項目セット連番) != NsConvert.toInt(intItemSetSeq))
                {
                    continue;
                }

                if (!bolInNone)
                {
                    if (NsConvert.toString(model.Item.入力区分) == "0")
                    {
                        // As in GetItemForType, a matching entry with 入力区分 "0" stops the whole
                        // search when bolInNone is false, and the empty model comes back.
                        break;
                    }
                }

                return model.Item;

            }

            return rModel;
        }

        /// <summary>
        /// 項目SEQから、対象の給与項目情報を取得します
        /// </summary>
        /// <param name="strItemClass">項目分類</param>
        /// <param name="intItemSeq">対象項目SEQ</param>
        /// <param name="bolInNone">入力区分が手入力でも取得する（デフォルトfalse）</param>
        /// <returns></returns>
        private KyDataItemModel GetItemForSeq(string strItemClass, int intItemSeq, bool bolInNone = false)
        {
            // Same search contract as the other two lookups, keyed here by class and 項目SEQ, which
            // both sides compare through NsConvert.toInt.
            KyDataItemModel rModel = new KyDataItemModel();

            if (this.ThisCalc.KyValue == null)
            {
                return rModel;
            }

            foreach (KyUtilCalcValueModel model in this.ThisCalc.KyValue)
            {
                if (model.Item == null)
                {
                    continue;
                }

                if (NsConvert.toString(model.Item.項目分類) != NsConvert.toString(strItemClass))
                {
                    continue;
                }

                if (NsConvert.toInt(model.Item.項目SEQ) != NsConvert.toInt(intItemSeq))
                {
                    continue;
                }

                if (!bolInNone)
                {
                    if (NsConvert.toString(model.Item.入力区分) == "0")
                    {
                        // A matching entry with 入力区分 "0" ends the loop and yields the empty model
                        // unless bolInNone is true.
                        break;
                    }
                }

                return model.Item;

            }

            return rModel;
        }

        /// <summary>
        /// 給与項目値を設定します
        /// </summary>
        /// <param name="modelValue">給与項目</param>
        /// <param name="decThisValue">今月値</param>
        private void SetItemValue(KyUtilCalcValueModel modelValue, decimal decThisValue, bool bolHandIgnore = false)
        {
            // An entry without an item definition is left untouched. Nothing is written and no
            // flags change.
            if (modelValue.Item == null)
            {
                return;
            }

            // When 項目手入力有無 is "1", the stored value is kept unless the caller passes bolHandIgnore
            // = true. So a forced recalculation must opt in explicitly.
            if (NsConvert.toString(modelValue.項目手入力有無) == "1")
            {
                if (!bolHandIgnore)
                {
                    return;
                }
            }

            // The previous-month value is read before any write, so the fixed-wage difference
            // below compares against last month and not against the old current value.
            decimal decPrevValue = NsConvert.toDecimal(modelValue.前月項目値);

            // 項目値 and 変更有無 are written only when the new value differs from the stored one. This
            // method only ever sets 変更有無 to true and never clears it.
            if (decThisValue != NsConvert.toDecimal(modelValue.項目値))
            {
                modelValue.変更有無 = true;

                modelValue.項目値 = decThisValue;
            }

            // The difference is recomputed on every call for fixed-pay items, even when 項目値 did
            // not change. Example: previous 200000 and this 205000 give 5000 and 区分 "1"; this
            // 195000 gives -5000 and 区分 "2".
            if (KyUtil.IsItemFixedPayChange(modelValue.Item))
            {
                modelValue.固定的賃金変動差異 = decThisValue - decPrevValue;

                // When the difference converts to 0, neither branch runs, so 固定的賃金変動区分 keeps
                // whatever value it already had.
                if (NsConvert.toLong(modelValue.固定的賃金変動差異) > 0)
                {
                    modelValue.固定的賃金変動区分 = "1";
                }
                else if (NsConvert.toLong(modelValue.固定的賃金変動差異) < 0)
                {
                    modelValue.固定的賃金変動区分 = "2";
                }

            }
        }

        /// <summary>
        /// 給与体系固定額から、取得します。該当なしの場合は0
        /// </summary>
        /// <param name="item">対象給与項目</param>
        /// <returns>該当値</returns>
        private decimal GetItemValueForTaikei(KyDataItemModel item)
        {
            // The result is 0 when the list is null or no row shares the item's 項目SEQ.
            decimal rValue = 0;

            if (this.KyTaikeiFixList == null)
            {
                return rValue;
            }

            // Rows are matched on 項目SEQ alone, compared as int, and the first matching row in list
            // order wins.
            foreach (KyTaikeiFixModel model in this.KyTaikeiFixList)
            {
                if (NsConvert.toInt(model.項目SEQ) == NsConvert.toInt(item.項目SEQ))
                {
                    rValue = NsConvert.toDecimal(model.給与体系固定値);

                    break;
                }
            }

            return rValue;
        }

        /// <summary>
        /// 給与個人固定額から、取得します。該当なしの場合は0
        /// </summary>
        /// <param name="item">対象給与項目</param>
        /// <returns>該当値</returns>
        private decimal GetItemValueForKjn(KyDataItemModel item)
        {
            // Same contract as GetItemValueForTaikei, reading 給与個人固定値 from KyKjnFixList, with 0
            // when absent.
            decimal rValue = 0;

            if (this.KyKjnFixList == null)
            {
                return rValue;
            }

            // Only the first row with the item's 項目SEQ counts; later duplicates are ignored.
            foreach (KyKjnFixModel model in this.KyKjnFixList)
            {
                if (NsConvert.toInt(model.項目SEQ) == NsConvert.toInt(item.項目SEQ))
                {
                    rValue = NsConvert.toDecimal(model.給与個人固定値);

                    break;
                }
            }

            return rValue;
        }

        /// <summary>
        /// 前月値を取得します
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private decimal GetItemValueForPrev(KyUtilCalcValueModel model)
        {
            // Returns the stored previous-month value converted to decimal, with no rounding or
            // fallback lookup.
            return NsConvert.toDecimal(model.前月項目値);
        }

        /// <summary>
        /// 給与項目値の計算処理
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private decimal GetItemValueForCalc(KyDataItemModel item)
        {
            // rValue stays 0 for an item with no formula rows; otherwise it is set by the direct
            // shortcut or by the script.
            decimal rValue = 0;

            // The generated script always starts by declaring Value as 0, so when no branch
            // assigns it, the result is 0.
            string strEnzanFormula = "decimal Value = 0;";

            bool bolIfFormulaOn = false;


            if (item.Formula == null)
            {
                return rValue;
            }

            // 基礎項目
            if (GetItemValueForCalcDirect(item, ref rValue))
            {
                // When the shortcut succeeds, rValue already holds the value through the ref
                // parameter and no script is compiled.
                return rValue;
            }

            // Each formula row becomes one branch. For example, rows [condition A, condition B, no
            // condition] yield "decimal Value = 0; if (A) { Value = x; } else if (B) { Value = y;
            // } else { Value = z; } return Value;".
            foreach (KyDataItemFormulaModel formula in item.Formula)
            {

                if (formula.Detail == null)
                {
                    continue;
                }

                // Whether 条件式 is empty decides the branch kind; the condition text itself comes
                // from the detail rows whose 式区分 is "1".
                if (NsConvert.toString(formula.条件式) != "")
                {
                    if (bolIfFormulaOn)
                    {
                        strEnzanFormula += " else if (";
                    }
                    else
                    {
                        // The first conditional row opens the chain with "if", and bolIfFormulaOn
                        // makes later conditional rows continue it with "else if".
                        strEnzanFormula += " if (";
                        bolIfFormulaOn = true;
                    }

                    // The same detail list is read twice: rows marked "1" give the condition
                    // expression and rows marked "2" give the assignment statement inside the
                    // braces.
                    strEnzanFormula += GetItemValueForCalcFormula(item, formula.Detail, "1");

                    strEnzanFormula += ") {";

                    strEnzanFormula += GetItemValueForCalcFormula(item, formula.Detail, "2");

                    strEnzanFormula += " }";

                }
                else
                {
                    // A row without a condition becomes an else block when an if chain is open;
                    // otherwise its assignment is emitted bare and runs for every input.
                    if (bolIfFormulaOn)
                    {
                        strEnzanFormula += " else { ";
                    }

                    strEnzanFormula += GetItemValueForCalcFormula(item, formula.Detail, "2");

                    if (bolIfFormulaOn)
                    {
                        strEnzanFormula += " }";
                    }
                }

            }

            // The script's value is whatever Value holds after the chain runs.
            strEnzanFormula += " return Value;";

            // The full generated script and the item's 項目SEQ are logged at debug level, which is
            // the way to see the exact source a formula produced.
            _logger.Debug($"計算式を実行します。：\"{strEnzanFormula}/{item.項目SEQ}\"");


            // The options reference Math's assembly and import System, so the generated
            // Math.Round, Math.Ceiling, Math.Floor and MidpointRounding names resolve without
            // qualification.
            var option = ScriptOptions.Default
                                    .AddReferences(typeof(System.Math).Assembly)
                                    .AddImports("System");

            // EvaluateAsync compiles and runs the text on every call, and .Result blocks until it
            // finishes. A compile or runtime failure surfaces here as an exception, not as a zero
            // result.
            rValue = NsConvert.toDecimal(Microsoft.CodeAnalysis.CSharp.Scripting.CSharpScript
                                        .EvaluateAsync<decimal>(strEnzanFormula, option).Result);

            return rValue;
        }

        /// <summary>
        /// 給与項目計算式の計算を行います
        /// </summary>
        /// <param name="item"></param>
        /// <param name="formula"></param>
        /// <returns></returns>
        private string GetItemValueForCalcFormula(KyDataItemModel item, List<KyDataItemFormulaDtlModel> Detail, string strFormulaId)
        {
            // strValue gathers the C# tokens emitted for each matching detail row, in list order.
            string strValue = "";

            // These four locals hold the settings of the rounding being opened or closed. The F
            // cases write them before pushing, and G2 overwrites them from the popped entry.
            string strRoundingFormula = "";

            int intRoundingKeta = 0;

            int intRoundingSet = 0;

            bool bolIsRounding = false;

            // What each open bracket needs at its G2: a rounding's settings, or none for a plain "(".
            var stkBracket = new Stack<(bool, string, int, int)>();

            // A null detail list yields an empty string. For a condition that would produce "if
            // ()" in the caller's script.
            if (Detail == null)
            {
                return strValue;
            }

            // Only rows whose 式区分 equals strFormulaId are used: "1" selects condition tokens and
            // "2" selects value tokens.
            foreach (KyDataItemFormulaDtlModel model in Detail)
            {
                if (NsConvert.toString(model.式区分) != strFormulaId)
                {
                    continue;
                }

                // Each row adds one token; a type not listed here adds nothing.
                switch (NsConvert.toString(model.式選択タイプ))
                {
                    // A1 to A4 read the referenced item's value for class "1" to "4" and append
                    // "m" so the script treats it as a decimal literal. Only A1 passes the third
                    // argument true.
                    case "A1":
                        // 継続基礎
                        strValue += GetSetItemValueForSeq("1", model.式項目SEQ, true) + "m";
                        break;
                    case "A2":
                        // 入力基礎
                        strValue += GetSetItemValueForSeq("2", model.式項目SEQ) + "m";
                        break;
                    case "A3":
                        // 控除基礎
                        strValue += GetSetItemValueForSeq("3", model.式項目SEQ) + "m";
                        break;
                    case "A4":
                        // 計算値
                        strValue += GetSetItemValueForSeq("4", model.式項目SEQ) + "m";
                        break;
                    // GetItemValueForOther returns a boxed object. A string is quoted as a string
                    // literal, and any other value is written with an "m" suffix, so an int 3
                    // becomes "3m".
                    case "A5":
                        // その他基礎
                        object objHenOther = GetItemValueForOther(item, model.式基礎項目タイプ);

                        if (objHenOther.GetType() == typeof(String))
                        {
                            strValue += "\"" + objHenOther + "\"";

                        }
                        else
                        {
                            strValue += objHenOther + "m";

                        }
                        break;
                    // A constant row, for example 1.25, is emitted as "1.25m".
                    case "B1":
                        // 数値
                        strValue += NsConvert.toDecimal(model.式数値) + "m";
                        break;
                    // The C, D and E rows emit operators with surrounding spaces, so adjacent
                    // tokens stay separated in the generated source.
                    case "C1":
                        // +
                        strValue += " + ";
                        break;
                    case "C2":
                        // -
                        strValue += " - ";
                        break;
                    case "C3":
                        // *
                        strValue += " * ";
                        break;
                    case "C4":
                        // /	
                        strValue += " / ";
                        break;
                    case "D1":
                        // ==
                        strValue += " == ";
                        break;
                    case "D2":
                        // ！=
                        strValue += " != ";
                        break;
                    case "D3":
                        // <	
                        strValue += " < ";
                        break;
                    case "D4":
                        // <=
                        strValue += " <= ";
                        break;
                    case "D5":
                        // >
                        strValue += " > ";
                        break;
                    case "D6":
                        // >=
                        strValue += " >= ";
                        break;
                    case "E1":
                        // &&
                        strValue += " && ";
                        break;
                    case "E2":
                        // ||
                        strValue += " || ";
                        break;
                    // F1 pushes its settings and opens Math.Round; the matching G2 appends the
                    // digit count and AwayFromZero. With 0 digits, 123.5m becomes
                    // Math.Round(123.5m, 0, MidpointRounding.AwayFromZero), which is 124.
                    case "F1":
                        // 四捨五入
                        bolIsRounding = true;

                        strRoundingFormula = "2";

                        // The digit count comes from 式まるめ区分. intRoundingSet is not reset here, but
                        // the "2" kind never reads it.
                        intRoundingKeta = NsConvert.toInt(model.式まるめ区分);

                        stkBracket.Push((bolIsRounding, strRoundingFormula, intRoundingKeta, intRoundingSet));
                        strValue += " Math.Round(";
                        break;
                    // F3 scales, takes the ceiling and scales back. With 2 digits the factor is
                    // 100, and 1.234m becomes (Math.Ceiling((1.234m) * 100) / 100), which is 1.24.
                    case "F3":
                        // 切り上げ
                        bolIsRounding = true;

                        strRoundingFormula = "1";

                        intRoundingKeta = NsConvert.toInt(model.式まるめ区分);

                        // The loop raises 10 to the digit count; a zero or negative count leaves
                        // the factor at 1, which rounds to whole units.
                        intRoundingSet = 1;
                        for (int i = 0; i < intRoundingKeta; i++)
                        {
                            intRoundingSet *= 10;
                        }

                        stkBracket.Push((bolIsRounding, strRoundingFormula, intRoundingKeta, intRoundingSet));
                        strValue += " (Math.Ceiling((";
                        break;
                    // F2 works like F3 but uses Math.Floor, which moves toward negative infinity:
                    // with 0 digits, -1.5 becomes -2, not -1.
                    case "F2":
                        // 切り捨て
                        bolIsRounding = true;

                        strRoundingFormula = "3";

                        intRoundingKeta = NsConvert.toInt(model.式まるめ区分);

                        intRoundingSet = 1;
                        for (int i = 0; i < intRoundingKeta; i++)
                        {
                            intRoundingSet *= 10;
                        }

                        stkBracket.Push((bolIsRounding, strRoundingFormula, intRoundingKeta, intRoundingSet));
                        strValue += " (Math.Floor((";
                        break;
                    // A plain bracket pushes an entry with no rounding, so its closing G2 adds
                    // only ")" and rounding brackets nest correctly around it.
                    case "G1":
                        // 括弧開始
                        stkBracket.Push((false, "", 0, 0));
                        strValue += "(";
                        break;
                    case "G2":
                        // 括弧終了
                        (bolIsRounding, strRoundingFormula, intRoundingKeta, intRoundingSet) = stkBracket.Count > 0 ? stkBracket.Pop() : (false, "", 0, 0);
                        if (bolIsRounding)
                        {
                            if (strRoundingFormula == "2")
                            {
                                strValue += ", " + intRoundingKeta.ToString() + ", MidpointRounding.AwayFromZero";
                            }
                            else
                            {
                                // For ceiling and floor, this closes the inner scaling bracket,
                                // multiplies, closes the Math call and divides, and the ")" below
                                // closes the outer group opened by the F case.
                                strValue += ") * " + intRoundingSet.ToString() + ") / " + intRoundingSet.ToString();
                            }
                        }

                        strValue += ")";
                        break;
                }
            }

            // Expression text is wrapped as an assignment statement for the script. Condition text
            // ("1") is returned raw for the caller to put inside "if (...)".
            if (NsConvert.toString(strFormulaId) == "2")
            {
                strValue = " Value = " + strValue + ";";
            }

            return strValue;
        }

        /// <summary>
        /// 給与項目の計算式に基礎データだけの設定チェックを行います
        /// </summary>
        /// <param name="item"></param>
        /// <param name="decValue"></param>
        /// <returns></returns>
        private bool GetItemValueForCalcDirect(KyDataItemModel item, ref decimal decValue)
        {
            // The shortcut uses only the first formula row, and only when its 条件式有無 is "1";
            // otherwise the full script path is taken.
            KyDataItemFormulaModel Formula = GetItemValueForCalcDirectFirstFormula(item.Formula);

            if (Formula == null)
            {
                return false;
            }

            // Only the first detail row of that formula is examined, and only when it is an
            // expression row (式区分 "2"); any later detail rows are not read on this path.
            KyDataItemFormulaDtlModel ModelDetail = GetItemValueForCalcDirectFirstDetail(Formula.Detail);

            if (ModelDetail == null)
            {
                return false;
            }

            // A1 to A4 read the referenced item (式項目SEQ), as the formula path does, here always
            // with bolConvTime set.
            if (NsConvert.toString(ModelDetail.式選択タイプ) == "A1")
            {
                // 継続基礎
                decValue = GetSetItemValueForSeq("1", ModelDetail.式項目SEQ, true);

            }
            else if (NsConvert.toString(ModelDetail.式選択タイプ) == "A2")
            {
                // 入力基礎
                decValue = GetSetItemValueForSeq("2", ModelDetail.式項目SEQ, true);

            }
            else if (NsConvert.toString(ModelDetail.式選択タイプ) == "A3")
            {
                // 控除基礎
                decValue = GetSetItemValueForSeq("3", ModelDetail.式項目SEQ, true);

            }
            else if (NsConvert.toString(ModelDetail.式選択タイプ) == "A4")
            {
                // 計算値
                decValue = GetSetItemValueForSeq("4", ModelDetail.式項目SEQ, true);

            }
            else if (NsConvert.toString(ModelDetail.式選択タイプ) == "A5")
            {
                // その他基礎
                decValue = NsConvert.toDecimal(GetItemValueForOther(item, ModelDetail.式基礎項目タイプ));

            }
            else if (NsConvert.toString(ModelDetail.式選択タイプ) == "B1")
            {
                // 数値
                decValue = NsConvert.toDecimal(ModelDetail.式数値);
            }

            // True is returned as soon as a first detail row exists, whatever its type. For a type
            // outside A1–B1, decValue keeps the value the caller passed in.
            return true;
        }

        /// <summary>
        /// 給与項目の計算式の該当行を返却します
        /// </summary>
        /// <param name="Formula"></param>
        /// <returns></returns>
        private KyDataItemFormulaModel GetItemValueForCalcDirectFirstFormula(List<KyDataItemFormulaModel> Formula)
        {
            // Returns null for a null list, an empty list, or a first row whose 条件式有無 is not "1";
            // rows after index 0 are never checked.
            if (Formula == null)
            {
                return null;
            }

            if (Formula.Count < 1)
            {
                return null;
            }

            if (NsConvert.toString(Formula[0].条件式有無) != "1")
            {
                return null;
            }

            return Formula[0];
        }

        /// <summary>
        /// 給与項目の計算式の該当行を返却します
        /// </summary>
        /// <param name="Detail"></param>
        /// <returns></returns>
        private KyDataItemFormulaDtlModel GetItemValueForCalcDirectFirstDetail(List<KyDataItemFormulaDtlModel> Detail)
        {
            // Returns null for a null list, an empty list, or a first row whose 式区分 is not "2";
            // only index 0 is considered.
            if (Detail == null)
            {
                return null;
            }

            if (Detail.Count < 1)
            {
                return null;
            }

            if (NsConvert.toString(Detail[0].式区分) != "2")
            {
                return null;
            }

            return Detail[0];
        }


        /// <summary>
        /// その他基礎データの計算を行います（手入力は除く）
        /// </summary>
        /// <param name="item"></param>
        /// <param name="strItemType"></param>
        /// <returns></returns>
        private object GetItemValueForOther(KyDataItemModel item, string strItemType)
        {
            // The default is a boxed int 0, so an unknown code, an empty case or a missing source
            // yields 0, which the formula path writes as "0m".
            object rValue = 0;


            // Both KyDataSet and KyCalcBasis must be present, even for codes that read only one of
            // them or neither.
            if (ThisCalc.KyDataSet == null)
            {
                return rValue;
            }

            if (ThisCalc.KyCalcBasis == null)
            {
                return rValue;
            }


            // The result's runtime type varies by code (decimal for days, hours and rates; int for
            // flags and counts). It matters only for the string check in
            // GetItemValueForCalcFormula.
            switch (NsConvert.toString(strItemType))
            {
                case "Z001":
                    // 当月所定労働日数
                    rValue = NsConvert.toDecimal(ThisCalc.KyCalcBasis.当月所定労働日数);
                    break;
                case "Z002":
                    // 当月所定労働時間
                    rValue = NsConvert.toDecimal(ThisCalc.KyCalcBasis.当月所定労働時間);
                    break;
                case "Z003":
                    // 年平均所定労働日数
                    rValue = NsConvert.toDecimal(ThisCalc.KyCalcBasis.年平均所定労働日数);
                    break;
                case "Z004":
                    // 年平均所定労働時間
                    rValue = NsConvert.toDecimal(ThisCalc.KyCalcBasis.年平均所定労働時間);
                    break;
                case "Z005":
                    // 一日所定労働時間
                    rValue = NsConvert.toDecimal(ThisCalc.KyCalcBasis.一日所定労働時間);
                    break;
                // The string form of 支給月度 is passed to KyUtil.Right with 2 for Z006 and to
                // KyUtil.Left with 4 for Z007, and the result is converted to int.
                case "Z006":
                    // 支給月度（月）
                    rValue = NsConvert.toInt(KyUtil.Right(NsConvert.toString(ThisCalc.KyCalcBasis.支給月度), 2));
                    break;
                case "Z007":
                    // 支給月度（年）
                    rValue = NsConvert.toInt(KyUtil.Left(NsConvert.toString(ThisCalc.KyCalcBasis.支給月度), 4));
                    break;
                case "Z008":
                    // 給与区分
                    rValue = NsConvert.toInt(ThisCalc.KyCalcBasis.給与区分);
                    break;
                case "Z009":
                    // 所定区分
                    rValue = NsConvert.toInt(ThisCalc.KyCalcBasis.所定区分);
                    break;
                case "Z010":
                    // 雇用形態
                    rValue = NsConvert.toInt(ThisCalc.KyCalcBasis.雇用形態);
                    break;
                case "Z011":
                    // 健保控除有無
                    rValue = NsConvert.toInt(ThisCalc.KyCalcBasis.健保控除有無);
                    break;
                case "Z012":
                    // 介護控除有無
                    rValue = NsConvert.toInt(ThisCalc.KyCalcBasis.介護控除有無);
                    break;
                case "Z013":
                    // 厚年控除有無
                    rValue = NsConvert.toInt(ThisCalc.KyCalcBasis.厚年控除有無);
                    break;
                case "Z014":
                    // 雇用控除有無
                    rValue = NsConvert.toInt(ThisCalc.KyCalcBasis.雇用控除有無);
                    break;
                case "Z015":
                    // 家族手当人数
                    rValue = NsConvert.toInt(ThisCalc.KyCalcBasis.家族手当人数);
                    break;
                case "Z016":
                    // 家族手当配偶者有無
                    rValue = NsConvert.toInt(ThisCalc.KyCalcBasis.家族手当配偶者有無);
                    break;
                case "Z017":
                    // 家族手当子供
                    rValue = NsConvert.toInt(ThisCalc.KyCalcBasis.家族手当子供);
                    break;
                case "Z018":
                    // 家族手当その他
                    rValue = NsConvert.toInt(ThisCalc.KyCalcBasis.家族手当その他);
                    break;
                case "Z019":
                    // 税法上扶養人数
                    rValue = NsConvert.toInt(ThisCalc.KyCalcBasis.税法上扶養人数);
                    break;
                // Z020 to Z022 read only the first commuting entry; a null or empty KyTsukin
                // leaves the default 0.
                case "Z020":
                    // 通勤手当区分
                    if (ThisCalc.KyTsukin != null)
                    {
                        if (ThisCalc.KyTsukin.Count > 0)
                        {
                            rValue = NsConvert.toInt(ThisCalc.KyTsukin[0].通勤手当区分);
                        }
                    }
                    break;
                case "Z021":
                    // 通勤手当支給月数
                    if (ThisCalc.KyTsukin != null)
                    {
                        if (ThisCalc.KyTsukin.Count > 0)
                        {
                            rValue = NsConvert.toInt(ThisCalc.KyTsukin[0].通勤手当支給月数);
                        }
                    }
                    break;
                case "Z022":
                    // 通勤手当支給開始月
                    if (ThisCalc.KyTsukin != null)
                    {
                        if (ThisCalc.KyTsukin.Count > 0)
                        {
                            rValue = NsConvert.toInt(ThisCalc.KyTsukin[0].通勤手当支給開始月);
                        }
                    }
                    break;
                // Z023 and Z024 to Z029 look up the fixed amount by the current item's 項目SEQ, not
                // by the code. So Z024 to Z029 all give the same value for a given item.
                case "Z023":
                    // 給与体系固定値
                    rValue = GetItemValueForTaikei(item);
                    break;
                case "Z024":
                    // 個人固定額
                    rValue = GetItemValueForKjn(item);
                    break;
                case "Z025":
                    // 個人固定額
                    rValue = GetItemValueForKjn(item);
                    break;
                case "Z026":
                    // 個人固定額
                    rValue = GetItemValueForKjn(item);
                    break;
                case "Z027":
                    // 個人固定額
                    rValue = GetItemValueForKjn(item);
                    break;
                case "Z028":
                    // 個人固定額
                    rValue = GetItemValueForKjn(item);
                    break;
                case "Z029":
                    // 個人固定額
                    rValue = GetItemValueForKjn(item);
                    break;

                case "Z030":
                    // 健保標準報酬月額
                    rValue = NsConvert.toInt(ThisCalc.KyCalcBasis.健保標準報酬月額);
                    break;
                case "Z031":
                    // 厚年標準報酬月額
                    rValue = NsConvert.toInt(ThisCalc.KyCalcBasis.厚年標準報酬月額);
                    break;

                // The _全体 codes add the employee and employer rates, for example 0.05 and 0.05
                // give 0.10. Z038 to Z040 read the same fields as Z032 to Z034.
                case "Z032":
                    // 健保料率_全体
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.健保料率_従業員) + NsConvert.toDecimal(ThisCalc.KyDataSet.健保料率_事業主);
                    break;
                case "Z033":
                    // 健保料率_従業員
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.健保料率_従業員);
                    break;
                case "Z034":
                    // 健保料率_事業主
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.健保料率_事業主);
                    break;
                case "Z035":
                    // 介護料率_全体
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.介護料率_従業員) + NsConvert.toDecimal(ThisCalc.KyDataSet.介護料率_事業主);
                    break;
                case "Z036":
                    // 介護料率_従業員
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.介護料率_従業員);
                    break;
                case "Z037":
                    // 介護料率_事業主
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.介護料率_事業主);
                    break;
                case "Z038":
                    // 健保用料率_全体
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.健保料率_従業員) + NsConvert.toDecimal(ThisCalc.KyDataSet.健保料率_事業主);
                    break;
                case "Z039":
                    // 健保用料率_従業員
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.健保料率_従業員);
                    break;
                case "Z040":
                    // 健保用料率_事業主
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.健保料率_事業主);
                    break;
                case "Z041":
                    // 健保調整料率_全体
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.健保調整率_従業員) + NsConvert.toDecimal(ThisCalc.KyDataSet.健保調整率_事業主);
                    break;
                case "Z042":
                    // 健保調整料率_従業員
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.健保調整率_従業員);
                    break;
                case "Z043":
                    // 健保調整料率_事業主
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.健保調整率_事業主);
                    break;
                case "Z044":
                    // 厚年料金_全体
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.厚年料率_従業員) + NsConvert.toDecimal(ThisCalc.KyDataSet.厚年料率_事業主);
                    break;
                case "Z045":
                    // 厚年料金_従業員
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.厚年料率_従業員);
                    break;
                case "Z046":
                    // 厚年料金_事業主
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.厚年料率_事業主);
                    break;
                case "Z047":
                    // 基金掛金_全体
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.基金男掛金_従業員) + NsConvert.toDecimal(ThisCalc.KyDataSet.基金男掛金_事業主);
                    break;
                case "Z048":
                    // 基金掛金_従業員
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.基金男掛金_従業員);
                    break;
                case "Z049":
                    // 基金掛金_事業主
                    rValue = NsConvert.toDecimal(ThisCalc.KyDataSet.基金男掛金_事業主);
                    break;

                // Z050 to Z057 read class "2" items by type. Each second code passes false and
                // true as the third and fourth arguments.
                case "Z050":
                    // 夜割増時間数
                    rValue = GetSetItemValueForType("2", "CY20");
                    break;
                case "Z051":
                    // 夜割増時間数(法定内)
                    rValue = GetSetItemValueForType("2", "CY20", false, true);
                    break;
                case "Z052":
                    // 時外割増時間数
                    rValue = GetSetItemValueForType("2", "CZ20");
                    break;
                case "Z053":
                    // 時外割増時間数(法定内)
                    rValue = GetSetItemValueForType("2", "CZ20", false, true);
                    break;
                case "Z054":
                    rValue = GetSetItemValueForType("2", "DY20");
                    break;
                case "Z055":
                    rValue = GetSetItemValueForType("2", "DY20", false, true);
                    break;
                case "Z056":
                    rValue = GetSetItemValueForType("2", "DZ20");
                    break;
                case "Z057":
                    rValue = GetSetItemValueForType("2", "DZ20", false, true);
                    break;

                // Z058 to Z062 are matched but assign nothing, so they return the default 0.
                case "Z058":
                    break;
                case "Z059":
                    break;
                case "Z060":
                    break;
                case "Z061":
                    break;
                case "Z062":
                    break;
            }


            return rValue;
        }

        /// <summary>
        /// 給与項目値の自動計算処理
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private decimal GetItemValueForAuto(KyDataItemModel item)
        {
            // Types not listed below, and the listed types with empty cases, return 0.
            decimal rValue = 0;

            // Dispatch is by 項目タイプ text alone, and several types share one calculator; the
            // calculator receives the item and reads its own settings from it.
            switch (NsConvert.toString(item.項目タイプ))
            {
                // 所定系
                case "BA10":
                    rValue = GetDaySyotei(item);
                    break;
                case "BB10":
                    rValue = GetTimeSyotei(item);
                    break;
                case "BE10":
                    rValue = GetTimeSyoteiOneDay(item);
                    break;


                // 単価系
                case "BA20":
                    rValue = GetPriceBaseSalary(item);
                    break;
                case "BC20":
                    rValue = GetPriceBaseSalaryDay(item);
                    break;
                case "BD20":
                    rValue = GetPriceBaseSalaryTime(item);
                    break;
                // All overtime unit-price types here go to GetPriceOutHour except CE20, which uses
                // GetPriceNightWork.
                case "CA20":
                    rValue = GetPriceOutHour(item);
                    break;
                case "CB20":
                    rValue = GetPriceOutHour(item);
                    break;
                case "CC20":
                    rValue = GetPriceOutHour(item);
                    break;
                case "CD20":
                    rValue = GetPriceOutHour(item);
                    break;
                case "CE20":
                    rValue = GetPriceNightWork(item);
                    break;
                case "CF20":
                    rValue = GetPriceOutHour(item);
                    break;
                case "CH20":
                    rValue = GetPriceOutHour(item);
                    break;
                case "CJ20":
                    rValue = GetPriceOutHour(item);
                    break;
                case "CM20":
                    rValue = GetPriceOutHour(item);
                    break;
                case "CR20":
                    rValue = GetPriceOutHour(item);
                    break;
                case "CY20":
                    rValue = GetPriceNightBasic(item);
                    break;
                case "CZ20":
                    rValue = GetPriceOutHourBasic(item);
                    break;
                case "DY20":
                    rValue = GetPriceAbsence(item);
                    break;
                case "DZ20":
                    rValue = GetPriceLateEarly(item);
                    break;
                case "EA20":
                    rValue = GetPriceTsukinAllow(item);
                    break;
                case "EA21":
                    rValue = GetPriceTsukinAllow(item);
                    break;
                case "EA23":
                    rValue = GetPriceTsukinAllow(item);
                    break;
                case "EA24":
                    rValue = GetPriceTsukinAllow(item);
                    break;


                // 金額系
                case "BA30":
                    // Amount types ending in 30 mostly map one-to-one, while the overtime,
                    // late/early and commuting families each share one calculator.
                    rValue = GetAmountBaseSalary(item);
                    break;
                case "BH30":
                    rValue = GetAmountEtcDaily(item);
                    break;
                case "BI30":
                    rValue = GetAmountEtcTime(item);
                    break;
                case "BJ30":
                    rValue = GetAmountEtcDailyTime(item);
                    break;
                case "CA30":
                    rValue = GetAmountOutHour(item);
                    break;
                case "CB30":
                    rValue = GetAmountOutHour(item);
                    break;
                case "CC30":
                    rValue = GetAmountOutHour(item);
                    break;
                case "CD30":
                    rValue = GetAmountOutHour(item);
                    break;
                case "CE30":
                    rValue = GetAmountOutHour(item);
                    break;
                case "CF30":
                    rValue = GetAmountOutHour(item);
                    break;
                case "CH30":
                    rValue = GetAmountOutHour(item);
                    break;
                case "CJ30":
                    rValue = GetAmountOutHour(item);
                    break;
                case "CM30":
                    rValue = GetAmountOutHour(item);
                    break;
                case "CR30":
                    rValue = GetAmountOutHour(item);
                    break;
                case "DA30":
                    rValue = GetAmountAbsence(item);
                    break;
                case "DB30":
                    rValue = GetAmountLateEarly(item);
                    break;
                case "DD30":
                    rValue = GetAmountLateEarly(item);
                    break;
                case "DF30":
                    rValue = GetAmountLateEarly(item);
                    break;
                case "DH30":
                    rValue = GetAmountLateEarly(item);
                    break;
                case "DJ30":
                    rValue = GetAmountLateEarly(item);
                    break;
                case "DL30":
                    rValue = GetAmountUnjobDeduction(item);
                    break;
                case "DM30":
                    rValue = GetAmountAbsence(item);
                    break;
                case "EA30":
                    rValue = GetAmountTsukinAllow(item);
                    break;
                case "EA31":
                    rValue = GetAmountTsukinAllow(item);
                    break;
                case "EA33":
                    rValue = GetAmountTsukinAllow(item);
                    break;
                case "EA34":
                    rValue = GetAmountTsukinAllow(item);
                    break;
                case "ED30":
                    rValue = GetAmountTsukinUnjob(item);
                    break;
                case "EE30":
                    rValue = GetAmountTsukinUnjobAfter(item);
                    break;
                case "EB30":
                    rValue = GetAmountTsukinTax(item);
                    break;
                case "EC30":
                    rValue = GetAmountTsukinNonTax(item);
                    break;
                case "FA30":
                    // FA30 is the only case that passes an extra setting, the item's まるめ時期, to its
                    // calculator.
                    rValue = GetAmountNightAllow(item, item.まるめ時期);
                    break;
                case "FA31":
                    rValue = GetAmountNightAllowTax(item);
                    break;
                case "FA32":
                    rValue = GetAmountNightAllowNonTax(item);
                    break;
                case "GA30":
                    rValue = GetAmountMealAllow(item);
                    break;
                case "GA31":
                    rValue = GetAmountMealTax(item);
                    break;
                case "GA32":
                    rValue = GetAmountMealNonTax(item);
                    break;
                case "GB30":
                    rValue = GetAmountNightSnackAllow(item);
                    break;
                case "GB31":
                    rValue = GetAmountNightSnackTax(item);
                    break;
                case "GB32":
                    rValue = GetAmountNightSnackNonTax(item);
                    break;
                case "HA30":
                    rValue = GetAmountPaidLeaveAllow(item);
                    break;
                case "HC30":
                    rValue = GetAmountSpecialLeaveAllow(item);
                    break;
                case "IA30":
                    rValue = GetAmountPerfAtsAllow(item);
                    break;
                case "IB30":
                    rValue = GetAmountFamliyAllow(item);
                    break;
                case "ID30":
                    rValue = GetAmountPositionAllow(item);
                    break;
                case "IE30":
                    rValue = GetAmountQualificationAllow(item);
                    break;
                case "IF30":
                    rValue = GetAmountHousingAllow(item);
                    break;
                case "EA40":
                    rValue = GetDeductionTsukinAllow(item);
                    break;
                case "MA40":
                    // MA40 and MD40 pass the fixed flag "0" to the health and care insurance
                    // calculators.
                    rValue = GetDeductionSyahoKenpo(item, "0");
                    break;
                case "MD40":
                    rValue = GetDeductionSyahoKaigo(item, "0");
                    break;
                case "MF40":
                    rValue = GetDeductionSyahoKenpoSp(item);
                    break;
                case "MB40":
                    rValue = GetDeductionSyahoKonen(item);
                    break;
                case "MC40":
                    rValue = GetDeductionSyahoKikin(item);
                    break;
                case "NC40":
                    rValue = GetDeductionResidentTax(item);
                    break;
                // GC40, GD40, ND40, NE40 and OA40 are matched but compute nothing and return 0.
                case "GC40":
                    break;
                case "GD40":
                    break;
                case "ND40":
                    break;
                case "NE40":
                    break;
                case "OA40":
                    break;
            }


            return rValue;
        }


        /// <summary>
        /// 所定労働日数（月）の取得
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private decimal GetDaySyotei(KyDataItemModel item)
        {
            decimal rValue = 0;

            // Without basis data, 0 is returned without rounding.
            if (ThisCalc.KyCalcBasis == null)
            {
                return rValue;
            }

            // 所定区分 "2" uses this month's scheduled days, "3" uses the monthly scheduled days, and
            // any other value, empty included, uses the yearly average.
            if (NsConvert.toString(ThisCalc.KyCalcBasis.所定区分) == "2")
            {
                rValue = NsConvert.toDecimal(ThisCalc.KyCalcBasis.当月所定労働日数);
            }
            else if (NsConvert.toString(ThisCalc.KyCalcBasis.所定区分) == "3")
            {
                rValue = NsConvert.toDecimal(ThisCalc.KyCalcBasis.月所定労働日数);
            }
            else
            {
                rValue = NsConvert.toDecimal(ThisCalc.KyCalcBasis.年平均所定労働日数);
            }

            // The chosen value is rounded with the item's own rounding method and decimal-digit
            // count.
            return KyUtil.Rounding(rValue, item.まるめ方法, item.小数部桁数);
        }

        /// <summary>
        /// 所定労働時間（月）の取得
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private decimal GetTimeSyotei(KyDataItemModel item)
        {
            // Without basis data, 0 is returned without rounding.
            decimal rValue = 0;

            if (ThisCalc.KyCalcBasis == null)
            {
                return rValue;
            }

            // Same choice as GetDaySyotei, for hours: "2" gives this month's hours, "3" the
            // monthly scheduled hours, and anything else the yearly average.
            if (NsConvert.toString(ThisCalc.KyCalcBasis.所定区分) == "2")
            {
                rValue = NsConvert.toDecimal(ThisCalc.KyCalcBasis.当月所定労働時間);
            }
            else if (NsConvert.toString(ThisCalc.KyCalcBasis.所定区分) == "3")
            {
                rValue = NsConvert.toDecimal(ThisCalc.KyCalcBasis.月所定労働時間数);
            }
            else
            {
                rValue = NsConvert.toDecimal(ThisCalc.KyCalcBasis.年平均所定労働時間);
            }

            return KyUtil.Rounding(rValue, item.まるめ方法, item.小数部桁数);
        }


        /// <summary>
        /// 所定労働時間（日）の取得
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private decimal GetTimeSyoteiOneDay(KyDataItemModel item)
        {
            // Without basis data, 0 is returned without rounding.
            decimal rValue = 0;

            if (ThisCalc.KyCalcBasis == null)
            {
                return rValue;
            }

            // 所定区分 "3" reads 日所定労働時間数; every other value reads 一日所定労働時間. The result is then
            // rounded by the item's settings.
            if (NsConvert.toString(ThisCalc.KyCalcBasis.所定区分) == "3")
            {
                rValue = NsConvert.toDecimal(ThisCalc.KyCalcBasis.日所定労働時間数);
            }
            else
            {
                rValue = NsConvert.toDecimal(ThisCalc.KyCalcBasis.一日所定労働時間);
            }

            return KyUtil.Rounding(rValue, item.まるめ方法, item.小数部桁数);
        }

        /// <summary>
        /// 当月出勤日数の取得
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private decimal GetDayWorking(KyDataItemModel item)
        {
            // The value is read from the class "1" item of type BA10; the item argument is not
            // used.
            return GetSetItemValueForType("1", "BA10");
        }


    }





}
