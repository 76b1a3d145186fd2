/*
 * Reads two local database tables through `_dao` recordsets and turns each usable row into a
 * model, collecting the results in a `List<object>`. The first method walks the foreign-resident
 * table in `_SHMSTR02DB`. It maps each row's office and person codes to sequence numbers through
 * `GetNumberingInfo` and counts rows that cannot be mapped on the `tableModel`. The second method
 * copies the residence-status master from `_SHMSTR03DB`. Both return an empty list when the DAO or
 * source database is unset, stamp audit fields from `UpdateDt` and `UserId`, and close their
 * recordset in `finally`.
 */
using DAO;
using NLog;
using Ns.Common;
using Galvetix.TransModel;
using Galvetix.Utility;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;

namespace TalteNix
{
    public partial class Transfer
    {
        #region 45.6.2.1 雇用保険被保険者資格取得確認及び被保険者資格取得届受理通知書

        #region internal List<object> GetKjnResidenceInfoList()
        /// <summary>
        /// 国籍地域コード変換
        /// </summary>
        /// <returns></returns>
        internal async Task<List<object>> GetKjnResidenceInfoList(TransferTableModel tableModel, TransferUserModel userModel)
        {
            List<object> list = new List<object>();

            KjnResidenceInfoModel model = new KjnResidenceInfoModel();
            Recordset rs = null;
            int JigyoshoSEQ = 0;
            int KojinSEQ = 0;
            string JigyoshoCode;
            string KojinNo;
            int CNT = 0;


            // With no DAO or database, the caller gets an empty list and no counters on
            // `tableModel` change.
            if (_dao == null || _SHMSTR02DB == null)
            {
                return list;
            }


            try
            {
                // Seeking ">" 0 on `KEY1` positions at the first record above 0, so the loop reads
                // in `KEY1` order. If no record matches, `NoMatch` ends the loop at once.
                rs = _dao.RsOpen(_SHMSTR02DB, "個人外国人等", null, "KEY1");
                _dao.Index(rs, "KEY1");
                rs.Seek(">", 0);


                while (!rs.NoMatch && !rs.EOF)
                {
                    CNT++;
                    // `CNT` counts every row read, skipped ones included. For 2500 rows, progress
                    // is traced at 1000 and 2000.
                    if (CNT % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{CNT}\"件");
                    }

                    // Only rows whose `連番` is 0 become models. Other rows are skipped without
                    // touching any counter.
                    if (NsConvert.toInt(rs.Fields["連番"].Value) != 0)
                    {
                        rs.MoveNext();
                        continue;
                    }

                    JigyoshoCode = RemoveSpChar(rs.Fields["事業所コード"].Value);
                    KojinNo = RemoveSpChar(rs.Fields["個人コード"].Value);

                    // A result of 0 is taken as "office not found". The row is counted in
                    // `事業所未存在件数` and dropped before the person lookup runs.
                    JigyoshoSEQ = (int)GetNumberingInfo("JG01", 0, JigyoshoCode);
                    if (JigyoshoSEQ == 0)
                    {
                        tableModel.事業所未存在件数++;
                        rs.MoveNext();
                        continue;
                    }

                    // The person lookup is keyed by both the office code and the person code, so
                    // the same person code under another office maps separately.
                    KojinSEQ = (int)GetNumberingInfo("KJ01", 0, JigyoshoCode, KojinNo);
                    if (KojinSEQ == 0)
                    {
                        tableModel.個人未存在件数++;
                        rs.MoveNext();
                        continue;
                    }



                    // A new model per row keeps each list entry a distinct object rather than one
                    // instance overwritten.
                    model = new KjnResidenceInfoModel();

                    model.CustomerId = RemoveSpChar(userModel.CustomerId);
                    model.事業所SEQ = JigyoshoSEQ;
                    model.個人SEQ = KojinSEQ;
                    model.在留カード番号 = RemoveSpChar(rs.Fields["在留カード番号"].Value);
                    model.在留期間 = GetDateString(rs.Fields["在留期間"].Value, "D", true);
                    // The source column `別事業所就労` feeds `派遣請負就労区分`.
                    model.派遣請負就労区分 = RemoveSpChar(rs.Fields["別事業所就労"].Value);
                    model.資格外活動許可有無 = RemoveSpChar(rs.Fields["資格外活動許可"].Value);
                    model.国籍地域コード = RemoveSpChar(rs.Fields["国籍地域コード"].Value);
                    model.在留資格コード = RemoveSpChar(rs.Fields["在留資格コード"].Value);
                    model.在留資格不明印字文字 = RemoveSpChar(rs.Fields["在留資格名称"].Value);
                    // Rows are created as not deleted, with creation and update stamps set to the
                    // same `UpdateDt` and `UserId`.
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
                // Rethrowing keeps the original stack trace, and `finally` still closes the
                // recordset.
                throw;
            }
            finally
            {
                //04.Recordsetオブジェクトを閉じる
                try
                {
                    // Close errors are swallowed so they neither replace an exception in flight
                    // nor discard the returned list.
                    if (rs != null) _dao.RsClose(rs);
                }
                catch
                {
                }
            }

        }
        #endregion

        #region internal List<object> GetZairyuShikakuList()
        /// <summary>
        /// 在留資格コード情報マスタ
        /// </summary>
        /// <param name="tableModel"></param>
        /// <param name="userModel"></param>
        /// <returns></returns>
        internal async Task<List<object>> GetZairyuShikakuList(TransferTableModel tableModel, TransferUserModel userModel)
        {
            List<object> list = new List<object>();

            B01_ZairyuShikakus model = new B01_ZairyuShikakus();
            Recordset rs = null;


            if (_dao == null || _SHMSTR03DB == null)
            {
                return list;
            }


            try
            {

                rs = _dao.RsOpen(_SHMSTR03DB, "在留資格コード情報マスタ", null);
                _dao.Index(rs, "在留資格コード");
                rs.Seek(">", 0);

                // Unlike the first method, there is no `連番` filter or lookup here, so every row
                // read becomes a model.
                while (!rs.NoMatch && !rs.EOF)
                {
                    model = new B01_ZairyuShikakus();

                    model.在留資格コード = RemoveSpChar(rs.Fields["在留資格コード"].Value);
                    model.削除フラグ = "0";
                    model.削除日時 = DateTime.MinValue;
                    model.削除者ID = "";
                    model.作成日時 = UpdateDt;
                    model.作成者ID = UserId;
                    model.更新日時 = UpdateDt;
                    model.更新者ID = UserId;

                    // `Convert.ToString` of a null value gives an empty string, so a missing
                    // formal name uses `在留資格名称` alone. With a formal name, for example "A" and
                    // "B", the name becomes "A（B）" with full-width parentheses.
                    if (string.IsNullOrEmpty(Convert.ToString((object)rs.Fields["在留資格正式名称"].Value)))
                    {
                        model.名称 = rs.Fields["在留資格名称"].Value;
                    }
                    else
                    {
                        model.名称 = rs.Fields["在留資格名称"].Value + @"（" + rs.Fields["在留資格正式名称"].Value + @"）";
                    }


                    list.Add(model);

                    rs.MoveNext();
                }

                return list;
            }
            catch
            {
                throw;
            }
            finally
            {
                // This close is not guarded, so a failure here propagates and can replace an
                // exception thrown inside the loop.
                if (rs != null) _dao.RsClose(rs);
            }

        }
        #endregion

        #endregion

    }
}
