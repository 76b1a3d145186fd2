/*
 * Reads data from old databases through DAO and copies the results into ADO.NET DataSets. Every
 * query goes through Get一般SQL_DataSet, which tries each open database in turn and returns the
 * first result. GetCST_ExistEmployee fills userModel.TransOfficeId, which GetMeisaiComment_事業所情報
 * reads, so it must run first.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;

using Galvetix.ResultModel;
using Galvetix.Utility;
using TalteNix;

namespace Galvetix.TransSql
{
    /// <summary>
    /// 旧DB（DAO で開いている SHMSTR**）への SQL 読込
    /// </summary>
    public class TransSql
    {
        /// <summary>
        /// 事業所情報を取得し、移行対象の事業所IDを利用者情報に設定する
        /// </summary>
        /// <param name="tableName">事業所情報のテーブル名</param>
        /// <param name="userModel">ユーザー情報</param>
        public async Task<Info_事業所単位_DataSet> GetCST_ExistEmployee(string tableName, TransferUserModel userModel)
        {
            var info = new Info_事業所単位_DataSet();
            info.set事業所情報 = await Get一般SQL_DataSet($"SELECT * FROM 【{tableName}】");
            // A new builder replaces any earlier one, so a repeat call discards the previous
            // office IDs.
            userModel.TransOfficeId = new StringBuilder();
            foreach (DataRow row in info.set事業所情報.Tables[0].Rows)
            {
                // Adds one ID per line. Convert.ToString turns a DBNull ID into an empty line.
                userModel.TransOfficeId.AppendLine(Convert.ToString(row["事業所ID"]));
            }
            return info;
        }

        /// <summary>
        /// 明細コメント用の事業所情報（移行対象の事業所）を取得
        /// </summary>
        public Task<DataSet> GetMeisaiComment_事業所情報(string tableName, TransferUserModel userModel)
        {
            // This method is not async, so a failure inside Get一般SQL_DataSet is thrown at call
            // time rather than from the returned task.
            return Get一般SQL_DataSet($"SELECT * FROM 【{tableName}】 WHERE 事業所ID IN ({NsNetUtility.GetSqlValues(userModel.TransOfficeId, true)})");
        }

        /// <summary>
        /// 給与項目用の事業所情報（個人のいる事業所・体系の組）を取得
        /// </summary>
        public async Task<DataSet> KyItemJginfo(string jgyTableName, string kjnTableName, TransferUserModel userModel)
        {
            var set = await Get一般SQL_DataSet($"SELECT * FROM 【{jgyTableName}】 INNER JOIN 【{kjnTableName}】 ON 【{jgyTableName}】.事業所ID = 【{kjnTableName}】.事業所ID ORDER BY 【{jgyTableName}】.事業所ID");
            DataTable table = set.Tables[0];
            var keys = new System.Collections.Generic.HashSet<string>();
            // The rows are copied to a list first, because removing from table.Rows while
            // enumerating it directly would throw.
            foreach (DataRow row in table.Rows.Cast<DataRow>().ToList())
            {
                // Keeps only the first row of each 事業所ID and 体系コード pair, so rows (1,A),(1,A),(1,B)
                // leave (1,A),(1,B). The tab separator stops "1"+"23" and "12"+"3" from colliding.
                if (!keys.Add(Convert.ToString(row["事業所ID"]) + "\t" + Convert.ToString(row["体系コード"]))) table.Rows.Remove(row);
            }
            return set;
        }

        /// <summary>
        /// SQL の結果を DataTable で取得（DataSet に入れて返す）
        /// </summary>
        public async Task<DataTable> Get一般SQL_DataTable(string sql)
        {
            return (await Get一般SQL_DataSet(sql)).Tables[0];
        }

        /// <summary>
        /// SQL の結果を DataSet で取得（テーブルを持つ開いている旧DBで実行）
        /// </summary>
        public Task<DataSet> Get一般SQL_DataSet(string sql)
        {
            COMException? notFound = null;
            // Databases are tried in order, and the first one where OpenRecordset succeeds
            // supplies the result.
            foreach (DAO.Database db in new DAO.DBEngine().Workspaces[0].Databases.ToList())
            {
                DAO.Recordset rs;
                try
                {
                    rs = db.OpenRecordset(sql, Type.Missing, Type.Missing, Type.Missing);
                }
                catch (COMException ex) when (ex.ErrorCode == 3078)
                {
                    // Error code 3078 is remembered and the next database is tried. Any other
                    // COMException propagates at once.
                    notFound = ex;
                    continue;
                }
                var set = new DataSet();
                DataTable table = set.Tables.Add();
                for (int i = 0; i < rs.Fields.Count; i++)
                {
                    string name = rs.Fields[i].Name;
                    // A repeated field name gets its index appended, so a second 事業所ID at field 5
                    // becomes 事業所ID_5 and row["事業所ID"] still reads the first one.
                    table.Columns.Add(table.Columns.Contains(name) ? name + "_" + i : name, typeof(object));
                }
                while (!rs.EOF)
                {
                    var values = new object[rs.Fields.Count];
                    // Null field values are stored as DBNull.Value.
                    for (int i = 0; i < values.Length; i++) values[i] = rs.Fields[i].Value ?? DBNull.Value;
                    table.Rows.Add(values);
                    rs.MoveNext();
                }
                rs.Close();
                // All the work runs synchronously, and the returned task is already completed.
                return Task.FromResult(set);
            }
            // Rethrows the last 3078 error if every database raised it. Otherwise no database was
            // tried, and a new exception with code 3420 is thrown.
            throw notFound ?? new COMException("データベースが開かれていません。", 3420);
        }
    }
}
