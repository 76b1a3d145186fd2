/*
 * Runs read-only SQL queries against the 給与項目 table for one CustomerId and 事業所SEQ. The filter
 * values come from a KyItemModel, and each method returns the raw DataTable from GetDataAsync. Two
 * queries left-join 給与体系固定 and 体系グループ, so an item still appears when it has no fixed-value row or
 * no group row. The other two read 給与項目 alone. Every query drops rows whose 削除フラグ is 1 and keeps
 * rows where it is NULL. Each method uses a caller's DBCommon when one is given, so several reads
 * can share one open connection; otherwise it opens and closes its own.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Threading.Tasks;

using Galvetix.Utility.Provider.Common;
using Ns.Common;

using ELDARO.NSA005.Model;

namespace ELDARO.NSA005.Controller
{
    /// <summary>
    /// 給与項目コントローラ
    /// </summary>
    public class KyItemController : @base.KyItemBaseController
    {

        #region 給与項目
        /// <summary>
        /// 給与項目 給与_給与体系固定項目一覧表(種類長)画面の「一覧」リンク取得SQL
        /// </summary>
        /// <param name="model">給与項目</param>
        /// <param name="con">NsDBCommon</param>
        /// <returns></returns>
        public async Task<DataTable> searchForTaikeiFixedList(KyItemModel model, DBCommon con = null)
        {
            var ret = new DataTable();
            var flgNull = false;

            var sb = new StringBuilder();

            // The deletion test for B sits in the ON clause, so a deleted fixed row behaves like a
            // missing one and the item still comes back with 給与体系固定値 0 through ISNULL. Items are
            // kept when 入力区分 is '6', or when it is '1' and 標準入力区分 is '6'. The WHERE test on C
            // drops items whose group row is flagged deleted, while items with no group row
            // survive with a NULL code and name. Ordering casts 体系グループコード to INT, so '10' sorts
            // after '9' rather than before '2'; codes must be integer strings for that CAST to
            // succeed.
            sb.AppendLine("SELECT")
            .AppendLine("A.CustomerId,")
            .AppendLine("A.事業所SEQ,")
            .AppendLine("A.体系グループSEQ,")
            .AppendLine("A.項目SEQ,")
            .AppendLine("A.項目分類,")
            .AppendLine("A.項目タイプ,")
            .AppendLine("A.項目名称1 AS 項目名称,")
            .AppendLine("ISNULL(B.給与体系固定値, 0) AS 給与体系固定値,")
            .AppendLine("C.体系グループコード,")
            .AppendLine("C.体系グループ名称")
            .AppendLine("FROM  給与項目 AS A")
            .AppendLine("LEFT OUTER JOIN 給与体系固定 AS B")
            .AppendLine("ON    A.CustomerId = B.CustomerId")
            .AppendLine("AND   A.事業所SEQ = B.事業所SEQ")
            .AppendLine("AND   A.体系グループSEQ = B.体系グループSEQ")
            .AppendLine("AND   A.項目SEQ = B.項目SEQ")
            .AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)")
            .AppendLine("LEFT OUTER JOIN 体系グループ AS C")
            .AppendLine("ON    A.CustomerId = C.CustomerId")
            .AppendLine("AND   A.事業所SEQ = C.事業所SEQ")
            .AppendLine("AND   A.体系グループSEQ = C.体系グループSEQ")
            .AppendLine("WHERE A.CustomerId = @CustomerId")
            .AppendLine("AND   A.事業所SEQ = @事業所SEQ")
            .AppendLine("AND  (A.入力区分 = '6' OR (A.入力区分 = '1' AND A.標準入力区分 = '6'))")
            .AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)")
            .AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)")
            .AppendLine("AND  (C.削除フラグ IS NULL OR C.削除フラグ != 1)")
            .AppendLine("ORDER BY")
            .AppendLine("CAST(C.体系グループコード AS INT),")
            .AppendLine("A.並び順,")
            .AppendLine("A.項目SEQ"); 

            // Only CustomerId and 事業所SEQ are bound here, and the model's 体系グループSEQ and 項目SEQ are
            // ignored, so the list spans every 体系グループ under that 事業所SEQ.
            var parameters = new Dictionary<string, dynamic>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) }
            };

            // When no connection is passed, the method opens one itself and sets flgNull, so that
            // only it closes that connection afterwards; a connection supplied by the caller is
            // left open for the caller's next query.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                ret = await con.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                // The finally block closes the self-opened connection even when GetDataAsync
                // throws, and the exception still reaches the caller.
                if (flgNull)
                {
                    con.Close(true);
                }
            }

            return ret;
        }
        #endregion

        #region 給与項目
        /// <summary>
        /// 給与項目 給与_給与体系固定項目設定画面の一覧取得SQL
        /// </summary>
        /// <param name="model">給与項目</param>
        /// <param name="con">NsDBCommon</param>
        /// <returns></returns>
        public async Task<DataTable> searchForTaikeiFixedDetail(KyItemModel model, DBCommon con = null)
        {
            // Fetches the detail for a single item, so all four key parts on the model
            // (CustomerId, 事業所SEQ, 体系グループSEQ, 項目SEQ) must be set.
            var ret = new DataTable();
            var flgNull = false;

            var sb = new StringBuilder();

            // B.* returns every 給与体系固定 column, and all of them are NULL when the item has no live
            // fixed row, because the LEFT JOIN keeps the item row. コードマスタ is looked up under コードキー
            // 'input_unit' to turn A.入力単位 into its コード区分名称; a missing code leaves that name NULL.
            sb.AppendLine("SELECT")
            .AppendLine("A.項目名称1 AS 項目名称,")
            .AppendLine("A.項目分類,")
            .AppendLine("A.入力単位,")
            .AppendLine("B.*,")
            .AppendLine("C.体系グループコード,")
            .AppendLine("C.体系グループ名称,")
            .AppendLine("CODE.コード区分名称")
            .AppendLine("FROM  給与項目 AS A")
            .AppendLine("LEFT OUTER JOIN 給与体系固定 AS B")
            .AppendLine("ON    A.CustomerId = B.CustomerId")
            .AppendLine("AND   A.事業所SEQ = B.事業所SEQ")
            .AppendLine("AND   A.体系グループSEQ = B.体系グループSEQ")
            .AppendLine("AND   A.項目SEQ = B.項目SEQ")
            .AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)")
            .AppendLine("LEFT OUTER JOIN 体系グループ AS C")
            .AppendLine("ON    A.CustomerId = C.CustomerId")
            .AppendLine("AND   A.事業所SEQ = C.事業所SEQ")
            .AppendLine("AND   A.体系グループSEQ = C.体系グループSEQ")
            .AppendLine("LEFT JOIN コードマスタ AS CODE")
            .AppendLine("ON  CODE.コードキー = 'input_unit'")
            .AppendLine("AND CODE.コード区分 = A.入力単位")
            .AppendLine("WHERE A.CustomerId = @CustomerId")
            .AppendLine("AND   A.事業所SEQ = @事業所SEQ")
            .AppendLine("AND   A.体系グループSEQ = @体系グループSEQ")
            .AppendLine("AND   A.項目SEQ = @項目SEQ")
            .AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)")
            .AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)")
            .AppendLine("AND  (C.削除フラグ IS NULL OR C.削除フラグ != 1)");

            var parameters = new Dictionary<string, dynamic>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ) },
                { "@項目SEQ", NsConvert.ToDBInteger(model.項目SEQ) }
            };

            // Connection ownership follows the same rule as the list query: the method opens and
            // closes a connection only when con is null.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                ret = await con.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }

            return ret;
        }
        #endregion

        #region 給与項目
        /// <summary>
        /// 給与項目 給与_給与区分固定項目設定画面の一覧取得SQL
        /// </summary>
        /// <param name="model">給与項目</param>
        /// <param name="con">NsDBCommon</param>
        /// <returns></returns>
        public async Task<DataTable> searchForKjnFixedList(KyItemModel model, DBCommon con = null)
        {
            // Returns all columns of every 給与項目 row in one 体系グループ whose 入力区分 is exactly '5'. This
            // differs from the '6' rule used by the other queries here, and there are no joins.
            var ret = new DataTable();
            var flgNull = false;

            var sb = new StringBuilder();

            // Rows are sorted by 並び順 and then 項目SEQ, so items with an equal 並び順 still come back in
            // a fixed order.
            sb.AppendLine("SELECT *")
            .AppendLine("FROM  給与項目")
            .AppendLine("WHERE CustomerId = @CustomerId")
            .AppendLine("AND   事業所SEQ = @事業所SEQ")
            .AppendLine("AND   体系グループSEQ = @体系グループSEQ")
            .AppendLine("AND   入力区分 = '5'")
            .AppendLine("AND  (削除フラグ IS NULL OR 削除フラグ != 1)")
            .AppendLine("ORDER BY")
            .AppendLine("並び順,")
            .AppendLine("項目SEQ");

            var parameters = new Dictionary<string, dynamic>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@体系グループSEQ", NsConvert.ToDBInteger(model.体系グループSEQ) }
            };

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                ret = await con.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }

            return ret;
        }
        #endregion

        #region 給与項目
        /// <summary>
        /// 給与項目 給与_給与個別固定項目設定画面 プロパティ欄の情報取得SQL
        /// </summary>
        /// <param name="model">給与項目</param>
        /// <param name="con">NsDBCommon</param>
        /// <returns></returns>
        public async Task<DataTable> searchKyItemList(KyItemModel model, DBCommon con = null)
        {
            // Applies the same 入力区分 rule as searchForTaikeiFixedList but reads 給与項目 alone, giving
            // the full item properties without the joined fixed values or group data.
            var ret = new DataTable();
            var flgNull = false;

            var sb = new StringBuilder();

            // There is no ORDER BY, so the row order is up to the database, and callers that need
            // an order must sort the DataTable themselves.
            sb.AppendLine("SELECT *")
            .AppendLine("FROM   給与項目")
            .AppendLine("WHERE  CustomerId = @CustomerId")
            .AppendLine("AND    事業所SEQ = @事業所SEQ")
            .AppendLine("AND   (入力区分 = '6' OR (入力区分 = '1' AND 標準入力区分 = '6'))")
            .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

            var parameters = new Dictionary<string, dynamic>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) }
            };

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                ret = await con.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }

            return ret;
        }
        #endregion

    }
}
