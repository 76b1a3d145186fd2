/*
 * Converts every record reached in the 健保組合マスター table of _SHMSTR00DB into transfer models: each
 * record yields one KenpoUnionMstModel, collected in the returned list, and one or two
 * KenpoUnionRateMstModel rows, appended to the shared KenpoUnionRateList field. Union and rate
 * rows are linked through 健保組合SEQ, a counter that grows by one per record from a fixed base, while
 * the rate SEQ grows once per rate row. Each union code is passed to SetNumberingInfo under "CM08"
 * along with its SEQ. KenpoUnionRateList is emptied at the start of each full run, so callers must
 * read it after this method returns and before the next call. The recordset is closed in a finally
 * block once it has been opened.
 */
using DAO;
using Newtonsoft.Json;
using Ns.Common;
using Galvetix.TransModel;
using Galvetix.Utility;
using System.Diagnostics;

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// Returns an empty list without reading anything when _dao or _SHMSTR00DB is null; in that
        /// case KenpoUnionRateList is not reset and still holds the previous run's rows.
        /// </summary>
        async Task<List<object>> FNJ90GetMstData(TransferUserModel userModel, TransferTableModel tableModel)
        {
            var rst = new List<object>();

            if (_dao is null || _SHMSTR00DB is null)
            {
                return rst;
            }

            // RsA stays null until RsOpen succeeds, which lets the finally block tell whether
            // there is a recordset to close.
            Recordset? RsA = null! ;
            int KenpoUnionSEQ = 0, KenpoUnionRateSEQ = 0;
            string CM08 = "", PrefCd = "", Keyword = "";
            string[] AddrWk;
            int iCnt = 0;
            try
            {
                RsA = _dao.RsOpen(_SHMSTR00DB, "健保組合マスター", null, "KEY1");
                _dao.Index(RsA, "KEY1");

                // Both counters are incremented before use, so the first record gets union SEQ
                // 408001 and rate SEQ 409001. If that record also has a previous rate, the
                // previous row takes 409002 and the next record's current rate takes 409003.
                KenpoUnionSEQ = 408000;
                KenpoUnionRateSEQ = 409000;

                // Cleared here rather than at the guard, so the rate list is reset only when the
                // table is actually read.
                KenpoUnionRateList = [];
                // Positions on the first KEY1 entry greater than 0 and then walks the index
                // forward with MoveNext until NoMatch or EOF is set.
                RsA.Seek(">", 0);
                while (!RsA.NoMatch && !RsA.EOF)
                {
                    // Logs progress once every 1000 records; iCnt counts records read, not rows
                    // produced.
                    if (++iCnt % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{iCnt}\"件");
                    }
                    KenpoUnionSEQ += 1;
                    KenpoUnionRateSEQ += 1;

                    CM08 = ConvertNarrow(RsA.Fields["健保組合コード"].Value);
                    // Records the union code together with its SEQ under "CM08"; this happens for
                    // every record, before the model is built.
                    SetNumberingInfo("CM08", KenpoUnionSEQ, CM08, null, null, null, null);
                    PrefCd = GetPrefectureFromAddr(RemoveSpChar(RsA.Fields["住所"].Value));

                    var kenpoUnion = new Galvetix.TransModel.KenpoUnionMstModel();
                    kenpoUnion.CustomerId = RemoveSpChar(userModel.CustomerId);
                    kenpoUnion.健保組合SEQ = KenpoUnionSEQ;
                    kenpoUnion.健保組合コード = CM08;
                    kenpoUnion.健保組合名称 = RemoveSpChar(RsA.Fields["健保組合名称"].Value);
                    kenpoUnion.保険者区分 = "2";
                    kenpoUnion.保険者番号 = "";
                    // The prefecture name taken from the address is mapped to a code through the
                    // "PREF" numbering table; the result is cast straight to string.
                    kenpoUnion.都道府県コード = (string)GetNumberingInfo("PREF", "", PrefCd);
                    kenpoUnion.郵便番号 = ConvertNarrow(RsA.Fields["郵便番号"].Value);
                    // Splits the address by byte length into a first part of 50 and a second of
                    // 40, using a space as the split hint; only elements 0 and 1 are read and 住所3
                    // is always blank.
                    AddrWk = NsStringUtil.ByteLenSplit(RemoveSpChar(RsA.Fields["住所"].Value), new[] { 50, 40 }, " ");
                    kenpoUnion.住所1 = AddrWk[0];
                    kenpoUnion.住所2 = AddrWk[1];
                    kenpoUnion.住所3 = "";
                    kenpoUnion.電話番号 = ConvertTelNo(RsA.Fields["電話番号"].Value);
                    kenpoUnion.FAX番号 = ConvertTelNo(RsA.Fields["ＦＡＸ番号"].Value);
                    kenpoUnion.健組介護保険料調整方法 = "0";
                    // The care premium adjustment method is "1" only when 健組予備３ starts with "3";
                    // any other value, including empty, leaves "0".
                    if (RemoveSpChar(NsStringUtil.Left(RsA.Fields["健組予備３"].Value, 1)) == "3")
                    {
                        kenpoUnion.健組介護保険料調整方法 = "1";
                    }
                    kenpoUnion.健組調整保険料調整方法 = RemoveSpChar(RsA.Fields["計算区分"].Value);
                    kenpoUnion.健組固有項目01 = "";
                    kenpoUnion.健組固有項目02 = "";
                    kenpoUnion.健組固有項目03 = "";
                    kenpoUnion.健組固有項目04 = "";
                    kenpoUnion.健組固有項目05 = "";
                    kenpoUnion.健組固有項目06 = "";
                    kenpoUnion.健組固有項目07 = "";
                    kenpoUnion.健組固有項目08 = "";
                    kenpoUnion.健組固有項目09 = "";
                    kenpoUnion.健組固有項目10 = "";
                    // 健組予備１ holds comma-separated values that fill items 01 to 04 in order. For
                    // example, "A,B" sets 01="A" and 02="B" and leaves 03 and 04 blank; a fifth
                    // value is ignored.
                    Keyword = RemoveSpChar(RsA.Fields["健組予備１"].Value);
                    if (Keyword != "")
                    {
                        AddrWk = Keyword.Split(',');
                        for (int i = 0; i < AddrWk.Length; i++)
                        {
                            if (i > 3)
                            {
                                break;
                            }
                            if (i == 0)
                            {
                                kenpoUnion.健組固有項目01 = RemoveSpChar(AddrWk[i]);
                            }
                            if (i == 1)
                            {
                                kenpoUnion.健組固有項目02 = RemoveSpChar(AddrWk[i]);
                            }
                            if (i == 2)
                            {
                                kenpoUnion.健組固有項目03 = RemoveSpChar(AddrWk[i]);
                            }
                            if (i == 3)
                            {
                                kenpoUnion.健組固有項目04 = RemoveSpChar(AddrWk[i]);
                            }
                        }
                    }
                    // 健組予備２ fills items 05 and 06 the same way and ignores values after the
                    // second. Items 07 to 10 are never filled.
                    Keyword = RemoveSpChar(RsA.Fields["健組予備２"].Value);
                    if (Keyword != "")
                    {
                        AddrWk = Keyword.Split(',');
                        for (int i2 = 0; i2 < AddrWk.Length; i2++)
                        {
                            if (i2 > 1)
                            {
                                break;
                            }
                            if (i2 == 0)
                            {
                                kenpoUnion.健組固有項目05 = RemoveSpChar(AddrWk[i2]);
                            }
                            if (i2 == 1)
                            {
                                kenpoUnion.健組固有項目06 = RemoveSpChar(AddrWk[i2]);
                            }
                        }
                    }
                    kenpoUnion.メモ = "";
                    kenpoUnion.削除フラグ = "0";
                    // Not-deleted rows carry flag "0" with DateTime.MinValue and a blank ID
                    // instead of null.
                    kenpoUnion.削除日時 = DateTime.MinValue;
                    kenpoUnion.削除者ID = "";
                    // Creation and update stamps share the same UpdateDt and UserId, so all rows
                    // of one run carry identical audit values.
                    kenpoUnion.作成日時 = UpdateDt;
                    kenpoUnion.作成者ID = UserId;
                    kenpoUnion.更新日時 = UpdateDt;
                    kenpoUnion.更新者ID = UserId;
                    rst.Add(kenpoUnion);

                    // The current rate row, which takes its start date from 料率開始日付 and its rates
                    // from the current-rate columns.
                    var kenpoRate = new Galvetix.TransModel.KenpoUnionRateMstModel();
                    kenpoRate.CustomerId = RemoveSpChar(userModel.CustomerId);
                    kenpoRate.健保組合SEQ = KenpoUnionSEQ;
                    kenpoRate.健保組合料率SEQ = KenpoUnionRateSEQ;
                    kenpoRate.適用開始日 = NsConvert.toDateTime( RsA.Fields["料率開始日付"].Value);
                    kenpoRate.健保組合_健保料率_事業主 = NsConvert.toDecimal( RsA.Fields["事業主負担料率"].Value);
                    kenpoRate.健保組合_健保料率_個人 = NsConvert.toDecimal( RsA.Fields["被保険者負担率"].Value);
                    // Each total is the employer part plus the individual part. For example, 5.0 +
                    // 5.0 gives 10.0.
                    kenpoRate.健保組合_健保料率 = kenpoRate.健保組合_健保料率_事業主 + kenpoRate.健保組合_健保料率_個人;
                    kenpoRate.健保組合_調整料率_事業主 = NsConvert.toDecimal( RsA.Fields["事業主負担調整率"].Value);
                    kenpoRate.健保組合_調整料率_個人 = NsConvert.toDecimal( RsA.Fields["被保険者負担調整率"].Value);
                    kenpoRate.健保組合_調整料率 = kenpoRate.健保組合_調整料率_事業主 + kenpoRate.健保組合_調整料率_個人;
                    kenpoRate.健保組合_小計料率_事業主 = NsConvert.toDecimal( RsA.Fields["事業主負担合計率"].Value);
                    kenpoRate.健保組合_小計料率_個人 = NsConvert.toDecimal( RsA.Fields["被保険者負担合計率"].Value);
                    kenpoRate.健保組合_小計料率 = kenpoRate.健保組合_小計料率_事業主 + kenpoRate.健保組合_小計料率_個人;
                    kenpoRate.健保組合_介護料率_事業主 = NsConvert.toDecimal( RsA.Fields["事業主介護料率"].Value);
                    kenpoRate.健保組合_介護料率_個人 = NsConvert.toDecimal( RsA.Fields["被保険者介護料率"].Value);
                    kenpoRate.健保組合_介護料率 = kenpoRate.健保組合_介護料率_事業主 + kenpoRate.健保組合_介護料率_個人;
                    // The grand totals add the subtotal and the care rate for each side. For
                    // example, an employer subtotal of 4.5 plus employer care of 0.8 gives 5.3;
                    // the combined total is the combined subtotal plus the combined care rate.
                    kenpoRate.健保組合_合計料率_事業主 = kenpoRate.健保組合_小計料率_事業主 + kenpoRate.健保組合_介護料率_事業主;
                    kenpoRate.健保組合_合計料率_個人 = kenpoRate.健保組合_小計料率_個人 + kenpoRate.健保組合_介護料率_個人;
                    kenpoRate.健保組合_合計料率 = kenpoRate.健保組合_小計料率 + kenpoRate.健保組合_介護料率;
                    // Only an individual-side specific rate is stored, read from 健組料率１ for the
                    // current row.
                    kenpoRate.健保組合_特定料率_個人 = NsConvert.toDecimal( RsA.Fields["健組料率１"].Value);
                    kenpoRate.健保組合_賞与料率_事業主 = NsConvert.toDecimal( RsA.Fields["事業主特別保険料率"].Value);
                    kenpoRate.健保組合_賞与料率_個人 = NsConvert.toDecimal( RsA.Fields["特別保険料率"].Value);
                    kenpoRate.健保組合_賞与料率 = kenpoRate.健保組合_賞与料率_事業主 + kenpoRate.健保組合_賞与料率_個人;
                    kenpoRate.健保組合_賞与介護料率_事業主 = NsConvert.toDecimal( RsA.Fields["賞与事業主介護率"].Value);
                    kenpoRate.健保組合_賞与介護料率_個人 = NsConvert.toDecimal( RsA.Fields["賞与被保険者介護率"].Value);
                    kenpoRate.健保組合_賞与介護料率 = kenpoRate.健保組合_賞与介護料率_事業主 + kenpoRate.健保組合_賞与介護料率_個人;
                    kenpoRate.削除フラグ = "0";
                    kenpoRate.削除日時 = DateTime.MinValue;
                    kenpoRate.削除者ID = "";
                    kenpoRate.作成日時 = UpdateDt;
                    kenpoRate.作成者ID = UserId;
                    kenpoRate.更新日時 = UpdateDt;
                    kenpoRate.更新者ID = UserId;
                    KenpoUnionRateList.Add(kenpoRate);

                    // A second, earlier rate row is added only when the previous employer rate is
                    // non-zero. Previous individual-side values alone do not create one.
                    if (NsConvert.toDecimal( RsA.Fields["前回事業主負担料率"].Value) != 0)
                    {
                        // This extra increment gives the previous row its own rate SEQ, so later
                        // records shift up by one.
                        KenpoUnionRateSEQ += 1;
                        kenpoRate = new Galvetix.TransModel.KenpoUnionRateMstModel();
                        kenpoRate.CustomerId = RemoveSpChar(userModel.CustomerId);
                        kenpoRate.健保組合SEQ = KenpoUnionSEQ;
                        kenpoRate.健保組合料率SEQ = KenpoUnionRateSEQ;
                        // The previous row has no start date in the source and gets the fixed date
                        // 1800-01-01.
                        kenpoRate.適用開始日 = new DateTime(1800, 1, 1);
                        kenpoRate.健保組合_健保料率_事業主 = NsConvert.toDecimal( RsA.Fields["前回事業主負担料率"].Value);
                        kenpoRate.健保組合_健保料率_個人 = NsConvert.toDecimal( RsA.Fields["前回被保険者負担率"].Value);
                        kenpoRate.健保組合_健保料率 = kenpoRate.健保組合_健保料率_事業主 + kenpoRate.健保組合_健保料率_個人;
                        kenpoRate.健保組合_調整料率_事業主 = NsConvert.toDecimal( RsA.Fields["前回事業主負担調整率"].Value);
                        kenpoRate.健保組合_調整料率_個人 = NsConvert.toDecimal( RsA.Fields["前回被保険者負担調整率"].Value);
                        kenpoRate.健保組合_調整料率 = kenpoRate.健保組合_調整料率_事業主 + kenpoRate.健保組合_調整料率_個人;
                        kenpoRate.健保組合_小計料率_事業主 = NsConvert.toDecimal( RsA.Fields["前回事業主負担合計率"].Value);
                        kenpoRate.健保組合_小計料率_個人 = NsConvert.toDecimal( RsA.Fields["前回被保険者負担合計率"].Value);
                        kenpoRate.健保組合_小計料率 = kenpoRate.健保組合_小計料率_事業主 + kenpoRate.健保組合_小計料率_個人;
                        kenpoRate.健保組合_介護料率_事業主 = NsConvert.toDecimal( RsA.Fields["前回事業主介護料率"].Value);
                        kenpoRate.健保組合_介護料率_個人 = NsConvert.toDecimal( RsA.Fields["前回被保険者介護料率"].Value);
                        kenpoRate.健保組合_介護料率 = kenpoRate.健保組合_介護料率_事業主 + kenpoRate.健保組合_介護料率_個人;
                        kenpoRate.健保組合_合計料率_事業主 = kenpoRate.健保組合_小計料率_事業主 + kenpoRate.健保組合_介護料率_事業主;
                        kenpoRate.健保組合_合計料率_個人 = kenpoRate.健保組合_小計料率_個人 + kenpoRate.健保組合_介護料率_個人;
                        kenpoRate.健保組合_合計料率 = kenpoRate.健保組合_小計料率 + kenpoRate.健保組合_介護料率;
                        // The previous row reads its specific rate from 健組料率２ instead of 健組料率１.
                        kenpoRate.健保組合_特定料率_個人 = NsConvert.toDecimal( RsA.Fields["健組料率２"].Value);
                        kenpoRate.健保組合_賞与料率_事業主 = NsConvert.toDecimal( RsA.Fields["前回事業主特別保険料率"].Value);
                        kenpoRate.健保組合_賞与料率_個人 = NsConvert.toDecimal( RsA.Fields["前回特別保険料率"].Value);
                        kenpoRate.健保組合_賞与料率 = kenpoRate.健保組合_賞与料率_事業主 + kenpoRate.健保組合_賞与料率_個人;
                        kenpoRate.健保組合_賞与介護料率_事業主 = NsConvert.toDecimal( RsA.Fields["前回賞与事業主介護率"].Value);
                        kenpoRate.健保組合_賞与介護料率_個人 = NsConvert.toDecimal( RsA.Fields["前回賞与被保険者介護率"].Value);
                        kenpoRate.健保組合_賞与介護料率 = kenpoRate.健保組合_賞与介護料率_事業主 + kenpoRate.健保組合_賞与介護料率_個人;
                        kenpoRate.削除フラグ = "0";
                        kenpoRate.削除日時 = DateTime.MinValue;
                        kenpoRate.削除者ID = "";
                        kenpoRate.作成日時 = UpdateDt;
                        kenpoRate.作成者ID = UserId;
                        kenpoRate.更新日時 = UpdateDt;
                        kenpoRate.更新者ID = UserId;
                        KenpoUnionRateList.Add(kenpoRate);
                    }
                    // Advancing here is what ends the loop at EOF; any new `continue` placed above
                    // this line would reprocess the same record forever.
                    RsA.MoveNext();
                }
                return rst;
            }
            catch
            {
                // Rethrows with the original stack trace; the only cleanup is the close in
                // finally.
                throw;
            }
            finally
            {
                // Errors from closing are swallowed so they cannot replace an exception already in
                // flight or discard a list that has already been built.
                try
                {
                    if (RsA is not null)
                    {
                        _dao.RsClose(RsA);
                    }
                }
                catch
                {
                }
            }
        }
    }
}
