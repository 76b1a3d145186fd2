/*
 * Reads pay-item data for the pay-item setup screens. It returns group-level fixed values in
 * 給与体系固定 for items with 入力区分 '6', the detail of one such item, and items whose 入力区分 is '5' (or '1'
 * with 標準入力区分 '5'), either for one group or for the whole office. Every method builds fixed SQL
 * with a StringBuilder, binds the model's keys as parameters and returns the DataTable from
 * DBCommon.GetDataAsync. Each uses a passed-in connection as is and leaves it open, or opens its
 * own and closes it in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Provider.Sql;


using ELDARO.NSA006.Model;

namespace ELDARO.NSA006.Controller
{
    /// <summary>
    /// Read-only queries keyed by the model's CustomerId and 事業所SEQ, plus 体系グループSEQ and 項目SEQ where
    /// needed. The class keeps no fields, so one instance can serve any number of calls.
    /// </summary>
    public class KyItemController : ELDARO.NSA006.Controller.@base.KyItemBaseController
    {
        public KyItemController() { }

        //---------------------------------------------------------------------
        // SELECT
        //---------------------------------------------------------------------
        /// <summary>
        /// 体系固定一覧を検索
        /// </summary>
        /// <param name="model">システム設定画面モデルクラス</param>
        /// <param name="con">DB接続</param>
        /// <returns>data</returns>
        public async Task<System.Data.DataTable> searchForTaikeiFixedList(KyItemModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();

            bool flgNull = false;

            #region SQLMake
            StringBuilder sb = new StringBuilder();
            // Returns one row per 給与項目 with 入力区分 '6' across all groups of the office. ISNULL shows
            // 0 when the item has no non-deleted fixed row, because the LEFT JOIN then leaves B
            // NULL, and that NULL also passes the B.削除フラグ test in WHERE. Rows are ordered by group
            // code as an integer, then 並び順 and 項目SEQ. An item whose group has no 体系グループ row has a
            // NULL code, which SQL Server sorts first; a non-numeric code raises a conversion
            // error.
            sb.AppendLine("SELECT")
            .AppendLine("A.CustomerId,")
            .AppendLine("A.事業所SEQ,")
            .AppendLine("A.体系グループSEQ,")
            .AppendLine("A.項目SEQ,")
            .AppendLine("A.項目分類,")
            .AppendLine("A.項目タイプ,")
            .AppendLine("A.項目名称,")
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
            .AppendLine("AND   A.入力区分 = '6'")
            .AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)")
            .AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)")
            .AppendLine("AND  (C.削除フラグ IS NULL OR C.削除フラグ != 1)")
            .AppendLine("ORDER BY")
            .AppendLine("CAST(C.体系グループコード AS INT),")
            .AppendLine("A.並び順,")
            .AppendLine("A.項目SEQ");

            // SQLパラメータを定義
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId"                 , NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ"                  , NsConvert.ToDBInteger(model.事業所SEQ) }
            };
            #endregion

            #region 処理
            // A connection opened here is closed in finally even on error; a supplied one stays
            // open for the caller.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open();
            }
            try
            {
                // DBから基本幹事を取得する
                dt = await con.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                if (flgNull) { con.Close(); }
            }
            #endregion
            return dt;
        }

        /// <summary>
        /// 体系固定詳細を検索
        /// </summary>
        /// <param name="model">システム設定画面モデルクラス</param>
        /// <param name="con">DB接続</param>
        /// <returns>data</returns>
        public async Task<System.Data.DataTable> searchForTaikeiFixedDetail(KyItemModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();

            bool flgNull = false;

            #region SQLMake
            StringBuilder sb = new StringBuilder();
            // Narrows the query to one item by all four keys. B.* brings every 給与体系固定 column and
            // is all NULL when no fixed row exists, while A.項目名称 is still returned. With no ORDER
            // BY, several matching fixed rows would come back in no set order.
            sb.AppendLine("SELECT")
            .AppendLine("A.項目名称,")
            .AppendLine("B.*,")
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
            .AppendLine("AND   A.体系グループSEQ = @体系グループSEQ")
            .AppendLine("AND   A.項目SEQ = @項目SEQ")
            .AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)")
            .AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)")
            .AppendLine("AND  (C.削除フラグ IS NULL OR C.削除フラグ != 1)");


            // SQLパラメータを定義
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId"                 , NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ"                  , NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@体系グループSEQ"            , NsConvert.ToDBInteger(model.体系グループSEQ) },
                { "@項目SEQ"                    , NsConvert.ToDBInteger(model.項目SEQ) }
            };
            #endregion

            #region 処理
            // Same ownership rule: only a connection created here is closed.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open();
            }
            try
            {
                // DBから基本幹事を取得する
                dt = await con.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                if (flgNull) { con.Close(); }
            }
            #endregion
            return dt;
        }


        /// <summary>
        /// 個人固定一覧を検索
        /// </summary>
        /// <param name="model">システム設定画面モデルクラス</param>
        /// <param name="con">DB接続</param>
        /// <returns>data</returns>
        public async Task<System.Data.DataTable> searchForKjnFixedList(KyItemModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();

            bool flgNull = false;

            #region SQLMake
            StringBuilder sb = new StringBuilder();
            // Returns the items of one group that take per-employee fixed values, ordered by 並び順
            // then 項目SEQ. This is the same item filter and order that
            // KjnMasterController.searchForKjnFixedDetail applies.
            sb.AppendLine("SELECT *")
            .AppendLine("FROM  給与項目")
            .AppendLine("WHERE CustomerId = @CustomerId")
            .AppendLine("AND   事業所SEQ = @事業所SEQ")
            .AppendLine("AND   体系グループSEQ = @体系グループSEQ")
            .AppendLine("AND  (入力区分 = '5' OR (入力区分 = '1' AND 標準入力区分 = '5'))")
            .AppendLine("AND  (削除フラグ IS NULL OR 削除フラグ != 1)")
            .AppendLine("ORDER BY")
            .AppendLine("並び順,")
            .AppendLine("項目SEQ");

            // SQLパラメータを定義
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId"                 , NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ"                  , NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@体系グループSEQ"            , NsConvert.ToDBInteger(model.体系グループSEQ) }
            };
            #endregion

            #region 処理
            // A connection opened here is closed in finally; a passed-in one is left open.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open();
            }
            try
            {
                // DBから基本幹事を取得する
                dt = await con.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                if (flgNull) { con.Close(); }
            }
            #endregion
            return dt;
        }

        /// <summary>
        /// 給与項目一覧を検索
        /// </summary>
        /// <param name="model">システム設定画面モデルクラス</param>
        /// <param name="con">DB接続</param>
        /// <returns>data</returns>
        public async Task<System.Data.DataTable> searchKyItemList(KyItemModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();

            bool flgNull = false;

            #region SQLMake
            StringBuilder sb = new StringBuilder();
            // Uses the same item filter as the per-group list but covers every group of the
            // office. There is no ORDER BY, so row order is whatever SQL Server returns.
            sb.AppendLine("SELECT *")
            .AppendLine("FROM   給与項目")
            .AppendLine("WHERE  CustomerId = @CustomerId")
            .AppendLine("AND    事業所SEQ = @事業所SEQ")
            .AppendLine("AND   (入力区分 = '5' OR (入力区分 = '1' AND 標準入力区分 = '5'))")
            .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

            // SQLパラメータを定義
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId"                 , NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ"                  , NsConvert.ToDBInteger(model.事業所SEQ) }
            };
            #endregion

            #region 処理
            // Ownership of the connection follows the same rule as the other queries in this
            // class.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open();
            }
            try
            {
                // DBから基本幹事を取得する
                dt = await con.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                if (flgNull) { con.Close(); }
            }
            #endregion
            return dt;
        }
    }
}
