/*
 * Builds social-insurance records for individuals from the 個人基本 table for a transfer, at most one
 * KjnSyahoInfoModel per row. The method walks 個人基本 in KEY1 order and maps each row's 事業所コード and
 * 個人コード to sequence numbers through GetNumberingInfo. Rows lacking either sequence are counted on
 * tableModel and skipped. For each kept row it seeks matching rows in 個人社会保険 and 個人保存テーブル to fill
 * acquisition-time amounts, and stamps audit fields from UpdateDt and UserId. The three recordsets
 * are closed in finally whether the loop finishes or throws.
 */
using TransModel = Galvetix.TransModel;
using Microsoft.VisualBasic;
using NLog;
using Ns.Common;
using Galvetix.TransModel;
using Galvetix.Utility;



namespace TalteNix
{
    public partial class Transfer
    {



        async Task<List<object>> mstKjnSyahoInfoMake(TransferUserModel userModel, TransferTableModel tableModel)
        {
            List<object> objctList = new List<object>();
            TransModel.KjnSyahoInfoModel model = new TransModel.KjnSyahoInfoModel();

            int key;
            string JigyosyoCode;
            string KojinCode;
            int JigyosyoSeq;
            int KojinSeq;
            int InsSyahoptSeq;

            // With no DAO or no SHMSTR02 database, nothing is opened and an empty list is
            // returned.
            if (_dao == null || _SHMSTR02DB == null)
                return objctList;
            DAO.Recordset? rs_個人基本 = null;
            DAO.Recordset? rs_個人社会保険 = null;
            DAO.Recordset? rs_データ移行 = null;
            try
            {
                rs_個人基本 = _dao.RsOpen(_SHMSTR02DB, "個人基本", null, "KEY1");
                _dao.Index(rs_個人基本, "KEY1");
                rs_個人社会保険 = _dao.RsOpen(_SHMSTR02DB, "個人社会保険", null, "KEY1");
                _dao.Index(rs_個人社会保険, "KEY1");
                rs_データ移行 = _dao.RsOpen(_SHMSTR11DB, "個人保存テーブル", null, "KEY1");
                _dao.Index(rs_データ移行, "KEY1");


                // Positions the cursor at the first KEY1 entry greater than 0; if none exists,
                // NoMatch is set and the loop body never runs.
                rs_個人基本.Seek(">", 0);

                key = 0;
                while (!rs_個人基本.NoMatch && !rs_個人基本.EOF)
                {
                    // key counts every row read, skipped ones included, so the trace fires at
                    // 1000, 2000 and so on.
                    key++;
                    if (key% 1000 ==0 )
                    {
                        _logger.Trace($"読込件数：\"{key}\"件");
                    }

                    JigyosyoCode = RemoveSpChar(rs_個人基本.Fields["事業所コード"].Value);
                    KojinCode = RemoveSpChar(rs_個人基本.Fields["個人コード"].Value);
                    // A sequence of 0 means the 事業所 code is not numbered; MoveNext must run before
                    // continue, or the loop would read the same row forever.
                    JigyosyoSeq =Convert.ToInt32( GetNumberingInfo("JG01", 0, JigyosyoCode));
                    if (JigyosyoSeq == 0)
                    {
                        tableModel.事業所未存在件数++;
                        rs_個人基本.MoveNext();
                        continue;
                    }

                    KojinSeq = Convert.ToInt32(GetNumberingInfo("KJ01", 0, JigyosyoCode, KojinCode));

                    if (KojinSeq == 0)
                    {
                        tableModel.個人未存在件数++;
                        rs_個人基本.MoveNext();
                        continue;
                    }

                    // Two-step lookup: the JGYINS value for the 事業所 code becomes the key for
                    // INSSYAHOPT, whose value is the rate pattern SEQ.
                    InsSyahoptSeq =Convert.ToInt32( GetNumberingInfo("JGYINS", 0, JigyosyoCode));
                    InsSyahoptSeq = Convert.ToInt32(GetNumberingInfo("INSSYAHOPT", 0, InsSyahoptSeq));

                    // 個人社会保険
                    rs_個人社会保険.Seek("=", JigyosyoCode, KojinCode);
                    // データ移行
                    rs_データ移行.Seek("=", JigyosyoCode, KojinCode, "SYOYO4KAI", 1);


                    // The two seeks above are checked later through NoMatch, so a missing 個人社会保険
                    // or 個人保存テーブル row only leaves the acquisition amounts at 0.
                    model = new TransModel.KjnSyahoInfoModel();
                    model.CustomerId = RemoveSpChar(userModel.CustomerId);
                    model.事業所SEQ = JigyosyoSeq;
                    model.個人SEQ = KojinSeq;
                    // The period is written as fixed yyyyMMdd strings, so each record applies from
                    // the earliest to the latest possible date.
                    model.適用開始日 = "18000101";
                    model.適用終了日 = "99999999";
                    model.短時間労働者区分 = RemoveSpChar(rs_個人基本.Fields["短時間労働者区分"].Value);
                    model.社保料率パターンSEQ = InsSyahoptSeq;
                    model.二以上勤務区分 = "0";
                    model.二以上勤務選択事業所区分 = "";
                    model.二以上勤務指定金額_健保 = 0;
                    model.二以上勤務指定金額_介護 = 0;
                    model.二以上勤務指定金額_厚年 = 0;
                    model.二以上勤務報酬月額_自社賃金 = 0;
                    model.二以上勤務報酬月額_自社現物 = 0;
                    model.二以上勤務報酬月額_他社 = 0;
                    model.二以上勤務メモ = "";

                    model.健保保険料区分 = RemoveSpChar(rs_個人基本.Fields["健保料区分"].Value);
                    model.健保指定金額_従業員 = NsConvert.toInt(rs_個人基本.Fields["健康保険料"].Value);
                    model.健保指定金額_事業主 = NsConvert.toInt(rs_個人基本.Fields["健保事業所指定額"].Value);

                    // A 介護保険区分 of "0" is stored as "1"; any other value is copied unchanged.
                    if (RemoveSpChar(rs_個人基本.Fields["介護保険区分"].Value) != "0")
                    {
                        model.介護保険料区分 = RemoveSpChar(rs_個人基本.Fields["介護保険区分"].Value);
                    }
                    else
                    {
                        model.介護保険料区分 = "1";
                    }
                    model.介護保険指定金額_従業員 = NsConvert.toInt(rs_個人基本.Fields["介護保険指定額"].Value);
                    model.介護保険指定金額_事業主 = NsConvert.toInt(rs_個人基本.Fields["介護事業所指定額"].Value);

                    model.厚年保険料区分 = RemoveSpChar(rs_個人基本.Fields["厚年料区分"].Value);
                    model.厚年指定金額_従業員 = NsConvert.toInt(rs_個人基本.Fields["厚年保険料"].Value);
                    model.厚年指定金額_事業主 = NsConvert.toInt(rs_個人基本.Fields["厚年事業所指定額"].Value);

                    model.基金保険料区分 = RemoveSpChar(rs_個人基本.Fields["厚年基料区分"].Value);
                    model.基金指定金額_従業員 = NsConvert.toInt(rs_個人基本.Fields["厚年基金保険料"].Value);
                    model.基金指定金額_事業主 = NsConvert.toInt(rs_個人基本.Fields["基金事業所指定額"].Value);

                    model.社保資格取得時_賃金 = 0;
                    model.社保資格取得時_現物 = 0;
                    model.社保資格取得時_賞与 = 0;

                    if (!rs_個人社会保険.NoMatch)
                    {
                        model.社保資格取得時_賃金 = NsConvert.toInt(rs_個人社会保険.Fields["採用時賃金"].Value);
                        model.社保資格取得時_現物 = NsConvert.toInt(rs_個人社会保険.Fields["採用時現物給与"].Value);
                    }

                    if (!rs_データ移行.NoMatch)
                    {
                        string[] strUnit;
                        // データ1 is comma-separated; only with exactly two parts is the first taken
                        // as the bonus, e.g. "50000,1" gives 50000, while "50000" or "1,2,3" leave
                        // 0.
                        strUnit = RemoveSpChar(rs_データ移行.Fields["データ1"].Value).Split(',');
                        if (strUnit.Length == 2)
                        {
                            model.社保資格取得時_賞与 = NsConvert.toInt(strUnit[0]);
                        }
                    }

                    model.削除フラグ = "0";
                    // DateTime.MinValue together with flag "0" marks the record as never deleted.
                    model.削除日時 = DateTime.MinValue;
                    model.削除者ID = "";
                    model.作成日時 = UpdateDt;
                    model.作成者ID = UserId;
                    model.更新日時 = UpdateDt;
                    model.更新者ID = UserId;

                    objctList.Add(model);

                    rs_個人基本.MoveNext();
                }


                return objctList;

            }
            catch
            {
                // Rethrowing with bare throw keeps the original stack trace; finally still closes
                // the recordsets.
                throw;
            }
            finally
            {
                // Errors while closing are swallowed so they cannot replace the returned list or
                // the exception already in flight.
                try
                {
                    if (rs_個人基本 != null) _dao.RsClose(rs_個人基本);
                    if (rs_個人社会保険 != null) _dao.RsClose(rs_個人社会保険);
                    if (rs_データ移行 != null) _dao.RsClose(rs_データ移行);
                }
                catch
                {
                }
            }

        }
    }
}
