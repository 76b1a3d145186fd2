/*
 * Reads the record whose KEY1 is "2" from the social insurance rate table in _SHMSTR00DB and turns
 * it into four KonenRateMstModel rows. Burden categories "1" and "2" each get a current-rate row
 * and a previous-rate row. An empty list comes back when _dao or the database is null or no record
 * matches. The recordset is always closed in finally, and errors from closing are ignored.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using Galvetix.Common;
using NLog;
using proShUtility = Galvetix.ShUtility;
using Galvetix.TransModel;
using Galvetix.Utility;
using Microsoft.VisualBasic;
using System.Transactions;
using System.IO.Compression;

namespace TalteNix
{
    public partial class Transfer
    {
        #region 厚年料率
        /// <summary>
        /// 厚年料率の同期
        /// </summary>
        public async Task<List<Object>> GetKonenRateTbl()
        {
            List<object> transList = new List<Object>();
            // Declared outside the try so that finally can close it.
            DAO.Recordset rs = null;

            try
            {
                // NULL回避
                if (_dao == null || _SHMSTR00DB == null)
                {
                    // A missing DAO or database gives an empty list, not an exception.
                    return transList;
                }

                rs = _dao.RsOpen(this._SHMSTR00DB, "社会保険料率テーブル", null, "KEY1");
                // Seek works against the current index, so KEY1 must be selected before seeking.
                _dao.Index(rs, "KEY1");
                rs.Seek("=", "2");

                // マッチしなければここで抜ける
                if (rs.NoMatch)
                {
                    // With no matching record, callers get an empty list and no rows are produced.
                    return transList;
                }

                // 出力テーブルの格納

                // 負担区分(代表者) = 1
                Galvetix.TransModel.KonenRateMstModel transData = new KonenRateMstModel();
                transData.負担区分 = "1";
                // Every row derives its boundary from the same 開始日付, so the current and previous
                // periods meet with no gap or overlap.
                transData.適用開始日 = NsConvert.toDateTime(rs.Fields["開始日付"].Value).ToString("yyyyMMdd");
                transData.適用終了日 = "99999999";
                // Category "1" takes the personal-burden rate columns, while category "2" below
                // takes the plain rate columns.
                transData.厚年保険料率 = NsConvert.toDecimal(rs.Fields["個人負担保険料率"].Value);
                // All four rows share the same UpdateDt and UserId for both their creation and
                // update stamps.
                transData.作成日時 = this.UpdateDt;
                transData.作成者ID = this.UserId;
                transData.更新日時 = this.UpdateDt;
                transData.更新者ID = this.UserId;

                transList.Add(transData);

                // 負担区分(代表者) = 1 (前回分)
                transData = new KonenRateMstModel();
                transData.負担区分 = "1";
                transData.適用開始日 = "18000101";
                // The previous period ends the day before the start date. For example, a start of
                // April 1 gives an end of March 31.
                transData.適用終了日 = NsConvert.toDateTime(rs.Fields["開始日付"].Value).AddDays(-1).ToString("yyyyMMdd");
                transData.厚年保険料率 = NsConvert.toDecimal(rs.Fields["前回個人負担保険料率"].Value);
                transData.作成日時 = this.UpdateDt;
                transData.作成者ID = this.UserId;
                transData.更新日時 = this.UpdateDt;
                transData.更新者ID = this.UserId;

                transList.Add(transData);

                // 負担区分(事業所) = 2
                transData = new KonenRateMstModel();
                transData.負担区分 = "2";
                transData.適用開始日 = NsConvert.toDateTime(rs.Fields["開始日付"].Value).ToString("yyyyMMdd");
                transData.適用終了日 = "99999999";
                transData.厚年保険料率 = NsConvert.toDecimal(rs.Fields["保険料率"].Value);
                transData.作成日時 = this.UpdateDt;
                transData.作成者ID = this.UserId;
                transData.更新日時 = this.UpdateDt;
                transData.更新者ID = this.UserId;

                transList.Add(transData);

                // 負担区分(事業所) = 2 (前回分)
                transData = new KonenRateMstModel();
                transData.負担区分 = "2";
                transData.適用開始日 = "18000101";
                transData.適用終了日 = NsConvert.toDateTime(rs.Fields["開始日付"].Value).AddDays(-1).ToString("yyyyMMdd");
                transData.厚年保険料率 = NsConvert.toDecimal(rs.Fields["前回保険料率"].Value);
                transData.作成日時 = this.UpdateDt;
                transData.作成者ID = this.UserId;
                transData.更新日時 = this.UpdateDt;
                transData.更新者ID = this.UserId;

                transList.Add(transData);

                return transList;
            }
            catch
            {
                // A bare throw keeps the original stack trace, and finally still runs.
                throw;
            }
            finally
            {
                // Close failures are swallowed so they cannot replace the returned list or the
                // exception already in flight.
                try
                {
                    if (rs != null)
                    {
                        _dao.RsClose(rs);
                    }
                }
                catch { }
            }
        }
        #endregion
    }
}
