/*
 * Builds the carry-over records for employees aged 70 and over by walking every 個人基本 record in
 * KEY1 order and pairing each with its 個人社会保険 record on the same office and person codes. Each
 * record must first resolve to a nonzero office sequence and a nonzero person sequence through
 * GetNumberingInfo. Records that fail are only tallied on tableModel. Matched insurance data
 * overrides placeholder dates and zero amounts, audit fields come from UpdateDt and UserId, and
 * both recordsets are closed however the loop ends.
 */
using System;
using System.Collections.Generic;
using NLog;
using System.Threading.Tasks;
using Ns.Common;
using DAO;
using Galvetix.ShUtility;
using Galvetix.TransModel;
using Galvetix.Utility;
using Microsoft.VisualBasic;

namespace TalteNix
{
    /// <summary>
    /// 70歳以上被用者の引き継ぎ(70歳以上旧引き継ぎ)
    /// </summary>
    public partial class Transfer
    {
        /// <summary>
        /// 個人基本データ＋個人社会保険データを取得
        /// </summary>
        /// <returns>70歳以上被用者の引き継ぎ情報</returns>
        private async Task<List<object>> GetKjnKonenOldInfoList(TransferTableModel tableModel, TransferUserModel userModel)
        {
            var kjnKonenOldInfoModels = new List<object>();
            // Without the DAO or database the caller gets an empty list and no counters on
            // tableModel are touched.
            if (_dao == null || _SHMSTR02DB == null)
                return kjnKonenOldInfoModels;

            var kjnKonenOldInfoModel = new KjnKonenOldInfoModel();

            DAO.Recordset kojinKihon = null;
            DAO.Recordset kojinShakaiHoken = null;
            var officeSeq = 0;
            var seikyusakiSeq = 0;
            string jigyoshoCode;
            string kojinCode;   
            var readCount = 0;

            try
            {
                kojinKihon = _dao.RsOpen(_SHMSTR02DB, "個人基本", null, "KEY1");
                // Seek works against the active index, so each recordset is set to KEY1 before it
                // is searched.
                _dao.Index(kojinKihon, "KEY1");
                kojinShakaiHoken = _dao.RsOpen(_SHMSTR02DB, "個人社会保険", null, "KEY1");
                _dao.Index(kojinShakaiHoken, "KEY1");

                // Positions on the first record whose key is greater than 0. The loop ends when
                // that seek fails or the cursor passes the last record.
                kojinKihon.Seek(">", 0);

                while (!kojinKihon.NoMatch && !kojinKihon.EOF)
                {
                    readCount++;
                    // Logs a trace at every thousandth record read, for example at 1000 and 2000,
                    // including records that are later skipped.
                    if (readCount % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{readCount}\"件");
                    }

                    jigyoshoCode = RemoveSpChar(kojinKihon.Fields["事業所コード"].Value);
                    kojinCode = RemoveSpChar(kojinKihon.Fields["個人コード"].Value);

                    // 事業所が存在するか確認
                    officeSeq = (int)GetNumberingInfo("JG01", 0, jigyoshoCode);
                    // Each skip path advances the cursor before continue; otherwise the loop would
                    // reread the same record forever.
                    if (officeSeq == 0)
                    {
                        tableModel.事業所未存在件数++;
                        kojinKihon.MoveNext();
                        continue;
                    }
                    
                    // 個人が存在するか確認
                    seikyusakiSeq = (int)GetNumberingInfo("KJ01", 0, jigyoshoCode, kojinCode);
                    if (seikyusakiSeq == 0)
                    {
                        tableModel.個人未存在件数++;
                        kojinKihon.MoveNext();
                        continue;
                    }

                    // 個人社会保険取得
                    kojinShakaiHoken.Seek("=", jigyoshoCode, kojinCode);

                    // A fresh model per record keeps every list entry a separate object. Without
                    // an insurance row it keeps 18000101, 99999999 and zero amounts.
                    kjnKonenOldInfoModel = new KjnKonenOldInfoModel
                    {
                        CustomerId = RemoveSpChar(userModel.CustomerId),
                        事業所SEQ = officeSeq,
                        個人SEQ = seikyusakiSeq,
                        該当年月日 = "18000101",
                        不該当年月日 = "99999999",
                        七十歳以上被用者区分 = RemoveSpChar(kojinKihon.Fields["被用者区分"].Value),
                        七十歳到達時_賃金 = 0,
                        七十歳到達時_現物 = 0,
                        七十歳到達時_4回以上賞与 = 0,
                    };

                    if (!kojinShakaiHoken.NoMatch)
                    {
                        kjnKonenOldInfoModel.該当年月日 = GetDateString(kojinShakaiHoken.Fields["70歳以上被用者該当年月日"].Value);
                        // The end date is converted with an extra "H" argument, which the start
                        // date does not get.
                        kjnKonenOldInfoModel.不該当年月日 = GetDateString(kojinShakaiHoken.Fields["70歳以上被用者不該当年月日"].Value, "H");
                        kjnKonenOldInfoModel.七十歳到達時_賃金 = NsConvert.toInt(kojinShakaiHoken.Fields["70歳到達時通貨"].Value);
                        kjnKonenOldInfoModel.七十歳到達時_現物 = NsConvert.toInt(kojinShakaiHoken.Fields["70歳到達時現物"].Value);
                        kjnKonenOldInfoModel.七十歳到達時_4回以上賞与 = NsConvert.toInt(kojinShakaiHoken.Fields["70歳到達時賞与額"].Value);
                    }

                    // Every record is written as not deleted, with empty deleter fields.
                    kjnKonenOldInfoModel.削除フラグ = "0";
                    kjnKonenOldInfoModel.削除日時 = DateTime.MinValue;
                    kjnKonenOldInfoModel.削除者ID = "";
                    // Creation and update stamps share one UpdateDt and UserId, so all records
                    // from this run carry the same values.
                    kjnKonenOldInfoModel.作成日時 = UpdateDt;
                    kjnKonenOldInfoModel.作成者ID = UserId;
                    kjnKonenOldInfoModel.更新日時 = UpdateDt;
                    kjnKonenOldInfoModel.更新者ID = UserId;

                    kjnKonenOldInfoModels.Add(kjnKonenOldInfoModel);

                    kojinKihon.MoveNext();
                }
                return kjnKonenOldInfoModels;
            }
            catch
            {
                // Rethrowing keeps the original exception; the finally block below still closes
                // both recordsets first.
                throw;
            }
            finally
            {
                // Errors raised while closing are swallowed, so they cannot replace an exception
                // already in flight or discard a finished list.
                try
                {
                    if (kojinKihon != null)
                        _dao.RsClose(kojinKihon);
                    if (kojinShakaiHoken != null)
                        _dao.RsClose(kojinShakaiHoken);
                }
                catch { }
            }
        }
    }
}
