/*
 * Gives one table generic reads and writes built by reflection. The column list is the public
 * properties of TBase, read once per closed generic type, and each SQL parameter is named after a
 * property. Search, Insert, Update and Delete build SQL text from the table and key names, and
 * Params takes the values from the model. RunAsync runs the statement on the caller's DBCommon or
 * on one it creates, and it commits, rolls back and closes only a connection it created.
 * GetModelList and GetModel map result rows back to TModel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Ns.Common;
using Galvetix.Utility.Provider.Common;

/// <summary>
/// 基底コントローラ（基金団体・健保組合料率）を格納する名前空間
/// </summary>
namespace NSC003.Controller.@base
{
    /// <summary>
    /// 1 テーブルの基底コントローラ：列は基底Model（TBase）のプロパティ、キーは keys。
    /// Search はキーで 1 件、Insert・Update・Delete はその列とキーで書く。
    /// </summary>
    public class TableBaseController<TModel, TBase> where TModel : TBase, new()
    {
        //パラメータ格納用
        public Dictionary<string, object> parameters;

        private readonly string table;
        private readonly string[] keys;
        /// <summary>
        /// Insert writes every property here, so each public property of TBase must exist as a
        /// column.
        /// </summary>
        private static readonly PropertyInfo[] columns = typeof(TBase).GetProperties();

        protected TableBaseController(string table, params string[] keys)
        {
            this.table = table;
            this.keys = keys;
        }

        /// <summary>
        /// 主キー検索（削除されていない行）
        /// </summary>
        public async Task<DataTable> Search(TModel model, DBCommon dbCon = null)
        {
            // Table and key names are placed into the SQL text, while values go in as parameters.
            // The 削除フラグ filter exists only in Search; Update and Delete match rows regardless of
            // it.
            var sb = new StringBuilder($"SELECT * FROM {table} WHERE ");
            sb.Append(string.Join(" AND ", keys.Select(k => $"{k} = @{k}")));
            sb.Append(" AND (削除フラグ IS NULL OR 削除フラグ != '1')");
            return await RunAsync(sb.ToString(), Params(model, keys), dbCon, true);
        }

        /// <summary>
        /// 主キー検索して Model を返す（無ければ null）
        /// </summary>
        public async Task<TModel> SearchForModel(TModel model, DBCommon dbCon = null)
        {
            return GetModel(GetModelList(await Search(model, dbCon)), true);
        }

        public async Task Insert(TModel model, DBCommon dbCon = null)
        {
            var names = columns.Select(p => p.Name).ToArray();
            string sql = $"INSERT INTO {table} ({string.Join(",", names)}) VALUES ({string.Join(",", names.Select(n => "@" + n))})";
            await RunAsync(sql, Params(model, names), dbCon, false);
        }

        public async Task Update(TModel model, DBCommon dbCon = null)
        {
            // Keys and the creation audit columns 作成日時 and 作成者ID are left out of SET, so an update
            // keeps the stored creation values.
            var names = columns.Select(p => p.Name).Where(n => !keys.Contains(n) && n != "作成日時" && n != "作成者ID").ToArray();
            string sql = $"UPDATE {table} SET {string.Join(",", names.Select(n => $"{n} = @{n}"))} WHERE {string.Join(" AND ", keys.Select(k => $"{k} = @{k}"))}";
            await RunAsync(sql, Params(model, names.Concat(keys)), dbCon, false);
        }

        public async Task Delete(TModel model, DBCommon dbCon = null)
        {
            // Rows are removed physically, and 削除フラグ is not used.
            string sql = $"DELETE FROM {table} WHERE {string.Join(" AND ", keys.Select(k => $"{k} = @{k}"))}";
            await RunAsync(sql, Params(model, keys), dbCon, false);
        }

        /// <summary>
        /// DataTable の行を Model の一覧にする（列の無いプロパティは既定値）
        /// </summary>
        public List<TModel> GetModelList(DataTable dt)
        {
            var list = new List<TModel>();
            // A null table yields an empty list.
            if (dt == null) return list;
            foreach (DataRow row in dt.Rows)
            {
                var m = new TModel();
                foreach (var p in columns)
                {
                    // Properties without a matching column keep their default value.
                    if (!dt.Columns.Contains(p.Name)) continue;
                    object v = row[p.Name];
                    if (p.PropertyType == typeof(int)) p.SetValue(m, NsConvert.toInt(v));
                    else if (p.PropertyType == typeof(decimal)) p.SetValue(m, NsConvert.toDecimal(v));
                    else if (p.PropertyType == typeof(DateTime)) p.SetValue(m, NsConvert.toDateTime(v, "D"));
                    else p.SetValue(m, v is DBNull ? null : NsConvert.toString(v));
                }
                list.Add(m);
            }
            return list;
        }

        /// <summary>
        /// 一覧の先頭（無ければ none=true で null）
        /// </summary>
        public TModel GetModel(List<TModel> list, bool none = true)
        {
            if (list != null && list.Count > 0) return list[0];
            // When none is true this returns null, which is the default for a class; when none is
            // false it returns a new empty TModel.
            return none ? default : new TModel();
        }

        private static Dictionary<string, object> Params(TModel model, IEnumerable<string> names)
        {
            var ret = new Dictionary<string, object>();
            // Distinct keeps each parameter once when names repeat.
            foreach (var n in names.Distinct())
            {
                // A name that is not a TBase property makes p null, and GetValue then throws.
                var p = typeof(TBase).GetProperty(n);
                object v = p.GetValue(model);
                // DateTime and string values go through ToDBDate and ToDBString; other types are
                // passed as they are.
                ret["@" + n] = p.PropertyType == typeof(DateTime) ? NsConvert.ToDBDate(v)
                    : p.PropertyType == typeof(string) ? NsConvert.ToDBString(v) : v;
            }
            return ret;
        }

        private static async Task<DataTable> RunAsync(string sql, Dictionary<string, object> prm, DBCommon dbCon, bool select)
        {
            bool flgNull = dbCon == null;
            if (flgNull)
            {
                dbCon = new DBCommon();
                // A connection created here is opened for reads and given a transaction for
                // writes.
                if (select) await dbCon.Open(false); else await dbCon.BeginTransaction(false);
            }
            try
            {
                DataTable dt = null;
                // A null read result becomes an empty DataTable, and writes return null.
                if (select) dt = await dbCon.GetDataAsync(sql, prm) ?? new DataTable();
                else await dbCon.ExecuteAsync(sql, prm, true);
                // Only a transaction begun here is committed; with a passed DBCommon, the caller
                // commits.
                if (flgNull && !select) dbCon.TransCommit();
                return dt;
            }
            catch
            {
                // Only a transaction begun here is rolled back, and the exception is then
                // rethrown.
                if (flgNull && !select) dbCon.TransRollback();
                throw;
            }
            finally
            {
                // A passed DBCommon stays open for the caller.
                if (flgNull) dbCon.Close(true);
            }
        }
    }
}
