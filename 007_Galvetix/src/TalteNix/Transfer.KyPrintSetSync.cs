/*
 * Builds one KyPrintSetSyncModel per row of the 給与明細書印刷 table, read through the KEY1 index from
 * the first key above 0. Each row's office code and pay-structure group code are turned into
 * sequence numbers by GetNumberingInfo. Rows whose lookup returns 0 are skipped and counted on
 * tableModel. Kept rows are stamped with UpdateDt and UserId, and the recordset is closed in
 * finally whether reading succeeds or throws.
 */
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using NLog;
using Ns.Common;
using Galvetix.ShUtility;
using Galvetix.TransModel;
using Galvetix.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Threading.Tasks;
using static Ns.Common.NsConvert;
#pragma warning disable CS8632

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// 給与明細書印刷設定取込
        /// </summary>
        /// <param name="tableModel"></param>
        /// <param name="userModel"></param>
        /// <returns></returns>
        public async Task<List<object>> GetSyncComKyuuyoMeisaiModel(TransferTableModel tableModel, TransferUserModel userModel)
        {
            var lstResults = new List<object>();

            // Without both the DAO helper and the database handle, an empty list is returned
            // instead of an exception.
            if (_dao == null || _SHMSTR03DB == null)
                return lstResults;

            DAO.Recordset? rsKMEISAI = null;

            try
            {
                rsKMEISAI = _dao.RsOpen(_SHMSTR03DB, "給与明細書印刷", null, "KEY1");
                _dao.Index(rsKMEISAI, "KEY1");
                // Positions on the first record whose KEY1 exceeds 0; if none exists, NoMatch ends
                // the loop immediately.
                rsKMEISAI.Seek(">", 0);
                var recordCount = 0;
    
                while (!rsKMEISAI.NoMatch && !rsKMEISAI.EOF)
                {
                    recordCount++;
                    // Logs progress only at multiples of 1000, e.g. after the 1000th and 2000th
                    // records.
                    if (recordCount % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{recordCount}\"件");
                    }

                    string jigsDaicd = RemoveSpChar(rsKMEISAI.Fields["事業所コード"].Value);
                    // Formats the group code as two digits, e.g. 5 becomes "05", to match the key
                    // used in the JG10 lookup.
                    string taikeiGroupCd = NsConvert.toInt(rsKMEISAI.Fields["給与体系コード"].Value).ToString("00");

                    // A result of 0 means the office is not found. MoveNext must run before
                    // continue, or the loop would revisit the same record forever.
                    int ofceSeq = (int)GetNumberingInfo("JG01", 0, jigsDaicd, null, null, null, null);
                    if (ofceSeq == 0)
                    {
                        tableModel.事業所未存在件数++;
                        rsKMEISAI.MoveNext();
                        continue;
                    }

                    int taikeiGrpSeq = (int)GetNumberingInfo("JG10", 0, jigsDaicd, taikeiGroupCd, null, null, null);
                    if (taikeiGrpSeq == 0)
                    {
                        tableModel.その他未存在件数++;
                        rsKMEISAI.MoveNext();
                        continue;
                    }
    
                    var model = new KyPrintSetSyncModel();
                    model.CustomerId = RemoveSpChar(userModel.CustomerId);
                    model.事業所SEQ = ofceSeq;
                    model.体系グループSEQ = taikeiGrpSeq;
                    model.リストID = RemoveSpChar(rsKMEISAI.Fields["リストＩＤ"].Value);
                    model.リスト位置 = RemoveSpChar(rsKMEISAI.Fields["リスト位置"].Value);
                    model.項目分類 = RemoveSpChar(rsKMEISAI.Fields["項目分類"].Value);
                    model.項目番号 = NsConvert.toInt(rsKMEISAI.Fields["項目番号"].Value);
                    model.項目名称印字 = RemoveSpChar(rsKMEISAI.Fields["項目名称印字"].Value);
                    model.項目表題印字 = RemoveSpChar(rsKMEISAI.Fields["項目表題印字"].Value);
                    model.項目内容印字 = RemoveSpChar(rsKMEISAI.Fields["項目内容印字"].Value);
                    // This property is filled from the 給与項目印字内容 field, not from a field of the
                    // same name.
                    model.項目内容印字方法 = RemoveSpChar(rsKMEISAI.Fields["給与項目印字内容"].Value);
                    model.台帳項目名 = RemoveSpChar(rsKMEISAI.Fields["台帳項目名"].Value);
                    model.台帳計算式 = RemoveSpChar(rsKMEISAI.Fields["台帳計算式"].Value);
                    model.台帳計算式２ = RemoveSpChar(rsKMEISAI.Fields["台帳計算式２"].Value);
                    // Creation and update stamps get identical values because each row is inserted
                    // fresh.
                    model.作成日時 = UpdateDt;
                    model.作成者ID = UserId;
                    model.更新日時 = UpdateDt;
                    model.更新者ID = UserId;
                    lstResults.Add(model);
                    rsKMEISAI.MoveNext();
                }
                return lstResults;
            }
            catch
            {
                // Rethrows with the original stack trace intact.
                throw;
            }
            finally
            {
                if (rsKMEISAI != null)
                {
                    try
                    {
                        // Close failures are swallowed so they cannot replace the returned list or
                        // the exception already in flight.
                        _dao.RsClose(rsKMEISAI);
                    }
                    catch { }
                }
            }
        }
    }
}
