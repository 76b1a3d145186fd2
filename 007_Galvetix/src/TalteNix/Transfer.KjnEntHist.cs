/*
 * Builds one KjnEntHistModel per row of the received 個人基本 table in _SHMSTR02DB, holding hire and
 * retirement dates and categories for the transfer. Rows are read in KEY1 order, and each row's
 * office and individual codes are resolved to sequence numbers through GetNumberingInfo. Rows
 * missing either number are tallied on tableModel and dropped. Kept rows take the customer id from
 * userModel and audit stamps from the shared UpdateDt and UserId. Once RsOpen returns a recordset,
 * it is closed through _dao on every exit.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using DAO;

using Galvetix.TransModel;

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// When _dao or _SHMSTR02DB is null, this yields an empty list and leaves the tableModel
        /// counters untouched.
        /// </summary>
        public async Task<List<Object>> 個人入社履歴(TransferTableModel tableModel, TransferUserModel userModel)
        {
            List<Object> KjnEntHistList = new List<Object>();
            KjnEntHistModel KjnEntHist = new KjnEntHistModel();

            DAO.Recordset RsKjnBaseFile = null;
            int intOffice = 0;
            int intIndividual = 0;
            string strOffice = "";
            string strIndivid = "";
            int iadd = 0;

            //受入DBが作成されていない場合、スキップする。
            if (_dao == null || _SHMSTR02DB == null)
            {
                return KjnEntHistList;
            }
            try
            {
                //個人基本（受入）
                RsKjnBaseFile = _dao.RsOpen(_SHMSTR02DB, "個人基本", null, "KEY1");
                _dao.Index(RsKjnBaseFile, "KEY1");
                // The seek targets the first key above 0, which starts the walk at the beginning
                // of the KEY1 order. With no such key, NoMatch ends the loop before its first
                // pass.
                RsKjnBaseFile.Seek(">", 0, Type.Missing,
                     Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                     Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                     Type.Missing, Type.Missing, Type.Missing);

                while (!RsKjnBaseFile.NoMatch && !RsKjnBaseFile.EOF)
                {
                    iadd++;
                    // The read count includes rows later dropped, so a trace line appears after
                    // every 1000 rows read.
                    if (iadd % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{iadd}\"件");
                    }

                    //事業所コード
                    strOffice = RemoveSpChar(RsKjnBaseFile.Fields["事業所コード"].Value);
                    //個人コード
                    strIndivid = RemoveSpChar(RsKjnBaseFile.Fields["個人コード"].Value);
                    //受入した内容を元に事業所SEQを取得する。
                    intOffice = (int)GetNumberingInfo("JG01", 0, strOffice);
                    // The office is checked before the individual lookup, so each dropped row
                    // raises exactly one of the two counters.
                    if (intOffice == 0)
                    {
                        //該当事業所コードレコードが未存在
                        tableModel.事業所未存在件数 += 1;
                        // The cursor has to move before continue, or the loop would keep rereading
                        // this row.
                        RsKjnBaseFile.MoveNext();
                        continue;
                    }

                    intIndividual = (int)GetNumberingInfo("KJ01", 0, strOffice, strIndivid);
                    if (intIndividual == 0)
                    {
                        //該当個人コードレコードが未存在
                        tableModel.個人未存在件数 += 1;
                        RsKjnBaseFile.MoveNext();
                        continue;
                    }

                    // Each row needs its own instance because the list keeps references, not
                    // copies.
                    KjnEntHist = new KjnEntHistModel();
                    KjnEntHist.CustomerId = RemoveSpChar(userModel.CustomerId);
                    KjnEntHist.事業所SEQ = intOffice;
                    KjnEntHist.個人SEQ = intIndividual;
                    KjnEntHist.入社年月日 = GetDateString(RsKjnBaseFile.Fields["入社年月日"].Value);
                    // Unlike 入社年月日, the retirement date is converted with an extra "H" argument to
                    // GetDateString.
                    KjnEntHist.退職年月日 = GetDateString(RsKjnBaseFile.Fields["退職年月日"].Value, "H");
                    KjnEntHist.入社区分 = RemoveSpChar(RsKjnBaseFile.Fields["入社区分"].Value);
                    KjnEntHist.雇用形態 = RemoveSpChar(RsKjnBaseFile.Fields["雇用形態"].Value);
                    KjnEntHist.退職区分 = RemoveSpChar(RsKjnBaseFile.Fields["退職区分"].Value);
                    KjnEntHist.退職者フラグ = RemoveSpChar(RsKjnBaseFile.Fields["退職者フラグ"].Value);

                    //個人入社履歴の登録
                    KjnEntHist.削除フラグ = "0";
                    // All rows are written with deletion flag "0", DateTime.MinValue and an empty
                    // deleter id. Both the creation and update stamps come from UpdateDt and
                    // UserId.
                    KjnEntHist.削除日時 = DateTime.MinValue;
                    KjnEntHist.削除者ID = "";
                    KjnEntHist.作成日時 = UpdateDt;
                    KjnEntHist.作成者ID = UserId;
                    KjnEntHist.更新日時 = UpdateDt;
                    KjnEntHist.更新者ID = UserId;

                    KjnEntHistList.Add(KjnEntHist);

                    RsKjnBaseFile.MoveNext();
                }
                return KjnEntHistList;
            }
            catch
            {
                // The exception propagates unchanged to the caller after the finally block runs.
                throw;
            }
            finally
            {
                // A failure while closing is ignored so it cannot hide the original exception or
                // the returned list.
                try
                {
                    if (RsKjnBaseFile != null)
                    {
                        _dao.RsClose(RsKjnBaseFile);
                    }
                }
                catch
                {
                    // 何もしない
                }
            }
        }
    }
}
