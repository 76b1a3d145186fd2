/*
 * Builds standard monthly remuneration master rows from two tables in the _SHMSTR05DB database,
 * "健保標準報酬表" and then "厚年標準報酬表". Each row keyed above 200 becomes a StdRemMonthMstModel, tagged
 * 社保区分 "1" or "2" by its source table. The rows get fixed open-ended validity dates and audit
 * fields from UpdateDt and UserId. They are collected, in table order, into one list.
 */
using DAO;
using Galvetix.ShUtility;
using Galvetix.TransModel;
using Galvetix.Utility;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Ns.Common;
namespace TalteNix
{
    public partial class Transfer
    {
        private async Task<List<object>> 標準報酬月額の作成()
        {
            List<object> lst = new List<object>();

            // Without a DAO or database handle the method returns an empty list instead of
            // throwing.
            if (_dao == null || _SHMSTR05DB == null) return lst;

            DAO.Recordset rs = null;
            try
            {
                rs = _dao.RsOpen(_SHMSTR05DB, "健保標準報酬表", null, "KEY1");
                _dao.Index(rs, "KEY1");

                // Seek positions on the first KEY1 entry greater than 200, so keys of 200 or less
                // are skipped. The loop stops when the seek finds nothing (NoMatch) or the last
                // row is passed.
                rs.Seek(">", 200);
                while (!rs.NoMatch && !rs.EOF)
                {

                    StdRemMonthMstModel model = new StdRemMonthMstModel();

                    // The fixed start "18000101" and end "99999999" make the row apply to every
                    // date.
                    model.適用開始日 = "18000101";
                    model.社保区分 = "1";
                    // The stored grade is offset by 200, so a stored 等級 of 203 becomes grade 3.
                    model.等級 = NsConvert.toInt(rs.Fields["等級"].Value) - 200;
                    model.標準報酬月額 = NsConvert.toLong(rs.Fields["標準報酬月額"].Value);
                    model.報酬月額下限 = NsConvert.toLong(rs.Fields["報酬月額区分開始"].Value);
                    model.報酬月額上限 = NsConvert.toLong(rs.Fields["報酬月額区分終了"].Value);
                    model.適用終了日 = "99999999";
                    model.削除フラグ = "0";
                    model.削除日時 = DateTime.MinValue;
                    model.削除者ID = "";
                    model.作成日時 = UpdateDt;
                    model.作成者ID = UserId;
                    model.更新日時 = UpdateDt;
                    model.更新者ID = UserId;

                    lst.Add(model);
                    rs.MoveNext();
                }
                _dao.RsClose(rs);

                rs = _dao.RsOpen(_SHMSTR05DB, "厚年標準報酬表", null, "KEY1");
                _dao.Index(rs, "KEY1");

                rs.Seek(">", 200);
                while (!rs.NoMatch && !rs.EOF)
                {

                    StdRemMonthMstModel model = new StdRemMonthMstModel();

                    model.適用開始日 = "18000101";
                    // This is the only difference from the first loop: rows from this table are
                    // tagged "2" rather than "1".
                    model.社保区分 = "2";
                    model.等級 = NsConvert.toInt(rs.Fields["等級"].Value) - 200;
                    model.標準報酬月額 = NsConvert.toLong(rs.Fields["標準報酬月額"].Value);
                    model.報酬月額下限 = NsConvert.toLong(rs.Fields["報酬月額区分開始"].Value);
                    model.報酬月額上限 = NsConvert.toLong(rs.Fields["報酬月額区分終了"].Value);
                    model.適用終了日 = "99999999";
                    model.削除フラグ = "0";
                    model.削除日時 = DateTime.MinValue;
                    model.削除者ID = "";
                    model.作成日時 = UpdateDt;
                    model.作成者ID = UserId;
                    model.更新日時 = UpdateDt;
                    model.更新者ID = UserId;

                    lst.Add(model);

                    rs.MoveNext();
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // An error while closing is swallowed so it cannot replace an exception already
                // propagating from the try block.
                try
                {
                    if (rs != null)
                    {
                        _dao.RsClose(rs);
                    }
                }
                catch
                {
                    // (２)dao.RsCloseメソッド失敗時は処理続行
                    // ※ 例外が発生している場合の対処
                }
            }
            return lst;
        }
    }
}
