/*
 * Builds the list of paper layouts for payslip printing by walking the 給与明細書用紙 table in SHMSTR03DB
 * in KEY1 order through the shared dao. Each record is kept or skipped by its 給与明細書印刷有無 code,
 * using the set of codes chosen by ThisParam.旧プログラムID. Kept records are copied into
 * KySyncToShReportPaperModel objects, and the recordset is closed afterwards whenever it was
 * opened.
 */
using PrileZoCommon;
using Galvetix.Utility;
using System;
using System.Collections.Generic;
using System.Data.Common;
using Galvetix.Common;
using Microsoft.VisualBasic;

#pragma warning disable CS8618
#pragma warning disable CS0128

namespace PrileZo 
{
    public partial class KySyncToShReport
    {
        #region 明細書用紙レポート
        private List<KySyncToShReportPaperModel> GetShKyMeisaiPaperList()
        {
            List<KySyncToShReportPaperModel> sList = new List<KySyncToShReportPaperModel>();
            KySyncToShReportPaperModel model;
            DAO.Recordset Rs = null;
            bool bGet = false;
            // Without a connection or database no query is tried, so callers get an empty list
            // rather than an exception.
            if (dao == null || SHMSTR03DB == null) 
            {
                return sList;
            }
            try 
            {
                Rs = dao.RsOpen(SHMSTR03DB, "給与明細書用紙",strIxName:"KEY1");
                dao.Index(Rs, "KEY1");
                // Seeking from the empty string puts the cursor on the first KEY1 entry, so
                // records are visited in index order.
                Rs.Seek(">=", "");
                while((!(Rs.NoMatch || Rs.EOF))) 
                {
                    bGet = false;
                    // When the program ID matches neither check, bGet stays false for every record
                    // and the result is empty.
                    if (PrileZoCommon.Util.IsShKyPrtList(ThisParam.旧プログラムID)) 
                    {
                        // For the list output, codes 1, 3 and 4 are accepted; a code of 2 is
                        // skipped here but kept by the branch below.
                        if ((NsConvert.toString(Rs.Fields["給与明細書印刷有無"].Value) == "1")
                            || (NsConvert.toString(Rs.Fields["給与明細書印刷有無"].Value) == "3") || (NsConvert.toString(Rs.Fields["給与明細書印刷有無"].Value) == "4")) 
                        {
                            bGet = true;
                        }
                    }
                    else if(PrileZoCommon.Util.IsShKyPrtMeisai(ThisParam.旧プログラムID)) 
                    {
                        if ((NsConvert.toString(Rs.Fields["給与明細書印刷有無"].Value) == "1") || (NsConvert.toString(Rs.Fields["給与明細書印刷有無"].Value) == "2")
                            || (NsConvert.toString(Rs.Fields["給与明細書印刷有無"].Value) == "4") || (NsConvert.toString(Rs.Fields["給与明細書印刷有無"].Value) == "8")) 
                        {
                            bGet = true;
                        }
                    }
                    if (bGet == true) 
                    {
                        model = new KySyncToShReportPaperModel();
                        model.リストID = NsConvert.toString(Rs.Fields["リストＩＤ"].Value); 
                        model.リスト名称 = NsConvert.toString(Rs.Fields["リスト名称"].Value);
                        model.フォーム名称 = NsConvert.toString(Rs.Fields["フォーム名称"].Value);
                        model.印刷機種類 = NsConvert.toString(Rs.Fields["印刷機種類"].Value);
                        model.給与明細書印刷有無 = NsConvert.toString(Rs.Fields["給与明細書印刷有無"].Value);
                        model.給与明細書行数 = (NsConvert.toInt(Rs.Fields["給与明細書行数"].Value));
                        model.給与明細一覧表行数 = (NsConvert.toInt(Rs.Fields["給与明細一覧表行数"].Value));
                        sList.Add(model);
                    }
                    // Advancing on every pass, kept or not, is what lets the loop reach EOF.
                    Rs.MoveNext();
                }
                return sList;
            } 
            catch
            {
                throw;
            }
            finally 
            {
                // Errors from closing are swallowed so they cannot replace an exception already
                // thrown from the try block.
                try
                {
                    if (Rs != null)
                    {
                        dao.RsClose(Rs);
                    }
                } 
                catch
                {
                }
            }
        }
        #endregion
    }
}
