/*
 * Reads chosen columns from a table named at run time, with no WHERE clause, so every row of that
 * table comes back. The table name and the column list are pasted into the SQL text rather than
 * bound as parameters. Both are therefore checked first by the two private tests, and an
 * ArgumentException is thrown before any connection opens if either test fails.
 */
using JgyLocalGovOrgMst.BaseController;
using Galvetix.Utility.Provider.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace JgyLocalGovOrgMst.Controller
{
    /// <summary>
    /// マスタ共通Controllerクラス
    /// </summary>
    public class MasterController : MasterBaseController
    {
        /// <summary>
        /// マスタを取得する処理。
        /// </summary>
        /// <param name="tableName">テーブル名</param>
        /// <param name="select">取得列</param>
        /// <returns></returns>
        public async Task<DataTable> searchMasterList(string tableName, string select)
        {
            if (!isSafeTableName(tableName) || !isSafeSelectList(select))
            {
                throw new ArgumentException("Invalid table name or select list.");
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"SELECT {select}")
            .AppendLine($"FROM {tableName}");

            DBCommon dbCon = new DBCommon();

            try
            {

                await dbCon.Open(false);
                // A null parameter dictionary is passed because the statement has no placeholders.
                return await dbCon.GetDataAsync(sb.ToString(), (Dictionary<string, object>)null);
            }
            finally
            {
                dbCon.Close(true);
            }
        }

        /// <summary>
        /// テーブル名として使用可能な文字のみかを判定する。
        /// </summary>
        private static bool isSafeTableName(string tableName)
        {
            // Only word characters, dots and square brackets are allowed. For example,
            // 'dbo.[部門マスタ]' passes, while a name with a space or ';' fails.
            return tableName == null || Regex.IsMatch(tableName, @"^[\w\.\[\]]*$");
        }

        /// <summary>
        /// 取得列に文の区切りやコメントが含まれていないかを判定する。
        /// </summary>
        private static bool isSafeSelectList(string select)
        {
            return select == null
                || (select.IndexOf(';') < 0 && !select.Contains("--") && !select.Contains("/*"));
        }
    }
}
