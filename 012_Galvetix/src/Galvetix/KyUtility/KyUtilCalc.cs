/*
 * Loads everything one payroll calculation needs into public properties, keyed by the customer,
 * office, system group, person, settings and payment month held in ThisParam. Three loaders split
 * the work into office data, person data, and month-specific payroll settings with tax tables.
 * Each loader fetches records through KyUtil and can share one DBCommon connection. Each one
 * throws when a required record is missing, logs the failure and rethrows it. The loaders read
 * only ThisParam, so this code fixes no order among them, but inside each loader later queries use
 * keys taken from earlier results.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NLog;
using Galvetix.KyUtility;
using Galvetix.Common;
using Galvetix.Utility.Provider;
using Galvetix.Utility.Provider.Common;
using Galvetix.KyModel;

namespace Galvetix.KyUtility
{
    public partial class KyUtilCalc
    {
        /// <summary>
        /// Set once by the constructor; every query below takes its customer, office and other keys
        /// from here.
        /// </summary>
        public KyUtilCalcModel ThisParam { get; set; }
        /// <summary>
        /// Starts as an empty result object; nothing in the loaders writes to it.
        /// </summary>
        public KyUtilCalcResultModel ThisCalc { get; set; }

        public JgyMasterModel JgyMaster { get; set; }
        public JgySyoteiMstModel JgySyoteiMst { get; set; }
        public SyoteiWorkTableModel SyoteiWorkTable { get; set; }
        public SyoteiWorkMonthTableModel SyoteiWorkMonthTable { get; set; }
        public KjnMasterModel KjnMaster { get; set; }
        public KjnKySetMstModel KjnKySetMst { get; set; }
        public TaikeiGroupModel TaikeiGroup { get; set; }
        public List<KyTaikeiFixModel> KyTaikeiFixList { get; set; }
        public List<KyKjnFixModel> KyKjnFixList { get; set; }
        public FmAllowanceMstModel FmAllowanceMst { get; set; }
        public UnemployedMstModel UnemployedMst { get; set; }
        public List<PerfAttendanceMstModel> PerfAttendanceList { get; set; }
        public NonTaxTableModel NonTaxTable { get; set; }
        public List<TaxAmountTableModel> TaxAmountTableList { get; set; }
        public List<TaxCalcTableModel> TaxCalcTableList { get; set; }

        public KyDataSetModel KyDataSet { get; set; }
        public List<KyDataItemModel> KyItem { get; set; }
        public List<KyItemCalcBasisModel> CalcBasisList { get; set; }
        public DateTime UpdateDt { get; set; }

        private int intLoop;

        private Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Only stores the parameters, so the data properties stay null until the matching loader
        /// has been awaited.
        /// </summary>
        public KyUtilCalc(KyUtilCalcModel param)
        {
            ThisParam = param;
            ThisCalc = new KyUtilCalcResultModel();
        }

        /// <summary>
        /// 給与計算対象情報取得（事業所関連）
        /// </summary>
        public async Task GetKyCalcInfoForJgy(DBCommon dbCon = null)
        {
            try
            {
                // The office master is required, and a null result stops the method before any
                // other office query runs.
                JgyMaster = await KyUtil.GetJgyMasterModel(ThisParam.CustomerId, ThisParam.事業所SEQ, dbCon);
                if (JgyMaster == null)
                {
                    throw new Exception("事業所マスタが存在しません。");
                }
                TaikeiGroup = await KyUtil.GetTaikeiGroupModel(ThisParam.CustomerId, ThisParam.事業所SEQ, ThisParam.体系グループSEQ, dbCon);
                if (TaikeiGroup == null)
                {
                    throw new Exception("体系グループが存在しません。");
                }
                // The allowance, fixed-item and attendance queries have no null check, so these
                // properties may stay null for later code.
                FmAllowanceMst = await KyUtil.GetFmAllowanceMstModel(ThisParam.CustomerId, ThisParam.事業所SEQ, ThisParam.体系グループSEQ, dbCon);
                KyTaikeiFixList = await KyUtil.GetKyTaikeiFixList(ThisParam.CustomerId, ThisParam.事業所SEQ, ThisParam.体系グループSEQ, dbCon);
                PerfAttendanceList = await KyUtil.GetPerfAttendanceList(ThisParam.CustomerId, ThisParam.事業所SEQ, ThisParam.体系グループSEQ, dbCon);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "給与計算情報の取得に失敗しました（事業所関連）。");
                // A bare throw rethrows the original exception with its stack trace after the log
                // entry.
                throw;
            }
        }

        /// <summary>
        /// 給与計算対象情報取得（個人関連）
        /// </summary>
        public async Task GetKyCalcInfoForKjn(DBCommon dbCon = null)
        {
            try
            {
                // The person has to be loaded first because their 所定労働SEQ selects the
                // working-hours master below.
                KjnMaster = await KyUtil.GetKjnInfo(ThisParam.CustomerId, ThisParam.事業所SEQ, ThisParam.個人SEQ, dbCon);
                if (KjnMaster == null)
                {
                    throw new Exception("個人マスタが存在しません。");
                }
                JgySyoteiMst = await KyUtil.GetJgySyoteiMstModel(ThisParam.CustomerId, ThisParam.事業所SEQ, KjnMaster.所定労働SEQ, dbCon);
                if (JgySyoteiMst == null)
                {
                    throw new Exception("事業所所定労働マスタが存在しません。");
                }
                // The table year comes from the payment month and the master's 所定労働起算月度 through
                // KyUtil.GetSyoteiWorkYear, so the same month can map to different years under
                // different starting months.
                SyoteiWorkTable = await KyUtil.GetSyoteiWorkTableModel(ThisParam.CustomerId, ThisParam.事業所SEQ, JgySyoteiMst.所定労働SEQ, KyUtil.GetSyoteiWorkYear(ThisParam.支給月度, JgySyoteiMst.所定労働起算月度), dbCon);
                if (SyoteiWorkTable == null)
                {
                    throw new Exception("所定労働テーブルが存在しません。");
                }
                // The monthly table is keyed by the SEQ and year of the table just loaded, not by
                // the master, so it always belongs to that table.
                SyoteiWorkMonthTable = await KyUtil.GetSyoteiWorkMonthTableModel(ThisParam.CustomerId, ThisParam.事業所SEQ, SyoteiWorkTable.所定労働SEQ, SyoteiWorkTable.所定労働年度, ThisParam.支給月度, dbCon);
                if (SyoteiWorkMonthTable == null)
                {
                    throw new Exception("所定労働月別テーブルが存在しません。");
                }
                // Fixed person items are not null-checked, unlike the records above.
                KyKjnFixList = await KyUtil.GetKyKjnFixList(ThisParam.CustomerId, ThisParam.事業所SEQ, ThisParam.個人SEQ, ThisParam.体系グループSEQ, dbCon);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "給与計算情報の取得に失敗しました（個人関連）。");
                throw;
            }
        }

        /// <summary>
        /// 給与計算対象情報取得（最新共通関連）
        /// </summary>
        public async Task GetKyCalcInfoForThis(DBCommon dbCon = null)
        {
            try
            {
                // 給与データ設定の取得
                KyDataSet = await KyUtil.GetKyDataSetModel(ThisParam.CustomerId, ThisParam.事業所SEQ, ThisParam.支給月度, ThisParam.体系グループSEQ, ThisParam.給与設定SEQ, dbCon);
                if (KyDataSet == null)
                {
                    throw new Exception("給与データ設定が存在しません。");
                }
                // The month record's completion state is copied onto KyDataSet below and replaces
                // the values loaded with the settings.
                KyDataYmModel kyDataYmModel = await KyUtil.GetKyDataYmModel(ThisParam.CustomerId, ThisParam.事業所SEQ, ThisParam.支給月度, ThisParam.体系グループSEQ, dbCon);
                if (kyDataYmModel == null)
                {
                    throw new Exception("給与データ月度が存在しません。");
                }
                KyDataSet.完了フラグ = kyDataYmModel.完了フラグ.toString();
                KyDataSet.完了日時 = kyDataYmModel.完了日時.toDateTime("D");
                KyDataSet.完了者ID = kyDataYmModel.完了者ID.toString();
                // 給与項目の取得
                KyItem = await KyUtil.GetKyDataItemListWithFormula(ThisParam.CustomerId, ThisParam.事業所SEQ, ThisParam.支給月度, ThisParam.体系グループSEQ, ThisParam.給与設定SEQ, dbCon);
                // Only null is rejected, so an empty item list still passes.
                if (KyItem == null)
                {
                    throw new Exception("給与データ項目が存在しません。");
                }
                // 計算根拠データの取得
                CalcBasisList = await KyUtil.GetKyItemCalcBasisList(ThisParam.CustomerId, ThisParam.事業所SEQ, ThisParam.支給月度, ThisParam.体系グループSEQ, ThisParam.給与設定SEQ, dbCon);

                // 非課税限度額テーブルの取得
                NonTaxTable = await KyUtil.GetNonTaxTableModel(KyDataSet.非課税限度額適用開始日, dbCon);
                // 源泉徴収税額テーブルの取得
                TaxAmountTableList = await KyUtil.GetTaxAmountTableList(KyDataSet.源泉徴収税額適用開始日, dbCon);
                // 源泉徴収計算テーブルの取得
                TaxCalcTableList = await KyUtil.GetTaxCalcTableList(KyDataSet.源泉徴収税額適用開始日, dbCon);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "給与計算情報の取得に失敗しました（最新共通関連）。");
                throw;
            }
        }
    }
}
