/*
 * Builds a list of KyKjnFixModel records from two source tables, 個人給与固定 and 個人諸手当諸控除. Each source
 * row is resolved into office, person, pay-system group and item sequence numbers through
 * GetNumberingInfo. Rows whose keys cannot be resolved are skipped and counted on the
 * TransferTableModel counters. The 個人基本 table is used only to find each row's 給与体系コード. All three
 * record sets are opened up front and closed in the finally block, even when an exception is
 * thrown.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using NLog.LayoutRenderers;
using System;
using System.Windows.Forms;
using System.IO.Compression;
using System.Threading.Tasks;
using System.Collections.Generic;
using Galvetix.ShUtility;
using Ns.Common;
using DAO;
using Galvetix.TransModel;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.CodeAnalysis;

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// Returns the collected models as plain objects: one per resolved 個人給与固定 row, plus one per
        /// resolved, nonzero amount slot of each 個人諸手当諸控除 row.
        /// </summary>
        private async Task<List< object>> MasSaKyKjnFixDao(TransferUserModel userModel, TransferTableModel tableModel)
        {
            List<object> list = new List<object>();
            Recordset rsKojin = null;
            Recordset? rsKyuyFix = null;
            Recordset? rsSyotate = null;
            // If the DAO or either database handle is missing, returns the empty list without
            // opening anything, so the caller sees the same result as a source with no rows.
            if (_dao == null || _SHMSTR02DB == null || _SHMSTR03DB == null)
            {
                return list;
            }

            try
            {
                KyKjnFixModel model;

                int JigyoModelSEQ = 0;
                int KojinModelSEQ = 0;
                int TaikeModelSEQ = 0;
                int KomokuModelSEQ = 0;
                string? JigyoCode;
                string? KojinCode;
                string? TaikeCode;
                int key = 0;

                // 個人基本 comes from _SHMSTR02DB while the other two come from _SHMSTR03DB; each is
                // indexed on KEY1 so the later Seek calls run against that index.
                rsKojin = _dao.RsOpen(_SHMSTR02DB, "個人基本", null, "KEY1");
                _dao.Index(rsKojin, "KEY1");
                rsKyuyFix = _dao.RsOpen(_SHMSTR03DB, "個人給与固定", null, "KEY1");
                _dao.Index(rsKyuyFix, "KEY1");
                rsSyotate = _dao.RsOpen(_SHMSTR03DB, "個人諸手当諸控除", null, "KEY1");
                _dao.Index(rsSyotate, "KEY1");

                //給与固定
                rsKyuyFix.Seek(">", 0);
                // Seeking ">" 0 places the cursor on the first record above key 0; the loop ends
                // when that seek found nothing or the cursor passes the last record.
                while (!rsKyuyFix.NoMatch && !rsKyuyFix.EOF)
                {
                    key = key + 1;
                    // Logs progress every 1000 rows read, e.g. at 1000, 2000 and 3000.
                    if ((key % 1000) == 0)
                    { _logger.Trace($"読込件数：\"{key}\"件"); }

                    //事業所参照キー
                    JigyoCode = RemoveSpChar(rsKyuyFix.Fields["事業所コード"].Value);

                    //個人参照キー
                    KojinCode = RemoveSpChar(rsKyuyFix.Fields["個人コード"].Value);

                    // A result of 0 means no mapping exists for the code. Every skip branch must
                    // call MoveNext before continue, or the loop would read the same row again
                    // forever.
                    JigyoModelSEQ = (int)GetNumberingInfo("JG01", 0, JigyoCode);
                    if (JigyoModelSEQ == 0)
                    {
                        //記録用
                        tableModel.事業所未存在件数 = tableModel.事業所未存在件数 + 1;
                        rsKyuyFix.MoveNext();
                        continue;
                    }

                    // The person mapping is keyed on both the office code and the person code.
                    KojinModelSEQ = (int)GetNumberingInfo("KJ01", 0, JigyoCode, KojinCode);
                    if (KojinModelSEQ == 0)
                    {
                        //記録用
                        tableModel.個人未存在件数 = tableModel.個人未存在件数 + 1;
                        rsKyuyFix.MoveNext();
                        continue;
                    }

                    //体系参照キー
                    rsKojin.Seek("=", rsKyuyFix.Fields["事業所コード"].Value, rsKyuyFix.Fields["個人コード"].Value);
                    // The seek uses the raw field values rather than the RemoveSpChar results, and
                    // a miss is counted as a missing person even though the KJ01 mapping
                    // succeeded.
                    if (rsKojin.NoMatch)
                    {
                        //記録用
                        tableModel.個人未存在件数 = tableModel.個人未存在件数 + 1;
                        rsKyuyFix.MoveNext();
                        continue;
                    }
                    // The pay-system code is converted to an integer and padded to two digits,
                    // e.g. 3 becomes "03", before it is used as part of the JG10 and item keys.
                    TaikeCode = NsConvert.toInt(rsKojin.Fields["給与体系コード"].Value).ToString("00");

                    TaikeModelSEQ = (int)GetNumberingInfo("JG10", 0, JigyoCode, TaikeCode);
                    if (TaikeModelSEQ == 0)
                    {
                        //記録用
                        tableModel.その他未存在件数 = tableModel.その他未存在件数 + 1;
                        rsKyuyFix.MoveNext();
                        continue;
                    }

                    //項目参照キー
                    string KomokuBunruiCode = RemoveSpChar(rsKyuyFix.Fields["項目分類"].Value);

                    // The item key combines office, two-digit pay-system code, item category and
                    // item number.
                    KomokuModelSEQ = (int)GetNumberingInfo("KY01", 0, JigyoCode, TaikeCode, KomokuBunruiCode, RemoveSpChar(rsKyuyFix.Fields["項目番号"].Value));
                    if (KomokuModelSEQ == 0)
                    {
                        //記録用
                        tableModel.その他未存在件数 = tableModel.その他未存在件数 + 1;
                        rsKyuyFix.MoveNext();
                        continue;
                    }

                    model = new KyKjnFixModel();
                    model.CustomerId = RemoveSpChar(userModel.CustomerId);
                    model.事業所SEQ = JigyoModelSEQ;
                    model.個人SEQ = KojinModelSEQ;
                    model.体系グループSEQ = TaikeModelSEQ;
                    model.項目SEQ = KomokuModelSEQ;
                    // The fixed value is read as a decimal.
                    model.給与個人固定値 = NsConvert.toDecimal(rsKyuyFix.Fields["値"].Value);

                    // New records are marked not deleted with an empty deleter and MinValue
                    // deletion time; created and updated stamps both take UpdateDt and UserId.
                    model.削除フラグ = "0";
                    model.削除日時 = DateTime.MinValue;
                    model.削除者ID = "";
                    model.作成日時 = UpdateDt;
                    model.作成者ID = UserId;
                    model.更新日時 = UpdateDt;
                    model.更新者ID = UserId;

                    list.Add(model);
                    rsKyuyFix.MoveNext();
                }

                //諸手当諸控除
                rsSyotate.Seek(">", 0);
                // This second pass does not advance key, so progress logging only reflects the
                // 個人給与固定 rows.
                while (!rsSyotate.NoMatch && !rsSyotate.EOF)
                {
                    //事業所参照キー
                    JigyoCode = RemoveSpChar(rsSyotate.Fields["事業所コード"].Value);

                    //個人参照キー
                    KojinCode = RemoveSpChar(rsSyotate.Fields["個人コード"].Value);

                    JigyoModelSEQ = (int)GetNumberingInfo("JG01", 0, JigyoCode);
                    if (JigyoModelSEQ == 0)
                    {
                        //記録用
                        tableModel.事業所未存在件数 = tableModel.事業所未存在件数 + 1;
                        rsSyotate.MoveNext();
                        continue;
                    }

                    KojinModelSEQ = (int)GetNumberingInfo("KJ01", 0, JigyoCode, KojinCode);
                    if (KojinModelSEQ == 0)
                    {
                        //記録用
                        tableModel.個人未存在件数 = tableModel.個人未存在件数 + 1;
                        rsSyotate.MoveNext();
                        continue;
                    }

                    //体系参照キー
                    rsKojin.Seek("=", rsSyotate.Fields["事業所コード"].Value, rsSyotate.Fields["個人コード"].Value);
                    if (rsKojin.NoMatch)
                    {
                        //記録用
                        tableModel.個人未存在件数 = tableModel.個人未存在件数 + 1;
                        rsSyotate.MoveNext();
                        continue;
                    }
                    TaikeCode = NsConvert.toInt(rsKojin.Fields["給与体系コード"].Value).ToString("00");

                    TaikeModelSEQ = (int)GetNumberingInfo("JG10", 0, JigyoCode, TaikeCode);

                    if (TaikeModelSEQ == 0)
                    {
                        //記録用
                        tableModel.その他未存在件数 = tableModel.その他未存在件数 + 1;
                        rsSyotate.MoveNext();
                        continue;
                    }

                    //項目参照キー
                    for (int i = 1; i <= 15; i++)
                    {
                        string KomokuBunruiCode = RemoveSpChar(rsSyotate.Fields["項目分類"].Value);

                        // The VARITEMNO lookup adds the slot number i to the item key. A miss
                        // skips only that slot, so one source row can add up to 15 to その他未存在件数.
                        KomokuModelSEQ = (int)GetNumberingInfo("VARITEMNO", 0, JigyoCode, TaikeCode, KomokuBunruiCode, RemoveSpChar(rsSyotate.Fields["項目番号"].Value), i);
                        if (KomokuModelSEQ == 0)
                        {
                            //記録用
                            tableModel.その他未存在件数 = tableModel.その他未存在件数 + 1;
                            // This continue moves to the next slot, not the next row, so no
                            // MoveNext is needed here.
                            continue;
                        }

                        // Slots whose amount converts to 0 produce no model; e.g. if 額03 is 0,
                        // slot 3 is skipped even when its item mapping exists.
                        if (NsConvert.toInt(rsSyotate.Fields["額" + i.ToString("00")].Value) != 0)
                        {
                            model = new KyKjnFixModel();
                            model.CustomerId = RemoveSpChar(userModel.CustomerId);
                            model.事業所SEQ = JigyoModelSEQ;
                            model.個人SEQ = KojinModelSEQ;
                            model.体系グループSEQ = TaikeModelSEQ;
                            model.項目SEQ = KomokuModelSEQ;
                            // Unlike the 個人給与固定 pass, the amount here is read through toInt.
                            model.給与個人固定値 = NsConvert.toInt(rsSyotate.Fields["額" + i.ToString("00")].Value);
                            model.削除フラグ = "0";
                            model.削除日時 = DateTime.MinValue;
                            model.削除者ID = "";
                            model.作成日時 = UpdateDt;
                            model.作成者ID = UserId;
                            model.更新日時 = UpdateDt;
                            model.更新者ID = UserId;
                            list.Add(model);
                        }
                    }
                    // The cursor advances only after all 15 slots of the row have been checked.
                    rsSyotate.MoveNext();
                }
                return list;
            }
            catch
            {
                // Rethrows with the original stack trace; the finally block still closes the
                // record sets.
                throw;
            }
            finally
            {
                // Each record set is closed only if it was opened, since an earlier RsOpen may
                // have thrown. Close errors are swallowed so they cannot replace the return value
                // or the original exception.
                try
                {
                    if (rsKyuyFix != null) _dao.RsClose(rsKyuyFix);
                    if (rsKojin != null) _dao.RsClose(rsKojin);
                    if (rsSyotate != null) _dao.RsClose(rsSyotate);
                }
                catch { }
            }
        }
    }
}
