/*
 * Reads the active rows of 事業場マスタ as a DataTable, either for one customer and one 事業所SEQ or for
 * every 事業所SEQ of a customer. Both queries build parameterized SQL and pass it to one helper. The
 * helper runs it on the caller's connection, or opens its own connection and closes it afterwards
 * when none is given. A row counts as active when its 削除フラグ is NULL or anything other than 1.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using BELMEMEX.Model;
using TALROTIA.BELMEMEX.Controller;
using System.Data;
using System.Text;

namespace TALROTIA.BELMEMEX.Controller
{
    /// <summary>
    ///     事業場マスタ登録 - SQL
    /// </summary>
    public class JgyLocationMstController : JgyLocationMstBaseController
    {
        /// <summary>
        ///     指定した代行事業所を取得します。
        /// </summary>
        /// <param name="model">検索条件モデル</param>
        /// <param name="dbCon">共通DB操作モジュール</param>
        /// <returns>指定した代行事業所</returns>
        public async Task<DataTable?> SearchList(JgyLocationMstModel model, DBCommon? dbCon = null)
        {
            var sb = new StringBuilder();

            sb.AppendLine("SELECT")
              .AppendLine("事業場SEQ,")
              .AppendLine("事業場コード,")
              .AppendLine("事業場名称")
              .AppendLine("FROM 事業場マスタ")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND   事業所SEQ = @事業所SEQ")
              .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")
              .AppendLine("ORDER BY")
              .AppendLine("CAST(事業場コード AS INT)");

            Dictionary<string, object?> parameters = new()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) }
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        public async Task<DataTable?> SearchForCustList(JgyLocationMstModel model, DBCommon? dbCon = null)
        {
            var sb = new StringBuilder();

            // This query has no 事業所SEQ filter, so rows are grouped by 事業所SEQ before being ordered
            // by code.
            sb.AppendLine("SELECT")
              .AppendLine("CustomerId,")
              .AppendLine("事業所SEQ,")
              .AppendLine("事業場SEQ,")
              .AppendLine("事業場コード,")
              .AppendLine("事業場名称")
              .AppendLine("FROM 事業場マスタ")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")
              .AppendLine("ORDER BY")
              .AppendLine("CustomerId")
              .AppendLine(",事業所SEQ")
              .AppendLine(",CAST(事業場コード AS INT)");

            Dictionary<string, object?> parameters = new()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) }
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        private static async Task<DataTable?> RunSelectAndCleanUp(
            DBCommon? dbCon,
            StringBuilder sb,
            Dictionary<string, object?>? parameters)
        {
            var flgNull = false;

            // flgNull records whether this method owns the connection, so only a connection opened
            // here gets closed and a caller's connection stays open.
            if (dbCon is null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open(false);
            }

            try
            {
                // A null result becomes an empty table, so a successful query never returns null.
                return await dbCon.GetDataAsync(sb.ToString(), parameters) ?? new DataTable();
            }
            finally
            {
                // This runs in finally, so an owned connection is closed even when the query
                // throws.
                if (flgNull)
                {
                    dbCon?.Close(true);
                }
            }
        }
    }
}
