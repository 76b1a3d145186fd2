/*
 * Runs read-only queries against the 給与項目 table for one customer, office and 体系グループ. It returns
 * raw DataTables that the inherited GetKyItemModelList can turn into models. Each method uses the
 * DBCommon it is handed or opens its own, and closes only a connection it opened itself, so
 * several calls can share one caller-managed connection. Both queries drop rows whose 削除フラグ is '1'
 * and sort by 項目分類, 並び順, then 項目SEQ.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Transactions;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility;
using Galvetix.Utility.Base;
using Galvetix.Utility.Provider.Common;
using OBVOBEX.model;

namespace OBVOBEX.controller
{
    internal class KyItemController : KyItemBaseController
    {
        /// <summary>
        /// 給与項目情報の一覧を取得する
        /// </summary>
        /// <param name="param">モデル</param>
        /// <param name="con">DBCommon</param>
        /// <returns>データテーブル</returns>
        public async Task<DataTable> GetKyItemList(KyItemModel param, DBCommon con = null)
        {
            Dictionary<string, dynamic> dicParam;
            DataTable dt;
            string sql;
            bool flgNull;

            dicParam = new Dictionary<string, dynamic>();
            dt = new DataTable();
            sql = "";
            flgNull = false;

            // Testing IS NULL as well as != '1' keeps rows whose flag was never set, because a
            // comparison with NULL is never true in SQL.
            sql = "SELECT A.* FROM 給与項目 AS A WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND A.体系グループSEQ = @体系グループSEQ AND (A.削除フラグ IS NULL OR A.削除フラグ != '1')";
            // This fragment is appended with no leading space. It parses only because the previous
            // text ends in a closing parenthesis, so anything inserted before it needs its own
            // separating space.
            sql += "ORDER BY A.項目分類,A.並び順,A.項目SEQ";

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);

            // flgNull records that this method owns the connection, and that decides in the
            // finally block whether it is closed.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();

                await con.Open(false);
            }

            try
            {
                dt = await con.GetDataAsync(sql,dicParam);

                return dt;
            }
            finally
            {
                // The finally block runs whether GetDataAsync returns or throws, so a connection
                // opened above is closed either way, while one passed in by the caller is left
                // open.
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }

        /// <summary>
        /// 個人情報項目入力設定の一覧を取得する
        /// </summary>
        /// <param name="param">モデル</param>
        /// <param name="con">DBCommon</param>
        /// <returns>データテーブル</returns>
        public async Task<DataTable> GetManualInputKyItemList(KyItemModel param, DBCommon con = null)
        {
            Dictionary<string, dynamic> dicParam;
            DataTable dt;
            string sql;
            bool flgNull;

            dicParam = new Dictionary<string, dynamic>();
            dt = new DataTable();
            sql = "";
            flgNull = false;

            //給与項目のセット分類が入力項目の給与項目一覧

            sql = "SELECT A.* FROM 給与項目 AS A INNER JOIN 給与項目セット詳細 AS B ON B.項目セットID = A.項目セットID AND B.項目タイプ = A.項目タイプ AND B.項目分類 = A.項目分類 AND B.項目セット分類 = @項目セット分類 AND (B.削除フラグ IS NULL OR B.削除フラグ != '1') ";
            sql += "WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND A.体系グループSEQ = @体系グループSEQ ";
            // An item qualifies when 入力区分 is '2', or when 入力区分 is '1' and 標準入力区分 is '2'; for
            // example, '1' with '2' is listed and '1' with '1' is not.
            sql += "AND (A.入力区分 = '2' OR (A.入力区分 = '1' AND A.標準入力区分 = '2')) AND (A.削除フラグ IS NULL OR A.削除フラグ != '1') ";
            sql += "ORDER BY A.項目分類,A.並び順,A.項目SEQ";

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
            // The set classification is fixed to "1" rather than taken from param. Because of the
            // inner join, an item appears once for each live 給与項目セット詳細 row that matches it, and
            // not at all without one.
            dicParam["@項目セット分類"] = NsConvert.ToDBInteger("1");

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();

                await con.Open(false);
            }

            try
            {
                dt = await con.GetDataAsync(sql, dicParam);

                return dt;
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }
    }
}
