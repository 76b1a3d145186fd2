/*
 * Converts each row of the dependent master 扶養マスター into a dated history of KjnFamilyInTaxInfoModel
 * rows, which are collected in memory and returned rather than written. For each source row it
 * resolves three sequence numbers through GetNumberingInfo. It then emits one row per year from
 * 2014 onward found in 年調扶養情報, up to three rows for 2013 to 2011 decoded from the 事由 string, and a
 * final row starting 2010 built from the master's own columns. Rows for one dependent are produced
 * newest first, and a single DateTime carried between them makes each row end the day before the
 * next newer row starts.
 */
using DAO;
using Ns.Common;
using Galvetix.ShUtility;
using Galvetix.TransModel;
using Galvetix.Utility;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// Returns every model built for all resolved master rows. It relies on _dao, _SHMSTR02DB,
        /// _logger, UpdateDt and UserId already being set on this Transfer instance, because the
        /// audit columns of every row come from UpdateDt and UserId. Unresolved rows are only
        /// counted on tableModel.
        /// </summary>
        public async Task<List<Object>> KG360KjnFamilyInTaxInfoCreate(TransferUserModel userModel, TransferTableModel tableModel)
        {
            //デフォルトの戻り値と変数設定
            List<Object> retList = new List<Object>();
            //扶養情報
            KjnFamilyInTaxInfoModel kjnFamilyInTaxInfoModel = new KjnFamilyInTaxInfoModel();

            // When either the DAO or the database handle is null, nothing is read and the empty
            // list is returned.
            if (this._dao != null && this._SHMSTR02DB != null)
            {
                Recordset RsSourceKjnInfo = null;
                Recordset RsDestFambasInfo = null;

                //事業所SEQ
                int iJigyoSeq = 0;
                //個人SEQ
                int iKojinSEQ = 0;
                //家族SEQ
                int iKazokuSEQ = 0;

                try
                {
                    //扶養マスター
                    RsSourceKjnInfo = this._dao.RsOpen(this._SHMSTR02DB, "扶養マスター", null, "KEY1");
                    // Seek, MoveNext and MovePrevious below all walk the KEY1 order of each
                    // recordset.
                    this._dao.Index(RsSourceKjnInfo, "KEY1");

                    //年調扶養情報
                    RsDestFambasInfo = this._dao.RsOpen(this._SHMSTR02DB, "年調扶養情報", null, "KEY1");
                    this._dao.Index(RsDestFambasInfo, "KEY1");

                    // Seeking for a key greater than 0 positions on the first master row in KEY1
                    // order; if there is none, NoMatch ends the loop at once.
                    RsSourceKjnInfo.Seek(">", 0);
                    int targetCount = 0;

                    // Every branch below calls MoveNext exactly once, so each master row is
                    // visited once and the loop ends at EOF.
                    while (!RsSourceKjnInfo.NoMatch && !RsSourceKjnInfo.EOF)
                    {
                        targetCount++;
                        // The count is taken before any skip, so skipped rows are included in the
                        // trace printed every 1000 rows.
                        if (targetCount % 1000 == 0)
                        {
                            this._logger.Trace($"読込件数：\"{targetCount}\"件");
                        }

                        //事業所コードに対応するSEQを取得
                        string sExtNoNd = this.RemoveSpChar(RsSourceKjnInfo.Fields["事業所コード"].Value);
                        string sExtNoLn = this.RemoveSpChar(RsSourceKjnInfo.Fields["個人コード"].Value);
                        // A zero SEQ is treated as not found. The lookups are nested, so a row
                        // with no office is counted only under 事業所未存在件数 and never reaches the
                        // person or family lookup.
                        iJigyoSeq = (int)this.GetNumberingInfo("JG01", 0, sExtNoNd);
                        if (iJigyoSeq == 0)
                        {
                            tableModel.事業所未存在件数++;
                            RsSourceKjnInfo.MoveNext();
                        }
                        else
                        {
                            iKojinSEQ = (int)this.GetNumberingInfo("KJ01", 0, sExtNoNd, sExtNoLn);
                            if (iKojinSEQ == 0)
                            {
                                tableModel.個人未存在件数++;
                                RsSourceKjnInfo.MoveNext();
                            }
                            else
                            {
                                iKazokuSEQ = (int)this.GetNumberingInfo("KJ04", 0, sExtNoNd, sExtNoLn, this.RemoveSpChar(RsSourceKjnInfo.Fields["連番"].Value));
                                if (iKazokuSEQ == 0)
                                {
                                    tableModel.その他未存在件数++;
                                    RsSourceKjnInfo.MoveNext();
                                }
                                else
                                {
                                    // dtKeisanD carries the start date of the previously built row
                                    // so that the next, older row can end one day earlier;
                                    // 1800-01-01 is the seed used before any row exists.
                                    DateTime dtKeisanD = new DateTime(1800, 1, 1);

                                    //年度別扶養
                                    RsDestFambasInfo.Seek(
                                        "<=",
                                        sExtNoNd,
                                        sExtNoLn,
                                        "2",
                                        NsConvert.toInt(RsSourceKjnInfo.Fields["連番"].Value),
                                        "9999");

                                    // Seeking "<=" with year "9999" lands on this dependent's
                                    // newest year or, if it has none, on an earlier key belonging
                                    // to another record. The check below breaks out in that case,
                                    // and also once MovePrevious steps past this dependent or
                                    // category "2", or below 2014, leaving earlier years to the 事由
                                    // and 2010 rows.
                                    while (!RsDestFambasInfo.NoMatch && !RsDestFambasInfo.EOF && !RsDestFambasInfo.BOF)
                                    {
                                        if (NsConvert.toInt(RsDestFambasInfo.Fields["事業所コード"].Value) != NsConvert.toInt(sExtNoNd) ||
                                              NsConvert.toInt(RsDestFambasInfo.Fields["個人コード"].Value) != NsConvert.toInt(sExtNoLn) ||
                                              this.RemoveSpChar(RsDestFambasInfo.Fields["データ区分"].Value) != "2" ||
                                              NsConvert.toInt(RsDestFambasInfo.Fields["連番"].Value) != NsConvert.toInt(RsSourceKjnInfo.Fields["連番"].Value) ||
                                              NsConvert.toInt(RsDestFambasInfo.Fields["年度"].Value) < 2014)
                                        {
                                            break;
                                        }

                                        kjnFamilyInTaxInfoModel = new KjnFamilyInTaxInfoModel();

                                        kjnFamilyInTaxInfoModel.CustomerId = this.RemoveSpChar(userModel.CustomerId);
                                        kjnFamilyInTaxInfoModel.事業所SEQ = iJigyoSeq;
                                        kjnFamilyInTaxInfoModel.個人SEQ = iKojinSEQ;
                                        kjnFamilyInTaxInfoModel.家族SEQ = iKazokuSEQ;
                                        kjnFamilyInTaxInfoModel.適用終了日 = "99999999";

                                        // When the seed date fails NsCheck.IsDBDate, the newest
                                        // row keeps 99999999. Otherwise the row ends the day
                                        // before the newer row's start: with years 2016 and 2015,
                                        // the 2015 row ends 20151231.
                                        if (NsCheck.IsDBDate(dtKeisanD))
                                        {
                                            kjnFamilyInTaxInfoModel.適用終了日 = dtKeisanD.AddDays(-1).ToString("yyyyMMdd");
                                        }

                                        // The row's start becomes January 1 of its 年度, and that
                                        // date becomes the end reference for the next, older row.
                                        dtKeisanD = new DateTime(NsConvert.toInt(RsDestFambasInfo.Fields["年度"].Value), 1, 1);

                                        kjnFamilyInTaxInfoModel.適用開始日 = dtKeisanD.ToString("yyyyMMdd");

                                        // Annual rows always set 同一生計区分 to "1", while the 事由 rows
                                        // and the 2010 row leave it empty.
                                        kjnFamilyInTaxInfoModel.同一生計区分 = "1";
                                        // 同居区分 and 障害者区分 come from the master row, while the
                                        // year-specific classes come from the annual row.
                                        kjnFamilyInTaxInfoModel.同居区分 = this.RemoveSpChar(RsSourceKjnInfo.Fields["居住区分"].Value);
                                        kjnFamilyInTaxInfoModel.年少扶養区分 = this.RemoveSpChar(RsDestFambasInfo.Fields["年少扶養者区分"].Value);
                                        kjnFamilyInTaxInfoModel.特定扶養区分 = this.RemoveSpChar(RsDestFambasInfo.Fields["特定扶養者区分"].Value);
                                        kjnFamilyInTaxInfoModel.老人扶養区分 = this.RemoveSpChar(RsDestFambasInfo.Fields["老人区分"].Value);
                                        kjnFamilyInTaxInfoModel.障害者区分 = this.RemoveSpChar(RsSourceKjnInfo.Fields["障害者区分"].Value);
                                        kjnFamilyInTaxInfoModel.控除対象区分 = this.RemoveSpChar(RsDestFambasInfo.Fields["源泉区分"].Value);
                                        kjnFamilyInTaxInfoModel.削除フラグ = "0";
                                        kjnFamilyInTaxInfoModel.削除日時 = System.DateTime.MinValue;
                                        kjnFamilyInTaxInfoModel.削除者ID = "";
                                        kjnFamilyInTaxInfoModel.作成日時 = this.UpdateDt;
                                        kjnFamilyInTaxInfoModel.作成者ID = this.UserId;
                                        kjnFamilyInTaxInfoModel.更新日時 = this.UpdateDt;
                                        kjnFamilyInTaxInfoModel.更新者ID = this.UserId;

                                        retList.Add(kjnFamilyInTaxInfoModel);
                                        // Moving backwards visits older years; the BOF test in the
                                        // loop condition stops at the start of the table.
                                        RsDestFambasInfo.MovePrevious();
                                    }

                                    //事由に応じての処理
                                    string sslMonth = this.RemoveSpChar(RsSourceKjnInfo.Fields["事由"].Value);
                                    int lngLoopCount = 0;
                                    int lngMod = 0;
                                    // The length of 事由 sets the number of four-character groups: 3
                                    // characters are padded with "0" to one group, 4 gives 1, 8
                                    // gives 2 and 12 gives 3. Any other length, including empty,
                                    // gives 0, so the loop is skipped and the 2010 row follows the
                                    // annual rows directly.
                                    if (sslMonth.Length == 3)
                                    {
                                        lngLoopCount = 1;
                                        sslMonth += "0";
                                    }
                                    else if (sslMonth.Length == 4)
                                    {
                                        lngLoopCount = 1;
                                    }
                                    else if (sslMonth.Length == 8)
                                    {
                                        lngLoopCount = 2;
                                    }
                                    else if (sslMonth.Length == 12)
                                    {
                                        lngLoopCount = 3;
                                    }

                                    for (int i = lngLoopCount; i >= 1; i--)
                                    {
                                        // lngMod is the end offset of group i, so its characters
                                        // are read at lngMod-3 to lngMod. For i = 2, lngMod is 8
                                        // and the positions are 5, 6, 7 and 8, in the order 控除対象,
                                        // 特定, 老人, 年少.
                                        lngMod = i * 4;
                                        kjnFamilyInTaxInfoModel = new KjnFamilyInTaxInfoModel();

                                        kjnFamilyInTaxInfoModel.CustomerId = this.RemoveSpChar(userModel.CustomerId);
                                        kjnFamilyInTaxInfoModel.事業所SEQ = iJigyoSeq;
                                        kjnFamilyInTaxInfoModel.個人SEQ = iKojinSEQ;
                                        kjnFamilyInTaxInfoModel.家族SEQ = iKazokuSEQ;
                                        kjnFamilyInTaxInfoModel.適用終了日 = "99999999";

                                        // The first group built ends the day before the oldest
                                        // annual row's start. If the oldest year is 2014 and 事由
                                        // has only 4 characters, the single group starting 2011
                                        // ends 20131231, leaving 2012 and 2013 inside that row.
                                        if (NsCheck.IsDBDate(dtKeisanD))
                                        {
                                            kjnFamilyInTaxInfoModel.適用終了日 = dtKeisanD.AddDays(-1).ToString("yyyyMMdd");
                                        }

                                        // Group 1 starts in 2011, group 2 in 2012 and group 3 in
                                        // 2013, made newest first.
                                        dtKeisanD = new DateTime(2011 + (i - 1), 1, 1);
                                        kjnFamilyInTaxInfoModel.適用開始日 = dtKeisanD.ToString("yyyyMMdd");
                                        kjnFamilyInTaxInfoModel.同一生計区分 = "";
                                        kjnFamilyInTaxInfoModel.同居区分 = this.RemoveSpChar(RsSourceKjnInfo.Fields["居住区分"].Value);
                                        kjnFamilyInTaxInfoModel.控除対象区分 = NsStringUtil.Mid(sslMonth, lngMod - 4 + 1, 1);
                                        kjnFamilyInTaxInfoModel.特定扶養区分 = NsStringUtil.Mid(sslMonth, lngMod - 3 + 1, 1);
                                        kjnFamilyInTaxInfoModel.老人扶養区分 = NsStringUtil.Mid(sslMonth, lngMod - 2 + 1, 1);
                                        kjnFamilyInTaxInfoModel.年少扶養区分 = "0";

                                        // The fourth character is used as 年少扶養区分 only when 控除対象区分
                                        // is "0"; otherwise 年少扶養区分 stays "0".
                                        if (kjnFamilyInTaxInfoModel.控除対象区分 == "0")
                                        {
                                            kjnFamilyInTaxInfoModel.年少扶養区分 = NsStringUtil.Mid(sslMonth, lngMod - 1 + 1, 1);
                                        }

                                        kjnFamilyInTaxInfoModel.障害者区分 = this.RemoveSpChar(RsSourceKjnInfo.Fields["障害者区分"].Value);
                                        kjnFamilyInTaxInfoModel.削除フラグ = "0";
                                        kjnFamilyInTaxInfoModel.削除日時 = System.DateTime.MinValue;
                                        kjnFamilyInTaxInfoModel.削除者ID = "";
                                        kjnFamilyInTaxInfoModel.作成日時 = this.UpdateDt;
                                        kjnFamilyInTaxInfoModel.作成者ID = this.UserId;
                                        kjnFamilyInTaxInfoModel.更新日時 = this.UpdateDt;
                                        kjnFamilyInTaxInfoModel.更新者ID = this.UserId;

                                        retList.Add(kjnFamilyInTaxInfoModel);
                                    }

                                    // This 2010 row is added for every resolved master row, even
                                    // one with no annual rows and no 事由 groups.
                                    kjnFamilyInTaxInfoModel = new KjnFamilyInTaxInfoModel();

                                    kjnFamilyInTaxInfoModel.CustomerId = this.RemoveSpChar(userModel.CustomerId);
                                    kjnFamilyInTaxInfoModel.事業所SEQ = iJigyoSeq;
                                    kjnFamilyInTaxInfoModel.個人SEQ = iKojinSEQ;
                                    kjnFamilyInTaxInfoModel.家族SEQ = iKazokuSEQ;
                                    kjnFamilyInTaxInfoModel.適用終了日 = "99999999";

                                    // The 2010 row ends the day before the oldest row built above,
                                    // for example 20101231 when a group starting 2011 exists. With
                                    // no earlier rows, the seed date decides the end date.
                                    if (NsCheck.IsDBDate(dtKeisanD))
                                    {
                                        kjnFamilyInTaxInfoModel.適用終了日 = dtKeisanD.AddDays(-1).ToString("yyyyMMdd");
                                    }

                                    dtKeisanD = new DateTime(2010, 1, 1);

                                    kjnFamilyInTaxInfoModel.適用開始日 = dtKeisanD.ToString("yyyyMMdd");
                                    kjnFamilyInTaxInfoModel.同一生計区分 = "";
                                    kjnFamilyInTaxInfoModel.同居区分 = this.RemoveSpChar(RsSourceKjnInfo.Fields["居住区分"].Value);
                                    kjnFamilyInTaxInfoModel.年少扶養区分 = "0";
                                    // The 2010 row takes its classes from the master's own
                                    // columns, and 年少扶養区分 is fixed at "0".
                                    kjnFamilyInTaxInfoModel.特定扶養区分 = this.RemoveSpChar(RsSourceKjnInfo.Fields["特定扶養者区分"].Value);
                                    kjnFamilyInTaxInfoModel.老人扶養区分 = this.RemoveSpChar(RsSourceKjnInfo.Fields["老人区分"].Value);
                                    kjnFamilyInTaxInfoModel.障害者区分 = this.RemoveSpChar(RsSourceKjnInfo.Fields["障害者区分"].Value);
                                    kjnFamilyInTaxInfoModel.控除対象区分 = this.RemoveSpChar(RsSourceKjnInfo.Fields["源泉区分"].Value);
                                    kjnFamilyInTaxInfoModel.削除フラグ = "0";
                                    kjnFamilyInTaxInfoModel.削除日時 = System.DateTime.MinValue;
                                    kjnFamilyInTaxInfoModel.削除者ID = "";
                                    kjnFamilyInTaxInfoModel.作成日時 = this.UpdateDt;
                                    kjnFamilyInTaxInfoModel.作成者ID = this.UserId;
                                    kjnFamilyInTaxInfoModel.更新日時 = this.UpdateDt;
                                    kjnFamilyInTaxInfoModel.更新者ID = this.UserId;

                                    retList.Add(kjnFamilyInTaxInfoModel);

                                    // Advancing here, after all rows for this dependent, keeps the
                                    // master cursor in step with the annual search done for it.
                                    RsSourceKjnInfo.MoveNext();
                                }
                            }
                        }
                    }

                }
                catch
                {
                    // Rethrowing keeps the original exception and stack, and the finally block
                    // still closes both recordsets.
                    throw;
                }
                finally
                {
                    // Close errors are swallowed, so a failure while closing cannot replace an
                    // exception thrown by the body. The null checks cover an RsOpen that failed
                    // before its recordset was assigned.
                    try
                    {
                        if (RsSourceKjnInfo != null) { this._dao.RsClose(RsSourceKjnInfo); }
                        if (RsDestFambasInfo != null) { this._dao.RsClose(RsDestFambasInfo); }
                    }
                    catch { }
                }
            }

            // The list holds rows in processing order: each dependent's rows run from newest to
            // oldest, and dependents follow the master's KEY1 order.
            return retList;
        }
    }
}
