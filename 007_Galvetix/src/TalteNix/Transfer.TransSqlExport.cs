/*
 * Builds row lists for a set of export tables, one public method per target table, each returning
 * List<object>. Most methods follow one path: open a Log, create a TransSql, load the user's
 * office information through GetCST_ExistEmployee using the office table name held in tableModel,
 * and hand that result to a matching ToList converter. Any exception is logged in full and
 * rethrown. The unemployment export also walks accumulated-data rows month by month, and the
 * payslip-comment and item exports assemble their own Info_事業所単位_DataSet from separate queries.
 * ExportKyItemForFixed appends fixed items missing from an item list while advancing a sequence
 * number shared with its caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using Galvetix.ShUtility;
using Galvetix.TransModel;
using Galvetix.TransSql;
using Galvetix.ResultModel;
using Galvetix.Common;    //NsConvert用
using Galvetix.Utility;   //ログ用
using NLog;

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// JGY-SYOTEI-MSTテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportJgySyoteiMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // The Log lives for the whole call and is disposed when the using block ends, whether
            // the method returns normally or the rethrown exception leaves it.
            using (var log = new Log())
            {
                try
                {
                    // Each export constructs its own TransSql, so no query state carries over from
                    // one export to the next, and the exports can be called in any order.
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // JgySyoteiToList does all shaping of the rows. This method only fetches the
                    // office information it needs, naming the table from the first table of
                    // tableModel.table.事業所情報 and scoping it by userModel.
                    return JgySyoteiToList(userModel, info);
                }
                catch(Exception ex)
                {
                    // ex.ToString() records the type, message, stack trace and any inner
                    // exceptions, so the log holds the full failure even though the caller also
                    // receives it.
                    log.Error(ex.ToString());
                    // A bare throw rethrows the same exception object with its original stack
                    // trace, so callers see where the failure happened rather than this catch.
                    throw;
                }
            }
        }
        /// <summary>
        /// SYOTEI-WORK-TABLEデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportSyoteiWorkTable(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Both models start as empty instances and are replaced only inside the branches
            // below. When the office table has no rows or the flag is not "1", nothing is added
            // and the method returns an empty list.
            var syotei1 = new SyoteiWorkTableMstModel();
            var syotei2 = new SyoteiWorkTableMstModel();
            var listSyotei1= new List<object>();
            var listSyotei2 = new List<object>();
            // list collects the final rows. Both branches add the rows built from the argument
            // pair (4, 3) before the other pair's rows, so the output order is the same whichever
            // branch runs.
            var list = new List<object>();

            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // Only the first office row is consulted below. An empty office table skips
                    // every branch and yields an empty list instead of an index error.
                    if(info.set事業所情報.Tables[0].Rows.Count>0)
                    {
                        // Rows are produced only when 所定計算有無, converted with NsConvert.toString,
                        // equals "1".
                        if(NsConvert.toString(info.set事業所情報.Tables[0].Rows[0]["所定計算有無"])=="1")
                        {
                            // The start month chooses the argument pairs for
                            // SyoteiWorkTableToModel. A start of 4 uses (4, 3) and (10, 9); any
                            // other start, for example 10, falls to the else branch and uses (10,
                            // 3) and (4, 3).
                            if(NsConvert.toInt(info.set事業所情報.Tables[0].Rows[0]["所定計算開始月"])==4)
                            {
                                syotei2 = SyoteiWorkTableToModel(userModel, info, 4, 3);
                                // The cast requires SyoteiWorkTableToList to return an actual
                                // List<object> at run time. Any other collection type throws
                                // InvalidCastException, which the catch below logs and rethrows.
                                listSyotei2 = (List<object>)SyoteiWorkTableToList(syotei2);
                                list.AddRange(listSyotei2);
                                // The second model in this branch uses (10, 9), and its rows are
                                // appended after the (4, 3) rows.
                                syotei1 = SyoteiWorkTableToModel(userModel, info, 10, 9);
                                listSyotei1 = (List<object>)SyoteiWorkTableToList(syotei1);
                                list.AddRange(listSyotei1);
                            }
                            else
                            {
                                // Here the (10, 3) model is built first, but its rows are held
                                // back until after the (4, 3) rows. This keeps the same output
                                // order as the branch above.
                                syotei1 = SyoteiWorkTableToModel(userModel, info, 10, 3);
                                listSyotei1 = (List<object>)SyoteiWorkTableToList(syotei1);
                                syotei2 = SyoteiWorkTableToModel(userModel, info, 4, 3);
                                listSyotei2 = (List<object>)SyoteiWorkTableToList(syotei2);
                                list.AddRange(listSyotei2);
                                list.AddRange(listSyotei1);
                            }
                        }
                    }
                    // The list holds the rows of both models back to back, or nothing when the
                    // checks above fail.
                    return list;
                }
                catch (Exception ex)
                {
                    // Failures in SyoteiWorkTableToModel, in either converter or in the casts all
                    // land here, so one log entry covers the whole build.
                    log.Error(ex.ToString());
                    throw;
                }
            }

        }
        /// <summary>
        /// SYOTEI-WORK-MONTH-TABLEデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportSyoteiWorkMonthTable(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // This placeholder instance is overwritten by the awaited model before it is read.
            var syotei = new SyoteiWorkMonTableMstModel();
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // SyoteiWorkMonTableToModelAsync is awaited, so the month model is complete
                    // before SyoteiWorkMonTableToList converts it. The converter receives only the
                    // model, not the office info.
                    syotei = await SyoteiWorkMonTableToModelAsync(userModel, info);
                    return SyoteiWorkMonTableToList(syotei);
                }
                catch (Exception ex)
                {
                    // The log entry here covers both the office query and the asynchronous model
                    // build, since both run inside the same try.
                    log.Error(ex.ToString());
                    throw;
                }
            }

        }
        /// <summary>
        /// TRANS-BANK-MSTテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportTransBankMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // TransBankToList is asynchronous, unlike most converters here, so its task is
                    // awaited inside the try. A fault in it is therefore caught and logged here,
                    // not only surfaced when the caller awaits.
                    return await TransBankToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());
                    throw;
                }
            }

        }
        /// <summary>
        /// JOB-POST-MSTテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportJobPostMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // JobPostToList runs synchronously on the office info, and the list it returns
                    // passes straight through as the task's result.
                    return JobPostToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }

        }
        /// <summary>
        /// QCA-MSTテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportQcaMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // QcaToList is awaited here as well, so its exceptions pass through this catch
                    // and are logged before they reach the caller.
                    return await QcaToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }

        }
        /// <summary>
        /// HOUSING-MSTテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportHousingMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // HousingToList receives the same userModel and office-info pair as the other
                    // single-table exports, and the rows it builds are returned unchanged.
                    return HousingToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }

        }
        /// <summary>
        /// DEPARTMENT-MSTテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportDepartmentMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // No filtering happens in this method. The office info goes to
                    // DepartmentToList exactly as GetCST_ExistEmployee returned it.
                    return DepartmentToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }

        }
        /// <summary>
        /// TAIKEI-GROUPテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportTaikeiGroup(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // TaikeiGroupToList is synchronous, so the task completes right after the
                    // office query, the only awaited work in this method.
                    return TaikeiGroupToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }

        }
        /// <summary>
        /// KJN-MASTERテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnMaster(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // A tableModel whose 事業所情報 holds no tables fails at Tables[0] inside the try.
                    // That error is logged and rethrown just like a conversion failure.
                    return KjnMasterToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }

        }
        /// <summary>
        /// KJN-KY-SET-MASTERテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnKySetMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // The office info is fetched fresh on every call rather than shared with other
                    // exports, so running several exports repeats the same query each time.
                    return KjnKySetMasterToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-ENR-HISTテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnEntHist(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // The list from KjnEntHistToList is returned as is; this method adds, removes
                    // and reorders nothing.
                    return KjnEntHistToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-ROUHO-INFOテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnRouhoInfo(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // The return happens inside the using block, so the Log is disposed only after
                    // KjnRouhoInfoToList has finished.
                    return KjnRouhoInfoToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-KOHO-INFOテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnKohoInfo(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // KjnKohoInfoToList depends only on userModel and the office info. tableModel
                    // serves here just to name the office table for the query.
                    return KjnKohoInfoToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-KOHO-INS-INFOテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnKohoInsInfo(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // If GetCST_ExistEmployee fails, KjnKohoInsInfoToList never runs, and the
                    // failure is logged here once before it is rethrown.
                    return KjnKohoInsInfoToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-SYAHO-INFOテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnSyahoInfo(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // KjnSyahoInfoToList gets no access to tableModel, so anything it needs must
                    // already be in the office info or userModel.
                    return KjnSyahoInfoToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-KENPO-INFOテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnKenpoInfo(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // The await on the office query completes before KjnKenpoInfoToList starts, so
                    // the converter always sees fully loaded office data.
                    return KjnKenpoInfoToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-KONEN-INFOテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnKonenInfo(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // A null tableModel fails when its table name is read, which happens inside
                    // the try, so that case is logged and rethrown too.
                    return KjnKonenInfoToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-KONEN-INFO-OLDテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnKonenOldInfo(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // This export shares its input with ExportKjnKonenInfo; only the converter
                    // differs, KjnKonenOldInfoToList instead of KjnKonenInfoToList.
                    return KjnKonenOldInfoToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-SYAHO-INS-INFOテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnSyahoInsInfo(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // No await follows the office query, so KjnSyahoInsInfoToList builds the whole
                    // list in one synchronous step after the query resumes.
                    return KjnSyahoInsInfoToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-FAMILY-INFOテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnFamilyInfo(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // An empty list from KjnFamilyInfoToList is returned as is and is not treated
                    // as an error.
                    return KjnFamilyInfoToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-RE-EMPL-HISTテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnReEmplHist(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // The office table is named through tableModel.table.事業所情報.Tables[0].Name, so
                    // pointing that DataSet at a different first table changes the source for this
                    // export as well.
                    return KjnReEmplHistToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-PAID-LEAVE-CTRLテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnPaidLeaveCtrl(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // KjnPaidLeaveCtrlToList receives the info object GetCST_ExistEmployee
                    // produced, not a copy made here.
                    return KjnPaidLeaveCtrlToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-RESIDENCE-INFOテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnResidenceInfo(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // Any exception from KjnResidenceInfoToList is written to the log with its
                    // full text before the caller sees it.
                    return KjnResidenceInfoToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-ROMAJI-INFOテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnRomajiInfo(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // KjnRomajiInfoToList is the only step after the query; the result of this
                    // method is exactly its output.
                    return KjnRomajiInfoToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-IN-TAX-INFOテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnInTaxInfo(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // KjnInTaxInfoToList takes the same two inputs as its neighbours, so the
                    // office query above is its single data source in this method.
                    return KjnInTaxInfoToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-FAMILY-IN-TAX-INFOテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnFamilyInTaxInfo(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // The family variant has its own converter, KjnFamilyInTaxInfoToList, fed with
                    // the same office info as ExportKjnInTaxInfo.
                    return KjnFamilyInTaxInfoToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-RES-TAX-INFOテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnResTaxInfo(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // KjnResTaxInfoToList runs after the office info has loaded, and its list
                    // becomes the completed task's value.
                    return KjnResTaxInfoToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-RES-TAX-DTLテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnResTaxDtl(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // The detail rows come from KjnResTaxDtlToList on the same office info that
                    // ExportKjnResTaxInfo uses.
                    return KjnResTaxDtlToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-TSUKIN-ALLOWテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnTsukinAllow(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // KjnTsukinAllowToList is synchronous, so any failure in it is raised within
                    // the try and logged below.
                    return KjnTsukinAllowToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KJN-FREE-FIELDテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKjnFreeField(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // KjnFreeFieldToList receives userModel and the office info and returns the
                    // rows unchanged by this method.
                    return KjnFreeFieldToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// FM-ALLOWANCE-MSTテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportFmAllowanceMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // FmAllowanceMstToList converts the office info into the rows returned for
                    // this table.
                    return FmAllowanceMstToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// UNEMPLOYED-MSTテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportUnemployedMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                // list is the returned result. The per-kind lists below gather rows across all
                // months, so each kind can be appended as one block after the loop.
                var list = new List<Object>();
                var listUnemplo = new List<Object>();
                var listKihon = new List<Object>();
                var listSinseki = new List<Object>();
                var listCash = new List<Object>();
                var listHigaito = new List<Object>();
                var listHigait = new List<Object>();
                var set = new UnemployedMstModel();
                //実施月*、初回実施月*、締め日
                var unemBase = new UnemBaseModel()
                {
                    start_month = 1,
                    first_month = 1,
                    monthCount = 1,
                    shimeDate = 1,
                };
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel).Result;
                    // The unemployment master rows are built first and placed at the front of
                    // list, ahead of every per-month block.
                    listUnemplo= await UnemployedMstToList(userModel, info);
                    // UnemploymentBase derives the month settings from the office info and
                    // replaces the placeholder values of 1 set above. first_month, monthCount and
                    // shimeDate then drive every query that follows.
                    unemBase = UnemploymentBase(info);
                    list.AddRange(listUnemplo);
                    // Searches forward from first_month for the first month with basic-info rows
                    // for the current year and closing day. On success first_month stays at that
                    // month, which becomes the starting month of the loop below.
                    do
                    {
                        //基礎テーブルから、UNEMP-BASIC-INFO用データ取得
                        sql = new StringBuilder();
                        wk = new StringBuilder();
                        // These eighteen names are the same set fetched again as basic info inside
                        // the month loop, so the search and the later fetch agree on what counts
                        // as data.
                        wk.AppendLine($"FMU");
                        wk.AppendLine($"FMU1");
                        wk.AppendLine($"FMU2");
                        wk.AppendLine($"FMU3");
                        wk.AppendLine($"FMU4");
                        wk.AppendLine($"FMU5");
                        wk.AppendLine($"FMU6");
                        wk.AppendLine($"FMU7");
                        wk.AppendLine($"FMU8");
                        wk.AppendLine($"FMU9");
                        wk.AppendLine($"FMUR1");
                        wk.AppendLine($"FMU-NONYU1");
                        wk.AppendLine($"FMU-NONYU3");
                        wk.AppendLine($"FMU-NONYU4");
                        wk.AppendLine($"FMU-NONYU5");
                        wk.AppendLine($"FMU-NONYU6");
                        wk.AppendLine($"FMU-NONYU7");
                        wk.AppendLine($"FMU-NONYU8");
                        // Each query selects every column of the accumulated-data header table,
                        // named in 【】 like the other queries in this file, restricted by internal
                        // name, year, month and closing day.
                        sql.AppendLine($"SELECT * FROM 【{tableModel.蓄積データヘッダ.Tables[0].Name}】");
                        sql.AppendLine($"WHERE 蓄積データ内部名称 IN ({Galvetix.Utility.NsNetUtility.GetSqlValues(wk, true)})");
                        // The year always comes from 今年度 on the first office row, so the month
                        // search runs within that single year.
                        sql.AppendLine($"AND 年 = {NsConvert.toInt(info.set事業所情報.Tables[0].Rows[0]["今年度"])}");
                        sql.AppendLine($"AND 月 = {unemBase.first_month}");
                        sql.AppendLine($"AND 締日 = {unemBase.shimeDate}");
                        var dt = await transfer.Get一般SQL_DataTable(sql.ToString());
                        // Any row at all ends the search; how many rows match does not matter.
                        if (dt.Rows.Count > 0)
                        {
                            break;
                        }
                        // When no month matches, first_month keeps growing without wrapping, and
                        // the search throws once it exceeds monthCount + 12. With monthCount 2 and
                        // a start of 1, months 1 through 14 are tried, and the exception fires
                        // when first_month becomes 15.
                        unemBase.first_month++;
                        if(unemBase.first_month> unemBase.monthCount + 12)
                        {
                            // The outer catch logs and rethrows this exception like any other
                            // failure, so the caller gets an aborted export rather than an empty
                            // list.
                            throw new Exception("失業認定申請事業所情報の値が不正です。");
                        }
                    } while (true);
                    // Runs monthCount + 1 passes, one per month, starting from the month found
                    // above. For example, monthCount 2 and a start of 11 process months 11, 12 and
                    // then 1.
                    for(int ict = 0; ict <= unemBase.monthCount; ict++)
                    {
                        //UNEMP-BASIC-INFOテーブル
                        sql = new StringBuilder();
                        wk = new StringBuilder();
                        // The same eighteen names are fetched again for the current month, so the
                        // basic info follows each month in turn.
                        wk.AppendLine($"FMU");
                        wk.AppendLine($"FMU1");
                        wk.AppendLine($"FMU2");
                        wk.AppendLine($"FMU3");
                        wk.AppendLine($"FMU4");
                        wk.AppendLine($"FMU5");
                        wk.AppendLine($"FMU6");
                        wk.AppendLine($"FMU7");
                        wk.AppendLine($"FMU8");
                        wk.AppendLine($"FMU9");
                        wk.AppendLine($"FMUR1");
                        wk.AppendLine($"FMU-NONYU1");
                        wk.AppendLine($"FMU-NONYU3");
                        wk.AppendLine($"FMU-NONYU4");
                        wk.AppendLine($"FMU-NONYU5");
                        wk.AppendLine($"FMU-NONYU6");
                        wk.AppendLine($"FMU-NONYU7");
                        wk.AppendLine($"FMU-NONYU8");
                        sql.AppendLine($"SELECT * FROM 【{tableModel.蓄積データヘッダ.Tables[0].Name}】");
                        sql.AppendLine($"WHERE 蓄積データ内部名称 IN ({Galvetix.Utility.NsNetUtility.GetSqlValues(wk, true)})");
                        sql.AppendLine($"AND 年 = {NsConvert.toInt(info.set事業所情報.Tables[0].Rows[0]["今年度"])}");
                        sql.AppendLine($"AND 月 = {unemBase.first_month}");
                        sql.AppendLine($"AND 締日 = {unemBase.shimeDate}");
                        // A new DataTable is fetched in every pass, and dt is reused by the
                        // following queries in the same pass, each assignment replacing the
                        // previous table.
                        var dt = await transfer.Get一般SQL_DataTable(sql.ToString());
                        if (dt.Rows.Count > 0)
                        {
                            set.UNEMP_BASIC_INFO = UnempBasicInfoToList(dt);
                        }
                        //UNEMP-CASH-TOTAL-INFOテーブル
                        var tmpList = new List<object>();
                        sql = new StringBuilder();
                        wk = new StringBuilder();
                        // Cash totals come from the five RIEKI names. Their converted rows go both
                        // into the set model and into listCash, which is appended last to the
                        // result.
                        wk.AppendLine($"FMU-RIEKI");
                        wk.AppendLine($"FMU-RIEKI-KOIN");
                        wk.AppendLine($"FMU-RIEKI-KISETSU");
                        wk.AppendLine($"FMU-RIEKI-HAKEN");
                        wk.AppendLine($"FMU-RIEKI-KINTEKI");
                        sql.AppendLine($"SELECT * FROM 【{tableModel.蓄積データヘッダ.Tables[0].Name}】");
                        sql.AppendLine($"WHERE 蓄積データ内部名称 IN ({Galvetix.Utility.NsNetUtility.GetSqlValues(wk, true)})");
                        sql.AppendLine($"AND 年 = {NsConvert.toInt(info.set事業所情報.Tables[0].Rows[0]["今年度"])}");
                        sql.AppendLine($"AND 月 = {unemBase.first_month}");
                        sql.AppendLine($"AND 締日 = {unemBase.shimeDate}");
                        dt = await transfer.Get一般SQL_DataTable(sql.ToString());
                        if (dt.Rows.Count > 0)
                        {
                            // UnempCashTotalInfoToList also receives userModel, unlike the two
                            // converters below, which take only the rows and the office info.
                            tmpList = UnempCashTotalInfoToList(userModel, info, dt);
                            set.UNEMP_CASH_TOTAL_INFO.AddRange(tmpList);
                            listCash.AddRange(tmpList);
                        }
                        //UNEMP-HIGAITODOKE-INFO
                        tmpList = new List<object>();
                        sql = new StringBuilder();
                        wk = new StringBuilder();
                        // A single internal name feeds the HIGAITODOKE rows, which collect in
                        // listHigaito across months.
                        wk.AppendLine($"FMU-RIEKI-HIJOUKAIJO-LIST");
                        sql.AppendLine($"SELECT * FROM 【{tableModel.蓄積データヘッダ.Tables[0].Name}】");
                        sql.AppendLine($"WHERE 蓄積データ内部名称 IN ({Galvetix.Utility.NsNetUtility.GetSqlValues(wk, true)})");
                        sql.AppendLine($"AND 年 = {NsConvert.toInt(info.set事業所情報.Tables[0].Rows[0]["今年度"])}");
                        sql.AppendLine($"AND 月 = {unemBase.first_month}");
                        sql.AppendLine($"AND 締日 = {unemBase.shimeDate}");
                        dt = await transfer.Get一般SQL_DataTable(sql.ToString());
                        if (dt.Rows.Count > 0)
                        {
                            tmpList = UnempHigaitodokeInfoToList(dt, info);
                            set.UNEMP_HIGAITODOKE_INFO.AddRange(tmpList);
                            listHigaito.AddRange(tmpList);
                        }
                        //UNEMP-HIGAI-INFO
                        tmpList = new List<object>();
                        sql = new StringBuilder();
                        wk = new StringBuilder();
                        // The SOUMIN-ITIRAN rows serve twice. They are converted into HIGAI rows,
                        // and they are also passed with the office info and user to
                        // unemployedNinteiToModelAsync to build the NINTEI rows.
                        wk.AppendLine($"FMU-RIEKI-SOUMIN-ITIRAN");
                        sql.AppendLine($"SELECT * FROM 【{tableModel.蓄積データヘッダ.Tables[0].Name}】");
                        sql.AppendLine($"WHERE 蓄積データ内部名称 IN ({Galvetix.Utility.NsNetUtility.GetSqlValues(wk, true)})");
                        sql.AppendLine($"AND 年 = {NsConvert.toInt(info.set事業所情報.Tables[0].Rows[0]["今年度"])}");
                        sql.AppendLine($"AND 月 = {unemBase.first_month}");
                        sql.AppendLine($"AND 締日 = {unemBase.shimeDate}");
                        dt = await transfer.Get一般SQL_DataTable(sql.ToString());
                        if (dt.Rows.Count > 0)
                        {
                            tmpList = UnempHigaiInfoToList(dt, info);
                            set.UNEMP_HIGAI_INFO.AddRange(tmpList);
                            listHigait.AddRange(tmpList);
                            // tmpList is reset so it holds only this month's NINTEI models before
                            // they are copied into listSinseki.
                            tmpList = new List<object>();
                            // The foreach casts each returned element to UnempNinteiInfoModel. An
                            // element of another type raises InvalidCastException, which the outer
                            // catch logs and rethrows.
                            foreach (UnempNinteiInfoModel m in await unemployedNinteiToModelAsync(info, dt,userModel))
                            {
                                set.UNEMP_NINTEI_INFO.Add(m);
                                tmpList.Add(m);
                            }
                            listSinseki.AddRange(tmpList);
                        }
                        //基礎4欄取得
                        tmpList = new List<object>();
                        sql = new StringBuilder();
                        wk = new StringBuilder();
                        // This query combines the seven NONYU names from the basic-info set with
                        // FMU-JIGYOU-KAIJUSHA-SHIYOU-INFO.
                        wk.AppendLine($"FMU-NONYU1");
                        wk.AppendLine($"FMU-NONYU3");
                        wk.AppendLine($"FMU-NONYU4");
                        wk.AppendLine($"FMU-NONYU5");
                        wk.AppendLine($"FMU-NONYU6");
                        wk.AppendLine($"FMU-NONYU7");
                        wk.AppendLine($"FMU-NONYU8");
                        wk.AppendLine($"FMU-JIGYOU-KAIJUSHA-SHIYOU-INFO");
                        sql.AppendLine($"SELECT * FROM 【{tableModel.蓄積データヘッダ.Tables[0].Name}】");
                        sql.AppendLine($"WHERE 蓄積データ内部名称 IN ({Galvetix.Utility.NsNetUtility.GetSqlValues(wk, true)})");
                        sql.AppendLine($"AND 年 = {NsConvert.toInt(info.set事業所情報.Tables[0].Rows[0]["今年度"])}");
                        sql.AppendLine($"AND 月 = {unemBase.first_month}");
                        sql.AppendLine($"AND 締日 = {unemBase.shimeDate}");
                        dt = await transfer.Get一般SQL_DataTable(sql.ToString());
                        {
                            // Unlike the earlier sections, no row-count check guards this
                            // conversion. UnempKihonInfoToList therefore runs every month,
                            // including with an empty table, and whatever it returns is added.
                            tmpList = UnempKihonInfoToList(dt, userModel, info);
                            set.UNEMP_KIHON_INFO.AddRange(tmpList);
                            listKihon.AddRange(tmpList);
                        }
                        // After each pass the month advances with wrap-around, so 12 is followed
                        // by 1, while the year filter stays at 今年度 throughout.
                        unemBase.first_month = unemBase.first_month + 1;
                        if (unemBase.first_month > 12)
                        {
                            unemBase.first_month = 1;
                        }
                    }
                    // Final order: master rows, then KIHON, NINTEI, HIGAITODOKE, HIGAI and cash
                    // rows. Each block spans all processed months in month order.
                    list.AddRange(listKihon);
                    list.AddRange(listSinseki);
                    list.AddRange(listHigaito);
                    list.AddRange(listHigait);
                    list.AddRange(listCash);
                    return list;
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// PERF-ATTENDANCE-MSTテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportPerfAttendanceMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // PerfAttendanceMstToList turns the office info into the attendance rows, and
                    // the result is passed straight back.
                    return PerfAttendanceMstToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KY-PAY-METHODテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKyPayMethod(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();

                    //★事業所情報を取得し、JGY-SYOTEI-MSTにセット
                    var info = await transfer.GetCST_ExistEmployee($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    // KyPayMethodToList produces the payment-method rows from the same office info
                    // as the other single-table exports.
                    return KyPayMethodToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());

                    throw;
                }
            }
        }
        /// <summary>
        /// KY-MEISAI-COMMENTテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKyMeisaiComment(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();
                    //KY-MEISAI-COMMENTテーブル作成用事業所情報取得
                    var info0 = await transfer.Get一般SQL_DataTable($"SELECT * FROM 【{tableModel.table.事業所情報.Tables[0].Name}】 WHERE 事業所ID IN ({NsNetUtility.GetSqlValues(userModel.TransOfficeId, true)})");

                    var info1 = new DataSet();
                    // GetMeisaiComment_事業所情報 takes the office table name and the user and returns
                    // the comment DataSet. The query above separately selects the office rows
                    // whose 事業所ID is among userModel.TransOfficeId.
                    info1 = await transfer.GetMeisaiComment_事業所情報($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);

                    var info = new Info_事業所単位_DataSet();
                    // set事業所情報 receives the DataSet that owns the returned table, which is null
                    // for a DataTable not added to any DataSet.
                    info.set事業所情報 = info0.DataSet;
                    info.Set明細コメント=info1;
                    // KyMeisaiCommentToList reads both parts of the assembled info: the office
                    // rows and the comment DataSet.
                    return KyMeisaiCommentToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());
                    throw;
                }
            }
        }
        /// <summary>
        /// KY-MEISAI-COMMENT-KJNテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKyMeisaiCommentKjn(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();
                    //KY-MEISAI-COMMENT-KJNテーブル作成用事業所情報取得
                    var info0 = await transfer.Get一般SQL_DataTable($"SELECT * FROM 【{tableModel.table.事業所情報.Tables[0].Name}】 WHERE 事業所ID IN ({NsNetUtility.GetSqlValues(userModel.TransOfficeId, true)})");
                    var info1 = new DataSet();
                    // Assembly here matches ExportKyMeisaiComment, and only the converter differs,
                    // so a change to either query has to be made in both methods to keep the two
                    // tables consistent.
                    info1 = await transfer.GetMeisaiComment_事業所情報($"{tableModel.table.事業所情報.Tables[0].Name}", userModel);
                    var info = new Info_事業所単位_DataSet();
                    info.set事業所情報 = info0.DataSet;
                    info.Set明細コメント = info1;
                    // KyMeisaiCommentKjnToList reads the same two slots as KyMeisaiCommentToList:
                    // the office rows and the comment DataSet.
                    return KyMeisaiCommentKjnToList(userModel, info);
                }
                catch (Exception ex)
                {
                    log.Error(ex.ToString());
                    throw;
                }
            }
        }
        /// <summary>
        /// KY-ITEMテーブルデータを取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        public async System.Threading.Tasks.Task<List<Object>> ExportKyItem(TransferUserModel userModel, TransferTableModel tableModel)
        {
            using (var log = new Log())
            {
                try
                {
                    var transfer = new TransSql();
                    var sql = new StringBuilder();
                    var wk = new StringBuilder();
                    //KY-ITEMテーブル作成用KJN-MASTERテーブル取得
                    var info0 = await transfer.KyItemJginfo($"{tableModel.table.事業所情報.Tables[0].Name}", $"{tableModel.table.KJN_MASTER.Tables[0].Name}", userModel);
                    var info1 = new DataSet();
                    // Joins the two item tables on 項目タイプ, with each column qualified by its table
                    // name in 【】. Rows arrive ordered by the master table's group-order column,
                    // and KyItemToList receives them in that order.
                    info1 = await transfer.Get一般SQL_DataSet($"SELECT【{tableModel.table.本体収支項目基本種類要素区分マスタ.Tables[0].Name}】.項目グループ名,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.入力設定対象区分,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.外部コード,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.要素区分,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.備考,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.基礎名称,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.名称1,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.名称2,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.名称3,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.名称4,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.月・賞与合計計算対象項目1,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.月・賞与合計計算対象項目2,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.月・賞与合計計算対象項目3,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.月・賞与合計計算対象項目4,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.計算対象調整項目SEQ,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.計算対象調整項目計算式,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.項目略称,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称1,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称2,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称3,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称4,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称5,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称6,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称7,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称8,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称9,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称10,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称11,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称12,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称13,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称14,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称15,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称16,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称17,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称18,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称19,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称20,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称21,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称22,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称23,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称24,"
                                                    + $"【{tableModel.table.本体収支項目分類.Tables[0].Name}】.課税チェック別欄名称25"
                                                    + $" FROM【{tableModel.table.本体収支項目基本種類要素区分マスタ.Tables[0].Name}】"
                                                    + $"INNER JOIN【{tableModel.table.本体収支項目分類.Tables[0].Name}】"
                                                    + $" ON【{tableModel.table.本体収支項目基本種類要素区分マスタ.Tables[0].Name}】.項目タイプ=【{tableModel.table.本体収支項目分類.Tables[0].Name}】.項目タイプ"
                                                    + $" ORDER BY【{tableModel.table.本体収支項目基本種類要素区分マスタ.Tables[0].Name}】.項目グループID順序グループ対象順序");
                    var info = new Info_事業所単位_DataSet();
                    // The KyItemJginfo result goes in set事業所情報 and the joined item rows in the
                    // setKJN_MASTER slot; KyItemToList reads them from those two slots.
                    info.set事業所情報 = info0;
                    info.setKJN_MASTER = info1;
                    return KyItemToList(userModel, info);
                }
                catch(Exception ex)
                {
                    log.Error(ex.ToString());
                    throw;
                }
            }
        }
        /// <summary>
        /// KY-ITEMテーブルデータ追加取得
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        /// <param name="jgyseq"></param>
        /// <param name="taikeiseq"></param>
        /// <param name="sequence"></param>
        /// <param name="itemList"></param>
        /// <param name="list"></param>
        public void ExportKyItemForFixed(TransferUserModel userModel, TransferTableModel tableModel, int jgyseq, int taikeiseq, ref int sequence, List<KyItemModel> itemList, ref List<object> list)
        {
            // flg records whether the current fixed entry already has a counterpart in itemList,
            // and it is reset for every entry.
            var flg = false;
            var model = new KyItemModel();
            // Each entry of KyItemBasicFixedList that is missing from itemList becomes a new
            // KyItemModel appended to list. Entries already present are left alone.
            foreach(var v in KyItemBasicFixedList)
            {
                flg = false;
                foreach(var v1 in itemList)
                {
                    // Entries match only when both 項目分類 and 項目タイプ agree after RemoveSpChar is
                    // applied to both sides.
                    if(RemoveSpChar(v1.項目分類) == RemoveSpChar(v.項目分類)
                        && RemoveSpChar(v1.項目タイプ) == RemoveSpChar(v.項目タイプ))
                    {
                        flg = true;
                        // The first match is enough, so break stops scanning the rest of itemList.
                        break;
                    }
                }
                // Only itemList is checked, not the models added earlier in this call, so two
                // fixed entries with the same keys both get added.
                if (!flg)
                {
                    // The shared counter is incremented before use and passed by ref, so the
                    // caller continues numbering from the last added item. Entering with 10 and
                    // adding two items assigns 項目SEQ 11 and 12 and leaves sequence at 12.
                    sequence = sequence + 1;
                    // A fresh instance per item is needed because each model is stored in list;
                    // reusing one instance would make every added entry the same object.
                    model = new KyItemModel();
                    model.CustomerId = RemoveSpChar(userModel.CustomerId);
                    // jgyseq and taikeiseq come unchanged from the caller, so every item added in
                    // one call shares the same office and group sequence.
                    model.事業所SEQ = jgyseq;
                    model.体系グループSEQ = taikeiseq;
                    model.項目SEQ = sequence;
                    model.項目分類 = RemoveSpChar(v.項目分類);
                    model.項目タイプ = RemoveSpChar(v.項目タイプ);
                    model.項目名称 = RemoveSpChar(v.項目基礎名称);
                    model.項目名称1 = RemoveSpChar(v.項目名称1);
                    model.項目名称2 = RemoveSpChar(v.項目名称2);
                    model.項目名称3 = RemoveSpChar(v.項目名称3);
                    model.項目名称4 = RemoveSpChar(v.項目名称4);
                    model.項目セットID = RemoveSpChar(v.項目セットID);
                    model.項目セット連番 = NsConvert.toInt(v.項目セット連番);
                    model.属性変更可否 = RemoveSpChar(v.属性変更可否);
                    // 入力区分 defaults to "1" and becomes "0" only when the fixed entry's 項目セット分類 is
                    // "1" after RemoveSpChar.
                    model.入力区分 = "1";
                    if(RemoveSpChar(v.項目セット分類) == "1")
                    {
                        model.入力区分 = "0";
                    }
                    model.標準入力区分 = RemoveSpChar(v.標準入力区分);
                    model.入力単位 = RemoveSpChar(v.入力単位);
                    model.整数部桁数 = NsConvert.toInt(v.整数部桁数);
                    model.小数部桁数 = NsConvert.toInt(v.小数部桁数);
                    model.まるめ方法 = RemoveSpChar(v.まるめ方法);
                    model.割増率 = NsConvert.toInt(v.割増率);
                    model.加算区分 = RemoveSpChar(v.加算区分);
                    model.時間外基礎 = RemoveSpChar(v.時間外基礎);
                    model.不就労基礎 = RemoveSpChar(v.不就労基礎);
                    model.割増基礎区分 = RemoveSpChar(v.割増基礎区分);
                    model.社保算定基礎 = RemoveSpChar(v.社保算定基礎);
                    model.労保算定基礎 = RemoveSpChar(v.労保算定基礎);
                    model.課税区分 = RemoveSpChar(v.課税区分);
                    model.固定的賃金区分 = RemoveSpChar(v.固定的賃金区分);
                    // 日割り計算有無 is always "0" for added items, whatever the fixed entry holds.
                    model.日割り計算有無 = "0";
                    model.有休加算区分 = RemoveSpChar(v.有休加算区分);
                    model.有休加算対象区分 = RemoveSpChar(v.有休加算対象区分);
                    model.欠勤控除単価区分 = RemoveSpChar(v.欠勤控除単価区分);
                    model.介護保険料加算区分 = RemoveSpChar(v.介護保険料加算区分);
                    model.まるめ時期 = RemoveSpChar(v.まるめ時期);
                    model.通勤手当減額区分 = RemoveSpChar(v.通勤手当減額区分);
                    model.基礎単価使用区分 = RemoveSpChar(v.基礎単価使用区分);
                    model.手当消費税区分 = RemoveSpChar(v.手当消費税区分);
                    model.小数非課税区分 = RemoveSpChar(v.小数非課税区分);
                    model.印字有無 = RemoveSpChar(v.印字有無);
                    model.旧システム項目分類 = RemoveSpChar(v.旧システム項目分類);
                    model.旧システム項目タイプ = RemoveSpChar(v.旧システム項目タイプ);
                    // The old-system numeric fields are zeroed and the two text fields set to
                    // empty strings. Only the old category and type come from the fixed entry.
                    model.旧システム項目番号 = 0;
                    model.旧システム計算式数 = 0;
                    model.旧システムデータ1 = 0;
                    model.旧システムデータ2 = 0;
                    model.旧システムデータ3 = "";
                    model.旧システムデータ4 = "";
                    model.並び順 = NsConvert.toInt(v.並び順);
                    // Every added item gets the same input order, 999999, regardless of its 並び順.
                    model.入力順 = 999999;
                    // Added items are active and not deleted; 削除日時 takes DateTime.MinValue and
                    // 削除者ID an empty string.
                    model.有効フラグ = "1";
                    model.削除フラグ = "0";
                    model.削除日時 = DateTime.MinValue;
                    model.削除者ID = "";
                    // Creation and update stamps both come from the class members UpdateDt and
                    // UserId, so a newly added item has identical creation and update values.
                    model.作成日時 = UpdateDt;
                    model.作成者ID = UserId;
                    model.更新日時 = UpdateDt;
                    model.更新者ID = UserId;
                    // list is passed by ref but only added to here, so the caller's list instance
                    // receives the new items.
                    list.Add(model);
                }
            }
        }
    }
}
