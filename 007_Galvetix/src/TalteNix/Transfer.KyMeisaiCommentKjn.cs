/*
 * Converts remark rows from the 給与明細 table into KyMeisaiCommentKjnModel objects, one per
 * consecutive run of rows for the same person. The read method walks the recordset in KEY2 order
 * and resolves office and person codes to sequence numbers through GetNumberingInfo. Rows whose
 * office or person cannot be resolved are counted on the table model and skipped, not treated as
 * errors. Each new object is stamped with the user model's customer ID and the shared UpdateDt and
 * UserId values. Once opened, the recordset is closed in a finally block.
 */
using System.Diagnostics;
using Galvetix.ShUtility;
using DAO;

using Galvetix.Utility;
using Ns.Common;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;

using System.IO.Compression;
using System.Net.Http.Headers;

namespace TalteNix
{
    /// <summary>
    /// 操作共通クラス
    /// </summary>
    public partial class Transfer
    {
        /// <summary>
        /// データ抽出処理-給与明細備考個人テーブル
        /// </summary>
        private async Task<List<object>> ReadKyMeisaiCommentKjnRecordAsync(TransferTableModel tableModel, TransferUserModel userModel)
        {
            var lstData = new List<object>();
            var newData = new Galvetix.TransModel.KyMeisaiCommentKjnModel();
            // Without the DAO or the source database there is nothing to read, so an empty list is
            // returned rather than an error.
            if (_dao == null || _SHMSTR04DB == null)
                return lstData;

            Recordset? rs = null;
            try
            {
                // The table is opened on KEY1, then switched to KEY2 and positioned at the first
                // key greater than 0, so rows are read in KEY2 order; the grouping below only
                // merges rows that are adjacent in that order.
                rs = _dao.RsOpen(_SHMSTR04DB, "給与明細", null, "KEY1");
                _dao.Index(rs, "KEY2");
                rs.Seek(">", 0);
                var count = 0;
                string s事業所コード, s個人コード;

                int i事業所SEQ = 0;
                int i個人SEQ = 0;
                // Holds the 個人SEQ of the object currently being built; it stays null until the
                // first row qualifies, which tells the loop whether an earlier object still needs
                // adding.
                int? n給与明細備考個人KEYSEQ = null;

                while (!rs.NoMatch && !rs.EOF)
                {
                    count++;
                    // Progress is traced every 1000 rows read, and skipped rows count toward that
                    // total.
                    if (count % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{count}\"件");
                    }

                    s事業所コード = RemoveSpChar(rs.Fields["事業所コード"].Value);
                    s個人コード = RemoveSpChar(rs.Fields["個人コード"].Value);

                    // Rows with no remark selection produce no output and are not counted as a
                    // missing office or person.
                    if (RemoveSpChar(rs.Fields["備考選択"].Value) == "")
                    {
                        rs.MoveNext();
                        continue;
                    }
                    else
                    {
                        // A result of 0 means the office code has no mapping, so 事業所未存在件数 is
                        // incremented and the row is dropped.
                        i事業所SEQ = (int)GetNumberingInfo("JG01", 0, s事業所コード);
                        if (i事業所SEQ == 0)
                        {
                            tableModel.事業所未存在件数++;
                            rs.MoveNext();
                            continue;
                        }
                        else 
                        {
                            i個人SEQ = (int)GetNumberingInfo("KJ01", 0, s事業所コード, s個人コード);
                            if (i個人SEQ == 0)
                            {
                                tableModel.個人未存在件数++;
                                rs.MoveNext();
                                continue;
                            }
                            // When the person changes, the finished object is added and a fresh
                            // one is started; only 個人SEQ is compared, not 事業所SEQ. Rows for the
                            // same person reuse one object, so later rows overwrite the remark
                            // fields and the last row's values are the ones added.
                            if (n給与明細備考個人KEYSEQ is not null)
                            {
                                if (n給与明細備考個人KEYSEQ != i個人SEQ)
                                {
                                    if (n給与明細備考個人KEYSEQ is not null)
                                        lstData.Add(newData);
                                    newData = new Galvetix.TransModel.KyMeisaiCommentKjnModel();
                                    newData.CustomerId = RemoveSpChar(userModel.CustomerId);
                                    newData.事業所SEQ = i事業所SEQ;
                                    newData.個人SEQ = i個人SEQ;
                                    newData.削除フラグ = "0";
                                    newData.削除日時 = DateTime.MinValue;
                                    newData.削除者ID = "";
                                    newData.作成日時 = UpdateDt;
                                    newData.作成者ID = UserId;
                                    newData.更新日時 = UpdateDt;
                                    newData.更新者ID = UserId;
                                    n給与明細備考個人KEYSEQ = i個人SEQ;
                                }
                            }
                            else
                            {
                                newData = new Galvetix.TransModel.KyMeisaiCommentKjnModel();
                                newData.CustomerId = RemoveSpChar(userModel.CustomerId);
                                newData.事業所SEQ = i事業所SEQ;
                                newData.個人SEQ = i個人SEQ;
                                newData.削除フラグ = "0";
                                newData.削除日時 = DateTime.MinValue;
                                newData.削除者ID = "";
                                newData.作成日時 = UpdateDt;
                                newData.作成者ID = UserId;
                                newData.更新日時 = UpdateDt;
                                newData.更新者ID = UserId;
                                n給与明細備考個人KEYSEQ = i個人SEQ;

                            }
                            newData.給与明細備考区分 = RemoveSpChar(rs.Fields["備考選択"].Value);
                            // Any selection other than "1", "2" or "3" is stored as "0"; for
                            // example, "5" becomes "0".
                            if (newData.給与明細備考区分 != "1" & newData.給与明細備考区分 != "2" & newData.給与明細備考区分 != "3")
                            {
                                newData.給与明細備考区分 = "0";
                            }
                            // The remark number is formatted to four digits before the KY05
                            // lookup; for example, 7 becomes "0007".
                            newData.給与明細備考SEQ = (int)GetNumberingInfo("KY05", 0, NsConvert.toInt(rs.Fields["備考ＮＯ"].Value).ToString("0000"));
                            newData.給与明細備考個人 = RemoveSpChar(rs.Fields["備考内容"].Value);
                            newData.給与明細備考次月使用区分 = RemoveSpChar(rs.Fields["備考次月"].Value);
                            // Only "1" is kept; every other value, including an empty one, becomes
                            // "0".
                            if (newData.給与明細備考次月使用区分 != "1")
                            {
                                newData.給与明細備考次月使用区分 = "0";
                            }
                            rs.MoveNext();

                        }
                    }

                }
                // Adds the last object still being built; if no row qualified, the list stays
                // empty.
                if (n給与明細備考個人KEYSEQ is not null)
                    lstData.Add(newData);
                return lstData;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Close errors are swallowed so they do not replace the returned list or the
                // exception being rethrown.
                try
                {
                    if (rs is not null)
                        _dao.RsClose(rs);
                }
                catch { }
            }
        }

    }
}
