/*
 * Reads the data behind a sync report for one office (`JgyMaster`) using the shared `dao`,
 * `SHMSTR01DB`, `ThisParam`, `ShPaper` and `TaikeiGroup` members. A recordset seek finds the
 * chosen detail paper code, and `ShPaper` is turned into a CODE/VALUE table for a screen.
 * `GetKyDataList` loads the per-person rows plus four value lists, hangs each value row on its
 * person by `個人SEQ`, and rebuilds `TaikeiGroup` with one entry per distinct group.
 * `SetShKyItemInfo` walks `TaikeiGroup`, so it gives useful results only after `GetKyDataList` has
 * filled it. `SetPayCreateSumInfo` separately deletes and re-registers pay summary rows per pay
 * month.
 */
using Ns.Common;
using PrileZoCommon;
using PrileZoModel;
using Galvetix.ShUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PrileZo
{
    public partial class KySyncToShReport
    {
        #region [内部処理]
        /// <summary>
        /// Returns an empty string when `dao`, `SHMSTR01DB` or `JgyMaster` is null, or when no row
        /// matches the key.
        /// </summary>
        private string GetShKyMeisaiPaperSelectId()
        {
            //勤怠明細帳票ID取得
            string result = "";
            DAO.Recordset? rs01 = null;

            if (dao == null || SHMSTR01DB == null || JgyMaster == null)
            {
                return result;
            }
            try
            {
                // The index must be set before `Seek`. The seek key has two parts: the office code
                // as an integer and the paper type derived from `ThisParam.旧プログラムID`.
                rs01 = dao.RsOpen(SHMSTR01DB, "帳票選択ファイル", null, "KEY1");
                dao.Index(rs01, "KEY1");
                rs01.Seek("=", NsConvert.toInt(JgyMaster.事業所コード), Util.GetShPaperType(ThisParam.旧プログラムID));
                // When `NoMatch` is true no row was found, so `result` stays as the empty string.
                if (!rs01.NoMatch)
                {
                    result = NsConvert.toString(rs01.Fields["帳票コード"].Value);
                }
                return result;
            }
            catch
            {
                // Rethrowing keeps the original exception, and the `finally` block still closes
                // the recordset.
                throw;
            }
            finally
            {
                // Errors from closing are swallowed so they cannot replace the returned value or
                // the exception already in flight.
                try
                {
                    if (rs01 != null) { dao.RsClose(rs01); }
                }
                catch { }
            }
        }
        #endregion
        #region [共通処理]
        /// <summary>
        /// 明細帳票になる帳票リスト取得
        /// </summary>
        /// <returns></returns>
        public DataTable GetShKyMeisaiPaperListForScreen()
        {
            // Builds one row per `ShPaper` entry in its order. An empty `ShPaper` yields a table
            // with both columns and no rows.
            DataTable result = new DataTable();
            result.Columns.Add("CODE", typeof(string));
            result.Columns.Add("VALUE", typeof(string));
            foreach (var wkPaper in ShPaper)
            {
                var dr = result.NewRow();
                dr["CODE"] = NsConvert.toString(wkPaper.リストID);
                dr["VALUE"] = NsConvert.toString(wkPaper.リスト名称);
                result.Rows.Add(dr);
            }
            return result;
        }
        /// <summary>
        /// 対象明細データ取得
        /// </summary>
        /// <returns></returns>
        private async Task<List<KyDataModel>> GetKyDataList()
        {
            List<KyDataModel> result = new List<KyDataModel>();
            // Without an office the method returns an empty list and leaves `TaikeiGroup` as it
            // was.
            if (JgyMaster == null)
            {
                return result;
            }
            // The last sync time for kind "01" of this office and pay month goes to the detail
            // query. Each of the four value queries then receives that detail list.
            try
            {
                //明細取得日時
                var datLoadLast = GetShSyncLast(
                    "01",
                    JgyMaster.事業所コード
                    , ThisParam.支給月度
                    , "0"
                    , "000000"
                    );

                //対象データ抽出
                result = await DBUtil.GetKyDataList(ThisParam, datLoadLast);
                //勤怠データ
                var KintaiValue = await DBUtil.GetKyDataKintaiValueList(ThisParam, result);
                //単価データ
                var TankaValue = await DBUtil.GetKyDataTankaValueList(ThisParam, result);
                //支給データ
                var ShikyuValue = await DBUtil.GetKyDataShikyuValueList(ThisParam, result);
                //控除データ
                var KoujyoValue = await DBUtil.GetKyDataKoujyoValueList(ThisParam, result);
                //データ作成
                TaikeiGroup = new List<TaikeiGroupModel>();
                // `TaikeiGroup` was just reset, and each person's four lists are replaced, so
                // calling this again does not add rows twice. Matching is a nested scan: with 3
                // people and 30 attendance rows, 90 comparisons are made for that list alone.
                foreach (var wkKyData in result)
                {
                    //個人単位でデータを格納する
                    wkKyData.KintaiValue = new List<KyDataKintaiValueModel>();
                    wkKyData.TankaValue = new List<KyDataTankaValueModel>();
                    wkKyData.ShikyuValue = new List<KyDataShikyuValueModel>();
                    wkKyData.KoujyoValue = new List<KyDataKoujyoValueModel>();

                    //①体系グループ
                    //TaikeiGroupのカウント
                    bool hasRecord = false;
                    // Group SEQs are compared as integers. Only the first person seen in a group
                    // adds it, so the group's code and name come from that person's row.
                    foreach (var wkTaikeiGroup in TaikeiGroup)
                    {
                        if (NsConvert.toInt(wkTaikeiGroup.体系グループSEQ) == NsConvert.toInt(wkKyData.体系グループSEQ))
                        {
                            hasRecord = true;
                            break;
                        }
                    }
                    if (!hasRecord)
                    {
                        //体系グループデータ
                        TaikeiGroupModel wkGroup = new TaikeiGroupModel();
                        wkGroup.体系グループSEQ = NsConvert.toInt(wkKyData.体系グループSEQ);
                        wkGroup.体系グループコード = NsConvert.toString(wkKyData.体系グループコード);
                        wkGroup.体系グループ名称 = NsConvert.toString(wkKyData.体系グループ名称);
                        TaikeiGroup.Add(wkGroup);
                    }

                    //勤怠項目
                    if (KintaiValue != null)
                    {
                        // Rows are added in the order the query returned them. Rows whose `個人SEQ`
                        // matches no person are never attached. A null list leaves the person's
                        // list empty.
                        foreach (var row in KintaiValue)
                        {
                            if (NsConvert.toInt(row.個人SEQ) == NsConvert.toInt(wkKyData.個人SEQ))
                            {
                                wkKyData.KintaiValue.Add(row);
                            }
                        }
                    }
                    //単価項目
                    if (TankaValue != null)
                    {
                        foreach (var row in TankaValue)
                        {
                            if (NsConvert.toInt(row.個人SEQ) == NsConvert.toInt(wkKyData.個人SEQ))
                            {
                                wkKyData.TankaValue.Add(row);
                            }
                        }
                    }
                    //支給項目
                    if (ShikyuValue != null)
                    {
                        foreach (var row in ShikyuValue)
                        {
                            if (NsConvert.toInt(row.個人SEQ) == NsConvert.toInt(wkKyData.個人SEQ))
                            {
                                wkKyData.ShikyuValue.Add(row);
                            }
                        }
                    }
                    //控除項目
                    if (KoujyoValue != null)
                    {
                        foreach (var row in KoujyoValue)
                        {
                            if (NsConvert.toInt(row.個人SEQ) == NsConvert.toInt(wkKyData.個人SEQ))
                            {
                                wkKyData.KoujyoValue.Add(row);
                            }
                        }
                    }
                }
                //結果返却
            }
            catch
            {
                // `TaikeiGroup` may be partly filled when an exception leaves here.
                throw;
            }
            return result;
        }
        /// <summary>
        /// 給与・賞与計算処理あとにステータスを更新
        /// </summary>
        public async Task SetPayCreateSumInfo(DateTime? paramDateS = null, DateTime? paramDateE = null)
        {
            // Without an office nothing is read or written.
            if (JgyMaster == null)
            {
                return;
            }
            //①支払日&締日情報
            //支払日NULLは基準日
            DateTime datPay = NsConvert.toDateTime(ThisParam.指定対象日, "D");
            // The pay date is the date part of `指定対象日`, and the header for that date is looked up
            // by customer and office.
            var hdrShSyncPay = await DBUtil.GetHdrShSyncPayDateInfo(ThisParam.CustomerId, ThisParam.事業所SEQ, datPay);
            if (hdrShSyncPay != null)
            {
                // Work happens only when the header has a nonzero `SHPAYNO` and a `PAYMONTH` of
                // zero. Any other header, or a null header, changes nothing.
                if (NsConvert.toInt(hdrShSyncPay.SHPAYNO) != 0)
                {
                    if (NsConvert.toInt(hdrShSyncPay.PAYMONTH) == 0)
                    {
                        // A missing start or end bound is replaced by a far-past or far-future
                        // date, so the range is open on that side.
                        DateTime datStart = paramDateS != null ? NsConvert.toDateTime(paramDateS, "D") : new DateTime(1753, 1, 1);
                        DateTime datEnd = paramDateE != null ? NsConvert.toDateTime(paramDateE, "D") : new DateTime(9999, 12, 31);
                        // The target list is fetched once and reused for every month. For each
                        // month in `PayMonthList`, rows for this `SHPAYNO` and month are deleted
                        // before being registered again, so a rerun replaces them. `SHPAYNO` is
                        // padded on the left with spaces to width 2, so 5 becomes " 5".
                        var targetData = await DBUtil.GetKyPayCreateSumTargetList(ThisParam.CustomerId, ThisParam.事業所SEQ, datPay, datStart, datEnd);
                        //支払データ生成
                        foreach (var wkPay in hdrShSyncPay.PayMonthList)
                        {
                            //一旦削除
                            await DBUtil.ExecuteDelSql("DELETE FROM T0481_SH_PAYCRT WHERE SHPAYNO = @SHPAYNO AND 支給月度 = @支給月度", new Dictionary<string, object> { ["@SHPAYNO"] = NsConvert.toInt(hdrShSyncPay.SHPAYNO).ToString().PadLeft(2), ["@支給月度"] = wkPay });
                            //再登録
                            //個人数
                            if (targetData != null)
                            {
                                // When `targetData` is null, the delete above has still run, so
                                // that month is left with no rows.
                                await DBUtil.RegShKyPaySum(targetData, hdrShSyncPay, wkPay);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 体系項目情報取得
        /// </summary>
        /// <returns></returns>
        private async Task SetShKyItemInfo()
        {
            //①分類別の項目数と項目データ
            int ItemCnt;
            // These counters are reset for each group: all items, items carrying an old-system
            // number, and items updated since the last sync.
            int ShItemCnt;
            int LastUpdCnt;
            if (JgyMaster == null)
            {
                return;
            }
            //旧給与転送最終実行日時
            foreach (var taikei in TaikeiGroup)
            {
                // The sync time for kind "02" is looked up per group code with month "000000".
                // Each group's items are then compared against it.
                var datSyncLast = GetShSyncLast(
                    "02"
                    , JgyMaster.事業所コード
                    , "000000"
                    , taikei.体系グループコード
                    , "000000"
                    );

                // Replaces any earlier item list for the group.
                taikei.ItemList = await DBUtil.GetKyItemList(ThisParam.CustomerId, ThisParam.事業所SEQ, taikei.体系グループSEQ);

                ItemCnt = 0;
                ShItemCnt = 0;
                LastUpdCnt = 0;
                //項目分類別の件数
                taikei.KintaiItemCnt = 0;
                taikei.TankaItemCnt = 0;
                taikei.ShikyuItemCnt = 0;
                taikei.KoujyoItemCnt = 0;
                foreach (var row in taikei.ItemList)
                {
                    ItemCnt++;
                    // An item counts as mapped when its old-system item number is nonzero after
                    // integer conversion.
                    if (NsConvert.toInt(row.旧システム項目番号) != 0)
                    {
                        ShItemCnt++;
                    }
                    //最終更新日時
                    if (NsConvert.toDateTime(row.更新日時, "D") > NsConvert.toDateTime(datSyncLast, "D"))
                    {
                        // Only the date parts are compared, so an update made on the same day as
                        // the last sync is not counted.
                        LastUpdCnt++;
                    }
                    //ステータス設定
                    switch (row.項目分類.toString())
                    {
                        // Items whose `項目分類` is not 1 to 4 still count toward `ItemCnt` but toward
                        // no category count.
                        case "1":
                            //勤怠
                            taikei.KintaiItemCnt++;
                            break;
                        case "2":
                            //単価
                            taikei.TankaItemCnt++;
                            break;
                        case "3":
                            //支給
                            taikei.ShikyuItemCnt++;
                            break;
                        case "4":
                            //控除
                            taikei.KoujyoItemCnt++;
                            break;
                    }
                }
                #region ステータス
                // Status is chosen in priority order. No mapped items gives "1" (an empty item
                // list also lands here). Any unmapped item gives "2". Otherwise any update since
                // the sync gives "3", and "0" remains. For example, 10 items with 7 mapped give
                // "2" whatever the updates, and 10 mapped with 2 updated give "3".
                if (ShItemCnt == 0)
                {
                    //未
                    taikei.ItemStatus = "1";
                    // These two setup calls run only for groups whose status is "1".
                    SetShKyItemInfoForBasic(taikei);
                    SetShKyItemInfoForBlank(taikei);
                }
                else if (ItemCnt != ShItemCnt)
                {
                    //要
                    taikei.ItemStatus = "2";
                }
                else if (LastUpdCnt > 0)
                {
                    //更
                    taikei.ItemStatus = "3";
                }
                else
                {
                    //良
                    taikei.ItemStatus = "0";
                }
                #endregion

            }
        }
        #endregion

    }
}
