/*
 * Reads rows of 事務組合労働保険情報 for one customer and union SEQ. Three variants narrow the rows further
 * by 設定区分 and by 末尾区分. Each method builds its SQL and parameter dictionary and hands both to
 * RunSelectAndCleanUp. That helper uses the caller's connection when given one and otherwise opens
 * and closes its own. None of these queries filters on a deletion flag.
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

    public class JimuUnionRohoInfoController : JimuUnionRohoInfoBaseController
    {
        /// <summary>
        /// 事務組合労働保険情報マスタ取得
        /// </summary>
        /// <param name="model">JimuUnionRohoInfoModel</param>
        /// <param name="dbCon">DBCommon</param>
        /// <returns>共通DataTable</returns>
        public async Task<DataTable> SearchRohoNumberList(JimuUnionRohoInfoModel model, Galvetix.Utility.Provider.Common.DBCommon dbCon = null)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Returns every row for the customer and union SEQ. Both ORDER BY columns are fixed by
            // the WHERE clause, so the sort sets no order among the returned rows.
            sb.AppendLine("SELECT * FROM 事務組合労働保険情報");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事務組合SEQ = @事務組合SEQ");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CustomerId");
            sb.AppendLine(",事務組合SEQ");

            // 事務組合SEQ is passed through ToDBInteger and CustomerId through ToDBString, matching
            // the int and string properties of JimuUnionRohoInfoBaseModel.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", Ns.Common.NsConvert.ToDBString(model.CustomerId) },
                {"@事務組合SEQ", Ns.Common.NsConvert.ToDBInteger(model.事務組合SEQ) },
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// 事務組合労働保険情報マスタ取得
        /// </summary>
        /// <param name="model">JimuUnionRohoInfoModel</param>
        /// <param name="dbCon">DBCommon</param>
        /// <returns>共通DataTable</returns>
        public async Task<DataTable> SearchFromUnionId(JimuUnionRohoInfoModel model, Galvetix.Utility.Provider.Common.DBCommon dbCon = null)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT * FROM 事務組合労働保険情報");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事務組合SEQ = @事務組合SEQ");
            sb.AppendLine("AND   事務組合労働保険設定区分 = @事務組合労働保険設定区分");
            // '@' and '$' are quoted literals here, not parameter markers. Rows whose 末尾区分 is
            // either character are left out, and the remaining rows are ordered by 末尾区分.
            sb.AppendLine("AND  (事務組合労働保険末尾区分 != '@' And 事務組合労働保険末尾区分 != '$')");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CustomerId");
            sb.AppendLine(",事務組合労働保険末尾区分");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", Ns.Common.NsConvert.ToDBString(model.CustomerId) },
                {"@事務組合SEQ", Ns.Common.NsConvert.ToDBInteger(model.事務組合SEQ) },
                {"@事務組合労働保険設定区分", Ns.Common.NsConvert.ToDBString(model.事務組合労働保険設定区分) },
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// 事務組合労働保険情報マスタ取得
        /// </summary>
        /// <param name="model">JimuUnionRohoInfoModel</param>
        /// <param name="dbCon">DBCommon</param>
        /// <returns>共通DataTable</returns>
        public async Task<DataTable> SearchFromUnionCommonId(JimuUnionRohoInfoModel model, Galvetix.Utility.Provider.Common.DBCommon dbCon = null)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT * FROM 事務組合労働保険情報");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事務組合SEQ = @事務組合SEQ");
            sb.AppendLine("AND   事務組合労働保険設定区分 = @事務組合労働保険設定区分");
            // Narrows to one given 末尾区分, so a caller can fetch a single row kind, including the
            // '@' and '$' rows that SearchFromUnionId excludes.
            sb.AppendLine("AND   事務組合労働保険末尾区分 = @事務組合労働保険末尾区分");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CustomerId");
            sb.AppendLine(",事務組合労働保険末尾区分");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", Ns.Common.NsConvert.ToDBString(model.CustomerId) },
                {"@事務組合SEQ", Ns.Common.NsConvert.ToDBInteger(model.事務組合SEQ) },
                {"@事務組合労働保険設定区分", Ns.Common.NsConvert.ToDBString(model.事務組合労働保険設定区分) },
                {"@事務組合労働保険末尾区分", Ns.Common.NsConvert.ToDBString(model.事務組合労働保険末尾区分) },
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// 事務組合労働保険情報マスタ(設定区分)取得
        /// </summary>
        /// <param name="model">JimuUnionRohoInfoModel</param>
        /// <param name="dbCon">DBCommon</param>
        /// <returns>共通DataTable</returns>
        public async Task<DataTable> GetCategoryFromSetId(JimuUnionRohoInfoModel model, Galvetix.Utility.Provider.Common.DBCommon dbCon = null)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT * FROM 事務組合労働保険情報");
            sb.AppendLine(" WHERE CustomerId = @CustomerId");
            sb.AppendLine(" AND   事務組合SEQ = @事務組合SEQ");
            // There is no ORDER BY, so the row order is whatever the database returns.
            sb.AppendLine(" AND   事務組合労働保険設定区分 = @事務組合労働保険設定区分");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                {"@CustomerId", Ns.Common.NsConvert.ToDBString(model.CustomerId) },
                {"@事務組合SEQ", Ns.Common.NsConvert.ToDBInteger(model.事務組合SEQ) },
                {"@事務組合労働保険設定区分", Ns.Common.NsConvert.ToDBInteger(model.事務組合労働保険設定区分) },
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }

        /// <summary>
        /// 共通DB処理 Select
        /// </summary>
        /// <param name="dbCon">DBCommon</param>
        /// <param name="sb">StringBuilder</param>
        /// <param name="parameters">Dictionary<string, object></param>
        /// <returns>共通DataTable</returns>
        private static async Task<DataTable> RunSelectAndCleanUp(Galvetix.Utility.Provider.Common.DBCommon dbCon, System.Text.StringBuilder sb, Dictionary<string, object> parameters)
        {
            //null指定されたらクローズするためのフラグ
            bool flgNull = false;
            // A connection supplied by the caller is used and left open. A connection created here
            // is closed in the finally block, even if the query throws.
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.Open(false);
            }

            try
            {
                DataTable dt = await dbCon.GetDataAsync(sb.ToString(), parameters);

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
