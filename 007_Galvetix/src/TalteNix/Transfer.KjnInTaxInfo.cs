/*
 * Builds year-end tax records for each person by reading three tables of the source database
 * (個人基本, 年調扶養情報, 給与支払方法). It returns a list of KjnInTaxInfoModel rows and fills the shared field
 * KjnInTaxCntDataList with one matching KjnInTaxCntDataModel row for each of them. A person is
 * processed only if GetNumberingInfo gives both an office and a person sequence number. Their
 * history is then walked backwards from the newest period: 年調扶養情報 year rows from 2014 on, then
 * 給与支払方法 rows with 支払番号 55 to 57, then one final row starting 2010-01-01 built from 個人基本. A single
 * startDt carries across all three stages, so each row ends the day before the start of the row
 * written just before it. Any recordset that was opened is closed in the finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static TalteNix.Transfer;

namespace TalteNix
{
    public partial class Transfer
    {
        #region 年調情報
        /// <summary>
        /// Returns the KjnInTaxInfoModel rows as objects, newest period first within each person.
        /// Callers read KjnInTaxCntDataList after this call: it is replaced here, and its entries
        /// match the returned list one to one, in the same order. When _dao or _SHMSTR02DB is null,
        /// the result is an empty list and KjnInTaxCntDataList is left untouched.
        /// </summary>
        public async Task<List<object>> Get年調情報from国税DBListAsync(TransferUserModel userModel, TransferTableModel tableModel)
        {
            List<object> dt = new List<object>();
            Galvetix.TransModel.KjnInTaxInfoModel tmp = new Galvetix.TransModel.KjnInTaxInfoModel();
            Galvetix.TransModel.KjnInTaxCntDataModel kyuyoModel = new Galvetix.TransModel.KjnInTaxCntDataModel();

            DAO.Recordset rsJIN = null;
            DAO.Recordset rsInTax = null;
            DAO.Recordset rsKyuyo = null;
            try
            {
                if (this._dao != null && this._SHMSTR02DB != null)

                {
                    // 個人基本
                    rsJIN = this._dao.RsOpen(this._SHMSTR02DB, "個人基本", null, "KEY1");
                    // Each recordset is switched to index KEY1 before any Seek, because a DAO Seek
                    // runs on the current index; the multi-part seek keys below depend on the
                    // column order of that index.
                    this._dao.Index(rsJIN, "KEY1");
                    // 年調
                    rsInTax = this._dao.RsOpen(this._SHMSTR02DB, "年調扶養情報", null, "KEY1");
                    this._dao.Index(rsInTax, "KEY1");
                    // 給与支払情報
                    rsKyuyo = this._dao.RsOpen(this._SHMSTR02DB, "給与支払方法", null, "KEY1");
                    this._dao.Index(rsKyuyo, "KEY1");

                    // 年調
                    KjnInTaxCntDataList = new List<object>();

                    // 個人基本から先頭レコード
                    rsJIN.Seek(">", 0);
                    // cnt counts every person row read, including those skipped below, and is used
                    // only for the progress log written every 1000 rows.
                    int cnt = 0;
                    while (!rsJIN.NoMatch && !rsJIN.EOF)
                    {
                        // 件数
                        cnt++;
                        if (cnt % 1000 == 0)
                        {
                            this._logger.Trace($"読込件数：\"{cnt}\"件");
                        }

                        string jigyoNO = RemoveSpChar(rsJIN.Fields["事業所コード"].Value);
                        string kojinNO = RemoveSpChar(rsJIN.Fields["個人コード"].Value);
                        // A result of 0 means the office has no sequence number. The person is
                        // then only counted on tableModel and skipped, so not even the 2010
                        // fallback row is written for them.
                        int jigyoSEQ = (int)this.GetNumberingInfo("JG01", 0, jigyoNO);
                        if (jigyoSEQ == 0)
                        {
                            // 事業所マスタに存在しない場合は、年調情報を作成しない
                            tableModel.事業所未存在件数 += 1;
                            rsJIN.MoveNext();
                            continue;
                        }
                        // Same check for the person within the office; a missing person sequence
                        // is counted separately in 個人未存在件数.
                        int kojinSEQ = (int)this.GetNumberingInfo("KJ01", 0, jigyoNO, kojinNO);
                        if (kojinSEQ == 0)
                        {
                            // 個人マスタに存在しない場合は、年調情報を作成しない
                            tableModel.個人未存在件数 += 1;
                            rsJIN.MoveNext();
                            continue;
                        }
                        // startDt holds the start date of the most recently written row and is
                        // shared by the 年調, 給与支払方法 and fallback stages. The 1800-01-01 seed is
                        // what the first row of each person sees when its end date is worked out.
                        DateTime startDt = new DateTime(1800, 1, 1);

                        // 年調から先頭レコード
                        rsInTax.Seek("<=", jigyoNO, kojinNO, "1", 0, "9999");
                        // The seek above finds the last KEY1 entry at or below (office, person,
                        // データ区分 "1", 連番 0, year 9999). The cursor therefore lands on this person's
                        // newest year, and MovePrevious walks toward older years. NoMatch is
                        // tested because a failed seek leaves no current record.
                        while (!rsInTax.NoMatch && !rsInTax.EOF && !rsInTax.BOF)
                        {
                            // Any of the following checks ends the walk: another office or person,
                            // a データ区分 other than "1", a 連番 other than 0, or a year before 2014.
                            // The first failing row stops the walk even if rows further back would
                            // match again.
                            if (Ns.Common.NsConvert.toInt(rsInTax.Fields["事業所コード"].Value) != Ns.Common.NsConvert.toInt(jigyoNO))
                            {
                                break;
                            }
                            if (Ns.Common.NsConvert.toInt(rsInTax.Fields["個人コード"].Value) != Ns.Common.NsConvert.toInt(kojinNO))
                            {
                                break;
                            }
                            if (RemoveSpChar(rsInTax.Fields["データ区分"].Value) != "1")
                            {
                                break;
                            }
                            if (Ns.Common.NsConvert.toInt(rsInTax.Fields["連番"].Value) != 0)
                            {
                                break;
                            }
                            // 2014年未満の年調情報は取得しない
                            if (Ns.Common.NsConvert.toInt(rsInTax.Fields["年度"].Value) < 2014)
                            {
                                break;
                            }
                            tmp = new Galvetix.TransModel.KjnInTaxInfoModel();
                            tmp.CustomerId = RemoveSpChar(userModel.CustomerId);
                            tmp.事業所SEQ = jigyoSEQ;
                            tmp.個人SEQ = kojinSEQ;
                            tmp.適用終了日 = "99999999";
                            // If IsDBDate accepts startDt, which is the start of the next newer
                            // row already written, the end date is the day before it; otherwise it
                            // stays open-ended at 99999999. Example: rows for 2023 then 2022 give
                            // the 2022 row an end of 20221231.
                            if (Ns.Common.NsCheck.IsDBDate(startDt) == true)
                            {
                                tmp.適用終了日 = startDt.AddDays(-1).ToString("yyyyMMdd");
                            }
                            // The start is January 1 of 年度, e.g. 2022 becomes 20220101. startDt is
                            // updated so that the next, older row ends the day before.
                            startDt = new DateTime(Ns.Common.NsConvert.toInt(rsInTax.Fields["年度"].Value), 1, 1);
                            tmp.適用開始日 = startDt.ToString("yyyyMMdd");
                            tmp.所得税区分 = RemoveSpChar(rsJIN.Fields["所得税課税区分"].Value);
                            tmp.所得税定額 = 0;
                            tmp.所得税定率 = 0;
                            tmp.所得税定率端数処理区分 = "0";
                            tmp.所得税定率計算方法 = "0";
                            // For 所得税区分 "3", 所得税額率 is read as a decimal rate, and 年調控除額 sets two
                            // flags. "0" gives rounding 0 and method 0, "1" gives rounding 1 and
                            // method 0, "2" gives rounding 0 and method 1, and "3" gives rounding
                            // 1 and method 1. Any other value keeps the "0"/"0" defaults set just
                            // above.
                            if (tmp.所得税区分 == "3")
                            {
                                tmp.所得税定率 = Ns.Common.NsConvert.toDecimal(rsJIN.Fields["所得税額率"].Value);
                                switch (RemoveSpChar(rsJIN.Fields["年調控除額"].Value) as string)
                                {
                                    case "0":
                                        tmp.所得税定率端数処理区分 = "0";
                                        break;
                                    case "1":
                                        tmp.所得税定率端数処理区分 = "1";
                                        break;
                                    case "2":
                                        tmp.所得税定率端数処理区分 = "0";
                                        tmp.所得税定率計算方法 = "1";
                                        break;
                                    case "3":
                                        tmp.所得税定率端数処理区分 = "1";
                                        tmp.所得税定率計算方法 = "1";
                                        break;
                                }
                            }
                            // For 所得税区分 "4", the same 所得税額率 column is read instead as an integer
                            // fixed amount; other categories keep both amount and rate at 0.
                            if (tmp.所得税区分 == "4")
                            {
                                tmp.所得税定額 = Ns.Common.NsConvert.toInt(rsJIN.Fields["所得税額率"].Value);
                            }
                            // The personal flags come from the 個人基本 row; only the spouse deduction
                            // flag below is taken from the 年調 row.
                            tmp.寡婦区分 = RemoveSpChar(rsJIN.Fields["本人寡婦"].Value);
                            tmp.勤労学生区分 = RemoveSpChar(rsJIN.Fields["勤労学生"].Value);
                            tmp.障害者区分 = RemoveSpChar(rsJIN.Fields["本人障害者"].Value);
                            tmp.配偶者控除区分 = RemoveSpChar(rsInTax.Fields["配偶者区分"].Value);
                            tmp.配偶者障害者区分 = RemoveSpChar(rsJIN.Fields["配偶者傷害区分"].Value);
                            // Every generated row is active, with an empty deletion stamp, and
                            // carries UpdateDt and UserId as both its creation and update audit
                            // values.
                            tmp.削除フラグ = "0";
                            tmp.削除日時 = DateTime.MinValue;
                            tmp.削除者ID = "";
                            tmp.作成日時 = this.UpdateDt;
                            tmp.作成者ID = this.UserId;
                            tmp.更新日時 = this.UpdateDt;
                            tmp.更新者ID = this.UserId;
                            dt.Add(tmp);

                            // 年調控除情報
                            kyuyoModel = new Galvetix.TransModel.KjnInTaxCntDataModel();
                            // The matching deduction-count row copies the period of tmp, so both
                            // lists describe the same span; its counts come from the same 年調扶養情報
                            // row.
                            kyuyoModel.CustomerId = RemoveSpChar(userModel.CustomerId);
                            kyuyoModel.事業所SEQ = jigyoSEQ;
                            kyuyoModel.個人SEQ = kojinSEQ;
                            kyuyoModel.適用開始日 = tmp.適用開始日;
                            kyuyoModel.適用終了日 = tmp.適用終了日;
                            kyuyoModel.扶養親族 = Ns.Common.NsConvert.toInt(rsInTax.Fields["一般扶養者"].Value);
                            kyuyoModel.老人 = Ns.Common.NsConvert.toInt(rsInTax.Fields["その他老人"].Value);
                            kyuyoModel.特定 = Ns.Common.NsConvert.toInt(rsInTax.Fields["特定扶養者"].Value);
                            kyuyoModel.障害者 = Ns.Common.NsConvert.toInt(rsInTax.Fields["一般障害者"].Value);
                            kyuyoModel.特別障害者 = Ns.Common.NsConvert.toInt(rsInTax.Fields["特別障害者"].Value);
                            kyuyoModel.同居特別障害者 = Ns.Common.NsConvert.toInt(rsInTax.Fields["同居特別障害者"].Value);
                            kyuyoModel.同居老親 = Ns.Common.NsConvert.toInt(rsInTax.Fields["同居老親等"].Value);
                            kyuyoModel.年少扶養 = Ns.Common.NsConvert.toInt(rsInTax.Fields["年少扶養者"].Value);
                            kyuyoModel.税法上扶養人数 = Ns.Common.NsConvert.toInt(rsInTax.Fields["税法上扶養人数"].Value);
                            kyuyoModel.削除フラグ = "0";
                            kyuyoModel.削除日時 = DateTime.MinValue;
                            kyuyoModel.削除者ID = "";
                            kyuyoModel.作成日時 = this.UpdateDt;
                            kyuyoModel.作成者ID = this.UserId;
                            kyuyoModel.更新日時 = this.UpdateDt;
                            kyuyoModel.更新者ID = this.UserId;
                            // Added straight after dt.Add, so each count row sits at the same
                            // index as its info row in the returned list.
                            this.KjnInTaxCntDataList.Add(kyuyoModel);

                            // Step to the next older key; the BOF test in the loop stops the walk
                            // at the start of the table.
                            rsInTax.MovePrevious();
                        }

                        // 給与支払方法から先頭レコード
                        rsKyuyo.Seek("<=", Ns.Common.NsConvert.toInt(jigyoNO), Ns.Common.NsConvert.toInt(kojinNO), 57);
                        // This seek uses integer codes and 支払番号 57, landing on this person's
                        // highest payment number up to 57. Walking back stops at another office or
                        // person, or once 支払番号 drops below 55, so only numbers 55 to 57 are used.
                        while (!rsKyuyo.NoMatch && !rsKyuyo.EOF && !rsKyuyo.BOF)
                        {
                            if (Ns.Common.NsConvert.toInt(rsKyuyo.Fields["事業所コード"].Value) != Ns.Common.NsConvert.toInt(jigyoNO))
                            {
                                break;
                            }
                            if (Ns.Common.NsConvert.toInt(rsKyuyo.Fields["個人コード"].Value) != Ns.Common.NsConvert.toInt(kojinNO))
                            {
                                break;
                            }
                            if (Ns.Common.NsConvert.toInt(rsKyuyo.Fields["支払番号"].Value) < 55)
                            {
                                break;
                            }
                            tmp = new Galvetix.TransModel.KjnInTaxInfoModel();
                            tmp.CustomerId = RemoveSpChar(userModel.CustomerId);
                            tmp.事業所SEQ = jigyoSEQ;
                            tmp.個人SEQ = kojinSEQ;
                            tmp.適用終了日 = "99999999";
                            // startDt still holds the oldest 年調 start here. After a 2014 row, for
                            // example, the first payment row ends 20131231; with no 年調 rows it
                            // still holds the 1800 seed.
                            if (Ns.Common.NsCheck.IsDBDate(startDt) == true)
                            {
                                tmp.適用終了日 = startDt.AddDays(-1).ToString("yyyyMMdd");
                            }
                            // 支払番号 becomes a year by adding 1956: 57 gives 2013, 56 gives 2012 and
                            // 55 gives 2011, each starting January 1.
                            startDt = new DateTime(Ns.Common.NsConvert.toInt(rsKyuyo.Fields["支払番号"].Value) + 1956, 1, 1);
                            tmp.適用開始日 = startDt.ToString("yyyyMMdd");
                            tmp.所得税区分 = RemoveSpChar(rsJIN.Fields["所得税課税区分"].Value);
                            tmp.所得税定額 = 0;
                            tmp.所得税定率 = 0;
                            tmp.所得税定率端数処理区分 = "0";
                            tmp.所得税定率計算方法 = "0";
                            if (tmp.所得税区分 == "3")
                            {
                                tmp.所得税定率 = Ns.Common.NsConvert.toDecimal(rsJIN.Fields["所得税額率"].Value);
                                switch (RemoveSpChar(rsJIN.Fields["年調控除額"].Value) as string)
                                {
                                    case "0":
                                        tmp.所得税定率端数処理区分 = "0";
                                        break;
                                    case "1":
                                        tmp.所得税定率端数処理区分 = "1";
                                        break;
                                    case "2":
                                        tmp.所得税定率端数処理区分 = "0";
                                        tmp.所得税定率計算方法 = "1";
                                        break;
                                    case "3":
                                        tmp.所得税定率端数処理区分 = "1";
                                        tmp.所得税定率計算方法 = "1";
                                        break;
                                }
                            }
                            if (tmp.所得税区分 == "4")
                            {
                                tmp.所得税定額 = Ns.Common.NsConvert.toInt(rsJIN.Fields["所得税額率"].Value);
                            }
                            tmp.寡婦区分 = RemoveSpChar(rsJIN.Fields["本人寡婦"].Value);
                            tmp.勤労学生区分 = RemoveSpChar(rsJIN.Fields["勤労学生"].Value);
                            tmp.障害者区分 = RemoveSpChar(rsJIN.Fields["本人障害者"].Value);
                            // Here the spouse deduction flag is taken from the 預金種別 column of the
                            // 給与支払方法 row, while the personal flags still come from 個人基本.
                            tmp.配偶者控除区分 = RemoveSpChar(rsKyuyo.Fields["預金種別"].Value);
                            tmp.配偶者障害者区分 = RemoveSpChar(rsJIN.Fields["配偶者傷害区分"].Value);
                            tmp.削除フラグ = "0";
                            tmp.削除日時 = DateTime.MinValue;
                            tmp.削除者ID = "";
                            tmp.作成日時 = this.UpdateDt;
                            tmp.作成者ID = this.UserId;
                            tmp.更新日時 = this.UpdateDt;
                            tmp.更新者ID = this.UserId;
                            dt.Add(tmp);

                            // 年調控除情報
                            kyuyoModel = new Galvetix.TransModel.KjnInTaxCntDataModel();
                            kyuyoModel.CustomerId = RemoveSpChar(userModel.CustomerId);
                            kyuyoModel.事業所SEQ = jigyoSEQ;
                            kyuyoModel.個人SEQ = kojinSEQ;
                            kyuyoModel.適用開始日 = tmp.適用開始日;
                            kyuyoModel.適用終了日 = tmp.適用終了日;
                            // Each count is read from one column of the 給与支払方法 row and converted
                            // with NsConvert.toInt; the period is copied from tmp as in the 年調
                            // stage.
                            kyuyoModel.扶養親族 = Ns.Common.NsConvert.toInt(rsKyuyo.Fields["固定額"].Value);
                            kyuyoModel.老人 = Ns.Common.NsConvert.toInt(rsKyuyo.Fields["全銀銀行コード"].Value);
                            kyuyoModel.特定 = Ns.Common.NsConvert.toInt(rsKyuyo.Fields["端数額"].Value);
                            kyuyoModel.障害者 = Ns.Common.NsConvert.toInt(rsKyuyo.Fields["口座番号"].Value);
                            kyuyoModel.特別障害者 = Ns.Common.NsConvert.toInt(rsKyuyo.Fields["振込登録番号"].Value);
                            kyuyoModel.同居特別障害者 = Ns.Common.NsConvert.toInt(rsKyuyo.Fields["支払月度"].Value);
                            kyuyoModel.同居老親 = Ns.Common.NsConvert.toInt(rsKyuyo.Fields["全銀支店コード"].Value);
                            kyuyoModel.年少扶養 = Ns.Common.NsConvert.toInt(rsKyuyo.Fields["依頼銀行"].Value);
                            kyuyoModel.税法上扶養人数 = Ns.Common.NsConvert.toInt(rsKyuyo.Fields["支払額"].Value);
                            kyuyoModel.削除フラグ = "0";
                            kyuyoModel.削除日時 = DateTime.MinValue;
                            kyuyoModel.削除者ID = "";
                            kyuyoModel.作成日時 = this.UpdateDt;
                            kyuyoModel.作成者ID = this.UserId;
                            kyuyoModel.更新日時 = this.UpdateDt;
                            kyuyoModel.更新者ID = this.UserId;
                            this.KjnInTaxCntDataList.Add(kyuyoModel);

                            // Step back to the next lower payment number for this person.
                            rsKyuyo.MovePrevious();
                        }

                        // 2024/3/15ここから
                        // 給与支払方法から最終日まで
                        tmp = new Galvetix.TransModel.KjnInTaxInfoModel();
                        // A final row is always written for each person who passed both sequence
                        // checks; it starts 2010-01-01 and is built only from 個人基本.
                        tmp.CustomerId = RemoveSpChar(userModel.CustomerId);
                        tmp.事業所SEQ = jigyoSEQ;
                        tmp.個人SEQ = kojinSEQ;
                        tmp.適用終了日 = "99999999";
                        // The end is the day before the oldest start written above. After a 支払番号
                        // 55 row that is 20101231, so there is no gap; if only 2014-and-later 年調
                        // rows exist it is 20131231, and this row spans 2010 to 2013.
                        if (Ns.Common.NsCheck.IsDBDate(startDt) == true)
                        {
                            tmp.適用終了日 = startDt.AddDays(-1).ToString("yyyyMMdd");
                        }
                        startDt = new DateTime(2010, 1, 1);
                        tmp.適用開始日 = startDt.ToString("yyyyMMdd");
                        tmp.所得税区分 = RemoveSpChar(rsJIN.Fields["所得税課税区分"].Value);
                        tmp.所得税定額 = 0;
                        tmp.所得税定率 = 0;
                        tmp.所得税定率端数処理区分 = "0";
                        tmp.所得税定率計算方法 = "0";
                        if (tmp.所得税区分 == "3")
                        {
                            tmp.所得税定率 = Ns.Common.NsConvert.toDecimal(rsJIN.Fields["所得税額率"].Value);
                            switch (RemoveSpChar(rsJIN.Fields["年調控除額"].Value) as string)
                            {
                                case "0":
                                    tmp.所得税定率端数処理区分 = "0";
                                    break;
                                case "1":
                                    tmp.所得税定率端数処理区分 = "1";
                                    break;
                                case "2":
                                    tmp.所得税定率端数処理区分 = "0";
                                    tmp.所得税定率計算方法 = "1";
                                    break;
                                case "3":
                                    tmp.所得税定率端数処理区分 = "1";
                                    tmp.所得税定率計算方法 = "1";
                                    break;
                            }
                        }
                        if (tmp.所得税区分 == "4")
                        {
                            tmp.所得税定額 = Ns.Common.NsConvert.toInt(rsJIN.Fields["所得税額率"].Value);
                        }
                        tmp.寡婦区分 = RemoveSpChar(rsJIN.Fields["本人寡婦"].Value);
                        tmp.勤労学生区分 = RemoveSpChar(rsJIN.Fields["勤労学生"].Value);
                        tmp.障害者区分 = RemoveSpChar(rsJIN.Fields["本人障害者"].Value);
                        // The spouse flag for this row comes from 配偶者区分 of 個人基本.
                        tmp.配偶者控除区分 = RemoveSpChar(rsJIN.Fields["配偶者区分"].Value); ;
                        tmp.配偶者障害者区分 = RemoveSpChar(rsJIN.Fields["配偶者傷害区分"].Value);
                        tmp.削除フラグ = "0";
                        tmp.削除日時 = DateTime.MinValue;
                        tmp.削除者ID = "";
                        tmp.作成日時 = this.UpdateDt;
                        tmp.作成者ID = this.UserId;
                        tmp.更新日時 = this.UpdateDt;
                        tmp.更新者ID = this.UserId;
                        dt.Add(tmp);

                        // 年調控除情報
                        kyuyoModel = new Galvetix.TransModel.KjnInTaxCntDataModel();
                        kyuyoModel.CustomerId = RemoveSpChar(userModel.CustomerId);
                        kyuyoModel.事業所SEQ = jigyoSEQ;
                        kyuyoModel.個人SEQ = kojinSEQ;
                        kyuyoModel.適用開始日 = tmp.適用開始日;
                        kyuyoModel.適用終了日 = tmp.適用終了日;
                        kyuyoModel.扶養親族 = Ns.Common.NsConvert.toInt(rsJIN.Fields["一般扶養者"].Value);
                        kyuyoModel.老人 = Ns.Common.NsConvert.toInt(rsJIN.Fields["その他老人"].Value);
                        kyuyoModel.特定 = Ns.Common.NsConvert.toInt(rsJIN.Fields["特定扶養者"].Value);
                        kyuyoModel.障害者 = Ns.Common.NsConvert.toInt(rsJIN.Fields["一般障害者"].Value);
                        kyuyoModel.特別障害者 = Ns.Common.NsConvert.toInt(rsJIN.Fields["特別障害者"].Value);
                        kyuyoModel.同居特別障害者 = Ns.Common.NsConvert.toInt(rsJIN.Fields["同居特別障害者"].Value);
                        kyuyoModel.同居老親 = Ns.Common.NsConvert.toInt(rsJIN.Fields["同居老親等"].Value);
                        // 年少扶養 is fixed at 0 for this row; the other counts come from the matching
                        // 個人基本 columns.
                        kyuyoModel.年少扶養 = 0;
                        kyuyoModel.税法上扶養人数 = Ns.Common.NsConvert.toInt(rsJIN.Fields["税法上扶養人数"].Value);
                        // When 本人老年者 is "1", 税法上扶養人数 is lowered by one but never below 0: 3
                        // becomes 2, while 0 stays 0.
                        if (RemoveSpChar(rsJIN.Fields["本人老年者"].Value) == "1")
                        {
                            // 本人老年者が対象の場合は、税法上扶養人数から１を引く
                            if (kyuyoModel.税法上扶養人数 > 0)
                            {
                                kyuyoModel.税法上扶養人数 -= 1;
                            }
                        }
                        kyuyoModel.削除フラグ = "0";
                        kyuyoModel.削除日時 = DateTime.MinValue;
                        kyuyoModel.削除者ID = "";
                        kyuyoModel.作成日時 = this.UpdateDt;
                        kyuyoModel.作成者ID = this.UserId;
                        kyuyoModel.更新日時 = this.UpdateDt;
                        kyuyoModel.更新者ID = this.UserId;
                        // Added last for this person, so in both lists the 2010 row follows that
                        // person's newer rows.
                        this.KjnInTaxCntDataList.Add(kyuyoModel);
                        // 2024/3/15ここまで

                        rsJIN.MoveNext();
                    }
                }

                // 結果戻し
                return dt;
            }
            catch
            {
                // Exceptions are rethrown unchanged; the finally block still closes the
                // recordsets.
                throw;
            }
            finally
            {
                // クローズ
                if (this._dao != null && this._SHMSTR02DB != null)
                {
                    // レコードセットクローズ
                    try
                    {
                        // Only recordsets that were opened are closed. Close errors are swallowed,
                        // so they cannot replace an exception already in flight or the returned
                        // list.
                        if (rsJIN != null) this._dao.RsClose(rsJIN);
                        if (rsInTax != null) this._dao.RsClose(rsInTax);
                        if (rsKyuyo != null) this._dao.RsClose(rsKyuyo);
                    }
                    catch
                    {
                    }
                }
            }
        }
        #endregion
    }
}
