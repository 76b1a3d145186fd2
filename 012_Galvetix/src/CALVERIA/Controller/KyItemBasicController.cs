/*
 * Runs read-only queries against the 給与項目基礎 table and returns the raw DataTable. Turning it into
 * models is left to the inherited GetKyItemBasicModelList. Each method drops rows whose 削除フラグ is 1
 * and orders the result. Each either reuses a DBCommon passed by the caller or opens its own and
 * closes it before returning. A caller that passes one open connection can run several of these
 * queries on it and must close it itself.
 */
using NLog;
using Galvetix.Utility.Provider.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace CALVERIA.Controller
{
    /// <summary>
    /// 項目基礎テーブルのControllerクラス
    /// </summary>
    internal class KyItemBasicController : KyItemBasicBaseController
    {
        //=========================================================================================
        //                          指定したモデルと同じ項目分類のデータ取得
        //=========================================================================================
        /// <summary>
        /// 指定したモデルと同じ項目分類のデータを取得するメソッド
        /// </summary>
        /// <param name="param"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<DataTable> GetKyItemBasicListToItemClass(Model.KyItemBasicModel param, DBCommon con = null)
        {
            /// SQLの作成
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            string sql = "";
            bool flgNull = false;

            // The IS NULL test is needed because in SQL a comparison of NULL with 1 is not true,
            // so rows whose flag was never set would otherwise be dropped. Rows come back ordered
            // by 項目分類, 並び順, then 項目セットID.
            sql = "SELECT A.* FROM 給与項目基礎 AS A" +
                  " WHERE A.項目分類 = @項目分類" +
                  " AND (A.削除フラグ IS NULL OR A.削除フラグ != 1)" +
                  " ORDER BY A.項目分類,A.並び順,A.項目セットID ";

            // 項目分類 is bound through ToDBInteger here, while GetTargetPayrollBasicItem binds the
            // same field through ToDBString.
            dicParam["@項目分類"] = Ns.Common.NsConvert.ToDBInteger(param.項目分類);

            try
            {
                // flgNull marks that this method owns the connection. Only a connection created
                // here is closed in finally, and a caller's connection is left open.
                if (con == null)
                {
                    flgNull = true;
                    con = new DBCommon();
                    await con.Open(false);
                }

                dt = await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull)
                {
                    // The null-conditional call covers a DBCommon constructor that throws after
                    // flgNull is set, when con is still null. Exceptions from Open or GetDataAsync
                    // still reach the caller, after the close.
                    con?.Close(true);
                }
            }
            return dt;
        }

        //=========================================================================================
        //                          指定された項目分類と項目タイプのデータ取得
        //=========================================================================================
        /// <summary>
        /// 指定された項目分類と項目タイプのデータを取得するメソッド
        /// </summary>
        /// <param name="param"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<DataTable> GetTargetPayrollBasicItem(Model.KyItemBasicModel param, DBCommon con = null)
        {
            /// SQLの作成
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            string sql = "";
            bool flgNull = false;

            // Both 項目分類 and 項目タイプ must match. The order is 並び順, 項目タイプ, then 項目分類, the same as in
            // GetKyBasicItemList.
            sql = "SELECT A.* FROM 給与項目基礎 AS A" +
                  " WHERE A.項目分類 = @項目分類" +
                  " AND A.項目タイプ= @項目タイプ" +
                  " AND(A.削除フラグ IS NULL OR A.削除フラグ != 1)" +
                  " ORDER BY A.並び順,A.項目タイプ,A.項目分類 ";

            // Each dictionary key includes the @ prefix and must match its placeholder in the SQL
            // text exactly.
            dicParam["@項目分類"] = Ns.Common.NsConvert.ToDBString(param.項目分類);
            dicParam["@項目タイプ"] = Ns.Common.NsConvert.ToDBString(param.項目タイプ);

            try
            {
                if (con == null)
                {
                    flgNull = true;
                    con = new DBCommon();
                    await con.Open(false);
                }

                dt = await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull)
                {
                    con?.Close(true);
                }
            }
            return dt;
        }

        //=========================================================================================
        //                          給与項目基礎テーブルの全データ取得
        //=========================================================================================
        /// <summary>
        /// 給与項目基礎テーブルの全データを取得するメソッド
        /// </summary>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<DataTable> GetKyBasicItemList(DBCommon con = null)
        {
            DataTable dt = new DataTable();
            string sql = "";
            bool flgNull = false;

            // The deletion flag is the only filter, so all rows not flagged with 1 are returned.
            sql = "SELECT A.* FROM 給与項目基礎 AS A" +
                  " WHERE (A.削除フラグ IS NULL OR A.削除フラグ != 1)" +
                  " ORDER BY A.並び順,A.項目タイプ,A.項目分類 ";

            try
            {
                if(con == null)
                {
                    flgNull = true;
                    con = new DBCommon();
                    await con.Open(false);
                }

                // The SQL has no placeholders, so no parameter dictionary is built and null is
                // passed in its place.
                dt = await con.GetDataAsync(sql, null);
            }
            finally
            {
                if(flgNull)
                {
                    con?.Close(true);
                }
            }
            return dt;
        }
    }
}
