/*
 * Reads every bank master row not flagged as deleted and returns the rows ordered numerically by
 * bank code. The query uses a connection the caller passes in, or else one opened and closed here.
 */
namespace WELMERA.Controller
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using WELMERA.Controller.@base;
    using WELMERA.model;

    public class FinanceInstMstController : FinanceInstMstBaseController
    {
        /// <summary>
        /// 金融機関マスタ取得
        /// </summary>
        /// <param name="dbCon">DBCommon</param>
        /// <returns>共通DataTable</returns>
        public async Task<DataTable> SearchList(Galvetix.Utility.Provider.Common.DBCommon dbCon = null)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT * FROM 金融機関マスタ");
            sb.AppendLine("WHERE (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CAST(全銀コード AS INT)");

            //null指定されたらクローズするためのフラグ
            bool flgNull = false;
            // Only a connection created here is closed in the finally block, even when the query
            // throws. A connection supplied by the caller stays open for the caller's further
            // work.
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.Open(false);
            }

            try
            {
                DataTable dt = await dbCon.GetDataAsync(sb.ToString(), new Dictionary<string, object>());

                // A null result becomes an empty table, so callers get no null.
                if (dt == null)
                {
                    dt = new DataTable();
                }
                return dt;
            }
            finally
            {
                //DbOpenで開いていた場合、使用後にCloseする
                if (flgNull)
                {
                    dbCon.Close(true);
                }
            }
        }
    }
}
