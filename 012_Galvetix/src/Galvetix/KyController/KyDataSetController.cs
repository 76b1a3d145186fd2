/*
 * Lists the latest pay setting of each pay month and structure group within an inclusive month
 * range, for one customer and office. Each row also carries that month's completion state from
 * 給与データ月度 and a count of live payroll-data rows. The group filter is added to the SQL only when
 * the model names a nonzero group. The connection comes from DbOpen with the optional con and is
 * closed by DbClose after the read.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Galvetix.KyUtility;

namespace Galvetix.KyController
{
    /// <summary>
    ///  テーブル操作クラス
    /// </summary>
    public class KyDataSetController : KyDataSetBaseController
    {
        /// <summary>
        ///  給与データ設定取得処理（指定対象年月度の最新のみ）
        /// </summary>
        ///  DBオブジェクト（オプション）
        /// <param name="model">
        ///   KyUtilYmSelectModel型、KyDataSetBaseのデータ保持クラス
        /// </param>
        /// <returns>
        ///  DataTable型、KyDataSetの全データを格納した一覧
        /// </returns>
        public async Task<System.Data.DataTable> GetKyDataSetList(KyUtilYmSelectModel model, Galvetix.Utility.Provider.Common.DBCommon con = null)
        {
            // Unlike the other controllers, this method has no try/finally; DbClose is called
            // directly after the query returns.
            await DbOpen(con);

            // Three rules apply. The inner join drops settings with no 給与データ月度 row. The MAX
            // subquery keeps only the highest 給与設定SEQ per month and group, so settings 1, 2 and 3
            // give one row for 3. 給与計算件数 counts 削除フラグ '0' rows in 給与データ regardless of setting.
            sql = "SELECT A.CustomerId,A.事業所SEQ,A.支給月度,A.体系グループSEQ,A.給与設定SEQ,A.支払日,A.開始日,A.締切日,B.完了フラグ,B.完了日時,B.完了者ID," +
                  "(SELECT COUNT(X.個人SEQ) FROM 給与データ AS X " +
                  " WHERE X.CustomerId = A.CustomerId " +
                  " AND   X.事業所SEQ = A.事業所SEQ " +
                  " AND   X.支給月度 = A.支給月度 " +
                  " AND   X.体系グループSEQ = A.体系グループSEQ " +
                  " AND   X.削除フラグ = '0') AS 給与計算件数 " +
                  "FROM 給与データ設定 AS A " +
                  "INNER JOIN 給与データ月度 AS B ON " +
                  "   B.CustomerId = A.CustomerId " +
                  "AND   B.事業所SEQ = A.事業所SEQ " +
                  "AND   B.支給月度 = A.支給月度 " +
                  "AND   B.体系グループSEQ = A.体系グループSEQ " +
                  "WHERE A.CustomerId = @CustomerId " +
                  "AND   A.事業所SEQ = @事業所SEQ " +
                  "AND   A.支給月度 >= @開始支給月度 " +
                  "AND   A.支給月度 <= @終了支給月度 " +
                  "AND   A.給与設定SEQ = (SELECT MAX(給与設定SEQ) " +
                  "FROM 給与データ設定 X " +
                  "WHERE X.CustomerId = A.CustomerId " +
                  "AND   X.事業所SEQ = A.事業所SEQ " +
                  "AND   X.支給月度 = A.支給月度 " +
                  "AND   X.体系グループSEQ = A.体系グループSEQ)";
            // A group SEQ of 0 from toInt leaves out the group filter, so every structure group in
            // the range is listed.
            if (Galvetix.Common.NsConvert.toInt(model.体系グループSEQ) != 0)
            {
                sql += " AND A.体系グループSEQ = @体系グループSEQ";
            }
            // ORDER BY is appended after the optional filter so it stays at the end of the
            // statement.
            sql += " ORDER BY A.CustomerId,A.事業所SEQ,A.支給月度,A.体系グループSEQ,A.給与設定SEQ";

            parameters = new Dictionary<string, object>();
            parameters["@CustomerId"] = Galvetix.Common.NsConvert.ToDBString(model.CustomerId);
            parameters["@事業所SEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.事業所SEQ);
            // Both range bounds are inclusive; equal start and end select a single month.
            parameters["@開始支給月度"] = Galvetix.Common.NsConvert.ToDBString(model.対象開始年月);
            parameters["@終了支給月度"] = Galvetix.Common.NsConvert.ToDBString(model.対象終了年月);
            parameters["@体系グループSEQ"] = Galvetix.Common.NsConvert.ToDBInteger(model.体系グループSEQ);

            // The table is read before DbClose below is called.
            System.Data.DataTable _rt = await dbCon.GetDataAsync(sql, parameters);

            DbClose();

            return _rt;
        }
    }
}
