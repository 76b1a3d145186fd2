/*
 * Reads every 個人基本 record from _SHMSTR02DB in KEY1 order and turns each one into one or two
 * KjnRouhoInfoModel rows. GetNumberingInfo resolves the 事業所, 個人 and 事業場 sequence numbers for each
 * record. A previous 労災 period row is added only when its start date is a valid DB date, and a
 * current open-ended row is always added for a record that is not skipped. Records with no 事業所 or
 * 個人 number are skipped and counted on tableModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DAO;
using Ns.Common;
using Galvetix.Utility;
using Galvetix.TransModel;

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// 個人労保情報を取得する
        /// </summary>
        public async Task<List<object>> Get社労夢KjnRouhoInfoList(TransferUserModel userModel, TransferTableModel tableModel)
        {
            List<object> list = new List<object>();
            KjnRouhoInfoModel model = new KjnRouhoInfoModel();
            Recordset rs = null;
            int jgSeq = 0;
            int kjSeq = 0;
            int jgbSeq = 0;
            string jgCode, kjCode;
            int count = 0;

            // Without a DAO or database this returns an empty list and leaves the tableModel
            // counters untouched.
            if (_dao == null || _SHMSTR02DB == null)
            {
                return list;
            }

            try
            {
                rs = _dao.RsOpen(_SHMSTR02DB, "個人基本", null, "KEY1");
                _dao.Index(rs, "KEY1");
                // Positions on the first record whose key is greater than 0, and the loop then
                // walks forward until there is no match or EOF.
                rs.Seek(">", 0);

                while (!rs.NoMatch && !rs.EOF)
                {
                    count++;
                    // Logs progress once per 1000 records read, at 1000, 2000 and so on.
                    if (count % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{count}\"件");
                    }

                    jgCode = RemoveSpChar(rs.Fields["事業所コード"].Value);
                    kjCode = RemoveSpChar(rs.Fields["個人コード"].Value);

                    jgSeq = (int)GetNumberingInfo("JG01", 0, jgCode, null, null, null, null);
                    // A result of 0 means the 事業所 is not registered. MoveNext must come before
                    // continue, or the loop would read the same record again.
                    if (jgSeq == 0)
                    {
                        tableModel.事業所未存在件数++;
                        rs.MoveNext();
                        continue;
                    }

                    kjSeq = (int)GetNumberingInfo("KJ01", 0, jgCode, kjCode, null, null, null);
                    if (kjSeq == 0)
                    {
                        tableModel.個人未存在件数++;
                        rs.MoveNext();
                        continue;
                    }

                    // 労保集計コード is padded to two digits before lookup, so 3 becomes "03". A 0 result
                    // here is not treated as a skip.
                    jgbSeq = (int)GetNumberingInfo("JG04", 0, jgCode, NsConvert.toInt(rs.Fields["労保集計コード"].Value).ToString("00"));

                    // 前回の労災適用期間
                    if (NsCheck.IsDBDate(rs.Fields["前回労災適用開始年月日"].Value))
                    {
                        model = new KjnRouhoInfoModel();
                        model.CustomerId = RemoveSpChar(userModel.CustomerId);
                        model.事業所SEQ = jgSeq;
                        model.個人SEQ = kjSeq;
                        model.適用開始日 = GetDateString(rs.Fields["前回労災適用開始年月日"].Value);
                        // The previous period ends the day before the current 労災適用開始年月日, so a
                        // current start on the 1st gives an end on the last day of the prior
                        // month.
                        model.適用終了日 = GetDateString(NsConvert.toDateTime(rs.Fields["労災適用開始年月日"].Value).AddDays(-1));
                        model.事業場SEQ = jgbSeq;
                        model.労災保険労働者区分 = RemoveSpChar(rs.Fields["前回労災被保険者区分"].Value);
                        model.事業所労保SEQ = 0;
                        model.労災業種 = RemoveSpChar(rs.Fields["前回労災業種"].Value);
                        model.削除フラグ = "0";
                        model.削除日時 = DateTime.MinValue;
                        model.削除者ID = "";
                        model.作成日時 = UpdateDt;
                        model.作成者ID = UserId;
                        model.更新日時 = UpdateDt;
                        model.更新者ID = UserId;
                        list.Add(model);
                    }

                    // 現在の労災適用期間
                    model = new KjnRouhoInfoModel();
                    model.CustomerId = RemoveSpChar(userModel.CustomerId);
                    model.事業所SEQ = jgSeq;
                    model.個人SEQ = kjSeq;
                    model.適用開始日 = GetDateString(rs.Fields["労災適用開始年月日"].Value);
                    // "99999999" marks the current period as having no end date.
                    model.適用終了日 = "99999999";
                    model.事業場SEQ = jgbSeq;
                    model.労災保険労働者区分 = RemoveSpChar(rs.Fields["労災被保険者区分"].Value);
                    model.事業所労保SEQ = 0;
                    model.労災業種 = RemoveSpChar(rs.Fields["労災業種"].Value);
                    model.削除フラグ = "0";
                    model.削除日時 = DateTime.MinValue;
                    model.削除者ID = "";
                    model.作成日時 = UpdateDt;
                    model.作成者ID = UserId;
                    model.更新日時 = UpdateDt;
                    model.更新者ID = UserId;
                    list.Add(model);

                    rs.MoveNext();
                }

                return list;
            }
            catch
            {
                // Rethrows with the original stack, and the finally block still closes the
                // recordset.
                throw;
            }
            finally
            {
                // Errors while closing are swallowed so they cannot replace the returned list or
                // the exception already being thrown.
                try
                {
                    if (rs != null)
                    {
                        _dao.RsClose(rs);
                    }
                }
                catch
                {
                }
            }
        }
    }
}
