/*
 * Provides two shared lookups. searchMasterList builds SELECT from a caller-given column list and
 * table name with no parameters and no WHERE. searchJgyKihonSetMaster returns every column of
 * 事業所基本設定マスタ for one CustomerId and 事業所SEQ. Both open a new DBCommon per call and close it in
 * finally.
 */
using Ns.Common;
using NLog;
using Galvetix.Utility.Logic;
using Galvetix.Utility.Provider.Common;
using WELROREX.BaseController;
using WELROREX.BaseModel;
using WELROREX.Model;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Threading.Tasks;

namespace WELROREX.Controller
{
    public class MasterController: MasterBaseController
    {
        /// <summary>
        /// 共通機能_マスタ一覧取得処理
        /// </summary>
        public async Task<DataTable> searchMasterList(string tableName, string select)
        {
            StringBuilder sb = new StringBuilder();
            // select and tableName enter the SQL text as given, so they must themselves be valid
            // SQL, such as '*' or a comma-separated column list. Every row of the table is
            // returned.
            sb.AppendLine($"SELECT {select}");
            sb.AppendLine($"FROM {tableName}");

            DBCommon dbCon = new DBCommon();
            try
            {
                await dbCon.Open(useOleDb: false);
                // Casting null to the dictionary type makes the argument's type explicit for the
                // GetDataAsync call.
                return await dbCon.GetDataAsync(sb.ToString(), parameters: (Dictionary<string, object>)null);
            }
            finally
            {
                dbCon.Close(attemptCalcWalSize: true);
            }
        }

        /// <summary>
        /// 共通機能_マスタ一覧取得処理_事業所基本設定(設定区分は対象外)
        /// </summary>
        public async Task<DataTable> searchJgyKihonSetMaster(JgyRouhoMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT *");
            sb.AppendLine("FROM  事業所基本設定マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            // There is no deletion filter, so every row for the CustomerId and 事業所SEQ pair is
            // returned.
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) }
            };

            DBCommon dbCon = new DBCommon();
            try
            {
                await dbCon.Open(useOleDb: false);
                return await dbCon.GetDataAsync(sb.ToString(), parameters: parameters);
            }
            finally
            {
                dbCon.Close(attemptCalcWalSize: true);
            }
        }
    }
}
