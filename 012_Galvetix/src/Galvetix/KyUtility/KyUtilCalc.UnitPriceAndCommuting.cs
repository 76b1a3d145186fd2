/*
 * Computes payroll unit prices (working time, base pay per day and per hour, overtime, night and
 * absence or late/early deduction bases) and the commuting allowance amounts: paid, taxable,
 * non-taxable, deduction and the part reduced for time not worked. The methods read the current
 * calculation state in ThisCalc (KyDataSet, KyCalcBasis, KyValue, KyTsukin) and the NonTaxTable,
 * and they pull the values of other item types through GetSetItemValueForType and GetItemForType.
 * Results therefore build on one another: the overtime and night prices start from CZ20, EA30 sums
 * EA31/EA33/EA34, and the taxable and non-taxable commuting amounts are derived from EA30, EB30
 * and ED30. Most methods return 0 when the data they need is null, and most pass their result
 * through KyUtil.Rounding with the item's まるめ方法 and 小数部桁数.
 */
using Galvetix.KyModel;
using Galvetix.Common;

namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算ロジッククラス
    /// </summary>
    public partial class KyUtilCalc
    {
        #region 項目単価計算関連

        /// <summary>
        /// 労働時間計算処理
        /// </summary>
        /// <param name="item">項目モデル</param>
        /// <returns>単価</returns>
        private decimal GetTimeWorking(KyDataItemModel item)
        {
            // The result is the BA10 value times the BE10 value, with no rounding. For example, 20
            // × 7.5 = 150.
            decimal bykintai = 0;
            decimal bytukin  = 0;

            //計算データがない場合はNG
            if (ThisCalc.KyDataSet == null ||
                ThisCalc.KyCalcBasis == null)
            {
                // Every guard in this method returns the same 0 as a real zero result. A skipped
                // calculation and a computed zero therefore cannot be told apart by the return
                // value.
                return 0;//ダミー
            }

            //自動でなければNG
            if (NsConvert.toString(ThisCalc.KyDataSet.労働時間自動計算有無) != "1")
            {
                return 0;//ダミー
            }

            //給与区分によってNG
            switch (NsConvert.toString(ThisCalc.KyCalcBasis.給与区分))
            {
                // Each 給与区分 "1" to "4" has its own 労働時間自動計算 flag, and only the flag that matches
                // the employee's 給与区分 is checked. The calculation continues only when that flag is
                // "1". Any other 給与区分, including an empty one, falls to the default branch and
                // returns 0.
                case "1":
                    if (NsConvert.toString(ThisCalc.KyDataSet.労働時間自動計算1) != "1")
                    {
                        return 0;//ダミー
                    }
                    break;
                case "2":
                    if (NsConvert.toString(ThisCalc.KyDataSet.労働時間自動計算2) != "1")
                    {
                        return 0;//ダミー
                    }
                    break;
                case "3":
                    if (NsConvert.toString(ThisCalc.KyDataSet.労働時間自動計算3) != "1")
                    {
                        return 0;//ダミー
                    }
                    break;
                case "4":
                    if (NsConvert.toString(ThisCalc.KyDataSet.労働時間自動計算4) != "1")
                    {
                        return 0;//ダミー
                    }
                    break;
                default:
                    return 0;//ダミー
            }

            //勤怠日数
            bykintai = GetSetItemValueForType("1", "BA10");
            //1日平均就労時間
            bytukin = GetSetItemValueForType("1", "BE10");

            //勤怠時間計算
            return bykintai * bytukin;
        }


        /// <summary>
        /// 基本給計算処理
        /// </summary>
        /// <param name="item">項目モデル</param>
        /// <returns>単価</returns>
        private decimal GetPriceBaseSalary(KyDataItemModel item)
        {
            //計算データがない場合はダミー終了
            if (ThisCalc.KyCalcBasis == null)
            {
                return 0;//ダミー
            }

            // 基本給 is converted with NsConvert.toDecimal and returned without rounding. Unlike the
            // day and hour prices, it does not depend on 給与区分.
            return NsConvert.toDecimal(ThisCalc.KyCalcBasis.基本給);
        }



        /// <summary>
        /// 日額単価計算処理
        /// </summary>
        /// <param name="item">項目モデル</param>
        /// <returns>単価</returns>
        private decimal GetPriceBaseSalaryDay(KyDataItemModel item)
        {
            // The day price starts from the BA20 value, and 給与区分 decides how that value is turned
            // into a daily amount.
            decimal bdreturn = 0;
            decimal bybase = 0;
            decimal bydiv  = 0;

            //計算データがない場合はダミー終了
            if (ThisCalc.KyCalcBasis == null)
            {
                return 0;//ダミー
            }

            // BA20 is also the starting value of GetPriceBaseSalaryTime. Whatever that item holds
            // feeds both the day price and the hour price.
            bybase = GetSetItemValueForType("2", "BA20");

            // For 給与区分 "1" or "2", the monthly base is divided by the BA10 value. For example,
            // 300000 / 20 = 15000. For "3", BA20 is taken as is. For "4", BA20 is multiplied by
            // the BE10 value.
            if (NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "1" ||
                NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "2")
            {
                //毎月の場合は勤務日数で割る
                bydiv = GetSetItemValueForType("1", "BA10");
                // When the BA10 value is 0, bdreturn stays 0 and the method returns 0 rather than
                // dividing by zero.
                if (bydiv != 0)
                {
                    bdreturn = bybase / bydiv;
                }
            }
            else if (
                NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "3")
            {
                //日給月給の場合はそのまま
                bdreturn = bybase;
            }
            else if (
                NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "4")
            {
                //時間給の場合は就労時間
                bydiv = GetSetItemValueForType("1", "BE10", true);
                // For 給与区分 "4", BA20 is treated as an hourly rate and scaled up to a day. For
                // example, 1200 × 8 = 9600. A 給与区分 outside "1" to "4" leaves bdreturn at 0, and
                // that 0 still goes through rounding below.
                bdreturn = bybase * bydiv;
            }

            // The item's まるめ方法 and 小数部桁数 decide the final rounding, so the same base can round
            // differently for different items.
            return KyUtil.Rounding(bdreturn, item.まるめ方法, item.小数部桁数);
        }



        /// <summary>
        /// 時間額単価計算処理
        /// </summary>
        /// <param name="item">項目モデル</param>
        /// <returns>単価</returns>
        private decimal GetPriceBaseSalaryTime(KyDataItemModel item)
        {

            // This mirrors GetPriceBaseSalaryDay, but it brings BA20 down to an hourly amount
            // instead of a daily one.
            decimal bdreturn = 0;
            decimal bybase = 0;
            decimal bydiv = 0;

            //計算データがない場合はダミー終了
            if (ThisCalc.KyCalcBasis == null)
            {
                return 0;//ダミー
            }

            bybase = GetSetItemValueForType("2", "BA20");

            // For 給与区分 "1" or "2", the divisor is the BB10 value, while 給与区分 "3" uses the BE10
            // value instead. For example, with 給与区分 "1", 300000 / 160 = 1875.
            if (NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "1" ||
                NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "2")
            {
                //毎月の場合は平均就労時間（ここで時間の算出はもうしない）
                bydiv = GetSetItemValueForType("1", "BB10", true);
                if (bydiv != 0)
                {
                    bdreturn = bybase / bydiv;
                }
            }
            else if (
                NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "3")
            {
                //日給月給の場合は平均就労時間
                bydiv = GetSetItemValueForType("1", "BE10", true);
                // For 給与区分 "3", a daily BA20 of 12000 with a BE10 value of 8 gives 1500. A zero
                // divisor leaves the result at 0.
                if (bydiv != 0)
                {
                    bdreturn = bybase / bydiv;
                }
            }
            else if (
                NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) == "4")
            {
                //時間給の場合はそのまま
                bdreturn = bybase;
            }

            // 給与区分 "4" keeps BA20 unchanged before rounding. Any unknown 給与区分 returns the rounded
            // 0.
            return KyUtil.Rounding(bdreturn, item.まるめ方法, item.小数部桁数);
        }



        /// <summary>
        /// 時間外割増基礎額計算処理
        /// </summary>
        /// <param name="item">項目モデル</param>
        /// <returns>単価</returns>
        private decimal GetPriceOutHourBasic(KyDataItemModel item)
        {
            // Builds the overtime base from allowance items in three buckets. Bucket 1 is added as
            // is. Bucket 2 is divided by the BE10-derived divisor and bucket 3 by the BB10-derived
            // divisor, and the three are then summed.
            decimal bdreturn = 0;
            decimal bdtimebase = 0;
            decimal bdtimehrdiv = 0;
            decimal bdtimepbdiv = 0;

            //計算データがない場合はダミー終了
            if (ThisCalc.KyDataSet == null || ThisCalc.KyCalcBasis == null || ThisCalc.KyValue == null)
            {
                return 0;//ダミー
            }

            //時間外対象有無で
            if (NsConvert.toString(ThisCalc.KyCalcBasis.時間外対象有無) != "1")
            {
                // Employees whose 時間外対象有無 is not "1" get 0 regardless of their items.
                return 0;//ダミー
            }

            decimal bktimehrdiv = 0;
            decimal bktimedmydiv = 0;

            //項目情報を検索
            foreach (KyUtilCalcValueModel work in ThisCalc.KyValue)
            {
                // Only KyValue entries that have an Item, a 項目分類 of "2" or "3" and a 時間外基礎 of "1"
                // are counted. KyUtil.GetExtraBasicId, given the item's 割増基礎区分 and the employee's
                // 給与区分, picks the bucket. Any id other than "1", "2" or "3" drops the item.
                if (work.Item != null)
                {
                    //支給項目かつ基本と手当
                    if ((NsConvert.toString(work.Item.項目分類) == "2" ||
                        NsConvert.toString(work.Item.項目分類) == "3") &&
                        (NsConvert.toString(work.Item.時間外基礎) == "1"))
                    {
                        //給与区分により計算
                        switch (KyUtil.GetExtraBasicId(work.Item.割増基礎区分, ThisCalc.KyCalcBasis.給与区分))
                        {
                            case "1":
                                // Values are accumulated, so several items that map to the same
                                // bucket add together.
                                bdtimebase += NsConvert.toDecimal(work.項目値);
                                break;
                            case "2":
                                bktimehrdiv += NsConvert.toDecimal(work.項目値);
                                break;
                            case "3":
                                bktimedmydiv += NsConvert.toDecimal(work.項目値);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            //時間割増時間の時間当り単価
            bdtimehrdiv = GetSetItemValueForType("1", "BB10", true);

            //所定時間外時間の時間当り単価
            bdtimepbdiv = GetSetItemValueForType("1", "BE10", true);





            // When 単価計算精度変更有無 is "1", both divisors are used unrounded. Any other value, including
            // empty, rounds both of them with KyUtil.Rounding using method "2" and 4 digits before
            // they divide the buckets.
            switch (NsConvert.toString(ThisCalc.KyDataSet.単価計算精度変更有無))
            {
                case "1":
                    break;
                default:
                    //3桁切り捨て4桁目は四捨五入
                    bdtimehrdiv = KyUtil.Rounding(bdtimehrdiv, "2", 4);
                    bdtimepbdiv = KyUtil.Rounding(bdtimepbdiv, "2", 4);
                    break;
            }

            // Example: bucket 1 is 1500, bucket 2 is 16000 with a BE10 divisor of 8, and bucket 3
            // is 32000 with a BB10 divisor of 160. The result is 1500 + 2000 + 200 = 3700 before
            // item rounding.
            bdreturn = bdtimebase;

            
            if (bdtimepbdiv != 0)
            {
                // Bucket 2, collected in bktimehrdiv, is divided by the BE10 divisor. A divisor of
                // 0 leaves the whole bucket out of the result instead of failing.
                bktimehrdiv = bktimehrdiv / bdtimepbdiv;
                bdreturn += bktimehrdiv;
            }
            if (bdtimehrdiv != 0)
            {
                // Bucket 3 is divided by the BB10 divisor. As above, a 0 divisor drops this bucket
                // entirely.
                bktimedmydiv = bktimedmydiv / bdtimehrdiv;
                bdreturn += bktimedmydiv;
            }

            // The rounding uses the item's settings, while the divisors above were rounded
            // separately, so the result is rounded twice at different precisions.
            bdreturn = KyUtil.Rounding(bdreturn, item.まるめ方法, item.小数部桁数);

            return bdreturn;

        }

        

        #endregion

        #region 欠勤単価計算

        /// <summary>
        /// 欠勤控除単価計算処理
        /// </summary>
        /// <param name="item">項目モデル</param>
        /// <returns>単価</returns>
        private decimal GetPriceAbsence(KyDataItemModel item)
        {
            // Computes the absence deduction unit price. Allowance items are collected into the
            // same three buckets as the overtime base, but the filter uses 不就労基礎 and there is a
            // second formula chosen by the item's 欠勤控除単価区分.
            decimal bdreturn = 0;
            decimal bdtimebase = 0;
            decimal bdtimeplus = 0;
            decimal bdtimedaydiv = 0;
            decimal bdtimehrdiv = 0;
            decimal bdtimepbdiv = 0;
            decimal bdtime = 0;

            //計算データがない場合はダミー終了
            if (ThisCalc.KyDataSet == null || ThisCalc.KyCalcBasis == null || ThisCalc.KyValue == null)
            {
                return 0;//ダミー
            }

            //給与区分が2以外は対象外
            if (NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) != "2")
            {
                // Only 給与区分 "2" gets an absence price. Every other 給与区分 returns 0.
                return 0;//ダミー
            }

            //不就労対象有無であり
            if (NsConvert.toString(ThisCalc.KyCalcBasis.不就労対象有無) != "1")
            {
                return 0;
            }

            decimal bkextramy = 0;//加算用

            //項目情報を検索
            foreach (KyUtilCalcValueModel work in ThisCalc.KyValue)
            {
                // Items count when 項目分類 is "2" or "3" and 不就労基礎 is "1" or "2". GetPriceLateEarly
                // accepts "1" or "3" instead.
                if (work.Item != null)
                {
                    //支給項目かつ基本と手当
                    if ((NsConvert.toString(work.Item.項目分類) == "2" ||
                        NsConvert.toString(work.Item.項目分類) == "3") &&
                        (NsConvert.toString(work.Item.不就労基礎) == "1" ||
                        NsConvert.toString(work.Item.不就労基礎) == "2"))
                    {
                        // For the EA30 commuting item, its own 項目値 is ignored. Instead, the 通勤手当月額
                        // of every KyTsukin record with 通勤手当区分 "1" or "3" is summed. If KyTsukin
                        // is null, the item adds 0.
                        if (NsConvert.toString(work.Item.項目タイプ) == "EA30")
                        {
                            //通勤手当は月額を集計
                            bkextramy = 0;
                            // KyTsukin is checked for null here, as in the commuting
                            // methods.
                            if (ThisCalc.KyTsukin != null)
                            foreach (KyDataTsukinModel tsukin in ThisCalc.KyTsukin)
                            {
                                if (NsConvert.toString(tsukin.通勤手当区分) == "1" ||
                                    NsConvert.toString(tsukin.通勤手当区分) == "3" )
                                {
                                    bkextramy += NsConvert.toDecimal(tsukin.通勤手当月額);
                                }
                            }
                        }
                        else
                        {
                            // bkextramy is reassigned for each item. It is not accumulated, so a
                            // value from a previous item never carries into the next bucket
                            // addition.
                            bkextramy = NsConvert.toDecimal(work.項目値);
                        }

                        //給与区分により計算
                        switch (KyUtil.GetExtraBasicId(work.Item.割増基礎区分, ThisCalc.KyCalcBasis.給与区分))
                        {
                            // The same GetExtraBasicId mapping as in the overtime base picks which
                            // bucket receives the item's amount.
                            case "1":
                                bdtimebase += bkextramy;
                                break;
                            case "2":
                                bdtimeplus += bkextramy;
                                break;
                            case "3":
                                bdtime += bkextramy;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            //基礎単価区分により基礎と割増分で割る計算が変わる
            bdtimedaydiv = GetSetItemValueForType("1", "BA10");
            // The BA10 value is fetched here but is used only by the 欠勤控除単価区分 "1" branch. It is
            // not rounded by the precision switch below, unlike the BB10 and BE10 values.
            bdtimehrdiv = GetSetItemValueForType("1", "BB10", true);
            bdtimepbdiv = GetSetItemValueForType("1", "BE10", true);

            // As in GetPriceOutHourBasic, only a 単価計算精度変更有無 of "1" skips the 4-digit rounding of
            // the BB10 and BE10 values.
            switch (NsConvert.toString(ThisCalc.KyDataSet.単価計算精度変更有無))
            {
                case "1":
                    break;
                default:
                    //3桁切り捨て4桁目は四捨五入
                    bdtimehrdiv = KyUtil.Rounding(bdtimehrdiv, "2", 4);
                    bdtimepbdiv = KyUtil.Rounding(bdtimepbdiv, "2", 4);
                    break;
            }

            // When 欠勤控除単価区分 is not "1", the formula is the same as the overtime base: bucket 1 as
            // is, bucket 2 divided by BE10, and bucket 3 divided by BB10, each skipped when its
            // divisor is 0.
            if (NsConvert.toString(item.欠勤控除単価区分) != "1")
            {
                bdreturn = bdtimebase;
                if (bdtimepbdiv != 0)
                {
                    bdtimeplus = bdtimeplus / bdtimepbdiv;
                    bdreturn += bdtimeplus;
                }
                if (bdtimehrdiv != 0)
                {
                    bdtime = bdtime / bdtimehrdiv;
                    bdreturn += bdtime;
                }
            }
            else
            {
                // When 欠勤控除単価区分 is "1", bucket 1 is multiplied by BE10 and bucket 2 is added
                // undivided. Example: 1500 × 8 + 1000 + 20000 / 20 = 14000.
                bdtimebase = bdtimebase * bdtimepbdiv;
                bdreturn = bdtimebase;
                bdreturn += bdtimeplus;
                // Bucket 3 is divided by the BA10 value here rather than BB10. A BA10 value of 0
                // leaves bucket 3 out.
                if (bdtimedaydiv != 0)
                {
                    bdtime = bdtime / bdtimedaydiv;
                    bdreturn += bdtime;
                }
            }

            // The rounding uses the settings of the item being priced, not those of the items
            // collected above.
            return KyUtil.Rounding(bdreturn, item.まるめ方法, item.小数部桁数);
        }

        #endregion

        #region 遅刻早退単価計算

        /// <summary>
        /// 遅刻早退控除単価計算処理
        /// </summary>
        /// <param name="item">項目モデル</param>
        /// <returns>単価</returns>
        private decimal GetPriceLateEarly(KyDataItemModel item)
        {
            // Computes the late/early deduction unit price. It follows GetPriceAbsence, with a
            // different 不就労基礎 filter and a single formula that has no 欠勤控除単価区分 branch.
            decimal bdreturn = 0;
            decimal bdtimebase = 0;
            decimal bdtimeplus = 0;
            decimal bdtimehrdiv = 0;
            decimal bdtimepbdiv = 0;
            decimal bdtime = 0;

            //計算データがない場合はダミー終了
            if (ThisCalc.KyDataSet == null || ThisCalc.KyCalcBasis == null || ThisCalc.KyValue == null)
            {
                return 0;//ダミー
            }

            //給与区分が2以外は対象外
            if (NsConvert.toString(ThisCalc.KyCalcBasis.給与区分) != "2")
            {
                return 0;//ダミー
            }
            if (NsConvert.toString(ThisCalc.KyCalcBasis.不就労対象有無) != "1")
            {
                return 0;
            }

            decimal bkextramy = 0;//加算用

            //項目情報を検索
            foreach (KyUtilCalcValueModel work in ThisCalc.KyValue)
            {
                // The filter accepts 不就労基礎 "1" or "3". An item with "1" therefore counts in both
                // the absence price and this one.
                if (work.Item != null)
                {
                    //支給項目かつ基本と手当
                    if ((NsConvert.toString(work.Item.項目分類) == "2" ||
                        NsConvert.toString(work.Item.項目分類) == "3") &&
                        (NsConvert.toString(work.Item.不就労基礎) == "1" ||
                        NsConvert.toString(work.Item.不就労基礎) == "3"))
                    {
                        // The EA30 commuting item again uses the summed 通勤手当月額 of records with
                        // 通勤手当区分 "1" or "3", not its own 項目値.
                        if (NsConvert.toString(work.Item.項目タイプ) == "EA30")
                        {
                            //通勤手当は月額を集計
                            bkextramy = 0;
                            if (ThisCalc.KyTsukin != null)
                            foreach (KyDataTsukinModel tsukin in ThisCalc.KyTsukin)
                            {
                                if (NsConvert.toString(tsukin.通勤手当区分) == "1" ||
                                    NsConvert.toString(tsukin.通勤手当区分) == "3")
                                {
                                    bkextramy += NsConvert.toDecimal(tsukin.通勤手当月額);
                                }
                            }
                        }
                        else
                        {
                            bkextramy = NsConvert.toDecimal(work.項目値);
                        }

                        //給与区分により計算
                        switch (KyUtil.GetExtraBasicId(work.Item.割増基礎区分, ThisCalc.KyCalcBasis.給与区分))
                        {
                            case "1":
                                bdtimebase += bkextramy;
                                break;
                            case "2":
                                bdtimeplus += bkextramy;
                                break;
                            case "3":
                                bdtime += bkextramy;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            //基礎単価区分により基礎と割増分で割る計算が変わる
            bdtimehrdiv = GetSetItemValueForType("1", "BB10", true);
            bdtimepbdiv = GetSetItemValueForType("1", "BE10", true);

            switch (NsConvert.toString(ThisCalc.KyDataSet.単価計算精度変更有無))
            {
                case "1":
                    break;
                default:
                    //3桁切り捨て4桁目は四捨五入
                    bdtimehrdiv = KyUtil.Rounding(bdtimehrdiv, "2", 4);
                    bdtimepbdiv = KyUtil.Rounding(bdtimepbdiv, "2", 4);
                    break;
            }

            // Example: bucket 1 is 1500, bucket 2 is 8000 with BE10 = 8, and bucket 3 is 16000
            // with BB10 = 160. The result is 1500 + 1000 + 100 = 2600 before rounding. A zero
            // divisor drops its bucket.
            bdreturn = bdtimebase;
            if (bdtimepbdiv != 0)
            {
                bdtimeplus = bdtimeplus / bdtimepbdiv;
                bdreturn += bdtimeplus;
            }
            if (bdtimehrdiv != 0)
            {
                bdtime = bdtime / bdtimehrdiv;
                bdreturn += bdtime;
            }

            return KyUtil.Rounding(bdreturn, item.まるめ方法, item.小数部桁数);
        }

        #endregion

        #region 深夜割増単価（割増率１００％のものは深夜の基礎的賃金）計算

        /// <summary>
        /// 深夜割増基礎額計算処理
        /// </summary>
        /// <param name="item">項目モデル</param>
        /// <returns>単価</returns>
        private decimal GetPriceNightBasic(KyDataItemModel item)
        {
            // Returns the CZ20 value unchanged, with no rounding or rate. GetPriceOutHour and
            // GetPriceNightWork start from the same CZ20 value.
            decimal bdreturn = 0;

            bdreturn = GetSetItemValueForType("2", "CZ20");

            return bdreturn;
        }

        /// <summary>
        /// 時間外割増単価計算処理
        /// </summary>
        /// <param name="item">項目モデル</param>
        /// <returns>単価</returns>
        private decimal GetPriceOutHour(KyDataItemModel item)
        {
            decimal bdreturn = 0;
            decimal bdrate = 0;
            decimal bdbase = 0;

            bdbase = GetSetItemValueForType("2", "CZ20");

            bdrate = NsConvert.toDecimal(item.割増率);
            // 割増率 is a percentage. For example, a CZ20 of 2000 with 割増率 125 gives 2000 × 1.25 =
            // 2500 before rounding. An empty 割増率 gives 0.
            bdreturn = bdbase * (bdrate / 100);

            return KyUtil.Rounding(bdreturn, item.まるめ方法, item.小数部桁数);
        }

        /// <summary>
        /// 深夜割増単価計算処理
        /// </summary>
        /// <param name="item">項目モデル</param>
        /// <returns>単価</returns>
        private decimal GetPriceNightWork(KyDataItemModel item)
        {
            decimal bdreturn = 0;
            decimal bdrate = 0;
            decimal bdbase = 0;

            // When 基礎単価使用区分 is "1", the base is the CY20 value. Any other value uses CZ20, the
            // same base as the overtime premium.
            if (NsConvert.toString(item.基礎単価使用区分) == "1")
            {
                bdbase = GetSetItemValueForType("2", "CY20");
            }
            else
            {
                bdbase = GetSetItemValueForType("2", "CZ20");

            }

            bdrate = NsConvert.toDecimal(item.割増率);
            // For example, a base of 2000 with 割増率 25 gives 500 before rounding.
            bdreturn = bdbase * (bdrate / 100);

            return KyUtil.Rounding(bdreturn, item.まるめ方法, item.小数部桁数);
        }

        #endregion

        #region 通勤手当関連額

        /// <summary>
        /// 通勤手当支給額計算
        /// </summary>
        /// <param name="item">パラメタ＞項目モデル</param>
        /// <returns>通勤手当支給額</returns>
        private decimal GetPriceTsukinAllow(KyDataItemModel item)
        {
            // The paid commuting amount depends on 項目タイプ. EA20 is a total of the EA21, EA23 and
            // EA24 values. EA21, EA23 and EA24 each sum a subset of the KyTsukin records.
            decimal bdreturn = 0;
            int biend = 0;
            bool blpulse = false;

            //通勤手当項目を集計する処理、給与と臨給
            if (NsConvert.toString(item.項目タイプ) == "EA20")
            {
                //各通勤手当額の合計をただ足すだけ且つ端数処理も無し
                bdreturn += GetSetItemValueForType("2", "EA21");
                bdreturn += GetSetItemValueForType("2", "EA23");
                bdreturn += GetSetItemValueForType("2", "EA24");
                // EA20 returns before the KyTsukin null check. It works only from the stored item
                // values, so it is not affected by the records being absent.
                return bdreturn;
            }


            // Without commuting records, every other item type returns 0.
            if (ThisCalc.KyTsukin == null)
            {
                return 0;//ダミー
            }
            foreach (KyDataTsukinModel tsukin in ThisCalc.KyTsukin)
            {
                // EA21 takes records with 通勤手当区分 "1" or "2", EA23 takes "3" and EA24 takes "4".
                if (NsConvert.toString(item.項目タイプ) == "EA21")
                {
                    //通勤手当課税申請額
                    if (NsConvert.toString(tsukin.通勤手当区分) != "1" &&
                        NsConvert.toString(tsukin.通勤手当区分) != "2")
                    {
                        continue;
                    }

                }
                else if (NsConvert.toString(item.項目タイプ) == "EA23")
                {
                    //通勤手当課税通勤定期基準額以外は飛ばす
                    if (NsConvert.toString(tsukin.通勤手当区分) != "3")
                    {
                        continue;
                    }

                    //通勤定期申請額左記の値が支給開始月から支給月数飛びで支給月に合致すれば
                    blpulse = false;
                    // The month walks from 通勤手当支給開始月 in steps of 通勤手当支給月数 up to 12. For example, a
                    // start of 4 with a step of 6 visits 4 and 10. A 支給月度 ending in "10" then
                    // matches, and the record is paid.
                    for (biend = NsConvert.toInt(tsukin.通勤手当支給開始月); biend <= 12; biend += NsConvert.toInt(tsukin.通勤手当支給月数))
                    {
                        // KyUtil.Right takes the last two characters of 支給月度 as the month number
                        // to compare.
                        if (NsConvert.toInt(KyUtil.Right(ThisParam.支給月度, 2)) == biend)
                        {
                            blpulse = true;
                            break;
                        }
                        // After checking the start month, a step of 0 or less ends the loop.
                        // Without this check, biend would never grow and the loop would not
                        // finish.
                        if (NsConvert.toInt(tsukin.通勤手当支給月数) <= 0)
                        {
                            break;
                        }
                    }
                    // A commuter-pass record whose cycle does not hit the current month
                    // contributes nothing this month.
                    if (blpulse == false)
                    {
                        continue;
                    }

                }
                else if (NsConvert.toString(item.項目タイプ) == "EA24")
                {
                    //通勤手当非課税申請額
                    if (NsConvert.toString(tsukin.通勤手当区分) != "4")
                    {
                        continue;
                    }

                }
                else
                {
                    // Any item type other than EA21, EA23 or EA24 skips every record, so the
                    // method returns 0 for it.
                    continue;
                }

                //一件で集計
                if (NsConvert.toString(tsukin.通勤手当区分) == "2")
                {
                    //通勤手当課税交通用具の場合は課税額を
                    bdreturn += NsConvert.toDecimal(tsukin.通勤手当月額);
                }
                else
                {
                    //通勤手当区分が 交通用具、通勤定期課税基準額、通勤非課税額以外は課税支給額を足す
                    bdreturn += NsConvert.toDecimal(tsukin.通勤手当支給額);
                }

            }

            // Records that pass the filter add 通勤手当月額 when 通勤手当区分 is "2" and 通勤手当支給額 otherwise.
            // The total is returned without rounding.
            return bdreturn;

        }




        /// <summary>
        /// 通勤課税額、不就労課税額計算
        /// </summary>
        /// <param name="item">パラメタ＞項目モデル</param>
        /// <returns>不就労課税額</returns>
        private decimal GetAmountTsukinAllow(KyDataItemModel item)
        {
            // Maps commuting items onto one another. EA30 sums the "3" values EA31, EA33 and EA34.
            // EA31 copies EA21, EA33 copies EA23, and EA34 is EA24 multiplied by the EA10 value.
            decimal bdreturn = 0;
            decimal bdrate = 0;

            //通勤手当項目を集計する処理、給与と臨給
            if (NsConvert.toString(item.項目タイプ) == "EA30")
            {
                //総集計
                bdreturn += GetSetItemValueForType("3", "EA31");
                bdreturn += GetSetItemValueForType("3", "EA33");
                bdreturn += GetSetItemValueForType("3", "EA34");
            }
            else if (NsConvert.toString(item.項目タイプ) == "EA31")
            {
                bdreturn += GetSetItemValueForType("2", "EA21");
            }
            else if (NsConvert.toString(item.項目タイプ) == "EA33")
            {
                bdreturn += GetSetItemValueForType("2", "EA23");
            }
            else if (NsConvert.toString(item.項目タイプ) == "EA34")
            {
                //課税率取得
                bdrate = GetSetItemValueForType("1", "EA10");
                bdreturn += GetSetItemValueForType("2", "EA24");
                // The rate is multiplied directly, with no division by 100. For example, an EA24
                // of 10000 and an EA10 value of 0.5 give 5000 before rounding. Only EA34 is
                // rounded here.
                bdreturn = KyUtil.Rounding(bdreturn * bdrate, item.まるめ方法, item.小数部桁数);
            }

            // Item types not listed above return 0.
            return bdreturn;

        }


        /// <summary>
        /// 通勤不就労額計算
        /// </summary>
        /// <param name="item">パラメタ＞項目モデル</param>
        /// <returns>不就労課税額</returns>
        private decimal GetAmountTsukinUnjob(KyDataItemModel item)
        {
            // The EA30 item's settings, not the item being priced, decide whether and how
            // commuting pay is reduced for time not worked.
            KyDataItemModel kyezA10;

            decimal bkreturn = 0;
            decimal bktukin = 0;

            //通勤手当ゼロの時は飛ばす
            if (ThisCalc.KyTsukin == null)
            {
                return 0;//ダミー
            }
            kyezA10 = GetItemForType("3", "EA30");
            // 不就労基礎 must be "1", "2" or "3" on the EA30 item. Any other value means no reduction.
            if (NsConvert.toString(kyezA10.不就労基礎) != "1" &&
                NsConvert.toString(kyezA10.不就労基礎) != "2" &&
                NsConvert.toString(kyezA10.不就労基礎) != "3")
            {
                return 0;//ダミー
            }

            // 通勤手当減額区分 must also be "1" on the EA30 item. Otherwise the reduction is 0.
            if (NsConvert.toString(kyezA10.通勤手当減額区分) != "1")
            {
                //減額対象でなければ減らさない
                return 0;
            }

            // The reduction base is the 通勤手当月額 of records with 通勤手当区分 "1" or "3". This is the same
            // sum that the absence and late/early prices use for EA30.
            foreach (KyDataTsukinModel tsukin in ThisCalc.KyTsukin)
            {
                //通勤手当課税と非課税額の合計
                if (NsConvert.toString(tsukin.通勤手当区分) == "1" ||
                    NsConvert.toString(tsukin.通勤手当区分) == "3")
                {
                    bktukin += NsConvert.toDecimal(tsukin.通勤手当月額);
                }
            }

            //各欠勤計算を実行
            if (NsConvert.toString(kyezA10.不就労基礎) == "1" ||
                NsConvert.toString(kyezA10.不就労基礎) == "2")
            {
                // 不就労基礎 "1" applies both the absence and the late/early reductions, "2" applies
                // only the absence one, and "3" applies only the late/early one.
                bkreturn += GetAmountTsukinUnjobForAbsence(bktukin);
            }
            if (NsConvert.toString(kyezA10.不就労基礎) == "1" ||
                NsConvert.toString(kyezA10.不就労基礎) == "3")
            {
                bkreturn += GetAmountTsukinUnjobForLateEarly(bktukin);
            }

            //端数処理
            bkreturn = KyUtil.Rounding(bkreturn, item.まるめ方法, item.小数部桁数);
            // The two parts are added unrounded and rounded once with the priced item's settings.
            return bkreturn;
        }

        /// <summary>
        /// 欠勤不就労額計算
        /// </summary>
        /// <param name="decTsukin">通勤課税と非課税額の合計</param>
        /// <returns>通勤手当不就労額</returns>
        private decimal GetAmountTsukinUnjobForAbsence(decimal decTsukin)
        {
            KyDataItemModel kyezDY20;
            decimal bdtanka = 0;
            decimal bdreturn = 0;
            decimal bapritanka_pri = 0;
            decimal bapritanka_sec = 0;
            decimal bapritanka_tri = 0;
            // Absence items are processed in this order, DA10 then DM10. Every KyValue entry of
            // each type with 項目分類 "1" is counted.
            string[] absenceItemTypes = {"DA10","DM10"};

            if (ThisCalc.KyValue == null)
            {
                return 0;//ダミー
            }

            //計算上で使う控除時と割増分の単価を取得しておく
            kyezDY20 = GetItemForType("2", "DY20");

            // These three values are fetched once, before the loop, and reused for every matching
            // entry.
            bapritanka_pri = GetSetItemValueForType("1", "BA10", false);
            bapritanka_sec = GetSetItemValueForType("1", "BB10", true);
            bapritanka_tri = GetSetItemValueForType("1", "BE10", true);

            //控除時を日額単価で行うか
            if (NsConvert.toString(kyezDY20.欠勤控除単価区分) != "1")
            {
                //単価を求める
                if (bapritanka_sec != 0)
                {
                    // When the DY20 item's 欠勤控除単価区分 is not "1", the commuting total becomes a
                    // per-hour amount. For example, 16000 / 160 = 100. When it is "1", the total
                    // is divided by the BA10 value instead, giving a per-day amount such as 16000
                    // / 20 = 800.
                    bdtanka = decTsukin / bapritanka_sec;
                }
            }
            else
            {
                if (bapritanka_pri != 0)
                {
                    bdtanka = decTsukin / bapritanka_pri;
                }
            }

            //項目の回数処理、就労時間は基本1時間額単価で掛ける形
            for (int i = 0; i < absenceItemTypes.Length; i++)
            {
                // Unlike the late/early version, there is no break after a match, so several
                // entries of the same type all add to the quantity.
                foreach (KyUtilCalcValueModel value in ThisCalc.KyValue)
                {
                    //1:欠勤のものの分別処理
                    if (value.Item != null)
                    {
                        //欠勤のもの
                        if (NsConvert.toString(value.Item.項目分類) != "1" ||
                            NsConvert.toString(value.Item.項目タイプ) != absenceItemTypes[i])
                        {
                            continue;
                        }

                        if (NsConvert.toString(kyezDY20.欠勤控除単価区分) != "1")
                        {
                            //2:欠勤の入力単位の値で桁数処理その２
                            switch (NsConvert.toString(value.Item.入力単位))
                            {
                                case "01":
                                    // In hourly mode, unit "01" quantities are converted to hours
                                    // by multiplying by BE10. For example, 2 × 8 = 16 hours, and
                                    // at a rate of 100 that is 1600. Units "03" and "04" are
                                    // divided by 60, and any other unit is taken as is.
                                    bdreturn += NsConvert.toDecimal(value.項目値) * bapritanka_tri;
                                    break;
                                case "03":
                                case "04":
                                    bdreturn += NsConvert.toDecimal(value.項目値) / 60;
                                    break;
                                default:
                                    bdreturn += NsConvert.toDecimal(value.項目値);
                                    break;
                            }

                        }
                        else
                        {
                            switch (NsConvert.toString(value.Item.入力単位))
                            {
                                case "02":
                                    if (bapritanka_tri != 0)
                                    {
                                        // In daily mode, unit "02" quantities are turned into days
                                        // by dividing by BE10. For example, 16 / 8 = 2 days, and
                                        // at 800 that is 1600. A BE10 value of 0 skips the entry.
                                        bdreturn += NsConvert.toDecimal(value.項目値) / bapritanka_tri;
                                    }
                                    break;
                                case "03":
                                case "04":
                                    if (bapritanka_tri != 0)
                                    {
                                        // Units "03" and "04" are divided by 60 and then by BE10.
                                        // For example, 480 / 60 / 8 = 1 day.
                                        bdreturn += NsConvert.toDecimal(value.項目値) / 60 / bapritanka_tri;
                                    }
                                    break;
                                default:
                                    bdreturn += NsConvert.toDecimal(value.項目値);
                                    break;
                            }
                        }

                    }
                }
            }

            //最後に単価を掛けて終了
            return bdreturn * bdtanka;

        }



        /// <summary>
        /// 遅刻早退不就労額計算
        /// </summary>
        /// <param name="decTsukin">通勤課税と非課税額の合計</param>
        /// <returns>通勤課税不就労額</returns>
        private decimal GetAmountTsukinUnjobForLateEarly(decimal decTsukin)
        {
            // Computes the late/early reduction of commuting pay as a quantity in hours multiplied
            // by the commuting total divided by the BB10 value.
            decimal bdreturn = 0;
            decimal bdtanka = 0;
            decimal bapritanka_sec = 0;
            decimal bapritanka_tri = 0;
            // These five item types are scanned in this order, and each adds at most one value.
            string[] lateEarlyItemTypes = { "DB10", "DD10", "DF10", "DH10", "DJ10" };

            if (ThisCalc.KyValue == null)
            {
                return 0;//ダミー
            }

            //計算上で使う控除時と割増分の単価を取得しておく
            GetItemForType("2", "DZ20");

            GetSetItemValueForType("1", "BA10", false);
            bapritanka_sec = GetSetItemValueForType("1", "BB10", true);
            bapritanka_tri = GetSetItemValueForType("1", "BE10", true);

            // The rate is always hourly here. For example, 16000 / 160 = 100. When BB10 is 0, the
            // rate stays 0 and the method returns 0.
            if (bapritanka_sec != 0)
            {
                bdtanka = decTsukin / bapritanka_sec;
            }

            //項目の回数処理、就労時間は基本1時間額単価で掛ける形
            for (int i = 0; i < lateEarlyItemTypes.Length; i++)
            {
                // Only entries with 項目分類 "1" and the current type are converted. Unit "01" is
                // multiplied by BE10, "03"/"04" are divided by 60, and other units are taken as
                // is. For example, a DB10 of 90 in unit "03" is 1.5 hours, which is 150 at a rate
                // of 100.
                foreach (KyUtilCalcValueModel value in ThisCalc.KyValue)
                {
                    //1:遅刻早退のものの分別処理
                    if (value.Item != null)
                    {
                        //遅刻早退のもの
                        if (NsConvert.toString(value.Item.項目分類) != "1" ||
                            NsConvert.toString(value.Item.項目タイプ) != lateEarlyItemTypes[i])
                        {
                            continue;
                        }

                        //2:遅刻早退の入力単位の値で桁数処理その２
                        switch (NsConvert.toString(value.Item.入力単位))
                        {
                            case "01":
                                bdreturn += NsConvert.toDecimal(value.項目値) * bapritanka_tri;
                                break;
                            case "03":
                            case "04":
                                bdreturn += NsConvert.toDecimal(value.項目値) / 60;
                                break;
                            default:
                                bdreturn += NsConvert.toDecimal(value.項目値);
                                break;
                        }

                        // The break ends the scan at the first matching entry, so a second entry
                        // of the same type in KyValue is not counted.
                        break;
                    }
                }
            }

            //最後に単価を掛けて終了
            return bdreturn * bdtanka;

        }

        /// <summary>
        /// 通勤手当不就労額計算
        /// </summary>
        /// <param name="item">パラメタ＞項目モデル</param>
        /// <returns>課税不就労額</returns>
        private decimal GetAmountTsukinUnjobAfter(KyDataItemModel item)
        {
            // Commuting pay after the reduction for time not worked is the EA30 total minus the
            // ED30 value.
            decimal bktukin = 0;
            decimal bkunjob = 0;
            decimal bdreturn = 0;

            //通勤課税と非課税額の合計
            bktukin = GetSetItemValueForType("3", "EA30");
            //不就労課税額
            bkunjob = GetSetItemValueForType("3", "ED30");

            // The difference is returned as is, without rounding and without a lower bound, so it
            // is negative when ED30 exceeds EA30.
            bdreturn = bktukin - bkunjob;

            return bdreturn;


        }


        /// <summary>
        /// 通勤手当課税額計算処理
        /// </summary>
        /// <param name="item">パラメタ＞項目モデル</param>
        /// <returns>課税額</returns>
        private decimal GetAmountTsukinTax(KyDataItemModel item)
        {
            // The taxable commuting amount is EA30 minus ED30 minus the largest non-taxable limit.
            // It is computed only when the EA30 item's 課税区分 is "2".
            decimal bdreturn = 0;
            decimal bken = 0;
            decimal bkna = 0;
            decimal bkns = 0;

            if (ThisCalc.KyTsukin == null)
            {
                return 0;//ダミー
            }
            //非課税だったら通勤課税は計算しない
            if (NsConvert.toString(GetItemForType("3", "EA30").課税区分) != "2")
            {
                // Any 課税区分 other than "2" on the EA30 item gives 0, so the whole commuting pay is
                // left to other items.
                return 0;
            }

            //通勤手当合計と不就労課税額・非課税額の差分が課税額とする
            bkns = GetSetItemValueForType("3", "EA30");

            //不就労課税額
            bkna = GetSetItemValueForType("3", "ED30");

            //課税額の限度額を算出
            bken = GetNonTaxLimitForTsukin();

            //それぞれの額を引いて課税額を算出
            bdreturn = bkns - bkna - bken;

            // The result is floored at 0. For example, 30000 - 2000 - 15000 = 13000, but a limit
            // of 40000 would give 0 rather than a negative amount.
            if (bdreturn < 0)
            {
                bdreturn = 0;
            }
            return bdreturn;

        }


        /// <summary>
        /// 通勤手当非課税額計算処理
        /// </summary>
        /// <param name="item">パラメタ＞項目モデル</param>
        /// <returns>非課税額</returns>
        private decimal GetAmountTsukinNonTax(KyDataItemModel item)
        {
            // The non-taxable amount is EA30 minus ED30 minus EB30. It is computed, like the
            // taxable one, only when EA30's 課税区分 is "2".
            decimal bdreturn = 0;
            decimal bkns = 0;
            decimal bdkhi = 0;
            decimal bkissin = 0;

            //課税区分が課税固定のものは計算しない
            if (NsConvert.toString(GetItemForType("3", "EA30").課税区分) != "2")
            {
                // There is no KyTsukin check here. The result depends only on the three stored
                // item values.
                return 0;
            }

            bkns = GetSetItemValueForType("3", "EA30");
            bkissin = GetSetItemValueForType("3", "EB30");
            bdkhi = GetSetItemValueForType("3", "ED30");
            // For example, 30000 - 2000 - 13000 = 15000. The result is not floored at 0 and not
            // rounded.
            bdreturn = bkns - bdkhi - bkissin;

            return bdreturn;
        }

        /// <summary>
        /// 通勤手当課税額計算処理（支給合計からの限度内分を差し引いた金額）
        /// </summary>
        /// <returns>課税額</returns>
        private decimal GetNonTaxLimitForTsukin()
        {
            // bdreturn starts at 0, so a limit of 0 or less is never chosen, and no qualifying
            // records also give 0.
            decimal bdreturn = 0;
            decimal bkset = 0;

            if (ThisCalc.KyTsukin == null)
            {
                return 0;//ダミー
            }

            //非課税手当が複数ある場合がある為非課税限度額が最大のものを返す様変更
            foreach (KyDataTsukinModel tsukin in ThisCalc.KyTsukin)
            {
                //交通用具、通勤定期（課税）、通勤定期（非課税）以外はスキップ
                if (NsConvert.toString(tsukin.通勤手当区分) != "1" &&
                    NsConvert.toString(tsukin.通勤手当区分) != "3" &&
                    NsConvert.toString(tsukin.通勤手当区分) != "4")
                {
                    // Only records with 通勤手当区分 "1", "3" or "4" have a limit. Records with "2" are
                    // left to GetDeductionTsukinAllow.
                    continue;
                }

                // The record's own 通勤手当非課税限度額 is passed as an override, and GetNonTaxLimit applies
                // it only for some 通勤手当課税区分 values.
                bkset = GetNonTaxLimit(NsConvert.toString(tsukin.通勤手当課税区分), NsConvert.toDecimal(tsukin.通勤手当非課税限度額));

                //通勤定期は支給月数分の限度額
                if (NsConvert.toString(tsukin.通勤手当区分) == "3")
                {
                    // A commuter pass covers several months, so its monthly limit is multiplied by
                    // 通勤手当支給月数. For example, 10000 × 6 = 60000. An empty or 0 month count makes
                    // this record's limit 0.
                    bkset *= NsConvert.toInt(tsukin.通勤手当支給月数);
                }

                //限度額がもし複数ある場合は大きい方を返す
                if (bkset > bdreturn)
                {
                    // The single largest limit wins rather than a sum. For example, 60000 beats a
                    // 区分 "1" limit of 20000.
                    bdreturn = bkset;
                }

            }

            return bdreturn;
        }

        /// <summary>
        /// 通勤手当の限度額を取得する処理
        /// ※通勤手当の区分によりマスタより対象となる際のレベルを取得し、そのレベルによる非課税限度額を引っ張ってくる
        /// </summary>
        /// <param name="taxId">課税区分</param>
        /// <param name="tsukinLimit">限度額</param>
        /// <returns>限度額</returns>
        private decimal GetNonTaxLimit(string taxId, decimal tsukinLimit = 0)
        {
            // Looks up the table limit for taxId and then lets a nonzero tsukinLimit replace it
            // for some ids.
            decimal bdreturn = 0;

            if (NonTaxTable == null)
            {
                return 0;//ダミー
            }

            // Ids "1" to "7" map to 非課税通勤01 to 07, "8" and "9" map to 非課税通勤10 and 11, and "A" to
            // "C" map to the other allowance limits. An unknown id leaves 0.
            switch (NsConvert.toString(taxId))
            {
                case "1":
                    bdreturn = NsConvert.toDecimal(NonTaxTable.非課税通勤01);
                    break;
                case "2":
                    bdreturn = NsConvert.toDecimal(NonTaxTable.非課税通勤02);
                    break;
                case "3":
                    bdreturn = NsConvert.toDecimal(NonTaxTable.非課税通勤03);
                    break;
                case "4":
                    bdreturn = NsConvert.toDecimal(NonTaxTable.非課税通勤04);
                    break;
                case "5":
                    bdreturn = NsConvert.toDecimal(NonTaxTable.非課税通勤05);
                    break;
                case "6":
                    bdreturn = NsConvert.toDecimal(NonTaxTable.非課税通勤06);
                    break;
                case "7":
                    bdreturn = NsConvert.toDecimal(NonTaxTable.非課税通勤07);
                    break;
                case "8":
                    bdreturn = NsConvert.toDecimal(NonTaxTable.非課税通勤10);
                    break;
                case "9":
                    bdreturn = NsConvert.toDecimal(NonTaxTable.非課税通勤11);
                    break;
                case "A":
                    bdreturn = NsConvert.toDecimal(NonTaxTable.非課税宿日直手当);
                    break;
                case "B":
                    bdreturn = NsConvert.toDecimal(NonTaxTable.非課税食事手当);
                    break;
                case "C":
                    bdreturn = NsConvert.toDecimal(NonTaxTable.非課税夜食手当);
                    break;
            }

            //社員マスタに登録してある限度額がある区分はその金額を使う
            if (tsukinLimit != 0)
            {
                // Only ids "2", "3", "4", "8" and "9" accept the override. For example, a taxId of
                // "3" with tsukinLimit 12000 returns 12000 instead of 非課税通勤03. The default 0 keeps
                // the table value.
                if (NsConvert.toString(taxId) == "2" ||
                    NsConvert.toString(taxId) == "3" ||
                    NsConvert.toString(taxId) == "4" ||
                    NsConvert.toString(taxId) == "8" ||
                    NsConvert.toString(taxId) == "9")
                {
                    bdreturn = tsukinLimit;
                }
            }

            return bdreturn;
        }


        /// <summary>
        /// 通勤手当控除額
        /// </summary>
        /// <param name="item">パラメタ＞項目モデル</param>
        /// <returns>通勤手当控除額</returns>
        private decimal GetDeductionTsukinAllow(KyDataItemModel item)
        {
            // The deduction is the sum of 通勤手当支給額 over records with 通勤手当区分 "2". This is the same
            // category for which GetPriceTsukinAllow pays 通勤手当月額 under EA21.
            decimal bdreturn = 0;

            if (ThisCalc.KyTsukin == null)
            {
                return 0;//ダミー
            }

            foreach (KyDataTsukinModel tsukin in ThisCalc.KyTsukin)
            {
                //交通用具以外は飛ばす
                if (NsConvert.toString(tsukin.通勤手当区分) != "2")
                {
                    // Records with any other 通勤手当区分 add nothing to the deduction.
                    continue;
                }

                //交通用具は控除する金額
                bdreturn += NsConvert.toDecimal(tsukin.通勤手当支給額);
            }

            // The sum is returned without rounding, and with no qualifying records it is 0.
            return bdreturn;

        }

        #endregion

    }
}
