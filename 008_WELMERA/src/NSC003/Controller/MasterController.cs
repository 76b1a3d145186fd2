/*
 * Runs ad-hoc SELECT queries against any master table, with the column list, table name and
 * trailing clause spliced directly into the SQL text. searchMasterList uses the inherited DbHelper
 * through dbOpen and dbClose. searchMasterListNowData uses its own DBCommon and adds a filter for
 * rows valid today that are not deleted.
 */
using Microsoft.Data.SqlClient;
using NSC003.Controller.@base;
using NSC003.Model;
using NSC003.Model.@base;
using Newtonsoft.Json;
using NLog;
using Galvetix.Controls;
using Ns.Common;
using Galvetix.Utility;
using Galvetix.Utility.Provider;
using Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Provider.FuncItemAccess;
using Galvetix.Utility.Provider.Internal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NSC003.Controller
{
    public class MasterController : MasterBaseController
    {
        public async Task<DataTable> searchMasterList(string tableName, string select, string where)
        {
            StringBuilder sb = new StringBuilder();
            // The pieces go in as raw SQL text with no parameters, so where must carry its own
            // WHERE keyword, or be empty to read the whole table.
            sb.AppendLine($"SELECT {select}");
            sb.AppendLine($"FROM {tableName}");
            sb.AppendLine($"{where}");

            DataTable dt = new DataTable();


            await dbOpen();
            dt = await DbHelper.GetDataAsync(sb.ToString(), new Dictionary<string, object>());
            dbClose();

            return dt;
        }

        public async Task<DataTable> searchMasterListNowData(string tableName, string select, string where)
        {
            // Today is formatted as eight digits (yyyyMMdd) and compared unquoted, so the two
            // bounds select rows whose start-to-end period includes today.
            string today = DateTime.Now.ToString("yyyyMMdd");

            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"SELECT {select}");
            sb.AppendLine($"FROM {tableName}");
            sb.AppendLine($"WHERE 適用開始日 <= {today}");
            sb.AppendLine($"AND   適用終了日 >= {today}");
            sb.AppendLine("AND  (削除フラグ IS NULL OR 削除フラグ != 1)");
            // Because WHERE is already written above, a non-empty where must begin with AND, or
            // with an ORDER BY clause.
            sb.AppendLine($"{where}");


            DBCommon dbCon = new DBCommon();
            await dbCon.Open(false);
            DataTable dt = await dbCon.GetDataAsync(sb.ToString(), new Dictionary<string, object>());
            dbCon.Close(true);
            return dt;
        }
    }
}
