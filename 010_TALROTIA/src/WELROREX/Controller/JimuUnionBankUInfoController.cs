/*
 * Lists a customer's live 事務組合 bank accounts, each with a display string made from bank and branch
 * names looked up in 金融機関マスタ and 金融機関支店マスタ. SearchList also returns the account code and sorts by
 * it numerically. SearchListOld returns only the two SEQ columns and the display string, joins on
 * A's 全銀コード and 支店コード columns, and sorts by 事務組合口座SEQ. Both open a fresh DBCommon per call and
 * close it in finally.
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
    public class JimuUnionBankUInfoController: JimuUnionBankUInfoBaseController
    {
        public async Task<DataTable> SearchList(JimuUnionBankUInfoModel model)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("A.事務組合SEQ,");
            sb.AppendLine("A.事務組合口座SEQ,");
            sb.AppendLine("A.事務組合口座コード,");
            // The bank name and branch name are joined with a full-width space into the single
            // 金融機関 column.
            sb.AppendLine("B.金融機関名称 + '　' + C.金融機関支店名称 AS 金融機関");
            sb.AppendLine("FROM 事務組合銀行口座情報 AS A");
            // The inner joins, together with the deletion tests on B and C in WHERE, leave out any
            // account whose bank or branch has no live master row.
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
            // Within each 事務組合SEQ, accounts sort by their code read as a number, so '2' precedes
            // '10'.
            sb.AppendLine(",CAST(A.事務組合口座コード AS INT)");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) }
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

        /// <summary>
        /// 事務組合銀行口座情報メンテ_コンボ検索処理
        /// </summary>
        public async Task<DataTable> SearchListOld(JimuUnionBankUInfoModel model)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("A.事務組合SEQ,");
            sb.AppendLine("A.事務組合口座SEQ,");
            sb.AppendLine("B.金融機関名称 + '　' + C.金融機関支店名称 AS 金融機関");
            sb.AppendLine("FROM 事務組合銀行口座情報 AS A");
            sb.AppendLine("INNER JOIN 金融機関マスタ AS B");
            // The join columns here are A.全銀コード and A.支店コード, whereas SearchList joins on A.全銀銀行コード
            // and A.全銀支店コード.
            sb.AppendLine("ON   A.全銀コード = B.全銀コード");
            sb.AppendLine("INNER JOIN 金融機関支店マスタ AS C");
            sb.AppendLine("ON   A.全銀コード = C.全銀コード");
            sb.AppendLine("AND  A.支店コード = C.全銀支店コード");
            sb.AppendLine("WHERE A.CustomerId = @CustomerId");
            sb.AppendLine("AND   (A.削除フラグ IS NULL OR A.削除フラグ != 1)");
            sb.AppendLine("AND   (B.削除フラグ IS NULL OR B.削除フラグ != 1)");
            sb.AppendLine("AND   (C.削除フラグ IS NULL OR C.削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("A.CustomerId");
            sb.AppendLine(",A.事務組合SEQ");
            sb.AppendLine(",A.事務組合口座SEQ");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) }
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
