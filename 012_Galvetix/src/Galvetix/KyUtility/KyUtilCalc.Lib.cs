/*
 * Computes allowance amounts and summary totals for one payroll calculation, reading shared state
 * on ThisCalc (KyCalcBasis, KyValue, KyDataSet) and the masters PerfAttendanceList, FmAllowanceMst
 * and KjnMaster. The GetAmount methods each return one allowance, mostly rounded with the given
 * item's まるめ方法 and 小数部桁数, and return zero when the basis or the needed master is missing or the
 * employee's flag is off. The two SetAmount...ForSp methods fold other items' amounts into a
 * special item through SetItemValue, first clearing the 他項目加算区分 markers and then recording each
 * item's value before addition in 他項目加算前項目値. Each GetSum method returns the item's own 項目値 when
 * KyUtil.IsItemSystemAuto is false and otherwise derives a total from a KyUtilCalcSumModel, some
 * also pulling other item values by category and type code.
 */
using Ns.Common;
using Galvetix.KyModel;

namespace Galvetix.KyUtility;

public partial class KyUtilCalc
{
    #region 手当金額

    /// <summary>
    /// 有休休暇手当金額
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    private decimal GetAmountPaidLeaveAllow(KyDataItemModel item)
    {
        decimal ret = 0;                //戻り値
        decimal healthInsFee;           //健康保険料
        decimal carSpcAmt;              //車通特別
        decimal careInsFee;             //介護保険料
        decimal avgWage;                //平均賃金
        decimal paidLeaveWage;          //有休休暇賃金

        // Returning zero when there is no calculation basis means a caller such as
        // SetAmountBaseSalaryForSp adds nothing for this part.
        if (ThisCalc.KyCalcBasis == null)
        {
            return decimal.Zero;
        }

        // Only 給与区分 "3" and "4" produce an amount; every other class yields zero before any item
        // value is read.
        if (NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) != "3"
            && NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) != "4")
        {
            return decimal.Zero;
        }

        // The local variable names are only labels; the formulas below act on whatever values the
        // category "1" and "2" lookups for HA10, HB10, BE10 and BA20 return.
        healthInsFee = this.GetSetItemValueForType("1", "HA10");
        carSpcAmt = this.GetSetItemValueForType("1", "HB10");
        careInsFee = this.GetSetItemValueForType("1", "BE10", true);
        avgWage = this.GetSetItemValueForType("2", "BA20");

        // Class "3" computes (HB10 / BE10 + HA10) × BA20, e.g. HB10 10, BE10 4, HA10 2 and BA20
        // 8000 give (2.5 + 2) × 8000 = 36000.
        if (NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "3")
        {
            paidLeaveWage = 0;

            // A zero BE10 skips the division, which would otherwise throw DivideByZeroException on
            // decimal, so the factor becomes HA10 alone.
            if (careInsFee != 0)
            {
                paidLeaveWage = carSpcAmt / careInsFee;
            }

            paidLeaveWage = paidLeaveWage + healthInsFee;

            ret = avgWage * paidLeaveWage;
        }
        else if (NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "4")
        {
            // Class "4" computes (HA10 × BE10 + HB10) × BA20, e.g. HA10 2, BE10 4, HB10 1 and BA20
            // 8000 give 9 × 8000 = 72000; there is no division here, so no zero guard is needed.
            paidLeaveWage = healthInsFee * careInsFee;
            paidLeaveWage = paidLeaveWage + carSpcAmt;

            ret = avgWage * paidLeaveWage;
        }

        // Rounding follows the item passed in, so when SetAmountBaseSalaryForSp calls this with
        // its own item the result carries that item's rounding settings.
        return KyUtil.Rounding(ret, item.まるめ方法, item.小数部桁数);
    }

    /// <summary>
    /// 特別休暇手当金額
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    private decimal GetAmountSpecialLeaveAllow(KyDataItemModel item)
    {
        decimal ret = 0;            //戻り値
        decimal shushokuFee;        //就職手当
        decimal careInsFee;         //介護保険料
        decimal avgWage;            //平均賃金

        if (ThisCalc.KyCalcBasis == null)
        {
            return decimal.Zero;
        }

        // The same 給与区分 gate as the paid leave amount applies, so both leave amounts are zero for
        // any other class.
        if (NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) != "3"
            && NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) != "4")
        {
            return decimal.Zero;
        }

        shushokuFee = this.GetSetItemValueForType("1", "HC10");
        careInsFee = this.GetSetItemValueForType("1", "BE10", true);
        avgWage = this.GetSetItemValueForType("2", "BA20");

        // Class "3" gives BA20 × HC10; class "4" gives BA20 × HC10 × BE10, e.g. 8000 × 2 × 1.5 =
        // 24000.
        if (NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "3")
        {
            ret = avgWage * shushokuFee;
        }
        else if (NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "4")
        {
            ret = shushokuFee * careInsFee;
            ret = avgWage * ret;
        }

        return KyUtil.Rounding(ret, item.まるめ方法, item.小数部桁数);
    }

    /// <summary>
    /// 皆勤手当金額
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    private decimal GetAmountPerfAtsAllow(KyDataItemModel item)
    {
        decimal ret = 0;                //戻り値
        int cnt = 0;                    //カウンタ
        var perfAttendanceMst           //皆勤手当マスタ
            = new PerfAttendanceMstModel();
        decimal workdays = 0;           //出勤日数
        decimal absence = 0;            //欠勤日数
        decimal lateTime = 0;           //遅早時間
        decimal lateCnt = 0;            //遅早回数
        decimal avgWage;                //平均賃金

        bool matchFullyPerf;            //皆勤手当対象であるフラグ

        // Both the basis and the attendance table are required; a null list yields zero instead of
        // an empty loop.
        if (ThisCalc.KyCalcBasis == null || PerfAttendanceList == null)
        {
            return decimal.Zero;
        }

        // The employee must have 精皆勤対象有無 set to "1" for any amount.
        if (NsConvert.toString(ThisCalc.KyCalcBasis.精皆勤対象有無) != "1")
        {
            return decimal.Zero;
        }

        // The base amount is read by this item's own set ID and set number, so each set entry of
        // this allowance uses the matching category "2" value.
        avgWage = this.GetSetItemValueForSet("2", item.項目セットID, item.項目セット連番);

        // PerfAttendanceList is walked in its stored order: the first entry fixes the mode and the
        // counts are gathered once, then each entry of that mode is tested as a threshold until
        // one matches.
        foreach (var perfAttendance in PerfAttendanceList)
        {
            cnt += 1;

            // Only on the first pass are counts accumulated; that entry stays in perfAttendanceMst
            // and its 有給フラグ and 特休フラグ decide whether HA10, DM10 and HC10 values are counted.
            if (cnt == 1)
            {
                perfAttendanceMst = perfAttendance;
                // Mode "1" sums attendance-type values (BC10, BH10, CG10, CI10, CK10, plus the
                // flagged leave types) into workdays.
                if (NsConvert.toString(perfAttendanceMst.出勤使用フラグ) == "1")
                {
                    if (ThisCalc.KyValue != null)
                    {
                        // Only values with an Item in category "1" are counted; a null KyValue
                        // leaves every count at zero, so later thresholds compare against zero.
                        foreach (var calcValue in ThisCalc.KyValue)
                        {
                            if (calcValue.Item != null
                                && NsConvert.toString(calcValue.Item.項目分類) == "1")
                            {
                                if (NsConvert.toString(calcValue.Item.項目タイプ) == "BC10" ||
                                    NsConvert.toString(calcValue.Item.項目タイプ) == "BH10" ||
                                    NsConvert.toString(calcValue.Item.項目タイプ) == "CG10" ||
                                    NsConvert.toString(calcValue.Item.項目タイプ) == "CI10" ||
                                    NsConvert.toString(calcValue.Item.項目タイプ) == "CK10")
                                {
                                    workdays = workdays + NsConvert.toDecimal(calcValue.項目値);
                                }
                                else if (NsConvert.toString(calcValue.Item.項目タイプ) == "HA10"
                                    && NsConvert.toString(perfAttendanceMst.有給フラグ) == "1")
                                {
                                    workdays = workdays + NsConvert.toDecimal(calcValue.項目値);
                                }
                                else if (NsConvert.toString(calcValue.Item.項目タイプ) == "DM10"
                                    || NsConvert.toString(calcValue.Item.項目タイプ) == "HC10")
                                {
                                    if (NsConvert.toString(perfAttendanceMst.特休フラグ) == "1")
                                    {
                                        workdays = workdays + NsConvert.toDecimal(calcValue.項目値);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Any other mode gathers three separate figures instead: absence days (DA10
                    // and the flagged leave types), late/early time and late/early count.
                    if (ThisCalc.KyValue != null)
                    {
                        foreach (var calcValue in ThisCalc.KyValue)
                        {
                            if (calcValue.Item != null
                                && NsConvert.toString(calcValue.Item.項目分類) == "1")
                            {
                                if (NsConvert.toString(calcValue.Item.項目タイプ) == "DA10")
                                {
                                    absence = absence + NsConvert.toDecimal(calcValue.項目値);
                                }
                                else if (NsConvert.toString(calcValue.Item.項目タイプ) == "HA10"
                                    && NsConvert.toString(perfAttendanceMst.有給フラグ) == "1")
                                {
                                    absence = absence + NsConvert.toDecimal(calcValue.項目値);
                                }
                                else if (NsConvert.toString(calcValue.Item.項目タイプ) == "DM10" || NsConvert.toString(calcValue.Item.項目タイプ) == "HC10")
                                {
                                    if (NsConvert.toString(perfAttendanceMst.特休フラグ) == "1")
                                    {
                                        absence = absence + NsConvert.toDecimal(calcValue.項目値);
                                    }
                                }
                                else if (NsConvert.toString(calcValue.Item.項目タイプ) == "DB10"
                                        || NsConvert.toString(calcValue.Item.項目タイプ) == "DD10"
                                        || NsConvert.toString(calcValue.Item.項目タイプ) == "DF10"
                                        || NsConvert.toString(calcValue.Item.項目タイプ) == "DH10"
                                        || NsConvert.toString(calcValue.Item.項目タイプ) == "DJ10")
                                {
                                    //入力単位が時間なら
                                    if (NsConvert.toString(calcValue.Item.入力単位) == "02")
                                    {
                                        // A 入力単位 of "02" multiplies the value by 60 before adding,
                                        // so hour-unit entries and entries in other units are
                                        // summed into one lateTime figure.
                                        lateTime = lateTime + (NsConvert.toDecimal(calcValue.項目値) * 60);
                                    }
                                    else
                                    {
                                        lateTime = lateTime + NsConvert.toDecimal(calcValue.項目値);
                                    }
                                }
                                else if (NsConvert.toString(calcValue.Item.項目タイプ) == "DC10"
                                        || NsConvert.toString(calcValue.Item.項目タイプ) == "DE10"
                                        || NsConvert.toString(calcValue.Item.項目タイプ) == "DG10"
                                        || NsConvert.toString(calcValue.Item.項目タイプ) == "DI10"
                                        || NsConvert.toString(calcValue.Item.項目タイプ) == "DK10")
                                {
                                    lateCnt = lateCnt + NsConvert.toDecimal(calcValue.項目値);
                                }
                            }
                        }
                    }
                }
            }
            else if (NsConvert.toString(perfAttendance.出勤使用フラグ) != NsConvert.toString(perfAttendanceMst.出勤使用フラグ))
            {
                continue;
            }

            // The thresholds tested here come from the entry of the current pass. The loop stops
            // at the first entry that qualifies, so only one 掛率 is ever applied.
            if (NsConvert.toString(perfAttendanceMst.出勤使用フラグ) == "1")
            {
                // Mode "1" matches when workdays reach the entry's 出勤日数, e.g. 20 counted days
                // against entries of 22 then 20 match the second entry.
                if (workdays >= NsConvert.toDecimal(perfAttendance.出勤日数))
                {
                    ret = avgWage * NsConvert.toDecimal(perfAttendance.掛率);
                    break;
                }
            }
            else
            {
                // An entry fails when any of its flagged limits is greater than the accumulated
                // figure; unflagged limits are ignored, so an entry with no flags set matches at
                // once.
                matchFullyPerf = true;
                if (NsConvert.toString(perfAttendance.欠勤日数フラグ) == "1" && NsConvert.toDecimal(perfAttendance.欠勤日数) > absence)
                {
                    matchFullyPerf = false;
                }

                if (NsConvert.toString(perfAttendance.遅早時間フラグ) == "1" && NsConvert.toDecimal(perfAttendance.遅早時間) > lateTime)
                {
                    matchFullyPerf = false;
                }

                if (NsConvert.toString(perfAttendance.遅早回数フラグ) == "1" && NsConvert.toDecimal(perfAttendance.遅早回数) > lateCnt)
                {
                    matchFullyPerf = false;
                }

                if (matchFullyPerf)
                {
                    // When no entry matches, ret stays zero and the rounded result is zero.
                    ret = avgWage * NsConvert.toDecimal(perfAttendance.掛率);
                    break;
                }
            }
        }

        return KyUtil.Rounding(ret, item.まるめ方法, item.小数部桁数);
    }

    /// <summary>
    /// 家族手当金額
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    private decimal GetAmountFamliyAllow(KyDataItemModel item)
    {
        decimal ret = 0;                //戻り値

        // FmAllowanceMst holds the per-person rates; without it or the basis the allowance is
        // zero.
        if (ThisCalc.KyCalcBasis == null || FmAllowanceMst == null)
        {
            return decimal.Zero;
        }

        if (NsConvert.toString(ThisCalc.KyCalcBasis.家族手当対象有無) != "1")
        {
            return decimal.Zero;
        }

        //配偶者あり
        if (NsConvert.toString(ThisCalc.KyCalcBasis.家族手当配偶者有無) == "1")
        {
            // Example: spouse rate 10000, first child 5000, second-and-later 3000, other 2000,
            // with a spouse, 3 children and 2 others gives 10000 + 5000 + 6000 + 4000 = 25000.
            ret = ret + NsConvert.toDecimal(FmAllowanceMst.家族手当配偶者);
        }

        //子供
        if (NsConvert.toInt(ThisCalc.KyCalcBasis.家族手当子供) > 0)
        {
            ret = ret + NsConvert.toDecimal(FmAllowanceMst.家族手当第1子);
        }

        // The first child is paid at its own rate and each further child at the second-and-later
        // rate, so 3 children add 1 × 第1子 + 2 × 第2子以降.
        if (NsConvert.toInt(ThisCalc.KyCalcBasis.家族手当子供) > 1)
        {
            ret = ret + ((NsConvert.toInt(ThisCalc.KyCalcBasis.家族手当子供) - 1) * NsConvert.toDecimal(FmAllowanceMst.家族手当第2子以降));
        }

        //その他
        if (NsConvert.toInt(ThisCalc.KyCalcBasis.家族手当その他) > 0)
        {
            // Other dependents are paid per head at one flat rate; zero or negative counts add
            // nothing.
            ret = ret + (NsConvert.toInt(ThisCalc.KyCalcBasis.家族手当その他) * NsConvert.toDecimal(FmAllowanceMst.家族手当その他));
        }

        return KyUtil.Rounding(ret, item.まるめ方法, item.小数部桁数);
    }

    /// <summary>
    /// 職位手当金額
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    private decimal GetAmountPositionAllow(KyDataItemModel item)
    {
        // Position, qualification and housing all follow one pattern: basis and KjnMaster
        // required, the employee's flag must be "1", and the KjnMaster amount is returned as
        // stored without the item's rounding.
        if (ThisCalc.KyCalcBasis == null || KjnMaster == null)
        {
            return decimal.Zero;
        }

        if (NsConvert.toString(ThisCalc.KyCalcBasis.職位対象有無) != "1")
        {
            return decimal.Zero;
        }
        return NsConvert.toDecimal(KjnMaster.役職手当);
    }

    /// <summary>
    /// 資格手当金額
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    private decimal GetAmountQualificationAllow(KyDataItemModel item)
    {
        if (ThisCalc.KyCalcBasis == null || KjnMaster == null)
        {
            return decimal.Zero;
        }

        if (NsConvert.toString(ThisCalc.KyCalcBasis.資格対象有無) != "1")
        {
            return decimal.Zero;
        }
        return NsConvert.toDecimal(KjnMaster.資格手当);
    }

    /// <summary>
    /// 住宅手当金額
    /// </summary>
    /// <param name="item"></param>
    /// <returns></returns>
    private decimal GetAmountHousingAllow(KyDataItemModel item)
    {
        if (ThisCalc.KyCalcBasis == null || KjnMaster == null)
        {
            return decimal.Zero;
        }

        if (NsConvert.toString(ThisCalc.KyCalcBasis.住宅手当対象有無) != "1")
        {
            return decimal.Zero;
        }
        return NsConvert.toDecimal(KjnMaster.住居手当);
    }

    /// <summary>
    /// 特設項目の金額を取得する
    /// 基本給関連
    /// </summary>
    /// <param name="model"></param>
    private void SetAmountBaseSalaryForSp(KyUtilCalcValueModel model)
    {
        decimal ret = 0;            //戻り値
        decimal tmpAmount = 0;      //一時格納金額
        KyUtilCalcValueModel[]      //日額
            modelWkSumDaily = new KyUtilCalcValueModel[5];

        KyUtilCalcValueModel[]      //時額
            modelWkSumTime = new KyUtilCalcValueModel[5];
        KyUtilCalcValueModel[]      //有休
            modelWkPaidLeaveAllow = new KyUtilCalcValueModel[5];

        KyUtilCalcValueModel modelWkPaidLeave;      //有給日合計
        KyUtilCalcValueModel modelWkSpecialLeave;   //特休日合計

        // Without a basis or an Item nothing is cleared or set.
        if (ThisCalc.KyCalcBasis == null || model.Item == null)
        {
            return;
        }

        //他項目加算区分クリア
        model.他項目加算区分 = "0";
        model.他項目加算前項目値 = 0;

        //有給日合計取得
        modelWkPaidLeave = this.GetKyUtilCalcValueModelForType("3", "HA30");
        if (modelWkPaidLeave != null)
        {
            modelWkPaidLeave.他項目加算区分 = "0";
            modelWkPaidLeave.他項目加算前項目値 = 0;
        }

        //特休日合計取得
        modelWkSpecialLeave = this.GetKyUtilCalcValueModelForType("3", "HC30");
        if (modelWkSpecialLeave != null)
        {
            modelWkSpecialLeave.他項目加算区分 = "0";
            modelWkSpecialLeave.他項目加算前項目値 = 0;
        }

        // Set numbers run 1 to 5 and are stored at index i, so index 0 holds set number 1.
        for (int i = 0; i < 5; i++)
        {
            modelWkSumDaily[i] = this.GetKyUtilCalcValueModelForSet("1", "BH30", i + 1);
            modelWkSumTime[i] = this.GetKyUtilCalcValueModelForSet("1", "BI30", i + 1);

            modelWkPaidLeaveAllow[i] = this.GetKyUtilCalcValueModelForSet("3", "BJ30", i + 1);
            if (modelWkPaidLeaveAllow[i] != null)
            {
                modelWkPaidLeaveAllow[i].他項目加算区分 = "0";
                modelWkPaidLeaveAllow[i].他項目加算前項目値 = 0;
            }
        }

        // A manually entered value is left untouched, after the flags above have been cleared.
        if (NsConvert.toString(model.項目手入力有無) == "1")
        {
            return;
        }

        if (KyUtil.IsInputAuto(model.Item) == false)
        {
            return;
        }

        if (NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) != "3"
            && NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) != "4")
        {
            return;
        }

        //有休関連
        if (NsConvert.toString(model.Item.有休加算区分) == "0"
            || NsConvert.toString(model.Item.有休加算区分) == "1")
        {
            // 有休加算対象区分 "0" applies to both salary classes, "1" only to 給与区分 "3", and "2" only to
            // 給与区分 "4".
            if ((NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "3"
                && (NsConvert.toString(model.Item.有休加算対象区分) == "0"
                || NsConvert.toString(model.Item.有休加算対象区分) == "1"))
                || (NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "4"
                && (NsConvert.toString(model.Item.有休加算対象区分) == "0"
                || NsConvert.toString(model.Item.有休加算対象区分) == "2")))
            {
                //有給日合計
                if (modelWkPaidLeave != null)
                {
                    tmpAmount = NsConvert.toDecimal(modelWkPaidLeave.項目値);
                    // A nonzero HA30 total is moved into this item: it is marked "2", its value is
                    // stashed in 他項目加算前項目値 and then set to 0 through SetItemValue, so the amount
                    // is moved rather than copied.
                    if (tmpAmount != 0)
                    {
                        modelWkPaidLeave.他項目加算区分 = "2";
                        modelWkPaidLeave.他項目加算前項目値 = tmpAmount;

                        this.SetItemValue(modelWkPaidLeave, 0);
                    }
                }
                else
                {
                    // Without an HA30 total the paid leave amount is computed directly, rounded
                    // with this item's settings.
                    tmpAmount = this.GetAmountPaidLeaveAllow(model.Item);
                }
                ret = ret + tmpAmount;
            }
        }

        //特休関連
        if (NsConvert.toString(model.Item.有休加算区分) == "0"
            || NsConvert.toString(model.Item.有休加算区分) == "2")
        {
            if ((NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "3"
                && (NsConvert.toString(model.Item.有休加算対象区分) == "0"
                || NsConvert.toString(model.Item.有休加算対象区分) == "1"))
                || (NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "4"
                && (NsConvert.toString(model.Item.有休加算対象区分) == "0"
                || NsConvert.toString(model.Item.有休加算対象区分) == "2")))
            {
                //特休日数合計
                if (modelWkSpecialLeave != null)
                {
                    tmpAmount = NsConvert.toDecimal(modelWkSpecialLeave.項目値);
                    // The HC30 total is moved the same way as HA30; a zero total adds nothing and
                    // leaves HC30 unmarked.
                    if (tmpAmount != 0)
                    {
                        modelWkSpecialLeave.他項目加算区分 = "2";
                        modelWkSpecialLeave.他項目加算前項目値 = tmpAmount;

                        this.SetItemValue(modelWkSpecialLeave, 0);
                    }
                }
                else
                {
                    // Without an HC30 total the special leave amount is computed directly.
                    tmpAmount = this.GetAmountSpecialLeaveAllow(model.Item);
                }
                ret = ret + tmpAmount;
            }
        }

        // For each set number with no category "3" BJ30 entry, that set's daily BH30 and hourly
        // BI30 amounts are added; a present BJ30 entry suppresses both for that set.
        for (int i = 0; i < 5; i++)
        {
            if (modelWkPaidLeaveAllow[i] == null)
            {
                //日額設定あり時
                if (modelWkSumDaily[i] != null)
                {
                    tmpAmount = this.GetAmountEtcDaily(modelWkSumDaily[i].Item);
                    ret = ret + tmpAmount;
                }

                //時間額設定あり時
                if (modelWkSumTime[i] != null)
                {
                    tmpAmount = this.GetAmountEtcTime(modelWkSumTime[i].Item);
                    ret = ret + tmpAmount;
                }
            }
        }

        //加算しないものなら加算、各項目の設定に不具合あっても
        //戻り値が0である時は実行しない
        //そうしないと、金額が0になってしまう。
        if (ret != 0)
        {
            // Example: 項目値 200000, paid leave 8000 and one daily amount 3000 give ret 11000, so
            // the item is marked "1", 他項目加算前項目値 becomes 200000 and the value 211000.
            model.他項目加算区分 = "1";
            model.他項目加算前項目値 = NsConvert.toDecimal(model.項目値);
            this.SetItemValue(model, NsConvert.toDecimal(model.項目値) + ret);
        }
    }

    /// <summary>
    /// 特設項目金額
    /// 宿日直関連
    /// </summary>
    /// <param name="model"></param>
    private void SetAmountNightAllowForSp(KyUtilCalcValueModel model)
    {
        decimal ret = 0;        //戻り値
        decimal tmpAmount = 0;  //一時格納金額

        KyUtilCalcValueModel[]
            modelWkNightAllowRatio = new KyUtilCalcValueModel[9];

        KyUtilCalcValueModel[]
            modelCalcNightAllow = new KyUtilCalcValueModel[9];

        // Without a basis or an Item nothing is cleared or set.
        if (ThisCalc.KyCalcBasis == null || model.Item == null)
        {
            return;
        }

        // Only the item at set number 1 gathers the others; items at any other set number return
        // before their flags are cleared.
        if (NsConvert.toInt(model.Item.項目セット連番) != 1)
        {
            return;
        }

        //他項目加算区分クリア
        model.他項目加算区分 = "0";
        model.他項目加算前項目値 = 0;

        // Index i maps to set number i + 2, so the nine slots cover FA30 set numbers 2 to 10, with
        // amounts from category "1" and ratio entries from category "3".
        for (int i = 0; i < 9; i++)
        {
            modelCalcNightAllow[i]
                = this.GetKyUtilCalcValueModelForSet("1", "FA30", i + 2);

            modelWkNightAllowRatio[i]
                = this.GetKyUtilCalcValueModelForSet("3", "FA30", i + 2);

            if (modelWkNightAllowRatio[i] != null)
            {
                modelWkNightAllowRatio[i].他項目加算区分 = "0";
                modelWkNightAllowRatio[i].他項目加算前項目値 = 0;
            }
        }

        // A manual value stays as is, though the ratio entries' flags were already reset above.
        if (NsConvert.toString(model.項目手入力有無) == "1")
        {
            return;
        }

        if (KyUtil.IsInputAuto(model.Item) == false)
        {
            return;
        }

        // A set number whose category "3" ratio entry exists is skipped entirely.
        for (int i = 0; i < 9; i++)
        {
            //宿日直率（係数項目）が見つからないなら
            if (modelWkNightAllowRatio[i] == null)
            {
                //２～１０の宿日直金額項目があり
                if (modelCalcNightAllow[i] != null)
                {
                    tmpAmount = this.GetAmountNightAllow(modelCalcNightAllow[i].Item, "1");
                    // まるめ時期 "0" rounds each part before summing; any other value rounds once at
                    // the end after adding the current value.
                    if (NsConvert.toString(model.Item.まるめ時期) == "0")
                    {
                        tmpAmount = KyUtil.Rounding(tmpAmount, model.Item.まるめ方法, model.Item.小数部桁数);
                    }
                    ret = ret + tmpAmount;
                }
            }
        }

        //加算しないものなら加算、各項目の設定に不具合あっても
        //戻り値が0である時は実行しない
        //そうしないと、金額が0になってしまう。
        if (ret != 0)
        {
            // Example with 0 decimal places and half-up rounding: current 5000 plus parts 1200.4
            // and 800.4 gives 7000.8 and rounds to 7001 at the end, while rounding each part first
            // gives 7000.
            ret = NsConvert.toDecimal(model.項目値) + ret;
            model.他項目加算区分 = "1";
            // The value before addition is read from 項目値, which still holds it because
            // SetItemValue has not yet been called.
            model.他項目加算前項目値 = NsConvert.toDecimal(model.項目値);
            if (NsConvert.toString(model.Item.まるめ時期) != "0")
            {
                ret = KyUtil.Rounding(ret, model.Item.まるめ方法, model.Item.小数部桁数);
            }

            this.SetItemValue(model, ret);
        }
    }
    #endregion

    #region Sum集計

    /// <summary>
    /// その他日給（時給）の集計
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumEtcDayAllow(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            // Every GetSum method starts with this pass-through: an item that is not
            // system-managed keeps its own 項目値, and only system-managed items are derived from
            // modelSum.
            return NsConvert.toDecimal(modelValue.項目値);
        }

        // For a system-managed item the value is taken straight from the running total in
        // modelSum, with no rounding here.
        return NsConvert.toDecimal(modelSum.その他日給時給手当計);
    }

    /// <summary>
    /// 基本給関連の集計
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumBaseSalary(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        return NsConvert.toDecimal(modelSum.基本給計);
    }

    /// <summary>
    /// 宿日直関連の集計
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumNightAllow(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        return NsConvert.toDecimal(modelSum.宿日直手当計);
    }

    /// <summary>
    /// 諸手当関連の集計
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumVariousAllow(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        return NsConvert.toDecimal(modelSum.諸手当計);
    }

    /// <summary>
    /// 諸控除関連の集計
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumVariousDeduction(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        return NsConvert.toDecimal(modelSum.諸控除計);
    }

    /// <summary>
    /// 時間外手当計関連の集計
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumOutHourAllow(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        return NsConvert.toDecimal(modelSum.時間外手当計);
    }

    /// <summary>
    /// 超過残業手当計関連の集計
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumExOvertimeAllow(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        return NsConvert.toDecimal(modelSum.超過割増残業手当計);
    }

    /// <summary>
    /// 無給休暇控除関連の集計
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumUnpaidLeaveDeduction(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        return NsConvert.toDecimal(modelSum.無給休暇控除計);
    }

    /// <summary>
    /// 労保非算定集計
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumRouhoNotIncluded(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        // The part of the payment outside the labour insurance base, e.g. 支給額合計 300000 and 労保算定額合計
        // 280000 give 20000.
        return NsConvert.toDecimal(modelSum.支給額合計) - NsConvert.toDecimal(modelSum.労保算定額合計);
    }

    /// <summary>
    /// 社保非算定集計
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumSyahoNotIncluded(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        // Same subtraction against the social insurance base, e.g. 300000 − 290000 = 10000.
        return NsConvert.toDecimal(modelSum.支給額合計) - NsConvert.toDecimal(modelSum.社保算定額合計);
    }

    /// <summary>
    /// 源泉支給額
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumGensenAmount(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        decimal ret = 0;

        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        //控除項目額取得（課税）
        ret = ret + this.GetSetItemValueForType("3", "EB30");

        //控除項目額取得（非課税）
        ret = ret + this.GetSetItemValueForType("3", "ED30");

        // Category "3" EB30 and ED30 values are added on top of 源泉支給額.
        return NsConvert.toDecimal(modelSum.源泉支給額) + ret;
    }

    /// <summary>
    /// 支給額合計
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumShikyu(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        return NsConvert.toDecimal(modelSum.支給額合計);
    }

    /// <summary>
    /// 社保健保合計
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumSyahoKenpoTotal(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        decimal ret = 0;

        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        //控除項目額取得（非課税）
        ret = ret + this.GetSetItemValueForType("4", "MA40");

        //控除項目額取得（課税）
        ret = ret + this.GetSetItemValueForType("4", "MD40");

        // This total uses only the category "4" MA40 and MD40 values; modelSum is not read.
        return ret;
    }

    /// <summary>
    /// 社保雇用保険
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumSyahoKoho(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        decimal ret = 0;

        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        // Missing data set or basis yields zero rather than an error.
        if (ThisCalc.KyDataSet == null || ThisCalc.KyCalcBasis == null)
        {
            return ret;
        }

        //雇用控除は実行しない
        if (NsConvert.toString(ThisCalc.KyCalcBasis.雇用控除有無) != "1")
        {
            return ret;
        }

        //雇保保険料区分
        switch (NsConvert.toString(ThisCalc.KyCalcBasis.雇保保険料区分))
        {
            // Case "1" takes (支給額合計 − 労保算定除外) × rate / 1000 with the rate in per mille, e.g.
            // 300000 at rate 6 gives 1800 before RoundingForKoho applies 労保端数処理区分.
            case "1":
                ret = modelSum.支給額合計 - modelSum.労保算定除外;
                ret = KyUtil.RoundingForKoho((ret * (ThisCalc.KyCalcBasis.雇保料率_従業員 / 1000)), ThisCalc.KyDataSet.労保端数処理区分);
                break;
            // Case "2" uses the fixed amount as stored; any other 雇保保険料区分 returns zero.
            case "2":
                ret = NsConvert.toDecimal(ThisCalc.KyCalcBasis.雇保保険料指定額);
                break;
        }

        return ret;
    }

    /// <summary>
    /// 社保計
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumSyaho(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        decimal ret = 0;
        decimal tmpVal;

        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        // Six category "4" type values are summed, then 健康保険料計 and 雇用保険料 from modelSum are added.
        tmpVal = this.GetSetItemValueForType("4", "MU40");
        ret = ret + tmpVal;

        tmpVal = this.GetSetItemValueForType("4", "MB40");
        ret = ret + tmpVal;

        tmpVal = this.GetSetItemValueForType("4", "MC40");
        ret = ret + tmpVal;

        tmpVal = this.GetSetItemValueForType("4", "MV40");
        ret = ret + tmpVal;

        tmpVal = this.GetSetItemValueForType("4", "MW40");
        ret = ret + tmpVal;

        tmpVal = this.GetSetItemValueForType("4", "MX40");
        ret = ret + tmpVal;

        ret = NsConvert.toDecimal(modelSum.健康保険料計) + NsConvert.toDecimal(modelSum.雇用保険料) + ret;

        return ret;
    }

    /// <summary>
    /// 非課税計
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumNoTaxAmount(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        decimal ret = 0;

        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        ret = ret + this.GetSetItemValueForType("3", "EC30");

        // Category "3" EC30 is added to 非課税通勤手当等.
        return NsConvert.toDecimal(modelSum.非課税通勤手当等) + ret;
    }

    /// <summary>
    /// 課税額
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumTaxAmount(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        // There is no floor at zero, so 100000 − 120000 returns −20000.
        return NsConvert.toDecimal(modelSum.源泉支給額) - NsConvert.toDecimal(modelSum.社会保険料合計);
    }

    /// <summary>
    /// 源泉所得税計算
    /// </summary>
    /// <param name="modelValue"></param>
    /// <param name="modelSum"></param>
    private decimal GetSumGensenTax(KyUtilCalcValueModel modelValue, KyUtilCalcSumModel modelSum)
    {
        decimal ret = 0;

        //システム管理項目以外なら
        if (KyUtil.IsItemSystemAuto(modelValue) == false)
        {
            return NsConvert.toDecimal(modelValue.項目値);
        }

        // Missing data set, basis or Item yields zero tax.
        if (ThisCalc.KyDataSet == null || ThisCalc.KyCalcBasis == null || modelValue.Item == null)
        {
            return ret;
        }

        //源泉控除するか
        if (NsConvert.toString(ThisCalc.KyDataSet.源泉所得税非計算有無) == "1")
        {
            // A data set with 源泉所得税非計算有無 "1" computes no withholding tax at all.
            return ret;
        }

        //源泉区分
        switch (NsConvert.toString(ThisCalc.KyCalcBasis.所得税区分))
        {
            //甲
            case "1":
                ret = this.GetSumGensenTaxForKou(modelValue, modelSum);
                break;
            //乙
            case "2":
                ret = this.GetSumGensenTaxForOtsu(modelValue, modelSum);
                break;
            //税率
            case "3":
                ret = this.GetSumGensenTaxForRate(modelValue, modelSum);
                break;
            //定額
            case "4":
                ret = NsConvert.toDecimal(ThisCalc.KyCalcBasis.所得税定額);
                break;
        }

        return ret;
    }
    #endregion
}
