/*
 * Builds the monthly resident-tax deduction rows for every individual record by walking the
 * individual table in index order and looking up related business, saved-data, calendar and master
 * records. Each individual with a business record and non-zero sequence numbers gets a 12-slot
 * array of monthly amounts. The amounts come first from a saved comma list, then from the
 * calendar-derived pay month, then from the master's per-month flags, and finally from a fixed
 * default. Skipped records are counted on the table model. All recordsets are opened up front and
 * closed together in the finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using NLog;
using Ns.Common;
using Galvetix.TransCommon;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;

namespace TalteNix
{
    /// <summary>
    /// 計算システム転送
    /// </summary>
    public partial class Transfer
    {
        /// <summary>
        /// 年調詳細表_住民税控除額取得
        /// </summary>
        /// <returns></returns>
        public async Task<List<object>> getKjnResTaxDtlProc(TransferUserModel userModel, TransferTableModel tableModel)
        {
            var taxMonths = new List<object>();

            Galvetix.TransModel.KjnResTaxDtlModel kjnResTax = new Galvetix.TransModel.KjnResTaxDtlModel();

            //初期化
            if (this._dao == null || this._SHMSTR00DB == null || this._SHMSTR01DB == null || this._SHMSTR02DB == null || this._SHMSTR11DB == null)
            {
                // If any data-access handle is missing, the method opens no recordset and returns
                // an empty list.
                return taxMonths;
            }

            // The recordsets are declared outside the try so the finally block can close whichever
            // of them were opened before a failure.
            DAO.Recordset rs = null;
            DAO.Recordset rsKj = null;
            DAO.Recordset rsPa = null;
            DAO.Recordset rsCa = null;
            DAO.Recordset rsMa = null;

            try
            {
                //DAO
                rs = this._dao.RsOpen(this._SHMSTR01DB, "事業所基本", null, "KEY1");
                this._dao.Index(rs, "KEY1");

                rsKj = this._dao.RsOpen(this._SHMSTR02DB, "個人基本", null, "KEY1");
                this._dao.Index(rsKj, "KEY1");

                rsPa = this._dao.RsOpen(this._SHMSTR11DB, "個人保存テーブル", null, "KEY1");
                this._dao.Index(rsPa, "KEY1");

                rsCa = this._dao.RsOpen(this._SHMSTR01DB, "事業所カレンダー", null, "KEY1");
                this._dao.Index(rsCa, "KEY1");

                rsMa = this._dao.RsOpen(this._SHMSTR00DB, "住民税控除マスター", null, "KEY1");
                this._dao.Index(rsMa, "KEY1");

                var count = 0;

                // Seeking above zero on KEY1 places the cursor on the first individual record, and
                // the loop below visits them in index order until the seek or a MoveNext runs off
                // the end.
                rsKj.Seek(">", 0);
                while (rsKj.NoMatch == false && rsKj.EOF == false)
                {
                    // The running count only drives a trace message every 1000 records, for
                    // example at 1000 and 2000.
                    count++;
                    if (count % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{count}\"件");
                    }
                    string jigyoCode = RemoveSpChar(rsKj.Fields["事業所コード"].Value);
                    string kojinCode = RemoveSpChar(rsKj.Fields["個人コード"].Value);

                                    // This seek also leaves the business record current, and its
                                    // pay-day fields are read later when the calendar branch
                                    // computes the pay date, so it must stay before that branch.
                                    rs.Seek("=", jigyoCode);
                                    if (rs.NoMatch)
                                    {
                                        tableModel.事業所未存在件数++;
                                        // Every skip path advances the individual cursor before
                                        // continue, otherwise the loop would revisit the same
                                        // record forever.
                                        rsKj.MoveNext();
                                        continue;
                                    }
                                    // A zero result is treated the same as a missing business
                                    // record and is counted under the same counter.
                                    int nSeqJigyo = (int)GetNumberingInfo("JG01", 0, jigyoCode, null, null, null, null);
                                    if (nSeqJigyo == 0)
                                    {
                                        tableModel.事業所未存在件数++;
                                        rsKj.MoveNext();
                                        continue;
                                    }
                                    int nSeqKojin = (int)GetNumberingInfo("KJ01", 0, jigyoCode, kojinCode, null, null, null);
                                    if (nSeqKojin == 0)
                                    {
                                        tableModel.個人未存在件数++;
                                        rsKj.MoveNext();
                                        continue;
                                    }
                                    object[] GetuWariAry = null;
                                    // Saved per-individual data takes priority, but only when its
                                    // first data field splits into exactly 12 comma-separated
                                    // parts. Any other count discards it and falls through to the
                                    // derived amounts.
                                    rsPa.Seek("=", jigyoCode, kojinCode, "JUUMINZEI", 1);
                                    if (rsPa.NoMatch == false)
                                    {
                                        // Split returns strings, so in this case the slots hold
                                        // text that is converted to integers only when the rows
                                        // are built.
                                        GetuWariAry = RemoveSpChar(rsPa.Fields["データ1"].Value).Split(',');
                                        if (GetuWariAry.Length != 12)
                                        {
                                            GetuWariAry = null;
                                        }
                                    }
                                    if (GetuWariAry == null)
                                    {
                                        GetuWariAry = new object[12];

                                        // When the business calendar record exists, the pay month
                                        // is derived from it. A two-digit month taken from that
                                        // record is appended to the hard-coded year to form a
                                        // year-month key.
                                        rsCa.Seek("=", jigyoCode, "180001");
                                        if (rsCa.NoMatch == false)
                                        {
                                            string key = "2025" + NsConvert.toInt(rsCa.Fields["労働時間15"].Value).ToString("00");
                                            // The cutoff date comes from that key plus the
                                            // business closing day and month-display setting. The
                                            // pay date is then computed from the pay-day and
                                            // pay-month settings, and only its month is used
                                            // below.
                                            DateTime cutoffDate = KyUtil.GetCutoffDateFromPayYm(key, RemoveSpChar(rs.Fields["給与締日"].Value), RemoveSpChar(rs.Fields["給与月度表示"].Value));
                                            DateTime payDate = KyUtil.GetPayDate(RemoveSpChar(rs.Fields["給与支払日"].Value), RemoveSpChar(rs.Fields["給与支払月区分"].Value), cutoffDate);
                                            for (int i = 0; i < GetuWariAry.Length; i++)
                                            {
                                                // Index i stands for month i + 6, wrapping past
                                                // December into January to May, so only the slot
                                                // whose month equals the pay date's month receives
                                                // the fractional amount.
                                                if ((i + 6 - 1) % 12 + 1 == payDate.Month)
                                                {
                                                    GetuWariAry[i] = NsConvert.toInt(rsKj.Fields["住民税端数控除額"].Value);
                                                }
                                                else
                                                {
                                                    GetuWariAry[i] = NsConvert.toInt(rsKj.Fields["住民税通常控除額"].Value);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Without a calendar record, the master row for the
                                            // year supplies flags in fields named with the
                                            // two-digit value i + 1. A flag of "1" selects the
                                            // normal amount, "2" selects the fractional amount,
                                            // and any other value yields 0 for that slot.
                                            rsMa.Seek("=", "2025");
                                            if (rsMa.NoMatch == false)
                                            {
                                                for (int i = 0; i < GetuWariAry.Length; i++)
                                                {
                                                    if (RemoveSpChar(rsMa.Fields["月" + (i + 1).ToString("00")].Value) == "1")
                                                    {
                                                        GetuWariAry[i] = NsConvert.toInt(rsKj.Fields["住民税通常控除額"].Value);
                                                    }
                                                    else if (RemoveSpChar(rsMa.Fields["月" + (i + 1).ToString("00")].Value) == "2")
                                                    {
                                                        GetuWariAry[i] = NsConvert.toInt(rsKj.Fields["住民税端数控除額"].Value);
                                                    }
                                                    else
                                                    {
                                                        GetuWariAry[i] = 0;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // When neither the calendar nor the master row is
                                                // found, slot 0 gets the fractional amount and slots
                                                // 1 to 11 get the normal amount.
                                                GetuWariAry[0] = NsConvert.toInt(rsKj.Fields["住民税端数控除額"].Value);
                                                for (int i = 1; i < GetuWariAry.Length; i++)
                                                {
                                                    GetuWariAry[i] = NsConvert.toInt(rsKj.Fields["住民税通常控除額"].Value);
                                                }
                                            }
                                        }
                                    }
                                    // Every branch leaves exactly 12 filled slots, so each
                                    // individual that passed the checks yields 12 rows.
                                    for (int i = 0; i < GetuWariAry.Length; i++)
                                    {
                                        kjnResTax = new Galvetix.TransModel.KjnResTaxDtlModel();
                                        kjnResTax.CustomerId = RemoveSpChar(userModel.CustomerId);
                                        kjnResTax.事業所SEQ = nSeqJigyo;
                                        kjnResTax.個人SEQ = nSeqKojin;
                                        kjnResTax.年度 = "2025";
                                        // Slot i maps to month i + 6. For example, i = 0 gives 06
                                        // of the fiscal year, i = 6 gives 12, and i = 7 gives 13,
                                        // which becomes 01 of the following year.
                                        int month = i + 6;
                                        if (month > 12)
                                        {
                                            month -= 12;
                                            kjnResTax.対象年月 = "2026" + month.ToString("00");
                                        }
                                        else
                                        {
                                            kjnResTax.対象年月 = kjnResTax.年度 + month.ToString("00");
                                        }
                                        kjnResTax.月割額 = NsConvert.toInt(GetuWariAry[i]);
                                        // New rows are marked not deleted, with the minimum date
                                        // and an empty ID as the deletion placeholders.
                                        kjnResTax.削除フラグ = "0";
                                        kjnResTax.削除日時 = DateTime.MinValue;
                                        kjnResTax.削除者ID = "";
                                        // Creation and update audit values come from the shared
                                        // UpdateDt and UserId members, so every row from one call
                                        // carries the same timestamp and user.
                                        kjnResTax.作成日時 = UpdateDt;
                                        kjnResTax.作成者ID = UserId;
                                        kjnResTax.更新日時 = UpdateDt;
                                        kjnResTax.更新者ID = UserId;
                                        taxMonths.Add(kjnResTax);
                                    }
                                    // This advance is reached only after all 12 rows for the
                                    // current individual have been added.
                                    rsKj.MoveNext();
                }
            }
            finally
            {
                // Each opened recordset is closed in turn. Errors while closing are discarded, so
                // they do not replace an exception already leaving the try block.
                try
                {
                    if (rs != null) this._dao.RsClose(rs);
                    if (rsKj != null) this._dao.RsClose(rsKj);
                    if (rsPa != null) this._dao.RsClose(rsPa);
                    if (rsCa != null) this._dao.RsClose(rsCa);
                    if (rsMa != null) this._dao.RsClose(rsMa);
                }
                catch (Exception)
                {
                }
            }
            // The list holds 12 rows per accepted individual, in individual-index order.
            return taxMonths;
        }

    }
}
