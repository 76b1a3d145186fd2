/*
 * Reads rows from 給与データ単価値 for one CustomerId, 事業所SEQ and 支給月度 and returns them as a DataTable.
 * The result can be narrowed by 個人SEQ, by a comma-separated 体系グループSEQ list and by 固定的賃金変動区分. SQL
 * text and parameters are assembled together, and each optional clause appears only when its input
 * is non-zero or non-empty. The method uses the caller's DBCommon when one is passed, otherwise it
 * opens its own and closes it before returning.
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
    // KyDataTankaValueController
    //
    //============================================================
    internal class KyDataTankaValueController : KyDataTankaValueBaseController
    {
        //------------------------------------------------------------
        //--対象の給与データ単価値一覧を取得する
        //------------------------------------------------------------
        // 引数：
        // 　model：給与データ単価値モデル
        // 　con：DBコネクター
        // 戻値：
        // 　取得したデータテーブル
        //------------------------------------------------------------
        public async System.Threading.Tasks.Task<DataTable> GetTargetKyDataTankaValueList(KyDataTankaValueModel param, DBCommon con = null)
        {
            Dictionary<string, Object> dicParam = new Dictionary<string, Object>();
            DataTable dt = new DataTable();
            String sql = "";
            Boolean flgNull = false;

            sql = "SELECT A.* ";
            sql += "FROM 給与データ単価値 AS A ";

            sql += "WHERE A.CustomerId = @CustomerId ";
            sql += "AND A.事業所SEQ = @事業所SEQ ";
            sql += "AND A.支給月度 = @支給月度 ";
            // A 個人SEQ that converts to 0 leaves the person filter out, so all people in the office
            // and month are returned.
            if (Ns.Common.NsConvert.toInt(param.個人SEQ) != 0)
            {
                sql += "AND A.個人SEQ = @個人SEQ ";
            }
            if (Ns.Common.NsConvert.toString(param.検索体系グループSEQ) != "")
            {
                // Splitting on commas and binding each trimmed part as @検索体系グループSEQn keeps the
                // values out of the SQL text. For example, "4,9" yields
                // IN(@検索体系グループSEQ0,@検索体系グループSEQ1) with 4 and 9 bound.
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
            // The clause compares column 固定的賃金変動区分 with a parameter named @固定的賃金変更区分. The SQL text
            // and dicParam must use the same spelling for the value to bind.
            if (Ns.Common.NsConvert.toString(param.固定的賃金変動区分) != "")
            {
                sql += "AND A.固定的賃金変動区分 = @固定的賃金変更区分 ";
            }
            sql += "ORDER BY A.事業所SEQ,A.体系グループSEQ,A.支給月度, A.項目SEQ ";

            dicParam["@CustomerId"] = Ns.Common.NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = Ns.Common.NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = Ns.Common.NsConvert.ToDBString(param.支給月度);
            dicParam["@個人SEQ"] = Ns.Common.NsConvert.ToDBString(param.個人SEQ);
            dicParam["@固定的賃金変更区分"] = Ns.Common.NsConvert.ToDBString(param.固定的賃金変動区分);

            // flgNull marks a connection created here, so that only that connection is closed
            // afterwards.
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
                // Closing in finally releases an owned connection even if the query fails. A
                // connection passed in by the caller is left open.
                if (flgNull == true) con.Close(true);
            }

            return dt;
        }
    }
}
