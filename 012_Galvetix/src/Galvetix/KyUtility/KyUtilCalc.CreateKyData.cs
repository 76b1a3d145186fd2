/*
 * Builds the payroll result for one person and one pay month in one of two ways, holding it in the
 * shared ThisCalc field. The current-information path loads the personal pay settings and builds a
 * new header record with zeroed totals. It also builds a calculation-basis record from the master
 * data, item values and commuting-allowance rows, then runs Calculation over the item values. The
 * previous-information path reloads the stored header, basis, items, calc-basis list and commuting
 * rows as saved and runs no calculation. Both paths replace ThisCalc and overwrite instance fields
 * such as KjnKySetMst and UnemployedMst, so each call discards the result of the one before.
 * Failures are logged and rethrown.
 */
using Ns.Common;
using Galvetix.KyModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与計算クラス。
    /// </summary>
    public partial class KyUtilCalc
    {
        /**************************************************************/
        /// <summary>
        /// 給与入力クエリ(最新情報)
        /// </summary>
        /// <param name="dbCon"></param>
        /// <returns></returns>
        public async Task<KyUtilCalcResultModel> CreateKyDataForThis(Utility.Provider.Common.DBCommon dbCon = null)
        {
            try
            {
                // A new result object is created on every call. Anything left in ThisCalc from an
                // earlier call on this instance is dropped, not merged. This method does not load
                // KyDataSet, KyItem, KjnMaster, SyoteiWorkTable, SyoteiWorkMonthTable,
                // JgySyoteiMst or CalcBasisList; it only reads them, so the caller must set them
                // on the instance first.
                ThisCalc = new KyUtilCalcResultModel();
                // The stored record for the same month and person is loaded up front so that
                // GetKyDataItemList can carry earlier values into this record. It may be null when
                // nothing has been stored yet; values imported before the first calculation are then
                // read under the new record's keys.
                var kyDataPrev = await KyUtil.GetKyDataModel(ThisParam.CustomerId,ThisParam.事業所SEQ,ThisParam.支給月度,ThisParam.個人SEQ,ThisParam.体系グループSEQ,dbCon);

                // The payroll data settings must be attached before the personal settings lookup
                // below, because that lookup takes its period boundaries and rate start dates from
                // this object.
                ThisCalc.KyDataSet = this.KyDataSet;
                if (ThisCalc.KyDataSet == null)
                {
                    throw new Exception("給与データ設定が存在しません。");
                }
                // Personal pay settings are resolved for the period given by the data settings:
                // start, closing, social-insurance month, payment date and the start dates for the
                // employment-insurance rate and the dependant count. The result is kept on the
                // instance so later helper methods can read it.
                this.KjnKySetMst = await KyUtil.GetKjnKySetInfo(
                        ThisParam.CustomerId
                        , ThisParam.事業所SEQ
                        , ThisParam.個人SEQ
                        , ThisCalc.KyDataSet.開始日
                        , ThisCalc.KyDataSet.締切日
                        , ThisCalc.KyDataSet.社保適用月
                        , ThisCalc.KyDataSet.支払日
                        , ThisCalc.KyDataSet.雇用料率適用開始日
                        , ThisCalc.KyDataSet.扶養人数適用開始日
                        , dbCon
                    );
                // A missing personal settings record stops the build, since most calculation-basis
                // fields below are copied from it.
                if (this.KjnKySetMst == null)
                {
                    throw new Exception("個人給与設定マスタが存在しません。");
                }
                ThisCalc.KyItem = this.KyItem;
                if (ThisCalc.KyItem == null)
                {
                    throw new Exception("給与データ項目が存在しません。");
                }
                // Fetched with the pay category from the personal settings just loaded, so the
                // lookup has to follow the null check above.
                this.UnemployedMst = await KyUtil.GetUnemployedMstModel(ThisParam.CustomerId,ThisParam.事業所SEQ,ThisParam.体系グループSEQ, KjnKySetMst.給与区分, dbCon);

                /************************
                 * 給与データモデルを設定する
                 ************************/
                ThisCalc.KyData = new KyDataModel();
                // Key fields are copied from ThisParam, so the new record is keyed exactly as the
                // stored record loaded at the top of the method.
                ThisCalc.KyData.CustomerId = NsConvert.toString(ThisParam.CustomerId);
                ThisCalc.KyData.事業所SEQ = NsConvert.toInt(ThisParam.事業所SEQ);
                ThisCalc.KyData.支給月度 = NsConvert.toString(ThisParam.支給月度);
                ThisCalc.KyData.個人SEQ = NsConvert.toInt(ThisParam.個人SEQ);
                ThisCalc.KyData.体系グループSEQ = NsConvert.toInt(ThisParam.体系グループSEQ);
                ThisCalc.KyData.個人コード = NsConvert.toString(this.KjnMaster.個人コード);
                ThisCalc.KyData.姓 = NsConvert.toString(this.KjnMaster.姓);
                ThisCalc.KyData.名 = NsConvert.toString(this.KjnMaster.名);
                // Calculation status, method, wage-data flag and delete flag all start at "0" on a
                // freshly built record.
                ThisCalc.KyData.給与計算状況 = "0";
                ThisCalc.KyData.給与計算方法 = "0";
                ThisCalc.KyData.給与設定SEQ = NsConvert.toInt(ThisParam.給与設定SEQ);
                // Payment, start and closing dates come from the data settings, not from the
                // person, so every person in the same settings group shares them.
                ThisCalc.KyData.支払日 = NsConvert.toDateTime(ThisCalc.KyDataSet.支払日, "D");
                ThisCalc.KyData.開始日 = NsConvert.toDateTime(ThisCalc.KyDataSet.開始日, "D");
                ThisCalc.KyData.締切日 = NsConvert.toDateTime(ThisCalc.KyDataSet.締切日, "D");
                //
                //ここよりバックエンドで演算した結果項目
                //1.支給額合計
                //2.社保算定額合計
                //3.社保算定除外
                //4.労保算定額計
                //5.労保算定除外
                //6.課税額合計
                //7.非課税額合計
                //8.固定的賃金
                //9.固定的賃金差異
                //10.固定的賃金変動区分
                //11.社会保険料合計
                //12.社保控除後計
                //13.控除額合計
                //14.差引支給額
                //
                ThisCalc.KyData.支給額合計 = 0;
                // Each total starts at zero. The values are derived later from item values, not
                // read from any stored record.
                ThisCalc.KyData.社保算定額合計 = 0;
                ThisCalc.KyData.社保算定除外 = 0;
                ThisCalc.KyData.労保算定額合計 = 0;
                ThisCalc.KyData.労保算定除外 = 0;
                ThisCalc.KyData.課税額合計 = 0;
                ThisCalc.KyData.非課税額合計 = 0;
                ThisCalc.KyData.固定的賃金合計 = 0;
                ThisCalc.KyData.固定的賃金変動区分 = "0";
                ThisCalc.KyData.固定的賃金変動差異 = 0;
                ThisCalc.KyData.社会保険料合計 = 0;
                ThisCalc.KyData.社保控除後計 = 0;
                ThisCalc.KyData.控除額合計 = 0;
                ThisCalc.KyData.差引支給額 = 0;
                ThisCalc.KyData.有給休暇日数 = 0;
                ThisCalc.KyData.有給休暇時間数 = 0;
                ThisCalc.KyData.賃金データ作成フラグ = "0";
                ThisCalc.KyData.削除フラグ = "0";

                /************************
                 * 給与データ計算根拠モデルを設定する
                 ************************/
                ThisCalc.KyCalcBasis = new KyDataCalcBasisModel();
                // Same keys as the header record, so the basis row lines up with it one to one.
                ThisCalc.KyCalcBasis.CustomerId = NsConvert.toString(ThisParam.CustomerId);
                ThisCalc.KyCalcBasis.事業所SEQ = NsConvert.toInt(ThisParam.事業所SEQ);
                ThisCalc.KyCalcBasis.支給月度 = NsConvert.toString(ThisParam.支給月度);
                ThisCalc.KyCalcBasis.個人SEQ = NsConvert.toInt(ThisParam.個人SEQ);
                ThisCalc.KyCalcBasis.体系グループSEQ = NsConvert.toInt(ThisParam.体系グループSEQ);
                ThisCalc.KyCalcBasis.生年月日 = NsConvert.toDateTime(this.KjnMaster.生年月日, "D");
                // The age is taken on the last day of the social-insurance month: adding one month
                // and subtracting one day turns the first of April into 30 April. If 社保適用月 is not
                // the first of a month, the reference day moves instead (the 15th gives the 14th
                // of the next month). The care-insurance check below uses this age.
                ThisCalc.KyCalcBasis.年齢 = KyUtil.GetAge(this.KjnMaster.生年月日, ThisCalc.KyDataSet.社保適用月.AddMonths(1).AddDays(-1));
                ThisCalc.KyCalcBasis.入社日 = NsConvert.toDateTime(this.KjnKySetMst.入社年月日, "D");
                ThisCalc.KyCalcBasis.退職日 = NsConvert.toDateTime(this.KjnKySetMst.退職年月日, "D");
                ThisCalc.KyCalcBasis.退職者フラグ = NsConvert.toString(this.KjnKySetMst.退職者フラグ);
                ThisCalc.KyCalcBasis.雇用形態 = NsConvert.toString(this.KjnKySetMst.雇用形態);
                ThisCalc.KyCalcBasis.給与区分 = NsConvert.toString(this.KjnKySetMst.給与区分);
                ThisCalc.KyCalcBasis.基本給 = NsConvert.toInt(this.KjnKySetMst.基本給);
                ThisCalc.KyCalcBasis.処理コード = NsConvert.toInt(this.KjnMaster.処理コード);
                ThisCalc.KyCalcBasis.役職コード = NsConvert.toString(this.KjnMaster.役職コード);
                ThisCalc.KyCalcBasis.役職名称 = NsConvert.toString(this.KjnMaster.役職名称);
                ThisCalc.KyCalcBasis.資格コード = NsConvert.toString(this.KjnMaster.資格コード);
                ThisCalc.KyCalcBasis.資格名称 = NsConvert.toString(this.KjnMaster.資格名称);
                ThisCalc.KyCalcBasis.住居コード = NsConvert.toString(this.KjnMaster.住居コード);
                ThisCalc.KyCalcBasis.住居名称 = NsConvert.toString(this.KjnMaster.住居名称);
                ThisCalc.KyCalcBasis.部門コード = NsConvert.toString(this.KjnMaster.部門コード);
                ThisCalc.KyCalcBasis.部門名称 = NsConvert.toString(this.KjnMaster.部門名称);
                ThisCalc.KyCalcBasis.部門内連番 = NsConvert.toInt(this.KjnMaster.部門内連番);
                ThisCalc.KyCalcBasis.所定区分 = NsConvert.toString(this.KjnMaster.所定区分);
                ThisCalc.KyCalcBasis.日所定労働時間数 = NsConvert.toInt(this.KjnMaster.日所定労働時間数);
                ThisCalc.KyCalcBasis.月所定労働日数 = NsConvert.toDecimal(this.KjnMaster.月所定労働日数);
                ThisCalc.KyCalcBasis.月所定労働時間数 = NsConvert.toInt(this.KjnMaster.月所定労働時間数);
                // Yearly averages come from SyoteiWorkTable and this month's figures come from
                // SyoteiWorkMonthTable. Both must be set on the instance before the call.
                ThisCalc.KyCalcBasis.年平均所定労働日数 = NsConvert.toDecimal(this.SyoteiWorkTable.年平均所定労働日数);
                ThisCalc.KyCalcBasis.年平均所定労働時間 = NsConvert.toInt(this.SyoteiWorkTable.年平均所定労働時間);
                ThisCalc.KyCalcBasis.当月所定労働日数 = NsConvert.toInt(this.SyoteiWorkMonthTable.月所定労働日数);
                ThisCalc.KyCalcBasis.当月所定労働時間 = NsConvert.toInt(this.SyoteiWorkMonthTable.月所定労働時間);
                ThisCalc.KyCalcBasis.当月暦日数 = NsConvert.toInt(this.SyoteiWorkMonthTable.暦日数);
                ThisCalc.KyCalcBasis.一日所定労働時間 = NsConvert.toInt(this.JgySyoteiMst.一日所定時間);
                ThisCalc.KyCalcBasis.健保加入区分 = NsConvert.toString(this.KjnKySetMst.健保加入区分);
                ThisCalc.KyCalcBasis.健保保険料区分 = NsConvert.toString(this.KjnKySetMst.健保保険料区分);
                ThisCalc.KyCalcBasis.健保指定金額_従業員 = NsConvert.toInt(this.KjnKySetMst.健保指定金額_従業員);
                ThisCalc.KyCalcBasis.健保指定金額_事業主 = NsConvert.toInt(this.KjnKySetMst.健保指定金額_事業主);
                ThisCalc.KyCalcBasis.健保標準報酬月額 = NsConvert.toInt(this.KjnKySetMst.健保標準報酬月額);
                ThisCalc.KyCalcBasis.健保等級 = NsConvert.toInt(this.KjnKySetMst.健保等級);
                ThisCalc.KyCalcBasis.介護保険料区分 = NsConvert.toString(this.KjnKySetMst.介護保険料区分);
                ThisCalc.KyCalcBasis.介護指定金額_従業員 = NsConvert.toInt(this.KjnKySetMst.介護保険指定金額_従業員);
                ThisCalc.KyCalcBasis.介護指定金額_事業主 = NsConvert.toInt(this.KjnKySetMst.介護保険指定金額_事業主);
                ThisCalc.KyCalcBasis.厚年加入区分 = NsConvert.toString(this.KjnKySetMst.厚年加入区分);
                ThisCalc.KyCalcBasis.厚年保険料区分 = NsConvert.toString(this.KjnKySetMst.厚年保険料区分);
                ThisCalc.KyCalcBasis.厚年指定金額_従業員 = NsConvert.toInt(this.KjnKySetMst.厚年指定金額_従業員);
                ThisCalc.KyCalcBasis.厚年指定金額_事業主 = NsConvert.toInt(this.KjnKySetMst.厚年指定金額_事業主);
                ThisCalc.KyCalcBasis.厚年標準報酬月額 = NsConvert.toInt(this.KjnKySetMst.厚年標準報酬月額);
                ThisCalc.KyCalcBasis.厚年等級 = NsConvert.toInt(this.KjnKySetMst.厚年等級);
                ThisCalc.KyCalcBasis.基金保険料区分 = NsConvert.toString(this.KjnKySetMst.基金保険料区分);
                ThisCalc.KyCalcBasis.基金指定金額_従業員 = NsConvert.toInt(this.KjnKySetMst.基金指定金額_従業員);
                ThisCalc.KyCalcBasis.基金指定金額_事業主 = NsConvert.toInt(this.KjnKySetMst.基金指定金額_事業主);
                ThisCalc.KyCalcBasis.短時間労働者区分 = NsConvert.toString(this.KjnKySetMst.短時間労働者区分);
                ThisCalc.KyCalcBasis.二以上勤務区分 = NsConvert.toString(this.KjnKySetMst.二以上勤務区分);
                ThisCalc.KyCalcBasis.二以上勤務選択事業所区分 = NsConvert.toString(this.KjnKySetMst.二以上勤務選択事業所区分);
                ThisCalc.KyCalcBasis.二以上勤務指定金額_健保 = NsConvert.toInt(this.KjnKySetMst.二以上勤務指定金額_健保);
                ThisCalc.KyCalcBasis.二以上勤務指定金額_介護 = NsConvert.toInt(this.KjnKySetMst.二以上勤務指定金額_介護);
                ThisCalc.KyCalcBasis.二以上勤務指定金額_厚年 = NsConvert.toInt(this.KjnKySetMst.二以上勤務指定金額_厚年);
                ThisCalc.KyCalcBasis.二以上勤務報酬月額_自社賃金 = NsConvert.toInt(this.KjnKySetMst.二以上勤務報酬月額_自社賃金);
                ThisCalc.KyCalcBasis.二以上勤務報酬月額_自社現物 = NsConvert.toInt(this.KjnKySetMst.二以上勤務報酬月額_自社現物);
                ThisCalc.KyCalcBasis.二以上勤務報酬月額_他社 = NsConvert.toInt(this.KjnKySetMst.二以上勤務報酬月額_他社);
                ThisCalc.KyCalcBasis.七十歳以上被用者区分 = NsConvert.toString(this.KjnKySetMst.七十歳以上被用者区分);
                ThisCalc.KyCalcBasis.七十歳以上相当額 = NsConvert.toInt(this.KjnKySetMst.七十歳以上相当額);
                // Workplace code and industrial-accident rate start at zero here and are not taken
                // from the personal settings.
                ThisCalc.KyCalcBasis.事業場コード = 0;
                ThisCalc.KyCalcBasis.雇保被保険者区分 = NsConvert.toString(this.KjnKySetMst.雇保被保険者区分);
                ThisCalc.KyCalcBasis.雇保区分 = NsConvert.toString(this.KjnKySetMst.雇保区分);
                ThisCalc.KyCalcBasis.雇保保険料区分 = NsConvert.toString(this.KjnKySetMst.雇保保険料区分);
                ThisCalc.KyCalcBasis.雇保保険料指定額 = NsConvert.toInt(this.KjnKySetMst.雇保保険料指定額);
                ThisCalc.KyCalcBasis.雇保料率_事業主 = NsConvert.toDecimal(this.KjnKySetMst.雇保料率事業主);
                ThisCalc.KyCalcBasis.雇保料率_従業員 = NsConvert.toDecimal(this.KjnKySetMst.雇保料率個人);
                ThisCalc.KyCalcBasis.労災保険労働者区分 = NsConvert.toString(this.KjnKySetMst.労災保険労働者区分);
                ThisCalc.KyCalcBasis.労災業種 = NsConvert.toString(this.KjnKySetMst.労災業種);
                ThisCalc.KyCalcBasis.労災保険料率 = 0;
                ThisCalc.KyCalcBasis.住民税月割額 = NsConvert.toInt(this.KjnKySetMst.住民税月割額);
                ThisCalc.KyCalcBasis.所得税区分 = NsConvert.toString(this.KjnKySetMst.所得税区分);
                ThisCalc.KyCalcBasis.所得税定額 = NsConvert.toInt(this.KjnKySetMst.所得税定額);
                ThisCalc.KyCalcBasis.所得税定率 = NsConvert.toDecimal(this.KjnKySetMst.所得税定率);
                ThisCalc.KyCalcBasis.所得税定率端数処理区分 = NsConvert.toString(this.KjnKySetMst.所得税定率端数処理区分);
                ThisCalc.KyCalcBasis.所得税定率計算方法 = NsConvert.toString(this.KjnKySetMst.所得税定率計算方法);
                ThisCalc.KyCalcBasis.税法上扶養人数 = NsConvert.toInt(this.KjnKySetMst.税法上扶養人数);
                ThisCalc.KyCalcBasis.配偶者控除区分 = NsConvert.toString(this.KjnKySetMst.配偶者控除区分);
                // The deduction flags for health insurance and pension are copies of the enrolment
                // flags, so enrolment alone decides whether these are deducted.
                ThisCalc.KyCalcBasis.健保控除有無 = ThisCalc.KyCalcBasis.健保加入区分;
                ThisCalc.KyCalcBasis.厚年控除有無 = ThisCalc.KyCalcBasis.厚年加入区分;
                // The default is "0"; it becomes "1" only when the employment-insurance insured
                // category passes KyUtil.IsKohoInsurer.
                ThisCalc.KyCalcBasis.雇用控除有無 = "0";
                if (KyUtil.IsKohoInsurer(this.KjnKySetMst.雇保被保険者区分) == true)
                {
                    ThisCalc.KyCalcBasis.雇用控除有無 = "1";
                }
                // Unlike the others, the care-insurance flag depends on the age computed above as
                // well as the premium category, so it must be set after 年齢.
                ThisCalc.KyCalcBasis.介護控除有無 = "0";
                if (KyUtil.IsKaigoInsurer(this.KjnKySetMst.介護保険料区分, ThisCalc.KyCalcBasis.年齢) == true)
                {
                    ThisCalc.KyCalcBasis.介護控除有無 = "1";
                }
                ThisCalc.KyCalcBasis.給与計算対象有無 = NsConvert.toString(this.KjnKySetMst.給与計算対象有無);
                ThisCalc.KyCalcBasis.時間外対象有無 = NsConvert.toString(this.KjnKySetMst.時間外対象有無);
                ThisCalc.KyCalcBasis.不就労対象有無 = NsConvert.toString(this.KjnKySetMst.不就労対象有無);
                ThisCalc.KyCalcBasis.精皆勤対象有無 = NsConvert.toString(this.KjnKySetMst.精皆勤対象有無);
                ThisCalc.KyCalcBasis.職位対象有無 = NsConvert.toString(this.KjnKySetMst.職位対象有無);
                ThisCalc.KyCalcBasis.資格対象有無 = NsConvert.toString(this.KjnKySetMst.資格対象有無);
                ThisCalc.KyCalcBasis.住宅手当対象有無 = NsConvert.toString(this.KjnKySetMst.住宅手当対象有無);
                ThisCalc.KyCalcBasis.宿日直手当対象有無 = NsConvert.toString(this.KjnKySetMst.宿日直手当対象有無);
                ThisCalc.KyCalcBasis.食事手当対象有無 = NsConvert.toString(this.KjnKySetMst.食事手当対象有無);
                ThisCalc.KyCalcBasis.家族手当対象有無 = NsConvert.toString(this.KjnKySetMst.家族手当対象有無);
                ThisCalc.KyCalcBasis.家族手当人数 = NsConvert.toInt(this.KjnKySetMst.家族手当人数);
                ThisCalc.KyCalcBasis.家族手当配偶者有無 = NsConvert.toString(this.KjnKySetMst.家族手当配偶者有無);
                ThisCalc.KyCalcBasis.家族手当子供 = NsConvert.toInt(this.KjnKySetMst.家族手当子供);
                ThisCalc.KyCalcBasis.家族手当その他 = NsConvert.toInt(this.KjnKySetMst.家族手当その他);
                // The daily-proration method, automatic working-hours flags and
                // commuting-reduction category get fixed defaults here rather than values from the
                // masters.
                ThisCalc.KyCalcBasis.日割り計算方法 = "1";
                ThisCalc.KyCalcBasis.日割り計算日数 = 0;
                ThisCalc.KyCalcBasis.労働時間自動計算有無 = "1";
                ThisCalc.KyCalcBasis.個人労働時間自動計算有無 = "1";
                ThisCalc.KyCalcBasis.通勤手当減額区分 = "0";
                //社保2ヶ月フラグをチェック
                //退職者フラグ=1:退職者
                //健保加入区分=1:加入中
                //退職年月日の翌日が該当月の１日の場合
                //算定精度２が算定２ヶ月とし、控除も発生することにする
                if ((ThisCalc.KyCalcBasis.退職者フラグ == "1" && ThisCalc.KyCalcBasis.健保加入区分 == "1") &&
                 ThisCalc.KyCalcBasis.退職日.AddDays(1).Day == 1)
                {
                    // When the condition fails, both two-month flags are left at whatever the new
                    // basis model starts with; they are not set to "0".
                    ThisCalc.KyCalcBasis.社保2ヶ月対象有無 = "1";
                    ThisCalc.KyCalcBasis.社保2ヶ月控除有無 = "1";
                }

                // 給与項目
                ThisCalc.KyValue = await this.GetKyDataItemList(ThisCalc.KyItem, kyDataPrev ?? ThisCalc.KyData, dbCon);

                // 算出方法
                ThisCalc.CalcBasisList = this.CalcBasisList;

                // 通勤手当
                ThisCalc.KyTsukin = new List<KyDataTsukinModel>();
                // Commuting-allowance rows are looked up by payment date and copied into new rows
                // keyed by ThisParam, so they share the header's keys. They are collected before
                // Calculation runs at the end. If the lookup returns nothing, KyTsukin stays an
                // empty list, not null.
                foreach (var dt in await KyUtil.GetKjnTsukinAllowList(ThisCalc.KyData.CustomerId,ThisCalc.KyData.事業所SEQ,ThisCalc.KyData.個人SEQ,ThisCalc.KyData.支払日,dbCon))
                {
                    var tsukin = new KyDataTsukinModel();
                    // Keys come from ThisParam and allowance values from the looked-up row, so
                    // each row links back to the person and month being built.
                    tsukin.CustomerId = NsConvert.toString(ThisParam.CustomerId);
                    tsukin.事業所SEQ = NsConvert.toInt(ThisParam.事業所SEQ);
                    tsukin.支給月度 = NsConvert.toString(ThisParam.支給月度);
                    tsukin.個人SEQ = NsConvert.toInt(ThisParam.個人SEQ);
                    tsukin.体系グループSEQ = NsConvert.toInt(ThisParam.体系グループSEQ);
                    tsukin.通勤手当SEQ = NsConvert.toInt(dt.通勤手当SEQ);
                    tsukin.通勤手当区分 = NsConvert.toString(dt.通勤手当区分);
                    tsukin.通勤手当支給額 = NsConvert.toInt(dt.通勤手当支給額);
                    tsukin.通勤手当支給月数 = NsConvert.toInt(dt.通勤手当支給月数);
                    tsukin.通勤手当支給開始月 = NsConvert.toInt(dt.通勤手当支給開始月);
                    tsukin.通勤手当月額 = NsConvert.toInt(dt.通勤手当月額);
                    tsukin.通勤手当課税区分 = NsConvert.toString(dt.通勤手当課税区分);
                    tsukin.通勤手当非課税限度額 = NsConvert.toInt(dt.通勤手当非課税限度額);
                    ThisCalc.KyTsukin.Add(tsukin);
                }

                // 計算
                Calculation();

                // By the time it returns, ThisCalc holds the header, basis, item values,
                // calc-basis list and commuting rows, and Calculation has already written the item
                // values.
                return ThisCalc;
            }
            catch (Exception ex)
            {
                // The error is logged, then rethrown with a bare throw so the caller gets the
                // original exception and stack trace.
                this._logger.Error(ex, "給与データの生成（最新情報）に失敗しました。");
                throw;
            }
        }

        /**************************************************************/
        /// <summary>
        /// 前回給与の情報をクエリする
        /// </summary>
        /// <param name="dbCon"></param>
        /// <returns></returns>
        public async Task<KyUtilCalcResultModel> CreateKyDataForPrev(Utility.Provider.Common.DBCommon dbCon = null)
        {
            try
            {
                // Fresh result as in the current-information path. Here every part is read back
                // from storage instead of built from the masters.
                ThisCalc = new KyUtilCalcResultModel();
                ThisCalc.KyData = await KyUtil.GetKyDataModel(ThisParam.CustomerId, ThisParam.事業所SEQ, ThisParam.支給月度, ThisParam.個人SEQ, ThisParam.体系グループSEQ, dbCon);
                // When nothing is stored for this person and month, the result comes back with
                // only the empty container. KyData is null and no other part is set, so callers
                // must check KyData rather than expect an exception.
                if (ThisCalc.KyData == null)
                {
                    return ThisCalc;
                }
                // The settings are looked up with the 給与設定SEQ saved on the record, so the stored
                // data is shown with the settings it was made under.
                ThisCalc.KyDataSet = await KyUtil.GetKyDataSetModel(ThisCalc.KyData.CustomerId
                        , ThisCalc.KyData.事業所SEQ
                        , ThisCalc.KyData.支給月度
                        , ThisCalc.KyData.体系グループSEQ
                        , ThisCalc.KyData.給与設定SEQ
                        , dbCon);
                if (ThisCalc.KyDataSet == null)
                {
                    throw new Exception("給与データ設定が存在しません。");
                }
                // The month record is read with ThisParam keys, while the other lookups here use
                // the stored record's keys. They match because the stored record was found with
                // these same parameters.
                var kydataym = await KyUtil.GetKyDataYmModel(ThisParam.CustomerId,ThisParam.事業所SEQ,ThisParam.支給月度,ThisParam.体系グループSEQ,dbCon);
                if (kydataym == null)
                {
                    throw new Exception("給与データ月度が存在しません。");
                }
                // Completion flag, time and user are copied from the month record onto the
                // settings object, overriding whatever the settings lookup returned for them.
                ThisCalc.KyDataSet.完了フラグ = NsConvert.toString(kydataym.完了フラグ);
                ThisCalc.KyDataSet.完了日時 = NsConvert.toDateTime(kydataym.完了日時, "D");
                ThisCalc.KyDataSet.完了者ID = NsConvert.toString(kydataym.完了者ID);
                // Personal settings are loaded again for the stored period because helper methods
                // read them from the instance, even though the basis itself comes from storage
                // below.
                this.KjnKySetMst = await KyUtil.GetKjnKySetInfo(
                        ThisCalc.KyData.CustomerId
                        , ThisCalc.KyData.事業所SEQ
                        , ThisCalc.KyData.個人SEQ
                        , ThisCalc.KyDataSet.開始日
                        , ThisCalc.KyDataSet.締切日
                        , ThisCalc.KyDataSet.社保適用月
                        , ThisCalc.KyDataSet.支払日
                        , ThisCalc.KyDataSet.雇用料率適用開始日
                        , ThisCalc.KyDataSet.扶養人数適用開始日
                        , dbCon
                    );
                if (this.KjnKySetMst == null)
                {
                    throw new Exception("個人給与設定マスタが存在しません。");
                }
                // The calculation basis is the saved one and is not rebuilt, so master changes
                // made after saving do not show here.
                ThisCalc.KyCalcBasis = await KyUtil.GetKyDataCalcBasisModel(ThisCalc.KyData.CustomerId
                        , ThisCalc.KyData.事業所SEQ
                        , ThisCalc.KyData.支給月度
                        , ThisCalc.KyData.個人SEQ
                        , ThisCalc.KyData.体系グループSEQ
                        , dbCon);
                if (ThisCalc.KyCalcBasis == null)
                {
                    throw new Exception("給与データ計算根拠が存在しません。");
                }
                // Item definitions are loaded with their formulas for the stored settings SEQ; a
                // null list stops the build.
                ThisCalc.KyItem = await KyUtil.GetKyDataItemListWithFormula(ThisCalc.KyData.CustomerId
                        , ThisCalc.KyData.事業所SEQ
                        , ThisCalc.KyData.支給月度
                        , ThisCalc.KyData.体系グループSEQ
                        , ThisCalc.KyData.給与設定SEQ
                        , dbCon);
                if (ThisCalc.KyItem == null)
                {
                    throw new Exception("給与データ項目が存在しません。");
                }
                // Unlike the other path, the pay category here comes from the stored basis, not
                // from the personal settings.
                this.UnemployedMst = await KyUtil.GetUnemployedMstModel(ThisCalc.KyData.CustomerId, ThisCalc.KyData.事業所SEQ, ThisCalc.KyData.体系グループSEQ, ThisCalc.KyCalcBasis.給与区分, dbCon);
                // The non-tax limit and the withholding tax tables are chosen by the application
                // start dates held on the data settings. They are stored on the instance, and this
                // method does not read them again itself.
                this.NonTaxTable = await KyUtil.GetNonTaxTableModel(ThisCalc.KyDataSet.非課税限度額適用開始日, dbCon);
                this.TaxAmountTableList = await KyUtil.GetTaxAmountTableList(ThisCalc.KyDataSet.源泉徴収税額適用開始日, dbCon);
                this.TaxCalcTableList = await KyUtil.GetTaxCalcTableList(ThisCalc.KyDataSet.源泉徴収税額適用開始日, dbCon);
                // Item values are read against the stored record only; there is no fallback
                // because KyData was checked for null above.
                ThisCalc.KyValue = await this.GetKyDataItemList(ThisCalc.KyItem, ThisCalc.KyData, dbCon);
                // The calc-basis list and commuting rows are the saved ones. No Calculation pass
                // runs, so values come back as stored.
                ThisCalc.CalcBasisList = await KyUtil.GetKyItemCalcBasisList(ThisCalc.KyData.CustomerId
                        , ThisCalc.KyData.事業所SEQ
                        , ThisCalc.KyData.支給月度
                        , ThisCalc.KyData.体系グループSEQ
                        , ThisCalc.KyData.給与設定SEQ
                        , dbCon);
                ThisCalc.KyTsukin = await KyUtil.GetKyDataTsukinList(ThisCalc.KyData.CustomerId
                        , ThisCalc.KyData.事業所SEQ
                        , ThisCalc.KyData.支給月度
                        , ThisCalc.KyData.個人SEQ
                        , ThisCalc.KyData.体系グループSEQ
                        , dbCon);
                return ThisCalc;
            }
            catch (Exception ex)
            {
                // Logged and rethrown in the same way as the current-information path.
                this._logger.Error(ex, "給与データの生成（前回情報）に失敗しました。");
                throw;
            }
        }

        /**************************************************************/
        /// <summary>
        /// 計算
        /// </summary>
        private void Calculation()
        {
            // A single value is reused across iterations; each branch that reaches SetItemValue
            // assigns it first, and every other branch skips the item with continue.
            decimal val = 0;
            // With no item values there is nothing to compute, and the special-item step at the
            // end is skipped too.
            if (ThisCalc.KyValue == null)
                return;
            foreach (var kv in ThisCalc.KyValue)
            {
                // A null item definition ends the whole pass, not just this entry. Later entries
                // and CalculationSpItem are then skipped.
                if (kv.Item == null)
                    return;
                // Input kinds are tested in this order, and the first match sets where the value
                // comes from: system setting, personal setting, previous value, formula,
                // automatic, or per-period input. An item matching more than one kind takes the
                // earliest. Items are handled in list order.
                if (KyUtil.IsInputTaikei(kv.Item))
                {
                    val = this.GetItemValueForTaikei(kv.Item);
                }
                else if (KyUtil.IsInputKjn(kv.Item))
                {
                    val = this.GetItemValueForKjn(kv.Item);
                }
                else if (KyUtil.IsInputPrev(kv.Item))
                {
                    val = this.GetItemValueForPrev(kv);
                }
                else if (KyUtil.IsInputCalc(kv.Item))
                {
                    val = this.GetItemValueForCalc(kv.Item);
                }
                else if (KyUtil.IsInputAuto(kv.Item))
                {
                    // Automatic items of type ND40 are skipped and keep whatever value they
                    // already hold.
                    if (NsConvert.toString(kv.Item.項目タイプ) == "ND40")
                    {
                        continue;
                    }
                    val = this.GetItemValueForAuto(kv.Item);
                }
                else if (KyUtil.IsInputEvery(kv.Item))
                {
                    // Of the per-period input items, only types BC10 and BD10 get a computed
                    // value, from working days and working time. Other per-period items keep their
                    // entered values.
                    if (NsConvert.toString(kv.Item.項目タイプ) == "BC10")
                    {
                        val = this.GetDayWorking(kv.Item);
                    }
                    else if (NsConvert.toString(kv.Item.項目タイプ) == "BD10")
                    {
                        val = this.GetTimeWorking(kv.Item);
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {
                    continue;
                }
                // Writes the chosen value back to the entry, passing false as the third argument.
                // After the loop, CalculationSpItem runs on the completed values.
                this.SetItemValue(kv, val, false);
            }
            //
            // 例外処理
            //
            this.CalculationSpItem();
        }
    }
}
