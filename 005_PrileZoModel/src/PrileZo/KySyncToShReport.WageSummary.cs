/*
 * Builds a month-by-month comparison of pay totals for one office, taking per-person amounts from
 * three sources and recording the differences between them. For each month it starts from the list
 * returned by DBUtil.GetKyDataSumKjnList, then merges in records from the 給与明細 and 給与履歴 tables,
 * matching on person code. Rows found only in those tables become new entries, with the name
 * looked up in 個人基本. The results go into PaySumList. The DAO connection and the open recordsets
 * live in class fields, so the method closes the recordsets at the end but closes the databases
 * only if it opened them itself.
 */
using DAO;
using Galvetix.Common;
using PrileZoCommon;
using Galvetix.ShUtility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
namespace PrileZo
{
    public partial class KySyncToShReport
    {
        public async Task 給与データ照合確認表_賃金集計Async(DateTime? paramDateS = null, DateTime? paramDateE = null)
        {
            // All work, including any change to the date range, happens only when
            // IsPayDataCreate() returns true; otherwise the call leaves every field untouched.
            if (IsPayDataCreate())
            {
                if (paramDateS != null)
                {
                    PayCreateSumDateS = (DateTime)paramDateS;
                }
                if (paramDateE != null)
                {
                    PayCreateSumDateE = (DateTime)paramDateE;
                }
                // Records whether this call opened the connection, so the finally block closes the
                // databases only in that case and leaves a connection supplied by the caller open.
                bool flgOpen = false;
                try
                {
                    if (dao == null)
                    {
                        dao = new AccessDBDaoHelper();
                        SHMSTR02DB = dao.Open(info.RemoteDB, "SHMSTR02.db", "");
                        SHMSTR04DB = dao.Open(info.RemoteDB, "SHMSTR04.db", "");
                        flgOpen = true;
                    }
                    // Each recordset is indexed on KEY1 before use because the Seek calls below
                    // search by that key's columns (office code, month and a trailing zero, or
                    // office code and person code).
                    rsKjn = dao.RsOpen(SHMSTR02DB, "個人基本", null, "KEY1");

                    dao.Index(rsKjn, "KEY1");

                    rsMeisai = dao.RsOpen(SHMSTR04DB, "給与明細", null, "KEY1");
                    dao.Index(rsMeisai, "KEY1");
                    rsKyHist = dao.RsOpen(SHMSTR04DB, "給与履歴", null, "KEY1");
                    dao.Index(rsKyHist, "KEY1");
                    PaySumList = new List<KySyncPayCreateSumModel>();
                    // Months are compared as yyyyMM integers, so the day of month is ignored and
                    // both end months are included. For example, a start month M and an end month
                    // M+2 give three iterations, i = 0, 1, 2.
                    for (int i = 0; NsConvert.toInt(PayCreateSumDateS.AddMonths(i).ToString("yyyyMM")) <= NsConvert.toInt(PayCreateSumDateE.ToString("yyyyMM")); i++)
                    {
                        KySyncPayCreateSumModel vm = new KySyncPayCreateSumModel();
                        vm.支給月度 = PayCreateSumDateS.AddMonths(i);
                        vm.賃金個人リスト = new List<KySyncPayCreateKjnModel>();

                        var 検索月度 = (PayCreateSumDateS.AddMonths(i)).ToString("yyyyMM");
                        // ThisParam is shared class state, and the query below reads the month
                        // from it, so it must be set before the call.
                        ThisParam.検索月度 = 検索月度;
                        var dtList = await DBUtil.GetKyDataSumKjnList(ThisParam);
                        if (dtList != null && dtList.Rows.Count > 0)
                        {
                            for (int k = 0; k < dtList.Rows.Count; k++)
                            {
                                KySyncPayCreateKjnModel dt = new KySyncPayCreateKjnModel();
                                dt.個人SEQ = NsConvert.toInt(dtList.Rows[k]["個人SEQ"]);
                                dt.個人コード = NsConvert.toString(dtList.Rows[k]["個人コード"]);
                                dt.姓 = NsConvert.toString(dtList.Rows[k]["姓"]);
                                dt.名 = NsConvert.toString(dtList.Rows[k]["名"]);
                                // 差異_次世代 starts as the full amount and is only reduced later if a
                                // 給与履歴 row matches this person. With no such row, an amount of
                                // 250000 leaves a difference of 250000.
                                dt.次世代_給与有無 = true;
                                dt.次世代_給与額 = NsConvert.toLong(dtList.Rows[k]["支給額合計"]);
                                dt.差異_次世代 = NsConvert.toLong(dtList.Rows[k]["支給額合計"]);
                                vm.賃金個人リスト.Add(dt);
                                vm.次世代_給与件数++;
                                vm.次世代_給与合計 += NsConvert.toLong(dtList.Rows[k]["支給額合計"]);
                            }
                        }

                        // Positions the cursor on the first 給与明細 key at or after this office and
                        // month. The loop then reads forward until the office or month changes, so
                        // it visits only this month's rows.
                        rsMeisai.Seek(">=", NsConvert.toInt(JgyMaster.事業所コード), vm.支給月度.ToString("yyyyMM"), 0);
                        while (!rsMeisai.NoMatch && !rsMeisai.EOF)
                        {
                            if (NsConvert.toInt(rsMeisai.Fields["事業所コード"].Value) != NsConvert.toInt(JgyMaster.事業所コード))
                            {
                                break;
                            }
                            if (NsConvert.toString(rsMeisai.Fields["支給月度"].Value) != vm.支給月度.ToString("yyyyMM"))
                            {
                                break;
                            }
                            bool flgFind = false;
                            foreach (var item in vm.賃金個人リスト)
                            {
                                // Person codes are compared after NsConvert.toInt rather than as
                                // strings, so the string codes from the first source can match the
                                // field values here.
                                if (NsConvert.toInt(item.個人コード) == NsConvert.toInt(rsMeisai.Fields["個人コード"].Value))
                                {
                                    flgFind = true;
                                    item.社労法務_給与有無 = true;
                                    item.社労法務_給与額 = NsConvert.toLong(rsMeisai.Fields["総支給額"].Value);
                                    item.差異_社労法務 = NsConvert.toLong(rsMeisai.Fields["総支給額"].Value);
                                    break;
                                }
                            }
                            // A 給与明細 person missing from the first source is added with only the
                            // 社労法務 amount. The name is filled in only when 個人基本 has a record for
                            // this office and code.
                            if (!flgFind)
                            {
                                KySyncPayCreateKjnModel dt;
                                dt = new KySyncPayCreateKjnModel();
                                dt.個人コード = NsConvert.toString(rsMeisai.Fields["個人コード"].Value);
                                dt.社労法務_給与有無 = true;
                                dt.社労法務_給与額 = NsConvert.toLong(rsMeisai.Fields["総支給額"].Value);
                                dt.差異_社労法務 = NsConvert.toLong(rsMeisai.Fields["総支給額"].Value);
                                rsKjn.Seek("=", NsConvert.toInt(JgyMaster.事業所コード), NsConvert.toInt(rsMeisai.Fields["個人コード"].Value));
                                if (rsKjn.NoMatch == false)
                                {
                                    dt.姓 = NsConvert.toString(rsKjn.Fields["姓"].Value);
                                    dt.名 = NsConvert.toString(rsKjn.Fields["名"].Value);
                                }
                                vm.賃金個人リスト.Add(dt);
                            }
                            // The count and total include every row of the month, whether it
                            // merged into an existing entry or created a new one.
                            vm.社労法務_給与件数++;
                            vm.社労法務_給与合計 += NsConvert.toLong(rsMeisai.Fields["総支給額"].Value);
                            rsMeisai.MoveNext();
                        }

                        // Same seek-and-scan as above over 給与履歴. Entries added by the 給与明細 pass
                        // are already in the list, so they can match here too.
                        rsKyHist.Seek(">=", NsConvert.toInt(JgyMaster.事業所コード), vm.支給月度.ToString("yyyyMM"), 0);
                        while (!rsKyHist.NoMatch && !rsKyHist.EOF)
                        {
                            if (NsConvert.toInt(rsKyHist.Fields["事業所コード"].Value) != NsConvert.toInt(JgyMaster.事業所コード))
                            {
                                break;
                            }
                            if (NsConvert.toString(rsKyHist.Fields["支給月度"].Value) != vm.支給月度.ToString("yyyyMM"))
                            {
                                break;
                            }
                            bool flgFind = false;
                            foreach (var item in vm.賃金個人リスト)
                            {
                                if (NsConvert.toInt(item.個人コード) == NsConvert.toInt(rsKyHist.Fields["個人コード"].Value))
                                {
                                    flgFind = true;
                                    item.社労法務_賃金有無 = true;
                                    item.社労法務_賃金額 = NsConvert.toLong(rsKyHist.Fields["支給総額"].Value);
                                    // Both per-person differences are recomputed against the 賃金
                                    // amount. For example, 給与額 300000 and 賃金額 280000 give 差異_社労法務
                                    // = 20000.
                                    item.差異_社労法務 = NsConvert.toLong(item.社労法務_給与額) - NsConvert.toLong(item.社労法務_賃金額);
                                    item.差異_次世代 = NsConvert.toLong(item.次世代_給与額) - NsConvert.toLong(item.社労法務_賃金額);
                                    break;
                                }
                            }
                            if (!flgFind)
                            {
                                KySyncPayCreateKjnModel dt;
                                dt = new KySyncPayCreateKjnModel();
                                dt.個人コード = NsConvert.toString(rsKyHist.Fields["個人コード"].Value);
                                dt.社労法務_賃金有無 = true;
                                dt.社労法務_賃金額 = NsConvert.toLong(rsKyHist.Fields["支給総額"].Value);
                                // For a person found only in 給与履歴, the differences are whatever
                                // the model's unset amounts convert to, minus the 賃金 amount.
                                dt.差異_社労法務 = NsConvert.toLong(dt.社労法務_給与額) - NsConvert.toLong(dt.社労法務_賃金額);
                                dt.差異_次世代 = NsConvert.toLong(dt.次世代_給与額) - NsConvert.toLong(dt.社労法務_賃金額);
                                rsKjn.Seek("=", NsConvert.toInt(JgyMaster.事業所コード), NsConvert.toInt(rsKyHist.Fields["個人コード"].Value));
                                if (rsKjn.NoMatch == false)
                                {
                                    dt.姓 = NsConvert.toString(rsKjn.Fields["姓"].Value);
                                    dt.名 = NsConvert.toString(rsKjn.Fields["名"].Value);
                                }
                                vm.賃金個人リスト.Add(dt);
                            }
                            vm.社労法務_賃金件数++;
                            vm.社労法務_賃金合計 += NsConvert.toLong(rsKyHist.Fields["支給総額"].Value);
                            rsKyHist.MoveNext();
                        }

                        // Month-level differences use the opposite sign from the per-person ones:
                        // wage total minus pay total. So a 賃金合計 of 500000 and a 給与合計 of 480000
                        // give 20000.
                        vm.差異_社労法務 = NsConvert.toInt(vm.社労法務_賃金合計) - NsConvert.toInt(vm.社労法務_給与合計);
                        vm.差異_次世代 = NsConvert.toInt(vm.社労法務_賃金合計) - NsConvert.toInt(vm.次世代_給与合計);


                        PaySumList.Add(vm);
                    }


                }
                catch
                {
                    // The exception is rethrown unchanged; the finally block still releases the
                    // recordsets and, if owned, the connection.
                    throw;
                }
                finally
                {
                    // Each close has its own try block so that one failure does not stop the
                    // remaining recordsets and databases from being closed.
                    try { if (rsKjn != null) { dao.RsClose(rsKjn); } }
                    catch
                    {
                    }
                    try { if (rsMeisai != null) { dao.RsClose(rsMeisai); } }
                    catch
                    {
                    }
                    try { if (rsKyHist != null) { dao.RsClose(rsKyHist); } }
                    catch
                    {
                    }
                    // The connection is torn down only if this call created it. An existing
                    // connection stays open for its owner.
                    if (flgOpen)
                    {
                        try { if (SHMSTR02DB != null) { dao.DbClose(SHMSTR02DB); } }
                        catch
                        {
                        }
                        try { if (SHMSTR04DB != null) { dao.DbClose(SHMSTR04DB); } }
                        catch
                        {
                        }
                        try
                        {
                            if (dao != null) { dao.Close(); }
                            // Clearing the field makes the next call reopen both databases instead
                            // of reusing a closed helper.
                            dao = null;
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

    }
}
