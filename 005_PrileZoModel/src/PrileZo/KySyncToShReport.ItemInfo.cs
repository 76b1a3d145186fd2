/*
 * Fills in the old-system classification, type and number on each payroll item of a system group,
 * and builds the report-setting list for one group and list ID. SetShKyItemInfoForBasic copies
 * those values from the 給与項目 records of the current office onto items whose basic classification
 * and type match. SetShKyItemInfoForBlank then gives each item still without a number the lowest
 * free number up to 33 in its classification, through SetShKyItemNoForBlank. Running the basic
 * pass first means its numbers count as taken in the blank pass. GetShKyPrintSetSyncList gathers
 * the stored sync rows for the group and list, and falls back to a basic list when none exist.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.Common;
using PrileZoCommon;
using PrileZoModel;
using Newtonsoft.Json;
using Galvetix.ShUtility;
using Galvetix.Utility;

namespace PrileZo
{
    public partial class KySyncToShReport
    {

        //////////////////////////////////////////////////////////////////////////
        // 処理名　：　
        // 　　　　：体系別給与項目一覧を設定（基礎項目）
        // 戻り値　：なし
        //////////////////////////////////////////////////////////////////////////
        private void SetShKyItemInfoForBasic(TaikeiGroupModel taikei)
        {
            // Declared outside the try so the finally block can close the recordset.
            DAO.Recordset rs1 = null;

            // Without a DAO or database the items are left unchanged.
            if (dao == null || SHMSTR03DB == null)
            {
                return;
            }
            try
            {
                rs1 = dao.RsOpen(SHMSTR03DB, "給与項目", null, "KEY1");
                dao.Index(rs1, "KEY1");       // インデックス設定
                // Seeking ">=" 0 on KEY1 starts at the first key and the loop reads every later
                // record, so office filtering is done row by row.
                rs1.Seek(">=", 0);
                while (!rs1.NoMatch && (!rs1.EOF))
                {
                    // Both codes go through toInt, so a stored "001" matches an office code of 1.
                    if (NsConvert.toInt(rs1.Fields["事業所コード"].Value) == NsConvert.toInt(this.JgyMaster.事業所コード))
                    {
                        foreach (KyItemModel item in taikei.ItemList)
                        {
                            // The record's classification goes through toInt and then toString, so
                            // a stored "01" compares as "1".
                            if (NsConvert.toString(item.旧システム基礎項目分類) == NsConvert.toString(NsConvert.toInt(rs1.Fields["項目分類"].Value))
                                 && NsConvert.toString(item.旧システム基礎項目タイプ) == NsConvert.toString(rs1.Fields["項目タイプ"].Value) )
                            {
                                item.旧システム項目分類 = NsConvert.toString(NsConvert.toInt(rs1.Fields["項目分類"].Value));
                                item.旧システム項目タイプ = NsConvert.toString(rs1.Fields["項目タイプ"].Value);
                                item.旧システム項目番号 = NsConvert.toInt(rs1.Fields["項目番号"].Value);
                                // Each record fills at most the first matching item in list order.
                                break;
                            }
                        }
                    }
                    // MoveNext sits outside the office check so the loop advances on every record.
                    rs1.MoveNext();

                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Errors while closing are swallowed so they cannot hide an exception rethrown
                // from the try.
                try
                {
                    if (rs1 != null)
                    {
                        dao.RsClose(rs1);
                    }
                }
                catch { }
            }
        }

        //////////////////////////////////////////////////////////////////////////
        // 処理名　：　
        // 　　　　：体系別給与項目一覧を設定（通常項目）
        // 戻り値　：なし
        //////////////////////////////////////////////////////////////////////////
        private void SetShKyItemInfoForBlank(TaikeiGroupModel taikei)
        {
            // There is one counter per classification, and it persists across items so each search
            // resumes after the last number given in that classification.
            int intItemCntForKei = 0;
            int intItemCntForKoj = 0;
            int intItemCntForSei = 0;
            int intItemCntForZei = 0;

            foreach (KyItemModel item in taikei.ItemList)
            {
                // Only items with no old number but with a basic type are numbered; items already
                // set by the basic pass are skipped.
                if (NsConvert.toInt(item.旧システム項目番号) == 0 && NsConvert.toString(item.旧システム基礎項目タイプ) != "" )
                {
                    // Values other than "1" to "4" leave the item unnumbered.
                    switch (NsConvert.toString(item.項目分類))
                    {
                        case "1":
                            SetShKyItemNoForBlank(taikei, item, ref intItemCntForKei);
                            break;
                        case "2":
                            SetShKyItemNoForBlank(taikei, item, ref intItemCntForKoj);
                            break;
                        case "3":
                            SetShKyItemNoForBlank(taikei, item, ref intItemCntForSei);
                            break;
                        case "4":
                            SetShKyItemNoForBlank(taikei, item, ref intItemCntForZei);
                            break;
                    }
                }
            }
        }

        //////////////////////////////////////////////////////////////////////////
        // 処理名　：　
        // 　　　　：体系別給与項目一覧を設定（通常項目）
        // 戻り値　：なし
        //////////////////////////////////////////////////////////////////////////
        private void SetShKyItemNoForBlank(TaikeiGroupModel taikei, KyItemModel item, ref int intItemNo)
        {
            bool blnAdd = false;

            // The counter goes up before the search. For example, a counter of 0 tries 1, and if 1
            // and 2 are taken the item gets 3, which leaves the counter at 3 so the next item
            // starts at 4.
            intItemNo = intItemNo + 1;
            // When every number up to 33 is taken, the item is left unchanged and the counter ends
            // at 34.
            while (intItemNo <= 33)
            {
                blnAdd = false;
                foreach (KyItemModel src in taikei.ItemList)
                {
                    // Checks numbers set by the basic pass and by earlier calls in this pass, so
                    // no two items in a classification share a number.
                    if (NsConvert.toString(src.旧システム項目分類) == NsConvert.toString(item.旧システム基礎項目分類)
                        && NsConvert.toInt(src.旧システム項目番号) == intItemNo)
                    {
                        blnAdd = true;
                        break;
                    }
                }
                if (blnAdd)
                {
                    intItemNo = intItemNo + 1;
                }
                else
                {
                    item.旧システム項目分類 = NsConvert.toString(item.旧システム基礎項目分類);
                    item.旧システム項目タイプ = NsConvert.toString(item.旧システム基礎項目タイプ);
                    item.旧システム項目番号 = intItemNo;
                    break;
                }
            }
        }

        //////////////////////////////////////////////////////////////////////////
        // 処理名　：　
        // 　　　　：体系別帳票設定一覧を取得
        // 戻り値　：体系別帳票設定
        //////////////////////////////////////////////////////////////////////////
        public async Task<KySyncToShReportPaperModel> GetShKyPrintSetSyncList(
            int intTaikeiSeq,
            string strListId)
        {
            // An empty model is returned when no group and list match.
            KySyncToShReportPaperModel retModel = new KySyncToShReportPaperModel();
            List<KyPrintSetSyncModel> syncModels;
            DateTime? shLastDate = null;
            int intPrintCnt = 0;
            int intUpdCnt = 0;

            // 事業所情報が取得できていなければ処理終了
            if (this.JgyMaster == null)
            {
                return retModel;
            }

            foreach (TaikeiGroupModel taikei in this.TaikeiGroup)
            {
                if (NsConvert.toInt(intTaikeiSeq) == NsConvert.toInt(taikei.体系グループSEQ))
                {
                    // The sync rows are fetched once per matching group and then filtered by list
                    // ID below.
                    syncModels = await DBUtil.GetKyPrintSetSyncList(
                        this.ThisParam.CustomerId, this.ThisParam.事業所SEQ, taikei.体系グループSEQ);
                    foreach (KySyncToShReportPaperModel paper in this.ShPaper)
                    {
                        if (NsConvert.toString(strListId) == NsConvert.toString(paper.リストID))
                        {
                            // This is the last sync date recorded for this office, group and list,
                            // and rows are compared against it.
                            shLastDate = GetShSyncLast("03", this.JgyMaster.事業所コード, "000000", taikei.体系グループコード, strListId);
                            // A fresh model per matching paper means the last matching paper's
                            // data is returned.
                            retModel = new KySyncToShReportPaperModel();
                            retModel.体系グループSEQ = NsConvert.toInt(taikei.体系グループSEQ);
                            retModel.体系グループコード = NsConvert.toString(taikei.体系グループコード);
                            retModel.体系グループ名称 = NsConvert.toString(taikei.体系グループ名称);
                            retModel.リストID = strListId;
                            retModel.リスト名称 = NsConvert.toString(paper.リスト名称);
                            retModel.PrintSetSync = new List<KyPrintSetSyncModel>();

                            foreach (KyPrintSetSyncModel model in syncModels)
                            {
                                if (strListId == NsConvert.toString(model.リストID))
                                {
                                    intPrintCnt = intPrintCnt + 1;
                                    // A row counts as updated when its update time is later than
                                    // the last sync date, with both converted by toDateTime with
                                    // "D".
                                    if (NsConvert.toDateTime(model.更新日時, "D") > NsConvert.toDateTime(shLastDate, "D"))
                                    {
                                        intUpdCnt = intUpdCnt + 1;
                                    }
                                    retModel.PrintSetSync.Add(model);
                                }
                            }
                            // When no stored row has this list ID, the list comes from
                            // GetShKyPrintSetSyncListForBasic instead.
                            if (intPrintCnt == 0)
                            {
                                retModel.PrintSetSync = GetShKyPrintSetSyncListForBasic(taikei, strListId);
                            }

                        }
                    }
                }
            }
            return retModel;
        }

    }
}
