/*
 * Reads the code and name of every 都道府県マスタ row, sorted by code, through the dbCon field inherited
 * from PrefectureMstBaseController, opening it before the read and closing it after.
 */
using Ns.Common;
using System.Data;
using Galvetix.Utility.Provider.Common;

namespace NSC001.Model
{
    internal class PrefectureMstController : PrefectureMstBaseController
    {
        public async Task<DataTable> GetPrefectureMstList()
        {
            //SQLの定義
            string sql = "";
            sql = "SELECT A.都道府県コード,A.都道府県名 FROM 都道府県マスタ AS A ORDER BY A.都道府県コード ";

            await dbCon.Open(false);
            //抽出処理
            DataTable dt = await dbCon.GetDataAsync(sql, new Dictionary<string, object>());
            dbCon.Close(true);

            return dt;
        }
    }
}
