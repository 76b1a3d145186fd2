/*
 * Holds the labour-insurance category codes as string constants and builds the matching code lists
 * from the code master. Each getter passes its code-master key to codeList, which loads the codes
 * synchronously and reshapes them into a Key/Value1/Value2 table.
 */
using System.Data;
using System.Threading.Tasks;
using Galvetix.Utility;

namespace WELROREX
{
    /// <summary>
    /// 労働保険の区分コード（コードマスタ rouho_start_id / rouho_apply_id / rouho_pay_id のコード）
    /// </summary>
    public static class ConstWELROREX
    {
        /// <summary>労保関係成立区分</summary>
        public static class RohoSeiritsuKbn
        {
            public const string NotApplicable = "0";
            public const string Jigyobashou = "1";
            public const string JimuKumiai = "2";
        }

        /// <summary>労保関係適用区分</summary>
        public static class RohoTekiyouKbn
        {
            public const string RohoAndKohoRosai = "1";
            public const string Rosai = "2";
            public const string Koho = "3";
        }

        /// <summary>労保保険料支払区分</summary>
        public static class paymentKbn
        {
            public const string Jimu = "1";
            public const string Direct = "2";
        }
    }

    /// <summary>
    /// 労働保険の区分リスト（コードマスタから。列 Key＝コード、Value1・Value2＝名称）
    /// </summary>
    public static class DataCommon
    {
        public static DataTable getRouhoStartIdList() => codeList("rouho_start_id");
        public static DataTable getRouhoApplyIdList() => codeList("rouho_apply_id");
        public static DataTable getRouhoPayIdList() => codeList("rouho_pay_id");
        public static DataTable getRouhoCalcIdList() => codeList("rouho_calc_id");
        public static DataTable getRouhoKohoIdList() => codeList("koho_id");
        public static DataTable getRouhoEndReasonList() => codeList("rouho_end_reason");

        private static DataTable codeList(string key)
        {
            // The async CodeCommon load runs on a thread-pool task and is waited on with .Result,
            // so the getters stay synchronous; a failure arrives wrapped in an AggregateException.
            var codes = Task.Run(async () =>
            {
                var cc = new CodeCommon();
                // Every list is loaded with the "ja" culture.
                await cc.Initialize("ja");
                return cc.GetCodeList(key);
            }).Result;
            var dt = new DataTable();
            dt.Columns.Add("Key", typeof(string));
            dt.Columns.Add("Value1", typeof(string));
            dt.Columns.Add("Value2", typeof(string));
            // Both Value columns get the same VALUE text; for example, a row with CODE "1" yields
            // Key "1", and that row's VALUE goes into both Value1 and Value2.
            foreach (DataRow r in codes.Rows) dt.Rows.Add(r["CODE"], r["VALUE"], r["VALUE"]);
            return dt;
        }
    }
}
