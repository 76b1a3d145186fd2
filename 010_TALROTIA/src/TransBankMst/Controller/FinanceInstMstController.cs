/*
 * Returns, as a DataTable, every 金融機関マスタ row whose 削除フラグ is NULL or not 1. It uses one DBCommon
 * connection, opened for the query and closed in finally.
 */
using System;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using TransBankMst.BaseController;

using Galvetix.Utility.Provider.Common;
using FarPoint.Win;
using System.Drawing.Drawing2D;

namespace TransBankMst.Controller
{
    /// <summary>
    /// 金融機関マスタControllerクラス 
    /// </summary>
    public class FinanceInstMstController : FinanceInstMstBaseController
    {
        /// <summary>
        /// 金融機関マスタデータ一覧取得
        /// </summary>
        public async Task<DataTable> searchList()
        {
            // SQL
            var sb = new StringBuilder();

            // sql
            sb.AppendLine("SELECT * FROM 金融機関マスタ");
            sb.AppendLine("WHERE (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            // Casting 全銀コード to INT sorts the codes numerically, so "9" comes before "10", the
            // reverse of a text sort.
            sb.AppendLine("CAST(全銀コード AS INT)");

            var dbCon = new DBCommon();

            try
            {
                //DB接続
                await dbCon.Open(false);

                //データ取得
                return await dbCon.GetDataAsync(sb.ToString());
            }
            
            finally
            {
                //DB切断
                dbCon.Close();
            }
        }

    }
}
