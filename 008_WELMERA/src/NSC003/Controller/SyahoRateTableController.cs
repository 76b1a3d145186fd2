/*
 * Looks up social insurance rate rows for a rate category and prefecture that are valid on a given
 * date. DateSearch builds the SQL, and RunSelectAndCleanUp runs it on the caller's connection or
 * on a short-lived one of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using NSC003.Model;
using NSC003.Model.@base;
using Ns.Common;
using Galvetix.Controls;
using Ns.Spread;
using Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Provider.FuncItemAccess;
using Galvetix.Utility.Provider.Internal;

namespace NSC003.Controller
{
    /// <summary>
    /// 社会保険料料率テーブルコントローラー
    /// </summary>
    public class SyahoRateTableController : SyahoRateTableBaseController
    {
        /// <summary>
        /// 適用開始日の取得
        /// </summary>
        public async Task<DataTable> DateSearch(SyahoRateTableModel model, DBCommon dbCon = null)
        {
            // SQL文
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM 社会保険料率テーブル");
            sb.AppendLine("WHERE 社保料率区分 = @社保料率区分");
            sb.AppendLine("AND 都道府県コード = @都道府県コード ");
            sb.AppendLine("AND 適用開始日 <= @適用開始日");
            // The single date parameter is tested against both bounds, and both bounds are
            // inclusive. For example, a date equal to a row's 適用終了日 still matches, so overlapping
            // periods can return more than one row.
            sb.AppendLine("AND 適用終了日 >= @適用開始日");
            // パラメータを設定
            parameters = new Dictionary<string, object>
            {
                ["@社保料率区分"] = NsConvert.ToDBString(model.社保料率区分),
                ["@都道府県コード"] = NsConvert.ToDBString(model.都道府県コード),
                ["@適用開始日"] = NsConvert.ToDBString(model.適用開始日)
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// 共通：Select文の実行 + dbClose の後始末
        /// </summary>
        private static async Task<DataTable> RunSelectAndCleanUp(DBCommon dbCon, StringBuilder sb, Dictionary<string, object> parameters)
        {
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open(false);
            }

            try
            {
                // A null result becomes an empty table; only a connection opened here is closed.
                return await dbCon.GetDataAsync(sb.ToString(), parameters) ?? new DataTable();
            }
            finally
            {
                if (flgNull)
                {
                    dbCon.Close(true);
                }
            }
        }
    }
}
