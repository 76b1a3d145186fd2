using Ns.Common;
using Galvetix.KyModel;


namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算(A20：各計算処理)クラス
    /// </summary>
    public partial class KyUtilCalc
    {
        /// <summary>
        /// 健康保険控除額計算
        /// </summary>
        /// <param name="item">据置区分設定項目（項目））</param>
        /// <param name="kaigoCallFlg">介護保険料加算区分参照フラグ</param>
        /// <returns>健康保険控除額</returns>
        private decimal GetDeductionSyahoKenpo(KyDataItemModel item, string kaigoCallFlg = "0")
        {
            // The result starts at zero and only grows with +=, so any care premium folded in
            // below is summed with the health premium into one deduction.
            decimal decResult = 0;

            //値が取得できないときは「0」
            if(this.ThisCalc.KyDataSet == null || this.ThisCalc.KyCalcBasis == null)
            {
                return decResult;
            }
            //健保控除対象外の場合
            if(NsConvert.toString(this.ThisCalc.KyCalcBasis.健保控除有無) != "1")
            {
                return decResult;
            }

            // Only the top-level call (flag "0") copies the item's care-addition setting onto the
            // shared KyDataSet and may fold in the care premium. GetDeductionSyahoKaigo calls back
            // with flag "1", which skips this block, so the two methods cannot recurse endlessly.
            // With setting "0" the care premium is included here, and the standalone care call
            // then returns zero.
            if (kaigoCallFlg == "0")
            {
                //計算基礎一人別テーブルの介護保険料加算区分を参照値設定
                this.ThisCalc.KyDataSet.介護保険料加算区分 = NsConvert.toString(item.介護保険料加算区分);
                //介護保険料加算区分が「介護保険料加算する」場合
                if (NsConvert.toString(item.介護保険料加算区分) == "0")
                {
                    //保険料を再計算
                    decResult = this.GetDeductionSyahoKaigo(item, "1");
                }
            }

            //二社等フラグの参照
            if (NsConvert.toString(this.ThisCalc.KyCalcBasis.二以上勤務区分) == "1")
            {
                //二社等指定金額（健保）
                return decResult + NsConvert.toDecimal(this.ThisCalc.KyCalcBasis.二以上勤務指定金額_健保);
            }

            //保険料区分の参照
            switch(NsConvert.toString(this.ThisCalc.KyCalcBasis.健保保険料区分))
            {
                //標準額
                case "1":
                    //標準報酬月額と「事業所基本情報」、「KYマスタ法令マスタ」を元に
                    //健保本人負担額を計算
                    //法令区分
                    if (this.ThisCalc.KyDataSet.健保端数処理法令区分 == "1")
                    {
                        //事業所健保適用区分
                        if (NsConvert.toString(this.ThisCalc.KyDataSet.事業所健保適用区分) == "1" || NsConvert.toString(this.ThisCalc.KyDataSet.事業所健保適用区分) == "4")
                        {
                            // Legal-rounding branch: standard monthly remuneration × employee rate
                            // per mille, rounded with fixed mode "2" and ROUND_ID_FIXEDUP_NUM
                            // instead of the office's own settings. For example, 300000 × (50 /
                            // 1000) = 15000 before rounding. Applicability "1" and "4" both use
                            // the single employee rate.
                            decResult += KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * (this.ThisCalc.KyDataSet.健保料率_従業員 / 1000), "2", KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM);
                        }
                        else if (NsConvert.toString(this.ThisCalc.KyDataSet.事業所健保適用区分) == "2")
                        {
                            if (NsConvert.toString(this.ThisCalc.KyDataSet.健組調整保険料調整方法) == "0")
                            {
                                // Applicability "2" with adjustment method "0" uses the same
                                // single rate as applicability "1" and "4".
                                decResult += KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * (this.ThisCalc.KyDataSet.健保料率_従業員 / 1000), "2", KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM);
                            }
                            else if(NsConvert.toString(this.ThisCalc.KyDataSet.健組調整保険料調整方法) == "1")
                            {
                                // Adjustment method "1" rounds the basic-rate part and the
                                // adjustment-rate part separately and adds them, so the total can
                                // differ from rounding the summed rate once. Any other method, or
                                // any applicability other than "1", "2" or "4", adds nothing.
                                decResult += KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * (this.ThisCalc.KyDataSet.健保基本料率_従業員 / 1000), "2", KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM);
                                decResult += KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * (this.ThisCalc.KyDataSet.健保調整率_従業員 / 1000), "2", KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM);
                            }
                        }
                    }
                    else
                    {
                        //事業所健保適用区分
                        if (NsConvert.toString(this.ThisCalc.KyDataSet.事業所健保適用区分) == "1" || NsConvert.toString(this.ThisCalc.KyDataSet.事業所健保適用区分) == "4")
                        {
                            // Non-legal branch: the formulas are the same, but rounding uses the
                            // office's rounding kind 健保端数処理区分 and its round-up amount 健保料切上額.
                            decResult += KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * (this.ThisCalc.KyDataSet.健保料率_従業員 / 1000), this.ThisCalc.KyDataSet.健保端数処理区分, this.ThisCalc.KyDataSet.健保料切上額);
                        }
                        else if(NsConvert.toString(this.ThisCalc.KyDataSet.事業所健保適用区分) == "2")
                        {
                            if (NsConvert.toString(this.ThisCalc.KyDataSet.健組調整保険料調整方法) == "0")
                            {
                                decResult += KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * (this.ThisCalc.KyDataSet.健保料率_従業員 / 1000), this.ThisCalc.KyDataSet.健保端数処理区分, this.ThisCalc.KyDataSet.健保料切上額);
                            }
                            else if(NsConvert.toString(this.ThisCalc.KyDataSet.健組調整保険料調整方法) == "1")
                            {
                                decResult += KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * (this.ThisCalc.KyDataSet.健保基本料率_従業員 / 1000), this.ThisCalc.KyDataSet.健保端数処理区分, this.ThisCalc.KyDataSet.健保料切上額);
                                decResult += KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * (this.ThisCalc.KyDataSet.健保調整率_従業員 / 1000), this.ThisCalc.KyDataSet.健保端数処理区分, this.ThisCalc.KyDataSet.健保料切上額);
                            }
                        }
                    }
                    // Any 健保保険料区分 other than "1" or "2" adds nothing, leaving only the care amount
                    // that may have been folded in above.
                    break;
                //定額
                case "2":
                    //設定金額
                    decResult += NsConvert.toDecimal(this.ThisCalc.KyCalcBasis.健保指定金額_従業員);
                    break;
            }
            return decResult;
        }


        /// <summary>
        /// 介護保険控除額計算
        /// </summary>
        /// <param name="item">据置区分設定項目（項目））</param>
        /// <param name="kenpoCallFlg">介護保険料加算区分参照フラグ</param>
        /// <returns>介護保険控除額</returns>
        private decimal GetDeductionSyahoKaigo(KyDataItemModel item, string kenpoCallFlg = "0")
        {
            // Holds the care premium. On the combined-rate path it is the combined amount minus
            // the health amount held in decTemp.
            decimal decResult = 0;
            decimal decTemp = 0;

            //値が取得できないときは「0」
            if (this.ThisCalc.KyDataSet == null || this.ThisCalc.KyCalcBasis == null)
            {
                return decResult;
            }
            //介護控除対象外の場合
            if (NsConvert.toString(this.ThisCalc.KyCalcBasis.介護控除有無) != "1")
            {
                return decResult;
            }

            //介護保険料加算区分が「介護保険料加算しない」場合
            if (this.ThisCalc.KyDataSet.介護保険料加算区分 == "0" && kenpoCallFlg == "0")
            {
                // This field is whatever KyDataSet holds at call time, and GetDeductionSyahoKenpo
                // overwrites it from the item, so the outcome depends on that call coming first.
                // With setting "0" the care premium already sits inside the health deduction, so a
                // normal call (flag "0") returns zero and it is not counted twice. The nested call
                // from GetDeductionSyahoKenpo passes "1" and continues.
                return decResult;

            }

            //二社等フラグの参照
            if (NsConvert.toString(this.ThisCalc.KyCalcBasis.二以上勤務区分) == "1")
            {
                //二社等指定金額（介護）
                return NsConvert.toDecimal(this.ThisCalc.KyCalcBasis.二以上勤務指定金額_介護);
            }

            //保険料区分の参照
            switch (NsConvert.toString(this.ThisCalc.KyCalcBasis.介護保険料区分))
            {
                //標準報酬月額と「事業所基本情報」、「KYマスタ法令マスタ」を元に
                //介護（健保内）本人負担額を計算
                //標準額
                case "0":
                case "1":
                case "2":
                    // Premium kinds "0", "1" and "2" all fall through to the standard computation
                    // below. Kind "3" returns the fixed employee amount, and any other kind
                    // returns zero. These codes differ from the health premium kind, where "1" is
                    // standard and "2" is fixed.
                    break;
                //定額
                case "3":
                    //設定金額
                    return NsConvert.toDecimal(this.ThisCalc.KyCalcBasis.介護指定金額_従業員);
                default:
                    return decResult;
            }

            //法令区分
            if (this.ThisCalc.KyDataSet.健保端数処理法令区分 == "1")
            {
                //事業所健保適用区分
                if (NsConvert.toString(this.ThisCalc.KyDataSet.事業所健保適用区分) == "1" || NsConvert.toString(this.ThisCalc.KyDataSet.事業所健保適用区分) == "4")
                {
                    //介護保険料の計算方法
                    if (NsConvert.toString(this.ThisCalc.KyDataSet.介護保険料調整方法) == "0")
                    {
                        // Adjustment method "0" rounds the premium at the health-plus-care rate,
                        // then subtracts the health premium from a nested call with flag "1", so
                        // the care amount absorbs the rounding difference. For example, 300000 ×
                        // (50 + 9) / 1000 = 17700 combined, minus 15000 health, leaves 2700. The
                        // subtracted value follows GetDeductionSyahoKenpo's own branching,
                        // including its fixed-amount kind.
                        decResult += KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * ((this.ThisCalc.KyDataSet.健保料率_従業員 + this.ThisCalc.KyDataSet.介護料率_従業員) / 1000), "2", KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM);
                        decTemp = this.GetDeductionSyahoKenpo(item, "1");
                        decResult = decResult - decTemp;
                    }
                    else if(NsConvert.toString(this.ThisCalc.KyDataSet.介護保険料調整方法) == "1")
                    {
                        // Adjustment method "1" rounds the care rate alone; decResult is still
                        // zero here, so the result is just that rounded amount. Any other method
                        // leaves zero.
                        decResult = KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * (this.ThisCalc.KyDataSet.介護料率_従業員 / 1000), "2", KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM);
                    }
                }
                else if(NsConvert.toString(this.ThisCalc.KyDataSet.事業所健保適用区分) == "2")
                {
                    if (NsConvert.toString(this.ThisCalc.KyDataSet.介護保険料調整方法) == "0")
                    {
                        // Applicability "2" repeats the "1"/"4" formulas. The health amount
                        // subtracted here comes from GetDeductionSyahoKenpo, which may split it
                        // into basic and adjustment parts.
                        decResult += KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * ((this.ThisCalc.KyDataSet.健保料率_従業員 + this.ThisCalc.KyDataSet.介護料率_従業員) / 1000), "2", KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM);
                        decTemp = this.GetDeductionSyahoKenpo(item, "1");
                        decResult = decResult - decTemp;
                    }
                    else if(NsConvert.toString(this.ThisCalc.KyDataSet.介護保険料調整方法) == "1")
                    {
                        decResult = KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * (this.ThisCalc.KyDataSet.介護料率_従業員 / 1000), "2", KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM);
                    }
                }
            }
            else
            {
                //事業所健保適用区分
                if (NsConvert.toString(this.ThisCalc.KyDataSet.事業所健保適用区分) == "1" || NsConvert.toString(this.ThisCalc.KyDataSet.事業所健保適用区分) == "4")
                {
                    //介護保険料の計算方法
                    if (NsConvert.toString(this.ThisCalc.KyDataSet.介護保険料調整方法) == "0")
                    {
                        // Non-legal branch: the same arithmetic, but 健保端数処理区分 and 健保料切上額 apply
                        // both to the combined amount here and to the health amount inside the
                        // nested call, because both read the same KyDataSet flags.
                        decResult += KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * ((this.ThisCalc.KyDataSet.健保料率_従業員 + this.ThisCalc.KyDataSet.介護料率_従業員) / 1000), this.ThisCalc.KyDataSet.健保端数処理区分, this.ThisCalc.KyDataSet.健保料切上額);
                        decTemp = this.GetDeductionSyahoKenpo(item, "1");
                        decResult = decResult - decTemp;
                    }
                    else if(NsConvert.toString(this.ThisCalc.KyDataSet.介護保険料調整方法) == "1")
                    {
                        decResult = KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * (this.ThisCalc.KyDataSet.介護料率_従業員 / 1000), this.ThisCalc.KyDataSet.健保端数処理区分, this.ThisCalc.KyDataSet.健保料切上額);
                    }
                }
                else if(NsConvert.toString(this.ThisCalc.KyDataSet.事業所健保適用区分) == "2")
                {
                    if (NsConvert.toString(this.ThisCalc.KyDataSet.介護保険料調整方法) == "0")
                    {
                        decResult += KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * ((this.ThisCalc.KyDataSet.健保料率_従業員 + this.ThisCalc.KyDataSet.介護料率_従業員) / 1000), this.ThisCalc.KyDataSet.健保端数処理区分, this.ThisCalc.KyDataSet.健保料切上額);
                        decTemp = this.GetDeductionSyahoKenpo(item, "1");
                        decResult = decResult - decTemp;
                    }
                    else if(NsConvert.toString(this.ThisCalc.KyDataSet.介護保険料調整方法) == "1")
                    {
                        decResult = KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * (this.ThisCalc.KyDataSet.介護料率_従業員 / 1000), this.ThisCalc.KyDataSet.健保端数処理区分, this.ThisCalc.KyDataSet.健保料切上額);
                    }
                }
            }

            // An applicability other than "1", "2" or "4" leaves zero.
            return decResult;
        }


        /// <summary>
        /// 特定保険料本人負担額計算
        /// </summary>
        /// <param name="item">据置区分設定項目（項目））</param>
        /// <returns>特定保険料本人負担額〔健保〕</returns>
        //2022 ELDARO 特定健康診査料導入 S
        private decimal GetDeductionSyahoKenpoSp(KyDataItemModel item)
        {
            // There is no premium kind and no fixed-amount option. When health deduction applies
            // and dual employment is off, the result is standard monthly remuneration × 健保特定料率_従業員
            // per mille.
            decimal decResult = 0;

            //値が取得できないときは「0」
            if (this.ThisCalc.KyDataSet == null || this.ThisCalc.KyCalcBasis == null)
            {
                return decResult;
            }
            //健康保険対象外の場合
            if (NsConvert.toString(this.ThisCalc.KyCalcBasis.健保控除有無) != "1")
            {
                return decResult;
            }

            //二社等フラグの参照
            if (NsConvert.toString(this.ThisCalc.KyCalcBasis.二以上勤務区分) == "1")
            {
                //0の場合
                return 0;
            }

                //標準報酬月額と「事業所基本情報」、「KYマスタ法令マスタ」を元に
                //特定保険料本人負担額を計算

            //法令区分
            if (this.ThisCalc.KyDataSet.健保端数処理法令区分 == "1")
            {
                // Dual-employment cases get zero above rather than a designated amount. Legal
                // rounding uses fixed mode "2" with ROUND_ID_FIXEDUP_NUM; otherwise the office's
                // health rounding settings apply.
                decResult = KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * (this.ThisCalc.KyDataSet.健保特定料率_従業員 / 1000), "2", KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM);
            }
            else
            {
                decResult = KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.健保標準報酬月額 * (this.ThisCalc.KyDataSet.健保特定料率_従業員 / 1000), this.ThisCalc.KyDataSet.健保端数処理区分, this.ThisCalc.KyDataSet.健保料切上額);

            }

            return decResult;
        }
        //2022 ELDARO 特定健康診査料導入 E

        /// <summary>
        /// 厚生年金控除額計算
        /// </summary>
        /// <param name="item">据置区分設定項目（項目））</param>
        /// <returns>厚生年金控除額</returns>
        private decimal GetDeductionSyahoKonen(KyDataItemModel item)
        {
            // Pension mirrors the health premium. Dual employment returns its designated pension
            // amount, kind "1" is standard, kind "2" is fixed, and any other kind leaves zero.
            // There is no care interplay.
            decimal decResult = 0;

            //値が取得できないときは「0」
            if (this.ThisCalc.KyDataSet == null || this.ThisCalc.KyCalcBasis == null)
            {
                return decResult;
            }
            //厚年控除対象外の場合
            if (NsConvert.toString(this.ThisCalc.KyCalcBasis.厚年控除有無) != "1")
            {
                return decResult;
            }

            //二社等フラグの参照
            if (NsConvert.toString(this.ThisCalc.KyCalcBasis.二以上勤務区分) == "1")
            {
                //二社等指定金額（厚年）
                return NsConvert.toDecimal(this.ThisCalc.KyCalcBasis.二以上勤務指定金額_厚年);
            }

            //保険料区分の参照
            switch (NsConvert.toString(this.ThisCalc.KyCalcBasis.厚年保険料区分))
            {
                //標準報酬月額と「事業所基本情報」、「KYマスタ法令マスタ」を元に
                //厚年（健保内）本人負担額を計算
                //標準額
                case "1":
                    
                    //法令区分
                    if (this.ThisCalc.KyDataSet.厚年端数処理法令区分 == "1")
                    {
                        // Uses the pension remuneration and rate with the pension legal-rounding
                        // flag 厚年端数処理法令区分, independent of the health flag. For example, 300000 ×
                        // (91.5 / 1000) = 27450 before rounding.
                        decResult = KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.厚年標準報酬月額 * (this.ThisCalc.KyDataSet.厚年料率_従業員 / 1000), "2", KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM);
                    }
                    else
                    {
                        // Non-legal branch: rounds with the office's pension rounding kind
                        // 厚年端数処理区分 and round-up amount 厚年料切上額.
                        decResult = KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.厚年標準報酬月額 * (this.ThisCalc.KyDataSet.厚年料率_従業員 / 1000), this.ThisCalc.KyDataSet.厚年端数処理区分, this.ThisCalc.KyDataSet.厚年料切上額);
                    }
                    break;
                
                //定額
                case "2":
                    //設定金額
                    decResult = NsConvert.toDecimal(this.ThisCalc.KyCalcBasis.厚年指定金額_従業員);
                    break;
            }
            return decResult;
        }


        /// <summary>
        /// 基金保険料(本人負担分)計算
        /// </summary>
        /// <param name="item">据置区分設定項目（項目））</param>
        /// <returns>基金保険料</returns>
        private decimal GetDeductionSyahoKikin(KyDataItemModel item)
        {
            // The fund premium is gated by the pension deduction flag 厚年控除有無, needs KjnMaster for
            // gender, and has no dual-employment override.
            decimal decResult = 0;

            //値が取得できないときは「0」
            if (this.ThisCalc.KyDataSet == null || this.ThisCalc.KyCalcBasis == null || this.KjnMaster == null)
            {
                return decResult;
            }
            //厚年控除対象外の場合
            if (NsConvert.toString(this.ThisCalc.KyCalcBasis.厚年控除有無) != "1")
            {
                return decResult;
            }

            //保険料区分の参照
            switch (NsConvert.toString(this.ThisCalc.KyCalcBasis.基金保険料区分))
            {
                //標準報酬月額と「事業所基本情報」、「KYマスタ法令マスタ」を元に
                //厚年（健保内）本人負担額を計算
                //標準額
                case "1":

                    //法令区分
                    if (this.ThisCalc.KyDataSet.厚年端数処理法令区分 == "1")
                    {
                        //年齢及び65歳以上指定
                        if (NsConvert.toInt(this.ThisCalc.KyCalcBasis.年齢) < 65 || NsConvert.toString(this.ThisCalc.KyDataSet.基金65歳以上設定区分) != "1")
                        {
                            // The gender rates apply below 65, or at any age when the 65-and-over
                            // setting is not "1"; for example, age 66 with setting "0" still uses
                            // a gender rate. Gender "1" selects the male rate, "2" the female
                            // rate, and any other value leaves zero.
                            if (NsConvert.toString(this.KjnMaster.性別) == "1")
                            {
                                decResult = KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.厚年標準報酬月額 * (this.ThisCalc.KyDataSet.基金男掛金_従業員 / 1000), "2", KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM);
                            }
                            else if(NsConvert.toString(this.KjnMaster.性別) == "2")
                            {
                                    decResult = KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.厚年標準報酬月額 * (this.ThisCalc.KyDataSet.基金女掛金_従業員 / 1000), "2", KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM);
                            }
                        }
                        else
                        {
                            // Age 65 or over with setting "1" uses the single 65-and-over rate,
                            // whatever the gender.
                            decResult = KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.厚年標準報酬月額 * (this.ThisCalc.KyDataSet.基金65以上掛金_従業員 / 1000), "2", KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM);
                        }
                    }
                    else
                    {
                        //年齢及び65歳以上指定
                        if (NsConvert.toInt(this.ThisCalc.KyCalcBasis.年齢) < 65 || NsConvert.toString(this.ThisCalc.KyDataSet.基金65歳以上設定区分) != "1")
                        {
                            if (NsConvert.toString(this.KjnMaster.性別) == "1")
                            {
                                // Non-legal branch: the same age and gender choices, rounded with
                                // the office's pension rounding settings.
                                decResult = KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.厚年標準報酬月額 * (this.ThisCalc.KyDataSet.基金男掛金_従業員 / 1000), this.ThisCalc.KyDataSet.厚年端数処理区分, this.ThisCalc.KyDataSet.厚年料切上額);
                            }
                            else if(NsConvert.toString(this.KjnMaster.性別) == "2")
                            {
                                decResult = KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.厚年標準報酬月額 * (this.ThisCalc.KyDataSet.基金女掛金_従業員 / 1000), this.ThisCalc.KyDataSet.厚年端数処理区分, this.ThisCalc.KyDataSet.厚年料切上額);
                            }
                        }
                        else
                        {
                            decResult = KyUtil.RoundingForSyaho(this.ThisCalc.KyCalcBasis.厚年標準報酬月額 * (this.ThisCalc.KyDataSet.基金65以上掛金_従業員 / 1000), this.ThisCalc.KyDataSet.厚年端数処理区分, this.ThisCalc.KyDataSet.厚年料切上額);

                        }
                    }

                    break;

                //定額
                case "2":
                    //設定金額
                    decResult = NsConvert.toDecimal(this.ThisCalc.KyCalcBasis.基金指定金額_従業員);
                    break;
            }
            // Fund premium kinds other than "1" (standard) and "2" (fixed) return zero.
            return decResult;
        }


        /// <summary>
        /// 住民税控除額計算
        /// </summary>
        /// <param name="item">据置区分設定項目（項目））</param>
        /// <returns>住民税控除額</returns>
        private decimal GetDeductionResidentTax(KyDataItemModel item)
        {
            // Needs only KyCalcBasis. The monthly resident tax is returned as stored, with no
            // rounding and no dual-employment handling.
            decimal decResult = 0;

            //値が取得できないときは「0」
            if (this.ThisCalc.KyCalcBasis == null)
            {
                return decimal.Zero;
            }

            //住民税月割額
            //計算基礎一人別テーブル
            decResult = NsConvert.toDecimal(this.ThisCalc.KyCalcBasis.住民税月割額);

            return decResult;
        }

        /// <summary>
        /// 基本給金額計算
        /// </summary>
        /// <param name="item">据置区分設定項目（項目））</param>
        /// <returns>合計金額</returns>
        private decimal GetAmountBaseSalary(KyDataItemModel item)
        {
            decimal decResult = 0;
            
            // The base value for type BA20 is fetched for every pay type, then used either
            // directly or as one factor of a product.
            decimal decNumber = 0;

            //値が取得できないときは「0」
            if (this.ThisCalc.KyCalcBasis == null)
            {
                return decimal.Zero;
            }

            //基本給基準値取得
            decNumber = this.GetSetItemValueForType("2", "BA20", false, false);

            //給与区分が「月給」もしくは「年俸」
            if (NsConvert.toString(this.ThisCalc.KyCalcBasis.給与区分) == "1" || NsConvert.toString(this.ThisCalc.KyCalcBasis.給与区分) == "2")
            {
                //基本給基準値取得しただけ
                decResult = decNumber;
            }
            //給与区分が「日給月給制」
            else if (NsConvert.toString(this.ThisCalc.KyCalcBasis.給与区分) == "3")
            {
                //日給基準値取得
                decimal decNumberForType = this.GetSetItemValueForType("1", "BC10", false, false);

                //「基本給基準値取得」と「日給基準値取得」乗算
                decResult = decNumber * decNumberForType;
            }
            //給与区分が「時間給月給制」
            else if (NsConvert.toString(this.ThisCalc.KyCalcBasis.給与区分) == "4")
            {
                //時間給基準値取得
                decimal decNumberForType = this.GetSetItemValueForType("1", "BD10", true, false);

                //「基本給基準値取得」と「時間給基準値取得」乗算
                decResult = decNumber * decNumberForType;
            }

            // Pay types "1" and "2" use the base value as is. Type "3" multiplies it by the BC10
            // value, and type "4" by the BD10 value fetched with the third flag true; for example,
            // 21 × 9000 = 189000. Any other pay type yields zero. The result is rounded by the
            // item's rounding method and decimal places.
            return KyUtil.Rounding(decResult, item.まるめ方法, item.小数部桁数);
        }

        /// <summary>
        /// 日数単価残業代金額計算
        /// </summary>
        /// <param name="item">据置区分設定項目（項目））</param>
        /// <returns>合計金額</returns>
        private decimal GetAmountEtcDaily(KyDataItemModel item)
        {
            // Only pay type "3" produces an amount. The item's own set ID and sequence select both
            // factors, the first fetched with the third flag true and the second with it false,
            // and their product is rounded per the item.
            decimal decResult = 0;

            decimal decNumberForSet = 0;

            decimal decNumberForType = 0;

            //値が取得できないときは「0」
            if (this.ThisCalc.KyCalcBasis == null)
            {
                return decimal.Zero;
            }

            //給与区分が「日給月給制」以外
            if (NsConvert.toString(this.ThisCalc.KyCalcBasis.給与区分) != "3")
            {
                return decimal.Zero;
            }

            //日数単価残業代算出ロジック一
            decNumberForSet = this.GetSetItemValueForSet("1", item.項目セットID, item.項目セット連番, true, false);

            //日数単価残業代算出ロジック二
            decNumberForType = this.GetSetItemValueForSet("2", item.項目セットID, item.項目セット連番, false, false);

            //「日数単価残業代算出ロジック一」と「日数単価残業代算出ロジック二」乗算
            decResult = decNumberForSet * decNumberForType;

            return KyUtil.Rounding(decResult, item.まるめ方法, item.小数部桁数);
        }

        /// <summary>
        /// 時間単価残業代金額計算
        /// </summary>
        /// <param name="item">据置区分設定項目（項目））</param>
        /// <returns>合計金額</returns>
        private decimal GetAmountEtcTime(KyDataItemModel item)
        {
            // Same body as GetAmountEtcDaily, but gated on pay type "4".
            decimal decResult = 0;

            decimal decNumberForSet = 0;

            decimal decNumberForType = 0;

            //値が取得できないときは「0」
            if (this.ThisCalc.KyCalcBasis == null)
            {
                return decimal.Zero;
            }

            //給与区分が「時間給月給制」以外
            if (NsConvert.toString(this.ThisCalc.KyCalcBasis.給与区分) != "4")
            {
                return decimal.Zero;
            }

            //時間単価残業代算出ロジック一
            decNumberForSet = this.GetSetItemValueForSet("1", item.項目セットID, item.項目セット連番, true, false);

            //時間単価残業代算出ロジック二
            decNumberForType = this.GetSetItemValueForSet("2", item.項目セットID, item.項目セット連番, false, false);

            //「時間単価残業代算出ロジック一」と「時間単価残業代算出ロジック二」乗算
            decResult = decNumberForSet * decNumberForType;

            return KyUtil.Rounding(decResult, item.まるめ方法, item.小数部桁数);
        }

        /// <summary>
        /// 日数単価時間単価残業（深夜、法外）金額計算
        /// </summary>
        /// <param name="item">項目マスタテーブル</param>
        /// <returns>合計金額</returns>
        private decimal GetAmountEtcDailyTime(KyDataItemModel item)
        {
            // Accepts only pay types "3" and "4".
            decimal decResult = 0;

            decimal decNumberForSet=0;

            decimal decNumberForType=0;

            //値が取得できないときは「0」
            if (this.ThisCalc.KyCalcBasis == null)
            {
                return decimal.Zero;
            }

            //給与区分が「日給月給制」「時間給月給制」以外
            if (NsConvert.toString(this.ThisCalc.KyCalcBasis.給与区分) != "3" && NsConvert.toString(this.ThisCalc.KyCalcBasis.給与区分) != "4")
            {
                return decimal.Zero;
            }

              //給与区分が「日給月給制」
              if (NsConvert.toString(this.ThisCalc.KyCalcBasis.給与区分) == "3")
              {
                  //日数単価残業代算出ロジック一取得
                  decNumberForSet = this.GetSetItemValueForSet("1", "BH30", item.項目セット連番, true, false);

                  //日数単価残業代算出ロジック二取得
                  decNumberForType = this.GetSetItemValueForSet("2", "BH30", item.項目セット連番, false, false);
              }
              //給与区分が「時間給月給制」
              else
              {
                  //時間単価残業代算出ロジック一
                  decNumberForSet = this.GetSetItemValueForSet("1", "BI30", item.項目セット連番, true, false);

                  //時間単価残業代算出ロジック二
                  decNumberForType = this.GetSetItemValueForSet("2", "BI30", item.項目セット連番, false, false);
              }

            //「時間単価残業代算出ロジック一」と「時間単価残業代算出ロジック二」乗算
            decResult = decNumberForSet * decNumberForType;

            // The set ID is fixed by pay type (BH30 for "3", BI30 for "4"); only the set sequence
            // comes from the item, so one item definition serves both pay types.
            return KyUtil.Rounding(decResult, item.まるめ方法, item.小数部桁数);
        }

        /// <summary>
        /// 時間単価外出時間手当金額計算
        /// </summary>
        /// <param name="item">項目マスタテーブル</param>
        /// <returns>合計金額</returns>
        private decimal GetAmountOutHour(KyDataItemModel item)
        {
            // Unlike the overtime methods, there is no pay-type gate and no null check on
            // KyCalcBasis. The amount is the product of the item's two set values, rounded per the
            // item.
            decimal decResult = 0;

            decimal decNumberForSet = 0;

            decimal decNumberForType = 0;

            //時間単価手当算出ロジック一
            decNumberForSet = this.GetSetItemValueForSet("1", item.項目セットID, item.項目セット連番, true, false);

            //時間単価手当算出ロジック二
            decNumberForType = this.GetSetItemValueForSet("2", item.項目セットID, item.項目セット連番, false, false);

            //「時間単価手当算出ロジック一」と「時間単価手当算出ロジック二」乗算
            decResult = decNumberForSet * decNumberForType;

            return KyUtil.Rounding(decResult, item.まるめ方法, item.小数部桁数);
        }

        /// <summary>
        /// 時間単価欠勤金額計算
        /// </summary>
        /// <param name="item">項目マスタテーブル</param>
        /// <returns>合計金額</returns>
        private decimal GetAmountAbsence(KyDataItemModel item)
        {
            // The first factor comes from the item's set, but the second comes from type DY20
            // rather than the set, so every absence item multiplies by the same DY20 value.
            decimal decResult = 0;

            decimal decNumberForSet=0;

            decimal decNumberForType=0;

            //時間単価手当算出ロジック一
            decNumberForSet = this.GetSetItemValueForSet("1", item.項目セットID, item.項目セット連番, true, false);

            //時間単価手当算出ロジック二
            decNumberForType = this.GetSetItemValueForType("2", "DY20", false, false);


            //「時間単価手当算出ロジック一」と「時間単価手当算出ロジック二」乗算
            decResult = decNumberForSet * decNumberForType;

            return KyUtil.Rounding(decResult, item.まるめ方法, item.小数部桁数);
        }

        /// <summary>
        /// 遅刻早退控除金額計算
        /// </summary>
        /// <param name="item">項目マスタテーブル</param>
        /// <returns>遅刻早退控除額</returns>
        private decimal GetAmountLateEarly(KyDataItemModel item)
        {
            // Same shape as GetAmountAbsence, with DZ20 as the second factor.
            decimal decResult = 0;

            decimal decNumberForSet = 0;

            decimal decNumberForType = 0;

            //時間単価手当算出ロジック一
            decNumberForSet = this.GetSetItemValueForSet("1", item.項目セットID, item.項目セット連番, true, false);

            //時間単価手当算出ロジック二
            decNumberForType = this.GetSetItemValueForType("2", "DZ20", false, false);

            //「時間単価手当算出ロジック一」と「時間単価手当算出ロジック二」乗算
            decResult = decNumberForSet * decNumberForType;

            return KyUtil.Rounding(decResult, item.まるめ方法, item.小数部桁数);
        }

        /// <summary>
        /// 未勤控除額計算
        /// </summary>
        /// <param name="item">項目マスタテーブル</param>
        /// <returns>未勤控除額</returns>
        private decimal GetAmountUnjobDeduction(KyDataItemModel item)
        {
            decimal decResult = 0;

            decimal decNumberForSet = 0;

            decimal decNumberForType = 0;

            //未勤項目タイプ（項目分類＝１）
            string[] absentTypes = new string[] { "DA10", "DB10", "DD10", "DF10", "DH10", "DJ10" };

            //未勤控除項目タイプ（項目分類＝３）
            string[] backTypes = new string[] { "DA30", "DB30", "DD30", "DF30", "DH30", "DJ30" };

            // The two arrays are parallel. absentTypes[i] is the classification "1" item that
            // triggers pair i, and backTypes[i] is the classification "3" deduction item whose
            // existing value, if present, replaces the computed one.
            bool isFound = false;

            //値が取得できないときは「0」
            if (this.ThisCalc.KyValue == null)
            {
                // Needs only KyValue; KyCalcBasis is not consulted.
                return decimal.Zero;
            }

            //未勤処理算出ロジック
            for (int index = 0; index < absentTypes.Length; index++)
            {
                //現在の項目値テーブルに「項目分類＝１」の未勤項目が（たとえ「項目値＝０」でも）存在するかの判定
                isFound = false;
                // Presence alone counts: a matching item holding zero still triggers the pair, and
                // a pair whose trigger item is absent contributes nothing.
                foreach (KyUtilCalcValueModel value in this.ThisCalc.KyValue)
                {
                    if (value.Item != null && NsConvert.toString(value.Item.項目分類) == "1" && NsConvert.toString(value.Item.項目タイプ) == absentTypes[index])
                    {
                        isFound = true;
                        break;
                    }
                }

                if (isFound)
                {
                    //現在の項目値テーブルに「項目分類＝３」の未勤控除項目が存在する場合はその項目値を加算
                    isFound = false;
                    foreach (KyUtilCalcValueModel value in this.ThisCalc.KyValue)
                    {
                        // Only the first matching deduction item is added, so a value already on
                        // the sheet overrides computation for that pair.
                        if (value.Item != null && NsConvert.toString(value.Item.項目分類) == "3" && NsConvert.toString(value.Item.項目タイプ) == backTypes[index])
                        {
                            isFound = true;
                            decResult += NsConvert.toDecimal(value.項目値);
                            break;
                        }
                    }

                    //存在しない場合は計算
                    if (!isFound)
                    {
                        //未勤処理算出ロジック一
                        decNumberForSet = this.GetSetItemValueForType("1", absentTypes[index], true, false);

                        //未勤処理算出ロジック二
                        if (backTypes[index] == "DA30")
                        {
                            // Pair DA30 multiplies by DY20; the other five pairs use DZ20, the
                            // same value GetAmountAbsence and GetAmountLateEarly use.
                            decNumberForType = this.GetSetItemValueForType("2", "DY20", false, false);
                        }
                        else
                        {
                            decNumberForType = this.GetSetItemValueForType("2", "DZ20", false, false);
                        }

                        //「未勤処理算出ロジック一」と「未勤処理算出ロジック二」乗算
                        decResult += KyUtil.Rounding(decNumberForSet * decNumberForType, item.まるめ方法, item.小数部桁数);
                    }
                }
            }

            // Each computed pair is rounded before summing, so the total can differ from rounding
            // the sum once. Values taken from existing deduction items are added without rounding.
            return decResult;
        }

        /// <summary>
        /// 夜間就労手当金額計算
        /// </summary>
        /// <param name="item">項目マスタテーブル</param>
        /// <returns>夜間就労手当金額</returns>
        //2022 ELDARO N+1排除パフォーマンス改善処理 夜間就労手当補助ロジック ティックロジック領域の為整形 S
        private decimal GetAmountNightAllow(KyDataItemModel item, string roundTiming)
        {
            // The amount is the product of the item's two set values, as in the other allowance
            // helpers, and is zero only when KyCalcBasis is null.
            decimal decResult = 0;

            decimal decNumberForSet;

            decimal decNumberForType;


            //値が取得できないときは「0」
            if (this.ThisCalc.KyCalcBasis == null)
            {
                return decimal.Zero;
            }

            //時間単価手当算出ロジック一
            decNumberForSet = this.GetSetItemValueForSet("1", item.項目セットID, item.項目セット連番, true, false);

            //時間単価手当算出ロジック二
            decNumberForType = this.GetSetItemValueForSet("2", item.項目セットID, item.項目セット連番, false, false);

            decimal ticktickLogicRoundResult;

            // roundTiming "0" rounds the product by the item's rounding method and decimal places;
            // any other value returns the raw product unrounded.
            if (NsConvert.toString(roundTiming) == "0")
            {
                ticktickLogicRoundResult = KyUtil.Rounding(decNumberForSet * decNumberForType, item.まるめ方法, item.小数部桁数);
            }
            else
            {
                ticktickLogicRoundResult = decNumberForSet * decNumberForType;
            }

            return ticktickLogicRoundResult;
        }
        //2022 ELDARO N+1排除パフォーマンス改善処理 夜間就労手当補助ロジック ティックロジック領域の為整形 E

        /// <summary>
        /// 夜間手当課税対象額計算
        /// </summary>
        /// <param name="item">項目マスタテーブル</param>
        /// <returns>夜間手当課税対象額</returns>
        private decimal GetAmountNightAllowTax(KyDataItemModel item)
        {
            // Returns the taxable part of the FA30 night allowance, and returns anything only when
            // the governing item carries tax kind "3".
            KyUtilCalcValueModel forTax;

            KyUtilCalcValueModel forOriginal;

            decimal decResultRed, decResultLeftMove, decPrice, decNumberForSet, decNumberForSetOther, decTaxFree;

            decResultRed = 0;

            decResultLeftMove = 0;
            
            decPrice = 0;

            decNumberForSet = 0;

            decNumberForSetOther = 0;

            decTaxFree = 0;

            //1
            forTax = GetKyUtilCalcValueModelForSet("3", "FA30", item.項目セット連番, true);

            //項目値が取得できない場合は何も返さない
            if (forTax == null || forTax.Item == null)
            {
                return decimal.Zero;
            }

            //2
            //入力区分が「０（システム計算）」の場合
            if (NsConvert.toString(forTax.Item.入力区分) == "0")
            {
                // For system-calculated items (入力区分 "0"), the tax kind is read from the FA30 item
                // at set sequence 1, fetched with the flag false, rather than from the current
                // sequence. Manually entered items use their own tax kind.
                forOriginal = this.GetKyUtilCalcValueModelForSet("3", "FA30", 1, false);

                //項目値が取得できない場合は何も返さない
                if (forOriginal == null || forOriginal.Item == null)
                {
                    return decimal.Zero;
                }

                //課税区分
                if (NsConvert.toString(forOriginal.Item.課税区分) != "3")
                {
                    return decimal.Zero;
                }
            }
            else
            {
                //課税区分
               if (NsConvert.toString(forTax.Item.課税区分) != "3")
               {
                    return decimal.Zero;
               }
            }

            //項目区分テーブル
            Galvetix.KyModel.KyDataItemModel modelForDataItemCategory = this.GetItemForSet("1", "FA30", item.項目セット連番, false);


            //取得額基準値取得
            decimal decNumber = this.GetSetItemValueForSet("1", "FA30", item.項目セット連番, false, false);

            //際の法令規定（切捨て）
            decNumberForSet = KyUtil.Rounding(decNumber, "3", 0);

            //丸め値」から「際の法令規定」を引く
            decNumberForSetOther = decNumber - decNumberForSet;


            //基礎単価残業代算出
            //日数単価計算基礎単価計算
            decPrice = this.GetSetItemValueForSet("2", "FA30", item.項目セット連番, false, false);

            //非課税上限額取得
            decTaxFree = GetNonTaxLimit("A", 0);

            //計算結果の切捨て値から非課税上限値を引く
            decResultRed = (decPrice - decTaxFree) * decNumberForSet;

            //結果がマイナスの場合
            if (decResultRed < 0)
            {
                // decNumber is split into the part Rounding gives with mode "3" at zero decimals
                // and the leftover fraction; for example, 4.5 splits into 4 and 0.5. Whole units
                // are charged at the price minus the limit from GetNonTaxLimit("A", 0): price
                // 1000, limit 300 and 4 units give 2800. A limit above the price would make this
                // negative, so it is floored at zero.
                decResultRed = 0;
            }


            //「まるめ余り値」が0でない場合
            if (decNumberForSetOther != 0)
            {
                //項目区分テーブルの小数非課税区分が「１」の場合
                //項目区分テーブルの小数非課税区分が「２」以上の場合
                if (NsConvert.toString(modelForDataItemCategory.小数非課税区分) == "1")
                {
                    //計算結果切り上げ値の算出
                    decResultLeftMove = decPrice * decNumberForSetOther;

                    //計算結果と非課税上限値の比較
                    //計算結果が非課税上限値を超える場合（大きい場合）、その差をロジック5へ
                    if (decResultLeftMove > decTaxFree)
                    {
                        // With 小数非課税区分 "1", the fractional unit gets its own non-tax allowance:
                        // only the part of price × fraction above the limit is added. For example,
                        // 1000 × 0.5 = 500 against a limit of 300 adds 200, while 250 would add
                        // nothing.
                        decResultRed += decResultLeftMove - decTaxFree;
                    }
                }
                else
                {
                    // Any other 小数非課税区分 makes the whole fractional amount taxable; for example,
                    // 1000 × 0.5 adds 500.
                    decResultRed += decPrice * decNumberForSetOther;
                }
            }

            // The combined whole and fractional amount is rounded once per the item, not part by
            // part.
            return KyUtil.Rounding(decResultRed, item.まるめ方法, item.小数部桁数);
        }

        /// <summary>
        /// 夜間手当非課税対象額計算
        /// </summary>
        /// <param name="item">項目マスタテーブル</param>
        /// <returns>夜間手当非課税対象額</returns>
        private decimal GetAmountNightAllowNonTax(KyDataItemModel item)
        {
            // Applies the same tax-kind gate as GetAmountNightAllowTax before splitting off the
            // non-taxable part.
            KyUtilCalcValueModel forTax;

            KyUtilCalcValueModel forOriginal;

            decimal decThis, decNumberForSet;

            decThis = 0;

            decNumberForSet = 0;

            //1
            forTax = GetKyUtilCalcValueModelForSet("3", "FA30", item.項目セット連番, true);

            //項目値が取得できない場合は何も返さない
            if (forTax == null || forTax.Item == null)
            {
                return decimal.Zero;
            }

            //2
            //入力区分が「０（システム計算）」の場合
            if (NsConvert.toString(forTax.Item.入力区分) == "0")
            {
                forOriginal = this.GetKyUtilCalcValueModelForSet("3", "FA30", 1, false);

                //項目値が取得できない場合は何も返さない
                if (forOriginal == null || forOriginal.Item == null)
                {
                    return decimal.Zero;
                }

                //課税区分
                if (NsConvert.toString(forOriginal.Item.課税区分) != "3")
                {
                    return decimal.Zero;
                }
            }
            else
            {
                //課税区分
                if (NsConvert.toString(forTax.Item.課税区分) != "3")
                {
                    return decimal.Zero;
                }
            }

            //取得額を取得
            decThis = NsConvert.toDecimal(forTax.項目値);

            //取得額
            decNumberForSet = this.GetSetItemValueForSet("3", "FA31", item.項目セット連番, false, false);

            // The non-taxable amount is the FA30 value on the current sequence minus the FA31
            // value. It is not clamped, so an FA31 value above FA30 gives a negative result.
            return decThis - decNumberForSet;

        }

        /// <summary>
        /// 食事手当補助ロジック
        /// </summary>
        /// <param name="item">項目マスタテーブル</param>
        /// <returns>食事手当金額</returns>
        private decimal GetAmountMealAllow(KyDataItemModel item)
        {
            // Product of the item's two set values, rounded per the item; it returns zero only
            // when KyCalcBasis is null.
            decimal decResult = 0;

            decimal decNumberForSet = 0;

            decimal decNumberForType = 0;

            //値が取得できないときは「0」
            if (this.ThisCalc.KyCalcBasis == null)
            {
                return decimal.Zero;
            }

            //日数単価深夜時間残業代算出ロジック１
            decNumberForSet = this.GetSetItemValueForSet("1", item.項目セットID, item.項目セット連番, true, false);

            //時間単価手当算出ロジック二
            decNumberForType = this.GetSetItemValueForSet("2", item.項目セットID, item.項目セット連番, false, false);

            //「日数単価深夜時間残業代算出ロジック１」と「時間単価手当算出ロジック二」乗算
            decResult = decNumberForSet * decNumberForType;

            return KyUtil.Rounding(decResult, item.まるめ方法, item.小数部桁数);
        }


        /// <summary>
        /// 食事手当課税対象額計算
        /// </summary>
        /// <param name="item">項目マスタテーブル</param>
        /// <returns>食事手当課税対象額</returns>
        private decimal GetAmountMealTax(KyDataItemModel item)
        {
            // Gate: the GA30 item must carry tax kind "4", whereas the night allowance uses "3".
            decimal decThis = 0;

            decimal decResult = 0;

            //食事手当課税区分取得
            if (NsConvert.toString(this.GetItemForType("3", "GA30", false).課税区分) != "4")
            {
                return decimal.Zero;
            }

            //食事手当取得記録取得
            decimal decNumberForType = this.GetSetItemValueForType("3", "GA30", false, false);

            //非課税上限（食事付き残業）取得
            decResult = GetNonTaxLimit("B", 0);

            // The taxable part is the GA30 value above the meal limit GetNonTaxLimit("B", 0),
            // floored at zero; for example, 800 against 300 gives 500. Unlike the night and snack
            // taxable amounts, it is not rounded.
            decThis = decNumberForType - decResult;

            //マイナスなら「0」
            if (decThis < 0)
            {
                decThis = 0;
            }
            return decThis;
        }

        /// <summary>
        /// 食事手当非課税対象額計算
        /// </summary>
        /// <param name="item">項目マスタテーブル</param>
        /// <returns>食事手当非課税対象額</returns>
        private decimal GetAmountMealNonTax(KyDataItemModel item)
        {
            decimal decThis = 0;

            //食事手当課税区分取得
            if (NsConvert.toString(this.GetItemForType("3", "GA30", false).課税区分) != "4")
            {
                return decimal.Zero;
            }

            //食事手当取得額取得
            decimal decNumberForType = this.GetSetItemValueForType("3", "GA30", false, false);

            //非課税上限（食事付き残業）取得
            decThis = this.GetSetItemValueForType("3", "GA31", false, false);

            // The non-taxable part is GA30 minus GA31, not clamped, mirroring
            // GetAmountNightAllowNonTax.
            return decNumberForType - decThis;
        }


        /// <summary>
        /// 深夜軽食手当補助計算
        /// </summary>
        /// <param name="item">項目マスタテーブル</param>
        /// <returns>深夜軽食手当金額</returns>
        private decimal GetAmountNightSnackAllow(KyDataItemModel item)
        {
            // Same product as GetAmountMealAllow, but without the null check on KyCalcBasis.
            decimal decResult = 0;

            decimal decNumberForSet = 0;

            decimal decNumberForType = 0;

            //日数単価深夜時間残業代算出ロジック一
            decNumberForSet = this.GetSetItemValueForSet("1", item.項目セットID, item.項目セット連番, true, false);

            //時間単価手当算出ロジック二
            decNumberForType = this.GetSetItemValueForSet("2", item.項目セットID, item.項目セット連番, false, false);

            //「日数単価深夜時間残業代算出ロジック１」と「時間単価手当算出ロジック二」乗算
            decResult = decNumberForSet * decNumberForType;

            return KyUtil.Rounding(decResult, item.まるめ方法, item.小数部桁数);
        }


        /// <summary>
        /// 深夜軽食課税対象額計算
        /// </summary>
        /// <param name="item">項目マスタテーブル</param>
        /// <returns>深夜軽食課税対象額</returns>
        private decimal GetAmountNightSnackTax(KyDataItemModel item)
        {
            decimal decThis = 0;

            decimal decPrice = 0;

            decimal decTaxFree = 0;

            //日数単価深夜課税区分取得
            if (NsConvert.toString(this.GetItemForType("3", "GB30", false).課税区分) != "4")
            {
                // Gate: the GB30 item must carry tax kind "4".
                return decimal.Zero;
            }

            //日数単価深夜課税額時間取得
            decPrice = this.GetSetItemValueForType("1", "GB10", false, false);

            //日数単価深夜課税回数取得
            decimal decNumberForType = this.GetSetItemValueForType("2", "GB20", false, false);

            //非課税上限（深夜軽食）取得
            decTaxFree = GetNonTaxLimit("C", 0);

            // The limit from GetNonTaxLimit("C", 0) is subtracted from the GB20 value before
            // multiplying by the GB10 price; for example, (5 − 3) × 300 = 600. The result is
            // floored at zero and then rounded per the item.
            decThis = (decNumberForType - decTaxFree) * decPrice;

            //マイナスなら「0」
            if (decThis < 0)
            {
                decThis = 0;
            }
            return KyUtil.Rounding(decThis, item.まるめ方法, item.小数部桁数);
        }

        /// <summary>
        /// 深夜軽食手当非課税対象額計算
        /// </summary>
        /// <param name="item">項目マスタテーブル</param>
        /// <returns>深夜軽食手当非課税対象額</returns>
        private decimal GetAmountNightSnackNonTax(KyDataItemModel item)
        {
            decimal decThis = 0;

            //日数単価深夜課税区分取得
            if (NsConvert.toString(this.GetItemForType("3", "GB30", false).課税区分) != "4")
            {
                return decimal.Zero;
            }

            //日数単価深夜非課税取得額取得
            decimal decPrice = this.GetSetItemValueForType("3", "GB30", false, false);

            //日数単価深夜非課税回数
            decThis = this.GetSetItemValueForType("3", "GB31", false, false);

            // The non-taxable part is GB30 minus GB31, not clamped.
            return decPrice - decThis;
        }
    }

}
