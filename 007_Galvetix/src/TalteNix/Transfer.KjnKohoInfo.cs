/*
 * Reads every row of the 個人基本 table, resolves its office and person codes to numeric sequence ids
 * through GetNumberingInfo, and builds KjnKohoInfoModel records from it and from the matching
 * 個人雇用保険 row. Rows whose ids resolve to zero are counted in the tableModel counters and skipped. A
 * kept row yields one or two models: an optional earlier-period record ending the day before the
 * acquisition date, then a current record that is always emitted. The method relies on the shared
 * _dao, _SHMSTR02DB, _logger, UpdateDt and UserId members, and closes both recordsets however the
 * loop ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using DAO;
using Galvetix.TransModel;
using Microsoft.VisualBasic;
using NLog.Targets;
using Ns.Common;
using Galvetix.ShUtility;
using Galvetix.Utility;
using Newtonsoft.Json;

namespace TalteNix
{
    public partial class Transfer
    {
        #region "'個人保険情報"
        /// <summary>
        /// Returns the built models as a list of object; if either _dao or _SHMSTR02DB is null,
        /// nothing is read and the empty list is returned. tableModel is changed as a side effect,
        /// since its skip counters are incremented here.
        /// </summary>
        public async Task<List<object>> Get雇用保険Async(TransferUserModel userModel, TransferTableModel tableModel)
        {
            List<object> dt = new List<object>();
            KjnKohoInfoModel newModel = new KjnKohoInfoModel();
            Recordset rs = null;
            Recordset rsErh = null;
            int EDB_ID=0;
            int KJN_ID=0;
            string EDB_CD;
            string KJN_CD;
            int i = 0;
            // Both the data access object and the database handle are needed before any recordset
            // can be opened.
            if (this._dao != null && this._SHMSTR02DB != null)
            {
                try
                {
                    // The outer table drives the loop, and the second table is only read by key
                    // lookup, so both are opened and given the KEY1 index before use; Seek needs
                    // an active index.
                    rs = this._dao.RsOpen(_SHMSTR02DB, "個人基本", null, "KEY1");

                    this._dao.Index(rs, "KEY1");

                    rsErh = this._dao.RsOpen(_SHMSTR02DB, "個人雇用保険", null, "KEY1");

                    this._dao.Index(rsErh, "KEY1");

                // Positions on the first key greater than 0, which starts the scan at the front of
                // KEY1. DAO Seek takes up to 13 key values, so the unused ones are filled with
                // Type.Missing.
                rs.Seek(">", 0,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                // Stops when the initial seek found nothing or MoveNext runs past the last row;
                // every path through the body must call MoveNext or the loop never ends.
                while (rs.NoMatch != true && rs.EOF != true)
                {
                    i++;

                    // Logs progress once per thousand rows read, so with 2500 rows it logs at
                    // counts 1000 and 2000 only.
                    if (i %1000 == 0)
                    {
                        this._logger.Trace($"読込件数：\"{i}\"件");
                    }
                    // The cleaned codes are reused as the lookup key into the second table below,
                    // so they must be trimmed the same way the keys there are stored.
                    EDB_CD = RemoveSpChar(rs.Fields["事業所コード"].Value);
                    KJN_CD = RemoveSpChar(rs.Fields["個人コード"].Value);
                    // A zero office id counts the row in 事業所未存在件数 and skips it without checking
                    // the person, so one row never raises both counters.
                    EDB_ID = (int)this.GetNumberingInfo("JG01", 0, EDB_CD, null,null, null, null);
                    if (EDB_ID == 0)
                    {
                        _ = tableModel.事業所未存在件数++;
                        rs.MoveNext();
                        continue;
                    }

                    // The person lookup needs the office code as well as the person code; a zero
                    // result counts in 個人未存在件数 and skips the row.
                    KJN_ID = (int)this.GetNumberingInfo("KJ01", 0, EDB_CD, KJN_CD, null, null, null);
                    if (KJN_ID == 0)
                    {
                        _ = tableModel.個人未存在件数++;
                        rs.MoveNext();
                        continue;
                    }

                        // 個人雇用保険
                        rsErh.Seek("=",
                                EDB_CD, KJN_CD,
                                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                        // The earlier-period record is added only when a matching row exists, the
                        // prior category field on the base row is non-blank after cleaning, and
                        // the acquisition date is a valid database date; otherwise only the
                        // current record below is produced.
                        if (!rsErh.NoMatch && RemoveSpChar(rs.Fields["雇保被保険者区分前"].Value) != "" &&
                                NsCheck.IsDBDate(rsErh.Fields["雇保資格取得年月日"].Value))
                        {
                            newModel = new KjnKohoInfoModel();
                            newModel.CustomerId = this.RemoveSpChar(userModel.CustomerId);
                            newModel.事業所SEQ = EDB_ID;
                            newModel.個人SEQ = KJN_ID;
                            newModel.適用開始日 = "18000101";
                            // The earlier period runs from the fixed start string to one day
                            // before acquisition, so it ends just before the current record's
                            // start.
                            newModel.適用終了日 = this.GetDateString(NsConvert.toDateTime(rsErh.Fields["雇保資格取得年月日"].Value).AddDays(-1));
                            // Acquisition reason 5 is rewritten as 4; any other value, including
                            // blank, is copied unchanged.
                            if (RemoveSpChar(rsErh.Fields["雇保資格取得原因"].Value) != "5")
                            {
                                newModel.雇保資格取得原因 = this.RemoveSpChar(rsErh.Fields["雇保資格取得原因"].Value);
                            }
                            else
                            {
                                newModel.雇保資格取得原因 = "4";
                            }

                            newModel.雇保資格取得区分 = this.RemoveSpChar(rsErh.Fields["雇保資格取得区分"].Value);
                            newModel.雇保職種 = this.RemoveSpChar(rsErh.Fields["雇保職種新"].Value);
                            // Employment form comes from the base row and the category from its
                            // prior-value field, unlike the current record, which uses the present
                            // 雇保被保険者区分.
                            newModel.雇保雇用形態 = this.RemoveSpChar(rs.Fields["雇用形態"].Value);
                                newModel.雇保被保険者区分 = this.RemoveSpChar(rs.Fields["雇保被保険者区分前"].Value);
                                newModel.雇保区分 = this.RemoveSpChar(rs.Fields["雇保区分"].Value);
                            newModel.被保険者番号1 = this.ConvertNarrow(rsErh.Fields["被保険者番号１"].Value);
                            newModel.被保険者番号2 = this.ConvertNarrow(rsErh.Fields["被保険者番号２"].Value);
                            newModel.被保険者番号3 = this.ConvertNarrow(rsErh.Fields["被保険者番号３"].Value);
                            newModel.管轄区分 = this.RemoveSpChar(rsErh.Fields["管轄区分"].Value);

                            // Maps the source letter codes to two-digit codes (A to 01, B to 02, C
                            // to 04, D to 11); any other value, including blank, becomes an empty
                            // string.
                            switch (this.RemoveSpChar(rsErh.Fields["取得被保険者種類"].Value))
                            {
                                case "A":
                                    { newModel.取得被保険者種類 = "01"; break; }
                                case "B":
                                    { newModel.取得被保険者種類 = "02"; break; }
                                case "C":
                                    { newModel.取得被保険者種類 = "04"; break; }
                                case "D":
                                    { newModel.取得被保険者種類 = "11"; break; }
                                default:
                                    { newModel.取得被保険者種類 = ""; break; }
                            }
                            // Time, minute and wage fields go through NsConvert.toInt, while text
                            // fields are only cleaned, and the insured numbers and occupation code
                            // are also narrowed by ConvertNarrow.
                            newModel.雇保取得時_所定労働時 = NsConvert.toInt(rsErh.Fields["取得週所定労働時"].Value);
                            newModel.雇保取得時_所定労働分 = NsConvert.toInt(rsErh.Fields["取得週所定労働分"].Value);
                            newModel.雇保取得時_支払態様 = this.RemoveSpChar(rsErh.Fields["支払態様"].Value);
                            newModel.雇保取得時_賃金月額 = NsConvert.toInt(rsErh.Fields["賃金月額"].Value);
                            newModel.雇保取得時_職種コード = this.ConvertNarrow(rsErh.Fields["雇保職種新"].Value);
                            newModel.雇保取得時_就職経路 = this.RemoveSpChar(rsErh.Fields["就職経路"].Value);
                            // The fixed-term flag is inverted: a source value of 2 becomes 1, and
                            // every other value, blank included, becomes 2.
                            if (this.RemoveSpChar(rsErh.Fields["雇用期間定め"].Value) == "2")
                            {
                                newModel.雇保取得時_雇用期間定め = "1";
                            }
                            else
                            {
                                newModel.雇保取得時_雇用期間定め = "2";
                            }
                            newModel.雇保取得時_雇用期間開始 = this.GetDateString(rsErh.Fields["雇用期間開始"].Value);
                            // End dates pass the extra "H" argument to GetDateString, while start
                            // dates use the single-argument form.
                            newModel.雇保取得時_雇用期間終了 = this.GetDateString(rsErh.Fields["雇用期間終了"].Value, "H");
                            newModel.雇保取得時_契約更新有無 = this.RemoveSpChar(rsErh.Fields["契約更新条項有無"].Value);
                            newModel.雇保喪失時_所定労働時 = NsConvert.toInt(rsErh.Fields["喪失週所定労働時"].Value);
                            newModel.雇保喪失時_所定労働分 = NsConvert.toInt(rsErh.Fields["喪失週所定労働分"].Value);
                            newModel.雇保喪失時_原因 = this.RemoveSpChar(rsErh.Fields["雇保資格喪失原因"].Value);
                            newModel.雇保喪失時_事情 = this.RemoveSpChar(rsErh.Fields["雇保資格喪失事情"].Value);

                            // Audit fields are filled from the run's shared UpdateDt and UserId,
                            // so every model built in one call carries the same creation and
                            // update stamp.
                            newModel.事業所労保SEQ = 0;
                            newModel.削除フラグ = "0";
                            newModel.削除日時 = DateTime.MinValue;
                            newModel.削除者ID = "";
                            newModel.作成日時 = this.UpdateDt;
                            newModel.作成者ID = this.UserId;
                            newModel.更新日時 = this.UpdateDt;
                            newModel.更新者ID = this.UserId;
                            dt.Add(newModel);
                        }

                        // The current record is built for every row that passed the id checks,
                        // with or without a matching insurance row. It starts with blanks, zeros
                        // and the fixed date range, which stay in place when there is no match.
                        newModel = new KjnKohoInfoModel();
                        newModel.CustomerId = this.RemoveSpChar(userModel.CustomerId);
                        newModel.事業所SEQ = EDB_ID;
                        newModel.個人SEQ = KJN_ID;
                        newModel.適用開始日 = "18000101";
                        newModel.適用終了日 = "99999999";

                        newModel.雇保資格取得原因 = "";
                        newModel.雇保資格取得区分 = "";
                        newModel.雇保職種 = "";
                        newModel.雇保雇用形態 = this.RemoveSpChar(rs.Fields["雇用形態"].Value);
                            // Here the present insured category is used, not the prior value used
                            // by the earlier-period record.
                            newModel.雇保被保険者区分 = this.RemoveSpChar(rs.Fields["雇保被保険者区分"].Value);
                            newModel.雇保区分 = this.RemoveSpChar(rs.Fields["雇保区分"].Value);

                        newModel.被保険者番号1 = "";
                        newModel.被保険者番号2 = "";
                        newModel.被保険者番号3 = "";
                        newModel.管轄区分 = "";
                        newModel.取得被保険者種類 = "";
                        newModel.雇保取得時_所定労働時 = 0;
                        newModel.雇保取得時_所定労働分 = 0;
                        newModel.雇保取得時_支払態様 = "";
                        newModel.雇保取得時_賃金月額 = 0;
                        newModel.雇保取得時_職種コード = "";
                        newModel.雇保取得時_就職経路 = "";
                        newModel.雇保取得時_雇用期間定め = "";
                        newModel.雇保取得時_雇用期間開始 = "";
                        newModel.雇保取得時_雇用期間終了 = "";
                        newModel.雇保取得時_契約更新有無 = "";
                        newModel.雇保喪失時_所定労働時 = 0;
                        newModel.雇保喪失時_所定労働分 = 0;
                        newModel.雇保喪失時_原因 = "";
                        newModel.雇保喪失時_事情 = "";
                        // NoMatch still reflects the Seek done for this row, so the insurance
                        // fields are copied only when that lookup succeeded.
                        if (!rsErh.NoMatch)
                        {
                            // With a match, the period starts on the acquisition date and stays
                            // open-ended unless a valid loss date exists, in which case that date
                            // closes it.
                            newModel.適用開始日 = this.GetDateString(rsErh.Fields["雇保資格取得年月日"].Value);
                            newModel.適用終了日 = "99999999";
                            if (NsCheck.IsDBDate(rsErh.Fields["雇保資格喪失年月日"].Value))
                            {
                                newModel.適用終了日 = this.GetDateString(rsErh.Fields["雇保資格喪失年月日"].Value, "H");
                            }
                            // The same reason, letter-code and fixed-term conversions as in the
                            // earlier-period record are applied, so both records stay consistent.
                            if (this.RemoveSpChar(rsErh.Fields["雇保資格取得原因"].Value) != "5")
                            {
                                newModel.雇保資格取得原因 = this.RemoveSpChar(rsErh.Fields["雇保資格取得原因"].Value);
                            }
                            else
                            {
                                newModel.雇保資格取得原因 = "4";
                            }

                            newModel.雇保資格取得区分 = this.RemoveSpChar(rsErh.Fields["雇保資格取得区分"].Value);
                            newModel.雇保職種 = this.RemoveSpChar(rsErh.Fields["雇保職種新"].Value);
                            newModel.被保険者番号1 = this.ConvertNarrow(rsErh.Fields["被保険者番号１"].Value);
                            newModel.被保険者番号2 = this.ConvertNarrow(rsErh.Fields["被保険者番号２"].Value);
                            newModel.被保険者番号3 = this.ConvertNarrow(rsErh.Fields["被保険者番号３"].Value);
                            newModel.管轄区分 = this.RemoveSpChar(rsErh.Fields["管轄区分"].Value);

                            switch (this.RemoveSpChar(rsErh.Fields["取得被保険者種類"].Value))
                            {
                                case "A":
                                    { newModel.取得被保険者種類 = "01"; break; }
                                case "B":
                                    { newModel.取得被保険者種類 = "02"; break; }
                                case "C":
                                    { newModel.取得被保険者種類 = "04"; break; }
                                case "D":
                                    { newModel.取得被保険者種類 = "11"; break; }
                                default:
                                    { newModel.取得被保険者種類 = ""; break; }
                            }
                            newModel.雇保取得時_所定労働時 = NsConvert.toInt(rsErh.Fields["取得週所定労働時"].Value);
                            newModel.雇保取得時_所定労働分 = NsConvert.toInt(rsErh.Fields["取得週所定労働分"].Value);
                            newModel.雇保取得時_支払態様 = this.RemoveSpChar(rsErh.Fields["支払態様"].Value);
                            newModel.雇保取得時_賃金月額 = NsConvert.toInt(rsErh.Fields["賃金月額"].Value);
                            newModel.雇保取得時_職種コード = this.ConvertNarrow(rsErh.Fields["雇保職種新"].Value);
                            newModel.雇保取得時_就職経路 = this.RemoveSpChar(rsErh.Fields["就職経路"].Value);
                            if (this.RemoveSpChar(rsErh.Fields["雇用期間定め"].Value) == "2")
                            {
                                newModel.雇保取得時_雇用期間定め = "1";
                            }
                            else
                            {
                                newModel.雇保取得時_雇用期間定め = "2";
                            }
                            newModel.雇保取得時_雇用期間開始 = this.GetDateString(rsErh.Fields["雇用期間開始"].Value);
                            newModel.雇保取得時_雇用期間終了 = this.GetDateString(rsErh.Fields["雇用期間終了"].Value, "H");
                            newModel.雇保取得時_契約更新有無 = this.RemoveSpChar(rsErh.Fields["契約更新条項有無"].Value);
                            newModel.雇保喪失時_所定労働時 = NsConvert.toInt(rsErh.Fields["喪失週所定労働時"].Value);
                            newModel.雇保喪失時_所定労働分 = NsConvert.toInt(rsErh.Fields["喪失週所定労働分"].Value);
                            newModel.雇保喪失時_原因 = this.RemoveSpChar(rsErh.Fields["雇保資格喪失原因"].Value);
                            newModel.雇保喪失時_事情 = this.RemoveSpChar(rsErh.Fields["雇保資格喪失事情"].Value);
                        }

                        newModel.事業所労保SEQ = 0;
                        newModel.削除フラグ = "0";
                        newModel.削除日時 = DateTime.MinValue;
                        newModel.削除者ID = "";
                        newModel.作成日時 = this.UpdateDt;
                        newModel.作成者ID = this.UserId;
                        newModel.更新日時 = this.UpdateDt;
                        newModel.更新者ID = this.UserId;
                        // Adding before MoveNext keeps the output order by KEY1, with any
                        // earlier-period record directly ahead of the current record for the same
                        // person.
                        dt.Add(newModel);
                        rs.MoveNext();
                    }
                    return dt;
                }
                catch
                {
                    // Exceptions reach the caller unchanged; the finally block still runs first.
                    throw;
                }
                finally
                {
                    // Errors from closing are swallowed so they cannot replace the returned list
                    // or an exception already on its way out. Each recordset is closed only if it
                    // was actually opened.
                    try
                    {
                        if (rs != null)
                            this._dao.RsClose(rs);
                        if (rsErh != null)
                            this._dao.RsClose(rsErh);
                    }
                    catch { }
                }
            }
            // Reached only when the guard failed, returning the list created at the start, which
            // is still empty.
            return dt;
        }
        #endregion
    }
}
