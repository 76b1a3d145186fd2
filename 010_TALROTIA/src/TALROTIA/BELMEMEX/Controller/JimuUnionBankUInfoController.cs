/*
 * Lists the bank accounts of a customer's 事務組合, with a display name built from the bank and branch
 * masters. The read goes through RunSelectAndCleanUp, which opens and closes a connection only
 * when the caller passes none, and never returns null.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using BELMEMEX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

namespace TALROTIA.BELMEMEX.Controller
{
    public class JimuUnionBankUInfoController : JimuUnionBankUInfoBaseController
    {
        #region 口座一覧の取得
        /// <summary>
        /// 口座一覧の取得
        /// </summary>
        /// <returns></returns>
        public async Task<DataTable> SearchList(JimuUnionBankUInfoModel model, DBCommon dbCon = null)
        {
            // Because of the inner joins, an account is listed only when its bank code, and its
            // bank plus branch code, both find a master row. The deletion conditions in WHERE also
            // drop accounts whose bank or branch master row is logically deleted.
            var sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("A.事務組合SEQ,");
            sb.AppendLine("A.事務組合口座SEQ,");
            sb.AppendLine("A.事務組合口座コード,");
            // The display name joins the bank name and the branch name with a full-width space
            // between them.
            sb.AppendLine("B.金融機関名称 + '　' + C.金融機関支店名称 AS 金融機関");
            sb.AppendLine("FROM 事務組合銀行口座情報 AS A");
            sb.AppendLine("INNER JOIN 金融機関マスタ AS B");
            sb.AppendLine("ON   A.全銀銀行コード = B.全銀コード");
            sb.AppendLine("INNER JOIN 金融機関支店マスタ AS C");
            sb.AppendLine("ON   A.全銀銀行コード = C.全銀コード");
            sb.AppendLine("AND  A.全銀支店コード = C.全銀支店コード");
            sb.AppendLine("WHERE A.CustomerId = @CustomerId");
            sb.AppendLine("AND   (A.削除フラグ IS NULL OR A.削除フラグ != 1)");
            sb.AppendLine("AND   (B.削除フラグ IS NULL OR B.削除フラグ != 1)");
            sb.AppendLine("AND   (C.削除フラグ IS NULL OR C.削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("A.CustomerId");
            sb.AppendLine(",A.事務組合SEQ");
            // Ordered by 事務組合SEQ and then by the account code as an integer, so code "10" follows
            // "9".
            sb.AppendLine(",CAST(A.事務組合口座コード AS INT)");

            var parameters = new Dictionary<string, object>
            {
                { "@CustomerId", Ns.Common.NsConvert.ToDBString(
                    model.CustomerId) }
            };

            return await RunSelectAndCleanUp(dbCon, sb, parameters);
        }
        #endregion  //口座一覧の取得

        #region private method
        /// <summary>
        ///  SQLを実行してDataTableを取得する (RunSelectAndCleanUp)
        /// </summary>
        /// <param name="dbCon"></param>
        /// <param name="sb"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private static async Task<DataTable> RunSelectAndCleanUp(
            DBCommon dbCon, StringBuilder sb, Dictionary<string, object> parameters)
        {
            // flgNull marks a connection created here, and only that one is closed in finally. A
            // connection passed by the caller stays open.
            bool flgNull = false;
            if (dbCon == null)
            {
                //DBを開く
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open();
            }
            try
            {
                var dt = await dbCon.GetDataAsync(sb.ToString(), parameters);
                return dt ?? new DataTable();
            }
            finally
            {
                if (flgNull)
                {
                    dbCon.Close();
                }
            }
        }
        #endregion private method
    }
}
