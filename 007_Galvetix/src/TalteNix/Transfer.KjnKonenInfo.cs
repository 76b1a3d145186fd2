/*
 * Converts employee pension data from the legacy 個人基本 and 個人社会保険 tables into KjnKonenInfoModel
 * rows for transfer. The method scans 個人基本 in KEY1 order, resolves each person's office and
 * personal sequence numbers through GetNumberingInfo, and seeks the matching 個人社会保険 row by office
 * and person code. A resolved person can yield an earlier-period row built from the pre-change
 * category, and always yields a current-period row. People whose office or personal sequence is
 * not found are counted on tableModel and skipped.
 */
using Ns.Common;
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
        /// Returns an empty list when either _dao or _SHMSTR02DB is null; otherwise the rows of
        /// each person appear in order, with any earlier-period row before the current one.
        /// </summary>
        private async Task<List<object>> KjnKonenInfoModel(TransferUserModel userModel, TransferTableModel tableModel)
        {
            List<object> rslt = new List<object>();

            KjnKonenInfoModel model = new KjnKonenInfoModel();
            if (_dao != null && _SHMSTR02DB != null)
                {
                DAO.Recordset kojin = null;
                DAO.Recordset kojshske = null;
                int JGseq = 0, KJseq = 0, con = 0;
                string JGcode, KJcode;
                try
                {
                    // Both recordsets use the KEY1 index; the two-value Seek on kojshske below is
                    // made against that index.
                    kojin = _dao.RsOpen(_SHMSTR02DB, "個人基本",key:"KEY1");
                    _dao.Index(kojin, "KEY1");
                    kojshske = _dao.RsOpen(_SHMSTR02DB, "個人社会保険", key: "KEY1");
                    _dao.Index(kojshske, "KEY1");
                    // Seeking above 0 places the cursor on the first record in key order, and the
                    // loop stops once a seek or move leaves NoMatch or EOF set.
                    kojin.Seek(">", 0);
                    while (kojin.NoMatch == false && kojin.EOF == false)
                        {
                        con++;
                        // Logs progress at 1000, 2000 and further multiples of 1000 records read.
                        if (con % 1000 == 0)
                            {
                            _logger.Trace($"読込件数：\"{con}\"件");
                            }
                        // 会社SEQ取得
                        JGcode = RemoveSpChar(kojin.Fields["事業所コード"].Value);
                        KJcode = RemoveSpChar(kojin.Fields["個人コード"].Value);
                        // A sequence of 0 means no numbering exists for the office, so the person
                        // is counted and skipped; MoveNext must come before continue or the loop
                        // would re-read the same record forever.
                        JGseq = (int)this.GetNumberingInfo("JG01", 0, JGcode);                               // 事業所SEQ
                        if (JGseq == 0)
                            {
                            tableModel.事業所未存在件数++;
                            kojin.MoveNext();
                            continue;
                            }
                        KJseq = (int)this.GetNumberingInfo("KJ01", 0, JGcode, KJcode);                       // 個人SEQ
                        if (KJseq == 0)
                            {
                            tableModel.個人未存在件数++;
                            kojin.MoveNext();
                            continue;
                            }

                        // The NoMatch result of this seek decides both whether an earlier-period
                        // row is written and how the current row's dates are filled.
                        kojshske.Seek("=", JGcode, KJcode);
                        // An earlier-period row needs a 個人社会保険 match, a non-blank pre-change
                        // category and a valid current acquisition date.
                        if (kojshske.NoMatch == false && RemoveSpChar(kojin.Fields["厚年適用区分前"].Value) != "" && NsCheck.IsDBDate(kojshske.Fields["厚年資格取得年月日"].Value))
                            {
                            model = new KjnKonenInfoModel();

                            model.CustomerId = RemoveSpChar(userModel.CustomerId);
                            model.事業所SEQ = JGseq;
                            model.個人SEQ = KJseq;
                            model.適用開始日 = "18000101";

                            // The start stays 18000101 unless the first acquisition date is valid
                            // and falls on a different day from the current acquisition date.
                            if (NsCheck.IsDBDate(kojshske.Fields["厚年最初資格取得日"].Value) &&
                                NsConvert.toDateTime(kojshske.Fields["厚年最初資格取得日"].Value).ToString("yyyyMMdd") != NsConvert.toDateTime(kojshske.Fields["厚年資格取得年月日"].Value).ToString("yyyyMMdd"))
                                {
                                model.適用開始日 = GetDateString(kojshske.Fields["厚年最初資格取得日"].Value);
                                }
                            // The earlier period ends the day before the current acquisition, e.g.
                            // an acquisition on 1 April 2020 gives an end of 31 March 2020.
                            model.適用終了日 = GetDateString(NsConvert.toDateTime(kojshske.Fields["厚年資格取得年月日"].Value).AddDays(-1));
                            model.厚年加入区分 = RemoveSpChar(kojin.Fields["厚年適用区分前"].Value);
                            model.厚年資格取得区分 = RemoveSpChar(kojshske.Fields["厚年資格取得区分"].Value);
                            model.基礎年金番号1 = ConvertNarrow(kojin.Fields["基礎年金番号１"].Value);
                            model.基礎年金番号2 = ConvertNarrow(kojin.Fields["基礎年金番号２"].Value);
                            // The code is cleaned, cut to its first 4 bytes by
                            // NsStringUtil.ByteLeft, and then cleaned again.
                            model.厚年基金記号 = RemoveSpChar(NsStringUtil.ByteLeft(RemoveSpChar(kojin.Fields["厚年基金記号"].Value), 4));
                            model.厚年基金番号 = RemoveSpChar(NsStringUtil.ByteLeft(RemoveSpChar(kojin.Fields["厚年基金番号"].Value), 6));
                            model.厚年資格喪失原因 = RemoveSpChar(kojshske.Fields["厚年資格喪失原因"].Value);
                            // 見なし削除対応
                            model.削除フラグ = "0";
                            model.削除日時 = DateTime.MinValue;
                            model.削除者ID = "";
                            // 作成・更新情報セット
                            model.作成日時 = this.UpdateDt;
                            model.作成者ID = this.UserId;
                            model.更新日時 = this.UpdateDt;
                            model.更新者ID = this.UserId;

                            rslt.Add(model);
                            }


                        #region 履歴作成

                        // The current-period row is added for every resolved person, even without
                        // a 個人社会保険 match; it then keeps the open range 18000101 to 99999999, a
                        // blank acquisition category and a blank loss cause.
                        model = new KjnKonenInfoModel();

                        model.CustomerId = RemoveSpChar(userModel.CustomerId);
                        model.事業所SEQ = JGseq;
                        model.個人SEQ = KJseq;
                        model.適用開始日 = "18000101";
                        model.適用終了日 = "99999999";
                        model.厚年加入区分 = RemoveSpChar(kojin.Fields["厚年適用区分"].Value);
                        model.厚年資格取得区分 = "";
                        model.基礎年金番号1 = ConvertNarrow(kojin.Fields["基礎年金番号１"].Value);
                        model.基礎年金番号2 = ConvertNarrow(kojin.Fields["基礎年金番号２"].Value);
                        model.厚年基金記号 = RemoveSpChar(NsStringUtil.ByteLeft(RemoveSpChar(kojin.Fields["厚年基金記号"].Value), 4));
                        // This takes 6 bytes of the fund number, as the earlier-period row
                        // above does.
                        model.厚年基金番号 = RemoveSpChar(NsStringUtil.ByteLeft(RemoveSpChar(kojin.Fields["厚年基金番号"].Value), 6));
                        model.厚年資格喪失原因 = "";
                        // With a match, the range starts at the acquisition date and stays
                        // open-ended unless a valid loss date exists, which GetDateString formats
                        // with the "H" option.
                        if (kojshske.NoMatch == false)
                            {
                            model.適用開始日 = GetDateString(kojshske.Fields["厚年資格取得年月日"].Value);
                            model.適用終了日 = "99999999";
                            if (NsCheck.IsDBDate(kojshske.Fields["厚年資格喪失年月日"].Value))
                                {
                                model.適用終了日 = GetDateString(kojshske.Fields["厚年資格喪失年月日"].Value, "H");
                                }
                            model.厚年資格取得区分 = RemoveSpChar(kojshske.Fields["厚年資格取得区分"].Value);
                            model.厚年資格喪失原因 = RemoveSpChar(kojshske.Fields["厚年資格喪失原因"].Value);
                            }
                        // 見なし削除対応
                        model.削除フラグ = "0";
                        model.削除日時 = DateTime.MinValue;
                        model.削除者ID = "";
                        // 作成・更新情報セット
                        model.作成日時 = this.UpdateDt;
                        model.作成者ID = this.UserId;
                        model.更新日時 = this.UpdateDt;
                        model.更新者ID = this.UserId;

                        rslt.Add(model);
                        #endregion

                        // Advancing here is the only way the loop reaches a record after a
                        // processed person.
                        kojin.MoveNext();
                        }
                    }
                catch
                    {
                    // The exception is rethrown unchanged, so the caller sees it and finally still
                    // closes both recordsets.
                    throw;
                    }
                finally
                    {
                    // Errors while closing are swallowed so they do not replace an exception
                    // already in flight or discard the built list.
                    try
                        {
                        if (kojin != null)
                            {
                            _dao.RsClose(kojin);
                            }
                        if (kojshske != null)
                            {
                            _dao.RsClose(kojshske);
                            }
                        }
                    catch
                        {
                        }
                    }
                }

            return rslt;
            }

        }
    }
