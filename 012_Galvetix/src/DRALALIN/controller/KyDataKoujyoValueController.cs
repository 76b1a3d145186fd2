/*
 * Builds a parameterized SELECT over table 給与データ控除値 and returns the matching rows as a DataTable.
 * The rows are always limited to one CustomerId, 事業所SEQ and 支給月度. They can also be narrowed to one
 * 個人SEQ and to a comma-separated set of 体系グループSEQ values. The method either borrows the caller's
 * DBCommon or opens and closes its own, so several reads can share one connection when the caller
 * passes it in. Results are ordered by 事業所SEQ, 体系グループSEQ, 支給月度 and 項目SEQ.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galvetix.Utility.Provider.Common;

using NSA004.model;
using NSA004.controller;

namespace DRALALIN.controller
{
    //============================================================
    // KyDataKoujyoValueController
    //
    //============================================================
    internal class KyDataKoujyoValueController : KyDataKoujyoValueBaseController
    {
        //------------------------------------------------------------
        //--対象の給与データ控除値一覧を取得する
        //------------------------------------------------------------
        // 引数：
        // 　model：給与データ控除値モデル
        // 　con：DBコネクター
        // 戻値：
        // 　取得したデータテーブル
        //------------------------------------------------------------
        public async System.Threading.Tasks.Task<DataTable> GetTargetKyDataKoujyoValueList(KyDataKoujyoValueModel param, DBCommon con = null)
        {
            Dictionary<string, Object> dicParam = new Dictionary<string, Object>();
            DataTable dt = new DataTable();
            String sql = "";
            Boolean flgNull = false;

            sql = "SELECT A.* ";
            sql += "FROM 給与データ控除値 AS A ";

            sql += "WHERE A.CustomerId = @CustomerId ";
            sql += "AND A.事業所SEQ = @事業所SEQ ";
            sql += "AND A.支給月度 = @支給月度 ";
            // The 個人SEQ condition is added only when the value converts to a non-zero number, so 0
            // or an empty value returns every person for the office and month.
            if (Ns.Common.NsConvert.toInt(param.個人SEQ) != 0)
            {
                sql += "AND A.個人SEQ = @個人SEQ ";
            }
            if (Ns.Common.NsConvert.toString(param.検索体系グループSEQ) != "")
            {
                // Each list element gets its own numbered parameter, so every value is bound
                // rather than spliced into the SQL text. For example, "3, 5" splits into "3" and "
                // 5", which are trimmed and bound as @検索体系グループSEQ0=3 and @検索体系グループSEQ1=5, and the
                // SQL gains IN(@検索体系グループSEQ0,@検索体系グループSEQ1).
                string[] taikeiSeqs = Ns.Common.NsConvert.toString(param.検索体系グループSEQ).Split(',');
                List<string> taikeiParams = new List<string>();
                for (int i = 0; i < taikeiSeqs.Length; i++)
                {
                    string paramName = "@検索体系グループSEQ" + i;
                    taikeiParams.Add(paramName);
                    dicParam[paramName] = Ns.Common.NsConvert.ToDBInteger(taikeiSeqs[i].Trim());
                }
                sql += "AND A.体系グループSEQ IN(" + string.Join(",", taikeiParams) + ") ";
            }
            sql += "ORDER BY A.事業所SEQ,A.体系グループSEQ,A.支給月度, A.項目SEQ ";

            dicParam["@CustomerId"] = Ns.Common.NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = Ns.Common.NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = Ns.Common.NsConvert.ToDBString(param.支給月度);
            dicParam["@個人SEQ"] = Ns.Common.NsConvert.ToDBString(param.個人SEQ);

            // flgNull records that this method opened the connection itself, so the finally block
            // closes only that connection and never one the caller passed in.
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
                // This runs even when GetDataAsync throws, so a connection opened here is not left
                // open after a failed query.
                if (flgNull == true) con.Close(true);
            }

            return dt;
        }
    }
}
