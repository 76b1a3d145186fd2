/*
 * Provides three read-only queries over the shared payroll item master tables: all base items,
 * items in fixed item sets, and items in any item set. None of the queries filters by customer or
 * uses the model. Soft-deleted rows (削除フラグ other than '0') are excluded. Each method uses the
 * caller's connection when one is given; otherwise it opens its own DBCommon and closes it
 * afterwards.
 */
using Galvetix.Utility.Provider.Common;
using Galvetix.TransModel;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラクラス（給与項目基礎）
    /// </summary>
    public class KyItemBasicController : KyItemBasicBaseController
    {
        /// <summary>
        /// 給与項目基礎を検索する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<DataTable> GetKyItemBasicList(KyItemBasicModel model, DBCommon con = null)
        {
            // flgNull records whether this method created the connection, so that finally closes
            // only a connection it owns.
            bool flgNull = false;
            sql = "SELECT * FROM 給与項目基礎 "
                + "WHERE 削除フラグ = '0' "
                ;
            // Rows are ordered by 項目分類, then 項目タイプ, so items of the same category come out
            // together.
            sql += "ORDER BY 項目分類,項目タイプ"
                ;

            //プレースホルダーのパラメータを格納するDictionaryオフジェクトを作成
            parameters = new Dictionary<string, object>();

            // The parameter dictionary is empty because the SQL has no placeholders.
            try
            {
                //パラメータを判定する
                if (con == null)
                {
                    flgNull = true;
                    // A connection created here is opened inside try, so if the open or the query
                    // throws, finally still closes it. A caller-supplied connection is assumed to
                    // be open already and is left open.
                    con = new DBCommon();
                    await con.Open(false);
                }

                return await con.GetDataAsync(sql, parameters);
            }
            finally
            {
                // Closing only when flgNull is true keeps a caller's shared connection usable for
                // its later calls.
                if (flgNull)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// 項目固定用に給与項目基礎を検索する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<DataTable> GetKyItemBasicListForFixed(KyItemBasicModel model, DBCommon con = null)
        {
            bool flgNull = false;
            // The inner joins keep only base items that have both a 給与項目セット row and a matching
            // 給与項目セット詳細 row on set ID, 項目分類 and 項目タイプ. Only sets with 項目固定有無 = '1' qualify, and
            // all three tables must be undeleted. The result adds the set's 項目セット連番 and the
            // detail's 項目セット分類 to each base item.
            sql = "SELECT A.*,B.項目セット連番,C.項目セット分類 FROM 給与項目基礎 AS A "
                + "INNER JOIN 給与項目セット AS B ON  B.項目セットID = A.項目セットID "
                + "INNER JOIN 給与項目セット詳細 AS C "
                + "ON  C.項目セットID = A.項目セットID "
                + "AND C.項目分類 = A.項目分類 "
                + "AND C.項目タイプ = A.項目タイプ "
                + "WHERE B.項目固定有無 = '1' "
                + "AND   A.削除フラグ = '0' "
                + "AND   B.削除フラグ = '0' "
                + "AND   C.削除フラグ = '0' "
                ;
            // Ordering by set ID, then set sequence, then item keys groups each set's items in a
            // stable order.
            sql += "ORDER BY B.項目セットID,B.項目セット連番,A.項目分類,A.項目タイプ"
                ;

            //プレースホルダーのパラメータを格納するDictionaryオフジェクトを作成
            parameters = new Dictionary<string, object>();

            try
            {
                //パラメータを判定する
                if (con == null)
                {
                    flgNull = true;
                    con = new DBCommon();
                    await con.Open(false);
                }

                return await con.GetDataAsync(sql, parameters);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// 項目セット用に給与項目基礎を検索する
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con">DbCommon接続プール</param>
        /// <returns></returns>
        public async Task<DataTable> GetKyItemBasicListForSet(KyItemBasicModel model, DBCommon con = null)
        {
            bool flgNull = false;
            // Uses the same joins as the fixed-set query but drops the 項目固定有無 = '1' filter, so
            // items in both fixed and non-fixed sets are returned. 項目固定有無 and 複数連番文字 are selected
            // so the caller can tell the two kinds apart per row.
            sql = "SELECT A.*,B.項目セット連番,B.項目固定有無,B.複数連番文字,C.項目セット分類 FROM 給与項目基礎 AS A "
                + "INNER JOIN 給与項目セット AS B ON  B.項目セットID = A.項目セットID "
                + "INNER JOIN 給与項目セット詳細 AS C "
                + "ON  C.項目セットID = A.項目セットID "
                + "AND C.項目分類 = A.項目分類 "
                + "AND C.項目タイプ = A.項目タイプ "
                + "WHERE A.削除フラグ = '0' "
                + "AND   B.削除フラグ = '0' "
                + "AND   C.削除フラグ = '0' "
                ;
            sql += "ORDER BY B.項目セットID,B.項目セット連番,A.項目分類,A.項目タイプ"
                ;

            //プレースホルダーのパラメータを格納するDictionaryオフジェクトを作成
            parameters = new Dictionary<string, object>();

            // Connection handling matches the other two queries: a connection is created and
            // closed here only when none is supplied.
            try
            {
                //パラメータを判定する
                if (con == null)
                {
                    flgNull = true;
                    con = new DBCommon();
                    await con.Open(false);
                }

                return await con.GetDataAsync(sql, parameters);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close();
                }
            }
        }

    }
}
