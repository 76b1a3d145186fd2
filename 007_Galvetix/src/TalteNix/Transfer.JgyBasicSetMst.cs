/*
 * Converts office basic settings rows from one MDB into office-level common settings models,
 * filling some fields from matching office calendar rows and from a health insurance society
 * master held in a second MDB. Each row's office code is mapped to a sequence number, and rows
 * with no number only raise the missing-office counter on tableModel. All three recordsets are
 * opened and indexed first; the base table is walked with one cursor while the other two are
 * probed by keyed Seek for each row, and all are closed in finally. Later lookups overwrite
 * earlier constant defaults, so the order of the seeks decides some final values.
 */
using DAO;
using Ns.Common;
using Galvetix.ShUtility;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalteNix
{
    /// <summary>
    /// 共通設定-事業所 移行処理
    /// </summary>
    public partial class Transfer
    {
        /// <summary>
        /// 共通設定-事業所 MDB属性取得
        /// </summary>
        /// <returns>MDB属性リスト</returns>
        private async Task<List<object>> GetJgyBasicSetMstMdbModeAsync(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Each element added is a JgyBasicSetMstModel; the list is typed as object for the
            // caller.
            List<object> mdbList = new List<object>();

            // 設定パラメータのチェック
            if (_dao == null || _SHMSTR00DB == null || _SHMSTR01DB == null)
            {
                // Without a DAO or either database there is nothing to read, so an empty list is
                // returned instead of throwing.
                return mdbList;
            }

            // These are declared outside try so that finally can close whichever ones were opened
            // before a failure.
            Recordset? rs = null;
            Recordset? rsCal = null;
            Recordset? rsHoken = null;

            try
            {
                //事業所基本テーブルから移行データ読込み
                rs = _dao.RsOpen(this._SHMSTR01DB, "事業所基本", null, "KEY1");
                // The KEY1 index must be current before Seek is called on this recordset.
                _dao.Index(rs, "KEY1");

                //事業所カレンダーテーブルデータ
                rsCal = _dao.RsOpen(this._SHMSTR01DB, "事業所カレンダー", null, "KEY1");
                // The calendar is searched by office code plus a second key part, so KEY1 is
                // assumed to be a two-part key.
                _dao.Index(rsCal, "KEY1");

                //健保組合マスターデータ
                rsHoken = _dao.RsOpen(this._SHMSTR00DB, "健保組合マスター", null, "KEY1");
                // The insurance master comes from the other database and is searched by one
                // society code.
                _dao.Index(rsHoken, "KEY1");

                //検索(=：全て)
                rs.Seek(">", 0);

                // Counts every row read, including skipped ones, and is used only for progress
                // logging.
                int dataCount = 0;
                // The loop ends when the initial Seek finds nothing or the cursor runs past the
                // last row.
                while (!rs.NoMatch && !rs.EOF)
                {
                    dataCount = dataCount + 1;

                    // With 2500 rows, the trace is written at 1000 and 2000 only.
                    if (dataCount % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{dataCount}\"件");
                    }

                    // 事業所SEQ(事業所MST)
                    string code = RemoveSpChar(rs.Fields["事業所コード"].Value);
                    // A result of 0 means no sequence number exists for this code, so the row
                    // cannot be linked to an office.
                    int number = (int)GetNumberingInfo("JG01", 0, code, null, null, null, null);

                    // Such rows are counted but produce no model, so the returned list can be
                    // shorter than the table.
                    if (number == 0)
                    {
                        // 事業所未存在件数
                        tableModel.事業所未存在件数++;
                    }
                    else
                    {
                        Galvetix.TransModel.JgyBasicSetMstModel model = new Galvetix.TransModel.JgyBasicSetMstModel();

                        // The customer id comes from the caller's user model, not from the source
                        // row, so every model shares it.
                        model.CustomerId = RemoveSpChar(userModel.CustomerId);

                        //事業所SEQ
                        model.事業所SEQ = number;

                        //給与計算有無
                        model.給与計算有無 = RemoveSpChar(rs.Fields["給与処理区分"].Value);

                        //給与体系使用区分
                        model.給与体系使用区分 = RemoveSpChar(rs.Fields["給与体系使用有無"].Value);

                        //賃金入力方法区分
                        model.賃金入力方法区分 = RemoveSpChar(rs.Fields["賃金入力方法"].Value);

                        //部門使用有無
                        model.部門使用有無 = RemoveSpChar(rs.Fields["部門コード使用有無"].Value);

                        //給与現金支払初期値設定区分
                        model.給与現金支払初期値設定区分 = "0";

                        //社保_控除月区分
                        model.社保_控除月区分 = RemoveSpChar(rs.Fields["社保控除月区分"].Value);

                        //社保_健保_端数処理法令区分
                        model.社保_健保_端数処理法令区分 = "0";

                        //社保_健保_端数処理区分
                        model.社保_健保_端数処理区分 =
                            RemoveSpChar(rs.Fields["社保端数処理区分"].Value);

                        //社保_健保_切上額
                        model.社保_健保_切上額 = NsConvert.toInt(rs.Fields["健保料切上額"].Value);

                        //社保_健保_介護保険料調整方法
                        model.社保_健保_介護保険料調整方法 = "0";

                        //社保_健組_調整保険料調整方法
                        model.社保_健組_調整保険料調整方法 = "0";

                        //社保_厚年_端数処理法令区分
                        model.社保_厚年_端数処理法令区分 = "0";

                        //社保_厚年_端数処理区分
                        model.社保_厚年_端数処理区分 =
                            RemoveSpChar(rs.Fields["厚年端数処理区分"].Value);

                        //社保_厚年_切上額
                        model.社保_厚年_切上額 = NsConvert.toInt(rs.Fields["厚年料切上額"].Value);

                        //所得税_年末調整有無
                        model.所得税_年末調整有無 =
                            RemoveSpChar(rs.Fields["年末調整処理区分"].Value);

                        //所得税_計算区分
                        model.所得税_計算区分 = RemoveSpChar(rs.Fields["所得税計算区分"].Value);

                        //所得税_税務署コード
                        model.所得税_税務署コード = RemoveSpChar(rs.Fields["税務署コード"].Value);

                        //所得税_徴収義務者番号
                        model.所得税_徴収義務者番号 = RemoveSpChar(rs.Fields["源泉事業所番号"].Value);

                        //労保_端数処理区分
                        model.労保_端数処理区分 =
                            RemoveSpChar(rs.Fields["労保端数処理区分"].Value);

                        //雇保_計算区分
                        model.雇保_計算区分 =
                            RemoveSpChar(rs.Fields["雇保計算区分"].Value);

                        //有給_有給管理区分
                        if (RemoveSpChar(rs.Fields["有給管理有無"].Value) == "0")
                        {
                            // The flag is inverted: a source value of "0" becomes "1" here.
                            model.有給_有給管理区分 = "1";
                        }
                        else
                        {
                            // Any other source value, including an empty one after cleaning,
                            // becomes "0".
                            model.有給_有給管理区分 = "0";
                        }

                        //有給_繰越区分
                        model.有給_繰越区分 = RemoveSpChar(rs.Fields["有給残繰越有無"].Value);

                        //有給_管理簿作成区分
                        model.有給_管理簿作成区分 = "1";

                        //有給_基準日区分
                        model.有給_基準日区分 = "2";

                        //有給_付与_経過月数区分
                        model.有給_付与月_区分 = RemoveSpChar(rs.Fields["有給付与方法"].Value);

                        //有給_付与_開始月_事業所単位
                        model.有給_付与月_開始月_事業所単位 =
                            RemoveSpChar(NsConvert.toInt(rs.Fields["有給付与月度"].Value));

                        //有給_付与_初年度
                        model.有給_付与月_初年度 =
                            RemoveSpChar(rs.Fields["有給付与経過月数"].Value);

                        //有給_付与日数_区分
                        model.有給_付与日数_区分 =
                            RemoveSpChar(rs.Fields["有給付与設定区分"].Value);

                        //有給_付与日数_初年度
                        model.有給_付与日数_初年度 =
                             NsConvert.toDecimal(rs.Fields["初年度有給日数"].Value);

                        //有給_付与日数_次年度増加日数
                        model.有給_付与日数_次年度増加日数 =
                            NsConvert.toDecimal(rs.Fields["次年度有給増加日数"].Value);

                        //有給_付与日数_次次年度増加日数
                        model.有給_付与日数_次次年度増加日数 =
                            NsConvert.toDecimal(rs.Fields["次次年度有給増加日数"].Value);

                        //有給_付与日数_上限
                        model.有給_付与日数_上限 =
                            NsConvert.toDecimal(rs.Fields["有給最高付与日数"].Value);

                        //有給_付与日数_入社時
                        model.有給_付与日数_入社時 =
                            NsConvert.toDecimal(rs.Fields["入社時有給付与日数"].Value);

                        //日付入力形式
                        model.日付入力形式 = "";

                        //住民税指定番号
                        model.住民税指定番号 = "";

                        //削除フラグ
                        model.削除フラグ = "0";

                        //削除日時
                        model.削除日時 = DateTime.MinValue;

                        //削除者ID
                        model.削除者ID = "";

                        //作成日時
                        model.作成日時 = UpdateDt;

                        //作成者ID
                        model.作成者ID = UserId;

                        //更新日時
                        model.更新日時 = UpdateDt;

                        //更新者ID
                        model.更新者ID = UserId;


                        //暦日数計算
                        rsCal.Seek("=", code, "180001");
                        // When this calendar row exists, it replaces the "0" defaults of two
                        // fields set above.
                        if (!rsCal.NoMatch)
                        {
                            //労働時間28
                            model.給与現金支払初期値設定区分 =
                                RemoveSpChar(rsCal.Fields["労働時間28"].Value);

                            //労働時間4
                            model.社保_健保_介護保険料調整方法 =
                                RemoveSpChar(rsCal.Fields["労働時間4"].Value);
                        }

                        //日区分
                        rsCal.Seek("=", code, "190210");
                        // A match here replaces the constant defaults "1" and "2" for the ledger
                        // and base date settings.
                        if (!rsCal.NoMatch)
                        {
                            //日区分1
                            model.有給_管理簿作成区分 =
                                RemoveSpChar(rsCal.Fields["日区分1"].Value);

                            //日区分2
                            model.有給_基準日区分 =
                                RemoveSpChar(rsCal.Fields["日区分2"].Value);
                        }

                        //健保組合
                        rsHoken.Seek("=", RemoveSpChar(rs.Fields["健組団体所属コード"].Value));
                        // This runs after the calendar lookup, so on a match 計算区分 overwrites any
                        // value taken from 労働時間4.
                        if (!rsHoken.NoMatch)
                        {
                            //計算区分
                            model.社保_健保_介護保険料調整方法 =
                                RemoveSpChar(rsHoken.Fields["計算区分"].Value);

                            //健組予備３
                            model.社保_健組_調整保険料調整方法 =
                                Ns.Common.NsStringUtil.Left(
                                    NsConvert.toInt(rsHoken.Fields["健組予備３"].Value).ToString("00"), 1);
                        }

                        // A model is added only for rows that got a sequence number; the calendar
                        // and insurance lookups may both miss.
                        mdbList.Add(model);
                    }

                    // The cursor moves on in both branches, so skipped rows do not stall the loop.
                    rs.MoveNext();
                }

                // The list is returned from inside try, so finally still closes the recordsets
                // first.
                return mdbList;
            }
            finally
            {
                // recordsetクリア(解放)
                try
                {
                    // An exception from any close is swallowed by the empty catch, so it does not
                    // replace the returned list or an exception already in flight.
                    if (rs != null) { _dao.RsClose(rs); }
                    // This runs only if closing rs did not throw.
                    if (rsCal != null) { _dao.RsClose(rsCal); }
                    // Closing follows the reverse order of nothing in particular, but each check
                    // on null skips recordsets that were never opened.
                    if (rsHoken != null) { _dao.RsClose(rsHoken); }
                }
                catch
                {
                }
            }
        }
    }
}
