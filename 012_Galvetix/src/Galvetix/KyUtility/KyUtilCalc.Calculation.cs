/*
 * Recalculates one employee's payroll record, held in the shared ThisCalc state, after a single
 * item changes, and builds that record's per-item value list from stored rows for the current and
 * previous month. Calculation writes the edited value and then calls ReCalculation to refresh
 * auto-input and formula items. CalculationSpItem then runs a three-step pass: special base-salary
 * and night-allowance items, then category sums, then total items, whose results are copied into
 * ThisCalc.KyData. GetKyDataItemList loads four kinds of value rows and turns them into one
 * KyUtilCalcValueModel per item definition. The lookup helpers search ThisCalc.KyValue by class
 * and type, by set ID and number, or by SEQ, and each uses only the first match.
 */
using Ns.Common;
using Galvetix.KyModel;
using Galvetix.Utility.Provider.Common;

namespace Galvetix.KyUtility
{
    public partial class KyUtilCalc
    {
        /// <summary>
        /// 給与計算（項目が変更された場合）
        /// </summary>
        /// <param name="itemSeq">項目SEQ</param>
        /// <param name="itemValue">項目値</param>
        /// <returns></returns>
        public bool Calculation(int itemSeq, decimal itemValue)
        {
            // Stays false unless the matched item's stored manual flag is "1"; it is then passed
            // to SetItemValue together with the new value.
            bool bolManual = false;

            try
            {
                // With no value list there is nothing to recalculate, so the method returns false;
                // it returns true after any run, even one where no item matched.
                if (ThisCalc.KyValue == null)
                {
                    return (false);
                }

                // 値変更有無
                foreach (KyUtilCalcValueModel model in ThisCalc.KyValue)
                {
                    // Clears every change flag before anything is recalculated, so any flag set
                    // during this call comes from this run, such as the flags set on total items
                    // in the step-3 overload.
                    model.変更有無 = false;
                }

                // 項目
                foreach (KyUtilCalcValueModel model in ThisCalc.KyValue)
                {
                    // An entry without an item definition has no SEQ to compare, so it is skipped
                    // here rather than ending the search.
                    if (model.Item == null)
                    {
                        continue;
                    }
                    // Only the first entry whose SEQ equals itemSeq is updated; the break below
                    // ends the search, so a later entry with the same SEQ is never touched.
                    if (model.Item.項目SEQ.toInt() == itemSeq.toInt())
                    {
                        // intLoop is a class field; it is reset to 0 before SetItemValue and
                        // ReCalculation run for this edit.
                        intLoop = 0;

                        if (model.項目手入力有無.toString() == "1")
                        {
                            bolManual = true;
                        }

                        // 項目値の設定（ユーザーが直接入力した項目値）
                        SetItemValue(model, itemValue.toDecimal(), bolManual);

                        // 値変更フラグをOFF
                        model.変更有無 = false;

                        // 項目値の再設定（自動計算された項目値）
                        ReCalculation(model.Item);

                        // A single edit triggers one ReCalculation pass; the loop does not go on
                        // to look for further matches.
                        break;
                    }
                }

                // 特殊項目
                CalculationSpItem();

                // Special items and totals are recalculated even when no entry matched itemSeq, so
                // the totals in KyData are refreshed in every successful call.
                return (true);
            }
            catch (Exception e)
            {
                // Logs the failure and then rethrows the same exception with its stack intact, so
                // callers still see the error and no partial result is reported as success.
                _logger.Error(e, "給与計算（項目が変更された場合）に失敗しました。");
                throw;
            }
        }


        /// <summary>
        /// 項目値の再設定（自動計算された項目値）
        /// </summary>
        /// <param name="item">項目</param>
        private void ReCalculation(KyDataItemModel item)
        {
            // Holds the auto-input value between GetItemValueForAuto and SetItemValue; formula
            // items pass their value directly instead.
            decimal decItemValue = 0;

            if (ThisCalc.KyValue == null)
            {
                return;
            }

            // Makes a single pass in list order and never repeats it, so every auto or formula
            // item is written exactly once per call.
            foreach (KyUtilCalcValueModel model in ThisCalc.KyValue)
            {
                // Unlike the other loops in this class, an entry without a definition returns from
                // the method, so entries after it are not recalculated in this pass.
                if (model.Item == null)
                {
                    return;
                }

                // Items the user typed in keep their value even when they are auto or formula
                // items.
                if (model.項目手入力有無.toString() == "1")
                {
                    // 手入力は更新しない
                    continue;
                }

                // Auto-input items take a looked-up value and formula items a computed one, and
                // both are written with the manual flag off; items that are neither keep their
                // current value.
                if (KyUtil.IsInputAuto(model.Item))
                {
                    // 自動入力の場合、項目値を取得する（項目Codeの参照順序に従って）
                    decItemValue = GetItemValueForAuto(model.Item);

                    // 項目値の設定（自動計算された項目値）
                    SetItemValue(model, decItemValue, false);
                }
                else if (KyUtil.IsInputCalc(model.Item))
                {
                    // 計算式の場合、項目値を計算する
                    SetItemValue(model, GetItemValueForCalc(model.Item), false);
                }
            }
        }

        /// <summary>
        /// 特殊項目の計算
        /// </summary>
        private void CalculationSpItem()
        {
            // Accumulates the category sums from step 2; step 3 reads them and overwrites them
            // with the computed totals.
            KyUtilCalcSumModel modelSum = new KyUtilCalcSumModel();

            // Returns early without touching KyData when there is no value list.
            if (ThisCalc.KyValue == null)
            {
                return;
            }

            // Step1
            foreach (KyUtilCalcValueModel model in ThisCalc.KyValue)
            {
                if (model.Item == null)
                {
                    continue;
                }

                // Only these two type codes do anything in step 1; every other type is left for
                // steps 2 and 3.
                switch (model.Item.項目タイプ.toString())
                {
                    // 基本給（特殊項目）
                    case "BA30":
                        SetAmountBaseSalaryForSp(model);
                        break;
                    // 宿日直給（特殊項目）
                    case "FA30":
                        SetAmountNightAllowForSp(model);
                        break;
                    default:
                        break;
                }
            }

            // Step2
            foreach (KyUtilCalcValueModel model in ThisCalc.KyValue)
            {
                if (model.Item == null)
                {
                    continue;
                }

                // Items with input class "0" add nothing to any sum; the same check appears in
                // step 3 and in the lookup helpers.
                if (model.Item.入力区分.toString() == "0")
                {
                    continue;
                }

                // These two types are left out of the sums because step 3 computes their values
                // from the totals.
                if (model.Item.項目タイプ.toString() == "ME40")
                {
                    // 雇用保険料（申告対象額なので除外）
                    continue;
                }
                if (model.Item.項目タイプ.toString() == "NB40")
                {
                    // 源泉所得税徴収税（申告対象額なので除外）
                    continue;
                }

                // その他日給/時給手当（計）
                if (KyUtil.IsItemEtcDayAllow(model.Item))
                {
                    modelSum.その他日給時給手当計 += model.項目値.toDecimal();
                }
                // 基本給（計）
                if (KyUtil.IsItemBaseSalary(model.Item))
                {
                    modelSum.基本給計 += model.項目値.toDecimal();
                }
                // 宿日直手当（計）
                if (KyUtil.IsItemNightAllow(model.Item))
                {
                    modelSum.宿日直手当計 += model.項目値.toDecimal();
                }
                // 諸手当（計）
                if (KyUtil.IsItemVariousAllow(model.Item))
                {
                    modelSum.諸手当計 += model.項目値.toDecimal();
                }
                // 諸控除（計）
                if (KyUtil.IsItemVariousDeduction(model.Item))
                {
                    modelSum.諸控除計 += model.項目値.toDecimal();
                }
                // 時間外手当（計）
                if (KyUtil.IsItemOutHourAllow(model.Item))
                {
                    modelSum.時間外手当計 += model.項目値.toDecimal();
                }
                // 超過割増残業手当（計）
                if (KyUtil.IsItemExOvertimeAllow(model.Item))
                {
                    modelSum.超過割増残業手当計 += model.項目値.toDecimal();
                }
                // 無給休暇控除（計）
                if (KyUtil.IsItemUnpaidLeaveDeduction(model.Item))
                {
                    modelSum.無給休暇控除計 += model.項目値.toDecimal();
                }
                // 労災保険の算定対象
                if (KyUtil.IsItemRouhoIncluded(model.Item))
                {
                    // For the labour-insurance, social-insurance, withholding and fixed-pay sums,
                    // an addition class of "2" subtracts the value and any other class adds it;
                    // for example, items of 30000 (class "1") and 5000 (class "2") give 25000.
                    if (model.Item.加算区分.toString() == "2")
                    {
                        modelSum.労保算定額合計 -= model.項目値.toDecimal();
                    }
                    else
                    {
                        modelSum.労保算定額合計 += model.項目値.toDecimal();
                    }
                }
                // 社会保険の計算対象
                if (KyUtil.IsItemSyahoIncluded(model.Item))
                {
                    if (model.Item.加算区分.toString() == "2")
                    {
                        modelSum.社保算定額合計 -= model.項目値.toDecimal();
                    }
                    else
                    {
                        modelSum.社保算定額合計 += model.項目値.toDecimal();
                    }
                }
                // 源泉所得税の源泉支給額
                if (KyUtil.IsItemTaxAmount(model.Item))
                {
                    if (model.Item.加算区分.toString() == "2")
                    {
                        modelSum.源泉支給額 -= model.項目値.toDecimal();
                    }
                    else
                    {
                        modelSum.源泉支給額 += model.項目値.toDecimal();
                    }
                }
                // 支給額合計
                if (KyUtil.IsItemShikyuSumPlus(model.Item))
                {
                    modelSum.支給額合計 += model.項目値.toDecimal();
                }
                // 支給額合計の減算項目
                if (KyUtil.IsItemShikyuSumMinus(model.Item))
                {
                    modelSum.支給額合計 -= model.項目値.toDecimal();
                }
                // 控除額合計
                if (KyUtil.IsItemDeductionSumPlus(model.Item))
                {
                    modelSum.控除額合計 += model.項目値.toDecimal();
                }
                // 控除額合計の減算項目
                if (KyUtil.IsItemDeductionSumMinus(model.Item))
                {
                    modelSum.控除額合計 -= model.項目値.toDecimal();
                }
                // 固定的給与変動（計）
                if (KyUtil.IsItemFixedPayChange(model.Item))
                {
                    if (model.Item.加算区分.toString() == "2")
                    {
                        modelSum.固定的賃金合計 -= model.項目値.toDecimal();
                    }
                    else
                    {
                        modelSum.固定的賃金合計 += model.項目値.toDecimal();
                    }
                    // The fixed-pay change difference is always added, whatever the item's
                    // addition class.
                    modelSum.固定的賃金変動差異 += model.固定的賃金変動差異.toDecimal();
                }
            }

            // Step3
            CalculationSpItem(modelSum);
        }

        /// <summary>
        /// 特殊項目の計算
        /// </summary>
        /// <param name="modelSum">給与計算（集計項目）</param>
        private void CalculationSpItem(KyUtilCalcSumModel modelSum)
        {
            // Carries each computed total to the change check after the switch; types without a
            // case go to continue, so no earlier value is compared for them.
            decimal decItemValue = 0;

            // 給与支給情報集計
            if (ThisCalc.KyData == null || ThisCalc.KyValue == null)
            {
                return;
            }

            // Step3
            foreach (KyUtilCalcValueModel model in ThisCalc.KyValue)
            {
                if (model.Item == null)
                {
                    continue;
                }

                if (model.Item.入力区分.toString() == "0")
                {
                    // 項目が無い場合は何もしない
                    continue;
                }

                switch (model.Item.項目タイプ.toString())
                {
                    // その他日給/時給手当（計）
                    case "BJ99":        // BJ99
                        decItemValue = GetSumEtcDayAllow(model, modelSum);
                        modelSum.その他日給時給手当計 = decItemValue;
                        break;
                    // 基本給（計）
                    case "BA99":        // BA99
                        decItemValue = GetSumBaseSalary(model, modelSum);
                        modelSum.基本給計 = decItemValue;
                        break;
                    // 宿日直手当（計）
                    case "FA99":        // FA99
                        decItemValue = GetSumNightAllow(model, modelSum);
                        modelSum.宿日直手当計 = decItemValue;
                        break;
                    // 諸手当（計）
                    case "JA99":        // JA99
                        decItemValue = GetSumVariousAllow(model, modelSum);
                        modelSum.諸手当計 = decItemValue;
                        break;
                    // 諸控除（計）
                    case "JB99":        // JB99
                        decItemValue = GetSumVariousDeduction(model, modelSum);
                        modelSum.諸控除計 = decItemValue;
                        break;
                    // 時間外手当（計）
                    case "CM99":        // CM99
                        decItemValue = GetSumOutHourAllow(model, modelSum);
                        modelSum.時間外手当計 = decItemValue;
                        break;
                    // 超過割増残業手当（計）
                    case "CR99":        // CR99
                        decItemValue = GetSumExOvertimeAllow(model, modelSum);
                        modelSum.超過割増残業手当計 = decItemValue;
                        break;
                    // 無給休暇控除（計）
                    case "DM99":        // DM99
                        decItemValue = GetSumUnpaidLeaveDeduction(model, modelSum);
                        modelSum.無給休暇控除計 = decItemValue;
                        break;
                    // 労保管掌外額の加算
                    case "KA30":        // KA30
                        decItemValue = GetSumRouhoNotIncluded(model, modelSum);
                        modelSum.労保算定除外 = decItemValue;
                        break;
                    // 社保管掌外額の加算
                    case "KB30":        // KB30
                        decItemValue = GetSumSyahoNotIncluded(model, modelSum);
                        modelSum.社保算定除外 = decItemValue;
                        break;
                    // 源泉支給額
                    case "LB30":        // LB30
                        decItemValue = GetSumGensenAmount(model, modelSum);
                        modelSum.源泉支給額 = decItemValue;
                        break;
                    // 支給額合計
                    case "ZC30":        // ZC30 
                        decItemValue = GetSumShikyu(model, modelSum);
                        modelSum.支給額合計 = decItemValue;
                        break;
                    // 健康保険料（計）
                    case "MA99":        // MA99
                        decItemValue = GetSumSyahoKenpoTotal(model, modelSum);
                        modelSum.健康保険料計 = decItemValue;
                        break;
                    // 雇用保険料
                    case "ME40":        // ME40
                        decItemValue = GetSumSyahoKoho(model, modelSum);
                        modelSum.雇用保険料 = decItemValue;
                        break;
                    // 社保合計
                    case "MZ40":        // MZ40
                        decItemValue = GetSumSyaho(model, modelSum);
                        modelSum.社会保険料合計 = decItemValue;
                        break;
                    // 非課税通勤手当等
                    case "LA30":        // LA30
                        decItemValue = GetSumNoTaxAmount(model, modelSum);
                        modelSum.非課税通勤手当等 = decItemValue;
                        break;
                    // 課税対象額
                    case "NA40":        // NA40
                        decItemValue = GetSumTaxAmount(model, modelSum);
                        modelSum.課税対象額 = decItemValue;
                        break;
                    // 源泉所得税（計）
                    case "NB40":        // NB40
                        decItemValue = GetSumGensenTax(model, modelSum);
                        modelSum.源泉所得税 = decItemValue;
                        break;
                    // 控除額合計
                    case "ZC40":        // ZC40
                        decItemValue = GetSumDeduction(model, modelSum);
                        modelSum.控除額合計 = decItemValue;
                        break;
                    // 差引支給額
                    case "ZD30":        // ZD30
                        decItemValue = GetSumTotal(model, modelSum);
                        modelSum.差引支給額 = decItemValue;
                        break;
                    default:
                        // Entries that are not totals are skipped before the compare-and-write
                        // step, so their values and change flags are not touched here.
                        continue;
                }

                // 項目値
                if (decItemValue != model.項目値.toDecimal())
                {
                    model.変更有無 = true;
                    model.項目値 = decItemValue;
                }
            }

            // 給与支給情報
            ThisCalc.KyData.支給額合計 = modelSum.支給額合計.toLong();
            ThisCalc.KyData.社保算定除外 = modelSum.社保算定除外.toLong();
            // The social-insurance and labour-insurance bases are payment total minus the matching
            // exclusion; for example, 300000 minus 20000 gives 280000. They are not the sums from
            // step 2.
            ThisCalc.KyData.社保算定額合計 = modelSum.支給額合計.toLong() - modelSum.社保算定除外.toLong();
            ThisCalc.KyData.労保算定除外 = modelSum.労保算定除外.toLong();
            ThisCalc.KyData.労保算定額合計 = modelSum.支給額合計.toLong() - modelSum.労保算定除外.toLong();
            // The taxable total takes the withholding payment amount, which the LB30 case may have
            // replaced during this step.
            ThisCalc.KyData.課税額合計 = modelSum.源泉支給額.toLong();
            ThisCalc.KyData.非課税額合計 = modelSum.非課税通勤手当等.toLong();
            ThisCalc.KyData.固定的賃金合計 = modelSum.固定的賃金合計.toLong();
            ThisCalc.KyData.固定的賃金変動差異 = modelSum.固定的賃金変動差異.toLong();
            // A positive difference gives "1" and a negative one gives "2"; when the difference is
            // zero the class is left as it was, not reset.
            if (ThisCalc.KyData.固定的賃金変動差異.toLong() > 0)
            {
                ThisCalc.KyData.固定的賃金変動区分 = "1";
            }
            else if (ThisCalc.KyData.固定的賃金変動差異.toLong() < 0)
            {
                ThisCalc.KyData.固定的賃金変動区分 = "2";
            }
            ThisCalc.KyData.社会保険料合計 = modelSum.社会保険料合計.toLong();
            // The after-social-insurance figure is filled from the taxable amount computed by the
            // NA40 total.
            ThisCalc.KyData.社保控除後計 = modelSum.課税対象額.toLong();
            ThisCalc.KyData.控除額合計 = modelSum.控除額合計.toLong();
            ThisCalc.KyData.差引支給額 = modelSum.差引支給額.toLong();
        }

        /// <summary>
        /// KyUtilCalcValueを取得
        /// </summary>
        /// <param name="lstItem">給与項目</param>
        /// <param name="modelKyData">給与計算パラメータ</param>
        /// <param name="dbCon">DB接続</param>
        /// <returns></returns>
        private async Task<List<KyUtilCalcValueModel>> GetKyDataItemList(
            List<KyDataItemModel> lstItem, KyDataModel? modelKyData = null, DBCommon? dbCon = null)
        {
            // Gets one entry per definition in lstItem, in the same order.
            List<KyUtilCalcValueModel> lstResult = new List<KyUtilCalcValueModel>();

            // All lists start empty, so a missing modelKyData or missing previous-month record
            // leaves entries at their defaults rather than failing.
            List<KyDataKintaiValueModel> lstKintaiValue = new List<KyDataKintaiValueModel>();
            List<KyDataTankaValueModel> lstTankaValue = new List<KyDataTankaValueModel>();
            List<KyDataShikyuValueModel> lstShikyuValue = new List<KyDataShikyuValueModel>();
            List<KyDataKoujyoValueModel> lstKoujyoValue = new List<KyDataKoujyoValueModel>();

            List<KyDataKintaiValueModel> lstKintaiPrev = new List<KyDataKintaiValueModel>();
            List<KyDataTankaValueModel> lstTankaPrev = new List<KyDataTankaValueModel>();
            List<KyDataShikyuValueModel> lstShikyuPrev = new List<KyDataShikyuValueModel>();
            List<KyDataKoujyoValueModel> lstKoujyoPrev = new List<KyDataKoujyoValueModel>();

            // Gives each entry its index in lstItem as 配列番号.
            int pos = 0;

            // 当月の給与支給項目
            if (modelKyData != null)
            {
                lstKintaiValue = await KyUtil.GetKyDataKintaiValueList(modelKyData.CustomerId, modelKyData.事業所SEQ, modelKyData.支給月度,
                                                                    modelKyData.個人SEQ, modelKyData.体系グループSEQ, dbCon);

                lstTankaValue = await KyUtil.GetKyDataTankaValueList(modelKyData.CustomerId, modelKyData.事業所SEQ, modelKyData.支給月度,
                                                                    modelKyData.個人SEQ, modelKyData.体系グループSEQ, dbCon);

                lstShikyuValue = await KyUtil.GetKyDataShikyuValueList(modelKyData.CustomerId, modelKyData.事業所SEQ, modelKyData.支給月度,
                                                                    modelKyData.個人SEQ, modelKyData.体系グループSEQ, dbCon);

                lstKoujyoValue = await KyUtil.GetKyDataKoujyoValueList(modelKyData.CustomerId, modelKyData.事業所SEQ, modelKyData.支給月度,
                                                                    modelKyData.個人SEQ, modelKyData.体系グループSEQ, dbCon);
            }

            // 前月情報
            KyUtilCalcValueModel cnt;
            // Reads ThisParam.支給月度 as yyyyMM: the first four characters are the year and the last
            // two the month. A January month therefore rolls back to December of the year before
            // through AddMonths, and the result is formatted again as yyyyMM.
            DateTime dtPrev = new DateTime(KyUtil.Left(ThisParam.支給月度, 4).toInt(), 
                                            KyUtil.Right(ThisParam.支給月度, 2).toInt(), 1);
            dtPrev = dtPrev.AddMonths(-1);
            string strPrevMonth = dtPrev.ToString("yyyyMM");
            KyDataModel modelPrev = await KyUtil.GetKyDataModel(ThisParam.CustomerId, ThisParam.事業所SEQ, strPrevMonth,
                                                                ThisParam.個人SEQ, ThisParam.体系グループSEQ, dbCon);
            // When there is no previous-month record, the previous lists stay empty and 前月項目値 is
            // not set for any entry.
            if (modelPrev != null)
            {
                lstKintaiPrev = await KyUtil.GetKyDataKintaiValueList(modelPrev.CustomerId, modelPrev.事業所SEQ, modelPrev.支給月度,
                                                                    modelPrev.個人SEQ, modelPrev.体系グループSEQ, dbCon);

                lstTankaPrev = await KyUtil.GetKyDataTankaValueList(modelPrev.CustomerId, modelPrev.事業所SEQ, modelPrev.支給月度,
                                                                    modelPrev.個人SEQ, modelPrev.体系グループSEQ, dbCon);

                lstShikyuPrev = await KyUtil.GetKyDataShikyuValueList(modelPrev.CustomerId, modelPrev.事業所SEQ, modelPrev.支給月度,
                                                                    modelPrev.個人SEQ, modelPrev.体系グループSEQ, dbCon);

                lstKoujyoPrev = await KyUtil.GetKyDataKoujyoValueList(modelPrev.CustomerId, modelPrev.事業所SEQ, modelPrev.支給月度,
                                                                    modelPrev.個人SEQ, modelPrev.体系グループSEQ, dbCon);
            }

            foreach (KyDataItemModel model in lstItem)
            {
                // 項目値モデル
                cnt = new KyUtilCalcValueModel();
                cnt.CustomerId = ThisParam.CustomerId.toString();
                cnt.事業所SEQ = ThisParam.事業所SEQ.toInt();
                cnt.支給月度 = ThisParam.支給月度.toString();
                cnt.個人SEQ = ThisParam.個人SEQ.toInt();
                cnt.体系グループSEQ = ThisParam.体系グループSEQ.toInt();
                cnt.項目SEQ = model.項目SEQ.toInt();
                cnt.配列番号 = pos;
                cnt.項目分類 = model.項目分類.toString();
                cnt.項目タイプ = model.項目タイプ.toString();
                cnt.項目名称 = model.項目名称.toString();
                cnt.項目値 = 0;
                cnt.項目手入力有無 = "0";
                cnt.固定的賃金変動区分 = "0";
                cnt.固定的賃金変動差異 = 0;
                cnt.日割り計算有無 = "0";
                cnt.他項目加算区分 = "0";
                cnt.他項目加算前項目値 = 0;

                // The item class chooses the source: "1" attendance, "2" unit price, "3" payment,
                // "4" deduction. Any other class keeps the defaults and gets no previous-month
                // value.
                switch (model.項目分類.toString())
                {
                    // 勤休
                    case "1":
                        if (lstKintaiValue != null)
                        {
                            foreach (KyDataKintaiValueModel modelValue in lstKintaiValue)
                            {
                                // These loops do not break on a match, so when several rows share
                                // a SEQ the last row's values are the ones kept.
                                if (modelValue.項目SEQ.toInt() == model.項目SEQ.toInt())
                                {
                                    cnt.項目値 = modelValue.項目値.toDecimal();
                                    // The manual flag is copied only when it is "1"; any other
                                    // stored value leaves the default "0".
                                    if (modelValue.項目手入力有無.toString() == "1")
                                    {
                                        cnt.項目手入力有無 = modelValue.項目手入力有無.toString();
                                    }
                                }
                            }
                        }
                        if (lstKintaiPrev != null)
                        {
                            foreach (KyDataKintaiValueModel modelValue in lstKintaiPrev)
                            {
                                if (modelValue.項目SEQ.toInt() == model.項目SEQ.toInt())
                                {
                                    cnt.前月項目値 = modelValue.項目値.toDecimal();
                                }
                            }
                        }
                        break;
                    // 単価
                    case "2":
                        if (lstTankaValue != null)
                        {
                            foreach (KyDataTankaValueModel modelValue in lstTankaValue)
                            {
                                if (modelValue.項目SEQ.toInt() == model.項目SEQ.toInt())
                                {
                                    cnt.項目値 = modelValue.項目値.toDecimal();
                                    if (modelValue.項目手入力有無.toString() == "1")
                                    {
                                        cnt.項目手入力有無 = modelValue.項目手入力有無.toString();
                                    }
                                    // Only "1" or "2" replaces the default change class, but the
                                    // change difference is copied from every matching row.
                                    if (modelValue.固定的賃金変動区分.toString() == "1" ||
                                        modelValue.固定的賃金変動区分.toString() == "2")
                                    {
                                        cnt.固定的賃金変動区分 = modelValue.固定的賃金変動区分.toString();
                                    }
                                    cnt.固定的賃金変動差異 = modelValue.固定的賃金変動差異.toDecimal();
                                }
                            }
                        }
                        if (lstTankaPrev != null)
                        {
                            foreach (KyDataTankaValueModel modelValue in lstTankaPrev)
                            {
                                if (modelValue.項目SEQ.toInt() == model.項目SEQ.toInt())
                                {
                                    cnt.前月項目値 = modelValue.項目値.toDecimal();
                                }
                            }
                        }
                        break;
                    // 支給
                    case "3":
                        if (lstShikyuValue != null)
                        {
                            foreach (KyDataShikyuValueModel modelValue in lstShikyuValue)
                            {
                                if (modelValue.項目SEQ.toInt() == model.項目SEQ.toInt())
                                {
                                    cnt.項目値 = modelValue.項目値.toDecimal();
                                    if (modelValue.項目手入力有無.toString() == "1")
                                    {
                                        cnt.項目手入力有無 = modelValue.項目手入力有無.toString();
                                    }
                                    if (modelValue.固定的賃金変動区分.toString() == "1" ||
                                        modelValue.固定的賃金変動区分.toString() == "2")
                                    {
                                        cnt.固定的賃金変動区分 = modelValue.固定的賃金変動区分.toString();
                                    }
                                    cnt.固定的賃金変動差異 = modelValue.固定的賃金変動差異.toDecimal();
                                    // The pro-rata flag is copied only when it is "1", as with the
                                    // manual flag.
                                    if (modelValue.日割り計算有無.toString() == "1")
                                    {
                                        cnt.日割り計算有無 = modelValue.日割り計算有無.toString();
                                    }
                                    // Class "1" or "2" copies both the class and the value before
                                    // addition; any other class leaves both at their defaults.
                                    if (modelValue.他項目加算区分.toString() == "1" ||
                                        modelValue.他項目加算区分.toString() == "2")
                                    {
                                        cnt.他項目加算区分 = modelValue.他項目加算区分.toString();
                                        cnt.他項目加算前項目値 = modelValue.他項目加算前項目値.toDecimal();
                                    }
                                }
                            }
                        }
                        if (lstShikyuPrev != null)
                        {
                            foreach (KyDataShikyuValueModel modelValue in lstShikyuPrev)
                            {
                                if (modelValue.項目SEQ.toInt() == model.項目SEQ.toInt())
                                {
                                    cnt.前月項目値 = modelValue.項目値.toDecimal();
                                }
                            }
                        }
                        break;
                    // 控除
                    case "4":
                        if (lstKoujyoValue != null)
                        {
                            foreach (KyDataKoujyoValueModel modelValue in lstKoujyoValue)
                            {
                                if (modelValue.項目SEQ.toInt() == model.項目SEQ.toInt())
                                {
                                    cnt.項目値 = modelValue.項目値.toDecimal();
                                    if (modelValue.項目手入力有無.toString() == "1")
                                    {
                                        cnt.項目手入力有無 = modelValue.項目手入力有無.toString();
                                    }
                                    // Deduction rows bring the manual and pro-rata flags but no
                                    // fixed-pay or other-item addition fields.
                                    if (modelValue.日割り計算有無.toString() == "1")
                                    {
                                        cnt.日割り計算有無 = modelValue.日割り計算有無.toString();
                                    }
                                }
                            }
                        }
                        if (lstKoujyoPrev != null)
                        {
                            foreach (KyDataKoujyoValueModel modelValue in lstKoujyoPrev)
                            {
                                if (modelValue.項目SEQ.toInt() == model.項目SEQ.toInt())
                                {
                                    cnt.前月項目値 = modelValue.項目値.toDecimal();
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
                // Attaches the definition so the calculation methods can read type, class and
                // input settings from each entry.
                cnt.Item = model;

                lstResult.Add(cnt);
                // Advances the index for the next definition.
                pos += 1;
            }

            return (lstResult);
        }

        /// <summary>
        /// 項目値を取得＆設定する
        /// </summary>
        /// <param name="strItemClass">項目分類</param>
        /// <param name="strItemType">項目タイプ</param>
        /// <param name="bolConvTime">時間変換有無</param>
        /// <param name="bolPrevValue">前月の項目値か：true 指定月の項目値か：false</param>
        /// <returns>項目値</returns>
        private decimal GetSetItemValueForType(string strItemClass, string strItemType, bool bolConvTime = false, bool bolPrevValue = false)
        {
            // Returned as is when no entry matches, so a missing item reads as 0.
            decimal decItemValue = 0;

            if (ThisCalc.KyValue == null)
            {
                return (0);
            }

            // The first entry that matches class and type decides the result; later matches are
            // never examined.
            foreach (KyUtilCalcValueModel model in ThisCalc.KyValue)
            {
                if (model.Item == null)
                {
                    continue;
                }

                // 項目分類と項目タイプが一致、但し入力区分は「0：指定なし」以外
                if (model.Item.項目分類.toString() == strItemClass.toString() &&
                    model.Item.項目タイプ.toString() == strItemType.toString())
                {
                    // A matching item with input class "0" ends the search and yields 0, even if a
                    // later entry also matches.
                    if (model.Item.入力区分.toString() == "0")
                    {
                        break;
                    }

                    // Chooses between the previous-month value and the current value, which are
                    // both stored on the same entry.
                    if (bolPrevValue)
                    {
                        decItemValue = model.前月項目値.toDecimal();
                    }
                    else
                    {
                        decItemValue = model.項目値.toDecimal();
                    }

                    // 入力単位が「03：時間」、「04：分」で、時間変換有無が「y」
                    if ((model.Item.入力単位.toString() == "03" || model.Item.入力単位.toString() == "04") && bolConvTime)
                    {
                        decItemValue /= 60;
                    }

                    break;
                }
            }

            return (decItemValue);
        }

        /// <summary>
        /// 項目値を取得＆設定する
        /// </summary>
        /// <param name="strItemClass">項目分類</param>
        /// <param name="strItemSetId">項目セットID</param>
        /// <param name="intItemSetSeq">項目セット連番</param>
        /// <param name="bolConvTime">時間変換有無</param>
        /// <param name="bolPrevValue">前月の項目値か：true 指定月の項目値か：false</param>
        /// <returns>項目値</returns>
        private decimal GetSetItemValueForSet(string strItemClass, string strItemSetId, int intItemSetSeq, bool bolConvTime = false, bool bolPrevValue = false)
        {
            // Same lookup as GetSetItemValueForType but keyed by set ID and set number; it returns
            // 0 when nothing matches.
            decimal decItemValue = 0;

            if (ThisCalc.KyValue == null)
            {
                return (0);
            }

            foreach (KyUtilCalcValueModel model in ThisCalc.KyValue)
            {
                if (model.Item == null)
                {
                    continue;
                }

                if (model.Item.項目分類.toString() == strItemClass.toString() &&
                    model.Item.項目セットID.toString() == strItemSetId.toString() &&
                    model.Item.項目セット連番.toInt() == intItemSetSeq)
                {
                    // An input class of "0" on the first match yields 0 and ends the search.
                    if (model.Item.入力区分.toString() == "0")
                    {
                        break;
                    }

                    if (bolPrevValue)
                    {
                        decItemValue = model.前月項目値.toDecimal();
                    }
                    else
                    {
                        decItemValue = model.項目値.toDecimal();
                    }

                    // Divides by 60 for units "03" and "04" when bolConvTime is set, as in the
                    // type lookup.
                    if ((model.Item.入力単位.toString() == "03" || model.Item.入力単位.toString() == "04") && bolConvTime)
                    {
                        decItemValue /= 60;
                    }

                    break;
                }
            }

            return (decItemValue);
        }

        /// <summary>
        /// 項目値を取得＆設定する
        /// </summary>
        /// <param name="strItemClass">項目分類</param>
        /// <param name="intItemSeq">項目SEQ</param>
        /// <param name="bolConvTime">時間変換有無</param>
        /// <param name="bolPrevValue">前月の項目値か：true 指定月の項目値か：false</param>
        /// <returns>項目値</returns>
        private decimal GetSetItemValueForSeq(string strItemClass, int intItemSeq, bool bolConvTime = false, bool bolPrevValue = false)
        {
            // Same lookup keyed by class and item SEQ; it returns 0 when nothing matches or the
            // match has input class "0".
            decimal decItemValue = 0;

            if (ThisCalc.KyValue == null)
            {
                return (0);
            }

            foreach (KyUtilCalcValueModel model in ThisCalc.KyValue)
            {
                if (model.Item == null)
                {
                    continue;
                }

                if (model.Item.項目分類.toString() == strItemClass.toString() &&
                    model.Item.項目SEQ.toInt() == intItemSeq)
                {
                    if (model.Item.入力区分.toString() == "0")
                    {
                        break;
                    }

                    if (bolPrevValue)
                    {
                        decItemValue = model.前月項目値.toDecimal();
                    }
                    else
                    {
                        decItemValue = model.項目値.toDecimal();
                    }

                    // Divides by 60 for units "03" and "04" when bolConvTime is set; for example,
                    // 45 becomes 0.75.
                    if ((model.Item.入力単位.toString() == "03" || model.Item.入力単位.toString() == "04") && bolConvTime)
                    {
                        decItemValue /= 60;
                    }

                    break;
                }
            }

            return (decItemValue);
        }

        /// <summary>
        /// 給与計算結果を取得
        /// </summary>
        /// <param name="strItemClass">項目分類</param>
        /// <param name="strItemType">項目タイプ</param>
        /// <param name="bolInNone">入力区分「0：指定なし」も対象とするか</param>
        /// <returns>給与計算結果</returns>
        private KyUtilCalcValueModel? GetKyUtilCalcValueModelForType(string strItemClass, string strItemType, bool bolInNone = false)
        {
            // Null is returned when the list is missing, nothing matches, or the first match is
            // excluded by its input class.
            KyUtilCalcValueModel? modelResult = null;

            if (ThisCalc.KyValue == null)
            {
                return (modelResult);
            }

            foreach (KyUtilCalcValueModel model in ThisCalc.KyValue)
            {
                if (model.Item == null)
                {
                    continue;
                }

                // 項目分類と項目タイプが一致、但し入力区分は「0：指定なし」以外
                if (model.Item.項目分類.toString() == strItemClass.toString() &&
                    model.Item.項目タイプ.toString() == strItemType.toString())
                {
                    // Unless bolInNone is set, a first match with input class "0" returns null
                    // instead of searching further.
                    if (!bolInNone && model.Item.入力区分.toString() == "0")
                    {
                        break;
                    }

                    // Returns the entry held in ThisCalc.KyValue itself, so changes the caller
                    // makes to it show up in later calculations.
                    return (model);
                }
            }

            return (modelResult);
        }

        /// <summary>
        /// 給与計算結果を取得
        /// </summary>
        /// <param name="strItemClass">項目分類</param>
        /// <param name="strItemSetId">項目セットID</param>
        /// <param name="intItemSetSeq">項目セット連番</param>
        /// <param name="bolInNone">入力区分「0：指定なし」も対象とするか</param>
        /// <returns>給与計算結果</returns>
        private KyUtilCalcValueModel? GetKyUtilCalcValueModelForSet(string strItemClass, string strItemSetId, int intItemSetSeq, bool bolInNone = false)
        {
            // Same as the type lookup but keyed by set ID and set number; it returns null when
            // nothing matches.
            KyUtilCalcValueModel? modelResult = null;

            if (ThisCalc.KyValue == null)
            {
                return (modelResult);
            }

            foreach (KyUtilCalcValueModel model in ThisCalc.KyValue)
            {
                if (model.Item == null)
                {
                    continue;
                }

                if (model.Item.項目分類.toString() == strItemClass.toString() &&
                    model.Item.項目セットID.toString() == strItemSetId.toString() &&
                    model.Item.項目セット連番.toInt() == intItemSetSeq)
                {
                    // Unless bolInNone is set, a first match with input class "0" returns null
                    // instead of searching further.
                    if (!bolInNone && model.Item.入力区分.toString() == "0")
                    {
                        break;
                    }

                    // Returns the entry from the shared list, not a copy, so the caller can change
                    // values used by later calculations.
                    return (model);
                }
            }

            return (modelResult);
        }
    }
}
