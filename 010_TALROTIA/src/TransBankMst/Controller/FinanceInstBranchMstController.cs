/*
 * Returns, as a DataTable, every 金融機関支店マスタ row whose 削除フラグ is NULL or not 1. It opens a new
 * DBCommon connection for the single query and closes it in finally.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using TransBankMst.BaseController;

using Galvetix.Utility.Provider.Common;
using System.Data;

namespace TransBankMst.Controller
{
    /// <summary>
    /// 金融機関支店マスタControllerクラス 
    /// </summary>
    public class FinanceInstBranchMstController : FinanceInstBranchMstBaseController
    {
        /// <summary>
        /// 金融機関支店マスタデータ一覧取得
        /// </summary>
        public async Task<DataTable> searchList()
        {
            // SQL
            var sb = new StringBuilder();

            // sql
            sb.AppendLine("SELECT * FROM 金融機関支店マスタ");
            sb.AppendLine("WHERE (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            // The codes are cast to INT so they sort numerically: as text "10" would come before
            // "9", but as integers 9 comes first. Rows are sorted by bank code, then by branch
            // code within each bank.
            sb.AppendLine("CAST(全銀コード AS INT)");
            sb.AppendLine(",CAST(全銀支店コード AS INT)");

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
