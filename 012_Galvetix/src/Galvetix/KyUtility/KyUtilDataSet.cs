/*
 * Loads, saves and prepares a monthly payroll-setting record and its scheduled-work figures for
 * one office, group and pay month. GetModel gathers the masters, rate code lists and the stored
 * setting, or builds a default setting when none is stored. Both GetModel and Update call
 * SetJgyInfo, which copies social-insurance rates and rounding settings from the masters onto the
 * setting. Update compares the submitted setting and its copied item, formula and formula-detail
 * rows with the masters and writes only if something differs, inside one transaction. The 所定
 * methods read and upsert yearly and monthly scheduled-work tables, and the write paths share the
 * static UpdateDt timestamp.
 */
using Ns.Common;
using Galvetix.KyController;
using Galvetix.KyModel;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;

namespace Galvetix.KyUtility
{
    /// <summary>
    /// Stateless apart from UpdateDt: every method is static and opens its own DBCommon connection,
    /// or receives the one opened by its caller.
    /// </summary>
    public class KyUtilDataSet
    {
        /// <summary>
        /// Set to DateTime.Now by Update and UpdateForSyotei right after their transaction begins,
        /// then read by the private write helpers as the creation and update time. All rows written
        /// in one call therefore carry the same timestamp, and those helpers must run only after it
        /// is assigned.
        /// </summary>
        public static DateTime UpdateDt { get; set; }
        #region MODEL

        /// <summary>
        /// モデル取得
        /// </summary>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static async Task<KyUtilDataSetResultModel> GetModel(KyUtilDataSetModel param)
        {
            // Builds the screen bundle in a fixed order: office master, group, the four code
            // lists, the stored or default setting, month status, basic settings, insurance
            // settings, then the rates. Each master lookup that returns null throws, so a caller
            // gets a full result or an exception, and the connection is closed in finally either
            // way.
            DBCommon dbCon = new DBCommon();
            CodeCommon codeCommon = new CodeCommon();

            bool exists = false;
            KyUtilDataSetResultModel result;
            KyDataSetModel model;
            JgyMasterModel modelJgy;
            JgyBasicSetMstModel modelJgyBasic;
            JgySyahoMstModel modelJgySyaho;
            TaikeiGroupModel modelTaikei;

            try
            {
                // The code lists are read from codeCommon below, so it has to be initialized
                // before the first GetCodeList call.
                await codeCommon.Initialize("ja");
                await dbCon.Open(false);

                modelJgy = await KyUtil.GetJgyMasterModel(param.CustomerId, param.事業所SEQ, dbCon);
                if (modelJgy == null)
                {
                    throw new Exception("事業所マスタが存在しません。");
                }
                // The group is required before the setting is read, because a default setting
                // takes its 締日, 月度表示 and payment rules from it.
                modelTaikei = await KyUtil.GetTaikeiGroupModel(param.CustomerId, param.事業所SEQ, param.体系グループSEQ, dbCon);
                if (modelTaikei == null)
                {
                    throw new Exception("体系グループが存在しません。");
                }

                result = new KyUtilDataSetResultModel();
                // Each of the four lists must be non-null and hold at least one row. When no
                // setting is stored, the default model reads Rows[0]["CODE"] from each list, and
                // an empty list would fail there.
                result.雇用保険料率リスト = codeCommon.GetCodeList("koho_rate_start", false, "全て");
                if (result.雇用保険料率リスト == null || result.雇用保険料率リスト.Rows.Count == 0) {
                    throw new Exception("雇用保険料率が存在しません。");
                }
                result.所得税率リスト = codeCommon.GetCodeList("income_tax_rate_start", false, "全て");
                if (result.所得税率リスト == null || result.所得税率リスト.Rows.Count == 0) {
                    throw new Exception("所得税率が存在しません。");
                }
                result.扶養人数適用年度リスト = codeCommon.GetCodeList("fuyo_count_start", false, "全て");
                if (result.扶養人数適用年度リスト == null || result.扶養人数適用年度リスト.Rows.Count == 0) {
                    throw new Exception("扶養人数情報が存在しません。");
                }
                result.非課税限度額リスト = codeCommon.GetCodeList("non_tax_limit_start", false, "全て");
                if (result.非課税限度額リスト == null || result.非課税限度額リスト.Rows.Count == 0) {
                    throw new Exception("非課税限度額が存在しません。");
                }

                // Looked up with the 給与設定SEQ from the request; a null result means no setting is
                // stored for that key, and a default is built instead.
                model = await KyUtil.GetKyDataSetModel(param.CustomerId, param.事業所SEQ, param.支給月度, param.体系グループSEQ, param.給与設定SEQ, dbCon);
                if (model == null)
                {
                    model = new KyDataSetModel();
                    model.CustomerId = param.CustomerId;
                    model.事業所SEQ = param.事業所SEQ;
                    model.支給月度 = param.支給月度;
                    model.体系グループSEQ = param.体系グループSEQ;
                    // A SEQ of 0 marks an unsaved setting; Update reads 0 as "insert with a newly
                    // numbered SEQ".
                    model.給与設定SEQ = 0;

                    // 締切日 is set before 支払日 because GetPayDate takes the cutoff date as its base,
                    // together with the group's payment day, month rule and holiday rule.
                    model.締切日 = KyUtil.GetCutoffDateFromPayYm(param.支給月度, modelTaikei.締日, modelTaikei.月度表示);
                    model.開始日 = KyUtil.GetStartDateFromPayYm(param.支給月度, modelTaikei.締日, modelTaikei.月度表示);
                    model.支払日 = KyUtil.GetPayDate(modelTaikei.支払日, modelTaikei.支払月区分, model.締切日, modelTaikei.支払休日区分);

                    // Default flag values for a new setting; these are stored as "1"/"0" strings,
                    // like the other flags on this model.
                    model.欠勤遅早単価計算方法 = "1";
                    model.労働時間自動計算有無 = "1";
                    model.労働時間自動計算1 = "1";
                    model.労働時間自動計算2 = "1";
                    model.労働時間自動計算3 = "1";
                    model.労働時間自動計算4 = "0";
                    model.残業休出等単価ゼロ有無 = "1";
                    model.欠勤遅刻等単価ゼロ有無 = "0";
                    model.時間計算精度変更有無 = "0";
                    model.単価計算精度変更有無 = "0";
                    model.源泉所得税非計算有無 = "0";
                    // Each start date defaults to the CODE of the first row in its list, so
                    // whichever row GetCodeList returns first becomes the initial choice.
                    model.雇用料率適用開始日 = NsConvert.toString(result.雇用保険料率リスト.Rows[0]["CODE"]);
                    model.源泉徴収税額適用開始日 = NsConvert.toString(result.所得税率リスト.Rows[0]["CODE"]);
                    model.扶養人数適用開始日 = NsConvert.toString(result.扶養人数適用年度リスト.Rows[0]["CODE"]);
                    model.非課税限度額適用開始日 = NsConvert.toString(result.非課税限度額リスト.Rows[0]["CODE"]);

                    exists = false;
                }
                else
                {
                    exists = true;
                }

                // Completion status comes from the month row, not the setting row. When no month
                // row exists the flag is "0", and 完了日時 and 完了者ID keep whatever the model already
                // held.
                var modelYm = await KyUtil.GetKyDataYmModel(model.CustomerId, model.事業所SEQ, model.支給月度, model.体系グループSEQ, dbCon);
                if (modelYm == null)
                {
                    model.完了フラグ = "0";
                }
                else
                {
                    model.完了フラグ = NsConvert.toString(modelYm.完了フラグ);
                    model.完了日時 = NsConvert.toDateTime(modelYm.完了日時);
                    model.完了者ID = NsConvert.toString(modelYm.完了者ID);
                }

                modelJgyBasic = await KyUtil.GetJgyBasicSetMstModel(param.CustomerId, param.事業所SEQ, dbCon);
                if (modelJgyBasic == null)
                {
                    throw new Exception("事業所基本設定マスタが存在しません。");
                }

                // A stored setting keeps its saved 社保適用月. Only a new one derives it from the
                // deduction-month rule and 支払日, which is why this runs after 支払日 is set and before
                // the insurance lookup that needs it.
                if (!exists)
                {
                    model.社保適用月 = KyUtil.GetSyahoDeductionDate(modelJgyBasic.社保_控除月区分, model.支払日);
                }

                // The insurance settings are chosen by 社保適用月 and 支払日, so both must be filled in
                // before this call.
                modelJgySyaho = await KyUtil.GetJgySyahoInfo(param.CustomerId, param.事業所SEQ, model.社保適用月, model.支払日, dbCon);
                if (modelJgySyaho == null)
                {
                    throw new Exception("事業所社保マスタが存在しません。");
                }

                // Runs for stored settings too, so the returned rate fields reflect the current
                // masters for 社保適用月 rather than the saved values. GetModel itself writes nothing
                // back.
                await SetJgyInfo(model, modelJgyBasic, modelJgySyaho);

                result.JgyMaster = modelJgy;
                result.JgyBasicSetMst = modelJgyBasic;
                result.JgySyahoMst = modelJgySyaho;
                result.TaikeiGroup = modelTaikei;
                result.KyDataSet = model;

                if (NsConvert.toDateTime(model.支払日).Month == 1 || NsConvert.toDateTime(model.支払日).Month == 2 || NsConvert.toDateTime(model.支払日).Month == 12)
                {
                    result.扶養人数適用年度表示有無 = true;
                }
                else
                {
                    result.扶養人数適用年度表示有無 = false;
                }

                result.所得税率表示有無 = false;
                DateTime dtNo = NsConvert.toDateTime(model.源泉徴収税額適用開始日);
                if (NsConvert.toInt(model.支払日.ToString("yyyyMMdd")) < NsConvert.toInt(dtNo.AddMonths(2).ToString("yyyyMMdd")))
                {
                    result.所得税率表示有無 = true;
                }

                result.雇用保険料率表示有無 = false;
                dtNo = NsConvert.toDateTime(model.雇用料率適用開始日);
                if (NsConvert.toInt(model.締切日.ToString("yyyyMMdd")) < NsConvert.toInt(dtNo.AddMonths(2).ToString("yyyyMMdd")))
                {
                    result.雇用保険料率表示有無 = true;
                }

                result.非課税限度額表示有無 = false;

                result.扶養人数適用年度表示有無 = true;
                result.所得税率表示有無 = true;
                result.雇用保険料率表示有無 = true;
                result.非課税限度額表示有無 = true;

                return result;
            }
            catch
            {
                throw;
            }
            finally
            {
                try
                {
                    // Errors from Close are swallowed, so a failure while closing cannot replace
                    // the result or the exception already on its way out.
                    if (dbCon != null)
                    {
                        dbCon.Close(true);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 専用データ設定更新
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static async Task<bool> Update(KyDataSetModel model)
        {
            // Saves a setting in three phases: check the masters and refresh the rates, decide
            // between no-op, update and insert, then write everything in one transaction.
            // beginTrans tracks whether a transaction is open, so the catch block rolls back only
            // in the last phase.
            bool beginTrans = false;
            DBCommon dbCon = new DBCommon();
            KyDataSetController con = new KyDataSetController();
            KyDataYmController conYm = new KyDataYmController();
            KyDataSetModel modelPrev;
            JgyBasicSetMstModel modelJgyBasic;
            TaikeiGroupModel modelTaikei;

            try
            {
                await dbCon.Open(false);

                //存在チェック-------------------------
                var modelJgy = await KyUtil.GetJgyMasterModel(model.CustomerId, model.事業所SEQ, dbCon);
                // The same four master checks as GetModel; each throws before any transaction is
                // opened, so nothing is written on these failures.
                if (modelJgy == null)
                {
                    throw new Exception("事業所マスタが存在しません。");
                }

                modelTaikei = await KyUtil.GetTaikeiGroupModel(model.CustomerId, model.事業所SEQ, model.体系グループSEQ, dbCon);
                if (modelTaikei == null)
                {
                    throw new Exception("体系グループが存在しません。");
                }

                modelJgyBasic = await KyUtil.GetJgyBasicSetMstModel(model.CustomerId, model.事業所SEQ, dbCon);
                if (modelJgyBasic == null)
                {
                    throw new Exception("事業所基本設定マスタが存在しません。");
                }

                // Unlike GetModel for a new setting, 社保適用月 and 支払日 are taken as submitted here,
                // not derived again.
                JgySyahoMstModel modelSyaho = await KyUtil.GetJgySyahoInfo(model.CustomerId, model.事業所SEQ, model.社保適用月, model.支払日, dbCon);
                if (modelSyaho == null)
                {
                    throw new Exception("事業所社保マスタが存在しません。");
                }

                // 開始日 is always recomputed from 支給月度 and the group's 締日 and 月度表示, so a submitted
                // value is ignored; 締切日 and 支払日 are kept as sent.
                model.開始日 = KyUtil.GetStartDateFromPayYm(model.支給月度, modelTaikei.締日, modelTaikei.月度表示);

                // Rates are refreshed from the masters before the change check. A rate change in
                // the masters therefore counts as an update even when the user changed no field.
                await SetJgyInfo(model, modelJgyBasic, modelSyaho);

                //共通チェック-------------------------
                bool bolNew;

                // SEQ 0, as produced by GetModel's default setting, means insert: a new SEQ is
                // numbered and the row is inserted without comparing against stored data.
                if (NsConvert.toInt(model.給与設定SEQ) == 0)
                {
                    bolNew = true;
                    model.給与設定SEQ = await Numbering.ExecuteAsync(model.CustomerId, "KY04", 1);
                }
                else
                {
                    // For a non-zero SEQ the stored row must exist; a SEQ that points at nothing
                    // throws instead of being inserted.
                    modelPrev = await KyUtil.GetKyDataSetModel(model.CustomerId, model.事業所SEQ, model.支給月度, model.体系グループSEQ, model.給与設定SEQ, dbCon);
                    if (modelPrev == null)
                    {
                        throw new Exception("給与データ設定が存在しません。");
                    }

                    //更新チェック
                    if (!await IsUpdate(model, modelPrev))
                    {
                        // Nothing differs from the stored row or the masters, so the call reports
                        // success without opening a transaction or touching UpdateDt.
                        return true;
                    }

                    //給与データの存在チェック
                    bool existsKyData = await ExistsKyData(modelPrev);
                    // When payroll data already refers to the previous SEQ, that setting is left
                    // as it is. The edited setting gets a fresh SEQ and is inserted as a new row,
                    // while the earlier rows stay valid for the existing data.
                    if (existsKyData)
                    {
                        //複製して新規登録
                        bolNew = true;
                        model.給与設定SEQ = await Numbering.ExecuteAsync(model.CustomerId, "KY04", 1);
                    }
                    else
                    {
                        bolNew = false;
                    }
                }

                //登録----------------------------
                await dbCon.BeginTransaction(false);
                // Set only after BeginTransaction succeeds, so a failure in the checks above
                // closes the connection without calling TransRollback.
                beginTrans = true;
                // Every row written below takes this same timestamp, both directly and through the
                // copy helpers that read UpdateDt.
                UpdateDt = DateTime.Now;

                // The month row is created on first save with 完了フラグ "0", and a row that already
                // exists is left as it is. The lookup uses the transaction's connection, so it
                // sees the current state.
                KyDataYmModel ym = await KyUtil.GetKyDataYmModel(model.CustomerId, model.事業所SEQ, model.支給月度, model.体系グループSEQ, dbCon);
                if (ym == null)
                {
                    ym = new KyDataYmModel();
                    ym.CustomerId = NsConvert.toString(model.CustomerId);
                    ym.事業所SEQ = NsConvert.toInt(model.事業所SEQ);
                    ym.支給月度 = NsConvert.toString(model.支給月度);
                    ym.体系グループSEQ = NsConvert.toInt(model.体系グループSEQ);
                    ym.完了フラグ = "0";
                    ym.作成日時 = UpdateDt;
                    ym.作成者ID = model.更新者ID;
                    ym.更新日時 = UpdateDt;
                    ym.更新者ID = model.更新者ID;

                    await conYm.Insert(ym, dbCon);
                }

                // Only 更新日時 is stamped on the update path, so 作成日時, 作成者ID and the submitted 完了フラグ
                // pass through unchanged.
                model.更新日時 = UpdateDt;
                if (bolNew)
                {
                    // A newly numbered setting, whether first saved or copied because payroll data
                    // exists, always starts as not completed, whatever flag was submitted.
                    model.完了フラグ = "0";
                    model.作成日時 = UpdateDt;
                    model.作成者ID = model.更新者ID;

                    await con.Insert(model, dbCon);
                }
                else
                {
                    await con.Update(model, dbCon);
                }

                //共通設定の取得
                await KyUtil.CreateKyItemProcess(model.CustomerId, model.事業所SEQ, model.体系グループSEQ, UpdateDt, model.更新者ID, dbCon);

                //給与項目
                await UpdateKyDataItem(model, dbCon);

                //給与項目計算式
                await UpdateKyDataItemFormula(model, dbCon);

                //給与項目計算式詳細
                await UpdateKyDataItemFormulaDtl(model, dbCon);

                // Commit comes only after the setting row, the common-setting step and the three
                // delete-and-copy steps (items, formulas, then formula details) have all
                // succeeded, so any failure rolls back all of them together.
                dbCon.TransCommit();
                // Cleared right after the commit so that an exception after this point cannot
                // trigger a rollback of a committed transaction.
                beginTrans = false;

                return true;
            }
            catch (Exception)
            {
                // Rolls back only when a transaction was opened; rethrow keeps the original
                // exception for the caller.
                if (dbCon != null && beginTrans)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                try
                {
                    if (dbCon != null)
                    {
                        dbCon.Close(true);
                    }
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// 事業所情報のセット
        /// </summary>
        /// <param name="model"></param>
        /// <param name="modelJgyBasic"></param>
        /// <param name="modelJgySyaho"></param>
        /// <returns></returns>
        public static async Task SetJgyInfo(KyDataSetModel model, JgyBasicSetMstModel modelJgyBasic, JgySyahoMstModel modelJgySyaho)
        {
            // Overwrites the insurance and tax fields of model from the basic settings, the office
            // insurance row and the rate tables chosen by model.社保適用月. Every rate field is first
            // reset to zero or empty, and only the branch matching the insurer or pension type
            // fills it in again. A reused model therefore never carries rates from a different
            // insurer type. Any required rate lookup that returns null throws, and the message
            // names the missing rate.
            SyahoRateTableModel rateKenpo = new SyahoRateTableModel();
            SyahoRateTableModel rateKaigo = new SyahoRateTableModel();
            SyahoRateTableModel rateTokutei = new SyahoRateTableModel();
            SyahoRateTableModel rateKousei = new SyahoRateTableModel();
            SyahoRateTableModel rateJidou = new SyahoRateTableModel();
            KenpoUnionRateMstModel modelKenpoUnion = new KenpoUnionRateMstModel();
            KikinOrgRateMstModel modelKikin = new KikinOrgRateMstModel();

            //基本設定情報
            model.社保控除月区分 = NsConvert.toString(modelJgyBasic.社保_控除月区分);
            // 健保_保険者区分 is copied from the insurance row; the branches below test the same value to
            // choose where the rates come from.
            model.事業所健保適用区分 = NsConvert.toString(modelJgySyaho.健保_保険者区分);
            model.健保端数処理法令区分 = NsConvert.toString(modelJgyBasic.社保_健保_端数処理法令区分);
            model.健保端数処理区分 = NsConvert.toString(modelJgyBasic.社保_健保_端数処理区分);
            model.健保料切上額 = NsConvert.toInt(modelJgyBasic.社保_健保_切上額);
            // When the 法令 flag is "1", the stored rounding choice and round-up amount are
            // replaced: the rounding type is forced to "2" and the amount to ROUND_ID_FIXEDUP_NUM.
            // Any other value keeps the office's own settings.
            if (model.健保端数処理法令区分 == "1")
            {
                //法令に従う
                model.健保端数処理区分 = "2";
                model.健保料切上額 = KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM;
            }

            //健保情報
            model.健保_協会支部コード = "";

            // Reset before the branch: an insurer type that matches no branch (not "1", "2" or
            // "4") leaves all health rates at zero and the union fields empty.
            model.健保組合SEQ = 0;
            model.健保組合コード = "";
            model.健保組合名称 = "";

            model.健保基本料率_従業員 = decimal.Zero;
            model.健保基本料率_事業主 = decimal.Zero;
            model.健保特定料率_従業員 = decimal.Zero;
            model.健保特定料率_事業主 = decimal.Zero;
            model.健保調整率_従業員 = decimal.Zero;
            model.健保調整率_事業主 = decimal.Zero;
            model.健保料率_従業員 = decimal.Zero;
            model.健保料率_事業主 = decimal.Zero;
            model.健組調整保険料調整方法 = "";

            //介護情報
            model.介護保険料調整方法 = NsConvert.toString(modelJgyBasic.社保_健保_介護保険料調整方法);

            // 介護保険料調整方法 keeps the basic-settings value unless the union branch replaces it with
            // the union's own method.
            model.介護料率_従業員 = decimal.Zero;
            model.介護料率_事業主 = decimal.Zero;

            if (NsConvert.toString(modelJgySyaho.健保_保険者区分) == "1")
            {
                //1.全国健保協会
                //主料率保険料
                rateKenpo = await KyUtil.GetSyahoRateTableModel("01", NsConvert.toString(modelJgySyaho.健保_協会支部コード), model.社保適用月);
                // A rate table row is looked up by table key, branch code ("99" for the tables
                // that are not per branch) and 社保適用月. A null means nothing is set up for that
                // month.
                if (rateKenpo == null)
                {
                    throw new Exception("協会けんぽの保険料率が設定されていません。");
                }

                //介護保険料
                rateKaigo = await KyUtil.GetSyahoRateTableModel("02", "99", model.社保適用月);
                if (rateKaigo == null)
                {
                    throw new Exception("協会けんぽの介護保険料率が設定されていません。");
                }

                //特定保険料
                rateTokutei = await KyUtil.GetSyahoRateTableModel("03", "99", model.社保適用月);
                if (rateTokutei == null)
                {
                    throw new Exception("協会けんぽの特定保険料率が設定されていません。");
                }

                model.健保_協会支部コード = NsConvert.toString(modelJgySyaho.健保_協会支部コード);
                // The base rate is the main rate minus the specific rate, per side. For example, a
                // main rate of 10.00 with a specific rate of 3.40 gives a base rate of 6.60, while
                // 健保料率 keeps the full 10.00.
                model.健保基本料率_従業員 = NsConvert.toDecimal(rateKenpo.社保料率_個人) - NsConvert.toDecimal(rateTokutei.社保料率_個人);
                model.健保基本料率_事業主 = NsConvert.toDecimal(rateKenpo.社保料率_事業主) - NsConvert.toDecimal(rateTokutei.社保料率_事業主);
                model.健保特定料率_従業員 = NsConvert.toDecimal(rateTokutei.社保料率_個人);
                model.健保特定料率_事業主 = NsConvert.toDecimal(rateTokutei.社保料率_事業主);
                model.健保料率_従業員 = NsConvert.toDecimal(rateKenpo.社保料率_個人);
                model.健保料率_事業主 = NsConvert.toDecimal(rateKenpo.社保料率_事業主);
                model.介護料率_従業員 = NsConvert.toDecimal(rateKaigo.社保料率_個人);
                model.介護料率_事業主 = NsConvert.toDecimal(rateKaigo.社保料率_事業主);
            }
            else if (NsConvert.toString(modelJgySyaho.健保_保険者区分) == "2")
            {
                //2.健保組合
                modelKenpoUnion = await KyUtil.GetKenpoUnionInfo(model.CustomerId, modelJgySyaho.健保組合SEQ, model.社保適用月);
                // Union rates are read by the insurance row's 健保組合SEQ and 社保適用月; the union row
                // supplies base, specific, adjustment and subtotal rates directly, with no
                // subtraction.
                if (modelKenpoUnion == null)
                {
                    throw new Exception("健保組合の保険料率が設定されていません。");
                }

                //健保情報
                model.健保組合SEQ = NsConvert.toInt(modelKenpoUnion.健保組合SEQ);
                model.健保組合コード = NsConvert.toString(modelKenpoUnion.健保組合コード);
                model.健保組合名称 = NsConvert.toString(modelKenpoUnion.健保組合名称);
                // 健保料率 takes the union's subtotal rate, not a sum worked out here. The
                // employer-side 特定料率 is not assigned in this branch and stays at the zero set
                // above.
                model.健保基本料率_従業員 = NsConvert.toDecimal(modelKenpoUnion.健保組合_健保料率_個人);
                model.健保基本料率_事業主 = NsConvert.toDecimal(modelKenpoUnion.健保組合_健保料率_事業主);
                model.健保特定料率_従業員 = NsConvert.toDecimal(modelKenpoUnion.健保組合_特定料率_個人);
                model.健保調整率_従業員 = NsConvert.toDecimal(modelKenpoUnion.健保組合_調整料率_個人);
                model.健保調整率_事業主 = NsConvert.toDecimal(modelKenpoUnion.健保組合_調整料率_事業主);
                model.健保料率_従業員 = NsConvert.toDecimal(modelKenpoUnion.健保組合_小計料率_個人);
                model.健保料率_事業主 = NsConvert.toDecimal(modelKenpoUnion.健保組合_小計料率_事業主);
                model.健組調整保険料調整方法 = NsConvert.toString(modelKenpoUnion.健組調整保険料調整方法);

                //介護情報
                model.介護保険料調整方法 = NsConvert.toString(modelKenpoUnion.健組介護保険料調整方法);
                model.介護料率_従業員 = NsConvert.toDecimal(modelKenpoUnion.健保組合_介護料率_個人);
                model.介護料率_事業主 = NsConvert.toDecimal(modelKenpoUnion.健保組合_介護料率_事業主);
            }
            else if (NsConvert.toString(modelJgySyaho.健保_保険者区分) == "4")
            {
                //4.船員保険（協会けんぽ）
                //主料率保険料
                rateKenpo = await KyUtil.GetSyahoRateTableModel("06", "99", model.社保適用月);
                // In this branch the base rate and the total rate both equal the main table rate,
                // and the specific and adjustment rates stay zero.
                if (rateKenpo == null)
                {
                    throw new Exception("協会けんぽ（船員保険）の保険料率が設定されていません。");
                }

                //介護保険料
                rateKaigo = await KyUtil.GetSyahoRateTableModel("07", "99", model.社保適用月);
                if (rateKaigo == null)
                {
                    throw new Exception("協会けんぽ（船員保険）の介護保険料率が設定されていません。");
                }

                model.健保基本料率_従業員 = NsConvert.toDecimal(rateKenpo.社保料率_個人);
                model.健保基本料率_事業主 = NsConvert.toDecimal(rateKenpo.社保料率_事業主);
                model.健保料率_従業員 = NsConvert.toDecimal(rateKenpo.社保料率_個人);
                model.健保料率_事業主 = NsConvert.toDecimal(rateKenpo.社保料率_事業主);
                model.介護料率_従業員 = NsConvert.toDecimal(rateKaigo.社保料率_個人);
                model.介護料率_事業主 = NsConvert.toDecimal(rateKaigo.社保料率_事業主);
            }

            //厚生年金基本情報
            model.事業所厚年適用区分 = NsConvert.toString(modelJgySyaho.厚年_適用区分);
            // Pension rounding follows the same 法令 rule as health insurance: "1" forces type "2"
            // and the fixed round-up amount.
            model.厚年端数処理法令区分 = NsConvert.toString(modelJgyBasic.社保_厚年_端数処理法令区分);
            model.厚年端数処理区分 = NsConvert.toString(modelJgyBasic.社保_厚年_端数処理区分);
            model.厚年料切上額 = NsConvert.toInt(modelJgyBasic.社保_厚年_切上額);

            if (model.厚年端数処理法令区分 == "1")
            {
                //法令に従う
                model.厚年端数処理区分 = "2";
                model.厚年料切上額 = KyCommon.ConstCommon.ROUND_ID_FIXEDUP_NUM;
            }

            //厚生年金情報
            model.厚年料率_従業員 = decimal.Zero;
            // Pension and fund fields are reset here; when the pension type is neither "1" nor
            // "2", all of them stay zero or empty.
            model.厚年料率_事業主 = decimal.Zero;
            model.子育拠出金_従業員 = decimal.Zero;
            model.子育拠出金_事業主 = decimal.Zero;

            //基金情報
            model.基金団体SEQ = 0;
            // Fund identity and rates are cleared even for type "1", so switching an office from
            // fund to non-fund leaves no stale fund values.
            model.基金団体コード = "";
            model.基金団体名称 = "";

            model.基金厚年料率設定区分 = "";
            model.基金免除料率_従業員 = decimal.Zero;
            model.基金免除料率_事業主 = decimal.Zero;
            model.基金男料率_従業員 = decimal.Zero;
            model.基金男料率_事業主 = decimal.Zero;
            model.基金女料率_従業員 = decimal.Zero;
            model.基金女料率_事業主 = decimal.Zero;
            model.基金男掛金_従業員 = decimal.Zero;
            model.基金男掛金_事業主 = decimal.Zero;
            model.基金女掛金_従業員 = decimal.Zero;
            model.基金女掛金_事業主 = decimal.Zero;

            model.基金65歳以上設定区分 = "";
            model.基金65以上掛金_従業員 = decimal.Zero;
            model.基金65以上掛金_事業主 = decimal.Zero;

            // Types "1" and "2" both load the general pension table first; type "2" then replaces
            // the rates with fund values below.
            if (NsConvert.toString(modelJgySyaho.厚年_適用区分) == "1" || NsConvert.toString(modelJgySyaho.厚年_適用区分) == "2")
            {
                //厚生年金
                rateKousei = await KyUtil.GetSyahoRateTableModel("04", "99", model.社保適用月);
                if (rateKousei == null)
                {
                    throw new Exception("厚生年金の保険料率が設定されていません。");
                }

                model.厚年料率_従業員 = NsConvert.toDecimal(rateKousei.社保料率_個人);
                model.厚年料率_事業主 = NsConvert.toDecimal(rateKousei.社保料率_事業主);

                // Only type "2" needs a fund row, read by the insurance row's 基金_団体SEQ and 社保適用月.
                if (NsConvert.toString(modelJgySyaho.厚年_適用区分) == "2")
                {
                    //基金情報
                    modelKikin = await KyUtil.GetKikinInfo(model.CustomerId, modelJgySyaho.基金_団体SEQ, model.社保適用月);
                    if (modelKikin == null)
                    {
                        throw new Exception("基金団体の保険料率が設定されていません。");
                    }

                    // For a fund, the employee pension rate is the fund's male individual rate,
                    // and the employer rate is the fund's total rate minus that amount. For
                    // example, a total of 18.300 with a male individual rate of 9.150 gives 9.150
                    // for each side.
                    model.厚年料率_従業員 = NsConvert.toDecimal(modelKikin.厚年基金_個人男_料率);
                    model.厚年料率_事業主 = NsConvert.toDecimal(modelKikin.厚年基金_料率) - NsConvert.toDecimal(modelKikin.厚年基金_個人男_料率);

                    model.基金団体SEQ = NsConvert.toInt(modelKikin.基金団体SEQ);
                    model.基金団体コード = NsConvert.toString(modelKikin.基金団体コード);
                    model.基金団体名称 = NsConvert.toString(modelKikin.基金団体名称);
                    // 基金厚年料率設定区分 is filled from the fund row's 賞与設定区分, and only the employee side
                    // of the fund rates and contributions is assigned. The employer-side male and
                    // female fields stay zero, while both sides of the 65-and-over contribution
                    // are set.
                    model.基金厚年料率設定区分 = NsConvert.toString(modelKikin.賞与設定区分);
                    model.基金免除料率_従業員 = NsConvert.toDecimal(modelKikin.厚年基金_免除_料率);
                    model.基金男料率_従業員 = NsConvert.toDecimal(modelKikin.厚年基金_個人男_料率);
                    model.基金女料率_従業員 = NsConvert.toDecimal(modelKikin.厚年基金_個人女_料率);
                    model.基金男掛金_従業員 = NsConvert.toDecimal(modelKikin.厚年基金_個人男_掛金率);
                    model.基金女掛金_従業員 = NsConvert.toDecimal(modelKikin.厚年基金_個人女_掛金率);
                    model.基金65歳以上設定区分 = NsConvert.toString(modelKikin.六五歳以上設定区分);
                    model.基金65以上掛金_従業員 = NsConvert.toDecimal(modelKikin.厚年基金_高齢者_掛金率_個人);
                    model.基金65以上掛金_事業主 = NsConvert.toDecimal(modelKikin.厚年基金_高齢者_掛金率_事業主);
                }
            }

            //子育拠出金
            rateJidou = await KyUtil.GetSyahoRateTableModel("05", "99", model.社保適用月);
            // This rate is required for every office, whatever its pension type, so a month with
            // no such row makes both GetModel and Update fail.
            if (rateJidou == null)
            {
                throw new Exception("子ども子育て拠出金の保険料率が設定されていません。");
            }
            // These two fields are also reset earlier, but this unconditional lookup always
            // overwrites them before the method returns.
            model.子育拠出金_従業員 = NsConvert.toDecimal(rateJidou.社保料率_個人);
            model.子育拠出金_事業主 = NsConvert.toDecimal(rateJidou.社保料率_事業主);

            //労働情報
            model.労保端数処理区分 = NsConvert.toString(modelJgyBasic.労保_端数処理区分);

            //所得税情報
            model.所得税計算区分 = NsConvert.toString(modelJgyBasic.所得税_計算区分);
        }

        /// <summary>
        /// 更新チェック
        /// </summary>
        /// <param name="model"></param>
        /// <param name="modelPrev"></param>
        /// <returns></returns>
        private static async Task<bool> IsUpdate(KyDataSetModel model, KyDataSetModel modelPrev)
        {
            // Audit fields and the SEQ itself are excluded, because they differ between a
            // submitted model and the stored row even when the content is the same.
            string[] skipProps = new string[] { "給与設定SEQ", "作成日時", "作成者ID", "更新日時", "更新者ID" };

            // Checks stop at the first difference found. The setting row is compared first, then
            // items, formulas and formula details, so the item-level list queries run only when
            // the row itself is unchanged.
            if (KyUtil.IsUpdateForModel(model, modelPrev, skipProps))
            {
                return true;
            }

            // The three list checks compare the office and group masters with the rows copied
            // under the stored SEQ. A master edit made after the last save therefore counts as an
            // update and triggers a new copy.
            if (await IsUpdateForKyItem(model))
            {
                return true;
            }

            if (await IsUpdateForKyItemFormula(model))
            {
                return true;
            }

            if (await IsUpdateForKyItemFormulaDtl(model))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 給与項目の更新チェック
        /// </summary>
        /// <param name="modelSet"></param>
        /// <returns></returns>
        private static async Task<bool> IsUpdateForKyItem(KyDataSetModel modelSet)
        {
            // The master list is keyed by office and group only, while the copied list is also
            // keyed by 支給月度 and 給与設定SEQ. Neither call takes the connection opened by Update.
            List<KyItemModel> list = await KyUtil.GetKyItemList(modelSet.CustomerId, modelSet.事業所SEQ, modelSet.体系グループSEQ);
            List<KyDataItemModel> listData = await KyUtil.GetKyDataItemList(modelSet.CustomerId, modelSet.事業所SEQ, modelSet.支給月度, modelSet.体系グループSEQ, modelSet.給与設定SEQ);
            // Fields that belong only to the copied rows, or that the copy sets itself, are left
            // out of the comparison; 並び順 and 項目セット分類 are also ignored here.
            string[] skipProps = new string[] { "支給月度", "給与設定SEQ", "並び順", "作成日時", "作成者ID", "更新日時", "更新者ID", "項目セット分類" };
            bool bolExists = false;

            // A null list on either side is treated as changed, which makes Update rewrite the
            // copies rather than risk keeping stale ones.
            if (list == null || listData == null)
            {
                return true;
            }
            // Different row counts settle the result without comparing fields; the matching loops
            // below run only when the counts are equal.
            if(list.Count != listData.Count)
            {
                return true;
            }

            // Every master item must find a copied row with the same 項目SEQ and equal compared
            // fields. A missing partner or any field difference returns true at once.
            foreach (var model in list)
            {
                bolExists = false;
                foreach (var modelData in listData)
                {
                    if (NsConvert.toInt(model.項目SEQ) == NsConvert.toInt(modelData.項目SEQ))
                    {
                        if (KyUtil.IsUpdateForModel(modelData, model, skipProps))
                        {
                            return true;
                        }
                        bolExists = true;
                        break;
                    }
                }
                if (!bolExists)
                {
                    return true;
                }
            }

            // The reverse pass catches duplicates that the first pass misses. With master SEQs {1,
            // 1} and copied SEQs {1, 2}, the counts match and both masters find copied row 1, but
            // copied row 2 has no master, so the result is true.
            foreach (var modelData in listData)
            {
                bolExists = false;
                foreach (var model in list)
                {
                    if (NsConvert.toInt(model.項目SEQ) == NsConvert.toInt(modelData.項目SEQ))
                    {
                        bolExists = true;
                        break;
                    }
                }
                if (!bolExists)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 給与項目計算式の更新チェック
        /// </summary>
        /// <param name="modelSet"></param>
        /// <returns></returns>
        private static async Task<bool> IsUpdateForKyItemFormula(KyDataSetModel modelSet)
        {
            // Same two-pass comparison as the item check, with rows matched on the pair 項目SEQ and
            // 計算式SEQ.
            List<KyItemFormulaModel> list = await KyUtil.GetKyItemFormulaList(modelSet.CustomerId, modelSet.事業所SEQ, modelSet.体系グループSEQ);
            List<KyDataItemFormulaModel> listData = await KyUtil.GetKyDataItemFormulaList(modelSet.CustomerId, modelSet.事業所SEQ, modelSet.支給月度, modelSet.体系グループSEQ, modelSet.給与設定SEQ);
            string[] skipProps = new string[] { "支給月度", "給与設定SEQ", "作成日時", "作成者ID", "更新日時", "更新者ID" };
            bool bolExists = false;

            if (list == null || listData == null)
            {
                return true;
            }
            if (list.Count != listData.Count)
            {
                return true;
            }

            foreach (var model in list)
            {
                bolExists = false;
                foreach (var modelData in listData)
                {
                    // Both keys must match; a row with the same 項目SEQ but another 計算式SEQ counts as
                    // missing, not as changed.
                    if (NsConvert.toInt(model.項目SEQ) == NsConvert.toInt(modelData.項目SEQ) && 
                        NsConvert.toInt(model.計算式SEQ) == NsConvert.toInt(modelData.計算式SEQ))
                    {
                        if (KyUtil.IsUpdateForModel(modelData, model, skipProps))
                        {
                            return true;
                        }
                        bolExists = true;
                        break;
                    }
                }
                if (!bolExists)
                {
                    return true;
                }
            }

            // The reverse pass makes sure no copied formula is left without a master, including
            // duplicates that the first pass could not detect.
            foreach (var modelData in listData)
            {
                bolExists = false;
                foreach (var model in list)
                {
                    if (NsConvert.toInt(model.項目SEQ) == NsConvert.toInt(modelData.項目SEQ) &&
                        NsConvert.toInt(model.計算式SEQ) == NsConvert.toInt(modelData.計算式SEQ))
                    {
                        bolExists = true;
                        break;
                    }
                }
                if (!bolExists)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 給与項目計算式詳細の更新チェック
        /// </summary>
        /// <param name="modelSet"></param>
        /// <returns></returns>
        private static async Task<bool> IsUpdateForKyItemFormulaDtl(KyDataSetModel modelSet)
        {
            // Same two-pass comparison again, with a four-part key: 項目SEQ, 計算式SEQ, 式区分 and
            // 計算式詳細SEQ.
            List<KyItemFormulaDtlModel> list = await KyUtil.GetKyItemFormulaDtlList(modelSet.CustomerId, modelSet.事業所SEQ, modelSet.体系グループSEQ);
            List<KyDataItemFormulaDtlModel> listData = await KyUtil.GetKyDataItemFormulaDtlList(modelSet.CustomerId, modelSet.事業所SEQ, modelSet.支給月度, modelSet.体系グループSEQ, modelSet.給与設定SEQ);
            string[] skipProps = new string[] { "支給月度", "給与設定SEQ", "作成日時", "作成者ID", "更新日時", "更新者ID" };
            bool bolExists = false;

            if (list == null || listData == null)
            {
                return true;
            }
            if (list.Count != listData.Count)
            {
                return true;
            }

            foreach (var model in list)
            {
                bolExists = false;
                foreach (var modelData in listData)
                {
                    // 式区分 is compared as a string and the other three keys as integers, through
                    // the same conversions used on both sides.
                    if (NsConvert.toInt(model.項目SEQ) == NsConvert.toInt(modelData.項目SEQ) &&
                        NsConvert.toInt(model.計算式SEQ) == NsConvert.toInt(modelData.計算式SEQ) &&
                        NsConvert.toString(model.式区分) == NsConvert.toString(modelData.式区分) &&
                        NsConvert.toInt(model.計算式詳細SEQ) == NsConvert.toInt(modelData.計算式詳細SEQ))
                    {
                        if (KyUtil.IsUpdateForModel(modelData, model, skipProps))
                        {
                            return true;
                        }
                        bolExists = true;
                        break;
                    }
                }
                if (!bolExists)
                {
                    return true;
                }
            }

            foreach (var modelData in listData)
            {
                bolExists = false;
                foreach (var model in list)
                {
                    if (NsConvert.toInt(model.項目SEQ) == NsConvert.toInt(modelData.項目SEQ) &&
                        NsConvert.toInt(model.計算式SEQ) == NsConvert.toInt(modelData.計算式SEQ) &&
                        NsConvert.toString(model.式区分) == NsConvert.toString(modelData.式区分) &&
                        NsConvert.toInt(model.計算式詳細SEQ) == NsConvert.toInt(modelData.計算式詳細SEQ))
                    {
                        bolExists = true;
                        break;
                    }
                }
                if (!bolExists)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 給与データ存在チェック
        /// </summary>
        /// <param name="modelSet"></param>
        /// <returns></returns>
        private static async Task<bool> ExistsKyData(KyDataSetModel modelSet)
        {
            // Checks whether payroll data already refers to the stored setting's SEQ; Update calls
            // this with the previous row, before any new SEQ is numbered.
            KyDataController con = new KyDataController();
            KyDataModel model;

            model = new KyDataModel();
            model.CustomerId = NsConvert.toString(modelSet.CustomerId);
            model.事業所SEQ = NsConvert.toInt(modelSet.事業所SEQ);
            model.支給月度 = NsConvert.toString(modelSet.支給月度);
            model.体系グループSEQ = NsConvert.toInt(modelSet.体系グループSEQ);
            model.給与設定SEQ = NsConvert.toInt(modelSet.給与設定SEQ);

            // This query runs outside Update's connection and before its transaction begins.
            return await con.ExistsForKySettingSeq(model);
        }

        /// <summary>
        /// 給与項目更新(削除＆複写)
        /// </summary>
        /// <param name="modelSet"></param>
        /// <param name="dbCon"></param>
        /// <returns></returns>
        private static async Task UpdateKyDataItem(KyDataSetModel modelSet, DBCommon dbCon)
        {
            // Replaces the item rows copied under the setting's SEQ with a fresh copy of the
            // masters. The model carries only the key and the audit values.
            KyDataItemController con = new KyDataItemController();
            KyDataItemModel model = new KyDataItemModel();

            model.CustomerId = NsConvert.toString(modelSet.CustomerId);
            model.事業所SEQ = NsConvert.toInt(modelSet.事業所SEQ);
            model.支給月度 = NsConvert.toString(modelSet.支給月度);
            model.体系グループSEQ = NsConvert.toInt(modelSet.体系グループSEQ);
            model.給与設定SEQ = NsConvert.toInt(modelSet.給与設定SEQ);
            // UpdateDt must already be set by the caller; these stamps go onto every copied row.
            model.作成日時 = UpdateDt;
            model.作成者ID = modelSet.更新者ID;
            model.更新日時 = UpdateDt;
            model.更新者ID = modelSet.更新者ID;

            // Deleting first means a re-save does not duplicate rows, and items removed from the
            // masters disappear from the copy. For a newly numbered SEQ the delete finds nothing.
            await con.DeleteFromKySettingSeq(model, dbCon);

            // Runs on the caller's connection, so inside Update's transaction; a failure in either
            // step rolls back with the rest.
            await con.CopyFromKyItem(model, dbCon);
        }

        /// <summary>
        /// 給与項目計算式更新(削除＆複写)
        /// </summary>
        /// <param name="modelSet"></param>
        /// <param name="dbCon"></param>
        /// <returns></returns>
        private static async Task UpdateKyDataItemFormula(KyDataSetModel modelSet, DBCommon dbCon)
        {
            // Same delete-then-copy pattern as the item rows, applied to formulas under the
            // setting's SEQ; it relies on UpdateDt in the same way.
            KyDataItemFormulaController con = new KyDataItemFormulaController();
            KyDataItemFormulaModel model = new KyDataItemFormulaModel();

            model.CustomerId = NsConvert.toString(modelSet.CustomerId);
            model.事業所SEQ = NsConvert.toInt(modelSet.事業所SEQ);
            model.支給月度 = NsConvert.toString(modelSet.支給月度);
            model.体系グループSEQ = NsConvert.toInt(modelSet.体系グループSEQ);
            model.給与設定SEQ = NsConvert.toInt(modelSet.給与設定SEQ);
            model.作成日時 = UpdateDt;
            model.作成者ID = modelSet.更新者ID;
            model.更新日時 = UpdateDt;
            model.更新者ID = modelSet.更新者ID;

            // The delete has to come before the copy, or formulas would be written twice for the
            // same SEQ.
            await con.DeleteFromKySettingSeq(model, dbCon);

            await con.CopyFromKyItemFormula(model, dbCon);
        }

        /// <summary>
        /// 給与項目計算式詳細更新(削除＆複写)
        /// </summary>
        /// <param name="modelSet"></param>
        /// <param name="dbCon"></param>
        /// <returns></returns>
        private static async Task UpdateKyDataItemFormulaDtl(KyDataSetModel modelSet, DBCommon dbCon)
        {
            // Same delete-then-copy pattern for formula details, the last of the three steps
            // Update runs before committing.
            KyDataItemFormulaDtlController con = new KyDataItemFormulaDtlController();
            KyDataItemFormulaDtlModel model = new KyDataItemFormulaDtlModel();

            model.CustomerId = NsConvert.toString(modelSet.CustomerId);
            model.事業所SEQ = NsConvert.toInt(modelSet.事業所SEQ);
            model.支給月度 = NsConvert.toString(modelSet.支給月度);
            model.体系グループSEQ = NsConvert.toInt(modelSet.体系グループSEQ);
            model.給与設定SEQ = NsConvert.toInt(modelSet.給与設定SEQ);
            model.作成日時 = UpdateDt;
            model.作成者ID = modelSet.更新者ID;
            model.更新日時 = UpdateDt;
            model.更新者ID = modelSet.更新者ID;

            // The delete comes before the copy, for the same reason as the item and formula rows.
            await con.DeleteFromKySettingSeq(model, dbCon);

            await con.CopyFromKyItemFormulaDtl(model, dbCon);
        }
        #endregion


        #region MODEL(所定)

        /// <summary>
        /// 所定 モデル取得
        /// </summary>
        /// <returns></returns>
        public static async Task<List<KyUtilDataSetSyoteiModel>> GetSyoteiList(KyUtilDataSetModel param)
        {
            // Builds one scheduled-work row per 所定 master of the office, adding yearly and monthly
            // figures when they exist. No 所定 masters gives an empty list, not an exception.
            DBCommon dbCon = new DBCommon();
            List<KyUtilDataSetSyoteiModel> result = new List<KyUtilDataSetSyoteiModel>();
            List<JgySyoteiMstModel> listJgySyotei = new List<JgySyoteiMstModel>();
            KyUtilDataSetSyoteiModel model;

            try
            {
                await dbCon.Open(false);

                // The master list drives the loop, so offices without 所定 masters return nothing
                // even if work tables exist.
                listJgySyotei = await KyUtil.GetJgySyoteiList(param.CustomerId, param.事業所SEQ, dbCon);

                foreach(var jgySyotei in listJgySyotei)
                {
                    model = new KyUtilDataSetSyoteiModel();
                    model.CustomerId = NsConvert.toString(jgySyotei.CustomerId);
                    model.事業所SEQ = NsConvert.toInt(jgySyotei.事業所SEQ);
                    model.所定労働SEQ = NsConvert.toInt(jgySyotei.所定労働SEQ);
                    model.所定労働コード = NsConvert.toString(jgySyotei.所定労働コード);
                    model.所定労働名称 = NsConvert.toString(jgySyotei.所定労働名称);
                    model.所定労働起算月度 = NsConvert.toString(jgySyotei.所定労働起算月度);
                    model.所定労働起算日付 = NsConvert.toString(jgySyotei.所定労働起算日付);
                    model.法定休日曜日 = NsConvert.toString(jgySyotei.法定休日曜日);
                    model.所定休日曜日 = NsConvert.toString(jgySyotei.所定休日曜日);
                    model.年間休日数 = NsConvert.toInt(jgySyotei.年間休日数);
                    model.一日所定時間 = NsConvert.toInt(jgySyotei.一日所定時間);
                    // The work year is derived from the pay month and this master's 起算月度, so
                    // masters with different starting months can map the same pay month to
                    // different years.
                    model.所定労働年度 = KyUtil.GetSyoteiWorkYear(param.支給月度, jgySyotei.所定労働起算月度);
                    // The pay month is stored as 所定労働年月, and UpdateSyoteiWorkMonthTable uses it
                    // later as the monthly row key.
                    model.所定労働年月 = NsConvert.toString(param.支給月度);

                    // The yearly row is read by master SEQ and the derived year; without it both
                    // flags are false, and the monthly table is not queried at all.
                    var modelWork = await KyUtil.GetSyoteiWorkTableModel(param.CustomerId, param.事業所SEQ, jgySyotei.所定労働SEQ, model.所定労働年度, dbCon);
                    if (modelWork == null)
                    {
                        model.当年平均所定設定有無 = false;
                        model.当月所定設定有無 = false;
                    }
                    else
                    {
                        model.当年平均所定設定有無 = true;
                        model.年平均所定労働日数 = NsConvert.toDecimal(modelWork.年平均所定労働日数);
                        model.年平均所定労働時間 = NsConvert.toInt(modelWork.年平均所定労働時間);

                        // Monthly figures are read only when the yearly row exists, keyed by the
                        // same year and the pay month.
                        var modelWorkMonth = await KyUtil.GetSyoteiWorkMonthTableModel(param.CustomerId, param.事業所SEQ, jgySyotei.所定労働SEQ, model.所定労働年度, model.所定労働年月, dbCon);
                        if (modelWorkMonth == null)
                        {
                            model.当月所定設定有無 = false;
                        }
                        else
                        {
                            model.当月所定設定有無 = true;
                            model.暦日数 = NsConvert.toInt(modelWorkMonth.暦日数);
                            model.月所定労働日数 = NsConvert.toInt(modelWorkMonth.月所定労働日数);
                            model.月所定労働時間 = NsConvert.toInt(modelWorkMonth.月所定労働時間);
                        }
                    }

                    // Rows are added in the order the master list returns them, and each entry is
                    // added even when neither table has data.
                    result.Add(model);
                }

                return result;
            }
            catch
            {
                throw;
            }
            finally
            {
                try
                {
                    if (dbCon != null)
                    {
                        dbCon.Close(true);
                    }
                }
                catch
                {
                }
            }
        }


        /// <summary>
        ///所定 更新
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static async Task<bool> UpdateForSyotei(List<KyUtilDataSetSyoteiModel> list)
        {
            // Saves every row of the list in a single transaction: each entry upserts its yearly
            // row, then its monthly row. An empty list commits an empty transaction and returns
            // true.
            DBCommon dbCon = new DBCommon();

            try
            {
                await dbCon.Open(false);

                //登録----------------------------
                await dbCon.BeginTransaction(false);
                // Set after the transaction begins and before the loop, so every row in this save
                // shares one timestamp.
                UpdateDt = DateTime.Now;

                // A failure on any entry leaves the loop, and the catch block rolls back every
                // entry written before it.
                foreach (var model in list)
                {
                    await UpdateSyoteiWorkTable(model, dbCon);

                    await UpdateSyoteiWorkMonthTable(model, dbCon);
                }

                // Commit only after every entry has been written.
                dbCon.TransCommit();

                return true;
            }
            catch (Exception)
            {
                if (dbCon != null)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                try
                {
                    if (dbCon != null)
                    {
                        dbCon.Close(true);
                    }
                }
                catch
                {
                }
            }

        }


        /// <summary>
        /// 所定労働日数・時間テーブル 更新
        /// </summary>
        /// <param name="param"></param>
        /// <param name="dbCon"></param>
        /// <returns></returns>
        private static async Task UpdateSyoteiWorkTable(KyUtilDataSetSyoteiModel param, DBCommon dbCon)
        {
            // Upserts the yearly row keyed by office, 所定労働SEQ and 所定労働年度. It inserts with default
            // settings when no row exists, and otherwise updates only the average figures and
            // audit fields.
            SyoteiWorkTableController con = new SyoteiWorkTableController();
            SyoteiWorkTableModel model = new SyoteiWorkTableModel();
            bool exists = false;

            model.CustomerId = NsConvert.toString(param.CustomerId);
            model.事業所SEQ = NsConvert.toInt(param.事業所SEQ);
            model.所定労働SEQ = NsConvert.toInt(param.所定労働SEQ);
            model.所定労働年度 = NsConvert.toString(param.所定労働年度);
            // A search model filled with the key is passed in, and a null result means no row
            // exists for the key.
            model = await con.SearchForAllModel(model, dbCon);

            if (model == null)
            {
                model = new SyoteiWorkTableModel();
                model.CustomerId = NsConvert.toString(param.CustomerId);
                model.事業所SEQ = NsConvert.toInt(param.事業所SEQ);
                model.所定労働SEQ = NsConvert.toInt(param.所定労働SEQ);
                model.所定労働年度 = NsConvert.toString(param.所定労働年度);
                // A first save fills in default settings for the new row; for an existing row,
                // these columns and its creation fields are kept as found.
                model.年平均自動計算有無 = "1";
                model.年平均端数処理区分 = "3";
                model.年平均小数桁数 = 4;
                model.所定労働最終設定区分 = "1";
                model.作成日時 = UpdateDt;
                model.作成者ID = param.更新者ID;
            }
            else
            {
                exists = true;
            }
            // On both the insert and the update path, the submitted averages are written, the row
            // is marked not deleted, and the update stamp is set.
            model.年平均所定労働日数 = NsConvert.toDecimal(param.年平均所定労働日数);
            model.年平均所定労働時間 = NsConvert.toInt(param.年平均所定労働時間);
            model.削除フラグ = "0";
            model.更新日時 = UpdateDt;
            model.更新者ID = param.更新者ID;

            // Decided by the earlier lookup, not by the data, so a row is never inserted twice for
            // the same key within this method.
            if (exists)
            {
                await con.Update(model, dbCon);
            }
            else
            {
                await con.Insert(model, dbCon);
            }
        }


        /// <summary>
        /// 暦月稼働時間テーブル 更新
        /// </summary>
        /// <param name="param"></param>
        /// <param name="dbCon"></param>
        /// <returns></returns>
        private static async Task UpdateSyoteiWorkMonthTable(KyUtilDataSetSyoteiModel param, DBCommon dbCon)
        {
            // Upserts the monthly row keyed by office, 所定労働SEQ, 所定労働年度 and 所定労働年月. Only the
            // monthly day and hour counts come from the submitted model.
            SyoteiWorkMonthTableController con = new SyoteiWorkMonthTableController();
            SyoteiWorkMonthTableModel model = new SyoteiWorkMonthTableModel();
            bool exists = false;

            model.CustomerId = NsConvert.toString(param.CustomerId);
            model.事業所SEQ = NsConvert.toInt(param.事業所SEQ);
            model.所定労働SEQ = NsConvert.toInt(param.所定労働SEQ);
            model.所定労働年度 = NsConvert.toString(param.所定労働年度);
            model.所定労働年月 = NsConvert.toString(param.所定労働年月);
            // All five key parts must match; a change of year or month in the submitted data
            // creates a new row instead of updating another one.
            model = await con.SearchForAllModel(model, dbCon);

            if (model == null)
            {
                model = new SyoteiWorkMonthTableModel();
                model.CustomerId = NsConvert.toString(param.CustomerId);
                model.事業所SEQ = NsConvert.toInt(param.事業所SEQ);
                model.所定労働SEQ = NsConvert.toInt(param.所定労働SEQ);
                model.所定労働年度 = NsConvert.toString(param.所定労働年度);
                model.所定労働年月 = NsConvert.toString(param.所定労働年月);
                // A new row starts with 暦日数 0, and an existing row keeps its stored 暦日数. The
                // submitted 暦日数 is never written by this method.
                model.暦日数 = 0;
                model.作成日時 = UpdateDt;
                model.作成者ID = param.更新者ID;
            }
            else
            {
                exists = true;
            }
            // Written on both paths, together with a cleared 削除フラグ and the shared UpdateDt.
            model.月所定労働日数 = NsConvert.toInt(param.月所定労働日数);
            model.月所定労働時間 = NsConvert.toInt(param.月所定労働時間);
            model.削除フラグ = "0";
            model.更新日時 = UpdateDt;
            model.更新者ID = param.更新者ID;

            // Same insert-or-update choice as the yearly table, based on the lookup above.
            if (exists)
            {
                await con.Update(model, dbCon);
            }else
            {
                await con.Insert(model, dbCon);
            }
        }
        #endregion
    }
}
