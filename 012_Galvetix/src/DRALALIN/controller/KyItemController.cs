/*
 * Runs two read queries on table 給与項目 and returns the rows as DataTables for KyItemBaseController
 * to map into KyItemModel objects. GetKyItemList returns every non-deleted item of one exact
 * 体系グループSEQ. GetTargetKyItemList returns items filtered by several more conditions. Both take an
 * optional DBCommon: when it is null they open a connection themselves and close it in finally,
 * otherwise they leave the caller's connection open. Both order items by 項目分類, 並び順 and 項目SEQ.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galvetix.Utility.Provider.Common;

using NSA004.model;

namespace DRALALIN.controller
{
    //============================================================
    // KyItemController
    //
    //============================================================
    internal class KyItemController : KyItemBaseController
    {
        //------------------------------------------------------------
        //--給与項目一覧を取得する
        //------------------------------------------------------------
        // 引数：
        // 　model：給与項目モデル
        // 　con：DBコネクター
        // 戻値：
        // 　取得したデータテーブル
        //------------------------------------------------------------
        public async System.Threading.Tasks.Task<DataTable> GetKyItemList(KyItemModel param, DBCommon con = null)
        {
            Dictionary<string, Object> dicParam = new Dictionary<string, Object>();
            DataTable dt = new DataTable();
            String sql = "";
            Boolean flgNull = false;

            // Deleted items are excluded by accepting a 削除フラグ that is NULL or not '1'. NULL needs
            // its own test because "!= '1'" is not true for NULL in SQL.
            sql += "SELECT A.* FROM 給与項目 AS A WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND A.体系グループSEQ = @体系グループSEQ AND (A.削除フラグ IS NULL OR A.削除フラグ != '1')";
            // 項目SEQ comes last as a tie-breaker, so items that share 項目分類 and 並び順 still come back
            // in a fixed order.
            sql += "ORDER BY A.項目分類,A.並び順,A.項目SEQ";

            dicParam["@CustomerId"] = Ns.Common.NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = Ns.Common.NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@体系グループSEQ"] = Ns.Common.NsConvert.ToDBInteger(param.体系グループSEQ);

            // flgNull marks a connection opened here, so that only this connection is closed once
            // the query is done.
            if (con == null)
            {
                flgNull = true;
                con = new Galvetix.Utility.Provider.Common.DBCommon();
                await con.Open(false);
            }
            try
            {
                dt = await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull == true) con.Close(true);
            }

            return dt;
        }

        //------------------------------------------------------------
        //--対象の給与項目一覧を取得する
        //------------------------------------------------------------
        // 引数：
        // 　model：給与項目モデル
        // 　con：DBコネクター
        // 戻値：
        // 　取得したデータテーブル
        //------------------------------------------------------------
        public async System.Threading.Tasks.Task<DataTable> GetTargetKyItemList(KyItemModel param, DBCommon con = null)
        {
            Dictionary<string, Object> dicParam = new Dictionary<string, Object>();
            DataTable dt = new DataTable();
            String sql = "";
            Boolean flgNull = false;

            // The inner join keeps only items that match a non-deleted 給与項目セット詳細 row with the same
            // 項目セットID, 項目タイプ and 項目分類 and a 項目セット分類 of '1'. An item with no matching detail row is
            // dropped, and an item matching several detail rows appears once for each match.
            sql += "SELECT A.* ";
            sql += "FROM 給与項目 AS A ";
            sql += "INNER JOIN 給与項目セット詳細 AS B ";
            sql += "ON B.項目セットID = A.項目セットID ";
            sql += "AND B.項目タイプ = A.項目タイプ ";
            sql += "AND B.項目分類 = A.項目分類 ";
            sql += "AND B.項目セット分類 = @項目セット分類 ";
            sql += "AND (B.削除フラグ IS NULL OR B.削除フラグ != '1') ";
            sql += "WHERE A.CustomerId = @CustomerId ";
            sql += "AND A.事業所SEQ = @事業所SEQ ";
            // The item must also be active (有効フラグ '1'), must not have 入力区分 '0', and must not be
            // deleted. The constant values are bound below through dicParam.
            sql += "AND A.入力区分 != @入力区分 ";
            sql += "AND A.有効フラグ = @有効フラグ ";
            sql += "AND (A.削除フラグ IS NULL OR A.削除フラグ != '1')";
            // The 体系グループ filter here is optional and accepts a list, unlike the single required
            // 体系グループSEQ in GetKyItemList. An empty 検索体系グループSEQ returns items from every 体系グループ of
            // the office.
            if (Ns.Common.NsConvert.toString(param.検索体系グループSEQ) != "")
            {
                // Each trimmed element gets its own parameter. For example, "2, 6" binds
                // @検索体系グループSEQ0=2 and @検索体系グループSEQ1=6 and appends IN(@検索体系グループSEQ0,@検索体系グループSEQ1).
                string[] taikeiSeqs = Ns.Common.NsConvert.toString(param.検索体系グループSEQ).Split(',');
                List<string> taikeiParams = new List<string>();
                for (int i = 0; i < taikeiSeqs.Length; i++)
                {
                    string paramName = "@検索体系グループSEQ" + i;
                    taikeiParams.Add(paramName);
                    dicParam[paramName] = Ns.Common.NsConvert.ToDBInteger(taikeiSeqs[i].Trim());
                }
                sql += "AND A.体系グループSEQ IN(" + string.Join(",", taikeiParams) + ")";
            }
            sql += "ORDER BY A.項目分類,A.並び順,A.項目SEQ";

            dicParam["@CustomerId"] = Ns.Common.NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = Ns.Common.NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@体系グループSEQ"] = Ns.Common.NsConvert.ToDBInteger(param.体系グループSEQ);
            // These three filter values are fixed rather than taken from the model, so every
            // caller gets the same 項目セット分類, 入力区分 and 有効フラグ conditions.
            dicParam["@項目セット分類"] = Ns.Common.NsConvert.ToDBString("1");
            dicParam["@入力区分"] = Ns.Common.NsConvert.ToDBString("0");
            dicParam["@有効フラグ"] = Ns.Common.NsConvert.ToDBString("1");

            if (con == null)
            {
                flgNull = true;
                con = new Galvetix.Utility.Provider.Common.DBCommon();
                await con.Open(false);
            }
            try
            {
                dt = await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                // Closing in finally releases a connection opened here even if the query throws. A
                // caller's connection is left open for reuse.
                if (flgNull == true) con.Close(true);
            }

            return dt;
        }
    }
}
