/*
 * Reads the payslip print-layout rows for one list ID from the 給与明細書印刷 table of SHMSTR03.db in the
 * remote database. Each row becomes a KyPrintSetSyncModel stamped with the customer, office and
 * group keys of the given taikei. The method opens the instance fields dao and SHMSTR03DB, seeks
 * on index KEY1, reads forward while rows still match, and closes everything in finally.
 */
using DAO;
using Galvetix.Common;
using PrileZoModel;
using Galvetix.ShUtility;
using Galvetix.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrileZo
{
    public partial class KySyncToShReport
    {
        /// <summary>
        /// 台検給与明細印刷表を奉行から取得
        /// </summary>
        private List<KyPrintSetSyncModel> GetShKyPrintSetSyncListForBasic(TaikeiGroupModel taikei, string strListId)
        {
            DAO.Recordset rs = null;
            List<KyPrintSetSyncModel> alDetail = new List<KyPrintSetSyncModel>();

            try
            {
                dao = new AccessDBDaoHelper();
                SHMSTR03DB = dao.Open(info.RemoteDB, "SHMSTR03.db", "");
                // The table must be indexed on KEY1 before Seek, or the seek has no ordering to
                // search.
                rs = dao.RsOpen(SHMSTR03DB, "給与明細書印刷", null, "KEY1");
                dao.Index(rs, "KEY1");
                // Positions at the first row whose key is at or after (0, strListId, 1, empty), in
                // the same order the loop checks 事業所コード, リストＩＤ and 給与体系コード.
                rs.Seek(">=", 0, Galvetix.Common.NsConvert.toString(strListId), 1, "");

                while (!rs.NoMatch && !rs.EOF)
                {
                    // Rows are in key order, so once the office code leaves 0 no later row can
                    // match.
                    if (NsConvert.toInt(rs.Fields["事業所コード"].Value) != 0)
                    {
                        break;
                    }

                    // Stops at the first row of another list or pay system; a list with no rows
                    // returns an empty list.
                    if (NsConvert.toString(rs.Fields["リストＩＤ"].Value) != NsConvert.toString(strListId) ||
                        NsConvert.toInt(rs.Fields["給与体系コード"].Value) != 1)
                    {
                        break;
                    }

                    KyPrintSetSyncModel model = new KyPrintSetSyncModel();
                    model.CustomerId = NsConvert.toString(taikei.CustomerId);
                    model.事業所SEQ = NsConvert.toInt(taikei.事業所SEQ);
                    model.体系グループSEQ = NsConvert.toInt(taikei.体系グループSEQ);
                    model.リストID = NsConvert.toString(rs.Fields["リストＩＤ"].Value);
                    model.リスト位置 = NsConvert.toString(rs.Fields["リスト位置"].Value);
                    model.項目分類 = NsConvert.toString(rs.Fields["項目分類"].Value);
                    model.項目番号 = NsConvert.toInt(rs.Fields["項目番号"].Value);
                    model.項目名称印字 = NsConvert.toString(rs.Fields["項目名称印字"].Value);
                    model.項目表題印字 = NsConvert.toString(rs.Fields["項目表題印字"].Value);
                    model.項目内容印字 = NsConvert.toString(rs.Fields["項目内容印字"].Value);
                    // Note the column name differs from the model property.
                    model.項目内容印字方法 = NsConvert.toString(rs.Fields["給与項目印字内容"].Value);
                    model.台帳項目名 = NsConvert.toString(rs.Fields["台帳項目名"].Value);
                    model.台帳計算式 = NsConvert.toString(rs.Fields["台帳計算式"].Value);
                    model.台帳計算式２ = NsConvert.toString(rs.Fields["台帳計算式２"].Value);
                    alDetail.Add(model);

                    rs.MoveNext();
                }

                return alDetail;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Cleanup errors are swallowed so they neither replace the returned list nor hide
                // an exception already being thrown.
                try
                {
                    if (dao != null)
                    {
                        if (rs != null)
                            dao.RsClose(rs);
                        if (SHMSTR03DB != null)
                            dao.DbClose(SHMSTR03DB);
                        dao.Close();
                        dao = null;
                    }
                }
                catch
                {
                }
            }
        }
    }
}
