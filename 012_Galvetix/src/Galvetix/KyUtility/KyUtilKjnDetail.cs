/*
 * Loads one employee's payroll calculation for a month. It then decides whether to keep the saved
 * result or a fresh recalculation, and exposes the chosen result's data, calc basis and item
 * values. SetKyUtilKjnDetailAsync must run first: it builds the KyUtilCalc whose ThisCalc every
 * later edit method changes before KyData, KyCalcBasis and KyValue are copied back from it. When
 * an unfinished saved result exists, it is compared with the fresh one through reflection, each
 * difference is appended to KyCompareResult, and a dialog picks the result. Other methods build
 * display rows for an item's settings and related values, and write CSV check files.
 */
using Ns.Common;
using Galvetix.Controls;
using Galvetix.KyCommon;
using Galvetix.KyModel;
using Galvetix.KyUtility;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using ELDARO.OBVOBEX.View.KyCalcCompareResultList;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;

namespace Galvetix.KyUtility
{
    /// <summary>
    /// 給与共通処理 給与明細書作成
    /// </summary>
    public class KyUtilKjnDetail
    {
        #region 変数・プロパティ宣言

        /// <summary>
        /// 給与共通給与計算クラス
        /// </summary>
        private KyUtilCalc kyCalc = null;

        /// <summary>
        /// パラメータ情報
        /// </summary>
        public KyUtilKjnDetailModel ThisParam { get; set; }

        /// <summary>
        /// 体系グループ情報
        /// </summary>
        public TaikeiGroupModel TaikeiGroup { get; set; }

        /// <summary>
        /// 給与計算給与データ
        /// </summary>
        public KyDataModel KyData { get; set; }

        /// <summary>
        /// 給与計算給与データ情報
        /// </summary>
        public KyDataSetModel KyDataSet { get; set; }

        /// <summary>
        /// 給与計算式情報
        /// </summary>
        public KyDataCalcBasisModel KyCalcBasis { get; set; }

        /// <summary>
        /// 給与計算式データ
        /// </summary>
        public List<KyUtilCalcValueModel> KyValue { get; set; }

        /// <summary>
        /// 給与計算前回比較データ
        /// </summary>
        public List<KyUtilCalcCompareModel> KyCompareResult { get; set; }

        /// <summary>
        /// 最新給与計算情報
        /// </summary>
        public KyUtilCalcResultModel KyCalcThis { get; set; }

        /// <summary>
        /// 前回給与計算情報
        /// </summary>
        public KyUtilCalcResultModel KyCalcPrev { get; set; }

        /// <summary>
        /// 給与計算クラスモデル
        /// </summary>
        private KyUtilCalcModel kyCalcModel = new KyUtilCalcModel();

        /// <summary>
        /// Code-name lookup used by every GetCodeName and GetCodeNameFromCodeName call in this
        /// class. SetKyUtilKjnDetailAsync loads it with "ja", so the methods that translate codes
        /// depend on that call having run.
        /// </summary>
        private CodeCommon codeCommon = new CodeCommon();

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public KyUtilKjnDetail()
        {
        }

        #region 給与計算情報取得

        /// <summary>
        /// 給与計算情報取得
        /// </summary>
        public async Task SetKyUtilKjnDetailAsync(KyUtilKjnDetailModel param)
        {
            // The connection is opened inside the try, so the finally block closes it on every
            // path, including the early returns for a finished saved result or an incomplete one.
            DBCommon dbCon = new();
            ucKyCalcCompareResultList ucKyCalcCompareResultList = new ucKyCalcCompareResultList();
            try
            {
                // Code names are loaded before anything else because SetKyCompareResult and the
                // settings row builders translate codes through codeCommon.
                await codeCommon.Initialize("ja");

                // Every kyCalc read below shares this one connection until finally closes it.
                await dbCon.Open(false);

                // The request is kept as ThisParam, and its identifiers are copied field by field
                // into kyCalcModel, the object the new KyUtilCalc is built from.
                ThisParam = param;

                kyCalcModel.CustomerId = param.CustomerId;
                kyCalcModel.UserId = param.UserId;
                kyCalcModel.事業所SEQ = param.事業所SEQ;
                kyCalcModel.支給月度 = param.支給月度;
                kyCalcModel.体系グループSEQ = param.体系グループSEQ;
                kyCalcModel.個人SEQ = param.個人SEQ;
                kyCalcModel.給与設定SEQ = param.給与設定SEQ;

                // A new KyUtilCalc replaces any earlier one, so calling this method again on the
                // same instance drops edits made through the previous kyCalc.ThisCalc.
                kyCalc = new KyUtilCalc(kyCalcModel);

                //①共通情報の取得
                await kyCalc.GetKyCalcInfoForJgy(dbCon);

                //②給与計算用情報の取得
                await kyCalc.GetKyCalcInfoForKjn(dbCon);

                //体系グループ情報の設定
                TaikeiGroup = kyCalc.TaikeiGroup;

                //③給与計算結果情報の取得
                KyCalcPrev = await kyCalc.CreateKyDataForPrev(dbCon); //一時保存を取得
                // Both KyData and KyDataSet must exist before their status fields are read; a
                // saved result lacking either falls through to the fresh recalculation.
                if( KyCalcPrev.KyData != null && KyCalcPrev.KyDataSet != null )
                {
                    // The saved result is used as is, with no recalculation or comparison, when
                    // 給与計算状況 is "Z" or 完了フラグ is "1"; either one is enough.
                    if (KyCalcPrev.KyData.給与計算状況 == "Z" || KyCalcPrev.KyDataSet.完了フラグ == "1")
                    {
                        // ThisCalc decides which result the edit, Update and Delete methods act
                        // on, so it is set together with the mirrored public properties.
                        kyCalc.ThisCalc = KyCalcPrev;

                        //給与計算分類別項目値情報の設定
                        KyData = KyCalcPrev.KyData;
                        KyDataSet = KyCalcPrev.KyDataSet;
                        KyCalcBasis = KyCalcPrev.KyCalcBasis;
                        KyValue = KyCalcPrev.KyValue;

                        // An empty list rather than null tells callers there is nothing to compare
                        // for a finished result; KyCalcThis stays unset on this path.
                        KyCompareResult = new List<KyUtilCalcCompareModel>();

                        // The finally block still closes the connection after this return.
                        return;
                    }
                }

                //最新データを再計算
                await kyCalc.GetKyCalcInfoForThis(dbCon); //最新情報を取得
                // KyCalcThis holds the fresh calculation while KyCalcPrev keeps the saved one, so
                // both are available to the comparison below.
                KyCalcThis = await kyCalc.CreateKyDataForThis(dbCon);   //最新計算
                // IsKyCalcNull is true when the saved result is null or lacks any of its eight
                // parts, for example no saved KyValue. Then there is nothing to compare, and the
                // fresh result is taken directly without a dialog.
                if (IsKyCalcNull(KyCalcPrev))
                {
                    kyCalc.ThisCalc = KyCalcThis;

                    //給与計算分類別項目値情報の設定
                    KyData = KyCalcThis.KyData;
                    KyDataSet = KyCalcThis.KyDataSet;
                    KyCalcBasis = KyCalcThis.KyCalcBasis;
                    KyValue = KyCalcThis.KyValue;

                    return;
                }
                
                //前回と最新の比較をして

                IsKyCalcCompare();
                //④計算結果画面表示情報の設定
                ucKyCalcCompareResultList = new ucKyCalcCompareResultList();
                // IsKyCalcCompare has just filled KyCompareResult as a side effect; its return
                // value is not used. ShowCompareResultList receives the differences along with the
                // employee, month, group and setting identifiers. Its return decides whether the
                // dialog is shown; when it returns false, the saved result is kept.
                if (ucKyCalcCompareResultList.ShowCompareResultList(KyCompareResult, param.個人SEQ, param.支給月度, param.体系グループSEQ, param.給与設定SEQ))
                {

                    // The control's IsReCulc is read right after this call returns to choose
                    // between the fresh and saved results.
                    NsModalManager.Instance.PopupDialogWindow(ucKyCalcCompareResultList, "給与計算データ比較結果", true);

                    // On recalculation the fresh KyData, KyCalcBasis and KyValue are taken, while
                    // KyDataSet is still taken from the saved result KyCalcPrev.
                    if (ucKyCalcCompareResultList.IsReCulc)
                    {
                        kyCalc.ThisCalc = KyCalcThis;

                        KyData = KyCalcThis.KyData;
                        KyDataSet = KyCalcPrev.KyDataSet;
                        KyCalcBasis = KyCalcThis.KyCalcBasis;
                        KyValue = KyCalcThis.KyValue;

                    }
                    else
                    {
                        // Declining recalculation keeps the saved result in full.
                        kyCalc.ThisCalc = KyCalcPrev;

                        KyData = KyCalcPrev.KyData;
                        KyDataSet = KyCalcPrev.KyDataSet;
                        KyCalcBasis = KyCalcPrev.KyCalcBasis;
                        KyValue = KyCalcPrev.KyValue;

                    }


                }
                else
                {
                    // When ShowCompareResultList returns false no dialog appears, and the saved
                    // result is kept exactly as when recalculation is declined.
                    kyCalc.ThisCalc = KyCalcPrev;

                    KyData = KyCalcPrev.KyData;
                    KyDataSet = KyCalcPrev.KyDataSet;
                    KyCalcBasis = KyCalcPrev.KyCalcBasis;
                    KyValue = KyCalcPrev.KyValue;

                }



            }
            catch
            {
                // Rethrows the exception unchanged with its original stack trace; the finally
                // block below runs either way.
                throw;
            }
            finally
            {
                // Errors from Close are swallowed so that a failure while closing neither replaces
                // an exception already thrown from the try block nor turns a successful load into
                // a failure.
                try
                {
                    dbCon.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// 再計算
        /// </summary>
        /// <returns>true:再計算</returns>
        public bool Calculation(int itemSeq, decimal itemValue)
        {
            // Requires SetKyUtilKjnDetailAsync to have run, since kyCalc is null until then. The
            // new value for the item identified by itemSeq is handed to KyUtilCalc, which
            // recalculates ThisCalc.
            try
            {


                // A false result leaves KyData, KyCalcBasis and KyValue as they were before the
                // call.
                if (!kyCalc.Calculation(itemSeq, itemValue))
                {
                    return false;
                }

                //給与計算分類別項目値情報の設定
                KyData = kyCalc.ThisCalc.KyData;
                // Along with KyData above, the basis and values are copied back from ThisCalc.
                // KyDataSet is not refreshed and keeps whatever SetKyUtilKjnDetailAsync assigned.
                KyCalcBasis = kyCalc.ThisCalc.KyCalcBasis;
                KyValue = kyCalc.ThisCalc.KyValue;

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 給与計算方法更新
        /// </summary>
        /// <returns>true:更新</returns>
        public bool SetKyCalcMethod(string strCalcMethod, string strDailyMethod = "", int intDailyRateDay = 0, List<KyUtilCalcValueModel> lstDailyMethod = null)
        {
            // The daily-rate arguments are optional and default to an empty method, zero days and
            // a null list. All four are forwarded unchanged to KyUtilCalc.SetKyCalcMethod, which
            // decides how they are used.
            try
            {
                // Same refresh pattern as Calculation: the properties are copied back from
                // ThisCalc only when KyUtilCalc reports success.
                if (!kyCalc.SetKyCalcMethod(strCalcMethod, strDailyMethod, intDailyRateDay, lstDailyMethod))
                {
                    return false;
                }

                //給与計算分類別項目値情報の設定
                KyData = kyCalc.ThisCalc.KyData;
                KyCalcBasis = kyCalc.ThisCalc.KyCalcBasis;
                KyValue = kyCalc.ThisCalc.KyValue;

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 日割り計算実施対象項目を取得
        /// </summary>
        public List<KyUtilCalcValueModel> GetDailyCalcList()
        {
            // Collects candidate items for daily-rate calculation from the current KyValue. The
            // returned list holds the same model objects, so changes made to them also show in
            // KyValue. An item is added only if it passes all three filters below.
            List<KyUtilCalcValueModel> list = new();
            try
            {
                // With no values loaded, an empty list is returned rather than null.
                if (KyValue == null)
                {
                    return list;
                }

                foreach (KyUtilCalcValueModel model in KyValue)
                {
                    // Values without item settings cannot be classified and are skipped before any
                    // setting is read.
                    if (model.Item == null)
                    {
                        continue;
                    }

                    //項目分類が3（支給項目）か4（控除項目）の項目
                    if (NsConvert.toString(model.Item.項目分類) != "3" && NsConvert.toString(model.Item.項目分類) != "4")
                    {
                        continue;
                    }

                    //項目タイプが2．3．4．100番台
                    if (KyUtil.IsInputTaikei(model.Item) == false && KyUtil.IsInputKjn(model.Item) == false       //基本給以上の項目でもない
                        && KyUtil.IsInputPrev(model.Item) == false && KyUtil.IsInputCalc(model.Item) == false && KyUtil.IsInputAuto(model.Item) == false)
                    {
                        // An item is dropped only when all five KyUtil.IsInput* checks are false;
                        // passing any one of them is enough.
                        continue;
                    }

                    //かつ、加算区分が1.対象（課税、非課税、控除それぞれの総計）か　2.非対象（全て除外）の項目
                    if (NsConvert.toString(model.Item.加算区分) != "1" && NsConvert.toString(model.Item.加算区分) != "2")
                    {
                        continue;
                    }

                    // Example: an item with 項目分類 "3", IsInputKjn true and 加算区分 "2" reaches this
                    // line and is added. The same item with 加算区分 "0" is dropped at the third
                    // filter.
                    list.Add(model);
                }

                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 手入力フラグ更新
        /// </summary>
        /// <returns>true:更新</returns>
        public bool SetHandInputFlg(int itemSeq, string strHandInputFlg)
        {
            try
            {
                if (!kyCalc.SetHandInputFlg(itemSeq, strHandInputFlg))
                {
                    return false;
                }

                //給与計算分類別項目値情報の設定
                KyData = kyCalc.ThisCalc.KyData;
                KyCalcBasis = kyCalc.ThisCalc.KyCalcBasis;
                KyValue = kyCalc.ThisCalc.KyValue;

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 給与計算式情報を取得
        /// </summary>
        /// <param name="itemSeq"></param>
        public KyUtilKjnDetailBasisModel GetCalcBasisList(int itemSeq)
        {
            // Finds the first KyValue entry whose item settings carry the given 項目SEQ. It fills
            // the model with that value, its settings rows and its related values. When KyValue is
            // null or nothing matches, a new unfilled model is returned, so callers get an object
            // rather than null.
            KyUtilKjnDetailBasisModel model = new();

            if (KyValue == null) { return model; }

            foreach (KyUtilCalcValueModel value in KyValue)
            {
                if (value.Item == null) { continue; }

                // Both sides go through NsConvert.toInt before comparing. The loop stops at the
                // first match, so a later value with the same 項目SEQ is ignored.
                if (NsConvert.toInt(value.Item.項目SEQ) != NsConvert.toInt(itemSeq)) { continue; }

                model.CalcValue = value;
                // ItemList describes the item's own settings, and ValueList holds the values of
                // the items its formula is based on; both come from the private builders below.
                model.ItemList = GetCalcBasisListForItem(value);
                model.ValueList = GetCalcBasisListForValue(value.Item);

                return model;
            }

            return model;
        }

        /// <summary>
        /// 項目の情報を取得
        /// </summary>
        /// <param name="modelValue"></param>
        private List<KyUtilKjnDetailBasisItemModel> GetCalcBasisListForItem(KyUtilCalcValueModel modelValue)
        {
            // Builds the settings rows shown for one item in a fixed order. Each row pairs a label
            // with display text, and most coded settings are translated to names through
            // codeCommon by category key. Rows guarded by KyUtil.IsItemView* appear only when that
            // check accepts the item, so the row count varies from item to item.
            List<KyUtilKjnDetailBasisItemModel> list = new();

            // Without item settings there is nothing to show, and an empty list is returned.
            if (modelValue.Item == null) { return list; }

            try
            {
                KyUtilKjnDetailBasisItemModel model = new();

                model.項目フィールド名称 = "項目分類";
                model.項目フィールド値 = codeCommon.GetCodeName("item_class", NsConvert.toString(modelValue.Item.項目分類));
                list.Add(model);

                // A fresh model is created for every row because the list stores references;
                // reusing one instance would make every row show the last label and value.
                model = new();
                model.項目フィールド名称 = "項目タイプ";
                model.項目フィールド値 = NsConvert.toString(modelValue.Item.項目タイプ);
                list.Add(model);

                model = new();
                model.項目フィールド名称 = "項目名称";
                model.項目フィールド値 = NsConvert.toString(modelValue.Item.項目名称);
                list.Add(model);

                model = new();
                model.項目フィールド名称 = "項目略称（8桁）";
                // The four short names come from 項目名称1 to 項目名称4, labelled in that order as 8, 6, 5
                // and 4 digits.
                model.項目フィールド値 = NsConvert.toString(modelValue.Item.項目名称1);
                list.Add(model);

                model = new();
                model.項目フィールド名称 = "項目略称（6桁）";
                model.項目フィールド値 = NsConvert.toString(modelValue.Item.項目名称2);
                list.Add(model);

                model = new();
                model.項目フィールド名称 = "項目略称（5桁）";
                model.項目フィールド値 = NsConvert.toString(modelValue.Item.項目名称3);
                list.Add(model);

                model = new();
                model.項目フィールド名称 = "項目略称（4桁）";
                model.項目フィールド値 = NsConvert.toString(modelValue.Item.項目名称4);
                list.Add(model);

                model = new();
                model.項目フィールド名称 = "入力区分";
                model.項目フィールド値 = codeCommon.GetCodeName("input_id", NsConvert.toString(modelValue.Item.入力区分));
                // For 入力区分 "1", the standard input kind is appended after a full-width colon,
                // giving text like A：B where A and B are the two code names.
                if (NsConvert.toString(modelValue.Item.入力区分) == "1")
                {
                    model.項目フィールド値 += "：" + codeCommon.GetCodeName("input_std_id", NsConvert.toString(modelValue.Item.標準入力区分));
                }
                // Hand input wraps the whole text: with A：B above and 項目手入力有無 "1", the row reads
                // 手入力（A：B）. This flag is read from the value model, not from the item settings.
                if (NsConvert.toString(modelValue.項目手入力有無) == "1")
                {
                    model.項目フィールド値 = "手入力（" + model.項目フィールド値 + "）";
                }
                list.Add(model);

                model = new();
                model.項目フィールド名称 = "入力単位";
                model.項目フィールド値 = codeCommon.GetCodeName("input_unit", NsConvert.toString(modelValue.Item.入力単位));
                list.Add(model);

                //有休加算区分
                if (KyUtil.IsItemViewPaidLeaveAddId(modelValue.Item))
                {
                    // Shown only when KyUtil.IsItemViewPaidLeaveAddId accepts the item; every
                    // guarded row below follows the same pattern with its own check.
                    model = new();
                    model.項目フィールド名称 = "有休加算区分";
                    model.項目フィールド値 = codeCommon.GetCodeName("paid_leave_add_id", NsConvert.toString(modelValue.Item.有休加算区分));
                    list.Add(model);
                }

                //有休加算対象区分
                if (KyUtil.IsItemViewPaidLeaveTargetId(modelValue.Item))
                {
                    model = new();
                    model.項目フィールド名称 = "有休加算対象区分";
                    model.項目フィールド値 = codeCommon.GetCodeName("paid_leave_target_id", NsConvert.toString(modelValue.Item.有休加算対象区分));
                    list.Add(model);
                }

                //欠勤控除単価区分
                if (KyUtil.IsItemViewAbsencePriceId(modelValue.Item))
                {
                    model = new();
                    // The row for 欠勤控除単価区分 is labelled 設定方法 rather than with the field name.
                    model.項目フィールド名称 = "設定方法";
                    model.項目フィールド値 = codeCommon.GetCodeName("absence_price_id", NsConvert.toString(modelValue.Item.欠勤控除単価区分));
                    list.Add(model);
                }

                //介護保険料加算区分
                if (KyUtil.IsItemViewKaigoAddId(modelValue.Item))
                {
                    model = new();
                    model.項目フィールド名称 = "介護保険料加算区分";
                    model.項目フィールド値 = codeCommon.GetCodeName("kaigo_add_id", NsConvert.toString(modelValue.Item.介護保険料加算区分));
                    list.Add(model);
                }

                model = new();
                // Both digit counts are shown as stored, without code-name translation.
                model.項目フィールド名称 = "整数部・時間桁数";
                model.項目フィールド値 = NsConvert.toString(modelValue.Item.整数部桁数);
                list.Add(model);

                model = new();
                model.項目フィールド名称 = "小数部・分桁数";
                model.項目フィールド値 = NsConvert.toString(modelValue.Item.小数部桁数);
                list.Add(model);

                //小数非課税区分
                if (KyUtil.IsItemViewDecNoneTaxId(modelValue.Item))
                {
                    model = new();
                    model.項目フィールド名称 = "非課税設定";
                    model.項目フィールド値 = codeCommon.GetCodeName("dec_none_tax_id", NsConvert.toString(modelValue.Item.小数非課税区分));
                    list.Add(model);
                }

                model = new();
                model.項目フィールド名称 = "まるめ方法";
                model.項目フィールド値 = codeCommon.GetCodeName("round_id", NsConvert.toString(modelValue.Item.まるめ方法));
                list.Add(model);

                //まるめ時期
                if (KyUtil.IsItemViewRoundTiming(modelValue.Item))
                {
                    model = new();
                    model.項目フィールド名称 = "まるめ時期";
                    model.項目フィールド値 = codeCommon.GetCodeName("round_timing", NsConvert.toString(modelValue.Item.まるめ時期));
                    list.Add(model);
                }

                //加算区分
                if (KyUtil.IsItemViewAddId(modelValue.Item))
                {
                    model = new();
                    // The row for 加算区分 uses a phrase about the grand-total column as its label
                    // instead of the field name.
                    model.項目フィールド名称 = "この項目の値を総合計欄に";
                    model.項目フィールド値 = codeCommon.GetCodeName("add_id", NsConvert.toString(modelValue.Item.加算区分));
                    list.Add(model);
                }

                //基礎単価使用区分
                if (KyUtil.IsItemViewBasicPriceUseId(modelValue.Item))
                {
                    model = new();
                    model.項目フィールド名称 = "基礎単価使用区分";
                    model.項目フィールド値 = codeCommon.GetCodeName("basic_price_use_id", NsConvert.toString(modelValue.Item.基礎単価使用区分));
                    list.Add(model);
                }

                //割増率
                if (KyUtil.IsItemViewExtraRate(modelValue.Item))
                {

                    model = new();
                    model.項目フィールド名称 = "時間外・不就労 割増・減額率";
                    model.項目フィールド値 = NsConvert.toString(modelValue.Item.割増率);
                    list.Add(model);
                }

                //時間外基礎
                if (KyUtil.IsItemViewOutHourBasicId(modelValue.Item))
                {
                    model = new();
                    model.項目フィールド名称 = "時間外基礎単価加算対象";
                    model.項目フィールド値 = codeCommon.GetCodeName("out_hour_basic_id", NsConvert.toString(modelValue.Item.時間外基礎));
                    list.Add(model);

                }

                //不就労基礎
                if (KyUtil.IsItemViewUnjobBasicId(modelValue.Item))
                {
                    model = new();
                    model.項目フィールド名称 = "不就労単価加算対象";
                    model.項目フィールド値 = codeCommon.GetCodeName("unjob_basic_id", NsConvert.toString(modelValue.Item.不就労基礎));
                    list.Add(model);
                }

                //割増基礎区分
                if (KyUtil.IsItemViewExtraBasicId(modelValue.Item))
                {
                    // This row needs a second condition. Besides the view check, 時間外基礎 or 不就労基礎
                    // must be "1"; with both "0" the row is left out even when the view check
                    // passes.
                    if (NsConvert.toString(modelValue.Item.時間外基礎) == "1" || NsConvert.toString(modelValue.Item.不就労基礎) == "1")
                    {
                        model = new();
                        model.項目フィールド名称 = "割増計算対象基礎区分";
                        model.項目フィールド値 = codeCommon.GetCodeName("extra_basic_id", NsConvert.toString(modelValue.Item.割増基礎区分));
                        list.Add(model);
                    }
                }

                //通勤手当減額区分
                if (KyUtil.IsItemViewTsukinDeductionId(modelValue.Item))
                {
                    model = new();
                    model.項目フィールド名称 = "通勤手当減額区分";
                    model.項目フィールド値 = codeCommon.GetCodeName("tsukin_deduction_id", NsConvert.toString(modelValue.Item.通勤手当減額区分));
                    list.Add(model);
                }

                //社保算定基礎
                if (KyUtil.IsItemViewSyahoCalcBasicId(modelValue.Item))
                {
                    model = new();
                    model.項目フィールド名称 = "社会保険算定基礎区分";
                    model.項目フィールド値 = codeCommon.GetCodeName("syaho_calc_basic_id", NsConvert.toString(modelValue.Item.社保算定基礎));
                    list.Add(model);
                }

                //労保算定基礎
                if (KyUtil.IsItemViewRouhoCalcBasicId(modelValue.Item))
                {
                    model = new();
                    model.項目フィールド名称 = "労働保険算定基礎区分";
                    model.項目フィールド値 = codeCommon.GetCodeName("rouho_calc_basic_id", NsConvert.toString(modelValue.Item.労保算定基礎));
                    list.Add(model);
                }

                //課税区分
                if (KyUtil.IsItemViewTaxationId(modelValue.Item))
                {
                    model = new();
                    model.項目フィールド名称 = "課税区分";
                    model.項目フィールド値 = codeCommon.GetCodeName("taxation_id", NsConvert.toString(modelValue.Item.課税区分));
                    list.Add(model);
                }

                //手当消費税区分
                if (KyUtil.IsItemViewAllowanceTaxId(modelValue.Item))
                {
                    model = new();
                    model.項目フィールド名称 = "手当消費税区分";
                    model.項目フィールド値 = codeCommon.GetCodeName("allowance_tax_id", NsConvert.toString(modelValue.Item.手当消費税区分));
                    list.Add(model);
                }

                //固定的賃金対象区分（社保）
                if (KyUtil.IsItemViewFixedPayId(modelValue.Item))
                {
                    model = new();
                    model.項目フィールド名称 = "固定的賃金対象区分（社保）";
                    model.項目フィールド値 = codeCommon.GetCodeName("fixed_pay_id", NsConvert.toString(modelValue.Item.固定的賃金区分));
                    list.Add(model);
                }

                //日割り計算対象区分
                if (KyUtil.IsItemViewDailyRateFlg(modelValue.Item))
                {
                    model = new();
                    model.項目フィールド名称 = "日割り計算対象区分";
                    model.項目フィールド値 = codeCommon.GetCodeName("daily_rate_flg", NsConvert.toString(modelValue.Item.日割り計算有無));
                    list.Add(model);
                }

                // 印刷有無 is added unconditionally, so it ends every list that is built without an
                // exception.
                model = new();
                model.項目フィールド名称 = "印刷有無";
                model.項目フィールド値 = codeCommon.GetCodeName("print_flg", NsConvert.toString(modelValue.Item.印字有無));
                list.Add(model);

                return list;
            }
            catch
            {
                throw;
            }

        }


        /// <summary>
        /// 値の情報を取得
        /// </summary>
        /// <param name="item"></param>
        private List<KyUtilKjnDetailBasisValueModel> GetCalcBasisListForValue(KyDataItemModel item)
        {
            // Collects the values an item's formula depends on. For each entry in
            // ThisCalc.CalcBasisList whose 項目SEQ is the item's, every KyValue entry whose 項目SEQ
            // equals that entry's 計算根拠項目SEQ is added and labelled 関連項目. Row order follows
            // CalcBasisList.
            List<KyUtilKjnDetailBasisValueModel> list = new();

            try
            {
                // kyCalc and its ThisCalc must already be set; a null KyValue or CalcBasisList
                // gives an empty list.
                if (KyValue == null || kyCalc.ThisCalc.CalcBasisList == null) { return list; }

                foreach (KyItemCalcBasisModel calcBasis in kyCalc.ThisCalc.CalcBasisList)
                {
                    if (NsConvert.toInt(calcBasis.項目SEQ) != NsConvert.toInt(item.項目SEQ)) { continue; }

                    foreach (KyUtilCalcValueModel value in KyValue)
                    {
                        // Example: for item 10 with basis entries pointing to 3 and 7, the values
                        // with 項目SEQ 3 and 7 are added in that order. A basis entry pointing at a
                        // 項目SEQ missing from KyValue adds nothing, and one listed twice adds two
                        // rows.
                        if (NsConvert.toInt(value.項目SEQ) != NsConvert.toInt(calcBasis.計算根拠項目SEQ)) { continue; }

                        KyUtilKjnDetailBasisValueModel model = new();
                        model.関連分類名称 = "関連項目";
                        // The row holds a reference to the value model itself, not a copy of its
                        // fields.
                        model.Model = value;

                        list.Add(model);
                    }
                }

                return list;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// 健保控除方法更新
        /// </summary>
        /// <returns>true:更新</returns>
        public bool SetKenpoDeductionFlg(string strDeductionFlg)
        {
            // Forwards the health-insurance deduction setting to KyUtilCalc. On success it
            // refreshes KyData, KyCalcBasis and KyValue from ThisCalc, leaving KyDataSet as it
            // was; false leaves all of them untouched.
            try
            {
                if (!kyCalc.SetKenpoDeductionFlg(strDeductionFlg))
                {
                    return false;
                }

                //給与計算分類別項目値情報の設定
                KyData = kyCalc.ThisCalc.KyData;
                KyCalcBasis = kyCalc.ThisCalc.KyCalcBasis;
                KyValue = kyCalc.ThisCalc.KyValue;

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 厚生控除方法更新
        /// </summary>
        /// <returns>true:更新</returns>
        public bool SetKonenDeductionFlg(string strDeductionFlg)
        {
            // Same flow as SetKenpoDeductionFlg, forwarding to KyUtilCalc.SetKonenDeductionFlg and
            // refreshing the mirrored properties only on success.
            try
            {
                if (!kyCalc.SetKonenDeductionFlg(strDeductionFlg))
                {
                    return false;
                }

                //給与計算分類別項目値情報の設定
                KyData = kyCalc.ThisCalc.KyData;
                KyCalcBasis = kyCalc.ThisCalc.KyCalcBasis;
                KyValue = kyCalc.ThisCalc.KyValue;

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 厚保控除方法更新
        /// </summary>
        /// <returns>true:更新</returns>
        public bool SetKohoDeductionFlg(string strDeductionFlg)
        {
            // Same flow as SetKenpoDeductionFlg, forwarding to KyUtilCalc.SetKohoDeductionFlg and
            // refreshing the mirrored properties only on success.
            try
            {
                if (!kyCalc.SetKohoDeductionFlg(strDeductionFlg))
                {
                    return false;
                }

                //給与計算分類別項目値情報の設定
                KyData = kyCalc.ThisCalc.KyData;
                KyCalcBasis = kyCalc.ThisCalc.KyCalcBasis;
                KyValue = kyCalc.ThisCalc.KyValue;

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 介保控除方法更新
        /// </summary>
        /// <returns>true:更新</returns>
        public bool SetKaigoDeductionFlg(string strDeductionFlg)
        {
            // Same flow as SetKenpoDeductionFlg, forwarding to KyUtilCalc.SetKaigoDeductionFlg and
            // refreshing the mirrored properties only on success.
            try
            {
                if (!kyCalc.SetKaigoDeductionFlg(strDeductionFlg))
                {
                    return false;
                }

                //給与計算分類別項目値情報の設定
                KyData = kyCalc.ThisCalc.KyData;
                KyCalcBasis = kyCalc.ThisCalc.KyCalcBasis;
                KyValue = kyCalc.ThisCalc.KyValue;

                return true;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// 更新
        /// </summary>
        /// <returns>true:更新</returns>
        public async Task<bool> Update()
        {
            // Delegates to KyUtilCalc.Update and returns its result. What is saved depends on
            // kyCalc's state, including whichever result ThisCalc holds after loading and later
            // edits.
            try
            {
                return await kyCalc.Update();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 削除
        /// </summary>
        public async Task<bool> Delete()
        {
            // Delegates to KyUtilCalc.Delete and returns its result; kyCalc must already exist.
            try
            {
                return await kyCalc.Delete();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 移行前後の給与計算値確認データCSVを出力する
        /// </summary>
        private void ExportCheckList()
        {
            // Writes four CSV files to fixed paths, placing the fresh and saved results side by
            // side for checking: data sets, data, calc basis and item values. Nothing is written
            // unless both KyCalcThis and KyCalcPrev are set.
            List<object> csvList = new List<object>();

            if (KyCalcThis == null || KyCalcPrev == null) { return; }

            //給与計算
            csvList = new();
            // In each of the first three files the fresh row comes first and the saved row second.
            // A missing part is left out, so a file can hold one row or none.
            if (KyCalcThis.KyDataSet != null)
            {
                csvList.Add(KyCalcThis.KyDataSet);
            }
            if (KyCalcPrev.KyDataSet != null)
            {
                csvList.Add(KyCalcPrev.KyDataSet);
            }
            FileUtil.FileExportForModel(@"C:\Work\NsSystem\demo\KyCheck\KyDataSet.csv", csvList, true);

            csvList = new();
            if (KyCalcThis.KyData != null)
            {
                csvList.Add(KyCalcThis.KyData);
            }
            if (KyCalcPrev.KyData != null)
            {
                csvList.Add(KyCalcPrev.KyData);
            }
            FileUtil.FileExportForModel(@"C:\Work\NsSystem\demo\KyCheck\KyData.csv", csvList, true);

            //給与計算式
            csvList = new();
            if (KyCalcThis.KyCalcBasis != null)
            {
                csvList.Add(KyCalcThis.KyCalcBasis);
            }
            if (KyCalcPrev.KyCalcBasis != null)
            {
                csvList.Add(KyCalcPrev.KyCalcBasis);
            }
            FileUtil.FileExportForModel(@"C:\Work\NsSystem\demo\KyCheck\KyCalcBasis.csv", csvList, true);

            //給与計算値
            csvList = new();
            if (KyCalcThis.KyValue != null)
            {
                KyUtilCalcValueCheckModel valueCheck;
                // Each fresh value becomes one flat row with its code settings translated to
                // names. kyValue.Item must not be null here, since its fields are read directly.
                foreach (KyUtilCalcValueModel kyValue in KyCalcThis.KyValue)
                {
                    valueCheck = new();
                    valueCheck.項目SEQ = NsConvert.toInt(kyValue.項目SEQ);
                    valueCheck.項目分類 = codeCommon.GetCodeName("item_class", NsConvert.toString(kyValue.項目分類));
                    valueCheck.項目タイプ = NsConvert.toString(kyValue.項目タイプ);
                    valueCheck.基礎項目名称 = NsConvert.toString(kyValue.項目名称);
                    valueCheck.項目名称 = NsConvert.toString(kyValue.Item.項目名称1);
                    valueCheck.項目値 = NsConvert.toDecimal(kyValue.項目値);
                    // Starts at 0 so that an item with no saved value still gets a row, with 移行項目値
                    // 0.
                    valueCheck.移行項目値 = 0;
                    valueCheck.項目手入力有無 = NsConvert.toString(kyValue.項目手入力有無);
                    valueCheck.固定的賃金変動区分 = NsConvert.toString(kyValue.固定的賃金変動区分);
                    valueCheck.固定的賃金変動差異 = NsConvert.toDecimal(kyValue.固定的賃金変動差異);
                    valueCheck.日割り計算有無 = NsConvert.toString(kyValue.日割り計算有無);
                    valueCheck.項目セットID = NsConvert.toString(kyValue.Item.項目セットID);
                    valueCheck.項目セット連番 = NsConvert.toInt(kyValue.Item.項目セット連番);

                    //給与情報明細
                    if (NsConvert.toString(kyValue.Item.入力区分) == "1")
                    {
                        valueCheck.入力区分 = codeCommon.GetCodeName("input_id", NsConvert.toString(kyValue.Item.入力区分));
                        // 入力区分 uses the same A：B composite text as the settings rows for 入力区分 "1",
                        // but without the 手入力 wrapping.
                        valueCheck.入力区分 = valueCheck.入力区分 + "：" + codeCommon.GetCodeName("input_std_id", NsConvert.toString(kyValue.Item.標準入力区分));
                    }
                    else
                    {
                        valueCheck.入力区分 = codeCommon.GetCodeName("input_id", NsConvert.toString(kyValue.Item.入力区分));
                    }

                    valueCheck.入力単位 = codeCommon.GetCodeName("input_unit", NsConvert.toString(kyValue.Item.入力単位));

                    valueCheck.整数部桁数 = NsConvert.toInt(kyValue.Item.整数部桁数);
                    valueCheck.小数部桁数 = NsConvert.toInt(kyValue.Item.小数部桁数);
                    valueCheck.まるめ方法 = codeCommon.GetCodeName("round_id", NsConvert.toString(kyValue.Item.まるめ方法));
                    valueCheck.割増率 = NsConvert.toInt(kyValue.Item.割増率);
                    valueCheck.加算区分 = codeCommon.GetCodeName("add_id", NsConvert.toString(kyValue.Item.加算区分));
                    valueCheck.時間外基礎 = codeCommon.GetCodeName("out_hour_basic_id", NsConvert.toString(kyValue.Item.時間外基礎));
                    valueCheck.不就労基礎 = codeCommon.GetCodeName("unjob_basic_id", NsConvert.toString(kyValue.Item.不就労基礎));
                    valueCheck.割増基礎区分 = codeCommon.GetCodeName("extra_basic_id", NsConvert.toString(kyValue.Item.割増基礎区分));
                    valueCheck.社保算定基礎 = codeCommon.GetCodeName("syaho_calc_basic_id", NsConvert.toString(kyValue.Item.社保算定基礎));
                    valueCheck.労保算定基礎 = codeCommon.GetCodeName("rouho_calc_basic_id", NsConvert.toString(kyValue.Item.労保算定基礎));
                    valueCheck.課税区分 = codeCommon.GetCodeName("taxation_id", NsConvert.toString(kyValue.Item.課税区分));
                    valueCheck.固定的賃金区分 = codeCommon.GetCodeName("fixed_pay_id", NsConvert.toString(kyValue.Item.固定的賃金区分));
                    valueCheck.日割り計算有無 = codeCommon.GetCodeName("daily_rate_flg", NsConvert.toString(kyValue.Item.日割り計算有無));
                    valueCheck.有休加算区分 = codeCommon.GetCodeName("paid_leave_add_id", NsConvert.toString(kyValue.Item.有休加算区分));
                    valueCheck.有休加算対象区分 = codeCommon.GetCodeName("paid_leave_target_id", NsConvert.toString(kyValue.Item.有休加算対象区分));
                    valueCheck.欠勤控除単価区分 = codeCommon.GetCodeName("absence_price_id", NsConvert.toString(kyValue.Item.欠勤控除単価区分));
                    valueCheck.介護保険料加算区分 = codeCommon.GetCodeName("kaigo_add_id", NsConvert.toString(kyValue.Item.介護保険料加算区分));
                    valueCheck.まるめ時期 = codeCommon.GetCodeName("round_timing", NsConvert.toString(kyValue.Item.まるめ時期));
                    valueCheck.通勤手当減額区分 = codeCommon.GetCodeName("tsukin_deduction_id", NsConvert.toString(kyValue.Item.通勤手当減額区分));
                    valueCheck.基礎単価使用区分 = codeCommon.GetCodeName("basic_price_use_id", NsConvert.toString(kyValue.Item.基礎単価使用区分));
                    valueCheck.手当消費税区分 = codeCommon.GetCodeName("allowance_tax_id", NsConvert.toString(kyValue.Item.手当消費税区分));
                    valueCheck.小数非課税区分 = codeCommon.GetCodeName("dec_none_tax_id", NsConvert.toString(kyValue.Item.小数非課税区分));

                    if (KyCalcPrev.KyValue != null)
                    {
                        // A linear search finds the saved value with the same 項目SEQ, and the first
                        // match wins.
                        foreach (KyUtilCalcValueModel kyValuePrev in KyCalcPrev.KyValue)
                        {
                            if (NsConvert.toInt(kyValue.項目SEQ) != NsConvert.toInt(kyValuePrev.項目SEQ)) { continue; }

                            valueCheck.移行項目値 = NsConvert.toDecimal(kyValuePrev.項目値);
                            break;
                        }
                    }
                    // 差異 is saved minus fresh. Fresh 250000 and saved 248000 give -2000, and an
                    // item with no saved value gives 0 - 250000 = -250000.
                    valueCheck.差異 = valueCheck.移行項目値 - valueCheck.項目値;

                    csvList.Add(valueCheck);
                }

                FileUtil.FileExportForModel(@"C:\Work\NsSystem\demo\KyCheck\KyValue.csv", csvList, true);
            }
        }

        #endregion

        #region 前回比較

        /// <summary>
        /// 最新と前回の給与計算情報を比較
        /// </summary>
        public bool IsKyCalcCompare(KyUtilCalcResultModel prmThisModel = null, KyUtilCalcResultModel prmPrevModel = null)
        {
            // Compares a fresh and a saved result part by part, appending every difference found
            // to KyCompareResult. An omitted argument falls back on KyCalcThis or KyCalcPrev.
            // result starts true and is set false by any of the six checks below whose condition
            // holds.
            bool result = true;
            KyUtilCalcResultModel thisModel = prmThisModel == null ? KyCalcThis : prmThisModel;
            KyUtilCalcResultModel prevModel = prmPrevModel == null ? KyCalcPrev : prmPrevModel;

            // With either result missing, nothing is compared, KyCompareResult is left as it was,
            // and true is returned.
            if (thisModel == null || prevModel == null) { return result; }

            //給与計算給与データ情報
            if (IsUpdateForModel(thisModel.KyDataSet, prevModel.KyDataSet, new string[] { "給与設定SEQ", "作成日時", "作成者ID", "更新日時", "更新者ID" }))
            {
                // 給与設定SEQ and the audit columns are excluded, so a new save timestamp alone is not
                // reported as a data-set difference.
                result = false;
            }

            //項目情報
            if (IsUpdateForDataItemModel(thisModel.KyItem, prevModel.KyItem, new string[] { "給与設定SEQ", "作成日時", "作成者ID", "更新日時", "更新者ID", "並び順", "印字有無", "項目名称", "項目名称1", "項目名称2", "項目名称3", "項目名称4" }))
            {
                // For item settings, display order, print flag and all names are also excluded, so
                // renames are not reported as property differences.
                result = false;
            }

            //給与計算給与データ
            if (IsUpdateForModel(thisModel.KyData, prevModel.KyData, new string[] { "個人SEQ", "体系グループSEQ", "給与計算方法", "給与設定SEQ", "支払日", "開始日", "締切日", "支給額合計", "社保算定額合計", "社保算定除外", "労保算定額合計", "労保算定除外", "課税額合計", "非課税額合計", "固定的賃金合計", "固定的賃金変動差異", "社会保険料合計", "社保控除後計", "控除額合計", "差引支給額", "有給休暇日数", "有給休暇時間数", "賃金データ作成フラグ", "賃金データ作成日時", "賃金データ作成者ID", "削除フラグ", "削除日時", "削除者ID", "作成日時", "作成者ID", "更新日時", "更新者ID", "支給月度", "給与計算状況", "支払日", "給与設定SEQ", "作成日時", "作成者ID", "更新日時", "更新者ID", "賃金データ作成フラグ", "賃金データ作成日時", "賃金データ作成者ID" }))
            {
                // Identifiers, period dates, totals, wage-data and deletion flags, and audit
                // columns are excluded, so changed amounts are reported through the item values
                // instead. Names listed twice change nothing, because only membership is checked.
                result = false;
            }

            //給与計算式情報
            if (IsUpdateForModel(thisModel.KyCalcBasis, prevModel.KyCalcBasis, new string[] { "作成日時", "作成者ID", "更新日時", "更新者ID" }))
            {
                // Every calc-basis property except the four audit columns is compared.
                result = false;
            }

            //項目値
            if (!IsUpdateForValueModel(thisModel, prevModel))
            {
                // Item amounts are compared by 項目SEQ, only for items present in both results.
                result = false;
            }

            //通勤手当
            if (IsUpdateForTsukinModel(thisModel.KyTsukin, prevModel.KyTsukin, new string[] { "作成日時", "作成者ID", "更新日時", "更新者ID" }))
            {
                // Commuting allowance rows are paired by 通勤手当SEQ, with the audit columns excluded.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// モデルのプロパティ値を比較
        /// </summary>
        /// <returns>true:差異なし</returns>
        public bool IsUpdateForModel(object thisModel, object prevModel, string[] exnames = null, string anotation = "")
        {
            // Reflects over the fresh model's public properties and looks up a property of the
            // same name on the saved model. Both values are converted through NsConvert for the
            // property's type and then compared. Each difference appends one entry, prefixed with
            // anotation when given, and makes the method return false. The two models need not
            // share a type; properties missing on the saved side are skipped.
            bool result = true;

            // A null model returns false and records nothing in KyCompareResult.
            if (thisModel == null || prevModel == null) { return false; }

            PropertyInfo[] thisProps = thisModel.GetType().GetProperties();
            PropertyInfo[] prevProps = prevModel.GetType().GetProperties();

            foreach (PropertyInfo thisProp in thisProps)
            {
                // exnames lists property names to skip; null means every property is considered.
                if (exnames != null && exnames.Contains(thisProp.Name)) { continue; }

                PropertyInfo prevProp = prevProps.FirstOrDefault(p => p.Name == thisProp.Name);
                if (prevProp == null) { continue; }

                object thisValue = thisProp.GetValue(thisModel);
                object prevValue = prevProp.GetValue(prevModel);

                // The switch keys on Type.ToString(), which gives full names such as System.Int32.
                // Nullable properties render as System.Nullable`1[...] and, like lists, booleans
                // and other types, match no case and are not compared.
                switch (NsConvert.toString(thisProp.PropertyType))
                {
                    case "System.Int32":
                        if (NsConvert.toInt(thisValue) != NsConvert.toInt(prevValue))
                        {
                            SetKyCompareResult(thisProp.Name, NsConvert.toInt(thisValue), NsConvert.toInt(prevValue), anotation);
                            result = false;
                        }
                        break;
                    case "System.Int64":
                        if (NsConvert.toLong(thisValue) != NsConvert.toLong(prevValue))
                        {
                            SetKyCompareResult(thisProp.Name, NsConvert.toLong(thisValue), NsConvert.toLong(prevValue), anotation);
                            result = false;
                        }
                        break;
                    case "System.Single":
                        if (NsConvert.toShort(thisValue) != NsConvert.toShort(prevValue))
                        {
                            SetKyCompareResult(thisProp.Name, NsConvert.toShort(thisValue), NsConvert.toShort(prevValue), anotation);
                            result = false;
                        }
                        break;
                    case "System.Double":
                        if (NsConvert.toDouble(thisValue) != NsConvert.toDouble(prevValue))
                        {
                            SetKyCompareResult(thisProp.Name, NsConvert.toDouble(thisValue), NsConvert.toDouble(prevValue), anotation);
                            result = false;
                        }
                        break;
                    case "System.Decimal":
                        if (NsConvert.toDecimal(thisValue) != NsConvert.toDecimal(prevValue))
                        {
                            SetKyCompareResult(thisProp.Name, NsConvert.toDecimal(thisValue), NsConvert.toDecimal(prevValue), anotation);
                            result = false;
                        }
                        break;
                    case "System.DateTime":
                        // Dates are compared after NsConvert.toDateTime with "D". When they
                        // differ, 支払日 and 締切日 are recorded as year-month-day text so no time part
                        // shows, while other dates keep the DateTime value.
                        if (NsConvert.toDateTime(thisValue, "D") != NsConvert.toDateTime(prevValue, "D"))
                        {
                            //支払日・締切日は日付のみ表示
                            if (thisProp.Name == "支払日" || thisProp.Name == "締切日")
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toDateTime(thisValue, "D").ToString("yyyy年MM月dd日"), NsConvert.toDateTime(prevValue, "D").ToString("yyyy年MM月dd日"), anotation);
                            }
                            else
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toDateTime(thisValue, "D"), NsConvert.toDateTime(prevValue, "D"), anotation);
                            }
                            result = false;
                        }
                        break;
                    case "System.String":
                        if (NsConvert.toString(thisValue) != NsConvert.toString(prevValue))
                        {
                            SetKyCompareResult(thisProp.Name, NsConvert.toString(thisValue), NsConvert.toString(prevValue), anotation);
                            result = false;
                        }
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// 項目情報を比較
        /// </summary>
        /// <returns>true:差異なし</returns>
        public bool IsUpdateForDataItemModel(List<KyDataItemModel> thisModelList, List<KyDataItemModel> prevModelList, string[] exnames = null)
        {
            // Compares item settings lists in three passes. Items only in the fresh list are
            // recorded as 項目追加, items only in the saved list as 項目削除, and items in both have their
            // formulas and properties compared. Only the property pass changes the return value;
            // additions, deletions and formula differences are recorded but leave result true.
            bool result = true;

            if (thisModelList == null || prevModelList == null) { return false; }

            // ToDictionary throws ArgumentException if two items in one list share a 項目SEQ, so
            // each list must hold unique 項目SEQ values.
            Dictionary<int, string> thisNames = thisModelList.ToDictionary(x => x.項目SEQ, x => x.項目名称);
            Dictionary<int, string> prevNames = prevModelList.ToDictionary(x => x.項目SEQ, x => x.項目名称);

            //追加された項目
            foreach (int itemSeq in thisNames.Keys)
            {
                if (!prevNames.ContainsKey(itemSeq))
                {
                    // An added item is recorded under its name, with 項目追加 as the new value and an
                    // empty old value; deleted items below are recorded the other way round.
                    SetKyCompareResult(NsConvert.toString(thisNames[itemSeq]), "項目追加", "");
                }
            }

            //削除された項目
            foreach (int itemSeq in prevNames.Keys)
            {
                if (!thisNames.ContainsKey(itemSeq))
                {
                    SetKyCompareResult(NsConvert.toString(prevNames[itemSeq]), "", "項目削除");
                }
            }

            foreach (KyDataItemModel thisModel in thisModelList)
            {
                // Items are paired by 項目SEQ; unmatched ones were already reported as added or
                // deleted above.
                KyDataItemModel prevModel = prevModelList.FirstOrDefault(b => b.項目SEQ == thisModel.項目SEQ);
                if (prevModel == null) { continue; }

                //計算式の比較
                foreach (KyDataItemFormulaModel thisFormula in thisModel.Formula)
                {
                    // Formulas are paired by 計算式SEQ within the item, and a formula without a
                    // partner is not reported. Differences carry the item name as anotation. Both
                    // Formula lists must be non-null.
                    KyDataItemFormulaModel prevFormula = prevModel.Formula.FirstOrDefault(b => b.計算式SEQ == thisFormula.計算式SEQ);
                    if (prevFormula != null)
                    {
                        IsUpdateForModel(thisFormula, prevFormula, new string[] { "給与設定SEQ", "作成日時", "作成者ID", "更新日時", "更新者ID" }, thisModel.項目名称);
                    }
                }

                PropertyInfo[] thisProps = thisModel.GetType().GetProperties();
                PropertyInfo[] prevProps = prevModel.GetType().GetProperties();

                foreach (PropertyInfo thisProp in thisProps)
                {
                    if (exnames != null && exnames.Contains(thisProp.Name)) { continue; }

                    PropertyInfo prevProp = prevProps.FirstOrDefault(p => p.Name == thisProp.Name);
                    if (prevProp == null) { continue; }

                    object thisValue = thisProp.GetValue(thisModel);
                    object prevValue = prevProp.GetValue(prevModel);

                    // Same type switch as IsUpdateForModel, with the item name as the label
                    // prefix. Only the Single branch also passes 項目分類, so only those entries carry
                    // the item class.
                    switch (NsConvert.toString(thisProp.PropertyType))
                    {
                        case "System.Int32":
                            if (NsConvert.toInt(thisValue) != NsConvert.toInt(prevValue))
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toInt(thisValue), NsConvert.toInt(prevValue), thisModel.項目名称);
                                result = false;
                            }
                            break;
                        case "System.Int64":
                            if (NsConvert.toLong(thisValue) != NsConvert.toLong(prevValue))
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toLong(thisValue), NsConvert.toLong(prevValue), thisModel.項目名称);
                                result = false;
                            }
                            break;
                        case "System.Single":
                            if (NsConvert.toShort(thisValue) != NsConvert.toShort(prevValue))
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toShort(thisValue), NsConvert.toShort(prevValue), thisModel.項目名称, thisModel.項目分類);
                                result = false;
                            }
                            break;
                        case "System.Double":
                            if (NsConvert.toDouble(thisValue) != NsConvert.toDouble(prevValue))
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toDouble(thisValue), NsConvert.toDouble(prevValue), thisModel.項目名称);
                                result = false;
                            }
                            break;
                        case "System.Decimal":
                            if (NsConvert.toDecimal(thisValue) != NsConvert.toDecimal(prevValue))
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toDecimal(thisValue), NsConvert.toDecimal(prevValue), thisModel.項目名称);
                                result = false;
                            }
                            break;
                        case "System.DateTime":
                            if (NsConvert.toDateTime(thisValue, "D") != NsConvert.toDateTime(prevValue, "D"))
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toDateTime(thisValue, "D"), NsConvert.toDateTime(prevValue, "D"), thisModel.項目名称);
                                result = false;
                            }
                            break;
                        case "System.String":
                            if (NsConvert.toString(thisValue) != NsConvert.toString(prevValue))
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toString(thisValue), NsConvert.toString(prevValue), thisModel.項目名称);
                                result = false;
                            }
                            break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 項目値を比較
        /// </summary>
        /// <returns>true:差異なし</returns>
        public bool IsUpdateForValueModel(KyUtilCalcResultModel thisCalc, KyUtilCalcResultModel prevCalc)
        {
            // Compares item amounts between two results by 項目SEQ and records each changed amount
            // under the item's name. Items found in only one value list are not reported here.
            // Returns false if any amount differs or a required list is missing.
            Dictionary<int, string> thisValues = new();
            Dictionary<int, string> prevValues = new();
            Dictionary<int, string> thisClasses = new();
            Dictionary<int, string> prevClasses = new();
            bool result = true;

            //金額を丸めて表示する項目分類（支給項目・控除項目）
            List<string> roundClasses = new() { "3", "4" };

            // Any null input returns false before anything is recorded.
            if (prevCalc == null || thisCalc == null || prevCalc.KyValue == null || thisCalc.KyValue == null || thisCalc.KyItem == null) { return false; }

            // ToDictionary throws ArgumentException on a repeated 項目SEQ in KyItem or in the saved
            // KyValue. itemNames must also contain every 項目SEQ whose amount differs, or the lookup
            // below throws KeyNotFoundException.
            Dictionary<int, string> itemNames = thisCalc.KyItem.ToDictionary(x => x.項目SEQ, x => x.項目名称);
            Dictionary<int, decimal> prevValueMap = prevCalc.KyValue.ToDictionary(x => x.項目SEQ, x => x.項目値);
            Dictionary<int, string> prevClassMap = prevCalc.KyValue.ToDictionary(x => x.項目SEQ, x => x.項目分類);

            foreach (KyUtilCalcValueModel value in thisCalc.KyValue)
            {
                // Values and classes go into four dictionaries keyed alike. Every key in
                // prevValues is therefore also in thisValues, thisClasses and prevClasses when the
                // next loop reads them.
                if (prevValueMap.TryGetValue(value.項目SEQ, out decimal prevValue) && prevClassMap.TryGetValue(value.項目SEQ, out string prevClass))
                {
                    thisValues[value.項目SEQ] = NsConvert.toString(value.項目値);
                    thisClasses[value.項目SEQ] = NsConvert.toString(value.項目分類);
                    prevValues[value.項目SEQ] = NsConvert.toString(prevValue);
                    prevClasses[value.項目SEQ] = NsConvert.toString(prevClass);
                }
            }

            foreach (int itemSeq in prevValues.Keys)
            {
                // The comparison is on decimal values, which ignores scale, so 1000 versus 1000.00
                // is not reported as a change.
                if (NsConvert.toDecimal(thisValues[itemSeq]) == NsConvert.toDecimal(prevValues[itemSeq])) { continue; }

                // For items of class "3" or "4", the amount is shown rounded with Math.Round,
                // which rounds halves to even: 1234.5 becomes 1234 and 1235.5 becomes 1236. Other
                // classes show the stored string as is. Each side is decided by its own class.
                SetKyCompareResult(itemNames[itemSeq],
                    roundClasses.Contains(thisClasses[itemSeq]) ? (object)Math.Round(NsConvert.toDecimal(thisValues[itemSeq])) : thisValues[itemSeq],
                    roundClasses.Contains(prevClasses[itemSeq]) ? (object)Math.Round(NsConvert.toDecimal(prevValues[itemSeq])) : prevValues[itemSeq]);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 通勤手当情報を比較
        /// </summary>
        /// <returns>true:差異なし</returns>
        public bool IsUpdateForTsukinModel(List<KyDataTsukinModel> thisModelList, List<KyDataTsukinModel> prevModelList, string[] exnames = null)
        {
            // Pairs commuting allowance rows by 通勤手当SEQ and compares their properties with the
            // same type switch as IsUpdateForModel. Rows present on only one side are skipped.
            // Entries carry no anotation, so they show just the property name.
            bool result = true;

            // A null list returns false with nothing recorded.
            if (thisModelList == null || prevModelList == null) { return false; }

            foreach (KyDataTsukinModel thisModel in thisModelList)
            {
                KyDataTsukinModel prevModel = prevModelList.FirstOrDefault(b => b.通勤手当SEQ == thisModel.通勤手当SEQ);
                if (prevModel == null) { continue; }

                PropertyInfo[] thisProps = thisModel.GetType().GetProperties();
                PropertyInfo[] prevProps = prevModel.GetType().GetProperties();

                foreach (PropertyInfo thisProp in thisProps)
                {
                    if (exnames != null && exnames.Contains(thisProp.Name)) { continue; }

                    PropertyInfo prevProp = prevProps.FirstOrDefault(p => p.Name == thisProp.Name);
                    if (prevProp == null) { continue; }

                    object thisValue = thisProp.GetValue(thisModel);
                    object prevValue = prevProp.GetValue(prevModel);

                    switch (NsConvert.toString(thisProp.PropertyType))
                    {
                        case "System.Int32":
                            if (NsConvert.toInt(thisValue) != NsConvert.toInt(prevValue))
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toInt(thisValue), NsConvert.toInt(prevValue));
                                result = false;
                            }
                            break;
                        case "System.Int64":
                            if (NsConvert.toLong(thisValue) != NsConvert.toLong(prevValue))
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toLong(thisValue), NsConvert.toLong(prevValue));
                                result = false;
                            }
                            break;
                        case "System.Single":
                            if (NsConvert.toShort(thisValue) != NsConvert.toShort(prevValue))
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toShort(thisValue), NsConvert.toShort(prevValue));
                                result = false;
                            }
                            break;
                        case "System.Double":
                            if (NsConvert.toDouble(thisValue) != NsConvert.toDouble(prevValue))
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toDouble(thisValue), NsConvert.toDouble(prevValue));
                                result = false;
                            }
                            break;
                        case "System.Decimal":
                            if (NsConvert.toDecimal(thisValue) != NsConvert.toDecimal(prevValue))
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toDecimal(thisValue), NsConvert.toDecimal(prevValue));
                                result = false;
                            }
                            break;
                        case "System.DateTime":
                            if (NsConvert.toDateTime(thisValue, "D") != NsConvert.toDateTime(prevValue, "D"))
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toDateTime(thisValue, "D"), NsConvert.toDateTime(prevValue, "D"));
                                result = false;
                            }
                            break;
                        case "System.String":
                            if (NsConvert.toString(thisValue) != NsConvert.toString(prevValue))
                            {
                                SetKyCompareResult(thisProp.Name, NsConvert.toString(thisValue), NsConvert.toString(prevValue));
                                result = false;
                            }
                            break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 比較結果を追加
        /// </summary>
        private void SetKyCompareResult(string name, object thisValue, object prevValue, string anotation = "", string itemType = "")
        {
            // Builds one comparison entry. The name is passed with each raw value to
            // GetCodeNameFromCodeName; a non-empty result replaces the raw value, otherwise the
            // raw string is shown. Example: name まるめ方法 with anotation 基本給 gives データ名称 "基本給 まるめ方法".
            KyUtilCalcCompareModel model = new();
            string prevCodeName = codeCommon.GetCodeNameFromCodeName(name, NsConvert.toString(prevValue));
            string thisCodeName = codeCommon.GetCodeNameFromCodeName(name, NsConvert.toString(thisValue));

            model.データ名称 = anotation != "" ? anotation + " " + name : name;
            model.変更前 = prevCodeName == "" ? NsConvert.toString(prevValue) : prevCodeName;
            model.変更後 = thisCodeName == "" ? NsConvert.toString(thisValue) : thisCodeName;
            // 項目分類 is set only when itemType is given, which happens only from the Single branch
            // of IsUpdateForDataItemModel.
            if (itemType != "")
            {
                model.項目分類 = itemType;
            }

            // The list is created on first use and then only appended to. Nothing in this class
            // clears it before a new comparison, so repeated comparisons on one instance add to
            // earlier entries.
            if (KyCompareResult == null)
            {
                KyCompareResult = new List<KyUtilCalcCompareModel>();
            }
            KyCompareResult.Add(model);
        }

        /// <summary>
        /// 給与計算情報が未作成か判定
        /// </summary>
        /// <returns>true:未作成</returns>
        private bool IsKyCalcNull(KyUtilCalcResultModel target)
        {
            // A result counts as not yet created when it is null or any of its eight parts is
            // missing; one missing part, such as KyTsukin, is enough.
            bool result = false;

            if (target == null || target.KyDataSet == null || target.KyItem == null || target.KyData == null || target.KyCalcBasis == null || target.KyValue == null || target.CalcBasisList == null || target.KyTsukin == null)
            {
                result = true;
            }

            return result;
        }

        #endregion
    }
}
